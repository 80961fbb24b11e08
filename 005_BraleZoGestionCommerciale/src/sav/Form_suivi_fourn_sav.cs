/*
 * Shows supplier after-sales follow-up rows in a grid, lets the user edit the send and reply
 * dates, and writes those dates back to the database. On load the table adapter fills the bound
 * dataset, and only then is `init` cleared. From that point, edits to the two date columns set
 * `modif`, which is what lets Enregistrer send its UPDATE batch inside one transaction. Toolbar
 * buttons and Ctrl shortcuts on the grid share the same print, Excel export and save methods.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.Variables;
using System.Data.OleDb;


namespace BraleZo.GestionCommerciale.sav
{
    public partial class Form_suivi_fourn_sav : Form
    {

        
        /// <summary>
        /// Raised by ultraGrid_AfterCellUpdate once loading is over; Enregistrer refuses to save
        /// while it is false.
        /// </summary>
        private bool modif;

        public Form_suivi_fourn_sav()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);

        }


        /// <summary>
        /// Reloads the grid from the database through the bound dataset, since the adapter clears
        /// the table before filling it.
        /// </summary>
        private void raz()
        {
            try
            {
                suivi_founirsseurTableAdapter.Fill(dataSet_sav.suivi_founirsseur);
                // Cleared only after Fill, so cell updates raised while the data is loading do not
                // count as user edits; if Fill throws, `init` stays true and edits are never
                // tracked.
                init = false;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Class_version.version);

            }

        }
        /// <summary>
        /// fonction d'enregistrement des lignes
        /// </summary>
        /// <returns></returns>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Pushes any cell still in edit mode into the bound data, so a date being typed is
                // raised and saved too.
                ultraGrid.UpdateData();

                //ON COMMIT
                if (modif)
                {

                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer ces modifications?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;

                        // Runs on the same command and transaction before the UPDATE, with the
                        // current user's id.
                        ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                        bd.Cmd.CommandText = " update suivi_sav_fournisseur set ssf_date_demande=@demande,ssf_date_retour=@retour where ssf_sav=@sav";
                        // The three parameters are created once with DBNull, and their values are
                        // then overwritten for each row, so one command is reused for the whole
                        // loop.
                        bd.AjouterParam("@demande", DBNull.Value);
                        bd.AjouterParam("@retour", DBNull.Value);
                        bd.AjouterParam("@sav", DBNull.Value);


                        // Every row is rewritten, not just the edited ones, each keyed by its
                        // ssf_sav value; a row whose dates did not change simply gets the same
                        // values again.
                        foreach (UltraGridRow row in ultraGrid.Rows)
                        {
                            bd.Cmd.Parameters["@sav"].Value = row.Cells["ssf_sav"].Value;
                            bd.Cmd.Parameters["@demande"].Value = row.Cells["ssf_date_demande"].Value;
                            bd.Cmd.Parameters["@retour"].Value = row.Cells["ssf_date_retour"].Value;

                            bd.Cmd.ExecuteNonQuery();
                        }




                        // All row updates are committed together, so a failure on any row leaves
                        // none of them written.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();

                        MessageBox.Show("Enregistrement effectué avec succès !");
                        return true;
                    }
                    else
                        return false;


                }
                else
                {

                    MessageBox.Show("Aucune modification a enregistrer !");
                    return false;
                }
            }
            catch (DbException db)
            {
                // Trans is still null when opening the connection or starting the transaction
                // fails, so there is then nothing to roll back.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(db.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_version.version);
                return false;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Class_version.version);
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns and the caught exceptions, so
                // the connection is closed again even when it was already closed above.
                bd.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// Fonction permettant d'imprimer le DataGrid
        /// </summary>
        private void Imprimer()
        {
            try
            {

                    // With an empty grid nothing is printed and no dialog appears.
                    if (ultraGrid.Rows.Count != 0)
                        {

                            // PageSettings margins are in hundredths of an inch, so 40 gives 0.4
                            // inch on each side.
                            int m = 40;
                            ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                            ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                            ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                            ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;

                            ultraGridPrintDocument1.DocumentName = this.Text;
                            ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                            // The leading line breaks push the date and company texts down two
                            // lines below the centred title.
                            ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                            ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";



                            printDialog1.Document = ultraGridPrintDocument1;
                            if (printDialog1.ShowDialog() == DialogResult.OK)
                            {
                                ultraGridPrintDocument1.Print();

                            }

                        }


            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Class_version.version);
            }


        }
        /// <summary>
        /// methode imprimant le grid en excel
        /// </summary>
        private void Excel()
        {
            try
            {
                // Slashes cannot appear in a file name; with the current title the suggested name
                // is "SUIVI FOURNISSEURS ECHANGES SAV.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values rather than as Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Class_version.version);
            }
        }


        /// <summary>
        /// Hooked to the grid's KeyDown, so the shortcuts work while the grid has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Ctrl+P prints, Ctrl+X exports to Excel and Ctrl+S saves; other keys pass through
                // untouched.
                if (e.Control)
                {

                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer();






                }


            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Class_version.version);
            }

        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_suivi_fourn_sav_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {

            Enregistrer();
        }
        /// <summary>
        /// Starts true so that changes made during the first Fill are ignored; raz sets it to
        /// false.
        /// </summary>
        private bool init=true;
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (init==false)
                {
                    // Only the two editable date columns count; every other column is NoEdit in
                    // the grid layout.
                    if (e.Cell.Column.Key == "ssf_date_demande" || e.Cell.Column.Key == "ssf_date_retour")
                    {
                        // Marks the cell as changed, and `modif` enables the next save.
                        e.Cell.Tag = "O";
                        modif = true;
                    }
 
                
                }
                        
              
 
            }
            catch (Exception erreur)
            {
               ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Class_version.version);
            }
        }
        
    }
}
