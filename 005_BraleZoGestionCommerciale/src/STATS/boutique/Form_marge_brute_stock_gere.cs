/*
 * Builds a gross-margin report over a date range, per product family with per-article child rows.
 * Charger fills two dataset tables through table adapters, picking the query pair from the tout
 * flag, then calls Calculer_totaux. Calculer_totaux writes the margin and percentage cells on the
 * family rows, fills the totals labels, and runs a direct SQL query for total sales so the
 * unmanaged part can be shown as the difference. Printing and Excel export reuse the form title
 * and those labels. The calc flag links the two row-deletion handlers so that totals are
 * recomputed after a confirmed delete.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Utilisateur;
using Infragistics.Win;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_marge_brute_stock_gere : Form
    {
        /// <summary>
        /// calc is set only by a confirmed delete and cleared once totals are recomputed; tout
        /// picks the all-stock queries over the shop-only ones.
        /// </summary>
        bool calc, tout;
        /// <summary>
        /// Built here rather than in the designer; it fills marge_article_stock_gere, the table
        /// behind the grid's article child band.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.marge_article_stock_gereTableAdapter marge_article_stock_gereTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters.marge_article_stock_gereTableAdapter();
        /// <summary>
        /// Leaves tout false, so Charger runs the shop-only queries.
        /// </summary>
        public Form_marge_brute_stock_gere()
        {
            InitializeComponent();

            Class_var.Appliquer_couleur(this);
        }
        public Form_marge_brute_stock_gere(bool tout)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.tout = tout;
        }
        private void Raz()
        {
            try
            {
                // Sets the start to the first day of the current month: on 17 March, minus 17 days
                // gives the last day of February, and plus 1 gives 1 March.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day).AddDays(1);
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }
        private void Charger()
        {
            try
            {
                Text = "MARGES BRUTES SUR STOCK BOUTIQUE GERE du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // The end date is inclusive for the user but exclusive in the queries: an end of
                // 31/03 becomes 01/04 00:00, so all of 31/03 is included.
                DateTime FIN = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // The family fill feeds the grid's root band and the article fill feeds its child
                // band; both take the same date bounds.
                if (tout)
                {
                    Text = "MARGES BRUTES SUR STOCK GERE du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    marge_famille_stock_gereTableAdapter.FillBy_tout(dataSet_stats.marge_famille_stock_gere,deb_ultraDateTimeEditor2.DateTime.Date , FIN);
                    marge_article_stock_gereTableAdapter.FillBy_tout_gere(dataSet_stats.marge_article_stock_gere,  deb_ultraDateTimeEditor2.DateTime.Date, FIN);
                }
                else
                {
                    marge_famille_stock_gereTableAdapter.FillBy_boutique_periode(dataSet_stats.marge_famille_stock_gere,deb_ultraDateTimeEditor2.DateTime.Date, FIN);
                    marge_article_stock_gereTableAdapter.FillBy_marge_boutique(dataSet_stats.marge_article_stock_gere,  deb_ultraDateTimeEditor2.DateTime.Date, FIN);
                }
                // Must run after both fills, because it reads the freshly bound rows and writes
                // marge and the percentage cells on them.
                Calculer_totaux();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }
        /// <summary>
        /// Recomputes from the rows the grid currently holds, so it also reflects deleted rows. It
        /// walks only the root (family) rows.
        /// </summary>
        private void Calculer_totaux()
        {
            try
            {
                decimal ht = 0, revient = 0, marge = 0;
                // The first pass sums totals; the percentage pass below needs them, so the two
                // loops cannot be merged. Example: HT 1000 and REVIENT 750 give marge 250.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    r.Cells["marge"].Value = Math.Round(Convert.ToDecimal(r.Cells["HT"].Value) - Convert.ToDecimal(r.Cells["REVIENT"].Value), 2, MidpointRounding.AwayFromZero);
                    ht += Convert.ToDecimal(r.Cells["HT"].Value);
                    revient += Convert.ToDecimal(r.Cells["REVIENT"].Value);
                    marge += Convert.ToDecimal(r.Cells["marge"].Value);
                }
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    // Each share is taken against the grand total, with 0 when that total is 0
                    // instead of a division error. A row with HT 200 out of 1000 gets pourc_ca
                    // 20.00.
                    decimal ht_pourc = ht != 0 ? Math.Round(Convert.ToDecimal(r.Cells["HT"].Value) * 100 / ht, 2, MidpointRounding.AwayFromZero) : 0;
                    decimal marge_pourc = marge != 0 ? Math.Round(Convert.ToDecimal(r.Cells["marge"].Value) * 100 / marge, 2, MidpointRounding.AwayFromZero) : 0;
                    r.Cells["pourc_ca"].Value = ht_pourc;
                    r.Cells["pourc_marge"].Value = marge_pourc;
                }
                tot_ht_ultraLabel8.Text = ht.ToString("0.00");
                marge_ultraLabel9.Text = marge.ToString("0.00");
                // marq is margin over cost and goes to the "Taux marge" label; tgere is margin
                // over sales and goes to the "Taux marque" label. With HT 1000, cost 750 and
                // margin 250, these are 33.33 % and 25 %.
                decimal marq = revient != 0 ? Math.Round(marge * 100 / revient, 2, MidpointRounding.AwayFromZero) : 0;


                decimal tgere = ht != 0 ? Math.Round(marge * 100 / ht, 2, MidpointRounding.AwayFromZero) : 0;
                to_marge_ultraLabel11.Text = marq.ToString() + " %";
                to_marque_ultraLabel10.Text = tgere.ToString() + " %";

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The inner subquery turns sales amounts including tax back into amounts before
                // tax, one VAT rate at a time: the sum divided by (1 + rate/100), with rate 0 when
                // the VAT label contains NP. At 20 %, 120 gives 100.
                bd.Cmd.CommandText = " SELECT v_famille,fam_libelle,  (select sum(ht) from(   select sum(v_ht + v_tva) / (1 + (select case when tva_libelle like '%NP%' then 0 else  tva_taux end) / 100)  as ht  from caisse as c2  join vente as V2 on c2.cais_id = V2.v_caisse and (V2.v_imput is null or V2.v_imput<60000000) and  c2.cais_fin >= @deb AND c2.cais_fin < @fin  and V2.v_famille = V1.v_famille ";
                // Clearing the box drops articles whose management code is 'D' by inner-joining
                // article.
                if (!depot_vente_checkBox1.Checked)
                {
                    bd.Cmd.CommandText += " join article on v_art=art_id and art_code_gestion<>'D' ";
                }
                // The article join must already be the last clause, because " and art_type<>'A'"
                // is appended to its ON condition. It is joined here only if the consignment-sale
                // filter did not already add it.
                if (!ardp_checkBox1.Checked)
                {
                    if (depot_vente_checkBox1.Checked)
                    {
                        bd.Cmd.CommandText += " join article on v_art=art_id ";
                    }
                    bd.Cmd.CommandText += " and art_type<>'A' ";
                }
                

                     // This closes the subquery and opens the outer query, which gives one row per
                     // family having a non-null fam_poste_produit.
                     bd.Cmd.CommandText += " join tva on v_ctva = tva_id  group by tva_taux,tva_libelle  ) as HT) as HT  FROM caisse  join vente as V1 on cais_id = v_caisse   JOIN   famille ON fam_id = v_famille and fam_poste_produit is not null ";
                if (!consignes_checkBox1.Checked)
                {
                    // Clearing the box drops families whose label contains CONSIGNE by adding the
                    // condition to the famille join.
                    bd.Cmd.CommandText += " and fam_libelle not like '%CONSIGNE%' ";
                }

                    bd.Cmd.CommandText +=" WHERE cais_fin >= @deb AND cais_fin<@fin AND ((v_imput is null  or v_imput<60000000) )  GROUP BY v_famille, fam_libelle  order BY fam_libelle ";

                // Uses the same exclusive upper bound as Charger.
                DateTime FIN = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", FIN);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.Fill(dt);
                decimal tot_ventes = 0;
                if (dt.Rows.Count > 0)
                    foreach (System.Data.DataRow r in dt.Rows)
                    {
                        // A family with no matching sales gets a null HT from the subquery; its
                        // text is empty, so the row is skipped instead of failing the decimal
                        // conversion.
                        if (r["HT"].ToString().Trim().Length>0)
                            tot_ventes += Convert.ToDecimal(r["HT"]);
                    }
                // The unmanaged amount is total sales minus the HT summed from the grid rows, so
                // deleting grid rows raises it.
                non_gere_ultraLabel9.Text = (tot_ventes - ht).ToString("0.00");
                tot_ventes_ultraLabel9.Text = tot_ventes.ToString("0.00");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }
        /// <summary>
        /// Does nothing when the grid is empty. The footer copies the totals labels, so it shows
        /// whatever Calculer_totaux last wrote.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    ultraGridPrintDocument1.Footer.TextCenter = "TOTAUX ..... HT = " + tot_ht_ultraLabel8.Text + "   MARGE = " + marge_ultraLabel9.Text + "    Taux Marque = " + to_marque_ultraLabel10.Text+ "    Taux Marge = " + to_marge_ultraLabel11.Text;
                    ultraGridPrintDocument1.Footer.TextCenter += "\nSTOCK NON GERE : "+non_gere_ultraLabel9.Text+" TOTAL VENTES : "+tot_ventes_ultraLabel9.Text;
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }
        private void Excel()
        {
            try
            {
                // The title holds short dates, which can contain '/', a character not allowed in
                // file names.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cells are exported as values, not as the grid's formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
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

        /// <summary>
        /// The form handles these keys because KeyPreview is on. Ctrl+P prints and Ctrl+X exports
        /// to Excel.
        /// </summary>
        private void Form_marge_brute_stock_gere_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else
                    if (e.KeyCode == Keys.X)
                        Excel();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        /// <summary>
        /// Both date editors use this handler: Enter moves focus to the next control as Tab would.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }

        private void Form_marge_brute_stock_gere_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own prompt is turned off in favour of this one. A No answer cancels
                // the delete and leaves calc unset.
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Voulez vous supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    calc = true;
                else
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }

        private void ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                // Recomputes only after a delete confirmed in BeforeRowsDeleted, then clears the
                // flag for the next one.
                if (calc)
                {
                    Calculer_totaux();
                    calc = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._version);
            }
        }
    }
}
