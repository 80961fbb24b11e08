namespace BraleZo.GestionCommerciale.stocks.vetement.retouche
{
    partial class Form_fiche_retouche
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_retouche));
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_retouche", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("er_retouche");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("er_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("er_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("er_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("er_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("er_rendu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.clos_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.prix_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.id_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cli_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.agent_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.comm_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.paiement_ultraDateTimeEditor4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.rendu_ultraDateTimeEditor3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.retour_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.demande_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.elemretoucheBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.art_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.elem_retoucheTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_retoucheTableAdapter();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clos_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agent_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paiement_ultraDateTimeEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rendu_ultraDateTimeEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retour_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.demande_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemretoucheBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraTextEditor1)).BeginInit();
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
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.clos_ultraCheckEditor1);
            this.ultraGroupBox4.Controls.Add(this.prix_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.id_ultraTextEditor3);
            this.ultraGroupBox4.Controls.Add(this.cli_ultraTextEditor2);
            this.ultraGroupBox4.Controls.Add(this.agent_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.comm_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.paiement_ultraDateTimeEditor4);
            this.ultraGroupBox4.Controls.Add(this.rendu_ultraDateTimeEditor3);
            this.ultraGroupBox4.Controls.Add(this.retour_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.demande_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 167);
            this.ultraGroupBox4.TabIndex = 53;
            this.ultraGroupBox4.Click += new System.EventHandler(this.ultraGroupBox4_Click);
            // 
            // clos_ultraCheckEditor1
            // 
            this.clos_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.clos_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.clos_ultraCheckEditor1.Location = new System.Drawing.Point(777, 82);
            this.clos_ultraCheckEditor1.Name = "clos_ultraCheckEditor1";
            this.clos_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.clos_ultraCheckEditor1.TabIndex = 10;
            this.clos_ultraCheckEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraTextEditor1_KeyDown);
            // 
            // prix_ultraMaskedEdit1
            // 
            appearance2.TextHAlignAsString = "Right";
            this.prix_ultraMaskedEdit1.Appearance = appearance2;
            this.prix_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.prix_ultraMaskedEdit1.InputMask = "{double:4.2}";
            this.prix_ultraMaskedEdit1.Location = new System.Drawing.Point(777, 10);
            this.prix_ultraMaskedEdit1.Name = "prix_ultraMaskedEdit1";
            this.prix_ultraMaskedEdit1.Size = new System.Drawing.Size(115, 26);
            this.prix_ultraMaskedEdit1.TabIndex = 8;
            this.prix_ultraMaskedEdit1.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.prix_ultraMaskedEdit1_MaskChanged);
            this.prix_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraTextEditor1_KeyDown);
            // 
            // id_ultraTextEditor3
            // 
            this.id_ultraTextEditor3.Enabled = false;
            this.id_ultraTextEditor3.Location = new System.Drawing.Point(128, 10);
            this.id_ultraTextEditor3.MaxLength = 50;
            this.id_ultraTextEditor3.Name = "id_ultraTextEditor3";
            this.id_ultraTextEditor3.Size = new System.Drawing.Size(263, 28);
            this.id_ultraTextEditor3.TabIndex = 1;
            this.id_ultraTextEditor3.TabStop = false;
            // 
            // cli_ultraTextEditor2
            // 
            this.cli_ultraTextEditor2.Location = new System.Drawing.Point(128, 44);
            this.cli_ultraTextEditor2.MaxLength = 50;
            this.cli_ultraTextEditor2.Name = "cli_ultraTextEditor2";
            this.cli_ultraTextEditor2.Size = new System.Drawing.Size(263, 28);
            this.cli_ultraTextEditor2.TabIndex = 2;
            this.cli_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cli_ultraTextEditor2_KeyDown);
            // 
            // agent_ultraTextEditor1
            // 
            this.agent_ultraTextEditor1.Enabled = false;
            this.agent_ultraTextEditor1.Location = new System.Drawing.Point(128, 78);
            this.agent_ultraTextEditor1.MaxLength = 50;
            this.agent_ultraTextEditor1.Name = "agent_ultraTextEditor1";
            this.agent_ultraTextEditor1.Size = new System.Drawing.Size(263, 28);
            this.agent_ultraTextEditor1.TabIndex = 3;
            this.agent_ultraTextEditor1.TabStop = false;
            // 
            // comm_ultraTextEditor1
            // 
            this.comm_ultraTextEditor1.Location = new System.Drawing.Point(128, 111);
            this.comm_ultraTextEditor1.MaxLength = 50;
            this.comm_ultraTextEditor1.Name = "comm_ultraTextEditor1";
            this.comm_ultraTextEditor1.Size = new System.Drawing.Size(764, 28);
            this.comm_ultraTextEditor1.TabIndex = 4;
            this.comm_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraTextEditor1_KeyDown);
            // 
            // paiement_ultraDateTimeEditor4
            // 
            this.paiement_ultraDateTimeEditor4.Location = new System.Drawing.Point(777, 43);
            this.paiement_ultraDateTimeEditor4.Name = "paiement_ultraDateTimeEditor4";
            this.paiement_ultraDateTimeEditor4.Size = new System.Drawing.Size(115, 28);
            this.paiement_ultraDateTimeEditor4.TabIndex = 9;
            this.paiement_ultraDateTimeEditor4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraTextEditor1_KeyDown);
            // 
            // rendu_ultraDateTimeEditor3
            // 
            this.rendu_ultraDateTimeEditor3.Location = new System.Drawing.Point(526, 77);
            this.rendu_ultraDateTimeEditor3.Name = "rendu_ultraDateTimeEditor3";
            this.rendu_ultraDateTimeEditor3.Size = new System.Drawing.Size(115, 28);
            this.rendu_ultraDateTimeEditor3.TabIndex = 7;
            this.rendu_ultraDateTimeEditor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraTextEditor1_KeyDown);
            // 
            // retour_ultraDateTimeEditor2
            // 
            this.retour_ultraDateTimeEditor2.Location = new System.Drawing.Point(526, 43);
            this.retour_ultraDateTimeEditor2.Name = "retour_ultraDateTimeEditor2";
            this.retour_ultraDateTimeEditor2.Size = new System.Drawing.Size(115, 28);
            this.retour_ultraDateTimeEditor2.TabIndex = 6;
            this.retour_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraTextEditor1_KeyDown);
            // 
            // demande_ultraDateTimeEditor1
            // 
            this.demande_ultraDateTimeEditor1.Location = new System.Drawing.Point(526, 9);
            this.demande_ultraDateTimeEditor1.Name = "demande_ultraDateTimeEditor1";
            this.demande_ultraDateTimeEditor1.Size = new System.Drawing.Size(115, 28);
            this.demande_ultraDateTimeEditor1.TabIndex = 5;
            this.demande_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comm_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.Location = new System.Drawing.Point(689, 82);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel10.TabIndex = 59;
            this.ultraLabel10.Text = "Cloturer  :";
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.Location = new System.Drawing.Point(8, 115);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel9.TabIndex = 58;
            this.ultraLabel9.Text = "Commentaire :";
            // 
            // ultraLabel8
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance5;
            this.ultraLabel8.Location = new System.Drawing.Point(58, 82);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel8.TabIndex = 57;
            this.ultraLabel8.Text = "Agent :";
            // 
            // ultraLabel7
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Location = new System.Drawing.Point(405, 82);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel7.TabIndex = 56;
            this.ultraLabel7.Text = "Date rendu :";
            // 
            // ultraLabel6
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(415, 48);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(105, 23);
            this.ultraLabel6.TabIndex = 55;
            this.ultraLabel6.Text = "Date retour :";
            // 
            // ultraLabel5
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(642, 48);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel5.TabIndex = 54;
            this.ultraLabel5.Text = "Date paiement :";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(661, 14);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel4.TabIndex = 53;
            this.ultraLabel4.Text = "Prix ttc :";
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(391, 14);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel3.TabIndex = 52;
            this.ultraLabel3.Text = "Date demande :";
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(58, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Id :";
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(58, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel1.TabIndex = 50;
            this.ultraLabel1.Text = "Client :";
            // 
            // ultraGroupBox2
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance13;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 356);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.elemretoucheBindingSource;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance14;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Commentaire";
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 303;
            ultraGridColumn5.Header.Caption = "Qté";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 68;
            ultraGridColumn6.Header.Caption = "Rendu?";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 79;
            ultraGridColumn7.Header.Caption = "Article";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 285;
            ultraGridColumn8.Header.Caption = "Taille";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 83;
            ultraGridColumn9.Header.Caption = "Couleur";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 142;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Left";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 340);
            this.ultraGrid.TabIndex = 49;
            // 
            // elemretoucheBindingSource
            // 
            this.elemretoucheBindingSource.DataMember = "elem_retouche";
            this.elemretoucheBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.EnforceConstraints = false;
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance20;
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 605);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox1.TabIndex = 55;
            // 
            // ultraGroupBox3
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance21;
            this.ultraGroupBox3.Controls.Add(this.art_ultraTextEditor1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 192);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox3.TabIndex = 56;
            // 
            // art_ultraTextEditor1
            // 
            this.art_ultraTextEditor1.Location = new System.Drawing.Point(224, 14);
            this.art_ultraTextEditor1.MaxLength = 50;
            this.art_ultraTextEditor1.Name = "art_ultraTextEditor1";
            this.art_ultraTextEditor1.Size = new System.Drawing.Size(263, 28);
            this.art_ultraTextEditor1.TabIndex = 100;
            this.art_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.art_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel11
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance22;
            this.ultraLabel11.Location = new System.Drawing.Point(8, 18);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(210, 23);
            this.ultraLabel11.TabIndex = 59;
            this.ultraLabel11.Text = "AJOUTER UN ARTICLE :";
            // 
            // elem_retoucheTableAdapter
            // 
            this.elem_retoucheTableAdapter.ClearBeforeFill = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_fiche_retouche
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_retouche";
            this.Text = "FICHE RETOUCHE";
            this.Load += new System.EventHandler(this.Form_fiche_retouche_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_retouche_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clos_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agent_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paiement_ultraDateTimeEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rendu_ultraDateTimeEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retour_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.demande_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elemretoucheBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor id_ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cli_ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor agent_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor comm_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor paiement_ultraDateTimeEditor4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor rendu_ultraDateTimeEditor3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor retour_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor demande_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor clos_ultraCheckEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit prix_ultraMaskedEdit1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor art_ultraTextEditor1;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource elemretoucheBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_retoucheTableAdapter elem_retoucheTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
