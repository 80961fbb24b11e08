/*
 * Builds a VAT summary for a chosen date range. Two queries read acompte invoices and sales
 * invoices, with HT, VAT and base amounts split by VAT codes 0, 2 and 8. For each sales invoice, a
 * third query fetches the acompte invoices of the same order so they can be deducted. Each result
 * becomes a row of ultraDataSource1, which the grid shows. Load calls Raz to set both dates to
 * today, the OK button runs Charger, and printing and Excel export then work from the loaded grid,
 * most methods passing any exception to ClassErreur with the current company name and Program.maj.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using BraleZo.RecupErreur;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.habitat
    {
    
    /// <summary>
    /// Form holding the period selectors, the grid and its print and export components; its state
    /// lives in the designer-created controls, and ultraDataSource1 is rebuilt on each Charger.
    /// </summary>
    public class FormResumeTvaFactureAcompte : System.Windows.Forms.Form
        {
        /// <summary>
        /// Container for the non-visual components created with it (calc manager, data source,
        /// print document, Excel exporter), released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Toolbar whose two buttons call Imprimer and Excel; Ctrl+P and Ctrl+X reach the same
        /// methods through Form_KeyDown.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        
        /// <summary>
        /// Top strip holding the period panel and the OK button that runs Charger.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        /// <summary>
        /// End date of the period; Charger includes this whole day by querying up to the following
        /// midnight.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        /// <summary>
        /// Start date of the period, taken at midnight as the inclusive lower bound of every dated
        /// query.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Grid bound to ultraDataSource1; printing, Excel export and the column dialog all act on
        /// it as currently displayed.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Row store that Charger clears and refills; InitializeComponent types most of its columns
        /// as DateTime, int or decimal.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Print document for the grid; Imprimer sets its margins and header texts before each
        /// print.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
		
        public FormResumeTvaFactureAcompte()
            {
		
            InitializeComponent();
            // InitializeComponent runs first because it creates the controls; the colour scheme is
            // then applied to the finished form.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            }
        
        /// <summary>
        /// Resets the period to today for both bounds; it runs only from the Load handler, so the
        /// grid stays empty until OK is pressed.
        /// </summary>
        private void Raz()
            {
            try
                {
                // Chained assignment: fin gets today first, then deb gets the same value, so a
                // first Charger covers just today.
                this.deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = System.DateTime.Today;
                }
            catch (System.Exception err)
                {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        
        /// <summary>
        /// Rebuilds the grid rows for the chosen period. Pass one adds an ACOMPTE row per acompte
        /// invoice dated in the period. Pass two adds a FACTURE row per sales invoice in the
        /// period. It then looks up every acompte invoice of that invoice's order and writes them
        /// into the ac_ columns, the first on the invoice's own row and any others on extra rows.
        /// Finally it writes the invoice minus those acomptes into the HT, BASE, TVA and TTC
        /// columns.
        /// </summary>
        private void Charger()
            {
            try
                {
                
                // The title carries the period, and Imprimer and Excel reuse it as print header
                // and suggested file name, so loading first gives them a title that names the
                // period.
                this.Text = "Résumé TVA factures et acomptes du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // Clears earlier results so pressing OK again replaces the rows instead of
                // appending to them.
                ultraDataSource1.Rows.Clear();
                
                // A new connection object built from the global settings; its single command and
                // parameter list are reused by all three queries below.
                ClassBD bd_gestion = new ClassBD(BraleZo.Variables.Class_var.Get_bd_type(), BraleZo.Variables.Class_var.Get_catalog(), BraleZo.Variables.Class_var.Get_serveur(), BraleZo.Variables.Class_var.Get_instance());
                bd_gestion.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is exclusive: for a period from 01/03 to 31/03, @fin is 01/04
                // 00:00, and the queries test date < @fin, so invoices timed at any hour on 31/03
                // are kept.
                DateTime date1 = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                bd_gestion.AjouterParam("@fin", date1);
                
                // Running totals for the whole period: acompte and invoice amounts add to them,
                // and acomptes deducted from an invoice subtract from them; they restart at zero
                // on each Charger.
                decimal total_ht = 0, total_base_exo = 0, total_base_h1 = 0, total_base_h2 = 0, total_tva_h1 = 0, total_tva_h2 = 0;
                // Acompte invoices dated in the period. Each correlated subquery sums the lines of
                // one acompte invoice, either all lines or only those with VAT code 0, 2 or 8. A
                // sum over no matching lines returns NULL. The left join keeps acompte invoices
                // that have no info_compl_bon_commande_habitat row, leaving FAC null.
                bd_gestion.Cmd.CommandText = " select fA_date as DATE, fa_bon_commande as FACTURE" +
                                             "    , pers_nom+' '+pers_prenom as CLIENT " +
                                             "  ,icbc_facture as FAC "+
                                             " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id) as HT " +
                                             " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as TVA0 " +
                                             " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as TVA2 " +
                                             " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as TVA8 " +
                                             " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as BASE0 " +
                                             " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as BASE2 " +
                                             " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as BASE8 " +
                                             " , (select sum(efa_tva+efa_ht) from elem_facture_acompte where efa_id=fa_id ) as TTC " +
                                             " from " +
								             " facture_acompte " +
                                             " join accompte_client on fa_acompte_client =ac_id  " +
                                             "  join client_credit on cc_id=ac_client join personne on pers_id=cc_pers " +
                                             " left join " +
								             " info_compl_bon_commande_habitat on icbc_bon=fa_bon_commande " +
                                            " where fa_date>=@deb and fa_date<@fin " +
                                             " order by fa_date ";
                
                System.Data.DataTable table = new System.Data.DataTable();
                
                // The adapter runs whatever text Cmd holds at Fill time, which is why each query
                // sets CommandText and SelectCommand right before its Fill.
                bd_gestion.DataAdapter.SelectCommand = bd_gestion.Cmd;
                bd_gestion.DataAdapter.Fill(table);
                
                // One grid row per acompte invoice, marked ACOMPTE; its amounts go both into the
                // period columns (fa_) and into the net columns, since nothing is deducted from an
                // acompte.
                foreach (System.Data.DataRow row in table.Rows)
                    {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow ddr = ultraDataSource1.Rows.Add();
                    ddr["TYPE"] = "ACOMPTE";
                    ddr["DATE"] = row["DATE"];
                    ddr["CLIENT"] = row["CLIENT"];
                    // The grid's FACTURE column receives the FAC value from the info table, while
                    // the order number from fa_bon_commande goes to BC.
                    ddr["FACTURE"] = row["FAC"];
                    
                    ddr["BC"] = row["FACTURE"];
                    
                    // A NULL sum arrives as DBNull, whose ToString is empty, so this test skips
                    // the cell and the total for an amount the invoice lacks; the same test guards
                    // every amount below.
                    if (row["HT"].ToString().Trim().Length>0)
                        {
                        ddr["fa_ht"] = row["HT"];
                        total_ht += System.Convert.ToDecimal(row["HT"]);
                        ddr["HT"] = row["HT"];
                        }
                    
                    // TTC is displayed but not added to any running total.
                    if (row["TTC"].ToString().Trim().Length>0)
                        {
                        ddr["fa_ttc"] = row["TTC"];
                        ddr["TTC"] = row["TTC"];
                        }
                    if (row["BASE0"].ToString().Trim().Length>0)
                        {
                        ddr["fa_base0"] = row["BASE0"];
                        ddr["BASE0"] = row["BASE0"];
                        total_base_exo += System.Convert.ToDecimal(row["BASE0"]);
                        }
                    if (row["BASE2"].ToString().Trim().Length>0)
                        {
                        ddr["fa_base2"] = row["BASE2"];
                        ddr["BASE2"] = row["BASE2"];
                        total_base_h1 += System.Convert.ToDecimal(row["BASE2"]);
                        }
                    if (row["BASE8"].ToString().Trim().Length>0)
                        {
                        ddr["fa_base8"] = row["BASE8"];
                        ddr["BASE8"] = row["BASE8"];
                        total_base_h2 += System.Convert.ToDecimal(row["BASE8"]);
                        }
                    if (row["TVA8"].ToString().Trim().Length>0)
                        {
                        ddr["fa_tva8"] = row["TVA8"];
                        ddr["TVA8"] = row["TVA8"];
                        total_tva_h2 += System.Convert.ToDecimal(row["TVA8"]);
                        }
                    if (row["TVA2"].ToString().Trim().Length>0)
                        {
                        ddr["fa_tva2"] = row["TVA2"];
                        total_tva_h1 += System.Convert.ToDecimal(row["TVA2"]);
                        ddr["TVA2"] = row["TVA2"];
                        }
                    }
                // Sales invoices dated in the period, with amounts summed from their vente lines
                // per VAT code, as in the acompte query. The inner join on info_compl_facture
                // drops invoices that have no such row. icf_bon is the order number used below to
                // find the acomptes to deduct.
                bd_gestion.Cmd.CommandText = " select fv_date as DATE, fv_fac_num as FACTURE" +
                                             "    , pers_nom+' '+pers_prenom as CLIENT "+
                                             "   ,icf_bon " +
                                             " , (select sum(v_ht) from vente where v_fac=fv_fac_num) as HT " +
                                             " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=0) as TVA0 " +
                                             " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=2) as TVA2 " +
                                             " , (select sum(v_tva) from vente where v_fac=fv_fac_num and v_ctva=8) as TVA8 " +
                                             " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=0) as BASE0 " +
                                             " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=2) as BASE2 " +
                                             " , (select sum(v_ht) from vente where v_fac=fv_fac_num and v_ctva=8) as BASE8 " +
                                             " , (select sum(v_tva+v_ht) from vente where v_fac=fv_fac_num ) as TTC " +
                                             " from " +
								             " facture_vente " +
                                             " join client_credit on cc_id=fv_cli join personne on pers_id=cc_pers " +
                                             " join info_compl_facture on icf_fac=fv_id " +
                                             " where fv_date>=@deb and fv_date<@fin " +
                                             " order by fv_date ";
                
                System.Data.DataTable table_facture = new System.Data.DataTable();
                
                bd_gestion.DataAdapter.SelectCommand = bd_gestion.Cmd;
                bd_gestion.DataAdapter.Fill(table_facture);
                
                // Per-invoice totals start from the invoice's own amounts and lose each related
                // acompte, giving the net that is written to the invoice's row after the inner
                // loop.
                foreach (System.Data.DataRow row in table_facture.Rows)
                    {
                    
                    decimal total_ht_facture = 0, total_base_exo_facture = 0, total_base_h1_facture = 0, total_base_h2_facture = 0, total_tva_h1_facture = 0, total_tva_h2_facture = 0, total_ttc_facture = 0;
                    // This row keeps the invoice in the fa_ columns and, at the end of the
                    // iteration, its net in HT, BASE, TVA and TTC.
                    Infragistics.Win.UltraWinDataSource.UltraDataRow ddr = ultraDataSource1.Rows.Add();
                    ddr["TYPE"] = "FACTURE";
                    ddr["DATE"] = row["DATE"];
                    ddr["CLIENT"] = row["CLIENT"];
                    ddr["FACTURE"] = row["FACTURE"];
                      ddr["BC"] = row["icf_bon"];
                    ddr["fa_date"] = row["DATE"];
                    ddr["fa_client"] = row["CLIENT"];
                    ddr["fa_num"] = row["FACTURE"];
                    if (row["HT"].ToString().Trim().Length>0)
                        {
                        ddr["fa_ht"] = row["HT"];
                        total_ht += System.Convert.ToDecimal(row["HT"]);
                        total_ht_facture += System.Convert.ToDecimal(row["HT"]);
                        }
                    if (row["TTC"].ToString().Trim().Length>0)
                        {
                        ddr["fa_ttc"] = row["TTC"];
                        total_ttc_facture += System.Convert.ToDecimal(row["TTC"]);
                        }
                    if (row["BASE0"].ToString().Trim().Length>0)
                        {
                        ddr["fa_base0"] = row["BASE0"];
                        total_base_exo += System.Convert.ToDecimal(row["BASE0"]);
                        total_base_exo_facture += System.Convert.ToDecimal(row["BASE0"]);
                        }
                    if (row["BASE2"].ToString().Trim().Length>0)
                        {
                        ddr["fa_base2"] = row["BASE2"];
                        total_base_h1 += System.Convert.ToDecimal(row["BASE2"]);
                        total_base_h1_facture += System.Convert.ToDecimal(row["BASE2"]);
                        }
                    if (row["BASE8"].ToString().Trim().Length>0)
                        {
                        ddr["fa_base8"] = row["BASE8"];
                        total_base_h2 += System.Convert.ToDecimal(row["BASE8"]);
                        total_base_h2_facture += System.Convert.ToDecimal(row["BASE8"]);
                        }
                    if (row["TVA8"].ToString().Trim().Length>0)
                        {
                        ddr["fa_tva8"] = row["TVA8"];
                        total_tva_h2 += System.Convert.ToDecimal(row["TVA8"]);
                        total_tva_h2_facture += System.Convert.ToDecimal(row["TVA8"]);
                        }
                    if (row["TVA2"].ToString().Trim().Length>0)
                        {
                        ddr["fa_tva2"] = row["TVA2"];
                        total_tva_h1 += System.Convert.ToDecimal(row["TVA2"]);
                        total_tva_h1_facture += System.Convert.ToDecimal(row["TVA2"]);
                        }
                    
                    
                    // Binds the order number of the current invoice for the acompte lookup below.
                    bd_gestion.AjouterParam("@bon", row["icf_bon"]);
                    
                    
                    // Acompte invoices attached to the invoice's order. This query does not use
                    // @deb or @fin, so acomptes dated outside the period are deducted too. The
                    // order condition sits in the join clause, which for these inner joins filters
                    // the rows just as a where clause would.
                    bd_gestion.Cmd.CommandText = " select fA_date as DATE, fa_bon_commande as FACTURE" +
                                                 "    , pers_nom+' '+pers_prenom as CLIENT "+
                                                 " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id) as HT " +
                                                 " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as TVA0 " +
                                                 " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as TVA2 " +
                                                 " , (select sum(efa_tva) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as TVA8 " +
                                                 " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=0) as BASE0 " +
                                                 " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=2) as BASE2 " +
                                                 " , (select sum(efa_ht) from elem_facture_acompte where efa_id=fa_id and efa_ctva=8) as BASE8 " +
                                                 " , (select sum(efa_tva+efa_ht) from elem_facture_acompte where efa_id=fa_id ) as TTC " +
                                                 " from " +
								                 " facture_acompte " +
                                                 " join accompte_client on fa_acompte_client =ac_id  " +
                                                 "  join client_credit on cc_id=ac_client join personne on pers_id=cc_pers " +
                                                " and fa_bon_commande =@bon " +
                                                 " order by fa_date ";
                    
                    System.Data.DataTable table_facture_acompte = new System.Data.DataTable();
                    
                    bd_gestion.DataAdapter.SelectCommand = bd_gestion.Cmd;
                    bd_gestion.DataAdapter.Fill(table_facture_acompte);
                    
                    // Counts acomptes so that only the second and later ones need a row of their
                    // own.
                    int i = 0;
                    foreach (System.Data.DataRow row_acompte in table_facture_acompte.Rows)
                        {
                        i++;
                        // The first acompte shares the invoice's row, so an invoice with one
                        // acompte takes one grid row; with none, its ac_ columns stay empty.
                        Infragistics.Win.UltraWinDataSource.UltraDataRow ddr2 = ddr;
                        if (i>1)
                            {
                            // Extra rows carry only TYPE, type_ded and ac_ values, and their net
                            // columns stay empty. For example, invoice HT 1000 with acomptes of
                            // 300 and 200 gives two rows, and the invoice row shows HT 500.
                            ddr2 = ultraDataSource1.Rows.Add();
                            }
                        ddr2["TYPE"] = "FACTURE";
                        ddr2["type_ded"] = "ACOMPTE";
                        ddr2["ac_date"] = row_acompte["DATE"];
                        
                        ddr2["ac_bon"] = row_acompte["FACTURE"];
                        if (row_acompte["HT"].ToString().Trim().Length>0)
                            {
                            ddr2["ac_ht"] = row_acompte["HT"];
                            // Deducts the acompte from both the period total and this invoice's
                            // net.
                            total_ht -= System.Convert.ToDecimal(row_acompte["HT"]);
                            total_ht_facture -= System.Convert.ToDecimal(row_acompte["HT"]);
                            }
                        if (row_acompte["TTC"].ToString().Trim().Length>0)
                            {
                            ddr2["ac_ttc"] = row_acompte["TTC"];
                            total_ttc_facture -= System.Convert.ToDecimal(row_acompte["TTC"]);
                            }
                        if (row_acompte["BASE0"].ToString().Trim().Length>0)
                            {
                            ddr2["ac_base0"] = row_acompte["BASE0"];
                            total_base_exo -= System.Convert.ToDecimal(row_acompte["BASE0"]);
                            total_base_exo_facture -= System.Convert.ToDecimal(row_acompte["BASE0"]);
                            }
                        if (row_acompte["BASE2"].ToString().Trim().Length>0)
                            {
                            ddr2["ac_base2"] = row_acompte["BASE2"];
                            total_base_h1 -= System.Convert.ToDecimal(row_acompte["BASE2"]);
                            total_base_h1_facture -= System.Convert.ToDecimal(row_acompte["BASE2"]);
                            }
                        if (row_acompte["BASE8"].ToString().Trim().Length>0)
                            {
                            ddr2["ac_base8"] = row_acompte["BASE8"];
                            total_base_h2 -= System.Convert.ToDecimal(row_acompte["BASE8"]);
                            total_base_h2_facture -= System.Convert.ToDecimal(row_acompte["BASE8"]);
                            }
                        if (row_acompte["TVA8"].ToString().Trim().Length>0)
                            {
                            ddr2["ac_tva8"] = row_acompte["TVA8"];
                            total_tva_h2 -= System.Convert.ToDecimal(row_acompte["TVA8"]);
                            total_tva_h2_facture -= System.Convert.ToDecimal(row_acompte["TVA8"]);
                            }
                        if (row_acompte["TVA2"].ToString().Trim().Length>0)
                            {
                            ddr2["ac_tva2"] = row_acompte["TVA2"];
                            total_tva_h1 -= System.Convert.ToDecimal(row_acompte["TVA2"]);
                            total_tva_h1_facture -= System.Convert.ToDecimal(row_acompte["TVA2"]);
                            }
                        }
                    
                    
                    // Written after the loop so the invoice row holds its net: the invoice amounts
                    // minus all acomptes of its order, or the invoice amounts unchanged when there
                    // are none.
                    ddr["HT"] = total_ht_facture;
                    ddr["BASE0"] = total_base_exo_facture;
                    ddr["BASE2"] = total_base_h1_facture;
                    ddr["BASE8"] = total_base_h2_facture;
                    ddr["TVA8"] = total_tva_h2_facture;
                    ddr["TVA2"] = total_tva_h1_facture;
                    ddr["TTC"] = total_ttc_facture;
                    }
                }
            catch (System.Exception err)
                {
                // Any failure stops the load at that point; rows already added stay in the grid.
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        
        /// <summary>
        /// Prints the grid as currently shown after the user confirms the print dialog; on Cancel
        /// nothing is printed.
        /// </summary>
        private void Imprimer()
            {
            
            try
                {
                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int marge = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
            this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
            this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
            this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                // The centre header is the form title, which names the period once Charger has
                // run.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The left and right header texts start with two line breaks so they print below
                // the centred title line.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                // The left header names the current company followed by its legal name in
                // parentheses.
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;                
                if (printDialog1.ShowDialog() == DialogResult.OK)
                     ultraGridPrintDocument1.Print();
              
            }
            catch (System.Exception err)
                {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        
        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user; the suggested name is the form
        /// title passed through NormaliserNomFichier.
        /// </summary>
        private void Excel()
            {
            try
                {
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                    // Exports cell values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                    }
                }
            catch (System.Exception err)
                {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        
        
        
      
        /// <summary>
        /// Opens the column display dialog on this grid and waits until it closes.
        /// </summary>
        private void Colonnes()
            {
            try
                {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes colonnes = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(this.ultraGrid);
                colonnes.ShowDialog();
                }
            catch (System.Exception err)
                {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        
     
        
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees keys before the focused
        /// control: Ctrl+P prints and Ctrl+X exports, and other keys pass through unchanged.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
            {
            try
                {
                if (e.Control)
                    {
                    if (e.KeyCode == Keys.P)
                        this.Imprimer();
                    else
                    if (e.KeyCode == Keys.X)
                        this.Excel();
                    }
                }
            catch (System.Exception err)
                {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        
       

        
        private void Impr_toolStripButton1_Click(object sender, System.EventArgs e)
            {
            Imprimer();
            }
        
        
        private void Excel_toolStripButton1_Click(object sender, System.EventArgs e)
            {
            Excel();
            }
       
        
        
        /// <summary>
        /// Shared by both date editors: Enter moves focus on as Tab would, following the tab order
        /// from start date to end date and then to the OK button.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
            {
            try
                {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            catch (System.Exception err)
                {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        
        /// <summary>
        /// Also shared by both editors: selects the whole text on entry so typing replaces the
        /// date; any failure of the cast or the selection is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, System.EventArgs e)
            {
            try
                {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
                }
            catch (Exception)
                { }
            }
        
        /// <summary>
        /// Only this button loads data; changing the dates alone leaves the grid as it was.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, System.EventArgs e)
            {
            Charger();
            }
        
        
        /// <summary>
        /// Load only resets the dates; no query runs until OK is pressed.
        /// </summary>
        private void FormReciprociteCaisseCompta_Load(object sender, System.EventArgs e)
            {
            Raz();
            }
        
      
		#region Code généré par le Concepteur Windows Form
		
		/// <summary>
		/// Méthode Dispose substituée pour nettoyer la liste des composants
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			// Releases the components container only on explicit disposal, not during
			// finalization.
			if( disposing )
				{
				if(components != null)
					{
					components.Dispose();
					}
				}
			base.Dispose( disposing );
			}

		/// <summary>
		/// Designer layout. The grid band declares 33 columns whose keys match the 33 columns of
		/// ultraDataSource1 and the names Charger writes, and defines three column groups. TVA0,
		/// fa_date, fa_client and fa_num are hidden. KeyPreview is enabled here for Form_KeyDown.
		/// </summary>
		private void InitializeComponent()
			{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResumeTvaFactureAcompte));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TYPE", -1, null, 1331832642, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE", -1, null, 1331832642, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FACTURE", -1, null, 1331832642, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLIENT", -1, null, 1331832642, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT", -1, null, 1331832641, 1, 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA0", -1, null, 1331832641, 3, 0);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA2", -1, null, 1331832641, 5, 0);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA8", -1, null, 1331832641, 7, 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC", -1, null, 1331832641, 0, 0);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASE0", -1, null, 1331832641, 2, 0);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASE2", -1, null, 1331832641, 4, 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASE8", -1, null, 1331832641, 6, 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date", -1, null, 1331832642, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_client", -1, null, 1331832642, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_num", -1, null, 1331832642, 7, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ht", -1, null, 1331832642, 8, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_base0", -1, null, 1331832642, 9, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_base2", -1, null, 1331832642, 10, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_tva2", -1, null, 1331832642, 11, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_base8", -1, null, 1331832642, 12, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_tva8", -1, null, 1331832642, 13, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ttc", -1, null, 1331832642, 14, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_ht", -1, null, 1331832643, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_date", -1, null, 1331832643, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_bon", -1, null, 1331832643, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_base0", -1, null, 1331832643, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_base2", -1, null, 1331832643, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_tva2", -1, null, 1331832643, 7, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_base8", -1, null, 1331832643, 8, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_tva8", -1, null, 1331832643, 9, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ac_ttc", -1, null, 1331832643, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC", -1, null, 1331832642, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("type_ded", -1, null, 1331832643, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("A DECLARER", 1331832641);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("FACTURES DE LA PERIODE", 1331832642);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("ACOMPTES A DEDUIRE", 1331832643);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TYPE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FACTURE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLIENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BASE0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BASE2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BASE8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_client");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_base0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_base2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_tva2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_base8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_tva8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fa_ttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_ht");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_bon");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_base0");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_base2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_tva2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_base8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_tva8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ac_ttc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("type_ded");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalSolid;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomMiddle;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(728, 44);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1000, 337);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn15.Width = 101;
            ultraGridColumn16.Width = 141;
            ultraGridColumn17.Width = 217;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance5;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance6;
            ultraGridColumn19.Header.Caption = "EXO";
            ultraGridColumn19.Hidden = true;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance7;
            ultraGridColumn20.Header.Caption = "TVA 2.10%";
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance8;
            ultraGridColumn21.Header.Caption = "TVA 8.5%";
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance9;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance10;
            ultraGridColumn23.Header.Caption = "BASE EXO";
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance11;
            ultraGridColumn24.Header.Caption = "BASE HT 2.10%";
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn25.CellAppearance = appearance12;
            ultraGridColumn25.Header.Caption = "BASE HT 8.5%";
            ultraGridColumn26.Header.Caption = "DATE";
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Caption = "CLIENT";
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "N° FACTURE";
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.Caption = "BASE HT";
            ultraGridColumn30.Header.Caption = "BASE EXO";
            ultraGridColumn31.Header.Caption = "BASE 2.10%";
            ultraGridColumn32.Header.Caption = "TVA 2.10%";
            ultraGridColumn33.Header.Caption = "BASE 8.5%";
            ultraGridColumn34.Header.Caption = "TVA 8.5%";
            ultraGridColumn35.Header.Caption = "TTC";
            ultraGridColumn36.Header.Caption = "BASE HT";
            ultraGridColumn37.Header.Caption = "DATE";
            ultraGridColumn38.Header.Caption = "N° BON";
            ultraGridColumn39.Header.Caption = "BASE EXO";
            ultraGridColumn40.Header.Caption = "BASE 2.10%";
            ultraGridColumn41.Header.Caption = "TVA 2.10%";
            ultraGridColumn42.Header.Caption = "BASE 8.5%";
            ultraGridColumn43.Header.Caption = "TVA 8.5%";
            ultraGridColumn44.Header.Caption = "TTC";
            ultraGridColumn45.Width = 170;
            ultraGridColumn46.Header.Caption = "Type";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridGroup1.Header.Caption = "RESTE A REGLER";
            ultraGridGroup1.Header.VisiblePosition = 2;
            ultraGridGroup1.Key = "A DECLARER";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Header.Caption = "ACOMPTES ET FACTURES DE LA PERIODE";
            ultraGridGroup2.Header.VisiblePosition = 0;
            ultraGridGroup2.Key = "FACTURES DE LA PERIODE";
            ultraGridGroup3.Header.VisiblePosition = 1;
            ultraGridGroup3.Key = "ACOMPTES A DEDUIRE";
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Left";
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance17.BackColor = System.Drawing.Color.Orange;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(988, 321);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            ultraDataColumn15.DataType = typeof(System.DateTime);
            ultraDataColumn16.DataType = typeof(int);
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn19.DataType = typeof(decimal);
            ultraDataColumn20.DataType = typeof(decimal);
            ultraDataColumn21.DataType = typeof(decimal);
            ultraDataColumn22.DataType = typeof(decimal);
            ultraDataColumn23.DataType = typeof(decimal);
            ultraDataColumn24.DataType = typeof(decimal);
            ultraDataColumn25.DataType = typeof(decimal);
            ultraDataColumn26.DataType = typeof(System.DateTime);
            ultraDataColumn28.DataType = typeof(int);
            ultraDataColumn29.DataType = typeof(decimal);
            ultraDataColumn30.DataType = typeof(decimal);
            ultraDataColumn31.DataType = typeof(decimal);
            ultraDataColumn32.DataType = typeof(decimal);
            ultraDataColumn33.DataType = typeof(decimal);
            ultraDataColumn34.DataType = typeof(decimal);
            ultraDataColumn35.DataType = typeof(decimal);
            ultraDataColumn36.DataType = typeof(decimal);
            ultraDataColumn37.DataType = typeof(System.DateTime);
            ultraDataColumn38.DataType = typeof(int);
            ultraDataColumn39.DataType = typeof(decimal);
            ultraDataColumn40.DataType = typeof(decimal);
            ultraDataColumn41.DataType = typeof(decimal);
            ultraDataColumn42.DataType = typeof(decimal);
            ultraDataColumn43.DataType = typeof(decimal);
            ultraDataColumn44.DataType = typeof(decimal);
            ultraDataColumn45.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormResumeTvaFactureAcompte
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormResumeTvaFactureAcompte";
            this.Text = "Résumé Factures Tva";
            this.Load += new System.EventHandler(this.FormReciprociteCaisseCompta_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }
		#endregion Code généré par le Concepteur Windows Form

        }
    }
