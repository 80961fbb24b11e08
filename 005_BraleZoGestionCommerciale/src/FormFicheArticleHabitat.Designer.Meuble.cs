using BraleZo.Printings;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : System.Windows.Forms.Form
    {

        #region Composants

        // Fonction pour initialiser les composants de la partie 4

        private void InitializeComponentPart4()
        {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_id");


            this.temps_montage_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.temps_montage_ultraMaskedEdit1.InputMask = "nnnn";
            this.temps_montage_ultraMaskedEdit1.Location = new System.Drawing.Point(232, 581);
            this.temps_montage_ultraMaskedEdit1.Name = "temps_montage_ultraMaskedEdit1";
            this.temps_montage_ultraMaskedEdit1.Size = new System.Drawing.Size(167, 26);
            this.temps_montage_ultraMaskedEdit1.TabIndex = 77;
            //
            // poids_ultraMaskedEdit1
            //
            appearance197.ForeColorDisabled = System.Drawing.Color.Black;
            appearance197.TextHAlignAsString = "Right";
            this.poids_ultraMaskedEdit1.Appearance = appearance197;
            this.poids_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.poids_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.poids_ultraMaskedEdit1.Location = new System.Drawing.Point(118, 549);
            this.poids_ultraMaskedEdit1.Name = "poids_ultraMaskedEdit1";
            this.poids_ultraMaskedEdit1.Size = new System.Drawing.Size(281, 26);
            this.poids_ultraMaskedEdit1.TabIndex = 76;
            //
            // ultraLabel75
            //
            appearance198.BackColor = System.Drawing.Color.Transparent;
            appearance198.TextHAlignAsString = "Left";
            this.ultraLabel75.Appearance = appearance198;
            this.ultraLabel75.Location = new System.Drawing.Point(12, 584);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(199, 25);
            this.ultraLabel75.TabIndex = 75;
            this.ultraLabel75.Text = "Temps de montage (min) :";
            //
            // ultraLabel74
            //
            appearance199.BackColor = System.Drawing.Color.Transparent;
            appearance199.TextHAlignAsString = "Left";
            this.ultraLabel74.Appearance = appearance199;
            this.ultraLabel74.Location = new System.Drawing.Point(12, 553);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new System.Drawing.Size(104, 25);
            this.ultraLabel74.TabIndex = 74;
            this.ultraLabel74.Text = "Poids (kgs) :";
            //
            // imitationcomboBox9
            //
            this.imitationcomboBox9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.imitationcomboBox9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.imitationcomboBox9.DataSource = this.meubleimitationBindingSource;
            this.imitationcomboBox9.DisplayMember = "mi_libelle";
            this.imitationcomboBox9.FormattingEnabled = true;
            this.imitationcomboBox9.Location = new System.Drawing.Point(118, 515);
            this.imitationcomboBox9.Name = "imitationcomboBox9";
            this.imitationcomboBox9.Size = new System.Drawing.Size(281, 28);
            this.imitationcomboBox9.TabIndex = 73;
            this.imitationcomboBox9.ValueMember = "mi_id";
            this.imitationcomboBox9.TextChanged += new System.EventHandler(this.ImitationcomboBox9_TextChanged);
            this.imitationcomboBox9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImitationcomboBox9_KeyDown);
            //
            // meubleimitationBindingSource
            //
            this.meubleimitationBindingSource.DataMember = "meuble_imitation";
            this.meubleimitationBindingSource.DataSource = this.dataSet_meuble;
            //
            // dataSet_meuble
            //
            this.dataSet_meuble.DataSetName = "DataSet_meuble";
            this.dataSet_meuble.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // styleCopiecomboBox8
            //
            this.styleCopiecomboBox8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.styleCopiecomboBox8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.styleCopiecomboBox8.DataSource = this.meublestylecopieBindingSource;
            this.styleCopiecomboBox8.DisplayMember = "msc_libelle";
            this.styleCopiecomboBox8.FormattingEnabled = true;
            this.styleCopiecomboBox8.Location = new System.Drawing.Point(118, 481);
            this.styleCopiecomboBox8.Name = "styleCopiecomboBox8";
            this.styleCopiecomboBox8.Size = new System.Drawing.Size(281, 28);
            this.styleCopiecomboBox8.TabIndex = 72;
            this.styleCopiecomboBox8.ValueMember = "msc_id";
            this.styleCopiecomboBox8.TextChanged += new System.EventHandler(this.StyleCopiecomboBox8_TextChanged);
            this.styleCopiecomboBox8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StyleCopiecomboBox8_KeyDown);
            //
            // meublestylecopieBindingSource
            //
            this.meublestylecopieBindingSource.DataMember = "meuble_style_copie";
            this.meublestylecopieBindingSource.DataSource = this.dataSet_meuble;
            //
            // cuirTypeFinitioncomboBox7
            //
            this.cuirTypeFinitioncomboBox7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cuirTypeFinitioncomboBox7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cuirTypeFinitioncomboBox7.DataSource = this.meublecuirtypefinitionBindingSource;
            this.cuirTypeFinitioncomboBox7.DisplayMember = "mctf_libelle";
            this.cuirTypeFinitioncomboBox7.FormattingEnabled = true;
            this.cuirTypeFinitioncomboBox7.Location = new System.Drawing.Point(149, 447);
            this.cuirTypeFinitioncomboBox7.Name = "cuirTypeFinitioncomboBox7";
            this.cuirTypeFinitioncomboBox7.Size = new System.Drawing.Size(250, 28);
            this.cuirTypeFinitioncomboBox7.TabIndex = 71;
            this.cuirTypeFinitioncomboBox7.ValueMember = "mctf_id";
            this.cuirTypeFinitioncomboBox7.TextChanged += new System.EventHandler(this.CuirTypeFinitioncomboBox7_TextChanged);
            this.cuirTypeFinitioncomboBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CuirTypeFinitioncomboBox7_KeyDown);
            //
            // meublecuirtypefinitionBindingSource
            //
            this.meublecuirtypefinitionBindingSource.DataMember = "meuble_cuir_type_finition";
            this.meublecuirtypefinitionBindingSource.DataSource = this.dataSet_meuble;
            //
            // cuirEtatSurfacecomboBox6
            //
            this.cuirEtatSurfacecomboBox6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cuirEtatSurfacecomboBox6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cuirEtatSurfacecomboBox6.DataSource = this.meublecuiretatsurfaceBindingSource;
            this.cuirEtatSurfacecomboBox6.DisplayMember = "mces_libelle";
            this.cuirEtatSurfacecomboBox6.FormattingEnabled = true;
            this.cuirEtatSurfacecomboBox6.Location = new System.Drawing.Point(149, 413);
            this.cuirEtatSurfacecomboBox6.Name = "cuirEtatSurfacecomboBox6";
            this.cuirEtatSurfacecomboBox6.Size = new System.Drawing.Size(250, 28);
            this.cuirEtatSurfacecomboBox6.TabIndex = 70;
            this.cuirEtatSurfacecomboBox6.ValueMember = "mces_id";
            this.cuirEtatSurfacecomboBox6.TextChanged += new System.EventHandler(this.CuirEtatSurfacecomboBox6_TextChanged);
            this.cuirEtatSurfacecomboBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CuirEtatSurfacecomboBox6_KeyDown);
            //
            // meublecuiretatsurfaceBindingSource
            //
            this.meublecuiretatsurfaceBindingSource.DataMember = "meuble_cuir_etat_surface";
            this.meublecuiretatsurfaceBindingSource.DataSource = this.dataSet_meuble;
            //
            // cuirAnimalcomboBox5
            //
            this.cuirAnimalcomboBox5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cuirAnimalcomboBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cuirAnimalcomboBox5.DataSource = this.meublecuiranimalBindingSource;
            this.cuirAnimalcomboBox5.DisplayMember = "mca_libelle";
            this.cuirAnimalcomboBox5.FormattingEnabled = true;
            this.cuirAnimalcomboBox5.Location = new System.Drawing.Point(118, 379);
            this.cuirAnimalcomboBox5.Name = "cuirAnimalcomboBox5";
            this.cuirAnimalcomboBox5.Size = new System.Drawing.Size(281, 28);
            this.cuirAnimalcomboBox5.TabIndex = 69;
            this.cuirAnimalcomboBox5.ValueMember = "mca_id";
            this.cuirAnimalcomboBox5.TextChanged += new System.EventHandler(this.CuirAnimalcomboBox5_TextChanged);
            this.cuirAnimalcomboBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CuirAnimalcomboBox5_KeyDown);
            //
            // meublecuiranimalBindingSource
            //
            this.meublecuiranimalBindingSource.DataMember = "meuble_cuir_animal";
            this.meublecuiranimalBindingSource.DataSource = this.dataSet_meuble;
            //
            // textilecomboBox4
            //
            this.textilecomboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textilecomboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.textilecomboBox4.DataSource = this.meubletextileBindingSource;
            this.textilecomboBox4.DisplayMember = "mt_libelle";
            this.textilecomboBox4.FormattingEnabled = true;
            this.textilecomboBox4.Location = new System.Drawing.Point(105, 345);
            this.textilecomboBox4.Name = "textilecomboBox4";
            this.textilecomboBox4.Size = new System.Drawing.Size(294, 28);
            this.textilecomboBox4.TabIndex = 68;
            this.textilecomboBox4.ValueMember = "mt_id";
            this.textilecomboBox4.TextChanged += new System.EventHandler(this.TextilecomboBox4_TextChanged);
            this.textilecomboBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextilecomboBox4_KeyDown);
            //
            // meubletextileBindingSource
            //
            this.meubletextileBindingSource.DataMember = "meuble_textile";
            this.meubletextileBindingSource.DataSource = this.dataSet_meuble;
            //
            // natureFinitioncomboBox3
            //
            this.natureFinitioncomboBox3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.natureFinitioncomboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.natureFinitioncomboBox3.DataSource = this.meublenaturefinitionBindingSource;
            this.natureFinitioncomboBox3.DisplayMember = "mnf_libelle";
            this.natureFinitioncomboBox3.FormattingEnabled = true;
            this.natureFinitioncomboBox3.Location = new System.Drawing.Point(136, 311);
            this.natureFinitioncomboBox3.Name = "natureFinitioncomboBox3";
            this.natureFinitioncomboBox3.Size = new System.Drawing.Size(263, 28);
            this.natureFinitioncomboBox3.TabIndex = 67;
            this.natureFinitioncomboBox3.ValueMember = "mnf_id";
            this.natureFinitioncomboBox3.TextChanged += new System.EventHandler(this.NatureFinitioncomboBox3_TextChanged);
            this.natureFinitioncomboBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NatureFinitioncomboBox3_KeyDown);
            //
            // meublenaturefinitionBindingSource
            //
            this.meublenaturefinitionBindingSource.DataMember = "meuble_nature_finition";
            this.meublenaturefinitionBindingSource.DataSource = this.dataSet_meuble;
            //
            // procedecomboBox2
            //
            this.procedecomboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.procedecomboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.procedecomboBox2.DataSource = this.meubleprocedemiseoeuvreBindingSource;
            this.procedecomboBox2.DisplayMember = "mpmo_libelle";
            this.procedecomboBox2.FormattingEnabled = true;
            this.procedecomboBox2.Location = new System.Drawing.Point(221, 277);
            this.procedecomboBox2.Name = "procedecomboBox2";
            this.procedecomboBox2.Size = new System.Drawing.Size(176, 28);
            this.procedecomboBox2.TabIndex = 66;
            this.procedecomboBox2.ValueMember = "mpmo_id";
            this.procedecomboBox2.TextChanged += new System.EventHandler(this.ProcedecomboBox2_TextChanged);
            this.procedecomboBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProcedecomboBox2_KeyDown);
            //
            // meubleprocedemiseoeuvreBindingSource
            //
            this.meubleprocedemiseoeuvreBindingSource.DataMember = "meuble_procede_mise_oeuvre";
            this.meubleprocedemiseoeuvreBindingSource.DataSource = this.dataSet_meuble;
            //
            // specifiquecomboBox1
            //
            this.specifiquecomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.specifiquecomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.specifiquecomboBox1.DataSource = this.meublespecifiqueBindingSource;
            this.specifiquecomboBox1.DisplayMember = "ms_libelle";
            this.specifiquecomboBox1.FormattingEnabled = true;
            this.specifiquecomboBox1.Location = new System.Drawing.Point(103, 244);
            this.specifiquecomboBox1.Name = "specifiquecomboBox1";
            this.specifiquecomboBox1.Size = new System.Drawing.Size(294, 28);
            this.specifiquecomboBox1.TabIndex = 65;
            this.specifiquecomboBox1.ValueMember = "ms_id";
            this.specifiquecomboBox1.TextChanged += new System.EventHandler(this.SpecifiquecomboBox1_TextChanged);
            this.specifiquecomboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SpecifiquecomboBox1_KeyDown);
            //
            // meublespecifiqueBindingSource
            //
            this.meublespecifiqueBindingSource.DataMember = "meuble_specifique";
            this.meublespecifiqueBindingSource.DataSource = this.dataSet_meuble;
            //
            // dimAprTransfoultraTextEditor1
            //
            appearance200.ForeColorDisabled = System.Drawing.Color.Black;
            this.dimAprTransfoultraTextEditor1.Appearance = appearance200;
            this.dimAprTransfoultraTextEditor1.Location = new System.Drawing.Point(12, 211);
            this.dimAprTransfoultraTextEditor1.MaxLength = 30;
            this.dimAprTransfoultraTextEditor1.Name = "dimAprTransfoultraTextEditor1";
            this.dimAprTransfoultraTextEditor1.Size = new System.Drawing.Size(385, 28);
            this.dimAprTransfoultraTextEditor1.TabIndex = 64;
            this.dimAprTransfoultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            //
            // ultraLabel72
            //
            appearance201.BackColor = System.Drawing.Color.Transparent;
            appearance201.TextHAlignAsString = "Left";
            this.ultraLabel72.Appearance = appearance201;
            this.ultraLabel72.Location = new System.Drawing.Point(12, 518);
            this.ultraLabel72.Name = "ultraLabel72";
            this.ultraLabel72.Size = new System.Drawing.Size(87, 25);
            this.ultraLabel72.TabIndex = 73;
            this.ultraLabel72.Text = "Imitation :";
            //
            // ultraLabel71
            //
            appearance202.BackColor = System.Drawing.Color.Transparent;
            appearance202.TextHAlignAsString = "Left";
            this.ultraLabel71.Appearance = appearance202;
            this.ultraLabel71.Location = new System.Drawing.Point(12, 487);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(104, 25);
            this.ultraLabel71.TabIndex = 72;
            this.ultraLabel71.Text = "Style copie :";
            //
            // ultraLabel70
            //
            appearance203.BackColor = System.Drawing.Color.Transparent;
            appearance203.TextHAlignAsString = "Left";
            this.ultraLabel70.Appearance = appearance203;
            this.ultraLabel70.Location = new System.Drawing.Point(12, 450);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(142, 25);
            this.ultraLabel70.TabIndex = 71;
            this.ultraLabel70.Text = "Cuir type finition :";
            //
            // ultraLabel69
            //
            appearance204.BackColor = System.Drawing.Color.Transparent;
            appearance204.TextHAlignAsString = "Left";
            this.ultraLabel69.Appearance = appearance204;
            this.ultraLabel69.Location = new System.Drawing.Point(12, 416);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(142, 25);
            this.ultraLabel69.TabIndex = 70;
            this.ultraLabel69.Text = "Cuir état surface :";
            //
            // ultraLabel68
            //
            appearance205.BackColor = System.Drawing.Color.Transparent;
            appearance205.TextHAlignAsString = "Left";
            this.ultraLabel68.Appearance = appearance205;
            this.ultraLabel68.Location = new System.Drawing.Point(12, 382);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(104, 25);
            this.ultraLabel68.TabIndex = 69;
            this.ultraLabel68.Text = "Cuir animal :";
            //
            // ultraLabel67
            //
            appearance206.BackColor = System.Drawing.Color.Transparent;
            appearance206.TextHAlignAsString = "Left";
            this.ultraLabel67.Appearance = appearance206;
            this.ultraLabel67.Location = new System.Drawing.Point(12, 348);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(67, 25);
            this.ultraLabel67.TabIndex = 68;
            this.ultraLabel67.Text = "Textile :";
            //
            // ultraLabel66
            //
            appearance207.BackColor = System.Drawing.Color.Transparent;
            appearance207.TextHAlignAsString = "Left";
            this.ultraLabel66.Appearance = appearance207;
            this.ultraLabel66.Location = new System.Drawing.Point(12, 314);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new System.Drawing.Size(118, 25);
            this.ultraLabel66.TabIndex = 67;
            this.ultraLabel66.Text = "Nature finition :";
            //
            // ultraLabel65
            //
            appearance208.BackColor = System.Drawing.Color.Transparent;
            appearance208.TextHAlignAsString = "Left";
            this.ultraLabel65.Appearance = appearance208;
            this.ultraLabel65.Location = new System.Drawing.Point(12, 280);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(228, 25);
            this.ultraLabel65.TabIndex = 66;
            this.ultraLabel65.Text = "Procédé de mise en oeuvre :";
            //
            // ultraLabel64
            //
            appearance209.BackColor = System.Drawing.Color.Transparent;
            appearance209.TextHAlignAsString = "Left";
            this.ultraLabel64.Appearance = appearance209;
            this.ultraLabel64.Location = new System.Drawing.Point(12, 247);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(96, 24);
            this.ultraLabel64.TabIndex = 65;
            this.ultraLabel64.Text = "Spécifique :";
            //
            // ultraLabel63
            //
            appearance210.BackColor = System.Drawing.Color.Transparent;
            appearance210.TextHAlignAsString = "Left";
            this.ultraLabel63.Appearance = appearance210;
            this.ultraLabel63.Location = new System.Drawing.Point(10, 192);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(257, 26);
            this.ultraLabel63.TabIndex = 64;
            this.ultraLabel63.Text = "Dimensions après transformation :";
            //
            // code_ecomobilier_ultraTextEditor1
            //
            appearance211.ForeColorDisabled = System.Drawing.Color.Black;
            this.code_ecomobilier_ultraTextEditor1.Appearance = appearance211;
            this.code_ecomobilier_ultraTextEditor1.Location = new System.Drawing.Point(189, 65);
            this.code_ecomobilier_ultraTextEditor1.MaxLength = 11;
            this.code_ecomobilier_ultraTextEditor1.Name = "code_ecomobilier_ultraTextEditor1";
            this.code_ecomobilier_ultraTextEditor1.Size = new System.Drawing.Size(210, 28);
            this.code_ecomobilier_ultraTextEditor1.TabIndex = 60;
            this.code_ecomobilier_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            //
            // ultraLabel52
            //
            appearance212.BackColor = System.Drawing.Color.Transparent;
            appearance212.TextHAlignAsString = "Left";
            this.ultraLabel52.Appearance = appearance212;
            this.ultraLabel52.Location = new System.Drawing.Point(12, 69);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(159, 24);
            this.ultraLabel52.TabIndex = 62;
            this.ultraLabel52.Text = "Code eco-mobilier  :";
            //
            // a_monter_ultraCheckEditor1
            //
            this.a_monter_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.a_monter_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.a_monter_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.a_monter_ultraCheckEditor1.Location = new System.Drawing.Point(12, 166);
            this.a_monter_ultraCheckEditor1.Name = "a_monter_ultraCheckEditor1";
            this.a_monter_ultraCheckEditor1.Size = new System.Drawing.Size(180, 20);
            this.a_monter_ultraCheckEditor1.TabIndex = 63;
            this.a_monter_ultraCheckEditor1.Text = "A monter soi meme :";
            this.a_monter_ultraCheckEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            //
            // materiau_ultraTextEditor1
            //
            appearance213.ForeColorDisabled = System.Drawing.Color.Black;
            this.materiau_ultraTextEditor1.Appearance = appearance213;
            this.materiau_ultraTextEditor1.Location = new System.Drawing.Point(118, 127);
            this.materiau_ultraTextEditor1.MaxLength = 20;
            this.materiau_ultraTextEditor1.Name = "materiau_ultraTextEditor1";
            this.materiau_ultraTextEditor1.Size = new System.Drawing.Size(280, 28);
            this.materiau_ultraTextEditor1.TabIndex = 62;
            this.materiau_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            //
            // ecomeuble_ultraMaskedEdit2
            //
            appearance214.ForeColorDisabled = System.Drawing.Color.Black;
            appearance214.TextHAlignAsString = "Right";
            this.ecomeuble_ultraMaskedEdit2.Appearance = appearance214;
            this.ecomeuble_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ecomeuble_ultraMaskedEdit2.InputMask = "{double:3.2}";
            this.ecomeuble_ultraMaskedEdit2.Location = new System.Drawing.Point(288, 36);
            this.ecomeuble_ultraMaskedEdit2.Name = "ecomeuble_ultraMaskedEdit2";
            this.ecomeuble_ultraMaskedEdit2.Size = new System.Drawing.Size(110, 26);
            this.ecomeuble_ultraMaskedEdit2.TabIndex = 59;
            this.ecomeuble_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            //
            // ultraLabel54
            //
            appearance215.BackColor = System.Drawing.Color.Transparent;
            appearance215.TextHAlignAsString = "Left";
            this.ultraLabel54.Appearance = appearance215;
            this.ultraLabel54.Location = new System.Drawing.Point(12, 131);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel54.TabIndex = 52;
            this.ultraLabel54.Text = "Matériau :";
            //
            // ultraLabel55
            //
            appearance216.BackColor = System.Drawing.Color.Transparent;
            appearance216.TextHAlignAsString = "Left";
            this.ultraLabel55.Appearance = appearance216;
            this.ultraLabel55.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(255, 24);
            this.ultraLabel55.TabIndex = 33;
            this.ultraLabel55.Text = "Dont participation eco-mobilier  :";
            //
            // ultraLabel56
            //
            appearance217.BackColor = System.Drawing.Color.Transparent;
            appearance217.TextHAlignAsString = "Left";
            this.ultraLabel56.Appearance = appearance217;
            this.ultraLabel56.Location = new System.Drawing.Point(12, 100);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(104, 24);
            this.ultraLabel56.TabIndex = 32;
            this.ultraLabel56.Text = "Dimensions :";
            //
            // dim_ultraTextEditor1
            //
            appearance218.ForeColorDisabled = System.Drawing.Color.Black;
            this.dim_ultraTextEditor1.Appearance = appearance218;
            this.dim_ultraTextEditor1.Location = new System.Drawing.Point(118, 96);
            this.dim_ultraTextEditor1.MaxLength = 30;
            this.dim_ultraTextEditor1.Name = "dim_ultraTextEditor1";
            this.dim_ultraTextEditor1.Size = new System.Drawing.Size(280, 28);
            this.dim_ultraTextEditor1.TabIndex = 61;
            this.dim_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            //
            // ultraGroupBox5
            //
            appearance219.BackColor = System.Drawing.Color.DodgerBlue;
            appearance219.BackColor2 = System.Drawing.Color.Transparent;
            appearance219.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance219.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance219;
            this.ultraGroupBox5.ContentPadding.Bottom = 6;
            this.ultraGroupBox5.ContentPadding.Left = 6;
            this.ultraGroupBox5.ContentPadding.Right = 6;
            this.ultraGroupBox5.ContentPadding.Top = 6;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel49);
            this.ultraGroupBox5.Controls.Add(this.colis_ultraMaskedEdit1);
            appearance220.BackColor = System.Drawing.Color.Black;
            appearance220.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance220.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance220.FontData.BoldAsString = "True";
            appearance220.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance = appearance220;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultraGroupBox5.Location = new System.Drawing.Point(415, 637);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(292, 72);
            this.ultraGroupBox5.TabIndex = 42;
            this.ultraGroupBox5.Text = "Colis";
            //
            // ultraLabel49
            //
            appearance221.BackColor = System.Drawing.Color.Transparent;
            appearance221.TextHAlignAsString = "Right";
            this.ultraLabel49.Appearance = appearance221;
            this.ultraLabel49.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(137, 23);
            this.ultraLabel49.TabIndex = 61;
            this.ultraLabel49.Text = "Nombre de colis :";
            //
            // colis_ultraMaskedEdit1
            //
            appearance222.TextHAlignAsString = "Right";
            this.colis_ultraMaskedEdit1.Appearance = appearance222;
            this.colis_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.colis_ultraMaskedEdit1.InputMask = "nnn";
            this.colis_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            this.colis_ultraMaskedEdit1.Name = "colis_ultraMaskedEdit1";
            this.colis_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.colis_ultraMaskedEdit1.TabIndex = 58;
            //
            // ultraGroupBox4
            //
            appearance223.BackColor = System.Drawing.Color.DodgerBlue;
            appearance223.BackColor2 = System.Drawing.Color.Transparent;
            appearance223.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance223.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance223;
            this.ultraGroupBox4.ContentPadding.Bottom = 6;
            this.ultraGroupBox4.ContentPadding.Left = 6;
            this.ultraGroupBox4.ContentPadding.Right = 6;
            this.ultraGroupBox4.ContentPadding.Top = 6;
            this.ultraGroupBox4.Controls.Add(this.marqueComboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel57);
            this.ultraGroupBox4.Controls.Add(this.cat_comboBox2);
            this.ultraGroupBox4.Controls.Add(this.sous_fam_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel47);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel46);
            appearance224.BackColor = System.Drawing.Color.Black;
            appearance224.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance224.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance224.FontData.BoldAsString = "True";
            appearance224.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance224;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultraGroupBox4.Location = new System.Drawing.Point(414, 497);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(292, 138);
            this.ultraGroupBox4.TabIndex = 41;
            this.ultraGroupBox4.Text = "Sous famille et catégorie";
            //
            // marqueComboBox1
            //
            this.marqueComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.marqueComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marqueComboBox1.DataSource = this.marqueBindingSource;
            this.marqueComboBox1.DisplayMember = "m_libelle";
            this.marqueComboBox1.FormattingEnabled = true;
            this.marqueComboBox1.Location = new System.Drawing.Point(118, 102);
            this.marqueComboBox1.Name = "marqueComboBox1";
            this.marqueComboBox1.Size = new System.Drawing.Size(167, 28);
            this.marqueComboBox1.TabIndex = 66;
            this.marqueComboBox1.ValueMember = "m_id";
            this.marqueComboBox1.TextChanged += new System.EventHandler(this.MarqueComboBox1_TextChanged);
            this.marqueComboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarqueComboBox1_KeyDown);
            //
            // marqueBindingSource
            //
            this.marqueBindingSource.DataMember = "marque";
            this.marqueBindingSource.DataSource = this.dataSet_article;
            //
            // dataSet_article
            //
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.EnforceConstraints = false;
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // ultraLabel57
            //
            appearance225.BackColor = System.Drawing.Color.Transparent;
            appearance225.TextHAlignAsString = "Right";
            this.ultraLabel57.Appearance = appearance225;
            this.ultraLabel57.Location = new System.Drawing.Point(9, 105);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel57.TabIndex = 65;
            this.ultraLabel57.Text = "Marque  :";
            //
            // cat_comboBox2
            //
            this.cat_comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cat_comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cat_comboBox2.DataSource = this.categorieBindingSource;
            this.cat_comboBox2.DisplayMember = "cat_libelle";
            this.cat_comboBox2.FormattingEnabled = true;
            this.cat_comboBox2.Location = new System.Drawing.Point(118, 68);
            this.cat_comboBox2.Name = "cat_comboBox2";
            this.cat_comboBox2.Size = new System.Drawing.Size(167, 28);
            this.cat_comboBox2.TabIndex = 64;
            this.cat_comboBox2.ValueMember = "cat_id";
            this.cat_comboBox2.TextChanged += new System.EventHandler(this.Cat_comboBox2_TextChanged);
            //
            // categorieBindingSource
            //
            this.categorieBindingSource.DataMember = "categorie";
            this.categorieBindingSource.DataSource = this.dataSet_vetement;
            this.categorieBindingSource.Filter = "";
            //
            // dataSet_vetement
            //
            this.dataSet_vetement.DataSetName = "DataSet_vetement";
            this.dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // sous_fam_comboBox1
            //
            this.sous_fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sous_fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sous_fam_comboBox1.DataSource = this.sousfamilleBindingSource;
            this.sous_fam_comboBox1.DisplayMember = "soufam_libelle";
            this.sous_fam_comboBox1.FormattingEnabled = true;
            this.sous_fam_comboBox1.Location = new System.Drawing.Point(118, 34);
            this.sous_fam_comboBox1.Name = "sous_fam_comboBox1";
            this.sous_fam_comboBox1.Size = new System.Drawing.Size(167, 28);
            this.sous_fam_comboBox1.TabIndex = 63;
            this.sous_fam_comboBox1.ValueMember = "soufam_id";
            this.sous_fam_comboBox1.TextChanged += new System.EventHandler(this.Sous_fam_comboBox1_TextChanged);
            //
            // sousfamilleBindingSource
            //
            this.sousfamilleBindingSource.DataMember = "sous_famille";
            this.sousfamilleBindingSource.DataSource = this.dataSet_vetement;
            this.sousfamilleBindingSource.Filter = "";
            //
            // ultraLabel47
            //
            appearance226.BackColor = System.Drawing.Color.Transparent;
            appearance226.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance226;
            this.ultraLabel47.Location = new System.Drawing.Point(9, 71);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel47.TabIndex = 62;
            this.ultraLabel47.Text = "Catégorie  :";
            //
            // ultraLabel46
            //
            appearance227.BackColor = System.Drawing.Color.Transparent;
            appearance227.TextHAlignAsString = "Right";
            this.ultraLabel46.Appearance = appearance227;
            this.ultraLabel46.Location = new System.Drawing.Point(1, 37);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel46.TabIndex = 61;
            this.ultraLabel46.Text = "Sous famille  :";
            //
            // ultraGroupBox1
            //
            appearance228.BackColor = System.Drawing.Color.DodgerBlue;
            appearance228.BackColor2 = System.Drawing.Color.Transparent;
            appearance228.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance228.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance228;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.prix_revient_ultraLabel23);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.coef_transport_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel44);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel43);
            this.ultraGroupBox1.Controls.Add(this.ref_fourn_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.prix_fourn_ultraTextEditor1);
            appearance229.BackColor = System.Drawing.Color.Black;
            appearance229.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance229.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance229.FontData.BoldAsString = "True";
            appearance229.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance229;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.ultraGroupBox1.Location = new System.Drawing.Point(415, 250);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(292, 173);
            this.ultraGroupBox1.TabIndex = 40;
            this.ultraGroupBox1.Text = "Données Importation";
            //
            // prix_revient_ultraLabel23
            //
            appearance230.BackColor = System.Drawing.Color.White;
            appearance230.ForeColorDisabled = System.Drawing.Color.Black;
            appearance230.TextHAlignAsString = "Right";
            appearance230.TextVAlignAsString = "Bottom";
            this.prix_revient_ultraLabel23.Appearance = appearance230;
            this.prix_revient_ultraLabel23.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.prix_revient_ultraLabel23.Location = new System.Drawing.Point(152, 137);
            this.prix_revient_ultraLabel23.Name = "prix_revient_ultraLabel23";
            this.prix_revient_ultraLabel23.Size = new System.Drawing.Size(132, 26);
            this.prix_revient_ultraLabel23.TabIndex = 54;
            //
            // ultraLabel22
            //
            appearance231.BackColor = System.Drawing.Color.Transparent;
            appearance231.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance231;
            this.ultraLabel22.Location = new System.Drawing.Point(8, 140);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(140, 23);
            this.ultraLabel22.TabIndex = 53;
            this.ultraLabel22.Text = "PuaHT. Revient :";
            //
            // ultraLabel15
            //
            appearance232.BackColor = System.Drawing.Color.Transparent;
            appearance232.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance232;
            this.ultraLabel15.Location = new System.Drawing.Point(50, 108);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel15.TabIndex = 52;
            this.ultraLabel15.Text = "Coeff port :";
            //
            // coef_transport_ultraMaskedEdit
            //
            appearance233.ForeColorDisabled = System.Drawing.Color.Black;
            appearance233.TextHAlignAsString = "Right";
            this.coef_transport_ultraMaskedEdit.Appearance = appearance233;
            this.coef_transport_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.coef_transport_ultraMaskedEdit.InputMask = "{double:1.4}";
            this.coef_transport_ultraMaskedEdit.Location = new System.Drawing.Point(152, 104);
            this.coef_transport_ultraMaskedEdit.MinValue = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            0})));
            this.coef_transport_ultraMaskedEdit.Name = "coef_transport_ultraMaskedEdit";
            this.coef_transport_ultraMaskedEdit.Nullable = false;
            this.coef_transport_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.coef_transport_ultraMaskedEdit.TabIndex = 51;
            //
            // ultraLabel44
            //
            appearance234.BackColor = System.Drawing.Color.Transparent;
            appearance234.TextHAlignAsString = "Right";
            this.ultraLabel44.Appearance = appearance234;
            this.ultraLabel44.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(74, 24);
            this.ultraLabel44.TabIndex = 33;
            this.ultraLabel44.Text = "Ref  :";
            //
            // ultraLabel43
            //
            appearance235.BackColor = System.Drawing.Color.Transparent;
            appearance235.TextHAlignAsString = "Right";
            this.ultraLabel43.Appearance = appearance235;
            this.ultraLabel43.Location = new System.Drawing.Point(72, 74);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(74, 24);
            this.ultraLabel43.TabIndex = 32;
            this.ultraLabel43.Text = "Prix  HT :";
            //
            // ref_fourn_ultraTextEditor1
            //
            appearance236.ForeColorDisabled = System.Drawing.Color.Black;
            this.ref_fourn_ultraTextEditor1.Appearance = appearance236;
            this.ref_fourn_ultraTextEditor1.Location = new System.Drawing.Point(104, 36);
            this.ref_fourn_ultraTextEditor1.MaxLength = 15;
            this.ref_fourn_ultraTextEditor1.Name = "ref_fourn_ultraTextEditor1";
            this.ref_fourn_ultraTextEditor1.Size = new System.Drawing.Size(180, 28);
            this.ref_fourn_ultraTextEditor1.TabIndex = 8;
            //
            // prix_fourn_ultraTextEditor1
            //
            appearance237.ForeColorDisabled = System.Drawing.Color.Black;
            this.prix_fourn_ultraTextEditor1.Appearance = appearance237;
            this.prix_fourn_ultraTextEditor1.Location = new System.Drawing.Point(152, 70);
            this.prix_fourn_ultraTextEditor1.MaxLength = 15;
            this.prix_fourn_ultraTextEditor1.Name = "prix_fourn_ultraTextEditor1";
            this.prix_fourn_ultraTextEditor1.Size = new System.Drawing.Size(132, 28);
            this.prix_fourn_ultraTextEditor1.TabIndex = 9;
            //
            // images_ultraGroupBox5
            //
            appearance238.BackColor = System.Drawing.Color.DodgerBlue;
            appearance238.BackColor2 = System.Drawing.Color.Transparent;
            appearance238.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance238.BorderColor = System.Drawing.Color.White;
            this.images_ultraGroupBox5.ContentAreaAppearance = appearance238;
            this.images_ultraGroupBox5.ContentPadding.Bottom = 6;
            this.images_ultraGroupBox5.ContentPadding.Left = 6;
            this.images_ultraGroupBox5.ContentPadding.Right = 6;
            this.images_ultraGroupBox5.ContentPadding.Top = 6;
            this.images_ultraGroupBox5.Controls.Add(this.image_ajout_button1);
            this.images_ultraGroupBox5.Controls.Add(this.image_ultraGrid1);
            appearance239.BackColor = System.Drawing.Color.Black;
            appearance239.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance239.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance239.FontData.BoldAsString = "True";
            appearance239.ForeColor = System.Drawing.Color.White;
            this.images_ultraGroupBox5.HeaderAppearance = appearance239;
            this.images_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.images_ultraGroupBox5.Location = new System.Drawing.Point(2, 487);
            this.images_ultraGroupBox5.Name = "images_ultraGroupBox5";
            this.images_ultraGroupBox5.Size = new System.Drawing.Size(411, 154);
            this.images_ultraGroupBox5.TabIndex = 39;
            this.images_ultraGroupBox5.Text = "Images";
            //
            // image_ajout_button1
            //
            this.image_ajout_button1.Location = new System.Drawing.Point(12, 31);
            this.image_ajout_button1.Name = "image_ajout_button1";
            this.image_ajout_button1.Size = new System.Drawing.Size(230, 28);
            this.image_ajout_button1.TabIndex = 31;
            this.image_ajout_button1.Text = "Ajouter une image";
            this.image_ajout_button1.UseVisualStyleBackColor = true;
            this.image_ajout_button1.Click += new System.EventHandler(this.Button1_Click);
            //
            // image_ultraGrid1
            //
            this.image_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.image_ultraGrid1.DataSource = this.imagearticleBindingSource;
            appearance240.BackColor = System.Drawing.Color.Transparent;
            appearance240.BackColor2 = System.Drawing.Color.Transparent;
            appearance240.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.image_ultraGrid1.DisplayLayout.Appearance = appearance240;
            ultraGridColumn117.Header.VisiblePosition = 0;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.Caption = "Chemin d'accès";
            ultraGridColumn118.Header.VisiblePosition = 1;
            ultraGridColumn118.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(321, 0);
            ultraGridColumn118.Width = 87;
            ultraGridColumn119.Header.Caption = "Image";
            ultraGridColumn119.Header.VisiblePosition = 2;
            ultraGridColumn119.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn119.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn119.Width = 30;
            ultraGridColumn120.Header.VisiblePosition = 3;
            ultraGridColumn120.Hidden = true;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120});
            ultraGridBand15.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.image_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.image_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.image_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
        }

        #endregion
    }
}
