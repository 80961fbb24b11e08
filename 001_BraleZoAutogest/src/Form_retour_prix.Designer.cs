namespace BraleZo.Autogest
{
    public partial class Form_retour_prix
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraButton ajout_ultraButton;
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_retour_prix));
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.accompte_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.reglt_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.montant_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ajoutColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_inser_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_reglt_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.reste_a_payer_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ajouter_reglt_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.deja_regle_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.options_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.km_sup_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dommages_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.retard_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lav_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.carb_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tva_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.totalttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ass2ttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rachat_f_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.livttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.locttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.continuer_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.remise_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.Autogest.DataSet1();
            this.mode_reglementTableAdapter = new BraleZo.Autogest.DataSet1TableAdapters.mode_reglementTableAdapter();
            ajout_ultraButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accompte_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode_reglt_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reste_a_payer_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ajouter_reglt_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deja_regle_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.options_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.km_sup_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dommages_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retard_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lav_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carb_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tva_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalttc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ass2ttc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachat_f_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.livttc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locttc_ultraTextEditor)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remise_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ajout_ultraButton
            // 
            appearance76.BackColor = System.Drawing.Color.Orange;
            appearance76.BackColor2 = System.Drawing.Color.Transparent;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ajout_ultraButton.Appearance = appearance76;
            ajout_ultraButton.Location = new System.Drawing.Point(697, 162);
            ajout_ultraButton.Name = "ajout_ultraButton";
            ajout_ultraButton.Size = new System.Drawing.Size(92, 31);
            ajout_ultraButton.TabIndex = 22;
            ajout_ultraButton.Text = "Ajouter";
            ajout_ultraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ajout_ultraButton.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance72.BackColor = System.Drawing.Color.Orange;
            appearance72.BackColor2 = System.Drawing.Color.Transparent;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance72;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox2.Controls.Add(this.accompte_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(ajout_ultraButton);
            this.ultraGroupBox2.Controls.Add(this.reglt_dataGridView1);
            this.ultraGroupBox2.Controls.Add(this.mode_reglt_ultraComboEditor);
            this.ultraGroupBox2.Controls.Add(this.reste_a_payer_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ajouter_reglt_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.deja_regle_ultraTextEditor);
            appearance73.BackColor = System.Drawing.Color.Black;
            appearance73.BackColor2 = System.Drawing.Color.Orange;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance73.FontData.BoldAsString = "True";
            appearance73.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance73;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 276);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(868, 200);
            this.ultraGroupBox2.TabIndex = 14;
            this.ultraGroupBox2.Text = "Règlement";
            // 
            // ultraLabel13
            // 
            appearance74.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance74;
            this.ultraLabel13.Location = new System.Drawing.Point(114, 97);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(110, 28);
            this.ultraLabel13.TabIndex = 24;
            this.ultraLabel13.Text = "Accompte :";
            // 
            // accompte_ultraTextEditor1
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.BackColor2 = System.Drawing.Color.Black;
            appearance75.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance75.BackColorDisabled = System.Drawing.Color.Black;
            appearance75.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance75.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance75.ForeColor = System.Drawing.Color.White;
            appearance75.ForeColorDisabled = System.Drawing.Color.Black;
            appearance75.TextHAlignAsString = "Right";
            appearance75.TextVAlignAsString = "Middle";
            this.accompte_ultraTextEditor1.Appearance = appearance75;
            this.accompte_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.accompte_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.accompte_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.accompte_ultraTextEditor1.Location = new System.Drawing.Point(230, 94);
            this.accompte_ultraTextEditor1.MaxLength = 25;
            this.accompte_ultraTextEditor1.Name = "accompte_ultraTextEditor1";
            appearance89.BackColor = System.Drawing.Color.Black;
            appearance89.BackColor2 = System.Drawing.Color.Black;
            appearance89.BackColorDisabled = System.Drawing.Color.Black;
            this.accompte_ultraTextEditor1.NullTextAppearance = appearance89;
            this.accompte_ultraTextEditor1.ReadOnly = true;
            this.accompte_ultraTextEditor1.Size = new System.Drawing.Size(142, 29);
            this.accompte_ultraTextEditor1.TabIndex = 23;
            this.accompte_ultraTextEditor1.Text = "0,00";
            // 
            // reglt_dataGridView1
            // 
            this.reglt_dataGridView1.AllowUserToAddRows = false;
            this.reglt_dataGridView1.AllowUserToDeleteRows = false;
            this.reglt_dataGridView1.AllowUserToResizeColumns = false;
            this.reglt_dataGridView1.AllowUserToResizeRows = false;
            this.reglt_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reglt_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.reglt_dataGridView1.ColumnHeadersHeight = 28;
            this.reglt_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.reglt_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.montant_Column1,
            this.ajoutColumn,
            this.mode_inser_Column,
            this.mode_Column1,
            this.date_Column1});
            this.reglt_dataGridView1.Location = new System.Drawing.Point(389, 32);
            this.reglt_dataGridView1.MultiSelect = false;
            this.reglt_dataGridView1.Name = "reglt_dataGridView1";
            this.reglt_dataGridView1.ReadOnly = true;
            this.reglt_dataGridView1.RowHeadersVisible = false;
            this.reglt_dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.reglt_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.reglt_dataGridView1.Size = new System.Drawing.Size(439, 91);
            this.reglt_dataGridView1.TabIndex = 21;
            this.reglt_dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Reglt_dataGridView1_CellValueChanged);
            this.reglt_dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Reglt_dataGridView1_RowsAdded);
            this.reglt_dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.Reglt_dataGridView1_RowsRemoved);
            // 
            // montant_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.montant_Column1.HeaderText = "Montant";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.ReadOnly = true;
            // 
            // ajoutColumn
            // 
            this.ajoutColumn.HeaderText = "Column1";
            this.ajoutColumn.Name = "ajoutColumn";
            this.ajoutColumn.ReadOnly = true;
            this.ajoutColumn.Visible = false;
            // 
            // mode_inser_Column
            // 
            this.mode_inser_Column.HeaderText = "Column1";
            this.mode_inser_Column.Name = "mode_inser_Column";
            this.mode_inser_Column.ReadOnly = true;
            this.mode_inser_Column.Visible = false;
            // 
            // mode_Column1
            // 
            this.mode_Column1.HeaderText = "Mode";
            this.mode_Column1.Name = "mode_Column1";
            this.mode_Column1.ReadOnly = true;
            this.mode_Column1.Width = 190;
            // 
            // date_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.date_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.date_Column1.HeaderText = "Date";
            this.date_Column1.Name = "date_Column1";
            this.date_Column1.ReadOnly = true;
            this.date_Column1.Width = 120;
            // 
            // mode_reglt_ultraComboEditor
            // 
            appearance77.BackColor = System.Drawing.Color.Black;
            appearance77.BackColor2 = System.Drawing.Color.Orange;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance77.ForeColor = System.Drawing.Color.White;
            this.mode_reglt_ultraComboEditor.Appearance = appearance77;
            this.mode_reglt_ultraComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.mode_reglt_ultraComboEditor.BackColor = System.Drawing.Color.Black;
            this.mode_reglt_ultraComboEditor.DataSource = this.modereglementBindingSource;
            this.mode_reglt_ultraComboEditor.DisplayMember = "mr_libelle";
            this.mode_reglt_ultraComboEditor.Location = new System.Drawing.Point(389, 162);
            this.mode_reglt_ultraComboEditor.Name = "mode_reglt_ultraComboEditor";
            this.mode_reglt_ultraComboEditor.Size = new System.Drawing.Size(302, 31);
            this.mode_reglt_ultraComboEditor.TabIndex = 20;
            this.mode_reglt_ultraComboEditor.ValueMember = "mr_id";
            this.mode_reglt_ultraComboEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mode_reglt_ultraComboEditor_KeyDown);
            // 
            // reste_a_payer_ultraTextEditor
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            appearance78.BackColor2 = System.Drawing.Color.Black;
            appearance78.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance78.BackColorDisabled = System.Drawing.Color.Black;
            appearance78.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance78.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance78.ForeColor = System.Drawing.Color.White;
            appearance78.ForeColorDisabled = System.Drawing.Color.Black;
            appearance78.TextHAlignAsString = "Right";
            appearance78.TextVAlignAsString = "Middle";
            this.reste_a_payer_ultraTextEditor.Appearance = appearance78;
            this.reste_a_payer_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.reste_a_payer_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.reste_a_payer_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.reste_a_payer_ultraTextEditor.Location = new System.Drawing.Point(549, 129);
            this.reste_a_payer_ultraTextEditor.MaxLength = 25;
            this.reste_a_payer_ultraTextEditor.Name = "reste_a_payer_ultraTextEditor";
            appearance79.BackColor = System.Drawing.Color.Black;
            appearance79.BackColor2 = System.Drawing.Color.Black;
            appearance79.BackColorDisabled = System.Drawing.Color.Black;
            this.reste_a_payer_ultraTextEditor.NullTextAppearance = appearance79;
            this.reste_a_payer_ultraTextEditor.ReadOnly = true;
            this.reste_a_payer_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.reste_a_payer_ultraTextEditor.TabIndex = 13;
            this.reste_a_payer_ultraTextEditor.Text = "0,00";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(389, 132);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(146, 28);
            this.ultraLabel9.TabIndex = 12;
            this.ultraLabel9.Text = "Reste à  payer :";
            // 
            // ultraLabel4
            // 
            appearance80.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance80;
            this.ultraLabel4.Location = new System.Drawing.Point(31, 132);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(193, 28);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "Somme déjà réglée :";
            // 
            // ultraLabel6
            // 
            appearance81.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance81;
            this.ultraLabel6.Location = new System.Drawing.Point(20, 166);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(204, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Ajouter un règlement :";
            // 
            // ajouter_reglt_ultraTextEditor
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            appearance82.BackColor2 = System.Drawing.Color.Black;
            appearance82.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance82.BackColorDisabled = System.Drawing.Color.Black;
            appearance82.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance82.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance82.ForeColor = System.Drawing.Color.White;
            appearance82.ForeColorDisabled = System.Drawing.Color.Black;
            appearance82.TextHAlignAsString = "Right";
            appearance82.TextVAlignAsString = "Middle";
            this.ajouter_reglt_ultraTextEditor.Appearance = appearance82;
            this.ajouter_reglt_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.ajouter_reglt_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ajouter_reglt_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ajouter_reglt_ultraTextEditor.Location = new System.Drawing.Point(230, 163);
            this.ajouter_reglt_ultraTextEditor.MaxLength = 25;
            this.ajouter_reglt_ultraTextEditor.Name = "ajouter_reglt_ultraTextEditor";
            appearance83.BackColor = System.Drawing.Color.Black;
            appearance83.BackColor2 = System.Drawing.Color.Black;
            appearance83.BackColorDisabled = System.Drawing.Color.Black;
            this.ajouter_reglt_ultraTextEditor.NullTextAppearance = appearance83;
            this.ajouter_reglt_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.ajouter_reglt_ultraTextEditor.TabIndex = 4;
            this.ajouter_reglt_ultraTextEditor.Text = "0,00";
            this.ajouter_reglt_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.ajouter_reglt_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.ajouter_reglt_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.ajouter_reglt_ultraTextEditor.Enter += new System.EventHandler(this.Ajouter_reglt_ultraTextEditor_Enter);
            this.ajouter_reglt_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ajouter_reglt_ultraTextEditor_KeyDown);
            // 
            // deja_regle_ultraTextEditor
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.BackColor2 = System.Drawing.Color.Black;
            appearance84.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance84.BackColorDisabled = System.Drawing.Color.Black;
            appearance84.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance84.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance84.ForeColor = System.Drawing.Color.White;
            appearance84.ForeColorDisabled = System.Drawing.Color.Black;
            appearance84.TextHAlignAsString = "Right";
            appearance84.TextVAlignAsString = "Middle";
            this.deja_regle_ultraTextEditor.Appearance = appearance84;
            this.deja_regle_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.deja_regle_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.deja_regle_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.deja_regle_ultraTextEditor.Location = new System.Drawing.Point(230, 129);
            this.deja_regle_ultraTextEditor.MaxLength = 25;
            this.deja_regle_ultraTextEditor.Name = "deja_regle_ultraTextEditor";
            appearance85.BackColor = System.Drawing.Color.Black;
            appearance85.BackColor2 = System.Drawing.Color.Black;
            appearance85.BackColorDisabled = System.Drawing.Color.Black;
            this.deja_regle_ultraTextEditor.NullTextAppearance = appearance85;
            this.deja_regle_ultraTextEditor.ReadOnly = true;
            this.deja_regle_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.deja_regle_ultraTextEditor.TabIndex = 1;
            this.deja_regle_ultraTextEditor.Text = "0,00";
            this.deja_regle_ultraTextEditor.ValueChanged += new System.EventHandler(this.Deja_regle_ultraTextEditor_ValueChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance86.BackColor = System.Drawing.Color.Yellow;
            appearance86.BackColor2 = System.Drawing.Color.Transparent;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance86;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.remise_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.options_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.km_sup_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.dommages_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.retard_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.lav_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.carb_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.tva_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.totalttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ass2ttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.rachat_f_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.livttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.locttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            appearance87.BackColor = System.Drawing.Color.Black;
            appearance87.BackColor2 = System.Drawing.Color.Yellow;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance87.FontData.BoldAsString = "True";
            appearance87.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance87;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(868, 238);
            this.ultraGroupBox1.TabIndex = 13;
            this.ultraGroupBox1.Text = "Détail des prix";
            // 
            // options_ultraTextEditor1
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            appearance88.BackColor2 = System.Drawing.Color.Black;
            appearance88.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance88.BackColorDisabled = System.Drawing.Color.Black;
            appearance88.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance88.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance88.ForeColor = System.Drawing.Color.White;
            appearance88.ForeColorDisabled = System.Drawing.Color.Black;
            appearance88.TextHAlignAsString = "Right";
            appearance88.TextVAlignAsString = "Middle";
            this.options_ultraTextEditor1.Appearance = appearance88;
            this.options_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.options_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.options_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.options_ultraTextEditor1.Location = new System.Drawing.Point(745, 164);
            this.options_ultraTextEditor1.MaxLength = 25;
            this.options_ultraTextEditor1.Name = "options_ultraTextEditor1";
            appearance32.BackColor = System.Drawing.Color.Black;
            appearance32.BackColor2 = System.Drawing.Color.Black;
            appearance32.BackColorDisabled = System.Drawing.Color.Black;
            this.options_ultraTextEditor1.NullTextAppearance = appearance32;
            this.options_ultraTextEditor1.Size = new System.Drawing.Size(115, 29);
            this.options_ultraTextEditor1.TabIndex = 25;
            this.options_ultraTextEditor1.Text = "0,00";
            // 
            // ultraLabel14
            // 
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance33;
            this.ultraLabel14.Location = new System.Drawing.Point(529, 167);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(213, 23);
            this.ultraLabel14.TabIndex = 26;
            this.ultraLabel14.Text = "Options :";
            // 
            // ultraLabel12
            // 
            appearance34.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance34;
            this.ultraLabel12.Location = new System.Drawing.Point(31, 170);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel12.TabIndex = 24;
            this.ultraLabel12.Text = "Dommages :";
            // 
            // km_sup_ultraTextEditor
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.BackColor2 = System.Drawing.Color.Black;
            appearance35.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance35.BackColorDisabled = System.Drawing.Color.Black;
            appearance35.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance35.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance35.ForeColor = System.Drawing.Color.White;
            appearance35.ForeColorDisabled = System.Drawing.Color.Black;
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.km_sup_ultraTextEditor.Appearance = appearance35;
            this.km_sup_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.km_sup_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.km_sup_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.km_sup_ultraTextEditor.Location = new System.Drawing.Point(745, 132);
            this.km_sup_ultraTextEditor.MaxLength = 25;
            this.km_sup_ultraTextEditor.Name = "km_sup_ultraTextEditor";
            appearance36.BackColor = System.Drawing.Color.Black;
            appearance36.BackColor2 = System.Drawing.Color.Black;
            appearance36.BackColorDisabled = System.Drawing.Color.Black;
            this.km_sup_ultraTextEditor.NullTextAppearance = appearance36;
            this.km_sup_ultraTextEditor.Size = new System.Drawing.Size(115, 29);
            this.km_sup_ultraTextEditor.TabIndex = 19;
            this.km_sup_ultraTextEditor.Text = "0,00";
            this.km_sup_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.km_sup_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.km_sup_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.km_sup_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // dommages_ultraTextEditor
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Black;
            appearance37.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance37.BackColorDisabled = System.Drawing.Color.Black;
            appearance37.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance37.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance37.ForeColor = System.Drawing.Color.White;
            appearance37.ForeColorDisabled = System.Drawing.Color.Black;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.dommages_ultraTextEditor.Appearance = appearance37;
            this.dommages_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.dommages_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.dommages_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dommages_ultraTextEditor.Location = new System.Drawing.Point(174, 167);
            this.dommages_ultraTextEditor.MaxLength = 25;
            this.dommages_ultraTextEditor.Name = "dommages_ultraTextEditor";
            appearance38.BackColor = System.Drawing.Color.Black;
            appearance38.BackColor2 = System.Drawing.Color.Black;
            appearance38.BackColorDisabled = System.Drawing.Color.Black;
            this.dommages_ultraTextEditor.NullTextAppearance = appearance38;
            this.dommages_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.dommages_ultraTextEditor.TabIndex = 23;
            this.dommages_ultraTextEditor.Text = "0,00";
            this.dommages_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.dommages_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.dommages_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.dommages_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // ultraLabel11
            // 
            appearance39.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance39;
            this.ultraLabel11.Location = new System.Drawing.Point(-26, 138);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel11.TabIndex = 22;
            this.ultraLabel11.Text = "Retard :";
            // 
            // retard_ultraTextEditor
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Black;
            appearance23.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance23.BackColorDisabled = System.Drawing.Color.Black;
            appearance23.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance23.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.retard_ultraTextEditor.Appearance = appearance23;
            this.retard_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.retard_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.retard_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.retard_ultraTextEditor.Location = new System.Drawing.Point(174, 135);
            this.retard_ultraTextEditor.MaxLength = 25;
            this.retard_ultraTextEditor.Name = "retard_ultraTextEditor";
            appearance40.BackColor = System.Drawing.Color.Black;
            appearance40.BackColor2 = System.Drawing.Color.Black;
            appearance40.BackColorDisabled = System.Drawing.Color.Black;
            this.retard_ultraTextEditor.NullTextAppearance = appearance40;
            this.retard_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.retard_ultraTextEditor.TabIndex = 21;
            this.retard_ultraTextEditor.Text = "0,00";
            this.retard_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.retard_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.retard_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.retard_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // ultraLabel8
            // 
            appearance41.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance41;
            this.ultraLabel8.Location = new System.Drawing.Point(549, 103);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "Nettoyage :";
            // 
            // lav_ultraTextEditor
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            appearance42.BackColor2 = System.Drawing.Color.Black;
            appearance42.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance42.BackColorDisabled = System.Drawing.Color.Black;
            appearance42.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance42.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance42.ForeColor = System.Drawing.Color.White;
            appearance42.ForeColorDisabled = System.Drawing.Color.Black;
            appearance42.TextHAlignAsString = "Right";
            appearance42.TextVAlignAsString = "Middle";
            this.lav_ultraTextEditor.Appearance = appearance42;
            this.lav_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.lav_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.lav_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.lav_ultraTextEditor.Location = new System.Drawing.Point(745, 100);
            this.lav_ultraTextEditor.MaxLength = 25;
            this.lav_ultraTextEditor.Name = "lav_ultraTextEditor";
            appearance43.BackColor = System.Drawing.Color.Black;
            appearance43.BackColor2 = System.Drawing.Color.Black;
            appearance43.BackColorDisabled = System.Drawing.Color.Black;
            this.lav_ultraTextEditor.NullTextAppearance = appearance43;
            this.lav_ultraTextEditor.Size = new System.Drawing.Size(115, 29);
            this.lav_ultraTextEditor.TabIndex = 17;
            this.lav_ultraTextEditor.Text = "0,00";
            this.lav_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.lav_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.lav_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.lav_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // ultraLabel7
            // 
            appearance44.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance44;
            this.ultraLabel7.Location = new System.Drawing.Point(549, 71);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel7.TabIndex = 16;
            this.ultraLabel7.Text = "Carburant :";
            // 
            // carb_ultraTextEditor
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.BackColor2 = System.Drawing.Color.Black;
            appearance45.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance45.BackColorDisabled = System.Drawing.Color.Black;
            appearance45.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance45.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance45.ForeColor = System.Drawing.Color.White;
            appearance45.ForeColorDisabled = System.Drawing.Color.Black;
            appearance45.TextHAlignAsString = "Right";
            appearance45.TextVAlignAsString = "Middle";
            this.carb_ultraTextEditor.Appearance = appearance45;
            this.carb_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.carb_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.carb_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.carb_ultraTextEditor.Location = new System.Drawing.Point(745, 68);
            this.carb_ultraTextEditor.MaxLength = 25;
            this.carb_ultraTextEditor.Name = "carb_ultraTextEditor";
            appearance46.BackColor = System.Drawing.Color.Black;
            appearance46.BackColor2 = System.Drawing.Color.Black;
            appearance46.BackColorDisabled = System.Drawing.Color.Black;
            this.carb_ultraTextEditor.NullTextAppearance = appearance46;
            this.carb_ultraTextEditor.Size = new System.Drawing.Size(115, 29);
            this.carb_ultraTextEditor.TabIndex = 15;
            this.carb_ultraTextEditor.Text = "0,00";
            this.carb_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.carb_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.carb_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.carb_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // tva_ultraTextEditor
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.BackColor2 = System.Drawing.Color.Black;
            appearance47.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance47.BackColorDisabled = System.Drawing.Color.Black;
            appearance47.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance47.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance47.ForeColor = System.Drawing.Color.White;
            appearance47.ForeColorDisabled = System.Drawing.Color.Black;
            appearance47.TextHAlignAsString = "Right";
            appearance47.TextVAlignAsString = "Middle";
            this.tva_ultraTextEditor.Appearance = appearance47;
            this.tva_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.tva_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.tva_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tva_ultraTextEditor.Location = new System.Drawing.Point(409, 199);
            this.tva_ultraTextEditor.MaxLength = 25;
            this.tva_ultraTextEditor.Name = "tva_ultraTextEditor";
            appearance48.BackColor = System.Drawing.Color.Black;
            appearance48.BackColor2 = System.Drawing.Color.Black;
            appearance48.BackColorDisabled = System.Drawing.Color.Black;
            this.tva_ultraTextEditor.NullTextAppearance = appearance48;
            this.tva_ultraTextEditor.ReadOnly = true;
            this.tva_ultraTextEditor.Size = new System.Drawing.Size(101, 29);
            this.tva_ultraTextEditor.TabIndex = 13;
            this.tva_ultraTextEditor.Text = "0,00";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(324, 202);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "dont tva :";
            // 
            // ultraLabel3
            // 
            appearance49.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance49;
            this.ultraLabel3.Location = new System.Drawing.Point(29, 202);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(138, 28);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Total à régler :";
            // 
            // ultraLabel2
            // 
            appearance50.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance50;
            this.ultraLabel2.Location = new System.Drawing.Point(549, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Rachat de franchise :";
            // 
            // ultraLabel1
            // 
            appearance51.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance51;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 106);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(146, 23);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "2e conducteur :";
            // 
            // totalttc_ultraTextEditor
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.BackColor2 = System.Drawing.Color.Black;
            appearance52.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance52.BackColorDisabled = System.Drawing.Color.Black;
            appearance52.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance52.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance52.ForeColor = System.Drawing.Color.White;
            appearance52.ForeColorDisabled = System.Drawing.Color.Black;
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Middle";
            this.totalttc_ultraTextEditor.Appearance = appearance52;
            this.totalttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.totalttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.totalttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.totalttc_ultraTextEditor.Location = new System.Drawing.Point(174, 199);
            this.totalttc_ultraTextEditor.MaxLength = 25;
            this.totalttc_ultraTextEditor.Name = "totalttc_ultraTextEditor";
            appearance53.BackColor = System.Drawing.Color.Black;
            appearance53.BackColor2 = System.Drawing.Color.Black;
            appearance53.BackColorDisabled = System.Drawing.Color.Black;
            this.totalttc_ultraTextEditor.NullTextAppearance = appearance53;
            this.totalttc_ultraTextEditor.ReadOnly = true;
            this.totalttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.totalttc_ultraTextEditor.TabIndex = 5;
            this.totalttc_ultraTextEditor.Text = "0,00";
            // 
            // ass2ttc_ultraTextEditor
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            appearance54.BackColor2 = System.Drawing.Color.Black;
            appearance54.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance54.BackColorDisabled = System.Drawing.Color.Black;
            appearance54.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance54.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance54.ForeColor = System.Drawing.Color.White;
            appearance54.ForeColorDisabled = System.Drawing.Color.Black;
            appearance54.TextHAlignAsString = "Right";
            appearance54.TextVAlignAsString = "Middle";
            this.ass2ttc_ultraTextEditor.Appearance = appearance54;
            this.ass2ttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.ass2ttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ass2ttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ass2ttc_ultraTextEditor.Location = new System.Drawing.Point(174, 103);
            this.ass2ttc_ultraTextEditor.MaxLength = 25;
            this.ass2ttc_ultraTextEditor.Name = "ass2ttc_ultraTextEditor";
            appearance55.BackColor = System.Drawing.Color.Black;
            appearance55.BackColor2 = System.Drawing.Color.Black;
            appearance55.BackColorDisabled = System.Drawing.Color.Black;
            this.ass2ttc_ultraTextEditor.NullTextAppearance = appearance55;
            this.ass2ttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.ass2ttc_ultraTextEditor.TabIndex = 3;
            this.ass2ttc_ultraTextEditor.Text = "0,00";
            this.ass2ttc_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.ass2ttc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.ass2ttc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.ass2ttc_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // rachat_f_ultraTextEditor
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            appearance56.BackColor2 = System.Drawing.Color.Black;
            appearance56.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance56.BackColorDisabled = System.Drawing.Color.Black;
            appearance56.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance56.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance56.ForeColor = System.Drawing.Color.White;
            appearance56.ForeColorDisabled = System.Drawing.Color.Black;
            appearance56.TextHAlignAsString = "Right";
            appearance56.TextVAlignAsString = "Middle";
            this.rachat_f_ultraTextEditor.Appearance = appearance56;
            this.rachat_f_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.rachat_f_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.rachat_f_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.rachat_f_ultraTextEditor.Location = new System.Drawing.Point(745, 36);
            this.rachat_f_ultraTextEditor.MaxLength = 25;
            this.rachat_f_ultraTextEditor.Name = "rachat_f_ultraTextEditor";
            appearance57.BackColor = System.Drawing.Color.Black;
            appearance57.BackColor2 = System.Drawing.Color.Black;
            appearance57.BackColorDisabled = System.Drawing.Color.Black;
            this.rachat_f_ultraTextEditor.NullTextAppearance = appearance57;
            this.rachat_f_ultraTextEditor.Size = new System.Drawing.Size(115, 29);
            this.rachat_f_ultraTextEditor.TabIndex = 4;
            this.rachat_f_ultraTextEditor.Text = "0,00";
            this.rachat_f_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.rachat_f_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.rachat_f_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.rachat_f_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // livttc_ultraTextEditor
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.BackColor2 = System.Drawing.Color.Black;
            appearance58.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance58.BackColorDisabled = System.Drawing.Color.Black;
            appearance58.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance58.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance58.ForeColor = System.Drawing.Color.White;
            appearance58.ForeColorDisabled = System.Drawing.Color.Black;
            appearance58.TextHAlignAsString = "Right";
            appearance58.TextVAlignAsString = "Middle";
            this.livttc_ultraTextEditor.Appearance = appearance58;
            this.livttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.livttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.livttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.livttc_ultraTextEditor.Location = new System.Drawing.Point(174, 71);
            this.livttc_ultraTextEditor.MaxLength = 25;
            this.livttc_ultraTextEditor.Name = "livttc_ultraTextEditor";
            appearance59.BackColor = System.Drawing.Color.Black;
            appearance59.BackColor2 = System.Drawing.Color.Black;
            appearance59.BackColorDisabled = System.Drawing.Color.Black;
            this.livttc_ultraTextEditor.NullTextAppearance = appearance59;
            this.livttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.livttc_ultraTextEditor.TabIndex = 2;
            this.livttc_ultraTextEditor.Text = "0,00";
            this.livttc_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.livttc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.livttc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.livttc_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // locttc_ultraTextEditor
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.BackColor2 = System.Drawing.Color.Black;
            appearance60.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance60.BackColorDisabled = System.Drawing.Color.Black;
            appearance60.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance60.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance60.ForeColor = System.Drawing.Color.White;
            appearance60.ForeColorDisabled = System.Drawing.Color.Black;
            appearance60.TextHAlignAsString = "Right";
            appearance60.TextVAlignAsString = "Middle";
            this.locttc_ultraTextEditor.Appearance = appearance60;
            this.locttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.locttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.locttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.locttc_ultraTextEditor.Location = new System.Drawing.Point(174, 39);
            this.locttc_ultraTextEditor.MaxLength = 25;
            this.locttc_ultraTextEditor.Name = "locttc_ultraTextEditor";
            appearance61.BackColor = System.Drawing.Color.Black;
            appearance61.BackColor2 = System.Drawing.Color.Black;
            appearance61.BackColorDisabled = System.Drawing.Color.Black;
            this.locttc_ultraTextEditor.NullTextAppearance = appearance61;
            this.locttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.locttc_ultraTextEditor.TabIndex = 1;
            this.locttc_ultraTextEditor.Text = "0,00";
            this.locttc_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.locttc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.locttc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.locttc_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // ultraLabel18
            // 
            appearance62.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance62;
            this.ultraLabel18.Location = new System.Drawing.Point(51, 74);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel18.TabIndex = 7;
            this.ultraLabel18.Text = "Livraison :";
            // 
            // ultraLabel19
            // 
            appearance63.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance63;
            this.ultraLabel19.Location = new System.Drawing.Point(51, 42);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel19.TabIndex = 4;
            this.ultraLabel19.Text = "Location :";
            // 
            // ultraLabel10
            // 
            appearance64.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance64;
            this.ultraLabel10.Location = new System.Drawing.Point(529, 135);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(213, 23);
            this.ultraLabel10.TabIndex = 20;
            this.ultraLabel10.Text = "Kms supplémentaires :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.continuer_toolStripButton1,
            this.toolStripSeparator1,
            this.annul_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(892, 26);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(98, 23);
            this.toolStripButton1.Text = "Précédant";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // continuer_toolStripButton1
            // 
            this.continuer_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.continuer_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("continuer_toolStripButton1.Image")));
            this.continuer_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.continuer_toolStripButton1.Name = "continuer_toolStripButton1";
            this.continuer_toolStripButton1.Size = new System.Drawing.Size(81, 23);
            this.continuer_toolStripButton1.Text = "Suivant";
            this.continuer_toolStripButton1.Click += new System.EventHandler(this.Continuer_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(85, 23);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.Annul_toolStripButton1_Click);
            // 
            // remise_ultraTextEditor1
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            appearance90.BackColor2 = System.Drawing.Color.Black;
            appearance90.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance90.BackColorDisabled = System.Drawing.Color.Black;
            appearance90.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance90.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance90.ForeColor = System.Drawing.Color.White;
            appearance90.ForeColorDisabled = System.Drawing.Color.Black;
            appearance90.TextHAlignAsString = "Right";
            appearance90.TextVAlignAsString = "Middle";
            this.remise_ultraTextEditor1.Appearance = appearance90;
            this.remise_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.remise_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.remise_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.remise_ultraTextEditor1.Location = new System.Drawing.Point(415, 39);
            this.remise_ultraTextEditor1.MaxLength = 25;
            this.remise_ultraTextEditor1.Name = "remise_ultraTextEditor1";
            appearance91.BackColor = System.Drawing.Color.Black;
            appearance91.BackColor2 = System.Drawing.Color.Black;
            appearance91.BackColorDisabled = System.Drawing.Color.Black;
            this.remise_ultraTextEditor1.NullTextAppearance = appearance91;
            this.remise_ultraTextEditor1.Size = new System.Drawing.Size(114, 29);
            this.remise_ultraTextEditor1.TabIndex = 27;
            this.remise_ultraTextEditor1.Text = "0,00";
            this.remise_ultraTextEditor1.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.remise_ultraTextEditor1.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.remise_ultraTextEditor1.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.remise_ultraTextEditor1.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // ultraLabel15
            // 
            appearance92.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance92.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance92;
            this.ultraLabel15.Location = new System.Drawing.Point(318, 39);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel15.TabIndex = 28;
            this.ultraLabel15.Text = "Remise :";
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // Form_retour_prix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(892, 479);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Form_retour_prix";
            this.Text = "REGLEMENTS";
            this.Load += new System.EventHandler(this.Form_retour_prix_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accompte_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode_reglt_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reste_a_payer_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ajouter_reglt_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deja_regle_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.options_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.km_sup_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dommages_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retard_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lav_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carb_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tva_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalttc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ass2ttc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachat_f_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.livttc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locttc_ultraTextEditor)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remise_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.DataGridView reglt_dataGridView1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor mode_reglt_ultraComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor reste_a_payer_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ajouter_reglt_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor deja_regle_ultraTextEditor;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tva_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor totalttc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ass2ttc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor rachat_f_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor livttc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor locttc_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor retard_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor km_sup_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lav_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor carb_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor dommages_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton continuer_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        private DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource modereglementBindingSource;
        private BraleZo.Autogest.DataSet1TableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor accompte_ultraTextEditor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn montant_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ajoutColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_inser_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_Column1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor options_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor remise_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    }
}
