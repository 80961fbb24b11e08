namespace BraleZo.ComptaPaye.DIVERS
{
    partial class Form_Purge_Donnees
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Purge_Donnees));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.donnees_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.purger_button1 = new System.Windows.Forms.Button();
            this.rectifs_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.compta_exo_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.factures_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.paye_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.caisse_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rectifs_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factures_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paye_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caisse_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.donnees_ultraLabel9);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.progressBar1);
            this.ultraGroupBox4.Controls.Add(this.purger_button1);
            this.ultraGroupBox4.Controls.Add(this.rectifs_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.compta_exo_textBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.factures_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.paye_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.caisse_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(800, 450);
            this.ultraGroupBox4.TabIndex = 62;
            // 
            // donnees_ultraLabel9
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.donnees_ultraLabel9.Appearance = appearance2;
            this.donnees_ultraLabel9.Location = new System.Drawing.Point(265, 415);
            this.donnees_ultraLabel9.Name = "donnees_ultraLabel9";
            this.donnees_ultraLabel9.Size = new System.Drawing.Size(200, 23);
            this.donnees_ultraLabel9.TabIndex = 65;
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(71, 415);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel8.TabIndex = 64;
            this.ultraLabel8.Text = "DONNEES EN COURS :";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(462, 415);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(265, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 63;
            // 
            // purger_button1
            // 
            this.purger_button1.Location = new System.Drawing.Point(182, 355);
            this.purger_button1.Name = "purger_button1";
            this.purger_button1.Size = new System.Drawing.Size(350, 44);
            this.purger_button1.TabIndex = 62;
            this.purger_button1.Text = "PURGER";
            this.purger_button1.UseVisualStyleBackColor = true;
            this.purger_button1.Click += new System.EventHandler(this.Purger_button1_Click);
            // 
            // rectifs_ultraDateTimeEditor1
            // 
            this.rectifs_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.rectifs_ultraDateTimeEditor1.Location = new System.Drawing.Point(550, 291);
            this.rectifs_ultraDateTimeEditor1.Name = "rectifs_ultraDateTimeEditor1";
            this.rectifs_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.rectifs_ultraDateTimeEditor1.TabIndex = 61;
            this.rectifs_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(27, 296);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(517, 39);
            this.ultraLabel7.TabIndex = 60;
            this.ultraLabel7.Text = "POSITIONS STOCKS, RECTIFS, TRANSFERTS ,INVENTRAIRES , ETC";
            // 
            // compta_exo_textBox1
            // 
            this.compta_exo_textBox1.Location = new System.Drawing.Point(453, 69);
            this.compta_exo_textBox1.Name = "compta_exo_textBox1";
            this.compta_exo_textBox1.Size = new System.Drawing.Size(79, 26);
            this.compta_exo_textBox1.TabIndex = 58;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(776, 52);
            this.ultraLabel6.TabIndex = 57;
            this.ultraLabel6.Text = "Les données seront effacées de manière définitive jusqu'à la date sélectionnée ou l'exercice pour les ecritures comptables...";
            // 
            // factures_ultraDateTimeEditor1
            // 
            this.factures_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.factures_ultraDateTimeEditor1.Location = new System.Drawing.Point(212, 151);
            this.factures_ultraDateTimeEditor1.Name = "factures_ultraDateTimeEditor1";
            this.factures_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.factures_ultraDateTimeEditor1.TabIndex = 56;
            this.factures_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // paye_ultraDateTimeEditor1
            // 
            this.paye_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.paye_ultraDateTimeEditor1.Location = new System.Drawing.Point(350, 196);
            this.paye_ultraDateTimeEditor1.Name = "paye_ultraDateTimeEditor1";
            this.paye_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.paye_ultraDateTimeEditor1.TabIndex = 55;
            this.paye_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // caisse_ultraDateTimeEditor2
            // 
            this.caisse_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.caisse_ultraDateTimeEditor2.Location = new System.Drawing.Point(318, 243);
            this.caisse_ultraDateTimeEditor2.Name = "caisse_ultraDateTimeEditor2";
            this.caisse_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 28);
            this.caisse_ultraDateTimeEditor2.TabIndex = 54;
            this.caisse_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(27, 248);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(296, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "VENTES , REGLEMENTS, CAISSES :";
            // 
            // ultraLabel4
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(27, 201);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(348, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "ELEMENTS DE PAYE ET COTISATIONS :";
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(27, 156);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(244, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "FACTURES ACHATS :";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(27, 72);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(429, 52);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "ECRITURES COMPTABLES et clients  (année comptable inclue):";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_Purge_Donnees
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_Purge_Donnees";
            this.Text = "PURGE DES DONNEES v1.0";
            this.Load += new System.EventHandler(this.Form_Purge_Donnees_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rectifs_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factures_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paye_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caisse_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.Button purger_button1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor rectifs_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.TextBox compta_exo_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor factures_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor paye_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor caisse_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel donnees_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
    }
}
