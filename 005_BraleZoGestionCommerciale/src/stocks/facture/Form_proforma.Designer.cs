namespace BraleZo.GestionCommerciale.stocks.facture
{
    partial class Form_proforma
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraGroupBox tot_ultraGroupBox1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. HT");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. TTC");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Puaht", 0);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id", 1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prop");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref_id");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_proforma));
            this.tot_orig_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.doc_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fournOcomboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseurorigineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_meuble = new BraleZo.GestionCommerciale.datasets.DataSet_meuble();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.familleComboBox1 = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.designultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.EtatTCcomboBox1 = new System.Windows.Forms.ComboBox();
            this.etattcBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.typeTCcomboBox1 = new System.Windows.Forms.ComboBox();
            this.typetcBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.numTCultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.arrivee_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.depart_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mt_origine_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.monnaie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_comboBox = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.entrees_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.fac_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.sauv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.inserer_ligne_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.elem_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.type_tcTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.type_tcTableAdapter();
            this.etat_tcTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.etat_tcTableAdapter();
            this.fournisseur_origineTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.fournisseur_origineTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            tot_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).BeginInit();
            tot_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).BeginInit();
            this.doc_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurorigineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.designultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etattcBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typetcBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTCultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrivee_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depart_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monnaie_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tot_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            tot_ultraGroupBox1.Appearance = appearance1;
            tot_ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            tot_ultraGroupBox1.ContentAreaAppearance = appearance2;
            tot_ultraGroupBox1.ContentPadding.Bottom = 6;
            tot_ultraGroupBox1.ContentPadding.Left = 6;
            tot_ultraGroupBox1.ContentPadding.Right = 6;
            tot_ultraGroupBox1.ContentPadding.Top = 6;
            tot_ultraGroupBox1.Controls.Add(this.tot_orig_calc_ultraLabel);
            tot_ultraGroupBox1.Controls.Add(this.ultraLabel10);
            tot_ultraGroupBox1.Controls.Add(this.ultraButton1);
            tot_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tot_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightInsideBorder;
            tot_ultraGroupBox1.Location = new System.Drawing.Point(2, 623);
            tot_ultraGroupBox1.Name = "tot_ultraGroupBox1";
            tot_ultraGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tot_ultraGroupBox1.Size = new System.Drawing.Size(988, 41);
            tot_ultraGroupBox1.StyleSetName = " ";
            tot_ultraGroupBox1.TabIndex = 47;
            tot_ultraGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Horizontal;
            tot_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            tot_ultraGroupBox1.Click += new System.EventHandler(this.tot_ultraGroupBox1_Click);
            // 
            // tot_orig_calc_ultraLabel
            // 
            this.tot_orig_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_orig_calc_ultraLabel.Location = new System.Drawing.Point(580, 9);
            this.tot_orig_calc_ultraLabel.Name = "tot_orig_calc_ultraLabel";
            this.tot_orig_calc_ultraLabel.Size = new System.Drawing.Size(143, 23);
            this.tot_orig_calc_ultraLabel.TabIndex = 12;
            this.tot_orig_calc_ultraLabel.Text = "0,00";
            // 
            // ultraLabel10
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(447, 9);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "Total origine :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(856, 69);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(63, 32);
            this.ultraButton1.TabIndex = 7;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Visible = false;
            // 
            // doc_ultraGroupBox1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.doc_ultraGroupBox1.Appearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.PaleGreen;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.doc_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.doc_ultraGroupBox1.ContentPadding.Left = 6;
            this.doc_ultraGroupBox1.ContentPadding.Right = 6;
            this.doc_ultraGroupBox1.ContentPadding.Top = 6;
            this.doc_ultraGroupBox1.Controls.Add(this.fournOcomboBox1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.doc_ultraGroupBox1.Controls.Add(this.familleComboBox1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.doc_ultraGroupBox1.Controls.Add(this.designultraTextEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.doc_ultraGroupBox1.Controls.Add(this.EtatTCcomboBox1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.doc_ultraGroupBox1.Controls.Add(this.typeTCcomboBox1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.doc_ultraGroupBox1.Controls.Add(this.numTCultraTextEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.doc_ultraGroupBox1.Controls.Add(this.arrivee_ultraDateTimeEditor2);
            this.doc_ultraGroupBox1.Controls.Add(this.depart_ultraDateTimeEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.doc_ultraGroupBox1.Controls.Add(this.mt_origine_ultraMaskedEdit1);
            this.doc_ultraGroupBox1.Controls.Add(this.monnaie_ultraTextEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.doc_ultraGroupBox1.Controls.Add(this.ok_ultraButton);
            this.doc_ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.doc_ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.doc_ultraGroupBox1.Controls.Add(this.fourn_comboBox);
            this.doc_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.HeaderAppearance = appearance6;
            this.doc_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.doc_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.doc_ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.doc_ultraGroupBox1.Name = "doc_ultraGroupBox1";
            this.doc_ultraGroupBox1.Size = new System.Drawing.Size(988, 249);
            this.doc_ultraGroupBox1.StyleSetName = " ";
            this.doc_ultraGroupBox1.TabIndex = 34;
            this.doc_ultraGroupBox1.Text = " ";
            this.doc_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // fournOcomboBox1
            // 
            this.fournOcomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fournOcomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fournOcomboBox1.DataSource = this.fournisseurorigineBindingSource;
            this.fournOcomboBox1.DisplayMember = "fo_libelle";
            this.fournOcomboBox1.FormattingEnabled = true;
            this.fournOcomboBox1.Location = new System.Drawing.Point(647, 210);
            this.fournOcomboBox1.Name = "fournOcomboBox1";
            this.fournOcomboBox1.Size = new System.Drawing.Size(240, 28);
            this.fournOcomboBox1.TabIndex = 30;
            this.fournOcomboBox1.ValueMember = "fo_id";
            this.fournOcomboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // fournisseurorigineBindingSource
            // 
            this.fournisseurorigineBindingSource.DataMember = "fournisseur_origine";
            this.fournisseurorigineBindingSource.DataSource = this.dataSet_meuble;
            // 
            // dataSet_meuble
            // 
            this.dataSet_meuble.DataSetName = "DataSet_meuble";
            this.dataSet_meuble.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel14
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance7;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(464, 213);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(172, 23);
            this.ultraLabel14.TabIndex = 31;
            this.ultraLabel14.Text = "Fournisseur Origine :";
            // 
            // familleComboBox1
            // 
            this.familleComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.familleComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.familleComboBox1.DataSource = this.familleBindingSource;
            this.familleComboBox1.DisplayMember = "fam_libelle";
            this.familleComboBox1.FormattingEnabled = true;
            this.familleComboBox1.Location = new System.Drawing.Point(162, 210);
            this.familleComboBox1.Name = "familleComboBox1";
            this.familleComboBox1.Size = new System.Drawing.Size(296, 28);
            this.familleComboBox1.TabIndex = 29;
            this.familleComboBox1.ValueMember = "fam_id";
            this.familleComboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.familleComboBox1_KeyDown);
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel13
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance8;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(50, 213);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel13.TabIndex = 29;
            this.ultraLabel13.Text = "Famille :";
            // 
            // designultraTextEditor1
            // 
            this.designultraTextEditor1.Location = new System.Drawing.Point(162, 175);
            this.designultraTextEditor1.MaxLength = 100;
            this.designultraTextEditor1.Name = "designultraTextEditor1";
            this.designultraTextEditor1.Size = new System.Drawing.Size(725, 28);
            this.designultraTextEditor1.TabIndex = 28;
            // 
            // ultraLabel12
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance9;
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(50, 179);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel12.TabIndex = 27;
            this.ultraLabel12.Text = "Désignation :";
            // 
            // EtatTCcomboBox1
            // 
            this.EtatTCcomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.EtatTCcomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.EtatTCcomboBox1.DataSource = this.etattcBindingSource;
            this.EtatTCcomboBox1.DisplayMember = "etc_libelle";
            this.EtatTCcomboBox1.FormattingEnabled = true;
            this.EtatTCcomboBox1.Location = new System.Drawing.Point(667, 108);
            this.EtatTCcomboBox1.Name = "EtatTCcomboBox1";
            this.EtatTCcomboBox1.Size = new System.Drawing.Size(220, 28);
            this.EtatTCcomboBox1.TabIndex = 26;
            this.EtatTCcomboBox1.ValueMember = "etc_id";
            // 
            // etattcBindingSource
            // 
            this.etattcBindingSource.DataMember = "etat_tc";
            this.etattcBindingSource.DataSource = this.dataSet_meuble;
            // 
            // ultraLabel11
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance10;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(580, 111);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel11.TabIndex = 25;
            this.ultraLabel11.Text = "Etat TC :";
            // 
            // typeTCcomboBox1
            // 
            this.typeTCcomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.typeTCcomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.typeTCcomboBox1.DataSource = this.typetcBindingSource;
            this.typeTCcomboBox1.DisplayMember = "ttc_libelle";
            this.typeTCcomboBox1.FormattingEnabled = true;
            this.typeTCcomboBox1.Location = new System.Drawing.Point(389, 140);
            this.typeTCcomboBox1.Name = "typeTCcomboBox1";
            this.typeTCcomboBox1.Size = new System.Drawing.Size(193, 28);
            this.typeTCcomboBox1.TabIndex = 24;
            this.typeTCcomboBox1.ValueMember = "ttc_id";
            // 
            // typetcBindingSource
            // 
            this.typetcBindingSource.DataMember = "type_tc";
            this.typetcBindingSource.DataSource = this.dataSet_meuble;
            // 
            // ultraLabel9
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance11;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(305, 145);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel9.TabIndex = 23;
            this.ultraLabel9.Text = "type TC :";
            // 
            // numTCultraTextEditor1
            // 
            this.numTCultraTextEditor1.Location = new System.Drawing.Point(162, 141);
            this.numTCultraTextEditor1.MaxLength = 11;
            this.numTCultraTextEditor1.Name = "numTCultraTextEditor1";
            this.numTCultraTextEditor1.Size = new System.Drawing.Size(118, 28);
            this.numTCultraTextEditor1.TabIndex = 22;
            // 
            // ultraLabel8
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance12;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(89, 145);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel8.TabIndex = 21;
            this.ultraLabel8.Text = "N° TC :";
            // 
            // arrivee_ultraDateTimeEditor2
            // 
            this.arrivee_ultraDateTimeEditor2.Location = new System.Drawing.Point(464, 107);
            this.arrivee_ultraDateTimeEditor2.Name = "arrivee_ultraDateTimeEditor2";
            this.arrivee_ultraDateTimeEditor2.Size = new System.Drawing.Size(118, 28);
            this.arrivee_ultraDateTimeEditor2.TabIndex = 19;
            this.arrivee_ultraDateTimeEditor2.Visible = false;
            // 
            // depart_ultraDateTimeEditor1
            // 
            this.depart_ultraDateTimeEditor1.Location = new System.Drawing.Point(162, 107);
            this.depart_ultraDateTimeEditor1.Name = "depart_ultraDateTimeEditor1";
            this.depart_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.depart_ultraDateTimeEditor1.TabIndex = 18;
            this.depart_ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.depart_ultraDateTimeEditor1_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance13;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(286, 112);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(172, 23);
            this.ultraLabel7.TabIndex = 15;
            this.ultraLabel7.Text = "Date  arrivée :";
            this.ultraLabel7.Visible = false;
            // 
            // ultraLabel3
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(12, 112);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Date départ :";
            // 
            // mt_origine_ultraMaskedEdit1
            // 
            appearance15.TextHAlignAsString = "Right";
            this.mt_origine_ultraMaskedEdit1.Appearance = appearance15;
            this.mt_origine_ultraMaskedEdit1.AutoSize = false;
            this.mt_origine_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mt_origine_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mt_origine_ultraMaskedEdit1.InputMask = "{double:8.2}";
            this.mt_origine_ultraMaskedEdit1.Location = new System.Drawing.Point(777, 74);
            this.mt_origine_ultraMaskedEdit1.Name = "mt_origine_ultraMaskedEdit1";
            this.mt_origine_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 28);
            this.mt_origine_ultraMaskedEdit1.TabIndex = 6;
            this.mt_origine_ultraMaskedEdit1.Text = ",";
            this.mt_origine_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox_KeyDown);
            // 
            // monnaie_ultraTextEditor1
            // 
            this.monnaie_ultraTextEditor1.Location = new System.Drawing.Point(777, 40);
            this.monnaie_ultraTextEditor1.Name = "monnaie_ultraTextEditor1";
            this.monnaie_ultraTextEditor1.Size = new System.Drawing.Size(110, 28);
            this.monnaie_ultraTextEditor1.TabIndex = 5;
            this.monnaie_ultraTextEditor1.Text = "DOLLARS";
            this.monnaie_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(626, 79);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "Montant d'origine :";
            // 
            // ultraLabel5
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance17;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(626, 44);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "Monnaie d'origine :";
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new System.Drawing.Point(902, 208);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_ultraButton.TabIndex = 40;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new System.EventHandler(this.ok_ultraButton_Click);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(162, 75);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 3;
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(50, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Fournisseur :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(428, 74);
            this.ref_ultraTextEditor.MaxLength = 11;
            this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
            this.ref_ultraTextEditor.Size = new System.Drawing.Size(154, 28);
            this.ref_ultraTextEditor.TabIndex = 4;
            this.ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(322, 79);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "N° de pièce :";
            // 
            // ultraLabel1
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance20;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(5, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Date du document :";
            // 
            // fourn_comboBox
            // 
            this.fourn_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox.DisplayMember = "fourn_id";
            this.fourn_comboBox.FormattingEnabled = true;
            this.fourn_comboBox.Location = new System.Drawing.Point(162, 41);
            this.fourn_comboBox.Name = "fourn_comboBox";
            this.fourn_comboBox.Size = new System.Drawing.Size(420, 28);
            this.fourn_comboBox.TabIndex = 1;
            this.fourn_comboBox.ValueMember = "fourn_id";
            this.fourn_comboBox.TextChanged += new System.EventHandler(this.fourn_comboBox_TextChanged);
            this.fourn_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox_KeyDown);
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.CalcManager = this.ultraCalcManager1;
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.LimeGreen;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.Color.White;
            appearance21.BorderColor2 = System.Drawing.Color.White;
            appearance21.BorderColor3DBase = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance21;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 35;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(159, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 131;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Libellé";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(362, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.TabStop = false;
            ultraGridColumn3.Width = 267;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.TabStop = false;
            ultraGridColumn4.Width = 214;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Format = "0";
            ultraGridColumn5.Header.Caption = "Stk";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.TabStop = false;
            ultraGridColumn5.Width = 35;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance22;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.TabStop = false;
            ultraGridColumn6.Width = 53;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance23;
            ultraGridColumn7.Format = "0.0";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 60;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance24;
            ultraGridColumn8.Format = "";
            ultraGridColumn8.Header.Caption = "Mt. HT ";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(110, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 95;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.Caption = "";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.TabStop = false;
            ultraGridColumn9.Width = 26;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance25;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 96;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance26;
            ultraGridColumn14.Header.Caption = "Puaht ";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.TabStop = false;
            ultraGridColumn14.Width = 66;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Left";
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance28;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance30.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance30;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vente_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.vente_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_ultraGrid.Location = new System.Drawing.Point(2, 276);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(988, 347);
            this.vente_ultraGrid.TabIndex = 45;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.vente_ultraGrid_InitializeLayout);
            this.vente_ultraGrid.AfterExitEditMode += new System.EventHandler(this.vente_ultraGrid_AfterExitEditMode);
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.vente_ultraGrid_AfterRowsDeleted);
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vente_ultraGrid_KeyDown);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(short);
            ultraDataColumn15.DataType = typeof(decimal);
            ultraDataColumn16.DataType = typeof(int);
            ultraDataColumn17.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
            this.ultraDataSource1.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.ultraDataSource1_CellDataRequested);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entrees_non_valid_toolStripDropDownButton1,
            this.nvo_toolStripDropDownButton1,
            this.sauv_toolStripButton1,
            this.suppr_toolStripButton1,
            this.toolStripSeparator1,
            this.impr_toolStripButton1,
            this.toolStripSeparator2,
            this.inserer_ligne_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // entrees_non_valid_toolStripDropDownButton1
            // 
            this.entrees_non_valid_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fac_non_valid_toolStripMenuItem1});
            this.entrees_non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("entrees_non_valid_toolStripDropDownButton1.Image")));
            this.entrees_non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.entrees_non_valid_toolStripDropDownButton1.Name = "entrees_non_valid_toolStripDropDownButton1";
            this.entrees_non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(171, 22);
            this.entrees_non_valid_toolStripDropDownButton1.Text = "Entrées non validées";
            this.entrees_non_valid_toolStripDropDownButton1.Click += new System.EventHandler(this.entrees_non_valid_toolStripDropDownButton1_Click);
            // 
            // fac_non_valid_toolStripMenuItem1
            // 
            this.fac_non_valid_toolStripMenuItem1.Name = "fac_non_valid_toolStripMenuItem1";
            this.fac_non_valid_toolStripMenuItem1.Size = new System.Drawing.Size(132, 22);
            this.fac_non_valid_toolStripMenuItem1.Text = "Factures";
            // 
            // nvo_toolStripDropDownButton1
            // 
            this.nvo_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripDropDownButton1.Image")));
            this.nvo_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripDropDownButton1.Name = "nvo_toolStripDropDownButton1";
            this.nvo_toolStripDropDownButton1.Size = new System.Drawing.Size(138, 22);
            this.nvo_toolStripDropDownButton1.Text = "Nouvelle entrée";
            this.nvo_toolStripDropDownButton1.Click += new System.EventHandler(this.nvo_toolStripDropDownButton1_Click);
            // 
            // sauv_toolStripButton1
            // 
            this.sauv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sauv_toolStripButton1.Image")));
            this.sauv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sauv_toolStripButton1.Name = "sauv_toolStripButton1";
            this.sauv_toolStripButton1.Size = new System.Drawing.Size(128, 22);
            this.sauv_toolStripButton1.Text = "Sauver (ctrl+S)";
            this.sauv_toolStripButton1.Click += new System.EventHandler(this.Sauv_toolStripButton1_Click);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.suppr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // inserer_ligne_toolStripButton1
            // 
            this.inserer_ligne_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.inserer_ligne_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("inserer_ligne_toolStripButton1.Image")));
            this.inserer_ligne_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.inserer_ligne_toolStripButton1.Name = "inserer_ligne_toolStripButton1";
            this.inserer_ligne_toolStripButton1.Size = new System.Drawing.Size(174, 22);
            this.inserer_ligne_toolStripButton1.Text = "Insérer une ligne (ctrl+I)";
            this.inserer_ligne_toolStripButton1.Click += new System.EventHandler(this.inserer_ligne_toolStripButton1_Click);
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // elem_achatTableAdapter1
            // 
            this.elem_achatTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.vente_ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // type_tcTableAdapter
            // 
            this.type_tcTableAdapter.ClearBeforeFill = true;
            // 
            // etat_tcTableAdapter
            // 
            this.etat_tcTableAdapter.ClearBeforeFill = true;
            // 
            // fournisseur_origineTableAdapter
            // 
            this.fournisseur_origineTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // Form_proforma
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.vente_ultraGrid);
            this.Controls.Add(tot_ultraGroupBox1);
            this.Controls.Add(this.doc_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_proforma";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "FACTURE IMPORTATION PROFORMA";
            this.Load += new System.EventHandler(this.Form_facture_importation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_facture_importation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).EndInit();
            tot_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).EndInit();
            this.doc_ultraGroupBox1.ResumeLayout(false);
            this.doc_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurorigineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.designultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etattcBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typetcBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTCultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrivee_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depart_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monnaie_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            this.fournisseurBindingSource.Sort = "pers_nom";
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected internal Infragistics.Win.Misc.UltraGroupBox doc_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ok_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox fourn_comboBox;
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mt_origine_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor monnaie_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel tot_orig_calc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private System.Windows.Forms.ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem fac_non_valid_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripDropDownButton nvo_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripButton sauv_toolStripButton1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStripButton inserer_ligne_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor arrivee_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor depart_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor numTCultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.ComboBox typeTCcomboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private BraleZo.GestionCommerciale.datasets.DataSet_meuble dataSet_meuble;
        private System.Windows.Forms.BindingSource typetcBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.type_tcTableAdapter type_tcTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.ComboBox EtatTCcomboBox1;
        private System.Windows.Forms.BindingSource etattcBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.etat_tcTableAdapter etat_tcTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor designultraTextEditor1;
        private System.Windows.Forms.ComboBox familleComboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private System.Windows.Forms.ComboBox fournOcomboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.Windows.Forms.BindingSource fournisseurorigineBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.fournisseur_origineTableAdapter fournisseur_origineTableAdapter;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
    }
}
