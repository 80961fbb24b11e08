namespace BraleZo.GestionCommerciale.habitat
{
    partial class FormCreationPoseSAV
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreationPoseSAV));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.etat_comboBox1 = new System.Windows.Forms.ComboBox();
            this.commercialComboBox = new System.Windows.Forms.ComboBox();
            this.fac_textBox2 = new System.Windows.Forms.TextBox();
            this.bc_textBox1 = new System.Windows.Forms.TextBox();
            this.cli_livr_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_livr_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.date_pose_init_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cliUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cli_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.transf_checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_pose_init_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.transf_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.etat_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.commercialComboBox);
            this.ultraGroupBox4.Controls.Add(this.fac_textBox2);
            this.ultraGroupBox4.Controls.Add(this.bc_textBox1);
            this.ultraGroupBox4.Controls.Add(this.cli_livr_ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.cli_livr_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.date_pose_init_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.cliUltraLabel);
            this.ultraGroupBox4.Controls.Add(this.cli_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1038, 387);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // etat_comboBox1
            // 
            this.etat_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.etat_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.etat_comboBox1.DisplayMember = "vend_libelle";
            this.etat_comboBox1.FormattingEnabled = true;
            this.etat_comboBox1.Location = new System.Drawing.Point(698, 257);
            this.etat_comboBox1.Name = "etat_comboBox1";
            this.etat_comboBox1.Size = new System.Drawing.Size(252, 32);
            this.etat_comboBox1.TabIndex = 22;
            this.etat_comboBox1.ValueMember = "cm_id";
            // 
            // commercialComboBox
            // 
            this.commercialComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.commercialComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.commercialComboBox.DisplayMember = "vend_libelle";
            this.commercialComboBox.FormattingEnabled = true;
            this.commercialComboBox.Location = new System.Drawing.Point(698, 211);
            this.commercialComboBox.Name = "commercialComboBox";
            this.commercialComboBox.Size = new System.Drawing.Size(252, 32);
            this.commercialComboBox.TabIndex = 21;
            this.commercialComboBox.ValueMember = "cm_id";
            // 
            // fac_textBox2
            // 
            this.fac_textBox2.Location = new System.Drawing.Point(226, 254);
            this.fac_textBox2.Name = "fac_textBox2";
            this.fac_textBox2.Size = new System.Drawing.Size(138, 29);
            this.fac_textBox2.TabIndex = 20;
            // 
            // bc_textBox1
            // 
            this.bc_textBox1.Location = new System.Drawing.Point(226, 214);
            this.bc_textBox1.Name = "bc_textBox1";
            this.bc_textBox1.Size = new System.Drawing.Size(138, 29);
            this.bc_textBox1.TabIndex = 19;
            // 
            // cli_livr_ultraLabel7
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.cli_livr_ultraLabel7.Appearance = appearance2;
            this.cli_livr_ultraLabel7.Location = new System.Drawing.Point(538, 46);
            this.cli_livr_ultraLabel7.Name = "cli_livr_ultraLabel7";
            this.cli_livr_ultraLabel7.Size = new System.Drawing.Size(428, 116);
            this.cli_livr_ultraLabel7.TabIndex = 18;
            // 
            // cli_livr_ultraButton1
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cli_livr_ultraButton1.Appearance = appearance4;
            this.cli_livr_ultraButton1.Location = new System.Drawing.Point(538, 12);
            this.cli_livr_ultraButton1.Name = "cli_livr_ultraButton1";
            this.cli_livr_ultraButton1.Size = new System.Drawing.Size(176, 28);
            this.cli_livr_ultraButton1.TabIndex = 17;
            this.cli_livr_ultraButton1.Text = "Client livré";
            this.cli_livr_ultraButton1.Click += new System.EventHandler(this.Cli_livr_ultraButton1_Click);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AllowDrop = true;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(637, 261);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "Etat :";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AllowDrop = true;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(574, 217);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(128, 23);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Commercial :";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AllowDrop = true;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(23, 217);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(197, 23);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Bon de commande :";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AllowDrop = true;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(21, 257);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Facture :";
            // 
            // date_pose_init_ultraDateTimeEditor1
            // 
            this.date_pose_init_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.date_pose_init_ultraDateTimeEditor1.Location = new System.Drawing.Point(226, 310);
            this.date_pose_init_ultraDateTimeEditor1.Name = "date_pose_init_ultraDateTimeEditor1";
            this.date_pose_init_ultraDateTimeEditor1.Size = new System.Drawing.Size(138, 31);
            this.date_pose_init_ultraDateTimeEditor1.TabIndex = 12;
            this.date_pose_init_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AllowDrop = true;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 315);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(199, 23);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Date de pose initiale :";
            // 
            // cliUltraLabel
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.cliUltraLabel.Appearance = appearance10;
            this.cliUltraLabel.Location = new System.Drawing.Point(21, 46);
            this.cliUltraLabel.Name = "cliUltraLabel";
            this.cliUltraLabel.Size = new System.Drawing.Size(428, 116);
            this.cliUltraLabel.TabIndex = 10;
            this.cliUltraLabel.Click += new System.EventHandler(this.cliUltraLabel_Click);
            // 
            // cli_ultraButton1
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cli_ultraButton1.Appearance = appearance11;
            this.cli_ultraButton1.Location = new System.Drawing.Point(21, 12);
            this.cli_ultraButton1.Name = "cli_ultraButton1";
            this.cli_ultraButton1.Size = new System.Drawing.Size(176, 28);
            this.cli_ultraButton1.TabIndex = 9;
            this.cli_ultraButton1.Text = "Client facturé";
            this.cli_ultraButton1.Click += new System.EventHandler(this.Cli_ultraButton1_Click);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(226, 344);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(138, 31);
            this.deb_ultraDateTimeEditor2.TabIndex = 5;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel3
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.Location = new System.Drawing.Point(21, 349);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(199, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Date de pose prévue :";
            // 
            // ultraGroupBox3
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance13;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 387);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(1038, 57);
            this.ultraGroupBox3.TabIndex = 52;
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // annul_ultraButton2
            // 
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance14;
            this.annul_ultraButton2.Location = new System.Drawing.Point(53, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(870, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // transf_checkBox1
            // 
            this.transf_checkBox1.AutoSize = true;
            this.transf_checkBox1.Location = new System.Drawing.Point(698, 310);
            this.transf_checkBox1.Name = "transf_checkBox1";
            this.transf_checkBox1.Size = new System.Drawing.Size(308, 28);
            this.transf_checkBox1.TabIndex = 23;
            this.transf_checkBox1.Text = "Remonter au dépot habitat center";
            this.transf_checkBox1.UseVisualStyleBackColor = true;
            // 
            // FormCreationPoseSAV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1038, 444);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormCreationPoseSAV";
            this.Text = "Creation Pose SAV";
            this.Load += new System.EventHandler(this.FormCreationPoseSAV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_pose_init_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel cliUltraLabel;
        public Infragistics.Win.Misc.UltraButton cli_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_pose_init_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel cli_livr_ultraLabel7;
        public Infragistics.Win.Misc.UltraButton cli_livr_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox fac_textBox2;
        private System.Windows.Forms.TextBox bc_textBox1;
        private System.Windows.Forms.ComboBox commercialComboBox;
        private System.Windows.Forms.ComboBox etat_comboBox1;
        private System.Windows.Forms.CheckBox transf_checkBox1;
    }
}
