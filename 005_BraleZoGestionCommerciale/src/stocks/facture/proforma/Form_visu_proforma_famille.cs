/*
 * Shows proforma article lines in a grid and lets the user print them or export them to Excel. The
 * parameterless constructor waits for the Valider button, which calls Charger to load rows for the
 * family picked in the combo box. The constructor taking an article id calls Charger at once,
 * hides the family panel and loads that article's rows instead. The Load event fills the family
 * list behind the combo box. Printing and export both work from the grid and can be started from
 * the toolbar or with Ctrl+P and Ctrl+X.
 */
namespace BraleZo.GestionCommerciale.stocks.facture.proforma
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_visu_proforma_famille : Form
    {
        // Champs
        private int _art_id;
        /// <summary>
        /// Read only in article mode, where it moves the departure and arrival date columns next to
        /// the quantity column.
        /// </summary>
        private bool _today;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ComboBox fam_comboBox1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet3 dataSet3;
        private BindingSource articleproformafamilleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet3TableAdapters.article_proforma_familleTableAdapter article_proforma_familleTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;

        // Méthodes
        public Form_visu_proforma_famille()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Charger runs here, before the form is shown, so it runs before the Load handler fills
        /// the family list; article mode hides the family panel, so that list is not used.
        /// </summary>
        public Form_visu_proforma_famille(int art_id, bool today)
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this._art_id = art_id;
            this._today = today;
            this.Charger();
        }

        private void Charger()
        {
            try
            {
                // In family mode the combo's SelectedValue is fam_id. With nothing selected it is
                // null and Convert.ToInt16 gives 0. A value outside the Int16 range throws, and
                // the catch below reports it.
                if (this._art_id == 0)
                {
                    this.article_proforma_familleTableAdapter.Fill(this.dataSet3.article_proforma_famille, Convert.ToInt16(this.fam_comboBox1.SelectedValue));
                }
                else
                {
                    this.ultraGroupBox4.Visible = false;
                    // Users whose level is 5 or above see no amount, entry-date, user, unit-price
                    // or currency columns.
                    if (BraleZo.Utilisateur.Class_user._niveau >= 5)
                    {
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["ep_ht"].Hidden = true;
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_date_saisie"].Hidden = true;
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_total_ht"].Hidden = true;
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_util"].Hidden = true;
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["PU"].Hidden = true;
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_monnaie"].Hidden = true;
                        // ep_qte sits at visible position 2 in InitializeComponent, so departure
                        // moves to 3 and arrival then to 3 + 1 = 4. Arrival is set after departure
                        // because its position is read from departure's new one.
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_date_depart"].Header.VisiblePosition = this.ultraGrid.DisplayLayout.Bands[0].Columns["ep_qte"].Header.VisiblePosition + 1;
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_date_arrivee"].Header.VisiblePosition = this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_date_depart"].Header.VisiblePosition + 1;
                    }
                    // Applies the same reordering regardless of user level, so at level 5 or above
                    // these positions are simply set twice.
                    if (this._today)
                    {
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_date_depart"].Header.VisiblePosition = this.ultraGrid.DisplayLayout.Bands[0].Columns["ep_qte"].Header.VisiblePosition + 1;
                        this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_date_arrivee"].Header.VisiblePosition = this.ultraGrid.DisplayLayout.Bands[0].Columns["pf_date_depart"].Header.VisiblePosition + 1;
                    }
                    // ClearBeforeFill is true on this adapter, so each call replaces the grid rows
                    // instead of appending to them.
                    this.article_proforma_familleTableAdapter.FillBy_art(this.dataSet3.article_proforma_famille, this._art_id);
                }
            }
            catch (Exception exception1)
            {
                // Errors are reported with the company name and version and are not rethrown, so
                // the form stays open with whatever rows it already had.
                BraleZo.RecupErreur.ClassErreur.Erreur(exception1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Excel()
        {
            try
            {
                // Slashes are replaced because they cannot appear in a file name. With the default
                // title this suggests "VISUALISATION PROFORMA PAR FAMILLE.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports the computed PU values rather than the calc-manager formula behind
                    // that column.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception exception1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Form_visu_proforma_famille_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set to true in InitializeComponent, so these shortcuts reach the
                // form even while the grid has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception exception1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_visu_proforma_famille_Load(object sender, EventArgs e)
        {
            // Fills the family table that familleBindingSource feeds to fam_comboBox1.
            this.familleTableAdapter.Fill(this.gestion_comm.famille);
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Imprimer()
        {
            try
            {
                // When the grid is empty, no print dialog is shown and nothing is printed.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines push the date and the company text below the
                    // centred title line.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exception1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(exception1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Defines the grid band and its columns. PU is not a data column: ultraCalcManager1
        /// computes it as ep_ht divided by ep_qte and shows it with two decimals, so an amount of
        /// 150 for a quantity of 3 shows 50.00. ultraGridPrintDocument1 prints this grid fitted to
        /// one page width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager1 = new ComponentResourceManager(typeof(Form_visu_proforma_famille));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_proforma_famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_ht");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_saisie");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_depart");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_arrivee");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_monnaie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fam_comboBox1 = new ComboBox();
            this.familleBindingSource = new BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.articleproformafamilleBindingSource = new BindingSource(this.components);
            this.dataSet3 = new BraleZo.GestionCommerciale.datasets.DataSet3();
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.article_proforma_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet3TableAdapters.article_proforma_familleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize) this.ultraGroupBox4).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize) this.familleBindingSource).BeginInit();
            ((ISupportInitialize) this.gestion_comm).BeginInit();
            ((ISupportInitialize) this.ultraGroupBox2).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize) this.ultraGrid).BeginInit();
            ((ISupportInitialize) this.ultraCalcManager1).BeginInit();
            ((ISupportInitialize) this.articleproformafamilleBindingSource).BeginInit();
            ((ISupportInitialize) this.dataSet3).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1 });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 0x19);
            this.toolStrip1.TabIndex = 0x34;
            this.toolStrip1.Text = "toolStrip1";
            this.impr_toolStripButton1.Image = (Image) manager1.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(0x8f, 0x16);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Image = (Image) manager1.GetObject("excel_toolStripButton1.Image");
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 0x16);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.excel_toolStripButton1_Click);
            appearance.BackColor = Color.White;
            appearance.BackColor2 = Color.DodgerBlue;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance.BorderColor = Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance;
            this.ultraGroupBox4.Controls.Add(this.fam_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0x19);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(0x3d8, 0x39);
            this.ultraGroupBox4.TabIndex = 0x35;
            this.fam_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.fam_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.fam_comboBox1.DataSource = this.familleBindingSource;
            this.fam_comboBox1.DisplayMember = "fam_libelle";
            this.fam_comboBox1.FormattingEnabled = true;
            this.fam_comboBox1.Location = new System.Drawing.Point(0x65, 11);
            this.fam_comboBox1.Name = "fam_comboBox1";
            this.fam_comboBox1.Size = new System.Drawing.Size(0x16a, 0x1c);
            this.fam_comboBox1.TabIndex = 0x33;
            this.fam_comboBox1.ValueMember = "fam_id";
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            appearance1.Image = manager1.GetObject("appearance11.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance1;
            this.valid_ultraButton1.Location = new System.Drawing.Point(500, 11);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(0x74, 0x1c);
            this.valid_ultraButton1.TabIndex = 50;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new EventHandler(this.valid_ultraButton1_Click);
            appearance2.BackColor = Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 0x17);
            this.ultraLabel1.TabIndex = 0x31;
            this.ultraLabel1.Text = "Famille :";
            appearance3.BackColor = Color.White;
            appearance3.BackColor2 = Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0x52);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(0x3d8, 0x1a5);
            this.ultraGroupBox2.TabIndex = 0x36;
            this.ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.articleproformafamilleBindingSource;
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = Color.White;
            appearance4.BorderColor2 = Color.White;
            appearance4.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            column1.Header.Caption = "Article";
            column1.Header.VisiblePosition = 0;
            column1.Width = 0x139;
            column2.Header.VisiblePosition = 1;
            column2.Hidden = true;
            appearance5.TextHAlignAsString = "Right";
            column3.CellAppearance = appearance5;
            column3.Header.Caption = "Qté";
            column3.Header.VisiblePosition = 2;
            column3.Width = 0x54;
            appearance6.TextHAlignAsString = "Right";
            column4.CellAppearance = appearance6;
            column4.Header.Caption = "Mt HT";
            column4.Header.VisiblePosition = 3;
            column4.Width = 0x56;
            column5.Header.Caption = "Id Prof";
            column5.Header.VisiblePosition = 9;
            column6.Header.VisiblePosition = 10;
            column6.Hidden = true;
            appearance7.TextHAlignAsString = "Center";
            column7.CellAppearance = appearance7;
            column7.Header.Caption = "Date prof";
            column7.Header.VisiblePosition = 11;
            appearance8.TextHAlignAsString = "Center";
            column8.CellAppearance = appearance8;
            column8.Header.Caption = "Date saisie";
            column8.Header.VisiblePosition = 12;
            appearance9.TextHAlignAsString = "Center";
            column9.CellAppearance = appearance9;
            column9.Header.Caption = "Date départ";
            column9.Header.VisiblePosition = 13;
            appearance10.TextHAlignAsString = "Right";
            column10.CellAppearance = appearance10;
            column10.Header.Caption = "total ht prof";
            column10.Header.VisiblePosition = 15;
            column11.Header.Caption = "Ag";
            column11.Header.VisiblePosition = 0x10;
            column12.Header.Caption = "Réf";
            column12.Header.VisiblePosition = 8;
            column12.Width = 0x4f;
            column13.Header.Caption = "Etat";
            column13.Header.VisiblePosition = 7;
            column13.Width = 0x60;
            appearance11.TextHAlignAsString = "Center";
            column14.CellAppearance = appearance11;
            column14.Header.Caption = "Arrivée prévue";
            column14.Header.VisiblePosition = 14;
            column15.Header.Caption = "Monnaie";
            column15.Header.VisiblePosition = 5;
            column15.Width = 0x5e;
            column16.Header.Caption = "Fournisseur";
            column16.Header.VisiblePosition = 6;
            appearance12.TextHAlignAsString = "Right";
            column17.CellAppearance = appearance12;
            column17.Format = "0.00";
            column17.Formula = "[ep_ht] /  [ep_qte]";
            column17.Header.VisiblePosition = 4;
            column17.Width = 0x4f;
            band1.Columns.AddRange(new object[] { 
                column1, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15, column16, 
                column17
             });
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance14.BackColor = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance14.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = Color.White;
            appearance14.TextHAlignAsString = "Left";
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance15.BorderColor = Color.FromArgb(1, 0x44, 0xd0);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance16.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance17.BackColor = Color.FromArgb(0x81, 0xa9, 0xe2);
            appearance17.BackColor2 = Color.FromArgb(0xdd, 0xeb, 0xfe);
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 0x44, 0xd0);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(0x3cc, 0x195);
            this.ultraGrid.TabIndex = 0x31;
            this.ultraCalcManager1.ContainingControl = this;
            this.articleproformafamilleBindingSource.DataMember = "article_proforma_famille";
            this.articleproformafamilleBindingSource.DataSource = this.dataSet3;
            this.dataSet3.DataSetName = "DataSet3";
            this.dataSet3.EnforceConstraints = false;
            this.dataSet3.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.printDialog1.UseEXDialog = true;
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.familleTableAdapter.ClearBeforeFill = true;
            this.article_proforma_familleTableAdapter.ClearBeforeFill = true;
            this.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(0x3d8, 0x1f7);
            base.Controls.Add(this.ultraGroupBox2);
            base.Controls.Add(this.ultraGroupBox4);
            base.Controls.Add(this.toolStrip1);
            base.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            base.Margin = new Padding(4, 5, 4, 5);
            base.Name = "Form_visu_proforma_famille";
            this.Text = "VISUALISATION PROFORMA PAR FAMILLE";
            base.Load += new EventHandler(this.Form_visu_proforma_famille_Load);
            base.KeyDown += new KeyEventHandler(this.Form_visu_proforma_famille_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize) this.ultraGroupBox4).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((ISupportInitialize) this.familleBindingSource).EndInit();
            ((ISupportInitialize) this.gestion_comm).EndInit();
            ((ISupportInitialize) this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize) this.ultraGrid).EndInit();
            ((ISupportInitialize) this.ultraCalcManager1).EndInit();
            ((ISupportInitialize) this.articleproformafamilleBindingSource).EndInit();
            ((ISupportInitialize) this.dataSet3).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Reloads the grid with whichever family is selected at the moment of the click.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger();
        }
    }
}
