/*
 * Lets the user pick one of a till's sub-tills, or create a new one, and returns the choice
 * through public fields once the dialog closes with OK. The constructor calls Charger, which fills
 * dt_sc and the list box in the same row order so that a list index is also a table row index.
 * Nouvelle_sous_caisse inserts a row and then calls Charger again, so the new sub-till, which has
 * the highest sc_id, ends up selected. Valider copies the selected row into the public fields and
 * sets DialogResult, while Cancel leaves them at their defaults.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Choix (ou ouverture) de la sous caisse de l'utilisateur dans la caisse donnée.
    /// Rend sous_caisse (sc_id), nom (login de sc_util), libelle (sc_libelle) et _majo (sc_majo = 'O').
    /// </summary>
    public class Form_choix_sous_caisse : Form
    {
        /// <summary>
        /// The caller reads these after OK; if the dialog is cancelled, sous_caisse stays -1 and
        /// the strings stay empty.
        /// </summary>
        public int sous_caisse = -1;
        public string nom = "";
        public string libelle = "";
        public bool _majo = false;

        private int caisse;
        private bool toutes;
        /// <summary>
        /// Holds the rows behind the list box in the same order, so list item i is row i; each
        /// reload replaces it.
        /// </summary>
        private DataTable dt_sc = new DataTable();

        private System.ComponentModel.IContainer components;
        private Label titre_label;
        private ListBox sc_listBox;
        private UltraButton ok_ultraButton;
        private UltraButton nouvelle_ultraButton;
        private UltraButton annuler_ultraButton;

        /// <summary>
        /// Used when the screen is not a touch screen, so the 12-point font from
        /// InitializeComponent is kept.
        /// </summary>
        public Form_choix_sous_caisse(int caisse, bool toutes)
            : this(caisse, toutes, false)
        {
        }

        /// <param name="toutes">true : les sous caisses de tous les utilisateurs ; false : celles de l'utilisateur courant</param>
        /// <param name="tactile">caisse tactile : gros caractères</param>
        public Form_choix_sous_caisse(int caisse, bool toutes, bool tactile)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.caisse = caisse;
            this.toutes = toutes;
            // The 20-point font is set after InitializeComponent, so it replaces the 12-point font
            // set there.
            if (tactile)
            {
                this.Font = new Font("Microsoft Sans Serif", 20F);
            }
            titre_label.Text = "CAISSE N° " + caisse.ToString() + " : choisissez votre sous caisse";
            Charger();
        }

        /// <summary>
        /// Each call builds a new ClassBD from the current connection settings, so every query runs
        /// on its own instance.
        /// </summary>
        private ClassBD Nouvelle_bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                // The left join keeps sub-tills that have no matching utilisateur row; util_login
                // is then DBNull and shows as an empty string in the list.
                bd.Cmd.CommandText = "select sc_id, sc_util, sc_libelle, sc_majo, util_login from sous_caisse left join utilisateur on util_id=sc_util where sc_caisse=@caisse";
                bd.AjouterParam("@caisse", caisse);
                // When toutes is false, only the current user's sub-tills are listed, so the
                // filter is added before the order by clause.
                if (!toutes)
                {
                    bd.Cmd.CommandText += " and sc_util=@util";
                    bd.AjouterParam("@util", Class_user._id);
                }
                bd.Cmd.CommandText += " order by sc_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_sc = new DataTable();
                bd.DataAdapter.Fill(dt_sc);
                sc_listBox.Items.Clear();
                foreach (DataRow r in dt_sc.Rows)
                {
                    sc_listBox.Items.Add("N° " + r["sc_id"].ToString() + "  " + r["util_login"].ToString() + "  " + r["sc_libelle"].ToString());
                }
                if (sc_listBox.Items.Count > 0)
                {
                    // Rows are sorted by ascending sc_id, so the last item has the highest number;
                    // after Nouvelle_sous_caisse this is the sub-till just created.
                    sc_listBox.SelectedIndex = sc_listBox.Items.Count - 1;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nouvelle_sous_caisse()
        {
            try
            {
                ClassBD bd = Nouvelle_bd();
                // The next number is counted per till: with sub-tills 1 and 3 it gives 4, and with
                // none isnull turns the null max into 0 and gives 1.
                bd.Cmd.CommandText = "select isnull(max(sc_id),0)+1 from sous_caisse where sc_caisse=@caisse";
                bd.AjouterParam("@caisse", caisse);
                // The connection is opened by hand because ExecuteScalar and ExecuteNonQuery need
                // an open connection, unlike DataAdapter.Fill.
                bd.Cmd.Connection.Open();
                int sc_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // The same command is reused, so @caisse stays bound; the new row starts with
                // print counter 0, control flag 'N' and float 0, and takes the user's login as its
                // label.
                bd.Cmd.CommandText = "insert into sous_caisse (sc_caisse, sc_id, sc_util, sc_hdeb, sc_libelle, sc_num_impression, sc_controle, sc_majo, sc_fond) "
                    + "values (@caisse, @sc_id, @util, @hdeb, @libelle, 0, 'N', @majo, 0)";
                bd.AjouterParam("@sc_id", sc_id);
                bd.AjouterParam("@util", Class_user._id);
                bd.AjouterParam("@hdeb", DateTime.Now);
                bd.AjouterParam("@libelle", Class_user._login);
                // The user's _majo flag is stored as 'O' or 'N', the same encoding that Valider
                // reads back.
                bd.AjouterParam("@majo", Class_user._majo ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Reloading shows the new sub-till, and Charger selects it because it is last.
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            // SelectedIndex is -1 when nothing is selected, for example when the list is empty.
            if (sc_listBox.SelectedIndex < 0)
            {
                MessageBox.Show("Choisissez une sous caisse ou créez en une nouvelle.");
                return;
            }
            DataRow r = dt_sc.Rows[sc_listBox.SelectedIndex];
            sous_caisse = Convert.ToInt32(r["sc_id"]);
            nom = r["util_login"].ToString();
            libelle = r["sc_libelle"].ToString();
            // Trim and ToUpper also accept values such as 'o' or 'O '; any other value, including
            // DBNull, gives false.
            _majo = r["sc_majo"].ToString().Trim().ToUpper() == "O";
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Nouvelle_ultraButton_Click(object sender, EventArgs e)
        {
            Nouvelle_sous_caisse();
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

        private void InitializeComponent()
        {
            this.titre_label = new Label();
            this.sc_listBox = new ListBox();
            this.ok_ultraButton = new UltraButton();
            this.nouvelle_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // titre_label
            // 
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Name = "titre_label";
            this.titre_label.Size = new Size(520, 40);
            this.titre_label.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // sc_listBox
            // 
            this.sc_listBox.Location = new Point(12, 48);
            this.sc_listBox.Name = "sc_listBox";
            this.sc_listBox.Size = new Size(496, 200);
            this.sc_listBox.TabIndex = 0;
            this.sc_listBox.DoubleClick += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(388, 260);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(120, 40);
            this.ok_ultraButton.TabIndex = 1;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // nouvelle_ultraButton
            // 
            this.nouvelle_ultraButton.Location = new Point(12, 260);
            this.nouvelle_ultraButton.Name = "nouvelle_ultraButton";
            this.nouvelle_ultraButton.Size = new Size(200, 40);
            this.nouvelle_ultraButton.TabIndex = 2;
            this.nouvelle_ultraButton.Text = "Nouvelle sous caisse";
            this.nouvelle_ultraButton.Click += new EventHandler(this.Nouvelle_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(260, 260);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(120, 40);
            this.annuler_ultraButton.TabIndex = 3;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_choix_sous_caisse
            // 
            this.ClientSize = new Size(520, 312);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.sc_listBox);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.nouvelle_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Form_choix_sous_caisse";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choix de la sous caisse";
            this.ResumeLayout(false);
        }
    }
}
