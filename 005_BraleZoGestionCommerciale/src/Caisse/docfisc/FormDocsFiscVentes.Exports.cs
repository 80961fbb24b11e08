/*
 * Exports and prints the sales data for the period held in debut and fin, and links the toolbar
 * buttons to those actions. GenererCsv1 writes the ListVente records as semicolon-separated CSV,
 * which an option string can filter or re-sort. GenererCsvGrid and GenererCsvGlobalArticle instead
 * dump the column captions and rows an Infragistics grid currently holds. The Excel methods hand a
 * grid to UltraGridExcelExporter, and the two print methods set up the one shared
 * ultraGridPrintDocument1 before showing printDialog1. Each export first asks for a path through a
 * SaveFileDialog whose suggested name includes the period, and each method catches its own
 * exceptions and reports them through ClassErreur.Erreur instead of letting them reach the caller.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.docfisc
{
    public partial class FormDocsFiscVentes : Form
    {
        /// <summary>
        /// The option picks the variant. Empty exports every ListVente item in list order, "S"
        /// keeps only items with an imputation and no ModeReglId, "T" filters on the family
        /// accounting post, and "id" keeps all items re-sorted. Any other value behaves like the
        /// empty option, for both the file name and the rows.
        /// </summary>
        void GenererCsv1(string option)
        {

            // Declared outside the try so the finally block can reach it. It stays null when the
            // dialog is cancelled, which tells finally there is nothing to close.
            StreamWriter sw = null;

            try
            {
                string sep = ";";

                string S = "";

                var saveFileDialog1 = new SaveFileDialog();
                // Default name, kept for the empty or an unknown option. The period bounds are
                // formatted with the current culture's short date pattern before the name is
                // normalised.
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier ventes des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".csv");

                if (option == "S")
                {
                    saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier ventes compte société des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".csv");
                }
                else if (option == "T")
                {
                    saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier ventes compte de classe 4 des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".csv");
                }
                else if (option == "id")
                {
                    saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier ventes trié sur sequences ventes et tickets des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".csv");
                }

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Creates the chosen file, or overwrites it if it already exists.
                    sw = File.CreateText(saveFileDialog1.FileName);

                    // Header of 30 columns. Its order must match the concatenation in the loop
                    // below field for field, so a column added here needs its value added at the
                    // same position there. Some labels end with a space, and that space is written
                    // into the file.
                    sw.WriteLine("DATE CAISSE" + sep
                        + "NUMERO CAISSE" + sep
                        + "DATE VENTE" + sep
                        + "NUMERO FACTURE" + sep
                        + "NUMERO BL" + sep
                        + "NUMERO TICKET " + sep
                        + "NUMERO VENTE " + sep
                        + "NUMERO POSTE SAISIE " + sep

                        + "IDENTIFIANT ARTICLE" + sep
                        + "REFERENCE ARTICLE" + sep
                        + "LIBELLE ARTICLE" + sep
                        + "CONDITIONNEMENT ARTICLE" + sep
                        + "CAPACITE ARTICLE" + sep
                        + "UNITE ARTICLE" + sep
                        + "PRIX UNITAIRE ACHAT HT " + sep
                        + "PRIX UNITAIRE REVIENT HT " + sep
                        + "MARGE UNITAIRE HT SUR PRIX ACHAT " + sep
                        + "MARGE UNITAIRE HT SUR PRIX REVIENT " + sep
                        + "PRIX UNITAIRE VENTE TTC" + sep
                        + "QUANTITE VENDUE" + sep
                        + "MONTANT TTC" + sep
                        + "TAUX TVA" + sep
                        + "ECOTAXE" + sep
                        + "FAMILLE ARTICLE" + sep
                        + "POSTE COMPTABLE" + sep
                        + "COEFFICIENT HT SUR PRIX ACHAT" + sep
                        + "COEFFICIENT HT SUR PRIX REVIENT" + sep
                        + "MODE REGLEMENT" + sep
                        + "IMPUTATION CPT SOC" + sep
                        + "SIGNATURE NUMERIQUE");

                    // Without a recognised filter this is the same list as ListVente, so the plain
                    // export walks the loaded sales in their stored order.
                    var listeFiltre = ListVente;

                    if (option == "id")
                    {
                        // The second OrderBy sets the primary key. Because LINQ OrderBy is stable,
                        // items with equal IdSeqVente keep their NumTicket order. Example: (seq 2,
                        // ticket 5), (seq 1, ticket 9), (seq 1, ticket 3) becomes (1,3), (1,9),
                        // (2,5).
                        listeFiltre = ListVente.OrderBy(x => x.NumTicket).OrderBy(x => x.IdSeqVente).ToList();
                    }
                    else if (option == "S")
                    {
                        // Keeps sales that carry an imputation but have no payment mode id.
                        listeFiltre = ListVente.Where(x => x.Imputation != null && x.ModeReglId == null).ToList();
                    }
                    else if (option == "T")
                    {
                        // Numeric comparison: only items whose Poste_Comptable_Famille is strictly
                        // below 60000000 are exported.
                        listeFiltre = ListVente.Where(x => x.Poste_Comptable_Famille < 60000000).ToList();
                    }

                    foreach (var item in listeFiltre)
                    {
                        // One line per sale, in header order. DATE VENTE keeps the time to the
                        // minute, while DATE CAISSE uses the short date only. MONTANT TTC is
                        // derived as Montant_ht + Montant_tva, so 10 + 2 gives 12. Semicolons in
                        // the article label become commas, so a label "A;B" is written as "A,B"
                        // and does not shift the later columns. Other values use their default
                        // string form under the current culture.
                        S = item.DateCaisse.ToShortDateString() + sep
                            + item.Caisse.ToString() + sep
                            + item.Date.ToString("dd/MM/yyyy HH:mm") + sep
                            + item.NumFac.ToString() + sep
                            + item.NumBL + sep
                            + item.NumTicket.ToString() + sep
                            + item.IdSeqVente.ToString() + sep
                            + item.NumPoste.ToString() + sep

                            + item.Art_id + sep
                            + item.Ref + sep
                            + item.Art_libelle.Replace(";", ",") + sep
                            + item.Contionnement + sep
                            + item.Capacite + sep
                            + item.Unite + sep
                            + item.Puaht + sep
                            + item.Pruht + sep

                            + item.MargeUht_Puaht + sep
                            + item.MargeUht_Pruht + sep
                            + item.Puvttc + sep
                            + item.Qté + sep
                            + (item.Montant_ht + item.Montant_tva).ToString() + sep
                            + item.TauxTva + sep
                            + item.Ecotaxe + sep
                            + item.Famlibelle + sep
                            + item.Poste_Comptable_Famille + sep

                            + item.Coeff_Puaht + sep
                            + item.Coeff_Pruht + sep
                            + item.ModeReglLibelle + sep
                            + item.Imputation + sep
                            + item.Signature;

                        sw.WriteLine(S);
                    }

                    // Reached only after every row has been written. A cancelled dialog shows
                    // nothing.
                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception Ex)
            {
                // The full exception text, led by a newline, is reported with the company name and
                // application version as its heading.
                ClassErreur.Erreur("\n" + Ex.ToString(), Class_societe._nom_courant + " v." + SuperVar.appli_version);
            }
            finally
            {
                // Runs after a success and after an exception thrown mid-loop alike, so the rows
                // written so far reach the file and the handle is released.
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Prints the main ultraGrid with the form's caption as title, after the user confirms the
        /// print dialog.
        /// </summary>
        private void Imprimer1()
        {
            try
            {
                // ultraGridPrintDocument1 is shared with Imprimer8ano_seq_ventes, so the grid,
                // name and header are set again on every call. Otherwise a print would reuse the
                // other report's settings.
                ultraGridPrintDocument1.Grid = ultraGrid;

                //Paramétrage impression.

                int margeTop = 40;

                //haut de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margeTop;

                //gauche de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margeTop;

                //droite de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margeTop;

                //bas de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margeTop;

                //renseigner libellé au titre de chaque impression.
                ultraGridPrintDocument1.DocumentName = this.Text;

                //Entête de page.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks start the date and company texts two lines lower
                // than the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                //Impression de l'état.
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only on OK. Because the dialog holds the document, the printer
                // and options chosen there apply to this print.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Same steps as Imprimer1, but for ano_sequence_ultraGrid1 with a fixed title. Every
        /// shared setting is overwritten, so calling either print method first leaves no trace on
        /// the other.
        /// </summary>
        private void Imprimer8ano_seq_ventes()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ano_sequence_ultraGrid1;

                //Paramétrage impression.

                int margeTop = 40;

                //haut de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margeTop;

                //gauche de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margeTop;

                //droite de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margeTop;

                //bas de page
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margeTop;

                //renseigner libellé au titre de chaque impression.
                ultraGridPrintDocument1.DocumentName = "Liste anomalies séquences ventes";

                //Entête de page.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                //Impression de l'état.
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }


        /// <summary>
        /// Exports the main ultraGrid to an .xlsx file named after the period. Nothing is written
        /// if the dialog is cancelled.
        /// </summary>
        private void Excel1()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier ventes du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter gridExcelExporter = new UltraGridExcelExporter();

                    // Writes cell values rather than formulas into the workbook.
                    gridExcelExporter.ExportFormulas = false;

                    gridExcelExporter.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Same export steps as Excel1, applied to ano_sequence_ultraGrid1.
        /// </summary>
        private void Excel_ano_seq_ventes()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Sequences ventes manquantes sur la période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter gridExcelExporter = new UltraGridExcelExporter();

                    gridExcelExporter.ExportFormulas = false;

                    gridExcelExporter.Export(ano_sequence_ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Same export steps, applied to date_ultraGrid1.
        /// </summary>
        private void Excel_Date()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier globalisé par date et taux de tva sur la période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter gridExcelExporter = new UltraGridExcelExporter();

                    gridExcelExporter.ExportFormulas = false;

                    gridExcelExporter.Export(date_ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Same export steps, applied to compte_soc_ultraGrid1.
        /// </summary>
        private void Excel_Compte_Soc()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Ventes compte société sur la période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter gridExcelExporter = new UltraGridExcelExporter();

                    gridExcelExporter.ExportFormulas = false;

                    gridExcelExporter.Export(compte_soc_ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Same export steps, applied to compte_tiers_ultraGrid1.
        /// </summary>
        private void Excel_Compte_Tiers()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Ventes comptes tiers sur la période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter gridExcelExporter = new UltraGridExcelExporter();

                    gridExcelExporter.ExportFormulas = false;

                    gridExcelExporter.Export(compte_tiers_ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Same export steps, applied to poste_produit_ultraGrid1.
        /// </summary>
        private void Excel_poste_prod()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Verification ventes comptabilité par poste produits sur la période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter gridExcelExporter = new UltraGridExcelExporter();

                    gridExcelExporter.ExportFormulas = false;

                    gridExcelExporter.Export(poste_produit_ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Same export steps, applied to article_ultraGrid1.
        /// </summary>
        private void Excel_glob_article()
        {
            try
            {
                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier globalisation par articles sur la période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter gridExcelExporter = new UltraGridExcelExporter();

                    gridExcelExporter.ExportFormulas = false;

                    gridExcelExporter.Export(article_ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Writes article_ultraGrid1 as CSV under a fixed file name, using the same steps as
        /// GenererCsvGrid. Its output therefore reflects the grid's current rows, not ListVente.
        /// </summary>
        void GenererCsvGlobalArticle()
        {

            StreamWriter sw = null;

            try
            {
                string sep = ";";

                string S = "";

                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Fichier ventes globalisé par article des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".csv");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sw = File.CreateText(saveFileDialog1.FileName);

                    S = "";
                    // Only the first band's columns are read. Each caption is followed by the
                    // separator, so the line ends with one: captions "Ref" and "Qté" give
                    // "Ref;Qté;".
                    foreach (var UltraGridColumn in this.article_ultraGrid1.DisplayLayout.Bands[0].Columns)
                    {
                        S = S + UltraGridColumn.Header.Caption + sep;
                    }
                    sw.WriteLine(S);

                    // Walks the grid's Rows collection, one output line per row.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in article_ultraGrid1.Rows)
                    {
                        S = "";

                        foreach (var UltraGridColumn in this.article_ultraGrid1.DisplayLayout.Bands[0].Columns)
                        {
                            // Cells are looked up by the column Key, so each value lands under its
                            // own caption. The cell's Text, its displayed form, is trimmed of
                            // surrounding spaces.
                            S = S + item.Cells[UltraGridColumn.Key].Text.Trim() + sep;
                        }
                        sw.WriteLine(S);
                    }

                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur("\n" + Ex.ToString(), Class_societe._nom_courant + " v." + SuperVar.appli_version);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Generic grid-to-CSV export: header from the first band's captions, then one line per
        /// row. Titre becomes the start of the suggested file name, followed by the period.
        /// </summary>
        void GenererCsvGrid(Infragistics.Win.UltraWinGrid.UltraGrid grid, string titre)
        {

            StreamWriter sw = null;

            try
            {
                string sep = ";";

                string S = "";

                var saveFileDialog1 = new SaveFileDialog();
                // For example, titre "Sequences manquantes" gives a name beginning "Sequences
                // manquantes des caisses du", then the two period bounds.
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier(titre + " des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".csv");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sw = File.CreateText(saveFileDialog1.FileName);

                    S = "";
                    foreach (var UltraGridColumn in grid.DisplayLayout.Bands[0].Columns)
                    {
                        S = S + UltraGridColumn.Header.Caption + sep;
                    }
                    sw.WriteLine(S);

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in grid.Rows)
                    {
                        S = "";

                        // The same column enumeration as the header, so each line has as many
                        // fields as the header, each ending with the separator.
                        foreach (var UltraGridColumn in grid.DisplayLayout.Bands[0].Columns)
                        {
                            S = S + item.Cells[UltraGridColumn.Key].Text.Trim() + sep;
                        }
                        sw.WriteLine(S);
                    }

                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur("\n" + Ex.ToString(), Class_societe._nom_courant + " v." + SuperVar.appli_version);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Runs eight exports one after another. Each opens its own save dialog and shows its own
        /// success message, so cancelling one dialog skips only that file. Because each export
        /// catches its own errors, a failure does not stop the ones after it.
        /// </summary>
        void EditerTout()
        {
            // The four CSV variants of ListVente: unfiltered, "S", "T", then sorted by sequence.
            GenererCsv1("");
            GenererCsv1("S");
            GenererCsv1("T");
            GenererCsv1("id");

            GenererCsvGrid(ano_sequence_ultraGrid1, "Sequences manquantes");

            GenererCsvGrid(date_ultraGrid1, "Fichier globalisé par dates");

            GenererCsvGrid(poste_produit_ultraGrid1, "Verification ventes comptabilité par poste produits");

            // Last, the ticket information text file.
            GenererFicherTexteinfostickets();
        }

        /// <summary>
        /// Saves whatever increm_richTextBox1 currently holds into a .txt file named after the
        /// period.
        /// </summary>
        private void GenererFicherTexteinfostickets()
        {

            StreamWriter sw = null;

            try
            {
                string S = "";

                var saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = Class_var.NormaliserNomFichier("Infos tickets des caisses du " + debut.ToShortDateString() + " au " + fin.ToShortDateString() + ".txt");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sw = File.CreateText(saveFileDialog1.FileName);

                    // The whole text is written as one WriteLine, so the file ends with an extra
                    // line break.
                    S = increm_richTextBox1.Text;
                    sw.WriteLine(S);

                    MessageBox.Show("Export effectué avec succès!");
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur("\n" + Ex.ToString(), Class_societe._nom_courant + " v." + SuperVar.appli_version);
            }
            finally
            {
                if (sw != null)
                {
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        private void Imprimer1_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer1();
        }

        private void Excel1_toolStripButton2_Click(object sender, EventArgs e)
        {
            Excel1();
        }

        /// <summary>
        /// Empty option: the unfiltered CSV of ListVente.
        /// </summary>
        private void Csv1_toolStripButton3_Click(object sender, EventArgs e)
        {
            GenererCsv1("");
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerVentes();
        }

        private void FormDocsFiscVentes_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Turns Enter into Tab, so pressing Enter moves focus to the next control in tab order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + SuperVar.appli_version.ToString());
            }
        }

        /// <summary>
        /// Selects the whole value on focus, so typing replaces the date instead of inserting into
        /// it. The cast reads the editor from sender, so this handler works for any
        /// UltraDateTimeEditor wired to it. Any exception is ignored, and entering the field never
        /// shows an error.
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

        private void Imprim_ano_seq_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer8ano_seq_ventes();
        }

        private void Excel_ano_seq_toolStripButton2_Click(object sender, EventArgs e)
        {
            Excel_ano_seq_ventes();
        }

        private void Article_ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void Article_ultraButton1_Click(object sender, EventArgs e)
        {
            GlobaliserParArticle2();
        }

        /// <summary>
        /// "S" option: sales with an imputation and no payment mode id.
        /// </summary>
        private void Compte_soc_csv_toolStripButton3_Click(object sender, EventArgs e)
        {
            GenererCsv1("S");
        }

        /// <summary>
        /// "T" option: sales whose family post is below the threshold used in GenererCsv1.
        /// </summary>
        private void Compte_tiers_csv_toolStripButton2_Click(object sender, EventArgs e)
        {
            GenererCsv1("T");
        }

        private void Excel_date_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel_Date();
        }

        private void Compte_soc_excel_toolStripButton2_Click(object sender, EventArgs e)
        {
            Excel_Compte_Soc();
        }

        private void Compte_tier_excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel_Compte_Tiers();
        }

        private void Poste_vente_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel_poste_prod();
        }

        private void Excel_article_toolStripButton2_Click(object sender, EventArgs e)
        {
            Excel_glob_article();
        }

        private void Csv_article_toolStripButton3_Click(object sender, EventArgs e)
        {
            GenererCsvGlobalArticle();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Incrementation();
        }

        /// <summary>
        /// Launches the whole chain of exports in EditerTout.
        /// </summary>
        private void Edit_toolStripButton1_Click(object sender, EventArgs e)
        {
            EditerTout();
        }

        /// <summary>
        /// Disposes the designer's components only on an explicit Dispose call (disposing true),
        /// then always lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
