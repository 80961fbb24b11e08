/*
 * Sets the layout, default values and change handlers of the label text and border settings
 * controls, panel by panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    ///     Permet de définir les paramétre des étiquettes
    /// </summary>
    public partial class FormParamEtiquette : Form
    {
        /// <summary>
        /// The position and size editors accept 0 to 300 through an "nnn.n" mask, while the text
        /// size editors start at 11 and never go below 1.
        /// </summary>
        private void InitializeComponentPart10()
        {
            montage_message_ultraTextEditor1.Appearance.TextHAlignAsString = "Left";
            montage_message_ultraTextEditor1.Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWordWithLineLimit;
            montage_message_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_message_ultraTextEditor1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular,
                GraphicsUnit.Point, 0);
            montage_message_ultraTextEditor1.Location = new Point(403, 165);
            montage_message_ultraTextEditor1.MaxLength = 25;
            montage_message_ultraTextEditor1.Name = "montage_message_ultraTextEditor1";
            montage_message_ultraTextEditor1.Size = new Size(249, 28);
            montage_message_ultraTextEditor1.TabIndex = 53;
            montage_message_ultraTextEditor1.ValueChanged +=
                Montage_message_ultraTextEditor1_ValueChanged;
            montage_souligne_ultraCheckEditor10.Location = new Point(206, 169);
            montage_souligne_ultraCheckEditor10.Name = "montage_souligne_ultraCheckEditor10";
            montage_souligne_ultraCheckEditor10.Size = new Size(66, 20);
            montage_souligne_ultraCheckEditor10.TabIndex = 46;
            montage_souligne_ultraCheckEditor10.CheckedChanged +=
                Montage_souligne_ultraCheckEditor10_CheckedChanged;
            ultraLabel184.Appearance.TextHAlignAsString = "Right";
            ultraLabel184.Location = new Point(17, 24);
            ultraLabel184.Name = "ultraLabel184";
            ultraLabel184.Size = new Size(161, 28);
            ultraLabel184.TabIndex = 33;
            ultraLabel184.Text = "Couleur fond :";
            montage_gras_ultraCheckEditor11.Location = new Point(206, 144);
            montage_gras_ultraCheckEditor11.Name = "montage_gras_ultraCheckEditor11";
            montage_gras_ultraCheckEditor11.Size = new Size(120, 20);
            montage_gras_ultraCheckEditor11.TabIndex = 45;
            montage_gras_ultraCheckEditor11.CheckedChanged +=
                Montage_gras_ultraCheckEditor11_CheckedChanged;
            ultraLabel185.Appearance.TextHAlignAsString = "Right";
            ultraLabel185.Location = new Point(17, 86);
            ultraLabel185.Name = "ultraLabel185";
            ultraLabel185.Size = new Size(161, 28);
            ultraLabel185.TabIndex = 13;
            ultraLabel185.Text = "Taille texte :";
            ultraLabel186.Appearance.TextHAlignAsString = "Right";
            ultraLabel186.Location = new Point(17, 55);
            ultraLabel186.Name = "ultraLabel186";
            ultraLabel186.Size = new Size(161, 28);
            ultraLabel186.TabIndex = 43;
            ultraLabel186.Text = "Police texte :";
            ultraLabel187.Appearance.TextHAlignAsString = "Right";
            ultraLabel187.Location = new Point(17, 117);
            ultraLabel187.Name = "ultraLabel187";
            ultraLabel187.Size = new Size(161, 28);
            ultraLabel187.TabIndex = 19;
            ultraLabel187.Text = "Couleur texte :";
            montage_backcolor_ultraColorPicker7.ButtonStyle =
                Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            montage_backcolor_ultraColorPicker7.Color = Color.White;
            montage_backcolor_ultraColorPicker7.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_backcolor_ultraColorPicker7.Location = new Point(206, 20);
            montage_backcolor_ultraColorPicker7.Name = "montage_backcolor_ultraColorPicker7";
            montage_backcolor_ultraColorPicker7.Size = new Size(214, 28);
            montage_backcolor_ultraColorPicker7.TabIndex = 42;
            montage_backcolor_ultraColorPicker7.Text = "White";
            montage_backcolor_ultraColorPicker7.ColorChanged +=
                Montage_backcolor_ultraColorPicker7_ColorChanged;
            ultraLabel188.Appearance.TextHAlignAsString = "Right";
            ultraLabel188.Location = new Point(17, 144);
            ultraLabel188.Name = "ultraLabel188";
            ultraLabel188.Size = new Size(161, 28);
            ultraLabel188.TabIndex = 34;
            ultraLabel188.Text = "Gras :";
            ultraLabel189.Appearance.TextHAlignAsString = "Right";
            ultraLabel189.Location = new Point(17, 169);
            ultraLabel189.Name = "ultraLabel189";
            ultraLabel189.Size = new Size(161, 28);
            ultraLabel189.TabIndex = 41;
            ultraLabel189.Text = "Souligné :";
            montage_police_ultraFontNameEditor4.AutoCompleteMode =
                Infragistics.Win.AutoCompleteMode.SuggestAppend;
            montage_police_ultraFontNameEditor4.ButtonStyle =
                Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            montage_police_ultraFontNameEditor4.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_police_ultraFontNameEditor4.Location = new Point(206, 51);
            montage_police_ultraFontNameEditor4.MaxMRUItems = 100;
            montage_police_ultraFontNameEditor4.MRUList = new object[33]
            {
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
                "Wingdings"
            };
            montage_police_ultraFontNameEditor4.Name = "montage_police_ultraFontNameEditor4";
            montage_police_ultraFontNameEditor4.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            montage_police_ultraFontNameEditor4.Size = new Size(214, 28);
            montage_police_ultraFontNameEditor4.TabIndex = 34;
            montage_police_ultraFontNameEditor4.Text = "Microsoft Sans Serif";
            montage_police_ultraFontNameEditor4.ValueChanged +=
                Montage_police_ultraFontNameEditor4_ValueChanged;
            montage_taille_ultraNumericEditor16.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_taille_ultraNumericEditor16.Location = new Point(206, 82);
            montage_taille_ultraNumericEditor16.MaskInput = "nnn.n";
            montage_taille_ultraNumericEditor16.MaxValue = 300;
            montage_taille_ultraNumericEditor16.MinValue = 1;
            montage_taille_ultraNumericEditor16.Name = "montage_taille_ultraNumericEditor16";
            montage_taille_ultraNumericEditor16.NumericType = NumericType.Double;
            montage_taille_ultraNumericEditor16.Size = new Size(66, 28);
            montage_taille_ultraNumericEditor16.TabIndex = 38;
            montage_taille_ultraNumericEditor16.Value = 11.0;
            montage_taille_ultraNumericEditor16.ValueChanged +=
                Montage_taille_ultraNumericEditor16_ValueChanged;
            montage_forecolor_ultraColorPicker8.Color = Color.Black;
            montage_forecolor_ultraColorPicker8.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_forecolor_ultraColorPicker8.Location = new Point(206, 113);
            montage_forecolor_ultraColorPicker8.Name = "montage_forecolor_ultraColorPicker8";
            montage_forecolor_ultraColorPicker8.Size = new Size(214, 28);
            montage_forecolor_ultraColorPicker8.TabIndex = 34;
            montage_forecolor_ultraColorPicker8.Text = "Black";
            montage_forecolor_ultraColorPicker8.ValueChanged +=
                Montage_forecolor_ultraColorPicker8_ValueChanged;
            ultraGroupBox30.Appearance.BackColor = Color.Transparent;
            
            ultraGroupBox30.ContentAreaAppearance.BackColor = Color.White;
            ultraGroupBox30.ContentAreaAppearance.BackColor2 = Color.LightSteelBlue;
            ultraGroupBox30.ContentAreaAppearance.BackGradientStyle =
                Infragistics.Win.GradientStyle.BackwardDiagonal;
            ultraGroupBox30.ContentAreaAppearance.BorderColor = Color.White;
            ultraGroupBox30.Controls.Add(ultraLabel190);
            ultraGroupBox30.Controls.Add(ultraLabel191);
            ultraGroupBox30.Controls.Add(ultraLabel192);
            ultraGroupBox30.Controls.Add(ultraLabel193);
            ultraGroupBox30.Controls.Add(ultraLabel194);
            ultraGroupBox30.Controls.Add(ultraLabel195);
            ultraGroupBox30.Controls.Add(montage_cadre_ultraCheckEditor12);
            ultraGroupBox30.Controls.Add(ultraLabel196);
            ultraGroupBox30.Controls.Add(ultraLabel197);
            ultraGroupBox30.Controls.Add(montage_gauche_ultraNumericEditor);
            ultraGroupBox30.Controls.Add(montage_haut_ultraNumericEditor);
            ultraGroupBox30.Controls.Add(montage_largeur_ultraNumericEditor19);
            ultraGroupBox30.Controls.Add(montage_hauteur_ultraNumericEditor20);
            ultraGroupBox30.Controls.Add(ultraLabel198);
            ultraGroupBox30.Location = new Point(3, 3);
            ultraGroupBox30.Name = "ultraGroupBox30";
            ultraGroupBox30.Size = new Size(260, 200);
            ultraGroupBox30.TabIndex = 50;
            ultraGroupBox30.Text = "Contour";
            ultraLabel190.Appearance.TextHAlignAsString = "Right";
            ultraLabel190.Location = new Point(204, 127);
            ultraLabel190.Name = "ultraLabel190";
            ultraLabel190.Size = new Size(28, 28);
            ultraLabel190.TabIndex = 49;
            ultraLabel190.Text = "cm";
            ultraLabel191.Appearance.TextHAlignAsString = "Right";
            ultraLabel191.Location = new Point(204, 96);
            ultraLabel191.Name = "ultraLabel191";
            ultraLabel191.Size = new Size(28, 28);
            ultraLabel191.TabIndex = 48;
            ultraLabel191.Text = "cm";
            ultraLabel192.Appearance.TextHAlignAsString = "Right";
            ultraLabel192.Location = new Point(204, 65);
            ultraLabel192.Name = "ultraLabel192";
            ultraLabel192.Size = new Size(28, 28);
            ultraLabel192.TabIndex = 47;
            ultraLabel192.Text = "cm";
            ultraLabel193.Appearance.TextHAlignAsString = "Right";
            ultraLabel193.Location = new Point(204, 35);
            ultraLabel193.Name = "ultraLabel193";
            ultraLabel193.Size = new Size(28, 28);
            ultraLabel193.TabIndex = 46;
            ultraLabel193.Text = "cm";
            ultraLabel194.Appearance.TextHAlignAsString = "Right";
            ultraLabel194.Location = new Point(18, 34);
            ultraLabel194.Name = "ultraLabel194";
            ultraLabel194.Size = new Size(108, 28);
            ultraLabel194.TabIndex = 11;
            ultraLabel194.Text = "Gauche :";
            ultraLabel195.Appearance.TextHAlignAsString = "Right";
            ultraLabel195.Location = new Point(18, 127);
            ultraLabel195.Name = "ultraLabel195";
            ultraLabel195.Size = new Size(108, 28);
            ultraLabel195.TabIndex = 12;
            ultraLabel195.Text = "Hauteur :";
            montage_cadre_ultraCheckEditor12.Location = new Point(132, 156);
            montage_cadre_ultraCheckEditor12.Name = "montage_cadre_ultraCheckEditor12";
            montage_cadre_ultraCheckEditor12.Size = new Size(89, 20);
            montage_cadre_ultraCheckEditor12.TabIndex = 44;
            montage_cadre_ultraCheckEditor12.CheckedChanged +=
                Montage_cadre_ultraCheckEditor12_CheckedChanged;
            ultraLabel196.Appearance.TextHAlignAsString = "Right";
            ultraLabel196.Location = new Point(18, 65);
            ultraLabel196.Name = "ultraLabel196";
            ultraLabel196.Size = new Size(108, 28);
            ultraLabel196.TabIndex = 14;
            ultraLabel196.Text = "Haut :";
            ultraLabel197.Appearance.TextHAlignAsString = "Right";
            ultraLabel197.Location = new Point(18, 96);
            ultraLabel197.Name = "ultraLabel197";
            ultraLabel197.Size = new Size(108, 28);
            ultraLabel197.TabIndex = 15;
            ultraLabel197.Text = "Largeur :";
            montage_gauche_ultraNumericEditor.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_gauche_ultraNumericEditor.Location = new Point(132, 30);
            montage_gauche_ultraNumericEditor.MaskInput = "nnn.n";
            montage_gauche_ultraNumericEditor.MaxValue = 300;
            montage_gauche_ultraNumericEditor.MinValue = 0;
            montage_gauche_ultraNumericEditor.Name = "montage_gauche_ultraNumericEditor";
            montage_gauche_ultraNumericEditor.NumericType = NumericType.Double;
            montage_gauche_ultraNumericEditor.Size = new Size(66, 28);
            montage_gauche_ultraNumericEditor.TabIndex = 35;
            montage_gauche_ultraNumericEditor.ValueChanged +=
                Montage_gauche_ultraNumericEditor_ValueChanged;
            montage_haut_ultraNumericEditor.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_haut_ultraNumericEditor.Location = new Point(132, 61);
            montage_haut_ultraNumericEditor.MaskInput = "nnn.n";
            montage_haut_ultraNumericEditor.MaxValue = 300;
            montage_haut_ultraNumericEditor.MinValue = 0;
            montage_haut_ultraNumericEditor.Name = "montage_haut_ultraNumericEditor";
            montage_haut_ultraNumericEditor.NumericType = NumericType.Double;
            montage_haut_ultraNumericEditor.Size = new Size(66, 28);
            montage_haut_ultraNumericEditor.TabIndex = 36;
            montage_haut_ultraNumericEditor.ValueChanged +=
                Montage_haut_ultraNumericEditor_ValueChanged;
            montage_largeur_ultraNumericEditor19.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_largeur_ultraNumericEditor19.Location = new Point(132, 92);
            montage_largeur_ultraNumericEditor19.MaskInput = "nnn.n";
            montage_largeur_ultraNumericEditor19.MaxValue = 300;
            montage_largeur_ultraNumericEditor19.MinValue = 0;
            montage_largeur_ultraNumericEditor19.Name = "montage_largeur_ultraNumericEditor19";
            montage_largeur_ultraNumericEditor19.NumericType = NumericType.Double;
            montage_largeur_ultraNumericEditor19.Size = new Size(66, 28);
            montage_largeur_ultraNumericEditor19.TabIndex = 40;
            montage_largeur_ultraNumericEditor19.ValueChanged +=
                Montage_largeur_ultraNumericEditor19_ValueChanged;
            montage_hauteur_ultraNumericEditor20.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            montage_hauteur_ultraNumericEditor20.Location = new Point(132, 123);
            montage_hauteur_ultraNumericEditor20.MaskInput = "nnn.n";
            montage_hauteur_ultraNumericEditor20.MaxValue = 300;
            montage_hauteur_ultraNumericEditor20.MinValue = 0;
            montage_hauteur_ultraNumericEditor20.Name = "montage_hauteur_ultraNumericEditor20";
            montage_hauteur_ultraNumericEditor20.NumericType = NumericType.Double;
            montage_hauteur_ultraNumericEditor20.Size = new Size(66, 28);
            montage_hauteur_ultraNumericEditor20.TabIndex = 39;
            montage_hauteur_ultraNumericEditor20.ValueChanged +=
                Montage_hauteur_ultraNumericEditor20_ValueChanged;
            ultraLabel198.Appearance.TextHAlignAsString = "Right";
            ultraLabel198.Location = new Point(18, 156);
            ultraLabel198.Name = "ultraLabel198";
            ultraLabel198.Size = new Size(108, 28);
            ultraLabel198.TabIndex = 22;
            ultraLabel198.Text = "Cadre :";
            ultraTabPageControl17.Controls.Add(ultraGroupBox33);
            ultraTabPageControl17.Controls.Add(ultraGroupBox34);
            ultraTabPageControl17.Location = new Point(-10000, -10000);
            ultraTabPageControl17.Name = "ultraTabPageControl17";
            ultraTabPageControl17.Size = new Size(980, 203);
            ultraGroupBox33.Appearance.BackColor = Color.Transparent;
            
            ultraGroupBox33.ContentAreaAppearance.BackColor = Color.White;
            ultraGroupBox33.ContentAreaAppearance.BackColor2 = Color.LightSteelBlue;
            ultraGroupBox33.ContentAreaAppearance.BackGradientStyle =
                Infragistics.Win.GradientStyle.BackwardDiagonal;
            ultraGroupBox33.ContentAreaAppearance.BorderColor = Color.White;
            ultraGroupBox33.Controls.Add(dimapAfficherultraCheckEditor1);
            ultraGroupBox33.Controls.Add(dimapSouligneultraCheckEditor2);
            ultraGroupBox33.Controls.Add(ultraLabel225);
            ultraGroupBox33.Controls.Add(dimapGrasultraCheckEditor3);
            ultraGroupBox33.Controls.Add(ultraLabel226);
            ultraGroupBox33.Controls.Add(ultraLabel227);
            ultraGroupBox33.Controls.Add(ultraLabel228);
            ultraGroupBox33.Controls.Add(dimapCoulFondultraColorPicker1);
            ultraGroupBox33.Controls.Add(ultraLabel229);
            ultraGroupBox33.Controls.Add(ultraLabel230);
            ultraGroupBox33.Controls.Add(dimapPoliceultraFontNameEditor1);
            ultraGroupBox33.Controls.Add(dimapTailleTexteultraNumericEditor1);
            ultraGroupBox33.Controls.Add(dimapCoulTexteultraColorPicker2);
            ultraGroupBox33.Location = new Point(272, 3);
            ultraGroupBox33.Name = "ultraGroupBox33";
            ultraGroupBox33.Size = new Size(683, 200);
            ultraGroupBox33.TabIndex = 53;
            ultraGroupBox33.Text = "Texte";
            dimapAfficherultraCheckEditor1.Location = new Point(444, 26);
            dimapAfficherultraCheckEditor1.Name = "dimapAfficherultraCheckEditor1";
            dimapAfficherultraCheckEditor1.Size = new Size(120, 20);
            dimapAfficherultraCheckEditor1.TabIndex = 49;
            dimapAfficherultraCheckEditor1.Text = "Afficher ?";
            dimapAfficherultraCheckEditor1.CheckedChanged +=
                DimapAfficherultraCheckEditor1_CheckedChanged;
            dimapSouligneultraCheckEditor2.Location = new Point(206, 169);
            dimapSouligneultraCheckEditor2.Name = "dimapSouligneultraCheckEditor2";
            dimapSouligneultraCheckEditor2.Size = new Size(120, 20);
            dimapSouligneultraCheckEditor2.TabIndex = 46;
            dimapSouligneultraCheckEditor2.CheckedChanged +=
                DimapSouligneultraCheckEditor2_CheckedChanged;
            ultraLabel225.Appearance.TextHAlignAsString = "Right";
            ultraLabel225.Location = new Point(17, 24);
            ultraLabel225.Name = "ultraLabel225";
            ultraLabel225.Size = new Size(161, 28);
            ultraLabel225.TabIndex = 33;
            ultraLabel225.Text = "Couleur fond :";
            dimapGrasultraCheckEditor3.Location = new Point(206, 144);
            dimapGrasultraCheckEditor3.Name = "dimapGrasultraCheckEditor3";
            dimapGrasultraCheckEditor3.Size = new Size(120, 20);
            dimapGrasultraCheckEditor3.TabIndex = 45;
            dimapGrasultraCheckEditor3.CheckedChanged +=
                DimapGrasultraCheckEditor3_CheckedChanged;
            ultraLabel226.Appearance.TextHAlignAsString = "Right";
            ultraLabel226.Location = new Point(17, 86);
            ultraLabel226.Name = "ultraLabel226";
            ultraLabel226.Size = new Size(161, 28);
            ultraLabel226.TabIndex = 13;
            ultraLabel226.Text = "Taille texte :";
            ultraLabel227.Appearance.TextHAlignAsString = "Right";
            ultraLabel227.Location = new Point(17, 55);
            ultraLabel227.Name = "ultraLabel227";
            ultraLabel227.Size = new Size(161, 28);
            ultraLabel227.TabIndex = 43;
            ultraLabel227.Text = "Police texte :";
            ultraLabel228.Appearance.TextHAlignAsString = "Right";
            ultraLabel228.Location = new Point(17, 117);
            ultraLabel228.Name = "ultraLabel228";
            ultraLabel228.Size = new Size(161, 28);
            ultraLabel228.TabIndex = 19;
            ultraLabel228.Text = "Couleur texte :";
            dimapCoulFondultraColorPicker1.ButtonStyle =
                Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            dimapCoulFondultraColorPicker1.Color = Color.White;
            dimapCoulFondultraColorPicker1.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapCoulFondultraColorPicker1.Location = new Point(206, 20);
            dimapCoulFondultraColorPicker1.Name = "dimapCoulFondultraColorPicker1";
            dimapCoulFondultraColorPicker1.Size = new Size(214, 28);
            dimapCoulFondultraColorPicker1.TabIndex = 42;
            dimapCoulFondultraColorPicker1.Text = "White";
            dimapCoulFondultraColorPicker1.ColorChanged +=
                DimapCoulFondultraColorPicker1_ColorChanged;
            ultraLabel229.Appearance.TextHAlignAsString = "Right";
            ultraLabel229.Location = new Point(17, 144);
            ultraLabel229.Name = "ultraLabel229";
            ultraLabel229.Size = new Size(161, 28);
            ultraLabel229.TabIndex = 34;
            ultraLabel229.Text = "Gras :";
            ultraLabel230.Appearance.TextHAlignAsString = "Right";
            ultraLabel230.Location = new Point(17, 169);
            ultraLabel230.Name = "ultraLabel230";
            ultraLabel230.Size = new Size(161, 28);
            ultraLabel230.TabIndex = 41;
            ultraLabel230.Text = "Souligné :";
            dimapPoliceultraFontNameEditor1.AutoCompleteMode =
                Infragistics.Win.AutoCompleteMode.SuggestAppend;
            dimapPoliceultraFontNameEditor1.ButtonStyle =
                Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            dimapPoliceultraFontNameEditor1.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapPoliceultraFontNameEditor1.Location = new Point(206, 51);
            dimapPoliceultraFontNameEditor1.MaxMRUItems = 100;
            dimapPoliceultraFontNameEditor1.MRUList = new object[33]
            {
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
                "Wingdings"
            };
            dimapPoliceultraFontNameEditor1.Name = "dimapPoliceultraFontNameEditor1";
            dimapPoliceultraFontNameEditor1.ShowInkButton =
                Infragistics.Win.ShowInkButton.Never;
            dimapPoliceultraFontNameEditor1.Size = new Size(214, 28);
            dimapPoliceultraFontNameEditor1.TabIndex = 34;
            dimapPoliceultraFontNameEditor1.Text = "Microsoft Sans Serif";
            dimapPoliceultraFontNameEditor1.ValueChanged +=
                DimapPoliceultraFontNameEditor1_ValueChanged;
            dimapTailleTexteultraNumericEditor1.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapTailleTexteultraNumericEditor1.Location = new Point(206, 82);
            dimapTailleTexteultraNumericEditor1.MaskInput = "nnn.n";
            dimapTailleTexteultraNumericEditor1.MaxValue = 300;
            dimapTailleTexteultraNumericEditor1.MinValue = 1;
            dimapTailleTexteultraNumericEditor1.Name = "dimapTailleTexteultraNumericEditor1";
            dimapTailleTexteultraNumericEditor1.NumericType = NumericType.Double;
            dimapTailleTexteultraNumericEditor1.Size = new Size(66, 28);
            dimapTailleTexteultraNumericEditor1.TabIndex = 38;
            dimapTailleTexteultraNumericEditor1.Value = 11.0;
            dimapTailleTexteultraNumericEditor1.ValueChanged +=
                DimapTailleTexteultraNumericEditor1_ValueChanged;
            dimapCoulTexteultraColorPicker2.Color = Color.Black;
            dimapCoulTexteultraColorPicker2.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapCoulTexteultraColorPicker2.Location = new Point(206, 113);
            dimapCoulTexteultraColorPicker2.Name = "dimapCoulTexteultraColorPicker2";
            dimapCoulTexteultraColorPicker2.Size = new Size(214, 28);
            dimapCoulTexteultraColorPicker2.TabIndex = 34;
            dimapCoulTexteultraColorPicker2.Text = "Black";
            dimapCoulTexteultraColorPicker2.ValueChanged +=
                DimapCoulTexteultraColorPicker2_ValueChanged;
            ultraGroupBox34.Appearance.BackColor = Color.Transparent;
            
            ultraGroupBox34.ContentAreaAppearance.BackColor = Color.White;
            ultraGroupBox34.ContentAreaAppearance.BackColor2 = Color.LightSteelBlue;
            ultraGroupBox34.ContentAreaAppearance.BackGradientStyle =
                Infragistics.Win.GradientStyle.BackwardDiagonal;
            ultraGroupBox34.ContentAreaAppearance.BorderColor = Color.White;
            ultraGroupBox34.Controls.Add(ultraLabel231);
            ultraGroupBox34.Controls.Add(ultraLabel232);
            ultraGroupBox34.Controls.Add(ultraLabel233);
            ultraGroupBox34.Controls.Add(ultraLabel234);
            ultraGroupBox34.Controls.Add(ultraLabel235);
            ultraGroupBox34.Controls.Add(ultraLabel236);
            ultraGroupBox34.Controls.Add(dimapCadreultraCheckEditor4);
            ultraGroupBox34.Controls.Add(ultraLabel237);
            ultraGroupBox34.Controls.Add(ultraLabel238);
            ultraGroupBox34.Controls.Add(dimapGaucheultraNumericEditor2);
            ultraGroupBox34.Controls.Add(dimapHautultraNumericEditor3);
            ultraGroupBox34.Controls.Add(dimapLargultraNumericEditor4);
            ultraGroupBox34.Controls.Add(dimapHauteurultraNumericEditor5);
            ultraGroupBox34.Controls.Add(ultraLabel239);
            ultraGroupBox34.Location = new Point(5, 3);
            ultraGroupBox34.Name = "ultraGroupBox34";
            ultraGroupBox34.Size = new Size(260, 200);
            ultraGroupBox34.TabIndex = 52;
            ultraGroupBox34.Text = "Contour";
            ultraLabel231.Appearance.TextHAlignAsString = "Right";
            ultraLabel231.Location = new Point(204, 127);
            ultraLabel231.Name = "ultraLabel231";
            ultraLabel231.Size = new Size(28, 28);
            ultraLabel231.TabIndex = 49;
            ultraLabel231.Text = "cm";
            ultraLabel232.Appearance.TextHAlignAsString = "Right";
            ultraLabel232.Location = new Point(204, 96);
            ultraLabel232.Name = "ultraLabel232";
            ultraLabel232.Size = new Size(28, 28);
            ultraLabel232.TabIndex = 48;
            ultraLabel232.Text = "cm";
            ultraLabel233.Appearance.TextHAlignAsString = "Right";
            ultraLabel233.Location = new Point(204, 65);
            ultraLabel233.Name = "ultraLabel233";
            ultraLabel233.Size = new Size(28, 28);
            ultraLabel233.TabIndex = 47;
            ultraLabel233.Text = "cm";
            ultraLabel234.Appearance.TextHAlignAsString = "Right";
            ultraLabel234.Location = new Point(204, 35);
            ultraLabel234.Name = "ultraLabel234";
            ultraLabel234.Size = new Size(28, 28);
            ultraLabel234.TabIndex = 46;
            ultraLabel234.Text = "cm";
            ultraLabel235.Appearance.TextHAlignAsString = "Right";
            ultraLabel235.Location = new Point(18, 34);
            ultraLabel235.Name = "ultraLabel235";
            ultraLabel235.Size = new Size(108, 28);
            ultraLabel235.TabIndex = 11;
            ultraLabel235.Text = "Gauche :";
            ultraLabel236.Appearance.TextHAlignAsString = "Right";
            ultraLabel236.Location = new Point(18, 127);
            ultraLabel236.Name = "ultraLabel236";
            ultraLabel236.Size = new Size(108, 28);
            ultraLabel236.TabIndex = 12;
            ultraLabel236.Text = "Hauteur :";
            dimapCadreultraCheckEditor4.Location = new Point(132, 156);
            dimapCadreultraCheckEditor4.Name = "dimapCadreultraCheckEditor4";
            dimapCadreultraCheckEditor4.Size = new Size(89, 20);
            dimapCadreultraCheckEditor4.TabIndex = 44;
            dimapCadreultraCheckEditor4.CheckedChanged +=
                DimapCadreultraCheckEditor4_CheckedChanged;
            ultraLabel237.Appearance.TextHAlignAsString = "Right";
            ultraLabel237.Location = new Point(18, 65);
            ultraLabel237.Name = "ultraLabel237";
            ultraLabel237.Size = new Size(108, 28);
            ultraLabel237.TabIndex = 14;
            ultraLabel237.Text = "Haut :";
            ultraLabel238.Appearance.TextHAlignAsString = "Right";
            ultraLabel238.Location = new Point(18, 96);
            ultraLabel238.Name = "ultraLabel238";
            ultraLabel238.Size = new Size(108, 28);
            ultraLabel238.TabIndex = 15;
            ultraLabel238.Text = "Largeur :";
            dimapGaucheultraNumericEditor2.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapGaucheultraNumericEditor2.Location = new Point(132, 30);
            dimapGaucheultraNumericEditor2.MaskInput = "nnn.n";
            dimapGaucheultraNumericEditor2.MaxValue = 300;
            dimapGaucheultraNumericEditor2.MinValue = 0;
            dimapGaucheultraNumericEditor2.Name = "dimapGaucheultraNumericEditor2";
            dimapGaucheultraNumericEditor2.NumericType = NumericType.Double;
            dimapGaucheultraNumericEditor2.Size = new Size(66, 28);
            dimapGaucheultraNumericEditor2.TabIndex = 35;
            dimapGaucheultraNumericEditor2.ValueChanged +=
                DimapGaucheultraNumericEditor2_ValueChanged;
            dimapHautultraNumericEditor3.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapHautultraNumericEditor3.Location = new Point(132, 61);
            dimapHautultraNumericEditor3.MaskInput = "nnn.n";
            dimapHautultraNumericEditor3.MaxValue = 300;
            dimapHautultraNumericEditor3.MinValue = 0;
            dimapHautultraNumericEditor3.Name = "dimapHautultraNumericEditor3";
            dimapHautultraNumericEditor3.NumericType = NumericType.Double;
            dimapHautultraNumericEditor3.Size = new Size(66, 28);
            dimapHautultraNumericEditor3.TabIndex = 36;
            dimapHautultraNumericEditor3.ValueChanged +=
                DimapHautultraNumericEditor3_ValueChanged;
            dimapLargultraNumericEditor4.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapLargultraNumericEditor4.Location = new Point(132, 92);
            dimapLargultraNumericEditor4.MaskInput = "nnn.n";
            dimapLargultraNumericEditor4.MaxValue = 300;
            dimapLargultraNumericEditor4.MinValue = 0;
            dimapLargultraNumericEditor4.Name = "dimapLargultraNumericEditor4";
            dimapLargultraNumericEditor4.NumericType = NumericType.Double;
            dimapLargultraNumericEditor4.Size = new Size(66, 28);
            dimapLargultraNumericEditor4.TabIndex = 40;
            dimapLargultraNumericEditor4.ValueChanged +=
                DimapLargultraNumericEditor4_ValueChanged;
            dimapHauteurultraNumericEditor5.DisplayStyle =
                Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            dimapHauteurultraNumericEditor5.Location = new Point(132, 123);
            dimapHauteurultraNumericEditor5.MaskInput = "nnn.n";
            dimapHauteurultraNumericEditor5.MaxValue = 300;
            dimapHauteurultraNumericEditor5.MinValue = 0;
            dimapHauteurultraNumericEditor5.Name = "dimapHauteurultraNumericEditor5";
            dimapHauteurultraNumericEditor5.NumericType = NumericType.Double;
            dimapHauteurultraNumericEditor5.Size = new Size(66, 28);
            dimapHauteurultraNumericEditor5.TabIndex = 39;
            dimapHauteurultraNumericEditor5.ValueChanged +=
                DimapHauteurultraNumericEditor5_ValueChanged;
            ultraLabel239.Appearance.TextHAlignAsString = "Right";
            ultraLabel239.Location = new Point(18, 156);
            ultraLabel239.Name = "ultraLabel239";
            ultraLabel239.Size = new Size(108, 28);
            ultraLabel239.TabIndex = 22;
            ultraLabel239.Text = "Cadre :";
            ultraTabPageControl18.Controls.Add(ultraGroupBox35);
            ultraTabPageControl18.Controls.Add(ultraGroupBox36);
            ultraTabPageControl18.Location = new Point(-10000, -10000);
            ultraTabPageControl18.Name = "ultraTabPageControl18";
            ultraTabPageControl18.Size = new Size(980, 203);
            ultraGroupBox35.Appearance.BackColor = Color.Transparent;
            
            ultraGroupBox35.ContentAreaAppearance.BackColor = Color.White;
            ultraGroupBox35.ContentAreaAppearance.BackColor2 = Color.LightSteelBlue;
            ultraGroupBox35.ContentAreaAppearance.BackGradientStyle =
                Infragistics.Win.GradientStyle.BackwardDiagonal;
            ultraGroupBox35.ContentAreaAppearance.BorderColor = Color.White;
            ultraGroupBox35.Controls.Add(specAffichultraCheckEditor5);
            ultraGroupBox35.Controls.Add(specSouligneultraCheckEditor6);
            ultraGroupBox35.Controls.Add(ultraLabel240);
            ultraGroupBox35.Controls.Add(specGrasultraCheckEditor7);
            ultraGroupBox35.Controls.Add(ultraLabel241);
            ultraGroupBox35.Controls.Add(ultraLabel242);
            ultraGroupBox35.Controls.Add(ultraLabel243);
            ultraGroupBox35.Controls.Add(specCoulFondultraColorPicker3);
            ultraGroupBox35.Controls.Add(ultraLabel244);
            ultraGroupBox35.Controls.Add(ultraLabel245);
            ultraGroupBox35.Controls.Add(specPoliceultraFontNameEditor2);
            ultraGroupBox35.Controls.Add(specTailleTexteultraNumericEditor6);
            ultraGroupBox35.Controls.Add(specCoulTexteultraColorPicker4);
            ultraGroupBox35.Location = new Point(283, 3);
            ultraGroupBox35.Name = "ultraGroupBox35";
        }
    }
}
