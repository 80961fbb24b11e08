/*
 * Shows sales per family and TVA rate over a chosen date range in a grid, with computed net, TVA,
 * margin and revenue-share columns and a strip of totals below it. Both load buttons fill the same
 * table through the table adapter, each with its own query. Calculer_pour_ca then fills the
 * per-row figures and the tab_tva accumulators, and Calculer_totaux sums the visible data rows
 * into the labels. Rows tagged "T" are total rows built from tab_tva. Every calculation skips
 * them, and they are removed from the end of the grid before being rebuilt. Filtering reruns both
 * calculations and rebuilds the total rows, and printing, Excel export and the pivot view use
 * whatever the grid and labels hold at that moment.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_vente_periode_famille_fiche_article : Form
    {
        /// <summary>
        /// Per-TVA accumulators keyed by the tva_libelle text, with To_tva values. Calculer_pour_ca
        /// clears and refills the table, and the total-row builders only read it, so it reflects
        /// the last calculation pass over the filtered rows.
        /// </summary>
        private Hashtable tab_tva = new Hashtable();

        public Form_vente_periode_famille_fiche_article()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that every control it is given through this
            // already exists.
            Class_var.Appliquer_couleur(this);
        }

        #region methodeS

        /// <summary>
        /// Called from Load to put the caret in the start date editor, so the user can type the
        /// period straight away.
        /// </summary>
        private void Raz()
        {
            try
            {
                ActiveControl = deb_ultraDateTimeEditor1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Opens the column display dialog modally on this grid, so any change it makes applies
        /// before control returns here.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                var colonnes = new Form_affichage_colonnes(ultraGrid);
                colonnes.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //ventes  SANS INTEGRER LES UC ET ENCAISS NULS
        private void Charger()
        {
            // Shows the warning label, which ChargerVentes hides, so the label tells which of the
            // two queries filled the grid.
            try
            {
                warning_ultraLabel9.Visible = true;
                Text = @"VENTES PAR FAMILLES ET TAUX DE TVA DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + @" au " +
                       fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                var debut = deb_ultraDateTimeEditor1.DateTime.Date;
                // The end bound is midnight of the day after the chosen end date. An end date of
                // the 31st is passed as the 1st of the next month at 00:00, so the time of day
                // typed in either editor is dropped.
                var fin = fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1);
                // ClearBeforeFill is set in the designer, so each load replaces the table,
                // including any total rows added earlier. The two calculations must follow in this
                // order because the totals read the HT and Mt TVA values that Calculer_pour_ca
                // writes.
                stat_fam_tva_periodeTableAdapter.Fill(dataSet_stats.stat_fam_tva_periode, debut, fin);
                Calculer_pour_ca();
                Calculer_totaux();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //Ventes integrant les NULS , UC, ...
        private void ChargerVentes()
        {
            try
            {
                // Same steps as Charger, except that the warning is hidden and the adapter's
                // FillByVentePeriode query is used.
                warning_ultraLabel9.Visible = false;
                Text = @"VENTES PAR FAMILLES ET TAUX DE TVA DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + @" au " +
                       fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                var debut = deb_ultraDateTimeEditor1.DateTime.Date;
                var fin = fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1);
                stat_fam_tva_periodeTableAdapter.FillByVentePeriode(dataSet_stats.stat_fam_tva_periode, debut, fin);
                Calculer_pour_ca();
                Calculer_totaux();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sums the filtered data rows into the bottom labels and leaves out tagged total rows, so
        /// totals never count themselves twice.
        /// </summary>
        private void Calculer_totaux()
        {
            try
            {
                // Here ttc accumulates the revient column, not the TTC amount. The TTC label is
                // rebuilt below as ht + tva.
                decimal ttc = 0, ht = 0, tva = 0;
                foreach (var row in ultraGrid.Rows.GetFilteredInNonGroupByRows())
                {
                    if (row.Tag == null)
                    {
                        ttc += Convert.ToDecimal(row.Cells["revient"].Value);
                        ht += Convert.ToDecimal(row.Cells["HT"].Value);
                        tva += Convert.ToDecimal(row.Cells["Mt TVA"].Value);
                    }
                }
                // Users with _niveau below 4 see cost and margin. Others get those two labels and
                // their captions hidden, and the figures are not written.
                if (Class_user._niveau < 4)
                {
                    rev_ultraLabel9.Text = ttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    marge_ultraLabel13.Text = (ht - ttc).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                }
                else
                {
                    ultraLabel7.Visible = false;
                    ultraLabel8.Visible = false;
                    rev_ultraLabel9.Visible = false;
                    marge_ultraLabel13.Visible = false;
                }
                ht_ultraLabel10.Text = ht.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                tva_ultraLabel12.Text = tva.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                ttc_ultraLabel11.Text = (ht + tva).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // Markup rate is margin over net sales. HT 1000 and revient 750 give (1000 - 750)
                // * 100 / 1000 = 25.00 %. When ht is zero the label keeps its previous text, which
                // avoids a division by zero.
                if(ht != 0) to_marque_ultraLabel9.Text = (decimal.Round((ht - ttc) * 100 / ht, 2, MidpointRounding.AwayFromZero)).ToString()+" %";

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Fills HT, Mt TVA, Marge and pourc_ca for each filtered band-0 data row, and rebuilds
        /// tab_tva in the same pass. Run it before any total rows are built.
        /// </summary>
        private void Calculer_pour_ca()
        {
            try
            {
                decimal total = 0;
                tab_tva.Clear();
                foreach (var row in ultraGrid.Rows.GetFilteredInNonGroupByRows())
                {
                    if (row.Band.Index == 0 && row.Tag == null)
                    {
                        // A TVA label containing "NP", in any case, counts as no tax: HT equals
                        // TTC and Mt TVA becomes 0.
                        if (row.Cells["tva_libelle"].Text.ToUpper().Contains("NP"))
                            row.Cells["HT"].Value = row.Cells["ttc"].Value;
                        else
                            row.Cells["HT"].Value = decimal.Round(Convert.ToDecimal(row.Cells["ttc"].Value) / (1 + Convert.ToDecimal(row.Cells["tva_taux"].Value) / 100), 2, MidpointRounding.AwayFromZero);
                        // The TVA amount comes from the rounded HT, so HT + Mt TVA always equals
                        // the TTC cell exactly.
                        row.Cells["Mt TVA"].Value = Convert.ToDecimal(row.Cells["ttc"].Value) - Convert.ToDecimal(row.Cells["HT"].Value);
                        row.Cells["Marge"].Value = Convert.ToDecimal(row.Cells["HT"].Value) - Convert.ToDecimal(row.Cells["revient"].Value);

                        // Rows sharing a TVA label go into one To_tva. The first row creates the
                        // entry with its rate, and later rows only add base and amount.
                        var lib_tva = row.Cells["tva_libelle"].Value.ToString();
                        if (tab_tva.ContainsKey(lib_tva))
                        {
#pragma warning disable S3264
                            ((To_tva)tab_tva[lib_tva])._base_tva += Convert.ToDecimal(row.Cells["HT"].Value);
#pragma warning restore S3264
#pragma warning disable S3264
                            ((To_tva)tab_tva[lib_tva])._mt_tva += Convert.ToDecimal(row.Cells["Mt TVA"].Value);
#pragma warning restore S3264
                        }
                        else
                            tab_tva.Add(lib_tva, new To_tva(lib_tva, Convert.ToDecimal(row.Cells["tva_taux"].Value), Convert.ToDecimal(row.Cells["HT"].Value),
                                Convert.ToDecimal(row.Cells["Mt TVA"].Value)));
                        // Each net amount is summed in full, cents included, as the share
                        // denominator. For example, 10.99 + 5.50 gives 16.49.
                        total += Convert.ToDecimal(row.Cells["HT"].Value);
                    }
                }
                // Shares are written only when the filtered net total is positive, which avoids
                // dividing by zero and leaves earlier shares in place otherwise.
                if (total > 0)
                {
                    // This loop walks ultraGrid.Rows, not the filtered set, and uses the total
                    // from the filtered rows. HT 25 out of a total of 200 gives 12.50.
                    foreach (UltraGridRow r in ultraGrid.Rows)
                    {
                        if (r.Band.Index == 0 && r.Tag == null)
                            r.Cells["pourc_ca"].Value = decimal.Round(Convert.ToDecimal(r.Cells["HT"].Value) * 100 / total, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

#pragma warning disable S3218
        /// <summary>
        /// Mutable accumulator for one TVA label, holding the rate and the running sums of net base
        /// and TVA amount. The fields are public so callers can add to them through the Hashtable
        /// cast.
        /// </summary>
        public class To_tva
        {
            public decimal _taux;
            public decimal _base_tva;
            public decimal _mt_tva;
            public string _lib = "";

            public To_tva(string lib, decimal taux, decimal base_tva, decimal mt_tva)
            {
                _lib = lib;
                _taux = taux;
                _base_tva = base_tva;
                _mt_tva = mt_tva;
            }
        }
#pragma warning restore S3218

        private void Imprimer()
        {
            try
            {
                // Printing is skipped entirely when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    var marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";


                    // The footer copies the current label texts, so it shows the totals from the
                    // last Calculer_totaux run.
                    ultraGridPrintDocument1.Footer.TextCenter = "TOTAL     REVIENT: " + rev_ultraLabel9.Text + " HT: " + ht_ultraLabel10.Text + " TTC: " + ttc_ultraLabel11.Text + " TVA: " + tva_ultraLabel12.Text + " Marge: " + marge_ultraLabel13.Text;
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // The window title contains short dates, and any slash in them would be taken as a
                // path separator in the file name, so each one becomes an underscore.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula columns are written as their computed values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void AjouterLignesTotal()
        {
            try
            {
                // Removes any total rows left at the end of the grid so that repeated clicks do
                // not pile up copies. Delete(false) skips the confirmation prompt. On an empty
                // grid the index is -1, and the exception goes to the catch below.
                while (ultraGrid.Rows[ultraGrid.Rows.Count - 1].Tag != null)
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Delete(false);
                }

                decimal base_simple = 0, tva_simple = 0;
                foreach (string cle in tab_tva.Keys)
                {
                    // AddNew adds a row to band 0 and so to the bound table. The "T" tag is what
                    // makes every calculation in this form skip it.
                    var ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ligne.Tag = "T";
#pragma warning disable S3878
                    ligne.Appearance.BackColor = Color.LightGray;
#pragma warning restore S3878
                    ligne.Cells["fam_libelle"].Value = "TOTAL " + cle;
                    ligne.Cells["tva_libelle"].Value = cle;
#pragma warning disable S3264
                    ligne.Cells["HT"].Value = ((To_tva)tab_tva[cle])._base_tva;
#pragma warning restore S3264
#pragma warning disable S3264
                    ligne.Cells["Mt TVA"].Value = ((To_tva)tab_tva[cle])._mt_tva;
#pragma warning restore S3264
                    // Only labels with a nonzero rate and without "NP" count as subject to TVA.
                    // With 20% (base 100, TVA 20), 0% (base 50) and an NP label (base 30), the row
                    // below shows 100 and 20.
                    if ((((To_tva)tab_tva[cle])._taux != 0) && !cle.ToUpper().Contains("NP"))
                    {
#pragma warning disable S3264
                        base_simple += ((To_tva)tab_tva[cle])._base_tva;
#pragma warning restore S3264
#pragma warning disable S3264
                        tva_simple += ((To_tva)tab_tva[cle])._mt_tva;
#pragma warning restore S3264
                    }
                }
                // Final row that sums the taxed labels, added after all the per-label rows.
                var ligne1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ligne1.Tag = "T";
#pragma warning disable S3878
                ligne1.Appearance.BackColor = Color.LightGray;
#pragma warning restore S3878
                ligne1.Cells["fam_libelle"].Value = "TOTAL SOUMIS TVA";
                ligne1.Cells["tva_libelle"].Value = "";
                ligne1.Cells["HT"].Value = base_simple;
                ligne1.Cells["Mt TVA"].Value = tva_simple;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Pivot()
        {
            try
            {
                // Passes the live table, so the pivot sees every row the grid holds, including any
                // total rows added by AddNew. Sharing MdiParent opens it in the same host window.
                var fp = new test.FormPivotSync(dataSet_stats.stat_fam_tva_periode, "TVA FAMILLE PERIODE");
                fp.MdiParent = MdiParent;
                fp.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion


        #region evenements

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts work whichever control has focus.
        /// Ctrl+P prints and Ctrl+X exports to Excel.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.P:
                            Imprimer();
                            break;
                        case Keys.X:
                            Excel();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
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

        /// <summary>
        /// Shared by both date editors: Return is turned into Tab, which moves focus on to the next
        /// control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void UltraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            Calculer_totaux();
        }

        /// <summary>
        /// Loads no data. Figures only appear after one of the two load buttons is clicked.
        /// </summary>
        private void Form_vente_periode_famille_fiche_article_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Col_toolStripButton2_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Selects the whole date on entry so that typing replaces it rather than inserting into
        /// it.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            deb_ultraDateTimeEditor1.SelectAll();
        }
        #endregion

        private void UltraGrid_FilterRow(object sender, Infragistics.Win.UltraWinGrid.FilterRowEventArgs e)
        {
        }

        private void UltraGrid_FilterCellValueChanged(object sender, Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventArgs e)
        {
        }

        private void UltraGrid_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            // Both calculations run again on the newly filtered rows before the old total rows are
            // removed. That is safe because both skip tagged rows.
            Calculer_pour_ca();
            Calculer_totaux();
            // The filter text, with every "=" and single quote removed and then trimmed, is
            // written into the groupe_libelle cell of each total row. The printout and export then
            // show which filter the totals belong to.
            var chaine = e.NewColumnFilter.ToString().Replace("=", "").Replace("'", "");
            chaine = chaine.Trim();
            try
            {
                // Same rebuild as AjouterLignesTotal, except that each new total row also carries
                // the filter text in groupe_libelle.
                while (ultraGrid.Rows[ultraGrid.Rows.Count - 1].Tag != null)
                {
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Delete(false);
                }

                decimal base_simple = 0, tva_simple = 0;
                foreach (string cle in tab_tva.Keys)
                {
                    var ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ligne.Tag = "T";
#pragma warning disable S3878
                    ligne.Appearance.BackColor = Color.LightGray;
#pragma warning restore S3878
                    ligne.Cells["fam_libelle"].Value = "TOTAL " + cle;
                    ligne.Cells["tva_libelle"].Value = cle;
#pragma warning disable S3264
#pragma warning disable S3264
                    ligne.Cells["HT"].Value = ((To_tva)tab_tva[cle])._base_tva;
#pragma warning restore S3264
#pragma warning restore S3264
#pragma warning disable S3264
#pragma warning disable S3264
                    ligne.Cells["Mt TVA"].Value = ((To_tva)tab_tva[cle])._mt_tva;
#pragma warning restore S3264
#pragma warning restore S3264
                    ligne.Cells["groupe_libelle"].Value = chaine;
                    if ((((To_tva)tab_tva[cle])._taux != 0) && !cle.ToUpper().Contains("NP"))
                    {
#pragma warning disable S3264
#pragma warning disable S3264
                        base_simple += ((To_tva)tab_tva[cle])._base_tva;
#pragma warning restore S3264
#pragma warning restore S3264
#pragma warning disable S3264
#pragma warning disable S3264
                        tva_simple += ((To_tva)tab_tva[cle])._mt_tva;
#pragma warning restore S3264
#pragma warning restore S3264
                    }
                }
                // Row for all taxed labels, built under the same rule as in AjouterLignesTotal:
                // nonzero rate and no "NP" in the label.
                var ligne1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ligne1.Tag = "T";
#pragma warning disable S3878
                ligne1.Appearance.BackColor = Color.LightGray;
#pragma warning restore S3878
                ligne1.Cells["fam_libelle"].Value = "TOTAL SOUMIS TVA";
                ligne1.Cells["tva_libelle"].Value = "";
                ligne1.Cells["HT"].Value = base_simple;
                ligne1.Cells["Mt TVA"].Value = tva_simple;
                ligne1.Cells["groupe_libelle"].Value = chaine;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            AjouterLignesTotal();
        }

        /// <summary>
        /// Loads with the adapter's second query, and leaves the warning hidden.
        /// </summary>
        private void Vente_ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerVentes();
        }

        private void Pivot_toolStripButton3_Click(object sender, EventArgs e)
        {
            Pivot();
        }
    }
}
