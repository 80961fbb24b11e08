/*
 * Builds a month-by-month follow-up table of order, invoice and payment amounts over a chosen date
 * range, and lets the user print it or export it to Excel. The constructor flag picks one of two
 * modes. By default, each period totals the orders dated in it, together with the invoices and
 * deposits tied to those orders. In invoice mode, each period totals the invoices dated in it and
 * the deposits tied to them or to their orders. On load, Raz sets the range to the current year so
 * far and calls Charger, which refills the grid's data source with one query per period and
 * appends a CUMUL row; the OK button reruns Charger with the edited dates.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat{
    public class FormTableauSuiviBonCommandeEncaissement : System.Windows.Forms.Form{

        /// <summary>
        /// Set once in the constructor. When true, Charger runs the invoice query and fills no
        /// order columns, and Raz hides those columns.
        /// </summary>
        private bool _fac_seul; 
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Unbound row store behind ultraGrid1. Charger clears and refills it, with a decimal
        /// column for every amount and a text Mois column.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;


        /// <summary>
        /// The flag is only stored here; it takes effect when the Load event runs Raz.
        /// </summary>
        public FormTableauSuiviBonCommandeEncaissement(bool fac_seulemnt){
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _fac_seul = fac_seulemnt;
        }
        private void Raz(){
            try {
                // Both day and month are 01, so parsing gives the first of January whatever
                // day/month order the current culture uses.
                deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/" + DateTime.Today.Year.ToString());
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                Charger();
                // Columns are hidden after loading. The grid band defines them at design time, so
                // these keys exist even though Charger leaves them empty in this mode.
                if (_fac_seul) {
                    this.Text = "Tableau Suivi Factures et Encaissements";
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["BC_TTC"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["RESTE_FAC"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["BC_HT"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["BC_TVA"].Hidden = true;
                }
            } catch (Exception cc) { ClassErreur.Erreur(cc.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        /// <summary>
        /// Returns true once every period row and the CUMUL row are added, or false after a
        /// database or other error has been reported. Rows added before an error stay in the grid.
        /// </summary>
        public bool Charger(){
            BraleZo.BD.ClassBD cls = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try {
                ultraDataSource1.Rows.Clear();
                DateTime deb = Convert.ToDateTime(deb_ultraDateTimeEditor2.DateTime);

                // Moves back to the first day of the start month: from day 15, subtracting 14 days
                // gives day 1.
                var fdeb = deb.AddDays(-deb.Day + 1);

                // The first period runs from the exact start date up to the next first of month,
                // so a mid-month start gives a partial first period. The cap is the day after the
                // end date because the queries treat fin as exclusive (date < @fin): an end on day
                // 10 gives a bound at midnight of day 11, which keeps all of day 10.
                DateTime fin = (fdeb).AddMonths(1);
                if (fin > fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1)) fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // These running sums feed only the CUMUL row added after the loop.
                decimal TotalBC = 0;
                decimal TotalFAC = 0;
                decimal TotMT = 0;

                decimal TotalMtHT = 0;
                decimal TotalMtTVA = 0;
                decimal TotalMtHTFac = 0;
                decimal TotalMtTVAFac = 0;

                // There is one grid row per period while deb is on or before the end date. If the
                // start is after the end date, no month rows are produced and only the CUMUL row
                // is added.
                while (deb <= fin_ultraDateTimeEditor1.DateTime.Date){
                    // Both bounds are bound again on each pass, to the current period.
                    cls.AjouterParam("@deb", deb);
                    cls.AjouterParam("@fin", fin);

                    if (_fac_seul){
                        // Invoice mode totals the lines of invoices dated in the period, plus
                        // deposits tied either to those invoices or to orders linked to them
                        // through info_compl_facture. Each sum is wrapped in CASE so that an empty
                        // period yields 0 rather than NULL, and Convert.ToDecimal below never
                        // meets DBNull.
                        cls.Cmd.CommandText = " select  case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  as FAC  ,case when sum(v_ht)  is null then 0 else sum(v_ht)  end as FAC_HT  ,case when  sum(v_tva) is null then 0 else  sum(v_tva) end as FAC_TVA  , (select case when sum(ac_montant) is null then 0 else  sum(ac_montant) end   from accompte_client where  ac_bc in  ( select icf_bon from info_compl_facture join facture_vente on fv_id=icf_fac and   fv_date>=@deb and fv_date<@fin  )   or  ac_fac in (select fv_fac_num from facture_vente  where  fv_date>=@deb and fv_date<@fin)  )  as MT  from vente where v_fac in  (select fv_fac_num from facture_vente  where  fv_date>=@deb and fv_date<@fin ) ";

                    } else {

                        // Order mode totals the lines of orders dated in the period, the deposits
                        // on those orders, and the lines of any invoice linked to those orders,
                        // whatever that invoice's date.
                        cls.Cmd.CommandText = " select   case when sum(ebc_ht+ebc_tva) is null then 0 else sum(ebc_ht+ebc_tva)  end  as BC  ,case when sum(ebc_ht) is null then 0 else sum(ebc_ht)  end as BC_HT  , case when  sum(ebc_tva) is null then 0 else sum(ebc_tva) end as BC_TVA  , (select case when sum(ac_montant) is null then 0 else sum(ac_montant) end  from accompte_client where ac_bc in   (select bc_id from bon_commande where  bc_date>=@deb and bc_date<@fin ) ) as MT  , (select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end  from vente where v_fac in  ( select fv_fac_num from facture_vente join info_compl_facture on icf_fac=fv_id and icf_bon    in (select bc_id from bon_commande where  bc_date>=@deb and bc_date<@fin)  )    ) as FAC  ,(select case when sum(v_ht)  is null then 0 else sum(v_ht)  end  from vente where v_fac in  ( select fv_fac_num from facture_vente join info_compl_facture on icf_fac=fv_id and icf_bon    in (select bc_id from bon_commande where  bc_date>=@deb and bc_date<@fin)  )    ) as FAC_HT  ,(select case when  sum(v_tva) is null then 0 else  sum(v_tva) end  from vente where v_fac in  ( select fv_fac_num from facture_vente join info_compl_facture on icf_fac=fv_id and icf_bon    in (select bc_id from bon_commande where  bc_date>=@deb and bc_date<@fin)  )    ) as FAC_TVA  from elem_bon_commande where ebc_bc in  ( select bc_id from bon_commande where  bc_date>=@deb and bc_date<@fin ) ";
                    }
                    cls.DataAdapter.SelectCommand = cls.Cmd;
                    DataTable dt = new DataTable();
                    // An aggregate query without GROUP BY returns exactly one row even when
                    // nothing matches, so Rows[0] always exists.
                    cls.DataAdapter.Fill(dt);

                    var FinalRow = ultraDataSource1.Rows.Add();
                    if (!_fac_seul){
                        TotalBC += Convert.ToDecimal(dt.Rows[0]["BC"]);
                        FinalRow["BC_TTC"] = dt.Rows[0]["BC"];
                        // Remaining amounts are differences: an order total of 1200, 1000 invoiced
                        // and 300 in deposits give 200 left to invoice and 900 left to collect.
                        FinalRow["RESTE_FAC"] = Convert.ToDecimal(dt.Rows[0]["BC"]) - Convert.ToDecimal(dt.Rows[0]["FAC"]);
                        FinalRow["RESTE_ENCAISS"] = Convert.ToDecimal(dt.Rows[0]["BC"]) - Convert.ToDecimal(dt.Rows[0]["MT"]);

                        FinalRow["BC_HT"] = dt.Rows[0]["BC_HT"];
                        FinalRow["BC_TVA"] = dt.Rows[0]["BC_TVA"];

                        TotalMtHT += Convert.ToDecimal(dt.Rows[0]["BC_HT"]);
                        TotalMtTVA += Convert.ToDecimal(dt.Rows[0]["BC_TVA"]);
                    } else {
                        // In invoice mode, the amount left to collect is measured against invoices
                        // instead of orders.
                        FinalRow["RESTE_ENCAISS"] = Convert.ToDecimal(dt.Rows[0]["FAC"]) - Convert.ToDecimal(dt.Rows[0]["MT"]);
                    }
                    TotalFAC += Convert.ToDecimal(dt.Rows[0]["FAC"]);
                    TotMT += Convert.ToDecimal(dt.Rows[0]["MT"]);

                    FinalRow["FAC_TTC"] = dt.Rows[0]["FAC"];
                    FinalRow["Encaissements"] = dt.Rows[0]["MT"];

                    // The label is the month and two-digit year of the period start, so a partial
                    // first period still shows its own month.
                    FinalRow["Mois"] = deb.ToString("MM/yy");

                    FinalRow["FAC_HT"] = dt.Rows[0]["FAC_HT"];
                    FinalRow["FAC_TVA"] = dt.Rows[0]["FAC_TVA"];

                    TotalMtHTFac += Convert.ToDecimal(dt.Rows[0]["FAC_HT"]);
                    TotalMtTVAFac += Convert.ToDecimal(dt.Rows[0]["FAC_TVA"]);

                    // Example: a start on day 15 of month 3 and an end on day 10 of month 5 give
                    // three periods: 15/03 to 01/04, 01/04 to 01/05, and 01/05 to 11/05. After the
                    // third, deb is 11/05, past the end date, so the loop stops.
                    deb = fin;
                    fin = fin.AddMonths(1);
                    if (fin > fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1)) fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1); ;
                }

                // The CUMUL row holds the period sums, and its remainders are recomputed from
                // those sums, which equals adding up the per-period remainders.
                var finalRow = ultraDataSource1.Rows.Add();

                if (!_fac_seul){
                    finalRow["BC_TTC"] = TotalBC;
                    finalRow["RESTE_FAC"] = TotalBC - TotalFAC;
                    finalRow["RESTE_ENCAISS"] = TotalBC - TotMT;
                    finalRow["BC_HT"] = TotalMtHT;
                    finalRow["BC_TVA"] = TotalMtTVA;
                } else {
                    finalRow["RESTE_ENCAISS"] = TotalFAC - TotMT;
                }
                finalRow["FAC_TTC"] = TotalFAC;
                finalRow["Encaissements"] = TotMT;
                finalRow["Mois"] = "CUMUL";
                finalRow["FAC_HT"] = TotalMtHTFac;
                finalRow["FAC_TVA"] = TotalMtTVAFac;

                return true;
            } catch (DbException cc) {
                ClassErreur.Erreur(cc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception cc) {
                ClassErreur.Erreur(cc.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            } finally {
                // Runs on success and on both failure paths, so the connection is closed each time
                // Charger ends.
                cls.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints ultraGrid1 only after the user confirms the print dialog; cancelling prints
        /// nothing.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid1;

                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                // The centred title follows the form text, which Raz changes in invoice mode. The
                // leading newlines in the side texts push them below it.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (System.Exception skk) { BraleZo.RecupErreur.ClassErreur.Erreur(skk.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
        private void Excel()
        {
            try {
                // Slashes are replaced because they cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // Cells go to the workbook as plain values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid1, saveFileDialog1.FileName);
                }

            } catch (System.Exception skk) { BraleZo.RecupErreur.ClassErreur.Erreur(skk.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }
        private void Colonnes()
        {
            try {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes cht = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(this.ultraGrid);
                cht.ShowDialog();
            } catch (System.Exception cc) { BraleZo.RecupErreur.ClassErreur.Erreur(cc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// This runs before child controls see the key because KeyPreview is set in
        /// InitializeComponent. Ctrl+P and Ctrl+X match the two toolbar buttons.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.P)
                        this.Imprimer();
                    else if (e.KeyCode == System.Windows.Forms.Keys.X) this.Excel();
                    else if (e.KeyCode == System.Windows.Forms.Keys.N) { }
                    else if (e.KeyCode == System.Windows.Forms.Keys.E) { }
                }
            }
            catch (System.Exception cc) { BraleZo.RecupErreur.ClassErreur.Erreur(cc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void impr_toolStripButton1_Click(object sender, System.EventArgs e){ Imprimer(); }
        private void excel_toolStripButton1_Click(object sender, System.EventArgs e){ Excel();}

        /// <summary>
        /// Shared by both date editors: Return moves focus to the next control in tab order, so the
        /// user can go from start date to end date without the mouse.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) { try { if (e.KeyCode == System.Windows.Forms.Keys.Return) SendKeys.Send("{TAB}"); }  catch (System.Exception cc) {BraleZo.RecupErreur.ClassErreur.Erreur(cc.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString()); } }
        /// <summary>
        /// Also shared by both editors. Selecting all lets a typed date replace the old one; any
        /// failure here is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, System.EventArgs e) { try { ((UltraDateTimeEditor)sender).SelectAll(); } catch (System.Exception){} }
        private void nvo_toolStripButton_Click(object sender, System.EventArgs e){ }

        /// <summary>
        /// Loading fills the grid immediately with the current year so far.
        /// </summary>
        private void FormTableauSuiviBonCommandeEncaissement_Load(object sender, System.EventArgs e) {  Raz(); }
        /// <summary>
        /// The result is not checked, since Charger reports its own errors and leaves the grid as
        /// far as it got.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, System.EventArgs e){Charger();}

        protected override void Dispose(bool disposing) { if (disposing && (components != null)){ components.Dispose();}
            base.Dispose(disposing);
        }
        /// <summary>
        /// The column keys set here for the data source and the grid band must match the names that
        /// Charger writes and Raz hides. Every column except Mois is decimal.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTableauSuiviBonCommandeEncaissement));
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mois");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BC_TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BC_HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BC_TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAC_TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAC_HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAC_TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Encaissements");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RESTE_FAC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RESTE_ENCAISS");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mois");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC_TTC");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC_HT");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BC_TVA");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAC_TTC");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAC_HT");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAC_TVA");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Encaissements");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESTE_FAC");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RESTE_ENCAISS");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn2.DataType = typeof(decimal);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            appearance1.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn11.Format = "MM/yyyy";
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Width = 115;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance26;
            ultraGridColumn12.Header.Caption = "BONS DE COMMANDES TTC";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Width = 182;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance27;
            ultraGridColumn13.Header.Caption = "BC HT";
            ultraGridColumn13.Header.VisiblePosition = 2;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance28;
            ultraGridColumn14.Header.Caption = "BC TVA";
            ultraGridColumn14.Header.VisiblePosition = 3;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance29;
            ultraGridColumn15.Header.Caption = "FACTURES TTC";
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Width = 158;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance30;
            ultraGridColumn16.Header.Caption = "HT";
            ultraGridColumn16.Header.VisiblePosition = 5;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance31;
            ultraGridColumn17.Header.Caption = "TVA";
            ultraGridColumn17.Header.VisiblePosition = 6;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance32;
            ultraGridColumn18.Header.Caption = "ENCAISSEMENTS";
            ultraGridColumn18.Header.VisiblePosition = 7;
            ultraGridColumn18.Width = 170;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance33;
            ultraGridColumn19.Header.Caption = "Reste à facturer";
            ultraGridColumn19.Header.VisiblePosition = 8;
            ultraGridColumn19.Width = 145;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance34;
            ultraGridColumn20.Header.Caption = "Reste à encaisser";
            ultraGridColumn20.Header.VisiblePosition = 9;
            ultraGridColumn20.Width = 160;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance35;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.TextHAlignAsString = "Left";
            appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance37.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance37;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance38;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance39.BackColor = System.Drawing.Color.Orange;
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(988, 320);
            this.ultraGrid1.TabIndex = 49;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.ThickFlat;
            appearance40.BackColor = System.Drawing.Color.White;
            appearance40.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.Color.White;
            appearance40.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance40;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance41.BorderColor = System.Drawing.Color.White;
            appearance41.BorderColor2 = System.Drawing.Color.White;
            appearance41.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance41;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 89);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Excel;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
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
            appearance42.BackColor = System.Drawing.Color.White;
            appearance42.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance42;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 114);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1000, 336);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // FormTableauSuiviBonCommandeEncaissement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormTableauSuiviBonCommandeEncaissement";
            this.Text = "Tableau Suivi Bon Commande Encaissement";
            this.Load += new System.EventHandler(this.FormTableauSuiviBonCommandeEncaissement_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
