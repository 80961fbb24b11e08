namespace BraleZo.GestionCommerciale.caisse
{
    partial class Form_encaiss_cred_cli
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_encaiss_cred_cli));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.date_val_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.lib_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vendeurultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.vendeurcomboBox1 = new System.Windows.Forms.ComboBox();
            this.vendeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.impaye_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.montant_ok_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.montant_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.solde_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.vendeurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeurTableAdapter();
            this.cli_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.date_ultraPanel1.ClientArea.SuspendLayout();
            this.date_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_val_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.vendeurultraPanel1.ClientArea.SuspendLayout();
            this.vendeurultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).BeginInit();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(725, 49);
            this.titre_ultraLabel1.TabIndex = 1;
            this.titre_ultraLabel1.Text = "Règlement client crédit :";
            // 
            // conf_panel1
            // 
            this.conf_panel1.Controls.Add(this.ultraGroupBox1);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(2, 209);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(725, 95);
            this.conf_panel1.TabIndex = 6;
            this.conf_panel1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.date_ultraPanel1);
            this.ultraGroupBox1.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox1.Controls.Add(this.lib_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(725, 95);
            this.ultraGroupBox1.TabIndex = 46;
            // 
            // date_ultraPanel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.date_ultraPanel1.Appearance = appearance5;
            // 
            // date_ultraPanel1.ClientArea
            // 
            this.date_ultraPanel1.ClientArea.Controls.Add(this.date_val_ultraDateTimeEditor1);
            this.date_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.date_ultraPanel1.Location = new System.Drawing.Point(9, 50);
            this.date_ultraPanel1.Name = "date_ultraPanel1";
            this.date_ultraPanel1.Size = new System.Drawing.Size(343, 38);
            this.date_ultraPanel1.TabIndex = 12;
            this.date_ultraPanel1.Visible = false;
            // 
            // date_val_ultraDateTimeEditor1
            // 
            this.date_val_ultraDateTimeEditor1.Location = new System.Drawing.Point(199, 0);
            this.date_val_ultraDateTimeEditor1.Name = "date_val_ultraDateTimeEditor1";
            this.date_val_ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 31);
            this.date_val_ultraDateTimeEditor1.TabIndex = 10;
            this.date_val_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_val_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(41, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(152, 30);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Date de valeur :";
            // 
            // annul_ultraButton2
            // 
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance3;
            this.annul_ultraButton2.Location = new System.Drawing.Point(447, 16);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 41);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(9, 13);
            this.lib_ultraTextEditor1.MaxLength = 20;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(343, 31);
            this.lib_ultraTextEditor1.TabIndex = 0;
            this.lib_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lib_ultraTextEditor1_KeyDown);
            // 
            // valid_ultraButton1
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance4;
            this.valid_ultraButton1.Location = new System.Drawing.Point(588, 16);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 41);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraGroupBox3
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance7;
            this.ultraGroupBox3.Controls.Add(this.cli_ultraButton1);
            this.ultraGroupBox3.Controls.Add(this.vendeurultraPanel1);
            this.ultraGroupBox3.Controls.Add(this.impaye_ultraLabel2);
            this.ultraGroupBox3.Controls.Add(this.montant_ok_ultraButton1);
            this.ultraGroupBox3.Controls.Add(this.montant_ultraMaskedEdit1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Controls.Add(this.solde_ultraLabel1);
            this.ultraGroupBox3.Controls.Add(this.cli_ultraLabel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 51);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(725, 158);
            this.ultraGroupBox3.TabIndex = 46;
            // 
            // vendeurultraPanel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.vendeurultraPanel1.Appearance = appearance8;
            // 
            // vendeurultraPanel1.ClientArea
            // 
            this.vendeurultraPanel1.ClientArea.Controls.Add(this.vendeurcomboBox1);
            this.vendeurultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.vendeurultraPanel1.Location = new System.Drawing.Point(114, 114);
            this.vendeurultraPanel1.Name = "vendeurultraPanel1";
            this.vendeurultraPanel1.Size = new System.Drawing.Size(402, 38);
            this.vendeurultraPanel1.TabIndex = 13;
            this.vendeurultraPanel1.Visible = false;
            // 
            // vendeurcomboBox1
            // 
            this.vendeurcomboBox1.DataSource = this.vendeurBindingSource;
            this.vendeurcomboBox1.DisplayMember = "vend_libelle";
            this.vendeurcomboBox1.FormattingEnabled = true;
            this.vendeurcomboBox1.Location = new System.Drawing.Point(156, 2);
            this.vendeurcomboBox1.Name = "vendeurcomboBox1";
            this.vendeurcomboBox1.Size = new System.Drawing.Size(233, 32);
            this.vendeurcomboBox1.TabIndex = 10;
            this.vendeurcomboBox1.ValueMember = "vend_id";
            this.vendeurcomboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vendeurcomboBox1_KeyDown);
            // 
            // vendeurBindingSource
            // 
            this.vendeurBindingSource.DataMember = "vendeur";
            this.vendeurBindingSource.DataSource = this.dataSet_clients;
            // 
            // dataSet_clients
            // 
            this.dataSet_clients.DataSetName = "DataSet_clients";
            this.dataSet_clients.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel3
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(54, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ultraLabel3.Size = new System.Drawing.Size(96, 24);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Vendeur :";
            // 
            // impaye_ultraLabel2
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.ForeColor = System.Drawing.Color.Navy;
            appearance10.TextHAlignAsString = "Left";
            this.impaye_ultraLabel2.Appearance = appearance10;
            this.impaye_ultraLabel2.Location = new System.Drawing.Point(21, 88);
            this.impaye_ultraLabel2.Name = "impaye_ultraLabel2";
            this.impaye_ultraLabel2.Size = new System.Drawing.Size(672, 23);
            this.impaye_ultraLabel2.TabIndex = 11;
            // 
            // montant_ok_ultraButton1
            // 
            this.montant_ok_ultraButton1.Location = new System.Drawing.Point(520, 48);
            this.montant_ok_ultraButton1.Name = "montant_ok_ultraButton1";
            this.montant_ok_ultraButton1.Size = new System.Drawing.Size(75, 29);
            this.montant_ok_ultraButton1.TabIndex = 10;
            this.montant_ok_ultraButton1.Text = "OK";
            this.montant_ok_ultraButton1.Click += new System.EventHandler(this.montant_ok_ultraButton1_Click);
            // 
            // montant_ultraMaskedEdit1
            // 
            appearance11.TextHAlignAsString = "Right";
            this.montant_ultraMaskedEdit1.Appearance = appearance11;
            this.montant_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.montant_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.montant_ultraMaskedEdit1.Location = new System.Drawing.Point(400, 48);
            this.montant_ultraMaskedEdit1.Name = "montant_ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.Size = new System.Drawing.Size(103, 29);
            this.montant_ultraMaskedEdit1.TabIndex = 9;
            this.montant_ultraMaskedEdit1.Enter += new System.EventHandler(this.montant_ultraMaskedEdit1_Enter_1);
            this.montant_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.montant_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(187, 52);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(207, 30);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "Montant du règlement :";
            // 
            // solde_ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.solde_ultraLabel1.Appearance = appearance13;
            this.solde_ultraLabel1.Location = new System.Drawing.Point(418, 7);
            this.solde_ultraLabel1.Name = "solde_ultraLabel1";
            this.solde_ultraLabel1.Size = new System.Drawing.Size(304, 23);
            this.solde_ultraLabel1.TabIndex = 7;
            this.solde_ultraLabel1.Text = "doit :";
            // 
            // cli_ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.cli_ultraLabel1.Appearance = appearance14;
            this.cli_ultraLabel1.Location = new System.Drawing.Point(9, 7);
            this.cli_ultraLabel1.Name = "cli_ultraLabel1";
            this.cli_ultraLabel1.Size = new System.Drawing.Size(403, 23);
            this.cli_ultraLabel1.TabIndex = 6;
            this.cli_ultraLabel1.Text = "client";
            // 
            // vendeurTableAdapter
            // 
            this.vendeurTableAdapter.ClearBeforeFill = true;
            // 
            // cli_ultraButton1
            // 
            this.cli_ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_ultraButton1.Location = new System.Drawing.Point(609, 36);
            this.cli_ultraButton1.Name = "cli_ultraButton1";
            this.cli_ultraButton1.Size = new System.Drawing.Size(110, 41);
            this.cli_ultraButton1.TabIndex = 14;
            this.cli_ultraButton1.Text = "Régler avec compte client";
            this.cli_ultraButton1.Visible = false;
            this.cli_ultraButton1.Click += new System.EventHandler(this.cli_ultraButton1_Click);
            // 
            // Form_encaiss_cred_cli
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(729, 306);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.conf_panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_encaiss_cred_cli";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ENCAISSEMENT CLIENT CREDIT";
            this.Activated += new System.EventHandler(this.Form_encaiss_espece_Activated);
            this.Load += new System.EventHandler(this.Form_encaiss_cred_cli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_encaiss_cred_cli_KeyDown);
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.date_ultraPanel1.ClientArea.ResumeLayout(false);
            this.date_ultraPanel1.ClientArea.PerformLayout();
            this.date_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.date_val_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.vendeurultraPanel1.ClientArea.ResumeLayout(false);
            this.vendeurultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vendeurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraButton montant_ok_ultraButton1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit montant_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel solde_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel impaye_ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel date_ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_val_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraPanel vendeurultraPanel1;
        private System.Windows.Forms.ComboBox vendeurcomboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private BraleZo.GestionCommerciale.datasets.DataSet_clients dataSet_clients;
        private System.Windows.Forms.BindingSource vendeurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeurTableAdapter vendeurTableAdapter;
        private Infragistics.Win.Misc.UltraButton cli_ultraButton1;
    }
}
