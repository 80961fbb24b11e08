namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Formulaire paramétrage des étiquettes
    /// </summary>
    public partial class FormParamEtiquette : System.Windows.Forms.Form
    {
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponentPart6() {
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            this.ultraLabel86.Text = "Haut :";
            appearance115.TextHAlignAsString = "Right";
            this.ultraLabel87.Appearance = appearance115;
            this.ultraLabel87.Location = new System.Drawing.Point(6, 92);
            this.ultraLabel87.Name = "ultraLabel87";
            this.ultraLabel87.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel87.TabIndex = 15;
            this.ultraLabel87.Text = "Largeur :";
            this.promo_gauche_ultraNumericEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_gauche_ultraNumericEditor2.Location = new System.Drawing.Point(85, 25);
            this.promo_gauche_ultraNumericEditor2.MaskInput = "nnn.n";
            this.promo_gauche_ultraNumericEditor2.MaxValue = 300;
            this.promo_gauche_ultraNumericEditor2.MinValue = 0;
            this.promo_gauche_ultraNumericEditor2.Name = "promo_gauche_ultraNumericEditor2";
            this.promo_gauche_ultraNumericEditor2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.promo_gauche_ultraNumericEditor2.Size = new System.Drawing.Size(66, 28);
            this.promo_gauche_ultraNumericEditor2.TabIndex = 35;
            this.promo_gauche_ultraNumericEditor2.Value = 4.2D;
            this.promo_gauche_ultraNumericEditor2.ValueChanged += new System.EventHandler(this.Promo_gauche_ultraNumericEditor2_ValueChanged);
            this.promo_haut_ultraNumericEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_haut_ultraNumericEditor3.Location = new System.Drawing.Point(85, 56);
            this.promo_haut_ultraNumericEditor3.MaskInput = "nnn.n";
            this.promo_haut_ultraNumericEditor3.MaxValue = 300;
            this.promo_haut_ultraNumericEditor3.MinValue = 0;
            this.promo_haut_ultraNumericEditor3.Name = "promo_haut_ultraNumericEditor3";
            this.promo_haut_ultraNumericEditor3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.promo_haut_ultraNumericEditor3.Size = new System.Drawing.Size(66, 28);
            this.promo_haut_ultraNumericEditor3.TabIndex = 36;
            this.promo_haut_ultraNumericEditor3.Value = 3.1D;
            this.promo_haut_ultraNumericEditor3.ValueChanged += new System.EventHandler(this.Promo_haut_ultraNumericEditor3_ValueChanged);
            this.promo_largeur_ultraNumericEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_largeur_ultraNumericEditor4.Location = new System.Drawing.Point(85, 87);
            this.promo_largeur_ultraNumericEditor4.MaskInput = "nnn.n";
            this.promo_largeur_ultraNumericEditor4.MaxValue = 300;
            this.promo_largeur_ultraNumericEditor4.MinValue = 0;
            this.promo_largeur_ultraNumericEditor4.Name = "promo_largeur_ultraNumericEditor4";
            this.promo_largeur_ultraNumericEditor4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.promo_largeur_ultraNumericEditor4.Size = new System.Drawing.Size(66, 28);
            this.promo_largeur_ultraNumericEditor4.TabIndex = 40;
            this.promo_largeur_ultraNumericEditor4.Value = 1.6D;
            this.promo_largeur_ultraNumericEditor4.ValueChanged += new System.EventHandler(this.Promo_largeur_ultraNumericEditor4_ValueChanged);
            this.promo_hauteur_ultraNumericEditor5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_hauteur_ultraNumericEditor5.Location = new System.Drawing.Point(85, 118);
            this.promo_hauteur_ultraNumericEditor5.MaskInput = "nnn.n";
            this.promo_hauteur_ultraNumericEditor5.MaxValue = 300;
            this.promo_hauteur_ultraNumericEditor5.MinValue = 0;
            this.promo_hauteur_ultraNumericEditor5.Name = "promo_hauteur_ultraNumericEditor5";
            this.promo_hauteur_ultraNumericEditor5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.promo_hauteur_ultraNumericEditor5.Size = new System.Drawing.Size(66, 28);
            this.promo_hauteur_ultraNumericEditor5.TabIndex = 39;
            this.promo_hauteur_ultraNumericEditor5.Value = 0.8D;
            this.promo_hauteur_ultraNumericEditor5.ValueChanged += new System.EventHandler(this.Promo_hauteur_ultraNumericEditor5_ValueChanged);
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel88.Appearance = appearance24;
            this.ultraLabel88.Location = new System.Drawing.Point(6, 152);
            this.ultraLabel88.Name = "ultraLabel88";
            this.ultraLabel88.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel88.TabIndex = 22;
            this.ultraLabel88.Text = "Cadre :";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.ultraGroupBox16);
            this.ultraTabPageControl7.Controls.Add(this.ultraGroupBox17);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(980, 203);
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox16.Appearance = appearance25;
            appearance116.BackColor = System.Drawing.Color.White;
            appearance116.BackColor2 = System.Drawing.Color.PaleGreen;
            appearance116.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance116.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox16.ContentAreaAppearance = appearance116;
            this.ultraGroupBox16.Controls.Add(this.ecotaxeAligncomboBox5);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel206);
            this.ultraGroupBox16.Controls.Add(this.eco_prix_ultraCheckEditor1);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel108);
            this.ultraGroupBox16.Controls.Add(this.eco_souligne_ultraCheckEditor1);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel93);
            this.ultraGroupBox16.Controls.Add(this.eco_gras_ultraCheckEditor2);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel94);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel95);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel96);
            this.ultraGroupBox16.Controls.Add(this.eco_backcol_ultraColorPicker1);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel97);
            this.ultraGroupBox16.Controls.Add(this.ultraLabel98);
            this.ultraGroupBox16.Controls.Add(this.eco_police_ultraFontNameEditor1);
            this.ultraGroupBox16.Controls.Add(this.eco_taille_ultraNumericEditor1);
            this.ultraGroupBox16.Controls.Add(this.eco_coul_texte_ultraColorPicker2);
            this.ultraGroupBox16.Location = new System.Drawing.Point(270, 3);
            this.ultraGroupBox16.Name = "ultraGroupBox16";
            this.ultraGroupBox16.Size = new System.Drawing.Size(696, 200);
            this.ultraGroupBox16.TabIndex = 51;
            this.ultraGroupBox16.Text = "Texte";
            // 
            // ecotaxeAligncomboBox5
            // 
            this.ecotaxeAligncomboBox5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ecotaxeAligncomboBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ecotaxeAligncomboBox5.FormattingEnabled = true;
            this.ecotaxeAligncomboBox5.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
            this.ecotaxeAligncomboBox5.Location = new System.Drawing.Point(453, 51);
            this.ecotaxeAligncomboBox5.Name = "ecotaxeAligncomboBox5";
            this.ecotaxeAligncomboBox5.Size = new System.Drawing.Size(163, 28);
            this.ecotaxeAligncomboBox5.TabIndex = 50;
            this.ecotaxeAligncomboBox5.SelectedIndexChanged += new System.EventHandler(this.EcotaxeAligncomboBox5_SelectedIndexChanged);
            // 
            // ultraLabel206
            // 
            appearance117.BackColor = System.Drawing.Color.Transparent;
            appearance117.TextHAlignAsString = "Right";
            this.ultraLabel206.Appearance = appearance117;
            this.ultraLabel206.Location = new System.Drawing.Point(437, 24);
            this.ultraLabel206.Name = "ultraLabel206";
            this.ultraLabel206.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel206.TabIndex = 49;
            this.ultraLabel206.Text = "Alignement Horizontal :";
            // 
            // eco_prix_ultraCheckEditor1
            // 
            this.eco_prix_ultraCheckEditor1.Location = new System.Drawing.Point(500, 169);
            this.eco_prix_ultraCheckEditor1.Name = "eco_prix_ultraCheckEditor1";
            this.eco_prix_ultraCheckEditor1.Size = new System.Drawing.Size(39, 20);
            this.eco_prix_ultraCheckEditor1.TabIndex = 48;
            this.eco_prix_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Eco_prix_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraLabel108
            // 
            appearance118.TextHAlignAsString = "Right";
            this.ultraLabel108.Appearance = appearance118;
            this.ultraLabel108.Location = new System.Drawing.Point(259, 169);
            this.ultraLabel108.Name = "ultraLabel108";
            this.ultraLabel108.Size = new System.Drawing.Size(235, 28);
            this.ultraLabel108.TabIndex = 47;
            this.ultraLabel108.Text = "Afficher prix ecotaxe exclue :";
            // 
            // eco_souligne_ultraCheckEditor1
            // 
            this.eco_souligne_ultraCheckEditor1.Location = new System.Drawing.Point(206, 169);
            this.eco_souligne_ultraCheckEditor1.Name = "eco_souligne_ultraCheckEditor1";
            this.eco_souligne_ultraCheckEditor1.Size = new System.Drawing.Size(39, 20);
            this.eco_souligne_ultraCheckEditor1.TabIndex = 46;
            this.eco_souligne_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Eco_souligne_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraLabel93
            // 
            appearance119.TextHAlignAsString = "Right";
            this.ultraLabel93.Appearance = appearance119;
            this.ultraLabel93.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel93.TabIndex = 33;
            this.ultraLabel93.Text = "Couleur fond :";
            // 
            // eco_gras_ultraCheckEditor2
            // 
            this.eco_gras_ultraCheckEditor2.Location = new System.Drawing.Point(206, 144);
            this.eco_gras_ultraCheckEditor2.Name = "eco_gras_ultraCheckEditor2";
            this.eco_gras_ultraCheckEditor2.Size = new System.Drawing.Size(120, 20);
            this.eco_gras_ultraCheckEditor2.TabIndex = 45;
            this.eco_gras_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.Eco_gras_ultraCheckEditor2_CheckedChanged);
            // 
            // ultraLabel94
            // 
            appearance120.TextHAlignAsString = "Right";
            this.ultraLabel94.Appearance = appearance120;
            this.ultraLabel94.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel94.Name = "ultraLabel94";
            this.ultraLabel94.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel94.TabIndex = 13;
            this.ultraLabel94.Text = "Taille texte :";
            // 
            // ultraLabel95
            // 
            appearance121.TextHAlignAsString = "Right";
            this.ultraLabel95.Appearance = appearance121;
            this.ultraLabel95.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel95.Name = "ultraLabel95";
            this.ultraLabel95.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel95.TabIndex = 43;
            this.ultraLabel95.Text = "Police texte :";
            // 
            // ultraLabel96
            // 
            appearance122.TextHAlignAsString = "Right";
            this.ultraLabel96.Appearance = appearance122;
            this.ultraLabel96.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel96.Name = "ultraLabel96";
            this.ultraLabel96.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel96.TabIndex = 19;
            this.ultraLabel96.Text = "Couleur texte :";
            // 
            // eco_backcol_ultraColorPicker1
            // 
            this.eco_backcol_ultraColorPicker1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.eco_backcol_ultraColorPicker1.Color = System.Drawing.Color.White;
            this.eco_backcol_ultraColorPicker1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_backcol_ultraColorPicker1.Location = new System.Drawing.Point(206, 20);
            this.eco_backcol_ultraColorPicker1.Name = "eco_backcol_ultraColorPicker1";
            this.eco_backcol_ultraColorPicker1.Size = new System.Drawing.Size(214, 28);
            this.eco_backcol_ultraColorPicker1.TabIndex = 42;
            this.eco_backcol_ultraColorPicker1.Text = "White";
            this.eco_backcol_ultraColorPicker1.ColorChanged += new System.EventHandler(this.Eco_backcol_ultraColorPicker1_ColorChanged);
            // 
            // ultraLabel97
            // 
            appearance123.TextHAlignAsString = "Right";
            this.ultraLabel97.Appearance = appearance123;
            this.ultraLabel97.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel97.Name = "ultraLabel97";
            this.ultraLabel97.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel97.TabIndex = 34;
            this.ultraLabel97.Text = "Gras :";
            // 
            // ultraLabel98
            // 
            appearance124.TextHAlignAsString = "Right";
            this.ultraLabel98.Appearance = appearance124;
            this.ultraLabel98.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel98.Name = "ultraLabel98";
            this.ultraLabel98.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel98.TabIndex = 41;
            this.ultraLabel98.Text = "Souligné :";
            // 
            // eco_police_ultraFontNameEditor1
            // 
            this.eco_police_ultraFontNameEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.eco_police_ultraFontNameEditor1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.eco_police_ultraFontNameEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_police_ultraFontNameEditor1.Location = new System.Drawing.Point(206, 51);
            this.eco_police_ultraFontNameEditor1.MaxMRUItems = 100;
            this.eco_police_ultraFontNameEditor1.MRUList = new object[] {
        "Arial",
        "Arial Black",
        "Comic Sans MS",
        "Courier New",
        "Estrangelo Edessa",
        "Franklin Gothic Medium",
        "Gautami",
        "Georgia",
        "Impact",
        "Kartika",
        "Latha",
        "Lucida Console",
        "Lucida Sans Unicode",
        "Mangal",
        "Marlett",
        "Microsoft Sans Serif",
        "MT Extra",
        "MV Boli",
        "Nina",
        "Palatino Linotype",
        "Raavi",
        "Segoe Condensed",
        "Shruti",
        "Sylfaen",
        "Symbol",
        "Tahoma",
        "Times New Roman",
        "Trebuchet MS",
        "Tunga",
        "Verdana",
        "Vrinda",
        "Webdings",
        "Wingdings"};
            this.eco_police_ultraFontNameEditor1.Name = "eco_police_ultraFontNameEditor1";
            this.eco_police_ultraFontNameEditor1.ShowInkButton = Infragistics.Win.ShowInkButton.Auto;
            this.eco_police_ultraFontNameEditor1.Size = new System.Drawing.Size(214, 28);
            this.eco_police_ultraFontNameEditor1.TabIndex = 34;
            this.eco_police_ultraFontNameEditor1.Text = "Microsoft Sans Serif";
            this.eco_police_ultraFontNameEditor1.ValueChanged += new System.EventHandler(this.Eco_police_ultraFontNameEditor1_ValueChanged);
            // 
            // eco_taille_ultraNumericEditor1
            // 
            this.eco_taille_ultraNumericEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_taille_ultraNumericEditor1.Location = new System.Drawing.Point(206, 82);
            this.eco_taille_ultraNumericEditor1.MaskInput = "nnn.n";
            this.eco_taille_ultraNumericEditor1.MaxValue = 300;
            this.eco_taille_ultraNumericEditor1.MinValue = 1;
            this.eco_taille_ultraNumericEditor1.Name = "eco_taille_ultraNumericEditor1";
            this.eco_taille_ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.eco_taille_ultraNumericEditor1.Size = new System.Drawing.Size(66, 28);
            this.eco_taille_ultraNumericEditor1.TabIndex = 38;
            this.eco_taille_ultraNumericEditor1.Value = 11D;
            this.eco_taille_ultraNumericEditor1.ValueChanged += new System.EventHandler(this.Eco_taille_ultraNumericEditor1_ValueChanged);
            // 
            // eco_coul_texte_ultraColorPicker2
            // 
            this.eco_coul_texte_ultraColorPicker2.Color = System.Drawing.Color.Black;
            this.eco_coul_texte_ultraColorPicker2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_coul_texte_ultraColorPicker2.Location = new System.Drawing.Point(206, 113);
            this.eco_coul_texte_ultraColorPicker2.Name = "eco_coul_texte_ultraColorPicker2";
            this.eco_coul_texte_ultraColorPicker2.Size = new System.Drawing.Size(214, 28);
            this.eco_coul_texte_ultraColorPicker2.TabIndex = 34;
            this.eco_coul_texte_ultraColorPicker2.Text = "Black";
            this.eco_coul_texte_ultraColorPicker2.ValueChanged += new System.EventHandler(this.Eco_coul_texte_ultraColorPicker2_ValueChanged);
            // 
            // ultraGroupBox17
            // 
            appearance125.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox17.Appearance = appearance125;
            appearance126.BackColor = System.Drawing.Color.White;
            appearance126.BackColor2 = System.Drawing.Color.PaleGreen;
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance126.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox17.ContentAreaAppearance = appearance126;
            this.ultraGroupBox17.Controls.Add(this.ultraLabel99);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel100);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel101);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel102);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel103);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel104);
            this.ultraGroupBox17.Controls.Add(this.eco_cadre_ultraCheckEditor3);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel105);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel106);
            this.ultraGroupBox17.Controls.Add(this.eco_gauche_ultraNumericEditor2);
            this.ultraGroupBox17.Controls.Add(this.eco_haut_ultraNumericEditor3);
            this.ultraGroupBox17.Controls.Add(this.eco_largeur_ultraNumericEditor4);
            this.ultraGroupBox17.Controls.Add(this.eco_hauteur_ultraNumericEditor5);
            this.ultraGroupBox17.Controls.Add(this.ultraLabel107);
            this.ultraGroupBox17.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox17.Name = "ultraGroupBox17";
            this.ultraGroupBox17.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox17.TabIndex = 50;
            this.ultraGroupBox17.Text = "Contour";
            // 
            // ultraLabel99
            // 
            appearance127.TextHAlignAsString = "Right";
            this.ultraLabel99.Appearance = appearance127;
            this.ultraLabel99.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel99.Name = "ultraLabel99";
            this.ultraLabel99.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel99.TabIndex = 49;
            this.ultraLabel99.Text = "cm";
            // 
            // ultraLabel100
            // 
            appearance128.TextHAlignAsString = "Right";
            this.ultraLabel100.Appearance = appearance128;
            this.ultraLabel100.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel100.Name = "ultraLabel100";
            this.ultraLabel100.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel100.TabIndex = 48;
            this.ultraLabel100.Text = "cm";
            // 
            // ultraLabel101
            // 
            appearance129.TextHAlignAsString = "Right";
            this.ultraLabel101.Appearance = appearance129;
            this.ultraLabel101.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel101.Name = "ultraLabel101";
            this.ultraLabel101.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel101.TabIndex = 47;
            this.ultraLabel101.Text = "cm";
            // 
            // ultraLabel102
            // 
            appearance130.TextHAlignAsString = "Right";
            this.ultraLabel102.Appearance = appearance130;
            this.ultraLabel102.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel102.Name = "ultraLabel102";
            this.ultraLabel102.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel102.TabIndex = 46;
            this.ultraLabel102.Text = "cm";
            // 
            // ultraLabel103
            // 
            appearance131.TextHAlignAsString = "Right";
            this.ultraLabel103.Appearance = appearance131;
            this.ultraLabel103.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel103.Name = "ultraLabel103";
            this.ultraLabel103.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel103.TabIndex = 11;
            this.ultraLabel103.Text = "Gauche :";
            // 
            // ultraLabel104
            // 
            appearance132.TextHAlignAsString = "Right";
            this.ultraLabel104.Appearance = appearance132;
            this.ultraLabel104.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel104.Name = "ultraLabel104";
            this.ultraLabel104.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel104.TabIndex = 12;
            this.ultraLabel104.Text = "Hauteur :";
            // 
            // eco_cadre_ultraCheckEditor3
            // 
            this.eco_cadre_ultraCheckEditor3.Location = new System.Drawing.Point(132, 156);
            this.eco_cadre_ultraCheckEditor3.Name = "eco_cadre_ultraCheckEditor3";
            this.eco_cadre_ultraCheckEditor3.Size = new System.Drawing.Size(89, 20);
            this.eco_cadre_ultraCheckEditor3.TabIndex = 44;
            this.eco_cadre_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.Eco_cadre_ultraCheckEditor3_CheckedChanged);
            // 
            // ultraLabel105
            // 
            appearance133.TextHAlignAsString = "Right";
            this.ultraLabel105.Appearance = appearance133;
            this.ultraLabel105.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel105.Name = "ultraLabel105";
            this.ultraLabel105.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel105.TabIndex = 14;
            this.ultraLabel105.Text = "Haut :";
            // 
            // ultraLabel106
            // 
            appearance134.TextHAlignAsString = "Right";
            this.ultraLabel106.Appearance = appearance134;
            this.ultraLabel106.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel106.Name = "ultraLabel106";
            this.ultraLabel106.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel106.TabIndex = 15;
            this.ultraLabel106.Text = "Largeur :";
            // 
            // eco_gauche_ultraNumericEditor2
            // 
            this.eco_gauche_ultraNumericEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_gauche_ultraNumericEditor2.Location = new System.Drawing.Point(132, 30);
            this.eco_gauche_ultraNumericEditor2.MaskInput = "nnn.n";
            this.eco_gauche_ultraNumericEditor2.MaxValue = 300;
            this.eco_gauche_ultraNumericEditor2.MinValue = 0;
            this.eco_gauche_ultraNumericEditor2.Name = "eco_gauche_ultraNumericEditor2";
            this.eco_gauche_ultraNumericEditor2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.eco_gauche_ultraNumericEditor2.Size = new System.Drawing.Size(66, 28);
            this.eco_gauche_ultraNumericEditor2.TabIndex = 35;
            this.eco_gauche_ultraNumericEditor2.Value = 5.3D;
            this.eco_gauche_ultraNumericEditor2.ValueChanged += new System.EventHandler(this.Eco_gauche_ultraNumericEditor2_ValueChanged);
            // 
            // eco_haut_ultraNumericEditor3
            // 
            this.eco_haut_ultraNumericEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_haut_ultraNumericEditor3.Location = new System.Drawing.Point(132, 61);
            this.eco_haut_ultraNumericEditor3.MaskInput = "nnn.n";
            this.eco_haut_ultraNumericEditor3.MaxValue = 300;
            this.eco_haut_ultraNumericEditor3.MinValue = 0;
            this.eco_haut_ultraNumericEditor3.Name = "eco_haut_ultraNumericEditor3";
            this.eco_haut_ultraNumericEditor3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.eco_haut_ultraNumericEditor3.Size = new System.Drawing.Size(66, 28);
            this.eco_haut_ultraNumericEditor3.TabIndex = 36;
            this.eco_haut_ultraNumericEditor3.Value = 3.3D;
            this.eco_haut_ultraNumericEditor3.ValueChanged += new System.EventHandler(this.Eco_haut_ultraNumericEditor3_ValueChanged);
            // 
            // eco_largeur_ultraNumericEditor4
            // 
            this.eco_largeur_ultraNumericEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_largeur_ultraNumericEditor4.Location = new System.Drawing.Point(132, 92);
            this.eco_largeur_ultraNumericEditor4.MaskInput = "nnn.n";
            this.eco_largeur_ultraNumericEditor4.MaxValue = 300;
            this.eco_largeur_ultraNumericEditor4.MinValue = 0;
            this.eco_largeur_ultraNumericEditor4.Name = "eco_largeur_ultraNumericEditor4";
            this.eco_largeur_ultraNumericEditor4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.eco_largeur_ultraNumericEditor4.Size = new System.Drawing.Size(66, 28);
            this.eco_largeur_ultraNumericEditor4.TabIndex = 40;
            this.eco_largeur_ultraNumericEditor4.Value = 1.6D;
            this.eco_largeur_ultraNumericEditor4.ValueChanged += new System.EventHandler(this.Eco_largeur_ultraNumericEditor4_ValueChanged);
            // 
            // eco_hauteur_ultraNumericEditor5
            // 
            this.eco_hauteur_ultraNumericEditor5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.eco_hauteur_ultraNumericEditor5.Location = new System.Drawing.Point(132, 123);
            this.eco_hauteur_ultraNumericEditor5.MaskInput = "nnn.n";
            this.eco_hauteur_ultraNumericEditor5.MaxValue = 300;
            this.eco_hauteur_ultraNumericEditor5.MinValue = 0;
            this.eco_hauteur_ultraNumericEditor5.Name = "eco_hauteur_ultraNumericEditor5";
            this.eco_hauteur_ultraNumericEditor5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.eco_hauteur_ultraNumericEditor5.Size = new System.Drawing.Size(66, 28);
            this.eco_hauteur_ultraNumericEditor5.TabIndex = 39;
            this.eco_hauteur_ultraNumericEditor5.Value = 0.8D;
            this.eco_hauteur_ultraNumericEditor5.ValueChanged += new System.EventHandler(this.Eco_hauteur_ultraNumericEditor5_ValueChanged);
            // 
            // ultraLabel107
            // 
            appearance135.TextHAlignAsString = "Right";
            this.ultraLabel107.Appearance = appearance135;
            this.ultraLabel107.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel107.Name = "ultraLabel107";
            this.ultraLabel107.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel107.TabIndex = 22;
            this.ultraLabel107.Text = "Cadre :";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox18);
            this.ultraTabPageControl8.Controls.Add(this.ultraGroupBox19);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(980, 203);
            appearance136.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox18.Appearance = appearance136;
            appearance137.BackColor = System.Drawing.Color.White;
            appearance137.BackColor2 = System.Drawing.Color.BlanchedAlmond;
            appearance137.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance137.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox18.ContentAreaAppearance = appearance137;
            this.ultraGroupBox18.Controls.Add(this.garantieAligncomboBox6);
            this.ultraGroupBox18.Controls.Add(this.ultraLabel207);
            this.ultraGroupBox18.Controls.Add(this.gar_souligne_ultraCheckEditor2);
            this.ultraGroupBox18.Controls.Add(this.ultraLabel110);
            this.ultraGroupBox18.Controls.Add(this.gar_gras_ultraCheckEditor3);
            this.ultraGroupBox18.Controls.Add(this.ultraLabel111);
            this.ultraGroupBox18.Controls.Add(this.ultraLabel112);
            this.ultraGroupBox18.Controls.Add(this.ultraLabel113);
            this.ultraGroupBox18.Controls.Add(this.gar_coul_fond_ultraColorPicker1);
            this.ultraGroupBox18.Controls.Add(this.ultraLabel114);
            this.ultraGroupBox18.Controls.Add(this.ultraLabel115);
            this.ultraGroupBox18.Controls.Add(this.gar_police_ultraFontNameEditor1);
            this.ultraGroupBox18.Controls.Add(this.gar_taille_texte_ultraNumericEditor1);
            this.ultraGroupBox18.Controls.Add(this.gar_coul_texte_ultraColorPicker2);
            this.ultraGroupBox18.Location = new System.Drawing.Point(285, 1);
            this.ultraGroupBox18.Name = "ultraGroupBox18";
            this.ultraGroupBox18.Size = new System.Drawing.Size(677, 200);
            this.ultraGroupBox18.TabIndex = 53;
            this.ultraGroupBox18.Text = "Texte";
            // 
            // garantieAligncomboBox6
            // 
            this.garantieAligncomboBox6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.garantieAligncomboBox6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.garantieAligncomboBox6.FormattingEnabled = true;
            this.garantieAligncomboBox6.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
            this.garantieAligncomboBox6.Location = new System.Drawing.Point(456, 51);
            this.garantieAligncomboBox6.Name = "garantieAligncomboBox6";
            this.garantieAligncomboBox6.Size = new System.Drawing.Size(163, 28);
            this.garantieAligncomboBox6.TabIndex = 50;
            this.garantieAligncomboBox6.SelectedIndexChanged += new System.EventHandler(this.GarantieAligncomboBox6_SelectedIndexChanged);
            // 
            // ultraLabel207
            // 
            appearance138.BackColor = System.Drawing.Color.Transparent;
            appearance138.TextHAlignAsString = "Right";
            this.ultraLabel207.Appearance = appearance138;
            this.ultraLabel207.Location = new System.Drawing.Point(440, 24);
            this.ultraLabel207.Name = "ultraLabel207";
            this.ultraLabel207.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel207.TabIndex = 49;
            this.ultraLabel207.Text = "Alignement Horizontal :";
            // 
            // gar_souligne_ultraCheckEditor2
            // 
            this.gar_souligne_ultraCheckEditor2.Location = new System.Drawing.Point(206, 169);
            this.gar_souligne_ultraCheckEditor2.Name = "gar_souligne_ultraCheckEditor2";
            this.gar_souligne_ultraCheckEditor2.Size = new System.Drawing.Size(39, 20);
            this.gar_souligne_ultraCheckEditor2.TabIndex = 46;
            this.gar_souligne_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.Gar_souligne_ultraCheckEditor2_CheckedChanged);
            // 
            // ultraLabel110
            // 
            appearance139.TextHAlignAsString = "Right";
            this.ultraLabel110.Appearance = appearance139;
            this.ultraLabel110.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel110.Name = "ultraLabel110";
            this.ultraLabel110.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel110.TabIndex = 33;
            this.ultraLabel110.Text = "Couleur fond :";
            // 
            // gar_gras_ultraCheckEditor3
            // 
            this.gar_gras_ultraCheckEditor3.Location = new System.Drawing.Point(206, 144);
            this.gar_gras_ultraCheckEditor3.Name = "gar_gras_ultraCheckEditor3";
            this.gar_gras_ultraCheckEditor3.Size = new System.Drawing.Size(120, 20);
            this.gar_gras_ultraCheckEditor3.TabIndex = 45;
            this.gar_gras_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.Gar_gras_ultraCheckEditor3_CheckedChanged);
            // 
            // ultraLabel111
            // 
            appearance140.TextHAlignAsString = "Right";
            this.ultraLabel111.Appearance = appearance140;
            this.ultraLabel111.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel111.Name = "ultraLabel111";
            this.ultraLabel111.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel111.TabIndex = 13;
            this.ultraLabel111.Text = "Taille texte :";
            // 
            // ultraLabel112
            // 
            appearance141.TextHAlignAsString = "Right";
            this.ultraLabel112.Appearance = appearance141;
            this.ultraLabel112.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel112.Name = "ultraLabel112";
            this.ultraLabel112.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel112.TabIndex = 43;
            this.ultraLabel112.Text = "Police texte :";
            // 
            // ultraLabel113
            // 
            appearance142.TextHAlignAsString = "Right";
            this.ultraLabel113.Appearance = appearance142;
            this.ultraLabel113.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel113.Name = "ultraLabel113";
            this.ultraLabel113.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel113.TabIndex = 19;
            this.ultraLabel113.Text = "Couleur texte :";
            // 
            // gar_coul_fond_ultraColorPicker1
            // 
            this.gar_coul_fond_ultraColorPicker1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.gar_coul_fond_ultraColorPicker1.Color = System.Drawing.Color.White;
            this.gar_coul_fond_ultraColorPicker1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gar_coul_fond_ultraColorPicker1.Location = new System.Drawing.Point(206, 20);
            this.gar_coul_fond_ultraColorPicker1.Name = "gar_coul_fond_ultraColorPicker1";
            this.gar_coul_fond_ultraColorPicker1.Size = new System.Drawing.Size(214, 28);
            this.gar_coul_fond_ultraColorPicker1.TabIndex = 42;
            this.gar_coul_fond_ultraColorPicker1.Text = "White";
            this.gar_coul_fond_ultraColorPicker1.ColorChanged += new System.EventHandler(this.Gar_coul_fond_ultraColorPicker1_ColorChanged);
            // 
            // ultraLabel114
            // 
            appearance143.TextHAlignAsString = "Right";
            this.ultraLabel114.Appearance = appearance143;
            this.ultraLabel114.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel114.Name = "ultraLabel114";
            this.ultraLabel114.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel114.TabIndex = 34;
            this.ultraLabel114.Text = "Gras :";
            // 
            // ultraLabel115
            // 
            appearance144.TextHAlignAsString = "Right";
            this.ultraLabel115.Appearance = appearance144;
            this.ultraLabel115.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel115.Name = "ultraLabel115";
            this.ultraLabel115.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel115.TabIndex = 41;
            this.ultraLabel115.Text = "Souligné :";
            // 
            // gar_police_ultraFontNameEditor1
            // 
            this.gar_police_ultraFontNameEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.gar_police_ultraFontNameEditor1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.gar_police_ultraFontNameEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gar_police_ultraFontNameEditor1.Location = new System.Drawing.Point(206, 51);
            this.gar_police_ultraFontNameEditor1.MaxMRUItems = 100;
            this.gar_police_ultraFontNameEditor1.MRUList = new object[] {
        "Arial",
        "Arial Black",
        "Comic Sans MS",
        "Courier New",
        "Estrangelo Edessa",
        "Franklin Gothic Medium",
        "Gautami",
        "Georgia",
        "Impact",
        "Kartika",
        "Latha",
        "Lucida Console",
        "Lucida Sans Unicode",
        "Mangal",
        "Marlett",
        "Microsoft Sans Serif",
        "MT Extra",
        "MV Boli",
        "Nina",
        "Palatino Linotype",
        "Raavi",
        "Segoe Condensed",
        "Shruti",
        "Sylfaen",
        "Symbol",
        "Tahoma",
        "Times New Roman",
        "Trebuchet MS",
        "Tunga",
        "Verdana",
        "Vrinda",
        "Webdings",
        "Wingdings"};
            this.gar_police_ultraFontNameEditor1.Name = "gar_police_ultraFontNameEditor1";
            this.gar_police_ultraFontNameEditor1.ShowInkButton = Infragistics.Win.ShowInkButton.Auto;
            this.gar_police_ultraFontNameEditor1.Size = new System.Drawing.Size(214, 28);
            this.gar_police_ultraFontNameEditor1.TabIndex = 34;
            this.gar_police_ultraFontNameEditor1.Text = "Microsoft Sans Serif";
            this.gar_police_ultraFontNameEditor1.ValueChanged += new System.EventHandler(this.Gar_police_ultraFontNameEditor1_ValueChanged);
            // 
            // gar_taille_texte_ultraNumericEditor1
            // 
            this.gar_taille_texte_ultraNumericEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gar_taille_texte_ultraNumericEditor1.Location = new System.Drawing.Point(206, 82);
            this.gar_taille_texte_ultraNumericEditor1.MaskInput = "nnn.n";
            this.gar_taille_texte_ultraNumericEditor1.MaxValue = 300;
            this.gar_taille_texte_ultraNumericEditor1.MinValue = 1;
            this.gar_taille_texte_ultraNumericEditor1.Name = "gar_taille_texte_ultraNumericEditor1";
            this.gar_taille_texte_ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.gar_taille_texte_ultraNumericEditor1.Size = new System.Drawing.Size(66, 28);
            this.gar_taille_texte_ultraNumericEditor1.TabIndex = 38;
            this.gar_taille_texte_ultraNumericEditor1.Value = 11D;
            this.gar_taille_texte_ultraNumericEditor1.ValueChanged += new System.EventHandler(this.Gar_taille_texte_ultraNumericEditor1_ValueChanged);
            // 
            // gar_coul_texte_ultraColorPicker2
            // 
            this.gar_coul_texte_ultraColorPicker2.Color = System.Drawing.Color.Black;
            this.gar_coul_texte_ultraColorPicker2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.gar_coul_texte_ultraColorPicker2.Location = new System.Drawing.Point(206, 113);
            this.gar_coul_texte_ultraColorPicker2.Name = "gar_coul_texte_ultraColorPicker2";
            this.gar_coul_texte_ultraColorPicker2.Size = new System.Drawing.Size(214, 28);
            this.gar_coul_texte_ultraColorPicker2.TabIndex = 34;
            this.gar_coul_texte_ultraColorPicker2.Text = "Black";
            this.gar_coul_texte_ultraColorPicker2.ValueChanged += new System.EventHandler(this.Gar_coul_texte_ultraColorPicker2_ValueChanged);
            // 
            // ultraGroupBox19
            // 
            appearance145.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox19.Appearance = appearance145;
            appearance146.BackColor = System.Drawing.Color.White;
            appearance146.BackColor2 = System.Drawing.Color.PeachPuff;
            appearance146.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance146.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox19.ContentAreaAppearance = appearance146;
            this.ultraGroupBox19.Controls.Add(this.ultraLabel116);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel117);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel118);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel119);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel120);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel121);
            this.ultraGroupBox19.Controls.Add(this.gar_cadre_ultraCheckEditor4);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel122);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel123);
            this.ultraGroupBox19.Controls.Add(this.gar_gauche_ultraNumericEditor2);
            this.ultraGroupBox19.Controls.Add(this.gar_haut_ultraNumericEditor3);
            this.ultraGroupBox19.Controls.Add(this.gar_larg_ultraNumericEditor4);
            this.ultraGroupBox19.Controls.Add(this.gar_hauteur_ultraNumericEditor5);
            this.ultraGroupBox19.Controls.Add(this.ultraLabel124);
            this.ultraGroupBox19.Location = new System.Drawing.Point(18, 1);
            this.ultraGroupBox19.Name = "ultraGroupBox19";
            this.ultraGroupBox19.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox19.TabIndex = 52;
            this.ultraGroupBox19.Text = "Contour";
            // 
            // ultraLabel116
            // 
            appearance147.TextHAlignAsString = "Right";
            this.ultraLabel116.Appearance = appearance147;
            this.ultraLabel116.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel116.Name = "ultraLabel116";
            this.ultraLabel116.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel116.TabIndex = 49;
            this.ultraLabel116.Text = "cm";
            // 
            // ultraLabel117
            // 
            appearance148.TextHAlignAsString = "Right";
            this.ultraLabel117.Appearance = appearance148;
            this.ultraLabel117.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel117.Name = "ultraLabel117";
            this.ultraLabel117.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel117.TabIndex = 48;
            this.ultraLabel117.Text = "cm";
            // 
            // ultraLabel118
            // 
            appearance149.TextHAlignAsString = "Right";
            this.ultraLabel118.Appearance = appearance149;
            this.ultraLabel118.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel118.Name = "ultraLabel118";
            this.ultraLabel118.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel118.TabIndex = 47;
            this.ultraLabel118.Text = "cm";
            // 
            // ultraLabel119
            // 
            appearance150.TextHAlignAsString = "Right";
            this.ultraLabel119.Appearance = appearance150;
        }
    }
}
