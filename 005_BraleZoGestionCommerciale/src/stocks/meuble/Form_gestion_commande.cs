/*
 * Creates or edits one order for a product family: a header (family, label, start and end of
 * period) and one line per article with the quantity sold in that period and the quantity to
 * order. The constructor only stores the order number, and Load calls raz. raz fills the family
 * list and then either leaves the form empty for a new order (number 0) or loads the header and
 * lines through charger_elems. For a new order, the Charger button runs charger_nvo, which builds
 * the lines from the family's articles and their sales. Enregistrer writes the header and replaces
 * every line in one transaction, giving the order a number first when it is still 0. Printing and
 * Excel export both work from whatever the grid shows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data.Common;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
	/// <summary>
	/// The only state shared between the methods below is _id_commande, together with the contents
	/// of the grid and of the header controls.
	/// </summary>
	public class Form_gestion_commande : System.Windows.Forms.Form
    {
		/// <summary>
		/// 0 means an order that has never been saved. Enregistrer replaces it with the new number,
		/// so a second save updates that same row instead of creating another one.
		/// </summary>
		private int _id_commande = 0;

		#region code generé
		/// <summary>
		/// Holds the binding sources, the Excel exporter and the print document, so Dispose
		/// releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_meuble dataSet_meuble;
        private System.Windows.Forms.BindingSource elemgestioncommandeBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.elem_gestion_commandeTableAdapter elem_gestion_commandeTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.ComboBox fam_comboBox1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel id_ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        /// <summary>
        /// Nothing is read from the database here; loading waits until the Load event calls raz.
        /// </summary>
        public Form_gestion_commande(int id_commande)
        {
			InitializeComponent();
			Class_var.Appliquer_couleur(this);
			_id_commande = id_commande;
		}

        #region code généré

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_gestion_commande));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_gestion_commande", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("egc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("egc_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("egc_debit");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("egc_qte_commande");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("egc_date_prevue_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cat_libelle");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet_meuble = new BraleZo.GestionCommerciale.datasets.DataSet_meuble();
            this.elemgestioncommandeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.elem_gestion_commandeTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.elem_gestion_commandeTableAdapter();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lib_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.id_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemgestioncommandeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1,
            this.nvo_toolStripButton});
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
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(172, 22);
            this.nvo_toolStripButton.Text = "Nouvel Article (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Visible = false;
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.id_ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.lib_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.fam_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 92);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(667, 16);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(37, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "N° :";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(439, 54);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Fin :";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(354, 16);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Début Période :";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 54);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Libellé :";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Famille :";
            // 
            // ultraGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 117);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 445);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.elemgestioncommandeBindingSource;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            appearance8.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Id";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance9;
            ultraGridColumn3.Header.Caption = "Débit";
            ultraGridColumn3.Header.VisiblePosition = 3;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance10;
            ultraGridColumn4.Header.Caption = "Qté Commande";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.Caption = "Date prévue arrivée";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "Article";
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 278;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 9;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.Header.Caption = "Catégorie";
            ultraGridColumn13.Header.VisiblePosition = 10;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn13});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 429);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid_BeforeRowsDeleted);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            // 
            // dataSet_meuble
            // 
            this.dataSet_meuble.DataSetName = "DataSet_meuble";
            this.dataSet_meuble.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // elemgestioncommandeBindingSource
            // 
            this.elemgestioncommandeBindingSource.DataMember = "elem_gestion_commande";
            this.elemgestioncommandeBindingSource.DataSource = this.dataSet_meuble;
            // 
            // elem_gestion_commandeTableAdapter
            // 
            this.elem_gestion_commandeTableAdapter.ClearBeforeFill = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // fam_comboBox1
            // 
            this.fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_comboBox1.DataSource = this.familleBindingSource;
            this.fam_comboBox1.DisplayMember = "fam_libelle";
            this.fam_comboBox1.FormattingEnabled = true;
            this.fam_comboBox1.Location = new System.Drawing.Point(88, 13);
            this.fam_comboBox1.Name = "fam_comboBox1";
            this.fam_comboBox1.Size = new System.Drawing.Size(260, 28);
            this.fam_comboBox1.TabIndex = 1;
            this.fam_comboBox1.ValueMember = "fam_id";
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(491, 11);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 3;
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(491, 49);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(118, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 4;
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(88, 50);
            this.lib_ultraTextEditor1.MaxLength = 30;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(260, 28);
            this.lib_ultraTextEditor1.TabIndex = 2;
            // 
            // id_ultraLabel6
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Left";
            this.id_ultraLabel6.Appearance = appearance16;
            this.id_ultraLabel6.Location = new System.Drawing.Point(710, 16);
            this.id_ultraLabel6.Name = "id_ultraLabel6";
            this.id_ultraLabel6.Size = new System.Drawing.Size(145, 23);
            this.id_ultraLabel6.TabIndex = 54;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance17;
            this.valid_ultraButton1.Location = new System.Drawing.Point(667, 50);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 55;
            this.valid_ultraButton1.Text = "Charger";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // Form_gestion_commande
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_gestion_commande";
            this.Text = "GESTION DES COMMANDES";
            this.Load += new System.EventHandler(this.Form_gestion_commande_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_gestion_commande_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemgestioncommandeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
		#endregion

		#region fonctions Sub Ordinatrices
		private void raz()
		{
			try
			{
				
				// The family table has to be filled before charger_elems runs, because the combo's
				// items come from familleBindingSource and setting SelectedValue can only pick a
				// family that is already in the list.
				familleTableAdapter.Fill(this.gestion_comm.famille);
				// For a new order the grid stays empty until the user fills in the header and
				// presses Charger.
				if(_id_commande==0)
				this.ActiveControl=fam_comboBox1;
				else
				{
					charger_elems();
				}
				
			
				
			}
			catch(Exception ex)
			{  
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);
			}
		}
		/// <summary>
		/// Loads the saved header by gc_id and the saved lines by order number. The grid stays on
		/// the dataset binding source set in the designer, so saved lines are shown through
		/// elem_gestion_commande.
		/// </summary>
		private void charger_elems()
		{
            

            try
            {
                BraleZo.BD.ClassBD bd_query = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(), Class_var.Get_instance());
                bd_query.Cmd.CommandText = " select * from gestion_commande where gc_id=@gc_id";
                bd_query.AjouterParam("@gc_id", _id_commande);
                DataTable table = new DataTable(); ;
                bd_query.DataAdapter.SelectCommand = bd_query.Cmd;
                bd_query.DataAdapter.Fill(table);
                // Exactly one header row is expected. With any other count a message is shown, but
                // the lines are still filled at the end.
                if (table.Rows.Count == 1)
                {
                    DataRow r = table.Rows[0];
                    // The column really is spelled gc_famillle. A null value makes Convert throw,
                    // and the catch below logs it.
                    fam_comboBox1.SelectedValue = Convert.ToInt32(r["gc_famillle"]);
                    lib_ultraTextEditor1.Text = r["gc_libelle"].ToString();
                    deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(r["gc_debut"]);
                    fin_ultraDateTimeEditor2.DateTime = Convert.ToDateTime(r["gc_fin"]);
                    id_ultraLabel6.Text = r["gc_id"].ToString();
                    // Family and period are locked, and the Charger button is hidden, so the lines
                    // of a saved order cannot be rebuilt for a different family or period.
                    deb_ultraDateTimeEditor1.Enabled = false;
                    fin_ultraDateTimeEditor2.Enabled = false;
                    fam_comboBox1.Enabled = false;
                    valid_ultraButton1.Visible = false;
                }
                else System.Windows.Forms.MessageBox.Show("Probleme chargement commande !");
                // ClearBeforeFill is true, so any earlier rows in the dataset table are dropped
                // before this order's lines arrive.
                elem_gestion_commandeTableAdapter.FillBy_commande(dataSet_meuble.elem_gestion_commande, _id_commande);
             }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);


            }
			
			
		}
        
		
		/// <summary>
		/// Builds the lines of a new order from the articles of the selected family and binds them
		/// straight to the grid.
		/// </summary>
		private void charger_nvo()
		{
			try
			{
				if(lib_ultraTextEditor1.Text.Trim().Length<3)
				{
					System.Windows.Forms.MessageBox.Show("Vous devez entrer un libellé d'au moi ns 3 carateres !");
					lib_ultraTextEditor1.Focus();

				}

				if(fam_comboBox1.SelectedItem==null)
				{
					System.Windows.Forms.MessageBox.Show("Vous devez sélectionne rune famille !");
					fam_comboBox1.Focus();
				}
				// The end must be a later day than the start: two dates that fall on the same day
				// trigger the message.
				if(fin_ultraDateTimeEditor2.DateTime.Date<=deb_ultraDateTimeEditor1.DateTime.Date)
				{
					System.Windows.Forms.MessageBox.Show("La date de fin doit etre supérieure à la date de début !");
					deb_ultraDateTimeEditor1.Focus();

				}
				{
                    BraleZo.BD.ClassBD bd_query = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(), Class_var.Get_instance());

                    // Returns one row per article of the family, using the same column names as
                    // the grid band. egc_debit is the sum of v_qte from vente within the period,
                    // and the CASE turns a null sum (no sales) into 0. The quantity to order
                    // starts at 0 and the arrival date starts at the server's current time.
                    // Because the category joins are left joins, articles without a category are
                    // kept, and an article in several categories comes back once per category.
                    bd_query.Cmd.CommandText = " select 0 as egc_id,art_id as egc_art, "+
                    "(select Case when sum(v_qte) is null then 0 else sum(v_qte) end "+
                    " from vente where v_art=art_id and v_date>=@deb and v_date<@fin)"+
                    " as egc_debit,"+
                    "  0 as egc_qte_commande,"+
                    "getdate() as egc_date_prevue_arrivee, art_libelle,art_famille,art_puaht,art_pruht,art_puvttc,"+
                   "cat_libelle " +
" from article join famille on fam_id=art_famille" +
" left join article_categorie on artcat_art=art_id"+
" left join categorie on cat_id=artcat_cat"+
" where art_famille=@fam"+
" order by art_libelle asc, art_id asc ";
                    bd_query.AjouterParam("@deb",deb_ultraDateTimeEditor1.DateTime.Date);
                    // The end date plus one day, compared with v_date < @fin, takes in the whole
                    // last day. With an end day D, @fin is D+1 at midnight, so a sale at 18:00 on
                    // D is counted.
                    bd_query.AjouterParam("@fin",fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                    bd_query.AjouterParam("@fam", Convert.ToInt32(fam_comboBox1.SelectedValue));

                    DataTable table = new DataTable(); ;
                    bd_query.DataAdapter.SelectCommand = bd_query.Cmd;
                    bd_query.DataAdapter.Fill(table);
                    // This replaces the designer binding source with a standalone table.
                    // Enregistrer reads the grid rows, not the dataset, so saving works from
                    // either source.
                    ultraGrid.DataSource = table;

				}
                        

			}
			catch(Exception ex)
			{  
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);


			}
			

		}
		/// <summary>
		/// The header, the deletion of old lines and the insertion of new ones share one connection
		/// and one transaction.
		/// </summary>
		private void Enregistrer()
		{
			try
			{
                BraleZo.BD.ClassBD bd_query = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    bd_query.Cmd.Connection.Open();
                    bd_query.Trans = bd_query.Cmd.Connection.BeginTransaction();
                    bd_query.Cmd.Transaction = bd_query.Trans;
                    // The current user id is handed to ChargerUtilCour on the same command and
                    // transaction, before any write happens.
                    BraleZo.BD.ClassBD.ChargerUtilCour(bd_query, BraleZo.Utilisateur.Class_user._id);
                    if (_id_commande == 0)
                    {
                        // A new number is the highest existing gc_id strictly between
                        // ag_id*1000000 and (ag_id+1)*1000000, plus one. With ag_id 3 the range is
                        // 3000001 to 3999999, so the first order is 3000001; with no row in the
                        // range, max is null and becomes ag_id*1000000, giving ag_id*1000000+1.
                        bd_query.Cmd.CommandText = " select case when max(gc_id) is null then @min else max(gc_id) end "+
                            " from gestion_commande where gc_id>@min and gc_id<@max ";
                        int id_min= BraleZo.ComptaPaye.Class_agence.ag_id * 1000000;
                        int id_max = (BraleZo.ComptaPaye.Class_agence.ag_id + 1) * 1000000;
                        bd_query.AjouterParam("@min", id_min);
                        bd_query.AjouterParam("@max", id_max);
                        // The number is assigned before the writes below. If they roll back, the
                        // field keeps this number and the next save uses it again through the
                        // insert-or-update.
                        _id_commande = Convert.ToInt32(bd_query.Cmd.ExecuteScalar()) + 1;

                    }

                    // Inserts when gc_id is missing and updates otherwise. gc_clos is written as
                    // NULL on every save, whether the row is inserted or updated.
                    bd_query.Cmd.CommandText = " if not exists ( select gc_id from gestion_commande where gc_id=@gc_id) "+
                        "insert into  gestion_commande (gc_id,gc_libelle,gc_debut,gc_fin,gc_famillle,gc_clos) " +
                        " values   (@gc_id,@gc_libelle,@gc_debut,@gc_fin,@gc_famillle,@gc_clos) "+
                        " else update gestion_commande set " +
                        " gc_libelle=@gc_libelle, gc_debut=@gc_debut,gc_fin=@gc_fin,gc_famillle=@gc_famillle, "+
                        " gc_clos=@gc_clos where gc_id=@gc_id ";

                    // The header parameters stay on the command after this statement, and the
                    // delete and the line inserts below reuse @gc_id from it.
                    bd_query.AjouterParam("@gc_id", _id_commande);
                    bd_query.AjouterParam("@gc_libelle", lib_ultraTextEditor1.Text.Trim());
                    bd_query.AjouterParam("@gc_debut", deb_ultraDateTimeEditor1.DateTime.Date);
                    bd_query.AjouterParam("@gc_fin", fin_ultraDateTimeEditor2.DateTime.Date);
                    bd_query.AjouterParam("@gc_famillle", Convert.ToInt32(fam_comboBox1.SelectedValue));
                    bd_query.AjouterParam("@gc_clos",DBNull.Value);
                    bd_query.Cmd.ExecuteNonQuery();

                    // All existing lines of the order are removed and rewritten from the grid, so
                    // rows deleted in the grid also disappear from the database.
                    bd_query.Cmd.CommandText = " delete frOm elem_gestion_commande where egc_id=@gc_id";
                    bd_query.Cmd.ExecuteNonQuery();

                    bd_query.Cmd.CommandText =" insert into elem_gestion_commande " +
                        " (egc_id,egc_art,egc_debit,egc_qte_commande,egc_date_prevue_arrivee) " +
                        "values (@gc_id,@egc_art,@egc_debit,@egc_qte_commande,@egc_date_prevue_arrivee)"; 
                    // The parameters are added once with placeholder values. The loop then
                    // overwrites their values and runs the same insert once for each grid row.
                    bd_query.AjouterParam("@egc_art",DBNull.Value);
                    bd_query.AjouterParam("@egc_debit", DBNull.Value);
                    bd_query.AjouterParam("@egc_qte_commande", DBNull.Value);
                    
                    bd_query.AjouterParam("@egc_date_prevue_arrivee",DBNull.Value);

                    // Each top-level grid row becomes one line. egc_debit and the quantity are
                    // converted to int, and the arrival date to DateTime.
                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        bd_query.Cmd.Parameters["@egc_art"].Value = Convert.ToInt32(ligne.Cells["egc_art"].Value);
                        bd_query.Cmd.Parameters["@egc_debit"].Value = Convert.ToInt32(ligne.Cells["egc_debit"].Value);
                        bd_query.Cmd.Parameters["@egc_qte_commande"].Value = Convert.ToInt32(ligne.Cells["egc_qte_commande"].Value);
                        bd_query.Cmd.Parameters["@egc_date_prevue_arrivee"].Value = Convert.ToDateTime(ligne.Cells["egc_date_prevue_arrivee"].Value);

                        bd_query.Cmd.ExecuteNonQuery();
                    }
                    // The success message appears only after the commit.
                    bd_query.Trans.Commit();
                    bd_query.Cmd.Connection.Close();
                    System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");

                }
                catch (DbException ex)
                {
                    // Only database errors roll back here. Other exceptions are just logged, and
                    // the finally block closes the connection in every case.
                    if (bd_query.Trans != null)
                        bd_query.Trans.Rollback();
                    bd_query.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

                }
                catch (Exception ex2)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex2.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    bd_query.Cmd.Connection.Close();
                }
        
            }
			catch(Exception ex)
			{  
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);

			
		}}
		/// <summary>
		/// Prints the grid as shown, fitted to one page width. Nothing happens when the grid has no
		/// rows.
		/// </summary>
		private void Imprimer()
		{
			try
			{
				if(ultraGrid.Rows.Count!=0)
				{
					// PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
					// each side.
					int margin=40; 
					// Set the default page settings with reduced margins
					this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top= margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left= margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right= margin;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom= margin;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter=this.ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines move the right and left header texts two lines
                    // below the centred title.
                    this.ultraGridPrintDocument1.Header.TextRight="\n\nédité le "+DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft="\n\n"+BraleZo.ComptaPaye.Class_societe._nom_courant+
                        " ( "+BraleZo.ComptaPaye.Class_societe._raison_sociale+" )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing starts only when the user confirms the dialog.
                    if(printDialog1.ShowDialog()==DialogResult.OK)
                        this.ultraGridPrintDocument1.Print();
					
				}
			}
			catch(Exception ex)
			{  
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);

			} 
		
		
		}
		 /// <summary>
		 /// Exports the grid as shown to a file the user picks. The suggested name is the form
		 /// title with "/" replaced by "_", since a slash cannot appear in a file name.
		 /// </summary>
		 private void Excel()
		{
			try
			{
				//Obtenir le nom complet du document
				saveFileDialog1.FileName=this.Text.Replace("/","_")+".xlsx";
				if(saveFileDialog1.ShowDialog()==DialogResult.OK)
				{
    				// With formulas off, the cells are written as plain values.
    				this.ultraGridExcelExporter1.ExportFormulas = false;
					this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
				}
			}
			catch(Exception ex)
			{  
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);

			}
			
		}
	
		#endregion
        
       

        #region evènements
        private void Form_gestion_commande_Load(object sender, System.EventArgs e)
		{
			raz();
		}

		/// <summary>
		/// KeyPreview is true, so these shortcuts reach the form before the focused control handles
		/// them.
		/// </summary>
		private void Form_gestion_commande_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(e.Control==true )
				{
					if(e.KeyCode==System.Windows.Forms.Keys.P)
						Imprimer();

					if(e.KeyCode==System.Windows.Forms.Keys.S)
						Enregistrer();
					if(e.KeyCode==System.Windows.Forms.Keys.X)
					{
						Excel();
					}
				}
				
			}
			catch(Exception ex)
			{  
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Program.maj);

			
		}}

		private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Imprimer();
		}

		private void excel_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Excel();
		}

		private void enr_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Enregistrer();
		}

		private void valid_ultraButton1_Click(object sender, EventArgs e)
		{
			charger_nvo();
		}

        
        /// <summary>
        /// The grid's own prompt is replaced by a Yes/No box, and answering No cancels the
        /// deletion. Deleted rows leave only the grid; the database changes at the next save.
        /// </summary>
        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                if(System.Windows.Forms.MessageBox.Show("Êtes vous sur(e) d evouloir uspprimer cette/ces lignes ?",
                    "SUPPRESSION",System.Windows.Forms.MessageBoxButtons.YesNo)== System.Windows.Forms.DialogResult.
                    No)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Enter is turned into Tab so that it moves to the next cell, where AfterCellActivate
        /// takes over.
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode ==Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

                

            }
        }

        /// <summary>
        /// An editable cell goes straight into edit mode, and a read-only cell sends another Tab.
        /// In the designer layout only Qté Commande and Date prévue arrivée lack NoEdit, so Enter
        /// and Tab move between those two columns. If no cell is active, the exception is caught
        /// and logged.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            
            try
            {
                if (ultraGrid.ActiveCell.CanEnterEditMode == true)
                {

                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    
                }
                else
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);



            }
            
        }    
        #endregion

        
	
		
		
	}
}
