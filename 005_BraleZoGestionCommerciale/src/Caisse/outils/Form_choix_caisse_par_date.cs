/*
 * Dialog that lists the caisses whose end date falls on the day chosen in the picker and, on
 * request, the sous caisses of the selected caisse. Changing the date reloads the caisses, and
 * selecting a caisse reloads its sous caisses. OK copies the chosen row into the public fields,
 * which the caller reads after a DialogResult of OK. The list indexes map straight to rows of the
 * two DataTables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Choix d'une caisse par sa date de fin, et de sa sous caisse si demandé.
    /// Rend _cais_id, _sous_cais (-1 : toute la caisse), _date_fin_caisse et _util.
    /// </summary>
    public class Form_choix_caisse_par_date : Form
    {
        /// <summary>
        /// These defaults stay in place after Cancel, so -1 means no caisse was chosen.
        /// </summary>
        public int _cais_id = -1;
        public int _sous_cais = -1;
        public DateTime _date_fin_caisse = DateTime.Today;
        /// <summary>
        /// The user who closed the caisse, replaced by the sous caisse's user when a sous caisse
        /// with one is chosen. It is 0 when neither is set.
        /// </summary>
        public int _util = 0;

        private bool avec_sous_caisse;
        private bool cloturees_seules;
        /// <summary>
        /// Row i matches item i of caisse_listBox, and Valider and Charger_sous_caisses rely on
        /// this.
        /// </summary>
        private DataTable dt_caisses = new DataTable();
        /// <summary>
        /// Row i matches item i + 1 of sc_listBox, because item 0 is "Toute la caisse".
        /// </summary>
        private DataTable dt_sc = new DataTable();

        private System.ComponentModel.IContainer components;
        private DateTimePicker date_dateTimePicker;
        private ListBox caisse_listBox;
        private ListBox sc_listBox;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        /// <summary>
        /// By default only caisses with cais_arrete set are listed.
        /// </summary>
        public Form_choix_caisse_par_date(bool avec_sous_caisse)
            : this(avec_sous_caisse, true)
        {
        }

        /// <param name="cloturees_seules">false : les caisses non encore arrêtées sont proposées aussi</param>
        public Form_choix_caisse_par_date(bool avec_sous_caisse, bool cloturees_seules)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.avec_sous_caisse = avec_sous_caisse;
            this.cloturees_seules = cloturees_seules;
            // Without sous caisses, the list stays hidden and Valider always returns -1.
            sc_listBox.Visible = avec_sous_caisse;
            // Loads the caisses for the picker's starting date.
            Charger_caisses();
        }

        private ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger_caisses()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                // A one-day window from midnight to the next midnight. For example, 05/03 gives
                // cais_fin >= 05/03 00:00 and < 06/03 00:00.
                bd.Cmd.CommandText = "select cais_id, cais_fin, cais_util_clot from caisse where cais_fin>=@debut and cais_fin<@fin";
                if (cloturees_seules)
                {
                    // Only caisses with an arrest date are kept.
                    bd.Cmd.CommandText += " and cais_arrete is not null";
                }
                bd.Cmd.CommandText += " order by cais_id";
                bd.AjouterParam("@debut", date_dateTimePicker.Value.Date);
                bd.AjouterParam("@fin", date_dateTimePicker.Value.Date.AddDays(1));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_caisses = new DataTable();
                bd.DataAdapter.Fill(dt_caisses);
                caisse_listBox.Items.Clear();
                foreach (DataRow r in dt_caisses.Rows)
                {
                    caisse_listBox.Items.Add("Caisse N° " + r["cais_id"].ToString() + " du " + Convert.ToDateTime(r["cais_fin"]).ToString("dd/MM/yyyy HH:mm"));
                }
                if (caisse_listBox.Items.Count > 0)
                {
                    // Selecting the first caisse raises SelectedIndexChanged, which loads its sous
                    // caisses.
                    caisse_listBox.SelectedIndex = 0;
                }
                else
                {
                    // Clears the sous caisses of a previous date when this day has no caisse.
                    sc_listBox.Items.Clear();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger_sous_caisses()
        {
            // Nothing to load when sous caisses are off or no caisse is selected.
            if (!avec_sous_caisse || caisse_listBox.SelectedIndex < 0) return;
            try
            {
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "select sc_id, sc_util, sc_libelle from sous_caisse where sc_caisse=@caisse order by sc_id";
                // The caisse id is taken from the row at the selected index of dt_caisses.
                bd.AjouterParam("@caisse", Convert.ToInt32(dt_caisses.Rows[caisse_listBox.SelectedIndex]["cais_id"]));
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_sc = new DataTable();
                bd.DataAdapter.Fill(dt_sc);
                sc_listBox.Items.Clear();
                // Entry 0 stands for the whole caisse and maps to _sous_cais -1 in Valider.
                sc_listBox.Items.Add("Toute la caisse");
                foreach (DataRow r in dt_sc.Rows)
                {
                    sc_listBox.Items.Add("Sous caisse N° " + r["sc_id"].ToString() + "  " + r["sc_libelle"].ToString());
                }
                sc_listBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            if (caisse_listBox.SelectedIndex < 0)
            {
                MessageBox.Show("Aucune caisse n'est choisie.");
                return;
            }
            DataRow r = dt_caisses.Rows[caisse_listBox.SelectedIndex];
            _cais_id = Convert.ToInt32(r["cais_id"]);
            _date_fin_caisse = Convert.ToDateTime(r["cais_fin"]);
            // A null closing user gives 0.
            _util = r["cais_util_clot"] == DBNull.Value ? 0 : Convert.ToInt32(r["cais_util_clot"]);
            _sous_cais = -1;
            // Index 0 is the whole caisse, so only indexes above 0 name a sous caisse, read from
            // row index - 1.
            if (avec_sous_caisse && sc_listBox.SelectedIndex > 0)
            {
                DataRow s = dt_sc.Rows[sc_listBox.SelectedIndex - 1];
                _sous_cais = Convert.ToInt32(s["sc_id"]);
                // A null user on the sous caisse keeps the caisse's closing user.
                if (s["sc_util"] != DBNull.Value) _util = Convert.ToInt32(s["sc_util"]);
            }
            // Setting DialogResult closes the modal dialog with OK. The early return above keeps
            // it open.
            this.DialogResult = DialogResult.OK;
        }

        private void Date_dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            Charger_caisses();
        }

        private void Caisse_listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Charger_sous_caisses();
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: the date at the top, the caisses on the left, the sous caisses on the right and
        /// the buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            this.date_dateTimePicker = new DateTimePicker();
            this.caisse_listBox = new ListBox();
            this.sc_listBox = new ListBox();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // date_dateTimePicker
            // 
            this.date_dateTimePicker.Location = new Point(12, 12);
            this.date_dateTimePicker.Name = "date_dateTimePicker";
            this.date_dateTimePicker.Size = new Size(300, 26);
            this.date_dateTimePicker.TabIndex = 0;
            this.date_dateTimePicker.ValueChanged += new EventHandler(this.Date_dateTimePicker_ValueChanged);
            // 
            // caisse_listBox
            // 
            this.caisse_listBox.Location = new Point(12, 48);
            this.caisse_listBox.Name = "caisse_listBox";
            this.caisse_listBox.Size = new Size(300, 220);
            this.caisse_listBox.TabIndex = 1;
            this.caisse_listBox.SelectedIndexChanged += new EventHandler(this.Caisse_listBox_SelectedIndexChanged);
            // 
            // sc_listBox
            // 
            this.sc_listBox.Location = new Point(324, 48);
            this.sc_listBox.Name = "sc_listBox";
            this.sc_listBox.Size = new Size(300, 220);
            this.sc_listBox.TabIndex = 2;
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(504, 280);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 36);
            this.ok_ultraButton.TabIndex = 3;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(376, 280);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 36);
            this.annuler_ultraButton.TabIndex = 4;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_choix_caisse_par_date
            // 
            this.ClientSize = new Size(636, 328);
            this.Controls.Add(this.date_dateTimePicker);
            this.Controls.Add(this.caisse_listBox);
            this.Controls.Add(this.sc_listBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_choix_caisse_par_date";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choix de la caisse";
            this.ResumeLayout(false);
        }
    }
}
