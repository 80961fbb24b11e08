/*
 * Computes, over a chosen date range, sales counts, totals and per-till averages from the vente
 * table and lays them out in a grid with one row per measure and one column per agency or sales
 * scope. On load, raz reads the agence table and adds the grid's value columns: one per agency, or
 * a GLOBAL column (plus Carburants and Boutique/Mixte for a "station" company) when there are no
 * agencies. The OK button runs charger, which clears the grid, adds six labelled rows and fills
 * them from aggregate queries, writing to the column keys raz created. raz must therefore run
 * before charger. The grid can then be printed or exported to Excel from the toolbar or with
 * Ctrl+P and Ctrl+X.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_panier_moyen_agence : Form
    {
        public Form_panier_moyen_agence()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Agency rows loaded once by raz. charger reads its row count again to pick the same
        /// layout raz built, so the two methods stay in step only while this table is left
        /// untouched after load.
        /// </summary>
        DataTable dt_ag = new DataTable();

        /// <summary>
        /// Adds the unbound value columns after the designer's "lib" label column. The data source
        /// only defines "lib", so these columns exist only in the grid layout.
        /// </summary>
        void raz()
        {
            try
            {
                var BD = new BraleZo.BD.ClassBD(
                    Class_var.Get_bd_type(),
                    Class_var.Get_catalog(),
                    Class_var.Get_serveur(),
                    Class_var.Get_instance());

                // Ordering by ag_id sets the left-to-right order of the agency columns.
                BD.Cmd.CommandText = "select * from agence order by ag_id asc";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt_ag);

                // With no agencies, the figures cover every sale, so one GLOBAL column is created.
                // It becomes column index 1, which charger addresses by position.
                if(dt_ag.Rows.Count == 0)
                {
                    var col3 = ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                    col3.Width = 200;
                    col3.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    col3.DataType = typeof(decimal);
                    col3.Header.Caption = "GLOBAL";
                    col3.Key = "cumul";
                    // Station companies also get a fuel column ("carb") and a non-fuel column
                    // ("bout"). charger fills them only when this same condition holds and the
                    // agency table is empty.
                    if(ComptaPaye.Class_societe._type_societe == "station")
                    {
                        var colCarburants = ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                        colCarburants.Width = 120;
                        colCarburants.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        colCarburants.Key = "carb";
                        colCarburants.Header.Caption = "Carburants";
                        colCarburants.DataType = typeof(decimal);

                        var colBoutique = ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                        colBoutique.Width = 120;
                        colBoutique.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        colBoutique.Key = "bout";
                        colBoutique.Header.Caption = "Boutique/Mixte";
                        colBoutique.DataType = typeof(decimal);

                    }
                }
                else
                {
                    // Each agency column is keyed by its ag_id as a string, and charger uses that
                    // same string to reach the cell. The caption shows the agency's display name
                    // instead.
                    foreach(DataRow row in dt_ag.Rows)
                    {
                        var col = ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                        col.Width = 120;
                        col.DataType = typeof(decimal);
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                        col.Key = row["ag_id"].ToString();
                        col.Header.Caption = row["ag_nom_courant"].ToString();
                    }
                }
                
            }
            catch(Exception ex)
            {
                // Failures are passed to the error handler with the full exception text and the
                // company name plus Program.maj, so the grid may be left with only some columns.
                RecupErreur.ClassErreur.Erreur(ex.ToString(),ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the six measure rows for the dates in the two editors and fills every value
        /// column from aggregate queries. Each query returns a single row of count, total and till
        /// count, from which the ratios are derived.
        /// </summary>
        void charger()
        {
            try
            {
                // Removes the rows of a previous run one at a time. Passing false asks the grid
                // not to prompt before deleting.
                while(ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }

                var BD = new BraleZo.BD.ClassBD(
                    Class_var.Get_bd_type(),
                    Class_var.Get_catalog(),
                    Class_var.Get_serveur(),
                    Class_var.Get_instance());

                // The start is cut to midnight and the end is moved to the following midnight,
                // giving the range v_date >= @deb and v_date < @fin. Picking the same day for both
                // therefore covers that whole day, times included.
                BD.AjouterParam("@deb",deb_ultraDateTimeEditor2.DateTime.Date);
                BD.AjouterParam("@fin",fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                // The period text goes into the label column header and the form title. Printing
                // and Excel export later reuse the title as the document name and the file name.
                ultraGrid.DisplayLayout.Bands[0].Columns["lib"].Header.Caption = "DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                this.Text = "PANIER MOYEN DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                // Rows are created in a fixed order: r1 to r6. r3 (till count) is never written
                // for the carb and bout columns.
                var r1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                r1.Cells["lib"].Value = "NB DE TRANSACTIONS";

                var r2 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                r2.Cells["lib"].Value = "TOTAL TTC";

                var r3 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                r3.Cells["lib"].Value = "NB DE CAISSES";

                var r4 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                r4.Cells["lib"].Value = "NB TRANSACTIONS / CAISSE";

                var r5 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                r5.Cells["lib"].Value = "CA TTC / CAISSE";

                var r6 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                r6.Cells["lib"].Value = "PANIER MOYEN";

                // With zero or one agency, the sales are not split by agency, and the overall
                // figures go into column index 1.
                if(dt_ag.Rows.Count == 0 || dt_ag.Rows.Count == 1)
                {
                    // Only a station company without agencies gets the fuel/non-fuel split, based
                    // on v_famille = 1 versus every other family.
                    if(dt_ag.Rows.Count == 0 && ComptaPaye.Class_societe._type_societe == "station")
                    {
                        // The number of distinct v_date values serves as the transaction count.
                        // The CASE turns the NULL sum of an empty range into 0. Only lines with a
                        // payment mode, delivery note or invoice reference are counted.
                        BD.Cmd.CommandText = 
                            " select count(distinct v_date) as nb, " +
                            "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as ttc, " +
                            "count (distinct v_caisse) as nb_caisse " +
                            "from vente  where v_date>=@deb and v_date<@fin and v_famille=1 " + " and ( v_modp is not null or v_bl is not null or v_fac is not null) " +
                            " ";

                        var dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);

                        // An aggregate with no GROUP BY yields exactly one row, so this loop body
                        // runs once.
                        foreach(DataRow row in dt.Rows)
                        {
                            decimal nb = Convert.ToDecimal(row["nb"]);
                            decimal ttc = Convert.ToDecimal(row["ttc"]);
                            decimal nb_caisse = Convert.ToDecimal(row["nb_caisse"]);

                            r1.Cells["carb"].Value = nb.ToString("N");
                            r2.Cells["carb"].Value = ttc.ToString("N");

                            // The per-till ratios are computed only when at least one till is
                            // counted, which avoids a decimal divide-by-zero. Otherwise the fixed
                            // text "0,00" is shown.
                            if(nb_caisse != 0)
                            {
                                // Ratios are rounded to two places with midpoints going away from
                                // zero, then formatted with the current culture. For example, 150
                                // transactions over 4 tills gives 37.5, shown as 37.50 with the
                                // culture's separators.
                                r4.Cells["carb"].Value = Math.Round((nb / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                                r5.Cells["carb"].Value = Math.Round((ttc / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                            }
                            else
                            {
                                r4.Cells["carb"].Value = "0,00";
                                r5.Cells["carb"].Value = "0,00";
                            }

                            if(nb > 0)
                            {
                                // Average basket = total TTC / transactions; e.g. 1234.567 / 100 =
                                // 12.34567, rounded to 12.35.
                                r6.Cells["carb"].Value = Math.Round((ttc / nb),2,MidpointRounding.AwayFromZero).ToString("N");
                            }
                            else
                            {
                                r6.Cells["carb"].Value = "0,00";
                            }
                        }
                        // The complementary query (v_famille <> 1) fills the Boutique/Mixte column
                        // with the same layout of measures.
                        BD.Cmd.CommandText = 
                            " select count(distinct v_date) as nb, " +
                            "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as ttc, " +
                            "count (distinct v_caisse) as nb_caisse " +
                            "from vente  where v_date>=@deb and v_date<@fin and v_famille<>1 " + " and ( v_modp is not null or v_bl is not null or v_fac is not null) " +
                            " ";

                        dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);

                        foreach(DataRow row in dt.Rows)
                        {
                            decimal nb = Convert.ToDecimal(row["nb"]);
                            decimal ttc = Convert.ToDecimal(row["ttc"]);
                            decimal nb_caisse = Convert.ToDecimal(row["nb_caisse"]);

                            r1.Cells["bout"].Value = nb.ToString("N");
                            r2.Cells["bout"].Value = ttc.ToString("N");

                            if(nb_caisse != 0)
                            {
                                r4.Cells["bout"].Value = Math.Round((nb / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                                r5.Cells["bout"].Value = Math.Round((ttc / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                            }
                            else
                            {
                                r4.Cells["bout"].Value = "0,00";
                                r5.Cells["bout"].Value = "0,00";
                            }

                            if(nb > 0)
                            {
                                r6.Cells["bout"].Value = Math.Round((ttc / nb),2,MidpointRounding.AwayFromZero).ToString("N");
                            }
                            else
                            {
                                r6.Cells["bout"].Value = "0,00";
                            }
                        }
                    }
                    // The overall query runs in both the zero-agency and the one-agency case,
                    // without a family filter.
                    BD.Cmd.CommandText = 
                        " select count(distinct v_date) as nb, " +
                        "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as ttc, " +
                        "count (distinct v_caisse) as nb_caisse " +
                        "from vente  where v_date>=@deb and v_date<@fin" + " and ( v_modp is not null or v_bl is not null or v_fac is not null) " +
                        " ";

                    var dtt = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dtt);

                    foreach(DataRow row in dtt.Rows)
                    {
                        decimal nb = Convert.ToDecimal(row["nb"]);
                        decimal ttc = Convert.ToDecimal(row["ttc"]);
                        decimal nb_caisse = Convert.ToDecimal(row["nb_caisse"]);

                        // Index 1 is the first column after "lib". That is GLOBAL when there are
                        // no agencies, or the single agency's column when there is one. Only this
                        // column gets the till count in r3.
                        r1.Cells[1].Value = nb.ToString("N");
                        r2.Cells[1].Value = ttc.ToString("N");
                        r3.Cells[1].Value = nb_caisse.ToString("N");

                        if(nb_caisse != 0)
                        {
                            r4.Cells[1].Value = Math.Round((nb / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                            r5.Cells[1].Value = Math.Round((ttc / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                        }
                        else
                        {
                            r4.Cells[1].Value = "0,00";
                            r5.Cells[1].Value = "0,00";
                        }

                        if(nb > 0)
                        {
                            r6.Cells[1].Value = Math.Round((ttc / nb),2,MidpointRounding.AwayFromZero).ToString("N");
                        }
                        else
                        {
                            r6.Cells[1].Value = "0,00";
                        }
                    }
                }
                else
                {
                    // With two or more agencies, each agency gets its own query, and the results
                    // go to the column keyed by its ag_id.
                    foreach(DataRow row in dt_ag.Rows)
                    {

                        // An agency's sales are picked by a range of v_sous_caisse values: 100 ×
                        // ag_id up to but not including 100 × (ag_id + 1). For example, ag_id 3
                        // selects v_sous_caisse 300 through 399. The bounds are joined into the
                        // SQL text as integers.
                        BD.Cmd.CommandText = 
                            " select count(distinct v_date) as nb, " +
                            "case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as ttc, " +
                            " count (distinct v_caisse) as nb_caisse " +
                            " from vente where v_date>=@deb and v_date<@fin " + " and v_sous_caisse>=" + (100 * Convert.ToInt32(row["ag_id"])).ToString() + " and v_sous_caisse<" + (100 * (1 + Convert.ToInt32(row["ag_id"]))).ToString();

                        var dt = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(dt);

                        foreach(DataRow row1 in dt.Rows)
                        {
                            decimal nb = Convert.ToDecimal(row1["nb"]);
                            decimal ttc = Convert.ToDecimal(row1["ttc"]);
                            decimal nb_caisse = Convert.ToDecimal(row1["nb_caisse"]);



                            // The cell is looked up with the same ag_id string that raz used as
                            // the column key.
                            r1.Cells[row["ag_id"].ToString()].Value = nb.ToString("N");
                            r2.Cells[row["ag_id"].ToString()].Value = ttc.ToString("N");
                            r3.Cells[row["ag_id"].ToString()].Value = nb_caisse.ToString("N");

                            if(nb_caisse != 0)
                            {
                                r4.Cells[row["ag_id"].ToString()].Value = Math.Round((nb / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                                r5.Cells[row["ag_id"].ToString()].Value = Math.Round((ttc / nb_caisse),2,MidpointRounding.AwayFromZero).ToString("N");
                            }
                            else
                            {
                                r4.Cells[row["ag_id"].ToString()].Value = "0,00";
                                r5.Cells[row["ag_id"].ToString()].Value = "0,00";
                            }

                            if(nb > 0)
                            {
                                r6.Cells[row["ag_id"].ToString()].Value = Math.Round((ttc / nb),2,MidpointRounding.AwayFromZero).ToString("N");
                            }
                            else
                            {
                                r6.Cells[row["ag_id"].ToString()].Value = "0,00";
                            }
                        }
                    }

                }
                
                

            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Prints the grid as it stands, with the form title as the heading. The company name and
        /// the print date appear in the page header.
        /// </summary>
        void Imprimer()
        {
            try
            {
                // An empty grid (charger not yet run) is not printed, and no dialog is shown.
                if(ultraGrid.Rows.Count != 0)
                {
                    // Margins are in hundredths of an inch, so 40 gives a 0.4-inch border on every
                    // side. The designer's FitWidthToPages = 1 squeezes all columns onto one page
                    // width.
                    int marge = 40;


                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;


                    // The title set by charger carries the period, so the printed heading and the
                    // spooler document name both show the dates.
                    ultraGridPrintDocument1.DocumentName = this.Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + (DateTime.Today).ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";


                    printDialog1.Document = ultraGridPrintDocument1;
                    // The grid is printed only when the user confirms the print dialog. Cancelling
                    // leaves the settings above applied but prints nothing.
                    if(printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid as shown to an .xlsx file chosen by the user.
        /// </summary>
        void Excel()
        {
            try
            {
                // Short dates in the title contain slashes, which are not allowed in file names,
                // so they are turned into underscores for the suggested name.
                saveFileDialog1.FileName = this.Text.Replace("/","_") + ".xlsx";
                if(saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Values are written as-is rather than as spreadsheet formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid,saveFileDialog1.FileName);
                }
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fills the grid for the current date range. It relies on raz having already created the
        /// value columns during Load.
        /// </summary>
        private void ultraButton1_Click(object sender,EventArgs e)
        {
            charger();
        }

        /// <summary>
        /// Builds the grid columns once, when the form is first shown. This must come before any
        /// charger call.
        /// </summary>
        private void Form_panier_moyen_agence_Load(object sender,EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form receives these keys even while the grid or a
        /// date editor has focus.
        /// </summary>
        private void Form_panier_moyen_agence_KeyDown(object sender,KeyEventArgs e)
        {
            try
            {
                // Ctrl+X exports and Ctrl+P prints, the same actions as the two toolbar buttons.
                // Other keys pass through unhandled.
                if(e.Control)
                {
                    if(e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if(e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                }
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender,EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender,EventArgs e)
        {
            Excel();
        }
    }
}
