namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_cession_immo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_cession_immo));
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.prix_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.compta_paye_DataSet1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.immobilisationTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dacqui_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.valeur_a_amortir_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.valeur_residuelle_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.taux_tva_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.tvaTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.plus_value_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.tva_ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // conf_panel1
            // 
            this.conf_panel1.Controls.Add(this.ultraGroupBox3);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(0, 312);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(778, 73);
            this.conf_panel1.TabIndex = 27;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(774, 70);
            this.ultraGroupBox3.TabIndex = 42;
            // 
            // annul_ultraButton2
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance2;
            this.annul_ultraButton2.Location = new System.Drawing.Point(205, 19);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(453, 19);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // titre_ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Navy;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance4;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(778, 44);
            this.titre_ultraLabel1.TabIndex = 26;
            this.titre_ultraLabel1.Text = "Régularisation de versement";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(54, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(164, 23);
            this.ultraLabel1.TabIndex = 28;
            this.ultraLabel1.Text = "Date de cession :";
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(228, 13);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(128, 31);
            this.date_ultraDateTimeEditor1.TabIndex = 29;
            this.date_ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.date_ultraDateTimeEditor1_ValueChanged);
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(389, 18);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(219, 23);
            this.ultraLabel2.TabIndex = 30;
            this.ultraLabel2.Text = "Valeur de cession TTC :";
            // 
            // prix_ultraMaskedEdit1
            // 
            appearance7.TextHAlignAsString = "Right";
            this.prix_ultraMaskedEdit1.Appearance = appearance7;
            this.prix_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.prix_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.prix_ultraMaskedEdit1.Location = new System.Drawing.Point(614, 14);
            this.prix_ultraMaskedEdit1.Name = "prix_ultraMaskedEdit1";
            this.prix_ultraMaskedEdit1.Size = new System.Drawing.Size(112, 29);
            this.prix_ultraMaskedEdit1.TabIndex = 31;
            this.prix_ultraMaskedEdit1.Text = "0,00";
            this.prix_ultraMaskedEdit1.Enter += new System.EventHandler(this.prix_ultraMaskedEdit1_Enter);
            this.prix_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.prix_ultraMaskedEdit1_ValueChanged);
            this.prix_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit1_KeyDown);
            // 
            // compta_paye_DataSet1
            // 
            this.compta_paye_DataSet1.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // immobilisationTableAdapter1
            // 
            this.immobilisationTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(43, 18);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(175, 23);
            this.ultraLabel3.TabIndex = 32;
            this.ultraLabel3.Text = "Date d'acquisition :";
            // 
            // dacqui_ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.dacqui_ultraLabel4.Appearance = appearance9;
            this.dacqui_ultraLabel4.Location = new System.Drawing.Point(224, 18);
            this.dacqui_ultraLabel4.Name = "dacqui_ultraLabel4";
            this.dacqui_ultraLabel4.Size = new System.Drawing.Size(131, 23);
            this.dacqui_ultraLabel4.TabIndex = 33;
            this.dacqui_ultraLabel4.Text = "ultraLabel4";
            // 
            // ultraLabel4
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.Location = new System.Drawing.Point(43, 47);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(175, 23);
            this.ultraLabel4.TabIndex = 34;
            this.ultraLabel4.Text = "Valeur à amortir :";
            // 
            // valeur_a_amortir_ultraLabel5
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.valeur_a_amortir_ultraLabel5.Appearance = appearance11;
            this.valeur_a_amortir_ultraLabel5.Location = new System.Drawing.Point(224, 47);
            this.valeur_a_amortir_ultraLabel5.Name = "valeur_a_amortir_ultraLabel5";
            this.valeur_a_amortir_ultraLabel5.Size = new System.Drawing.Size(131, 23);
            this.valeur_a_amortir_ultraLabel5.TabIndex = 35;
            this.valeur_a_amortir_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel5
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.Location = new System.Drawing.Point(433, 47);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(175, 23);
            this.ultraLabel5.TabIndex = 36;
            this.ultraLabel5.Text = "Valeur résiduelle :";
            // 
            // valeur_residuelle_ultraLabel6
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.valeur_residuelle_ultraLabel6.Appearance = appearance13;
            this.valeur_residuelle_ultraLabel6.Location = new System.Drawing.Point(614, 47);
            this.valeur_residuelle_ultraLabel6.Name = "valeur_residuelle_ultraLabel6";
            this.valeur_residuelle_ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.valeur_residuelle_ultraLabel6.TabIndex = 37;
            this.valeur_residuelle_ultraLabel6.Text = "0,00";
            // 
            // ultraLabel6
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance14;
            this.ultraLabel6.Location = new System.Drawing.Point(433, 18);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(175, 23);
            this.ultraLabel6.TabIndex = 38;
            this.ultraLabel6.Text = "TVA :";
            // 
            // taux_tva_ultraLabel7
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.taux_tva_ultraLabel7.Appearance = appearance15;
            this.taux_tva_ultraLabel7.Location = new System.Drawing.Point(614, 18);
            this.taux_tva_ultraLabel7.Name = "taux_tva_ultraLabel7";
            this.taux_tva_ultraLabel7.Size = new System.Drawing.Size(131, 23);
            this.taux_tva_ultraLabel7.TabIndex = 39;
            this.taux_tva_ultraLabel7.Text = "ultraLabel4";
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance16;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.taux_tva_ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.dacqui_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.valeur_residuelle_ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.valeur_a_amortir_ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 46);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(774, 87);
            this.ultraGroupBox1.TabIndex = 40;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance17;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.plus_value_ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ht_ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.tva_ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.prix_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 134);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(774, 176);
            this.ultraGroupBox2.TabIndex = 41;
            // 
            // plus_value_ultraLabel10
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.plus_value_ultraLabel10.Appearance = appearance18;
            this.plus_value_ultraLabel10.Location = new System.Drawing.Point(614, 123);
            this.plus_value_ultraLabel10.Name = "plus_value_ultraLabel10";
            this.plus_value_ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.plus_value_ultraLabel10.TabIndex = 42;
            this.plus_value_ultraLabel10.Text = "0,00";
            // 
            // ultraLabel8
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance19;
            this.ultraLabel8.Location = new System.Drawing.Point(389, 123);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(219, 23);
            this.ultraLabel8.TabIndex = 41;
            this.ultraLabel8.Text = "Plus value de cession :";
            // 
            // ht_ultraLabel8
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            this.ht_ultraLabel8.Appearance = appearance20;
            this.ht_ultraLabel8.Location = new System.Drawing.Point(614, 88);
            this.ht_ultraLabel8.Name = "ht_ultraLabel8";
            this.ht_ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ht_ultraLabel8.TabIndex = 40;
            this.ht_ultraLabel8.Text = "0,00";
            // 
            // ultraLabel9
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance21;
            this.ultraLabel9.Location = new System.Drawing.Point(389, 88);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(219, 23);
            this.ultraLabel9.TabIndex = 39;
            this.ultraLabel9.Text = "Valeur de cession HT :";
            // 
            // tva_ultraLabel8
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.tva_ultraLabel8.Appearance = appearance22;
            this.tva_ultraLabel8.Location = new System.Drawing.Point(614, 53);
            this.tva_ultraLabel8.Name = "tva_ultraLabel8";
            this.tva_ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.tva_ultraLabel8.TabIndex = 38;
            this.tva_ultraLabel8.Text = "0,00";
            // 
            // ultraLabel7
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance23;
            this.ultraLabel7.Location = new System.Drawing.Point(471, 53);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(137, 23);
            this.ultraLabel7.TabIndex = 32;
            this.ultraLabel7.Text = "dont TVA :";
            // 
            // ultraLabel10
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance24;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(77, 72);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(306, 39);
            this.ultraLabel10.TabIndex = 43;
            this.ultraLabel10.Text = "NB : PAS DE TVA SUR CESSION IMMO  (OCCASION)";
            // 
            // Form_cession_immo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(778, 385);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.conf_panel1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_cession_immo";
            this.Text = "CESSION D'IMMOBILISATION";
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit prix_ultraMaskedEdit1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.ImmobilisationTableAdapter immobilisationTableAdapter1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel dacqui_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel valeur_a_amortir_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel valeur_residuelle_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel taux_tva_ultraLabel7;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter tvaTableAdapter1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel tva_ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel plus_value_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ht_ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
    }
}
