namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette
    {
        private void InitializeComponentPart14()
        {
            Infragistics.Win.Appearance appearance173 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance174 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance175 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance176 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance177 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance178 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance179 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance184 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance189 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance190 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance195 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance196 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance197 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance199 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();


            this.ultraGroupBox47.Controls.Add(this.cuirTypeTailleultraNumericEditor41);
            this.ultraGroupBox47.Controls.Add(this.cuirTypeCoulTexteultraColorPicker18);
            this.ultraGroupBox47.Location = new System.Drawing.Point(272, 4);
            this.ultraGroupBox47.Name = "ultraGroupBox47";
            this.ultraGroupBox47.Size = new System.Drawing.Size(683, 200);
            this.ultraGroupBox47.TabIndex = 53;
            this.ultraGroupBox47.Text = "Texte";
            // 
            // cuirTypeAfficherultraCheckEditor33
            // 
            this.cuirTypeAfficherultraCheckEditor33.Location = new System.Drawing.Point(444, 26);
            this.cuirTypeAfficherultraCheckEditor33.Name = "cuirTypeAfficherultraCheckEditor33";
            this.cuirTypeAfficherultraCheckEditor33.Size = new System.Drawing.Size(120, 20);
            this.cuirTypeAfficherultraCheckEditor33.TabIndex = 49;
            this.cuirTypeAfficherultraCheckEditor33.Text = "Afficher ?";
            this.cuirTypeAfficherultraCheckEditor33.CheckedChanged += new System.EventHandler(this.CuirTypeAfficherultraCheckEditor33_CheckedChanged);
            // 
            // cuirTypeSouligneultraCheckEditor34
            // 
            this.cuirTypeSouligneultraCheckEditor34.Location = new System.Drawing.Point(206, 169);
            this.cuirTypeSouligneultraCheckEditor34.Name = "cuirTypeSouligneultraCheckEditor34";
            this.cuirTypeSouligneultraCheckEditor34.Size = new System.Drawing.Size(120, 20);
            this.cuirTypeSouligneultraCheckEditor34.TabIndex = 46;
            this.cuirTypeSouligneultraCheckEditor34.CheckedChanged += new System.EventHandler(this.CuirTypeSouligneultraCheckEditor34_CheckedChanged);
            // 
            // ultraLabel345
            // 
            appearance173.TextHAlignAsString = "Right";
            this.ultraLabel345.Appearance = appearance173;
            this.ultraLabel345.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel345.Name = "ultraLabel345";
            this.ultraLabel345.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel345.TabIndex = 33;
            this.ultraLabel345.Text = "Couleur fond :";
            // 
            // cuirTypeGrasultraCheckEditor35
            // 
            this.cuirTypeGrasultraCheckEditor35.Location = new System.Drawing.Point(206, 144);
            this.cuirTypeGrasultraCheckEditor35.Name = "cuirTypeGrasultraCheckEditor35";
            this.cuirTypeGrasultraCheckEditor35.Size = new System.Drawing.Size(120, 20);
            this.cuirTypeGrasultraCheckEditor35.TabIndex = 45;
            this.cuirTypeGrasultraCheckEditor35.CheckedChanged += new System.EventHandler(this.CuirTypeGrasultraCheckEditor35_CheckedChanged);
            // 
            // ultraLabel346
            // 
            appearance174.TextHAlignAsString = "Right";
            this.ultraLabel346.Appearance = appearance174;
            this.ultraLabel346.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel346.Name = "ultraLabel346";
            this.ultraLabel346.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel346.TabIndex = 13;
            this.ultraLabel346.Text = "Taille texte :";
            // 
            // ultraLabel347
            // 
            appearance175.TextHAlignAsString = "Right";
            this.ultraLabel347.Appearance = appearance175;
            this.ultraLabel347.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel347.Name = "ultraLabel347";
            this.ultraLabel347.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel347.TabIndex = 43;
            this.ultraLabel347.Text = "Police texte :";
            // 
            // ultraLabel348
            // 
            appearance176.TextHAlignAsString = "Right";
            this.ultraLabel348.Appearance = appearance176;
            this.ultraLabel348.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel348.Name = "ultraLabel348";
            this.ultraLabel348.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel348.TabIndex = 19;
            this.ultraLabel348.Text = "Couleur texte :";
            // 
            // cuirTypeCoulFondultraColorPicker17
            // 
            this.cuirTypeCoulFondultraColorPicker17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cuirTypeCoulFondultraColorPicker17.Color = System.Drawing.Color.White;
            this.cuirTypeCoulFondultraColorPicker17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypeCoulFondultraColorPicker17.Location = new System.Drawing.Point(206, 20);
            this.cuirTypeCoulFondultraColorPicker17.Name = "cuirTypeCoulFondultraColorPicker17";
            this.cuirTypeCoulFondultraColorPicker17.Size = new System.Drawing.Size(214, 28);
            this.cuirTypeCoulFondultraColorPicker17.TabIndex = 42;
            this.cuirTypeCoulFondultraColorPicker17.Text = "White";
            this.cuirTypeCoulFondultraColorPicker17.ColorChanged += new System.EventHandler(this.CuirTypeCoulFondultraColorPicker17_ColorChanged);
            // 
            // ultraLabel349
            // 
            appearance177.TextHAlignAsString = "Right";
            this.ultraLabel349.Appearance = appearance177;
            this.ultraLabel349.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel349.Name = "ultraLabel349";
            this.ultraLabel349.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel349.TabIndex = 34;
            this.ultraLabel349.Text = "Gras :";
            // 
            // ultraLabel350
            // 
            appearance178.TextHAlignAsString = "Right";
            this.ultraLabel350.Appearance = appearance178;
            this.ultraLabel350.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel350.Name = "ultraLabel350";
            this.ultraLabel350.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel350.TabIndex = 41;
            this.ultraLabel350.Text = "Souligné :";
            // 
            // cuirTypePoliceultraFontNameEditor9
            // 
            this.cuirTypePoliceultraFontNameEditor9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cuirTypePoliceultraFontNameEditor9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.cuirTypePoliceultraFontNameEditor9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypePoliceultraFontNameEditor9.Location = new System.Drawing.Point(206, 51);
            this.cuirTypePoliceultraFontNameEditor9.MaxMRUItems = 100;
            this.cuirTypePoliceultraFontNameEditor9.MRUList = new object[] {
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
            this.cuirTypePoliceultraFontNameEditor9.Name = "cuirTypePoliceultraFontNameEditor9";
            this.cuirTypePoliceultraFontNameEditor9.ShowInkButton = Infragistics.Win.ShowInkButton.Always;
            this.cuirTypePoliceultraFontNameEditor9.Size = new System.Drawing.Size(214, 28);
            this.cuirTypePoliceultraFontNameEditor9.TabIndex = 34;
            this.cuirTypePoliceultraFontNameEditor9.Text = "Microsoft Sans Serif";
            this.cuirTypePoliceultraFontNameEditor9.ValueChanged += new System.EventHandler(this.CuirTypePoliceultraFontNameEditor9_ValueChanged);
            // 
            // cuirTypeTailleultraNumericEditor41
            // 
            this.cuirTypeTailleultraNumericEditor41.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypeTailleultraNumericEditor41.Location = new System.Drawing.Point(206, 82);
            this.cuirTypeTailleultraNumericEditor41.MaskInput = "nnn.n";
            this.cuirTypeTailleultraNumericEditor41.MaxValue = 300;
            this.cuirTypeTailleultraNumericEditor41.MinValue = 1;
            this.cuirTypeTailleultraNumericEditor41.Name = "cuirTypeTailleultraNumericEditor41";
            this.cuirTypeTailleultraNumericEditor41.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirTypeTailleultraNumericEditor41.Size = new System.Drawing.Size(66, 28);
            this.cuirTypeTailleultraNumericEditor41.TabIndex = 38;
            this.cuirTypeTailleultraNumericEditor41.Value = ((double)(11));
            this.cuirTypeTailleultraNumericEditor41.ValueChanged += new System.EventHandler(this.CuirTypeTailleultraNumericEditor41_ValueChanged);
            // 
            // cuirTypeCoulTexteultraColorPicker18
            // 
            this.cuirTypeCoulTexteultraColorPicker18.Color = System.Drawing.Color.Black;
            this.cuirTypeCoulTexteultraColorPicker18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypeCoulTexteultraColorPicker18.Location = new System.Drawing.Point(206, 113);
            this.cuirTypeCoulTexteultraColorPicker18.Name = "cuirTypeCoulTexteultraColorPicker18";
            this.cuirTypeCoulTexteultraColorPicker18.Size = new System.Drawing.Size(214, 28);
            this.cuirTypeCoulTexteultraColorPicker18.TabIndex = 34;
            this.cuirTypeCoulTexteultraColorPicker18.Text = "Black";
            this.cuirTypeCoulTexteultraColorPicker18.ValueChanged += new System.EventHandler(this.CuirTypeCoulTexteultraColorPicker18_ValueChanged);
            // 
            // ultraGroupBox48
            // 
            appearance179.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox48.Appearance = appearance179;
            appearance180.BackColor = System.Drawing.Color.White;
            appearance180.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance180.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance180.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox48.ContentAreaAppearance = appearance180;
            this.ultraGroupBox48.Controls.Add(this.ultraLabel351);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel352);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel353);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel354);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel355);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel356);
            this.ultraGroupBox48.Controls.Add(this.cuirTypeCadreultraCheckEditor36);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel357);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel358);
            this.ultraGroupBox48.Controls.Add(this.cuirTypeGaucheultraNumericEditor42);
            this.ultraGroupBox48.Controls.Add(this.cuirTypeHautultraNumericEditor43);
            this.ultraGroupBox48.Controls.Add(this.cuirTypeLargultraNumericEditor44);
            this.ultraGroupBox48.Controls.Add(this.cuirTypeHauteurultraNumericEditor45);
            this.ultraGroupBox48.Controls.Add(this.ultraLabel359);
            this.ultraGroupBox48.Location = new System.Drawing.Point(5, 4);
            this.ultraGroupBox48.Name = "ultraGroupBox48";
            this.ultraGroupBox48.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox48.TabIndex = 52;
            this.ultraGroupBox48.Text = "Contour";
            // 
            // ultraLabel351
            // 
            appearance181.TextHAlignAsString = "Right";
            this.ultraLabel351.Appearance = appearance181;
            this.ultraLabel351.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel351.Name = "ultraLabel351";
            this.ultraLabel351.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel351.TabIndex = 49;
            this.ultraLabel351.Text = "cm";
            // 
            // ultraLabel352
            // 
            appearance182.TextHAlignAsString = "Right";
            this.ultraLabel352.Appearance = appearance182;
            this.ultraLabel352.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel352.Name = "ultraLabel352";
            this.ultraLabel352.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel352.TabIndex = 48;
            this.ultraLabel352.Text = "cm";
            // 
            // ultraLabel353
            // 
            appearance183.TextHAlignAsString = "Right";
            this.ultraLabel353.Appearance = appearance183;
            this.ultraLabel353.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel353.Name = "ultraLabel353";
            this.ultraLabel353.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel353.TabIndex = 47;
            this.ultraLabel353.Text = "cm";
            // 
            // ultraLabel354
            // 
            appearance184.TextHAlignAsString = "Right";
            this.ultraLabel354.Appearance = appearance184;
            this.ultraLabel354.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel354.Name = "ultraLabel354";
            this.ultraLabel354.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel354.TabIndex = 46;
            this.ultraLabel354.Text = "cm";
            // 
            // ultraLabel355
            // 
            appearance185.TextHAlignAsString = "Right";
            this.ultraLabel355.Appearance = appearance185;
            this.ultraLabel355.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel355.Name = "ultraLabel355";
            this.ultraLabel355.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel355.TabIndex = 11;
            this.ultraLabel355.Text = "Gauche :";
            // 
            // ultraLabel356
            // 
            appearance186.TextHAlignAsString = "Right";
            this.ultraLabel356.Appearance = appearance186;
            this.ultraLabel356.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel356.Name = "ultraLabel356";
            this.ultraLabel356.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel356.TabIndex = 12;
            this.ultraLabel356.Text = "Hauteur :";
            // 
            // cuirTypeCadreultraCheckEditor36
            // 
            this.cuirTypeCadreultraCheckEditor36.Location = new System.Drawing.Point(132, 156);
            this.cuirTypeCadreultraCheckEditor36.Name = "cuirTypeCadreultraCheckEditor36";
            this.cuirTypeCadreultraCheckEditor36.Size = new System.Drawing.Size(89, 20);
            this.cuirTypeCadreultraCheckEditor36.TabIndex = 44;
            this.cuirTypeCadreultraCheckEditor36.CheckedChanged += new System.EventHandler(this.CuirTypeCadreultraCheckEditor36_CheckedChanged);
            // 
            // ultraLabel357
            // 
            appearance187.TextHAlignAsString = "Right";
            this.ultraLabel357.Appearance = appearance187;
            this.ultraLabel357.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel357.Name = "ultraLabel357";
            this.ultraLabel357.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel357.TabIndex = 14;
            this.ultraLabel357.Text = "Haut :";
            // 
            // ultraLabel358
            // 
            appearance188.TextHAlignAsString = "Right";
            this.ultraLabel358.Appearance = appearance188;
            this.ultraLabel358.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel358.Name = "ultraLabel358";
            this.ultraLabel358.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel358.TabIndex = 15;
            this.ultraLabel358.Text = "Largeur :";
            // 
            // cuirTypeGaucheultraNumericEditor42
            // 
            this.cuirTypeGaucheultraNumericEditor42.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypeGaucheultraNumericEditor42.Location = new System.Drawing.Point(132, 30);
            this.cuirTypeGaucheultraNumericEditor42.MaskInput = "nnn.n";
            this.cuirTypeGaucheultraNumericEditor42.MaxValue = 300;
            this.cuirTypeGaucheultraNumericEditor42.MinValue = 0;
            this.cuirTypeGaucheultraNumericEditor42.Name = "cuirTypeGaucheultraNumericEditor42";
            this.cuirTypeGaucheultraNumericEditor42.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirTypeGaucheultraNumericEditor42.Size = new System.Drawing.Size(66, 28);
            this.cuirTypeGaucheultraNumericEditor42.TabIndex = 35;
            this.cuirTypeGaucheultraNumericEditor42.ValueChanged += new System.EventHandler(this.CuirTypeGaucheultraNumericEditor42_ValueChanged);
            // 
            // cuirTypeHautultraNumericEditor43
            // 
            this.cuirTypeHautultraNumericEditor43.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypeHautultraNumericEditor43.Location = new System.Drawing.Point(132, 61);
            this.cuirTypeHautultraNumericEditor43.MaskInput = "nnn.n";
            this.cuirTypeHautultraNumericEditor43.MaxValue = 300;
            this.cuirTypeHautultraNumericEditor43.MinValue = 0;
            this.cuirTypeHautultraNumericEditor43.Name = "cuirTypeHautultraNumericEditor43";
            this.cuirTypeHautultraNumericEditor43.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirTypeHautultraNumericEditor43.Size = new System.Drawing.Size(66, 28);
            this.cuirTypeHautultraNumericEditor43.TabIndex = 36;
            this.cuirTypeHautultraNumericEditor43.ValueChanged += new System.EventHandler(this.CuirTypeHautultraNumericEditor43_ValueChanged);
            // 
            // cuirTypeLargultraNumericEditor44
            // 
            this.cuirTypeLargultraNumericEditor44.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypeLargultraNumericEditor44.Location = new System.Drawing.Point(132, 92);
            this.cuirTypeLargultraNumericEditor44.MaskInput = "nnn.n";
            this.cuirTypeLargultraNumericEditor44.MaxValue = 300;
            this.cuirTypeLargultraNumericEditor44.MinValue = 0;
            this.cuirTypeLargultraNumericEditor44.Name = "cuirTypeLargultraNumericEditor44";
            this.cuirTypeLargultraNumericEditor44.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirTypeLargultraNumericEditor44.Size = new System.Drawing.Size(66, 28);
            this.cuirTypeLargultraNumericEditor44.TabIndex = 40;
            this.cuirTypeLargultraNumericEditor44.ValueChanged += new System.EventHandler(this.CuirTypeLargultraNumericEditor44_ValueChanged);
            // 
            // cuirTypeHauteurultraNumericEditor45
            // 
            this.cuirTypeHauteurultraNumericEditor45.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirTypeHauteurultraNumericEditor45.Location = new System.Drawing.Point(132, 123);
            this.cuirTypeHauteurultraNumericEditor45.MaskInput = "nnn.n";
            this.cuirTypeHauteurultraNumericEditor45.MaxValue = 300;
            this.cuirTypeHauteurultraNumericEditor45.MinValue = 0;
            this.cuirTypeHauteurultraNumericEditor45.Name = "cuirTypeHauteurultraNumericEditor45";
            this.cuirTypeHauteurultraNumericEditor45.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirTypeHauteurultraNumericEditor45.Size = new System.Drawing.Size(66, 28);
            this.cuirTypeHauteurultraNumericEditor45.TabIndex = 39;
            this.cuirTypeHauteurultraNumericEditor45.ValueChanged += new System.EventHandler(this.CuirTypeHauteurultraNumericEditor45_ValueChanged);
            // 
            // ultraLabel359
            // 
            appearance189.TextHAlignAsString = "Right";
            this.ultraLabel359.Appearance = appearance189;
            this.ultraLabel359.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel359.Name = "ultraLabel359";
            this.ultraLabel359.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel359.TabIndex = 22;
            this.ultraLabel359.Text = "Cadre :";
            // 
            // ultraTabPageControl25
            // 
            this.ultraTabPageControl25.Controls.Add(this.ultraGroupBox49);
            this.ultraTabPageControl25.Controls.Add(this.ultraGroupBox50);
            this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl25.Name = "ultraTabPageControl25";
            this.ultraTabPageControl25.Size = new System.Drawing.Size(980, 203);
            // 
            // ultraGroupBox49
            // 
            appearance190.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox49.Appearance = appearance190;
            appearance191.BackColor = System.Drawing.Color.White;
            appearance191.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance191.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox49.ContentAreaAppearance = appearance191;
            this.ultraGroupBox49.Controls.Add(this.styleCopieAfficherultraCheckEditor37);
            this.ultraGroupBox49.Controls.Add(this.styleCopieSouligneultraCheckEditor38);
            this.ultraGroupBox49.Controls.Add(this.ultraLabel360);
            this.ultraGroupBox49.Controls.Add(this.styleCopieGrasultraCheckEditor39);
            this.ultraGroupBox49.Controls.Add(this.ultraLabel361);
            this.ultraGroupBox49.Controls.Add(this.ultraLabel362);
            this.ultraGroupBox49.Controls.Add(this.ultraLabel363);
            this.ultraGroupBox49.Controls.Add(this.styleCopieCoulFondultraColorPicker19);
            this.ultraGroupBox49.Controls.Add(this.ultraLabel364);
            this.ultraGroupBox49.Controls.Add(this.ultraLabel365);
            this.ultraGroupBox49.Controls.Add(this.styleCopiePoliceultraFontNameEditor10);
            this.ultraGroupBox49.Controls.Add(this.styleCopieTailleTexteultraNumericEditor46);
            this.ultraGroupBox49.Controls.Add(this.styleCopieCoulTexteultraColorPicker20);
            this.ultraGroupBox49.Location = new System.Drawing.Point(271, 4);
            this.ultraGroupBox49.Name = "ultraGroupBox49";
            this.ultraGroupBox49.Size = new System.Drawing.Size(683, 200);
            this.ultraGroupBox49.TabIndex = 53;
            this.ultraGroupBox49.Text = "Texte";
            // 
            // styleCopieAfficherultraCheckEditor37
            // 
            this.styleCopieAfficherultraCheckEditor37.Location = new System.Drawing.Point(444, 26);
            this.styleCopieAfficherultraCheckEditor37.Name = "styleCopieAfficherultraCheckEditor37";
            this.styleCopieAfficherultraCheckEditor37.Size = new System.Drawing.Size(120, 20);
            this.styleCopieAfficherultraCheckEditor37.TabIndex = 49;
            this.styleCopieAfficherultraCheckEditor37.Text = "Afficher ?";
            this.styleCopieAfficherultraCheckEditor37.CheckedChanged += new System.EventHandler(this.StyleCopieAfficherultraCheckEditor37_CheckedChanged);
            // 
            // styleCopieSouligneultraCheckEditor38
            // 
            this.styleCopieSouligneultraCheckEditor38.Location = new System.Drawing.Point(206, 169);
            this.styleCopieSouligneultraCheckEditor38.Name = "styleCopieSouligneultraCheckEditor38";
            this.styleCopieSouligneultraCheckEditor38.Size = new System.Drawing.Size(120, 20);
            this.styleCopieSouligneultraCheckEditor38.TabIndex = 46;
            this.styleCopieSouligneultraCheckEditor38.CheckedChanged += new System.EventHandler(this.StyleCopieSouligneultraCheckEditor38_CheckedChanged);
            // 
            // ultraLabel360
            // 
            appearance192.TextHAlignAsString = "Right";
            this.ultraLabel360.Appearance = appearance192;
            this.ultraLabel360.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel360.Name = "ultraLabel360";
            this.ultraLabel360.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel360.TabIndex = 33;
            this.ultraLabel360.Text = "Couleur fond :";
            // 
            // styleCopieGrasultraCheckEditor39
            // 
            this.styleCopieGrasultraCheckEditor39.Location = new System.Drawing.Point(206, 144);
            this.styleCopieGrasultraCheckEditor39.Name = "styleCopieGrasultraCheckEditor39";
            this.styleCopieGrasultraCheckEditor39.Size = new System.Drawing.Size(120, 20);
            this.styleCopieGrasultraCheckEditor39.TabIndex = 45;
            this.styleCopieGrasultraCheckEditor39.CheckedChanged += new System.EventHandler(this.StyleCopieGrasultraCheckEditor39_CheckedChanged);
            // 
            // ultraLabel361
            // 
            appearance193.TextHAlignAsString = "Right";
            this.ultraLabel361.Appearance = appearance193;
            this.ultraLabel361.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel361.Name = "ultraLabel361";
            this.ultraLabel361.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel361.TabIndex = 13;
            this.ultraLabel361.Text = "Taille texte :";
            // 
            // ultraLabel362
            // 
            appearance194.TextHAlignAsString = "Right";
            this.ultraLabel362.Appearance = appearance194;
            this.ultraLabel362.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel362.Name = "ultraLabel362";
            this.ultraLabel362.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel362.TabIndex = 43;
            this.ultraLabel362.Text = "Police texte :";
            // 
            // ultraLabel363
            // 
            appearance195.TextHAlignAsString = "Right";
            this.ultraLabel363.Appearance = appearance195;
            this.ultraLabel363.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel363.Name = "ultraLabel363";
            this.ultraLabel363.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel363.TabIndex = 19;
            this.ultraLabel363.Text = "Couleur texte :";
            // 
            // styleCopieCoulFondultraColorPicker19
            // 
            this.styleCopieCoulFondultraColorPicker19.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.styleCopieCoulFondultraColorPicker19.Color = System.Drawing.Color.White;
            this.styleCopieCoulFondultraColorPicker19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopieCoulFondultraColorPicker19.Location = new System.Drawing.Point(206, 20);
            this.styleCopieCoulFondultraColorPicker19.Name = "styleCopieCoulFondultraColorPicker19";
            this.styleCopieCoulFondultraColorPicker19.Size = new System.Drawing.Size(214, 28);
            this.styleCopieCoulFondultraColorPicker19.TabIndex = 42;
            this.styleCopieCoulFondultraColorPicker19.Text = "White";
            this.styleCopieCoulFondultraColorPicker19.ColorChanged += new System.EventHandler(this.StyleCopieCoulFondultraColorPicker19_ColorChanged);
            // 
            // ultraLabel364
            // 
            appearance196.TextHAlignAsString = "Right";
            this.ultraLabel364.Appearance = appearance196;
            this.ultraLabel364.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel364.Name = "ultraLabel364";
            this.ultraLabel364.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel364.TabIndex = 34;
            this.ultraLabel364.Text = "Gras :";
            // 
            // ultraLabel365
            // 
            appearance197.TextHAlignAsString = "Right";
            this.ultraLabel365.Appearance = appearance197;
            this.ultraLabel365.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel365.Name = "ultraLabel365";
            this.ultraLabel365.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel365.TabIndex = 41;
            this.ultraLabel365.Text = "Souligné :";
            // 
            // styleCopiePoliceultraFontNameEditor10
            // 
            this.styleCopiePoliceultraFontNameEditor10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.styleCopiePoliceultraFontNameEditor10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.styleCopiePoliceultraFontNameEditor10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopiePoliceultraFontNameEditor10.Location = new System.Drawing.Point(206, 51);
            this.styleCopiePoliceultraFontNameEditor10.MaxMRUItems = 100;
            this.styleCopiePoliceultraFontNameEditor10.MRUList = new object[] {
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
            this.styleCopiePoliceultraFontNameEditor10.Name = "styleCopiePoliceultraFontNameEditor10";
            this.styleCopiePoliceultraFontNameEditor10.ShowInkButton = Infragistics.Win.ShowInkButton.Always;
            this.styleCopiePoliceultraFontNameEditor10.Size = new System.Drawing.Size(214, 28);
            this.styleCopiePoliceultraFontNameEditor10.TabIndex = 34;
            this.styleCopiePoliceultraFontNameEditor10.Text = "Microsoft Sans Serif";
            this.styleCopiePoliceultraFontNameEditor10.ValueChanged += new System.EventHandler(this.StyleCopiePoliceultraFontNameEditor10_ValueChanged);
            // 
            // styleCopieTailleTexteultraNumericEditor46
            // 
            this.styleCopieTailleTexteultraNumericEditor46.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopieTailleTexteultraNumericEditor46.Location = new System.Drawing.Point(206, 82);
            this.styleCopieTailleTexteultraNumericEditor46.MaskInput = "nnn.n";
            this.styleCopieTailleTexteultraNumericEditor46.MaxValue = 300;
            this.styleCopieTailleTexteultraNumericEditor46.MinValue = 1;
            this.styleCopieTailleTexteultraNumericEditor46.Name = "styleCopieTailleTexteultraNumericEditor46";
            this.styleCopieTailleTexteultraNumericEditor46.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.styleCopieTailleTexteultraNumericEditor46.Size = new System.Drawing.Size(66, 28);
            this.styleCopieTailleTexteultraNumericEditor46.TabIndex = 38;
            this.styleCopieTailleTexteultraNumericEditor46.Value = ((double)(11));
            this.styleCopieTailleTexteultraNumericEditor46.ValueChanged += new System.EventHandler(this.StyleCopieTailleTexteultraNumericEditor46_ValueChanged);
            // 
            // styleCopieCoulTexteultraColorPicker20
            // 
            this.styleCopieCoulTexteultraColorPicker20.Color = System.Drawing.Color.Black;
            this.styleCopieCoulTexteultraColorPicker20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopieCoulTexteultraColorPicker20.Location = new System.Drawing.Point(206, 113);
            this.styleCopieCoulTexteultraColorPicker20.Name = "styleCopieCoulTexteultraColorPicker20";
            this.styleCopieCoulTexteultraColorPicker20.Size = new System.Drawing.Size(214, 28);
            this.styleCopieCoulTexteultraColorPicker20.TabIndex = 34;
            this.styleCopieCoulTexteultraColorPicker20.Text = "Black";
            this.styleCopieCoulTexteultraColorPicker20.ValueChanged += new System.EventHandler(this.StyleCopieCoulTexteultraColorPicker20_ValueChanged);
            // 
            // ultraGroupBox50
            // 
            appearance198.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox50.Appearance = appearance198;
            appearance199.BackColor = System.Drawing.Color.White;
            appearance199.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance199.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance199.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox50.ContentAreaAppearance = appearance199;
            this.ultraGroupBox50.Controls.Add(this.ultraLabel366);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel367);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel368);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel369);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel370);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel371);
            this.ultraGroupBox50.Controls.Add(this.styleCopieCadreultraCheckEditor40);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel372);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel373);
            this.ultraGroupBox50.Controls.Add(this.styleCopieGaucheultraNumericEditor47);
            this.ultraGroupBox50.Controls.Add(this.styleCopieHautultraNumericEditor48);
            this.ultraGroupBox50.Controls.Add(this.styleCopieLargultraNumericEditor49);
            this.ultraGroupBox50.Controls.Add(this.styleCopieHauteurultraNumericEditor50);
            this.ultraGroupBox50.Controls.Add(this.ultraLabel374);
            this.ultraGroupBox50.Location = new System.Drawing.Point(4, 4);
            this.ultraGroupBox50.Name = "ultraGroupBox50";
            this.ultraGroupBox50.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox50.TabIndex = 52;
            this.ultraGroupBox50.Text = "Contour";
            // 
            // ultraLabel366
            // 
            appearance200.TextHAlignAsString = "Right";
            this.ultraLabel366.Appearance = appearance200;
            this.ultraLabel366.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel366.Name = "ultraLabel366";
            this.ultraLabel366.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel366.TabIndex = 49;
            this.ultraLabel366.Text = "cm";
            // 
            // ultraLabel367
            // 
            appearance201.TextHAlignAsString = "Right";
            this.ultraLabel367.Appearance = appearance201;
            this.ultraLabel367.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel367.Name = "ultraLabel367";
            this.ultraLabel367.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel367.TabIndex = 48;
            this.ultraLabel367.Text = "cm";
            // 
            // ultraLabel368
            // 
            appearance202.TextHAlignAsString = "Right";
            this.ultraLabel368.Appearance = appearance202;
            this.ultraLabel368.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel368.Name = "ultraLabel368";
            this.ultraLabel368.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel368.TabIndex = 47;
            this.ultraLabel368.Text = "cm";
            // 
            // ultraLabel369
            // 
            appearance203.TextHAlignAsString = "Right";
            this.ultraLabel369.Appearance = appearance203;
            this.ultraLabel369.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel369.Name = "ultraLabel369";
            this.ultraLabel369.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel369.TabIndex = 46;
            this.ultraLabel369.Text = "cm";
            // 
            // ultraLabel370
            // 
            appearance204.TextHAlignAsString = "Right";
            this.ultraLabel370.Appearance = appearance204;
            this.ultraLabel370.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel370.Name = "ultraLabel370";
            this.ultraLabel370.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel370.TabIndex = 11;
            this.ultraLabel370.Text = "Gauche :";
            // 
            // ultraLabel371
            // 
            appearance205.TextHAlignAsString = "Right";
            this.ultraLabel371.Appearance = appearance205;
            this.ultraLabel371.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel371.Name = "ultraLabel371";
            this.ultraLabel371.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel371.TabIndex = 12;
            this.ultraLabel371.Text = "Hauteur :";
            // 
            // styleCopieCadreultraCheckEditor40
            // 
            this.styleCopieCadreultraCheckEditor40.Location = new System.Drawing.Point(132, 156);
            this.styleCopieCadreultraCheckEditor40.Name = "styleCopieCadreultraCheckEditor40";
            this.styleCopieCadreultraCheckEditor40.Size = new System.Drawing.Size(89, 20);
            this.styleCopieCadreultraCheckEditor40.TabIndex = 44;
            this.styleCopieCadreultraCheckEditor40.CheckedChanged += new System.EventHandler(this.StyleCopieCadreultraCheckEditor40_CheckedChanged);
            // 
            // ultraLabel372
            // 
            appearance206.TextHAlignAsString = "Right";
            this.ultraLabel372.Appearance = appearance206;
            this.ultraLabel372.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel372.Name = "ultraLabel372";
            this.ultraLabel372.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel372.TabIndex = 14;
            this.ultraLabel372.Text = "Haut :";
            // 
            // ultraLabel373
            // 
            appearance207.TextHAlignAsString = "Right";
            this.ultraLabel373.Appearance = appearance207;
            this.ultraLabel373.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel373.Name = "ultraLabel373";
            this.ultraLabel373.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel373.TabIndex = 15;
            this.ultraLabel373.Text = "Largeur :";
            // 
            // styleCopieGaucheultraNumericEditor47
            // 
            this.styleCopieGaucheultraNumericEditor47.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopieGaucheultraNumericEditor47.Location = new System.Drawing.Point(132, 30);
            this.styleCopieGaucheultraNumericEditor47.MaskInput = "nnn.n";
            this.styleCopieGaucheultraNumericEditor47.MaxValue = 300;
            this.styleCopieGaucheultraNumericEditor47.MinValue = 0;
            this.styleCopieGaucheultraNumericEditor47.Name = "styleCopieGaucheultraNumericEditor47";
            this.styleCopieGaucheultraNumericEditor47.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.styleCopieGaucheultraNumericEditor47.Size = new System.Drawing.Size(66, 28);
            this.styleCopieGaucheultraNumericEditor47.TabIndex = 35;
            this.styleCopieGaucheultraNumericEditor47.ValueChanged += new System.EventHandler(this.StyleCopieGaucheultraNumericEditor47_ValueChanged);
            // 
            // styleCopieHautultraNumericEditor48
            // 
            this.styleCopieHautultraNumericEditor48.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopieHautultraNumericEditor48.Location = new System.Drawing.Point(132, 61);
            this.styleCopieHautultraNumericEditor48.MaskInput = "nnn.n";
            this.styleCopieHautultraNumericEditor48.MaxValue = 300;
            this.styleCopieHautultraNumericEditor48.MinValue = 0;
            this.styleCopieHautultraNumericEditor48.Name = "styleCopieHautultraNumericEditor48";
            this.styleCopieHautultraNumericEditor48.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.styleCopieHautultraNumericEditor48.Size = new System.Drawing.Size(66, 28);
            this.styleCopieHautultraNumericEditor48.TabIndex = 36;
            this.styleCopieHautultraNumericEditor48.ValueChanged += new System.EventHandler(this.StyleCopieHautultraNumericEditor48_ValueChanged);
            // 
            // styleCopieLargultraNumericEditor49
            // 
            this.styleCopieLargultraNumericEditor49.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopieLargultraNumericEditor49.Location = new System.Drawing.Point(132, 92);
            this.styleCopieLargultraNumericEditor49.MaskInput = "nnn.n";
            this.styleCopieLargultraNumericEditor49.MaxValue = 300;
            this.styleCopieLargultraNumericEditor49.MinValue = 0;
            this.styleCopieLargultraNumericEditor49.Name = "styleCopieLargultraNumericEditor49";
            this.styleCopieLargultraNumericEditor49.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.styleCopieLargultraNumericEditor49.Size = new System.Drawing.Size(66, 28);
            this.styleCopieLargultraNumericEditor49.TabIndex = 40;
            this.styleCopieLargultraNumericEditor49.ValueChanged += new System.EventHandler(this.StyleCopieLargultraNumericEditor49_ValueChanged);
            // 
            // styleCopieHauteurultraNumericEditor50
            // 
            this.styleCopieHauteurultraNumericEditor50.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.styleCopieHauteurultraNumericEditor50.Location = new System.Drawing.Point(132, 123);
            this.styleCopieHauteurultraNumericEditor50.MaskInput = "nnn.n";
            this.styleCopieHauteurultraNumericEditor50.MaxValue = 300;
            this.styleCopieHauteurultraNumericEditor50.MinValue = 0;
            this.styleCopieHauteurultraNumericEditor50.Name = "styleCopieHauteurultraNumericEditor50";
            this.styleCopieHauteurultraNumericEditor50.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.styleCopieHauteurultraNumericEditor50.Size = new System.Drawing.Size(66, 28);
            this.styleCopieHauteurultraNumericEditor50.TabIndex = 39;
            this.styleCopieHauteurultraNumericEditor50.ValueChanged += new System.EventHandler(this.StyleCopieHauteurultraNumericEditor50_ValueChanged);
            // 
            // ultraLabel374
            // 
            appearance208.TextHAlignAsString = "Right";
            this.ultraLabel374.Appearance = appearance208;
            this.ultraLabel374.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel374.Name = "ultraLabel374";
            this.ultraLabel374.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel374.TabIndex = 22;
            this.ultraLabel374.Text = "Cadre :";
            // 
            // ultraTabPageControl26
            // 
            this.ultraTabPageControl26.Controls.Add(this.ultraGroupBox51);
            this.ultraTabPageControl26.Controls.Add(this.ultraGroupBox52);
            this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl26.Name = "ultraTabPageControl26";
            this.ultraTabPageControl26.Size = new System.Drawing.Size(980, 203);
            // 
            // ultraGroupBox51
            // 
            appearance209.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox51.Appearance = appearance209;
            appearance210.BackColor = System.Drawing.Color.White;
            appearance210.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance210.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance210.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox51.ContentAreaAppearance = appearance210;
            this.ultraGroupBox51.Controls.Add(this.imitationAfficherultraCheckEditor41);
            this.ultraGroupBox51.Controls.Add(this.imitationSouligneultraCheckEditor42);
            this.ultraGroupBox51.Controls.Add(this.ultraLabel375);
            this.ultraGroupBox51.Controls.Add(this.imitationGrasChecBox);
            this.ultraGroupBox51.Controls.Add(this.ultraLabel376);
            this.ultraGroupBox51.Controls.Add(this.ultraLabel377);
            this.ultraGroupBox51.Controls.Add(this.ultraLabel378);
            this.ultraGroupBox51.Controls.Add(this.imitationCoulFondultraColorPicker21);
            this.ultraGroupBox51.Controls.Add(this.ultraLabel379);
            this.ultraGroupBox51.Controls.Add(this.ultraLabel380);
        }
    }
}
