namespace BraleZo.GestionCommerciale.stocks.carburant
{
    partial class FormAjoutRegistre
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAjoutRegistre));
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.caisse_textBox7 = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.conteneur_textBox6 = new System.Windows.Forms.TextBox();
            this.mt_textBox5 = new System.Windows.Forms.TextBox();
            this.qte_textBox4 = new System.Windows.Forms.TextBox();
            this.adr2_textBox3 = new System.Windows.Forms.TextBox();
            this.adr1_textbox = new System.Windows.Forms.TextBox();
            this.nom_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.heure_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Controls.Add(this.caisse_textBox7);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox5.Controls.Add(this.conteneur_textBox6);
            this.ultraGroupBox5.Controls.Add(this.mt_textBox5);
            this.ultraGroupBox5.Controls.Add(this.qte_textBox4);
            this.ultraGroupBox5.Controls.Add(this.adr2_textBox3);
            this.ultraGroupBox5.Controls.Add(this.adr1_textbox);
            this.ultraGroupBox5.Controls.Add(this.nom_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.heure_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(651, 395);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "REGISTRE CARBURANT";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // caisse_textBox7
            // 
            this.caisse_textBox7.Location = new System.Drawing.Point(153, 348);
            this.caisse_textBox7.MaxLength = 10;
            this.caisse_textBox7.Name = "caisse_textBox7";
            this.caisse_textBox7.Size = new System.Drawing.Size(169, 29);
            this.caisse_textBox7.TabIndex = 9;
            this.caisse_textBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(33, 351);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel8.TabIndex = 36;
            this.ultraLabel8.Text = "Caisse n° :";
            // 
            // conteneur_textBox6
            // 
            this.conteneur_textBox6.Location = new System.Drawing.Point(153, 313);
            this.conteneur_textBox6.MaxLength = 10;
            this.conteneur_textBox6.Name = "conteneur_textBox6";
            this.conteneur_textBox6.Size = new System.Drawing.Size(169, 29);
            this.conteneur_textBox6.TabIndex = 8;
            this.conteneur_textBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // mt_textBox5
            // 
            this.mt_textBox5.Location = new System.Drawing.Point(362, 278);
            this.mt_textBox5.MaxLength = 10;
            this.mt_textBox5.Name = "mt_textBox5";
            this.mt_textBox5.Size = new System.Drawing.Size(101, 29);
            this.mt_textBox5.TabIndex = 7;
            this.mt_textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // qte_textBox4
            // 
            this.qte_textBox4.Location = new System.Drawing.Point(153, 278);
            this.qte_textBox4.MaxLength = 10;
            this.qte_textBox4.Name = "qte_textBox4";
            this.qte_textBox4.Size = new System.Drawing.Size(101, 29);
            this.qte_textBox4.TabIndex = 6;
            this.qte_textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // adr2_textBox3
            // 
            this.adr2_textBox3.Location = new System.Drawing.Point(153, 243);
            this.adr2_textBox3.MaxLength = 25;
            this.adr2_textBox3.Name = "adr2_textBox3";
            this.adr2_textBox3.Size = new System.Drawing.Size(310, 29);
            this.adr2_textBox3.TabIndex = 5;
            this.adr2_textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // adr1_textbox
            // 
            this.adr1_textbox.Location = new System.Drawing.Point(153, 208);
            this.adr1_textbox.MaxLength = 25;
            this.adr1_textbox.Name = "adr1_textbox";
            this.adr1_textbox.Size = new System.Drawing.Size(310, 29);
            this.adr1_textbox.TabIndex = 4;
            this.adr1_textbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // nom_textBox1
            // 
            this.nom_textBox1.Location = new System.Drawing.Point(153, 173);
            this.nom_textBox1.MaxLength = 25;
            this.nom_textBox1.Name = "nom_textBox1";
            this.nom_textBox1.Size = new System.Drawing.Size(310, 29);
            this.nom_textBox1.TabIndex = 3;
            this.nom_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(33, 316);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel7.TabIndex = 35;
            this.ultraLabel7.Text = "Conteneur :";
            // 
            // ultraLabel6
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(260, 280);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel6.TabIndex = 34;
            this.ultraLabel6.Text = "Montant :";
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(33, 281);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel5.TabIndex = 33;
            this.ultraLabel5.Text = "Quantité :";
            // 
            // ultraLabel4
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(33, 211);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel4.TabIndex = 32;
            this.ultraLabel4.Text = "Adresse :";
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(33, 176);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel3.TabIndex = 31;
            this.ultraLabel3.Text = "Nom :";
            // 
            // heure_ultraMaskedEdit1
            // 
            appearance9.TextHAlignAsString = "Center";
            this.heure_ultraMaskedEdit1.Appearance = appearance9;
            this.heure_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.heure_ultraMaskedEdit1.InputMask = "{time}";
            this.heure_ultraMaskedEdit1.Location = new System.Drawing.Point(398, 136);
            this.heure_ultraMaskedEdit1.Name = "heure_ultraMaskedEdit1";
            this.heure_ultraMaskedEdit1.Size = new System.Drawing.Size(65, 29);
            this.heure_ultraMaskedEdit1.TabIndex = 2;
            this.heure_ultraMaskedEdit1.Text = ":";
            this.heure_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(317, 141);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Heure :";
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(153, 136);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(141, 31);
            this.deb_ultraDateTimeEditor2.TabIndex = 1;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(367, 348);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 10;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(33, 141);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Date :";
            // 
            // ultraLabel9
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel9.Appearance = appearance12;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(627, 90);
            this.ultraLabel9.TabIndex = 37;
            this.ultraLabel9.Text = resources.GetString("ultraLabel9.Text");
            // 
            // FormAjoutRegistre
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(651, 395);
            this.Controls.Add(this.ultraGroupBox5);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormAjoutRegistre";
            this.Text = "COMPLETER LE REGISTRE";
            this.Load += new System.EventHandler(this.FormAjoutRegistre_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.TextBox conteneur_textBox6;
        private System.Windows.Forms.TextBox mt_textBox5;
        private System.Windows.Forms.TextBox qte_textBox4;
        private System.Windows.Forms.TextBox adr2_textBox3;
        private System.Windows.Forms.TextBox adr1_textbox;
        private System.Windows.Forms.TextBox nom_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit heure_ultraMaskedEdit1;
        private System.Windows.Forms.TextBox caisse_textBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    }
}
