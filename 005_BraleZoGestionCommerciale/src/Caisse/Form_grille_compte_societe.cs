/*
 * A modal picker listing the active families flagged as company accounts, so a credit sale can be
 * charged to one of them. The constructor loads the list at once from a new ClassBD connection
 * into a read-only DataTable bound to the grid. A load failure is passed to ClassErreur and leaves
 * the grid empty. Valider is reached from OK or from a grid double-click. It needs an active row
 * that has a charge post, then fills _poste_charge and _libelle_compte and closes with OK.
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

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Choix d'un compte société pour une vente en compte : les familles marquées compte société
    /// (fam_compte_societe = O) avec leur poste de charge. Rend _poste_charge et _libelle_compte
    /// de la ligne choisie.
    /// </summary>
    public class Form_grille_compte_societe : Form
    {
        public int _poste_charge = 0;
        public string _libelle_compte = "";

        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid1;
        private UltraButton ok_ultraButton;
        private UltraButton annuler_ultraButton;

        /// <param name="modif">Ouverture pour modification (sans effet : la grille est en lecture).</param>
        public Form_grille_compte_societe(bool modif)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.Text = "COMPTES SOCIETE";
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // A family whose fam_actif is null counts as active; only an explicit 'N' hides
                // it. The aliases become the grid's column keys, which Valider reads by name.
                bd.Cmd.CommandText = "select fam_id as famille, fam_libelle as libelle, fam_poste_charge as poste_charge "
                    + "from famille where fam_compte_societe='O' and (fam_actif is null or fam_actif<>'N') order by fam_libelle";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Blocks editing through the bound view, so the grid stays a list to choose from.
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
                MessageBox.Show("Choisissez un compte société.");
                return;
            }
            UltraGridRow r = ultraGrid1.ActiveRow;
            // A family with a null fam_poste_charge cannot be chosen, and the form stays open.
            if (r.Cells["poste_charge"].Value == null || r.Cells["poste_charge"].Value == DBNull.Value)
            {
                MessageBox.Show("Ce compte société n'a pas de poste de charge.");
                return;
            }
            // Convert.ToInt32 accepts whatever numeric type the column returns.
            _poste_charge = Convert.ToInt32(r.Cells["poste_charge"].Value);
            _libelle_compte = r.Cells["libelle"].Value.ToString().Trim();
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

        /// <summary>
        /// A grid double-click runs the same handler as OK, so it goes through Valider's checks.
        /// </summary>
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
            // Form_grille_compte_societe
            // 
            this.ClientSize = new Size(584, 410);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ok_ultraButton);
            this.Controls.Add(this.annuler_ultraButton);
            this.Font = new Font("Microsoft Sans Serif", 11F);
            this.Name = "Form_grille_compte_societe";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choix du compte société";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
