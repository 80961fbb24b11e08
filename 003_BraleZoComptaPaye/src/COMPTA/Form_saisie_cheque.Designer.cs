namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_saisie_cheque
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_saisie_cheque));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cheq_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fac_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.lib_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.montant_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.imprultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheq_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fac_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor)).BeginInit();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(759, 35);
            this.titre_ultraLabel1.TabIndex = 3;
            this.titre_ultraLabel1.Text = "CHEQUE";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cheq_ultraTextEditor1);
            this.panel1.Controls.Add(this.fac_ultraTextEditor1);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.lib_ultraTextEditor);
            this.panel1.Controls.Add(this.montant_ultraMaskedEdit1);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.date_ultraMaskedEdit1);
            this.panel1.Location = new System.Drawing.Point(6, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 176);
            this.panel1.TabIndex = 4;
            // 
            // cheq_ultraTextEditor1
            // 
            this.cheq_ultraTextEditor1.Location = new System.Drawing.Point(150, 133);
            this.cheq_ultraTextEditor1.MaxLength = 10;
            this.cheq_ultraTextEditor1.Name = "cheq_ultraTextEditor1";
            this.cheq_ultraTextEditor1.Size = new System.Drawing.Size(117, 31);
            this.cheq_ultraTextEditor1.TabIndex = 13;
            this.cheq_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cheque_ultraMaskedEdit1_KeyDown);
            // 
            // fac_ultraTextEditor1
            // 
            this.fac_ultraTextEditor1.Location = new System.Drawing.Point(614, 93);
            this.fac_ultraTextEditor1.MaxLength = 4;
            this.fac_ultraTextEditor1.Name = "fac_ultraTextEditor1";
            this.fac_ultraTextEditor1.Size = new System.Drawing.Size(108, 31);
            this.fac_ultraTextEditor1.TabIndex = 10;
            this.fac_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fac_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Location = new System.Drawing.Point(526, 97);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "N° Fac : ";
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.Location = new System.Drawing.Point(21, 137);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel4.TabIndex = 10;
            this.ultraLabel4.Text = "Chèque n°  : ";
            // 
            // lib_ultraTextEditor
            // 
            this.lib_ultraTextEditor.Location = new System.Drawing.Point(150, 93);
            this.lib_ultraTextEditor.MaxLength = 30;
            this.lib_ultraTextEditor.Name = "lib_ultraTextEditor";
            this.lib_ultraTextEditor.Size = new System.Drawing.Size(361, 31);
            this.lib_ultraTextEditor.TabIndex = 9;
            this.lib_ultraTextEditor.Enter += new System.EventHandler(this.Lib_ultraTextEditor_Enter);
            this.lib_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Lib_ultraTextEditor_KeyDown);
            // 
            // montant_ultraMaskedEdit1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.montant_ultraMaskedEdit1.Appearance = appearance6;
            this.montant_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.montant_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.montant_ultraMaskedEdit1.InputMask = "{double:-6.2}";
            this.montant_ultraMaskedEdit1.Location = new System.Drawing.Point(150, 53);
            this.montant_ultraMaskedEdit1.Name = "montant_ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.Size = new System.Drawing.Size(117, 29);
            this.montant_ultraMaskedEdit1.TabIndex = 8;
            this.montant_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.Montant_ultraMaskedEdit1_MaskChanged);
            this.montant_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Montant_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Location = new System.Drawing.Point(21, 97);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(82, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Libellé  : ";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(21, 57);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Montant : ";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(61, 23);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Date :";
            // 
            // date_ultraMaskedEdit1
            // 
            this.date_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.date_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.date_ultraMaskedEdit1.Location = new System.Drawing.Point(150, 13);
            this.date_ultraMaskedEdit1.Name = "date_ultraMaskedEdit1";
            this.date_ultraMaskedEdit1.Size = new System.Drawing.Size(117, 29);
            this.date_ultraMaskedEdit1.TabIndex = 4;
            this.date_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.date_ultraMaskedEdit1.Enter += new System.EventHandler(this.Date_ultraMaskedEdit1_Enter);
            this.date_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_ultraMaskedEdit1_KeyDown);
            this.date_ultraMaskedEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.Date_ultraMaskedEdit1_Validating);
            // 
            // conf_panel1
            // 
            this.conf_panel1.BackColor = System.Drawing.Color.Transparent;
            this.conf_panel1.Controls.Add(this.ultraGroupBox2);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(1, 202);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(757, 56);
            this.conf_panel1.TabIndex = 21;
            // 
            // ultraGroupBox2
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance10;
            this.ultraGroupBox2.Controls.Add(this.imprultraButton1);
            this.ultraGroupBox2.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(757, 56);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // imprultraButton1
            // 
            this.imprultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = resources.GetObject("appearance4.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.imprultraButton1.Appearance = appearance4;
            this.imprultraButton1.Location = new System.Drawing.Point(507, 9);
            this.imprultraButton1.Name = "imprultraButton1";
            this.imprultraButton1.Size = new System.Drawing.Size(241, 39);
            this.imprultraButton1.TabIndex = 8;
            this.imprultraButton1.Text = "Imprimer ( F3 ou ctrl+P)";
            this.imprultraButton1.Visible = false;
            this.imprultraButton1.Click += new System.EventHandler(this.ImprultraButton1_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance13;
            this.valid_ultraButton1.Location = new System.Drawing.Point(286, 9);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 39);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // annul_ultraButton2
            // 
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance5;
            this.annul_ultraButton2.Location = new System.Drawing.Point(62, 9);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 39);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularDouble;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BackColor2 = System.Drawing.Color.Transparent;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraGroupBox1.ContentAreaAppearance = appearance11;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox1.Controls.Add(this.conf_panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 35);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(759, 259);
            this.ultraGroupBox1.TabIndex = 22;
            // 
            // ultraGroupBox3
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance12;
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(1, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(757, 202);
            this.ultraGroupBox3.TabIndex = 48;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_saisie_cheque
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(759, 294);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_saisie_cheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAISIE CHEQUE";
            this.Activated += new System.EventHandler(this.Form_saisie_cheque_Activated);
            this.Load += new System.EventHandler(this.Form_saisie_cheque_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_saisie_cheque_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheq_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fac_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor)).EndInit();
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit montant_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor;
        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor fac_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraButton imprultraButton1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cheq_ultraTextEditor1;
    }
}
