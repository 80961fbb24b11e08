namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    partial class Form_fiche_reservation_labo
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_reservation_labo));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_remise", 2);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Remise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("reglement_reservation", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rrc_res");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rrc_mode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rrc_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rrc_montant");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.descr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ticket_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.valid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cli_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.livr_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.date_accompte_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cli_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mr_comboBox1 = new System.Windows.Forms.ComboBox();
            this.agent_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.reste_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.accompte_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ttc_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.remarque_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.date_prevue_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.date_demande_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.date_reglt_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.Ajout_reglt_button = new Infragistics.Win.Misc.UltraButton();
            this.mt_ajout_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.mode_ajout_comboBox1 = new System.Windows.Forms.ComboBox();
            this.reglt_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.modereglementlaboBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_reservation_labo = new BraleZo.GestionCommerciale.datasets.DataSet_reservation_labo();
            this.reglementreservationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modereglementlaboBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.personneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.personneTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_reservation_laboTableAdapters.personneTableAdapter();
            this.mode_reglement_laboTableAdapter1 = new BraleZo.GestionCommerciale.datasets.DataSet_reservation_laboTableAdapters.mode_reglement_laboTableAdapter();
            this.reglement_reservationTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_reservation_laboTableAdapters.reglement_reservationTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.livr_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_accompte_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarque_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_prevue_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_demande_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_reglt_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementlaboBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_reservation_labo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementreservationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementlaboBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personneBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.descr_toolStripButton,
            this.impr_toolStripButton1,
            this.ticket_toolStripButton1,
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.valid_toolStripButton1,
            this.toolStripSeparator2,
            this.suppr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // descr_toolStripButton
            // 
            this.descr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("descr_toolStripButton.Image")));
            this.descr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.descr_toolStripButton.Name = "descr_toolStripButton";
            this.descr_toolStripButton.Size = new System.Drawing.Size(174, 22);
            this.descr_toolStripButton.Text = "Description du gateau ";
            this.descr_toolStripButton.ToolTipText = "Description";
            this.descr_toolStripButton.Click += new System.EventHandler(this.descr_toolStripButton_Click);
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
            // ticket_toolStripButton1
            // 
            this.ticket_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ticket_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ticket_toolStripButton1.Image")));
            this.ticket_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ticket_toolStripButton1.Name = "ticket_toolStripButton1";
            this.ticket_toolStripButton1.Size = new System.Drawing.Size(84, 22);
            this.ticket_toolStripButton1.Text = "Ticket (F3)";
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(140, 22);
            this.valid_toolStripButton1.Text = "Valider la livraison";
            this.valid_toolStripButton1.Visible = false;
            this.valid_toolStripButton1.Click += new System.EventHandler(this.valid_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.CadetBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance10;
            this.ultraGroupBox2.Controls.Add(this.vente_ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance3;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 259);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(683, 303);
            this.ultraGroupBox2.TabIndex = 57;
            this.ultraGroupBox2.Text = "Article(s) réservé(s)";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.CadetBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance7;
            this.vente_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance4;
            ultraGridColumn2.Header.Caption = "";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 19;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 113;
            ultraGridColumn4.Header.Caption = "Libellé";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 318;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 163;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 45;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance6;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 65;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance2;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 96;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance1;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 99;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn9.DataType = typeof(int);
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 78;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn10.DataType = typeof(int);
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn14,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance15.BackColor = System.Drawing.Color.MidnightBlue;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.BoldAsString = "True";
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Left";
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance16;
            appearance19.BackColor = System.Drawing.Color.DodgerBlue;
            appearance19.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vente_ultraGrid.Location = new System.Drawing.Point(3, 35);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(677, 265);
            this.vente_ultraGrid.TabIndex = 42;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.vente_ultraGrid_AfterRowsDeleted);
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.vente_ultraGrid_AfterRowInsert);
            this.vente_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.vente_ultraGrid_BeforeRowsDeleted);
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vente_ultraGrid_KeyDown);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(ushort);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.Color.CadetBlue;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance38.BorderColor = System.Drawing.Color.White;
            appearance38.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance38;
            this.ultraGroupBox3.Controls.Add(this.cli_ultraButton1);
            this.ultraGroupBox3.Controls.Add(this.livr_ultraTextEditor1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.date_accompte_ultraDateTimeEditor1);
            this.ultraGroupBox3.Controls.Add(this.cli_ultraTextEditor1);
            this.ultraGroupBox3.Controls.Add(this.mr_comboBox1);
            this.ultraGroupBox3.Controls.Add(this.agent_ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Controls.Add(this.reste_ultraMaskedEdit2);
            this.ultraGroupBox3.Controls.Add(this.accompte_ultraMaskedEdit1);
            this.ultraGroupBox3.Controls.Add(this.ttc_ultraMaskedEdit1);
            this.ultraGroupBox3.Controls.Add(this.remarque_ultraTextEditor1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox3.Controls.Add(this.date_prevue_ultraDateTimeEditor1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox3.Controls.Add(this.date_demande_ultraDateTimeEditor2);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance32.BorderColor = System.Drawing.Color.White;
            appearance32.BorderColor2 = System.Drawing.Color.White;
            appearance32.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance32;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInBorder;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(984, 234);
            this.ultraGroupBox3.TabIndex = 1;
            this.ultraGroupBox3.Text = "Infos Réservation";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // cli_ultraButton1
            // 
            this.cli_ultraButton1.Location = new System.Drawing.Point(581, 39);
            this.cli_ultraButton1.Name = "cli_ultraButton1";
            this.cli_ultraButton1.Size = new System.Drawing.Size(71, 29);
            this.cli_ultraButton1.TabIndex = 49;
            this.cli_ultraButton1.Text = "Client";
            this.cli_ultraButton1.Click += new System.EventHandler(this.cli_ultraButton1_Click);
            // 
            // livr_ultraTextEditor1
            // 
            this.livr_ultraTextEditor1.Location = new System.Drawing.Point(174, 114);
            this.livr_ultraTextEditor1.MaxLength = 40;
            this.livr_ultraTextEditor1.Name = "livr_ultraTextEditor1";
            this.livr_ultraTextEditor1.Size = new System.Drawing.Size(528, 29);
            this.livr_ultraTextEditor1.TabIndex = 4;
            this.livr_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cli_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance20;
            this.ultraLabel5.Location = new System.Drawing.Point(0, 117);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(168, 22);
            this.ultraLabel5.TabIndex = 47;
            this.ultraLabel5.Text = "Remarque livraison :";
            // 
            // ultraLabel4
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance17;
            this.ultraLabel4.Location = new System.Drawing.Point(708, 167);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(137, 22);
            this.ultraLabel4.TabIndex = 46;
            this.ultraLabel4.Text = "Date Acompte :";
            // 
            // date_accompte_ultraDateTimeEditor1
            // 
            this.date_accompte_ultraDateTimeEditor1.Location = new System.Drawing.Point(851, 162);
            this.date_accompte_ultraDateTimeEditor1.Name = "date_accompte_ultraDateTimeEditor1";
            this.date_accompte_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.date_accompte_ultraDateTimeEditor1.TabIndex = 8;
            // 
            // cli_ultraTextEditor1
            // 
            this.cli_ultraTextEditor1.Location = new System.Drawing.Point(148, 40);
            this.cli_ultraTextEditor1.Name = "cli_ultraTextEditor1";
            this.cli_ultraTextEditor1.Size = new System.Drawing.Size(409, 29);
            this.cli_ultraTextEditor1.TabIndex = 1;
            this.cli_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cli_ultraTextEditor1_KeyDown);
            // 
            // mr_comboBox1
            // 
            this.mr_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mr_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mr_comboBox1.DataSource = this.modereglementlaboBindingSource;
            this.mr_comboBox1.DisplayMember = "mr_libelle";
            this.mr_comboBox1.FormattingEnabled = true;
            this.mr_comboBox1.Location = new System.Drawing.Point(736, 129);
            this.mr_comboBox1.Name = "mr_comboBox1";
            this.mr_comboBox1.Size = new System.Drawing.Size(236, 28);
            this.mr_comboBox1.TabIndex = 7;
            this.mr_comboBox1.ValueMember = "mr_id";
            // 
            // agent_ultraLabel4
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Left";
            this.agent_ultraLabel4.Appearance = appearance36;
            this.agent_ultraLabel4.Location = new System.Drawing.Point(792, 38);
            this.agent_ultraLabel4.Name = "agent_ultraLabel4";
            this.agent_ultraLabel4.Size = new System.Drawing.Size(180, 22);
            this.agent_ultraLabel4.TabIndex = 43;
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(60, 44);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel1.TabIndex = 41;
            this.ultraLabel1.Text = "Client :";
            // 
            // reste_ultraMaskedEdit2
            // 
            appearance13.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            appearance13.TextHAlignAsString = "Right";
            this.reste_ultraMaskedEdit2.Appearance = appearance13;
            this.reste_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.reste_ultraMaskedEdit2.InputMask = "{double:5.2}";
            this.reste_ultraMaskedEdit2.Location = new System.Drawing.Point(886, 199);
            this.reste_ultraMaskedEdit2.Name = "reste_ultraMaskedEdit2";
            this.reste_ultraMaskedEdit2.Size = new System.Drawing.Size(86, 27);
            this.reste_ultraMaskedEdit2.TabIndex = 40;
            // 
            // accompte_ultraMaskedEdit1
            // 
            appearance12.TextHAlignAsString = "Right";
            this.accompte_ultraMaskedEdit1.Appearance = appearance12;
            this.accompte_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.accompte_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.accompte_ultraMaskedEdit1.Location = new System.Drawing.Point(886, 98);
            this.accompte_ultraMaskedEdit1.Name = "accompte_ultraMaskedEdit1";
            this.accompte_ultraMaskedEdit1.Size = new System.Drawing.Size(86, 27);
            this.accompte_ultraMaskedEdit1.TabIndex = 6;
            this.accompte_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.accompte_ultraMaskedEdit1_ValueChanged);
            // 
            // ttc_ultraMaskedEdit1
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ttc_ultraMaskedEdit1.Appearance = appearance8;
            this.ttc_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ttc_ultraMaskedEdit1.Enabled = false;
            this.ttc_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.ttc_ultraMaskedEdit1.Location = new System.Drawing.Point(886, 68);
            this.ttc_ultraMaskedEdit1.Name = "ttc_ultraMaskedEdit1";
            this.ttc_ultraMaskedEdit1.Size = new System.Drawing.Size(86, 27);
            this.ttc_ultraMaskedEdit1.TabIndex = 38;
            // 
            // remarque_ultraTextEditor1
            // 
            this.remarque_ultraTextEditor1.AutoSize = false;
            this.remarque_ultraTextEditor1.Location = new System.Drawing.Point(148, 149);
            this.remarque_ultraTextEditor1.MaxLength = 100;
            this.remarque_ultraTextEditor1.Multiline = true;
            this.remarque_ultraTextEditor1.Name = "remarque_ultraTextEditor1";
            this.remarque_ultraTextEditor1.Size = new System.Drawing.Size(554, 65);
            this.remarque_ultraTextEditor1.TabIndex = 5;
            this.remarque_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cli_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel20
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance35;
            this.ultraLabel20.Location = new System.Drawing.Point(783, 204);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(97, 22);
            this.ultraLabel20.TabIndex = 35;
            this.ultraLabel20.Text = "Reste :";
            // 
            // ultraLabel19
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance30;
            this.ultraLabel19.Location = new System.Drawing.Point(793, 72);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(87, 22);
            this.ultraLabel19.TabIndex = 34;
            this.ultraLabel19.Text = "TTC :";
            // 
            // ultraLabel18
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance23;
            this.ultraLabel18.Location = new System.Drawing.Point(19, 152);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(123, 22);
            this.ultraLabel18.TabIndex = 33;
            this.ultraLabel18.Text = "Remarque(s) :";
            // 
            // date_prevue_ultraDateTimeEditor1
            // 
            this.date_prevue_ultraDateTimeEditor1.Location = new System.Drawing.Point(436, 79);
            this.date_prevue_ultraDateTimeEditor1.Name = "date_prevue_ultraDateTimeEditor1";
            this.date_prevue_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.date_prevue_ultraDateTimeEditor1.TabIndex = 3;
            this.date_prevue_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cli_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel11
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance24;
            this.ultraLabel11.Location = new System.Drawing.Point(275, 83);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(155, 22);
            this.ultraLabel11.TabIndex = 31;
            this.ultraLabel11.Text = "Date livraison  :";
            // 
            // ultraLabel9
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance28;
            this.ultraLabel9.Location = new System.Drawing.Point(783, 102);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(97, 22);
            this.ultraLabel9.TabIndex = 30;
            this.ultraLabel9.Text = "Acompte :";
            // 
            // ultraLabel3
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance29;
            this.ultraLabel3.Location = new System.Drawing.Point(704, 38);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(82, 22);
            this.ultraLabel3.TabIndex = 28;
            this.ultraLabel3.Text = "Agent :";
            // 
            // ultraLabel2
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 83);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(130, 28);
            this.ultraLabel2.TabIndex = 27;
            this.ultraLabel2.Text = "Date demande :";
            // 
            // date_demande_ultraDateTimeEditor2
            // 
            this.date_demande_ultraDateTimeEditor2.Location = new System.Drawing.Point(148, 78);
            this.date_demande_ultraDateTimeEditor2.Name = "date_demande_ultraDateTimeEditor2";
            this.date_demande_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 29);
            this.date_demande_ultraDateTimeEditor2.TabIndex = 2;
            this.date_demande_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cli_ultraTextEditor1_KeyDown);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance51.BorderColor = System.Drawing.Color.White;
            appearance51.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance51;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.date_reglt_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.Ajout_reglt_button);
            this.ultraGroupBox1.Controls.Add(this.mt_ajout_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.mode_ajout_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.reglt_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance50.BackColor = System.Drawing.Color.White;
            appearance50.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance50.BorderColor = System.Drawing.Color.White;
            appearance50.BorderColor2 = System.Drawing.Color.White;
            appearance50.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance50;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(683, 259);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(301, 303);
            this.ultraGroupBox1.TabIndex = 58;
            this.ultraGroupBox1.Text = "Règlement(s)";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel8
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance48;
            this.ultraLabel8.Location = new System.Drawing.Point(5, 41);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(68, 22);
            this.ultraLabel8.TabIndex = 50;
            this.ultraLabel8.Text = "Mode :";
            // 
            // ultraLabel7
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance49;
            this.ultraLabel7.Location = new System.Drawing.Point(19, 77);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(54, 22);
            this.ultraLabel7.TabIndex = 49;
            this.ultraLabel7.Text = "Date :";
            // 
            // date_reglt_ultraDateTimeEditor1
            // 
            this.date_reglt_ultraDateTimeEditor1.Location = new System.Drawing.Point(77, 72);
            this.date_reglt_ultraDateTimeEditor1.Name = "date_reglt_ultraDateTimeEditor1";
            this.date_reglt_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.date_reglt_ultraDateTimeEditor1.TabIndex = 48;
            // 
            // ultraLabel6
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance52;
            this.ultraLabel6.Location = new System.Drawing.Point(-6, 112);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(79, 22);
            this.ultraLabel6.TabIndex = 47;
            this.ultraLabel6.Text = "Montant :";
            // 
            // Ajout_reglt_button
            // 
            this.Ajout_reglt_button.Location = new System.Drawing.Point(160, 108);
            this.Ajout_reglt_button.Name = "Ajout_reglt_button";
            this.Ajout_reglt_button.Size = new System.Drawing.Size(127, 27);
            this.Ajout_reglt_button.TabIndex = 45;
            this.Ajout_reglt_button.Text = "Ajouter";
            this.Ajout_reglt_button.Click += new System.EventHandler(this.Ajout_reglt_button_Click);
            // 
            // mt_ajout_ultraMaskedEdit1
            // 
            appearance11.TextHAlignAsString = "Right";
            this.mt_ajout_ultraMaskedEdit1.Appearance = appearance11;
            this.mt_ajout_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mt_ajout_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.mt_ajout_ultraMaskedEdit1.Location = new System.Drawing.Point(77, 109);
            this.mt_ajout_ultraMaskedEdit1.Name = "mt_ajout_ultraMaskedEdit1";
            this.mt_ajout_ultraMaskedEdit1.Size = new System.Drawing.Size(77, 27);
            this.mt_ajout_ultraMaskedEdit1.TabIndex = 44;
            // 
            // mode_ajout_comboBox1
            // 
            this.mode_ajout_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mode_ajout_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mode_ajout_comboBox1.DataSource = this.modereglementlaboBindingSource1;
            this.mode_ajout_comboBox1.DisplayMember = "mr_libelle";
            this.mode_ajout_comboBox1.FormattingEnabled = true;
            this.mode_ajout_comboBox1.Location = new System.Drawing.Point(77, 38);
            this.mode_ajout_comboBox1.Name = "mode_ajout_comboBox1";
            this.mode_ajout_comboBox1.Size = new System.Drawing.Size(210, 28);
            this.mode_ajout_comboBox1.TabIndex = 43;
            this.mode_ajout_comboBox1.ValueMember = "mr_id";
            // 
            // reglt_ultraGrid1
            // 
            this.reglt_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reglt_ultraGrid1.DataSource = this.reglementreservationBindingSource;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.LightGoldenrodYellow;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.reglt_ultraGrid1.DisplayLayout.Appearance = appearance25;
            this.reglt_ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 16;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 27;
            ultraGridColumn17.Header.Caption = "Date";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 89;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance14;
            ultraGridColumn18.Header.Caption = "Montant";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Width = 84;
            ultraGridColumn21.Header.Caption = "Mode";
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn21.Width = 101;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn21});
            this.reglt_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.reglt_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
            this.reglt_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance40.BackColor = System.Drawing.Color.Transparent;
            this.reglt_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance40;
            this.reglt_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance41.BackColor = System.Drawing.Color.MidnightBlue;
            appearance41.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.FontData.BoldAsString = "True";
            appearance41.ForeColor = System.Drawing.Color.White;
            appearance41.TextHAlignAsString = "Left";
            appearance41.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.reglt_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Black;
            this.reglt_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.DodgerBlue;
            appearance43.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.ForeColor = System.Drawing.Color.White;
            this.reglt_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance43;
            this.reglt_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.reglt_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.Black;
            this.reglt_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.reglt_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.reglt_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.reglt_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reglt_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.reglt_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reglt_ultraGrid1.Location = new System.Drawing.Point(3, 140);
            this.reglt_ultraGrid1.Name = "reglt_ultraGrid1";
            this.reglt_ultraGrid1.Size = new System.Drawing.Size(292, 160);
            this.reglt_ultraGrid1.TabIndex = 42;
            this.reglt_ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.reglt_ultraGrid1_AfterCellUpdate);
            this.reglt_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.reglt_ultraGrid1_AfterRowsDeleted);
            this.reglt_ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.reglt_ultraGrid1_AfterRowInsert);
            this.reglt_ultraGrid1.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.reglt_ultraGrid1_AfterRowUpdate);
            this.reglt_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.reglt_ultraGrid1_BeforeRowsDeleted);
            // 
            // modereglementlaboBindingSource1
            // 
            this.modereglementlaboBindingSource1.DataMember = "mode_reglement_labo";
            this.modereglementlaboBindingSource1.DataSource = this.dataSet_reservation_labo;
            // 
            // dataSet_reservation_labo
            // 
            this.dataSet_reservation_labo.DataSetName = "DataSet_reservation_labo";
            this.dataSet_reservation_labo.EnforceConstraints = false;
            this.dataSet_reservation_labo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reglementreservationBindingSource
            // 
            this.reglementreservationBindingSource.DataMember = "reglement_reservation";
            this.reglementreservationBindingSource.DataSource = this.dataSet_reservation_labo;
            // 
            // modereglementlaboBindingSource
            // 
            this.modereglementlaboBindingSource.DataMember = "mode_reglement_labo";
            this.modereglementlaboBindingSource.DataSource = this.dataSet_reservation_labo;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // personneBindingSource
            // 
            this.personneBindingSource.DataMember = "personne";
            this.personneBindingSource.DataSource = this.dataSet_reservation_labo;
            // 
            // personneTableAdapter
            // 
            this.personneTableAdapter.ClearBeforeFill = true;
            // 
            // mode_reglement_laboTableAdapter1
            // 
            this.mode_reglement_laboTableAdapter1.ClearBeforeFill = true;
            // 
            // reglement_reservationTableAdapter
            // 
            this.reglement_reservationTableAdapter.ClearBeforeFill = true;
            // 
            // Form_fiche_reservation_labo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_reservation_labo";
            this.Text = "FICHE DE RESERVATION";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_fiche_reservation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_reservation_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.livr_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_accompte_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remarque_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_prevue_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_demande_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_reglt_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementlaboBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_reservation_labo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglementreservationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementlaboBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personneBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
