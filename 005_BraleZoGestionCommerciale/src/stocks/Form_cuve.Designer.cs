namespace BraleZo.GestionCommerciale.stocks
{
    partial class Form_cuve
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal Infragistics.Win.Misc.UltraGroupBox prix_ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor controle_ultraCheckEditor1;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit limite_ultraMaskedEdit1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel22;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fond_ultraMaskedEdit;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit capa_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_cuve));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.prix_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.controle_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.limite_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.fond_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.capa_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prix_ultraGroupBox1)).BeginInit();
            this.prix_ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(338, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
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
            // prix_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.prix_ultraGroupBox1.Appearance = appearance1;
            this.prix_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.prix_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.prix_ultraGroupBox1.ContentPadding.Left = 6;
            this.prix_ultraGroupBox1.ContentPadding.Right = 6;
            this.prix_ultraGroupBox1.ContentPadding.Top = 6;
            this.prix_ultraGroupBox1.Controls.Add(this.controle_ultraCheckEditor1);
            this.prix_ultraGroupBox1.Controls.Add(this.limite_ultraMaskedEdit1);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.prix_ultraGroupBox1.Controls.Add(this.fond_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.capa_ultraMaskedEdit);
            this.prix_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.prix_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.prix_ultraGroupBox1.HeaderAppearance = appearance2;
            this.prix_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.prix_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopRight;
            this.prix_ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.prix_ultraGroupBox1.Name = "prix_ultraGroupBox1";
            this.prix_ultraGroupBox1.Size = new System.Drawing.Size(338, 201);
            this.prix_ultraGroupBox1.TabIndex = 35;
            this.prix_ultraGroupBox1.Text = "CUVE";
            // 
            // controle_ultraCheckEditor1
            // 
            this.controle_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_ultraCheckEditor1.Location = new System.Drawing.Point(18, 139);
            this.controle_ultraCheckEditor1.Name = "controle_ultraCheckEditor1";
            this.controle_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.controle_ultraCheckEditor1.Size = new System.Drawing.Size(182, 33);
            this.controle_ultraCheckEditor1.TabIndex = 50;
            this.controle_ultraCheckEditor1.Text = "Contrôle des ventes  : ";
            // 
            // limite_ultraMaskedEdit1
            // 
            appearance3.TextHAlignAsString = "Right";
            this.limite_ultraMaskedEdit1.Appearance = appearance3;
            this.limite_ultraMaskedEdit1.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.limite_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.limite_ultraMaskedEdit1.InputMask = "nn,nnn,nnn";
            this.limite_ultraMaskedEdit1.Location = new System.Drawing.Point(183, 107);
            this.limite_ultraMaskedEdit1.Name = "limite_ultraMaskedEdit1";
            this.limite_ultraMaskedEdit1.Size = new System.Drawing.Size(111, 26);
            this.limite_ultraMaskedEdit1.TabIndex = 35;
            // 
            // ultraLabel22
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance4;
            this.ultraLabel22.Location = new System.Drawing.Point(37, 111);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(140, 23);
            this.ultraLabel22.TabIndex = 49;
            this.ultraLabel22.Text = "Limite :";
            // 
            // ultraLabel15
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance5;
            this.ultraLabel15.Location = new System.Drawing.Point(81, 79);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel15.TabIndex = 48;
            this.ultraLabel15.Text = "Fond :";
            // 
            // fond_ultraMaskedEdit
            // 
            appearance6.TextHAlignAsString = "Right";
            this.fond_ultraMaskedEdit.Appearance = appearance6;
            this.fond_ultraMaskedEdit.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.fond_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.fond_ultraMaskedEdit.InputMask = "n,nnn";
            this.fond_ultraMaskedEdit.Location = new System.Drawing.Point(183, 76);
            this.fond_ultraMaskedEdit.Name = "fond_ultraMaskedEdit";
            this.fond_ultraMaskedEdit.Size = new System.Drawing.Size(111, 26);
            this.fond_ultraMaskedEdit.TabIndex = 34;
            // 
            // capa_ultraMaskedEdit
            // 
            appearance7.TextHAlignAsString = "Right";
            this.capa_ultraMaskedEdit.Appearance = appearance7;
            this.capa_ultraMaskedEdit.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.capa_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedText;
            this.capa_ultraMaskedEdit.InputMask = "nn,nnn,nnn";
            this.capa_ultraMaskedEdit.Location = new System.Drawing.Point(183, 44);
            this.capa_ultraMaskedEdit.Name = "capa_ultraMaskedEdit";
            this.capa_ultraMaskedEdit.Size = new System.Drawing.Size(111, 26);
            this.capa_ultraMaskedEdit.TabIndex = 33;
            // 
            // ultraLabel8
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance8;
            this.ultraLabel8.Location = new System.Drawing.Point(54, 47);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(123, 23);
            this.ultraLabel8.TabIndex = 18;
            this.ultraLabel8.Text = "Capacité :";
            // 
            // Form_cuve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(338, 226);
            this.Controls.Add(this.prix_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_cuve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROPRIETES CUVE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_cuve_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prix_ultraGroupBox1)).EndInit();
            this.prix_ultraGroupBox1.ResumeLayout(false);
            this.prix_ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
