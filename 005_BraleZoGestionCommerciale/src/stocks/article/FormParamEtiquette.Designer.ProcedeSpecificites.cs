namespace BraleZo.GestionCommerciale.stocks.article {
    public partial class FormParamEtiquette : System.Windows.Forms.Form {
        private void InitializeComponentPart11()
        {
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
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
            ultraGroupBox35.Size = new System.Drawing.Size(683, 200);
            this.ultraGroupBox35.TabIndex = 53;
            this.ultraGroupBox35.Text = "Texte";
            this.specAffichultraCheckEditor5.Location = new System.Drawing.Point(444, 26);
            this.specAffichultraCheckEditor5.Name = "specAffichultraCheckEditor5";
            this.specAffichultraCheckEditor5.Size = new System.Drawing.Size(120, 20);
            this.specAffichultraCheckEditor5.TabIndex = 49;
            this.specAffichultraCheckEditor5.Text = "Afficher ?";
            this.specAffichultraCheckEditor5.CheckedChanged += new System.EventHandler(this.SpecAffichultraCheckEditor5_CheckedChanged);
            this.specSouligneultraCheckEditor6.Location = new System.Drawing.Point(206, 169);
            this.specSouligneultraCheckEditor6.Name = "specSouligneultraCheckEditor6";
            this.specSouligneultraCheckEditor6.Size = new System.Drawing.Size(120, 20);
            this.specSouligneultraCheckEditor6.TabIndex = 46;
            this.specSouligneultraCheckEditor6.CheckedChanged += new System.EventHandler(this.SpecSouligneultraCheckEditor6_CheckedChanged);
            appearance65.TextHAlignAsString = "Right";
            this.ultraLabel240.Appearance = appearance65;
            this.ultraLabel240.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel240.Name = "ultraLabel240";
            this.ultraLabel240.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel240.TabIndex = 33;
            this.ultraLabel240.Text = "Couleur fond :";
            this.specGrasultraCheckEditor7.Location = new System.Drawing.Point(206, 144);
            this.specGrasultraCheckEditor7.Name = "specGrasultraCheckEditor7";
            this.specGrasultraCheckEditor7.Size = new System.Drawing.Size(120, 20);
            this.specGrasultraCheckEditor7.TabIndex = 45;
            this.specGrasultraCheckEditor7.CheckedChanged += new System.EventHandler(this.SpecGrasultraCheckEditor7_CheckedChanged);
            appearance66.TextHAlignAsString = "Right";
            this.ultraLabel241.Appearance = appearance66;
            this.ultraLabel241.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel241.Name = "ultraLabel241";
            this.ultraLabel241.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel241.TabIndex = 13;
            this.ultraLabel241.Text = "Taille texte :";
            appearance67.TextHAlignAsString = "Right";
            this.ultraLabel242.Appearance = appearance67;
            this.ultraLabel242.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel242.Name = "ultraLabel242";
            this.ultraLabel242.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel242.TabIndex = 43;
            this.ultraLabel242.Text = "Police texte :";
            appearance68.TextHAlignAsString = "Right";
            this.ultraLabel243.Appearance = appearance68;
            this.ultraLabel243.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel243.Name = "ultraLabel243";
            this.ultraLabel243.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel243.TabIndex = 19;
            this.ultraLabel243.Text = "Couleur texte :";
            this.specCoulFondultraColorPicker3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003;
            this.specCoulFondultraColorPicker3.Color = System.Drawing.Color.White;
            this.specCoulFondultraColorPicker3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.specCoulFondultraColorPicker3.Location = new System.Drawing.Point(206, 20);
            this.specCoulFondultraColorPicker3.Name = "specCoulFondultraColorPicker3";
            this.specCoulFondultraColorPicker3.Size = new System.Drawing.Size(214, 28);
            this.specCoulFondultraColorPicker3.TabIndex = 42;
            this.specCoulFondultraColorPicker3.Text = "White";
            this.specCoulFondultraColorPicker3.ColorChanged += new System.EventHandler(this.SpecCoulFondultraColorPicker3_ColorChanged);
            appearance69.TextHAlignAsString = "Right";
            this.ultraLabel244.Appearance = appearance69;
            this.ultraLabel244.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel244.Name = "ultraLabel244";
            this.ultraLabel244.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel244.TabIndex = 34;
            this.ultraLabel244.Text = "Gras :";
            appearance70.TextHAlignAsString = "Right";
            this.ultraLabel245.Appearance = appearance70;
            this.ultraLabel245.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel245.Name = "ultraLabel245";
            this.ultraLabel245.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel245.TabIndex = 41;
            this.ultraLabel245.Text = "Souligné :";
            this.specPoliceultraFontNameEditor2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.specPoliceultraFontNameEditor2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003;
            this.specPoliceultraFontNameEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.specPoliceultraFontNameEditor2.Location = new System.Drawing.Point(206, 51);
            this.specPoliceultraFontNameEditor2.MaxMRUItems = 100;
            this.specPoliceultraFontNameEditor2.MRUList = new object[] {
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
            this.specPoliceultraFontNameEditor2.Name = "specPoliceultraFontNameEditor2";
            this.specPoliceultraFontNameEditor2.ShowInkButton = Infragistics.Win.ShowInkButton.Always;
            this.specPoliceultraFontNameEditor2.Size = new System.Drawing.Size(214, 28);
            this.specPoliceultraFontNameEditor2.TabIndex = 34;
            this.specPoliceultraFontNameEditor2.Text = "Microsoft Sans Serif";
            this.specPoliceultraFontNameEditor2.ValueChanged += new System.EventHandler(this.SpecPoliceultraFontNameEditor2_ValueChanged);
            this.specTailleTexteultraNumericEditor6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.specTailleTexteultraNumericEditor6.Location = new System.Drawing.Point(206, 82);
            this.specTailleTexteultraNumericEditor6.MaskInput = "nnn.n";
            this.specTailleTexteultraNumericEditor6.MaxValue = 300;
            this.specTailleTexteultraNumericEditor6.MinValue = 1;
            this.specTailleTexteultraNumericEditor6.Name = "specTailleTexteultraNumericEditor6";
            this.specTailleTexteultraNumericEditor6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.specTailleTexteultraNumericEditor6.Size = new System.Drawing.Size(66, 28);
            this.specTailleTexteultraNumericEditor6.TabIndex = 38;
            this.specTailleTexteultraNumericEditor6.Value = ((double)(11));
            this.specTailleTexteultraNumericEditor6.ValueChanged += new System.EventHandler(this.SpecTailleTexteultraNumericEditor6_ValueChanged);
            this.specCoulTexteultraColorPicker4.Color = System.Drawing.Color.Black;
            this.specCoulTexteultraColorPicker4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.specCoulTexteultraColorPicker4.Location = new System.Drawing.Point(206, 113);
            this.specCoulTexteultraColorPicker4.Name = "specCoulTexteultraColorPicker4";
            this.specCoulTexteultraColorPicker4.Size = new System.Drawing.Size(214, 28);
            this.specCoulTexteultraColorPicker4.TabIndex = 34;
            this.specCoulTexteultraColorPicker4.Text = "Black";
            this.specCoulTexteultraColorPicker4.ValueChanged += new System.EventHandler(this.SpecCoulTexteultraColorPicker4_ValueChanged);
            appearance71.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox36.Appearance = appearance71;
            appearance72.BackColor = System.Drawing.Color.White;
            appearance72.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance72.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox36.ContentAreaAppearance = appearance72;
            this.ultraGroupBox36.Controls.Add(this.ultraLabel246);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel247);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel248);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel249);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel250);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel251);
            this.ultraGroupBox36.Controls.Add(this.specCadreultraCheckEditor8);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel252);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel253);
            this.ultraGroupBox36.Controls.Add(this.specgaucheultraNumericEditor7);
            this.ultraGroupBox36.Controls.Add(this.specHautultraNumericEditor8);
            this.ultraGroupBox36.Controls.Add(this.specLargeurultraNumericEditor9);
            this.ultraGroupBox36.Controls.Add(this.spechauteurultraNumericEditor10);
            this.ultraGroupBox36.Controls.Add(this.ultraLabel254);
            this.ultraGroupBox36.Location = new System.Drawing.Point(16, 3);
            this.ultraGroupBox36.Name = "ultraGroupBox36";
            this.ultraGroupBox36.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox36.TabIndex = 52;
            this.ultraGroupBox36.Text = "Contour";
            appearance73.TextHAlignAsString = "Right";
            this.ultraLabel246.Appearance = appearance73;
            this.ultraLabel246.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel246.Name = "ultraLabel246";
            this.ultraLabel246.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel246.TabIndex = 49;
            this.ultraLabel246.Text = "cm";
            appearance74.TextHAlignAsString = "Right";
            this.ultraLabel247.Appearance = appearance74;
            this.ultraLabel247.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel247.Name = "ultraLabel247";
            this.ultraLabel247.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel247.TabIndex = 48;
            this.ultraLabel247.Text = "cm";
            appearance75.TextHAlignAsString = "Right";
            this.ultraLabel248.Appearance = appearance75;
            this.ultraLabel248.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel248.Name = "ultraLabel248";
            this.ultraLabel248.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel248.TabIndex = 47;
            this.ultraLabel248.Text = "cm";
            appearance76.TextHAlignAsString = "Right";
            this.ultraLabel249.Appearance = appearance76;
            this.ultraLabel249.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel249.Name = "ultraLabel249";
            this.ultraLabel249.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel249.TabIndex = 46;
            this.ultraLabel249.Text = "cm";
            appearance77.TextHAlignAsString = "Right";
            this.ultraLabel250.Appearance = appearance77;
            this.ultraLabel250.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel250.Name = "ultraLabel250";
            this.ultraLabel250.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel250.TabIndex = 11;
            this.ultraLabel250.Text = "Gauche :";
            appearance78.TextHAlignAsString = "Right";
            this.ultraLabel251.Appearance = appearance78;
            this.ultraLabel251.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel251.Name = "ultraLabel251";
            this.ultraLabel251.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel251.TabIndex = 12;
            this.ultraLabel251.Text = "Hauteur :";
            this.specCadreultraCheckEditor8.Location = new System.Drawing.Point(132, 156);
            this.specCadreultraCheckEditor8.Name = "specCadreultraCheckEditor8";
            this.specCadreultraCheckEditor8.Size = new System.Drawing.Size(89, 20);
            this.specCadreultraCheckEditor8.TabIndex = 44;
            this.specCadreultraCheckEditor8.CheckedChanged += new System.EventHandler(this.SpecCadreultraCheckEditor8_CheckedChanged);
            appearance79.TextHAlignAsString = "Right";
            this.ultraLabel252.Appearance = appearance79;
            this.ultraLabel252.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel252.Name = "ultraLabel252";
            this.ultraLabel252.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel252.TabIndex = 14;
            this.ultraLabel252.Text = "Haut :";
            appearance80.TextHAlignAsString = "Right";
            this.ultraLabel253.Appearance = appearance80;
            this.ultraLabel253.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel253.Name = "ultraLabel253";
            this.ultraLabel253.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel253.TabIndex = 15;
            this.ultraLabel253.Text = "Largeur :";
            this.specgaucheultraNumericEditor7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.specgaucheultraNumericEditor7.Location = new System.Drawing.Point(132, 30);
            this.specgaucheultraNumericEditor7.MaskInput = "nnn.n";
            this.specgaucheultraNumericEditor7.MaxValue = 300;
            this.specgaucheultraNumericEditor7.MinValue = 0;
            this.specgaucheultraNumericEditor7.Name = "specgaucheultraNumericEditor7";
            this.specgaucheultraNumericEditor7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.specgaucheultraNumericEditor7.Size = new System.Drawing.Size(66, 28);
            this.specgaucheultraNumericEditor7.TabIndex = 35;
            this.specgaucheultraNumericEditor7.ValueChanged += new System.EventHandler(this.SpecgaucheultraNumericEditor7_ValueChanged);
            this.specHautultraNumericEditor8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.specHautultraNumericEditor8.Location = new System.Drawing.Point(132, 61);
            this.specHautultraNumericEditor8.MaskInput = "nnn.n";
            this.specHautultraNumericEditor8.MaxValue = 300;
            this.specHautultraNumericEditor8.MinValue = 0;
            this.specHautultraNumericEditor8.Name = "specHautultraNumericEditor8";
            this.specHautultraNumericEditor8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.specHautultraNumericEditor8.Size = new System.Drawing.Size(66, 28);
            this.specHautultraNumericEditor8.TabIndex = 36;
            this.specHautultraNumericEditor8.ValueChanged += new System.EventHandler(this.SpecHautultraNumericEditor8_ValueChanged);
            this.specLargeurultraNumericEditor9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.specLargeurultraNumericEditor9.Location = new System.Drawing.Point(132, 92);
            this.specLargeurultraNumericEditor9.MaskInput = "nnn.n";
            this.specLargeurultraNumericEditor9.MaxValue = 300;
            this.specLargeurultraNumericEditor9.MinValue = 0;
            this.specLargeurultraNumericEditor9.Name = "specLargeurultraNumericEditor9";
            this.specLargeurultraNumericEditor9.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.specLargeurultraNumericEditor9.Size = new System.Drawing.Size(66, 28);
            this.specLargeurultraNumericEditor9.TabIndex = 40;
            this.specLargeurultraNumericEditor9.ValueChanged += new System.EventHandler(this.SpecLargeurultraNumericEditor9_ValueChanged);
            this.spechauteurultraNumericEditor10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.spechauteurultraNumericEditor10.Location = new System.Drawing.Point(132, 123);
            this.spechauteurultraNumericEditor10.MaskInput = "nnn.n";
            this.spechauteurultraNumericEditor10.MaxValue = 300;
            this.spechauteurultraNumericEditor10.MinValue = 0;
            this.spechauteurultraNumericEditor10.Name = "spechauteurultraNumericEditor10";
            this.spechauteurultraNumericEditor10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.spechauteurultraNumericEditor10.Size = new System.Drawing.Size(66, 28);
            this.spechauteurultraNumericEditor10.TabIndex = 39;
            this.spechauteurultraNumericEditor10.ValueChanged += new System.EventHandler(this.SpechauteurultraNumericEditor10_ValueChanged);
            appearance81.TextHAlignAsString = "Right";
            this.ultraLabel254.Appearance = appearance81;
            this.ultraLabel254.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel254.Name = "ultraLabel254";
            this.ultraLabel254.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel254.TabIndex = 22;
            this.ultraLabel254.Text = "Cadre :";
            this.ultraTabPageControl19.Controls.Add(this.ultraGroupBox37);
            this.ultraTabPageControl19.Controls.Add(this.ultraGroupBox38);
            this.ultraTabPageControl19.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl19.Name = "ultraTabPageControl19";
            this.ultraTabPageControl19.Size = new System.Drawing.Size(980, 203);
            appearance82.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox37.Appearance = appearance82;
            appearance83.BackColor = System.Drawing.Color.White;
            appearance83.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance83.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance83.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox37.ContentAreaAppearance = appearance83;
            this.ultraGroupBox37.Controls.Add(this.procedeAfficherultraCheckEditor9);
            this.ultraGroupBox37.Controls.Add(this.procedeSouilgneultraCheckEditor10);
            this.ultraGroupBox37.Controls.Add(this.ultraLabel255);
            this.ultraGroupBox37.Controls.Add(this.procedeGrasultraCheckEditor11);
            this.ultraGroupBox37.Controls.Add(this.ultraLabel256);
            this.ultraGroupBox37.Controls.Add(this.ultraLabel257);
            this.ultraGroupBox37.Controls.Add(this.ultraLabel258);
            this.ultraGroupBox37.Controls.Add(this.procedeCouFondultraColorPicker5);
            this.ultraGroupBox37.Controls.Add(this.ultraLabel259);
            this.ultraGroupBox37.Controls.Add(this.ultraLabel260);
            this.ultraGroupBox37.Controls.Add(this.procedePoliceultraFontNameEditor3);
            this.ultraGroupBox37.Controls.Add(this.procedeTailleTexteultraNumericEditor11);
            this.ultraGroupBox37.Controls.Add(this.procedeCoulTexteultraColorPicker6);
            this.ultraGroupBox37.Location = new System.Drawing.Point(275, 2);
            this.ultraGroupBox37.Name = "ultraGroupBox37";
            this.ultraGroupBox37.Size = new System.Drawing.Size(683, 200);
            this.ultraGroupBox37.TabIndex = 53;
            this.ultraGroupBox37.Text = "Texte";
            this.procedeAfficherultraCheckEditor9.Location = new System.Drawing.Point(444, 26);
            this.procedeAfficherultraCheckEditor9.Name = "procedeAfficherultraCheckEditor9";
            this.procedeAfficherultraCheckEditor9.Size = new System.Drawing.Size(120, 20);
            this.procedeAfficherultraCheckEditor9.TabIndex = 49;
            this.procedeAfficherultraCheckEditor9.Text = "Afficher ?";
            this.procedeAfficherultraCheckEditor9.CheckedChanged += new System.EventHandler(this.ProcedeAfficherultraCheckEditor9_CheckedChanged);
            this.procedeSouilgneultraCheckEditor10.Location = new System.Drawing.Point(206, 169);
            this.procedeSouilgneultraCheckEditor10.Name = "procedeSouilgneultraCheckEditor10";
            this.procedeSouilgneultraCheckEditor10.Size = new System.Drawing.Size(120, 20);
            this.procedeSouilgneultraCheckEditor10.TabIndex = 46;
            this.procedeSouilgneultraCheckEditor10.CheckedChanged += new System.EventHandler(this.ProcedeSouilgneultraCheckEditor10_CheckedChanged);
            appearance84.TextHAlignAsString = "Right";
            this.ultraLabel255.Appearance = appearance84;
            this.ultraLabel255.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel255.Name = "ultraLabel255";
            this.ultraLabel255.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel255.TabIndex = 33;
            this.ultraLabel255.Text = "Couleur fond :";
            this.procedeGrasultraCheckEditor11.Location = new System.Drawing.Point(206, 144);
            this.procedeGrasultraCheckEditor11.Name = "procedeGrasultraCheckEditor11";
            this.procedeGrasultraCheckEditor11.Size = new System.Drawing.Size(120, 20);
            this.procedeGrasultraCheckEditor11.TabIndex = 45;
            this.procedeGrasultraCheckEditor11.CheckedChanged += new System.EventHandler(this.ProcedeGrasultraCheckEditor11_CheckedChanged);
            appearance85.TextHAlignAsString = "Right";
            this.ultraLabel256.Appearance = appearance85;
            this.ultraLabel256.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel256.Name = "ultraLabel256";
            this.ultraLabel256.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel256.TabIndex = 13;
            this.ultraLabel256.Text = "Taille texte :";
            appearance86.TextHAlignAsString = "Right";
            this.ultraLabel257.Appearance = appearance86;
            this.ultraLabel257.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel257.Name = "ultraLabel257";
            this.ultraLabel257.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel257.TabIndex = 43;
            this.ultraLabel257.Text = "Police texte :";
            appearance87.TextHAlignAsString = "Right";
            this.ultraLabel258.Appearance = appearance87;
            this.ultraLabel258.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel258.Name = "ultraLabel258";
            this.ultraLabel258.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel258.TabIndex = 19;
            this.ultraLabel258.Text = "Couleur texte :";
            this.procedeCouFondultraColorPicker5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003;
            this.procedeCouFondultraColorPicker5.Color = System.Drawing.Color.White;
            this.procedeCouFondultraColorPicker5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedeCouFondultraColorPicker5.Location = new System.Drawing.Point(206, 20);
            this.procedeCouFondultraColorPicker5.Name = "procedeCouFondultraColorPicker5";
            this.procedeCouFondultraColorPicker5.Size = new System.Drawing.Size(214, 28);
            this.procedeCouFondultraColorPicker5.TabIndex = 42;
            this.procedeCouFondultraColorPicker5.Text = "White";
            this.procedeCouFondultraColorPicker5.ColorChanged += new System.EventHandler(this.ProcedeCouFondultraColorPicker5_ColorChanged);
            this.procedeCouFondultraColorPicker5.ValueChanged += new System.EventHandler(this.ProcedeCouFondultraColorPicker5_ValueChanged);
            appearance88.TextHAlignAsString = "Right";
            this.ultraLabel259.Appearance = appearance88;
            this.ultraLabel259.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel259.Name = "ultraLabel259";
            this.ultraLabel259.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel259.TabIndex = 34;
            this.ultraLabel259.Text = "Gras :";
            appearance89.TextHAlignAsString = "Right";
            this.ultraLabel260.Appearance = appearance89;
            this.ultraLabel260.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel260.Name = "ultraLabel260";
            this.ultraLabel260.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel260.TabIndex = 41;
            this.ultraLabel260.Text = "Souligné :";
            this.procedePoliceultraFontNameEditor3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.procedePoliceultraFontNameEditor3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003;
            this.procedePoliceultraFontNameEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedePoliceultraFontNameEditor3.Location = new System.Drawing.Point(206, 51);
            this.procedePoliceultraFontNameEditor3.MaxMRUItems = 100;
            this.procedePoliceultraFontNameEditor3.MRUList = new object[] {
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
            this.procedePoliceultraFontNameEditor3.Name = "procedePoliceultraFontNameEditor3";
            this.procedePoliceultraFontNameEditor3.ShowInkButton = Infragistics.Win.ShowInkButton.Always;
            this.procedePoliceultraFontNameEditor3.Size = new System.Drawing.Size(214, 28);
            this.procedePoliceultraFontNameEditor3.TabIndex = 34;
            this.procedePoliceultraFontNameEditor3.Text = "Microsoft Sans Serif";
            this.procedePoliceultraFontNameEditor3.ValueChanged += new System.EventHandler(this.ProcedePoliceultraFontNameEditor3_ValueChanged);
            this.procedeTailleTexteultraNumericEditor11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedeTailleTexteultraNumericEditor11.Location = new System.Drawing.Point(206, 82);
            this.procedeTailleTexteultraNumericEditor11.MaskInput = "nnn.n";
            this.procedeTailleTexteultraNumericEditor11.MaxValue = 300;
            this.procedeTailleTexteultraNumericEditor11.MinValue = 1;
            this.procedeTailleTexteultraNumericEditor11.Name = "procedeTailleTexteultraNumericEditor11";
            this.procedeTailleTexteultraNumericEditor11.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.procedeTailleTexteultraNumericEditor11.Size = new System.Drawing.Size(66, 28);
            this.procedeTailleTexteultraNumericEditor11.TabIndex = 38;
            this.procedeTailleTexteultraNumericEditor11.Value = ((double)(11));
            this.procedeTailleTexteultraNumericEditor11.ValueChanged += new System.EventHandler(this.ProcedeTailleTexteultraNumericEditor11_ValueChanged);
            this.procedeCoulTexteultraColorPicker6.Color = System.Drawing.Color.Black;
            this.procedeCoulTexteultraColorPicker6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedeCoulTexteultraColorPicker6.Location = new System.Drawing.Point(206, 113);
            this.procedeCoulTexteultraColorPicker6.Name = "procedeCoulTexteultraColorPicker6";
            this.procedeCoulTexteultraColorPicker6.Size = new System.Drawing.Size(214, 28);
            this.procedeCoulTexteultraColorPicker6.TabIndex = 34;
            this.procedeCoulTexteultraColorPicker6.Text = "Black";
            this.procedeCoulTexteultraColorPicker6.ColorChanged += new System.EventHandler(this.ProcedeCoulTexteultraColorPicker6_ColorChanged);
            this.procedeCoulTexteultraColorPicker6.ValueChanged += new System.EventHandler(this.ProcedeCoulTexteultraColorPicker6_ValueChanged);
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox38.Appearance = appearance90;
            appearance91.BackColor = System.Drawing.Color.White;
            appearance91.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance91.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox38.ContentAreaAppearance = appearance91;
            this.ultraGroupBox38.Controls.Add(this.ultraLabel261);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel262);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel263);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel264);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel265);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel266);
            this.ultraGroupBox38.Controls.Add(this.procedeCadreultraCheckEditor12);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel267);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel268);
            this.ultraGroupBox38.Controls.Add(this.procedeGaucheultraNumericEditor12);
            this.ultraGroupBox38.Controls.Add(this.procedeHautultraNumericEditor13);
            this.ultraGroupBox38.Controls.Add(this.procedeLargeurultraNumericEditor14);
            this.ultraGroupBox38.Controls.Add(this.procedehauteurultraNumericEditor15);
            this.ultraGroupBox38.Controls.Add(this.ultraLabel269);
            this.ultraGroupBox38.Location = new System.Drawing.Point(8, 2);
            this.ultraGroupBox38.Name = "ultraGroupBox38";
            this.ultraGroupBox38.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox38.TabIndex = 52;
            this.ultraGroupBox38.Text = "Contour";
            appearance92.TextHAlignAsString = "Right";
            this.ultraLabel261.Appearance = appearance92;
            this.ultraLabel261.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel261.Name = "ultraLabel261";
            this.ultraLabel261.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel261.TabIndex = 49;
            this.ultraLabel261.Text = "cm";
            appearance93.TextHAlignAsString = "Right";
            this.ultraLabel262.Appearance = appearance93;
            this.ultraLabel262.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel262.Name = "ultraLabel262";
            this.ultraLabel262.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel262.TabIndex = 48;
            this.ultraLabel262.Text = "cm";
            appearance94.TextHAlignAsString = "Right";
            this.ultraLabel263.Appearance = appearance94;
            this.ultraLabel263.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel263.Name = "ultraLabel263";
            this.ultraLabel263.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel263.TabIndex = 47;
            this.ultraLabel263.Text = "cm";
            appearance95.TextHAlignAsString = "Right";
            this.ultraLabel264.Appearance = appearance95;
            this.ultraLabel264.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel264.Name = "ultraLabel264";
            this.ultraLabel264.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel264.TabIndex = 46;
            this.ultraLabel264.Text = "cm";
            appearance96.TextHAlignAsString = "Right";
            this.ultraLabel265.Appearance = appearance96;
            this.ultraLabel265.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel265.Name = "ultraLabel265";
            this.ultraLabel265.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel265.TabIndex = 11;
            this.ultraLabel265.Text = "Gauche :";
            appearance97.TextHAlignAsString = "Right";
            this.ultraLabel266.Appearance = appearance97;
            this.ultraLabel266.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel266.Name = "ultraLabel266";
            this.ultraLabel266.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel266.TabIndex = 12;
            this.ultraLabel266.Text = "Hauteur :";
            this.procedeCadreultraCheckEditor12.Location = new System.Drawing.Point(132, 156);
            this.procedeCadreultraCheckEditor12.Name = "procedeCadreultraCheckEditor12";
            this.procedeCadreultraCheckEditor12.Size = new System.Drawing.Size(89, 20);
            this.procedeCadreultraCheckEditor12.TabIndex = 44;
            this.procedeCadreultraCheckEditor12.CheckedChanged += new System.EventHandler(this.ProcedeCadreultraCheckEditor12_CheckedChanged);
            appearance98.TextHAlignAsString = "Right";
            this.ultraLabel267.Appearance = appearance98;
            this.ultraLabel267.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel267.Name = "ultraLabel267";
            this.ultraLabel267.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel267.TabIndex = 14;
            this.ultraLabel267.Text = "Haut :";
            appearance99.TextHAlignAsString = "Right";
            this.ultraLabel268.Appearance = appearance99;
            this.ultraLabel268.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel268.Name = "ultraLabel268";
            this.ultraLabel268.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel268.TabIndex = 15;
            this.ultraLabel268.Text = "Largeur :";
            this.procedeGaucheultraNumericEditor12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedeGaucheultraNumericEditor12.Location = new System.Drawing.Point(132, 30);
            this.procedeGaucheultraNumericEditor12.MaskInput = "nnn.n";
            this.procedeGaucheultraNumericEditor12.MaxValue = 300;
            this.procedeGaucheultraNumericEditor12.MinValue = 0;
            this.procedeGaucheultraNumericEditor12.Name = "procedeGaucheultraNumericEditor12";
            this.procedeGaucheultraNumericEditor12.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.procedeGaucheultraNumericEditor12.Size = new System.Drawing.Size(66, 28);
            this.procedeGaucheultraNumericEditor12.TabIndex = 35;
            this.procedeGaucheultraNumericEditor12.ValueChanged += new System.EventHandler(this.ProcedeGaucheultraNumericEditor12_ValueChanged);
            this.procedeHautultraNumericEditor13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedeHautultraNumericEditor13.Location = new System.Drawing.Point(132, 61);
            this.procedeHautultraNumericEditor13.MaskInput = "nnn.n";
            this.procedeHautultraNumericEditor13.MaxValue = 300;
            this.procedeHautultraNumericEditor13.MinValue = 0;
            this.procedeHautultraNumericEditor13.Name = "procedeHautultraNumericEditor13";
            this.procedeHautultraNumericEditor13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.procedeHautultraNumericEditor13.Size = new System.Drawing.Size(66, 28);
            this.procedeHautultraNumericEditor13.TabIndex = 36;
            this.procedeHautultraNumericEditor13.ValueChanged += new System.EventHandler(this.ProcedeHautultraNumericEditor13_ValueChanged);
            this.procedeLargeurultraNumericEditor14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedeLargeurultraNumericEditor14.Location = new System.Drawing.Point(132, 92);
            this.procedeLargeurultraNumericEditor14.MaskInput = "nnn.n";
            this.procedeLargeurultraNumericEditor14.MaxValue = 300;
            this.procedeLargeurultraNumericEditor14.MinValue = 0;
            this.procedeLargeurultraNumericEditor14.Name = "procedeLargeurultraNumericEditor14";
            this.procedeLargeurultraNumericEditor14.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.procedeLargeurultraNumericEditor14.Size = new System.Drawing.Size(66, 28);
            this.procedeLargeurultraNumericEditor14.TabIndex = 40;
            this.procedeLargeurultraNumericEditor14.ValueChanged += new System.EventHandler(this.ProcedeLargeurultraNumericEditor14_ValueChanged);
            this.procedehauteurultraNumericEditor15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeCompressed;
            this.procedehauteurultraNumericEditor15.Location = new System.Drawing.Point(132, 123);
            this.procedehauteurultraNumericEditor15.MaskInput = "nnn.n";
            this.procedehauteurultraNumericEditor15.MaxValue = 300;
            this.procedehauteurultraNumericEditor15.MinValue = 0;
            this.procedehauteurultraNumericEditor15.Name = "procedehauteurultraNumericEditor15";
            this.procedehauteurultraNumericEditor15.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.procedehauteurultraNumericEditor15.Size = new System.Drawing.Size(66, 28);
            this.procedehauteurultraNumericEditor15.TabIndex = 39;
            this.procedehauteurultraNumericEditor15.ValueChanged += new System.EventHandler(this.ProcedehauteurultraNumericEditor15_ValueChanged);
            appearance100.TextHAlignAsString = "Right";
            this.ultraLabel269.Appearance = appearance100;
            this.ultraLabel269.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel269.Name = "ultraLabel269";
            this.ultraLabel269.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel269.TabIndex = 22;
            this.ultraLabel269.Text = "Cadre :";
            this.ultraTabPageControl20.Controls.Add(this.ultraGroupBox39);
            this.ultraTabPageControl20.Controls.Add(this.ultraGroupBox40);
            this.ultraTabPageControl20.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl20.Name = "ultraTabPageControl20";
            this.ultraTabPageControl20.Size = new System.Drawing.Size(980, 203);
            appearance101.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox39.Appearance = appearance101;
            appearance102.BackColor = System.Drawing.Color.White;
            appearance102.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance102.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox39.ContentAreaAppearance = appearance102;
            this.ultraGroupBox39.Controls.Add(this.natureFinitionAfficherultraCheckEditor13);
            this.ultraGroupBox39.Controls.Add(this.natureFinitionSouligneultraCheckEditor14);
            this.ultraGroupBox39.Controls.Add(this.ultraLabel270);
            this.ultraGroupBox39.Controls.Add(this.natureFinitionGrasultraCheckEditor15);
            this.ultraGroupBox39.Controls.Add(this.ultraLabel271);
            this.ultraGroupBox39.Controls.Add(this.ultraLabel272);
            this.ultraGroupBox39.Controls.Add(this.ultraLabel273);
            this.ultraGroupBox39.Controls.Add(this.natureFinitionCoulFondultraColorPicker7);
            this.ultraGroupBox39.Controls.Add(this.ultraLabel274);
            this.ultraGroupBox39.Controls.Add(this.ultraLabel275);
            this.ultraGroupBox39.Controls.Add(this.natureFinitionPoliceultraFontNameEditor4);
            this.ultraGroupBox39.Controls.Add(this.natureFinitionTailleTexteultraNumericEditor16);
            this.ultraGroupBox39.Controls.Add(this.natureFinitionCoulTexteultraColorPicker8);
            this.ultraGroupBox39.Location = new System.Drawing.Point(273, 3);
            this.ultraGroupBox39.Name = "ultraGroupBox39";
            this.ultraGroupBox39.Size = new System.Drawing.Size(683, 200);
            this.ultraGroupBox39.TabIndex = 53;
            this.ultraGroupBox39.Text = "Texte";
            this.natureFinitionAfficherultraCheckEditor13.Location = new System.Drawing.Point(444, 26);
        }
    }
}
