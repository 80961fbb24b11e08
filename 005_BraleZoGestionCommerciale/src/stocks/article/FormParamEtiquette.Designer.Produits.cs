/*
 * Lays out part of the label settings form: text and frame editors raising change handlers, a
 * product grid with hidden data columns, a family filter and search box, and a promotions grid.
 */
using BraleZo.Data.Modele;


using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        /// <summary>
        /// Configures controls held in fields but creates none of them, so they must exist before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart15()
        {
            var appearance44 = new Infragistics.Win.Appearance();
            var appearance45 = new Infragistics.Win.Appearance();
            var appearance46 = new Infragistics.Win.Appearance();
            var appearance47 = new Infragistics.Win.Appearance();
            var appearance48 = new Infragistics.Win.Appearance();
            var appearance49 = new Infragistics.Win.Appearance();
            var appearance50 = new Infragistics.Win.Appearance();
            var appearance51 = new Infragistics.Win.Appearance();
            var appearance52 = new Infragistics.Win.Appearance();
            var appearance53 = new Infragistics.Win.Appearance();
            var appearance54 = new Infragistics.Win.Appearance();
            var appearance55 = new Infragistics.Win.Appearance();
            var appearance56 = new Infragistics.Win.Appearance();
            var appearance57 = new Infragistics.Win.Appearance();
            var appearance58 = new Infragistics.Win.Appearance();
            var appearance59 = new Infragistics.Win.Appearance();
            var appearance60 = new Infragistics.Win.Appearance();
            var appearance61 = new Infragistics.Win.Appearance();
            var appearance62 = new Infragistics.Win.Appearance();
            var appearance63 = new Infragistics.Win.Appearance();
            var band9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            var ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            var ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Conditionnement");
            var ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Capa");
            var appearance64 = new Infragistics.Win.Appearance();
            var ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Unité");
            var ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            var appearance65 = new Infragistics.Win.Appearance();
            var ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            var ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promo", 0);
            var appearance66 = new Infragistics.Win.Appearance();
            var ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecotaxe", 1);
            var ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id", 2);
            var ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garantie", 3);
            var ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taxe_soda", 4);
            var ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecomobilier", 5);
            var ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dimensions", 6);
            var ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("materiau", 7);
            var ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montage", 8);
            var ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_promo", 9);
            var appearance67 = new Infragistics.Win.Appearance();
            var ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva", 10);
            var ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_dimension_apres_transformation", 11);
            var ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_specifique", 12);
            var ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_procede_mise_oeuvre", 13);
            var ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_nature_finition", 14);
            var ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_textile", 15);
            var ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_cuir_animal", 16);
            var ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_cuir_etat_surface", 17);
            var ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_cuir_type_finition", 18);
            var ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_style_copie", 19);
            var ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_imitation", 20);
            var appearance68 = new Infragistics.Win.Appearance();
            var appearance69 = new Infragistics.Win.Appearance();
            var appearance70 = new Infragistics.Win.Appearance();
            var appearance71 = new Infragistics.Win.Appearance();
            var appearance72 = new Infragistics.Win.Appearance();
            var ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            var ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            var ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Conditionnement");
            var ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Capa");
            var ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Unité");
            var ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            var ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            var appearance73 = new Infragistics.Win.Appearance();
            var appearance74 = new Infragistics.Win.Appearance();
            var appearance75 = new Infragistics.Win.Appearance();
            var appearance76 = new Infragistics.Win.Appearance();
            var appearance77 = new Infragistics.Win.Appearance();
            var ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            var ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBUT");
            var ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FIN");
            var ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AGENCE");
            var appearance78 = new Infragistics.Win.Appearance();
            var appearance79 = new Infragistics.Win.Appearance();
            var appearance80 = new Infragistics.Win.Appearance();
            var appearance81 = new Infragistics.Win.Appearance();
            var appearance82 = new Infragistics.Win.Appearance();

            ultraGroupBox51.Controls.Add(imitationPoliceultraFontNameEditor11);
            ultraGroupBox51.Controls.Add(imitationTailleTexteultraNumericEditor51);
            ultraGroupBox51.Controls.Add(imitationCoulTexteultraColorPicker22);
            ultraGroupBox51.Location = new System.Drawing.Point(272, 4);
            ultraGroupBox51.Name = "ultraGroupBox51";
            ultraGroupBox51.Size = new System.Drawing.Size(683, 200);
            ultraGroupBox51.TabIndex = 53;
            ultraGroupBox51.Text = "Texte";

            imitationAfficherultraCheckEditor41.Location = new System.Drawing.Point(444, 26);
            imitationAfficherultraCheckEditor41.Name = "imitationAfficherultraCheckEditor41";
            imitationAfficherultraCheckEditor41.Size = new System.Drawing.Size(120, 20);
            imitationAfficherultraCheckEditor41.TabIndex = 49;
            imitationAfficherultraCheckEditor41.Text = "Afficher ?";
            imitationAfficherultraCheckEditor41.CheckedChanged += new System.EventHandler(this.ImitationAfficherultraCheckEditor41_CheckedChanged);

            imitationSouligneultraCheckEditor42.Location = new System.Drawing.Point(206, 169);
            imitationSouligneultraCheckEditor42.Name = "imitationSouligneultraCheckEditor42";
            imitationSouligneultraCheckEditor42.Size = new System.Drawing.Size(120, 20);
            imitationSouligneultraCheckEditor42.TabIndex = 46;
            imitationSouligneultraCheckEditor42.CheckedChanged += new System.EventHandler(this.ImitationSouligneultraCheckEditor42_CheckedChanged);

            appearance44.TextHAlignAsString = "Right";
            ultraLabel375.Appearance = appearance44;
            ultraLabel375.Location = new System.Drawing.Point(17, 24);
            ultraLabel375.Name = "ultraLabel375";
            ultraLabel375.Size = new System.Drawing.Size(161, 28);
            ultraLabel375.TabIndex = 33;
            ultraLabel375.Text = "Couleur fond :";

            imitationGrasChecBox.Location = new System.Drawing.Point(206, 144);
            imitationGrasChecBox.Name = "imitationGrasChecBox";
            imitationGrasChecBox.Size = new System.Drawing.Size(120, 20);
            imitationGrasChecBox.TabIndex = 45;
            imitationGrasChecBox.CheckedChanged += new System.EventHandler(this.ImitationGrasChecBox_CheckedChanged);

            appearance45.TextHAlignAsString = "Right";
            ultraLabel376.Appearance = appearance45;
            ultraLabel376.Location = new System.Drawing.Point(17, 86);
            ultraLabel376.Name = "ultraLabel376";
            ultraLabel376.Size = new System.Drawing.Size(161, 28);
            ultraLabel376.TabIndex = 13;
            ultraLabel376.Text = "Taille texte :";

            appearance46.TextHAlignAsString = "Right";
            ultraLabel377.Appearance = appearance46;
            ultraLabel377.Location = new System.Drawing.Point(17, 55);
            ultraLabel377.Name = "ultraLabel377";
            ultraLabel377.Size = new System.Drawing.Size(161, 28);
            ultraLabel377.TabIndex = 43;
            ultraLabel377.Text = "Police texte :";

            appearance47.TextHAlignAsString = "Right";
            ultraLabel378.Appearance = appearance47;
            ultraLabel378.Location = new System.Drawing.Point(17, 117);
            ultraLabel378.Name = "ultraLabel378";
            ultraLabel378.Size = new System.Drawing.Size(161, 28);
            ultraLabel378.TabIndex = 19;
            ultraLabel378.Text = "Couleur texte :";

            imitationCoulFondultraColorPicker21.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            imitationCoulFondultraColorPicker21.Color = System.Drawing.Color.White;
            imitationCoulFondultraColorPicker21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationCoulFondultraColorPicker21.Location = new System.Drawing.Point(206, 20);
            imitationCoulFondultraColorPicker21.Name = "imitationCoulFondultraColorPicker21";
            imitationCoulFondultraColorPicker21.Size = new System.Drawing.Size(214, 28);
            imitationCoulFondultraColorPicker21.TabIndex = 42;
            imitationCoulFondultraColorPicker21.Text = "White";
            imitationCoulFondultraColorPicker21.ColorChanged += new System.EventHandler(this.ImitationCoulFondultraColorPicker21_ColorChanged);

            appearance48.TextHAlignAsString = "Right";
            ultraLabel379.Appearance = appearance48;
            ultraLabel379.Location = new System.Drawing.Point(17, 144);
            ultraLabel379.Name = "ultraLabel379";
            ultraLabel379.Size = new System.Drawing.Size(161, 28);
            ultraLabel379.TabIndex = 34;
            ultraLabel379.Text = "Gras :";

            appearance49.TextHAlignAsString = "Right";
            ultraLabel380.Appearance = appearance49;
            ultraLabel380.Location = new System.Drawing.Point(17, 169);
            ultraLabel380.Name = "ultraLabel380";
            ultraLabel380.Size = new System.Drawing.Size(161, 28);
            ultraLabel380.TabIndex = 41;
            ultraLabel380.Text = "Souligné :";

            imitationPoliceultraFontNameEditor11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            imitationPoliceultraFontNameEditor11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            imitationPoliceultraFontNameEditor11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationPoliceultraFontNameEditor11.Location = new System.Drawing.Point(206, 51);
            imitationPoliceultraFontNameEditor11.MaxMRUItems = 100;
            imitationPoliceultraFontNameEditor11.MRUList = new object[] {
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
            imitationPoliceultraFontNameEditor11.Name = "imitationPoliceultraFontNameEditor11";
            imitationPoliceultraFontNameEditor11.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            imitationPoliceultraFontNameEditor11.Size = new System.Drawing.Size(214, 28);
            imitationPoliceultraFontNameEditor11.TabIndex = 34;
            imitationPoliceultraFontNameEditor11.Text = "Microsoft Sans Serif";
            imitationPoliceultraFontNameEditor11.ValueChanged += new System.EventHandler(this.ImitationPoliceultraFontNameEditor11_ValueChanged);

            imitationTailleTexteultraNumericEditor51.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationTailleTexteultraNumericEditor51.Location = new System.Drawing.Point(206, 82);
            imitationTailleTexteultraNumericEditor51.MaskInput = "nnn.n";
            imitationTailleTexteultraNumericEditor51.MaxValue = 300;
            imitationTailleTexteultraNumericEditor51.MinValue = 1;
            imitationTailleTexteultraNumericEditor51.Name = "imitationTailleTexteultraNumericEditor51";
            imitationTailleTexteultraNumericEditor51.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            imitationTailleTexteultraNumericEditor51.Size = new System.Drawing.Size(66, 28);
            imitationTailleTexteultraNumericEditor51.TabIndex = 38;
            imitationTailleTexteultraNumericEditor51.Value = 11d;
            imitationTailleTexteultraNumericEditor51.ValueChanged += new System.EventHandler(this.ImitationTailleTexteultraNumericEditor51_ValueChanged);

            imitationCoulTexteultraColorPicker22.Color = System.Drawing.Color.Black;
            imitationCoulTexteultraColorPicker22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationCoulTexteultraColorPicker22.Location = new System.Drawing.Point(206, 113);
            imitationCoulTexteultraColorPicker22.Name = "imitationCoulTexteultraColorPicker22";
            imitationCoulTexteultraColorPicker22.Size = new System.Drawing.Size(214, 28);
            imitationCoulTexteultraColorPicker22.TabIndex = 34;
            imitationCoulTexteultraColorPicker22.Text = "Black";
            imitationCoulTexteultraColorPicker22.ColorChanged += new System.EventHandler(this.ImitationCoulTexteultraColorPicker22_ColorChanged);
            imitationCoulTexteultraColorPicker22.ValueChanged += new System.EventHandler(this.ImitationCoulTexteultraColorPicker22_ValueChanged);

            appearance50.BackColor = System.Drawing.Color.Transparent;
            ultraGroupBox52.Appearance = appearance50;
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance51.BorderColor = System.Drawing.Color.White;
            ultraGroupBox52.ContentAreaAppearance = appearance51;
            ultraGroupBox52.Controls.Add(ultraLabel381);
            ultraGroupBox52.Controls.Add(ultraLabel382);
            ultraGroupBox52.Controls.Add(ultraLabel383);
            ultraGroupBox52.Controls.Add(ultraLabel384);
            ultraGroupBox52.Controls.Add(ultraLabel385);
            ultraGroupBox52.Controls.Add(ultraLabel386);
            ultraGroupBox52.Controls.Add(imitationCadreultraCheckEditor44);
            ultraGroupBox52.Controls.Add(ultraLabel387);
            ultraGroupBox52.Controls.Add(ultraLabel388);
            ultraGroupBox52.Controls.Add(imitationGaucheultraNumericEditor52);
            ultraGroupBox52.Controls.Add(imitationHautultraNumericEditor53);
            ultraGroupBox52.Controls.Add(imitationLargultraNumericEditor54);
            ultraGroupBox52.Controls.Add(imitationHauteurultraNumericEditor55);
            ultraGroupBox52.Controls.Add(ultraLabel389);
            ultraGroupBox52.Location = new System.Drawing.Point(5, 4);
            ultraGroupBox52.Name = "ultraGroupBox52";
            ultraGroupBox52.Size = new System.Drawing.Size(260, 200);
            ultraGroupBox52.TabIndex = 52;
            ultraGroupBox52.Text = "Contour";

            appearance52.TextHAlignAsString = "Right";
            ultraLabel381.Appearance = appearance52;
            ultraLabel381.Location = new System.Drawing.Point(204, 127);
            ultraLabel381.Name = "ultraLabel381";
            ultraLabel381.Size = new System.Drawing.Size(28, 28);
            ultraLabel381.TabIndex = 49;
            ultraLabel381.Text = "cm";

            appearance53.TextHAlignAsString = "Right";
            ultraLabel382.Appearance = appearance53;
            ultraLabel382.Location = new System.Drawing.Point(204, 96);
            ultraLabel382.Name = "ultraLabel382";
            ultraLabel382.Size = new System.Drawing.Size(28, 28);
            ultraLabel382.TabIndex = 48;
            ultraLabel382.Text = "cm";

            appearance54.TextHAlignAsString = "Right";
            ultraLabel383.Appearance = appearance54;
            ultraLabel383.Location = new System.Drawing.Point(204, 65);
            ultraLabel383.Name = "ultraLabel383";
            ultraLabel383.Size = new System.Drawing.Size(28, 28);
            ultraLabel383.TabIndex = 47;
            ultraLabel383.Text = "cm";

            appearance55.TextHAlignAsString = "Right";
            ultraLabel384.Appearance = appearance55;
            ultraLabel384.Location = new System.Drawing.Point(204, 35);
            ultraLabel384.Name = "ultraLabel384";
            ultraLabel384.Size = new System.Drawing.Size(28, 28);
            ultraLabel384.TabIndex = 46;
            ultraLabel384.Text = "cm";

            appearance56.TextHAlignAsString = "Right";
            ultraLabel385.Appearance = appearance56;
            ultraLabel385.Location = new System.Drawing.Point(18, 34);
            ultraLabel385.Name = "ultraLabel385";
            ultraLabel385.Size = new System.Drawing.Size(108, 28);
            ultraLabel385.TabIndex = 11;
            ultraLabel385.Text = "Gauche :";

            appearance57.TextHAlignAsString = "Right";
            ultraLabel386.Appearance = appearance57;
            ultraLabel386.Location = new System.Drawing.Point(18, 127);
            ultraLabel386.Name = "ultraLabel386";
            ultraLabel386.Size = new System.Drawing.Size(108, 28);
            ultraLabel386.TabIndex = 12;
            ultraLabel386.Text = "Hauteur :";

            imitationCadreultraCheckEditor44.Location = new System.Drawing.Point(132, 156);
            imitationCadreultraCheckEditor44.Name = "imitationCadreultraCheckEditor44";
            imitationCadreultraCheckEditor44.Size = new System.Drawing.Size(89, 20);
            imitationCadreultraCheckEditor44.TabIndex = 44;
            imitationCadreultraCheckEditor44.CheckedChanged += new System.EventHandler(this.ImitationCadreultraCheckEditor44_CheckedChanged);

            appearance58.TextHAlignAsString = "Right";
            ultraLabel387.Appearance = appearance58;
            ultraLabel387.Location = new System.Drawing.Point(18, 65);
            ultraLabel387.Name = "ultraLabel387";
            ultraLabel387.Size = new System.Drawing.Size(108, 28);
            ultraLabel387.TabIndex = 14;
            ultraLabel387.Text = "Haut :";

            appearance59.TextHAlignAsString = "Right";
            ultraLabel388.Appearance = appearance59;
            ultraLabel388.Location = new System.Drawing.Point(18, 96);
            ultraLabel388.Name = "ultraLabel388";
            ultraLabel388.Size = new System.Drawing.Size(108, 28);
            ultraLabel388.TabIndex = 15;
            ultraLabel388.Text = "Largeur :";

            imitationGaucheultraNumericEditor52.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationGaucheultraNumericEditor52.Location = new System.Drawing.Point(132, 30);
            imitationGaucheultraNumericEditor52.MaskInput = "nnn.n";
            imitationGaucheultraNumericEditor52.MaxValue = 300;
            imitationGaucheultraNumericEditor52.MinValue = 0;
            imitationGaucheultraNumericEditor52.Name = "imitationGaucheultraNumericEditor52";
            imitationGaucheultraNumericEditor52.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            imitationGaucheultraNumericEditor52.Size = new System.Drawing.Size(66, 28);
            imitationGaucheultraNumericEditor52.TabIndex = 35;
            imitationGaucheultraNumericEditor52.ValueChanged += new System.EventHandler(this.ImitationGaucheultraNumericEditor52_ValueChanged);

            imitationHautultraNumericEditor53.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationHautultraNumericEditor53.Location = new System.Drawing.Point(132, 61);
            imitationHautultraNumericEditor53.MaskInput = "nnn.n";
            imitationHautultraNumericEditor53.MaxValue = 300;
            imitationHautultraNumericEditor53.MinValue = 0;
            imitationHautultraNumericEditor53.Name = "imitationHautultraNumericEditor53";
            imitationHautultraNumericEditor53.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            imitationHautultraNumericEditor53.Size = new System.Drawing.Size(66, 28);
            imitationHautultraNumericEditor53.TabIndex = 36;
            imitationHautultraNumericEditor53.ValueChanged += new System.EventHandler(this.ImitationHautultraNumericEditor53_ValueChanged);

            imitationLargultraNumericEditor54.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationLargultraNumericEditor54.Location = new System.Drawing.Point(132, 92);
            imitationLargultraNumericEditor54.MaskInput = "nnn.n";
            imitationLargultraNumericEditor54.MaxValue = 300;
            imitationLargultraNumericEditor54.MinValue = 0;
            imitationLargultraNumericEditor54.Name = "imitationLargultraNumericEditor54";
            imitationLargultraNumericEditor54.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            imitationLargultraNumericEditor54.Size = new System.Drawing.Size(66, 28);
            imitationLargultraNumericEditor54.TabIndex = 40;
            imitationLargultraNumericEditor54.ValueChanged += new System.EventHandler(this.ImitationLargultraNumericEditor54_ValueChanged);

            imitationHauteurultraNumericEditor55.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            imitationHauteurultraNumericEditor55.Location = new System.Drawing.Point(132, 123);
            imitationHauteurultraNumericEditor55.MaskInput = "nnn.n";
            imitationHauteurultraNumericEditor55.MaxValue = 300;
            imitationHauteurultraNumericEditor55.MinValue = 0;
            imitationHauteurultraNumericEditor55.Name = "imitationHauteurultraNumericEditor55";
            imitationHauteurultraNumericEditor55.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            imitationHauteurultraNumericEditor55.Size = new System.Drawing.Size(66, 28);
            imitationHauteurultraNumericEditor55.TabIndex = 39;
            imitationHauteurultraNumericEditor55.ValueChanged += new System.EventHandler(this.ImitationHauteurultraNumericEditor55_ValueChanged);

            appearance60.TextHAlignAsString = "Right";
            ultraLabel389.Appearance = appearance60;
            ultraLabel389.Location = new System.Drawing.Point(18, 156);
            ultraLabel389.Name = "ultraLabel389";
            ultraLabel389.Size = new System.Drawing.Size(108, 28);
            ultraLabel389.TabIndex = 22;
            ultraLabel389.Text = "Cadre :";

            ultraTabPageControl14.Controls.Add(splitContainer1);
            ultraTabPageControl14.Location = new System.Drawing.Point(1, 28);
            ultraTabPageControl14.Name = "ultraTabPageControl14";
            ultraTabPageControl14.Size = new System.Drawing.Size(984, 606);

            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(produit_ultraGroupBox1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(ultraGroupBox54);
            splitContainer1.Panel2.Controls.Add(ultraGroupBox22);
            splitContainer1.Size = new System.Drawing.Size(984, 606);
            splitContainer1.SplitterDistance = 577;
            splitContainer1.TabIndex = 50;
            // 
            // produit_ultraGroupBox1
            // 
            this.produit_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance61.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance61;
            appearance62.BackColor = System.Drawing.Color.White;
            appearance62.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance62.BorderColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance62;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.ultraGrid1);
            this.produit_ultraGroupBox1.Controls.Add(this.panel2);
            appearance63.BackColor = System.Drawing.Color.Black;
            appearance63.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance63.FontData.BoldAsString = "True";
            appearance63.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance63;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(2, 3);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(568, 606);
            this.produit_ultraGroupBox1.TabIndex = 32;
            this.produit_ultraGroupBox1.Text = "Produits à imprimer";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.ultraGrid1.DisplayLayout.Appearance = appearance64;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 103;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 143;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 91;
            appearance65.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance65;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 44;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 29;
            appearance66.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance66;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 60;
            ultraGridColumn7.Header.VisiblePosition = 6;
            appearance67.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance67;
            ultraGridColumn8.Header.Caption = "Promo";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 48;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.DataType = typeof(decimal);
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            appearance68.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance68;
            ultraGridColumn17.Header.Caption = "% promo";
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridColumn17.Width = 80;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "Dim après transformation";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Caption = "Spécifique";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Procédé de mise en oeuvre";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "Nature finition";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "textile";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "cuir animal";
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.Caption = "Cuir etat surface";
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Caption = "Cuir type finition";
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Caption = "Style copie";
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "Imitation";
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Hidden = true;
            band9.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band9);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance82.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance82;
            this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            appearance69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance69.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance69.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance69.ForeColor = System.Drawing.Color.White;
            appearance69.TextHAlignAsString = "Left";
            appearance69.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance69;
            appearance70.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance70;
            appearance71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance71.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance71;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance72.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance72.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance72;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(9, 109);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(550, 488);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.BeforeRowsDeleted += UltraGrid1_BeforeRowsDeleted;
            this.ultraGrid1.KeyPress += UltraGrid1_KeyPress;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48,
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51,
            ultraDataColumn52});
            ultraDataColumn51.DataType = typeof(decimal);
            ultraDataColumn49.DataType = typeof(decimal);
            ultraDataColumn52.DataType = typeof(int);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.modif_button1);
            this.panel2.Controls.Add(this.prod_recherche_ultraTextEditor1);
            this.panel2.Controls.Add(this.ultraLabel92);
            this.panel2.Controls.Add(this.famille_comboBox1);
            this.panel2.Controls.Add(this.ultraLabel90);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(9, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 74);
            this.panel2.TabIndex = 1;
            // 
            // modif_button1
            // 
            this.modif_button1.Location = new System.Drawing.Point(410, 7);
            this.modif_button1.Name = "modif_button1";
            this.modif_button1.Size = new System.Drawing.Size(85, 54);
            this.modif_button1.TabIndex = 16;
            this.modif_button1.Text = "Articles modifiés";
            this.modif_button1.UseVisualStyleBackColor = true;
            this.modif_button1.Click += new EventHandler(Modif_button1_Click);
            // 
            // prod_recherche_ultraTextEditor1
            // 
            this.prod_recherche_ultraTextEditor1.Location = new System.Drawing.Point(77, 33);
            this.prod_recherche_ultraTextEditor1.MaxLength = 30;
            this.prod_recherche_ultraTextEditor1.Name = "prod_recherche_ultraTextEditor1";
            this.prod_recherche_ultraTextEditor1.Size = new System.Drawing.Size(288, 28);
            this.prod_recherche_ultraTextEditor1.TabIndex = 15;
            this.prod_recherche_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(Prod_recherche_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel92
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            appearance73.TextHAlignAsString = "Right";
            this.ultraLabel92.Appearance = appearance73;
            this.ultraLabel92.Location = new System.Drawing.Point(3, 37);
            this.ultraLabel92.Name = "ultraLabel92";
            this.ultraLabel92.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel92.TabIndex = 14;
            this.ultraLabel92.Text = "Produit :";
            // 
            // famille_comboBox1
            // 
            this.famille_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.famille_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.famille_comboBox1.DataSource = this.familleBindingSource;
            this.famille_comboBox1.DisplayMember = "fam_libelle";
            this.famille_comboBox1.FormattingEnabled = true;
            this.famille_comboBox1.Location = new System.Drawing.Point(77, 0);
            this.famille_comboBox1.Name = "famille_comboBox1";
            this.famille_comboBox1.Size = new System.Drawing.Size(288, 28);
            this.famille_comboBox1.TabIndex = 13;
            this.famille_comboBox1.ValueMember = "fam_id";
            this.famille_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Famille_comboBox1_SelectedIndexChanged);
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel90
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            appearance74.TextHAlignAsString = "Right";
            this.ultraLabel90.Appearance = appearance74;
            this.ultraLabel90.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel90.Name = "ultraLabel90";
            this.ultraLabel90.Size = new System.Drawing.Size(73, 28);
            this.ultraLabel90.TabIndex = 12;
            this.ultraLabel90.Text = "Famille :";
            // 
            // ultraGroupBox54
            // 
            appearance75.BackColor = System.Drawing.Color.White;
            appearance75.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance75.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox54.ContentAreaAppearance = appearance75;
            this.ultraGroupBox54.Controls.Add(this.promo_ultraGrid);
            this.ultraGroupBox54.Controls.Add(this.promo_ok_date_ultraButton1);
            this.ultraGroupBox54.Controls.Add(this.periode_panel);
            appearance76.BackColor = System.Drawing.Color.Black;
            appearance76.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance76.FontData.BoldAsString = "True";
            appearance76.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox54.HeaderAppearance = appearance76;
            this.ultraGroupBox54.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox54.Location = new System.Drawing.Point(3, 96);
            this.ultraGroupBox54.Name = "ultraGroupBox54";
            this.ultraGroupBox54.Size = new System.Drawing.Size(398, 288);
            this.ultraGroupBox54.TabIndex = 50;
            this.ultraGroupBox54.Text = "Promos";
            // 
            // promo_ultraGrid
            // 
            this.promo_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.promo_ultraGrid.DataSource = this.ultraDataSource2;
            appearance77.BackColor = System.Drawing.Color.Transparent;
            appearance77.BackColor2 = System.Drawing.Color.Transparent;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance77.BorderColor = System.Drawing.Color.White;
            appearance77.BorderColor2 = System.Drawing.Color.White;
            appearance77.BorderColor3DBase = System.Drawing.Color.White;
            appearance77.FontData.SizeInPoints = 10F;
            this.promo_ultraGrid.DisplayLayout.Appearance = appearance77;
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Width = 40;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn30.Width = 231;
            ultraGridColumn31.Format = "dd/MM/yy";
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn31.Width = 70;
            ultraGridColumn32.Format = "dd/MM/yy";
            ultraGridColumn32.Header.VisiblePosition = 3;
            ultraGridColumn32.Width = 70;
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridColumn33.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.promo_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.promo_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.promo_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance78.BackColor = System.Drawing.Color.Transparent;
            this.promo_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance78;
            this.promo_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance79.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance79.ForeColor = System.Drawing.Color.White;
            appearance79.TextHAlignAsString = "Left";
            appearance79.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.promo_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance79;
            appearance80.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.promo_ultraGrid.DisplayLayout.Override.RowAppearance = appearance80;
            appearance81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance81.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance81.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.promo_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance81;
            this.promo_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
