/*
 * Shows tills joined with their sub-tills in a read-only grid and returns the chosen row's values
 * through public fields when the dialog closes with OK. The constructor loads the rows once
 * through Charger. Valider is reached by OK or a double-click; it reads the active grid row and
 * sets DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.outils
{
    /// <summary>
    /// Grille des caisses et de leurs sous caisses, les plus récentes en tête.
    /// Rend _caisse, _sous_caisse (-1 si la caisse n'a pas de sous caisse), _lib et _date_fin de la ligne choisie.
    /// </summary>
    public class Form_grille_caisse_2 : Form
    {
        /// <summary>
        /// These keep their defaults after a cancel; _date_fin is today unless the chosen row has a
        /// date.
        /// </summary>
        public int _caisse = -1;
        public int _sous_caisse = -1;
        public string _lib = "";
        public DateTime _date_fin = DateTime.Today;

        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        public Form_grille_caisse_2()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The left join keeps a till with no sub-till as one row, where isnull gives
                // sous_caisse -1 and an empty label. The limit counts rows, not tills, so a till
                // with three sub-tills uses three of the 500 rows, taken by descending till
                // number.
                bd.Cmd.CommandText = "select top 500 cais_id as caisse, isnull(sc_id,-1) as sous_caisse, isnull(sc_libelle,'') as libelle, cais_fin as fin "
                    + "from caisse left join sous_caisse on sc_caisse=cais_id order by cais_id desc, sc_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The grid is bound to the table's default view, so turning off editing there
                // makes the grid read-only.
                dt.DefaultView.AllowEdit = false;
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            if (ultraGrid1.ActiveRow == null)
            {
                MessageBox.Show("Choisissez une caisse.");
                return;
            }
            UltraGridRow r = ultraGrid1.ActiveRow;
            _caisse = Convert.ToInt32(r.Cells["caisse"].Value);
            _sous_caisse = Convert.ToInt32(r.Cells["sous_caisse"].Value);
            _lib = r.Cells["libelle"].Value.ToString();
            // When fin is null, _date_fin keeps its current value, which is today's date unless an
            // earlier Valider changed it.
            if (r.Cells["fin"].Value != null && r.Cells["fin"].Value != DBNull.Value)
            {
                _date_fin = Convert.ToDateTime(r.Cells["fin"].Value);
            }
            this.DialogResult = DialogResult.OK;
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

        private void InitializeComponent()
        {
            this.ultraGrid1 = new UltraGrid();
            this.ok_ultraButton = new UltraButton();
            this.annuler_ultraButton = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Location = new Point(12, 12);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(560, 340);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.DoubleClick += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new Point(432, 362);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new Size(140, 36);
            this.ok_ultraButton.TabIndex = 1;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new EventHandler(this.Ok_ultraButton_Click);
            // 
            // annuler_ultraButton
            // 
            this.annuler_ultraButton.Location = new Point(284, 362);
            this.annuler_ultraButton.Name = "annuler_ultraButton";
            this.annuler_ultraButton.Size = new Size(140, 36);
            this.annuler_ultraButton.TabIndex = 2;
            this.annuler_ultraButton.Text = "Annuler";
            this.annuler_ultraButton.Click += new EventHandler(this.Annuler_ultraButton_Click);
            // 
            // Form_grille_caisse_2
            // 
            this.ClientSize = new Size(584, 410);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_grille_caisse_2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choix de la caisse";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
