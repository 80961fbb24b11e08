/*
 * Shows the agency settings held in table ParamsAgence as an editable grid and writes them back.
 * On load, Raz fills the designer's UltraDataSource, which feeds the grid, with one row per
 * database record. The user can add rows and then save. Enregistrer replaces the whole table in
 * one transaction. Printing and Excel export work from the grid as it is displayed. Each action
 * can be started from its toolbar button or from a Ctrl shortcut.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormParamsAgences : Form
    {
        public FormParamsAgences()
        {
            // Must run first, because Appliquer_couleur walks controls that only exist after the
            // designer code has built them.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reloads the grid from the database and discards any unsaved edits, since the data source
        /// is emptied before refilling.
        /// </summary>
        void Raz()
        {
            try
            {

                ClassBD bd3 = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The sort on pa_agence gives the grid ascending agency order, whatever order the
                // rows were typed in before the last save.
                bd3.Cmd.CommandText = "select * from ParamsAgence order by pa_agence ";
                DataTable dt3 = new DataTable();
                bd3.DataAdapter.SelectCommand = bd3.Cmd;
                bd3.DataAdapter.Fill(dt3);
                // Clearing before the loop keeps a reload from stacking duplicate rows. If the
                // query fails, the exception reaches the catch before this line, so the old rows
                // stay.
                ultraDataSource1.Rows.Clear();
                foreach (DataRow dr3 in dt3.Rows)
                {
                    var ligne = ultraDataSource1.Rows.Add();
                    ligne["AGENCE"] = dr3["pa_agence"];
                    ligne["JOURNAL VENTE"] = dr3["pa_journal_vente"];
                    ligne["JOURNAL CAISSE"] = dr3["pa_journal_caisse"];
                    // The database columns map to grid columns by hand. The grid shows LIBELLE
                    // ECRITURE after JOURNAL OD because of the designer's VisiblePosition values,
                    // not because of this order.
                    ligne["JOURNAL OD"] = dr3["pa_journal_OD"];
                    ligne["LIBELLE ECRITURE"] = dr3["pa_libelle_ecr"];
                    ligne["JOURNAL ACOMPTE"] = dr3["pa_journal_acompte"];
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
            }
        }

        void Nvo()
        {
            try
            {
                // Adds a blank row to the only band. It stays in memory until Enregistrer saves
                // it.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Returns true only after the commit succeeds. Every other outcome is logged through
        /// ClassErreur and returns false.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd3 = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes a cell still being edited into the data source, so the last keystrokes
                // are included in the save.
                ultraGrid.UpdateData();
                bd3.Cmd.Connection.Open();
                bd3.Trans = bd3.Cmd.Connection.BeginTransaction();
                bd3.Cmd.Transaction = bd3.Trans;
                // Runs on the same command after the transaction is attached, so it is part of the
                // transaction, and it comes before any write.
                ClassBD.ChargerUtilCour(bd3, Class_user._id);
                // The table is emptied and rebuilt from the grid, so a row removed from the grid
                // disappears from the database on commit.
                bd3.Cmd.CommandText = "delete from ParamsAgence";
                bd3.Cmd.ExecuteNonQuery();
                bd3.Cmd.CommandText = "insert into ParamsAgence  (pa_agence,pa_journal_vente,pa_journal_caisse,pa_libelle_ecr,pa_journal_od,pa_journal_acompte)  values (@pa_agence,@pa_journal_vente,@pa_journal_caisse,@pa_libelle_ecr,@pa_journal_od,@pa_journal_acompte)  ";
                foreach (UltraGridRow rg in ultraGrid.Rows)
                {
                    // Rows with a blank agency are skipped, so they are not written back. Blank
                    // journal cells are still saved as empty strings.
                    if (rg.Cells["AGENCE"].Text.Trim().Length > 0)
                    {
                        // Text such as "12" becomes the short 12. Non-numeric or out-of-range text
                        // throws here and ends in the general catch, which returns false.
                        bd3.AjouterParam("@pa_agence", Convert.ToInt16(rg.Cells["AGENCE"].Text.Trim()));
                        bd3.AjouterParam("@pa_journal_vente",rg.Cells["JOURNAL VENTE"].Text.Trim());
                        bd3.AjouterParam("@pa_journal_caisse", rg.Cells["JOURNAL CAISSE"].Text.Trim());
                        bd3.AjouterParam("@pa_journal_od", rg.Cells["JOURNAL OD"].Text.Trim());
                        bd3.AjouterParam("@pa_libelle_ecr", rg.Cells["LIBELLE ECRITURE"].Text.Trim());
                        bd3.AjouterParam("@pa_journal_acompte", rg.Cells["JOURNAL ACOMPTE"].Text.Trim());
                        bd3.Cmd.ExecuteNonQuery();
                    }
                }
                bd3.Trans.Commit();
                bd3.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is null if opening the connection or starting the transaction failed, so
                // Rollback is only called when a transaction exists.
                if (bd3.Trans != null)
                    bd3.Trans.Rollback();
                bd3.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, including after the explicit Close calls above.
                bd3.Cmd.Connection.Close();
            }

        }

        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Margins in System.Drawing.Printing are in hundredths of an inch, so 40 gives 0.4
                // inch on every side.
                var marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks start the date, and the company text below, two
                // lines lower than the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only if the dialog is confirmed, using the printer settings
                // chosen in it.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Excel()
        {
            try
            {
                // Proposes the form title plus .xlsx as the file name, after NormaliserNomFichier
                // has processed it.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, the file gets the displayed values rather than
                    // UltraCalcManager formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }

        void Colonnes()
        {
            try
            {
                // The column display form receives this grid and is shown modally, so control
                // returns here only after it closes.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes form = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj);
            }
        }

        private void FormParamsAgences_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even when a grid cell
        /// has focus. Other keys, and keys without Ctrl, pass through unchanged.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Turns Enter into Tab, so focus moves to the next control.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" "+Program.maj.ToString());
            }
        }

        /// <summary>
        /// Selects the editor's whole content on entry, so typing replaces it. Any exception from
        /// the cast or the call is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

      
    }
}
