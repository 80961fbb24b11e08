/*
 * Lists the fixed-asset families from famille_immo, sorted by label, in a read-only grid and lets
 * the user pick one. The Choisir toolbar button and a double-click on a row both copy the same
 * four cells of the active row into public fields and close with DialogResult OK, so the caller
 * reads them after ShowDialog. The Print and Excel buttons output the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Familles d'immobilisations (famille_immo) ; le choix rend le compte d'imputation (_imput),
    /// le libellé (_lib) et la durée d'amortissement en années (_annees).
    /// </summary>
    public partial class Form_familles_immo : Form
    {
        /// <summary>
        /// Results of the choice; they keep these defaults if the form closes without a pick.
        /// </summary>
        public int _id = 0;
        public int _imput = 0;
        public string _lib = "";
        public decimal _annees = 0;

        public Form_familles_immo()
        {
            InitializeComponent();
        }

        private void Form_familles_immo_Load(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Charge la grille.
        /// </summary>
        private void Charger()
        {
            try
            {
                // Lire is called without parameters. select * brings every column, including the
                // ones read back by name when a row is chosen.
                ultraGrid.DataSource = Lire("select * from famille_immo order by fam_immo_libelle_immo");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // With no active row the click does nothing and the form stays open.
                if (ultraGrid.ActiveRow == null) return;
                _id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["fam_immo_id"].Value);
                // A null id or imputation makes Convert.ToInt32 throw; the error is reported and
                // the form stays open without OK.
                _imput = Convert.ToInt32(ultraGrid.ActiveRow.Cells["fam_immo_imputation"].Value);
                _lib = ultraGrid.ActiveRow.Cells["fam_immo_libelle_immo"].Value.ToString();
                // A null duration becomes 0 instead of failing, unlike the id and the imputation.
                _annees = ultraGrid.ActiveRow.Cells["fam_immo_duree_an"].Value == DBNull.Value ? 0 : Convert.ToDecimal(ultraGrid.ActiveRow.Cells["fam_immo_duree_an"].Value);
                this.DialogResult = DialogResult.OK;
                // Close after setting DialogResult ends ShowDialog with OK for the caller.
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            try
            {
                // Same steps as the Choisir button, so both ways of choosing produce identical
                // fields.
                if (ultraGrid.ActiveRow == null) return;
                _id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["fam_immo_id"].Value);
                _imput = Convert.ToInt32(ultraGrid.ActiveRow.Cells["fam_immo_imputation"].Value);
                _lib = ultraGrid.ActiveRow.Cells["fam_immo_libelle_immo"].Value.ToString();
                _annees = ultraGrid.ActiveRow.Cells["fam_immo_duree_an"].Value == DBNull.Value ? 0 : Convert.ToDecimal(ultraGrid.ActiveRow.Cells["fam_immo_duree_an"].Value);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Parameters come as name, value pairs; a trailing name with no value is ignored, e.g.
            // ("@a", 1, "@b") adds only @a.
            for (int i = 0; i + 1 < parametres.Length; i += 2)
            {
                bd.AjouterParam((string)parametres[i], parametres[i + 1]);
            }
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintForm printForm = new PrintForm(this, true);
                printForm.Print(this, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the dialog exports nothing; the filter offers .xls files.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
