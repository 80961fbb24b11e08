namespace BraleZo.GestionCommerciale.stocks.article
{
    partial class Form_maj_prix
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
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_maj_prix));
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.anc_marge_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_coeff_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_pa_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_date_appli_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_pv_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.nvo_coeff_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.nvo_pv_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nvo_marge_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.nvo_pa_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.liste_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.prix_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Location = new System.Drawing.Point(1, 356);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(826, 57);
            this.ultraGroupBox3.TabIndex = 46;
            // 
            // annul_ultraButton2
            // 
            appearance27.Image = resources.GetObject("appearance27.Image");
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance27;
            this.annul_ultraButton2.Location = new System.Drawing.Point(188, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.Image = resources.GetObject("appearance28.Image");
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance28;
            this.valid_ultraButton1.Location = new System.Drawing.Point(523, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.anc_marge_ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.anc_coeff_ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.anc_pa_ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.anc_date_appli_ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.anc_pv_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(1, 71);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(826, 151);
            this.ultraGroupBox1.TabIndex = 47;
            // 
            // anc_marge_ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            this.anc_marge_ultraLabel10.Appearance = appearance3;
            this.anc_marge_ultraLabel10.Location = new System.Drawing.Point(645, 83);
            this.anc_marge_ultraLabel10.Name = "anc_marge_ultraLabel10";
            this.anc_marge_ultraLabel10.Size = new System.Drawing.Size(118, 29);
            this.anc_marge_ultraLabel10.TabIndex = 13;
            this.anc_marge_ultraLabel10.Text = "0,00";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(542, 83);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(97, 29);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Marge :";
            // 
            // anc_coeff_ultraLabel11
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.anc_coeff_ultraLabel11.Appearance = appearance5;
            this.anc_coeff_ultraLabel11.Location = new System.Drawing.Point(309, 83);
            this.anc_coeff_ultraLabel11.Name = "anc_coeff_ultraLabel11";
            this.anc_coeff_ultraLabel11.Size = new System.Drawing.Size(118, 29);
            this.anc_coeff_ultraLabel11.TabIndex = 11;
            this.anc_coeff_ultraLabel11.Text = "0,00";
            // 
            // anc_pa_ultraLabel10
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.anc_pa_ultraLabel10.Appearance = appearance6;
            this.anc_pa_ultraLabel10.Location = new System.Drawing.Point(309, 48);
            this.anc_pa_ultraLabel10.Name = "anc_pa_ultraLabel10";
            this.anc_pa_ultraLabel10.Size = new System.Drawing.Size(118, 29);
            this.anc_pa_ultraLabel10.TabIndex = 10;
            this.anc_pa_ultraLabel10.Text = "0,00";
            // 
            // ultraLabel9
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 48);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(293, 29);
            this.ultraLabel9.TabIndex = 9;
            this.ultraLabel9.Text = "Dernier prix d'achat :";
            // 
            // ultraLabel7
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Location = new System.Drawing.Point(87, 83);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(212, 29);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Coeff :";
            // 
            // anc_date_appli_ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Left";
            this.anc_date_appli_ultraLabel6.Appearance = appearance9;
            this.anc_date_appli_ultraLabel6.Location = new System.Drawing.Point(645, 13);
            this.anc_date_appli_ultraLabel6.Name = "anc_date_appli_ultraLabel6";
            this.anc_date_appli_ultraLabel6.Size = new System.Drawing.Size(138, 29);
            this.anc_date_appli_ultraLabel6.TabIndex = 7;
            this.anc_date_appli_ultraLabel6.Text = "01/01/2000";
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Location = new System.Drawing.Point(464, 13);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(175, 29);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Date d'application :";
            // 
            // anc_pv_ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            this.anc_pv_ultraLabel4.Appearance = appearance11;
            this.anc_pv_ultraLabel4.Location = new System.Drawing.Point(309, 13);
            this.anc_pv_ultraLabel4.Name = "anc_pv_ultraLabel4";
            this.anc_pv_ultraLabel4.Size = new System.Drawing.Size(118, 29);
            this.anc_pv_ultraLabel4.TabIndex = 3;
            this.anc_pv_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(293, 29);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Dernier prix de vente enregistré :";
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(83, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(216, 29);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Nouveau prix de vente :";
            // 
            // ultraLabel3
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.Location = new System.Drawing.Point(503, 16);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(136, 29);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Applicable au :";
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(645, 11);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(138, 31);
            this.date_ultraDateTimeEditor1.TabIndex = 5;
            this.date_ultraDateTimeEditor1.Leave += new System.EventHandler(this.date_ultraDateTimeEditor1_Leave);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance15;
            this.ultraGroupBox2.Controls.Add(this.nvo_coeff_ultraLabel);
            this.ultraGroupBox2.Controls.Add(this.nvo_pv_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.nvo_marge_ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox2.Controls.Add(this.nvo_pa_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Location = new System.Drawing.Point(1, 222);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(826, 134);
            this.ultraGroupBox2.TabIndex = 49;
            // 
            // nvo_coeff_ultraLabel
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.nvo_coeff_ultraLabel.Appearance = appearance16;
            this.nvo_coeff_ultraLabel.Location = new System.Drawing.Point(309, 86);
            this.nvo_coeff_ultraLabel.Name = "nvo_coeff_ultraLabel";
            this.nvo_coeff_ultraLabel.Size = new System.Drawing.Size(118, 29);
            this.nvo_coeff_ultraLabel.TabIndex = 17;
            this.nvo_coeff_ultraLabel.Text = "0,00";
            // 
            // nvo_pv_ultraMaskedEdit1
            // 
            appearance17.TextHAlignAsString = "Right";
            this.nvo_pv_ultraMaskedEdit1.Appearance = appearance17;
            this.nvo_pv_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.nvo_pv_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.nvo_pv_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.nvo_pv_ultraMaskedEdit1.Location = new System.Drawing.Point(309, 12);
            this.nvo_pv_ultraMaskedEdit1.Name = "nvo_pv_ultraMaskedEdit1";
            this.nvo_pv_ultraMaskedEdit1.Size = new System.Drawing.Size(118, 29);
            this.nvo_pv_ultraMaskedEdit1.TabIndex = 16;
            this.nvo_pv_ultraMaskedEdit1.Text = "0,00";
            this.nvo_pv_ultraMaskedEdit1.Leave += new System.EventHandler(this.nvo_pv_ultraMaskedEdit1_Leave);
            this.nvo_pv_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nvo_pv_ultraMaskedEdit1_KeyDown);
            // 
            // nvo_marge_ultraLabel10
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            this.nvo_marge_ultraLabel10.Appearance = appearance18;
            this.nvo_marge_ultraLabel10.Location = new System.Drawing.Point(645, 86);
            this.nvo_marge_ultraLabel10.Name = "nvo_marge_ultraLabel10";
            this.nvo_marge_ultraLabel10.Size = new System.Drawing.Size(118, 29);
            this.nvo_marge_ultraLabel10.TabIndex = 15;
            this.nvo_marge_ultraLabel10.Text = "0,00";
            // 
            // ultraLabel11
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance19;
            this.ultraLabel11.Location = new System.Drawing.Point(542, 86);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(97, 29);
            this.ultraLabel11.TabIndex = 14;
            this.ultraLabel11.Text = "Marge :";
            // 
            // nvo_pa_ultraMaskedEdit1
            // 
            appearance20.TextHAlignAsString = "Right";
            this.nvo_pa_ultraMaskedEdit1.Appearance = appearance20;
            this.nvo_pa_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.nvo_pa_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.nvo_pa_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.nvo_pa_ultraMaskedEdit1.Location = new System.Drawing.Point(309, 47);
            this.nvo_pa_ultraMaskedEdit1.Name = "nvo_pa_ultraMaskedEdit1";
            this.nvo_pa_ultraMaskedEdit1.Size = new System.Drawing.Size(118, 29);
            this.nvo_pa_ultraMaskedEdit1.TabIndex = 11;
            this.nvo_pa_ultraMaskedEdit1.Text = "0,00";
            this.nvo_pa_ultraMaskedEdit1.Leave += new System.EventHandler(this.nvo_pa_ultraMaskedEdit1_Leave);
            this.nvo_pa_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nvo_pa_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel12
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance21;
            this.ultraLabel12.Location = new System.Drawing.Point(83, 51);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(216, 29);
            this.ultraLabel12.TabIndex = 10;
            this.ultraLabel12.Text = "Nouveau prix d'achat :";
            // 
            // ultraLabel8
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance22;
            this.ultraLabel8.Location = new System.Drawing.Point(87, 86);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(212, 29);
            this.ultraLabel8.TabIndex = 9;
            this.ultraLabel8.Text = "Coeff :";
            // 
            // titre_ultraLabel1
            // 
            appearance23.BackColor = System.Drawing.Color.Navy;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Bright;
            appearance23.ForeColor = System.Drawing.Color.White;
            appearance23.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance23;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(829, 43);
            this.titre_ultraLabel1.TabIndex = 50;
            this.titre_ultraLabel1.Text = "PACK";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.liste_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 43);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(829, 25);
            this.toolStrip1.TabIndex = 51;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(120, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // liste_toolStripButton1
            // 
            this.liste_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_toolStripButton1.Image")));
            this.liste_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_toolStripButton1.Name = "liste_toolStripButton1";
            this.liste_toolStripButton1.Size = new System.Drawing.Size(147, 22);
            this.liste_toolStripButton1.Text = "Liste des prix enregistrés";
            this.liste_toolStripButton1.Click += new System.EventHandler(this.liste_toolStripButton1_Click);
            // 
            // prix_venteTableAdapter1
            // 
            this.prix_venteTableAdapter1.ClearBeforeFill = true;
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Form_maj_prix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(829, 416);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_maj_prix";
            this.Text = "MISE A JOUR DU PRIX D'UN ARTICLE";
            this.Load += new System.EventHandler(this.Form_maj_prix_Load);
            this.Activated += new System.EventHandler(this.Form_maj_prix_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_maj_prix_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel anc_pv_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel anc_date_appli_ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel anc_coeff_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel anc_pa_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nvo_pa_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton liste_toolStripButton1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter prix_venteTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private Infragistics.Win.Misc.UltraLabel anc_marge_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel nvo_marge_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nvo_pv_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel nvo_coeff_ultraLabel;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
