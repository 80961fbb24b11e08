using System;

namespace BraleZo.Autogest
{
    partial class Form_reserv
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Adresse locale à entrer si le code postal est différent de 974  Cliquez dessus pour a" +
        "grandir ou réduire.", Infragistics.Win.ToolTipImage.Default, "Adresse locale", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_reserv));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mode_arrhes_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataSet1 = new BraleZo.Autogest.DataSet1();
            this.num_dossier_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.arrhes_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.arrhes_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.prix_estim_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.Suivantbutton1 = new System.Windows.Forms.Button();
            this.raison_comboBox1 = new System.Windows.Forms.ComboBox();
            this.raisonlocBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.longue_duree_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.immat_ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.categorie_ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.client_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.adr_loc_ultraGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.telloc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bdisloc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cpostloc_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adrloc2_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adrloc1_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.vol_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.pays_ultraTextEditor9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.email_ultraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tel_ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ville_ultraTextEditor6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.code_post_ultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr2_ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr1_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.prenom_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.periode_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.debut_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lieu_depart_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lIEUBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lieu_retour_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.duree_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.voir_res_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fiche_res_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.contrat_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.LIEU_livraisonTableAdapter = new BraleZo.Autogest.DataSet1TableAdapters.LIEU_livraisonTableAdapter();
            this.raison_locTableAdapter = new BraleZo.Autogest.DataSet1TableAdapters.raison_locTableAdapter();
            this.mode_reglementTableAdapter = new BraleZo.Autogest.DataSet1TableAdapters.mode_reglementTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode_arrhes_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dossier_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raisonlocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.longue_duree_ultraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immat_ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorie_ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).BeginInit();
            this.client_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adr_loc_ultraGroupBox)).BeginInit();
            this.adr_loc_ultraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.telloc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdisloc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpostloc_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrloc2_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrloc1_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vol_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pays_ultraTextEditor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tel_ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_post_ultraTextEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox1)).BeginInit();
            this.periode_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debut_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_depart_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lIEUBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_retour_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.duree_ultraNumericEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.DodgerBlue;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance7;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Controls.Add(this.Suivantbutton1);
            this.ultraGroupBox1.Controls.Add(this.raison_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox1.Controls.Add(this.longue_duree_ultraCheckEditor);
            this.ultraGroupBox1.Controls.Add(this.immat_ultraComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.categorie_ultraComboEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel20);
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 317);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(992, 178);
            this.ultraGroupBox1.TabIndex = 8;
            this.ultraGroupBox1.Text = "Véhicule";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mode_arrhes_ultraComboEditor);
            this.panel1.Controls.Add(this.num_dossier_ultraTextEditor);
            this.panel1.Controls.Add(this.ultraLabel27);
            this.panel1.Controls.Add(this.arrhes_ultraMaskedEdit);
            this.panel1.Controls.Add(this.ultraLabel23);
            this.panel1.Controls.Add(this.arrhes_ultraLabel);
            this.panel1.Controls.Add(this.ultraLabel18);
            this.panel1.Controls.Add(this.prix_estim_ultraLabel);
            this.panel1.Controls.Add(this.ultraLabel17);
            this.panel1.Location = new System.Drawing.Point(0, 113);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(861, 68);
            this.panel1.TabIndex = 10;
            // 
            // mode_arrhes_ultraComboEditor
            // 
            appearance24.BackColor = System.Drawing.Color.Black;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.ForeColor = System.Drawing.Color.White;
            this.mode_arrhes_ultraComboEditor.Appearance = appearance24;
            this.mode_arrhes_ultraComboEditor.BackColor = System.Drawing.Color.Black;
            this.mode_arrhes_ultraComboEditor.DataSource = this.modereglementBindingSource;
            this.mode_arrhes_ultraComboEditor.DisplayMember = "mr_libelle";
            this.mode_arrhes_ultraComboEditor.Location = new System.Drawing.Point(721, 31);
            this.mode_arrhes_ultraComboEditor.Name = "mode_arrhes_ultraComboEditor";
            this.mode_arrhes_ultraComboEditor.Size = new System.Drawing.Size(137, 31);
            this.mode_arrhes_ultraComboEditor.TabIndex = 16;
            this.mode_arrhes_ultraComboEditor.Text = "Mode";
            this.mode_arrhes_ultraComboEditor.ValueMember = "mr_id";
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.DataSet1;
            // 
            // DataSet1
            // 
            this.DataSet1.DataSetName = "DataSet1";
            this.DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // num_dossier_ultraTextEditor
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.White;
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.BackColorDisabled = System.Drawing.Color.White;
            appearance12.BackColorDisabled2 = System.Drawing.Color.White;
            appearance12.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.ForeColorDisabled = System.Drawing.Color.White;
            this.num_dossier_ultraTextEditor.Appearance = appearance12;
            this.num_dossier_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.num_dossier_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.num_dossier_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.num_dossier_ultraTextEditor.Location = new System.Drawing.Point(134, 32);
            this.num_dossier_ultraTextEditor.MaxLength = 25;
            this.num_dossier_ultraTextEditor.Name = "num_dossier_ultraTextEditor";
            appearance13.BackColor = System.Drawing.Color.White;
            this.num_dossier_ultraTextEditor.NullTextAppearance = appearance13;
            this.num_dossier_ultraTextEditor.Size = new System.Drawing.Size(325, 29);
            this.num_dossier_ultraTextEditor.TabIndex = 15;
            this.num_dossier_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.num_dossier_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(15, 35);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel27.TabIndex = 14;
            this.ultraLabel27.Text = "N° Dossier :";
            // 
            // arrhes_ultraMaskedEdit
            // 
            appearance14.TextHAlignAsString = "Right";
            this.arrhes_ultraMaskedEdit.Appearance = appearance14;
            this.arrhes_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.arrhes_ultraMaskedEdit.InputMask = "{double:4.2}";
            this.arrhes_ultraMaskedEdit.Location = new System.Drawing.Point(626, 31);
            this.arrhes_ultraMaskedEdit.Name = "arrhes_ultraMaskedEdit";
            this.arrhes_ultraMaskedEdit.Size = new System.Drawing.Size(87, 29);
            this.arrhes_ultraMaskedEdit.TabIndex = 9;
            this.arrhes_ultraMaskedEdit.Text = "0,00";
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(475, 35);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(155, 28);
            this.ultraLabel23.TabIndex = 8;
            this.ultraLabel23.Text = "Arrhes versées : ";
            // 
            // arrhes_ultraLabel
            // 
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Right";
            this.arrhes_ultraLabel.Appearance = appearance15;
            this.arrhes_ultraLabel.Location = new System.Drawing.Point(626, 3);
            this.arrhes_ultraLabel.Name = "arrhes_ultraLabel";
            this.arrhes_ultraLabel.Size = new System.Drawing.Size(87, 28);
            this.arrhes_ultraLabel.TabIndex = 7;
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(431, 3);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(199, 28);
            this.ultraLabel18.TabIndex = 6;
            this.ultraLabel18.Text = "Montants des arrhes : ";
            // 
            // prix_estim_ultraLabel
            // 
            appearance16.ForeColor = System.Drawing.Color.White;
            this.prix_estim_ultraLabel.Appearance = appearance16;
            this.prix_estim_ultraLabel.Location = new System.Drawing.Point(302, 3);
            this.prix_estim_ultraLabel.Name = "prix_estim_ultraLabel";
            this.prix_estim_ultraLabel.Size = new System.Drawing.Size(117, 28);
            this.prix_estim_ultraLabel.TabIndex = 5;
            this.prix_estim_ultraLabel.TextChanged += new System.EventHandler(this.Prix_estim_ultraLabel_TextChanged);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(11, 3);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(296, 28);
            this.ultraLabel17.TabIndex = 4;
            this.ultraLabel17.Text = "Estimation du prix de la location :";
            // 
            // Suivantbutton1
            // 
            this.Suivantbutton1.AutoEllipsis = true;
            this.Suivantbutton1.ForeColor = System.Drawing.Color.Black;
            this.Suivantbutton1.Location = new System.Drawing.Point(895, 83);
            this.Suivantbutton1.Name = "Suivantbutton1";
            this.Suivantbutton1.Size = new System.Drawing.Size(87, 86);
            this.Suivantbutton1.TabIndex = 11;
            this.Suivantbutton1.Text = "Passer au contrat";
            this.Suivantbutton1.UseVisualStyleBackColor = true;
            this.Suivantbutton1.Click += new System.EventHandler(this.Suivantbutton1_Click);
            // 
            // raison_comboBox1
            // 
            this.raison_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.raison_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.raison_comboBox1.DataSource = this.raisonlocBindingSource;
            this.raison_comboBox1.DisplayMember = "rais_libelle";
            this.raison_comboBox1.FormattingEnabled = true;
            this.raison_comboBox1.Location = new System.Drawing.Point(710, 67);
            this.raison_comboBox1.Name = "raison_comboBox1";
            this.raison_comboBox1.Size = new System.Drawing.Size(146, 32);
            this.raison_comboBox1.TabIndex = 9;
            this.raison_comboBox1.ValueMember = "rais_id";
            // 
            // raisonlocBindingSource
            // 
            this.raisonlocBindingSource.DataMember = "raison_loc";
            this.raisonlocBindingSource.DataSource = this.DataSet1;
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(626, 72);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel22.TabIndex = 8;
            this.ultraLabel22.Text = "Raison :";
            // 
            // longue_duree_ultraCheckEditor
            // 
            this.longue_duree_ultraCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.longue_duree_ultraCheckEditor.Location = new System.Drawing.Point(700, 34);
            this.longue_duree_ultraCheckEditor.Name = "longue_duree_ultraCheckEditor";
            this.longue_duree_ultraCheckEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.longue_duree_ultraCheckEditor.Size = new System.Drawing.Size(156, 30);
            this.longue_duree_ultraCheckEditor.TabIndex = 7;
            this.longue_duree_ultraCheckEditor.Text = "Longue durée :";
            this.longue_duree_ultraCheckEditor.Visible = false;
            // 
            // immat_ultraComboEditor1
            // 
            appearance17.BackColor = System.Drawing.Color.Black;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.ForeColor = System.Drawing.Color.White;
            this.immat_ultraComboEditor1.Appearance = appearance17;
            this.immat_ultraComboEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.immat_ultraComboEditor1.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.immat_ultraComboEditor1.BackColor = System.Drawing.Color.Black;
            this.immat_ultraComboEditor1.Location = new System.Drawing.Point(166, 68);
            this.immat_ultraComboEditor1.Name = "immat_ultraComboEditor1";
            this.immat_ultraComboEditor1.Size = new System.Drawing.Size(454, 31);
            this.immat_ultraComboEditor1.TabIndex = 6;
            this.immat_ultraComboEditor1.SelectionChangeCommitted += new System.EventHandler(this.immat_ultraComboEditor1_SelectionChangeCommitted);
            this.immat_ultraComboEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Immat_ultraComboEditor1_KeyDown);
            // 
            // categorie_ultraComboEditor1
            // 
            appearance18.BackColor = System.Drawing.Color.Black;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            this.categorie_ultraComboEditor1.Appearance = appearance18;
            this.categorie_ultraComboEditor1.BackColor = System.Drawing.Color.Black;
            this.categorie_ultraComboEditor1.Location = new System.Drawing.Point(166, 34);
            this.categorie_ultraComboEditor1.Name = "categorie_ultraComboEditor1";
            this.categorie_ultraComboEditor1.Size = new System.Drawing.Size(528, 31);
            this.categorie_ultraComboEditor1.TabIndex = 5;
            this.categorie_ultraComboEditor1.SelectionChangeCommitted += new System.EventHandler(this.Categorie_ultraComboEditor1_SelectionChangeCommitted);
            this.categorie_ultraComboEditor1.SelectionChanged += new System.EventHandler(this.Categorie_ultraComboEditor1_SelectionChanged);
            this.categorie_ultraComboEditor1.Click += new System.EventHandler(this.Categorie_ultraComboEditor1_Click);
            this.categorie_ultraComboEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Categorie_ultraComboEditor1_KeyDown);
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(11, 72);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(161, 23);
            this.ultraLabel19.TabIndex = 4;
            this.ultraLabel19.Text = "Immatriculation :";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(11, 38);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(117, 28);
            this.ultraLabel20.TabIndex = 3;
            this.ultraLabel20.Text = "Catégorie :";
            // 
            // client_ultraGroupBox1
            // 
            this.client_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.DodgerBlue;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.client_ultraGroupBox1.Appearance = appearance19;
            this.client_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.client_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.client_ultraGroupBox1.ContentPadding.Left = 6;
            this.client_ultraGroupBox1.ContentPadding.Right = 6;
            this.client_ultraGroupBox1.ContentPadding.Top = 6;
            this.client_ultraGroupBox1.Controls.Add(this.adr_loc_ultraGroupBox);
            this.client_ultraGroupBox1.Controls.Add(this.pays_ultraTextEditor9);
            this.client_ultraGroupBox1.Controls.Add(this.email_ultraTextEditor8);
            this.client_ultraGroupBox1.Controls.Add(this.tel_ultraTextEditor7);
            this.client_ultraGroupBox1.Controls.Add(this.ville_ultraTextEditor6);
            this.client_ultraGroupBox1.Controls.Add(this.code_post_ultraTextEditor5);
            this.client_ultraGroupBox1.Controls.Add(this.adr2_ultraTextEditor4);
            this.client_ultraGroupBox1.Controls.Add(this.adr1_ultraTextEditor3);
            this.client_ultraGroupBox1.Controls.Add(this.prenom_ultraTextEditor2);
            this.client_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor1);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = System.Drawing.Color.White;
            this.client_ultraGroupBox1.HeaderAppearance = appearance21;
            this.client_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.client_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.client_ultraGroupBox1.Location = new System.Drawing.Point(8, 29);
            this.client_ultraGroupBox1.Name = "client_ultraGroupBox1";
            this.client_ultraGroupBox1.Size = new System.Drawing.Size(992, 179);
            this.client_ultraGroupBox1.TabIndex = 7;
            this.client_ultraGroupBox1.Text = "Client";
            // 
            // adr_loc_ultraGroupBox
            // 
            appearance41.BackColor = System.Drawing.Color.DodgerBlue;
            appearance41.BackColor2 = System.Drawing.Color.Transparent;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.adr_loc_ultraGroupBox.Appearance = appearance41;
            this.adr_loc_ultraGroupBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.adr_loc_ultraGroupBox.ContentPadding.Bottom = 6;
            this.adr_loc_ultraGroupBox.ContentPadding.Left = 6;
            this.adr_loc_ultraGroupBox.ContentPadding.Right = 6;
            this.adr_loc_ultraGroupBox.ContentPadding.Top = 6;
            this.adr_loc_ultraGroupBox.Controls.Add(this.telloc_ultraTextEditor);
            this.adr_loc_ultraGroupBox.Controls.Add(this.bdisloc_ultraTextEditor);
            this.adr_loc_ultraGroupBox.Controls.Add(this.cpostloc_ultraTextEditor);
            this.adr_loc_ultraGroupBox.Controls.Add(this.adrloc2_ultraTextEditor);
            this.adr_loc_ultraGroupBox.Controls.Add(this.adrloc1_ultraTextEditor);
            this.adr_loc_ultraGroupBox.Controls.Add(this.vol_ultraTextEditor);
            this.adr_loc_ultraGroupBox.Controls.Add(this.ultraLabel21);
            this.adr_loc_ultraGroupBox.Controls.Add(this.ultraLabel24);
            this.adr_loc_ultraGroupBox.Controls.Add(this.ultraLabel25);
            this.adr_loc_ultraGroupBox.Controls.Add(this.ultraLabel26);
            this.adr_loc_ultraGroupBox.Controls.Add(this.ultraLabel28);
            appearance54.BackColor = System.Drawing.Color.Black;
            appearance54.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.FontData.BoldAsString = "True";
            appearance54.ForeColor = System.Drawing.Color.White;
            this.adr_loc_ultraGroupBox.HeaderAppearance = appearance54;
            this.adr_loc_ultraGroupBox.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.adr_loc_ultraGroupBox.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.adr_loc_ultraGroupBox.Location = new System.Drawing.Point(532, 139);
            this.adr_loc_ultraGroupBox.Name = "adr_loc_ultraGroupBox";
            this.adr_loc_ultraGroupBox.Size = new System.Drawing.Size(162, 37);
            this.adr_loc_ultraGroupBox.TabIndex = 17;
            this.adr_loc_ultraGroupBox.Text = "Adresse locale";
            ultraToolTipInfo1.ToolTipText = "Adresse locale à entrer si le code postal est différent de 974  Cliquez dessus pou" +
    "r agrandir ou réduire.";
            ultraToolTipInfo1.ToolTipTitle = "Adresse locale";
            this.ultraToolTipManager1.SetUltraToolTip(this.adr_loc_ultraGroupBox, ultraToolTipInfo1);
            this.adr_loc_ultraGroupBox.Click += new System.EventHandler(this.Adr_loc_ultraGroupBox_Click);
            // 
            // telloc_ultraTextEditor
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.ForeColor = System.Drawing.Color.White;
            this.telloc_ultraTextEditor.Appearance = appearance45;
            this.telloc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.telloc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.telloc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.telloc_ultraTextEditor.Location = new System.Drawing.Point(157, 136);
            this.telloc_ultraTextEditor.MaxLength = 25;
            this.telloc_ultraTextEditor.Name = "telloc_ultraTextEditor";
            this.telloc_ultraTextEditor.Size = new System.Drawing.Size(213, 29);
            this.telloc_ultraTextEditor.TabIndex = 15;
            this.telloc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.telloc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.telloc_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Telloc_ultraTextEditor_KeyDown);
            // 
            // bdisloc_ultraTextEditor
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.ForeColor = System.Drawing.Color.White;
            this.bdisloc_ultraTextEditor.Appearance = appearance43;
            this.bdisloc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.bdisloc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.bdisloc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.bdisloc_ultraTextEditor.Location = new System.Drawing.Point(348, 104);
            this.bdisloc_ultraTextEditor.MaxLength = 25;
            this.bdisloc_ultraTextEditor.Name = "bdisloc_ultraTextEditor";
            this.bdisloc_ultraTextEditor.Size = new System.Drawing.Size(149, 29);
            this.bdisloc_ultraTextEditor.TabIndex = 13;
            this.bdisloc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.bdisloc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.bdisloc_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Bdisloc_ultraTextEditor_KeyDown);
            // 
            // cpostloc_ultraTextEditor
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.ForeColor = System.Drawing.Color.White;
            this.cpostloc_ultraTextEditor.Appearance = appearance44;
            this.cpostloc_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.cpostloc_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cpostloc_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cpostloc_ultraTextEditor.Location = new System.Drawing.Point(157, 103);
            this.cpostloc_ultraTextEditor.MaxLength = 25;
            this.cpostloc_ultraTextEditor.Name = "cpostloc_ultraTextEditor";
            this.cpostloc_ultraTextEditor.Size = new System.Drawing.Size(84, 29);
            this.cpostloc_ultraTextEditor.TabIndex = 12;
            this.cpostloc_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.cpostloc_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.cpostloc_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cpostloc_ultraTextEditor_KeyDown);
            // 
            // adrloc2_ultraTextEditor
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.ForeColor = System.Drawing.Color.White;
            this.adrloc2_ultraTextEditor.Appearance = appearance47;
            this.adrloc2_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.adrloc2_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.adrloc2_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.adrloc2_ultraTextEditor.Location = new System.Drawing.Point(481, 70);
            this.adrloc2_ultraTextEditor.MaxLength = 25;
            this.adrloc2_ultraTextEditor.Name = "adrloc2_ultraTextEditor";
            this.adrloc2_ultraTextEditor.Size = new System.Drawing.Size(238, 29);
            this.adrloc2_ultraTextEditor.TabIndex = 11;
            this.adrloc2_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.adrloc2_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.adrloc2_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Adrloc2_ultraTextEditor_KeyDown);
            // 
            // adrloc1_ultraTextEditor
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.ForeColor = System.Drawing.Color.White;
            this.adrloc1_ultraTextEditor.Appearance = appearance48;
            this.adrloc1_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.adrloc1_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.adrloc1_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.adrloc1_ultraTextEditor.Location = new System.Drawing.Point(117, 70);
            this.adrloc1_ultraTextEditor.MaxLength = 25;
            this.adrloc1_ultraTextEditor.Name = "adrloc1_ultraTextEditor";
            this.adrloc1_ultraTextEditor.Size = new System.Drawing.Size(358, 29);
            this.adrloc1_ultraTextEditor.TabIndex = 10;
            this.adrloc1_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.adrloc1_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.adrloc1_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Adrloc1_ultraTextEditor_KeyDown);
            // 
            // vol_ultraTextEditor
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            appearance50.BackColor2 = System.Drawing.Color.Black;
            appearance50.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance50.BackColorDisabled = System.Drawing.Color.Black;
            appearance50.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance50.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance50.ForeColor = System.Drawing.Color.White;
            appearance50.ForeColorDisabled = System.Drawing.Color.Black;
            this.vol_ultraTextEditor.Appearance = appearance50;
            this.vol_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.vol_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vol_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.vol_ultraTextEditor.Location = new System.Drawing.Point(117, 37);
            this.vol_ultraTextEditor.MaxLength = 25;
            this.vol_ultraTextEditor.Name = "vol_ultraTextEditor";
            appearance11.BackColor = System.Drawing.Color.Black;
            appearance11.BackColor2 = System.Drawing.Color.Black;
            appearance11.BackColorDisabled = System.Drawing.Color.Black;
            this.vol_ultraTextEditor.NullTextAppearance = appearance11;
            this.vol_ultraTextEditor.Size = new System.Drawing.Size(242, 29);
            this.vol_ultraTextEditor.TabIndex = 8;
            this.vol_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.vol_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.vol_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vol_ultraTextEditor_KeyDown);
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(11, 139);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel21.TabIndex = 7;
            this.ultraLabel21.Text = "Téléphone :";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(283, 107);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(59, 23);
            this.ultraLabel24.TabIndex = 4;
            this.ultraLabel24.Text = "Ville :";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Location = new System.Drawing.Point(11, 106);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(141, 23);
            this.ultraLabel25.TabIndex = 3;
            this.ultraLabel25.Text = "Code Postale  :";
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(11, 73);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel26.TabIndex = 2;
            this.ultraLabel26.Text = "Adresse :";
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Location = new System.Drawing.Point(11, 40);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel28.TabIndex = 0;
            this.ultraLabel28.Text = "Vol :";
            // 
            // pays_ultraTextEditor9
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.ForeColor = System.Drawing.Color.White;
            this.pays_ultraTextEditor9.Appearance = appearance25;
            this.pays_ultraTextEditor9.BackColor = System.Drawing.Color.Transparent;
            this.pays_ultraTextEditor9.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.pays_ultraTextEditor9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.pays_ultraTextEditor9.Location = new System.Drawing.Point(572, 104);
            this.pays_ultraTextEditor9.MaxLength = 25;
            this.pays_ultraTextEditor9.Name = "pays_ultraTextEditor9";
            this.pays_ultraTextEditor9.Size = new System.Drawing.Size(122, 29);
            this.pays_ultraTextEditor9.TabIndex = 14;
            this.pays_ultraTextEditor9.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.pays_ultraTextEditor9.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.pays_ultraTextEditor9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Pays_ultraTextEditor9_KeyDown);
            // 
            // email_ultraTextEditor8
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColor = System.Drawing.Color.White;
            this.email_ultraTextEditor8.Appearance = appearance27;
            this.email_ultraTextEditor8.BackColor = System.Drawing.Color.Transparent;
            this.email_ultraTextEditor8.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.email_ultraTextEditor8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.email_ultraTextEditor8.Location = new System.Drawing.Point(710, 104);
            this.email_ultraTextEditor8.MaxLength = 50;
            this.email_ultraTextEditor8.Name = "email_ultraTextEditor8";
            this.email_ultraTextEditor8.Size = new System.Drawing.Size(272, 29);
            this.email_ultraTextEditor8.TabIndex = 16;
            this.email_ultraTextEditor8.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.email_ultraTextEditor8.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.email_ultraTextEditor8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Email_ultraTextEditor8_KeyDown);
            // 
            // tel_ultraTextEditor7
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.Color.White;
            this.tel_ultraTextEditor7.Appearance = appearance28;
            this.tel_ultraTextEditor7.BackColor = System.Drawing.Color.Transparent;
            this.tel_ultraTextEditor7.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.tel_ultraTextEditor7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tel_ultraTextEditor7.Location = new System.Drawing.Point(157, 136);
            this.tel_ultraTextEditor7.MaxLength = 15;
            this.tel_ultraTextEditor7.Name = "tel_ultraTextEditor7";
            this.tel_ultraTextEditor7.Size = new System.Drawing.Size(213, 29);
            this.tel_ultraTextEditor7.TabIndex = 15;
            this.tel_ultraTextEditor7.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.tel_ultraTextEditor7.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.tel_ultraTextEditor7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tel_ultraTextEditor7_KeyDown);
            // 
            // ville_ultraTextEditor6
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.White;
            this.ville_ultraTextEditor6.Appearance = appearance29;
            this.ville_ultraTextEditor6.BackColor = System.Drawing.Color.Transparent;
            this.ville_ultraTextEditor6.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ville_ultraTextEditor6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ville_ultraTextEditor6.Location = new System.Drawing.Point(348, 104);
            this.ville_ultraTextEditor6.MaxLength = 25;
            this.ville_ultraTextEditor6.Name = "ville_ultraTextEditor6";
            this.ville_ultraTextEditor6.Size = new System.Drawing.Size(149, 29);
            this.ville_ultraTextEditor6.TabIndex = 13;
            this.ville_ultraTextEditor6.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.ville_ultraTextEditor6.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.ville_ultraTextEditor6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ville_ultraTextEditor6_KeyDown);
            // 
            // code_post_ultraTextEditor5
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.ForeColor = System.Drawing.Color.White;
            this.code_post_ultraTextEditor5.Appearance = appearance30;
            this.code_post_ultraTextEditor5.BackColor = System.Drawing.Color.Transparent;
            this.code_post_ultraTextEditor5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.code_post_ultraTextEditor5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.code_post_ultraTextEditor5.Location = new System.Drawing.Point(157, 103);
            this.code_post_ultraTextEditor5.MaxLength = 5;
            this.code_post_ultraTextEditor5.Name = "code_post_ultraTextEditor5";
            this.code_post_ultraTextEditor5.Size = new System.Drawing.Size(84, 29);
            this.code_post_ultraTextEditor5.TabIndex = 12;
            this.code_post_ultraTextEditor5.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.code_post_ultraTextEditor5.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.code_post_ultraTextEditor5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Code_post_ultraTextEditor5_KeyDown);
            this.code_post_ultraTextEditor5.Leave += new System.EventHandler(this.Code_post_ultraTextEditor5_Leave);
            // 
            // adr2_ultraTextEditor4
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.ForeColor = System.Drawing.Color.White;
            this.adr2_ultraTextEditor4.Appearance = appearance31;
            this.adr2_ultraTextEditor4.BackColor = System.Drawing.Color.Transparent;
            this.adr2_ultraTextEditor4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.adr2_ultraTextEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.adr2_ultraTextEditor4.Location = new System.Drawing.Point(481, 70);
            this.adr2_ultraTextEditor4.MaxLength = 25;
            this.adr2_ultraTextEditor4.Name = "adr2_ultraTextEditor4";
            this.adr2_ultraTextEditor4.Size = new System.Drawing.Size(238, 29);
            this.adr2_ultraTextEditor4.TabIndex = 11;
            this.adr2_ultraTextEditor4.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.adr2_ultraTextEditor4.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.adr2_ultraTextEditor4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Adr2_ultraTextEditor4_KeyDown);
            // 
            // adr1_ultraTextEditor3
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.ForeColor = System.Drawing.Color.White;
            this.adr1_ultraTextEditor3.Appearance = appearance32;
            this.adr1_ultraTextEditor3.BackColor = System.Drawing.Color.Transparent;
            this.adr1_ultraTextEditor3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.adr1_ultraTextEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(117, 70);
            this.adr1_ultraTextEditor3.MaxLength = 25;
            this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
            this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(358, 29);
            this.adr1_ultraTextEditor3.TabIndex = 10;
            this.adr1_ultraTextEditor3.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.adr1_ultraTextEditor3.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.adr1_ultraTextEditor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Adr1_ultraTextEditor3_KeyDown);
            // 
            // prenom_ultraTextEditor2
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.ForeColor = System.Drawing.Color.White;
            this.prenom_ultraTextEditor2.Appearance = appearance33;
            this.prenom_ultraTextEditor2.BackColor = System.Drawing.Color.Transparent;
            this.prenom_ultraTextEditor2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.prenom_ultraTextEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prenom_ultraTextEditor2.Location = new System.Drawing.Point(522, 37);
            this.prenom_ultraTextEditor2.MaxLength = 40;
            this.prenom_ultraTextEditor2.Name = "prenom_ultraTextEditor2";
            this.prenom_ultraTextEditor2.Size = new System.Drawing.Size(329, 29);
            this.prenom_ultraTextEditor2.TabIndex = 9;
            this.prenom_ultraTextEditor2.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.prenom_ultraTextEditor2.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.prenom_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Prenom_ultraTextEditor2_KeyDown);
            // 
            // nom_ultraTextEditor1
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Black;
            appearance34.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance34.BackColorDisabled = System.Drawing.Color.Black;
            appearance34.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance34.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance34.ForeColor = System.Drawing.Color.White;
            appearance34.ForeColorDisabled = System.Drawing.Color.Black;
            this.nom_ultraTextEditor1.Appearance = appearance34;
            this.nom_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.nom_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.nom_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nom_ultraTextEditor1.Location = new System.Drawing.Point(117, 37);
            this.nom_ultraTextEditor1.MaxLength = 40;
            this.nom_ultraTextEditor1.Name = "nom_ultraTextEditor1";
            appearance35.BackColor = System.Drawing.Color.Black;
            appearance35.BackColor2 = System.Drawing.Color.Black;
            appearance35.BackColorDisabled = System.Drawing.Color.Black;
            this.nom_ultraTextEditor1.NullTextAppearance = appearance35;
            this.nom_ultraTextEditor1.Size = new System.Drawing.Size(308, 29);
            this.nom_ultraTextEditor1.TabIndex = 8;
            this.nom_ultraTextEditor1.AfterEnterEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterEnterEditMode);
            this.nom_ultraTextEditor1.AfterExitEditMode += new System.EventHandler(this.Nom_ultraTextEditor1_AfterExitEditMode);
            this.nom_ultraTextEditor1.TextChanged += new System.EventHandler(this.Nom_ultraTextEditor1_TextChanged);
            this.nom_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(11, 139);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel8.TabIndex = 7;
            this.ultraLabel8.Text = "Téléphone :";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(748, 73);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "E-mail :";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(503, 107);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(63, 23);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "Pays :";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(283, 107);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(59, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Ville :";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(11, 106);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(141, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Code Postale  :";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(11, 73);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Adresse :";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(431, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Prénom :";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(11, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Nom :";
            // 
            // periode_ultraGroupBox1
            // 
            this.periode_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.BackColor = System.Drawing.Color.DodgerBlue;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.periode_ultraGroupBox1.Appearance = appearance22;
            this.periode_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.periode_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.periode_ultraGroupBox1.ContentPadding.Left = 6;
            this.periode_ultraGroupBox1.ContentPadding.Right = 6;
            this.periode_ultraGroupBox1.ContentPadding.Top = 6;
            this.periode_ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_ultraGroupBox1.Controls.Add(this.debut_ultraDateTimeEditor1);
            this.periode_ultraGroupBox1.Controls.Add(this.lieu_depart_ultraComboEditor);
            this.periode_ultraGroupBox1.Controls.Add(this.lieu_retour_ultraComboEditor);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.periode_ultraGroupBox1.Controls.Add(this.duree_ultraNumericEditor1);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.periode_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            appearance37.BackColor = System.Drawing.Color.Black;
            appearance37.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.FontData.BoldAsString = "True";
            appearance37.ForeColor = System.Drawing.Color.White;
            this.periode_ultraGroupBox1.HeaderAppearance = appearance37;
            this.periode_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.periode_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.periode_ultraGroupBox1.Location = new System.Drawing.Point(8, 208);
            this.periode_ultraGroupBox1.Name = "periode_ultraGroupBox1";
            this.periode_ultraGroupBox1.Size = new System.Drawing.Size(992, 117);
            this.periode_ultraGroupBox1.TabIndex = 6;
            this.periode_ultraGroupBox1.Text = "Période";
            this.periode_ultraGroupBox1.Enter += new System.EventHandler(this.Periode_ultraGroupBox1_Enter);
            this.periode_ultraGroupBox1.Leave += new System.EventHandler(this.Periode_ultraGroupBox1_Leave);
            // 
            // fin_ultraDateTimeEditor1
            // 
            appearance20.BackColor = System.Drawing.Color.Black;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            this.fin_ultraDateTimeEditor1.Appearance = appearance20;
            this.fin_ultraDateTimeEditor1.BackColor = System.Drawing.Color.Black;
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(100, 70);
            this.fin_ultraDateTimeEditor1.MaskInput = "{date} {time}";
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(207, 31);
            this.fin_ultraDateTimeEditor1.TabIndex = 143;
            this.fin_ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.Debut_ultraCalendarCombo1_ValueChanged);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraDateTimeEditor1_KeyDown);
            // 
            // debut_ultraDateTimeEditor1
            // 
            appearance40.BackColor = System.Drawing.Color.Black;
            appearance40.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.White;
            this.debut_ultraDateTimeEditor1.Appearance = appearance40;
            this.debut_ultraDateTimeEditor1.BackColor = System.Drawing.Color.Black;
            this.debut_ultraDateTimeEditor1.Location = new System.Drawing.Point(100, 35);
            this.debut_ultraDateTimeEditor1.MaskInput = "{date} {time}";
            this.debut_ultraDateTimeEditor1.Name = "debut_ultraDateTimeEditor1";
            this.debut_ultraDateTimeEditor1.Size = new System.Drawing.Size(207, 31);
            this.debut_ultraDateTimeEditor1.TabIndex = 142;
            this.debut_ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.Debut_ultraCalendarCombo1_ValueChanged);
            this.debut_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Debut_ultraCalendarCombo1_KeyDown);
            // 
            // lieu_depart_ultraComboEditor
            // 
            appearance39.BackColor = System.Drawing.Color.Black;
            appearance39.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.White;
            this.lieu_depart_ultraComboEditor.Appearance = appearance39;
            this.lieu_depart_ultraComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.lieu_depart_ultraComboEditor.BackColor = System.Drawing.Color.Black;
            this.lieu_depart_ultraComboEditor.DataSource = this.lIEUBindingSource;
            this.lieu_depart_ultraComboEditor.DisplayMember = "ll_lieu";
            this.lieu_depart_ultraComboEditor.Location = new System.Drawing.Point(348, 36);
            this.lieu_depart_ultraComboEditor.Name = "lieu_depart_ultraComboEditor";
            this.lieu_depart_ultraComboEditor.Size = new System.Drawing.Size(394, 31);
            this.lieu_depart_ultraComboEditor.TabIndex = 141;
            this.lieu_depart_ultraComboEditor.Text = "Lieu de départ";
            this.lieu_depart_ultraComboEditor.ValueMember = "ll_code_lieu";
            this.lieu_depart_ultraComboEditor.SelectionChangeCommitted += new System.EventHandler(this.lieu_depart_ultraComboEditor_SelectionChangeCommitted);
            this.lieu_depart_ultraComboEditor.Enter += new System.EventHandler(this.Lieu_depart_ultraComboEditor_Enter);
            // 
            // lIEUBindingSource
            // 
            this.lIEUBindingSource.DataMember = "LIEU_livraison";
            this.lIEUBindingSource.DataSource = this.DataSet1;
            // 
            // lieu_retour_ultraComboEditor
            // 
            appearance38.BackColor = System.Drawing.Color.Black;
            appearance38.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.Color.White;
            this.lieu_retour_ultraComboEditor.Appearance = appearance38;
            this.lieu_retour_ultraComboEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.lieu_retour_ultraComboEditor.BackColor = System.Drawing.Color.Black;
            this.lieu_retour_ultraComboEditor.DataSource = this.lIEUBindingSource;
            this.lieu_retour_ultraComboEditor.DisplayMember = "ll_lieu";
            this.lieu_retour_ultraComboEditor.Location = new System.Drawing.Point(348, 70);
            this.lieu_retour_ultraComboEditor.Name = "lieu_retour_ultraComboEditor";
            this.lieu_retour_ultraComboEditor.Size = new System.Drawing.Size(394, 31);
            this.lieu_retour_ultraComboEditor.TabIndex = 140;
            this.lieu_retour_ultraComboEditor.Text = "Lieu de retour";
            this.lieu_retour_ultraComboEditor.ValueMember = "ll_code_lieu";
            this.lieu_retour_ultraComboEditor.Enter += new System.EventHandler(this.Lieu_retour_ultraComboEditor_Enter);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(934, 75);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(60, 23);
            this.ultraLabel14.TabIndex = 8;
            this.ultraLabel14.Text = "jours";
            // 
            // duree_ultraNumericEditor1
            // 
            appearance36.BackColor = System.Drawing.Color.Black;
            appearance36.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.White;
            this.duree_ultraNumericEditor1.Appearance = appearance36;
            this.duree_ultraNumericEditor1.BackColor = System.Drawing.Color.Black;
            this.duree_ultraNumericEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.duree_ultraNumericEditor1.Location = new System.Drawing.Point(837, 70);
            this.duree_ultraNumericEditor1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.duree_ultraNumericEditor1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.duree_ultraNumericEditor1.MaxValue = 4000;
            this.duree_ultraNumericEditor1.MinValue = 0;
            this.duree_ultraNumericEditor1.Name = "duree_ultraNumericEditor1";
            this.duree_ultraNumericEditor1.PromptChar = ' ';
            this.duree_ultraNumericEditor1.Size = new System.Drawing.Size(81, 31);
            this.duree_ultraNumericEditor1.SpinButtonAlignment = Infragistics.Win.ButtonAlignment.Right;
            this.duree_ultraNumericEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.duree_ultraNumericEditor1.TabIndex = 10;
            this.duree_ultraNumericEditor1.ValueChanged += new System.EventHandler(this.Duree_ultraNumericEditor1_ValueChanged);
            this.duree_ultraNumericEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Duree_ultraNumericEditor1_KeyDown);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(748, 75);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel13.TabIndex = 9;
            this.ultraLabel13.Text = "Durée :";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(324, 74);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(29, 23);
            this.ultraLabel12.TabIndex = 7;
            this.ultraLabel12.Text = "à";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(324, 40);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(29, 23);
            this.ultraLabel11.TabIndex = 6;
            this.ultraLabel11.Text = "à";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(11, 74);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel10.TabIndex = 4;
            this.ultraLabel10.Text = "Retour :";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(11, 40);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel9.TabIndex = 3;
            this.ultraLabel9.Text = "Départ :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raz_toolStripButton1,
            this.voir_res_toolStripButton1,
            this.fiche_res_toolStripButton1,
            this.suppr_toolStripButton1,
            this.contrat_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 26);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.raz_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.raz_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton1.Image")));
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size(43, 23);
            this.raz_toolStripButton1.Text = "RAZ";
            this.raz_toolStripButton1.Click += new System.EventHandler(this.Raz_toolStripButton1_Click);
            // 
            // voir_res_toolStripButton1
            // 
            this.voir_res_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.voir_res_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("voir_res_toolStripButton1.Image")));
            this.voir_res_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.voir_res_toolStripButton1.Name = "voir_res_toolStripButton1";
            this.voir_res_toolStripButton1.Size = new System.Drawing.Size(148, 23);
            this.voir_res_toolStripButton1.Text = "Voir réservations";
            this.voir_res_toolStripButton1.Click += new System.EventHandler(this.Voir_res_toolStripButton1_Click);
            // 
            // fiche_res_toolStripButton1
            // 
            this.fiche_res_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fiche_res_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.fiche_res_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fiche_res_toolStripButton1.Image")));
            this.fiche_res_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fiche_res_toolStripButton1.Name = "fiche_res_toolStripButton1";
            this.fiche_res_toolStripButton1.Size = new System.Drawing.Size(163, 23);
            this.fiche_res_toolStripButton1.Text = "Fiche de  Réservation";
            this.fiche_res_toolStripButton1.Click += new System.EventHandler(this.Fiche_res_toolStripButton1_Click);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(165, 23);
            this.suppr_toolStripButton1.Text = "Annuler/Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // contrat_toolStripButton1
            // 
            this.contrat_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.contrat_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("contrat_toolStripButton1.Image")));
            this.contrat_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.contrat_toolStripButton1.Name = "contrat_toolStripButton1";
            this.contrat_toolStripButton1.Size = new System.Drawing.Size(150, 23);
            this.contrat_toolStripButton1.Text = "Passer au contrat";
            this.contrat_toolStripButton1.Click += new System.EventHandler(this.Contrat_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.ForeColor = System.Drawing.Color.Black;
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(106, 23);
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 5;
            // 
            // LIEU_livraisonTableAdapter
            // 
            this.LIEU_livraisonTableAdapter.ClearBeforeFill = true;
            // 
            // raison_locTableAdapter
            // 
            this.raison_locTableAdapter.ClearBeforeFill = true;
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // Form_reserv
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1008, 502);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.client_ultraGroupBox1);
            this.Controls.Add(this.periode_ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Form_reserv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RESERVATION";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_rl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mode_arrhes_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_dossier_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raisonlocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.longue_duree_ultraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immat_ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.categorie_ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).EndInit();
            this.client_ultraGroupBox1.ResumeLayout(false);
            this.client_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adr_loc_ultraGroupBox)).EndInit();
            this.adr_loc_ultraGroupBox.ResumeLayout(false);
            this.adr_loc_ultraGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.telloc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdisloc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpostloc_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrloc2_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adrloc1_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vol_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pays_ultraTextEditor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tel_ultraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_post_ultraTextEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox1)).EndInit();
            this.periode_ultraGroupBox1.ResumeLayout(false);
            this.periode_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debut_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_depart_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lIEUBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_retour_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.duree_ultraNumericEditor1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BraleZo.GestionCommerciale.Form_fiche_client_credit grid_cli = new BraleZo.GestionCommerciale.Form_fiche_client_credit(true, false, 0);

        private Form_resa_grid grid_resa = new Form_resa_grid();
        private bool nvo_res = true;
        private Form_conducteur cond;


        public Categorie[] catloc_array = new Categorie[20]; //tableau des categories de vehicules de location
        int index = -1;     //position de la categorie sélectionnée dans le tableau

        char cat = ' ';
        int dur = 0;
        bool init = true;
        DateTime debloc = new DateTime();
        DateTime finloc = new DateTime();
        decimal prixj=0.00M;
        decimal rachat = 0.00M;
        bool adrloc = false;
        public int vl_km;
        public int devis_id;
    
        private int num_cli = 0;
        private bool nvo_cli = false;
        private BraleZo.GestionCommerciale.Class_client_credit cli;
        private Class_reservation reserv;
        private Class_reservation reserv_devis;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraGroupBox client_ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor pays_ultraTextEditor9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor email_ultraTextEditor8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tel_ultraTextEditor7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ville_ultraTextEditor6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor code_post_ultraTextEditor5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor adr2_ultraTextEditor4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox periode_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor duree_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor immat_ultraComboEditor1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor categorie_ultraComboEditor1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel prix_estim_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel arrhes_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor longue_duree_ultraCheckEditor;
        private System.Windows.Forms.ToolStripButton voir_res_toolStripButton1;
        private System.Windows.Forms.ToolStripButton fiche_res_toolStripButton1;
        private System.Windows.Forms.ToolStripButton contrat_toolStripButton1;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox adr_loc_ultraGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor telloc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bdisloc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor cpostloc_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor adrloc2_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor adrloc1_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor vol_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor lieu_retour_ultraComboEditor;
        DataSet1 DataSet1;
        System.Windows.Forms.BindingSource lIEUBindingSource;
        DataSet1TableAdapters.LIEU_livraisonTableAdapter LIEU_livraisonTableAdapter;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor lieu_depart_ultraComboEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit arrhes_ultraMaskedEdit;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_dossier_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor mode_arrhes_ultraComboEditor;
        System.Windows.Forms.BindingSource raisonlocBindingSource;
        DataSet1TableAdapters.raison_locTableAdapter raison_locTableAdapter;
        System.Windows.Forms.BindingSource modereglementBindingSource;
        DataSet1TableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private System.Windows.Forms.ComboBox raison_comboBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor debut_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private System.Windows.Forms.Button Suivantbutton1;
    }
}
