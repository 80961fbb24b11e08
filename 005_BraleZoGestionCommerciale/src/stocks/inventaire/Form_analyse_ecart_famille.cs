/*
 * Computes, per article family, the value of the gaps between theoretical and counted inventory
 * quantities over a date range, optionally limited to one stock, and shows one grid row per family
 * plus an overall total. Load fills the stock selector, and Charger queries the inventory lines,
 * then walks the sorted result, summing each family's gap value and adding a grid row when the
 * family changes. The total label set by Charger is reused as the print footer, so printing and
 * the Excel export reflect the last load. The Enter key in either date editor moves focus to the
 * next control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win;
using BraleZo.GestionCommerciale.datasets;
using System.Drawing.Printing;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.Outils;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    /// <summary>
    /// Grid rows are added through the band's AddNew on each load rather than bound to a query
    /// result, so the grid's content is whatever Charger last built.
    /// </summary>
    public class Form_analyse_ecart_famille : Form
    {
        #region Début- <Debut>
        #region constructeur- <Constructeur>
        /// <summary>
        /// Leaves the grid empty until the user picks dates and presses OK.
        /// </summary>
        public Form_analyse_ecart_famille()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Sets the period and loads at once; this Charger call runs before the Load event fills
        /// the stock list.
        /// </summary>
        public Form_analyse_ecart_famille(DateTime deb, DateTime fin)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = deb;
            fin_ultraDateTimeEditor2.DateTime = fin;
            Charger();
        }
        #endregion constructeur</Constructeur>
        #endregion Début</Debut>
        /// <summary>
        /// Fills the stock dataset that stk_comboBox1 is bound to.
        /// </summary>
        void Charger_stocks() // requête pour charger les listes déroulantes stocks
        {
            try
            {
                this.stockTableAdapter.Fill(dataSet_stock.stock);
                // Selects the entry whose stk_id is 0, which Charger reads as no stock filter.
                this.stk_comboBox1.SelectedValue = 0;
                // With exactly two stock rows the selector is hidden, and Charger then skips the
                // stock filter because it tests stk_panel1.Visible.
                if (dataSet_stock.stock.Rows.Count == 2) stk_panel1.Visible = false;

            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe.Version); }

        }
        void Charger() // requête des données 
        {
            try
            {
                // The window title doubles as the print header and the default Excel file name.
                this.Text = "ECARTS INVENTAIRES DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + this.fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                /***********/
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", this.deb_ultraDateTimeEditor1.DateTime.Date);
                // The end bound is exclusive and one day past the chosen end date, so the whole
                // last day counts: an end of 31/03 gives inv_date < 01/04 00:00.
                bd.AjouterParam("@fin", this.fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // Groups by article and unit price, keeping only groups whose theoretical and
                // counted totals differ, sorted by family label so each family's rows arrive
                // together, which the break loop below relies on.
                string Requete = @" select art_id,CASE  when art_type='C' then art_libelle  WHEN art_capacite IS NULL  THEN art_libelle   WHEN art_capacite = 0 THEN art_libelle  When art_conditionnement is null then art_libelle  ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))   + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,  sum(ev_qte_th) as qte_th,  sum(ev_qte_re) as qte_re  , ev_puht  ,fam_libelle,art_pruht,fam_id  from elem_inventaire join inventaire on ev_id=inv_id  and inv_date>=@deb and inv_date<@fin  join article on art_id=ev_art  join famille on fam_id=art_famille  left join conditionnement on cond_id=art_conditionnement  group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,fam_id,art_type,art_unite,cond_libelle,art_pruht  , ev_puht having sum(ev_qte_th)<>sum(ev_qte_re)  order by fam_libelle asc, art_libelle asc, art_id asc ";

                // The stock query is the same apart from the extra inv_stock=@stock join
                // condition.
                if (this.stk_panel1.Visible && Convert.ToInt32(this.stk_comboBox1.SelectedValue) != 0)
                {
                    this.Text = "ECARTS INVENTAIRE STOCK " + stk_comboBox1.Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + this.fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    bd.AjouterParam("@stock", Convert.ToInt32(this.stk_comboBox1.SelectedValue));
                    Requete = @" select art_id,CASE  when art_type='C' then art_libelle  WHEN art_capacite IS NULL  THEN art_libelle   WHEN art_capacite = 0 THEN art_libelle  When art_conditionnement is null then art_libelle  ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))   + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle,  sum(ev_qte_th) as qte_th,  sum(ev_qte_re) as qte_re  , ev_puht  ,fam_libelle,art_pruht,fam_id  from elem_inventaire join inventaire on ev_id=inv_id  and inv_date>=@deb and inv_date<@fin and inv_stock=@stock  join article on art_id=ev_art  join famille on fam_id=art_famille  left join conditionnement on cond_id=art_conditionnement  group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,fam_id,art_type,art_unite,cond_libelle,art_pruht  , ev_puht having sum(ev_qte_th)<>sum(ev_qte_re)  order by fam_libelle asc, art_libelle asc, art_id asc ";


                }
                bd.Cmd.CommandText = Requete;

                // Creation de la datatable
                DataTable dt = new DataTable();

                // Renseignement de l'objet SELECT pour le DataAdapter
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Remplissage de la datatable
                bd.DataAdapter.Fill(dt);
                /*********************/
                this.ultraDataSource2.Rows.Clear();
                // Zero stands for no family seen yet, so the first row never triggers a break.
                int fam_id_precedent = 0;
                string famille_libelle = "";
                decimal ecart_val_fam = 0;
                // Running total over all families, shown in the footer label.
                decimal ecart_val_ges = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // A new fam_id closes the previous family: its label and accumulated value
                    // become a grid row and the family sum restarts.
                    if ((fam_id_precedent != 0 && fam_id_precedent != Convert.ToInt32(row["fam_id"])))
                    {
                        UltraGridRow urow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        urow.Cells["fam_libelle"].Value = famille_libelle;
                        urow.Cells["ecart_val"].Value = ecart_val_fam;
                        ecart_val_fam = 0;
                    }
                    famille_libelle = row["fam_libelle"].ToString().Trim();
                    fam_id_precedent = Convert.ToInt32(row["fam_id"]);
                    // A null unit price reads as an empty string, and the article's art_pruht is
                    // then used instead.
                    if (row["ev_puht"].ToString().Trim().Length > 0)
                    {
                        // The gap is counted minus theoretical quantity times price, rounded to
                        // two decimals per line before summing; for example counted 3, theoretical
                        // 4, price 0.125 gives -0.125, rounded away from zero to -0.13.
                        ecart_val_fam = ecart_val_fam + Math.Round((Convert.ToDecimal(row["qte_re"]) - Convert.ToDecimal(row["qte_th"])) * Convert.ToDecimal(row["ev_puht"]), 2, MidpointRounding.AwayFromZero);
                        ecart_val_ges = ecart_val_ges + Math.Round((Convert.ToDecimal(row["qte_re"]) - Convert.ToDecimal(row["qte_th"])) * Convert.ToDecimal(row["ev_puht"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        ecart_val_fam = ecart_val_fam + Math.Round((Convert.ToDecimal(row["qte_re"]) - Convert.ToDecimal(row["qte_th"])) * Convert.ToDecimal(row["art_pruht"]), 2, MidpointRounding.AwayFromZero);
                        ecart_val_ges = ecart_val_ges + Math.Round((Convert.ToDecimal(row["qte_re"]) - Convert.ToDecimal(row["qte_th"])) * Convert.ToDecimal(row["art_pruht"]), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // Flushes the last family, which the loop never closes; with no query rows this
                // still adds one row with an empty label and a value of 0.
                UltraGridRow ult_urow = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                ult_urow.Cells["fam_libelle"].Value = famille_libelle;
                ult_urow.Cells["ecart_val"].Value = ecart_val_fam;
                // Formatted with the current culture's "N" pattern, and Imprimer copies this text
                // into the page footer.
                this.val_ultraLabel6.Text = ecart_val_ges.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe.Version); }

        }
        void Imprimer()
        {
            try
            {
                // Nothing is printed when the grid is empty.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    // Uses the label text, so the footer matches the last Charger run.
                    this.ultraGridPrintDocument1.Footer.TextCenter = "TOTAL ECART VALEUR = " + this.val_ultraLabel6.Text;
                    printDialog1.Document = this.ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch ( Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe.Version); 
            }
        }
        void Excel()
        {
            try
            {

                // Short dates in the title can contain slashes, which are not allowed in file
                // names, so they become underscores.
                saveFileDialog1.FileName = this.Text.Replace("/", "_")+".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports cell values rather than formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe.Version); }
        }
        #region Control-
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {// CTRL+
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
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe.Version); }
        }

        #endregion Control</-Control>
        #region Bouton-
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        /// <summary>
        /// Reloads with the dates and stock currently selected.
        /// </summary>
        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        #endregion Bouton</-Bouton>

        /// <summary>
        /// Wired to both date editors: Enter sends a Tab so focus moves to the next field.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe.Version); }
        }

        /// <summary>
        /// Only the stock list is loaded here; the grid waits for OK or the dated constructor.
        /// </summary>
        private void Form_analyse_ecart_Load(object sender, EventArgs e)
        {
            Charger_stocks();
        }

        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Bound to ultraDataSource2; its band defines the fam_libelle and ecart_val columns that
        /// Charger fills.
        /// </summary>
        private UltraGrid ultraGrid;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Holds the formatted overall total written by Charger.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel val_ultraLabel6;
        private Panel stk_panel1;
        /// <summary>
        /// Bound to stockBindingSource, showing stk_libelle and returning stk_id as SelectedValue.
        /// </summary>
        private ComboBox stk_comboBox1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.stockTableAdapter stockTableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_analyse_ecart_famille));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecart_val", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_libelle");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fam_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_pruht");
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.stockTableAdapter();
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.stk_panel1 = new System.Windows.Forms.Panel();
            this.stk_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.val_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.stk_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.dataSet_stock;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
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
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRect36;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.stk_panel1);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 78);
            this.ultraGroupBox1.TabIndex = 53;
            this.ultraGroupBox1.Text = "Sélection de la période";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // stk_panel1
            // 
            this.stk_panel1.BackColor = System.Drawing.Color.Transparent;
            this.stk_panel1.Controls.Add(this.stk_comboBox1);
            this.stk_panel1.Controls.Add(this.ultraLabel5);
            this.stk_panel1.Location = new System.Drawing.Point(609, 36);
            this.stk_panel1.Name = "stk_panel1";
            this.stk_panel1.Size = new System.Drawing.Size(352, 36);
            this.stk_panel1.TabIndex = 10;
            // 
            // stk_comboBox1
            // 
            this.stk_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stk_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stk_comboBox1.DataSource = this.stockBindingSource;
            this.stk_comboBox1.DisplayMember = "stk_libelle";
            this.stk_comboBox1.FormattingEnabled = true;
            this.stk_comboBox1.Location = new System.Drawing.Point(69, 4);
            this.stk_comboBox1.Name = "stk_comboBox1";
            this.stk_comboBox1.Size = new System.Drawing.Size(274, 28);
            this.stk_comboBox1.TabIndex = 2;
            this.stk_comboBox1.ValueMember = "stk_id";
            // 
            // ultraLabel5
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance13;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Stock :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(328, 40);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 29);
            this.fin_ultraDateTimeEditor2.TabIndex = 6;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(147, 40);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.deb_ultraDateTimeEditor1.TabIndex = 4;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance25;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(278, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "au :";
            // 
            // valid_period_ultraButton1
            // 
            appearance26.Image = resources.GetObject("appearance25.Image");
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_period_ultraButton1.Appearance = appearance26;
            this.valid_period_ultraButton1.Location = new System.Drawing.Point(478, 40);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valid_period_ultraButton1.TabIndex = 8;
            this.valid_period_ultraButton1.Text = "OK";
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.valid_period_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance27;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(26, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance29.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance29;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 103);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 425);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource2;
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BackColor2 = System.Drawing.Color.Transparent;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance28.BorderColor = System.Drawing.Color.White;
            appearance28.BorderColor2 = System.Drawing.Color.White;
            appearance28.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance28;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.Header.Caption = "Famille";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 487;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance16;
            ultraGridColumn2.DataType = typeof(decimal);
            ultraGridColumn2.Format = "0.00";
            ultraGridColumn2.Header.Caption = "Ecart Valeur";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 176;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance23;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Left";
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 409);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraGroupBox4
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance24.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance24;
            this.ultraGroupBox4.Controls.Add(this.val_ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 528);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 34);
            this.ultraGroupBox4.TabIndex = 55;
            // 
            // val_ultraLabel6
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.val_ultraLabel6.Appearance = appearance18;
            this.val_ultraLabel6.Location = new System.Drawing.Point(651, 5);
            this.val_ultraLabel6.Name = "val_ultraLabel6";
            this.val_ultraLabel6.Size = new System.Drawing.Size(159, 23);
            this.val_ultraLabel6.TabIndex = 52;
            this.val_ultraLabel6.Text = "0,00";
            // 
            // ultraLabel4
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance22;
            this.ultraLabel4.Location = new System.Drawing.Point(449, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(207, 23);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "TOTAL ECART VALEUR :";
            // 
            // Form_analyse_ecart_famille
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_analyse_ecart_famille";
            this.Text = "ANALYSE ECARTS INVENTAIRES";
            this.Load += new System.EventHandler(this.Form_analyse_ecart_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.stk_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
