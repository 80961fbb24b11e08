namespace BraleZo.GestionCommerciale.cheques_cadeau
{
    partial class Form_creation_cheque_cadeau
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_creation_cheque_cadeau));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.num_cheq_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.total_label3 = new System.Windows.Forms.Label();
            this.mt_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.imprim_checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nb_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.valid_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.clientfideleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
            this.num_libre_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.montant_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.mr_comboBox1 = new System.Windows.Forms.ComboBox();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.num_libre_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            this.client_fideleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.client_fideleTableAdapter();
            this.cli_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_cheq_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valid_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientfideleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_libre_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.cli_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.panel1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.num_libre_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.montant_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.mr_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.num_libre_ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.cli_ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.DodgerBlue;
            appearance2.BackColor2 = System.Drawing.Color.Black;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 16F;
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance2;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 308);
            this.ultraGroupBox4.TabIndex = 1;
            this.ultraGroupBox4.Text = "CREATION CHEQUE CADEAU";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.num_cheq_ultraTextEditor1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.total_label3);
            this.panel1.Controls.Add(this.mt_maskedTextBox1);
            this.panel1.Controls.Add(this.imprim_checkBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.nb_maskedTextBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(553, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(425, 241);
            this.panel1.TabIndex = 60;
            // 
            // num_cheq_ultraTextEditor1
            // 
            this.num_cheq_ultraTextEditor1.Location = new System.Drawing.Point(213, 126);
            this.num_cheq_ultraTextEditor1.MaxLength = 10;
            this.num_cheq_ultraTextEditor1.Name = "num_cheq_ultraTextEditor1";
            this.num_cheq_ultraTextEditor1.Size = new System.Drawing.Size(206, 31);
            this.num_cheq_ultraTextEditor1.TabIndex = 62;
            this.num_cheq_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Num_cheq_ultraTextEditor1_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(210, 24);
            this.label3.TabIndex = 61;
            this.label3.Text = "Réimprimer chèque n° :";
            // 
            // total_label3
            // 
            this.total_label3.AutoSize = true;
            this.total_label3.BackColor = System.Drawing.Color.Transparent;
            this.total_label3.Location = new System.Drawing.Point(18, 64);
            this.total_label3.Name = "total_label3";
            this.total_label3.Size = new System.Drawing.Size(61, 24);
            this.total_label3.TabIndex = 60;
            this.total_label3.Text = "Total :";
            // 
            // mt_maskedTextBox1
            // 
            this.mt_maskedTextBox1.Location = new System.Drawing.Point(309, 11);
            this.mt_maskedTextBox1.Mask = "999.99";
            this.mt_maskedTextBox1.Name = "mt_maskedTextBox1";
            this.mt_maskedTextBox1.Size = new System.Drawing.Size(74, 29);
            this.mt_maskedTextBox1.TabIndex = 59;
            this.mt_maskedTextBox1.ValidatingType = typeof(int);
            this.mt_maskedTextBox1.TextChanged += new System.EventHandler(this.Mt_maskedTextBox1_TextChanged);
            // 
            // imprim_checkBox1
            // 
            this.imprim_checkBox1.AutoSize = true;
            this.imprim_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.imprim_checkBox1.Location = new System.Drawing.Point(22, 13);
            this.imprim_checkBox1.Name = "imprim_checkBox1";
            this.imprim_checkBox1.Size = new System.Drawing.Size(103, 28);
            this.imprim_checkBox1.TabIndex = 55;
            this.imprim_checkBox1.Text = "Imprimer";
            this.imprim_checkBox1.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(389, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 24);
            this.label2.TabIndex = 58;
            this.label2.Text = "€";
            // 
            // nb_maskedTextBox1
            // 
            this.nb_maskedTextBox1.Location = new System.Drawing.Point(131, 11);
            this.nb_maskedTextBox1.Mask = "99";
            this.nb_maskedTextBox1.Name = "nb_maskedTextBox1";
            this.nb_maskedTextBox1.Size = new System.Drawing.Size(41, 29);
            this.nb_maskedTextBox1.TabIndex = 56;
            this.nb_maskedTextBox1.ValidatingType = typeof(int);
            this.nb_maskedTextBox1.TextChanged += new System.EventHandler(this.Nb_maskedTextBox1_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(178, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 24);
            this.label1.TabIndex = 57;
            this.label1.Text = "Chèque(s) de ";
            // 
            // valid_ultraTextEditor1
            // 
            this.valid_ultraTextEditor1.Location = new System.Drawing.Point(163, 258);
            this.valid_ultraTextEditor1.MaxLength = 30;
            this.valid_ultraTextEditor1.Name = "valid_ultraTextEditor1";
            this.valid_ultraTextEditor1.Size = new System.Drawing.Size(367, 31);
            this.valid_ultraTextEditor1.TabIndex = 6;
            this.valid_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Valid_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(4, 262);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(153, 23);
            this.ultraLabel6.TabIndex = 54;
            this.ultraLabel6.Text = "VALIDITE :";
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Enabled = false;
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(163, 43);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(136, 31);
            this.date_ultraDateTimeEditor1.TabIndex = 1;
            // 
            // clientfideleBindingSource
            // 
            this.clientfideleBindingSource.DataMember = "client_fidele";
            this.clientfideleBindingSource.DataSource = this.dataSet_clients;
            // 
            // dataSet_clients
            // 
            this.dataSet_clients.DataSetName = "DataSet_clients";
            this.dataSet_clients.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // num_libre_ultraTextEditor1
            // 
            this.num_libre_ultraTextEditor1.Location = new System.Drawing.Point(163, 130);
            this.num_libre_ultraTextEditor1.MaxLength = 20;
            this.num_libre_ultraTextEditor1.Name = "num_libre_ultraTextEditor1";
            this.num_libre_ultraTextEditor1.Size = new System.Drawing.Size(367, 31);
            this.num_libre_ultraTextEditor1.TabIndex = 3;
            // 
            // montant_ultraMaskedEdit1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.montant_ultraMaskedEdit1.Appearance = appearance4;
            this.montant_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.montant_ultraMaskedEdit1.InputMask = "{double:4.2}";
            this.montant_ultraMaskedEdit1.Location = new System.Drawing.Point(163, 173);
            this.montant_ultraMaskedEdit1.Name = "montant_ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.Size = new System.Drawing.Size(136, 29);
            this.montant_ultraMaskedEdit1.TabIndex = 4;
            // 
            // mr_comboBox1
            // 
            this.mr_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mr_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mr_comboBox1.DataSource = this.modereglementBindingSource;
            this.mr_comboBox1.DisplayMember = "mr_libelle";
            this.mr_comboBox1.FormattingEnabled = true;
            this.mr_comboBox1.Location = new System.Drawing.Point(163, 214);
            this.mr_comboBox1.Name = "mr_comboBox1";
            this.mr_comboBox1.Size = new System.Drawing.Size(367, 32);
            this.mr_comboBox1.TabIndex = 5;
            this.mr_comboBox1.ValueMember = "mr_id";
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(4, 217);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(153, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "REGLEMENT :";
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(33, 177);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "MONTANT :";
            // 
            // num_libre_ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.num_libre_ultraLabel3.Appearance = appearance7;
            this.num_libre_ultraLabel3.Location = new System.Drawing.Point(44, 134);
            this.num_libre_ultraLabel3.Name = "num_libre_ultraLabel3";
            this.num_libre_ultraLabel3.Size = new System.Drawing.Size(113, 23);
            this.num_libre_ultraLabel3.TabIndex = 51;
            this.num_libre_ultraLabel3.Text = "N° LIBRE :";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(72, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "DATE :";
            // 
            // cli_ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.cli_ultraLabel1.Appearance = appearance9;
            this.cli_ultraLabel1.Location = new System.Drawing.Point(57, 89);
            this.cli_ultraLabel1.Name = "cli_ultraLabel1";
            this.cli_ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.cli_ultraLabel1.TabIndex = 49;
            this.cli_ultraLabel1.Text = "CLIENT :";
            // 
            // ultraGroupBox3
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance10;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 308);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox3.TabIndex = 2;
            // 
            // annul_ultraButton2
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance12;
            this.annul_ultraButton2.Location = new System.Drawing.Point(53, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 20;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(815, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 10;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // client_fideleTableAdapter
            // 
            this.client_fideleTableAdapter.ClearBeforeFill = true;
            // 
            // cli_ultraTextEditor1
            // 
            this.cli_ultraTextEditor1.Location = new System.Drawing.Point(163, 85);
            this.cli_ultraTextEditor1.MaxLength = 40;
            this.cli_ultraTextEditor1.Name = "cli_ultraTextEditor1";
            this.cli_ultraTextEditor1.Size = new System.Drawing.Size(367, 31);
            this.cli_ultraTextEditor1.TabIndex = 2;
            // 
            // Form_creation_cheque_cadeau
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(984, 365);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_creation_cheque_cadeau";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CREATION CHEQUE CADEAU";
            this.Load += new System.EventHandler(this.Form_creation_cheque_cadeau_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_creation_cheque_cadeau_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_cheq_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valid_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientfideleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_libre_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cli_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit montant_ultraMaskedEdit1;
        private System.Windows.Forms.ComboBox mr_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel num_libre_ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_libre_ultraTextEditor1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource modereglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private BraleZo.GestionCommerciale.datasets.DataSet_clients dataSet_clients;
        private System.Windows.Forms.BindingSource clientfideleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.client_fideleTableAdapter client_fideleTableAdapter;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor valid_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label total_label3;
        private System.Windows.Forms.MaskedTextBox mt_maskedTextBox1;
        private System.Windows.Forms.CheckBox imprim_checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox nb_maskedTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_cheq_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cli_ultraTextEditor1;
    }
}
