namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_param_points_cli_fideles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_param_points_cli_fideles));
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("seuil_ajout_points", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sap_seuil");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sap_points");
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.art_prix_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fam_reduct_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fam_points_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.pourcPtstoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ptsSiSupMontantultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.solde_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pourc_remise_max_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.egal_remise_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nb_pts_min_remise_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.double_mardi_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.nb_pts_creation_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.seuilajoutpointsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_vetement = new BraleZo.GestionCommerciale.datasets.DataSet_vetement();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.raz_points_anne_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pts_util_apres_jours_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lib_points_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.alerte_fin_points_jours_ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.delai_bon_jours_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.delai_points_mois_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bon_red_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.id_art_activ_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.param_pts_famille_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.param_article_cadeau_pts_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.seuil_ajout_pointsTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.seuil_ajout_pointsTableAdapter();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.famille_charge_cadeau_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptsSiSupMontantultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seuilajoutpointsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.raz_points_anne_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pts_util_apres_jours_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_points_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alerte_fin_points_jours_ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delai_bon_jours_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delai_points_mois_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bon_red_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_art_activ_ultraTextEditor1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.nvo_toolStripButton,
            this.toolStripSeparator1,
            this.art_prix_toolStripButton1,
            this.toolStripSeparator2,
            this.fam_reduct_toolStripButton1,
            this.fam_points_toolStripButton1,
            this.pourcPtstoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(102, 22);
            this.enr_toolStripButton1.Text = "Enregistrer ";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(118, 22);
            this.nvo_toolStripButton.Text = "Nouveau seuil";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // art_prix_toolStripButton1
            // 
            this.art_prix_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("art_prix_toolStripButton1.Image")));
            this.art_prix_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.art_prix_toolStripButton1.Name = "art_prix_toolStripButton1";
            this.art_prix_toolStripButton1.Size = new System.Drawing.Size(272, 22);
            this.art_prix_toolStripButton1.Text = "Prix ventes articles pour clients fidèles";
            this.art_prix_toolStripButton1.Click += new System.EventHandler(this.Art_prix_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // fam_reduct_toolStripButton1
            // 
            this.fam_reduct_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fam_reduct_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fam_reduct_toolStripButton1.Image")));
            this.fam_reduct_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fam_reduct_toolStripButton1.Name = "fam_reduct_toolStripButton1";
            this.fam_reduct_toolStripButton1.Size = new System.Drawing.Size(126, 22);
            this.fam_reduct_toolStripButton1.Text = "Familles reduction";
            this.fam_reduct_toolStripButton1.Click += new System.EventHandler(this.Fam_reduct_toolStripButton1_Click);
            // 
            // fam_points_toolStripButton1
            // 
            this.fam_points_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fam_points_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fam_points_toolStripButton1.Image")));
            this.fam_points_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fam_points_toolStripButton1.Name = "fam_points_toolStripButton1";
            this.fam_points_toolStripButton1.Size = new System.Drawing.Size(105, 22);
            this.fam_points_toolStripButton1.Text = "Familles points";
            this.fam_points_toolStripButton1.Click += new System.EventHandler(this.Fam_points_toolStripButton1_Click);
            // 
            // pourcPtstoolStripButton1
            // 
            this.pourcPtstoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pourcPtstoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("pourcPtstoolStripButton1.Image")));
            this.pourcPtstoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pourcPtstoolStripButton1.Name = "pourcPtstoolStripButton1";
            this.pourcPtstoolStripButton1.Size = new System.Drawing.Size(165, 22);
            this.pourcPtstoolStripButton1.Text = "% de remise par points";
            this.pourcPtstoolStripButton1.Click += new System.EventHandler(this.PourcPtstoolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.famille_charge_cadeau_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox4.Controls.Add(this.ptsSiSupMontantultraCheckEditor1);
            this.ultraGroupBox4.Controls.Add(this.solde_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.pourc_remise_max_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.egal_remise_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.nb_pts_min_remise_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.double_mardi_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.nb_pts_creation_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 52);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 204);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ptsSiSupMontantultraCheckEditor1
            // 
            this.ptsSiSupMontantultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ptsSiSupMontantultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ptsSiSupMontantultraCheckEditor1.Location = new System.Drawing.Point(504, 50);
            this.ptsSiSupMontantultraCheckEditor1.Name = "ptsSiSupMontantultraCheckEditor1";
            this.ptsSiSupMontantultraCheckEditor1.Size = new System.Drawing.Size(398, 20);
            this.ptsSiSupMontantultraCheckEditor1.TabIndex = 63;
            this.ptsSiSupMontantultraCheckEditor1.Text = "Points uniquement si le montant depasse le seuil ";
            // 
            // solde_ultraMaskedEdit1
            // 
            this.solde_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.solde_ultraMaskedEdit1.InputMask = "nn";
            this.solde_ultraMaskedEdit1.Location = new System.Drawing.Point(763, 18);
            this.solde_ultraMaskedEdit1.Name = "solde_ultraMaskedEdit1";
            this.solde_ultraMaskedEdit1.Size = new System.Drawing.Size(45, 26);
            this.solde_ultraMaskedEdit1.TabIndex = 61;
            // 
            // ultraLabel7
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.Location = new System.Drawing.Point(504, 22);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(262, 23);
            this.ultraLabel7.TabIndex = 60;
            this.ultraLabel7.Text = "Remise supplémentaire sur solde :";
            // 
            // ultraLabel6
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(476, 148);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(31, 23);
            this.ultraLabel6.TabIndex = 59;
            this.ultraLabel6.Text = "%";
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 149);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(372, 23);
            this.ultraLabel5.TabIndex = 58;
            this.ultraLabel5.Text = "Pourcentage de remise max sur achat :";
            // 
            // pourc_remise_max_ultraMaskedEdit1
            // 
            this.pourc_remise_max_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.pourc_remise_max_ultraMaskedEdit1.InputMask = "nnn";
            this.pourc_remise_max_ultraMaskedEdit1.Location = new System.Drawing.Point(408, 145);
            this.pourc_remise_max_ultraMaskedEdit1.MaxValue = 100;
            this.pourc_remise_max_ultraMaskedEdit1.MinValue = 0;
            this.pourc_remise_max_ultraMaskedEdit1.Name = "pourc_remise_max_ultraMaskedEdit1";
            this.pourc_remise_max_ultraMaskedEdit1.Size = new System.Drawing.Size(62, 26);
            this.pourc_remise_max_ultraMaskedEdit1.TabIndex = 57;
            this.pourc_remise_max_ultraMaskedEdit1.Text = "50";
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 117);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(372, 23);
            this.ultraLabel4.TabIndex = 56;
            this.ultraLabel4.Text = "1 point = 1 remise de ? euros :";
            // 
            // egal_remise_ultraMaskedEdit1
            // 
            this.egal_remise_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.egal_remise_ultraMaskedEdit1.InputMask = "{double:2.2}";
            this.egal_remise_ultraMaskedEdit1.Location = new System.Drawing.Point(408, 113);
            this.egal_remise_ultraMaskedEdit1.Name = "egal_remise_ultraMaskedEdit1";
            this.egal_remise_ultraMaskedEdit1.Size = new System.Drawing.Size(62, 26);
            this.egal_remise_ultraMaskedEdit1.TabIndex = 55;
            // 
            // nb_pts_min_remise_ultraMaskedEdit1
            // 
            this.nb_pts_min_remise_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.nb_pts_min_remise_ultraMaskedEdit1.InputMask = "nnn";
            this.nb_pts_min_remise_ultraMaskedEdit1.Location = new System.Drawing.Point(408, 82);
            this.nb_pts_min_remise_ultraMaskedEdit1.Name = "nb_pts_min_remise_ultraMaskedEdit1";
            this.nb_pts_min_remise_ultraMaskedEdit1.Size = new System.Drawing.Size(62, 26);
            this.nb_pts_min_remise_ultraMaskedEdit1.TabIndex = 54;
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(404, 23);
            this.ultraLabel3.TabIndex = 53;
            this.ultraLabel3.Text = "Nombre de points minimum pour remise :";
            // 
            // double_mardi_comboBox1
            // 
            this.double_mardi_comboBox1.FormattingEnabled = true;
            this.double_mardi_comboBox1.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.double_mardi_comboBox1.Location = new System.Drawing.Point(408, 49);
            this.double_mardi_comboBox1.Name = "double_mardi_comboBox1";
            this.double_mardi_comboBox1.Size = new System.Drawing.Size(62, 28);
            this.double_mardi_comboBox1.TabIndex = 52;
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 50);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(390, 23);
            this.ultraLabel2.TabIndex = 51;
            this.ultraLabel2.Text = "Doubler les points le 1er mardi du mois  ?";
            // 
            // nb_pts_creation_ultraMaskedEdit1
            // 
            this.nb_pts_creation_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.nb_pts_creation_ultraMaskedEdit1.InputMask = "nnn";
            this.nb_pts_creation_ultraMaskedEdit1.Location = new System.Drawing.Point(408, 18);
            this.nb_pts_creation_ultraMaskedEdit1.Name = "nb_pts_creation_ultraMaskedEdit1";
            this.nb_pts_creation_ultraMaskedEdit1.Size = new System.Drawing.Size(62, 26);
            this.nb_pts_creation_ultraMaskedEdit1.TabIndex = 50;
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(404, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Nombre de points à ajouter à la création d'un compte :";
            // 
            // ultraGroupBox2
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance9;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 256);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(443, 287);
            this.ultraGroupBox2.TabIndex = 54;
            this.ultraGroupBox2.Text = "Définition des seuils pour ajout de points automatique";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.seuilajoutpointsBindingSource;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            appearance10.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.Header.Caption = "Nb de points Seuil";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "Nb de points a ajouter";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 31);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(431, 248);
            this.ultraGrid.TabIndex = 49;
            // 
            // seuilajoutpointsBindingSource
            // 
            this.seuilajoutpointsBindingSource.DataMember = "seuil_ajout_points";
            this.seuilajoutpointsBindingSource.DataSource = this.dataSet_vetement;
            // 
            // dataSet_vetement
            // 
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance16;
            this.ultraGroupBox1.Controls.Add(this.raz_points_anne_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.pts_util_apres_jours_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.lib_points_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.alerte_fin_points_jours_ultraTextEditor4);
            this.ultraGroupBox1.Controls.Add(this.delai_bon_jours_ultraTextEditor3);
            this.ultraGroupBox1.Controls.Add(this.delai_points_mois_ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.bon_red_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.id_art_activ_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(443, 256);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(541, 287);
            this.ultraGroupBox1.TabIndex = 55;
            // 
            // raz_points_anne_ultraCheckEditor1
            // 
            this.raz_points_anne_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.raz_points_anne_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.raz_points_anne_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.raz_points_anne_ultraCheckEditor1.Location = new System.Drawing.Point(6, 258);
            this.raz_points_anne_ultraCheckEditor1.Name = "raz_points_anne_ultraCheckEditor1";
            this.raz_points_anne_ultraCheckEditor1.Size = new System.Drawing.Size(393, 20);
            this.raz_points_anne_ultraCheckEditor1.TabIndex = 75;
            this.raz_points_anne_ultraCheckEditor1.Text = "Remise à zéro des points tous les ans ( au 01/01)";
            // 
            // pts_util_apres_jours_ultraTextEditor1
            // 
            this.pts_util_apres_jours_ultraTextEditor1.Location = new System.Drawing.Point(248, 221);
            this.pts_util_apres_jours_ultraTextEditor1.Name = "pts_util_apres_jours_ultraTextEditor1";
            this.pts_util_apres_jours_ultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.pts_util_apres_jours_ultraTextEditor1.TabIndex = 74;
            // 
            // ultraLabel14
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance17;
            this.ultraLabel14.Location = new System.Drawing.Point(6, 225);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(222, 23);
            this.ultraLabel14.TabIndex = 73;
            this.ultraLabel14.Text = "Pts utilisables apres (jours) :";
            // 
            // lib_points_ultraTextEditor1
            // 
            this.lib_points_ultraTextEditor1.Location = new System.Drawing.Point(248, 187);
            this.lib_points_ultraTextEditor1.MaxLength = 20;
            this.lib_points_ultraTextEditor1.Name = "lib_points_ultraTextEditor1";
            this.lib_points_ultraTextEditor1.Size = new System.Drawing.Size(252, 28);
            this.lib_points_ultraTextEditor1.TabIndex = 72;
            // 
            // ultraLabel13
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance18;
            this.ultraLabel13.Location = new System.Drawing.Point(6, 191);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(208, 23);
            this.ultraLabel13.TabIndex = 71;
            this.ultraLabel13.Text = "Libellé des points :";
            // 
            // alerte_fin_points_jours_ultraTextEditor4
            // 
            this.alerte_fin_points_jours_ultraTextEditor4.Location = new System.Drawing.Point(248, 154);
            this.alerte_fin_points_jours_ultraTextEditor4.Name = "alerte_fin_points_jours_ultraTextEditor4";
            this.alerte_fin_points_jours_ultraTextEditor4.Size = new System.Drawing.Size(100, 28);
            this.alerte_fin_points_jours_ultraTextEditor4.TabIndex = 70;
            // 
            // delai_bon_jours_ultraTextEditor3
            // 
            this.delai_bon_jours_ultraTextEditor3.Location = new System.Drawing.Point(248, 122);
            this.delai_bon_jours_ultraTextEditor3.Name = "delai_bon_jours_ultraTextEditor3";
            this.delai_bon_jours_ultraTextEditor3.Size = new System.Drawing.Size(100, 28);
            this.delai_bon_jours_ultraTextEditor3.TabIndex = 69;
            // 
            // delai_points_mois_ultraTextEditor2
            // 
            this.delai_points_mois_ultraTextEditor2.Location = new System.Drawing.Point(248, 90);
            this.delai_points_mois_ultraTextEditor2.Name = "delai_points_mois_ultraTextEditor2";
            this.delai_points_mois_ultraTextEditor2.Size = new System.Drawing.Size(100, 28);
            this.delai_points_mois_ultraTextEditor2.TabIndex = 68;
            // 
            // bon_red_ultraTextEditor1
            // 
            this.bon_red_ultraTextEditor1.Location = new System.Drawing.Point(248, 58);
            this.bon_red_ultraTextEditor1.Name = "bon_red_ultraTextEditor1";
            this.bon_red_ultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.bon_red_ultraTextEditor1.TabIndex = 67;
            // 
            // id_art_activ_ultraTextEditor1
            // 
            this.id_art_activ_ultraTextEditor1.Location = new System.Drawing.Point(248, 26);
            this.id_art_activ_ultraTextEditor1.Name = "id_art_activ_ultraTextEditor1";
            this.id_art_activ_ultraTextEditor1.Size = new System.Drawing.Size(100, 28);
            this.id_art_activ_ultraTextEditor1.TabIndex = 66;
            // 
            // ultraLabel12
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance19;
            this.ultraLabel12.Location = new System.Drawing.Point(6, 158);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(208, 23);
            this.ultraLabel12.TabIndex = 65;
            this.ultraLabel12.Text = "Alerte fin points (jours) :";
            // 
            // ultraLabel11
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance20;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 62);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(169, 23);
            this.ultraLabel11.TabIndex = 64;
            this.ultraLabel11.Text = "Bon réduction (O/N) :";
            // 
            // ultraLabel10
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance21;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 126);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(248, 23);
            this.ultraLabel10.TabIndex = 63;
            this.ultraLabel10.Text = "Délai péremption bon ( jours) :";
            // 
            // ultraLabel9
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance22;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 94);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(248, 23);
            this.ultraLabel9.TabIndex = 62;
            this.ultraLabel9.Text = "Délai péremption points ( mois) :";
            // 
            // ultraLabel8
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance23;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 31);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(222, 23);
            this.ultraLabel8.TabIndex = 61;
            this.ultraLabel8.Text = "Id article pour création fiche :";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.param_pts_famille_toolStripButton1,
            this.param_article_cadeau_pts_toolStripButton2});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(984, 27);
            this.toolStrip2.TabIndex = 56;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // param_pts_famille_toolStripButton1
            // 
            this.param_pts_famille_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.param_pts_famille_toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.param_pts_famille_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("param_pts_famille_toolStripButton1.Image")));
            this.param_pts_famille_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.param_pts_famille_toolStripButton1.Name = "param_pts_famille_toolStripButton1";
            this.param_pts_famille_toolStripButton1.Size = new System.Drawing.Size(192, 24);
            this.param_pts_famille_toolStripButton1.Text = "Paramétrage points famille";
            this.param_pts_famille_toolStripButton1.Click += new System.EventHandler(this.Param_pts_famille_toolStripButton1_Click);
            // 
            // param_article_cadeau_pts_toolStripButton2
            // 
            this.param_article_cadeau_pts_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.param_article_cadeau_pts_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("param_article_cadeau_pts_toolStripButton2.Image")));
            this.param_article_cadeau_pts_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.param_article_cadeau_pts_toolStripButton2.Name = "param_article_cadeau_pts_toolStripButton2";
            this.param_article_cadeau_pts_toolStripButton2.Size = new System.Drawing.Size(252, 24);
            this.param_article_cadeau_pts_toolStripButton2.Text = "Paramétrage articles cadeaux points";
            this.param_article_cadeau_pts_toolStripButton2.Click += new System.EventHandler(this.Param_article_cadeau_pts_toolStripButton2_Click);
            // 
            // seuil_ajout_pointsTableAdapter
            // 
            this.seuil_ajout_pointsTableAdapter.ClearBeforeFill = true;
            // 
            // ultraLabel15
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance24;
            this.ultraLabel15.Location = new System.Drawing.Point(504, 86);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel15.TabIndex = 64;
            this.ultraLabel15.Text = "Famille charge cadeau :";
            // 
            // famille_charge_cadeau_ultraMaskedEdit1
            // 
            this.famille_charge_cadeau_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.famille_charge_cadeau_ultraMaskedEdit1.InputMask = "nnn";
            this.famille_charge_cadeau_ultraMaskedEdit1.Location = new System.Drawing.Point(691, 82);
            this.famille_charge_cadeau_ultraMaskedEdit1.Name = "famille_charge_cadeau_ultraMaskedEdit1";
            this.famille_charge_cadeau_ultraMaskedEdit1.Size = new System.Drawing.Size(45, 26);
            this.famille_charge_cadeau_ultraMaskedEdit1.TabIndex = 65;
            // 
            // Form_param_points_cli_fideles
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(984, 543);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_param_points_cli_fideles";
            this.Text = "PARAMETRAGE DES POINTS CLIENTS FIDELES";
            this.Load += new System.EventHandler(this.Form_param_points_cli_fideles_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptsSiSupMontantultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seuilajoutpointsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_vetement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.raz_points_anne_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pts_util_apres_jours_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lib_points_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alerte_fin_points_jours_ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delai_bon_jours_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delai_points_mois_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bon_red_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.id_art_activ_ultraTextEditor1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nb_pts_creation_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.ComboBox double_mardi_comboBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource seuilajoutpointsBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.seuil_ajout_pointsTableAdapter seuil_ajout_pointsTableAdapter;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit egal_remise_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nb_pts_min_remise_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pourc_remise_max_ultraMaskedEdit1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton art_prix_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit solde_ultraMaskedEdit1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor alerte_fin_points_jours_ultraTextEditor4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor delai_bon_jours_ultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor delai_points_mois_ultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor bon_red_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor id_art_activ_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_points_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton fam_reduct_toolStripButton1;
        private System.Windows.Forms.ToolStripButton fam_points_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor pts_util_apres_jours_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ptsSiSupMontantultraCheckEditor1;
        private System.Windows.Forms.ToolStripButton pourcPtstoolStripButton1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton param_pts_famille_toolStripButton1;
        private System.Windows.Forms.ToolStripButton param_article_cadeau_pts_toolStripButton2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor raz_points_anne_ultraCheckEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit famille_charge_cadeau_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    }
}
