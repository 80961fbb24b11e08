/*
 * Builds a day-by-day fuel reconciliation for one product over a date range. For each day it
 * compares the litres the pumps sold with the litres the tanks lost, using gauge readings plus
 * deliveries. It then shows the cumulative gap and that gap as a percentage of tank receipts. Raz
 * runs on load to fill the product list and set a default range. Charger runs on Valider: it loads
 * the query results into DataTables, then walks each day, filling one grid row and the fields
 * tot_res and tot_ecart. Printing and both Excel exports read the grid and those fields, so they
 * always reflect the last Charger run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public partial class form_SS26 : Form
    {
        /// <summary>
        /// Running sum of daily tank receipts (RJR) from the last Charger run. Only days where both
        /// gauges are positive add to it. Excel_ss26 reads it for its totals cells.
        /// </summary>
        private int tot_res;
        /// <summary>
        /// Running sum of the daily gap, pump litres minus tank litres (EJ), over the same days
        /// that feed tot_res.
        /// </summary>
        private int tot_ecart;
        public form_SS26()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Reloads the product table bound to the combo and defaults the range to the first of the
        /// current month through today. For example, on 15 March the start is 1 March. The start is
        /// built as a day-first string and parsed by Convert.ToDateTime under the current culture.
        /// </summary>
        void Raz()
        {
            try
            {
                this.carburantTableAdapter.Fill(this.dataSet_2.carburant);
                this.fin_ultraDateTimeEditor2.DateTime = System.DateTime.Today;
                this.deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/" + this.fin_ultraDateTimeEditor2.DateTime.Month.ToString() + "/" + this.fin_ultraDateTimeEditor2.DateTime.Year.ToString());
                this.ActiveControl = this.deb_ultraDateTimeEditor1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
        void Charger()
        {
            try
            {
                // Clears the previous results row by row. Delete(false) removes each row without
                // showing a confirmation prompt.
                while (this.ultraGrid.Rows.Count > 0)
                {
                    this.ultraGrid.Rows[0].Delete(false);
                }

                ClassBD masterBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 9999999);
                masterBD.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
               // @fin is the day after the end date, so queries using a strict < still include the
               // whole end day. @fin2 is two days after, so the next morning's gauge reading is
               // available as the last day's closing gauge. Example: an end of 31/03 gives @fin
               // 01/04 and @fin2 02/04.
               DateTime dt= fin_ultraDateTimeEditor2.DateTime.Date;
               DateTime fin = dt.AddDays(1);
               DateTime fin2 = dt.AddDays(2);
                masterBD.AjouterParam("@fin", fin);
                 masterBD.AjouterParam("@fin2", fin2);
               masterBD.AjouterParam("@art", Convert.ToInt32(this.carb_comboBox1.SelectedValue));

                // @deb1 is one day before the start; only the position_stock query uses it.
                DateTime deb1 = deb_ultraDateTimeEditor1.DateTime.AddDays(-1);
               masterBD.AjouterParam("@deb1", deb1);

               // Pump sales are summed per till close time (cais_fin), and a null sum becomes 0.
               // Each till's quantities are later assigned to the day its close falls on.
               masterBD.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end as qte,cais_fin  from vente join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<@fin and v_art=@art  group by cais_fin  order by cais_fin asc ";
                DataTable dtab = new DataTable();
                masterBD.DataAdapter.SelectCommand = masterBD.Cmd;
                masterBD.DataAdapter.Fill(dtab);
                // Purchase invoice lines for the product in the range. Lines whose fa_doc is "A"
                // are later subtracted rather than added.
                masterBD.Cmd.CommandText = "select ea_qte,fa_date_facture,fa_doc from elem_achat join facture_achat on ea_fac=fa_id and ea_art=@art and fa_date_facture>=@deb  and fa_date_facture<@fin and fa_enregistrement>1000";
                DataTable dtab2 = new DataTable();
                masterBD.DataAdapter.SelectCommand = masterBD.Cmd;
                masterBD.DataAdapter.Fill(dtab2);
                // Delivery note lines with bl_saisi 'O'. They add to the same daily delivered
                // quantity as the invoices.
                masterBD.Cmd.CommandText = "select eb_qte,bl_date_bon  from elem_bon join bon_livraison on eb_bon=bl_id and eb_art=@art and bl_date_bon>=@deb  and bl_date_bon<@fin and bl_saisi='O' ";
                DataTable dtab3 = new DataTable();
                masterBD.DataAdapter.SelectCommand = masterBD.Cmd;
                masterBD.DataAdapter.Fill(dtab3);
                // Gauge readings run through @fin2 in ascending order, so the first match for a
                // day is its earliest reading.
                masterBD.Cmd.CommandText = "select jaug_date,jaug_stk_reel from jaugeage where  jaug_carburant=@art and jaug_date>=@deb and jaug_date<@fin2 order by jaug_date asc ";
                DataTable dtab4 = new DataTable();
                masterBD.DataAdapter.SelectCommand = masterBD.Cmd;
                masterBD.DataAdapter.Fill(dtab4);
                masterBD.Cmd.CommandText = "select ps_art,ps_stock,ps_qte,ps_date,ps_caisse from position_stock where ps_caisse is not null and ps_art=@art and ps_date>=@deb1 and ps_date<=@fin2 ";
               DataTable dtab5 = new DataTable();
                masterBD.DataAdapter.SelectCommand = masterBD.Cmd;
                masterBD.DataAdapter.Fill(dtab5);
                

                // All quantities are whole litres. jauge_F deliberately survives from one day to
                // the next: a day with no reading opens on the previous day's closing gauge, which
                // is 0 on the first day.
                int qte_jp = 0;
                int tot_qte_jp = 0;
                int achat = 0;
                int res_jr = 0;
                tot_res = 0;
                tot_ecart=0;
                int jauge_F = 0;
                int jauge_O = 0;
               
                  
               // dat steps from the start date through the end date inclusive. dat2 is always the
               // day after dat and serves as the exclusive upper bound in each DataTable.Select
               // filter. The dates go into those filters as ToShortDateString text.
               DateTime dat = deb_ultraDateTimeEditor1.DateTime.Date;
               DateTime dat2 = dat.AddDays(1);
               DateTime dat3 = fin_ultraDateTimeEditor2.DateTime.Date;
               DateTime fin3=dat3.AddDays(1);
               while(dat<fin3)
               {
               UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
               row.Cells["DATE"].Value= dat.ToShortDateString();
               qte_jp = 0;
               foreach (DataRow r in dtab.Select("cais_fin>='" + dat.ToShortDateString() + "' and cais_fin<'" + dat2.ToShortDateString() + "'"))
                {
                    // Each till's quantity is rounded to whole litres away from zero before
                    // summing, so 12.5 becomes 13.
                    qte_jp += (int)Math.Round(Convert.ToDecimal(r["qte"]), MidpointRounding.AwayFromZero);

                }
               // RJP holds the day's pump litres, and RTP holds their running total since the
               // start date.
               tot_qte_jp += qte_jp;
               row.Cells["RJP"].Value= qte_jp;
               row.Cells["RTP"].Value= tot_qte_jp;

               achat = 0;
               foreach (DataRow r in dtab2.Select("fa_date_facture>='" + dat.ToShortDateString() + "' and fa_date_facture<'" + dat2.ToShortDateString() + "'"))
               {
                   // Invoice lines typed "A" reduce the day's deliveries. Example: 5000 invoiced
                   // and 300 on an "A" line gives 4700.
                   if (r["fa_doc"].ToString().ToUpper() == "A")
                   {
                       achat -= Convert.ToInt32(r["ea_qte"]);

                   }
                   else
                   {
                       achat += Convert.ToInt32(r["ea_qte"]);
                   }
               }
               foreach (DataRow r in dtab3.Select("bl_date_bon>='" + dat.ToShortDateString() + "' and bl_date_bon<'" + dat2.ToShortDateString() + "'"))
               {
                   achat += Convert.ToInt32(r["eb_qte"]);

               }
               row.Cells["achat"].Value = achat;

               // The opening gauge is the day's earliest reading. Without one, the previous
               // closing gauge is carried forward.
               if (dtab4.Select("jaug_date>='" + dat.ToShortDateString() + "' and jaug_date<'" + dat2.ToShortDateString() + "'", "jaug_date asc").Length != 0)
               {
                   jauge_O = Convert.ToInt32(dtab4.Select("jaug_date>='" + dat.ToShortDateString() + "' and jaug_date<'" + dat2.ToShortDateString() + "'", "jaug_date asc")[0]["jaug_stk_reel"]);
                   row.Cells["JO"].Value = jauge_O;

               }
               else
               {
                   jauge_O = jauge_F;
                   row.Cells["JO"].Value = jauge_O;
               }
               DateTime dat4 = dat2.AddDays(1);
               
               // The closing gauge is the earliest reading on the following day, which fits the
               // form's note that gauging is done at morning opening. Without a reading it is
               // estimated as opening + deliveries − pump sales. With an estimated closing and a
               // day's delivery total ≠ 0, RJR equals RJP and the daily gap is 0.
               if (dtab4.Select("jaug_date>='" + dat2.ToShortDateString() + "' and jaug_date<'" + dat4.ToShortDateString() + "'", "jaug_date asc").Length != 0)
               {
                   jauge_F = Convert.ToInt32(dtab4.Select("jaug_date>='" + dat2.ToShortDateString() + "' and jaug_date<'" + dat4.ToShortDateString() + "'", "jaug_date asc")[0]["jaug_stk_reel"]);
                   row.Cells["JF"].Value = jauge_F;

               }
               else
               {
                   jauge_F = jauge_O + achat - qte_jp;
                   row.Cells["JF"].Value = jauge_F;
               }

               // Receipts and gaps are computed only when both gauges are positive. Otherwise
               // those four cells stay empty and the totals are unchanged. Example: JO 10000,
               // deliveries 5000 and JF 12000 give RJR 3000; with pumps at 2950, EJ is -50.
               if (jauge_F > 0 && jauge_O > 0)
               {

                   //peut etre negatif si entree de carburant dans les reservoirs mais pas de sortie pompe
                   res_jr = jauge_O + achat - jauge_F;
                   tot_res += res_jr;
                   row.Cells["RJR"].Value = res_jr;
                   row.Cells["TRR"].Value = tot_res;

                   tot_ecart += qte_jp - res_jr;
                   row.Cells["EJ"].Value = qte_jp - res_jr;
                   row.Cells["EC"].Value = tot_ecart;
               }
                // dat2 is recomputed from the new dat so the pair keeps spanning exactly one day.
                dat=dat.AddDays(1);
               dat2=dat.AddDays(1);
               }




                // The title names the product and range. Imprimer reuses it as the document name
                // and Excel reuses it as the default file name.
                this.Text = "SS26 " + this.carb_comboBox1.Text + " du " + this.deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + this.fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                this.tot_recette_reservoir_ultraLabel6.Text = tot_res.ToString() + " L";
                this.ecart_cum_ultraLabel9.Text = tot_ecart.ToString() + " L";
                // Percentage = tot_ecart × 100 / tot_res, rounded to 2 decimals. Example: -50 ×
                // 100 / 3000 = -1.666… becomes -1.67 %. A zero total leaves the label blank
                // instead of dividing by zero.
                if (tot_res != 0)
                {
                    this.pourc_evapo_ultraLabel9.Text = Math.Round(((decimal)tot_ecart * 100) / (decimal)tot_res, 2, MidpointRounding.AwayFromZero).ToString() + " %";
                }
                else
                {
                    this.pourc_evapo_ultraLabel9.Text = "";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
        /// <summary>
        /// Prints the grid only when it has rows. It sets 40 on every margin, titles the header
        /// with the form caption, and adds the print date and company names. Nothing prints unless
        /// the print dialog returns OK.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count != 0)
                {
                    int h = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = h;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = h;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = h;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = h;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = this.ultraGridPrintDocument1;
                    DialogResult result = printDialog1.ShowDialog();
                    if (result == DialogResult.OK)
                        this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
        void Excel()
        {
            try
            {

                // Slashes from the short dates in the title are replaced with underscores because
                // they are not valid in file names.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
        /// <summary>
        /// file_doc_vierge is the blank template under the application folder. file_doc_sav is
        /// overwritten with the user's chosen path on each SS26 save.
        /// </summary>
        string file_doc_vierge = Application.StartupPath + "\\docs\\SS26.xls";
        string file_doc_sav = @"C:\GC\GEST\SS26.xls";


        /// <summary>
        /// Fills the SS26 template from the current grid without reloading data. It writes company,
        /// period and product headers, then copies each grid row into sheet row r.Index + 9, so
        /// grid row 0 lands on sheet row 9, columns 3 to 11. Totals go to column 8, rows 46 to 48.
        /// </summary>
        void Excel_ss26()
        {
            Excel.Application appExcel = null;
            Excel.Workbook wkbook = null;
            Excel.Worksheet Appel_feuille = null;
            object missvalue = Type.Missing;
           
            try
            {
                           
               appExcel = new Excel.Application();
               wkbook = appExcel.Workbooks.Open(file_doc_vierge, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue, missvalue);
               Appel_feuille = (Excel.Worksheet)wkbook.Sheets[1];
                     Appel_feuille.Cells[2, 1] = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " ) ";
                     Appel_feuille.Cells[3, 9] =deb_ultraDateTimeEditor1.DateTime.ToShortDateString() +"-"+  this.fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                     Appel_feuille.Cells[3, 1] = "PRODUIT : " + this.carb_comboBox1.Text;

                    int pos_tout_col = 9;
                    int pos_col_jp = 3;
                    int pos_col_tp = 4;
                    int pos_col_jo = 5;
                    int pos_col_achat = 6;
                    int pos_col_jf = 7;
                    int pos_col_rj = 8;
                    int pos_col_tr = 9;
                    int pos_col_ej = 10;
                    int pos_col_ec = 11;

                   

                    foreach (UltraGridRow r in this.ultraGrid.Rows)
                    {

                        // The grid is single-band, so only top-level rows are copied.
                        if (r.Band.Index == 0)
                        {

                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_jp] = r.Cells["RJP"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_tp] = r.Cells["RTP"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_jo] = r.Cells["JO"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_achat] = r.Cells["achat"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_jf] = r.Cells["JF"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_rj] = r.Cells["RJR"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_tr] = r.Cells["TRR"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_ej] = r.Cells["EJ"].Value;
                            Appel_feuille.Cells[r.Index + pos_tout_col, pos_col_ec] = r.Cells["EC"].Value;

                        }
                    }
                    
                    Appel_feuille.Cells[46, 8] = tot_res;
                    Appel_feuille.Cells[47, 8] = tot_ecart;
                    // When tot_res is 0, the percentage cell is left as the template has it.
                    if (tot_res != 0)
                    {
                        Appel_feuille.Cells[48, 8] = Math.Round(((decimal)tot_ecart * 100) / (decimal)tot_res, 2, MidpointRounding.AwayFromZero);

                    }
                    // The default name has no extension, and the dates use underscores in place of
                    // slashes. The workbook is saved only if the dialog returns OK, in shared
                    // access mode.
                    this.saveFileDialog1.FileName = "SS26 " + this.carb_comboBox1.Text + " " + this.deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/","_") +" - " + this.fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/","_");
                    if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.file_doc_sav = this.saveFileDialog1.FileName;

                        wkbook.SaveAs(file_doc_sav, missvalue, missvalue, missvalue, missvalue, missvalue, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, missvalue, missvalue, missvalue, missvalue, missvalue);

                    }
                   
                return;
               
            }


            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),Class_societe._nom_courant+" " + Program.maj);
                return;
            }
                       
            finally
            {
                // The workbook is closed without saving changes, so the template file keeps its
                // blank content. The COM references are then released and Excel is quit. The
                // cleanup runs whether the export succeeds, fails or is cancelled.
                if (wkbook != null)
                {
                    wkbook.Close(false, this.file_doc_vierge, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(wkbook);
                    wkbook = null;

                }

                if (appExcel != null)
                {
                      appExcel.Quit();
                      System.Runtime.InteropServices.Marshal.ReleaseComObject(appExcel);
                      appExcel = null;

                }
                     
                // Forces a collection so remaining runtime wrappers, such as the worksheet, are
                // released too.
                GC.Collect();


            }
        }

              
        /// <summary>
        /// Ctrl+P prints and Ctrl+X exports to Excel. This works from any control because the form
        /// has KeyPreview set.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control)
                {
                    if (e.KeyCode.Equals(Keys.P))
                    {
                        Imprimer();

                    }
                    if (e.KeyCode.Equals(Keys.X))
                    {
                        Excel();

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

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
        /// Shared by both date editors and the product combo: Return is turned into Tab so Enter
        /// moves focus to the next field.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void form_SS26_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Selects the whole date on entry so typing replaces it instead of editing part of it.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }

        private void ss26_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel_ss26();
        }

        
    }
}
