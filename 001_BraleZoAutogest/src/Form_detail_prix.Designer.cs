namespace BraleZo.Autogest {
    partial class Form_detail_prix {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraButton divers_ultraButton1;
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraButton ContratultraButton1;
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraButton ajout_ultraButton;
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_detail_prix));
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.remise_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.divers_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.rachat_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tva_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.promo_ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.modif_tarif_jour_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.totalttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ass2ttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rachat_f_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.livttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.locttc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.continuer_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mode_caution_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.modereglementBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new BraleZo.Autogest.DataSet1();
            this.reglt_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.montant_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ajoutColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_inser_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_reglt_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.caution_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.reste_a_payer_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ajouter_reglt_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.deja_regle_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mode_reglementTableAdapter = new BraleZo.Autogest.DataSet1TableAdapters.mode_reglementTableAdapter();
            divers_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ContratultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ajout_ultraButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remise_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.divers_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachat_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tva_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.promo_ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modif_tarif_jour_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalttc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ass2ttc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachat_f_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.livttc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locttc_ultraTextEditor)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode_caution_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode_reglt_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caution_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reste_a_payer_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ajouter_reglt_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deja_regle_ultraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // divers_ultraButton1
            // 
            appearance50.BackColor = System.Drawing.Color.Black;
            appearance50.BackColor2 = System.Drawing.Color.Transparent;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            divers_ultraButton1.Appearance = appearance50;
            divers_ultraButton1.Location = new System.Drawing.Point(630, 71);
            divers_ultraButton1.Name = "divers_ultraButton1";
            divers_ultraButton1.Size = new System.Drawing.Size(92, 31);
            divers_ultraButton1.TabIndex = 23;
            divers_ultraButton1.Text = "Ajouter";
            divers_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            divers_ultraButton1.Click += new System.EventHandler(this.Divers_ultraButton1_Click);
            // 
            // ContratultraButton1
            // 
            appearance51.BackColor = System.Drawing.Color.ForestGreen;
            appearance51.BackColor2 = System.Drawing.Color.Transparent;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ContratultraButton1.Appearance = appearance51;
            ContratultraButton1.Location = new System.Drawing.Point(697, 193);
            ContratultraButton1.Name = "contratultraButton1";
            ContratultraButton1.Size = new System.Drawing.Size(161, 31);
            ContratultraButton1.TabIndex = 24;
            ContratultraButton1.Text = "Edit Contrat";
            ContratultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ContratultraButton1.Click += new System.EventHandler(this.ContratultraButton1_Click);
            // 
            // ajout_ultraButton
            // 
            appearance52.BackColor = System.Drawing.Color.Orange;
            appearance52.BackColor2 = System.Drawing.Color.Transparent;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ajout_ultraButton.Appearance = appearance52;
            ajout_ultraButton.Location = new System.Drawing.Point(697, 158);
            ajout_ultraButton.Name = "ajout_ultraButton";
            ajout_ultraButton.Size = new System.Drawing.Size(92, 31);
            ajout_ultraButton.TabIndex = 22;
            ajout_ultraButton.Text = "Ajouter";
            ajout_ultraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            ajout_ultraButton.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Yellow;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance4;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.remise_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(divers_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.divers_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.rachat_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.tva_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.totalttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ass2ttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.rachat_f_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.livttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.locttc_ultraTextEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel19);
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.Yellow;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 32);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(868, 214);
            this.ultraGroupBox1.TabIndex = 10;
            this.ultraGroupBox1.Text = "Détail des prix";
            // 
            // remise_ultraTextEditor1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Black;
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.BackColorDisabled = System.Drawing.Color.Black;
            appearance5.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance5.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.remise_ultraTextEditor1.Appearance = appearance5;
            this.remise_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.remise_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.remise_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.remise_ultraTextEditor1.Location = new System.Drawing.Point(510, 33);
            this.remise_ultraTextEditor1.MaxLength = 25;
            this.remise_ultraTextEditor1.Name = "remise_ultraTextEditor1";
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.Black;
            appearance3.BackColorDisabled = System.Drawing.Color.Black;
            this.remise_ultraTextEditor1.NullTextAppearance = appearance3;
            this.remise_ultraTextEditor1.Size = new System.Drawing.Size(114, 29);
            this.remise_ultraTextEditor1.TabIndex = 24;
            this.remise_ultraTextEditor1.Text = "0,00";
            this.remise_ultraTextEditor1.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.remise_ultraTextEditor1.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.remise_ultraTextEditor1.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.remise_ultraTextEditor1.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // ultraLabel8
            // 
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance25;
            this.ultraLabel8.Location = new System.Drawing.Point(411, 36);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(93, 23);
            this.ultraLabel8.TabIndex = 25;
            this.ultraLabel8.Text = "Remise :";
            // 
            // divers_ultraTextEditor1
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.BackColor2 = System.Drawing.Color.Black;
            appearance53.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance53.BackColorDisabled = System.Drawing.Color.Black;
            appearance53.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance53.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance53.ForeColor = System.Drawing.Color.White;
            appearance53.ForeColorDisabled = System.Drawing.Color.Black;
            appearance53.TextHAlignAsString = "Right";
            appearance53.TextVAlignAsString = "Middle";
            this.divers_ultraTextEditor1.Appearance = appearance53;
            this.divers_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.divers_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.divers_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.divers_ultraTextEditor1.Location = new System.Drawing.Point(510, 71);
            this.divers_ultraTextEditor1.MaxLength = 25;
            this.divers_ultraTextEditor1.Name = "divers_ultraTextEditor1";
            appearance9.BackColor = System.Drawing.Color.Black;
            appearance9.BackColor2 = System.Drawing.Color.Black;
            appearance9.BackColorDisabled = System.Drawing.Color.Black;
            this.divers_ultraTextEditor1.NullTextAppearance = appearance9;
            this.divers_ultraTextEditor1.ReadOnly = true;
            this.divers_ultraTextEditor1.Size = new System.Drawing.Size(114, 29);
            this.divers_ultraTextEditor1.TabIndex = 16;
            this.divers_ultraTextEditor1.Text = "0,00";
            // 
            // ultraLabel7
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance10;
            this.ultraLabel7.Location = new System.Drawing.Point(423, 74);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "Divers :";
            this.ultraLabel7.UseAppStyling = false;
            // 
            // rachat_ultraCheckEditor1
            // 
            this.rachat_ultraCheckEditor1.Location = new System.Drawing.Point(389, 141);
            this.rachat_ultraCheckEditor1.Name = "rachat_ultraCheckEditor1";
            this.rachat_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rachat_ultraCheckEditor1.Size = new System.Drawing.Size(206, 26);
            this.rachat_ultraCheckEditor1.TabIndex = 15;
            this.rachat_ultraCheckEditor1.Text = "Rachat de franchise";
            this.rachat_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Rachat_ultraCheckEditor1_CheckedChanged);
            // 
            // tva_ultraTextEditor
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Black;
            appearance27.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance27.BackColorDisabled = System.Drawing.Color.Black;
            appearance27.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance27.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.tva_ultraTextEditor.Appearance = appearance27;
            this.tva_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.tva_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.tva_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.tva_ultraTextEditor.Location = new System.Drawing.Point(452, 173);
            this.tva_ultraTextEditor.MaxLength = 25;
            this.tva_ultraTextEditor.Name = "tva_ultraTextEditor";
            appearance36.BackColor = System.Drawing.Color.Black;
            appearance36.BackColor2 = System.Drawing.Color.Black;
            appearance36.BackColorDisabled = System.Drawing.Color.Black;
            this.tva_ultraTextEditor.NullTextAppearance = appearance36;
            this.tva_ultraTextEditor.ReadOnly = true;
            this.tva_ultraTextEditor.Size = new System.Drawing.Size(101, 29);
            this.tva_ultraTextEditor.TabIndex = 13;
            this.tva_ultraTextEditor.Text = "0,00";
            this.tva_ultraTextEditor.Visible = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(367, 176);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 23);
            this.ultraLabel5.TabIndex = 14;
            this.ultraLabel5.Text = "dont tva :";
            this.ultraLabel5.Visible = false;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox3.Appearance = appearance7;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.promo_ultraCheckEditor3);
            this.ultraGroupBox3.Controls.Add(this.modif_tarif_jour_ultraCheckEditor2);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance8.BackColor = System.Drawing.Color.Black;
            appearance8.BackColor2 = System.Drawing.Color.Yellow;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance8;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox3.Location = new System.Drawing.Point(766, 97);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(92, 107);
            this.ultraGroupBox3.TabIndex = 12;
            this.ultraGroupBox3.Text = "Options de rabais";
            this.ultraGroupBox3.Visible = false;
            // 
            // promo_ultraCheckEditor3
            // 
            this.promo_ultraCheckEditor3.Location = new System.Drawing.Point(10, 75);
            this.promo_ultraCheckEditor3.Name = "promo_ultraCheckEditor3";
            this.promo_ultraCheckEditor3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.promo_ultraCheckEditor3.Size = new System.Drawing.Size(108, 30);
            this.promo_ultraCheckEditor3.TabIndex = 9;
            this.promo_ultraCheckEditor3.Text = "Promotion";
            // 
            // modif_tarif_jour_ultraCheckEditor2
            // 
            this.modif_tarif_jour_ultraCheckEditor2.Location = new System.Drawing.Point(10, 39);
            this.modif_tarif_jour_ultraCheckEditor2.Name = "modif_tarif_jour_ultraCheckEditor2";
            this.modif_tarif_jour_ultraCheckEditor2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.modif_tarif_jour_ultraCheckEditor2.Size = new System.Drawing.Size(206, 30);
            this.modif_tarif_jour_ultraCheckEditor2.TabIndex = 8;
            this.modif_tarif_jour_ultraCheckEditor2.Text = "Modifier le tarif journalier ";
            // 
            // ultraLabel3
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Location = new System.Drawing.Point(75, 176);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(138, 28);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Total à régler :";
            // 
            // ultraLabel2
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance12;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 141);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Rachat de franchise :";
            // 
            // ultraLabel1
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.Location = new System.Drawing.Point(67, 106);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(146, 23);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "2e conducteur :";
            // 
            // totalttc_ultraTextEditor
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Black;
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance14.BackColorDisabled = System.Drawing.Color.Black;
            appearance14.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance14.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.totalttc_ultraTextEditor.Appearance = appearance14;
            this.totalttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.totalttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.totalttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.totalttc_ultraTextEditor.Location = new System.Drawing.Point(219, 173);
            this.totalttc_ultraTextEditor.MaxLength = 25;
            this.totalttc_ultraTextEditor.Name = "totalttc_ultraTextEditor";
            appearance1.BackColor = System.Drawing.Color.Black;
            appearance1.BackColor2 = System.Drawing.Color.Black;
            appearance1.BackColorDisabled = System.Drawing.Color.Black;
            this.totalttc_ultraTextEditor.NullTextAppearance = appearance1;
            this.totalttc_ultraTextEditor.ReadOnly = true;
            this.totalttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.totalttc_ultraTextEditor.TabIndex = 5;
            this.totalttc_ultraTextEditor.Text = "0,00";
            this.totalttc_ultraTextEditor.ValueChanged += new System.EventHandler(this.Deja_regle_ultraTextEditor_ValueChanged);
            // 
            // ass2ttc_ultraTextEditor
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Black;
            appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance16.BackColorDisabled = System.Drawing.Color.Black;
            appearance16.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance16.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ass2ttc_ultraTextEditor.Appearance = appearance16;
            this.ass2ttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.ass2ttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ass2ttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ass2ttc_ultraTextEditor.Location = new System.Drawing.Point(219, 103);
            this.ass2ttc_ultraTextEditor.MaxLength = 25;
            this.ass2ttc_ultraTextEditor.Name = "ass2ttc_ultraTextEditor";
            appearance18.BackColor = System.Drawing.Color.Black;
            appearance18.BackColor2 = System.Drawing.Color.Black;
            appearance18.BackColorDisabled = System.Drawing.Color.Black;
            this.ass2ttc_ultraTextEditor.NullTextAppearance = appearance18;
            this.ass2ttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.ass2ttc_ultraTextEditor.TabIndex = 3;
            this.ass2ttc_ultraTextEditor.Text = "0,00";
            this.ass2ttc_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.ass2ttc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.ass2ttc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.ass2ttc_ultraTextEditor.Enter += new System.EventHandler(this.Ass2ttc_ultraTextEditor_Enter);
            this.ass2ttc_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // rachat_f_ultraTextEditor
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Black;
            appearance17.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance17.BackColorDisabled = System.Drawing.Color.Black;
            appearance17.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance17.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance17.ForeColor = System.Drawing.Color.White;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.rachat_f_ultraTextEditor.Appearance = appearance17;
            this.rachat_f_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.rachat_f_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.rachat_f_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.rachat_f_ultraTextEditor.Location = new System.Drawing.Point(219, 138);
            this.rachat_f_ultraTextEditor.MaxLength = 25;
            this.rachat_f_ultraTextEditor.Name = "rachat_f_ultraTextEditor";
            appearance19.BackColor = System.Drawing.Color.Black;
            appearance19.BackColor2 = System.Drawing.Color.Black;
            appearance19.BackColorDisabled = System.Drawing.Color.Black;
            this.rachat_f_ultraTextEditor.NullTextAppearance = appearance19;
            this.rachat_f_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.rachat_f_ultraTextEditor.TabIndex = 4;
            this.rachat_f_ultraTextEditor.Text = "0,00";
            this.rachat_f_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.rachat_f_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.rachat_f_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.rachat_f_ultraTextEditor.Enter += new System.EventHandler(this.Rachat_f_ultraTextEditor_Enter);
            this.rachat_f_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // livttc_ultraTextEditor
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Black;
            appearance20.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance20.BackColorDisabled = System.Drawing.Color.Black;
            appearance20.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance20.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.livttc_ultraTextEditor.Appearance = appearance20;
            this.livttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.livttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.livttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.livttc_ultraTextEditor.Location = new System.Drawing.Point(219, 68);
            this.livttc_ultraTextEditor.MaxLength = 25;
            this.livttc_ultraTextEditor.Name = "livttc_ultraTextEditor";
            appearance22.BackColor = System.Drawing.Color.Black;
            appearance22.BackColor2 = System.Drawing.Color.Black;
            appearance22.BackColorDisabled = System.Drawing.Color.Black;
            this.livttc_ultraTextEditor.NullTextAppearance = appearance22;
            this.livttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.livttc_ultraTextEditor.TabIndex = 2;
            this.livttc_ultraTextEditor.Text = "0,00";
            this.livttc_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.livttc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.livttc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.livttc_ultraTextEditor.Enter += new System.EventHandler(this.Livttc_ultraTextEditor_Enter);
            this.livttc_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // locttc_ultraTextEditor
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BackColor2 = System.Drawing.Color.Black;
            appearance32.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance32.BackColorDisabled = System.Drawing.Color.Black;
            appearance32.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance32.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance32.ForeColor = System.Drawing.Color.White;
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.locttc_ultraTextEditor.Appearance = appearance32;
            this.locttc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.locttc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.locttc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.locttc_ultraTextEditor.Location = new System.Drawing.Point(219, 33);
            this.locttc_ultraTextEditor.MaxLength = 25;
            this.locttc_ultraTextEditor.Name = "locttc_ultraTextEditor";
            appearance29.BackColor = System.Drawing.Color.Black;
            appearance29.BackColor2 = System.Drawing.Color.Black;
            appearance29.BackColorDisabled = System.Drawing.Color.Black;
            this.locttc_ultraTextEditor.NullTextAppearance = appearance29;
            this.locttc_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.locttc_ultraTextEditor.TabIndex = 1;
            this.locttc_ultraTextEditor.Text = "0,00";
            this.locttc_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.locttc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.locttc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.locttc_ultraTextEditor.Click += new System.EventHandler(this.Locttc_ultraTextEditor_Click);
            this.locttc_ultraTextEditor.Enter += new System.EventHandler(this.Locttc_ultraTextEditor_Enter);
            this.locttc_ultraTextEditor.Leave += new System.EventHandler(this.Locht_ultraTextEditor_Leave);
            // 
            // ultraLabel18
            // 
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance15;
            this.ultraLabel18.Location = new System.Drawing.Point(97, 71);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel18.TabIndex = 7;
            this.ultraLabel18.Text = "Livraison :";
            // 
            // ultraLabel19
            // 
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance30;
            this.ultraLabel19.Location = new System.Drawing.Point(52, 36);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(161, 23);
            this.ultraLabel19.TabIndex = 4;
            this.ultraLabel19.Text = "Location :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.continuer_toolStripButton1,
            this.toolStripSeparator1,
            this.annul_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(892, 26);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(98, 23);
            this.toolStripButton1.Text = "Précédant";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // continuer_toolStripButton1
            // 
            this.continuer_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.continuer_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("continuer_toolStripButton1.Image")));
            this.continuer_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.continuer_toolStripButton1.Name = "continuer_toolStripButton1";
            this.continuer_toolStripButton1.Size = new System.Drawing.Size(141, 23);
            this.continuer_toolStripButton1.Text = "Editer le contrat";
            this.continuer_toolStripButton1.Click += new System.EventHandler(this.Continuer_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(85, 23);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.Annul_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.BackColor = System.Drawing.Color.Orange;
            appearance24.BackColor2 = System.Drawing.Color.Transparent;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance24;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(ContratultraButton1);
            this.ultraGroupBox2.Controls.Add(this.mode_caution_ultraComboEditor);
            this.ultraGroupBox2.Controls.Add(ajout_ultraButton);
            this.ultraGroupBox2.Controls.Add(this.reglt_dataGridView1);
            this.ultraGroupBox2.Controls.Add(this.mode_reglt_ultraComboEditor);
            this.ultraGroupBox2.Controls.Add(this.caution_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.reste_a_payer_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ajouter_reglt_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.deja_regle_ultraTextEditor);
            appearance31.BackColor = System.Drawing.Color.Black;
            appearance31.BackColor2 = System.Drawing.Color.Orange;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.FontData.BoldAsString = "True";
            appearance31.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance31;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 249);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(868, 234);
            this.ultraGroupBox2.TabIndex = 12;
            this.ultraGroupBox2.Text = "Règlement";
            // 
            // mode_caution_ultraComboEditor
            // 
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.Orange;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.White;
            this.mode_caution_ultraComboEditor.Appearance = appearance21;
            this.mode_caution_ultraComboEditor.BackColor = System.Drawing.Color.Black;
            this.mode_caution_ultraComboEditor.DataSource = this.modereglementBindingSource1;
            this.mode_caution_ultraComboEditor.DisplayMember = "mr_libelle";
            this.mode_caution_ultraComboEditor.Location = new System.Drawing.Point(389, 193);
            this.mode_caution_ultraComboEditor.Name = "mode_caution_ultraComboEditor";
            this.mode_caution_ultraComboEditor.Size = new System.Drawing.Size(280, 31);
            this.mode_caution_ultraComboEditor.TabIndex = 23;
            this.mode_caution_ultraComboEditor.ValueMember = "mr_id";
            // 
            // modereglementBindingSource1
            // 
            this.modereglementBindingSource1.DataMember = "mode_reglement";
            this.modereglementBindingSource1.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reglt_dataGridView1
            // 
            this.reglt_dataGridView1.AllowUserToAddRows = false;
            this.reglt_dataGridView1.AllowUserToDeleteRows = false;
            this.reglt_dataGridView1.AllowUserToResizeColumns = false;
            this.reglt_dataGridView1.AllowUserToResizeRows = false;
            this.reglt_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reglt_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.reglt_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reglt_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.montant_Column1,
            this.ajoutColumn,
            this.mode_inser_Column,
            this.mode_Column1,
            this.date_Column1});
            this.reglt_dataGridView1.Location = new System.Drawing.Point(230, 35);
            this.reglt_dataGridView1.MultiSelect = false;
            this.reglt_dataGridView1.Name = "reglt_dataGridView1";
            this.reglt_dataGridView1.ReadOnly = true;
            this.reglt_dataGridView1.RowHeadersVisible = false;
            this.reglt_dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.reglt_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.reglt_dataGridView1.Size = new System.Drawing.Size(439, 84);
            this.reglt_dataGridView1.TabIndex = 21;
            this.reglt_dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Reglt_dataGridView1_CellValueChanged);
            this.reglt_dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.Reglt_dataGridView1_RowsAdded);
            this.reglt_dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.Reglt_dataGridView1_RowsRemoved);
            // 
            // montant_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.montant_Column1.HeaderText = "Montant";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.ReadOnly = true;
            this.montant_Column1.Width = 120;
            // 
            // ajoutColumn
            // 
            this.ajoutColumn.HeaderText = "Column1";
            this.ajoutColumn.Name = "ajoutColumn";
            this.ajoutColumn.ReadOnly = true;
            this.ajoutColumn.Visible = false;
            // 
            // mode_inser_Column
            // 
            this.mode_inser_Column.HeaderText = "Column1";
            this.mode_inser_Column.Name = "mode_inser_Column";
            this.mode_inser_Column.ReadOnly = true;
            this.mode_inser_Column.Visible = false;
            // 
            // mode_Column1
            // 
            this.mode_Column1.HeaderText = "Mode";
            this.mode_Column1.Name = "mode_Column1";
            this.mode_Column1.ReadOnly = true;
            this.mode_Column1.Width = 150;
            // 
            // date_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.date_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.date_Column1.HeaderText = "Date";
            this.date_Column1.Name = "date_Column1";
            this.date_Column1.ReadOnly = true;
            this.date_Column1.Width = 120;
            // 
            // mode_reglt_ultraComboEditor
            // 
            appearance28.BackColor = System.Drawing.Color.Black;
            appearance28.BackColor2 = System.Drawing.Color.Orange;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.Color.White;
            this.mode_reglt_ultraComboEditor.Appearance = appearance28;
            this.mode_reglt_ultraComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.mode_reglt_ultraComboEditor.BackColor = System.Drawing.Color.Black;
            this.mode_reglt_ultraComboEditor.DataSource = this.modereglementBindingSource;
            this.mode_reglt_ultraComboEditor.DisplayMember = "mr_libelle";
            this.mode_reglt_ultraComboEditor.Location = new System.Drawing.Point(389, 158);
            this.mode_reglt_ultraComboEditor.Name = "mode_reglt_ultraComboEditor";
            this.mode_reglt_ultraComboEditor.Size = new System.Drawing.Size(280, 31);
            this.mode_reglt_ultraComboEditor.TabIndex = 20;
            this.mode_reglt_ultraComboEditor.ValueMember = "mr_id";
            this.mode_reglt_ultraComboEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mode_reglt_ultraComboEditor_KeyDown);
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.dataSet1;
            // 
            // caution_ultraTextEditor
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Black;
            appearance26.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance26.BackColorDisabled = System.Drawing.Color.Black;
            appearance26.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance26.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.caution_ultraTextEditor.Appearance = appearance26;
            this.caution_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.caution_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.caution_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.caution_ultraTextEditor.Location = new System.Drawing.Point(230, 194);
            this.caution_ultraTextEditor.MaxLength = 25;
            this.caution_ultraTextEditor.Name = "caution_ultraTextEditor";
            appearance23.BackColor = System.Drawing.Color.Black;
            appearance23.BackColor2 = System.Drawing.Color.Black;
            appearance23.BackColorDisabled = System.Drawing.Color.Black;
            this.caution_ultraTextEditor.NullTextAppearance = appearance23;
            this.caution_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.caution_ultraTextEditor.TabIndex = 7;
            this.caution_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.caution_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.caution_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.caution_ultraTextEditor.Enter += new System.EventHandler(this.Caution_ultraTextEditor_Enter);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(133, 197);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(95, 28);
            this.ultraLabel10.TabIndex = 14;
            this.ultraLabel10.Text = "Caution :";
            // 
            // reste_a_payer_ultraTextEditor
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.BackColor2 = System.Drawing.Color.Black;
            appearance37.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance37.BackColorDisabled = System.Drawing.Color.Black;
            appearance37.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance37.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance37.ForeColor = System.Drawing.Color.White;
            appearance37.ForeColorDisabled = System.Drawing.Color.Black;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.reste_a_payer_ultraTextEditor.Appearance = appearance37;
            this.reste_a_payer_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.reste_a_payer_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.reste_a_payer_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.reste_a_payer_ultraTextEditor.Location = new System.Drawing.Point(541, 125);
            this.reste_a_payer_ultraTextEditor.MaxLength = 25;
            this.reste_a_payer_ultraTextEditor.Name = "reste_a_payer_ultraTextEditor";
            appearance6.BackColor = System.Drawing.Color.Black;
            appearance6.BackColor2 = System.Drawing.Color.Black;
            appearance6.BackColorDisabled = System.Drawing.Color.Black;
            this.reste_a_payer_ultraTextEditor.NullTextAppearance = appearance6;
            this.reste_a_payer_ultraTextEditor.ReadOnly = true;
            this.reste_a_payer_ultraTextEditor.Size = new System.Drawing.Size(128, 29);
            this.reste_a_payer_ultraTextEditor.TabIndex = 13;
            this.reste_a_payer_ultraTextEditor.Text = "0,00";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(389, 128);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(146, 28);
            this.ultraLabel9.TabIndex = 12;
            this.ultraLabel9.Text = "Reste à  payer :";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(31, 128);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(193, 28);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "Somme déjà réglée :";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(20, 162);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(204, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Ajouter un règlement :";
            // 
            // ajouter_reglt_ultraTextEditor
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.BackColor2 = System.Drawing.Color.Black;
            appearance60.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance60.BackColorDisabled = System.Drawing.Color.Black;
            appearance60.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance60.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance60.ForeColor = System.Drawing.Color.White;
            appearance60.ForeColorDisabled = System.Drawing.Color.Black;
            appearance60.TextHAlignAsString = "Right";
            appearance60.TextVAlignAsString = "Middle";
            this.ajouter_reglt_ultraTextEditor.Appearance = appearance60;
            this.ajouter_reglt_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.ajouter_reglt_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ajouter_reglt_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ajouter_reglt_ultraTextEditor.Location = new System.Drawing.Point(230, 159);
            this.ajouter_reglt_ultraTextEditor.MaxLength = 25;
            this.ajouter_reglt_ultraTextEditor.Name = "ajouter_reglt_ultraTextEditor";
            appearance33.BackColor = System.Drawing.Color.Black;
            appearance33.BackColor2 = System.Drawing.Color.Black;
            appearance33.BackColorDisabled = System.Drawing.Color.Black;
            this.ajouter_reglt_ultraTextEditor.NullTextAppearance = appearance33;
            this.ajouter_reglt_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.ajouter_reglt_ultraTextEditor.TabIndex = 4;
            this.ajouter_reglt_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Locttc_ultraTextEditor_BeforeExitEditMode);
            this.ajouter_reglt_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.ajouter_reglt_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.ajouter_reglt_ultraTextEditor.Enter += new System.EventHandler(this.Ajouter_reglt_ultraTextEditor_Enter);
            this.ajouter_reglt_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ajouter_reglt_ultraTextEditor_KeyDown);
            // 
            // deja_regle_ultraTextEditor
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Black;
            appearance34.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance34.BackColorDisabled = System.Drawing.Color.Black;
            appearance34.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance34.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance34.ForeColor = System.Drawing.Color.White;
            appearance34.ForeColorDisabled = System.Drawing.Color.Black;
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.deja_regle_ultraTextEditor.Appearance = appearance34;
            this.deja_regle_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.deja_regle_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.deja_regle_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.deja_regle_ultraTextEditor.Location = new System.Drawing.Point(230, 125);
            this.deja_regle_ultraTextEditor.MaxLength = 25;
            this.deja_regle_ultraTextEditor.Name = "deja_regle_ultraTextEditor";
            appearance35.BackColor = System.Drawing.Color.Black;
            appearance35.BackColor2 = System.Drawing.Color.Black;
            appearance35.BackColorDisabled = System.Drawing.Color.Black;
            this.deja_regle_ultraTextEditor.NullTextAppearance = appearance35;
            this.deja_regle_ultraTextEditor.ReadOnly = true;
            this.deja_regle_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.deja_regle_ultraTextEditor.TabIndex = 1;
            this.deja_regle_ultraTextEditor.Text = "0,00";
            this.deja_regle_ultraTextEditor.ValueChanged += new System.EventHandler(this.Deja_regle_ultraTextEditor_ValueChanged);
            this.deja_regle_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.deja_regle_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // Form_detail_prix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(892, 484);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Form_detail_prix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contrat ( étape 2 : Tarifs et modalités de paiement )";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_detail_prix_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remise_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.divers_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachat_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tva_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.promo_ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modif_tarif_jour_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalttc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ass2ttc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachat_f_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.livttc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locttc_ultraTextEditor)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode_caution_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode_reglt_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caution_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reste_a_payer_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ajouter_reglt_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deja_regle_ultraTextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor locttc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor totalttc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ass2ttc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor rachat_f_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor livttc_ultraTextEditor;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton continuer_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ajouter_reglt_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor deja_regle_ultraTextEditor;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor promo_ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor modif_tarif_jour_ultraCheckEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor reste_a_payer_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor caution_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor mode_reglt_ultraComboEditor;
        private System.Windows.Forms.DataGridView reglt_dataGridView1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tva_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor mode_caution_ultraComboEditor;
        private BraleZo.Autogest.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource modereglementBindingSource;
        private BraleZo.Autogest.DataSet1TableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private System.Windows.Forms.BindingSource modereglementBindingSource1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rachat_ultraCheckEditor1;
        private BraleZo.Autogest.DataSet1TableAdapters.CATEGORIE_locTableAdapter CATEGORIE_locTableAdapter = new BraleZo.Autogest.DataSet1TableAdapters.CATEGORIE_locTableAdapter();
        private System.Windows.Forms.DataGridViewTextBoxColumn montant_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ajoutColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_inser_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_Column1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor divers_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor remise_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;

    }
}
