/*
 * Sets up the frame-position and text-style editors on the label tab pages, wiring each editor to
 * a change handler.
 */
#pragma warning disable 1591

namespace BraleZo.GestionCommerciale.stocks.article
{
    partial class FormParamEtiquette
    {
        /// <summary>
        /// Lays out the id and tva pages, each with frame editors (0–300 cm) and text-style
        /// editors.
        /// </summary>
        private void InitializeComponentPart7()
        {
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            // 
            // ultraLabel119
            // 
            this.ultraLabel119.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel119.Name = "ultraLabel119";
            this.ultraLabel119.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel119.TabIndex = 46;
            this.ultraLabel119.Text = "cm";
            // 
            // ultraLabel120
            // 
            appearance113.TextHAlignAsString = "Right";
            this.ultraLabel120.Appearance = appearance113;
            this.ultraLabel120.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel120.Name = "ultraLabel120";
            this.ultraLabel120.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel120.TabIndex = 11;
            this.ultraLabel120.Text = "Gauche :";
            // 
            // ultraLabel121
            // 
            appearance114.TextHAlignAsString = "Right";
            this.ultraLabel121.Appearance = appearance114;
            this.ultraLabel121.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel121.Name = "ultraLabel121";
            this.ultraLabel121.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel121.TabIndex = 12;
            this.ultraLabel121.Text = "Hauteur :";
            // 
            // gar_cadre_ultraCheckEditor4
            // 
            this.gar_cadre_ultraCheckEditor4.Location = new System.Drawing.Point(132, 156);
            this.gar_cadre_ultraCheckEditor4.Name = "gar_cadre_ultraCheckEditor4";
            this.gar_cadre_ultraCheckEditor4.Size = new System.Drawing.Size(89, 20);
            this.gar_cadre_ultraCheckEditor4.TabIndex = 44;
            this.gar_cadre_ultraCheckEditor4.CheckedChanged += new System.EventHandler(this.Gar_cadre_ultraCheckEditor4_CheckedChanged);
            // 
            // ultraLabel122
            // 
            appearance80.TextHAlignAsString = "Right";
            this.ultraLabel122.Appearance = appearance80;
            this.ultraLabel122.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel122.Name = "ultraLabel122";
            this.ultraLabel122.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel122.TabIndex = 14;
            this.ultraLabel122.Text = "Haut :";
            // 
            // ultraLabel123
            // 
            appearance81.TextHAlignAsString = "Right";
            this.ultraLabel123.Appearance = appearance81;
            this.ultraLabel123.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel123.Name = "ultraLabel123";
            this.ultraLabel123.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel123.TabIndex = 15;
            this.ultraLabel123.Text = "Largeur :";
            // 
            // gar_gauche_ultraNumericEditor2
            // 
            this.gar_gauche_ultraNumericEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.gar_gauche_ultraNumericEditor2.Location = new System.Drawing.Point(132, 30);
            this.gar_gauche_ultraNumericEditor2.MaskInput = "nnn.n";
            this.gar_gauche_ultraNumericEditor2.MaxValue = ((object)(300));
            this.gar_gauche_ultraNumericEditor2.MinValue = ((object)(0));
            this.gar_gauche_ultraNumericEditor2.Name = "gar_gauche_ultraNumericEditor2";
            this.gar_gauche_ultraNumericEditor2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.gar_gauche_ultraNumericEditor2.Size = new System.Drawing.Size(66, 28);
            this.gar_gauche_ultraNumericEditor2.TabIndex = 35;
            this.gar_gauche_ultraNumericEditor2.Value = ((object)(5.3));
            this.gar_gauche_ultraNumericEditor2.ValueChanged += new System.EventHandler(this.Gar_gauche_ultraNumericEditor2_ValueChanged);
            // 
            // gar_haut_ultraNumericEditor3
            // 
            this.gar_haut_ultraNumericEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.gar_haut_ultraNumericEditor3.Location = new System.Drawing.Point(132, 61);
            this.gar_haut_ultraNumericEditor3.MaskInput = "nnn.n";
            this.gar_haut_ultraNumericEditor3.MaxValue = ((object)(300));
            this.gar_haut_ultraNumericEditor3.MinValue = ((object)(0));
            this.gar_haut_ultraNumericEditor3.Name = "gar_haut_ultraNumericEditor3";
            this.gar_haut_ultraNumericEditor3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.gar_haut_ultraNumericEditor3.Size = new System.Drawing.Size(66, 28);
            this.gar_haut_ultraNumericEditor3.TabIndex = 36;
            this.gar_haut_ultraNumericEditor3.Value = ((object)(3.3));
            this.gar_haut_ultraNumericEditor3.ValueChanged += new System.EventHandler(this.Gar_haut_ultraNumericEditor3_ValueChanged);
            // 
            // gar_larg_ultraNumericEditor4
            // 
            this.gar_larg_ultraNumericEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.gar_larg_ultraNumericEditor4.Location = new System.Drawing.Point(132, 92);
            this.gar_larg_ultraNumericEditor4.MaskInput = "nnn.n";
            this.gar_larg_ultraNumericEditor4.MaxValue = ((object)(300));
            this.gar_larg_ultraNumericEditor4.MinValue = ((object)(0));
            this.gar_larg_ultraNumericEditor4.Name = "gar_larg_ultraNumericEditor4";
            this.gar_larg_ultraNumericEditor4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.gar_larg_ultraNumericEditor4.Size = new System.Drawing.Size(66, 28);
            this.gar_larg_ultraNumericEditor4.TabIndex = 40;
            this.gar_larg_ultraNumericEditor4.Value = ((object)(1.6));
            this.gar_larg_ultraNumericEditor4.ValueChanged += new System.EventHandler(this.Gar_larg_ultraNumericEditor4_ValueChanged);
            // 
            // gar_hauteur_ultraNumericEditor5
            // 
            this.gar_hauteur_ultraNumericEditor5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.gar_hauteur_ultraNumericEditor5.Location = new System.Drawing.Point(132, 123);
            this.gar_hauteur_ultraNumericEditor5.MaskInput = "nnn.n";
            this.gar_hauteur_ultraNumericEditor5.MaxValue = ((object)(300));
            this.gar_hauteur_ultraNumericEditor5.MinValue = ((object)(0));
            this.gar_hauteur_ultraNumericEditor5.Name = "gar_hauteur_ultraNumericEditor5";
            this.gar_hauteur_ultraNumericEditor5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.gar_hauteur_ultraNumericEditor5.Size = new System.Drawing.Size(66, 28);
            this.gar_hauteur_ultraNumericEditor5.TabIndex = 39;
            this.gar_hauteur_ultraNumericEditor5.Value = ((object)(0.8));
            this.gar_hauteur_ultraNumericEditor5.ValueChanged += new System.EventHandler(this.Gar_hauteur_ultraNumericEditor5_ValueChanged);
            // 
            // ultraLabel124
            // 
            appearance69.TextHAlignAsString = "Right";
            this.ultraLabel124.Appearance = appearance69;
            this.ultraLabel124.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel124.Name = "ultraLabel124";
            this.ultraLabel124.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel124.TabIndex = 22;
            this.ultraLabel124.Text = "Cadre :";
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.ultraGroupBox20);
            this.ultraTabPageControl9.Controls.Add(this.ultraGroupBox21);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(980, 203);
            // 
            // ultraGroupBox20
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox20.Appearance = appearance73;
            appearance74.BackColor = System.Drawing.Color.White;
            appearance74.BackColor2 = System.Drawing.Color.Gold;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance74.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox20.ContentAreaAppearance = appearance74;
            this.ultraGroupBox20.Controls.Add(this.idAligncomboBox7);
            this.ultraGroupBox20.Controls.Add(this.ultraLabel208);
            this.ultraGroupBox20.Controls.Add(this.id_ultraCheckEditor5);
            this.ultraGroupBox20.Controls.Add(this.id_souligne_ultraCheckEditor1);
            this.ultraGroupBox20.Controls.Add(this.ultraLabel109);
            this.ultraGroupBox20.Controls.Add(this.id_gras_ultraCheckEditor3);
            this.ultraGroupBox20.Controls.Add(this.ultraLabel125);
            this.ultraGroupBox20.Controls.Add(this.ultraLabel126);
            this.ultraGroupBox20.Controls.Add(this.ultraLabel127);
            this.ultraGroupBox20.Controls.Add(this.id_coul_fond_ultraColorPicker1);
            this.ultraGroupBox20.Controls.Add(this.ultraLabel128);
            this.ultraGroupBox20.Controls.Add(this.ultraLabel129);
            this.ultraGroupBox20.Controls.Add(this.id_police_ultraFontNameEditor1);
            this.ultraGroupBox20.Controls.Add(this.id_taille_texte_ultraNumericEditor1);
            this.ultraGroupBox20.Controls.Add(this.id_coul_text_ultraColorPicker2);
            this.ultraGroupBox20.Location = new System.Drawing.Point(285, 1);
            this.ultraGroupBox20.Name = "ultraGroupBox20";
            this.ultraGroupBox20.Size = new System.Drawing.Size(677, 200);
            this.ultraGroupBox20.TabIndex = 55;
            this.ultraGroupBox20.Text = "Texte";
            // 
            // idAligncomboBox7
            // 
            this.idAligncomboBox7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.idAligncomboBox7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.idAligncomboBox7.FormattingEnabled = true;
            this.idAligncomboBox7.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
            this.idAligncomboBox7.Location = new System.Drawing.Point(452, 82);
            this.idAligncomboBox7.Name = "idAligncomboBox7";
            this.idAligncomboBox7.Size = new System.Drawing.Size(163, 28);
            this.idAligncomboBox7.TabIndex = 50;
            this.idAligncomboBox7.SelectedIndexChanged += new System.EventHandler(this.IdAligncomboBox7_SelectedIndexChanged);
            // 
            // ultraLabel208
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            appearance75.TextHAlignAsString = "Right";
            this.ultraLabel208.Appearance = appearance75;
            this.ultraLabel208.Location = new System.Drawing.Point(436, 55);
            this.ultraLabel208.Name = "ultraLabel208";
            this.ultraLabel208.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel208.TabIndex = 49;
            this.ultraLabel208.Text = "Alignement Horizontal :";
            // 
            // id_ultraCheckEditor5
            // 
            this.id_ultraCheckEditor5.Location = new System.Drawing.Point(495, 26);
            this.id_ultraCheckEditor5.Name = "id_ultraCheckEditor5";
            this.id_ultraCheckEditor5.Size = new System.Drawing.Size(120, 20);
            this.id_ultraCheckEditor5.TabIndex = 47;
            this.id_ultraCheckEditor5.Text = "Afficher ?";
            this.id_ultraCheckEditor5.CheckedChanged += new System.EventHandler(this.Id_ultraCheckEditor5_CheckedChanged);
            // 
            // id_souligne_ultraCheckEditor1
            // 
            this.id_souligne_ultraCheckEditor1.Location = new System.Drawing.Point(206, 169);
            this.id_souligne_ultraCheckEditor1.Name = "id_souligne_ultraCheckEditor1";
            this.id_souligne_ultraCheckEditor1.Size = new System.Drawing.Size(39, 20);
            this.id_souligne_ultraCheckEditor1.TabIndex = 46;
            this.id_souligne_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Id_souligne_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraLabel109
            // 
            appearance76.TextHAlignAsString = "Right";
            this.ultraLabel109.Appearance = appearance76;
            this.ultraLabel109.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel109.Name = "ultraLabel109";
            this.ultraLabel109.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel109.TabIndex = 33;
            this.ultraLabel109.Text = "Couleur fond :";
            // 
            // id_gras_ultraCheckEditor3
            // 
            this.id_gras_ultraCheckEditor3.Location = new System.Drawing.Point(206, 144);
            this.id_gras_ultraCheckEditor3.Name = "id_gras_ultraCheckEditor3";
            this.id_gras_ultraCheckEditor3.Size = new System.Drawing.Size(120, 20);
            this.id_gras_ultraCheckEditor3.TabIndex = 45;
            this.id_gras_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.Id_gras_ultraCheckEditor3_CheckedChanged);
            // 
            // ultraLabel125
            // 
            appearance70.TextHAlignAsString = "Right";
            this.ultraLabel125.Appearance = appearance70;
            this.ultraLabel125.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel125.Name = "ultraLabel125";
            this.ultraLabel125.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel125.TabIndex = 13;
            this.ultraLabel125.Text = "Taille texte :";
            // 
            // ultraLabel126
            // 
            appearance71.TextHAlignAsString = "Right";
            this.ultraLabel126.Appearance = appearance71;
            this.ultraLabel126.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel126.Name = "ultraLabel126";
            this.ultraLabel126.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel126.TabIndex = 43;
            this.ultraLabel126.Text = "Police texte :";
            // 
            // ultraLabel127
            // 
            appearance72.TextHAlignAsString = "Right";
            this.ultraLabel127.Appearance = appearance72;
            this.ultraLabel127.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel127.Name = "ultraLabel127";
            this.ultraLabel127.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel127.TabIndex = 19;
            this.ultraLabel127.Text = "Couleur texte :";
            // 
            // id_coul_fond_ultraColorPicker1
            // 
            this.id_coul_fond_ultraColorPicker1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.id_coul_fond_ultraColorPicker1.Color = System.Drawing.Color.White;
            this.id_coul_fond_ultraColorPicker1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_coul_fond_ultraColorPicker1.Location = new System.Drawing.Point(206, 20);
            this.id_coul_fond_ultraColorPicker1.Name = "id_coul_fond_ultraColorPicker1";
            this.id_coul_fond_ultraColorPicker1.Size = new System.Drawing.Size(214, 28);
            this.id_coul_fond_ultraColorPicker1.TabIndex = 42;
            this.id_coul_fond_ultraColorPicker1.Text = "White";
            this.id_coul_fond_ultraColorPicker1.ColorChanged += new System.EventHandler(this.Id_coul_fond_ultraColorPicker1_ColorChanged);
            // 
            // ultraLabel128
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel128.Appearance = appearance3;
            this.ultraLabel128.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel128.Name = "ultraLabel128";
            this.ultraLabel128.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel128.TabIndex = 34;
            this.ultraLabel128.Text = "Gras :";
            // 
            // ultraLabel129
            // 
            appearance89.TextHAlignAsString = "Right";
            this.ultraLabel129.Appearance = appearance89;
            this.ultraLabel129.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel129.Name = "ultraLabel129";
            this.ultraLabel129.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel129.TabIndex = 41;
            this.ultraLabel129.Text = "Souligné :";
            // 
            // id_police_ultraFontNameEditor1
            // 
            this.id_police_ultraFontNameEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.id_police_ultraFontNameEditor1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.id_police_ultraFontNameEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_police_ultraFontNameEditor1.Location = new System.Drawing.Point(206, 51);
            this.id_police_ultraFontNameEditor1.MaxMRUItems = 100;
            this.id_police_ultraFontNameEditor1.MRUList = new object[] {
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
            this.id_police_ultraFontNameEditor1.Name = "id_police_ultraFontNameEditor1";
            this.id_police_ultraFontNameEditor1.ShowInkButton = Infragistics.Win.ShowInkButton.OnTextBoxFocus;
            this.id_police_ultraFontNameEditor1.Size = new System.Drawing.Size(214, 28);
            this.id_police_ultraFontNameEditor1.TabIndex = 34;
            this.id_police_ultraFontNameEditor1.Text = "Microsoft Sans Serif";
            this.id_police_ultraFontNameEditor1.ValueChanged += new System.EventHandler(this.Id_police_ultraFontNameEditor1_ValueChanged);
            // 
            // id_taille_texte_ultraNumericEditor1
            // 
            this.id_taille_texte_ultraNumericEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_taille_texte_ultraNumericEditor1.Location = new System.Drawing.Point(206, 82);
            this.id_taille_texte_ultraNumericEditor1.MaskInput = "nnn.n";
            this.id_taille_texte_ultraNumericEditor1.MaxValue = ((object)(300));
            this.id_taille_texte_ultraNumericEditor1.MinValue = ((object)(1));
            this.id_taille_texte_ultraNumericEditor1.Name = "id_taille_texte_ultraNumericEditor1";
            this.id_taille_texte_ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.id_taille_texte_ultraNumericEditor1.Size = new System.Drawing.Size(66, 28);
            this.id_taille_texte_ultraNumericEditor1.TabIndex = 38;
            this.id_taille_texte_ultraNumericEditor1.Value = ((object)(11D));
            this.id_taille_texte_ultraNumericEditor1.ValueChanged += new System.EventHandler(this.Id_taille_texte_ultraNumericEditor1_ValueChanged);
            // 
            // id_coul_text_ultraColorPicker2
            // 
            this.id_coul_text_ultraColorPicker2.Color = System.Drawing.Color.Black;
            this.id_coul_text_ultraColorPicker2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_coul_text_ultraColorPicker2.Location = new System.Drawing.Point(206, 113);
            this.id_coul_text_ultraColorPicker2.Name = "id_coul_text_ultraColorPicker2";
            this.id_coul_text_ultraColorPicker2.Size = new System.Drawing.Size(214, 28);
            this.id_coul_text_ultraColorPicker2.TabIndex = 34;
            this.id_coul_text_ultraColorPicker2.Text = "Black";
            this.id_coul_text_ultraColorPicker2.ValueChanged += new System.EventHandler(this.Id_coul_text_ultraColorPicker2_ValueChanged);
            // 
            // ultraGroupBox21
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox21.Appearance = appearance90;
            appearance91.BackColor = System.Drawing.Color.White;
            appearance91.BackColor2 = System.Drawing.Color.Gold;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance91.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox21.ContentAreaAppearance = appearance91;
            this.ultraGroupBox21.Controls.Add(this.ultraLabel130);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel131);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel132);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel133);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel134);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel135);
            this.ultraGroupBox21.Controls.Add(this.id_cadre_ultraCheckEditor4);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel136);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel137);
            this.ultraGroupBox21.Controls.Add(this.id_gauche_ultraNumericEditor2);
            this.ultraGroupBox21.Controls.Add(this.id_haut_ultraNumericEditor3);
            this.ultraGroupBox21.Controls.Add(this.id_larg_ultraNumericEditor4);
            this.ultraGroupBox21.Controls.Add(this.id_hauteur_ultraNumericEditor5);
            this.ultraGroupBox21.Controls.Add(this.ultraLabel138);
            this.ultraGroupBox21.Location = new System.Drawing.Point(18, 1);
            this.ultraGroupBox21.Name = "ultraGroupBox21";
            this.ultraGroupBox21.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox21.TabIndex = 54;
            this.ultraGroupBox21.Text = "Contour";
            // 
            // ultraLabel130
            // 
            appearance92.TextHAlignAsString = "Right";
            this.ultraLabel130.Appearance = appearance92;
            this.ultraLabel130.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel130.Name = "ultraLabel130";
            this.ultraLabel130.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel130.TabIndex = 49;
            this.ultraLabel130.Text = "cm";
            // 
            // ultraLabel131
            // 
            appearance93.TextHAlignAsString = "Right";
            this.ultraLabel131.Appearance = appearance93;
            this.ultraLabel131.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel131.Name = "ultraLabel131";
            this.ultraLabel131.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel131.TabIndex = 48;
            this.ultraLabel131.Text = "cm";
            // 
            // ultraLabel132
            // 
            appearance94.TextHAlignAsString = "Right";
            this.ultraLabel132.Appearance = appearance94;
            this.ultraLabel132.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel132.Name = "ultraLabel132";
            this.ultraLabel132.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel132.TabIndex = 47;
            this.ultraLabel132.Text = "cm";
            // 
            // ultraLabel133
            // 
            appearance95.TextHAlignAsString = "Right";
            this.ultraLabel133.Appearance = appearance95;
            this.ultraLabel133.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel133.Name = "ultraLabel133";
            this.ultraLabel133.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel133.TabIndex = 46;
            this.ultraLabel133.Text = "cm";
            // 
            // ultraLabel134
            // 
            appearance96.TextHAlignAsString = "Right";
            this.ultraLabel134.Appearance = appearance96;
            this.ultraLabel134.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel134.Name = "ultraLabel134";
            this.ultraLabel134.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel134.TabIndex = 11;
            this.ultraLabel134.Text = "Gauche :";
            // 
            // ultraLabel135
            // 
            appearance97.TextHAlignAsString = "Right";
            this.ultraLabel135.Appearance = appearance97;
            this.ultraLabel135.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel135.Name = "ultraLabel135";
            this.ultraLabel135.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel135.TabIndex = 12;
            this.ultraLabel135.Text = "Hauteur :";
            // 
            // id_cadre_ultraCheckEditor4
            // 
            this.id_cadre_ultraCheckEditor4.Location = new System.Drawing.Point(132, 156);
            this.id_cadre_ultraCheckEditor4.Name = "id_cadre_ultraCheckEditor4";
            this.id_cadre_ultraCheckEditor4.Size = new System.Drawing.Size(89, 20);
            this.id_cadre_ultraCheckEditor4.TabIndex = 44;
            this.id_cadre_ultraCheckEditor4.CheckedChanged += new System.EventHandler(this.Id_cadre_ultraCheckEditor4_CheckedChanged);
            // 
            // ultraLabel136
            // 
            appearance98.TextHAlignAsString = "Right";
            this.ultraLabel136.Appearance = appearance98;
            this.ultraLabel136.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel136.Name = "ultraLabel136";
            this.ultraLabel136.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel136.TabIndex = 14;
            this.ultraLabel136.Text = "Haut :";
            // 
            // ultraLabel137
            // 
            appearance99.TextHAlignAsString = "Right";
            this.ultraLabel137.Appearance = appearance99;
            this.ultraLabel137.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel137.Name = "ultraLabel137";
            this.ultraLabel137.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel137.TabIndex = 15;
            this.ultraLabel137.Text = "Largeur :";
            // 
            // id_gauche_ultraNumericEditor2
            // 
            this.id_gauche_ultraNumericEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_gauche_ultraNumericEditor2.Location = new System.Drawing.Point(132, 30);
            this.id_gauche_ultraNumericEditor2.MaskInput = "nnn.n";
            this.id_gauche_ultraNumericEditor2.MaxValue = ((object)(300));
            this.id_gauche_ultraNumericEditor2.MinValue = ((object)(0));
            this.id_gauche_ultraNumericEditor2.Name = "id_gauche_ultraNumericEditor2";
            this.id_gauche_ultraNumericEditor2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.id_gauche_ultraNumericEditor2.Size = new System.Drawing.Size(66, 28);
            this.id_gauche_ultraNumericEditor2.TabIndex = 35;
            this.id_gauche_ultraNumericEditor2.Value = ((object)(5.3));
            this.id_gauche_ultraNumericEditor2.ValueChanged += new System.EventHandler(this.Id_gauche_ultraNumericEditor2_ValueChanged);
            // 
            // id_haut_ultraNumericEditor3
            // 
            this.id_haut_ultraNumericEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_haut_ultraNumericEditor3.Location = new System.Drawing.Point(132, 61);
            this.id_haut_ultraNumericEditor3.MaskInput = "nnn.n";
            this.id_haut_ultraNumericEditor3.MaxValue = ((object)(300));
            this.id_haut_ultraNumericEditor3.MinValue = ((object)(0));
            this.id_haut_ultraNumericEditor3.Name = "id_haut_ultraNumericEditor3";
            this.id_haut_ultraNumericEditor3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.id_haut_ultraNumericEditor3.Size = new System.Drawing.Size(66, 28);
            this.id_haut_ultraNumericEditor3.TabIndex = 36;
            this.id_haut_ultraNumericEditor3.Value = ((object)(3.3));
            this.id_haut_ultraNumericEditor3.ValueChanged += new System.EventHandler(this.Id_haut_ultraNumericEditor3_ValueChanged);
            // 
            // id_larg_ultraNumericEditor4
            // 
            this.id_larg_ultraNumericEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_larg_ultraNumericEditor4.Location = new System.Drawing.Point(132, 92);
            this.id_larg_ultraNumericEditor4.MaskInput = "nnn.n";
            this.id_larg_ultraNumericEditor4.MaxValue = ((object)(300));
            this.id_larg_ultraNumericEditor4.MinValue = ((object)(0));
            this.id_larg_ultraNumericEditor4.Name = "id_larg_ultraNumericEditor4";
            this.id_larg_ultraNumericEditor4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.id_larg_ultraNumericEditor4.Size = new System.Drawing.Size(66, 28);
            this.id_larg_ultraNumericEditor4.TabIndex = 40;
            this.id_larg_ultraNumericEditor4.Value = ((object)(1.6));
            this.id_larg_ultraNumericEditor4.ValueChanged += new System.EventHandler(this.Id_larg_ultraNumericEditor4_ValueChanged);
            // 
            // id_hauteur_ultraNumericEditor5
            // 
            this.id_hauteur_ultraNumericEditor5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.id_hauteur_ultraNumericEditor5.Location = new System.Drawing.Point(132, 123);
            this.id_hauteur_ultraNumericEditor5.MaskInput = "nnn.n";
            this.id_hauteur_ultraNumericEditor5.MaxValue = ((object)(300));
            this.id_hauteur_ultraNumericEditor5.MinValue = ((object)(0));
            this.id_hauteur_ultraNumericEditor5.Name = "id_hauteur_ultraNumericEditor5";
            this.id_hauteur_ultraNumericEditor5.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.id_hauteur_ultraNumericEditor5.Size = new System.Drawing.Size(66, 28);
            this.id_hauteur_ultraNumericEditor5.TabIndex = 39;
            this.id_hauteur_ultraNumericEditor5.Value = ((object)(0.8));
            this.id_hauteur_ultraNumericEditor5.ValueChanged += new System.EventHandler(this.Id_hauteur_ultraNumericEditor5_ValueChanged);
            // 
            // ultraLabel138
            // 
            appearance100.TextHAlignAsString = "Right";
            this.ultraLabel138.Appearance = appearance100;
            this.ultraLabel138.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel138.Name = "ultraLabel138";
            this.ultraLabel138.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel138.TabIndex = 22;
            this.ultraLabel138.Text = "Cadre :";
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.ultraGroupBox31);
            this.ultraTabPageControl16.Controls.Add(this.ultraGroupBox32);
            this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(980, 203);
            // 
            // ultraGroupBox31
            // 
            appearance101.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox31.Appearance = appearance101;
            appearance102.BackColor = System.Drawing.Color.White;
            appearance102.BackColor2 = System.Drawing.Color.DarkKhaki;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance102.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox31.ContentAreaAppearance = appearance102;
            this.ultraGroupBox31.Controls.Add(this.tva_align_horizontal_comboBox1);
            this.ultraGroupBox31.Controls.Add(this.ultraLabel209);
            this.ultraGroupBox31.Controls.Add(this.tva_afficher_ultraCheckEditor1);
            this.ultraGroupBox31.Controls.Add(this.tva_soulign_ultraCheckEditor2);
            this.ultraGroupBox31.Controls.Add(this.ultraLabel210);
            this.ultraGroupBox31.Controls.Add(this.tva_gras_ultraCheckEditor3);
            this.ultraGroupBox31.Controls.Add(this.ultraLabel211);
            this.ultraGroupBox31.Controls.Add(this.ultraLabel212);
            this.ultraGroupBox31.Controls.Add(this.ultraLabel213);
            this.ultraGroupBox31.Controls.Add(this.tva_coul_fond_ultraColorPicker1);
            this.ultraGroupBox31.Controls.Add(this.ultraLabel214);
            this.ultraGroupBox31.Controls.Add(this.ultraLabel215);
            this.ultraGroupBox31.Controls.Add(this.tva_police_ultraFontNameEditor1);
            this.ultraGroupBox31.Controls.Add(this.tva_taille_texte_ultraNumericEditor1);
            this.ultraGroupBox31.Controls.Add(this.tva_coul_texte_ultraColorPicker2);
            this.ultraGroupBox31.Location = new System.Drawing.Point(285, 1);
            this.ultraGroupBox31.Name = "ultraGroupBox31";
            this.ultraGroupBox31.Size = new System.Drawing.Size(677, 200);
            this.ultraGroupBox31.TabIndex = 57;
            this.ultraGroupBox31.Text = "Texte";
            // 
            // tva_align_horizontal_comboBox1
            // 
            this.tva_align_horizontal_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tva_align_horizontal_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tva_align_horizontal_comboBox1.FormattingEnabled = true;
            this.tva_align_horizontal_comboBox1.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
            this.tva_align_horizontal_comboBox1.Location = new System.Drawing.Point(452, 82);
            this.tva_align_horizontal_comboBox1.Name = "tva_align_horizontal_comboBox1";
            this.tva_align_horizontal_comboBox1.Size = new System.Drawing.Size(163, 28);
            this.tva_align_horizontal_comboBox1.TabIndex = 50;
            this.tva_align_horizontal_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Tva_align_horizontal_comboBox1_SelectedIndexChanged);
            // 
            // ultraLabel209
            // 
            appearance103.BackColor = System.Drawing.Color.Transparent;
            appearance103.TextHAlignAsString = "Right";
            this.ultraLabel209.Appearance = appearance103;
            this.ultraLabel209.Location = new System.Drawing.Point(436, 55);
            this.ultraLabel209.Name = "ultraLabel209";
            this.ultraLabel209.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel209.TabIndex = 49;
            this.ultraLabel209.Text = "Alignement Horizontal :";
            // 
            // tva_afficher_ultraCheckEditor1
            // 
            this.tva_afficher_ultraCheckEditor1.Location = new System.Drawing.Point(495, 26);
            this.tva_afficher_ultraCheckEditor1.Name = "tva_afficher_ultraCheckEditor1";
            this.tva_afficher_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.tva_afficher_ultraCheckEditor1.TabIndex = 47;
            this.tva_afficher_ultraCheckEditor1.Text = "Afficher ?";
            this.tva_afficher_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Tva_afficher_ultraCheckEditor1_CheckedChanged);
            // 
            // tva_soulign_ultraCheckEditor2
            // 
            this.tva_soulign_ultraCheckEditor2.Location = new System.Drawing.Point(206, 169);
            this.tva_soulign_ultraCheckEditor2.Name = "tva_soulign_ultraCheckEditor2";
            this.tva_soulign_ultraCheckEditor2.Size = new System.Drawing.Size(39, 20);
            this.tva_soulign_ultraCheckEditor2.TabIndex = 46;
            this.tva_soulign_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.Tva_soulign_ultraCheckEditor2_CheckedChanged);
            // 
            // ultraLabel210
            // 
            appearance104.TextHAlignAsString = "Right";
            this.ultraLabel210.Appearance = appearance104;
            this.ultraLabel210.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel210.Name = "ultraLabel210";
            this.ultraLabel210.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel210.TabIndex = 33;
            this.ultraLabel210.Text = "Couleur fond :";
            // 
            // tva_gras_ultraCheckEditor3
            // 
            this.tva_gras_ultraCheckEditor3.Location = new System.Drawing.Point(206, 144);
            this.tva_gras_ultraCheckEditor3.Name = "tva_gras_ultraCheckEditor3";
            this.tva_gras_ultraCheckEditor3.Size = new System.Drawing.Size(120, 20);
            this.tva_gras_ultraCheckEditor3.TabIndex = 45;
            this.tva_gras_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.Tva_gras_ultraCheckEditor3_CheckedChanged);
            // 
            // ultraLabel211
            // 
            appearance105.TextHAlignAsString = "Right";
            this.ultraLabel211.Appearance = appearance105;
            this.ultraLabel211.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel211.Name = "ultraLabel211";
            this.ultraLabel211.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel211.TabIndex = 13;
            this.ultraLabel211.Text = "Taille texte :";
            // 
            // ultraLabel212
            // 
            appearance106.TextHAlignAsString = "Right";
            this.ultraLabel212.Appearance = appearance106;
            this.ultraLabel212.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel212.Name = "ultraLabel212";
            this.ultraLabel212.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel212.TabIndex = 43;
            this.ultraLabel212.Text = "Police texte :";
            // 
            // ultraLabel213
            // 
            appearance107.TextHAlignAsString = "Right";
            this.ultraLabel213.Appearance = appearance107;
            this.ultraLabel213.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel213.Name = "ultraLabel213";
            this.ultraLabel213.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel213.TabIndex = 19;
            this.ultraLabel213.Text = "Couleur texte :";
            // 
            // tva_coul_fond_ultraColorPicker1
            // 
            this.tva_coul_fond_ultraColorPicker1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.tva_coul_fond_ultraColorPicker1.Color = System.Drawing.Color.White;
            this.tva_coul_fond_ultraColorPicker1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tva_coul_fond_ultraColorPicker1.Location = new System.Drawing.Point(206, 20);
            this.tva_coul_fond_ultraColorPicker1.Name = "tva_coul_fond_ultraColorPicker1";
            this.tva_coul_fond_ultraColorPicker1.Size = new System.Drawing.Size(214, 28);
            this.tva_coul_fond_ultraColorPicker1.TabIndex = 42;
            this.tva_coul_fond_ultraColorPicker1.Text = "White";
            this.tva_coul_fond_ultraColorPicker1.ColorChanged += new System.EventHandler(this.Tva_coul_fond_ultraColorPicker1_ColorChanged);
            // 
            // ultraLabel214
            // 
            appearance108.TextHAlignAsString = "Right";
            this.ultraLabel214.Appearance = appearance108;
            this.ultraLabel214.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel214.Name = "ultraLabel214";
            this.ultraLabel214.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel214.TabIndex = 34;
            this.ultraLabel214.Text = "Gras :";
            // 
            // ultraLabel215
            // 
            appearance109.TextHAlignAsString = "Right";
            this.ultraLabel215.Appearance = appearance109;
            this.ultraLabel215.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel215.Name = "ultraLabel215";
            this.ultraLabel215.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel215.TabIndex = 41;
            this.ultraLabel215.Text = "Souligné :";
            // 
            // tva_police_ultraFontNameEditor1
            // 
            this.tva_police_ultraFontNameEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.tva_police_ultraFontNameEditor1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.tva_police_ultraFontNameEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tva_police_ultraFontNameEditor1.Location = new System.Drawing.Point(206, 51);
            this.tva_police_ultraFontNameEditor1.MaxMRUItems = 100;
            this.tva_police_ultraFontNameEditor1.MRUList = new object[] {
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
            this.tva_police_ultraFontNameEditor1.Name = "tva_police_ultraFontNameEditor1";
            this.tva_police_ultraFontNameEditor1.ShowInkButton = Infragistics.Win.ShowInkButton.OnTextBoxFocus;
            this.tva_police_ultraFontNameEditor1.Size = new System.Drawing.Size(214, 28);
            this.tva_police_ultraFontNameEditor1.TabIndex = 34;
            this.tva_police_ultraFontNameEditor1.Text = "Microsoft Sans Serif";
            this.tva_police_ultraFontNameEditor1.ValueChanged += new System.EventHandler(this.Tva_police_ultraFontNameEditor1_ValueChanged);
            // 
            // tva_taille_texte_ultraNumericEditor1
            // 
            this.tva_taille_texte_ultraNumericEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tva_taille_texte_ultraNumericEditor1.Location = new System.Drawing.Point(206, 82);
            this.tva_taille_texte_ultraNumericEditor1.MaskInput = "nnn.n";
            this.tva_taille_texte_ultraNumericEditor1.MaxValue = ((object)(300));
            this.tva_taille_texte_ultraNumericEditor1.MinValue = ((object)(1));
            this.tva_taille_texte_ultraNumericEditor1.Name = "tva_taille_texte_ultraNumericEditor1";
            this.tva_taille_texte_ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tva_taille_texte_ultraNumericEditor1.Size = new System.Drawing.Size(66, 28);
            this.tva_taille_texte_ultraNumericEditor1.TabIndex = 38;
            this.tva_taille_texte_ultraNumericEditor1.Value = ((object)(11D));
            this.tva_taille_texte_ultraNumericEditor1.ValueChanged += new System.EventHandler(this.Tva_taille_texte_ultraNumericEditor1_ValueChanged);
            // 
            // tva_coul_texte_ultraColorPicker2
            // 
            this.tva_coul_texte_ultraColorPicker2.Color = System.Drawing.Color.Black;
            this.tva_coul_texte_ultraColorPicker2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tva_coul_texte_ultraColorPicker2.Location = new System.Drawing.Point(206, 113);
            this.tva_coul_texte_ultraColorPicker2.Name = "tva_coul_texte_ultraColorPicker2";
            this.tva_coul_texte_ultraColorPicker2.Size = new System.Drawing.Size(214, 28);
            this.tva_coul_texte_ultraColorPicker2.TabIndex = 34;
            this.tva_coul_texte_ultraColorPicker2.Text = "Black";
            this.tva_coul_texte_ultraColorPicker2.ValueChanged += new System.EventHandler(this.Tva_coul_texte_ultraColorPicker2_ValueChanged);
            // 
            // ultraGroupBox32
            // 
            appearance110.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox32.Appearance = appearance110;
            appearance111.BackColor = System.Drawing.Color.White;
            appearance111.BackColor2 = System.Drawing.Color.DarkKhaki;
            appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance111.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox32.ContentAreaAppearance = appearance111;
            this.ultraGroupBox32.Controls.Add(this.ultraLabel216);
            this.ultraGroupBox32.Controls.Add(this.ultraLabel217);
            this.ultraGroupBox32.Controls.Add(this.ultraLabel218);
            this.ultraGroupBox32.Controls.Add(this.ultraLabel219);
            this.ultraGroupBox32.Controls.Add(this.ultraLabel220);
            this.ultraGroupBox32.Controls.Add(this.ultraLabel221);
            this.ultraGroupBox32.Controls.Add(this.tva_cadre_ultraCheckEditor4);
            this.ultraGroupBox32.Controls.Add(this.ultraLabel222);
            this.ultraGroupBox32.Controls.Add(this.ultraLabel223);
            this.ultraGroupBox32.Controls.Add(this.tva_gauche_ultraNumericEditor2);
            this.ultraGroupBox32.Controls.Add(this.tva_haut_ultraNumericEditor3);
            this.ultraGroupBox32.Controls.Add(this.tva_largeur_ultraNumericEditor4);
            this.ultraGroupBox32.Controls.Add(this.tva_hauteur_ultraNumericEditor5);
        }
    }
}

#pragma warning restore 1591
