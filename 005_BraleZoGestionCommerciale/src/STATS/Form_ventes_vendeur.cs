/*
 * Shows a grid of daily sales per seller for a chosen date range. Each day gets one row, and each
 * seller with sales in the range gets a block of turnover, margin, margin percent and points
 * columns; a totals row and an average row close the grid. The OK button calls Charger, which
 * rebuilds the seller columns from a first query, fills cells from a second query that sums sales
 * per seller and per day, then computes the summary rows. Print, Excel export and the detail form
 * read the current grid, title or date editors, so they follow whatever Charger last loaded.
 * Errors in each step are passed to ClassErreur.Erreur instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using System.Drawing.Printing;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;


namespace BraleZo.GestionCommerciale.STATS
{
    public partial class Form_ventes_vendeur : Form
    {

        public Form_ventes_vendeur()
        {
            // Appliquer_couleur is called after InitializeComponent, once the controls it could
            // reach have been created.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Runs on Load and puts the focus on the start-date editor so the period can be typed at
        /// once.
        /// </summary>
        private void Raz()
        {
            try
            {
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._vs);
            }
        }

        private void Charger()
        {
            // Holds the key of the cell being written, so an error report names the seller column
            // involved, e.g. when the second query returns a seller id that has no column.
            string ss = "";
            try
            {
                BraleZo.BD.ClassBD Schema__stat = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The title also becomes the print header and the Excel file name.
                this.Text = "VENTES PAR VENDEURS DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // supprimer les lignes
                while (this.ultraGrid.Rows.Count > 0)
                {
                    // Delete(false) removes the row without a confirmation prompt, and always
                    // taking index 0 avoids skipping rows while the collection shrinks.
                    this.ultraGrid.Rows[0].Delete(false);
                }
                // supprimer les colonnes
                while (this.ultraGrid.DisplayLayout.Bands[0].Columns.Count > 1)
                {
                    // Column 0 is the designer's DATE column and is kept; every seller column from
                    // a previous load is removed.
                    this.ultraGrid.DisplayLayout.Bands[0].Columns.Remove(1);
                }
                Schema__stat.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The day after the end date is an exclusive bound, so sales at any hour of the
                // end date count: for 01/03 to 31/03, vv_date must be >= 01/03 00:00 and < 01/04
                // 00:00.
                Schema__stat.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Only sellers with at least one vente_vendeur row in the period get columns, one
                // block per distinct seller.
                Schema__stat.Cmd.CommandText = "select distinct vend_id,vend_libelle from vendeur join vente_vendeur  on vv_vendeur=vend_id and vv_date>=@deb and vv_date<@fin";
                DataTable dt = new DataTable();
                Schema__stat.DataAdapter.SelectCommand = Schema__stat.Cmd;
                Schema__stat.DataAdapter.Fill(dt);
                string vendeur_liste = "";
                int n = 0;
                // Sub-column widths; the seller name header above them is their sum, 290.
                int wCA = 80;
                int wMarge = 70;
                int wPO = 70;
                int wPoints = 70;
                foreach (DataRow r in dt.Rows)
                {
                    n++;
                    // Each seller n gets 8 layout units from OriginX 2*(4n-3), next to DATE at
                    // 0..1. For n=1 the name spans 2..9 on row 0, with CA, Marge, % Marge and
                    // Points at 2, 4, 6 and 8 on row 1; seller 2 starts at 10.
                    int M = 4;
                    // Keyed by the seller id and captioned with the seller's name, this column
                    // only serves as the group header.
                    UltraGridColumn colCA = this.ultraGrid.DisplayLayout.Bands[0].Columns.Add(r["vend_id"].ToString(), r["vend_libelle"].ToString());
                    colCA.CellAppearance.TextHAlign = HAlign.Center;
                    colCA.Header.VisiblePosition = M * n - M + 0;
                    colCA.RowLayoutColumnInfo.AllowCellSizing = RowLayoutSizing.None;
                    colCA.RowLayoutColumnInfo.LabelPosition = LabelPosition.LabelOnly;
                    colCA.RowLayoutColumnInfo.LabelSpan = 1;
                    colCA.RowLayoutColumnInfo.OriginX = 2 * (M * n - M + 1);
                    colCA.RowLayoutColumnInfo.OriginY = 0;
                    colCA.Width = wCA + wMarge + wPO + wPoints;
                    colCA.RowLayoutColumnInfo.PreferredCellSize = new Size(wCA+ wMarge + wPO + wPoints, 25);
                    colCA.RowLayoutColumnInfo.SpanX = 8;
                    colCA.RowLayoutColumnInfo.SpanY = 1;
                    string ch = "CA HT";vendeur_liste += r["vend_id"].ToString() + ";";
                    // Sub-column keys are a prefix plus the seller id, which the fill loop and
                    // totals rebuild to find cells. Adding PO right after MA makes PO the column
                    // at MA's index + 1, which the average row relies on.
                    UltraGridColumn colCA2 = this.ultraGrid.DisplayLayout.Bands[0].Columns.Add("CA" + r["vend_id"].ToString(), ch);
                    colCA2.RowLayoutColumnInfo.AllowCellSizing = RowLayoutSizing.None;
                    colCA2.Header.VisiblePosition = M * n - M + 1;
                    colCA2.Width = wCA;
                    colCA2.CellAppearance.TextHAlign = HAlign.Center;
                    colCA2.RowLayoutColumnInfo.SpanX = 2;
                    colCA2.RowLayoutColumnInfo.SpanY = 2;
                    colCA2.RowLayoutColumnInfo.OriginX = 2 * (M * n - M + 1);
                    colCA2.RowLayoutColumnInfo.OriginY = 1;
                    colCA2.RowLayoutColumnInfo.PreferredCellSize = new Size(wCA, 0);
                    UltraGridColumn colMA2 = this.ultraGrid.DisplayLayout.Bands[0].Columns.Add("MA" + r["vend_id"].ToString(), "Marge");
                    colMA2.RowLayoutColumnInfo.AllowCellSizing = RowLayoutSizing.None;
                    colMA2.Header.VisiblePosition = M * n - M + 2;
                    colMA2.Width = wMarge;
                    colMA2.CellAppearance.TextHAlign = HAlign.Center;
                    colMA2.RowLayoutColumnInfo.SpanX = 2;
                    colMA2.RowLayoutColumnInfo.SpanY = 2;
                    colMA2.RowLayoutColumnInfo.OriginX = 2 * (M * n - M + 2);
                    colMA2.RowLayoutColumnInfo.OriginY = 1;
                    colMA2.RowLayoutColumnInfo.PreferredCellSize = new Size(wMarge, 0);
                    UltraGridColumn colPO = this.ultraGrid.DisplayLayout.Bands[0].Columns.Add("PO" + r["vend_id"].ToString(), "% Marge");
                    colPO.RowLayoutColumnInfo.AllowCellSizing = RowLayoutSizing.None;
                    colPO.Header.VisiblePosition = M * n - M + 3;
                    colPO.Width = wPO;
                    colPO.CellAppearance.TextHAlign = HAlign.Center;
                    colPO.RowLayoutColumnInfo.SpanX = 2;
                    colPO.RowLayoutColumnInfo.SpanY = 2;
                    colPO.RowLayoutColumnInfo.OriginX = 2 * (M * n - M + 3);
                    colPO.RowLayoutColumnInfo.OriginY = 1;
                    colPO.RowLayoutColumnInfo.PreferredCellSize = new Size(wPO, 0);
                    UltraGridColumn colPoints = this.ultraGrid.DisplayLayout.Bands[0].Columns.Add("POINTS" + r["vend_id"].ToString(), "Points");
                    colPoints.RowLayoutColumnInfo.AllowCellSizing = RowLayoutSizing.None;
                    colPoints.Header.VisiblePosition = M * n - M + 4;
                    colPoints.Width = wPoints;
                    colPoints.CellAppearance.TextHAlign = HAlign.Center;
                    colPoints.RowLayoutColumnInfo.SpanX = 2;
                    colPoints.RowLayoutColumnInfo.SpanY = 2;
                    colPoints.RowLayoutColumnInfo.OriginX = 2 * (M * n - M + 4);
                    colPoints.RowLayoutColumnInfo.OriginY = 1;
                    colPoints.RowLayoutColumnInfo.PreferredCellSize = new Size(wPoints, 0);
                }

                // Sums HT, cost and quantity times article points per seller and per calendar day;
                // the time is dropped by rebuilding the date as day/month/year with style 103.
                // Seller records match sale lines by till, article, quantity and timestamp to the
                // second, and the left join leaves points null for articles with no
                // article_challenge row.
                Schema__stat.Cmd.CommandText = " select convert(datetime , convert(varchar,datepart(dd,vv_date))+'/'" +
                        "  +convert(varchar,datepart(MM,vv_date))+'/'+convert(varchar,datepart(yyyy,vv_date)),103) as date  ,sum(v_ht) as HT,sum(v_pruht) as revient,vv_vendeur,sum(v_tva) as tva "+
                    "  , sum(v_qte*art_points) as points "+
"  from vente_vendeur " +
"  inner join " +
"  (SELECT DISTINCT v_date,v_art,v_qte,v_caisse,v_ht,v_tva,v_pruht FROM vente) " +
"   vente on v_caisse=vv_caisse and vv_art=v_art and vv_qte=v_qte " +
"   and datepart(MM,vv_date)=datepart(MM,v_date) and datepart(yy,vv_date)=datepart(yy,v_date) " +
"   and datepart(dd,vv_date)=datepart(dd,v_date) and datepart(HH,vv_date)=datepart(HH,v_date) " +
"   and datepart(mi,vv_date)=datepart(mi,v_date) and datepart(ss,vv_date)=datepart(ss,v_date) " +
"   and vv_date>=@deb and vv_date<@fin " +
"   left join article_challenge on art_art=vv_art "+
"   group by vv_vendeur,convert(datetime , convert(varchar,datepart(dd,vv_date))+'/'" +
                        "  +convert(varchar,datepart(MM,vv_date))+'/'+convert(varchar,datepart(yyyy,vv_date)),103) " + 
"   order by date asc";

                Schema__stat.DataAdapter.SelectCommand = Schema__stat.Cmd;
                DataTable dt1 = new DataTable();
                Schema__stat.DataAdapter.Fill(dt1);
                // The sentinel is earlier than any sale date, so the first result row opens a new
                // grid row.
                DateTime d = Convert.ToDateTime("01/01/1900");
                foreach (DataRow r in dt1.Rows)
                {
                    // Results are ordered by date, so a new grid row starts only when the day
                    // changes, and every seller's figures for that day land in the last row.
                    if (d != Convert.ToDateTime(r["date"]))
                    {
                        d = Convert.ToDateTime(r["date"]);
                        this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["DATE"].Value = d.ToShortDateString();

                    }
                    // Rows without a seller id add no figures.
                    if (r["vv_vendeur"].ToString().Trim() != "")
                    {
                        ss = "CA"+r["vv_vendeur"].ToString();
                        
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["CA"+ r["vv_vendeur"].ToString()].Value = r["HT"];
                        // Marge is HT minus cost: HT 150 and cost 100 give 50.
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["MA"+ r["vv_vendeur"].ToString()].Value = Convert.ToDecimal(r["HT"]) - Convert.ToDecimal(r["revient"]);
                        // The percent is margin over cost, not over sales: 50 * 100 / 100 gives
                        // "50.00%". It is stored as text and left empty when cost is zero, which
                        // avoids a division by zero.
                        if (Convert.ToDecimal(r["revient"]) != 0) this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["PO"+ r["vv_vendeur"].ToString()].Value = (Math.Round((Convert.ToDecimal(r["HT"]) - Convert.ToDecimal(r["revient"])) * 100 / Convert.ToDecimal(r["revient"]), 2, MidpointRounding.AwayFromZero).ToString("0.00") + "%");
                        // The Tag keeps the day's cost so the average row can compute an overall
                        // percent.
                        this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["MA"+ r["vv_vendeur"].ToString()].Tag = Convert.ToDecimal(r["revient"]);
                        // A null points sum turns into an empty string here, so that cell stays
                        // blank.
                        if (r["points"].ToString().Trim().Length > 0) this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Cells["POINTS"+ r["vv_vendeur"].ToString()].Value = Convert.ToDecimal(r["points"]);
                    }
                }

                // Both summary rows are added after all day rows, and the totals loop relies on
                // them being the last two.
                UltraGridRow Rowu = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                Rowu.Cells["DATE"].Value = "TOTAUX";
                Rowu.Appearance.BackColor = Color.LightBlue;
                UltraGridRow Rowm = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                Rowm.Cells["DATE"].Value = "Moyenne";
                Rowm.Appearance.BackColor = Color.LemonChiffon;
                foreach (UltraGridColumn c in this.ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (c.Index > 0)
                    {
                        // Only turnover and margin are summed; the text percentages and the points
                        // are not.
                        if (c.Key.StartsWith("MA") || c.Key.StartsWith("CA"))
                        {
                            Decimal Total = 0;
                            int nr = 0;
                            Decimal TOTAL2 = 0;
                            foreach (UltraGridRow r in this.ultraGrid.Rows)
                            {
                                // Leaves out the two summary rows and empty cells, so days when a
                                // seller sold nothing do not lower the average.
                                if (r.Index < this.ultraGrid.Rows.Count - 2 && r.Cells[c.Index].Value != DBNull.Value && (r.Cells[c.Index].Text.Trim() != ""))
                                {
                                    Total = Total + Convert.ToDecimal(r.Cells[c.Index].Value);
                                    nr++;
                                    if (c.Key.StartsWith("MA"))
                                    {
                                        TOTAL2 = TOTAL2 + Convert.ToDecimal(r.Cells[c.Index].Tag);
                                    }
                                }
                            }
                            Rowu.Cells[c.Index].Value = Total;
                            // The average is per day with sales: 50 and 30 over two days give 40.
                            if (nr > 0) Rowm.Cells[c.Index].Value = Math.Round(Total / nr, 2, MidpointRounding.AwayFromZero);
                            // Fills that seller's % Marge cell in the average row with total
                            // margin over total cost. Margins 50 and 30 on costs 100 and 200 give
                            // 80 * 100 / 300 = 26.67%, not the mean of the daily percents.
                            if (c.Key.StartsWith("MA") && TOTAL2 != 0) Rowm.Cells[c.Index + 1].Value = (Math.Round(Total * 100 / TOTAL2, 2, MidpointRounding.AwayFromZero).ToString("0.00") + "%");

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Puts the cell key being written ahead of the exception text.
                ClassErreur.Erreur(ss + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var._vs);
            }
        }

        /// <summary>
        /// Opens the detail form for the period in the two editors; the end date is passed without
        /// the extra day used in Charger.
        /// </summary>
        private void detail()
        {
            try
            {
                Form_detail_ventes_vendeur ff = new Form_detail_ventes_vendeur(deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date);
                // The new form is shown only if it was not disposed during its construction.
                if (!ff.IsDisposed)
                {
                    // When this form is an MDI child, the detail form joins the same MDI parent.
                    if (this.MdiParent != null)
                    {
                        ff.MdiParent = this.MdiParent;
                    }
                    ff.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._vs);
            }
        }
        private void Imprimer()
        {
            try
            {
                // An empty grid, i.e. before any load, prints nothing.
                if (this.ultraGrid.Rows.Count == 0) return;
                // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
                int margin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the print date and company name below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only if the dialog is confirmed.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._vs);
            }
        }

        private void Excel()
        {
            try
            {
                // The title holds dates formatted by the current culture, which can contain '/', a
                // character not allowed in file names.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Set a property so formulas are ignored for this export
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // Exports the grid as displayed, with the summary rows and the text
                    // percentages.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._vs);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts work whichever control has the
                // focus.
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
                        
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._vs);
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

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Both date editors share this handler; Enter moves the focus to the next control
                // in tab order, as Tab would.
                if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._vs);
            }
        }

        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._vs);
            }
        }



        private void Form_ventes_vendeur_Load(object sender, EventArgs e)
        {
            // Only sets the focus; the grid stays empty until OK is pressed.
            Raz();
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // Every click reloads the grid from scratch for the dates shown.
            Charger();
        }

        private void detail_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The detail form uses the dates in the editors even if they were changed after the
            // last load.
            detail();
        }

        private void Deb_ultraDateTimeEditor2_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {

        }
    }
}
