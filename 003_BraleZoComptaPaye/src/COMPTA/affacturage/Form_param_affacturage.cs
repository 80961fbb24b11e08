/*
 * Loads the param_affacturage rows into the field param, binds them to the grid, and on the OK
 * button writes the grid edits back before reloading. The form's Load event fills the grid first.
 * Saving then commits pending cell edits into param, hands param to Lectures.Enregistrer and reads
 * the table again. The print and Excel buttons output the grid as it is shown. Each handler
 * reports exceptions through ClassErreur.Erreur with the current company name and Program.maj and
 * does not rethrow them, so the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA.affacturage
{
    /// <summary>
    /// Paramètres de l'affacturage (param_affacturage : code, compte du factor, libellé, numéros
    /// client et émetteur), modifiés dans la grille et enregistrés.
    /// </summary>
    public partial class Form_param_affacturage : Form
    {
        /// <summary>
        /// Shared by Charger and the OK handler: the grid is bound to this table, so cell edits
        /// land in it, and this table is what gets saved.
        /// </summary>
        private DataSet_affacturage.param_affacturageDataTable param = new DataSet_affacturage.param_affacturageDataTable();

        public Form_param_affacturage()
        {
            InitializeComponent();
        }

        private void Form_param_affacturage_Load(object sender, EventArgs e)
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
                // Emptying the table before filling makes a reload show only what the read
                // returns, instead of adding rows on top of the previous load.
                param.Clear();
                new DIVERS.DataSet_affacturageTableAdapters.param_affacturageTableAdapter().FillBy_lib(param);
                ultraGrid.DataSource = param;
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
                // Commits the cell still being edited into param; without it the last typed value
                // would be missing from the save.
                ultraGrid.UpdateData();
                DIVERS.compta_paye_DataSetTableAdapters.Lectures.Enregistrer(new DIVERS.DataSet_affacturageTableAdapters.param_affacturageTableAdapter(), param, "param_affacturage", "pa_code_afc");
                // Reloading after the save shows the table as it was read back from the database.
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
            // Names and values alternate: ("@id", 5) adds one parameter, and an odd last item has
            // no value and is skipped.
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
