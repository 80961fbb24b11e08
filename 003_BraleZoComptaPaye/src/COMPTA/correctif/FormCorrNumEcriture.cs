/*
 * Finds purchase invoices whose registration number has run past the range of their year and gives
 * each a new number. Charger reads the first open accounting exercise, walks its invoices and then
 * those of each following year in number order, and fills the grid with every out-of-range
 * invoice, its date, supplier and a new number that continues the last in-range one. The grid is
 * the only state the methods share: Enregistrer prints it, then writes each row's new number to
 * the invoice and to the accounting entries of the same date in one transaction. Imprimer and
 * Excel only output the grid, and the toolbar buttons and Ctrl shortcuts call them.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using BraleZo.BD;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA.correctif
{
    public partial class FormCorrNumEcriture : Form
    {
        public FormCorrNumEcriture()
        {
            InitializeComponent();
        }

        private void Raz()
        {            
        }
      
        private void Charger()
        {
            // Any failure, including having no open exercise (dtb.Rows[0] then fails), is reported
            // through ClassErreur and leaves the grid as far as it was filled.
            try
            {
                // Empties the grid so that loading again does not add duplicates; Delete(false)
                // removes each row without asking for confirmation.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }

                // Connection settings come from Class_var, and this one ClassBD and its command
                // serve every query below.
                ClassBD clDb = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Only the open exercise with the lowest ec_id is used; the following years are
                // derived from its dates further down.
                clDb.Cmd.CommandText = "select * from exercice_comptable where ec_cloture is null order by ec_id asc";
                DataTable dtb = new DataTable();
                clDb.DataAdapter.SelectCommand = clDb.Cmd;
                clDb.DataAdapter.Fill(dtb);

                DateTime de = Convert.ToDateTime(dtb.Rows[0]["ec_debut"]);
                DateTime a = Convert.ToDateTime(dtb.Rows[0]["ec_fin"]);
                // The query treats this bound as exclusive (fa_date_facture<@fin), so moving it
                // one day on keeps invoices dated on the exercise's last day, including any with a
                // time part.
                a = a.AddDays(1);
                // The year of the exercise's end, as the purchase numbering takes it. Example: an
                // exercise ending in 2023 gives idec 23 and borne2 2400000. Numbers from 2400000
                // up count as past this exercise.
                int idec = Convert.ToDateTime(dtb.Rows[0]["ec_fin"]).Year - 2000;
                int borne1 = 100000; //le premier de l'exercice
                // Any number at or above borne2 is treated as an anomaly; borne1 only gives the
                // width of one year's range.
                int borne2 = (idec + 1) * borne1 ; //le premier de l'exercice suivant

                clDb.AjouterParam("@deb",de);
                clDb.AjouterParam("@fin", a);
                // Numbers of 1000 or less are left out. The ascending order matters: the loop
                // below relies on meeting every in-range number before any anomaly.
                clDb.Cmd.CommandText = "select fa_date_facture,fa_enregistrement, pers_nom+' '+pers_prenom as fourn "
                                        +" from facture_achat "
                                        +" join fournisseur "
                                        +" on fa_fournisseur=fourn_id "
                                        +" join personne on fourn_pers=pers_id "
                                        +" where fa_date_facture>=@deb "
                                        +" and fa_date_facture<@fin "
                                        + " and fa_enregistrement>1000 "
                                        + " order by fa_enregistrement asc " ;

                DataTable _dtbMvm = new DataTable();
                clDb.DataAdapter.SelectCommand = clDb.Cmd;
                clDb.DataAdapter.Fill(_dtbMvm);

                // ecriture holds the last in-range number met, and each anomaly gets ecriture + 1.
                // Example with borne2 2400000: rows 2300050, 2400001, 2400002 set ecriture to
                // 2300050, then give new numbers 2300051 and 2300052. If an anomaly comes first,
                // numbering starts at 1.
                int ecriture = 0;
                foreach (DataRow drw in _dtbMvm.Rows)
                {
                    int ancien = Convert.ToInt32(drw["fa_enregistrement"]);
                    DateTime date = Convert.ToDateTime(drw["fa_date_facture"]);
                    if (ancien < borne2)
                    {
                        ecriture = ancien; //valeur par defaut si pas d'anomalie pour cette date : ne sera pas modifié
                    }
                    else //ancien est superieur a l'année: anomalie 100001 devient 1, 100002 devient 2 etc...
                    {
                        // The new row is held only in the grid and its data source until
                        // Enregistrer writes it to the database.
                        UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ligne.Cells["DATE"].Value = date;
                        ligne.Cells["FACTURE"].Value = ancien;
                        ligne.Cells["FOURNISSEUR"].Value = drw["fourn"].ToString();
                        ecriture++;
                        ligne.Cells["NVO NUMERO"].Value = ecriture;
                    }

                }

                // The following exercises are taken as the following years, whose dates are
                // shifted by exactly one year.
                idec += 1;
                borne1 = 100000; //le premier de l'exercice
                borne2 = (idec + 1) * borne1; //le premier de l'exercice suivant
                
                // Both bounds move together, so each query covers exactly one year.
                de = de.AddYears(1);
                a = a.AddYears(1);

                clDb.AjouterParam("@deb", de);
                clDb.AjouterParam("@fin", a);
                clDb.Cmd.CommandText = "select fa_date_facture,fa_enregistrement, pers_nom+' '+pers_prenom as fourn "
                                        + " from facture_achat "
                                        + " join fournisseur "
                                        + " on fa_fournisseur=fourn_id "
                                        + " join personne on fourn_pers=pers_id "
                                        + " where fa_date_facture>=@deb "
                                        + " and fa_date_facture<@fin "
                                        + " and fa_enregistrement>1000 "
                                        + " order by fa_enregistrement asc ";

                // Clear drops the rows but keeps the columns, so the same table is refilled with
                // the next year's invoices.
                _dtbMvm.Clear();
                clDb.DataAdapter.SelectCommand = clDb.Cmd;
                clDb.DataAdapter.Fill(_dtbMvm);

                // Each pass handles the year already loaded and then loads the next one; the loop
                // stops at the first year with no invoice numbered above 1000, even if later years
                // have some.
                while (_dtbMvm.Rows.Count > 0)
                {
                    // Numbering restarts for each year, so a year whose first rows are anomalies
                    // gets new numbers from 1.
                    ecriture = 0;
                    foreach (DataRow drw in _dtbMvm.Rows)
                    {
                        int ancien = Convert.ToInt32(drw["fa_enregistrement"]);
                        DateTime date = Convert.ToDateTime(drw["fa_date_facture"]);
                        if (ancien < borne2)
                        {
                            ecriture = ancien; //valeur par defaut si pas d'anomalie pour cette date : ne sera pas modifié
                        }
                        else //ancien est superieur a l'année: anomalie 100001 devient 1, 100002 devient 2 etc...
                        {
                            UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            ligne.Cells["DATE"].Value = date;
                            ligne.Cells["FACTURE"].Value = ancien;
                            ligne.Cells["FOURNISSEUR"].Value = drw["fourn"].ToString();
                            ecriture++;
                            ligne.Cells["NVO NUMERO"].Value = ecriture;
                        }
                    }

                    // Same step as before the loop: the range bound rises by 100000 and the dates
                    // by one year.
                    idec += 1;
                    borne1 = 100000; //le premier de l'exercice
                    borne2 = (idec + 1) * borne1; //le premier de l'exercice suivant

                    de = de.AddYears(1);
                    a = a.AddYears(1);

                    clDb.AjouterParam("@deb", de);
                    clDb.AjouterParam("@fin", a);
                    clDb.Cmd.CommandText = "select fa_date_facture,fa_enregistrement, pers_nom+' '+pers_prenom as fourn "
                                            + " from facture_achat "
                                            + " join fournisseur "
                                            + " on fa_fournisseur=fourn_id "
                                            + " join personne on fourn_pers=pers_id "
                                            + " where fa_date_facture>=@deb "
                                            + " and fa_date_facture<@fin "
                                            + " and fa_enregistrement>1000 "
                                            + " order by fa_enregistrement asc ";

                    _dtbMvm.Clear();
                    clDb.DataAdapter.SelectCommand = clDb.Cmd;
                    clDb.DataAdapter.Fill(_dtbMvm);
                }

                // The count covers the anomalies found across all the years scanned.
                texte_ultraLabel1.Text = ultraGrid.Rows.Count.ToString() + " factures a corriger : n'oubliez pas  de le faire également sur les factures papier elles memes...\n"
                    + "Conservez une impression de ce document pour justifier les 'trous' dans les numéros de factures qu'il peut y avoir ";

                // Shown even when no anomaly was found.
                MessageBox.Show("chargement terminé");
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Returns true only after the transaction commits. Printing comes first so a paper copy of
        /// old and new numbers exists; Imprimer handles its own errors, and a cancelled print
        /// dialog does not stop the save.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD clDb = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                Imprimer();

                // All updates share one transaction, so a database error rolls back every row
                // already written.
                clDb.Cmd.Connection.Open();
                clDb.Trans = clDb.Cmd.Connection.BeginTransaction();
                clDb.Cmd.Transaction = clDb.Trans;

                // Runs on the transaction's command with the current user's id, before any update.
                ClassBD.ChargerUtilCour(clDb, Utilisateur.Class_user._id);
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    // The invoice update matches on the number and the invoice date, so an invoice
                    // of another exercise holding the same number in its own range is left alone.
                    clDb.AjouterParam("@nvo", Convert.ToInt32(ligne.Cells["NVO NUMERO"].Value));
                    clDb.AjouterParam("@ancien", Convert.ToInt32(ligne.Cells["FACTURE"].Value));
                    clDb.AjouterParam("@date", Convert.ToDateTime(ligne.Cells["DATE"].Value));
                    clDb.Cmd.CommandText = "update facture_achat set fa_enregistrement=@nvo where fa_enregistrement=@ancien and fa_date_facture=@date ";
                    clDb.Cmd.ExecuteNonQuery();

                    // Ledger references are text, so the cells' displayed text is used rather than
                    // the integer values. The invoice's entries are those dated on the invoice date.
                    clDb.AjouterParam("@nvo_ref", ligne.Cells["NVO NUMERO"].Text);
                    clDb.AjouterParam("@anc_ref", ligne.Cells["FACTURE"].Text);
                    // This update relies on the @date parameter added above in the same pass, so
                    // the invoice update must stay before it.
                    clDb.Cmd.CommandText = "update ecriture_comptable set ec_ref=@nvo_ref where ec_ref=@anc_ref and ec_date_ecr=@date";
                    clDb.Cmd.ExecuteNonQuery();
                }
                
                clDb.Trans.Commit();
                clDb.Cmd.Connection.Close();
       
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ee)
            {
                // Trans is still null if the failure came before BeginTransaction, for example
                // while opening the connection.
                if (clDb.Trans != null)
                    clDb.Trans.Rollback();
                clDb.Cmd.Connection.Close();

                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ee)
            {
                // Other exceptions are only reported, and false is returned.
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, including after the returns above.
                clDb.Cmd.Connection.Close();
            }
        }

        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int _nMarge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = _nMarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = _nMarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = _nMarge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = _nMarge;
                // The form title becomes the document name and the centred header; the right
                // header carries the print date and the left one the company's current name and
                // legal name.
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only on OK; cancelling returns without error.
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (System.Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // A slash cannot appear in a file name, so each is replaced; the proposed name is
                // the form title with .xlsx.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as calc formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        
        /// <summary>
        /// The form gets keys before the focused control because its KeyPreview is true. Ctrl+P
        /// prints, Ctrl+X exports and Ctrl+S saves, whose result is ignored here.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        this.Imprimer();
                    else if (e.KeyCode == Keys.X)
                        this.Excel();
                    else if (e.KeyCode == Keys.S)
                        this.Enregistrer();
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus to the next control as Tab would.
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Enregistrer();
        }

        /// <summary>
        /// Loads the anomalies into the grid; saving, printing and export all act on what this puts
        /// there.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger();
        }
    }
}
