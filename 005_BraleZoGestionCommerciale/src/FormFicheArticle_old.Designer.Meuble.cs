/*
 * Lays out part of the article form: labels, editors, combo boxes bound to data sets, and the
 * image and agency-price grids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using System.Web;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid.ExcelExport;

using BraleZo.Norme;

namespace BraleZo.GestionCommerciale
{
	public partial class FormFicheArticle_old : Form
	{

        /// <summary>
        /// Appearances and grid bands are created up front so each control block below can assign
        /// them; several editors share one KeyDown handler.
        /// </summary>
        private void InitializeComponentPart4()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_vente_agence", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_nom_courant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pva_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pva_prix");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            // 
            // ultraLabel70
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            this.ultraLabel70.Appearance = appearance1;
            this.ultraLabel70.Location = new System.Drawing.Point(12, 450);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(142, 25);
            this.ultraLabel70.TabIndex = 71;
            this.ultraLabel70.Text = "Cuir type finition :";
            // 
            // ultraLabel69
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            this.ultraLabel69.Appearance = appearance2;
            this.ultraLabel69.Location = new System.Drawing.Point(12, 416);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(142, 25);
            this.ultraLabel69.TabIndex = 70;
            this.ultraLabel69.Text = "Cuir état surface :";
            // 
            // ultraLabel68
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel68.Appearance = appearance3;
            this.ultraLabel68.Location = new System.Drawing.Point(12, 382);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(104, 25);
            this.ultraLabel68.TabIndex = 69;
            this.ultraLabel68.Text = "Cuir animal :";
            // 
            // ultraLabel67
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.ultraLabel67.Appearance = appearance4;
            this.ultraLabel67.Location = new System.Drawing.Point(12, 348);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(67, 25);
            this.ultraLabel67.TabIndex = 68;
            this.ultraLabel67.Text = "Textile :";
            // 
            // ultraLabel66
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            this.ultraLabel66.Appearance = appearance5;
            this.ultraLabel66.Location = new System.Drawing.Point(12, 314);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new System.Drawing.Size(118, 25);
            this.ultraLabel66.TabIndex = 67;
            this.ultraLabel66.Text = "Nature finition :";
            // 
            // ultraLabel65
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Left";
            this.ultraLabel65.Appearance = appearance6;
            this.ultraLabel65.Location = new System.Drawing.Point(12, 280);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(228, 25);
            this.ultraLabel65.TabIndex = 66;
            this.ultraLabel65.Text = "Procédé de mise en oeuvre :";
            // 
            // ultraLabel64
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Left";
            this.ultraLabel64.Appearance = appearance7;
            this.ultraLabel64.Location = new System.Drawing.Point(12, 247);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(96, 24);
            this.ultraLabel64.TabIndex = 65;
            this.ultraLabel64.Text = "Spécifique :";
            // 
            // ultraLabel63
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            this.ultraLabel63.Appearance = appearance8;
            this.ultraLabel63.Location = new System.Drawing.Point(10, 192);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(257, 26);
            this.ultraLabel63.TabIndex = 64;
            this.ultraLabel63.Text = "Dimensions après transformation :";
            // 
            // code_ecomobilier_ultraTextEditor1
            // 
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.code_ecomobilier_ultraTextEditor1.Appearance = appearance9;
            this.code_ecomobilier_ultraTextEditor1.Location = new System.Drawing.Point(189, 65);
            this.code_ecomobilier_ultraTextEditor1.MaxLength = 11;
            this.code_ecomobilier_ultraTextEditor1.Name = "code_ecomobilier_ultraTextEditor1";
            this.code_ecomobilier_ultraTextEditor1.Size = new System.Drawing.Size(210, 28);
            this.code_ecomobilier_ultraTextEditor1.TabIndex = 60;
            this.code_ecomobilier_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            // 
            // ultraLabel52
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Left";
            this.ultraLabel52.Appearance = appearance10;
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
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            this.materiau_ultraTextEditor1.Appearance = appearance11;
            this.materiau_ultraTextEditor1.Location = new System.Drawing.Point(118, 127);
            this.materiau_ultraTextEditor1.MaxLength = 20;
            this.materiau_ultraTextEditor1.Name = "materiau_ultraTextEditor1";
            this.materiau_ultraTextEditor1.Size = new System.Drawing.Size(280, 28);
            this.materiau_ultraTextEditor1.TabIndex = 62;
            this.materiau_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            // 
            // ecomeuble_ultraMaskedEdit2
            // 
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextHAlignAsString = "Right";
            this.ecomeuble_ultraMaskedEdit2.Appearance = appearance12;
            this.ecomeuble_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.ecomeuble_ultraMaskedEdit2.InputMask = "{double:3.2}";
            this.ecomeuble_ultraMaskedEdit2.Location = new System.Drawing.Point(288, 36);
            this.ecomeuble_ultraMaskedEdit2.Name = "ecomeuble_ultraMaskedEdit2";
            this.ecomeuble_ultraMaskedEdit2.Size = new System.Drawing.Size(110, 26);
            this.ecomeuble_ultraMaskedEdit2.TabIndex = 59;
            this.ecomeuble_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            // 
            // ultraLabel54
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Left";
            this.ultraLabel54.Appearance = appearance13;
            this.ultraLabel54.Location = new System.Drawing.Point(12, 131);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel54.TabIndex = 52;
            this.ultraLabel54.Text = "Matériau :";
            // 
            // ultraLabel55
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Left";
            this.ultraLabel55.Appearance = appearance14;
            this.ultraLabel55.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(255, 24);
            this.ultraLabel55.TabIndex = 33;
            this.ultraLabel55.Text = "Dont participation eco-mobilier  :";
            // 
            // ultraLabel56
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            this.ultraLabel56.Appearance = appearance15;
            this.ultraLabel56.Location = new System.Drawing.Point(12, 100);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(104, 24);
            this.ultraLabel56.TabIndex = 32;
            this.ultraLabel56.Text = "Dimensions :";
            // 
            // dim_ultraTextEditor1
            // 
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.dim_ultraTextEditor1.Appearance = appearance16;
            this.dim_ultraTextEditor1.Location = new System.Drawing.Point(118, 96);
            this.dim_ultraTextEditor1.MaxLength = 30;
            this.dim_ultraTextEditor1.Name = "dim_ultraTextEditor1";
            this.dim_ultraTextEditor1.Size = new System.Drawing.Size(280, 28);
            this.dim_ultraTextEditor1.TabIndex = 61;
            this.dim_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ecomeuble_ultraMaskedEdit2_KeyDown);
            // 
            // ultraGroupBox5
            // 
            appearance17.BackColor = System.Drawing.Color.DodgerBlue;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance17;
            this.ultraGroupBox5.ContentPadding.Bottom = 6;
            this.ultraGroupBox5.ContentPadding.Left = 6;
            this.ultraGroupBox5.ContentPadding.Right = 6;
            this.ultraGroupBox5.ContentPadding.Top = 6;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel49);
            this.ultraGroupBox5.Controls.Add(this.colis_ultraMaskedEdit1);
            appearance18.BackColor = System.Drawing.Color.Black;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.FontData.BoldAsString = "True";
            appearance18.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox5.HeaderAppearance = appearance18;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.Location = new System.Drawing.Point(416, 637);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(292, 72);
            this.ultraGroupBox5.TabIndex = 42;
            this.ultraGroupBox5.Text = "Colis";
            // 
            // ultraLabel49
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel49.Appearance = appearance19;
            this.ultraLabel49.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(137, 23);
            this.ultraLabel49.TabIndex = 61;
            this.ultraLabel49.Text = "Nombre de colis :";
            // 
            // colis_ultraMaskedEdit1
            // 
            appearance20.TextHAlignAsString = "Right";
            this.colis_ultraMaskedEdit1.Appearance = appearance20;
            this.colis_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.colis_ultraMaskedEdit1.InputMask = "nnn";
            this.colis_ultraMaskedEdit1.Location = new System.Drawing.Point(160, 39);
            this.colis_ultraMaskedEdit1.Name = "colis_ultraMaskedEdit1";
            this.colis_ultraMaskedEdit1.Size = new System.Drawing.Size(110, 26);
            this.colis_ultraMaskedEdit1.TabIndex = 58;
            // 
            // ultraGroupBox4
            // 
            appearance21.BackColor = System.Drawing.Color.DodgerBlue;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance21;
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
            appearance22.BackColor = System.Drawing.Color.Black;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance22;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox4.Location = new System.Drawing.Point(415, 497);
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
            this.marqueBindingSource.Sort = "m_libelle";
            // 
            // dataSet_article
            // 
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.EnforceConstraints = false;
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel57
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel57.Appearance = appearance23;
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
            this.categorieBindingSource.Sort = "cat_libelle asc";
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
            this.sousfamilleBindingSource.Sort = "soufam_libelle asc";
            // 
            // ultraLabel47
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance24;
            this.ultraLabel47.Location = new System.Drawing.Point(9, 71);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel47.TabIndex = 62;
            this.ultraLabel47.Text = "Catégorie  :";
            // 
            // ultraLabel46
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel46.Appearance = appearance25;
            this.ultraLabel46.Location = new System.Drawing.Point(1, 37);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel46.TabIndex = 61;
            this.ultraLabel46.Text = "Sous famille  :";
            // 
            // ultraGroupBox1
            // 
            appearance26.BackColor = System.Drawing.Color.DodgerBlue;
            appearance26.BackColor2 = System.Drawing.Color.Transparent;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance26.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance26;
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
            appearance27.BackColor = System.Drawing.Color.Black;
            appearance27.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.FontData.BoldAsString = "True";
            appearance27.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance27;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.Location = new System.Drawing.Point(416, 250);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(292, 173);
            this.ultraGroupBox1.TabIndex = 40;
            this.ultraGroupBox1.Text = "Données Importation";
            // 
            // prix_revient_ultraLabel23
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Bottom";
            this.prix_revient_ultraLabel23.Appearance = appearance28;
            this.prix_revient_ultraLabel23.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.prix_revient_ultraLabel23.Location = new System.Drawing.Point(152, 137);
            this.prix_revient_ultraLabel23.Name = "prix_revient_ultraLabel23";
            this.prix_revient_ultraLabel23.Size = new System.Drawing.Size(132, 26);
            this.prix_revient_ultraLabel23.TabIndex = 54;
            // 
            // ultraLabel22
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance29;
            this.ultraLabel22.Location = new System.Drawing.Point(8, 140);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(140, 23);
            this.ultraLabel22.TabIndex = 53;
            this.ultraLabel22.Text = "PuaHT. Revient :";
            // 
            // ultraLabel15
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance30;
            this.ultraLabel15.Location = new System.Drawing.Point(50, 108);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel15.TabIndex = 52;
            this.ultraLabel15.Text = "Coeff port :";
            // 
            // coef_transport_ultraMaskedEdit
            // 
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Right";
            this.coef_transport_ultraMaskedEdit.Appearance = appearance31;
            this.coef_transport_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.coef_transport_ultraMaskedEdit.InputMask = "{double:1.4}";
            this.coef_transport_ultraMaskedEdit.Location = new System.Drawing.Point(152, 104);
            this.coef_transport_ultraMaskedEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.coef_transport_ultraMaskedEdit.Name = "coef_transport_ultraMaskedEdit";
            this.coef_transport_ultraMaskedEdit.Nullable = false;
            this.coef_transport_ultraMaskedEdit.Size = new System.Drawing.Size(132, 26);
            this.coef_transport_ultraMaskedEdit.TabIndex = 51;
            // 
            // ultraLabel44
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel44.Appearance = appearance32;
            this.ultraLabel44.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(74, 24);
            this.ultraLabel44.TabIndex = 33;
            this.ultraLabel44.Text = "Ref  :";
            // 
            // ultraLabel43
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel43.Appearance = appearance33;
            this.ultraLabel43.Location = new System.Drawing.Point(72, 74);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(74, 24);
            this.ultraLabel43.TabIndex = 32;
            this.ultraLabel43.Text = "Prix  HT :";
            // 
            // ref_fourn_ultraTextEditor1
            // 
            appearance34.ForeColorDisabled = System.Drawing.Color.Black;
            this.ref_fourn_ultraTextEditor1.Appearance = appearance34;
            this.ref_fourn_ultraTextEditor1.Location = new System.Drawing.Point(104, 36);
            this.ref_fourn_ultraTextEditor1.MaxLength = 15;
            this.ref_fourn_ultraTextEditor1.Name = "ref_fourn_ultraTextEditor1";
            this.ref_fourn_ultraTextEditor1.Size = new System.Drawing.Size(180, 28);
            this.ref_fourn_ultraTextEditor1.TabIndex = 8;
            // 
            // prix_fourn_ultraTextEditor1
            // 
            appearance35.ForeColorDisabled = System.Drawing.Color.Black;
            this.prix_fourn_ultraTextEditor1.Appearance = appearance35;
            this.prix_fourn_ultraTextEditor1.Location = new System.Drawing.Point(152, 70);
            this.prix_fourn_ultraTextEditor1.MaxLength = 15;
            this.prix_fourn_ultraTextEditor1.Name = "prix_fourn_ultraTextEditor1";
            this.prix_fourn_ultraTextEditor1.Size = new System.Drawing.Size(132, 28);
            this.prix_fourn_ultraTextEditor1.TabIndex = 9;
            // 
            // images_ultraGroupBox5
            // 
            appearance36.BackColor = System.Drawing.Color.DodgerBlue;
            appearance36.BackColor2 = System.Drawing.Color.Transparent;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance36.BorderColor = System.Drawing.Color.White;
            this.images_ultraGroupBox5.ContentAreaAppearance = appearance36;
            this.images_ultraGroupBox5.ContentPadding.Bottom = 6;
            this.images_ultraGroupBox5.ContentPadding.Left = 6;
            this.images_ultraGroupBox5.ContentPadding.Right = 6;
            this.images_ultraGroupBox5.ContentPadding.Top = 6;
            this.images_ultraGroupBox5.Controls.Add(this.image_ajout_button1);
            this.images_ultraGroupBox5.Controls.Add(this.image_ultraGrid1);
            appearance37.BackColor = System.Drawing.Color.Black;
            appearance37.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.FontData.BoldAsString = "True";
            appearance37.ForeColor = System.Drawing.Color.White;
            this.images_ultraGroupBox5.HeaderAppearance = appearance37;
            this.images_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.images_ultraGroupBox5.Location = new System.Drawing.Point(3, 487);
            this.images_ultraGroupBox5.Name = "images_ultraGroupBox5";
            this.images_ultraGroupBox5.Size = new System.Drawing.Size(411, 154);
            this.images_ultraGroupBox5.TabIndex = 39;
            this.images_ultraGroupBox5.Text = "Images";
            // 
            // image_ajout_button1
            // 
            this.image_ajout_button1.Location = new System.Drawing.Point(12, 34);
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
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BackColor2 = System.Drawing.Color.Transparent;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.image_ultraGrid1.DisplayLayout.Appearance = appearance38;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Chemin d\'accès";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(345, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.image_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.image_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.image_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance39.BackColor = System.Drawing.Color.Transparent;
            this.image_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance39;
            this.image_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.ForeColor = System.Drawing.Color.White;
            appearance40.TextHAlignAsString = "Left";
            appearance40.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.image_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance40;
            appearance41.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.image_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance41;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance42;
            this.image_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.image_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.ForeColor = System.Drawing.Color.Black;
            this.image_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance43;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.image_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.image_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.image_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Raised;
            this.image_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.image_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.image_ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.image_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.image_ultraGrid1.Location = new System.Drawing.Point(12, 65);
            this.image_ultraGrid1.Name = "image_ultraGrid1";
            this.image_ultraGrid1.Size = new System.Drawing.Size(387, 77);
            this.image_ultraGrid1.TabIndex = 30;
            this.image_ultraGrid1.TabStop = false;
            this.image_ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.image_ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.Image_ultraGrid1_AfterRowsDeleted);
            this.image_ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.Image_ultraGrid1_BeforeRowsDeleted);
            this.image_ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Image_ultraGrid1_ClickCell);
            // 
            // imagearticleBindingSource
            // 
            this.imagearticleBindingSource.DataMember = "image_article";
            this.imagearticleBindingSource.DataSource = this.dataSet_stock;
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pva_ultraGroupBox4
            // 
            appearance44.BackColor = System.Drawing.Color.DodgerBlue;
            appearance44.BackColor2 = System.Drawing.Color.Transparent;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance44.BorderColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.ContentAreaAppearance = appearance44;
            this.pva_ultraGroupBox4.ContentPadding.Bottom = 6;
            this.pva_ultraGroupBox4.ContentPadding.Left = 6;
            this.pva_ultraGroupBox4.ContentPadding.Right = 6;
            this.pva_ultraGroupBox4.ContentPadding.Top = 6;
            this.pva_ultraGroupBox4.Controls.Add(this.ultraLabel41);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_valid_button1);
            this.pva_ultraGroupBox4.Controls.Add(this.pva_ultraGrid1);
            appearance45.BackColor = System.Drawing.Color.Black;
            appearance45.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.FontData.BoldAsString = "True";
            appearance45.ForeColor = System.Drawing.Color.White;
            this.pva_ultraGroupBox4.HeaderAppearance = appearance45;
            this.pva_ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.pva_ultraGroupBox4.Location = new System.Drawing.Point(3, 245);
            this.pva_ultraGroupBox4.Name = "pva_ultraGroupBox4";
            this.pva_ultraGroupBox4.Size = new System.Drawing.Size(411, 236);
            this.pva_ultraGroupBox4.TabIndex = 37;
            this.pva_ultraGroupBox4.Text = "Prix Agence";
            // 
            // ultraLabel41
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextHAlignAsString = "Left";
            this.ultraLabel41.Appearance = appearance46;
            this.ultraLabel41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel41.Location = new System.Drawing.Point(12, 31);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(411, 35);
            this.ultraLabel41.TabIndex = 32;
            this.ultraLabel41.Text = "Laisser/mettre le prix vide si vous ne voulez pas appliquer de prix différent du prix de vente normal";
            // 
            // pva_valid_button1
            // 
            this.pva_valid_button1.Location = new System.Drawing.Point(355, 182);
            this.pva_valid_button1.Name = "pva_valid_button1";
            this.pva_valid_button1.Size = new System.Drawing.Size(46, 48);
            this.pva_valid_button1.TabIndex = 30;
            this.pva_valid_button1.Text = "OK";
            this.pva_valid_button1.UseVisualStyleBackColor = true;
            this.pva_valid_button1.Click += new System.EventHandler(this.Pva_valid_button1_Click);
            // 
            // pva_ultraGrid1
            // 
            this.pva_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pva_ultraGrid1.DataSource = this.prixventeagenceBindingSource;
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.BackColor2 = System.Drawing.Color.Transparent;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.pva_ultraGrid1.DisplayLayout.Appearance = appearance47;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "N° Ag";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Agence";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(202, 0);
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Hidden = true;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance48;
            ultraGridColumn6.Header.Caption = "Prix";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.pva_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.pva_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pva_ultraGrid1.DisplayLayout.InterBandSpacing = 1;
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.pva_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance49;
            this.pva_ultraGrid1.DisplayLayout.Override.DefaultRowHeight = 18;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.ForeColor = System.Drawing.Color.White;
            appearance50.TextHAlignAsString = "Left";
            appearance50.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.pva_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance50;
            appearance51.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.pva_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance52;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.pva_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 1;
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.ForeColor = System.Drawing.Color.Black;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance53;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.pva_ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.pva_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.pva_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Raised;
            this.pva_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        }
    }
}
