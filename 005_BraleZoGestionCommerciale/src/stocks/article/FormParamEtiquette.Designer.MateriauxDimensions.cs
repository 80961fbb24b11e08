/*
 * Sets the position, defaults and change handlers of the dim, mat and montage text and outline
 * controls on the label settings tabs.
 */
using BraleZo.Outils;
using BraleZo.Printings;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        #region WINDOWS


        /// <summary>
        /// Must run after these controls exist, since it only assigns properties to fields and
        /// never creates them.
        /// </summary>
        private void InitializeComponentPart9()
        {
            Infragistics.Win.Appearance appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance168 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance169 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance171 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance172 = new Infragistics.Win.Appearance();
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
            this.dim_afficher_ultraCheckEditor3.Name = "dim_afficher_ultraCheckEditor3";
            this.dim_afficher_ultraCheckEditor3.Size = new System.Drawing.Size(120, 20);
            this.dim_afficher_ultraCheckEditor3.TabIndex = 49;
            this.dim_afficher_ultraCheckEditor3.Text = "Afficher ?";
            this.dim_afficher_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.Dim_afficher_ultraCheckEditor3_CheckedChanged);
            this.dim_souligne_ultraCheckEditor4.Location = new System.Drawing.Point(206, 169);
            this.dim_souligne_ultraCheckEditor4.Name = "dim_souligne_ultraCheckEditor4";
            this.dim_souligne_ultraCheckEditor4.Size = new System.Drawing.Size(120, 20);
            this.dim_souligne_ultraCheckEditor4.TabIndex = 46;            
            this.dim_souligne_ultraCheckEditor4.CheckedChanged += new System.EventHandler(this.Dim_souligne_ultraCheckEditor4_CheckedChanged);
            appearance165.TextHAlignAsString = "Right";
            this.ultraLabel154.Appearance = appearance165;
            this.ultraLabel154.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel154.Name = "ultraLabel154";
            this.ultraLabel154.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel154.TabIndex = 33;
            this.ultraLabel154.Text = "Couleur fond :";            
            this.dim_gras_ultraCheckEditor5.Location = new System.Drawing.Point(206, 144);
            this.dim_gras_ultraCheckEditor5.Name = "dim_gras_ultraCheckEditor5";
            this.dim_gras_ultraCheckEditor5.Size = new System.Drawing.Size(120, 20);
            this.dim_gras_ultraCheckEditor5.TabIndex = 45;            
            this.dim_gras_ultraCheckEditor5.CheckedChanged += new System.EventHandler(this.Dim_gras_ultraCheckEditor5_CheckedChanged);
            appearance166.TextHAlignAsString = "Right";
            this.ultraLabel155.Appearance = appearance166;
            this.ultraLabel155.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel155.Name = "ultraLabel155";
            this.ultraLabel155.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel155.TabIndex = 13;
            this.ultraLabel155.Text = "Taille texte :";
            appearance167.TextHAlignAsString = "Right";
            this.ultraLabel156.Appearance = appearance167;
            this.ultraLabel156.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel156.Name = "ultraLabel156";
            this.ultraLabel156.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel156.TabIndex = 43;
            this.ultraLabel156.Text = "Police texte :";
            appearance168.TextHAlignAsString = "Right";
            this.ultraLabel157.Appearance = appearance168;
            this.ultraLabel157.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel157.Name = "ultraLabel157";
            this.ultraLabel157.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel157.TabIndex = 19;
            this.ultraLabel157.Text = "Couleur texte :";
            this.dim_baclcolor_ultraColorPicker3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.dim_baclcolor_ultraColorPicker3.Color = Color.White;
            this.dim_baclcolor_ultraColorPicker3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_baclcolor_ultraColorPicker3.Location = new System.Drawing.Point(206, 20);
            this.dim_baclcolor_ultraColorPicker3.Name = "dim_baclcolor_ultraColorPicker3";
            this.dim_baclcolor_ultraColorPicker3.Size = new System.Drawing.Size(214, 28);
            this.dim_baclcolor_ultraColorPicker3.TabIndex = 42;
            this.dim_baclcolor_ultraColorPicker3.Text = "White";
            this.dim_baclcolor_ultraColorPicker3.ColorChanged += new System.EventHandler(this.Dim_baclcolor_ultraColorPicker3_ColorChanged);
            appearance169.TextHAlignAsString = "Right";
            this.ultraLabel158.Appearance = appearance169;
            this.ultraLabel158.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel158.Name = "ultraLabel158";
            this.ultraLabel158.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel158.TabIndex = 34;
            this.ultraLabel158.Text = "Gras :";
            appearance170.TextHAlignAsString = "Right";
            this.ultraLabel159.Appearance = appearance170;
            this.ultraLabel159.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel159.Name = "ultraLabel159";
            this.ultraLabel159.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel159.TabIndex = 41;
            this.ultraLabel159.Text = "Souligné :";
            this.dim_police_ultraFontNameEditor2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.dim_police_ultraFontNameEditor2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.dim_police_ultraFontNameEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_police_ultraFontNameEditor2.Location = new System.Drawing.Point(206, 51);
            this.dim_police_ultraFontNameEditor2.MaxMRUItems = 100;
            this.dim_police_ultraFontNameEditor2.MRUList = new object[] {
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
            this.dim_police_ultraFontNameEditor2.Name = "dim_police_ultraFontNameEditor2";
            this.dim_police_ultraFontNameEditor2.ShowInkButton = Infragistics.Win.ShowInkButton.OnTextBoxEmpty;
            this.dim_police_ultraFontNameEditor2.Size = new System.Drawing.Size(214, 28);
            this.dim_police_ultraFontNameEditor2.TabIndex = 34;
            this.dim_police_ultraFontNameEditor2.Text = "Microsoft Sans Serif";
            this.dim_police_ultraFontNameEditor2.ValueChanged += new System.EventHandler(this.Dim_police_ultraFontNameEditor2_ValueChanged);
            this.dim_taille_ultraNumericEditor6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_taille_ultraNumericEditor6.Location = new System.Drawing.Point(206, 82);
            this.dim_taille_ultraNumericEditor6.MaskInput = "nnn.n";
            this.dim_taille_ultraNumericEditor6.MaxValue = 300;
            this.dim_taille_ultraNumericEditor6.MinValue = 1;
            this.dim_taille_ultraNumericEditor6.Name = "dim_taille_ultraNumericEditor6";
            this.dim_taille_ultraNumericEditor6.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dim_taille_ultraNumericEditor6.Size = new System.Drawing.Size(66, 28);
            this.dim_taille_ultraNumericEditor6.TabIndex = 38;
            this.dim_taille_ultraNumericEditor6.Value = 11D;
            this.dim_taille_ultraNumericEditor6.ValueChanged += new System.EventHandler(this.Dim_taille_ultraNumericEditor6_ValueChanged);
            this.dim_coul_texte_ultraColorPicker4.Color = System.Drawing.Color.Black;
            this.dim_coul_texte_ultraColorPicker4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_coul_texte_ultraColorPicker4.Location = new System.Drawing.Point(206, 113);
            this.dim_coul_texte_ultraColorPicker4.Name = "dim_coul_texte_ultraColorPicker4";
            this.dim_coul_texte_ultraColorPicker4.Size = new System.Drawing.Size(214, 28);
            this.dim_coul_texte_ultraColorPicker4.TabIndex = 34;
            this.dim_coul_texte_ultraColorPicker4.Text = "Black";
            this.dim_coul_texte_ultraColorPicker4.ValueChanged += new System.EventHandler(this.Dim_coul_texte_ultraColorPicker4_ValueChanged);
            appearance171.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox26.Appearance = appearance171;
            appearance172.BackColor = System.Drawing.Color.White;
            appearance172.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance172.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance172.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox26.ContentAreaAppearance = appearance172;
            this.ultraGroupBox26.Controls.Add(this.ultraLabel160);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel161);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel162);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel163);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel164);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel165);
            this.ultraGroupBox26.Controls.Add(this.dim_cadre_ultraCheckEditor6);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel166);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel167);
            this.ultraGroupBox26.Controls.Add(this.dim_gauche_ultraNumericEditor7);
            this.ultraGroupBox26.Controls.Add(this.dim_haut_ultraNumericEditor8);
            this.ultraGroupBox26.Controls.Add(this.dim_largeur_ultraNumericEditor9);
            this.ultraGroupBox26.Controls.Add(this.dim_hauteur_ultraNumericEditor10);
            this.ultraGroupBox26.Controls.Add(this.ultraLabel168);
            this.ultraGroupBox26.Location = new System.Drawing.Point(2, 3);
            this.ultraGroupBox26.Name = "ultraGroupBox26";
            this.ultraGroupBox26.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox26.TabIndex = 50;
            this.ultraGroupBox26.Text = "Contour";
            appearance173.TextHAlignAsString = "Right";
            this.ultraLabel160.Appearance = appearance173;
            this.ultraLabel160.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel160.Name = "ultraLabel160";
            this.ultraLabel160.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel160.TabIndex = 49;
            this.ultraLabel160.Text = "cm";
            appearance174.TextHAlignAsString = "Right";
            this.ultraLabel161.Appearance = appearance174;
            this.ultraLabel161.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel161.Name = "ultraLabel161";
            this.ultraLabel161.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel161.TabIndex = 48;
            this.ultraLabel161.Text = "cm";
            appearance175.TextHAlignAsString = "Right";
            this.ultraLabel162.Appearance = appearance175;
            this.ultraLabel162.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel162.Name = "ultraLabel162";
            this.ultraLabel162.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel162.TabIndex = 47;
            this.ultraLabel162.Text = "cm";
            appearance176.TextHAlignAsString = "Right";
            this.ultraLabel163.Appearance = appearance176;
            this.ultraLabel163.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel163.Name = "ultraLabel163";
            this.ultraLabel163.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel163.TabIndex = 46;
            this.ultraLabel163.Text = "cm";
            appearance177.TextHAlignAsString = "Right";
            this.ultraLabel164.Appearance = appearance177;
            this.ultraLabel164.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel164.Name = "ultraLabel164";
            this.ultraLabel164.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel164.TabIndex = 11;
            this.ultraLabel164.Text = "Gauche :";
            appearance178.TextHAlignAsString = "Right";
            this.ultraLabel165.Appearance = appearance178;
            this.ultraLabel165.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel165.Name = "ultraLabel165";
            this.ultraLabel165.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel165.TabIndex = 12;
            this.ultraLabel165.Text = "Hauteur :";
            this.dim_cadre_ultraCheckEditor6.Location = new System.Drawing.Point(132, 156);
            this.dim_cadre_ultraCheckEditor6.Name = "dim_cadre_ultraCheckEditor6";
            this.dim_cadre_ultraCheckEditor6.Size = new System.Drawing.Size(89, 20);
            this.dim_cadre_ultraCheckEditor6.TabIndex = 44;
            this.dim_cadre_ultraCheckEditor6.CheckedChanged += new System.EventHandler(this.Dim_cadre_ultraCheckEditor6_CheckedChanged);
            appearance179.TextHAlignAsString = "Right";
            this.ultraLabel166.Appearance = appearance179;
            this.ultraLabel166.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel166.Name = "ultraLabel166";
            this.ultraLabel166.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel166.TabIndex = 14;
            this.ultraLabel166.Text = "Haut :";
            appearance180.TextHAlignAsString = "Right";
            this.ultraLabel167.Appearance = appearance180;
            this.ultraLabel167.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel167.Name = "ultraLabel167";
            this.ultraLabel167.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel167.TabIndex = 15;
            this.ultraLabel167.Text = "Largeur :";
            this.dim_gauche_ultraNumericEditor7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_gauche_ultraNumericEditor7.Location = new System.Drawing.Point(132, 30);
            this.dim_gauche_ultraNumericEditor7.MaskInput = "nnn.n";
            this.dim_gauche_ultraNumericEditor7.MaxValue = 300;
            this.dim_gauche_ultraNumericEditor7.MinValue = 0;
            this.dim_gauche_ultraNumericEditor7.Name = "dim_gauche_ultraNumericEditor7";
            this.dim_gauche_ultraNumericEditor7.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dim_gauche_ultraNumericEditor7.Size = new System.Drawing.Size(66, 28);
            this.dim_gauche_ultraNumericEditor7.TabIndex = 35;
            this.dim_gauche_ultraNumericEditor7.ValueChanged += new System.EventHandler(this.Dim_gauche_ultraNumericEditor7_ValueChanged);
            this.dim_haut_ultraNumericEditor8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_haut_ultraNumericEditor8.Location = new System.Drawing.Point(132, 61);
            this.dim_haut_ultraNumericEditor8.MaskInput = "nnn.n";
            this.dim_haut_ultraNumericEditor8.MaxValue = 300;
            this.dim_haut_ultraNumericEditor8.MinValue = 0;
            this.dim_haut_ultraNumericEditor8.Name = "dim_haut_ultraNumericEditor8";
            this.dim_haut_ultraNumericEditor8.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dim_haut_ultraNumericEditor8.Size = new System.Drawing.Size(66, 28);
            this.dim_haut_ultraNumericEditor8.TabIndex = 36;
            this.dim_haut_ultraNumericEditor8.ValueChanged += new System.EventHandler(this.Dim_haut_ultraNumericEditor8_ValueChanged);
            this.dim_largeur_ultraNumericEditor9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_largeur_ultraNumericEditor9.Location = new System.Drawing.Point(132, 92);
            this.dim_largeur_ultraNumericEditor9.MaskInput = "nnn.n";
            this.dim_largeur_ultraNumericEditor9.MaxValue = 300;
            this.dim_largeur_ultraNumericEditor9.MinValue = 0;
            this.dim_largeur_ultraNumericEditor9.Name = "dim_largeur_ultraNumericEditor9";
            this.dim_largeur_ultraNumericEditor9.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dim_largeur_ultraNumericEditor9.Size = new System.Drawing.Size(66, 28);
            this.dim_largeur_ultraNumericEditor9.TabIndex = 40;
            this.dim_largeur_ultraNumericEditor9.ValueChanged += new System.EventHandler(this.Dim_largeur_ultraNumericEditor9_ValueChanged);
            this.dim_hauteur_ultraNumericEditor10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dim_hauteur_ultraNumericEditor10.Location = new System.Drawing.Point(132, 123);
            this.dim_hauteur_ultraNumericEditor10.MaskInput = "nnn.n";
            this.dim_hauteur_ultraNumericEditor10.MaxValue = 300;
            this.dim_hauteur_ultraNumericEditor10.MinValue = 0;
            this.dim_hauteur_ultraNumericEditor10.Name = "dim_hauteur_ultraNumericEditor10";
            this.dim_hauteur_ultraNumericEditor10.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.dim_hauteur_ultraNumericEditor10.Size = new System.Drawing.Size(66, 28);
            this.dim_hauteur_ultraNumericEditor10.TabIndex = 39;
            this.dim_hauteur_ultraNumericEditor10.ValueChanged += new System.EventHandler(this.Dim_hauteur_ultraNumericEditor10_ValueChanged);
            appearance181.TextHAlignAsString = "Right";
            this.ultraLabel168.Appearance = appearance181;
            this.ultraLabel168.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel168.Name = "ultraLabel168";
            this.ultraLabel168.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel168.TabIndex = 22;
            this.ultraLabel168.Text = "Cadre :";
            this.ultraTabPageControl12.Controls.Add(this.ultraGroupBox27);
            this.ultraTabPageControl12.Controls.Add(this.ultraGroupBox28);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(980, 203);
            appearance182.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox27.Appearance = appearance182;
            appearance183.BackColor = System.Drawing.Color.White;
            appearance183.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance183.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance183.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox27.ContentAreaAppearance = appearance183;
            this.ultraGroupBox27.Controls.Add(this.mat_afficher_ultraCheckEditor13);
            this.ultraGroupBox27.Controls.Add(this.mat_souligne_ultraCheckEditor7);
            this.ultraGroupBox27.Controls.Add(this.ultraLabel169);
            this.ultraGroupBox27.Controls.Add(this.mat_gras_ultraCheckEditor8);
            this.ultraGroupBox27.Controls.Add(this.ultraLabel170);
            this.ultraGroupBox27.Controls.Add(this.ultraLabel171);
            this.ultraGroupBox27.Controls.Add(this.ultraLabel172);
            this.ultraGroupBox27.Controls.Add(this.mat_backcolor_ultraColorPicker5);
            this.ultraGroupBox27.Controls.Add(this.ultraLabel173);
            this.ultraGroupBox27.Controls.Add(this.ultraLabel174);
            this.ultraGroupBox27.Controls.Add(this.mat_police_ultraFontNameEditor3);
            this.ultraGroupBox27.Controls.Add(this.mat_taille_ultraNumericEditor11);
            this.ultraGroupBox27.Controls.Add(this.mat_coul_texte_ultraColorPicker6);
            this.ultraGroupBox27.Location = new System.Drawing.Point(270, 3);
            this.ultraGroupBox27.Name = "ultraGroupBox27";
            this.ultraGroupBox27.Size = new System.Drawing.Size(629, 200);
            this.ultraGroupBox27.TabIndex = 51;
            this.ultraGroupBox27.Text = "Texte";
            this.mat_afficher_ultraCheckEditor13.Location = new System.Drawing.Point(466, 24);
            this.mat_afficher_ultraCheckEditor13.Name = "mat_afficher_ultraCheckEditor13";
            this.mat_afficher_ultraCheckEditor13.Size = new System.Drawing.Size(120, 20);
            this.mat_afficher_ultraCheckEditor13.TabIndex = 49;
            this.mat_afficher_ultraCheckEditor13.Text = "Afficher ?";
            this.mat_afficher_ultraCheckEditor13.CheckedChanged += new System.EventHandler(this.Mat_afficher_ultraCheckEditor13_CheckedChanged);
            this.mat_souligne_ultraCheckEditor7.Location = new System.Drawing.Point(206, 169);
            this.mat_souligne_ultraCheckEditor7.Name = "mat_souligne_ultraCheckEditor7";
            this.mat_souligne_ultraCheckEditor7.Size = new System.Drawing.Size(120, 20);
            this.mat_souligne_ultraCheckEditor7.TabIndex = 46;            
            this.mat_souligne_ultraCheckEditor7.CheckedChanged += new System.EventHandler(this.Mat_souligne_ultraCheckEditor7_CheckedChanged);
            appearance184.TextHAlignAsString = "Right";
            this.ultraLabel169.Appearance = appearance184;
            this.ultraLabel169.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel169.Name = "ultraLabel169";
            this.ultraLabel169.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel169.TabIndex = 33;
            this.ultraLabel169.Text = "Couleur fond :";            
            this.mat_gras_ultraCheckEditor8.Location = new System.Drawing.Point(206, 144);
            this.mat_gras_ultraCheckEditor8.Name = "mat_gras_ultraCheckEditor8";
            this.mat_gras_ultraCheckEditor8.Size = new System.Drawing.Size(120, 20);
            this.mat_gras_ultraCheckEditor8.TabIndex = 45;            
            this.mat_gras_ultraCheckEditor8.CheckedChanged += new System.EventHandler(this.Mat_gras_ultraCheckEditor8_CheckedChanged);
            appearance185.TextHAlignAsString = "Right";
            this.ultraLabel170.Appearance = appearance185;
            this.ultraLabel170.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel170.Name = "ultraLabel170";
            this.ultraLabel170.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel170.TabIndex = 13;
            this.ultraLabel170.Text = "Taille texte :";
            appearance186.TextHAlignAsString = "Right";
            this.ultraLabel171.Appearance = appearance186;
            this.ultraLabel171.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel171.Name = "ultraLabel171";
            this.ultraLabel171.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel171.TabIndex = 43;
            this.ultraLabel171.Text = "Police texte :";
            appearance187.TextHAlignAsString = "Right";
            this.ultraLabel172.Appearance = appearance187;
            this.ultraLabel172.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel172.Name = "ultraLabel172";
            this.ultraLabel172.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel172.TabIndex = 19;
            this.ultraLabel172.Text = "Couleur texte :";
            this.mat_backcolor_ultraColorPicker5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.mat_backcolor_ultraColorPicker5.Color = Color.White;
            this.mat_backcolor_ultraColorPicker5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_backcolor_ultraColorPicker5.Location = new System.Drawing.Point(206, 20);
            this.mat_backcolor_ultraColorPicker5.Name = "mat_backcolor_ultraColorPicker5";
            this.mat_backcolor_ultraColorPicker5.Size = new System.Drawing.Size(214, 28);
            this.mat_backcolor_ultraColorPicker5.TabIndex = 42;
            this.mat_backcolor_ultraColorPicker5.Text = "White";
            this.mat_backcolor_ultraColorPicker5.ColorChanged += new System.EventHandler(this.Mat_backcolor_ultraColorPicker5_ColorChanged);
            appearance188.TextHAlignAsString = "Right";
            this.ultraLabel173.Appearance = appearance188;
            this.ultraLabel173.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel173.Name = "ultraLabel173";
            this.ultraLabel173.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel173.TabIndex = 34;
            this.ultraLabel173.Text = "Gras :";
            appearance189.TextHAlignAsString = "Right";
            this.ultraLabel174.Appearance = appearance189;
            this.ultraLabel174.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel174.Name = "ultraLabel174";
            this.ultraLabel174.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel174.TabIndex = 41;
            this.ultraLabel174.Text = "Souligné :";
            this.mat_police_ultraFontNameEditor3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.mat_police_ultraFontNameEditor3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.mat_police_ultraFontNameEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_police_ultraFontNameEditor3.Location = new System.Drawing.Point(206, 51);
            this.mat_police_ultraFontNameEditor3.MaxMRUItems = 100;
            this.mat_police_ultraFontNameEditor3.MRUList = new object[] {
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
            this.mat_police_ultraFontNameEditor3.Name = "mat_police_ultraFontNameEditor3";
            this.mat_police_ultraFontNameEditor3.ShowInkButton = Infragistics.Win.ShowInkButton.OnTextBoxEmpty;
            this.mat_police_ultraFontNameEditor3.Size = new System.Drawing.Size(214, 28);
            this.mat_police_ultraFontNameEditor3.TabIndex = 34;
            this.mat_police_ultraFontNameEditor3.Text = "Microsoft Sans Serif";
            this.mat_police_ultraFontNameEditor3.ValueChanged += new System.EventHandler(this.Mat_police_ultraFontNameEditor3_ValueChanged);
            this.mat_taille_ultraNumericEditor11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_taille_ultraNumericEditor11.Location = new System.Drawing.Point(206, 82);
            this.mat_taille_ultraNumericEditor11.MaskInput = "nnn.n";
            this.mat_taille_ultraNumericEditor11.MaxValue = 300;
            this.mat_taille_ultraNumericEditor11.MinValue = 1;
            this.mat_taille_ultraNumericEditor11.Name = "mat_taille_ultraNumericEditor11";
            this.mat_taille_ultraNumericEditor11.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mat_taille_ultraNumericEditor11.Size = new System.Drawing.Size(66, 28);
            this.mat_taille_ultraNumericEditor11.TabIndex = 38;
            this.mat_taille_ultraNumericEditor11.Value = 11D;
            this.mat_taille_ultraNumericEditor11.ValueChanged += new System.EventHandler(this.Mat_taille_ultraNumericEditor11_ValueChanged);
            this.mat_coul_texte_ultraColorPicker6.Color = System.Drawing.Color.Black;
            this.mat_coul_texte_ultraColorPicker6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_coul_texte_ultraColorPicker6.Location = new System.Drawing.Point(206, 113);
            this.mat_coul_texte_ultraColorPicker6.Name = "mat_coul_texte_ultraColorPicker6";
            this.mat_coul_texte_ultraColorPicker6.Size = new System.Drawing.Size(214, 28);
            this.mat_coul_texte_ultraColorPicker6.TabIndex = 34;
            this.mat_coul_texte_ultraColorPicker6.Text = "Black";
            this.mat_coul_texte_ultraColorPicker6.ValueChanged += new System.EventHandler(this.Mat_coul_texte_ultraColorPicker6_ValueChanged);
            appearance190.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox28.Appearance = appearance190;
            appearance191.BackColor = System.Drawing.Color.White;
            appearance191.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance191.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox28.ContentAreaAppearance = appearance191;
            this.ultraGroupBox28.Controls.Add(this.ultraLabel175);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel176);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel177);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel178);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel179);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel180);
            this.ultraGroupBox28.Controls.Add(this.mat_cadre_ultraCheckEditor9);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel181);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel182);
            this.ultraGroupBox28.Controls.Add(this.mat_gauche_ultraNumericEditor12);
            this.ultraGroupBox28.Controls.Add(this.mat_haut_ultraNumericEditor13);
            this.ultraGroupBox28.Controls.Add(this.mat_largeur_ultraNumericEditor14);
            this.ultraGroupBox28.Controls.Add(this.mat_hauteur_ultraNumericEditor15);
            this.ultraGroupBox28.Controls.Add(this.ultraLabel183);
            this.ultraGroupBox28.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox28.Name = "ultraGroupBox28";
            this.ultraGroupBox28.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox28.TabIndex = 50;
            this.ultraGroupBox28.Text = "Contour";
            appearance192.TextHAlignAsString = "Right";
            this.ultraLabel175.Appearance = appearance192;
            this.ultraLabel175.Location = new System.Drawing.Point(204, 127);
            this.ultraLabel175.Name = "ultraLabel175";
            this.ultraLabel175.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel175.TabIndex = 49;
            this.ultraLabel175.Text = "cm";
            appearance193.TextHAlignAsString = "Right";
            this.ultraLabel176.Appearance = appearance193;
            this.ultraLabel176.Location = new System.Drawing.Point(204, 96);
            this.ultraLabel176.Name = "ultraLabel176";
            this.ultraLabel176.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel176.TabIndex = 48;
            this.ultraLabel176.Text = "cm";
            appearance194.TextHAlignAsString = "Right";
            this.ultraLabel177.Appearance = appearance194;
            this.ultraLabel177.Location = new System.Drawing.Point(204, 65);
            this.ultraLabel177.Name = "ultraLabel177";
            this.ultraLabel177.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel177.TabIndex = 47;
            this.ultraLabel177.Text = "cm";
            appearance195.TextHAlignAsString = "Right";
            this.ultraLabel178.Appearance = appearance195;
            this.ultraLabel178.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel178.Name = "ultraLabel178";
            this.ultraLabel178.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel178.TabIndex = 46;
            this.ultraLabel178.Text = "cm";
            appearance196.TextHAlignAsString = "Right";
            this.ultraLabel179.Appearance = appearance196;
            this.ultraLabel179.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel179.Name = "ultraLabel179";
            this.ultraLabel179.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel179.TabIndex = 11;
            this.ultraLabel179.Text = "Gauche :";
            appearance197.TextHAlignAsString = "Right";
            this.ultraLabel180.Appearance = appearance197;
            this.ultraLabel180.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel180.Name = "ultraLabel180";
            this.ultraLabel180.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel180.TabIndex = 12;
            this.ultraLabel180.Text = "Hauteur :";
            this.mat_cadre_ultraCheckEditor9.Location = new System.Drawing.Point(132, 156);
            this.mat_cadre_ultraCheckEditor9.Name = "mat_cadre_ultraCheckEditor9";
            this.mat_cadre_ultraCheckEditor9.Size = new System.Drawing.Size(89, 20);
            this.mat_cadre_ultraCheckEditor9.TabIndex = 44;
            this.mat_cadre_ultraCheckEditor9.CheckedChanged += new System.EventHandler(this.Mat_cadre_ultraCheckEditor9_CheckedChanged);
            appearance198.TextHAlignAsString = "Right";
            this.ultraLabel181.Appearance = appearance198;
            this.ultraLabel181.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel181.Name = "ultraLabel181";
            this.ultraLabel181.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel181.TabIndex = 14;
            this.ultraLabel181.Text = "Haut :";
            appearance199.TextHAlignAsString = "Right";
            this.ultraLabel182.Appearance = appearance199;
            this.ultraLabel182.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel182.Name = "ultraLabel182";
            this.ultraLabel182.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel182.TabIndex = 15;
            this.ultraLabel182.Text = "Largeur :";
            this.mat_gauche_ultraNumericEditor12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_gauche_ultraNumericEditor12.Location = new System.Drawing.Point(132, 30);
            this.mat_gauche_ultraNumericEditor12.MaskInput = "nnn.n";
            this.mat_gauche_ultraNumericEditor12.MaxValue = 300;
            this.mat_gauche_ultraNumericEditor12.MinValue = 0;
            this.mat_gauche_ultraNumericEditor12.Name = "mat_gauche_ultraNumericEditor12";
            this.mat_gauche_ultraNumericEditor12.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mat_gauche_ultraNumericEditor12.Size = new System.Drawing.Size(66, 28);
            this.mat_gauche_ultraNumericEditor12.TabIndex = 35;
            this.mat_gauche_ultraNumericEditor12.ValueChanged += new System.EventHandler(this.Mat_gauche_ultraNumericEditor12_ValueChanged);
            this.mat_haut_ultraNumericEditor13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_haut_ultraNumericEditor13.Location = new System.Drawing.Point(132, 61);
            this.mat_haut_ultraNumericEditor13.MaskInput = "nnn.n";
            this.mat_haut_ultraNumericEditor13.MaxValue = 300;
            this.mat_haut_ultraNumericEditor13.MinValue = 0;
            this.mat_haut_ultraNumericEditor13.Name = "mat_haut_ultraNumericEditor13";
            this.mat_haut_ultraNumericEditor13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mat_haut_ultraNumericEditor13.Size = new System.Drawing.Size(66, 28);
            this.mat_haut_ultraNumericEditor13.TabIndex = 36;
            this.mat_haut_ultraNumericEditor13.ValueChanged += new System.EventHandler(this.Mat_haut_ultraNumericEditor13_ValueChanged);
            this.mat_largeur_ultraNumericEditor14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_largeur_ultraNumericEditor14.Location = new System.Drawing.Point(132, 92);
            this.mat_largeur_ultraNumericEditor14.MaskInput = "nnn.n";
            this.mat_largeur_ultraNumericEditor14.MaxValue = 300;
            this.mat_largeur_ultraNumericEditor14.MinValue = 0;
            this.mat_largeur_ultraNumericEditor14.Name = "mat_largeur_ultraNumericEditor14";
            this.mat_largeur_ultraNumericEditor14.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mat_largeur_ultraNumericEditor14.Size = new System.Drawing.Size(66, 28);
            this.mat_largeur_ultraNumericEditor14.TabIndex = 40;
            this.mat_largeur_ultraNumericEditor14.ValueChanged += new System.EventHandler(this.Mat_largeur_ultraNumericEditor14_ValueChanged);
            this.mat_hauteur_ultraNumericEditor15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.mat_hauteur_ultraNumericEditor15.Location = new System.Drawing.Point(132, 123);
            this.mat_hauteur_ultraNumericEditor15.MaskInput = "nnn.n";
            this.mat_hauteur_ultraNumericEditor15.MaxValue = 300;
            this.mat_hauteur_ultraNumericEditor15.MinValue = 0;
            this.mat_hauteur_ultraNumericEditor15.Name = "mat_hauteur_ultraNumericEditor15";
            this.mat_hauteur_ultraNumericEditor15.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.mat_hauteur_ultraNumericEditor15.Size = new System.Drawing.Size(66, 28);
            this.mat_hauteur_ultraNumericEditor15.TabIndex = 39;
            this.mat_hauteur_ultraNumericEditor15.ValueChanged += new System.EventHandler(this.Mat_hauteur_ultraNumericEditor15_ValueChanged);
            appearance200.TextHAlignAsString = "Right";
            this.ultraLabel183.Appearance = appearance200;
            this.ultraLabel183.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel183.Name = "ultraLabel183";
            this.ultraLabel183.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel183.TabIndex = 22;
            this.ultraLabel183.Text = "Cadre :";
            this.ultraTabPageControl13.Controls.Add(this.ultraGroupBox29);
            this.ultraTabPageControl13.Controls.Add(this.ultraGroupBox30);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(980, 203);
            appearance201.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox29.Appearance = appearance201;
            appearance202.BackColor = System.Drawing.Color.White;
            appearance202.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance202.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance202.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox29.ContentAreaAppearance = appearance202;
            this.ultraGroupBox29.Controls.Add(this.ultraLabel200);
            this.ultraGroupBox29.Controls.Add(this.montage_message_ultraTextEditor1);
            this.ultraGroupBox29.Controls.Add(this.montage_souligne_ultraCheckEditor10);
            this.ultraGroupBox29.Controls.Add(this.ultraLabel184);
            this.ultraGroupBox29.Controls.Add(this.montage_gras_ultraCheckEditor11);
            this.ultraGroupBox29.Controls.Add(this.ultraLabel185);
            this.ultraGroupBox29.Controls.Add(this.ultraLabel186);
            this.ultraGroupBox29.Controls.Add(this.ultraLabel187);
            this.ultraGroupBox29.Controls.Add(this.montage_backcolor_ultraColorPicker7);
            this.ultraGroupBox29.Controls.Add(this.ultraLabel188);
            this.ultraGroupBox29.Controls.Add(this.ultraLabel189);
            this.ultraGroupBox29.Controls.Add(this.montage_police_ultraFontNameEditor4);
            this.ultraGroupBox29.Controls.Add(this.montage_taille_ultraNumericEditor16);
            this.ultraGroupBox29.Controls.Add(this.montage_forecolor_ultraColorPicker8);
            this.ultraGroupBox29.Location = new System.Drawing.Point(270, 3);
            this.ultraGroupBox29.Name = "ultraGroupBox29";
            this.ultraGroupBox29.Size = new System.Drawing.Size(658, 200);
            this.ultraGroupBox29.TabIndex = 51;
            this.ultraGroupBox29.Text = "Texte";
            appearance203.TextHAlignAsString = "Right";
            this.ultraLabel200.Appearance = appearance203;
            this.ultraLabel200.Location = new System.Drawing.Point(306, 166);
            this.ultraLabel200.Name = "ultraLabel200";
            this.ultraLabel200.Size = new System.Drawing.Size(91, 28);
            this.ultraLabel200.TabIndex = 54;
            this.ultraLabel200.Text = "Message :";
        }
        #endregion
    }
}
