/*
 * Loads a chart of accounts from a semicolon-separated text file into a grid, lets the user edit
 * the labels, and saves every row to the plan_comptable table. Charger reads the file into
 * ultraDataSource1, which the grid is bound to, and normalizes each account number as it goes.
 * Labels longer than 30 characters are flagged by a red cell and by their length in the ACHAT
 * column. The flag is set at load time and kept current by ultraGrid_AfterCellUpdate after any
 * label change, including the bulk replace driven by lib2_textBox1. EnregistrerPlan upserts all
 * grid rows in one transaction, and Excel exports the grid as displayed.
 */
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.divers.EVER
{
    public partial class FormImportPlanComptable : Form
    {

        //'--- constructeur form permettant l'heritage (utilisation d'autres forms) --------------------------------------------
        public FormImportPlanComptable()
        {
            // The designer-built controls and event wiring must exist before any handler below can
            // run.
            this.InitializeComponent();
        }
        //'--- RAZ recharge de variables -------------------------------------
        private void Raz()
        {
            BD.ClassBD bd;

            try
            {
                // Builds the database access object from the connection settings held in
                // Class_var; a failure is only reported through ClassErreur and the form still
                // opens.
                bd = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(),
                GestionCommerciale.Class_var.Get_catalog(),
                GestionCommerciale.Class_var.Get_serveur(),
                GestionCommerciale.Class_var.Get_instance());

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        //'--- procedure locale ------------------------------------------------
        public Boolean EnregistrerPlan()
        {
            string sql;
            string boite = "";
            BD.ClassBD bd;
            bd = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(),
                     GestionCommerciale.Class_var.Get_catalog(),
                     GestionCommerciale.Class_var.Get_serveur(),
                     GestionCommerciale.Class_var.Get_instance());

            try
            {
                bd.Cmd.Connection.Open();
                // All rows go through one transaction, so a database error while saving leaves
                // none of them written.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Class_user._id);

                // Parameters are declared once with DBNull and only their values change per row,
                // so the same command text serves every row.
                bd.AjouterParam("@compte", System.DBNull.Value);
                bd.AjouterParam("@fam_libelle", System.DBNull.Value);

                // Upsert keyed on pc_poste: an unknown account number is inserted, while a known
                // one only has its label overwritten; ACHAT is never saved.
                sql = " if not exists ( select pc_poste from plan_comptable where pc_poste=@compte) " +
                " insert into plan_comptable (pc_poste,pc_intitule) " +
                " values (@compte,@fam_libelle) " +
                " else update plan_comptable set pc_intitule=@fam_libelle where pc_poste=@compte ";

                bd.Cmd.CommandText = sql;
                int i = 0;

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // Kept so that the error report names the label of the row being saved when a
                    // failure occurs.
                    boite = row.Cells["INTITULE"].Text;
                    FAM_label2.Text = row.Cells["INTITULE"].Text.Trim() + " achat " + row.Cells["ACHAT"].Text;

                    bd.Cmd.Parameters["@fam_libelle"].Value = row.Cells["INTITULE"].Text.Trim();
                    bd.Cmd.Parameters["@compte"].Value = row.Cells["POSTE"].Text.Trim();

                    bd.Cmd.ExecuteNonQuery();

                    i++;
                    nb_label2.Text = i.ToString();
                    // The loop runs on the UI thread, so these forced repaints are what let the
                    // counter and current-row label update during the save.
                    this.Refresh();
                    nb_label2.Refresh();
                }

                // Reached only after every row has executed, committing them together.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");

                return true;

            }
            catch (System.Data.Common.DbException erreur)
            {
                // Rolls back the rows already executed in this transaction before the error is
                // reported.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(boite + "\n" + erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(boite + "\n" + erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }
            finally
            {
                // Closes the connection on every path, including after the explicit closes above.
                bd.Cmd.Connection.Close();
            }

        }

        //'----- procedure d'exportation  excel --------------------------------
        private void Excel()
        {
            try
            {
                // The default name comes from the form caption with "/" replaced, since it cannot
                // appear in a file name; the caption "Import plan comptable ever" gives "Import
                // plan comptable ever.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);

                }

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        //'----- procedure de récup des fichiers clients --------------------------------
        private void Charger()
        {
            StreamReader sr = null;
            string boite = "";

            try
            {
                //raz grille lignes
                while (ultraGrid.Rows.Count > 0)
                {
                    // Deleting the first row until none remain empties the bound data source;
                    // false suppresses the delete confirmation prompt.
                    ultraGrid.Rows[0].Delete(false);
                }

                // j counts physical file lines, header included, so the line number reported in
                // boite matches the file.
                int j = 0;

                // The grid is emptied before the dialog opens, so cancelling it leaves the grid
                // empty.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sr = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF7);

                    UltraDataRow dr = null;

                    // Field indexes after splitting: account number first, label second.
                    int posteEx = 0;
                    int libEx = 1;

                    string ligne;
                    while (!sr.EndOfStream)
                    {
                        j++;
                        ligne = sr.ReadLine();

                        // ligne 1 non traitée car entete
                        if (j > 1)
                        {
                            boite = "ligne " + j.ToString() + "  : " + ligne;
                            ligne = ligne.Trim();
                            // A leading separator is dropped so that an empty first field does not
                            // shift the columns.
                            if (ligne.StartsWith(";"))
                            {
                                ligne = ligne.Substring(1, ligne.Length - 1);
                            }

                            string[] valeur;

                            valeur = ligne.Split(';');

                            // Adding to the data source adds the matching grid row, because the
                            // grid is bound to ultraDataSource1.
                            dr = ultraDataSource1.Rows.Add();

                            string poste = valeur[posteEx].Trim();



                            // Right-pads the account number with zeros to at least 8 characters,
                            // e.g. "6011" becomes "60110000"; longer numbers are left unchanged.
                            for (; poste.Length < 8; poste += "0")

                            {
                            }

                            // For accounts starting with 60, except those starting with 607001, a
                            // trailing 01, 02, 03 or 04 becomes 10, 20, 80 or 90 after the first
                            // six characters; e.g. "60110003" becomes "60110080".
                            if (poste.StartsWith("60") && !poste.StartsWith("607001"))
                            {
                                if (poste.EndsWith("01"))
                                {
                                    poste = poste.Substring(0, 6) + "10";
                                }
                                if (poste.EndsWith("02"))
                                {
                                    poste = poste.Substring(0, 6) + "20";
                                }
                                else
                                if (poste.EndsWith("03"))
                                {
                                    poste = poste.Substring(0, 6) + "80";
                                }

                                else
                                if (poste.EndsWith("04"))
                                {
                                    poste = poste.Substring(0, 6) + "90";
                                }

                            }
                            // Same rewrite for accounts starting with 70, except those starting
                            // with 707001; e.g. "70710002" becomes "70710020".
                            if (poste.StartsWith("70") && !poste.StartsWith("707001"))
                            {

                                if (poste.EndsWith("01"))
                                {
                                    poste = poste.Substring(0, 6) + "10";
                                }
                                if (poste.EndsWith("02"))
                                {
                                    poste = poste.Substring(0, 6) + "20";
                                }

                                if (poste.EndsWith("03"))
                                {
                                    poste = poste.Substring(0, 6) + "80";
                                }
                                else
                                if (poste.EndsWith("04"))
                                {
                                    poste = poste.Substring(0, 6) + "90";
                                }
                            }

                            dr["POSTE"] = poste;

                            // Apostrophes become spaces, question marks become "E" and double
                            // quotes are removed before the label is stored.
                            dr["INTITULE"] = valeur[libEx].Replace("'", " ").Replace("?", "E").Replace("\"", "").Trim();


                        }
                    }

                    // Runs once the whole file is loaded: labels over 30 characters after trimming
                    // get a red cell, and their length goes into ACHAT, whose header reads "long
                    // lib".
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (row.Cells["INTITULE"].Text.Trim().Length > 30)
                        {
                            row.Cells["INTITULE"].Appearance.BackColor = Color.Red;
                            row.Cells["ACHAT"].Value = row.Cells["INTITULE"].Text.Trim().Length;
                        }
                    }



                }

            }
            catch (Exception erreur)
            {
                // boite holds the number and raw text of the line being parsed; e.g. a line with
                // no second field fails at valeur[libEx] and is reported with its content.
                RecupErreur.ClassErreur.Erreur(boite + "\n" + erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                if (sr != null)

                    sr.Close();
            }

        }
        //'--- boutons fonctions (ctrl+) --------------------------------------
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl+X has an effect, starting the Excel export; the P and N cases do
                // nothing.
                if (e.Control)
                {

                    switch (e.KeyCode)
                    {
                        case Keys.X:
                            Excel();
                            break;

                        default:
                            break;
                    }

                    switch (e.KeyCode)
                    {

                        case Keys.P:
                            break;

                        default:
                            break;
                    }

                    switch (e.KeyCode)
                    {

                        case Keys.N:
                            break;

                        default:
                            break;
                    }
                }

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //'--- évenements tool ------------------------------------------------

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            EnregistrerPlan();
        }

        //'--- evenements form ------------------------------------------------

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void FormImportEverest_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        private void lib2_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // On Enter, every occurrence of the lib1_textBox1 text is replaced by the
                // lib2_textBox1 text in the labels of rows that are neither filtered out nor
                // hidden; e.g. "FOURN" to "FRN" turns "ACHATS FOURN" into "ACHATS FRN". An empty
                // lib1_textBox1 makes String.Replace throw, and that is reported below.
                if (e.KeyCode == Keys.Return)
                {
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (!row.IsFilteredOut && !row.Hidden)
                        {
                            // Setting Value raises AfterCellUpdate, which refreshes the length
                            // flag for the new label.
                            row.Cells["INTITULE"].Value = row.Cells["INTITULE"].Text.Replace(lib1_textBox1.Text, lib2_textBox1.Text);
                        }
                    }
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Only label edits are checked; setting ACHAT below raises this event again but
                // fails this test, so the handler does not recurse.
                if (e.Cell.Column.Key == "INTITULE")
                {
                    // Uses the same 30-character limit as at load time; a label shortened to 30 or
                    // fewer characters loses its red cell and has its ACHAT value emptied.
                    if (e.Cell.Text.Length > 30)
                    {
                        e.Cell.Appearance.BackColor = Color.Red;
                        e.Cell.Row.Cells["ACHAT"].Value = e.Cell.Text.Length;
                    }
                    else
                    {
                        e.Cell.Row.Cells["ACHAT"].Value = "";
                        e.Cell.Appearance.BackColor = Color.White;
                    }
                }
            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
