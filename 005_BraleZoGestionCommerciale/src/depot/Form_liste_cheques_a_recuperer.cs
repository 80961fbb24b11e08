/*
 * Shows rows of the fac_vente_depot table from DataSet1 in an Infragistics grid, bound through a
 * BindingSource, so each refill of the table redraws the grid. On load, Raz fills the table with
 * FillBy_fac_non_solde and no date filter. The Charger button calls Charger, which refills it for
 * the date picked in the editor. The toolstrip buttons and the Ctrl+P and Ctrl+X keys print the
 * grid or export it to Excel, and every handler passes exceptions to ClassErreur.Erreur.
 */
namespace BraleZo.GestionCommerciale.depot
{
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Infragistics.Win;
    using Infragistics.Win.CalcEngine;
    using Infragistics.Win.Misc;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinCalcManager;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Class_var = BraleZo.GestionCommerciale.Class_var;

    public class Form_liste_cheques_a_recuperer : Form
    {
        /// <summary>
        /// Owns the calc manager, binding source, Excel exporter and print document created with
        /// it, and disposes them all in Dispose.
        /// </summary>
        private IContainer components = null;
        private UltraCalcManager ultraCalcManager1;
        private BindingSource facventedepotBindingSource;
        private datasets.DataSet1TableAdapters.fac_vente_depotTableAdapter fac_vente_depotTableAdapter;
        public UltraButton valid_ultraButton1;
        private DataSet1 dataSet1;
        private UltraLabel ultraLabel2;
        private UltraDateTimeEditor date_ultraDateTimeEditor1;
        public UltraGroupBox ultraGroupBox4;
        public UltraGroupBox ultraGroupBox2;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private UltraGrid ultraGrid;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;

        public Form_liste_cheques_a_recuperer()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Passes only the date part of the editor value, so a value of 14:30 on a given day
        /// filters on that day at midnight. ClearBeforeFill is true, so the new rows replace the
        /// old ones instead of being added to them.
        /// </summary>
        private void Charger()
        {
            try
            {
                this.fac_vente_depotTableAdapter.FillBy_fac_non_solde_date(this.dataSet1.fac_vente_depot, new DateTime?(this.date_ultraDateTimeEditor1.DateTime.Date));
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b);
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
                // The suggested file name is the form title plus .xlsx. Cancelling the dialog
                // skips the export without any message.
                this.saveFileDialog1.FileName = this.Text + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The Reste column is computed by a formula, and this setting makes the file
                    // hold its computed values instead of the formula.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b);
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so these shortcuts work even while the
        /// grid has focus. Every other key is ignored here.
        /// </summary>
        private void Form_liste_cheques_a_recuperer_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b);
            }
        }

        /// <summary>
        /// Fills the grid once, with no date filter, before the user picks a date.
        /// </summary>
        private void Form_liste_cheques_a_recuperer_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        private void Imprimer()
        {
            try
            {
                // When the grid is empty, nothing is printed and no dialog appears.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks put the left and right header text two lines
                    // below the centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    // Attaching the document to the dialog makes the printer chosen there apply to
                    // the document. Print runs only after OK.
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        /// <summary>
        /// Reste is calculated by ultraCalcManager1 as TTC minus regle, so TTC 1200 with regle 450
        /// shows 750. It appears after Montant Fac and Réglé. ViewStyle.SingleBand shows only the
        /// top band, even though three child bands are declared.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_liste_cheques_a_recuperer));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("fac_vente_depot", -1);
            UltraGridColumn column = new UltraGridColumn("Client");
            UltraGridColumn column2 = new UltraGridColumn("fv_cli");
            UltraGridColumn column3 = new UltraGridColumn("fv_date");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn column4 = new UltraGridColumn("fv_fac_num");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridColumn column5 = new UltraGridColumn("fv_id");
            UltraGridColumn column6 = new UltraGridColumn("fv_vendeur");
            UltraGridColumn column7 = new UltraGridColumn("vend_libelle");
            UltraGridColumn column8 = new UltraGridColumn("regle");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridColumn column9 = new UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraGridColumn column10 = new UltraGridColumn("fv_num_imp_recu");
            UltraGridColumn column11 = new UltraGridColumn("fv_date_valid");
            UltraGridColumn column12 = new UltraGridColumn("vente_ref_fac2");
            UltraGridColumn column13 = new UltraGridColumn("comm_ref_fac");
            UltraGridColumn column14 = new UltraGridColumn("DEVIS_ref_fac");
            UltraGridColumn column15 = new UltraGridColumn("Reste", 0);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraGridBand band2 = new UltraGridBand("vente_ref_fac2", 0);
            UltraGridColumn column16 = new UltraGridColumn("v_caisse");
            UltraGridColumn column17 = new UltraGridColumn("v_sous_caisse");
            UltraGridColumn column18 = new UltraGridColumn("v_date");
            UltraGridColumn column19 = new UltraGridColumn("v_art");
            UltraGridColumn column20 = new UltraGridColumn("v_ref");
            UltraGridColumn column21 = new UltraGridColumn("v_libelle");
            UltraGridColumn column22 = new UltraGridColumn("v_divers");
            UltraGridColumn column23 = new UltraGridColumn("v_famille");
            UltraGridColumn column24 = new UltraGridColumn("v_qte");
            UltraGridColumn column25 = new UltraGridColumn("v_pruht");
            UltraGridColumn column26 = new UltraGridColumn("v_ht");
            UltraGridColumn column27 = new UltraGridColumn("v_tva");
            UltraGridColumn column28 = new UltraGridColumn("v_remise");
            UltraGridColumn column29 = new UltraGridColumn("v_ctva");
            UltraGridColumn column30 = new UltraGridColumn("v_modp");
            UltraGridColumn column31 = new UltraGridColumn("v_bl");
            UltraGridColumn column32 = new UltraGridColumn("v_fac");
            UltraGridColumn column33 = new UltraGridColumn("v_util");
            UltraGridColumn column34 = new UltraGridColumn("v_transf");
            UltraGridColumn column35 = new UltraGridColumn("v_poste");
            UltraGridColumn column36 = new UltraGridColumn("v_imput");
            UltraGridBand band3 = new UltraGridBand("comm_ref_fac", 0);
            UltraGridColumn column37 = new UltraGridColumn("com_fac");
            UltraGridColumn column38 = new UltraGridColumn("com_ligne");
            UltraGridColumn column39 = new UltraGridColumn("com_comm");
            UltraGridBand band4 = new UltraGridBand("DEVIS_ref_fac", 0);
            UltraGridColumn column40 = new UltraGridColumn("dev_id");
            UltraGridColumn column41 = new UltraGridColumn("dev_date");
            UltraGridColumn column42 = new UltraGridColumn("dev_cli");
            UltraGridColumn column43 = new UltraGridColumn("dev_fac");
            UltraGridColumn column44 = new UltraGridColumn("dev_bl");
            UltraGridColumn column45 = new UltraGridColumn("dev_util");
            UltraGridColumn column46 = new UltraGridColumn("dev_date_valid");
            UltraGridColumn column47 = new UltraGridColumn("dev_type");
            UltraGridColumn column48 = new UltraGridColumn("dev_poste");
            UltraGridColumn column49 = new UltraGridColumn("Client");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.valid_ultraButton1 = new UltraButton();
            this.date_ultraDateTimeEditor1 = new UltraDateTimeEditor();
            this.ultraLabel2 = new UltraLabel();
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraGrid = new UltraGrid();
            this.ultraCalcManager1 = new UltraCalcManager(this.components);
            this.facventedepotBindingSource = new BindingSource(this.components);
            this.dataSet1 = new DataSet1();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.printDialog1 = new PrintDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.fac_vente_depotTableAdapter = new datasets.DataSet1TableAdapters.fac_vente_depotTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize) this.ultraGroupBox4).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize) this.date_ultraDateTimeEditor1).BeginInit();
            ((ISupportInitialize) this.ultraGroupBox2).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize) this.ultraGrid).BeginInit();
            ((ISupportInitialize) this.ultraCalcManager1).BeginInit();
            ((ISupportInitialize) this.facventedepotBindingSource).BeginInit();
            ((ISupportInitialize) this.dataSet1).BeginInit();
            base.SuspendLayout();
            this.toolStrip1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x3d8, 0x19);
            this.toolStrip1.TabIndex = 0x34;
            this.toolStrip1.Text = "toolStrip1";
            this.impr_toolStripButton1.Image = (Image) resources.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(0x8f, 0x16);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Image = (Image) resources.GetObject("excel_toolStripButton1.Image");
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 0x16);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.excel_toolStripButton1_Click);
            appearance.BackColor = Color.White;
            appearance.BackColor2 = Color.DodgerBlue;
            appearance.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance.BorderColor = Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance;
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Dock = DockStyle.Top;
            this.ultraGroupBox4.Location = new Point(0, 0x19);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(0x3d8, 0x39);
            this.ultraGroupBox4.TabIndex = 0x35;
            appearance2.Image = (Image) resources.GetObject("appearance11.Image");
            appearance2.ImageHAlign = HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new Point(0x18e, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new Size(0x74, 0x1c);
            this.valid_ultraButton1.TabIndex = 0x35;
            this.valid_ultraButton1.Text = "Charger";
            this.valid_ultraButton1.Click += new EventHandler(this.valid_ultraButton1_Click);
            this.date_ultraDateTimeEditor1.Location = new Point(0xda, 14);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new Size(0x7d, 0x1c);
            this.date_ultraDateTimeEditor1.TabIndex = 0x34;
            appearance3.BackColor = Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new Point(0x17, 0x13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(0xb1, 0x17);
            this.ultraLabel2.TabIndex = 0x33;
            this.ultraLabel2.Text = "Date de livraison :";
            appearance4.BackColor = Color.White;
            appearance4.BackColor2 = Color.DodgerBlue;
            appearance4.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 0x52);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(0x3d8, 580);
            this.ultraGroupBox2.TabIndex = 0x36;
            this.ultraGrid.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Top;
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.facventedepotBindingSource;
            appearance5.BackColor = Color.Transparent;
            appearance5.BackColor2 = Color.Transparent;
            appearance5.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = Color.White;
            appearance5.BorderColor2 = Color.White;
            appearance5.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance5;
            column.Header.VisiblePosition = 0;
            column.Width = 0x11d;
            column2.Header.VisiblePosition = 1;
            column2.Hidden = true;
            appearance6.TextHAlignAsString = "Center";
            column3.CellAppearance = appearance6;
            column3.Header.Caption = "Date Liv.";
            column3.Header.VisiblePosition = 2;
            column3.Width = 0x6b;
            appearance7.TextHAlignAsString = "Center";
            column4.CellAppearance = appearance7;
            column4.Header.Caption = "N° Facture";
            column4.Header.VisiblePosition = 3;
            column5.Header.VisiblePosition = 4;
            column5.Hidden = true;
            column6.Header.VisiblePosition = 5;
            column6.Hidden = true;
            column7.Header.VisiblePosition = 6;
            column7.Hidden = true;
            appearance8.TextHAlignAsString = "Right";
            column8.CellAppearance = appearance8;
            column8.Header.Caption = "Réglé";
            column8.Header.VisiblePosition = 8;
            column8.Width = 0x59;
            appearance9.TextHAlignAsString = "Right";
            column9.CellAppearance = appearance9;
            column9.Header.Caption = "Montant Fac";
            column9.Header.VisiblePosition = 7;
            column9.Width = 0x67;
            column10.Header.VisiblePosition = 9;
            column10.Hidden = true;
            column11.Header.VisiblePosition = 10;
            column11.Hidden = true;
            column12.Header.VisiblePosition = 12;
            column13.Header.VisiblePosition = 13;
            column14.Header.VisiblePosition = 14;
            appearance10.TextHAlignAsString = "Right";
            column15.CellAppearance = appearance10;
            column15.Formula = "[TTC] -  [regle]";
            column15.Header.VisiblePosition = 11;
            column15.Width = 0x56;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, column12, column13, column14, column15 });
            column16.Header.VisiblePosition = 0;
            column17.Header.VisiblePosition = 1;
            column18.Header.VisiblePosition = 2;
            column19.Header.VisiblePosition = 3;
            column20.Header.VisiblePosition = 4;
            column21.Header.VisiblePosition = 5;
            column22.Header.VisiblePosition = 6;
            column23.Header.VisiblePosition = 7;
            column24.Header.VisiblePosition = 8;
            column25.Header.VisiblePosition = 9;
            column26.Header.VisiblePosition = 10;
            column27.Header.VisiblePosition = 11;
            column28.Header.VisiblePosition = 12;
            column29.Header.VisiblePosition = 13;
            column30.Header.VisiblePosition = 14;
            column31.Header.VisiblePosition = 15;
            column32.Header.VisiblePosition = 0x10;
            column33.Header.VisiblePosition = 0x11;
            column34.Header.VisiblePosition = 0x12;
            column35.Header.VisiblePosition = 0x13;
            column36.Header.VisiblePosition = 20;
            band2.Columns.AddRange(new object[] { column16, column17, column18, column19, column20, column21, column22, column23, column24, column25, column26, column27, column28, column29, column30, column31, column32, column33, column34, column35, column36 });
            column37.Header.VisiblePosition = 0;
            column38.Header.VisiblePosition = 1;
            column39.Header.VisiblePosition = 2;
            band3.Columns.AddRange(new object[] { column37, column38, column39 });
            column40.Header.VisiblePosition = 0;
            column41.Header.VisiblePosition = 1;
            column42.Header.VisiblePosition = 2;
            column43.Header.VisiblePosition = 3;
            column44.Header.VisiblePosition = 4;
            column45.Header.VisiblePosition = 5;
            column46.Header.VisiblePosition = 6;
            column47.Header.VisiblePosition = 7;
            column48.Header.VisiblePosition = 8;
            column49.Header.VisiblePosition = 9;
            band4.Columns.AddRange(new object[] { column40, column41, column42, column43, column44, column45, column46, column47, column48, column49 });
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(band4);
            this.ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance11.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            appearance12.BackColor = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance12.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance12.BackGradientStyle = GradientStyle.Vertical;
            appearance12.ForeColor = Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance13.BorderColor = Color.FromArgb(1, 0x44, 0xd0);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = Color.FromArgb(0x3d, 0x95, 0xff);
            appearance14.BackColor2 = Color.FromArgb(1, 0x44, 0xd0);
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance15.BackColor = Color.FromArgb(0x81, 0xa9, 0xe2);
            appearance15.BackColor2 = Color.FromArgb(0xdd, 0xeb, 0xfe);
            appearance15.BackGradientStyle = GradientStyle.Vertical;
            appearance15.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 0x44, 0xd0);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Dashed;
            this.ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(0x3cc, 0x234);
            this.ultraGrid.TabIndex = 0x31;
            this.ultraCalcManager1.ContainingControl = this;
            this.facventedepotBindingSource.DataMember = "fac_vente_depot";
            this.facventedepotBindingSource.DataSource = this.dataSet1;
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.printDialog1.UseEXDialog = true;
            this.fac_vente_depotTableAdapter.ClearBeforeFill = true;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x3d8, 0x296);
            base.Controls.Add(this.ultraGroupBox2);
            base.Controls.Add(this.ultraGroupBox4);
            base.Controls.Add(this.toolStrip1);
            base.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            base.Name = "Form_liste_cheques_a_recuperer";
            this.Text = "LISTE DES ENCAISEMENTS A RECUPERER";
            base.Load += new EventHandler(this.Form_liste_cheques_a_recuperer_Load);
            base.KeyDown += new KeyEventHandler(this.Form_liste_cheques_a_recuperer_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize) this.ultraGroupBox4).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((ISupportInitialize) this.date_ultraDateTimeEditor1).EndInit();
            ((ISupportInitialize) this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize) this.ultraGrid).EndInit();
            ((ISupportInitialize) this.ultraCalcManager1).EndInit();
            ((ISupportInitialize) this.facventedepotBindingSource).EndInit();
            ((ISupportInitialize) this.dataSet1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void Raz()
        {
            try
            {
                this.fac_vente_depotTableAdapter.FillBy_fac_non_solde(this.dataSet1.fac_vente_depot);
                // pers_bdis is not among the columns declared in InitializeComponent, so its
                // caption and width are set here, after the fill.
                this.ultraGrid.DisplayLayout.Bands[0].Columns["pers_bdis"].Header.Caption = "Ville";
                this.ultraGrid.DisplayLayout.Bands[0].Columns["pers_bdis"].Width = 180;
            }
            catch (Exception exception)
            {
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + 0x25b);
            }
        }

        /// <summary>
        /// Reloads the grid filtered by the date in the editor.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger();
        }
    }
}
