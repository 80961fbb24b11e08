/*
 * Lays out the outline and text settings editors for several label fields, wiring each editor to
 * its change handler.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        /// <summary>
        /// Outline editors accept 0 to 300 and text size 1 to 300, with one decimal through mask
        /// nnn.n.
        /// </summary>
        private void InitializeComponentPart13()
        {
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
            // 
            // ultraGroupBox43
            // 
            this.ultraGroupBox43.Location = new System.Drawing.Point(272, 3);
            this.ultraGroupBox43.Name = "ultraGroupBox43";
            this.ultraGroupBox43.Size = new System.Drawing.Size(683, 200);
            this.ultraGroupBox43.TabIndex = 53;
            this.ultraGroupBox43.Text = "Texte";
            // 
            // cuirAnimalAfficherultraCheckEditor25
            // 
            this.cuirAnimalAfficherultraCheckEditor25.Location = new System.Drawing.Point(444, 26);
            this.cuirAnimalAfficherultraCheckEditor25.Name = "cuirAnimalAfficherultraCheckEditor25";
            this.cuirAnimalAfficherultraCheckEditor25.Size = new System.Drawing.Size(120, 20);
            this.cuirAnimalAfficherultraCheckEditor25.TabIndex = 49;
            this.cuirAnimalAfficherultraCheckEditor25.Text = "Afficher ?";
            this.cuirAnimalAfficherultraCheckEditor25.CheckedChanged += new System.EventHandler(this.CuirAnimalAfficherultraCheckEditor25_CheckedChanged);
            // 
            // cuirAnimalSouligneultraCheckEditor26
            // 
            this.cuirAnimalSouligneultraCheckEditor26.Location = new System.Drawing.Point(206, 169);
            this.cuirAnimalSouligneultraCheckEditor26.Name = "cuirAnimalSouligneultraCheckEditor26";
            this.cuirAnimalSouligneultraCheckEditor26.Size = new System.Drawing.Size(120, 20);
            this.cuirAnimalSouligneultraCheckEditor26.TabIndex = 46;
            this.cuirAnimalSouligneultraCheckEditor26.CheckedChanged += new System.EventHandler(this.CuirAnimalSouligneultraCheckEditor26_CheckedChanged);
            // 
            // ultraLabel315
            // 
            appearance75.TextHAlignAsString = "Right";
            this.ultraLabel315.Appearance = appearance75;
            this.ultraLabel315.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel315.Name = "ultraLabel315";
            this.ultraLabel315.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel315.TabIndex = 33;
            this.ultraLabel315.Text = "Couleur fond :";
            // 
            // cuirAnimalGrasultraCheckEditor27
            // 
            this.cuirAnimalGrasultraCheckEditor27.Location = new System.Drawing.Point(206, 144);
            this.cuirAnimalGrasultraCheckEditor27.Name = "cuirAnimalGrasultraCheckEditor27";
            this.cuirAnimalGrasultraCheckEditor27.Size = new System.Drawing.Size(120, 20);
            this.cuirAnimalGrasultraCheckEditor27.TabIndex = 45;
            this.cuirAnimalGrasultraCheckEditor27.CheckedChanged += new System.EventHandler(this.CuirAnimalGrasultraCheckEditor27_CheckedChanged);
            // 
            // ultraLabel316
            // 
            appearance76.TextHAlignAsString = "Right";
            this.ultraLabel316.Appearance = appearance76;
            this.ultraLabel316.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel316.Name = "ultraLabel316";
            this.ultraLabel316.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel316.TabIndex = 13;
            this.ultraLabel316.Text = "Taille texte :";
            // 
            // ultraLabel317
            // 
            appearance77.TextHAlignAsString = "Right";
            this.ultraLabel317.Appearance = appearance77;
            this.ultraLabel317.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel317.Name = "ultraLabel317";
            this.ultraLabel317.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel317.TabIndex = 43;
            this.ultraLabel317.Text = "Police texte :";
            // 
            // ultraLabel318
            // 
            appearance78.TextHAlignAsString = "Right";
            this.ultraLabel318.Appearance = appearance78;
            this.ultraLabel318.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel318.Name = "ultraLabel318";
            this.ultraLabel318.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel318.TabIndex = 19;
            this.ultraLabel318.Text = "Couleur texte :";
            // 
            // cuirAnimalCoulFondultraColorPicker13
            // 
            this.cuirAnimalCoulFondultraColorPicker13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cuirAnimalCoulFondultraColorPicker13.Color = System.Drawing.Color.White;
            this.cuirAnimalCoulFondultraColorPicker13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalCoulFondultraColorPicker13.Location = new System.Drawing.Point(206, 20);
            this.cuirAnimalCoulFondultraColorPicker13.Name = "cuirAnimalCoulFondultraColorPicker13";
            this.cuirAnimalCoulFondultraColorPicker13.Size = new System.Drawing.Size(214, 28);
            this.cuirAnimalCoulFondultraColorPicker13.TabIndex = 42;
            this.cuirAnimalCoulFondultraColorPicker13.Text = "White";
            this.cuirAnimalCoulFondultraColorPicker13.ColorChanged += new System.EventHandler(this.CuirAnimalCoulFondultraColorPicker13_ColorChanged);
            // 
            // ultraLabel319
            // 
            appearance79.TextHAlignAsString = "Right";
            this.ultraLabel319.Appearance = appearance79;
            this.ultraLabel319.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel319.Name = "ultraLabel319";
            this.ultraLabel319.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel319.TabIndex = 34;
            this.ultraLabel319.Text = "Gras :";
            // 
            // ultraLabel320
            // 
            appearance80.TextHAlignAsString = "Right";
            this.ultraLabel320.Appearance = appearance80;
            this.ultraLabel320.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel320.Name = "ultraLabel320";
            this.ultraLabel320.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel320.TabIndex = 41;
            this.ultraLabel320.Text = "Souligné :";
            // 
            // cuirAnimalPoliceultraFontNameEditor7
            // 
            this.cuirAnimalPoliceultraFontNameEditor7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cuirAnimalPoliceultraFontNameEditor7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cuirAnimalPoliceultraFontNameEditor7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalPoliceultraFontNameEditor7.Location = new System.Drawing.Point(206, 51);
            this.cuirAnimalPoliceultraFontNameEditor7.MaxMRUItems = 100;
            this.cuirAnimalPoliceultraFontNameEditor7.MRUList = new object[] {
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
            this.cuirAnimalPoliceultraFontNameEditor7.Name = "cuirAnimalPoliceultraFontNameEditor7";
            this.cuirAnimalPoliceultraFontNameEditor7.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.cuirAnimalPoliceultraFontNameEditor7.Size = new System.Drawing.Size(214, 28);
            this.cuirAnimalPoliceultraFontNameEditor7.TabIndex = 34;
            this.cuirAnimalPoliceultraFontNameEditor7.Text = "Microsoft Sans Serif";
            this.cuirAnimalPoliceultraFontNameEditor7.ValueChanged += new System.EventHandler(this.CuirAnimalPoliceultraFontNameEditor7_ValueChanged);
            // 
            // cuirAnimalTailleTexteultraNumericEditor31
            // 
            this.cuirAnimalTailleTexteultraNumericEditor31.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalTailleTexteultraNumericEditor31.Location = new System.Drawing.Point(206, 82);
            this.cuirAnimalTailleTexteultraNumericEditor31.MaskInput = "nnn.n";
            this.cuirAnimalTailleTexteultraNumericEditor31.MaxValue = 300;
            this.cuirAnimalTailleTexteultraNumericEditor31.MinValue = 1;
            this.cuirAnimalTailleTexteultraNumericEditor31.Name = "cuirAnimalTailleTexteultraNumericEditor31";
            this.cuirAnimalTailleTexteultraNumericEditor31.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirAnimalTailleTexteultraNumericEditor31.Size = new System.Drawing.Size(66, 28);
            this.cuirAnimalTailleTexteultraNumericEditor31.TabIndex = 38;
            this.cuirAnimalTailleTexteultraNumericEditor31.Value = 11D;
            this.cuirAnimalTailleTexteultraNumericEditor31.ValueChanged += new System.EventHandler(this.CuirAnimalTailleTexteultraNumericEditor31_ValueChanged);
            // 
            // cuirAnimalCoulTexteultraColorPicker14
            // 
            this.cuirAnimalCoulTexteultraColorPicker14.Color = System.Drawing.Color.Black;
            this.cuirAnimalCoulTexteultraColorPicker14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalCoulTexteultraColorPicker14.Location = new System.Drawing.Point(206, 113);
            this.cuirAnimalCoulTexteultraColorPicker14.Name = "cuirAnimalCoulTexteultraColorPicker14";
            this.cuirAnimalCoulTexteultraColorPicker14.Size = new System.Drawing.Size(214, 28);
            this.cuirAnimalCoulTexteultraColorPicker14.TabIndex = 34;
            this.cuirAnimalCoulTexteultraColorPicker14.Text = "Black";
            this.cuirAnimalCoulTexteultraColorPicker14.ColorChanged += new System.EventHandler(this.CuirAnimalCoulTexteultraColorPicker14_ColorChanged);
            // 
            // ultraGroupBox44
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox44.Appearance = appearance81;
            appearance82.BackColor = System.Drawing.Color.White;
            appearance82.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance82.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox44.ContentAreaAppearance = appearance82;
            this.ultraGroupBox44.Controls.Add(this.ultraLabel321);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel322);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel323);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel324);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel325);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel326);
            this.ultraGroupBox44.Controls.Add(this.cuirAnimalCadreultraCheckEditor28);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel327);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel328);
            this.ultraGroupBox44.Controls.Add(this.cuirAnimalGaucheultraNumericEditor32);
            this.ultraGroupBox44.Controls.Add(this.cuirAnimalHautultraNumericEditor33);
            this.ultraGroupBox44.Controls.Add(this.cuirAnimalLargultraNumericEditor34);
            this.ultraGroupBox44.Controls.Add(this.cuirAnimalHauteurultraNumericEditor35);
            this.ultraGroupBox44.Controls.Add(this.ultraLabel329);
            this.ultraGroupBox44.Location = new System.Drawing.Point(5, 3);
            this.ultraGroupBox44.Name = "ultraGroupBox44";
            this.ultraGroupBox44.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox44.TabIndex = 52;
            this.ultraGroupBox44.Text = "Contour";
            // 
            // ultraLabel321
            // 
            appearance83.TextHAlignAsString = "Right";
            this.ultraLabel321.Appearance = appearance83;
            this.ultraLabel321.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel321.Name = "ultraLabel321";
            this.ultraLabel321.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel321.TabIndex = 49;
            this.ultraLabel321.Text = "cm";
            // 
            // ultraLabel322
            // 
            appearance84.TextHAlignAsString = "Right";
            this.ultraLabel322.Appearance = appearance84;
            this.ultraLabel322.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel322.Name = "ultraLabel322";
            this.ultraLabel322.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel322.TabIndex = 48;
            this.ultraLabel322.Text = "cm";
            // 
            // ultraLabel323
            // 
            appearance85.TextHAlignAsString = "Right";
            this.ultraLabel323.Appearance = appearance85;
            this.ultraLabel323.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel323.Name = "ultraLabel323";
            this.ultraLabel323.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel323.TabIndex = 47;
            this.ultraLabel323.Text = "cm";
            // 
            // ultraLabel324
            // 
            appearance86.TextHAlignAsString = "Right";
            this.ultraLabel324.Appearance = appearance86;
            this.ultraLabel324.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel324.Name = "ultraLabel324";
            this.ultraLabel324.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel324.TabIndex = 46;
            this.ultraLabel324.Text = "cm";
            // 
            // ultraLabel325
            // 
            appearance87.TextHAlignAsString = "Right";
            this.ultraLabel325.Appearance = appearance87;
            this.ultraLabel325.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel325.Name = "ultraLabel325";
            this.ultraLabel325.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel325.TabIndex = 11;
            this.ultraLabel325.Text = "Gauche :";
            // 
            // ultraLabel326
            // 
            appearance88.TextHAlignAsString = "Right";
            this.ultraLabel326.Appearance = appearance88;
            this.ultraLabel326.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel326.Name = "ultraLabel326";
            this.ultraLabel326.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel326.TabIndex = 12;
            this.ultraLabel326.Text = "Hauteur :";
            // 
            // cuirAnimalCadreultraCheckEditor28
            // 
            this.cuirAnimalCadreultraCheckEditor28.Location = new System.Drawing.Point(132, 156);
            this.cuirAnimalCadreultraCheckEditor28.Name = "cuirAnimalCadreultraCheckEditor28";
            this.cuirAnimalCadreultraCheckEditor28.Size = new System.Drawing.Size(89, 20);
            this.cuirAnimalCadreultraCheckEditor28.TabIndex = 44;
            this.cuirAnimalCadreultraCheckEditor28.CheckedChanged += new System.EventHandler(this.CuirAnimalCadreultraCheckEditor28_CheckedChanged);
            // 
            // ultraLabel327
            // 
            appearance89.TextHAlignAsString = "Right";
            this.ultraLabel327.Appearance = appearance89;
            this.ultraLabel327.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel327.Name = "ultraLabel327";
            this.ultraLabel327.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel327.TabIndex = 14;
            this.ultraLabel327.Text = "Haut :";
            // 
            // ultraLabel328
            // 
            appearance90.TextHAlignAsString = "Right";
            this.ultraLabel328.Appearance = appearance90;
            this.ultraLabel328.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel328.Name = "ultraLabel328";
            this.ultraLabel328.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel328.TabIndex = 15;
            this.ultraLabel328.Text = "Largeur :";
            // 
            // cuirAnimalGaucheultraNumericEditor32
            // 
            this.cuirAnimalGaucheultraNumericEditor32.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalGaucheultraNumericEditor32.Location = new System.Drawing.Point(132, 30);
            this.cuirAnimalGaucheultraNumericEditor32.MaskInput = "nnn.n";
            this.cuirAnimalGaucheultraNumericEditor32.MaxValue = 300;
            this.cuirAnimalGaucheultraNumericEditor32.MinValue = 0;
            this.cuirAnimalGaucheultraNumericEditor32.Name = "cuirAnimalGaucheultraNumericEditor32";
            this.cuirAnimalGaucheultraNumericEditor32.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirAnimalGaucheultraNumericEditor32.Size = new System.Drawing.Size(66, 28);
            this.cuirAnimalGaucheultraNumericEditor32.TabIndex = 35;
            this.cuirAnimalGaucheultraNumericEditor32.ValueChanged += new System.EventHandler(this.CuirAnimalGaucheultraNumericEditor32_ValueChanged);
            // 
            // cuirAnimalHautultraNumericEditor33
            // 
            this.cuirAnimalHautultraNumericEditor33.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalHautultraNumericEditor33.Location = new System.Drawing.Point(132, 61);
            this.cuirAnimalHautultraNumericEditor33.MaskInput = "nnn.n";
            this.cuirAnimalHautultraNumericEditor33.MaxValue = 300;
            this.cuirAnimalHautultraNumericEditor33.MinValue = 0;
            this.cuirAnimalHautultraNumericEditor33.Name = "cuirAnimalHautultraNumericEditor33";
            this.cuirAnimalHautultraNumericEditor33.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirAnimalHautultraNumericEditor33.Size = new System.Drawing.Size(66, 28);
            this.cuirAnimalHautultraNumericEditor33.TabIndex = 36;
            this.cuirAnimalHautultraNumericEditor33.ValueChanged += new System.EventHandler(this.CuirAnimalHautultraNumericEditor33_ValueChanged);
            // 
            // cuirAnimalLargultraNumericEditor34
            // 
            this.cuirAnimalLargultraNumericEditor34.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalLargultraNumericEditor34.Location = new System.Drawing.Point(132, 92);
            this.cuirAnimalLargultraNumericEditor34.MaskInput = "nnn.n";
            this.cuirAnimalLargultraNumericEditor34.MaxValue = 300;
            this.cuirAnimalLargultraNumericEditor34.MinValue = 0;
            this.cuirAnimalLargultraNumericEditor34.Name = "cuirAnimalLargultraNumericEditor34";
            this.cuirAnimalLargultraNumericEditor34.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirAnimalLargultraNumericEditor34.Size = new System.Drawing.Size(66, 28);
            this.cuirAnimalLargultraNumericEditor34.TabIndex = 40;
            this.cuirAnimalLargultraNumericEditor34.ValueChanged += new System.EventHandler(this.CuirAnimalLargultraNumericEditor34_ValueChanged);
            // 
            // cuirAnimalHauteurultraNumericEditor35
            // 
            this.cuirAnimalHauteurultraNumericEditor35.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirAnimalHauteurultraNumericEditor35.Location = new System.Drawing.Point(132, 123);
            this.cuirAnimalHauteurultraNumericEditor35.MaskInput = "nnn.n";
            this.cuirAnimalHauteurultraNumericEditor35.MaxValue = 300;
            this.cuirAnimalHauteurultraNumericEditor35.MinValue = 0;
            this.cuirAnimalHauteurultraNumericEditor35.Name = "cuirAnimalHauteurultraNumericEditor35";
            this.cuirAnimalHauteurultraNumericEditor35.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirAnimalHauteurultraNumericEditor35.Size = new System.Drawing.Size(66, 28);
            this.cuirAnimalHauteurultraNumericEditor35.TabIndex = 39;
            this.cuirAnimalHauteurultraNumericEditor35.ValueChanged += new System.EventHandler(this.CuirAnimalHauteurultraNumericEditor35_ValueChanged);
            // 
            // ultraLabel329
            // 
            appearance91.TextHAlignAsString = "Right";
            this.ultraLabel329.Appearance = appearance91;
            this.ultraLabel329.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel329.Name = "ultraLabel329";
            this.ultraLabel329.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel329.TabIndex = 22;
            this.ultraLabel329.Text = "Cadre :";
            // 
            // ultraTabPageControl23
            // 
            this.ultraTabPageControl23.Controls.Add(this.ultraGroupBox45);
            this.ultraTabPageControl23.Controls.Add(this.ultraGroupBox46);
            this.ultraTabPageControl23.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl23.Name = "ultraTabPageControl23";
            this.ultraTabPageControl23.Size = new System.Drawing.Size(980, 203);
            // 
            // ultraGroupBox45
            // 
            appearance92.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox45.Appearance = appearance92;
            appearance93.BackColor = System.Drawing.Color.White;
            appearance93.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance93.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox45.ContentAreaAppearance = appearance93;
            this.ultraGroupBox45.Controls.Add(this.cuirEtatAfficherultraCheckEditor29);
            this.ultraGroupBox45.Controls.Add(this.cuirEtatSouligneultraCheckEditor30);
            this.ultraGroupBox45.Controls.Add(this.ultraLabel330);
            this.ultraGroupBox45.Controls.Add(this.cuirEtatGrasultraCheckEditor31);
            this.ultraGroupBox45.Controls.Add(this.ultraLabel331);
            this.ultraGroupBox45.Controls.Add(this.ultraLabel332);
            this.ultraGroupBox45.Controls.Add(this.ultraLabel333);
            this.ultraGroupBox45.Controls.Add(this.cuirEtatCoulFondultraColorPicker15);
            this.ultraGroupBox45.Controls.Add(this.ultraLabel334);
            this.ultraGroupBox45.Controls.Add(this.ultraLabel335);
            this.ultraGroupBox45.Controls.Add(this.cuirEtatPoliceultraFontNameEditor8);
            this.ultraGroupBox45.Controls.Add(this.cuirEtatTailleTexteultraNumericEditor36);
            this.ultraGroupBox45.Controls.Add(this.cuirEtatCoulTexteultraColorPicker16);
            this.ultraGroupBox45.Location = new System.Drawing.Point(272, 3);
            this.ultraGroupBox45.Name = "ultraGroupBox45";
            this.ultraGroupBox45.Size = new System.Drawing.Size(683, 200);
            this.ultraGroupBox45.TabIndex = 53;
            this.ultraGroupBox45.Text = "Texte";
            // 
            // cuirEtatAfficherultraCheckEditor29
            // 
            this.cuirEtatAfficherultraCheckEditor29.Location = new System.Drawing.Point(444, 26);
            this.cuirEtatAfficherultraCheckEditor29.Name = "cuirEtatAfficherultraCheckEditor29";
            this.cuirEtatAfficherultraCheckEditor29.Size = new System.Drawing.Size(120, 20);
            this.cuirEtatAfficherultraCheckEditor29.TabIndex = 49;
            this.cuirEtatAfficherultraCheckEditor29.Text = "Afficher ?";
            this.cuirEtatAfficherultraCheckEditor29.CheckedChanged += new System.EventHandler(this.CuirEtatAfficherultraCheckEditor29_CheckedChanged);
            // 
            // cuirEtatSouligneultraCheckEditor30
            // 
            this.cuirEtatSouligneultraCheckEditor30.Location = new System.Drawing.Point(206, 169);
            this.cuirEtatSouligneultraCheckEditor30.Name = "cuirEtatSouligneultraCheckEditor30";
            this.cuirEtatSouligneultraCheckEditor30.Size = new System.Drawing.Size(120, 20);
            this.cuirEtatSouligneultraCheckEditor30.TabIndex = 46;
            this.cuirEtatSouligneultraCheckEditor30.CheckedChanged += new System.EventHandler(this.CuirEtatSouligneultraCheckEditor30_CheckedChanged);
            // 
            // ultraLabel330
            // 
            appearance94.TextHAlignAsString = "Right";
            this.ultraLabel330.Appearance = appearance94;
            this.ultraLabel330.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel330.Name = "ultraLabel330";
            this.ultraLabel330.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel330.TabIndex = 33;
            this.ultraLabel330.Text = "Couleur fond :";
            // 
            // cuirEtatGrasultraCheckEditor31
            // 
            this.cuirEtatGrasultraCheckEditor31.Location = new System.Drawing.Point(206, 144);
            this.cuirEtatGrasultraCheckEditor31.Name = "cuirEtatGrasultraCheckEditor31";
            this.cuirEtatGrasultraCheckEditor31.Size = new System.Drawing.Size(120, 20);
            this.cuirEtatGrasultraCheckEditor31.TabIndex = 45;
            this.cuirEtatGrasultraCheckEditor31.CheckedChanged += new System.EventHandler(this.CuirEtatGrasultraCheckEditor31_CheckedChanged);
            // 
            // ultraLabel331
            // 
            appearance95.TextHAlignAsString = "Right";
            this.ultraLabel331.Appearance = appearance95;
            this.ultraLabel331.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel331.Name = "ultraLabel331";
            this.ultraLabel331.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel331.TabIndex = 13;
            this.ultraLabel331.Text = "Taille texte :";
            // 
            // ultraLabel332
            // 
            appearance96.TextHAlignAsString = "Right";
            this.ultraLabel332.Appearance = appearance96;
            this.ultraLabel332.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel332.Name = "ultraLabel332";
            this.ultraLabel332.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel332.TabIndex = 43;
            this.ultraLabel332.Text = "Police texte :";
            // 
            // ultraLabel333
            // 
            appearance97.TextHAlignAsString = "Right";
            this.ultraLabel333.Appearance = appearance97;
            this.ultraLabel333.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel333.Name = "ultraLabel333";
            this.ultraLabel333.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel333.TabIndex = 19;
            this.ultraLabel333.Text = "Couleur texte :";
            // 
            // cuirEtatCoulFondultraColorPicker15
            // 
            this.cuirEtatCoulFondultraColorPicker15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cuirEtatCoulFondultraColorPicker15.Color = System.Drawing.Color.White;
            this.cuirEtatCoulFondultraColorPicker15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatCoulFondultraColorPicker15.Location = new System.Drawing.Point(206, 20);
            this.cuirEtatCoulFondultraColorPicker15.Name = "cuirEtatCoulFondultraColorPicker15";
            this.cuirEtatCoulFondultraColorPicker15.Size = new System.Drawing.Size(214, 28);
            this.cuirEtatCoulFondultraColorPicker15.TabIndex = 42;
            this.cuirEtatCoulFondultraColorPicker15.Text = "White";
            this.cuirEtatCoulFondultraColorPicker15.ColorChanged += new System.EventHandler(this.CuirEtatCoulFondultraColorPicker15_ColorChanged);
            // 
            // ultraLabel334
            // 
            appearance98.TextHAlignAsString = "Right";
            this.ultraLabel334.Appearance = appearance98;
            this.ultraLabel334.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel334.Name = "ultraLabel334";
            this.ultraLabel334.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel334.TabIndex = 34;
            this.ultraLabel334.Text = "Gras :";
            // 
            // ultraLabel335
            // 
            appearance99.TextHAlignAsString = "Right";
            this.ultraLabel335.Appearance = appearance99;
            this.ultraLabel335.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel335.Name = "ultraLabel335";
            this.ultraLabel335.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel335.TabIndex = 41;
            this.ultraLabel335.Text = "Souligné :";
            // 
            // cuirEtatPoliceultraFontNameEditor8
            // 
            this.cuirEtatPoliceultraFontNameEditor8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cuirEtatPoliceultraFontNameEditor8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cuirEtatPoliceultraFontNameEditor8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatPoliceultraFontNameEditor8.Location = new System.Drawing.Point(206, 51);
            this.cuirEtatPoliceultraFontNameEditor8.MaxMRUItems = 100;
            this.cuirEtatPoliceultraFontNameEditor8.MRUList = new object[] {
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
            this.cuirEtatPoliceultraFontNameEditor8.Name = "cuirEtatPoliceultraFontNameEditor8";
            this.cuirEtatPoliceultraFontNameEditor8.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.cuirEtatPoliceultraFontNameEditor8.Size = new System.Drawing.Size(214, 28);
            this.cuirEtatPoliceultraFontNameEditor8.TabIndex = 34;
            this.cuirEtatPoliceultraFontNameEditor8.Text = "Microsoft Sans Serif";
            this.cuirEtatPoliceultraFontNameEditor8.ValueChanged += new System.EventHandler(this.CuirEtatPoliceultraFontNameEditor8_ValueChanged);
            // 
            // cuirEtatTailleTexteultraNumericEditor36
            // 
            this.cuirEtatTailleTexteultraNumericEditor36.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatTailleTexteultraNumericEditor36.Location = new System.Drawing.Point(206, 82);
            this.cuirEtatTailleTexteultraNumericEditor36.MaskInput = "nnn.n";
            this.cuirEtatTailleTexteultraNumericEditor36.MaxValue = 300;
            this.cuirEtatTailleTexteultraNumericEditor36.MinValue = 1;
            this.cuirEtatTailleTexteultraNumericEditor36.Name = "cuirEtatTailleTexteultraNumericEditor36";
            this.cuirEtatTailleTexteultraNumericEditor36.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirEtatTailleTexteultraNumericEditor36.Size = new System.Drawing.Size(66, 28);
            this.cuirEtatTailleTexteultraNumericEditor36.TabIndex = 38;
            this.cuirEtatTailleTexteultraNumericEditor36.Value = 11D;
            this.cuirEtatTailleTexteultraNumericEditor36.ValueChanged += new System.EventHandler(this.CuirEtatTailleTexteultraNumericEditor36_ValueChanged);
            // 
            // cuirEtatCoulTexteultraColorPicker16
            // 
            this.cuirEtatCoulTexteultraColorPicker16.Color = System.Drawing.Color.Black;
            this.cuirEtatCoulTexteultraColorPicker16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatCoulTexteultraColorPicker16.Location = new System.Drawing.Point(206, 113);
            this.cuirEtatCoulTexteultraColorPicker16.Name = "cuirEtatCoulTexteultraColorPicker16";
            this.cuirEtatCoulTexteultraColorPicker16.Size = new System.Drawing.Size(214, 28);
            this.cuirEtatCoulTexteultraColorPicker16.TabIndex = 34;
            this.cuirEtatCoulTexteultraColorPicker16.Text = "Black";
            this.cuirEtatCoulTexteultraColorPicker16.ColorChanged += new System.EventHandler(this.CuirEtatCoulTexteultraColorPicker16_ColorChanged);
            this.cuirEtatCoulTexteultraColorPicker16.ValueChanged += new System.EventHandler(this.CuirEtatCoulTexteultraColorPicker16_ValueChanged);
            // 
            // ultraGroupBox46
            // 
            appearance100.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox46.Appearance = appearance100;
            appearance101.BackColor = System.Drawing.Color.White;
            appearance101.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance101.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance101.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox46.ContentAreaAppearance = appearance101;
            this.ultraGroupBox46.Controls.Add(this.ultraLabel336);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel337);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel338);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel339);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel340);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel341);
            this.ultraGroupBox46.Controls.Add(this.cuirEtatCadreultraCheckEditor32);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel342);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel343);
            this.ultraGroupBox46.Controls.Add(this.cuirEtatGaucheultraNumericEditor37);
            this.ultraGroupBox46.Controls.Add(this.cuirEtatHautultraNumericEditor38);
            this.ultraGroupBox46.Controls.Add(this.cuirEtatLargultraNumericEditor39);
            this.ultraGroupBox46.Controls.Add(this.cuirEtatHauteurultraNumericEditor40);
            this.ultraGroupBox46.Controls.Add(this.ultraLabel344);
            this.ultraGroupBox46.Location = new System.Drawing.Point(5, 3);
            this.ultraGroupBox46.Name = "ultraGroupBox46";
            this.ultraGroupBox46.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox46.TabIndex = 52;
            this.ultraGroupBox46.Text = "Contour";
            // 
            // ultraLabel336
            // 
            appearance102.TextHAlignAsString = "Right";
            this.ultraLabel336.Appearance = appearance102;
            this.ultraLabel336.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel336.Name = "ultraLabel336";
            this.ultraLabel336.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel336.TabIndex = 49;
            this.ultraLabel336.Text = "cm";
            // 
            // ultraLabel337
            // 
            appearance103.TextHAlignAsString = "Right";
            this.ultraLabel337.Appearance = appearance103;
            this.ultraLabel337.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel337.Name = "ultraLabel337";
            this.ultraLabel337.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel337.TabIndex = 48;
            this.ultraLabel337.Text = "cm";
            // 
            // ultraLabel338
            // 
            appearance104.TextHAlignAsString = "Right";
            this.ultraLabel338.Appearance = appearance104;
            this.ultraLabel338.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel338.Name = "ultraLabel338";
            this.ultraLabel338.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel338.TabIndex = 47;
            this.ultraLabel338.Text = "cm";
            // 
            // ultraLabel339
            // 
            appearance105.TextHAlignAsString = "Right";
            this.ultraLabel339.Appearance = appearance105;
            this.ultraLabel339.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel339.Name = "ultraLabel339";
            this.ultraLabel339.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel339.TabIndex = 46;
            this.ultraLabel339.Text = "cm";
            // 
            // ultraLabel340
            // 
            appearance106.TextHAlignAsString = "Right";
            this.ultraLabel340.Appearance = appearance106;
            this.ultraLabel340.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel340.Name = "ultraLabel340";
            this.ultraLabel340.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel340.TabIndex = 11;
            this.ultraLabel340.Text = "Gauche :";
            // 
            // ultraLabel341
            // 
            appearance107.TextHAlignAsString = "Right";
            this.ultraLabel341.Appearance = appearance107;
            this.ultraLabel341.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel341.Name = "ultraLabel341";
            this.ultraLabel341.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel341.TabIndex = 12;
            this.ultraLabel341.Text = "Hauteur :";
            // 
            // cuirEtatCadreultraCheckEditor32
            // 
            this.cuirEtatCadreultraCheckEditor32.Location = new System.Drawing.Point(132, 156);
            this.cuirEtatCadreultraCheckEditor32.Name = "cuirEtatCadreultraCheckEditor32";
            this.cuirEtatCadreultraCheckEditor32.Size = new System.Drawing.Size(89, 20);
            this.cuirEtatCadreultraCheckEditor32.TabIndex = 44;
            this.cuirEtatCadreultraCheckEditor32.CheckedChanged += new System.EventHandler(this.CuirEtatCadreultraCheckEditor32_CheckedChanged);
            // 
            // ultraLabel342
            // 
            appearance108.TextHAlignAsString = "Right";
            this.ultraLabel342.Appearance = appearance108;
            this.ultraLabel342.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel342.Name = "ultraLabel342";
            this.ultraLabel342.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel342.TabIndex = 14;
            this.ultraLabel342.Text = "Haut :";
            // 
            // ultraLabel343
            // 
            appearance109.TextHAlignAsString = "Right";
            this.ultraLabel343.Appearance = appearance109;
            this.ultraLabel343.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel343.Name = "ultraLabel343";
            this.ultraLabel343.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel343.TabIndex = 15;
            this.ultraLabel343.Text = "Largeur :";
            // 
            // cuirEtatGaucheultraNumericEditor37
            // 
            this.cuirEtatGaucheultraNumericEditor37.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatGaucheultraNumericEditor37.Location = new System.Drawing.Point(132, 30);
            this.cuirEtatGaucheultraNumericEditor37.MaskInput = "nnn.n";
            this.cuirEtatGaucheultraNumericEditor37.MaxValue = 300;
            this.cuirEtatGaucheultraNumericEditor37.MinValue = 0;
            this.cuirEtatGaucheultraNumericEditor37.Name = "cuirEtatGaucheultraNumericEditor37";
            this.cuirEtatGaucheultraNumericEditor37.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirEtatGaucheultraNumericEditor37.Size = new System.Drawing.Size(66, 28);
            this.cuirEtatGaucheultraNumericEditor37.TabIndex = 35;
            this.cuirEtatGaucheultraNumericEditor37.ValueChanged += new System.EventHandler(this.CuirEtatGaucheultraNumericEditor37_ValueChanged);
            // 
            // cuirEtatHautultraNumericEditor38
            // 
            this.cuirEtatHautultraNumericEditor38.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatHautultraNumericEditor38.Location = new System.Drawing.Point(132, 61);
            this.cuirEtatHautultraNumericEditor38.MaskInput = "nnn.n";
            this.cuirEtatHautultraNumericEditor38.MaxValue = 300;
            this.cuirEtatHautultraNumericEditor38.MinValue = 0;
            this.cuirEtatHautultraNumericEditor38.Name = "cuirEtatHautultraNumericEditor38";
            this.cuirEtatHautultraNumericEditor38.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirEtatHautultraNumericEditor38.Size = new System.Drawing.Size(66, 28);
            this.cuirEtatHautultraNumericEditor38.TabIndex = 36;
            this.cuirEtatHautultraNumericEditor38.ValueChanged += new System.EventHandler(this.CuirEtatHautultraNumericEditor38_ValueChanged);
            // 
            // cuirEtatLargultraNumericEditor39
            // 
            this.cuirEtatLargultraNumericEditor39.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatLargultraNumericEditor39.Location = new System.Drawing.Point(132, 92);
            this.cuirEtatLargultraNumericEditor39.MaskInput = "nnn.n";
            this.cuirEtatLargultraNumericEditor39.MaxValue = 300;
            this.cuirEtatLargultraNumericEditor39.MinValue = 0;
            this.cuirEtatLargultraNumericEditor39.Name = "cuirEtatLargultraNumericEditor39";
            this.cuirEtatLargultraNumericEditor39.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirEtatLargultraNumericEditor39.Size = new System.Drawing.Size(66, 28);
            this.cuirEtatLargultraNumericEditor39.TabIndex = 40;
            this.cuirEtatLargultraNumericEditor39.ValueChanged += new System.EventHandler(this.CuirEtatLargultraNumericEditor39_ValueChanged);
            // 
            // cuirEtatHauteurultraNumericEditor40
            // 
            this.cuirEtatHauteurultraNumericEditor40.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cuirEtatHauteurultraNumericEditor40.Location = new System.Drawing.Point(132, 123);
            this.cuirEtatHauteurultraNumericEditor40.MaskInput = "nnn.n";
            this.cuirEtatHauteurultraNumericEditor40.MaxValue = 300;
            this.cuirEtatHauteurultraNumericEditor40.MinValue = 0;
            this.cuirEtatHauteurultraNumericEditor40.Name = "cuirEtatHauteurultraNumericEditor40";
            this.cuirEtatHauteurultraNumericEditor40.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.cuirEtatHauteurultraNumericEditor40.Size = new System.Drawing.Size(66, 28);
            this.cuirEtatHauteurultraNumericEditor40.TabIndex = 39;
            this.cuirEtatHauteurultraNumericEditor40.ValueChanged += new System.EventHandler(this.CuirEtatHauteurultraNumericEditor40_ValueChanged);
            // 
            // ultraLabel344
            // 
            appearance110.TextHAlignAsString = "Right";
            this.ultraLabel344.Appearance = appearance110;
            this.ultraLabel344.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel344.Name = "ultraLabel344";
            this.ultraLabel344.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel344.TabIndex = 22;
            this.ultraLabel344.Text = "Cadre :";
            // 
            // ultraTabPageControl24
            // 
            this.ultraTabPageControl24.Controls.Add(this.ultraGroupBox47);
            this.ultraTabPageControl24.Controls.Add(this.ultraGroupBox48);
            this.ultraTabPageControl24.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl24.Name = "ultraTabPageControl24";
            this.ultraTabPageControl24.Size = new System.Drawing.Size(980, 203);
            // 
            // ultraGroupBox47
            // 
            appearance111.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox47.Appearance = appearance111;
            appearance112.BackColor = System.Drawing.Color.White;
            appearance112.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance112.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance112.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox47.ContentAreaAppearance = appearance112;
            this.ultraGroupBox47.Controls.Add(this.cuirTypeAfficherultraCheckEditor33);
            this.ultraGroupBox47.Controls.Add(this.cuirTypeSouligneultraCheckEditor34);
            this.ultraGroupBox47.Controls.Add(this.ultraLabel345);
            this.ultraGroupBox47.Controls.Add(this.cuirTypeGrasultraCheckEditor35);
            this.ultraGroupBox47.Controls.Add(this.ultraLabel346);
            this.ultraGroupBox47.Controls.Add(this.ultraLabel347);
            this.ultraGroupBox47.Controls.Add(this.ultraLabel348);
            this.ultraGroupBox47.Controls.Add(this.cuirTypeCoulFondultraColorPicker17);
            this.ultraGroupBox47.Controls.Add(this.ultraLabel349);
            this.ultraGroupBox47.Controls.Add(this.ultraLabel350);
            this.ultraGroupBox47.Controls.Add(this.cuirTypePoliceultraFontNameEditor9);
        }
    }
}
