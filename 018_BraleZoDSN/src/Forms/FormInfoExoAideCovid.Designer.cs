namespace BraleZo.DSN.Forms
{
    partial class FormInfoExoAideCovid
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

        #region Windows Form Designer generated code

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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.info_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxAide = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.montant_aide_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.base_aide_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.exo_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_periode_button1 = new System.Windows.Forms.Button();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.info_exo_button1 = new System.Windows.Forms.Button();
            this.info_aide_button1 = new System.Windows.Forms.Button();
            this.aide_mt_maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.exo_mt_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.ok_button1 = new System.Windows.Forms.Button();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEvenementRejete = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAide)).BeginInit();
            this.grpbxAide.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // info_ultraLabel1
            // 
            this.info_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.info_ultraLabel1.Appearance = appearance1;
            this.info_ultraLabel1.Location = new System.Drawing.Point(12, 404);
            this.info_ultraLabel1.Name = "info_ultraLabel1";
            this.info_ultraLabel1.Size = new System.Drawing.Size(771, 1950);
            this.info_ultraLabel1.TabIndex = 49;
            this.info_ultraLabel1.Text = "Dimanche";
            // 
            // grpbxAide
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAide.ContentAreaAppearance = appearance2;
            this.grpbxAide.Controls.Add(this.ultraLabel3);
            this.grpbxAide.Controls.Add(this.ultraLabel10);
            this.grpbxAide.Controls.Add(this.panel1);
            this.grpbxAide.Controls.Add(this.info_exo_button1);
            this.grpbxAide.Controls.Add(this.info_aide_button1);
            this.grpbxAide.Controls.Add(this.aide_mt_maskedTextBox2);
            this.grpbxAide.Controls.Add(this.exo_mt_maskedTextBox1);
            this.grpbxAide.Controls.Add(this.ok_button1);
            this.grpbxAide.Controls.Add(this.ultraLabel1);
            this.grpbxAide.Controls.Add(this.lblEvenementRejete);
            this.grpbxAide.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxAide.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAide.HeaderAppearance = appearance3;
            this.grpbxAide.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.grpbxAide.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxAide.Location = new System.Drawing.Point(0, 0);
            this.grpbxAide.Name = "grpbxAide";
            this.grpbxAide.Size = new System.Drawing.Size(817, 398);
            this.grpbxAide.TabIndex = 50;
            this.grpbxAide.Text = "Montant des exonérations et aides à appliquer";
            this.grpbxAide.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel3
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 45);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(799, 39);
            this.ultraLabel3.TabIndex = 100;
            this.ultraLabel3.Text = "Attention de ne pas le déclarer 2 fois !!!";
            // 
            // ultraLabel10
            // 
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel10.Appearance = appearance5;
            this.ultraLabel10.Location = new System.Drawing.Point(389, 160);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(382, 57);
            this.ultraLabel10.TabIndex = 99;
            this.ultraLabel10.Text = " !!! Ne valider des montants que si vous êtes sûr(e) d'être elligible à ces exonérations et aides !!!  Vérifiez avec votre expert comptable";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.montant_aide_ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.base_aide_ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.exo_ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ok_periode_button1);
            this.panel1.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.panel1.Location = new System.Drawing.Point(12, 218);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 174);
            this.panel1.TabIndex = 89;
            // 
            // ultraLabel2
            // 
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 131);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(759, 36);
            this.ultraLabel2.TabIndex = 100;
            this.ultraLabel2.Text = "NB : Ces chiffres ne tiennent pas compte des Associés , president SAS , intérimaires et groupement d'employeur";
            // 
            // ultraLabel11
            // 
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel11.Appearance = appearance7;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(66, 13);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(172, 21);
            this.ultraLabel11.TabIndex = 99;
            this.ultraLabel11.Text = "AIDE AUX CALCULS :";
            // 
            // ultraLabel9
            // 
            appearance8.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel9.Appearance = appearance8;
            this.ultraLabel9.Location = new System.Drawing.Point(535, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(219, 57);
            this.ultraLabel9.TabIndex = 98;
            this.ultraLabel9.Text = "fin =  31/05/20 selon effectif et secteur ... voir infos aide etc...";
            // 
            // montant_aide_ultraLabel9
            // 
            appearance9.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.montant_aide_ultraLabel9.Appearance = appearance9;
            this.montant_aide_ultraLabel9.Location = new System.Drawing.Point(494, 101);
            this.montant_aide_ultraLabel9.Name = "montant_aide_ultraLabel9";
            this.montant_aide_ultraLabel9.Size = new System.Drawing.Size(98, 21);
            this.montant_aide_ultraLabel9.TabIndex = 97;
            this.montant_aide_ultraLabel9.Text = "0.00";
            // 
            // ultraLabel7
            // 
            appearance10.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.Location = new System.Drawing.Point(365, 101);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(123, 21);
            this.ultraLabel7.TabIndex = 96;
            this.ultraLabel7.Text = "Montant (20%) :";
            // 
            // base_aide_ultraLabel7
            // 
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.base_aide_ultraLabel7.Appearance = appearance11;
            this.base_aide_ultraLabel7.Location = new System.Drawing.Point(198, 101);
            this.base_aide_ultraLabel7.Name = "base_aide_ultraLabel7";
            this.base_aide_ultraLabel7.Size = new System.Drawing.Size(161, 21);
            this.base_aide_ultraLabel7.TabIndex = 95;
            this.base_aide_ultraLabel7.Text = "0.00";
            // 
            // ultraLabel8
            // 
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel8.Appearance = appearance12;
            this.ultraLabel8.Location = new System.Drawing.Point(18, 101);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(174, 21);
            this.ultraLabel8.TabIndex = 94;
            this.ultraLabel8.Text = "Aide calculée :   base : ";
            // 
            // exo_ultraLabel7
            // 
            appearance13.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.exo_ultraLabel7.Appearance = appearance13;
            this.exo_ultraLabel7.Location = new System.Drawing.Point(198, 74);
            this.exo_ultraLabel7.Name = "exo_ultraLabel7";
            this.exo_ultraLabel7.Size = new System.Drawing.Size(174, 21);
            this.exo_ultraLabel7.TabIndex = 93;
            this.exo_ultraLabel7.Text = "0.00";
            // 
            // ultraLabel6
            // 
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel6.Appearance = appearance14;
            this.ultraLabel6.Location = new System.Drawing.Point(18, 74);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(174, 21);
            this.ultraLabel6.TabIndex = 92;
            this.ultraLabel6.Text = "Exonération calculée :";
            // 
            // ok_periode_button1
            // 
            this.ok_periode_button1.Location = new System.Drawing.Point(441, 41);
            this.ok_periode_button1.Name = "ok_periode_button1";
            this.ok_periode_button1.Size = new System.Drawing.Size(59, 28);
            this.ok_periode_button1.TabIndex = 91;
            this.ok_periode_button1.Text = "OK";
            this.ok_periode_button1.UseVisualStyleBackColor = true;
            this.ok_periode_button1.Click += new System.EventHandler(this.ok_periode_button1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2020, 4, 30, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(288, 41);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(120, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 90;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2020, 4, 30, 0, 0, 0, 0);
            // 
            // ultraLabel5
            // 
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(249, 46);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(33, 21);
            this.ultraLabel5.TabIndex = 89;
            this.ultraLabel5.Text = "au : ";
            // 
            // ultraLabel4
            // 
            appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel4.Appearance = appearance16;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(14, 45);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(94, 21);
            this.ultraLabel4.TabIndex = 88;
            this.ultraLabel4.Text = "Période du :";
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2020, 2, 1, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(114, 41);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 28);
            this.deb_ultraDateTimeEditor2.TabIndex = 87;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2020, 2, 1, 0, 0, 0, 0);
            // 
            // info_exo_button1
            // 
            this.info_exo_button1.Location = new System.Drawing.Point(503, 94);
            this.info_exo_button1.Name = "info_exo_button1";
            this.info_exo_button1.Size = new System.Drawing.Size(139, 26);
            this.info_exo_button1.TabIndex = 86;
            this.info_exo_button1.Text = "?? Infos Exo ??";
            this.info_exo_button1.UseVisualStyleBackColor = true;
            this.info_exo_button1.Click += new System.EventHandler(this.info_exo_button1_Click);
            // 
            // info_aide_button1
            // 
            this.info_aide_button1.Location = new System.Drawing.Point(503, 128);
            this.info_aide_button1.Name = "info_aide_button1";
            this.info_aide_button1.Size = new System.Drawing.Size(139, 26);
            this.info_aide_button1.TabIndex = 85;
            this.info_aide_button1.Text = "?? Infos Aide ??";
            this.info_aide_button1.UseVisualStyleBackColor = true;
            this.info_aide_button1.Click += new System.EventHandler(this.info_aide_button1_Click);
            // 
            // aide_mt_maskedTextBox2
            // 
            this.aide_mt_maskedTextBox2.Location = new System.Drawing.Point(185, 126);
            this.aide_mt_maskedTextBox2.Mask = "999999";
            this.aide_mt_maskedTextBox2.Name = "aide_mt_maskedTextBox2";
            this.aide_mt_maskedTextBox2.Size = new System.Drawing.Size(65, 26);
            this.aide_mt_maskedTextBox2.TabIndex = 81;
            this.aide_mt_maskedTextBox2.ValidatingType = typeof(int);
            // 
            // exo_mt_maskedTextBox1
            // 
            this.exo_mt_maskedTextBox1.Location = new System.Drawing.Point(185, 94);
            this.exo_mt_maskedTextBox1.Mask = "99999";
            this.exo_mt_maskedTextBox1.Name = "exo_mt_maskedTextBox1";
            this.exo_mt_maskedTextBox1.Size = new System.Drawing.Size(65, 26);
            this.exo_mt_maskedTextBox1.TabIndex = 80;
            this.exo_mt_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // ok_button1
            // 
            this.ok_button1.Location = new System.Drawing.Point(12, 171);
            this.ok_button1.Name = "ok_button1";
            this.ok_button1.Size = new System.Drawing.Size(254, 35);
            this.ok_button1.TabIndex = 79;
            this.ok_button1.Text = "Valider les montants en DSN";
            this.ok_button1.UseVisualStyleBackColor = true;
            this.ok_button1.Click += new System.EventHandler(this.ok_button1_Click);
            // 
            // ultraLabel1
            // 
            appearance17.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 131);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 21);
            this.ultraLabel1.TabIndex = 78;
            this.ultraLabel1.Text = "Montant Aide :";
            // 
            // lblEvenementRejete
            // 
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblEvenementRejete.Appearance = appearance18;
            this.lblEvenementRejete.AutoSize = true;
            this.lblEvenementRejete.Location = new System.Drawing.Point(12, 97);
            this.lblEvenementRejete.Name = "lblEvenementRejete";
            this.lblEvenementRejete.Size = new System.Drawing.Size(167, 21);
            this.lblEvenementRejete.TabIndex = 77;
            this.lblEvenementRejete.Text = "Montant Exonération :";
            // 
            // FormInfoExoAideCovid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(834, 761);
            this.Controls.Add(this.grpbxAide);
            this.Controls.Add(this.info_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormInfoExoAideCovid";
            this.Text = "Informations sur exonération et aide Covid 2020";
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAide)).EndInit();
            this.grpbxAide.ResumeLayout(false);
            this.grpbxAide.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel info_ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox grpbxAide;
        private System.Windows.Forms.MaskedTextBox aide_mt_maskedTextBox2;
        private System.Windows.Forms.MaskedTextBox exo_mt_maskedTextBox1;
        private System.Windows.Forms.Button ok_button1;
        public Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraLabel lblEvenementRejete;
        private System.Windows.Forms.Button info_aide_button1;
        private System.Windows.Forms.Button info_exo_button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ok_periode_button1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        public Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        public Infragistics.Win.Misc.UltraLabel montant_aide_ultraLabel9;
        public Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public Infragistics.Win.Misc.UltraLabel base_aide_ultraLabel7;
        public Infragistics.Win.Misc.UltraLabel ultraLabel8;
        public Infragistics.Win.Misc.UltraLabel exo_ultraLabel7;
        public Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.Misc.UltraLabel ultraLabel9;
        public Infragistics.Win.Misc.UltraLabel ultraLabel10;
        public Infragistics.Win.Misc.UltraLabel ultraLabel11;
        public Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
