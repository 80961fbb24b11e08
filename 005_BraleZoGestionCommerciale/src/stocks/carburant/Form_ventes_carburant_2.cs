/*
 * Builds a fuel sales report over a chosen date range, with one row per month or per day and, for
 * each fuel article, a quantity column and an HT amount column, plus row totals. Charger_carb
 * first reads the fuel articles to create the grid columns, then runs one grouped query per period
 * and finally sets captions and formats on the grid. Printing, Excel export and the column chooser
 * all act on the grid as last loaded. The form's KeyPreview lets Ctrl+P and Ctrl+X reach the
 * form's KeyDown handler whatever control has focus.
 */
using System;
using System.Data;
using BraleZo.RecupErreur;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Printing;
using BraleZo.BD;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;
using BraleZo.Norme;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public partial class Form_ventes_carburant_2 : Form
    {

        int larg_journ = 100;
        int larg_mens = 100;
        int larg_cum = 150;
        decimal cumul = 0;

        public Form_ventes_carburant_2()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Start date is the first day of the current month one year back: on day 15,
            // AddDays(-14) gives day 1, then AddYears(-1) moves it a year earlier.
            deb_ultraDateTimeEditor1.DateTime = DateTime.Now.AddDays(-DateTime.Now.Day + 1).AddYears(-1);
            this.ActiveControl = deb_ultraDateTimeEditor1;
            deb_ultraDateTimeEditor1.SelectAll();
        }

        private void Charger_carb()
        {

            try
            {

                // Columns are rebuilt on each load because they come from the article list; DATE
                // is added first, so it is column index 0, which the formatting loop below relies
                // on.
                ultraDataSource1.Rows.Clear();
                ultraDataSource1.Band.Columns.Clear();
                ultraDataSource1.Band.Columns.Add("DATE", typeof(string));

                ClassBD clBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                // Only articles of type 'C' are read; each art_id becomes a column suffix and a
                // term of the v_art filter.
                string req = " select art_id,art_libelle from article where art_type='C'  order by art_id asc ";

                DataTable dt_art = new DataTable();
                clBD.Cmd.CommandText = req;
                clBD.DataAdapter.SelectCommand = clBD.Cmd;
                clBD.DataAdapter.Fill(dt_art);

                string ins = "";


                // Builds the filter as " v_art=1 or  v_art=2" and adds a qte_ and ht_ column per
                // article in id order.
                foreach (DataRow row in dt_art.Rows)
                {

                    ultraDataSource1.Band.Columns.Add("qte_" + row["art_id"].ToString(), typeof(decimal));
                    ultraDataSource1.Band.Columns.Add("ht_" + row["art_id"].ToString(), typeof(decimal));

                    if (ins.Trim().Length > 0)
                    {
                        ins += " or ";
                    }

                    ins += " v_art=" + row["art_id"].ToString();

                }

                ultraDataSource1.Band.Columns.Add("qte_tot", typeof(decimal));
                ultraDataSource1.Band.Columns.Add("ht_tot", typeof(decimal));

                // The end day is made inclusive by moving one day past it, since the queries test
                // cais_fin < @fin.
                DateTime fin = fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1);
                DateTime debut1;

                string sans_cpt_soc ="";

                if(sans_cpt_soc_checkBox1.Checked)
                {
                    // When checked, sales whose v_imput is 10000000 or more are excluded; sales
                    // with a null v_imput are kept.
                    sans_cpt_soc = " and  ( v_imput is null or v_imput<10000000 ) ";
                }

                // Sums quantity and HT per article, turning null sums into 0. A sale belongs to a
                // period through its caisse, whose cais_fin must fall in [@deb, @fin), not through
                // a date on the sale itself.
                string req1 = " select v_art, case when sum(v_qte) is null then 0 else sum(v_qte) end  as qte  , case when  sum(v_ht) is null then 0 else sum(v_ht) end as ht  from vente " +
                    " where ( " + ins+" ) and v_caisse in (select cais_id from caisse where cais_fin>=@deb and cais_fin<@fin) "+sans_cpt_soc+ " group by v_art ";

                debut1 = deb_ultraDateTimeEditor1.DateTime.Date;
                DateTime fin1 = debut1.Date.AddDays(1);

                // In monthly mode the first period ends at the start of the next month, so a start
                // on the 10th gives a partial first row from the 10th to the month's last day.
                if (mensuel_radioButton1.Checked)
                {
                    DateTime debut_mois = debut1.AddDays(-debut1.Day + 1);
                    fin1 = debut_mois.AddMonths(1);
                }



                // Each period that ends strictly before fin gets its own query here; the last
                // period is handled after the loop. Daily example, range day 1 to day 3: fin is
                // day 4, the loop runs [1,2) and [2,3), then stops at fin1 = 4 and the final query
                // covers [3,4).
                while (fin1 < fin)
                {
                    clBD.Cmd.CommandText = req1;
                    clBD.AjouterParam("@deb", debut1);
                    clBD.AjouterParam("@fin", fin1);
                    clBD.DataAdapter.SelectCommand = clBD.Cmd;
                    DataTable dt = new DataTable();
                    clBD.DataAdapter.Fill(dt);

                    Infragistics.Win.UltraWinDataSource.UltraDataRow rw1 = ultraDataSource1.Rows.Add();

                    // The label shows the last included day, one day before the exclusive period
                    // end.
                    rw1["DATE"] = debut1.ToShortDateString()+" - "+fin1.AddDays(-1).ToShortDateString();

                    decimal vol_mens = 0;
                    decimal ht_mens =0 ;

                    foreach (DataRow row in dt.Rows)
                    {
                        // Only articles with sales in the period return a row, so other article
                        // cells stay empty rather than 0.
                        rw1["qte_" + row["v_art"].ToString()] = row["qte"];
                        rw1["ht_" + row["v_art"].ToString()] = row["ht"];

                        vol_mens += Convert.ToDecimal(row["qte"]);
                        ht_mens += Convert.ToDecimal(row["ht"]);

                    }

                    rw1["qte_tot"] = vol_mens;
                    rw1["ht_tot"] = ht_mens;


                    // Periods are contiguous: the next one starts where this one ended. In monthly
                    // mode fin1 is always the first of a month, so AddMonths(1) keeps month
                    // boundaries.
                    debut1 = fin1;

                    if (mensuel_radioButton1.Checked)
                    {
                        fin1 = fin1.AddMonths(1);
                    }
                    else
                    {
                        fin1 = fin1.AddDays(1);
                    }

                }

                // The final period is clipped so it never runs past the day after the chosen end
                // date, giving a partial last month when the end date is mid-month.
                if (fin1 > fin)
                {
                    fin1 = fin;
                }

                clBD.Cmd.CommandText = req1;
                clBD.AjouterParam("@deb", debut1);
                clBD.AjouterParam("@fin", fin1);
                clBD.DataAdapter.SelectCommand = clBD.Cmd;

                DataTable dt2 = new DataTable();
                    clBD.DataAdapter.Fill(dt2);

                    Infragistics.Win.UltraWinDataSource.UltraDataRow rw = ultraDataSource1.Rows.Add();

                rw["DATE"] = debut1.ToShortDateString() + " - " + fin1.AddDays(-1).ToShortDateString();

                decimal vol= 0, ht=0;

                foreach (DataRow row in dt2.Rows)
                    {
                        rw["qte_" + row["v_art"].ToString()] = row["qte"];
                        rw["ht_" + row["v_art"].ToString()] = row["ht"];

                    vol += Convert.ToDecimal(row["qte"]);
                    ht+= Convert.ToDecimal(row["ht"]);

                }

                rw["qte_tot"] =vol;
                rw["ht_tot"] = ht;


                // These keys exist only because the grid is bound to ultraDataSource1, whose band
                // columns were just rebuilt.
                ultraGrid.DisplayLayout.Bands[0].Columns["DATE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

                ultraGrid.DisplayLayout.Bands[0].Columns["qte_tot"].Header.Caption = "CUMUL Qté";
                ultraGrid.DisplayLayout.Bands[0].Columns["ht_tot"].Header.Caption = "CUMUL HT";


                foreach (UltraGridColumn cl in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    // Every column but DATE is numeric: right-aligned, shown with format "0" (no
                    // decimals), with row summaries allowed.
                    if (cl.Index > 0)
                    {
                        cl.CellAppearance.TextHAlign = HAlign.Right;
                        cl.Format = "0";
                        cl.AllowRowSummaries = AllowRowSummaries.True;
                    }



                    if (cl.Key.StartsWith("qte_") && cl.Key != "qte_tot")
                    {
                        string art = cl.Key.Replace("qte_", "");
                        // The caption looks the article name up in dt_art by the id taken from the
                        // column key, e.g. key qte_3 gives "Qté " plus the name of article 3.
                        cl.Header.Caption ="Qté " + (dt_art.Select("art_id=" + art)[0]["art_libelle"]).ToString();

                    }

                    if (cl.Key.StartsWith("ht_") && cl.Key != "ht_tot")
                    {
                        string art = cl.Key.Replace("ht_", "");
                        cl.Header.Caption = "CA HT " + (dt_art.Select("art_id=" + art)[0]["art_libelle"]).ToString();

                    }
                }

                if(mensuel_radioButton1.Checked)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE"].Width = 200;
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE"].Width = 100;
                }

            }
            catch (Exception ex)
            {
                // On any failure the error goes to ClassErreur with the company name and version;
                // the grid keeps whatever rows were added before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.Numero);
            }



        }



        private void Imprimer()
        {
            try
            {

                // The title is built from the current editor values, not from the range last
                // loaded, so it differs from the grid if the dates were changed without reloading.
                ultraGridPrintDocument1.DocumentName = this.Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Now.ToShortDateString();

                // PageSettings margins are in hundredths of an inch, so 30 sets about 0.3 inch on
                // each side.
                int marg = 30;

                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;

                ultraGridPrintDocument1.Print();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.Numero);
            }
        }


        private void Colonnes()
        {
 
            try
            {
                // The column chooser gets the live grid and is modal, so its changes apply
                // directly to what is printed or exported afterwards.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes form1 = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                form1.ShowDialog();


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.Numero);
            }
        }

        private void Excel()
        {
            try
            {
                UltraGridExcelExporter Export = new UltraGridExcelExporter();
                Export.ExportFormulas = false;
                SaveFileDialog dlg = new SaveFileDialog();

                // Slashes in the short dates are replaced because '/' cannot appear in a file
                // name; the result is then passed through NormaliserNomFichier.
                dlg.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx");

                if (dlg.ShowDialog() == DialogResult.OK)
                {

                    // The export writes only when the user confirms the dialog; cancelling does
                    // nothing.
                    Export.Export(ultraGrid, dlg.FileName);
                }




            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version.Numero);
            }
        }


        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger_carb();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_ventes_carburant_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress keeps the shortcut from also reaching the focused control, e.g.
            // Ctrl+X would otherwise cut text in a date editor.
            if (e.KeyCode == Keys.P && e.Control)
            {
                e.SuppressKeyPress = true;
                Imprimer();
            }

            if (e.KeyCode == Keys.X && e.Control)
            {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by both date editors: Enter is turned into Tab so the user can move from
            // start date to end date and on to the buttons by keyboard.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void Col_toolStripButton2_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
    }
}
