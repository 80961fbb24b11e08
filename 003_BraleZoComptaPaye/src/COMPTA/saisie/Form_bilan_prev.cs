/*
 * Lays out a French balance-sheet grid (assets, then liabilities) and lets the user print it or
 * export it to Excel. The constructor fills the grid with a fixed sequence of labelled rows.
 * Amounts go in the N, N1 and N2 columns of ordinary rows. Title, subheading, spacer and total
 * rows are locked. The toolbar buttons and the Ctrl+P / Ctrl+X shortcuts both lead to Imprimer and
 * Excel, which work on the grid, print document and dialogs created in InitializeComponent.
 * Enregistrer runs one database call inside a transaction through ClassBD. Caught errors in every
 * handler except Deb_ultraDateTimeEditor2_Enter are passed to ClassErreur.Erreur, tagged with the
 * current company name and Program.maj.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    public partial class Form_bilan_prev : Form
    {
        /// <summary>
        /// The order matters: InitializeComponent creates ultraGrid and its band, which
        /// CreerTableaux then adds rows to. Appliquer_couleur receives the form after the controls
        /// exist but before any rows are added.
        /// </summary>
        public Form_bilan_prev()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            CreerTableaux();
        }

        private void Raz()
        {
        }

        /// <summary>
        /// Adds every line of the statement to band 0 by calling AddNew, so the rows appear in
        /// exactly the order of the calls below; moving a line means moving its block. Four row
        /// styles are used. Section titles and totals are disabled, coloured with coul_inactif and
        /// bold. Group subheadings are disabled and coloured but not bold. Spacer rows are disabled
        /// with no colour. Ordinary entry rows get no Activation setting, so their amount cells
        /// stay editable.
        /// </summary>
        private void CreerTableaux()
        {
            // If any AddNew or cell assignment throws, the rows added before the failure stay in
            // the grid and the rest are skipped; the error is logged, not rethrown.
            try
            {
                // remplissage des zones de données
                var newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The first row becomes index 0 of the band, followed by the blank spacer at index
                // 1 and the first entry row, "capital souscrit non appelé", at index 2. This title
                // row is kept in ligneBilanActif for the final ActiveRow assignment.
                newRow.Cells["INTITULE"].Value = "BILAN ACTIF";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                var ligneBilanActif = newRow;

                // Spacer row: an empty label and a disabled row, giving a visual gap without an
                // editable cell.
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                
                // Entry row pattern: only the label is set. The INTITULE cell remains read-only
                // because the designer disables that column, while N, N1 and N2 stay open for
                // input.
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "capital souscrit non appelé";

                // Subheading pattern: the row is locked and greyed, but not bolded, so it reads as
                // a group caption under the bold section title.
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "immobilisations incorporelles :";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "frais d'établissement";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "frais de recherche et de développement";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "concessions, brevets, licences, marques, procédés, droits et valeurs similaires";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "fonds commercial (dont droit au bail) ";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres immobilisations incorporelles";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "avances et acomptes";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "immobilisations corporelles :";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "terrains";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "constructions";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "installations techniques, matériel et outillage industriels";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres immobilisations corporelles";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "immobilisations corporelles en cours";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "avances et acomptes";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "immobilisations financières (dont à moins d'un an)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "participations";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "créances rattachées à des participations";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres titres immobilisés";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "prêts";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres";

                // Total rows carry only a label. Because the whole row is disabled, the user
                // cannot type into their amount cells.
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = " => TOTAL 1";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "stocks et en-cours : ";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "matières premières et autres approvisionnements";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "en-cours de production (biens et services )";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "produits intermédiaires et finis";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "marchandises";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "avances et acomptes versés sur commandes";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "créances (dont à plus d'un an) :";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "créances clients et comptes rattachés (ventes ou prestations de services)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "capital souscrit appelé non versé";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "valeurs mobilières de placement :";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "actions propres";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres titres";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "instruments de trésorerie";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "disponibilités ";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "charges constatées d'avance (dont à plus d'un an)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "=> TOTAL 2";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "charges à répartir sur plusieurs exercices (total 3)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "primes de remboursement des obligations (total 4)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "écarts de conversion Actif (total 5)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The grand total label names subtotals 1 and 2 plus the three single lines just
                // above, which their own labels call totals 3, 4 and 5.
                newRow.Cells["INTITULE"].Value = "=> TOTAL GENERAL ACTIF : 1+2+3+4+5";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                // The liabilities half repeats the same pattern: a bold title, a spacer, then
                // entry rows grouped under numbered totals 1 to 4.
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "BILAN PASSIF";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "capital (dont versé) ";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "primes d'émission, de fusion, d'apport";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "écarts de réévaluation";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "écarts d'équivalence";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "réserves :";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "réserve légale";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "réserves statutaires ou contractuelles";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "réserves réglementées";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "report à nouveau";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "résultat de l'exercice (bénéfice ou perte)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "subventions d'investissement";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "provisions réglementées";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "=> TOTAL 1";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                
                
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "produit des émissions de titres participatifs";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "avances conditionnées";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "=> TOTAL 2";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "provisions pour risques";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "provisions pour charges";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "=> TOTAL 3";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                
                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "emprunts obligataires convertibles";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres emprunts obligataires";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "emprunts et dettes auprès des établissements de crédit";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "emprunts et dettes financières divers (dont emprunts participatifs)";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "avances et acomptes reçus sur commandes en cours";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "dettes fournisseurs et comptes rattachés";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "dettes fiscales et sociales";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "dettes sur immobilisations et comptes rattachés";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "autres dettes";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "produits constatés d'avance";

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "=> TOTAL 4";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                newRow = ultraGrid.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["INTITULE"].Value = "=> TOTAL GENERAL PASSIF : 1+2+3+4";
                newRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                newRow.CellAppearance.BackColor = coul_inactif;
                newRow.CellAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

                // Puts the active row back on the first title row once every line has been added,
                // so the grid opens positioned at the top of the statement.
                ultraGrid.ActiveRow = ligneBilanActif;
            }
            catch (Exception ex)
            {
                // ex.ToString() passes the exception type, message and stack trace, and the second
                // argument adds the company name and Program.maj as context.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds a ClassBD from the connection settings held by Class_var, opens its connection,
        /// starts a transaction and attaches it to the shared command before calling
        /// ChargerUtilCour. Success commits, shows a confirmation box and returns true. Any caught
        /// exception is logged and returns false. The grid contents are not read here.
        /// </summary>
        public bool Enregistrer()
        {
            // This constructor call sits outside the try, so an exception while building ClassBD
            // reaches the caller directly instead of being logged.
            var f = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                f.Cmd.Connection.Open();
                f.Trans = f.Cmd.Connection.BeginTransaction();
                f.Cmd.Transaction = f.Trans;

                // The only work done in the transaction. It runs on f.Cmd with f.Trans attached,
                // so it is committed or rolled back together with that transaction.
                ClassBD.ChargerUtilCour(f, Class_user._id);

                f.Trans.Commit();
                f.Cmd.Connection.Close();
                
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // The null-conditional call skips the rollback when f.Trans is null. A DbException
                // is also what SqlClient failures derive from, so Open or BeginTransaction errors
                // land here too.
                f.Trans?.Rollback();
                f.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions that are not DbException get no rollback call here; only the finally
                // block's Close runs after the log.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // The finally block runs on every path through the try, including the success path
                // that already closed the connection. DbConnection.Close may be called repeatedly
                // without error.
                f.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Sets up ultraGridPrintDocument1 around the grid, with equal margins and a three-part
        /// header, then prints only if the user confirms the print dialog. The designer's
        /// FitWidthToPages = 1 scales the grid's width onto one page.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int i = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;

                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading newlines push the right and left header text two lines down,
                // below the centred document name. The right side shows today's date in the
                // current culture's short format, and the left shows the company name and
                // corporate name.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                
                printDialog1.Document = ultraGridPrintDocument1;
                // Cancelling the dialog ends the method without printing; the settings above
                // remain on the print document for the next call.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // The proposed file name is the form caption with slashes replaced, since "/" is
                // not allowed in a Windows file name: a caption "A/B" becomes "A_B.xlsx". The user
                // may still change the name in the dialog.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, the workbook receives plain cell values instead of
                    // formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so this handler sees keystrokes before the focused
        /// control does. Ctrl+P prints and Ctrl+X exports; other keys and combinations do nothing.
        /// e.Handled is not set, so the focused control still receives the keystroke afterwards.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
        /// <summary>
        /// Toolbar and keyboard paths share Imprimer and Excel, so both behave identically,
        /// including their own error logging.
        /// </summary>
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Turns Return into a Tab keystroke, so pressing Enter in a date editor moves focus to the
        /// next control in tab order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selects the editor's whole text on entry so that typing replaces the date instead of
        /// inserting into it. The cast assumes the sender is an UltraDateTimeEditor; any exception
        /// is swallowed without logging.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
                return;
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The boolean from Enregistrer is discarded here; the outcome has already been reported to
        /// the user by the success message box or by the error log.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        
    }
}
