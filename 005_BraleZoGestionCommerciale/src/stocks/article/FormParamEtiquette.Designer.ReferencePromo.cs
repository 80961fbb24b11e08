/*
 * Lays out part of the label settings form: the reference contour and text groups, then the promo
 * tab's groups, with numeric sizes in cm and each editor's change event wired to a handler.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;
namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every field it touches must already be constructed, because it only sets properties,
        /// adds controls to containers and subscribes events.
        /// </summary>
        private void InitializeComponentPart5()
        {
        ultraGroupBox8.Controls.Add(refAligncomboBox3);
        ultraGroupBox8.Controls.Add(this.ultraLabel204);
        ultraGroupBox8.Controls.Add(this.ref_souligne_ultraCheckEditor13);
        ultraGroupBox8.Controls.Add(this.ultraLabel47);
        ultraGroupBox8.Controls.Add(this.ref_gras_ultraCheckEditor14);
        ultraGroupBox8.Controls.Add(this.ultraLabel48);
        ultraGroupBox8.Controls.Add(this.ultraLabel49);
        ultraGroupBox8.Controls.Add(this.ultraLabel50);
        ultraGroupBox8.Controls.Add(this.ref_fond_ultraColorPicker9);
        ultraGroupBox8.Controls.Add(this.ultraLabel51);
        ultraGroupBox8.Controls.Add(this.ultraLabel52);
        ultraGroupBox8.Controls.Add(this.ref_police_ultraFontNameEditor5);
        ultraGroupBox8.Controls.Add(this.ref_taille_texte_ultraNumericEditor21);
        ultraGroupBox8.Controls.Add(this.ref_coul_texte_ultraColorPicker10);
        ultraGroupBox8.Location = new System.Drawing.Point(270, 3);
        ultraGroupBox8.Name = "ultraGroupBox8";
        ultraGroupBox8.Size = new System.Drawing.Size(707, 200);
        ultraGroupBox8.TabIndex = 51;
        ultraGroupBox8.Text = "Texte";
        refAligncomboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        refAligncomboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        refAligncomboBox3.FormattingEnabled = true;
        refAligncomboBox3.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
        refAligncomboBox3.Location = new System.Drawing.Point(442, 51);
        refAligncomboBox3.Name = "refAligncomboBox3";
        refAligncomboBox3.Size = new System.Drawing.Size(163, 28);
        refAligncomboBox3.TabIndex = 50;
        refAligncomboBox3.SelectedIndexChanged += new System.EventHandler(this.RefAligncomboBox3_SelectedIndexChanged);
            // 
            // ultraLabel204
            // 
            Appearance appearance57 = new Appearance();
            appearance57.BackColor = System.Drawing.Color.Transparent;
            appearance57.TextHAlignAsString = "Right";
            this.ultraLabel204.Appearance = appearance57;
            this.ultraLabel204.Location = new System.Drawing.Point(426, 24);
            this.ultraLabel204.Name = "ultraLabel204";
            this.ultraLabel204.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel204.TabIndex = 49;
            this.ultraLabel204.Text = "Alignement Horizontal :";
            // 
            // ref_souligne_ultraCheckEditor13
            // 
            this.ref_souligne_ultraCheckEditor13.Location = new System.Drawing.Point(206, 169);
            this.ref_souligne_ultraCheckEditor13.Name = "ref_souligne_ultraCheckEditor13";
            this.ref_souligne_ultraCheckEditor13.Size = new System.Drawing.Size(120, 20);
            this.ref_souligne_ultraCheckEditor13.TabIndex = 46;
            this.ref_souligne_ultraCheckEditor13.CheckedChanged += new System.EventHandler(this.Ref_souligne_ultraCheckEditor13_CheckedChanged);
            // 
            // ultraLabel47
            // 
            Appearance appearance58 = new Appearance();
            appearance58.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance58;
            this.ultraLabel47.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel47.TabIndex = 33;
            this.ultraLabel47.Text = "Couleur fond :";
            // 
            // ref_gras_ultraCheckEditor14
            // 
            this.ref_gras_ultraCheckEditor14.Location = new System.Drawing.Point(206, 144);
            this.ref_gras_ultraCheckEditor14.Name = "ref_gras_ultraCheckEditor14";
            this.ref_gras_ultraCheckEditor14.Size = new System.Drawing.Size(120, 20);
            this.ref_gras_ultraCheckEditor14.TabIndex = 45;
            this.ref_gras_ultraCheckEditor14.CheckedChanged += new System.EventHandler(this.Ref_gras_ultraCheckEditor14_CheckedChanged);
            // 
            // ultraLabel48
            // 
            Appearance appearance59 = new Appearance();
            appearance59.TextHAlignAsString = "Right";
            this.ultraLabel48.Appearance = appearance59;
            this.ultraLabel48.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel48.TabIndex = 13;
            this.ultraLabel48.Text = "Taille texte :";
            // 
            // ultraLabel49
            // 
            Appearance appearance60 = new Appearance();
            appearance60.TextHAlignAsString = "Right";
            this.ultraLabel49.Appearance = appearance60;
            this.ultraLabel49.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel49.TabIndex = 43;
            this.ultraLabel49.Text = "Police texte :";
            // 
            // ultraLabel50
            // 
            Appearance appearance61 = new Appearance();
            appearance61.TextHAlignAsString = "Right";
            this.ultraLabel50.Appearance = appearance61;
            this.ultraLabel50.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel50.TabIndex = 19;
            this.ultraLabel50.Text = "Couleur texte :";
            // 
            // ref_fond_ultraColorPicker9
            // 
            this.ref_fond_ultraColorPicker9.DefaultColor = System.Drawing.Color.White;
            this.ref_fond_ultraColorPicker9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_fond_ultraColorPicker9.Location = new System.Drawing.Point(206, 20);
            this.ref_fond_ultraColorPicker9.Name = "ref_fond_ultraColorPicker9";
            this.ref_fond_ultraColorPicker9.Size = new System.Drawing.Size(214, 28);
            this.ref_fond_ultraColorPicker9.TabIndex = 42;
            this.ref_fond_ultraColorPicker9.Text = "White";
            this.ref_fond_ultraColorPicker9.ColorChanged += new System.EventHandler(this.Ref_fond_ultraColorPicker9_ColorChanged);
            // 
            // ultraLabel51
            // 
            Appearance appearance62 = new Appearance();
            appearance62.TextHAlignAsString = "Right";
            this.ultraLabel51.Appearance = appearance62;
            this.ultraLabel51.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel51.TabIndex = 34;
            this.ultraLabel51.Text = "Gras :";
            // 
            // ultraLabel52
            // 
            Appearance appearance63 = new Appearance();
            appearance63.TextHAlignAsString = "Right";
            this.ultraLabel52.Appearance = appearance63;
            this.ultraLabel52.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel52.TabIndex = 41;
            this.ultraLabel52.Text = "Souligné :";
            // 
            // ref_police_ultraFontNameEditor5
            // 
            this.ref_police_ultraFontNameEditor5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_police_ultraFontNameEditor5.Location = new System.Drawing.Point(206, 51);
            this.ref_police_ultraFontNameEditor5.MaxMRUItems = 100;
            this.ref_police_ultraFontNameEditor5.MRUList = new object[] {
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
            this.ref_police_ultraFontNameEditor5.Name = "ref_police_ultraFontNameEditor5";
            this.ref_police_ultraFontNameEditor5.Size = new System.Drawing.Size(214, 28);
            this.ref_police_ultraFontNameEditor5.TabIndex = 34;
            this.ref_police_ultraFontNameEditor5.Text = "Microsoft Sans Serif";
            this.ref_police_ultraFontNameEditor5.ValueChanged += new System.EventHandler(this.Ref_police_ultraFontNameEditor5_ValueChanged);
            // 
            // ref_taille_texte_ultraNumericEditor21
            // 
            this.ref_taille_texte_ultraNumericEditor21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_taille_texte_ultraNumericEditor21.Location = new System.Drawing.Point(206, 82);
            this.ref_taille_texte_ultraNumericEditor21.MaskInput = "nnn.n";
            this.ref_taille_texte_ultraNumericEditor21.MaxValue = 300;
            this.ref_taille_texte_ultraNumericEditor21.MinValue = 1;
            this.ref_taille_texte_ultraNumericEditor21.Name = "ref_taille_texte_ultraNumericEditor21";
            this.ref_taille_texte_ultraNumericEditor21.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ref_taille_texte_ultraNumericEditor21.Size = new System.Drawing.Size(66, 28);
            this.ref_taille_texte_ultraNumericEditor21.TabIndex = 38;
            this.ref_taille_texte_ultraNumericEditor21.Value = 11.0;
            this.ref_taille_texte_ultraNumericEditor21.ValueChanged += new System.EventHandler(this.Ref_taille_texte_ultraNumericEditor21_ValueChanged);
            // 
            // ref_coul_texte_ultraColorPicker10
            // 
            this.ref_coul_texte_ultraColorPicker10.DefaultColor = System.Drawing.Color.Black;
            this.ref_coul_texte_ultraColorPicker10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_coul_texte_ultraColorPicker10.Location = new System.Drawing.Point(206, 113);
            this.ref_coul_texte_ultraColorPicker10.Name = "ref_coul_texte_ultraColorPicker10";
            this.ref_coul_texte_ultraColorPicker10.Size = new System.Drawing.Size(214, 28);
            this.ref_coul_texte_ultraColorPicker10.TabIndex = 34;
            this.ref_coul_texte_ultraColorPicker10.Text = "Black";
            this.ref_coul_texte_ultraColorPicker10.ColorChanged += new System.EventHandler(this.Ref_coul_texte_ultraColorPicker10_ColorChanged);
            // 
            // ultraGroupBox9
            // 
            Appearance appearance64 = new Appearance();
            appearance64.BackColor = System.Drawing.Color.Transparent;
            ultraGroupBox9.Appearance = appearance64;
            Appearance appearance65 = new Appearance();
            appearance65.BackColor = System.Drawing.Color.White;
            appearance65.BackColor2 = System.Drawing.Color.LightSalmon;
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance65.BorderColor = System.Drawing.Color.White;
            ultraGroupBox9.ContentAreaAppearance = appearance65;
            ultraGroupBox9.Controls.Add(this.ultraLabel20);
            ultraGroupBox9.Controls.Add(this.ultraLabel19);
            ultraGroupBox9.Controls.Add(this.ultraLabel4);
            ultraGroupBox9.Controls.Add(this.ultraLabel1);
            ultraGroupBox9.Controls.Add(this.ultraLabel53);
            ultraGroupBox9.Controls.Add(this.ultraLabel54);
            ultraGroupBox9.Controls.Add(this.ref_cadre_ultraCheckEditor15);
            ultraGroupBox9.Controls.Add(this.ultraLabel55);
            ultraGroupBox9.Controls.Add(this.ultraLabel56);
            ultraGroupBox9.Controls.Add(this.ref_gauche_ultraNumericEditor22);
            ultraGroupBox9.Controls.Add(this.ref_haut_ultraNumericEditor23);
            ultraGroupBox9.Controls.Add(this.ref_larg_ultraNumericEditor24);
            ultraGroupBox9.Controls.Add(this.ref_hauteur_ultraNumericEditor25);
            ultraGroupBox9.Controls.Add(this.ultraLabel57);
            ultraGroupBox9.Location = new System.Drawing.Point(3, 3);
            ultraGroupBox9.Name = "ultraGroupBox9";
            ultraGroupBox9.Size = new System.Drawing.Size(260, 200);
            ultraGroupBox9.TabIndex = 50;
            ultraGroupBox9.Text = "Contour";
            // 
            // ultraLabel20
            // 
            Appearance appearance66 = new Appearance();
            appearance66.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance66;
            this.ultraLabel20.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel20.TabIndex = 48;
            this.ultraLabel20.Text = "cm";
            // 
            // ultraLabel19
            // 
            Appearance appearance67 = new Appearance();
            appearance67.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance67;
            this.ultraLabel19.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel19.TabIndex = 47;
            this.ultraLabel19.Text = "cm";
            // 
            // ultraLabel4
            // 
            Appearance appearance68 = new Appearance();
            appearance68.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance68;
            this.ultraLabel4.Location = new System.Drawing.Point(204, 66);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel4.TabIndex = 46;
            this.ultraLabel4.Text = "cm";
            // 
            // ultraLabel1
            // 
            Appearance appearance69 = new Appearance();
            appearance69.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance69;
            this.ultraLabel1.Location = new System.Drawing.Point(204, 34);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel1.TabIndex = 45;
            this.ultraLabel1.Text = "cm";
            // 
            // ultraLabel53
            // 
            Appearance appearance70 = new Appearance();
            appearance70.TextHAlignAsString = "Right";
            this.ultraLabel53.Appearance = appearance70;
            this.ultraLabel53.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel53.TabIndex = 11;
            this.ultraLabel53.Text = "Gauche :";
            // 
            // ultraLabel54
            // 
            Appearance appearance71 = new Appearance();
            appearance71.TextHAlignAsString = "Right";
            this.ultraLabel54.Appearance = appearance71;
            this.ultraLabel54.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel54.TabIndex = 12;
            this.ultraLabel54.Text = "Hauteur :";
            // 
            // ref_cadre_ultraCheckEditor15
            // 
            this.ref_cadre_ultraCheckEditor15.Location = new System.Drawing.Point(132, 156);
            this.ref_cadre_ultraCheckEditor15.Name = "ref_cadre_ultraCheckEditor15";
            this.ref_cadre_ultraCheckEditor15.Size = new System.Drawing.Size(120, 20);
            this.ref_cadre_ultraCheckEditor15.TabIndex = 44;
            this.ref_cadre_ultraCheckEditor15.CheckedChanged += new System.EventHandler(this.Ref_cadre_ultraCheckEditor15_CheckedChanged);
            // 
            // ultraLabel55
            // 
            Appearance appearance72 = new Appearance();
            appearance72.TextHAlignAsString = "Right";
            this.ultraLabel55.Appearance = appearance72;
            this.ultraLabel55.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel55.TabIndex = 14;
            this.ultraLabel55.Text = "Haut :";
            // 
            // ultraLabel56
            // 
            Appearance appearance73 = new Appearance();
            appearance73.TextHAlignAsString = "Right";
            this.ultraLabel56.Appearance = appearance73;
            this.ultraLabel56.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel56.TabIndex = 15;
            this.ultraLabel56.Text = "Largeur :";
            // 
            // ref_gauche_ultraNumericEditor22
            // 
            this.ref_gauche_ultraNumericEditor22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_gauche_ultraNumericEditor22.Location = new System.Drawing.Point(132, 30);
            this.ref_gauche_ultraNumericEditor22.MaskInput = "nnn.n";
            this.ref_gauche_ultraNumericEditor22.MaxValue = 300;
            this.ref_gauche_ultraNumericEditor22.MinValue = 0;
            this.ref_gauche_ultraNumericEditor22.Name = "ref_gauche_ultraNumericEditor22";
            this.ref_gauche_ultraNumericEditor22.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ref_gauche_ultraNumericEditor22.Size = new System.Drawing.Size(66, 28);
            this.ref_gauche_ultraNumericEditor22.TabIndex = 35;
            this.ref_gauche_ultraNumericEditor22.Value = 0.2D;
            this.ref_gauche_ultraNumericEditor22.ValueChanged += new System.EventHandler(this.Ref_gauche_ultraNumericEditor22_ValueChanged);
            // 
            // ref_haut_ultraNumericEditor23
            // 
            this.ref_haut_ultraNumericEditor23.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_haut_ultraNumericEditor23.Location = new System.Drawing.Point(132, 61);
            this.ref_haut_ultraNumericEditor23.MaskInput = "nnn.n";
            this.ref_haut_ultraNumericEditor23.MaxValue = 300;
            this.ref_haut_ultraNumericEditor23.MinValue = 0;
            this.ref_haut_ultraNumericEditor23.Name = "ref_haut_ultraNumericEditor23";
            this.ref_haut_ultraNumericEditor23.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ref_haut_ultraNumericEditor23.Size = new System.Drawing.Size(66, 28);
            this.ref_haut_ultraNumericEditor23.TabIndex = 36;
            this.ref_haut_ultraNumericEditor23.Value = 3.1D;
            this.ref_haut_ultraNumericEditor23.ValueChanged += new System.EventHandler(this.Ref_haut_ultraNumericEditor23_ValueChanged);
            // 
            // ref_larg_ultraNumericEditor24
            // 
            this.ref_larg_ultraNumericEditor24.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_larg_ultraNumericEditor24.Location = new System.Drawing.Point(132, 92);
            this.ref_larg_ultraNumericEditor24.MaskInput = "nnn.n";
            this.ref_larg_ultraNumericEditor24.MaxValue = 300;
            this.ref_larg_ultraNumericEditor24.MinValue = 0;
            this.ref_larg_ultraNumericEditor24.Name = "ref_larg_ultraNumericEditor24";
            this.ref_larg_ultraNumericEditor24.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ref_larg_ultraNumericEditor24.Size = new System.Drawing.Size(66, 28);
            this.ref_larg_ultraNumericEditor24.TabIndex = 40;
            this.ref_larg_ultraNumericEditor24.Value = 3.4D;
            this.ref_larg_ultraNumericEditor24.ValueChanged += new System.EventHandler(this.Ref_larg_ultraNumericEditor24_ValueChanged);
            // 
            // ref_hauteur_ultraNumericEditor25
            // 
            this.ref_hauteur_ultraNumericEditor25.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ref_hauteur_ultraNumericEditor25.Location = new System.Drawing.Point(132, 123);
            this.ref_hauteur_ultraNumericEditor25.MaskInput = "nnn.n";
            this.ref_hauteur_ultraNumericEditor25.MaxValue = 300;
            this.ref_hauteur_ultraNumericEditor25.MinValue = 0;
            this.ref_hauteur_ultraNumericEditor25.Name = "ref_hauteur_ultraNumericEditor25";
            this.ref_hauteur_ultraNumericEditor25.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ref_hauteur_ultraNumericEditor25.Size = new System.Drawing.Size(66, 28);
            this.ref_hauteur_ultraNumericEditor25.TabIndex = 39;
            this.ref_hauteur_ultraNumericEditor25.Value = 0.8D;
            this.ref_hauteur_ultraNumericEditor25.ValueChanged += new System.EventHandler(this.Ref_hauteur_ultraNumericEditor25_ValueChanged);
            // 
            // ultraLabel57
            // 
            Appearance appearance74 = new Appearance();
            appearance74.TextHAlignAsString = "Right";
            this.ultraLabel57.Appearance = appearance74;
            this.ultraLabel57.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel57.TabIndex = 22;
            this.ultraLabel57.Text = "Cadre :";
            // 
            // ultraTabPageControl6
            // 
            ultraTabPageControl6.Controls.Add(this.ultraGroupBox15);
            ultraTabPageControl6.Controls.Add(this.ultraGroupBox13);
            ultraTabPageControl6.Controls.Add(this.ultraGroupBox14);
            ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl6.Name = "ultraTabPageControl6";
            ultraTabPageControl6.Size = new System.Drawing.Size(980, 203);
            // 
            // ultraGroupBox15
            // 
            this.ultraGroupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            Appearance appearance75 = new Appearance();
            appearance75.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox15.Appearance = appearance75;
            Appearance appearance76 = new Appearance();
            appearance76.BackColor = System.Drawing.Color.White;
            appearance76.BackColor2 = System.Drawing.Color.OrangeRed;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance76.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox15.ContentAreaAppearance = appearance76;
            this.ultraGroupBox15.Controls.Add(promoAligncomboBox4);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel205);
            this.ultraGroupBox15.Controls.Add(this.promo_image_ultraButton1);
            this.ultraGroupBox15.Controls.Add(this.promo_image_path_ultraTextEditor1);
            this.ultraGroupBox15.Controls.Add(this.promo_texte_ultraTextEditor1);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel89);
            this.ultraGroupBox15.Controls.Add(this.ultraLabel91);
            this.ultraGroupBox15.Location = new System.Drawing.Point(577, 3);
            this.ultraGroupBox15.Name = "ultraGroupBox15";
            this.ultraGroupBox15.Size = new System.Drawing.Size(384, 200);
            this.ultraGroupBox15.TabIndex = 52;
            this.ultraGroupBox15.Text = "Texte";
            promoAligncomboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            promoAligncomboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            promoAligncomboBox4.FormattingEnabled = true;
            promoAligncomboBox4.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
            promoAligncomboBox4.Location = new System.Drawing.Point(32, 142);
            promoAligncomboBox4.Name = "promoAligncomboBox4";
            promoAligncomboBox4.Size = new System.Drawing.Size(163, 28);
            promoAligncomboBox4.TabIndex = 56;
            promoAligncomboBox4.SelectedIndexChanged += new System.EventHandler(this.PromoAligncomboBox4_SelectedIndexChanged);
            // 
            // ultraLabel205
            // 
            Appearance appearance77 = new Appearance();
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.TextHAlignAsString = "Right";
            this.ultraLabel205.Appearance = appearance77;
            this.ultraLabel205.Location = new System.Drawing.Point(16, 115);
            this.ultraLabel205.Name = "ultraLabel205";
            this.ultraLabel205.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel205.TabIndex = 55;
            this.ultraLabel205.Text = "Alignement Horizontal :";
            // 
            // promo_image_ultraButton1
            // 
            this.promo_image_ultraButton1.Location = new System.Drawing.Point(362, 56);
            this.promo_image_ultraButton1.Name = "promo_image_ultraButton1";
            this.promo_image_ultraButton1.Size = new System.Drawing.Size(31, 24);
            this.promo_image_ultraButton1.TabIndex = 54;
            this.promo_image_ultraButton1.Text = "...";
            this.promo_image_ultraButton1.Visible = false;
            this.promo_image_ultraButton1.Click += new System.EventHandler(this.Promo_image_ultraButton1_Click);
            // 
            // promo_image_path_ultraTextEditor1
            // 
            Appearance appearance78 = new Appearance();
            appearance78.TextHAlignAsString = "Left";
            appearance78.TextTrimming = Infragistics.Win.TextTrimming.EllipsisPath;
            this.promo_image_path_ultraTextEditor1.Appearance = appearance78;
            this.promo_image_path_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_image_path_ultraTextEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.promo_image_path_ultraTextEditor1.Location = new System.Drawing.Point(79, 58);
            this.promo_image_path_ultraTextEditor1.Name = "promo_image_path_ultraTextEditor1";
            this.promo_image_path_ultraTextEditor1.ReadOnly = true;
            this.promo_image_path_ultraTextEditor1.Size = new System.Drawing.Size(277, 21);
            this.promo_image_path_ultraTextEditor1.TabIndex = 53;
            this.promo_image_path_ultraTextEditor1.Visible = false;
            this.promo_image_path_ultraTextEditor1.WordWrap = false;
            this.promo_image_path_ultraTextEditor1.ValueChanged += new System.EventHandler(this.Promo_image_path_ultraTextEditor1_ValueChanged);
            // 
            // promo_texte_ultraTextEditor1
            // 
            this.promo_texte_ultraTextEditor1.Location = new System.Drawing.Point(79, 22);
            this.promo_texte_ultraTextEditor1.Name = "promo_texte_ultraTextEditor1";
            this.promo_texte_ultraTextEditor1.Size = new System.Drawing.Size(298, 28);
            this.promo_texte_ultraTextEditor1.TabIndex = 44;
            this.promo_texte_ultraTextEditor1.ValueChanged += new System.EventHandler(this.Promo_texte_ultraTextEditor1_ValueChanged);
            this.promo_texte_ultraTextEditor1.TextChanged += new System.EventHandler(this.Promo_texte_ultraTextEditor1_TextChanged);
            // 
            // ultraLabel89
            // 
            Appearance appearance79 = new Appearance();
            appearance79.TextHAlignAsString = "Right";
            this.ultraLabel89.Appearance = appearance79;
            this.ultraLabel89.Location = new System.Drawing.Point(6, 26);
            this.ultraLabel89.Name = "ultraLabel89";
            this.ultraLabel89.Size = new System.Drawing.Size(67, 28);
            this.ultraLabel89.TabIndex = 33;
            this.ultraLabel89.Text = "Texte :";
            // 
            // ultraLabel91
            // 
            Appearance appearance80 = new Appearance();
            appearance80.TextHAlignAsString = "Right";
            this.ultraLabel91.Appearance = appearance80;
            this.ultraLabel91.Location = new System.Drawing.Point(6, 57);
            this.ultraLabel91.Name = "ultraLabel91";
            this.ultraLabel91.Size = new System.Drawing.Size(67, 28);
            this.ultraLabel91.TabIndex = 43;
            this.ultraLabel91.Text = "Image :";
            this.ultraLabel91.Visible = false;
            // 
            // ultraGroupBox13
            // 
            Appearance appearance81 = new Appearance();
            appearance81.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox13.Appearance = appearance81;
            Appearance appearance82 = new Appearance();
            appearance82.BackColor = System.Drawing.Color.White;
            appearance82.BackColor2 = System.Drawing.Color.OrangeRed;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance82.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox13.ContentAreaAppearance = appearance82;
            this.ultraGroupBox13.Controls.Add(this.promo_souligne_ultraCheckEditor1);
            this.ultraGroupBox13.Controls.Add(this.ultraLabel74);
            this.ultraGroupBox13.Controls.Add(this.promo_gras_ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.ultraLabel75);
            this.ultraGroupBox13.Controls.Add(this.ultraLabel76);
            this.ultraGroupBox13.Controls.Add(this.ultraLabel77);
            this.ultraGroupBox13.Controls.Add(this.promo_coul_fond_ultraColorPicker1);
            this.ultraGroupBox13.Controls.Add(this.ultraLabel78);
            this.ultraGroupBox13.Controls.Add(this.ultraLabel79);
            this.ultraGroupBox13.Controls.Add(this.promo_police_ultraFontNameEditor1);
            this.ultraGroupBox13.Controls.Add(this.promo_taille_texte_ultraNumericEditor1);
            this.ultraGroupBox13.Controls.Add(this.promo_coul_texte_ultraColorPicker2);
            this.ultraGroupBox13.Location = new System.Drawing.Point(208, 3);
            this.ultraGroupBox13.Name = "ultraGroupBox13";
            this.ultraGroupBox13.Size = new System.Drawing.Size(362, 200);
            this.ultraGroupBox13.TabIndex = 51;
            this.ultraGroupBox13.Text = "Texte";
            // 
            // promo_souligne_ultraCheckEditor1
            // 
            this.promo_souligne_ultraCheckEditor1.Location = new System.Drawing.Point(130, 171);
            this.promo_souligne_ultraCheckEditor1.Name = "promo_souligne_ultraCheckEditor1";
            this.promo_souligne_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.promo_souligne_ultraCheckEditor1.TabIndex = 46;
            this.promo_souligne_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Promo_souligne_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraLabel74
            // 
            Appearance appearance83 = new Appearance();
            appearance83.TextHAlignAsString = "Right";
            this.ultraLabel74.Appearance = appearance83;
            this.ultraLabel74.Location = new System.Drawing.Point(6, 26);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new System.Drawing.Size(118, 28);
            this.ultraLabel74.TabIndex = 33;
            this.ultraLabel74.Text = "Couleur fond :";
            // 
            // promo_gras_ultraCheckEditor2
            // 
            this.promo_gras_ultraCheckEditor2.Checked = true;
            this.promo_gras_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.promo_gras_ultraCheckEditor2.Location = new System.Drawing.Point(130, 146);
            this.promo_gras_ultraCheckEditor2.Name = "promo_gras_ultraCheckEditor2";
            this.promo_gras_ultraCheckEditor2.Size = new System.Drawing.Size(120, 20);
            this.promo_gras_ultraCheckEditor2.TabIndex = 45;
            this.promo_gras_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.Promo_gras_ultraCheckEditor2_CheckedChanged);
            // 
            // ultraLabel75
            // 
            Appearance appearance84 = new Appearance();
            appearance84.TextHAlignAsString = "Right";
            this.ultraLabel75.Appearance = appearance84;
            this.ultraLabel75.Location = new System.Drawing.Point(6, 88);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(118, 28);
            this.ultraLabel75.TabIndex = 13;
            this.ultraLabel75.Text = "Taille texte :";
            // 
            // ultraLabel76
            // 
            Appearance appearance85 = new Appearance();
            appearance85.TextHAlignAsString = "Right";
            this.ultraLabel76.Appearance = appearance85;
            this.ultraLabel76.Location = new System.Drawing.Point(6, 57);
            this.ultraLabel76.Name = "ultraLabel76";
            this.ultraLabel76.Size = new System.Drawing.Size(118, 28);
            this.ultraLabel76.TabIndex = 43;
            this.ultraLabel76.Text = "Police texte :";
            // 
            // ultraLabel77
            // 
            Appearance appearance86 = new Appearance();
            appearance86.TextHAlignAsString = "Right";
            this.ultraLabel77.Appearance = appearance86;
            this.ultraLabel77.Location = new System.Drawing.Point(6, 119);
            this.ultraLabel77.Name = "ultraLabel77";
            this.ultraLabel77.Size = new System.Drawing.Size(118, 28);
            this.ultraLabel77.TabIndex = 19;
            this.ultraLabel77.Text = "Couleur texte :";
            // 
            // promo_coul_fond_ultraColorPicker1
            // 
            this.promo_coul_fond_ultraColorPicker1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.promo_coul_fond_ultraColorPicker1.Color = System.Drawing.Color.White;
            this.promo_coul_fond_ultraColorPicker1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_coul_fond_ultraColorPicker1.Location = new System.Drawing.Point(130, 22);
            this.promo_coul_fond_ultraColorPicker1.Name = "promo_coul_fond_ultraColorPicker1";
            this.promo_coul_fond_ultraColorPicker1.Size = new System.Drawing.Size(214, 28);
            this.promo_coul_fond_ultraColorPicker1.TabIndex = 42;
            this.promo_coul_fond_ultraColorPicker1.Text = "White";
            this.promo_coul_fond_ultraColorPicker1.ColorChanged += new System.EventHandler(this.Promo_coul_fond_ultraColorPicker1_ColorChanged);
            // 
            // ultraLabel78
            // 
            Appearance appearance87 = new Appearance();
            appearance87.TextHAlignAsString = "Right";
            this.ultraLabel78.Appearance = appearance87;
            this.ultraLabel78.Location = new System.Drawing.Point(6, 146);
            this.ultraLabel78.Name = "ultraLabel78";
            this.ultraLabel78.Size = new System.Drawing.Size(118, 28);
            this.ultraLabel78.TabIndex = 34;
            this.ultraLabel78.Text = "Gras :";
            // 
            // ultraLabel79
            // 
            Appearance appearance88 = new Appearance();
            appearance88.TextHAlignAsString = "Right";
            this.ultraLabel79.Appearance = appearance88;
            this.ultraLabel79.Location = new System.Drawing.Point(6, 171);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(118, 28);
            this.ultraLabel79.TabIndex = 41;
            this.ultraLabel79.Text = "Souligné :";
            // 
            // promo_police_ultraFontNameEditor1
            // 
            this.promo_police_ultraFontNameEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.promo_police_ultraFontNameEditor1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.promo_police_ultraFontNameEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_police_ultraFontNameEditor1.Location = new System.Drawing.Point(130, 53);
            this.promo_police_ultraFontNameEditor1.MaxMRUItems = 100;
            this.promo_police_ultraFontNameEditor1.MRUList = new object[] {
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
            this.promo_police_ultraFontNameEditor1.Name = "promo_police_ultraFontNameEditor1";
            this.promo_police_ultraFontNameEditor1.ShowInkButton = Infragistics.Win.ShowInkButton.Always;
            this.promo_police_ultraFontNameEditor1.Size = new System.Drawing.Size(214, 28);
            this.promo_police_ultraFontNameEditor1.TabIndex = 34;
            this.promo_police_ultraFontNameEditor1.Text = "Microsoft Sans Serif";
            this.promo_police_ultraFontNameEditor1.ValueChanged += new System.EventHandler(this.Promo_police_ultraFontNameEditor1_ValueChanged);
            // 
            // promo_taille_texte_ultraNumericEditor1
            // 
            this.promo_taille_texte_ultraNumericEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_taille_texte_ultraNumericEditor1.Location = new System.Drawing.Point(130, 84);
            this.promo_taille_texte_ultraNumericEditor1.MaskInput = "nnn.n";
            this.promo_taille_texte_ultraNumericEditor1.MaxValue = 300;
            this.promo_taille_texte_ultraNumericEditor1.MinValue = 1;
            this.promo_taille_texte_ultraNumericEditor1.Name = "promo_taille_texte_ultraNumericEditor1";
            this.promo_taille_texte_ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.promo_taille_texte_ultraNumericEditor1.Size = new System.Drawing.Size(66, 28);
            this.promo_taille_texte_ultraNumericEditor1.TabIndex = 38;
            this.promo_taille_texte_ultraNumericEditor1.Value = 12.0D;
            this.promo_taille_texte_ultraNumericEditor1.ValueChanged += new System.EventHandler(this.Promo_taille_texte_ultraNumericEditor1_ValueChanged);
            // 
            // promo_coul_texte_ultraColorPicker2
            // 
            this.promo_coul_texte_ultraColorPicker2.Color = System.Drawing.Color.Black;
            this.promo_coul_texte_ultraColorPicker2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.promo_coul_texte_ultraColorPicker2.Location = new System.Drawing.Point(130, 115);
            this.promo_coul_texte_ultraColorPicker2.Name = "promo_coul_texte_ultraColorPicker2";
            this.promo_coul_texte_ultraColorPicker2.Size = new System.Drawing.Size(214, 28);
            this.promo_coul_texte_ultraColorPicker2.TabIndex = 34;
            this.promo_coul_texte_ultraColorPicker2.Text = "Black";
            this.promo_coul_texte_ultraColorPicker2.ValueChanged += new System.EventHandler(this.Promo_coul_texte_ultraColorPicker2_ValueChanged);
            // 
            // ultraGroupBox14
            // 
            Appearance appearance89 = new Appearance();
            appearance89.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox14.Appearance = appearance89;
            Appearance appearance90 = new Appearance();
            appearance90.BackColor = System.Drawing.Color.White;
            appearance90.BackColor2 = System.Drawing.Color.OrangeRed;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance90.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox14.ContentAreaAppearance = appearance90;
            this.ultraGroupBox14.Controls.Add(this.ultraLabel80);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel81);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel82);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel83);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel84);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel85);
            this.ultraGroupBox14.Controls.Add(this.promo_cadre_ultraCheckEditor3);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel86);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel87);
            this.ultraGroupBox14.Controls.Add(this.promo_gauche_ultraNumericEditor2);
            this.ultraGroupBox14.Controls.Add(this.promo_haut_ultraNumericEditor3);
            this.ultraGroupBox14.Controls.Add(this.promo_largeur_ultraNumericEditor4);
            this.ultraGroupBox14.Controls.Add(this.promo_hauteur_ultraNumericEditor5);
            this.ultraGroupBox14.Controls.Add(this.ultraLabel88);
            this.ultraGroupBox14.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox14.Name = "ultraGroupBox14";
            this.ultraGroupBox14.Size = new System.Drawing.Size(195, 200);
            this.ultraGroupBox14.TabIndex = 50;
            this.ultraGroupBox14.Text = "Contour";
            // 
            // ultraLabel80
            // 
            Appearance appearance91 = new Appearance();
            appearance91.TextHAlignAsString = "Right";
            this.ultraLabel80.Appearance = appearance91;
            this.ultraLabel80.Location = new System.Drawing.Point(157, 122);
            this.ultraLabel80.Name = "ultraLabel80";
            this.ultraLabel80.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel80.TabIndex = 49;
            this.ultraLabel80.Text = "cm";
            // 
            // ultraLabel81
            // 
            Appearance appearance92 = new Appearance();
            appearance92.TextHAlignAsString = "Right";
            this.ultraLabel81.Appearance = appearance92;
            this.ultraLabel81.Location = new System.Drawing.Point(157, 91);
            this.ultraLabel81.Name = "ultraLabel81";
            this.ultraLabel81.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel81.TabIndex = 48;
            this.ultraLabel81.Text = "cm";
            // 
            // ultraLabel82
            // 
            Appearance appearance93 = new Appearance();
            appearance93.TextHAlignAsString = "Right";
            this.ultraLabel82.Appearance = appearance93;
            this.ultraLabel82.Location = new System.Drawing.Point(157, 60);
            this.ultraLabel82.Name = "ultraLabel82";
            this.ultraLabel82.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel82.TabIndex = 47;
            this.ultraLabel82.Text = "cm";
            // 
            // ultraLabel83
            // 
            Appearance appearance94 = new Appearance();
            appearance94.TextHAlignAsString = "Right";
            this.ultraLabel83.Appearance = appearance94;
            this.ultraLabel83.Location = new System.Drawing.Point(157, 30);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel83.TabIndex = 46;
            this.ultraLabel83.Text = "cm";
            // 
            // ultraLabel84
            // 
            Appearance appearance95 = new Appearance();
            appearance95.TextHAlignAsString = "Right";
            this.ultraLabel84.Appearance = appearance95;
            this.ultraLabel84.Location = new System.Drawing.Point(6, 30);
            this.ultraLabel84.Name = "ultraLabel84";
            this.ultraLabel84.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel84.TabIndex = 11;
            this.ultraLabel84.Text = "Gauche :";
            // 
            // ultraLabel85
            // 
            Appearance appearance96 = new Appearance();
            appearance96.TextHAlignAsString = "Right";
            this.ultraLabel85.Appearance = appearance96;
            this.ultraLabel85.Location = new System.Drawing.Point(6, 123);
            this.ultraLabel85.Name = "ultraLabel85";
            this.ultraLabel85.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel85.TabIndex = 12;
            this.ultraLabel85.Text = "Hauteur :";
            // 
            // promo_cadre_ultraCheckEditor3
            // 
            this.promo_cadre_ultraCheckEditor3.Location = new System.Drawing.Point(85, 152);
            this.promo_cadre_ultraCheckEditor3.Name = "promo_cadre_ultraCheckEditor3";
            this.promo_cadre_ultraCheckEditor3.Size = new System.Drawing.Size(89, 20);
            this.promo_cadre_ultraCheckEditor3.TabIndex = 44;
            this.promo_cadre_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.Promo_cadre_ultraCheckEditor3_CheckedChanged);
            // 
            // ultraLabel86
            // 
            Appearance appearance97 = new Appearance();
            appearance97.TextHAlignAsString = "Right";
            this.ultraLabel86.Appearance = appearance97;
            this.ultraLabel86.Location = new System.Drawing.Point(6, 61);
            this.ultraLabel86.Name = "ultraLabel86";
            this.ultraLabel86.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel86.TabIndex = 14;
        }
    }
}
