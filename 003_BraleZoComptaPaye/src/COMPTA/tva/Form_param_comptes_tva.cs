/*
 * Shows the rows of the TVA table in a grid and writes the user's edits back to the database. A
 * typed table and its table adapter are kept as fields for the life of the form. Loading clears
 * the table, fills it through the adapter and binds it to the grid. Saving first pushes pending
 * grid edits into that same table, hands the table and adapter to a shared save routine, then
 * reloads. Each toolbar action catches its own exceptions and sends them to the common error
 * routine.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.tva
{
    /// <summary>
    /// Paramètres des taux de TVA (table TVA : taux, libellé, code de la déclaration), modifiés
    /// dans la grille et enregistrés.
    /// </summary>
    public partial class Form_param_comptes_tva : Form
    {
        /// <summary>
        /// The only table the grid is bound to, so edits typed in the grid land here and are what
        /// the save sends to the database.
        /// </summary>
        private compta_paye_DataSet.TVADataTable tva = new compta_paye_DataSet.TVADataTable();
        private DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter tvaTableAdapter = new DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter();

        public Form_param_comptes_tva()
        {
            InitializeComponent();
        }

        private void Form_param_comptes_tva_Load(object sender, EventArgs e)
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
                // Cleared before each fill so that a reload after saving shows what the database
                // now holds, not the old rows mixed with the new read.
                tva.Clear();
                tvaTableAdapter.Fill(tva);
                ultraGrid.DataSource = tva;
            }
            catch (Exception ex)
            {
                // The error text is passed together with the current company name and Program.maj,
                // as in every handler of these forms.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited to the bound table; without this step the
                // last change typed could be left out of the save.
                ultraGrid.UpdateData();
                // The adapter and the edited table are passed with the table name and its key
                // column.
                DIVERS.compta_paye_DataSetTableAdapters.Lectures.Enregistrer(tvaTableAdapter, tva, "TVA", "tva_id");
                // Reloads so the grid matches the database after the save.
                Charger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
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
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The export runs only when the user confirms a file name; cancelling the
                    // dialog does nothing.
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
