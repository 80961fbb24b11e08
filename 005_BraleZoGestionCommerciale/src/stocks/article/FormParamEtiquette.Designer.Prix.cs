#region

using System;
using System.Windows.Forms;
using BraleZo.Printings;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using UltraPanel = Infragistics.Win.Misc.UltraPanel;

#endregion

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance202 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance203 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance204 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance205 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance210 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance212 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance213 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance217 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance220 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance225 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance226 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance230 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance232 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance234 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance235 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance236 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance237 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance238 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance239 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance240 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance241 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
            prix_barre_ultraCheckEditor1.Size = new System.Drawing.Size(33, 20);
            prix_barre_ultraCheckEditor1.TabIndex = 52;
            this.prix_barre_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.prix_barre_ultraCheckEditor1_CheckedChanged);
            appearance202.TextHAlignAsString = "Right";
            this.ultraLabel400.Appearance = appearance202;
            this.ultraLabel400.Location = new System.Drawing.Point(265, 169);
            this.ultraLabel400.Name = "ultraLabel400";
            this.ultraLabel400.Size = new System.Drawing.Size(61, 28);
            this.ultraLabel400.TabIndex = 51;
            this.ultraLabel400.Text = "barré :";
            this.prixAligncomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.prixAligncomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.prixAligncomboBox1.FormattingEnabled = true;
            this.prixAligncomboBox1.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
            this.prixAligncomboBox1.Location = new System.Drawing.Point(453, 51);
            this.prixAligncomboBox1.Name = "prixAligncomboBox1";
            this.prixAligncomboBox1.Size = new System.Drawing.Size(163, 28);
            this.prixAligncomboBox1.TabIndex = 50;
            this.prixAligncomboBox1.SelectedIndexChanged += new System.EventHandler(this.PrixAligncomboBox1_SelectedIndexChanged);
            appearance203.BackColor = System.Drawing.Color.Transparent;
            appearance203.TextHAlignAsString = "Right";
            this.ultraLabel202.Appearance = appearance203;
            this.ultraLabel202.Location = new System.Drawing.Point(437, 24);
            this.ultraLabel202.Name = "ultraLabel202";
            this.ultraLabel202.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel202.TabIndex = 49;
            this.ultraLabel202.Text = "Alignement Horizontal :";
            prix_souligne_ultraCheckEditor7.Location = new System.Drawing.Point(206, 169);
            prix_souligne_ultraCheckEditor7.Name = "prix_souligne_ultraCheckEditor7";
            prix_souligne_ultraCheckEditor7.Size = new System.Drawing.Size(33, 20);
            prix_souligne_ultraCheckEditor7.TabIndex = 46;
            this.prix_souligne_ultraCheckEditor7.CheckedChanged += new System.EventHandler(this.Prix_souligne_ultraCheckEditor7_CheckedChanged);
            appearance204.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance204;
            ultraLabel2.Location = new System.Drawing.Point(17, 24);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(161, 28);
            ultraLabel2.TabIndex = 33;
            ultraLabel2.Text = "Couleur fond :";
            this.prix_gras_ultraCheckEditor8.Checked = true;
            this.prix_gras_ultraCheckEditor8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.prix_gras_ultraCheckEditor8.Location = new System.Drawing.Point(206, 144);
            this.prix_gras_ultraCheckEditor8.Name = "prix_gras_ultraCheckEditor8";
            this.prix_gras_ultraCheckEditor8.Size = new System.Drawing.Size(120, 20);
            this.prix_gras_ultraCheckEditor8.TabIndex = 45;
            this.prix_gras_ultraCheckEditor8.CheckedChanged += new System.EventHandler(this.Prix_gras_ultraCheckEditor8_CheckedChanged);
            appearance205.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance205;
            ultraLabel3.Location = new System.Drawing.Point(17, 86);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(161, 28);
            ultraLabel3.TabIndex = 13;
            ultraLabel3.Text = "Taille texte :";
            appearance206.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance206;
            this.ultraLabel5.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel5.TabIndex = 43;
            this.ultraLabel5.Text = "Police texte :";
            appearance207.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance207;
            this.ultraLabel9.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel9.TabIndex = 19;
            this.ultraLabel9.Text = "Couleur texte :";
            prix_fond_ultraColorPicker5.DefaultColor = System.Drawing.Color.White;
            prix_fond_ultraColorPicker5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            prix_fond_ultraColorPicker5.Location = new System.Drawing.Point(206, 20);
            prix_fond_ultraColorPicker5.Name = "prix_fond_ultraColorPicker5";
            prix_fond_ultraColorPicker5.Size = new System.Drawing.Size(214, 28);
            prix_fond_ultraColorPicker5.TabIndex = 42;
            prix_fond_ultraColorPicker5.Text = "White";
            this.prix_fond_ultraColorPicker5.ColorChanged += new System.EventHandler(this.Prix_fond_ultraColorPicker5_ColorChanged);
            appearance208.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance208;
            this.ultraLabel12.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel12.TabIndex = 34;
            this.ultraLabel12.Text = "Gras :";
            appearance209.TextHAlignAsString = "Right";
            this.ultraLabel23.Appearance = appearance209;
            this.ultraLabel23.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel23.TabIndex = 41;
            this.ultraLabel23.Text = "Souligné :";
            prix_police_ultraFontNameEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            prix_police_ultraFontNameEditor3.Location = new System.Drawing.Point(206, 51);
            prix_police_ultraFontNameEditor3.MaxMRUItems = 100;
            prix_police_ultraFontNameEditor3.MRUList = new object[] {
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
            prix_police_ultraFontNameEditor3.Name = "prix_police_ultraFontNameEditor3";
            prix_police_ultraFontNameEditor3.Size = new System.Drawing.Size(214, 28);
            prix_police_ultraFontNameEditor3.TabIndex = 34;
            prix_police_ultraFontNameEditor3.Text = "Microsoft Sans Serif";
            this.prix_police_ultraFontNameEditor3.ValueChanged += new System.EventHandler(this.Prix_police_ultraFontNameEditor3_ValueChanged);
            this.prix_taille_texte_ultraNumericEditor11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_taille_texte_ultraNumericEditor11.Location = new System.Drawing.Point(206, 82);
            this.prix_taille_texte_ultraNumericEditor11.MaskInput = "nnn.n";
            this.prix_taille_texte_ultraNumericEditor11.MaxValue = 300;
            this.prix_taille_texte_ultraNumericEditor11.MinValue = 1;
            this.prix_taille_texte_ultraNumericEditor11.Name = "prix_taille_texte_ultraNumericEditor11";
            this.prix_taille_texte_ultraNumericEditor11.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_taille_texte_ultraNumericEditor11.Size = new System.Drawing.Size(66, 28);
            this.prix_taille_texte_ultraNumericEditor11.TabIndex = 38;
            this.prix_taille_texte_ultraNumericEditor11.Value = 14.0D;
            this.prix_taille_texte_ultraNumericEditor11.ValueChanged += new System.EventHandler(this.Prix_taille_texte_ultraNumericEditor11_ValueChanged);
            prix_coul_texte_ultraColorPicker6.DefaultColor = System.Drawing.Color.Black;
            prix_coul_texte_ultraColorPicker6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            prix_coul_texte_ultraColorPicker6.Location = new System.Drawing.Point(206, 113);
            prix_coul_texte_ultraColorPicker6.Name = "prix_coul_texte_ultraColorPicker6";
            prix_coul_texte_ultraColorPicker6.Size = new System.Drawing.Size(214, 28);
            prix_coul_texte_ultraColorPicker6.TabIndex = 34;
            prix_coul_texte_ultraColorPicker6.Text = "Black";
            this.prix_coul_texte_ultraColorPicker6.ColorChanged += new System.EventHandler(this.Prix_coul_texte_ultraColorPicker6_ColorChanged);
            appearance210.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox5.Appearance = appearance210;
            appearance211.BackColor = System.Drawing.Color.White;
            appearance211.BackColor2 = System.Drawing.Color.Gold;
            appearance211.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance211.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance211;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel73);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel72);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel71);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel70);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel32);
            this.ultraGroupBox5.Controls.Add(this.prix_cadre_ultraCheckEditor9);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel33);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel34);
            this.ultraGroupBox5.Controls.Add(this.prix_gauche_ultraNumericEditor12);
            this.ultraGroupBox5.Controls.Add(this.prix_haut_ultraNumericEditor13);
            this.ultraGroupBox5.Controls.Add(this.prix_larg_ultraNumericEditor14);
            this.ultraGroupBox5.Controls.Add(this.prix_hauteur_ultraNumericEditor15);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel35);
            this.ultraGroupBox5.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox5.TabIndex = 50;
            this.ultraGroupBox5.Text = "Contour";
            appearance212.TextHAlignAsString = "Right";
            this.ultraLabel73.Appearance = appearance212;
            this.ultraLabel73.Location = new System.Drawing.Point(204, 128);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel73.TabIndex = 49;
            this.ultraLabel73.Text = "cm";
            appearance213.TextHAlignAsString = "Right";
            this.ultraLabel72.Appearance = appearance213;
            this.ultraLabel72.Location = new System.Drawing.Point(204, 97);
            this.ultraLabel72.Name = "ultraLabel72";
            this.ultraLabel72.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel72.TabIndex = 48;
            this.ultraLabel72.Text = "cm";
            appearance214.TextHAlignAsString = "Right";
            this.ultraLabel71.Appearance = appearance214;
            this.ultraLabel71.Location = new System.Drawing.Point(204, 66);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel71.TabIndex = 47;
            this.ultraLabel71.Text = "cm";
            appearance215.TextHAlignAsString = "Right";
            this.ultraLabel70.Appearance = appearance215;
            this.ultraLabel70.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel70.TabIndex = 46;
            this.ultraLabel70.Text = "cm";
            appearance216.TextHAlignAsString = "Right";
            this.ultraLabel31.Appearance = appearance216;
            this.ultraLabel31.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel31.TabIndex = 11;
            this.ultraLabel31.Text = "Gauche :";
            appearance217.TextHAlignAsString = "Right";
            this.ultraLabel32.Appearance = appearance217;
            this.ultraLabel32.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel32.TabIndex = 12;
            this.ultraLabel32.Text = "Hauteur :";
            this.prix_cadre_ultraCheckEditor9.Location = new System.Drawing.Point(132, 156);
            this.prix_cadre_ultraCheckEditor9.Name = "prix_cadre_ultraCheckEditor9";
            this.prix_cadre_ultraCheckEditor9.Size = new System.Drawing.Size(120, 20);
            this.prix_cadre_ultraCheckEditor9.TabIndex = 44;
            this.prix_cadre_ultraCheckEditor9.CheckedChanged += new System.EventHandler(this.Prix_cadre_ultraCheckEditor9_CheckedChanged);
            appearance218.TextHAlignAsString = "Right";
            this.ultraLabel33.Appearance = appearance218;
            this.ultraLabel33.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel33.TabIndex = 14;
            this.ultraLabel33.Text = "Haut :";
            appearance219.TextHAlignAsString = "Right";
            this.ultraLabel34.Appearance = appearance219;
            this.ultraLabel34.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel34.TabIndex = 15;
            this.ultraLabel34.Text = "Largeur :";
            this.prix_gauche_ultraNumericEditor12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_gauche_ultraNumericEditor12.Location = new System.Drawing.Point(132, 30);
            this.prix_gauche_ultraNumericEditor12.MaskInput = "nnn.n";
            this.prix_gauche_ultraNumericEditor12.MaxValue = 300;
            this.prix_gauche_ultraNumericEditor12.MinValue = 0;
            this.prix_gauche_ultraNumericEditor12.Name = "prix_gauche_ultraNumericEditor12";
            this.prix_gauche_ultraNumericEditor12.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_gauche_ultraNumericEditor12.Size = new System.Drawing.Size(66, 28);
            this.prix_gauche_ultraNumericEditor12.TabIndex = 35;
            this.prix_gauche_ultraNumericEditor12.Value = 3.8D;
            this.prix_gauche_ultraNumericEditor12.ValueChanged += new System.EventHandler(this.Prix_gauche_ultraNumericEditor12_ValueChanged);
            this.prix_haut_ultraNumericEditor13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_haut_ultraNumericEditor13.Location = new System.Drawing.Point(132, 61);
            this.prix_haut_ultraNumericEditor13.MaskInput = "nnn.n";
            this.prix_haut_ultraNumericEditor13.MaxValue = 300;
            this.prix_haut_ultraNumericEditor13.MinValue = 0;
            this.prix_haut_ultraNumericEditor13.Name = "prix_haut_ultraNumericEditor13";
            this.prix_haut_ultraNumericEditor13.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_haut_ultraNumericEditor13.Size = new System.Drawing.Size(66, 28);
            this.prix_haut_ultraNumericEditor13.TabIndex = 36;
            this.prix_haut_ultraNumericEditor13.Value = 1.4D;
            this.prix_haut_ultraNumericEditor13.ValueChanged += new System.EventHandler(this.Prix_haut_ultraNumericEditor13_ValueChanged);
            this.prix_larg_ultraNumericEditor14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_larg_ultraNumericEditor14.Location = new System.Drawing.Point(132, 92);
            this.prix_larg_ultraNumericEditor14.MaskInput = "nnn.n";
            this.prix_larg_ultraNumericEditor14.MaxValue = 300;
            this.prix_larg_ultraNumericEditor14.MinValue = 0;
            this.prix_larg_ultraNumericEditor14.Name = "prix_larg_ultraNumericEditor14";
            this.prix_larg_ultraNumericEditor14.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_larg_ultraNumericEditor14.Size = new System.Drawing.Size(66, 28);
            this.prix_larg_ultraNumericEditor14.TabIndex = 40;
            this.prix_larg_ultraNumericEditor14.Value = 3.2D;
            this.prix_larg_ultraNumericEditor14.ValueChanged += new System.EventHandler(this.Prix_larg_ultraNumericEditor14_ValueChanged);
            this.prix_hauteur_ultraNumericEditor15.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_hauteur_ultraNumericEditor15.Location = new System.Drawing.Point(132, 123);
            this.prix_hauteur_ultraNumericEditor15.MaskInput = "nnn.n";
            this.prix_hauteur_ultraNumericEditor15.MaxValue = 300;
            this.prix_hauteur_ultraNumericEditor15.MinValue = 0;
            this.prix_hauteur_ultraNumericEditor15.Name = "prix_hauteur_ultraNumericEditor15";
            this.prix_hauteur_ultraNumericEditor15.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_hauteur_ultraNumericEditor15.Size = new System.Drawing.Size(66, 28);
            this.prix_hauteur_ultraNumericEditor15.TabIndex = 39;
            this.prix_hauteur_ultraNumericEditor15.Value = 1.5D;
            this.prix_hauteur_ultraNumericEditor15.ValueChanged += new System.EventHandler(this.Prix_hauteur_ultraNumericEditor15_ValueChanged);
            appearance220.TextHAlignAsString = "Right";
            this.ultraLabel35.Appearance = appearance220;
            this.ultraLabel35.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel35.TabIndex = 22;
            this.ultraLabel35.Text = "Cadre :";
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox6);
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox7);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(980, 203);
            appearance221.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox6.Appearance = appearance221;
            appearance222.BackColor = System.Drawing.Color.White;
            appearance222.BackColor2 = System.Drawing.Color.DarkTurquoise;
            appearance222.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance222.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance222;
            this.ultraGroupBox6.Controls.Add(this.prixunitAligncomboBox2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel203);
            this.ultraGroupBox6.Controls.Add(this.prix_unit_souligne_ultraCheckEditor10);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel36);
            this.ultraGroupBox6.Controls.Add(this.prix_unit_gras_ultraCheckEditor11);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel37);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel38);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel39);
            this.ultraGroupBox6.Controls.Add(this.prix_unit_fond_ultraColorPicker7);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel40);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel41);
            this.ultraGroupBox6.Controls.Add(this.prix_unit_police_ultraFontNameEditor4);
            this.ultraGroupBox6.Controls.Add(this.prix_unit_taille_terxte_ultraNumericEditor16);
            this.ultraGroupBox6.Controls.Add(this.prix_unit_coul_texte_ultraColorPicker8);
            this.ultraGroupBox6.Location = new System.Drawing.Point(270, 3);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(707, 200);
            this.ultraGroupBox6.TabIndex = 51;
            this.ultraGroupBox6.Text = "Texte";
            this.prixunitAligncomboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.prixunitAligncomboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.prixunitAligncomboBox2.FormattingEnabled = true;
            this.prixunitAligncomboBox2.Items.AddRange(new object[] {
            "GAUCHE",
            "CENTRE",
            "DROITE"});
            this.prixunitAligncomboBox2.Location = new System.Drawing.Point(442, 51);
            this.prixunitAligncomboBox2.Name = "prixunitAligncomboBox2";
            this.prixunitAligncomboBox2.Size = new System.Drawing.Size(163, 28);
            this.prixunitAligncomboBox2.TabIndex = 50;
            this.prixunitAligncomboBox2.SelectedIndexChanged += new System.EventHandler(this.PrixunitAligncomboBox2_SelectedIndexChanged);
            appearance223.BackColor = System.Drawing.Color.Transparent;
            appearance223.TextHAlignAsString = "Right";
            this.ultraLabel203.Appearance = appearance223;
            this.ultraLabel203.Location = new System.Drawing.Point(426, 24);
            this.ultraLabel203.Name = "ultraLabel203";
            this.ultraLabel203.Size = new System.Drawing.Size(179, 24);
            this.ultraLabel203.TabIndex = 49;
            this.ultraLabel203.Text = "Alignement Horizontal :";
            this.prix_unit_souligne_ultraCheckEditor10.Location = new System.Drawing.Point(206, 169);
            this.prix_unit_souligne_ultraCheckEditor10.Name = "prix_unit_souligne_ultraCheckEditor10";
            this.prix_unit_souligne_ultraCheckEditor10.Size = new System.Drawing.Size(120, 20);
            this.prix_unit_souligne_ultraCheckEditor10.TabIndex = 46;
            this.prix_unit_souligne_ultraCheckEditor10.CheckedChanged += new System.EventHandler(this.Prix_unit_souligne_ultraCheckEditor10_CheckedChanged);
            appearance224.TextHAlignAsString = "Right";
            this.ultraLabel36.Appearance = appearance224;
            this.ultraLabel36.Location = new System.Drawing.Point(17, 24);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel36.TabIndex = 33;
            this.ultraLabel36.Text = "Couleur fond :";
            this.prix_unit_gras_ultraCheckEditor11.Location = new System.Drawing.Point(206, 144);
            this.prix_unit_gras_ultraCheckEditor11.Name = "prix_unit_gras_ultraCheckEditor11";
            this.prix_unit_gras_ultraCheckEditor11.Size = new System.Drawing.Size(120, 20);
            this.prix_unit_gras_ultraCheckEditor11.TabIndex = 45;
            this.prix_unit_gras_ultraCheckEditor11.CheckedChanged += new System.EventHandler(this.Prix_unit_gras_ultraCheckEditor11_CheckedChanged);
            appearance225.TextHAlignAsString = "Right";
            this.ultraLabel37.Appearance = appearance225;
            this.ultraLabel37.Location = new System.Drawing.Point(17, 86);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel37.TabIndex = 13;
            this.ultraLabel37.Text = "Taille texte :";
            appearance226.TextHAlignAsString = "Right";
            this.ultraLabel38.Appearance = appearance226;
            this.ultraLabel38.Location = new System.Drawing.Point(17, 55);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel38.TabIndex = 43;
            this.ultraLabel38.Text = "Police texte :";
            appearance227.TextHAlignAsString = "Right";
            this.ultraLabel39.Appearance = appearance227;
            this.ultraLabel39.Location = new System.Drawing.Point(17, 117);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel39.TabIndex = 19;
            this.ultraLabel39.Text = "Couleur texte :";
            this.prix_unit_fond_ultraColorPicker7.Color = System.Drawing.Color.White;
            this.prix_unit_fond_ultraColorPicker7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_fond_ultraColorPicker7.Location = new System.Drawing.Point(206, 20);
            this.prix_unit_fond_ultraColorPicker7.Name = "prix_unit_fond_ultraColorPicker7";
            this.prix_unit_fond_ultraColorPicker7.Size = new System.Drawing.Size(214, 28);
            this.prix_unit_fond_ultraColorPicker7.TabIndex = 42;
            this.prix_unit_fond_ultraColorPicker7.Text = "White";
            this.prix_unit_fond_ultraColorPicker7.ColorChanged += new System.EventHandler(this.Prix_unit_fond_ultraColorPicker7_ColorChanged);
            appearance228.TextHAlignAsString = "Right";
            this.ultraLabel40.Appearance = appearance228;
            this.ultraLabel40.Location = new System.Drawing.Point(17, 144);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel40.TabIndex = 34;
            this.ultraLabel40.Text = "Gras :";
            appearance229.TextHAlignAsString = "Right";
            this.ultraLabel41.Appearance = appearance229;
            this.ultraLabel41.Location = new System.Drawing.Point(17, 169);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(161, 28);
            this.ultraLabel41.TabIndex = 41;
            this.ultraLabel41.Text = "Souligné :";
            this.prix_unit_police_ultraFontNameEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_police_ultraFontNameEditor4.Location = new System.Drawing.Point(206, 51);
            this.prix_unit_police_ultraFontNameEditor4.MaxMRUItems = 100;
            this.prix_unit_police_ultraFontNameEditor4.MRUList = new object[] {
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
            this.prix_unit_police_ultraFontNameEditor4.Name = "prix_unit_police_ultraFontNameEditor4";
            this.prix_unit_police_ultraFontNameEditor4.Size = new System.Drawing.Size(214, 28);
            this.prix_unit_police_ultraFontNameEditor4.TabIndex = 34;
            this.prix_unit_police_ultraFontNameEditor4.Text = "Microsoft Sans Serif";
            this.prix_unit_police_ultraFontNameEditor4.ValueChanged += new System.EventHandler(this.Prix_unit_police_ultraFontNameEditor4_ValueChanged);
            this.prix_unit_taille_terxte_ultraNumericEditor16.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_taille_terxte_ultraNumericEditor16.Location = new System.Drawing.Point(206, 82);
            this.prix_unit_taille_terxte_ultraNumericEditor16.MaskInput = "nnn.n";
            this.prix_unit_taille_terxte_ultraNumericEditor16.MaxValue = 300;
            this.prix_unit_taille_terxte_ultraNumericEditor16.MinValue = 1;
            this.prix_unit_taille_terxte_ultraNumericEditor16.Name = "prix_unit_taille_terxte_ultraNumericEditor16";
            this.prix_unit_taille_terxte_ultraNumericEditor16.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_unit_taille_terxte_ultraNumericEditor16.Size = new System.Drawing.Size(66, 28);
            this.prix_unit_taille_terxte_ultraNumericEditor16.TabIndex = 38;
            this.prix_unit_taille_terxte_ultraNumericEditor16.Value = 11.0D;
            this.prix_unit_taille_terxte_ultraNumericEditor16.ValueChanged += new System.EventHandler(this.Prix_unit_taille_terxte_ultraNumericEditor16_ValueChanged);
            this.prix_unit_coul_texte_ultraColorPicker8.Color = System.Drawing.Color.Black;
            this.prix_unit_coul_texte_ultraColorPicker8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_coul_texte_ultraColorPicker8.Location = new System.Drawing.Point(206, 113);
            this.prix_unit_coul_texte_ultraColorPicker8.Name = "prix_unit_coul_texte_ultraColorPicker8";
            this.prix_unit_coul_texte_ultraColorPicker8.Size = new System.Drawing.Size(214, 28);
            this.prix_unit_coul_texte_ultraColorPicker8.TabIndex = 34;
            this.prix_unit_coul_texte_ultraColorPicker8.Text = "Black";
            this.prix_unit_coul_texte_ultraColorPicker8.ValueChanged += new System.EventHandler(this.Prix_unit_coul_texte_ultraColorPicker8_ValueChanged);
            appearance230.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox7.Appearance = appearance230;
            appearance231.BackColor = System.Drawing.Color.White;
            appearance231.BackColor2 = System.Drawing.Color.DarkTurquoise;
            appearance231.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance231.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance231;
            this.ultraGroupBox7.Controls.Add(this.ultraLabel69);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel68);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel67);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel65);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel42);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel43);
            this.ultraGroupBox7.Controls.Add(this.prix_unit_cadre_ultraCheckEditor12);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel44);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel45);
            this.ultraGroupBox7.Controls.Add(this.prix_unit_gauche_ultraNumericEditor17);
            this.ultraGroupBox7.Controls.Add(this.prix_unit_haut_ultraNumericEditor18);
            this.ultraGroupBox7.Controls.Add(this.prix_unit_larg_ultraNumericEditor19);
            this.ultraGroupBox7.Controls.Add(this.prix_unit_hauteur_ultraNumericEditor20);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel46);
            this.ultraGroupBox7.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(260, 200);
            this.ultraGroupBox7.TabIndex = 50;
            this.ultraGroupBox7.Text = "Contour";
            appearance232.TextHAlignAsString = "Right";
            this.ultraLabel69.Appearance = appearance232;
            this.ultraLabel69.Location = new System.Drawing.Point(204, 126);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel69.TabIndex = 49;
            this.ultraLabel69.Text = "cm";
            appearance233.TextHAlignAsString = "Right";
            this.ultraLabel68.Appearance = appearance233;
            this.ultraLabel68.Location = new System.Drawing.Point(204, 97);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel68.TabIndex = 48;
            this.ultraLabel68.Text = "cm";
            appearance234.TextHAlignAsString = "Right";
            this.ultraLabel67.Appearance = appearance234;
            this.ultraLabel67.Location = new System.Drawing.Point(204, 66);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel67.TabIndex = 47;
            this.ultraLabel67.Text = "cm";
            appearance235.TextHAlignAsString = "Right";
            this.ultraLabel65.Appearance = appearance235;
            this.ultraLabel65.Location = new System.Drawing.Point(204, 35);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(28, 28);
            this.ultraLabel65.TabIndex = 46;
            this.ultraLabel65.Text = "cm";
            appearance236.TextHAlignAsString = "Right";
            this.ultraLabel42.Appearance = appearance236;
            this.ultraLabel42.Location = new System.Drawing.Point(18, 34);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel42.TabIndex = 11;
            this.ultraLabel42.Text = "Gauche :";
            appearance237.TextHAlignAsString = "Right";
            this.ultraLabel43.Appearance = appearance237;
            this.ultraLabel43.Location = new System.Drawing.Point(18, 127);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel43.TabIndex = 12;
            this.ultraLabel43.Text = "Hauteur :";
            this.prix_unit_cadre_ultraCheckEditor12.Location = new System.Drawing.Point(132, 156);
            this.prix_unit_cadre_ultraCheckEditor12.Name = "prix_unit_cadre_ultraCheckEditor12";
            this.prix_unit_cadre_ultraCheckEditor12.Size = new System.Drawing.Size(120, 20);
            this.prix_unit_cadre_ultraCheckEditor12.TabIndex = 44;
            this.prix_unit_cadre_ultraCheckEditor12.CheckedChanged += new System.EventHandler(this.Prix_unit_cadre_ultraCheckEditor12_CheckedChanged);
            appearance238.TextHAlignAsString = "Right";
            this.ultraLabel44.Appearance = appearance238;
            this.ultraLabel44.Location = new System.Drawing.Point(18, 65);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel44.TabIndex = 14;
            this.ultraLabel44.Text = "Haut :";
            appearance239.TextHAlignAsString = "Right";
            this.ultraLabel45.Appearance = appearance239;
            this.ultraLabel45.Location = new System.Drawing.Point(18, 96);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel45.TabIndex = 15;
            this.ultraLabel45.Text = "Largeur :";
            this.prix_unit_gauche_ultraNumericEditor17.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_gauche_ultraNumericEditor17.Location = new System.Drawing.Point(132, 30);
            this.prix_unit_gauche_ultraNumericEditor17.MaskInput = "nnn.n";
            this.prix_unit_gauche_ultraNumericEditor17.MaxValue = 300;
            this.prix_unit_gauche_ultraNumericEditor17.MinValue = 0;
            this.prix_unit_gauche_ultraNumericEditor17.Name = "prix_unit_gauche_ultraNumericEditor17";
            this.prix_unit_gauche_ultraNumericEditor17.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_unit_gauche_ultraNumericEditor17.Size = new System.Drawing.Size(66, 28);
            this.prix_unit_gauche_ultraNumericEditor17.TabIndex = 35;
            this.prix_unit_gauche_ultraNumericEditor17.Value = 0.2D;
            this.prix_unit_gauche_ultraNumericEditor17.ValueChanged += new System.EventHandler(this.Prix_unit_gauche_ultraNumericEditor17_ValueChanged);
            this.prix_unit_haut_ultraNumericEditor18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_haut_ultraNumericEditor18.Location = new System.Drawing.Point(132, 61);
            this.prix_unit_haut_ultraNumericEditor18.MaskInput = "nnn.n";
            this.prix_unit_haut_ultraNumericEditor18.MaxValue = 300;
            this.prix_unit_haut_ultraNumericEditor18.MinValue = 0;
            this.prix_unit_haut_ultraNumericEditor18.Name = "prix_unit_haut_ultraNumericEditor18";
            this.prix_unit_haut_ultraNumericEditor18.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_unit_haut_ultraNumericEditor18.Size = new System.Drawing.Size(66, 28);
            this.prix_unit_haut_ultraNumericEditor18.TabIndex = 36;
            this.prix_unit_haut_ultraNumericEditor18.Value = 1.9D;
            this.prix_unit_haut_ultraNumericEditor18.ValueChanged += new System.EventHandler(this.Prix_unit_haut_ultraNumericEditor18_ValueChanged);
            this.prix_unit_larg_ultraNumericEditor19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_larg_ultraNumericEditor19.Location = new System.Drawing.Point(132, 92);
            this.prix_unit_larg_ultraNumericEditor19.MaskInput = "nnn.n";
            this.prix_unit_larg_ultraNumericEditor19.MaxValue = 300;
            this.prix_unit_larg_ultraNumericEditor19.MinValue = 0;
            this.prix_unit_larg_ultraNumericEditor19.Name = "prix_unit_larg_ultraNumericEditor19";
            this.prix_unit_larg_ultraNumericEditor19.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_unit_larg_ultraNumericEditor19.Size = new System.Drawing.Size(66, 28);
            this.prix_unit_larg_ultraNumericEditor19.TabIndex = 40;
            this.prix_unit_larg_ultraNumericEditor19.Value = 1.5D;
            this.prix_unit_larg_ultraNumericEditor19.ValueChanged += new System.EventHandler(this.Prix_unit_larg_ultraNumericEditor19_ValueChanged);
            this.prix_unit_hauteur_ultraNumericEditor20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prix_unit_hauteur_ultraNumericEditor20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prix_unit_hauteur_ultraNumericEditor20.Location = new System.Drawing.Point(132, 123);
            this.prix_unit_hauteur_ultraNumericEditor20.MaskInput = "nnn.n";
            this.prix_unit_hauteur_ultraNumericEditor20.MaxValue = 300;
            this.prix_unit_hauteur_ultraNumericEditor20.MinValue = 0;
            this.prix_unit_hauteur_ultraNumericEditor20.Name = "prix_unit_hauteur_ultraNumericEditor20";
            this.prix_unit_hauteur_ultraNumericEditor20.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.prix_unit_hauteur_ultraNumericEditor20.Size = new System.Drawing.Size(66, 26);
            this.prix_unit_hauteur_ultraNumericEditor20.TabIndex = 39;
            this.prix_unit_hauteur_ultraNumericEditor20.Value = 1.0D;
            this.prix_unit_hauteur_ultraNumericEditor20.ValueChanged += new System.EventHandler(this.Prix_unit_hauteur_ultraNumericEditor20_ValueChanged);
            appearance240.TextHAlignAsString = "Right";
            this.ultraLabel46.Appearance = appearance240;
            this.ultraLabel46.Location = new System.Drawing.Point(18, 156);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(108, 28);
            this.ultraLabel46.TabIndex = 22;
            this.ultraLabel46.Text = "Cadre :";
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox8);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox9);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(980, 203);
            appearance241.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox8.Appearance = appearance241;
            appearance242.BackColor = System.Drawing.Color.White;
            appearance242.BackColor2 = System.Drawing.Color.LightSalmon;
            appearance242.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance242.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance242;
        }
    }
}
