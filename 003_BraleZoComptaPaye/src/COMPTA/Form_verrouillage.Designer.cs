namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_verrouillage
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_verrouillage));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.boutons_panel2 = new System.Windows.Forms.Panel();
            this.deverou_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.rec_borne_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.verrou_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.deverou_panel1 = new System.Windows.Forms.Panel();
            this.conf_deverou_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.borne_panel1 = new System.Windows.Forms.Panel();
            this.borne_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.date_situation_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.date_situ_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.boutons_panel2.SuspendLayout();
            this.deverou_panel1.SuspendLayout();
            this.borne_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borne_ultraDateTimeEditor1)).BeginInit();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_situation_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom50;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(808, 35);
            this.titre_ultraLabel1.TabIndex = 4;
            this.titre_ultraLabel1.Text = "Modification du verrouillage d'une période comptable";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 35);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(808, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance2;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGroupBox1.ContentAreaAppearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox1.Controls.Add(this.conf_panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 60);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(808, 263);
            this.ultraGroupBox1.TabIndex = 23;
            // 
            // ultraGroupBox3
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.date_situ_ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Controls.Add(this.boutons_panel2);
            this.ultraGroupBox3.Controls.Add(this.verrou_ultraLabel2);
            this.ultraGroupBox3.Controls.Add(this.deverou_panel1);
            this.ultraGroupBox3.Controls.Add(this.borne_panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(1, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(806, 209);
            this.ultraGroupBox3.TabIndex = 48;
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(18, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(211, 23);
            this.ultraLabel1.TabIndex = 22;
            this.ultraLabel1.Text = "Compta verrouillée au :";
            // 
            // boutons_panel2
            // 
            this.boutons_panel2.BackColor = System.Drawing.Color.Transparent;
            this.boutons_panel2.Controls.Add(this.deverou_ultraButton2);
            this.boutons_panel2.Controls.Add(this.rec_borne_ultraButton1);
            this.boutons_panel2.Location = new System.Drawing.Point(7, 48);
            this.boutons_panel2.Name = "boutons_panel2";
            this.boutons_panel2.Size = new System.Drawing.Size(793, 100);
            this.boutons_panel2.TabIndex = 28;
            // 
            // deverou_ultraButton2
            // 
            this.deverou_ultraButton2.Location = new System.Drawing.Point(411, 32);
            this.deverou_ultraButton2.Name = "deverou_ultraButton2";
            this.deverou_ultraButton2.Size = new System.Drawing.Size(361, 36);
            this.deverou_ultraButton2.TabIndex = 25;
            this.deverou_ultraButton2.Text = "Déverrouiller la période";
            this.deverou_ultraButton2.Click += new System.EventHandler(this.Deverou_ultraButton2_Click);
            // 
            // rec_borne_ultraButton1
            // 
            this.rec_borne_ultraButton1.Location = new System.Drawing.Point(21, 32);
            this.rec_borne_ultraButton1.Name = "rec_borne_ultraButton1";
            this.rec_borne_ultraButton1.Size = new System.Drawing.Size(361, 36);
            this.rec_borne_ultraButton1.TabIndex = 24;
            this.rec_borne_ultraButton1.Text = "Reculer la borne";
            this.rec_borne_ultraButton1.Click += new System.EventHandler(this.Rec_borne_ultraButton1_Click);
            // 
            // verrou_ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.verrou_ultraLabel2.Appearance = appearance6;
            this.verrou_ultraLabel2.Location = new System.Drawing.Point(232, 13);
            this.verrou_ultraLabel2.Name = "verrou_ultraLabel2";
            this.verrou_ultraLabel2.Size = new System.Drawing.Size(174, 23);
            this.verrou_ultraLabel2.TabIndex = 23;
            // 
            // deverou_panel1
            // 
            this.deverou_panel1.BackColor = System.Drawing.Color.Transparent;
            this.deverou_panel1.Controls.Add(this.conf_deverou_ultraLabel3);
            this.deverou_panel1.Location = new System.Drawing.Point(6, 154);
            this.deverou_panel1.Name = "deverou_panel1";
            this.deverou_panel1.Size = new System.Drawing.Size(794, 50);
            this.deverou_panel1.TabIndex = 27;
            this.deverou_panel1.Visible = false;
            // 
            // conf_deverou_ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.conf_deverou_ultraLabel3.Appearance = appearance7;
            this.conf_deverou_ultraLabel3.Location = new System.Drawing.Point(182, 15);
            this.conf_deverou_ultraLabel3.Name = "conf_deverou_ultraLabel3";
            this.conf_deverou_ultraLabel3.Size = new System.Drawing.Size(443, 23);
            this.conf_deverou_ultraLabel3.TabIndex = 24;
            this.conf_deverou_ultraLabel3.Text = "Veuillez confirmer le déverrouillage pour l'exercice";
            // 
            // borne_panel1
            // 
            this.borne_panel1.BackColor = System.Drawing.Color.Transparent;
            this.borne_panel1.Controls.Add(this.date_situation_ultraDateTimeEditor1);
            this.borne_panel1.Controls.Add(this.ultraLabel3);
            this.borne_panel1.Controls.Add(this.borne_ultraDateTimeEditor1);
            this.borne_panel1.Controls.Add(this.ultraLabel2);
            this.borne_panel1.Location = new System.Drawing.Point(7, 104);
            this.borne_panel1.Name = "borne_panel1";
            this.borne_panel1.Size = new System.Drawing.Size(806, 50);
            this.borne_panel1.TabIndex = 26;
            this.borne_panel1.Visible = false;
            // 
            // borne_ultraDateTimeEditor1
            // 
            this.borne_ultraDateTimeEditor1.Location = new System.Drawing.Point(239, 10);
            this.borne_ultraDateTimeEditor1.Name = "borne_ultraDateTimeEditor1";
            this.borne_ultraDateTimeEditor1.Size = new System.Drawing.Size(127, 31);
            this.borne_ultraDateTimeEditor1.TabIndex = 24;
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(18, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(215, 23);
            this.ultraLabel2.TabIndex = 23;
            this.ultraLabel2.Text = "Nouvelle borne verrou :";
            // 
            // conf_panel1
            // 
            this.conf_panel1.BackColor = System.Drawing.Color.Transparent;
            this.conf_panel1.Controls.Add(this.ultraGroupBox2);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(1, 209);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(806, 53);
            this.conf_panel1.TabIndex = 21;
            this.conf_panel1.Visible = false;
            // 
            // ultraGroupBox2
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance9;
            this.ultraGroupBox2.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox2.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(806, 53);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // annul_ultraButton2
            // 
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance10;
            this.annul_ultraButton2.Location = new System.Drawing.Point(218, 12);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(473, 12);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // date_situation_ultraDateTimeEditor1
            // 
            this.date_situation_ultraDateTimeEditor1.Location = new System.Drawing.Point(602, 13);
            this.date_situation_ultraDateTimeEditor1.Name = "date_situation_ultraDateTimeEditor1";
            this.date_situation_ultraDateTimeEditor1.Size = new System.Drawing.Size(139, 31);
            this.date_situation_ultraDateTimeEditor1.TabIndex = 26;
            // 
            // ultraLabel3
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.Location = new System.Drawing.Point(442, 18);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(154, 23);
            this.ultraLabel3.TabIndex = 25;
            this.ultraLabel3.Text = "Date situation :";
            // 
            // ultraLabel4
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance13;
            this.ultraLabel4.Location = new System.Drawing.Point(418, 13);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(171, 23);
            this.ultraLabel4.TabIndex = 29;
            this.ultraLabel4.Text = "Date de situation :";
            // 
            // date_situ_ultraLabel5
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.date_situ_ultraLabel5.Appearance = appearance14;
            this.date_situ_ultraLabel5.Location = new System.Drawing.Point(595, 13);
            this.date_situ_ultraLabel5.Name = "date_situ_ultraLabel5";
            this.date_situ_ultraLabel5.Size = new System.Drawing.Size(174, 23);
            this.date_situ_ultraLabel5.TabIndex = 30;
            // 
            // Form_verrouillage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(808, 323);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_verrouillage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VERROUILLAGE D'UNE PERIODE COMPTABLE";
            this.Load += new System.EventHandler(this.Form_verrouillage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_verrouillage_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.boutons_panel2.ResumeLayout(false);
            this.deverou_panel1.ResumeLayout(false);
            this.borne_panel1.ResumeLayout(false);
            this.borne_panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.borne_ultraDateTimeEditor1)).EndInit();
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.date_situation_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel verrou_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel borne_panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton deverou_ultraButton2;
        private Infragistics.Win.Misc.UltraButton rec_borne_ultraButton1;
        private System.Windows.Forms.Panel boutons_panel2;
        private System.Windows.Forms.Panel deverou_panel1;
        private Infragistics.Win.Misc.UltraLabel conf_deverou_ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor borne_ultraDateTimeEditor1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_situation_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel date_situ_ultraLabel5;
    }
}
