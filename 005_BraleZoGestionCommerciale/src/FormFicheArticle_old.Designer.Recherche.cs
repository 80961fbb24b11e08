/*
 * Lays out the article search side of the form: group and family filters and text boxes above a
 * read-only grid of active articles sorted by label, beside a two-tab detail panel.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BraleZo.Data;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.Properties;
using Microsoft.VisualBasic;
using BraleZo.Printings;
using Infragistics.Win;
using BraleZo.Norme;
using BraleZo.Outils;
using System.Net.Http;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old : Form
    {
        /// <summary>
        /// Only sets properties and wires handlers, so every control it touches must already exist
        /// before it runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraleZo.GestionCommerciale.FormFicheArticle));
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.proforma_toolStripButton1.Size = new System.Drawing.Size(120, 22);
            this.proforma_toolStripButton1.Text = "Voir proforma(s)";
            this.proforma_toolStripButton1.Click += new System.EventHandler(this.Proforma_toolStripButton1_Click);
            // 
            // raz_toolStripButton2
            // 
            this.raz_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton2.Image")));
            this.raz_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton2.Name = "raz_toolStripButton2";
            this.raz_toolStripButton2.Size = new System.Drawing.Size(110, 22);
            this.raz_toolStripButton2.Text = "RAZ (ctrl+R)";
            this.raz_toolStripButton2.Click += new System.EventHandler(this.Raz_toolStripButton2_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraGrid);
            this.splitContainer1.Panel1.Controls.Add(this.ultraPanel1);
            this.splitContainer1.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.SplitContainer1_Panel1_SizeChanged);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1008, 537);
            this.splitContainer1.SplitterDistance = 277;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 36;
            // 
            // rech_ultraGrid
            // 
            this.rech_ultraGrid.DataSource = this.articleBindingSource;
            appearance85.BackColor = System.Drawing.Color.White;
            appearance85.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.rech_ultraGrid.DisplayLayout.Appearance = appearance85;
            ultraGridColumn52.Header.Caption = "ID";
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.Caption = "Libellé";
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridColumn53.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(232, 0);
            ultraGridColumn53.Width = 155;
            ultraGridColumn54.Header.Caption = "Code famille";
            ultraGridColumn54.Header.VisiblePosition = 2;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.Caption = "Code conditionnement";
            ultraGridColumn55.Header.VisiblePosition = 3;
            ultraGridColumn55.Hidden = true;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn56.CellAppearance = appearance9;
            ultraGridColumn56.Header.Caption = "Capacité";
            ultraGridColumn56.Header.VisiblePosition = 4;
            ultraGridColumn56.Width = 32;
            ultraGridColumn57.Header.Caption = "Unité";
            ultraGridColumn57.Header.VisiblePosition = 5;
            ultraGridColumn57.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn57.Width = 35;
            ultraGridColumn58.Header.Caption = "Rayon";
            ultraGridColumn58.Header.VisiblePosition = 8;
            ultraGridColumn58.Hidden = true;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn59.CellAppearance = appearance10;
            ultraGridColumn59.Format = "0.00";
            ultraGridColumn59.Header.Caption = "PUAHT";
            ultraGridColumn59.Header.VisiblePosition = 9;
            ultraGridColumn59.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn60.CellAppearance = appearance11;
            ultraGridColumn60.Format = "0.00";
            ultraGridColumn60.Header.Caption = "PUMP";
            ultraGridColumn60.Header.VisiblePosition = 10;
            ultraGridColumn60.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(53, 0);
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn61.CellAppearance = appearance12;
            ultraGridColumn61.Header.Caption = "PUVTTC";
            ultraGridColumn61.Header.VisiblePosition = 12;
            ultraGridColumn61.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn62.Header.Caption = " TVA";
            ultraGridColumn62.Header.VisiblePosition = 11;
            ultraGridColumn62.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn63.Header.Caption = "Gestion";
            ultraGridColumn63.Header.VisiblePosition = 7;
            ultraGridColumn63.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn64.Header.VisiblePosition = 25;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.Caption = "Valorisation stock";
            ultraGridColumn65.Header.VisiblePosition = 13;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.Caption = "Mini";
            ultraGridColumn66.Header.VisiblePosition = 14;
            ultraGridColumn66.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn67.Header.Caption = "Unité commande";
            ultraGridColumn67.Header.VisiblePosition = 15;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 21;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.Caption = "Agent";
            ultraGridColumn69.Header.VisiblePosition = 16;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.Caption = "Edition";
            ultraGridColumn70.Header.VisiblePosition = 17;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.Caption = "Actif";
            ultraGridColumn71.Header.VisiblePosition = 6;
            ultraGridColumn71.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn72.Header.Caption = "Controle";
            ultraGridColumn72.Header.VisiblePosition = 18;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.Caption = "Majoration";
            ultraGridColumn73.Header.VisiblePosition = 19;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.Caption = "Promo";
            ultraGridColumn74.Header.VisiblePosition = 20;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.Caption = "Type";
            ultraGridColumn75.Header.VisiblePosition = 22;
            ultraGridColumn75.Width = 60;
            ultraGridColumn76.Header.VisiblePosition = 23;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 24;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.Caption = "Groupe";
            ultraGridColumn78.Header.VisiblePosition = 26;
            ultraGridColumn79.Header.VisiblePosition = 27;
            ultraGridColumn80.Header.VisiblePosition = 29;
            ultraGridColumn81.Header.VisiblePosition = 28;
            ultraGridColumn82.Header.VisiblePosition = 30;
            ultraGridColumn83.Header.VisiblePosition = 31;
            ultraGridColumn84.Header.VisiblePosition = 32;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn85.Header.VisiblePosition = 0;
            ultraGridColumn86.Header.VisiblePosition = 1;
            ultraGridColumn87.Header.VisiblePosition = 2;
            ultraGridColumn88.Header.VisiblePosition = 3;
            ultraGridColumn89.Header.VisiblePosition = 4;
            ultraGridColumn90.Header.VisiblePosition = 5;
            ultraGridColumn91.Header.VisiblePosition = 6;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridColumn92.Header.VisiblePosition = 3;
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95});
            ultraGridColumn96.Header.VisiblePosition = 2;
            ultraGridColumn97.Header.VisiblePosition = 0;
            ultraGridColumn98.Header.VisiblePosition = 1;
            ultraGridColumn99.Header.VisiblePosition = 3;
            ultraGridColumn100.Header.VisiblePosition = 4;
            ultraGridColumn101.Header.VisiblePosition = 5;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101});
            ultraGridColumn102.Header.VisiblePosition = 0;
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridColumn104.Header.VisiblePosition = 2;
            ultraGridColumn105.Header.VisiblePosition = 3;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105});
            ultraGridColumn106.Header.VisiblePosition = 0;
            ultraGridColumn107.Header.VisiblePosition = 1;
            ultraGridColumn108.Header.VisiblePosition = 2;
            ultraGridColumn109.Header.VisiblePosition = 3;
            ultraGridColumn110.Header.VisiblePosition = 4;
            ultraGridColumn111.Header.VisiblePosition = 5;
            ultraGridColumn112.Header.VisiblePosition = 6;
            ultraGridColumn113.Header.VisiblePosition = 7;
            ultraGridColumn114.Header.VisiblePosition = 8;
            ultraGridColumn115.Header.VisiblePosition = 9;
            ultraGridColumn116.Header.VisiblePosition = 10;
            ultraGridColumn117.Header.VisiblePosition = 11;
            ultraGridColumn118.Header.VisiblePosition = 12;
            ultraGridColumn119.Header.VisiblePosition = 13;
            ultraGridColumn120.Header.VisiblePosition = 14;
            ultraGridColumn121.Header.VisiblePosition = 15;
            ultraGridColumn122.Header.VisiblePosition = 16;
            ultraGridColumn123.Header.VisiblePosition = 17;
            ultraGridColumn124.Header.VisiblePosition = 18;
            ultraGridColumn125.Header.VisiblePosition = 19;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125});
            ultraGridColumn126.Header.VisiblePosition = 0;
            ultraGridColumn127.Header.VisiblePosition = 1;
            ultraGridColumn128.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128});
            ultraGridColumn129.Header.VisiblePosition = 0;
            ultraGridColumn130.Header.VisiblePosition = 1;
            ultraGridColumn131.Header.VisiblePosition = 2;
            ultraGridColumn132.Header.VisiblePosition = 3;
            ultraGridColumn133.Header.VisiblePosition = 4;
            ultraGridColumn134.Header.VisiblePosition = 5;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134});
            ultraGridColumn135.Header.VisiblePosition = 0;
            ultraGridColumn136.Header.VisiblePosition = 1;
            ultraGridColumn137.Header.VisiblePosition = 2;
            ultraGridColumn138.Header.VisiblePosition = 3;
            ultraGridColumn139.Header.VisiblePosition = 4;
            ultraGridColumn140.Header.VisiblePosition = 5;
            ultraGridColumn141.Header.VisiblePosition = 6;
            ultraGridColumn142.Header.VisiblePosition = 7;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142});
            ultraGridColumn143.Header.VisiblePosition = 0;
            ultraGridColumn144.Header.VisiblePosition = 1;
            ultraGridColumn145.Header.VisiblePosition = 2;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145});
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Left";
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance17.BackColor = System.Drawing.Color.Orange;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance17.FontData.BoldAsString = "True";
            appearance17.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rech_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.rech_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_ultraGrid.Location = new System.Drawing.Point(0, 253);
            this.rech_ultraGrid.Name = "rech_ultraGrid";
            this.rech_ultraGrid.Size = new System.Drawing.Size(273, 280);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Rech_ultraGrid_AfterSelectChange);
            this.rech_ultraGrid.SizeChanged += new System.EventHandler(this.Rech_ultraGrid_SizeChanged);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
            this.articleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            this.articleBindingSource.Filter = "art_actif=\'O\'";
            this.articleBindingSource.Sort = "art_libelle asc";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.button1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel58);
            this.ultraPanel1.ClientArea.Controls.Add(this.groupecomboBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.id_ultraMaskedEdit1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel53);
            this.ultraPanel1.ClientArea.Controls.Add(this.ref_ent_ultraCheckEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.montre_actif_ultraCheckEditor1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel48);
            this.ultraPanel1.ClientArea.Controls.Add(this.fam_filtre_comboBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel1.ClientArea.Controls.Add(this.recherche_ultraTextEditor);
            this.ultraPanel1.ClientArea.Controls.Add(this.rech_ref_ultraTextEditor);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel21);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(273, 253);
            this.ultraPanel1.TabIndex = 18;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(173, 224);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.Button1_Click_1);
            // 
            // ultraLabel58
            // 
            appearance18.Image = ((object)(resources.GetObject("appearance104.Image")));
            this.ultraLabel58.Appearance = appearance18;
            this.ultraLabel58.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel58.TabIndex = 26;
            this.ultraLabel58.Text = "Filtrer sur groupe :";
            // 
            // groupecomboBox1
            // 
            this.groupecomboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.groupecomboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.groupecomboBox1.DataSource = this.groupeBindingSource;
            this.groupecomboBox1.DisplayMember = "groupe_libelle";
            this.groupecomboBox1.FormattingEnabled = true;
            this.groupecomboBox1.Location = new System.Drawing.Point(1, 21);
            this.groupecomboBox1.Name = "groupecomboBox1";
            this.groupecomboBox1.Size = new System.Drawing.Size(212, 26);
            this.groupecomboBox1.TabIndex = 25;
            this.groupecomboBox1.ValueMember = "groupe_id";
            this.groupecomboBox1.SelectedIndexChanged += new System.EventHandler(this.GroupecomboBox1_SelectedIndexChanged);
            // 
            // groupeBindingSource
            // 
            this.groupeBindingSource.DataMember = "groupe";
            this.groupeBindingSource.DataSource = this.gestion_commercialeDataSet1;
            this.groupeBindingSource.Sort = "groupe_libelle";
            // 
            // id_ultraMaskedEdit1
            // 
            this.id_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.id_ultraMaskedEdit1.InputMask = "nnnnnnnn";
            this.id_ultraMaskedEdit1.Location = new System.Drawing.Point(135, 196);
            this.id_ultraMaskedEdit1.Name = "id_ultraMaskedEdit1";
            this.id_ultraMaskedEdit1.Size = new System.Drawing.Size(78, 24);
            this.id_ultraMaskedEdit1.TabIndex = 24;
            this.id_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel53
            // 
            appearance19.Image = ((object)(resources.GetObject("appearance105.Image")));
            this.ultraLabel53.Appearance = appearance19;
            this.ultraLabel53.Location = new System.Drawing.Point(3, 199);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(137, 18);
            this.ultraLabel53.TabIndex = 23;
            this.ultraLabel53.Text = "Recherche / ID :";
            // 
            // ref_ent_ultraCheckEditor1
            // 
            this.ref_ent_ultraCheckEditor1.Location = new System.Drawing.Point(182, 97);
            this.ref_ent_ultraCheckEditor1.Name = "ref_ent_ultraCheckEditor1";
            this.ref_ent_ultraCheckEditor1.Size = new System.Drawing.Size(188, 20);
            this.ref_ent_ultraCheckEditor1.TabIndex = 21;
            this.ref_ent_ultraCheckEditor1.Text = "mot entier";
            this.ref_ent_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Ref_ent_ultraCheckEditor1_CheckedChanged);
            // 
            // montre_actif_ultraCheckEditor1
            // 
            this.montre_actif_ultraCheckEditor1.Checked = true;
            this.montre_actif_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.montre_actif_ultraCheckEditor1.Location = new System.Drawing.Point(1, 225);
            this.montre_actif_ultraCheckEditor1.Name = "montre_actif_ultraCheckEditor1";
            this.montre_actif_ultraCheckEditor1.Size = new System.Drawing.Size(188, 20);
            this.montre_actif_ultraCheckEditor1.TabIndex = 20;
            this.montre_actif_ultraCheckEditor1.Text = "Actifs uniquement";
            this.montre_actif_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Montre_actif_ultraCheckEditor1_CheckedChanged);
            // 
            // ultraLabel48
            // 
            appearance20.Image = ((object)(resources.GetObject("appearance106.Image")));
            this.ultraLabel48.Appearance = appearance20;
            this.ultraLabel48.Location = new System.Drawing.Point(3, 51);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel48.TabIndex = 19;
            this.ultraLabel48.Text = "Filtrer sur famille :";
            this.ultraLabel48.Click += new System.EventHandler(this.UltraLabel48_Click);
            // 
            // fam_filtre_comboBox1
            // 
            this.fam_filtre_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_filtre_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_filtre_comboBox1.DataSource = this.familleBindingSource1;
            this.fam_filtre_comboBox1.DisplayMember = "fam_libelle";
            this.fam_filtre_comboBox1.FormattingEnabled = true;
            this.fam_filtre_comboBox1.Location = new System.Drawing.Point(1, 69);
            this.fam_filtre_comboBox1.Name = "fam_filtre_comboBox1";
            this.fam_filtre_comboBox1.Size = new System.Drawing.Size(212, 26);
            this.fam_filtre_comboBox1.TabIndex = 18;
            this.fam_filtre_comboBox1.ValueMember = "fam_id";
            this.fam_filtre_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Fam_filtre_comboBox1_SelectedIndexChanged);
            // 
            // familleBindingSource1
            // 
            this.familleBindingSource1.DataMember = "famille";
            this.familleBindingSource1.DataSource = this.gestion_comm1;
            this.familleBindingSource1.Filter = "";
            this.familleBindingSource1.Sort = "fam_libelle asc";
            // 
            // ultraLabel14
            // 
            appearance21.Image = ((object)(resources.GetObject("appearance107.Image")));
            this.ultraLabel14.Appearance = appearance21;
            this.ultraLabel14.Location = new System.Drawing.Point(1, 97);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(185, 18);
            this.ultraLabel14.TabIndex = 17;
            this.ultraLabel14.Text = "Recherche / référence :";
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(0, 165);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(213, 26);
            this.recherche_ultraTextEditor.TabIndex = 2;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.Recherche_ultraTextEditor_TextChanged);
            this.recherche_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Recherche_ultraTextEditor_KeyDown);
            // 
            // rech_ref_ultraTextEditor
            // 
            this.rech_ref_ultraTextEditor.Location = new System.Drawing.Point(1, 117);
            this.rech_ref_ultraTextEditor.MaxLength = 25;
            this.rech_ref_ultraTextEditor.Name = "rech_ref_ultraTextEditor";
            this.rech_ref_ultraTextEditor.Size = new System.Drawing.Size(212, 26);
            this.rech_ref_ultraTextEditor.TabIndex = 1;
            this.rech_ref_ultraTextEditor.TextChanged += new System.EventHandler(this.Rech_ref_ultraTextEditor_TextChanged);
            this.rech_ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rech_ref_ultraTextEditor_KeyDown);
            // 
            // ultraLabel21
            // 
            appearance22.Image = ((object)(resources.GetObject("appearance108.Image")));
            this.ultraLabel21.Appearance = appearance22;
            this.ultraLabel21.Location = new System.Drawing.Point(3, 146);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(172, 18);
            this.ultraLabel21.TabIndex = 15;
            this.ultraLabel21.Text = "Recherche / libellé :";
            // 
            // ultraTabControl1
            // 
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            this.ultraTabControl1.Appearance = appearance23;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(725, 533);
            appearance24.FontData.SizeInPoints = 14F;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance24;
            this.ultraTabControl1.TabIndex = 19;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.ScrollingAndDropDown;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Général";
            ultraTab9.TabPage = this.ultraTabPageControl2;
            ultraTab9.Text = "Options";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab9});
            this.ultraTabControl1.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalRotated180;
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2010;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
        }
    }
}
