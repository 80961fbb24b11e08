namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_saisie_echeance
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_saisie_echeance));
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
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.date_echeance_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.mode_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.banque_comboBox1 = new System.Windows.Forms.ComboBox();
            this.bANQUEsocieteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.bANQUE_societeTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.delai_et_mode_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lib_fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.num_enr_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ref_fac_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_fac_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.mt_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.fourn_comboBox1 = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.fournisseurTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseurTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bANQUEsocieteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lib_fourn_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fac_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_fac_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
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
            this.titre_ultraLabel1.Size = new System.Drawing.Size(900, 35);
            this.titre_ultraLabel1.TabIndex = 24;
            this.titre_ultraLabel1.Text = "Echéance règlement fournisseur";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(36, 136);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel1.TabIndex = 25;
            this.ultraLabel1.Text = "Date d'échéance :";
            // 
            // date_echeance_ultraMaskedEdit2
            // 
            this.date_echeance_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.date_echeance_ultraMaskedEdit2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.date_echeance_ultraMaskedEdit2.InputMask = "{LOC}dd/mm/yyyy";
            this.date_echeance_ultraMaskedEdit2.Location = new System.Drawing.Point(208, 132);
            this.date_echeance_ultraMaskedEdit2.Name = "date_echeance_ultraMaskedEdit2";
            this.date_echeance_ultraMaskedEdit2.Size = new System.Drawing.Size(92, 26);
            this.date_echeance_ultraMaskedEdit2.TabIndex = 26;
            this.date_echeance_ultraMaskedEdit2.Text = "//";
            this.date_echeance_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_echeance_ultraMaskedEdit2_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(36, 167);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(166, 23);
            this.ultraLabel2.TabIndex = 27;
            this.ultraLabel2.Text = "Mode de règlement  :";
            // 
            // mode_comboBox1
            // 
            this.mode_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mode_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mode_comboBox1.FormattingEnabled = true;
            this.mode_comboBox1.Items.AddRange(new object[] {
            "Chèque",
            "Prélèvement",
            "Traite",
            "Virement",
            "LCR"});
            this.mode_comboBox1.Location = new System.Drawing.Point(208, 164);
            this.mode_comboBox1.Name = "mode_comboBox1";
            this.mode_comboBox1.Size = new System.Drawing.Size(190, 28);
            this.mode_comboBox1.TabIndex = 28;
            this.mode_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mode_comboBox1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(36, 201);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel3.TabIndex = 29;
            this.ultraLabel3.Text = "Banque  :";
            // 
            // banque_comboBox1
            // 
            this.banque_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.banque_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.banque_comboBox1.DataSource = this.bANQUEsocieteBindingSource;
            this.banque_comboBox1.DisplayMember = "bs_nom";
            this.banque_comboBox1.FormattingEnabled = true;
            this.banque_comboBox1.Location = new System.Drawing.Point(209, 198);
            this.banque_comboBox1.Name = "banque_comboBox1";
            this.banque_comboBox1.Size = new System.Drawing.Size(274, 28);
            this.banque_comboBox1.TabIndex = 30;
            this.banque_comboBox1.ValueMember = "bs_id";
            this.banque_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.banque_comboBox1_KeyDown);
            // 
            // bANQUEsocieteBindingSource
            // 
            this.bANQUEsocieteBindingSource.DataMember = "BANQUE_societe";
            this.bANQUEsocieteBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // conf_panel1
            // 
            this.conf_panel1.BackColor = System.Drawing.Color.Transparent;
            this.conf_panel1.Controls.Add(this.ultraGroupBox3);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(0, 450);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(900, 58);
            this.conf_panel1.TabIndex = 31;
            // 
            // ultraGroupBox3
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance5;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(900, 58);
            this.ultraGroupBox3.TabIndex = 47;
            // 
            // annul_ultraButton2
            // 
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance6;
            this.annul_ultraButton2.Location = new System.Drawing.Point(106, 15);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance7;
            this.valid_ultraButton1.Location = new System.Drawing.Point(667, 15);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // bANQUE_societeTableAdapter
            // 
            this.bANQUE_societeTableAdapter.ClearBeforeFill = true;
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 17);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(520, 54);
            this.ultraLabel4.TabIndex = 32;
            this.ultraLabel4.Text = "Les informations entrées ci dessous sont seulement a titre informatives, elles ne génèreront aucune ligne comptable automatiquement";
            // 
            // ultraGroupBox1
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance9;
            this.ultraGroupBox1.Controls.Add(this.delai_et_mode_ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.banque_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.date_echeance_ultraMaskedEdit2);
            this.ultraGroupBox1.Controls.Add(this.mode_comboBox1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 35);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(900, 415);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // delai_et_mode_ultraLabel10
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.delai_et_mode_ultraLabel10.Appearance = appearance10;
            this.delai_et_mode_ultraLabel10.Location = new System.Drawing.Point(12, 87);
            this.delai_et_mode_ultraLabel10.Name = "delai_et_mode_ultraLabel10";
            this.delai_et_mode_ultraLabel10.Size = new System.Drawing.Size(520, 39);
            this.delai_et_mode_ultraLabel10.TabIndex = 34;
            // 
            // ultraPanel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance11;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel1.ClientArea.Controls.Add(this.lib_fourn_ultraTextEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.num_enr_ultraMaskedEdit1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ref_fac_ultraTextEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.date_fac_ultraDateTimeEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.mt_ultraMaskedEdit1);
            this.ultraPanel1.ClientArea.Controls.Add(this.fourn_comboBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.Location = new System.Drawing.Point(12, 232);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(834, 177);
            this.ultraPanel1.TabIndex = 33;
            // 
            // ultraLabel10
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance12;
            this.ultraLabel10.Location = new System.Drawing.Point(494, 41);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(337, 40);
            this.ultraLabel10.TabIndex = 37;
            this.ultraLabel10.Text = "Libellé fournisseur ou autre si pas de fournisseur sélectionné";
            // 
            // lib_fourn_ultraTextEditor1
            // 
            this.lib_fourn_ultraTextEditor1.Location = new System.Drawing.Point(494, 3);
            this.lib_fourn_ultraTextEditor1.MaxLength = 30;
            this.lib_fourn_ultraTextEditor1.Name = "lib_fourn_ultraTextEditor1";
            this.lib_fourn_ultraTextEditor1.Size = new System.Drawing.Size(337, 28);
            this.lib_fourn_ultraTextEditor1.TabIndex = 36;
            // 
            // num_enr_ultraMaskedEdit1
            // 
            appearance13.TextHAlignAsString = "Right";
            this.num_enr_ultraMaskedEdit1.Appearance = appearance13;
            this.num_enr_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.num_enr_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.num_enr_ultraMaskedEdit1.Location = new System.Drawing.Point(196, 138);
            this.num_enr_ultraMaskedEdit1.Name = "num_enr_ultraMaskedEdit1";
            this.num_enr_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.num_enr_ultraMaskedEdit1.TabIndex = 35;
            this.num_enr_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_enr_ultraMaskedEdit1_KeyDown);
            // 
            // ref_fac_ultraTextEditor1
            // 
            this.ref_fac_ultraTextEditor1.Location = new System.Drawing.Point(197, 103);
            this.ref_fac_ultraTextEditor1.MaxLength = 4;
            this.ref_fac_ultraTextEditor1.Name = "ref_fac_ultraTextEditor1";
            this.ref_fac_ultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.ref_fac_ultraTextEditor1.TabIndex = 34;
            this.ref_fac_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ref_fac_ultraTextEditor1_KeyDown);
            // 
            // date_fac_ultraDateTimeEditor1
            // 
            this.date_fac_ultraDateTimeEditor1.Location = new System.Drawing.Point(197, 69);
            this.date_fac_ultraDateTimeEditor1.Name = "date_fac_ultraDateTimeEditor1";
            this.date_fac_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.date_fac_ultraDateTimeEditor1.TabIndex = 33;
            this.date_fac_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_fac_ultraDateTimeEditor1_KeyDown);
            // 
            // mt_ultraMaskedEdit1
            // 
            appearance14.TextHAlignAsString = "Right";
            this.mt_ultraMaskedEdit1.Appearance = appearance14;
            this.mt_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.mt_ultraMaskedEdit1.InputMask = "{double:-5.2}";
            this.mt_ultraMaskedEdit1.Location = new System.Drawing.Point(197, 37);
            this.mt_ultraMaskedEdit1.Name = "mt_ultraMaskedEdit1";
            this.mt_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.mt_ultraMaskedEdit1.TabIndex = 32;
            this.mt_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mt_ultraMaskedEdit1_KeyDown);
            // 
            // fourn_comboBox1
            // 
            this.fourn_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox1.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox1.DisplayMember = "Nom";
            this.fourn_comboBox1.FormattingEnabled = true;
            this.fourn_comboBox1.Location = new System.Drawing.Point(197, 3);
            this.fourn_comboBox1.Name = "fourn_comboBox1";
            this.fourn_comboBox1.Size = new System.Drawing.Size(274, 28);
            this.fourn_comboBox1.TabIndex = 31;
            this.fourn_comboBox1.ValueMember = "fourn_id";
            this.fourn_comboBox1.SelectedIndexChanged += new System.EventHandler(this.fourn_comboBox1_SelectedIndexChanged);
            this.fourn_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox1_KeyDown);
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraLabel9
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance15;
            this.ultraLabel9.Location = new System.Drawing.Point(24, 142);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(169, 23);
            this.ultraLabel9.TabIndex = 30;
            this.ultraLabel9.Text = "N° Enregistrement :";
            // 
            // ultraLabel8
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance16;
            this.ultraLabel8.Location = new System.Drawing.Point(24, 107);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel8.TabIndex = 29;
            this.ultraLabel8.Text = "Ref Facture :";
            // 
            // ultraLabel7
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance17;
            this.ultraLabel7.Location = new System.Drawing.Point(24, 74);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel7.TabIndex = 28;
            this.ultraLabel7.Text = "Date Facture :";
            // 
            // ultraLabel6
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance18;
            this.ultraLabel6.Location = new System.Drawing.Point(24, 41);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel6.TabIndex = 27;
            this.ultraLabel6.Text = "Montant :";
            // 
            // ultraLabel5
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance19;
            this.ultraLabel5.Location = new System.Drawing.Point(24, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel5.TabIndex = 26;
            this.ultraLabel5.Text = "Fournisseur :";
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // Form_saisie_echeance
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(900, 508);
            this.ControlBox = false;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.conf_panel1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_saisie_echeance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAISIE ECHEANCE";
            this.Load += new System.EventHandler(this.Form_saisie_echeance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bANQUEsocieteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lib_fourn_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_fac_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_fac_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_echeance_ultraMaskedEdit2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox mode_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.ComboBox banque_comboBox1;
        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet gestion_comm;
        private System.Windows.Forms.BindingSource bANQUEsocieteBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.BANQUE_societeTableAdapter bANQUE_societeTableAdapter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mt_ultraMaskedEdit1;
        private System.Windows.Forms.ComboBox fourn_comboBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit num_enr_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_fac_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_fac_ultraDateTimeEditor1;
        private System.Windows.Forms.BindingSource fournisseurBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.fournisseurTableAdapter fournisseurTableAdapter;
        private Infragistics.Win.Misc.UltraLabel delai_et_mode_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_fourn_ultraTextEditor1;
    }
}
