/*
 * Sets position, captions, value ranges, defaults and change handlers for label style and outline
 * controls.
 */
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article {
  public partial class FormParamEtiquette : System.Windows.Forms.Form {

    /// <summary>
    /// Every control used here must already be created before this method runs.
    /// </summary>
    private void InitializeComponentPart12() {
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
      Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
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
      Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
      this.natureFinitionAfficherultraCheckEditor13.Name = "natureFinitionAfficherultraCheckEditor13";
      this.natureFinitionAfficherultraCheckEditor13.Size = new System.Drawing.Size(120, 20);
      this.natureFinitionAfficherultraCheckEditor13.TabIndex = 49;
      this.natureFinitionAfficherultraCheckEditor13.Text = "Afficher ?";
      this.natureFinitionAfficherultraCheckEditor13.CheckedChanged += new System.EventHandler(this.NatureFinitionAfficherultraCheckEditor13_CheckedChanged);
      this.natureFinitionSouligneultraCheckEditor14.Location = new System.Drawing.Point(206, 169);
      this.natureFinitionSouligneultraCheckEditor14.Name = "natureFinitionSouligneultraCheckEditor14";
      this.natureFinitionSouligneultraCheckEditor14.Size = new System.Drawing.Size(120, 20);
      this.natureFinitionSouligneultraCheckEditor14.TabIndex = 46;
      this.natureFinitionSouligneultraCheckEditor14.CheckedChanged += new System.EventHandler(this.NatureFinitionSouligneultraCheckEditor14_CheckedChanged);
      appearance95.TextHAlignAsString = "Right";
      ultraLabel270.Appearance = appearance95;
      this.ultraLabel270.Location = new System.Drawing.Point(17, 24);
      this.ultraLabel270.Name = "ultraLabel270";
      this.ultraLabel270.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel270.TabIndex = 33;
      this.ultraLabel270.Text = "Couleur fond :";
      this.natureFinitionGrasultraCheckEditor15.Location = new System.Drawing.Point(206, 144);
      this.natureFinitionGrasultraCheckEditor15.Name = "natureFinitionGrasultraCheckEditor15";
      this.natureFinitionGrasultraCheckEditor15.Size = new System.Drawing.Size(120, 20);
      this.natureFinitionGrasultraCheckEditor15.TabIndex = 45;
      this.natureFinitionGrasultraCheckEditor15.CheckedChanged += new System.EventHandler(this.NatureFinitionGrasultraCheckEditor15_CheckedChanged);
      appearance96.TextHAlignAsString = "Right";
      ultraLabel271.Appearance = appearance96;
      this.ultraLabel271.Location = new System.Drawing.Point(17, 86);
      this.ultraLabel271.Name = "ultraLabel271";
      this.ultraLabel271.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel271.TabIndex = 13;
      this.ultraLabel271.Text = "Taille texte :";
      appearance97.TextHAlignAsString = "Right";
      ultraLabel272.Appearance = appearance97;
      this.ultraLabel272.Location = new System.Drawing.Point(17, 55);
      this.ultraLabel272.Name = "ultraLabel272";
      this.ultraLabel272.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel272.TabIndex = 43;
      this.ultraLabel272.Text = "Police texte :";
      appearance98.TextHAlignAsString = "Right";
      ultraLabel273.Appearance = appearance98;
      this.ultraLabel273.Location = new System.Drawing.Point(17, 117);
      this.ultraLabel273.Name = "ultraLabel273";
      this.ultraLabel273.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel273.TabIndex = 19;
      this.ultraLabel273.Text = "Couleur texte :";
      natureFinitionCoulFondultraColorPicker7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
      natureFinitionCoulFondultraColorPicker7.Color = System.Drawing.Color.White;
      natureFinitionCoulFondultraColorPicker7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionCoulFondultraColorPicker7.Location = new System.Drawing.Point(206, 20);
      this.natureFinitionCoulFondultraColorPicker7.Name = "natureFinitionCoulFondultraColorPicker7";
      this.natureFinitionCoulFondultraColorPicker7.Size = new System.Drawing.Size(214, 28);
      this.natureFinitionCoulFondultraColorPicker7.TabIndex = 42;
      this.natureFinitionCoulFondultraColorPicker7.Text = "White";
      this.natureFinitionCoulFondultraColorPicker7.ColorChanged += new System.EventHandler(this.NatureFinitionCoulFondultraColorPicker7_ColorChanged);
      appearance99.TextHAlignAsString = "Right";
      ultraLabel274.Appearance = appearance99;
      this.ultraLabel274.Location = new System.Drawing.Point(17, 144);
      this.ultraLabel274.Name = "ultraLabel274";
      this.ultraLabel274.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel274.TabIndex = 34;
      this.ultraLabel274.Text = "Gras :";
      appearance100.TextHAlignAsString = "Right";
      ultraLabel275.Appearance = appearance100;
      this.ultraLabel275.Location = new System.Drawing.Point(17, 169);
      this.ultraLabel275.Name = "ultraLabel275";
      this.ultraLabel275.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel275.TabIndex = 41;
      this.ultraLabel275.Text = "Souligné :";
      natureFinitionPoliceultraFontNameEditor4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
      natureFinitionPoliceultraFontNameEditor4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
      natureFinitionPoliceultraFontNameEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionPoliceultraFontNameEditor4.Location = new System.Drawing.Point(206, 51);
      this.natureFinitionPoliceultraFontNameEditor4.MaxMRUItems = 100;
      this.natureFinitionPoliceultraFontNameEditor4.MRUList = new object[] {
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
      this.natureFinitionPoliceultraFontNameEditor4.Name = "natureFinitionPoliceultraFontNameEditor4";
      natureFinitionPoliceultraFontNameEditor4.ShowInkButton = Infragistics.Win.ShowInkButton.WhenInkAvailable;
      this.natureFinitionPoliceultraFontNameEditor4.Size = new System.Drawing.Size(214, 28);
      this.natureFinitionPoliceultraFontNameEditor4.TabIndex = 34;
      this.natureFinitionPoliceultraFontNameEditor4.Text = "Microsoft Sans Serif";
      this.natureFinitionPoliceultraFontNameEditor4.ValueChanged += new System.EventHandler(this.NatureFinitionPoliceultraFontNameEditor4_ValueChanged);
      natureFinitionTailleTexteultraNumericEditor16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionTailleTexteultraNumericEditor16.Location = new System.Drawing.Point(206, 82);
      natureFinitionTailleTexteultraNumericEditor16.MaskInput = "nnn.n";
      natureFinitionTailleTexteultraNumericEditor16.MaxValue = 300;
      natureFinitionTailleTexteultraNumericEditor16.MinValue = 1;
      this.natureFinitionTailleTexteultraNumericEditor16.Name = "natureFinitionTailleTexteultraNumericEditor16";
      natureFinitionTailleTexteultraNumericEditor16.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.natureFinitionTailleTexteultraNumericEditor16.Size = new System.Drawing.Size(66, 28);
      this.natureFinitionTailleTexteultraNumericEditor16.TabIndex = 38;
      natureFinitionTailleTexteultraNumericEditor16.Value = 11D;
      this.natureFinitionTailleTexteultraNumericEditor16.ValueChanged += new System.EventHandler(this.NatureFinitionTailleTexteultraNumericEditor16_ValueChanged);
      this.natureFinitionCoulTexteultraColorPicker8.Color = System.Drawing.Color.Black;
      this.natureFinitionCoulTexteultraColorPicker8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionCoulTexteultraColorPicker8.Location = new System.Drawing.Point(206, 113);
      this.natureFinitionCoulTexteultraColorPicker8.Name = "natureFinitionCoulTexteultraColorPicker8";
      this.natureFinitionCoulTexteultraColorPicker8.Size = new System.Drawing.Size(214, 28);
      this.natureFinitionCoulTexteultraColorPicker8.TabIndex = 34;
      this.natureFinitionCoulTexteultraColorPicker8.Text = "Black";
      this.natureFinitionCoulTexteultraColorPicker8.ValueChanged += new System.EventHandler(this.NatureFinitionCoulTexteultraColorPicker8_ValueChanged);
      appearance101.BackColor = System.Drawing.Color.Transparent;
      ultraGroupBox40.Appearance = appearance101;
      appearance102.BackColor = System.Drawing.Color.White;
      appearance102.BackColor2 = System.Drawing.Color.LightSteelBlue;
      appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance102.BorderColor = System.Drawing.Color.White;
      ultraGroupBox40.ContentAreaAppearance = appearance102;
      this.ultraGroupBox40.Controls.Add(this.ultraLabel276);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel277);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel278);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel279);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel280);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel281);
      this.ultraGroupBox40.Controls.Add(this.natureFinitionCadreultraCheckEditor16);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel282);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel283);
      this.ultraGroupBox40.Controls.Add(this.natureFinitionGaucheultraNumericEditor17);
      this.ultraGroupBox40.Controls.Add(this.natureFinitionHautultraNumericEditor18);
      this.ultraGroupBox40.Controls.Add(this.natureFinitionLargultraNumericEditor19);
      this.ultraGroupBox40.Controls.Add(this.natureFinitionHauteurultraNumericEditor20);
      this.ultraGroupBox40.Controls.Add(this.ultraLabel284);
      this.ultraGroupBox40.Location = new System.Drawing.Point(6, 3);
      this.ultraGroupBox40.Name = "ultraGroupBox40";
      this.ultraGroupBox40.Size = new System.Drawing.Size(260, 200);
      this.ultraGroupBox40.TabIndex = 52;
      this.ultraGroupBox40.Text = "Contour";
      appearance103.TextHAlignAsString = "Right";
      ultraLabel276.Appearance = appearance103;
      this.ultraLabel276.Location = new System.Drawing.Point(204, 127);
      this.ultraLabel276.Name = "ultraLabel276";
      this.ultraLabel276.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel276.TabIndex = 49;
      this.ultraLabel276.Text = "cm";
      appearance104.TextHAlignAsString = "Right";
      ultraLabel277.Appearance = appearance104;
      this.ultraLabel277.Location = new System.Drawing.Point(204, 96);
      this.ultraLabel277.Name = "ultraLabel277";
      this.ultraLabel277.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel277.TabIndex = 48;
      this.ultraLabel277.Text = "cm";
      appearance105.TextHAlignAsString = "Right";
      ultraLabel278.Appearance = appearance105;
      this.ultraLabel278.Location = new System.Drawing.Point(204, 65);
      this.ultraLabel278.Name = "ultraLabel278";
      this.ultraLabel278.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel278.TabIndex = 47;
      this.ultraLabel278.Text = "cm";
      appearance106.TextHAlignAsString = "Right";
      ultraLabel279.Appearance = appearance106;
      this.ultraLabel279.Location = new System.Drawing.Point(204, 35);
      this.ultraLabel279.Name = "ultraLabel279";
      this.ultraLabel279.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel279.TabIndex = 46;
      this.ultraLabel279.Text = "cm";
      appearance107.TextHAlignAsString = "Right";
      ultraLabel280.Appearance = appearance107;
      this.ultraLabel280.Location = new System.Drawing.Point(18, 34);
      this.ultraLabel280.Name = "ultraLabel280";
      this.ultraLabel280.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel280.TabIndex = 11;
      this.ultraLabel280.Text = "Gauche :";
      appearance108.TextHAlignAsString = "Right";
      ultraLabel281.Appearance = appearance108;
      this.ultraLabel281.Location = new System.Drawing.Point(18, 127);
      this.ultraLabel281.Name = "ultraLabel281";
      this.ultraLabel281.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel281.TabIndex = 12;
      this.ultraLabel281.Text = "Hauteur :";
      this.natureFinitionCadreultraCheckEditor16.Location = new System.Drawing.Point(132, 156);
      this.natureFinitionCadreultraCheckEditor16.Name = "natureFinitionCadreultraCheckEditor16";
      this.natureFinitionCadreultraCheckEditor16.Size = new System.Drawing.Size(89, 20);
      this.natureFinitionCadreultraCheckEditor16.TabIndex = 44;
      this.natureFinitionCadreultraCheckEditor16.CheckedChanged += new System.EventHandler(this.NatureFinitionCadreultraCheckEditor16_CheckedChanged);
      appearance109.TextHAlignAsString = "Right";
      ultraLabel282.Appearance = appearance109;
      this.ultraLabel282.Location = new System.Drawing.Point(18, 65);
      this.ultraLabel282.Name = "ultraLabel282";
      this.ultraLabel282.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel282.TabIndex = 14;
      this.ultraLabel282.Text = "Haut :";
      appearance110.TextHAlignAsString = "Right";
      ultraLabel283.Appearance = appearance110;
      this.ultraLabel283.Location = new System.Drawing.Point(18, 96);
      this.ultraLabel283.Name = "ultraLabel283";
      this.ultraLabel283.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel283.TabIndex = 15;
      this.ultraLabel283.Text = "Largeur :";
      natureFinitionGaucheultraNumericEditor17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionGaucheultraNumericEditor17.Location = new System.Drawing.Point(132, 30);
      natureFinitionGaucheultraNumericEditor17.MaskInput = "nnn.n";
      natureFinitionGaucheultraNumericEditor17.MaxValue = 300;
      natureFinitionGaucheultraNumericEditor17.MinValue = 0;
      this.natureFinitionGaucheultraNumericEditor17.Name = "natureFinitionGaucheultraNumericEditor17";
      natureFinitionGaucheultraNumericEditor17.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.natureFinitionGaucheultraNumericEditor17.Size = new System.Drawing.Size(66, 28);
      this.natureFinitionGaucheultraNumericEditor17.TabIndex = 35;
      this.natureFinitionGaucheultraNumericEditor17.ValueChanged += new System.EventHandler(this.NatureFinitionGaucheultraNumericEditor17_ValueChanged);
      natureFinitionHautultraNumericEditor18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionHautultraNumericEditor18.Location = new System.Drawing.Point(132, 61);
      natureFinitionHautultraNumericEditor18.MaskInput = "nnn.n";
      natureFinitionHautultraNumericEditor18.MaxValue = 300;
      natureFinitionHautultraNumericEditor18.MinValue = 0;
      this.natureFinitionHautultraNumericEditor18.Name = "natureFinitionHautultraNumericEditor18";
      natureFinitionHautultraNumericEditor18.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.natureFinitionHautultraNumericEditor18.Size = new System.Drawing.Size(66, 28);
      this.natureFinitionHautultraNumericEditor18.TabIndex = 36;
      this.natureFinitionHautultraNumericEditor18.ValueChanged += new System.EventHandler(this.NatureFinitionHautultraNumericEditor18_ValueChanged);
      natureFinitionLargultraNumericEditor19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionLargultraNumericEditor19.Location = new System.Drawing.Point(132, 92);
      natureFinitionLargultraNumericEditor19.MaskInput = "nnn.n";
      natureFinitionLargultraNumericEditor19.MaxValue = 300;
      natureFinitionLargultraNumericEditor19.MinValue = 0;
      this.natureFinitionLargultraNumericEditor19.Name = "natureFinitionLargultraNumericEditor19";
      natureFinitionLargultraNumericEditor19.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.natureFinitionLargultraNumericEditor19.Size = new System.Drawing.Size(66, 28);
      this.natureFinitionLargultraNumericEditor19.TabIndex = 40;
      this.natureFinitionLargultraNumericEditor19.ValueChanged += new System.EventHandler(this.NatureFinitionLargultraNumericEditor19_ValueChanged);
      natureFinitionHauteurultraNumericEditor20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.natureFinitionHauteurultraNumericEditor20.Location = new System.Drawing.Point(132, 123);
      natureFinitionHauteurultraNumericEditor20.MaskInput = "nnn.n";
      natureFinitionHauteurultraNumericEditor20.MaxValue = 300;
      natureFinitionHauteurultraNumericEditor20.MinValue = 0;
      this.natureFinitionHauteurultraNumericEditor20.Name = "natureFinitionHauteurultraNumericEditor20";
      natureFinitionHauteurultraNumericEditor20.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.natureFinitionHauteurultraNumericEditor20.Size = new System.Drawing.Size(66, 28);
      this.natureFinitionHauteurultraNumericEditor20.TabIndex = 39;
      this.natureFinitionHauteurultraNumericEditor20.ValueChanged += new System.EventHandler(this.NatureFinitionHauteurultraNumericEditor20_ValueChanged);
      appearance111.TextHAlignAsString = "Right";
      ultraLabel284.Appearance = appearance111;
      this.ultraLabel284.Location = new System.Drawing.Point(18, 156);
      this.ultraLabel284.Name = "ultraLabel284";
      this.ultraLabel284.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel284.TabIndex = 22;
      this.ultraLabel284.Text = "Cadre :";
      this.ultraTabPageControl21.Controls.Add(this.ultraGroupBox41);
      this.ultraTabPageControl21.Controls.Add(this.ultraGroupBox42);
      this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl21.Name = "ultraTabPageControl21";
      this.ultraTabPageControl21.Size = new System.Drawing.Size(980, 203);
      appearance112.BackColor = System.Drawing.Color.Transparent;
      ultraGroupBox41.Appearance = appearance112;
      appearance113.BackColor = System.Drawing.Color.White;
      appearance113.BackColor2 = System.Drawing.Color.LightSteelBlue;
      appearance113.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance113.BorderColor = System.Drawing.Color.White;
      ultraGroupBox41.ContentAreaAppearance = appearance113;
      this.ultraGroupBox41.Controls.Add(this.textileAfficherultraCheckEditor17);
      this.ultraGroupBox41.Controls.Add(this.textileSouligneultraCheckEditor18);
      this.ultraGroupBox41.Controls.Add(this.ultraLabel285);
      this.ultraGroupBox41.Controls.Add(this.textileGrasultraCheckEditor19);
      this.ultraGroupBox41.Controls.Add(this.ultraLabel286);
      this.ultraGroupBox41.Controls.Add(this.ultraLabel287);
      this.ultraGroupBox41.Controls.Add(this.ultraLabel288);
      this.ultraGroupBox41.Controls.Add(this.textileCoulFondultraColorPicker9);
      this.ultraGroupBox41.Controls.Add(this.ultraLabel289);
      this.ultraGroupBox41.Controls.Add(this.ultraLabel290);
      this.ultraGroupBox41.Controls.Add(this.textilePoliceultraFontNameEditor5);
      this.ultraGroupBox41.Controls.Add(this.textileTailleTexteultraNumericEditor21);
      this.ultraGroupBox41.Controls.Add(this.textileCoulTexteultraColorPicker10);
      this.ultraGroupBox41.Location = new System.Drawing.Point(272, 3);
      this.ultraGroupBox41.Name = "ultraGroupBox41";
      this.ultraGroupBox41.Size = new System.Drawing.Size(683, 200);
      this.ultraGroupBox41.TabIndex = 53;
      this.ultraGroupBox41.Text = "Texte";
      this.textileAfficherultraCheckEditor17.Location = new System.Drawing.Point(444, 26);
      this.textileAfficherultraCheckEditor17.Name = "textileAfficherultraCheckEditor17";
      this.textileAfficherultraCheckEditor17.Size = new System.Drawing.Size(120, 20);
      this.textileAfficherultraCheckEditor17.TabIndex = 49;
      this.textileAfficherultraCheckEditor17.Text = "Afficher ?";
      this.textileAfficherultraCheckEditor17.CheckedChanged += new System.EventHandler(this.TextileAfficherultraCheckEditor17_CheckedChanged);
      this.textileSouligneultraCheckEditor18.Location = new System.Drawing.Point(206, 169);
      this.textileSouligneultraCheckEditor18.Name = "textileSouligneultraCheckEditor18";
      this.textileSouligneultraCheckEditor18.Size = new System.Drawing.Size(120, 20);
      this.textileSouligneultraCheckEditor18.TabIndex = 46;
      this.textileSouligneultraCheckEditor18.CheckedChanged += new System.EventHandler(this.TextileSouligneultraCheckEditor18_CheckedChanged);
      appearance114.TextHAlignAsString = "Right";
      ultraLabel285.Appearance = appearance114;
      this.ultraLabel285.Location = new System.Drawing.Point(17, 24);
      this.ultraLabel285.Name = "ultraLabel285";
      this.ultraLabel285.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel285.TabIndex = 33;
      this.ultraLabel285.Text = "Couleur fond :";
      this.textileGrasultraCheckEditor19.Location = new System.Drawing.Point(206, 144);
      this.textileGrasultraCheckEditor19.Name = "textileGrasultraCheckEditor19";
      this.textileGrasultraCheckEditor19.Size = new System.Drawing.Size(120, 20);
      this.textileGrasultraCheckEditor19.TabIndex = 45;
      this.textileGrasultraCheckEditor19.CheckedChanged += new System.EventHandler(this.TextileGrasultraCheckEditor19_CheckedChanged);
      appearance115.TextHAlignAsString = "Right";
      ultraLabel286.Appearance = appearance115;
      this.ultraLabel286.Location = new System.Drawing.Point(17, 86);
      this.ultraLabel286.Name = "ultraLabel286";
      this.ultraLabel286.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel286.TabIndex = 13;
      this.ultraLabel286.Text = "Taille texte :";
      appearance116.TextHAlignAsString = "Right";
      ultraLabel287.Appearance = appearance116;
      this.ultraLabel287.Location = new System.Drawing.Point(17, 55);
      this.ultraLabel287.Name = "ultraLabel287";
      this.ultraLabel287.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel287.TabIndex = 43;
      this.ultraLabel287.Text = "Police texte :";
      appearance117.TextHAlignAsString = "Right";
      ultraLabel288.Appearance = appearance117;
      this.ultraLabel288.Location = new System.Drawing.Point(17, 117);
      this.ultraLabel288.Name = "ultraLabel288";
      this.ultraLabel288.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel288.TabIndex = 19;
      this.ultraLabel288.Text = "Couleur texte :";
      this.textileCoulFondultraColorPicker9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
      this.textileCoulFondultraColorPicker9.Color = System.Drawing.Color.White;
      this.textileCoulFondultraColorPicker9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textileCoulFondultraColorPicker9.Location = new System.Drawing.Point(206, 20);
      this.textileCoulFondultraColorPicker9.Name = "textileCoulFondultraColorPicker9";
      this.textileCoulFondultraColorPicker9.Size = new System.Drawing.Size(214, 28);
      this.textileCoulFondultraColorPicker9.TabIndex = 42;
      this.textileCoulFondultraColorPicker9.Text = "White";
      this.textileCoulFondultraColorPicker9.ColorChanged += new System.EventHandler(this.TextileCoulFondultraColorPicker9_ColorChanged);
      appearance118.TextHAlignAsString = "Right";
      ultraLabel289.Appearance = appearance118;
      this.ultraLabel289.Location = new System.Drawing.Point(17, 144);
      this.ultraLabel289.Name = "ultraLabel289";
      this.ultraLabel289.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel289.TabIndex = 34;
      this.ultraLabel289.Text = "Gras :";
      appearance119.TextHAlignAsString = "Right";
      ultraLabel290.Appearance = appearance119;
      this.ultraLabel290.Location = new System.Drawing.Point(17, 169);
      this.ultraLabel290.Name = "ultraLabel290";
      this.ultraLabel290.Size = new System.Drawing.Size(161, 28);
      this.ultraLabel290.TabIndex = 41;
      this.ultraLabel290.Text = "Souligné :";
      this.textilePoliceultraFontNameEditor5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
      this.textilePoliceultraFontNameEditor5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
      this.textilePoliceultraFontNameEditor5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textilePoliceultraFontNameEditor5.Location = new System.Drawing.Point(206, 51);
      this.textilePoliceultraFontNameEditor5.MaxMRUItems = 100;
      this.textilePoliceultraFontNameEditor5.MRUList = new object[] {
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
      this.textilePoliceultraFontNameEditor5.Name = "textilePoliceultraFontNameEditor5";
      this.textilePoliceultraFontNameEditor5.ShowInkButton = Infragistics.Win.ShowInkButton.WhenInkAvailable;
      this.textilePoliceultraFontNameEditor5.Size = new System.Drawing.Size(214, 28);
      this.textilePoliceultraFontNameEditor5.TabIndex = 34;
      this.textilePoliceultraFontNameEditor5.Text = "Microsoft Sans Serif";
      this.textilePoliceultraFontNameEditor5.ValueChanged += new System.EventHandler(this.TextilePoliceultraFontNameEditor5_ValueChanged);
      this.textileTailleTexteultraNumericEditor21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textileTailleTexteultraNumericEditor21.Location = new System.Drawing.Point(206, 82);
      this.textileTailleTexteultraNumericEditor21.MaskInput = "nnn.n";
      this.textileTailleTexteultraNumericEditor21.MaxValue = 300;
      this.textileTailleTexteultraNumericEditor21.MinValue = 1;
      this.textileTailleTexteultraNumericEditor21.Name = "textileTailleTexteultraNumericEditor21";
      this.textileTailleTexteultraNumericEditor21.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.textileTailleTexteultraNumericEditor21.Size = new System.Drawing.Size(66, 28);
      this.textileTailleTexteultraNumericEditor21.TabIndex = 38;
      this.textileTailleTexteultraNumericEditor21.Value = 11D;
      this.textileTailleTexteultraNumericEditor21.ValueChanged += new System.EventHandler(this.TextileTailleTexteultraNumericEditor21_ValueChanged);
      this.textileCoulTexteultraColorPicker10.Color = System.Drawing.Color.Black;
      this.textileCoulTexteultraColorPicker10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textileCoulTexteultraColorPicker10.Location = new System.Drawing.Point(206, 113);
      this.textileCoulTexteultraColorPicker10.Name = "textileCoulTexteultraColorPicker10";
      this.textileCoulTexteultraColorPicker10.Size = new System.Drawing.Size(214, 28);
      this.textileCoulTexteultraColorPicker10.TabIndex = 34;
      this.textileCoulTexteultraColorPicker10.Text = "Black";
      this.textileCoulTexteultraColorPicker10.ValueChanged += new System.EventHandler(this.TextileCoulTexteultraColorPicker10_ValueChanged);
      appearance120.BackColor = System.Drawing.Color.Transparent;
      ultraGroupBox42.Appearance = appearance120;
      appearance121.BackColor = System.Drawing.Color.White;
      appearance121.BackColor2 = System.Drawing.Color.LightSteelBlue;
      appearance121.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance121.BorderColor = System.Drawing.Color.White;
      ultraGroupBox42.ContentAreaAppearance = appearance121;
      this.ultraGroupBox42.Controls.Add(this.ultraLabel291);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel292);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel293);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel294);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel295);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel296);
      this.ultraGroupBox42.Controls.Add(this.textileCadreultraCheckEditor20);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel297);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel298);
      this.ultraGroupBox42.Controls.Add(this.textileGaucheultraNumericEditor22);
      this.ultraGroupBox42.Controls.Add(this.textileHautultraNumericEditor23);
      this.ultraGroupBox42.Controls.Add(this.textileLargultraNumericEditor24);
      this.ultraGroupBox42.Controls.Add(this.textileHauteurultraNumericEditor25);
      this.ultraGroupBox42.Controls.Add(this.ultraLabel299);
      this.ultraGroupBox42.Location = new System.Drawing.Point(5, 3);
      this.ultraGroupBox42.Name = "ultraGroupBox42";
      this.ultraGroupBox42.Size = new System.Drawing.Size(260, 200);
      this.ultraGroupBox42.TabIndex = 52;
      this.ultraGroupBox42.Text = "Contour";
      appearance122.TextHAlignAsString = "Right";
      ultraLabel291.Appearance = appearance122;
      this.ultraLabel291.Location = new System.Drawing.Point(204, 127);
      this.ultraLabel291.Name = "ultraLabel291";
      this.ultraLabel291.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel291.TabIndex = 49;
      this.ultraLabel291.Text = "cm";
      appearance123.TextHAlignAsString = "Right";
      ultraLabel292.Appearance = appearance123;
      this.ultraLabel292.Location = new System.Drawing.Point(204, 96);
      this.ultraLabel292.Name = "ultraLabel292";
      this.ultraLabel292.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel292.TabIndex = 48;
      this.ultraLabel292.Text = "cm";
      appearance124.TextHAlignAsString = "Right";
      ultraLabel293.Appearance = appearance124;
      this.ultraLabel293.Location = new System.Drawing.Point(204, 65);
      this.ultraLabel293.Name = "ultraLabel293";
      this.ultraLabel293.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel293.TabIndex = 47;
      this.ultraLabel293.Text = "cm";
      appearance125.TextHAlignAsString = "Right";
      ultraLabel294.Appearance = appearance125;
      this.ultraLabel294.Location = new System.Drawing.Point(204, 35);
      this.ultraLabel294.Name = "ultraLabel294";
      this.ultraLabel294.Size = new System.Drawing.Size(28, 28);
      this.ultraLabel294.TabIndex = 46;
      this.ultraLabel294.Text = "cm";
      appearance126.TextHAlignAsString = "Right";
      ultraLabel295.Appearance = appearance126;
      this.ultraLabel295.Location = new System.Drawing.Point(18, 34);
      this.ultraLabel295.Name = "ultraLabel295";
      this.ultraLabel295.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel295.TabIndex = 11;
      this.ultraLabel295.Text = "Gauche :";
      appearance127.TextHAlignAsString = "Right";
      ultraLabel296.Appearance = appearance127;
      this.ultraLabel296.Location = new System.Drawing.Point(18, 127);
      this.ultraLabel296.Name = "ultraLabel296";
      this.ultraLabel296.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel296.TabIndex = 12;
      this.ultraLabel296.Text = "Hauteur :";
      this.textileCadreultraCheckEditor20.Location = new System.Drawing.Point(132, 156);
      this.textileCadreultraCheckEditor20.Name = "textileCadreultraCheckEditor20";
      this.textileCadreultraCheckEditor20.Size = new System.Drawing.Size(89, 20);
      this.textileCadreultraCheckEditor20.TabIndex = 44;
      this.textileCadreultraCheckEditor20.CheckedChanged += new System.EventHandler(this.TextileCadreultraCheckEditor20_CheckedChanged);
      appearance128.TextHAlignAsString = "Right";
      ultraLabel297.Appearance = appearance128;
      this.ultraLabel297.Location = new System.Drawing.Point(18, 65);
      this.ultraLabel297.Name = "ultraLabel297";
      this.ultraLabel297.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel297.TabIndex = 14;
      this.ultraLabel297.Text = "Haut :";
      appearance129.TextHAlignAsString = "Right";
      ultraLabel298.Appearance = appearance129;
      this.ultraLabel298.Location = new System.Drawing.Point(18, 96);
      this.ultraLabel298.Name = "ultraLabel298";
      this.ultraLabel298.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel298.TabIndex = 15;
      this.ultraLabel298.Text = "Largeur :";
      this.textileGaucheultraNumericEditor22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textileGaucheultraNumericEditor22.Location = new System.Drawing.Point(132, 30);
      this.textileGaucheultraNumericEditor22.MaskInput = "nnn.n";
      this.textileGaucheultraNumericEditor22.MaxValue = 300;
      this.textileGaucheultraNumericEditor22.MinValue = 0;
      this.textileGaucheultraNumericEditor22.Name = "textileGaucheultraNumericEditor22";
      this.textileGaucheultraNumericEditor22.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.textileGaucheultraNumericEditor22.Size = new System.Drawing.Size(66, 28);
      this.textileGaucheultraNumericEditor22.TabIndex = 35;
      this.textileGaucheultraNumericEditor22.ValueChanged += new System.EventHandler(this.TextileGaucheultraNumericEditor22_ValueChanged);
      this.textileHautultraNumericEditor23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textileHautultraNumericEditor23.Location = new System.Drawing.Point(132, 61);
      this.textileHautultraNumericEditor23.MaskInput = "nnn.n";
      this.textileHautultraNumericEditor23.MaxValue = 300;
      this.textileHautultraNumericEditor23.MinValue = 0;
      this.textileHautultraNumericEditor23.Name = "textileHautultraNumericEditor23";
      this.textileHautultraNumericEditor23.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.textileHautultraNumericEditor23.Size = new System.Drawing.Size(66, 28);
      this.textileHautultraNumericEditor23.TabIndex = 36;
      this.textileHautultraNumericEditor23.ValueChanged += new System.EventHandler(this.TextileHautultraNumericEditor23_ValueChanged);
      this.textileLargultraNumericEditor24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textileLargultraNumericEditor24.Location = new System.Drawing.Point(132, 92);
      this.textileLargultraNumericEditor24.MaskInput = "nnn.n";
      this.textileLargultraNumericEditor24.MaxValue = 300;
      this.textileLargultraNumericEditor24.MinValue = 0;
      this.textileLargultraNumericEditor24.Name = "textileLargultraNumericEditor24";
      this.textileLargultraNumericEditor24.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.textileLargultraNumericEditor24.Size = new System.Drawing.Size(66, 28);
      this.textileLargultraNumericEditor24.TabIndex = 40;
      this.textileLargultraNumericEditor24.ValueChanged += new System.EventHandler(this.TextileLargultraNumericEditor24_ValueChanged);
      this.textileHauteurultraNumericEditor25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.textileHauteurultraNumericEditor25.Location = new System.Drawing.Point(132, 123);
      this.textileHauteurultraNumericEditor25.MaskInput = "nnn.n";
      this.textileHauteurultraNumericEditor25.MaxValue = 300;
      this.textileHauteurultraNumericEditor25.MinValue = 0;
      this.textileHauteurultraNumericEditor25.Name = "textileHauteurultraNumericEditor25";
      this.textileHauteurultraNumericEditor25.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.textileHauteurultraNumericEditor25.Size = new System.Drawing.Size(66, 28);
      this.textileHauteurultraNumericEditor25.TabIndex = 39;
      this.textileHauteurultraNumericEditor25.ValueChanged += new System.EventHandler(this.TextileHauteurultraNumericEditor25_ValueChanged);
      appearance130.TextHAlignAsString = "Right";
      ultraLabel299.Appearance = appearance130;
      this.ultraLabel299.Location = new System.Drawing.Point(18, 156);
      this.ultraLabel299.Name = "ultraLabel299";
      this.ultraLabel299.Size = new System.Drawing.Size(108, 28);
      this.ultraLabel299.TabIndex = 22;
      this.ultraLabel299.Text = "Cadre :";
      this.ultraTabPageControl22.Controls.Add(this.ultraGroupBox43);
      this.ultraTabPageControl22.Controls.Add(this.ultraGroupBox44);
      this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl22.Name = "ultraTabPageControl22";
      this.ultraTabPageControl22.Size = new System.Drawing.Size(980, 203);
      appearance131.BackColor = System.Drawing.Color.Transparent;
      ultraGroupBox43.Appearance = appearance131;
      appearance132.BackColor = System.Drawing.Color.White;
      appearance132.BackColor2 = System.Drawing.Color.LightSteelBlue;
      appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
      appearance132.BorderColor = System.Drawing.Color.White;
      ultraGroupBox43.ContentAreaAppearance = appearance132;
      this.ultraGroupBox43.Controls.Add(this.cuirAnimalAfficherultraCheckEditor25);
      this.ultraGroupBox43.Controls.Add(this.cuirAnimalSouligneultraCheckEditor26);
      this.ultraGroupBox43.Controls.Add(this.ultraLabel315);
      this.ultraGroupBox43.Controls.Add(this.cuirAnimalGrasultraCheckEditor27);
      this.ultraGroupBox43.Controls.Add(this.ultraLabel316);
      this.ultraGroupBox43.Controls.Add(this.ultraLabel317);
      this.ultraGroupBox43.Controls.Add(this.ultraLabel318);
      this.ultraGroupBox43.Controls.Add(this.cuirAnimalCoulFondultraColorPicker13);
      this.ultraGroupBox43.Controls.Add(this.ultraLabel319);
      this.ultraGroupBox43.Controls.Add(this.ultraLabel320);
      this.ultraGroupBox43.Controls.Add(this.cuirAnimalPoliceultraFontNameEditor7);
      this.ultraGroupBox43.Controls.Add(this.cuirAnimalTailleTexteultraNumericEditor31);
      this.ultraGroupBox43.Controls.Add(this.cuirAnimalCoulTexteultraColorPicker14);
    }
  }
}
