namespace BraleZo.GestionCommerciale.stocks.article.ampoule
{
    public partial class FormPropAmpoule
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label pa_accessoireLabel;
            System.Windows.Forms.Label pa_angle_faisceauLabel;
            System.Windows.Forms.Label pa_aspect_couleurLabel;
            System.Windows.Forms.Label pa_balisageLabel;
            System.Windows.Forms.Label pa_comp_variatLabel;
            System.Windows.Forms.Label pa_coul_lumLabel;
            System.Windows.Forms.Label pa_destinationLabel;
            System.Windows.Forms.Label pa_diam_encastrLabel;
            System.Windows.Forms.Label pa_diametreLabel;
            System.Windows.Forms.Label pa_driverLabel;
            System.Windows.Forms.Label pa_duree_vieLabel;
            System.Windows.Forms.Label pa_eclairageLabel;
            System.Windows.Forms.Label pa_effic_lumiLabel;
            System.Windows.Forms.Label pa_facteur_puissLabel;
            System.Windows.Forms.Label pa_finit_verreLabel;
            System.Windows.Forms.Label pa_garantieLabel;
            System.Windows.Forms.Label pa_haut_encastrLabel;
            System.Windows.Forms.Label pa_hauteurLabel;
            System.Windows.Forms.Label pa_indice_protecLabel;
            System.Windows.Forms.Label pa_indice_renduLabel;
            System.Windows.Forms.Label pa_longueurLabel;
            System.Windows.Forms.Label pa_matiereLabel;
            System.Windows.Forms.Label pa_muraleLabel;
            System.Windows.Forms.Label pa_nb_ledLabel;
            System.Windows.Forms.Label pa_photoLabel;
            System.Windows.Forms.Label pa_plafondLabel;
            System.Windows.Forms.Label pa_poidsLabel;
            System.Windows.Forms.Label pa_profondeurLabel;
            System.Windows.Forms.Label pa_puiss_eclairLabel;
            System.Windows.Forms.Label pa_puiss_lumensLabel;
            System.Windows.Forms.Label pa_railLabel;
            System.Windows.Forms.Label pa_remarqueLabel;
            System.Windows.Forms.Label pa_saillieLabel;
            System.Windows.Forms.Label pa_solLabel;
            System.Windows.Forms.Label pa_temp_coulLabel;
            System.Windows.Forms.Label pa_tensionLabel;
            System.Windows.Forms.Label pa_type_allumLabel;
            System.Windows.Forms.Label pa_type_culotLabel;
            System.Windows.Forms.Label pa_type_ledLabel;
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProduitAssociePourListe", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remarque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Puvht");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPropAmpoule));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pa_driverTextBox = new System.Windows.Forms.TextBox();
            this.prop_ampouleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.imagePathButton1 = new System.Windows.Forms.Button();
            this.pa_duree_vieTextBox = new System.Windows.Forms.TextBox();
            this.pa_muraleTextBox = new System.Windows.Forms.TextBox();
            this.pa_accessoireTextBox = new System.Windows.Forms.TextBox();
            this.pa_eclairageTextBox = new System.Windows.Forms.TextBox();
            this.pa_diametreTextBox = new System.Windows.Forms.TextBox();
            this.pa_effic_lumiTextBox = new System.Windows.Forms.TextBox();
            this.pa_nb_ledTextBox = new System.Windows.Forms.TextBox();
            this.pa_facteur_puissTextBox = new System.Windows.Forms.TextBox();
            this.pa_diam_encastrTextBox = new System.Windows.Forms.TextBox();
            this.pa_finit_verreTextBox = new System.Windows.Forms.TextBox();
            this.pa_photoTextBox = new System.Windows.Forms.TextBox();
            this.pa_garantieTextBox = new System.Windows.Forms.TextBox();
            this.pa_destinationTextBox = new System.Windows.Forms.TextBox();
            this.pa_type_ledTextBox = new System.Windows.Forms.TextBox();
            this.pa_plafondTextBox = new System.Windows.Forms.TextBox();
            this.pa_haut_encastrTextBox = new System.Windows.Forms.TextBox();
            this.pa_coul_lumTextBox = new System.Windows.Forms.TextBox();
            this.pa_type_culotTextBox = new System.Windows.Forms.TextBox();
            this.pa_poidsTextBox = new System.Windows.Forms.TextBox();
            this.pa_hauteurTextBox = new System.Windows.Forms.TextBox();
            this.pa_comp_variatTextBox = new System.Windows.Forms.TextBox();
            this.pa_type_allumTextBox = new System.Windows.Forms.TextBox();
            this.pa_profondeurTextBox = new System.Windows.Forms.TextBox();
            this.pa_indice_protecTextBox = new System.Windows.Forms.TextBox();
            this.pa_balisageTextBox = new System.Windows.Forms.TextBox();
            this.pa_tensionTextBox = new System.Windows.Forms.TextBox();
            this.pa_puiss_eclairTextBox = new System.Windows.Forms.TextBox();
            this.pa_indice_renduTextBox = new System.Windows.Forms.TextBox();
            this.pa_aspect_couleurTextBox = new System.Windows.Forms.TextBox();
            this.pa_temp_coulTextBox = new System.Windows.Forms.TextBox();
            this.pa_puiss_lumensTextBox = new System.Windows.Forms.TextBox();
            this.pa_longueurTextBox = new System.Windows.Forms.TextBox();
            this.pa_solTextBox = new System.Windows.Forms.TextBox();
            this.pa_railTextBox = new System.Windows.Forms.TextBox();
            this.pa_matiereTextBox = new System.Windows.Forms.TextBox();
            this.pa_angle_faisceauTextBox = new System.Windows.Forms.TextBox();
            this.pa_remarqueTextBox = new System.Windows.Forms.TextBox();
            this.pa_saillieTextBox = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.artUltraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.produitAssociePourListeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.recuptoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            pa_accessoireLabel = new System.Windows.Forms.Label();
            pa_angle_faisceauLabel = new System.Windows.Forms.Label();
            pa_aspect_couleurLabel = new System.Windows.Forms.Label();
            pa_balisageLabel = new System.Windows.Forms.Label();
            pa_comp_variatLabel = new System.Windows.Forms.Label();
            pa_coul_lumLabel = new System.Windows.Forms.Label();
            pa_destinationLabel = new System.Windows.Forms.Label();
            pa_diam_encastrLabel = new System.Windows.Forms.Label();
            pa_diametreLabel = new System.Windows.Forms.Label();
            pa_driverLabel = new System.Windows.Forms.Label();
            pa_duree_vieLabel = new System.Windows.Forms.Label();
            pa_eclairageLabel = new System.Windows.Forms.Label();
            pa_effic_lumiLabel = new System.Windows.Forms.Label();
            pa_facteur_puissLabel = new System.Windows.Forms.Label();
            pa_finit_verreLabel = new System.Windows.Forms.Label();
            pa_garantieLabel = new System.Windows.Forms.Label();
            pa_haut_encastrLabel = new System.Windows.Forms.Label();
            pa_hauteurLabel = new System.Windows.Forms.Label();
            pa_indice_protecLabel = new System.Windows.Forms.Label();
            pa_indice_renduLabel = new System.Windows.Forms.Label();
            pa_longueurLabel = new System.Windows.Forms.Label();
            pa_matiereLabel = new System.Windows.Forms.Label();
            pa_muraleLabel = new System.Windows.Forms.Label();
            pa_nb_ledLabel = new System.Windows.Forms.Label();
            pa_photoLabel = new System.Windows.Forms.Label();
            pa_plafondLabel = new System.Windows.Forms.Label();
            pa_poidsLabel = new System.Windows.Forms.Label();
            pa_profondeurLabel = new System.Windows.Forms.Label();
            pa_puiss_eclairLabel = new System.Windows.Forms.Label();
            pa_puiss_lumensLabel = new System.Windows.Forms.Label();
            pa_railLabel = new System.Windows.Forms.Label();
            pa_remarqueLabel = new System.Windows.Forms.Label();
            pa_saillieLabel = new System.Windows.Forms.Label();
            pa_solLabel = new System.Windows.Forms.Label();
            pa_temp_coulLabel = new System.Windows.Forms.Label();
            pa_tensionLabel = new System.Windows.Forms.Label();
            pa_type_allumLabel = new System.Windows.Forms.Label();
            pa_type_culotLabel = new System.Windows.Forms.Label();
            pa_type_ledLabel = new System.Windows.Forms.Label();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prop_ampouleBindingSource)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artUltraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.produitAssociePourListeBindingSource)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pa_accessoireLabel
            // 
            pa_accessoireLabel.AutoSize = true;
            pa_accessoireLabel.BackColor = System.Drawing.Color.Transparent;
            pa_accessoireLabel.Location = new System.Drawing.Point(408, 378);
            pa_accessoireLabel.Name = "pa_accessoireLabel";
            pa_accessoireLabel.Size = new System.Drawing.Size(150, 20);
            pa_accessoireLabel.TabIndex = 63;
            pa_accessoireLabel.Text = "Accessoire fourni :";
            pa_accessoireLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_angle_faisceauLabel
            // 
            pa_angle_faisceauLabel.AutoSize = true;
            pa_angle_faisceauLabel.BackColor = System.Drawing.Color.Transparent;
            pa_angle_faisceauLabel.Location = new System.Drawing.Point(87, 180);
            pa_angle_faisceauLabel.Name = "pa_angle_faisceauLabel";
            pa_angle_faisceauLabel.Size = new System.Drawing.Size(129, 20);
            pa_angle_faisceauLabel.TabIndex = 65;
            pa_angle_faisceauLabel.Text = "Angle faisceau :";
            pa_angle_faisceauLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_aspect_couleurLabel
            // 
            pa_aspect_couleurLabel.AutoSize = true;
            pa_aspect_couleurLabel.BackColor = System.Drawing.Color.Transparent;
            pa_aspect_couleurLabel.Location = new System.Drawing.Point(356, 15);
            pa_aspect_couleurLabel.Name = "pa_aspect_couleurLabel";
            pa_aspect_couleurLabel.Size = new System.Drawing.Size(143, 20);
            pa_aspect_couleurLabel.TabIndex = 69;
            pa_aspect_couleurLabel.Text = "Aspect (couleur) :";
            pa_aspect_couleurLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_balisageLabel
            // 
            pa_balisageLabel.AutoSize = true;
            pa_balisageLabel.BackColor = System.Drawing.Color.Transparent;
            pa_balisageLabel.Location = new System.Drawing.Point(744, 219);
            pa_balisageLabel.Name = "pa_balisageLabel";
            pa_balisageLabel.Size = new System.Drawing.Size(119, 20);
            pa_balisageLabel.TabIndex = 71;
            pa_balisageLabel.Text = "Balisage<5W :";
            pa_balisageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_comp_variatLabel
            // 
            pa_comp_variatLabel.AutoSize = true;
            pa_comp_variatLabel.BackColor = System.Drawing.Color.Transparent;
            pa_comp_variatLabel.Location = new System.Drawing.Point(690, 287);
            pa_comp_variatLabel.Name = "pa_comp_variatLabel";
            pa_comp_variatLabel.Size = new System.Drawing.Size(173, 20);
            pa_comp_variatLabel.TabIndex = 73;
            pa_comp_variatLabel.Text = "Compatible variateur :";
            pa_comp_variatLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_coul_lumLabel
            // 
            pa_coul_lumLabel.AutoSize = true;
            pa_coul_lumLabel.BackColor = System.Drawing.Color.Transparent;
            pa_coul_lumLabel.Location = new System.Drawing.Point(33, 48);
            pa_coul_lumLabel.Name = "pa_coul_lumLabel";
            pa_coul_lumLabel.Size = new System.Drawing.Size(183, 20);
            pa_coul_lumLabel.TabIndex = 75;
            pa_coul_lumLabel.Text = "Couleur de la lumière : ";
            pa_coul_lumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_destinationLabel
            // 
            pa_destinationLabel.AutoSize = true;
            pa_destinationLabel.BackColor = System.Drawing.Color.Transparent;
            pa_destinationLabel.Location = new System.Drawing.Point(759, 15);
            pa_destinationLabel.Name = "pa_destinationLabel";
            pa_destinationLabel.Size = new System.Drawing.Size(104, 20);
            pa_destinationLabel.TabIndex = 77;
            pa_destinationLabel.Text = "Destination :";
            pa_destinationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_diam_encastrLabel
            // 
            pa_diam_encastrLabel.AutoSize = true;
            pa_diam_encastrLabel.BackColor = System.Drawing.Color.Transparent;
            pa_diam_encastrLabel.Location = new System.Drawing.Point(350, 345);
            pa_diam_encastrLabel.Name = "pa_diam_encastrLabel";
            pa_diam_encastrLabel.Size = new System.Drawing.Size(208, 20);
            pa_diam_encastrLabel.TabIndex = 79;
            pa_diam_encastrLabel.Text = "Diamètre d\'encastrement :";
            pa_diam_encastrLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_diametreLabel
            // 
            pa_diametreLabel.AutoSize = true;
            pa_diametreLabel.BackColor = System.Drawing.Color.Transparent;
            pa_diametreLabel.Location = new System.Drawing.Point(425, 246);
            pa_diametreLabel.Name = "pa_diametreLabel";
            pa_diametreLabel.Size = new System.Drawing.Size(133, 20);
            pa_diametreLabel.TabIndex = 81;
            pa_diametreLabel.Text = "Diamètre (MM) :";
            pa_diametreLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_driverLabel
            // 
            pa_driverLabel.AutoSize = true;
            pa_driverLabel.BackColor = System.Drawing.Color.Transparent;
            pa_driverLabel.Location = new System.Drawing.Point(146, 378);
            pa_driverLabel.Name = "pa_driverLabel";
            pa_driverLabel.Size = new System.Drawing.Size(70, 20);
            pa_driverLabel.TabIndex = 83;
            pa_driverLabel.Text = "Driver : ";
            pa_driverLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_duree_vieLabel
            // 
            pa_duree_vieLabel.AutoSize = true;
            pa_duree_vieLabel.BackColor = System.Drawing.Color.Transparent;
            pa_duree_vieLabel.Location = new System.Drawing.Point(102, 411);
            pa_duree_vieLabel.Name = "pa_duree_vieLabel";
            pa_duree_vieLabel.Size = new System.Drawing.Size(114, 20);
            pa_duree_vieLabel.TabIndex = 85;
            pa_duree_vieLabel.Text = "Durée de vie :";
            pa_duree_vieLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_eclairageLabel
            // 
            pa_eclairageLabel.AutoSize = true;
            pa_eclairageLabel.BackColor = System.Drawing.Color.Transparent;
            pa_eclairageLabel.Location = new System.Drawing.Point(774, 185);
            pa_eclairageLabel.Name = "pa_eclairageLabel";
            pa_eclairageLabel.Size = new System.Drawing.Size(89, 20);
            pa_eclairageLabel.TabIndex = 87;
            pa_eclairageLabel.Text = "Eclairage :";
            pa_eclairageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_effic_lumiLabel
            // 
            pa_effic_lumiLabel.AutoSize = true;
            pa_effic_lumiLabel.BackColor = System.Drawing.Color.Transparent;
            pa_effic_lumiLabel.Location = new System.Drawing.Point(46, 147);
            pa_effic_lumiLabel.Name = "pa_effic_lumiLabel";
            pa_effic_lumiLabel.Size = new System.Drawing.Size(170, 20);
            pa_effic_lumiLabel.TabIndex = 89;
            pa_effic_lumiLabel.Text = "Efficacité lumineuse :";
            pa_effic_lumiLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_facteur_puissLabel
            // 
            pa_facteur_puissLabel.AutoSize = true;
            pa_facteur_puissLabel.BackColor = System.Drawing.Color.Transparent;
            pa_facteur_puissLabel.Location = new System.Drawing.Point(36, 246);
            pa_facteur_puissLabel.Name = "pa_facteur_puissLabel";
            pa_facteur_puissLabel.Size = new System.Drawing.Size(180, 20);
            pa_facteur_puissLabel.TabIndex = 91;
            pa_facteur_puissLabel.Text = "Facteur de puissance :";
            pa_facteur_puissLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_finit_verreLabel
            // 
            pa_finit_verreLabel.AutoSize = true;
            pa_finit_verreLabel.BackColor = System.Drawing.Color.Transparent;
            pa_finit_verreLabel.Location = new System.Drawing.Point(419, 81);
            pa_finit_verreLabel.Name = "pa_finit_verreLabel";
            pa_finit_verreLabel.Size = new System.Drawing.Size(139, 20);
            pa_finit_verreLabel.TabIndex = 93;
            pa_finit_verreLabel.Text = "Finition du verre :";
            pa_finit_verreLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_garantieLabel
            // 
            pa_garantieLabel.AutoSize = true;
            pa_garantieLabel.BackColor = System.Drawing.Color.Transparent;
            pa_garantieLabel.Location = new System.Drawing.Point(780, 355);
            pa_garantieLabel.Name = "pa_garantieLabel";
            pa_garantieLabel.Size = new System.Drawing.Size(83, 20);
            pa_garantieLabel.TabIndex = 95;
            pa_garantieLabel.Text = "Garantie :";
            pa_garantieLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_haut_encastrLabel
            // 
            pa_haut_encastrLabel.AutoSize = true;
            pa_haut_encastrLabel.BackColor = System.Drawing.Color.Transparent;
            pa_haut_encastrLabel.Location = new System.Drawing.Point(359, 312);
            pa_haut_encastrLabel.Name = "pa_haut_encastrLabel";
            pa_haut_encastrLabel.Size = new System.Drawing.Size(199, 20);
            pa_haut_encastrLabel.TabIndex = 97;
            pa_haut_encastrLabel.Text = "Hauteur d\'encastrement :";
            pa_haut_encastrLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_hauteurLabel
            // 
            pa_hauteurLabel.AutoSize = true;
            pa_hauteurLabel.BackColor = System.Drawing.Color.Transparent;
            pa_hauteurLabel.Location = new System.Drawing.Point(434, 213);
            pa_hauteurLabel.Name = "pa_hauteurLabel";
            pa_hauteurLabel.Size = new System.Drawing.Size(124, 20);
            pa_hauteurLabel.TabIndex = 99;
            pa_hauteurLabel.Text = "Hauteur (MM) :";
            pa_hauteurLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_indice_protecLabel
            // 
            pa_indice_protecLabel.AutoSize = true;
            pa_indice_protecLabel.BackColor = System.Drawing.Color.Transparent;
            pa_indice_protecLabel.Location = new System.Drawing.Point(51, 279);
            pa_indice_protecLabel.Name = "pa_indice_protecLabel";
            pa_indice_protecLabel.Size = new System.Drawing.Size(165, 20);
            pa_indice_protecLabel.TabIndex = 101;
            pa_indice_protecLabel.Text = "Indice de protection :";
            pa_indice_protecLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_indice_renduLabel
            // 
            pa_indice_renduLabel.AutoSize = true;
            pa_indice_renduLabel.BackColor = System.Drawing.Color.Transparent;
            pa_indice_renduLabel.Location = new System.Drawing.Point(1, 213);
            pa_indice_renduLabel.Name = "pa_indice_renduLabel";
            pa_indice_renduLabel.Size = new System.Drawing.Size(215, 20);
            pa_indice_renduLabel.TabIndex = 103;
            pa_indice_renduLabel.Text = "Indice rendu couleur (IRC) :";
            pa_indice_renduLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_longueurLabel
            // 
            pa_longueurLabel.AutoSize = true;
            pa_longueurLabel.BackColor = System.Drawing.Color.Transparent;
            pa_longueurLabel.Location = new System.Drawing.Point(429, 147);
            pa_longueurLabel.Name = "pa_longueurLabel";
            pa_longueurLabel.Size = new System.Drawing.Size(129, 20);
            pa_longueurLabel.TabIndex = 105;
            pa_longueurLabel.Text = "Longueur(MM) :";
            pa_longueurLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_matiereLabel
            // 
            pa_matiereLabel.AutoSize = true;
            pa_matiereLabel.BackColor = System.Drawing.Color.Transparent;
            pa_matiereLabel.Location = new System.Drawing.Point(424, 48);
            pa_matiereLabel.Name = "pa_matiereLabel";
            pa_matiereLabel.Size = new System.Drawing.Size(75, 20);
            pa_matiereLabel.TabIndex = 107;
            pa_matiereLabel.Text = "Matière :";
            pa_matiereLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_muraleLabel
            // 
            pa_muraleLabel.AutoSize = true;
            pa_muraleLabel.BackColor = System.Drawing.Color.Transparent;
            pa_muraleLabel.Location = new System.Drawing.Point(793, 83);
            pa_muraleLabel.Name = "pa_muraleLabel";
            pa_muraleLabel.Size = new System.Drawing.Size(70, 20);
            pa_muraleLabel.TabIndex = 109;
            pa_muraleLabel.Text = "Murale :";
            pa_muraleLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_nb_ledLabel
            // 
            pa_nb_ledLabel.AutoSize = true;
            pa_nb_ledLabel.BackColor = System.Drawing.Color.Transparent;
            pa_nb_ledLabel.Location = new System.Drawing.Point(82, 345);
            pa_nb_ledLabel.Name = "pa_nb_ledLabel";
            pa_nb_ledLabel.Size = new System.Drawing.Size(134, 20);
            pa_nb_ledLabel.TabIndex = 111;
            pa_nb_ledLabel.Text = "Nombre de Led :";
            pa_nb_ledLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_photoLabel
            // 
            pa_photoLabel.AutoSize = true;
            pa_photoLabel.BackColor = System.Drawing.Color.Transparent;
            pa_photoLabel.Location = new System.Drawing.Point(160, 534);
            pa_photoLabel.Name = "pa_photoLabel";
            pa_photoLabel.Size = new System.Drawing.Size(57, 20);
            pa_photoLabel.TabIndex = 113;
            pa_photoLabel.Text = "Photo:";
            // 
            // pa_plafondLabel
            // 
            pa_plafondLabel.AutoSize = true;
            pa_plafondLabel.BackColor = System.Drawing.Color.Transparent;
            pa_plafondLabel.Location = new System.Drawing.Point(788, 117);
            pa_plafondLabel.Name = "pa_plafondLabel";
            pa_plafondLabel.Size = new System.Drawing.Size(75, 20);
            pa_plafondLabel.TabIndex = 115;
            pa_plafondLabel.Text = "Plafond :";
            pa_plafondLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_poidsLabel
            // 
            pa_poidsLabel.AutoSize = true;
            pa_poidsLabel.BackColor = System.Drawing.Color.Transparent;
            pa_poidsLabel.Location = new System.Drawing.Point(460, 279);
            pa_poidsLabel.Name = "pa_poidsLabel";
            pa_poidsLabel.Size = new System.Drawing.Size(98, 20);
            pa_poidsLabel.TabIndex = 117;
            pa_poidsLabel.Text = "Poids (Kg) :";
            pa_poidsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_profondeurLabel
            // 
            pa_profondeurLabel.AutoSize = true;
            pa_profondeurLabel.BackColor = System.Drawing.Color.Transparent;
            pa_profondeurLabel.Location = new System.Drawing.Point(412, 180);
            pa_profondeurLabel.Name = "pa_profondeurLabel";
            pa_profondeurLabel.Size = new System.Drawing.Size(146, 20);
            pa_profondeurLabel.TabIndex = 119;
            pa_profondeurLabel.Text = "Profondeur (MM) :";
            pa_profondeurLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_puiss_eclairLabel
            // 
            pa_puiss_eclairLabel.AutoSize = true;
            pa_puiss_eclairLabel.BackColor = System.Drawing.Color.Transparent;
            pa_puiss_eclairLabel.Location = new System.Drawing.Point(28, 81);
            pa_puiss_eclairLabel.Name = "pa_puiss_eclairLabel";
            pa_puiss_eclairLabel.Size = new System.Drawing.Size(188, 20);
            pa_puiss_eclairLabel.TabIndex = 121;
            pa_puiss_eclairLabel.Text = "Puissance d\'éclairage : ";
            pa_puiss_eclairLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_puiss_lumensLabel
            // 
            pa_puiss_lumensLabel.AutoSize = true;
            pa_puiss_lumensLabel.BackColor = System.Drawing.Color.Transparent;
            pa_puiss_lumensLabel.Location = new System.Drawing.Point(42, 114);
            pa_puiss_lumensLabel.Name = "pa_puiss_lumensLabel";
            pa_puiss_lumensLabel.Size = new System.Drawing.Size(174, 20);
            pa_puiss_lumensLabel.TabIndex = 123;
            pa_puiss_lumensLabel.Text = "Puissance (Lumens) :";
            pa_puiss_lumensLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_railLabel
            // 
            pa_railLabel.AutoSize = true;
            pa_railLabel.BackColor = System.Drawing.Color.Transparent;
            pa_railLabel.Location = new System.Drawing.Point(815, 151);
            pa_railLabel.Name = "pa_railLabel";
            pa_railLabel.Size = new System.Drawing.Size(48, 20);
            pa_railLabel.TabIndex = 125;
            pa_railLabel.Text = "Rail :";
            pa_railLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_remarqueLabel
            // 
            pa_remarqueLabel.AutoSize = true;
            pa_remarqueLabel.BackColor = System.Drawing.Color.Transparent;
            pa_remarqueLabel.Location = new System.Drawing.Point(126, 501);
            pa_remarqueLabel.Name = "pa_remarqueLabel";
            pa_remarqueLabel.Size = new System.Drawing.Size(91, 20);
            pa_remarqueLabel.TabIndex = 127;
            pa_remarqueLabel.Text = "Remarque:";
            // 
            // pa_saillieLabel
            // 
            pa_saillieLabel.AutoSize = true;
            pa_saillieLabel.BackColor = System.Drawing.Color.Transparent;
            pa_saillieLabel.Location = new System.Drawing.Point(799, 321);
            pa_saillieLabel.Name = "pa_saillieLabel";
            pa_saillieLabel.Size = new System.Drawing.Size(64, 20);
            pa_saillieLabel.TabIndex = 129;
            pa_saillieLabel.Text = "Saillie :";
            pa_saillieLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_solLabel
            // 
            pa_solLabel.AutoSize = true;
            pa_solLabel.BackColor = System.Drawing.Color.Transparent;
            pa_solLabel.Location = new System.Drawing.Point(820, 49);
            pa_solLabel.Name = "pa_solLabel";
            pa_solLabel.Size = new System.Drawing.Size(43, 20);
            pa_solLabel.TabIndex = 131;
            pa_solLabel.Text = "Sol :";
            pa_solLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_temp_coulLabel
            // 
            pa_temp_coulLabel.AutoSize = true;
            pa_temp_coulLabel.BackColor = System.Drawing.Color.Transparent;
            pa_temp_coulLabel.Location = new System.Drawing.Point(19, 15);
            pa_temp_coulLabel.Name = "pa_temp_coulLabel";
            pa_temp_coulLabel.Size = new System.Drawing.Size(197, 20);
            pa_temp_coulLabel.TabIndex = 133;
            pa_temp_coulLabel.Text = "Température de couleur :";
            pa_temp_coulLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_tensionLabel
            // 
            pa_tensionLabel.AutoSize = true;
            pa_tensionLabel.BackColor = System.Drawing.Color.Transparent;
            pa_tensionLabel.Location = new System.Drawing.Point(110, 444);
            pa_tensionLabel.Name = "pa_tensionLabel";
            pa_tensionLabel.Size = new System.Drawing.Size(106, 20);
            pa_tensionLabel.TabIndex = 135;
            pa_tensionLabel.Text = "Tension (V) :";
            pa_tensionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_type_allumLabel
            // 
            pa_type_allumLabel.AutoSize = true;
            pa_type_allumLabel.BackColor = System.Drawing.Color.Transparent;
            pa_type_allumLabel.Location = new System.Drawing.Point(723, 253);
            pa_type_allumLabel.Name = "pa_type_allumLabel";
            pa_type_allumLabel.Size = new System.Drawing.Size(140, 20);
            pa_type_allumLabel.TabIndex = 137;
            pa_type_allumLabel.Text = "Type d\'allumage :";
            pa_type_allumLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_type_culotLabel
            // 
            pa_type_culotLabel.AutoSize = true;
            pa_type_culotLabel.BackColor = System.Drawing.Color.Transparent;
            pa_type_culotLabel.Location = new System.Drawing.Point(439, 114);
            pa_type_culotLabel.Name = "pa_type_culotLabel";
            pa_type_culotLabel.Size = new System.Drawing.Size(119, 20);
            pa_type_culotLabel.TabIndex = 139;
            pa_type_culotLabel.Text = "Type de culot :";
            pa_type_culotLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pa_type_ledLabel
            // 
            pa_type_ledLabel.AutoSize = true;
            pa_type_ledLabel.BackColor = System.Drawing.Color.Transparent;
            pa_type_ledLabel.Location = new System.Drawing.Point(105, 312);
            pa_type_ledLabel.Name = "pa_type_ledLabel";
            pa_type_ledLabel.Size = new System.Drawing.Size(111, 20);
            pa_type_ledLabel.TabIndex = 141;
            pa_type_ledLabel.Text = "Type de Led :";
            pa_type_ledLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1004, 589);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedFlat;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            appearance15.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance15;
            this.ultraGroupBox5.Controls.Add(this.ultraPanel1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            appearance13.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance13;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1004, 589);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraPanel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraPanel1.Appearance = appearance14;
            this.ultraPanel1.AutoScroll = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(pa_temp_coulLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pictureBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_driverTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.imagePathButton1);
            this.ultraPanel1.ClientArea.Controls.Add(pa_duree_vieLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_muraleLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_duree_vieTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_muraleTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_eclairageLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_accessoireTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_eclairageTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_nb_ledLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_effic_lumiLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_diametreTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_effic_lumiTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_nb_ledTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_facteur_puissLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_diametreLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_facteur_puissTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_photoLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_finit_verreLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_diam_encastrTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_finit_verreTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_photoTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_garantieLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_diam_encastrLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_garantieTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_plafondLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_haut_encastrLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_destinationTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_type_ledTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_plafondTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_haut_encastrTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_destinationLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_type_ledLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_poidsLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_hauteurLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_coul_lumTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_type_culotTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_poidsTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_hauteurTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_coul_lumLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_type_culotLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_profondeurLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_indice_protecLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_comp_variatTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_type_allumTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_profondeurTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_indice_protecTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_comp_variatLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_type_allumLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_puiss_eclairLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_indice_renduLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_balisageTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_tensionTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_puiss_eclairTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_indice_renduTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_balisageLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_tensionLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_puiss_lumensLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_longueurLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_aspect_couleurTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_temp_coulTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_puiss_lumensTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_longueurTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_aspect_couleurLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_matiereLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_railLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_solTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_railTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_matiereTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_remarqueLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_solLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_angle_faisceauTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_driverLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_remarqueTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(this.pa_saillieTextBox);
            this.ultraPanel1.ClientArea.Controls.Add(pa_angle_faisceauLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_accessoireLabel);
            this.ultraPanel1.ClientArea.Controls.Add(pa_saillieLabel);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(3, 11);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(998, 575);
            this.ultraPanel1.TabIndex = 144;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(771, 418);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(221, 103);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 143;
            this.pictureBox1.TabStop = false;
            // 
            // pa_driverTextBox
            // 
            this.pa_driverTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_driver", true));
            this.pa_driverTextBox.Location = new System.Drawing.Point(220, 375);
            this.pa_driverTextBox.MaxLength = 15;
            this.pa_driverTextBox.Name = "pa_driverTextBox";
            this.pa_driverTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_driverTextBox.TabIndex = 12;
            // 
            // prop_ampouleBindingSource
            // 
            this.prop_ampouleBindingSource.DataSource = typeof(BraleZo.Data.Modele.prop_ampoule);
            // 
            // imagePathButton1
            // 
            this.imagePathButton1.Location = new System.Drawing.Point(771, 531);
            this.imagePathButton1.Name = "imagePathButton1";
            this.imagePathButton1.Size = new System.Drawing.Size(98, 27);
            this.imagePathButton1.TabIndex = 142;
            this.imagePathButton1.Text = "Parcourir";
            this.imagePathButton1.UseVisualStyleBackColor = true;
            this.imagePathButton1.Click += new System.EventHandler(this.imagePathButton1_Click);
            // 
            // pa_duree_vieTextBox
            // 
            this.pa_duree_vieTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_duree_vie", true));
            this.pa_duree_vieTextBox.Location = new System.Drawing.Point(220, 408);
            this.pa_duree_vieTextBox.MaxLength = 20;
            this.pa_duree_vieTextBox.Name = "pa_duree_vieTextBox";
            this.pa_duree_vieTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_duree_vieTextBox.TabIndex = 13;
            // 
            // pa_muraleTextBox
            // 
            this.pa_muraleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_murale", true));
            this.pa_muraleTextBox.Location = new System.Drawing.Point(868, 80);
            this.pa_muraleTextBox.MaxLength = 15;
            this.pa_muraleTextBox.Name = "pa_muraleTextBox";
            this.pa_muraleTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_muraleTextBox.TabIndex = 29;
            // 
            // pa_accessoireTextBox
            // 
            this.pa_accessoireTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_accessoire", true));
            this.pa_accessoireTextBox.Location = new System.Drawing.Point(561, 375);
            this.pa_accessoireTextBox.MaxLength = 15;
            this.pa_accessoireTextBox.Name = "pa_accessoireTextBox";
            this.pa_accessoireTextBox.Size = new System.Drawing.Size(261, 27);
            this.pa_accessoireTextBox.TabIndex = 26;
            // 
            // pa_eclairageTextBox
            // 
            this.pa_eclairageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_eclairage", true));
            this.pa_eclairageTextBox.Location = new System.Drawing.Point(868, 182);
            this.pa_eclairageTextBox.MaxLength = 15;
            this.pa_eclairageTextBox.Name = "pa_eclairageTextBox";
            this.pa_eclairageTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_eclairageTextBox.TabIndex = 32;
            // 
            // pa_diametreTextBox
            // 
            this.pa_diametreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_diametre", true));
            this.pa_diametreTextBox.Location = new System.Drawing.Point(561, 243);
            this.pa_diametreTextBox.MaxLength = 15;
            this.pa_diametreTextBox.Name = "pa_diametreTextBox";
            this.pa_diametreTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_diametreTextBox.TabIndex = 22;
            // 
            // pa_effic_lumiTextBox
            // 
            this.pa_effic_lumiTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_effic_lumi", true));
            this.pa_effic_lumiTextBox.Location = new System.Drawing.Point(220, 144);
            this.pa_effic_lumiTextBox.MaxLength = 15;
            this.pa_effic_lumiTextBox.Name = "pa_effic_lumiTextBox";
            this.pa_effic_lumiTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_effic_lumiTextBox.TabIndex = 5;
            // 
            // pa_nb_ledTextBox
            // 
            this.pa_nb_ledTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_nb_led", true));
            this.pa_nb_ledTextBox.Location = new System.Drawing.Point(220, 342);
            this.pa_nb_ledTextBox.MaxLength = 15;
            this.pa_nb_ledTextBox.Name = "pa_nb_ledTextBox";
            this.pa_nb_ledTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_nb_ledTextBox.TabIndex = 11;
            // 
            // pa_facteur_puissTextBox
            // 
            this.pa_facteur_puissTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_facteur_puiss", true));
            this.pa_facteur_puissTextBox.Location = new System.Drawing.Point(220, 243);
            this.pa_facteur_puissTextBox.MaxLength = 15;
            this.pa_facteur_puissTextBox.Name = "pa_facteur_puissTextBox";
            this.pa_facteur_puissTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_facteur_puissTextBox.TabIndex = 8;
            // 
            // pa_diam_encastrTextBox
            // 
            this.pa_diam_encastrTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_diam_encastr", true));
            this.pa_diam_encastrTextBox.Location = new System.Drawing.Point(561, 342);
            this.pa_diam_encastrTextBox.MaxLength = 15;
            this.pa_diam_encastrTextBox.Name = "pa_diam_encastrTextBox";
            this.pa_diam_encastrTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_diam_encastrTextBox.TabIndex = 25;
            // 
            // pa_finit_verreTextBox
            // 
            this.pa_finit_verreTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_finit_verre", true));
            this.pa_finit_verreTextBox.Location = new System.Drawing.Point(561, 78);
            this.pa_finit_verreTextBox.MaxLength = 15;
            this.pa_finit_verreTextBox.Name = "pa_finit_verreTextBox";
            this.pa_finit_verreTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_finit_verreTextBox.TabIndex = 17;
            // 
            // pa_photoTextBox
            // 
            this.pa_photoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_photo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pa_photoTextBox.Location = new System.Drawing.Point(219, 531);
            this.pa_photoTextBox.MaxLength = 100;
            this.pa_photoTextBox.Name = "pa_photoTextBox";
            this.pa_photoTextBox.Size = new System.Drawing.Size(546, 27);
            this.pa_photoTextBox.TabIndex = 39;
            // 
            // pa_garantieTextBox
            // 
            this.pa_garantieTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_garantie", true));
            this.pa_garantieTextBox.Location = new System.Drawing.Point(868, 352);
            this.pa_garantieTextBox.MaxLength = 15;
            this.pa_garantieTextBox.Name = "pa_garantieTextBox";
            this.pa_garantieTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_garantieTextBox.TabIndex = 37;
            // 
            // pa_destinationTextBox
            // 
            this.pa_destinationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_destination", true));
            this.pa_destinationTextBox.Location = new System.Drawing.Point(868, 12);
            this.pa_destinationTextBox.MaxLength = 20;
            this.pa_destinationTextBox.Name = "pa_destinationTextBox";
            this.pa_destinationTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_destinationTextBox.TabIndex = 27;
            // 
            // pa_type_ledTextBox
            // 
            this.pa_type_ledTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_type_led", true));
            this.pa_type_ledTextBox.Location = new System.Drawing.Point(220, 309);
            this.pa_type_ledTextBox.MaxLength = 15;
            this.pa_type_ledTextBox.Name = "pa_type_ledTextBox";
            this.pa_type_ledTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_type_ledTextBox.TabIndex = 10;
            // 
            // pa_plafondTextBox
            // 
            this.pa_plafondTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_plafond", true));
            this.pa_plafondTextBox.Location = new System.Drawing.Point(868, 114);
            this.pa_plafondTextBox.MaxLength = 15;
            this.pa_plafondTextBox.Name = "pa_plafondTextBox";
            this.pa_plafondTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_plafondTextBox.TabIndex = 30;
            // 
            // pa_haut_encastrTextBox
            // 
            this.pa_haut_encastrTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_haut_encastr", true));
            this.pa_haut_encastrTextBox.Location = new System.Drawing.Point(561, 309);
            this.pa_haut_encastrTextBox.MaxLength = 15;
            this.pa_haut_encastrTextBox.Name = "pa_haut_encastrTextBox";
            this.pa_haut_encastrTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_haut_encastrTextBox.TabIndex = 24;
            // 
            // pa_coul_lumTextBox
            // 
            this.pa_coul_lumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_coul_lum", true));
            this.pa_coul_lumTextBox.Location = new System.Drawing.Point(220, 45);
            this.pa_coul_lumTextBox.MaxLength = 15;
            this.pa_coul_lumTextBox.Name = "pa_coul_lumTextBox";
            this.pa_coul_lumTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_coul_lumTextBox.TabIndex = 2;
            // 
            // pa_type_culotTextBox
            // 
            this.pa_type_culotTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_type_culot", true));
            this.pa_type_culotTextBox.Location = new System.Drawing.Point(561, 111);
            this.pa_type_culotTextBox.MaxLength = 15;
            this.pa_type_culotTextBox.Name = "pa_type_culotTextBox";
            this.pa_type_culotTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_type_culotTextBox.TabIndex = 18;
            // 
            // pa_poidsTextBox
            // 
            this.pa_poidsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_poids", true));
            this.pa_poidsTextBox.Location = new System.Drawing.Point(561, 276);
            this.pa_poidsTextBox.MaxLength = 15;
            this.pa_poidsTextBox.Name = "pa_poidsTextBox";
            this.pa_poidsTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_poidsTextBox.TabIndex = 23;
            // 
            // pa_hauteurTextBox
            // 
            this.pa_hauteurTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_hauteur", true));
            this.pa_hauteurTextBox.Location = new System.Drawing.Point(561, 210);
            this.pa_hauteurTextBox.MaxLength = 15;
            this.pa_hauteurTextBox.Name = "pa_hauteurTextBox";
            this.pa_hauteurTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_hauteurTextBox.TabIndex = 21;
            // 
            // pa_comp_variatTextBox
            // 
            this.pa_comp_variatTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_comp_variat", true));
            this.pa_comp_variatTextBox.Location = new System.Drawing.Point(868, 284);
            this.pa_comp_variatTextBox.MaxLength = 15;
            this.pa_comp_variatTextBox.Name = "pa_comp_variatTextBox";
            this.pa_comp_variatTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_comp_variatTextBox.TabIndex = 35;
            // 
            // pa_type_allumTextBox
            // 
            this.pa_type_allumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_type_allum", true));
            this.pa_type_allumTextBox.Location = new System.Drawing.Point(868, 250);
            this.pa_type_allumTextBox.MaxLength = 15;
            this.pa_type_allumTextBox.Name = "pa_type_allumTextBox";
            this.pa_type_allumTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_type_allumTextBox.TabIndex = 34;
            // 
            // pa_profondeurTextBox
            // 
            this.pa_profondeurTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_profondeur", true));
            this.pa_profondeurTextBox.Location = new System.Drawing.Point(561, 177);
            this.pa_profondeurTextBox.MaxLength = 15;
            this.pa_profondeurTextBox.Name = "pa_profondeurTextBox";
            this.pa_profondeurTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_profondeurTextBox.TabIndex = 20;
            // 
            // pa_indice_protecTextBox
            // 
            this.pa_indice_protecTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_indice_protec", true));
            this.pa_indice_protecTextBox.Location = new System.Drawing.Point(220, 276);
            this.pa_indice_protecTextBox.MaxLength = 15;
            this.pa_indice_protecTextBox.Name = "pa_indice_protecTextBox";
            this.pa_indice_protecTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_indice_protecTextBox.TabIndex = 9;
            // 
            // pa_balisageTextBox
            // 
            this.pa_balisageTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_balisage", true));
            this.pa_balisageTextBox.Location = new System.Drawing.Point(868, 216);
            this.pa_balisageTextBox.MaxLength = 15;
            this.pa_balisageTextBox.Name = "pa_balisageTextBox";
            this.pa_balisageTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_balisageTextBox.TabIndex = 33;
            // 
            // pa_tensionTextBox
            // 
            this.pa_tensionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_tension", true));
            this.pa_tensionTextBox.Location = new System.Drawing.Point(220, 441);
            this.pa_tensionTextBox.MaxLength = 22;
            this.pa_tensionTextBox.Name = "pa_tensionTextBox";
            this.pa_tensionTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_tensionTextBox.TabIndex = 14;
            // 
            // pa_puiss_eclairTextBox
            // 
            this.pa_puiss_eclairTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_puiss_eclair", true));
            this.pa_puiss_eclairTextBox.Location = new System.Drawing.Point(220, 78);
            this.pa_puiss_eclairTextBox.MaxLength = 15;
            this.pa_puiss_eclairTextBox.Name = "pa_puiss_eclairTextBox";
            this.pa_puiss_eclairTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_puiss_eclairTextBox.TabIndex = 3;
            // 
            // pa_indice_renduTextBox
            // 
            this.pa_indice_renduTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_indice_rendu", true));
            this.pa_indice_renduTextBox.Location = new System.Drawing.Point(220, 210);
            this.pa_indice_renduTextBox.MaxLength = 15;
            this.pa_indice_renduTextBox.Name = "pa_indice_renduTextBox";
            this.pa_indice_renduTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_indice_renduTextBox.TabIndex = 7;
            // 
            // pa_aspect_couleurTextBox
            // 
            this.pa_aspect_couleurTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_aspect_couleur", true));
            this.pa_aspect_couleurTextBox.Location = new System.Drawing.Point(502, 12);
            this.pa_aspect_couleurTextBox.MaxLength = 15;
            this.pa_aspect_couleurTextBox.Name = "pa_aspect_couleurTextBox";
            this.pa_aspect_couleurTextBox.Size = new System.Drawing.Size(236, 27);
            this.pa_aspect_couleurTextBox.TabIndex = 15;
            // 
            // pa_temp_coulTextBox
            // 
            this.pa_temp_coulTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_temp_coul", true));
            this.pa_temp_coulTextBox.Location = new System.Drawing.Point(220, 12);
            this.pa_temp_coulTextBox.MaxLength = 15;
            this.pa_temp_coulTextBox.Name = "pa_temp_coulTextBox";
            this.pa_temp_coulTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_temp_coulTextBox.TabIndex = 1;
            // 
            // pa_puiss_lumensTextBox
            // 
            this.pa_puiss_lumensTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_puiss_lumens", true));
            this.pa_puiss_lumensTextBox.Location = new System.Drawing.Point(220, 111);
            this.pa_puiss_lumensTextBox.MaxLength = 15;
            this.pa_puiss_lumensTextBox.Name = "pa_puiss_lumensTextBox";
            this.pa_puiss_lumensTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_puiss_lumensTextBox.TabIndex = 4;
            // 
            // pa_longueurTextBox
            // 
            this.pa_longueurTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_longueur", true));
            this.pa_longueurTextBox.Location = new System.Drawing.Point(561, 144);
            this.pa_longueurTextBox.MaxLength = 15;
            this.pa_longueurTextBox.Name = "pa_longueurTextBox";
            this.pa_longueurTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_longueurTextBox.TabIndex = 19;
            // 
            // pa_solTextBox
            // 
            this.pa_solTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_sol", true));
            this.pa_solTextBox.Location = new System.Drawing.Point(868, 46);
            this.pa_solTextBox.MaxLength = 16;
            this.pa_solTextBox.Name = "pa_solTextBox";
            this.pa_solTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_solTextBox.TabIndex = 28;
            // 
            // pa_railTextBox
            // 
            this.pa_railTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_rail", true));
            this.pa_railTextBox.Location = new System.Drawing.Point(868, 148);
            this.pa_railTextBox.MaxLength = 15;
            this.pa_railTextBox.Name = "pa_railTextBox";
            this.pa_railTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_railTextBox.TabIndex = 31;
            // 
            // pa_matiereTextBox
            // 
            this.pa_matiereTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_matiere", true));
            this.pa_matiereTextBox.Location = new System.Drawing.Point(502, 45);
            this.pa_matiereTextBox.MaxLength = 15;
            this.pa_matiereTextBox.Name = "pa_matiereTextBox";
            this.pa_matiereTextBox.Size = new System.Drawing.Size(305, 27);
            this.pa_matiereTextBox.TabIndex = 16;
            // 
            // pa_angle_faisceauTextBox
            // 
            this.pa_angle_faisceauTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_angle_faisceau", true));
            this.pa_angle_faisceauTextBox.Location = new System.Drawing.Point(220, 177);
            this.pa_angle_faisceauTextBox.MaxLength = 15;
            this.pa_angle_faisceauTextBox.Name = "pa_angle_faisceauTextBox";
            this.pa_angle_faisceauTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_angle_faisceauTextBox.TabIndex = 6;
            // 
            // pa_remarqueTextBox
            // 
            this.pa_remarqueTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_remarque", true));
            this.pa_remarqueTextBox.Location = new System.Drawing.Point(219, 498);
            this.pa_remarqueTextBox.MaxLength = 100;
            this.pa_remarqueTextBox.Name = "pa_remarqueTextBox";
            this.pa_remarqueTextBox.Size = new System.Drawing.Size(546, 27);
            this.pa_remarqueTextBox.TabIndex = 38;
            // 
            // pa_saillieTextBox
            // 
            this.pa_saillieTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.prop_ampouleBindingSource, "pa_saillie", true));
            this.pa_saillieTextBox.Location = new System.Drawing.Point(868, 318);
            this.pa_saillieTextBox.MaxLength = 15;
            this.pa_saillieTextBox.Name = "pa_saillieTextBox";
            this.pa_saillieTextBox.Size = new System.Drawing.Size(128, 27);
            this.pa_saillieTextBox.TabIndex = 36;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 28);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1004, 589);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.artUltraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1004, 589);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // artUltraTextEditor
            // 
            this.artUltraTextEditor.Location = new System.Drawing.Point(151, 19);
            this.artUltraTextEditor.MaxLength = 30;
            this.artUltraTextEditor.Name = "artUltraTextEditor";
            this.artUltraTextEditor.Size = new System.Drawing.Size(308, 28);
            this.artUltraTextEditor.TabIndex = 51;
            this.artUltraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.artUltraTextEditor_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel1.TabIndex = 50;
            this.ultraLabel1.Text = "Ajouter un article :";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid.DataSource = this.produitAssociePourListeBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn33.Width = 69;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridColumn34.Width = 486;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn35.CellAppearance = appearance3;
            ultraGridColumn35.Header.VisiblePosition = 2;
            ultraGridColumn35.Width = 54;
            ultraGridColumn36.Header.VisiblePosition = 3;
            ultraGridColumn36.Width = 238;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn37.CellAppearance = appearance4;
            ultraGridColumn37.Format = "0.00";
            ultraGridColumn37.Header.VisiblePosition = 4;
            ultraGridColumn37.Width = 72;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance17;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance8.BackColor = System.Drawing.Color.Orange;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 52);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(992, 529);
            this.ultraGrid.TabIndex = 49;
            // 
            // produitAssociePourListeBindingSource
            // 
            this.produitAssociePourListeBindingSource.DataSource = typeof(BraleZo.Data.Modele.ProduitAssociePourListe);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.recuptoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // recuptoolStripButton1
            // 
            this.recuptoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.recuptoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("recuptoolStripButton1.Image")));
            this.recuptoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.recuptoolStripButton1.Name = "recuptoolStripButton1";
            this.recuptoolStripButton1.Size = new System.Drawing.Size(90, 22);
            this.recuptoolStripButton1.Text = "Recup Excel";
            this.recuptoolStripButton1.Click += new System.EventHandler(this.recuptoolStripButton1_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 59);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1008, 620);
            this.ultraTabControl1.TabIndex = 63;
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Propriétés";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Produits associés";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1004, 589);
            // 
            // titre_ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.MidnightBlue;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance9;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 25);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(1008, 34);
            this.titre_ultraLabel1.TabIndex = 64;
            this.titre_ultraLabel1.Text = "Article";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.InitialDirectory = "c:\\gc\\images";
            // 
            // FormPropAmpoule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1008, 679);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormPropAmpoule";
            this.Text = "Propriétés ampoule";
            this.Load += new System.EventHandler(this.FormPropAmpoule_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPropAmpoule_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prop_ampouleBindingSource)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artUltraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.produitAssociePourListeBindingSource)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
