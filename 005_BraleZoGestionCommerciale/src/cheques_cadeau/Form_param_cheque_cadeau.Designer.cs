namespace BraleZo.GestionCommerciale.cheques_cadeau
{
    partial class Form_param_cheque_cadeau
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_param_cheque_cadeau));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("param_soc_cheque_cadeau", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pscc_soc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pscc_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pscc_lib");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mess_kdo_textBox3 = new System.Windows.Forms.TextBox();
            this.cpt_kdo_textBox2 = new System.Windows.Forms.TextBox();
            this.cpt_accompte_textBox1 = new System.Windows.Forms.TextBox();
            this.mr_accompte_comboBox2 = new System.Windows.Forms.ComboBox();
            this.modereglementBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.mr_kdo_comboBox1 = new System.Windows.Forms.ComboBox();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.paramsocchequecadeauBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            this.param_soc_cheque_cadeauTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.param_soc_cheque_cadeauTableAdapter();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.preimp_textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paramsocchequecadeauBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.nvo_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(619, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(97, 22);
            this.enr_toolStripButton1.Text = "Enregistrer";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(176, 22);
            this.nvo_toolStripButton.Text = "Nouveau compte cheq";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.preimp_textBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.mess_kdo_textBox3);
            this.ultraGroupBox4.Controls.Add(this.cpt_kdo_textBox2);
            this.ultraGroupBox4.Controls.Add(this.cpt_accompte_textBox1);
            this.ultraGroupBox4.Controls.Add(this.mr_accompte_comboBox2);
            this.ultraGroupBox4.Controls.Add(this.mr_kdo_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(619, 323);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // mess_kdo_textBox3
            // 
            this.mess_kdo_textBox3.Location = new System.Drawing.Point(258, 141);
            this.mess_kdo_textBox3.MaxLength = 200;
            this.mess_kdo_textBox3.Multiline = true;
            this.mess_kdo_textBox3.Name = "mess_kdo_textBox3";
            this.mess_kdo_textBox3.Size = new System.Drawing.Size(349, 127);
            this.mess_kdo_textBox3.TabIndex = 58;
            // 
            // cpt_kdo_textBox2
            // 
            this.cpt_kdo_textBox2.Location = new System.Drawing.Point(258, 21);
            this.cpt_kdo_textBox2.MaxLength = 8;
            this.cpt_kdo_textBox2.Name = "cpt_kdo_textBox2";
            this.cpt_kdo_textBox2.Size = new System.Drawing.Size(250, 26);
            this.cpt_kdo_textBox2.TabIndex = 57;
            // 
            // cpt_accompte_textBox1
            // 
            this.cpt_accompte_textBox1.Location = new System.Drawing.Point(258, 81);
            this.cpt_accompte_textBox1.MaxLength = 8;
            this.cpt_accompte_textBox1.Name = "cpt_accompte_textBox1";
            this.cpt_accompte_textBox1.Size = new System.Drawing.Size(250, 26);
            this.cpt_accompte_textBox1.TabIndex = 56;
            // 
            // mr_accompte_comboBox2
            // 
            this.mr_accompte_comboBox2.DataSource = this.modereglementBindingSource1;
            this.mr_accompte_comboBox2.DisplayMember = "mr_libelle";
            this.mr_accompte_comboBox2.FormattingEnabled = true;
            this.mr_accompte_comboBox2.Location = new System.Drawing.Point(258, 110);
            this.mr_accompte_comboBox2.Name = "mr_accompte_comboBox2";
            this.mr_accompte_comboBox2.Size = new System.Drawing.Size(250, 28);
            this.mr_accompte_comboBox2.TabIndex = 55;
            this.mr_accompte_comboBox2.ValueMember = "mr_id";
            // 
            // modereglementBindingSource1
            // 
            this.modereglementBindingSource1.DataMember = "mode_reglement";
            this.modereglementBindingSource1.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mr_kdo_comboBox1
            // 
            this.mr_kdo_comboBox1.DataSource = this.modereglementBindingSource;
            this.mr_kdo_comboBox1.DisplayMember = "mr_libelle";
            this.mr_kdo_comboBox1.FormattingEnabled = true;
            this.mr_kdo_comboBox1.Location = new System.Drawing.Point(258, 50);
            this.mr_kdo_comboBox1.Name = "mr_kdo_comboBox1";
            this.mr_kdo_comboBox1.Size = new System.Drawing.Size(250, 28);
            this.mr_kdo_comboBox1.TabIndex = 54;
            this.mr_kdo_comboBox1.ValueMember = "mr_id";
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(-7, 57);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(259, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "Mode reglement cheque cadeau :";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(46, 86);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(206, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Compte accompte :";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(25, 115);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(227, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Mode reglement accompte :";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(46, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(206, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Compte cheque cadeau :";
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(46, 140);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(206, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Message cheque cadeau :";
            // 
            // ultraGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 348);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(619, 177);
            this.ultraGroupBox2.TabIndex = 54;
            this.ultraGroupBox2.Text = "Liste des comptes cheques cadeau autres societes";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.paramsocchequecadeauBindingSource;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            appearance8.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.Header.Caption = "N° soc";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "N° poste comptable";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "Libellé des écritures (optionnel)";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 31);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(607, 138);
            this.ultraGrid.TabIndex = 49;
            // 
            // paramsocchequecadeauBindingSource
            // 
            this.paramsocchequecadeauBindingSource.DataMember = "param_soc_cheque_cadeau";
            this.paramsocchequecadeauBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // param_soc_cheque_cadeauTableAdapter
            // 
            this.param_soc_cheque_cadeauTableAdapter.ClearBeforeFill = true;
            // 
            // ultraLabel6
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance14;
            this.ultraLabel6.Location = new System.Drawing.Point(25, 282);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(227, 23);
            this.ultraLabel6.TabIndex = 59;
            this.ultraLabel6.Text = "Chèque cadeau préimprimé : ";
            // 
            // preimp_textBox1
            // 
            this.preimp_textBox1.Location = new System.Drawing.Point(258, 279);
            this.preimp_textBox1.MaxLength = 1;
            this.preimp_textBox1.Name = "preimp_textBox1";
            this.preimp_textBox1.Size = new System.Drawing.Size(42, 26);
            this.preimp_textBox1.TabIndex = 60;
            // 
            // Form_param_cheque_cadeau
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(619, 525);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_param_cheque_cadeau";
            this.Text = "PARAMETRAGE CHEQUES CADEAU ET ACCOMPTE RESERVATION";
            this.Load += new System.EventHandler(this.Form_param_cheque_cadeau_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paramsocchequecadeauBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.TextBox mess_kdo_textBox3;
        private System.Windows.Forms.TextBox cpt_kdo_textBox2;
        private System.Windows.Forms.TextBox cpt_accompte_textBox1;
        private System.Windows.Forms.ComboBox mr_accompte_comboBox2;
        private System.Windows.Forms.ComboBox mr_kdo_comboBox1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource modereglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource paramsocchequecadeauBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.param_soc_cheque_cadeauTableAdapter param_soc_cheque_cadeauTableAdapter;
        private System.Windows.Forms.BindingSource modereglementBindingSource1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.TextBox preimp_textBox1;
    }
}
