/*
 * Sets up the article form's menu items, toolbar buttons, split panels and search grid, whose
 * bands and columns bind to the article source filtered to rows with art_actif equal to 'O'.
 */
namespace BraleZo.GestionCommerciale
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinChart;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl;
    using BraleZo.Data.Modele;


    public partial class FormFicheArticleHabitat
    {
        /// <summary>
        /// Only sets properties on controls held in fields and never creates them, so those fields
        /// must already hold instances before this runs.
        /// </summary>
        private void InitializeComponentPart6()
        {

            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFicheArticleHabitat));
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock", 0);
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            this.impressionDÉtiquettesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.impressionDÉtiquettesToolStripMenuItem.Text = "Impression d\' étiquettes";
            this.impressionDÉtiquettesToolStripMenuItem.Click += new System.EventHandler(this.ImpressionDÉtiquettesToolStripMenuItem_Click);
            // 
            // imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem
            // 
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Name = "imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Text = "Imprimer les étiquettes de l\'article sélectionné";
            this.imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Click += new System.EventHandler(this.ImprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click);
            // 
            // supprimerLarticleToolStripMenuItem
            // 
            this.supprimerLarticleToolStripMenuItem.Name = "supprimerLarticleToolStripMenuItem";
            this.supprimerLarticleToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.supprimerLarticleToolStripMenuItem.Text = "Supprimer l\'article";
            this.supprimerLarticleToolStripMenuItem.Click += new System.EventHandler(this.SupprimerLarticleToolStripMenuItem_Click);
            // 
            // modifierLeTypeDeLarticleToolStripMenuItem
            // 
            this.modifierLeTypeDeLarticleToolStripMenuItem.Name = "modifierLeTypeDeLarticleToolStripMenuItem";
            this.modifierLeTypeDeLarticleToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.modifierLeTypeDeLarticleToolStripMenuItem.Text = "Modifier le type de l\'article";
            this.modifierLeTypeDeLarticleToolStripMenuItem.Click += new System.EventHandler(this.ModifierLeTypeDeLarticleToolStripMenuItem_Click);
            // 
            // listeArticlesModifsRapidesToolStripMenuItem
            // 
            this.listeArticlesModifsRapidesToolStripMenuItem.Name = "listeArticlesModifsRapidesToolStripMenuItem";
            this.listeArticlesModifsRapidesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.listeArticlesModifsRapidesToolStripMenuItem.Text = "Liste articles / modifs rapides";
            this.listeArticlesModifsRapidesToolStripMenuItem.Click += new System.EventHandler(this.ListeArticlesModifsRapidesToolStripMenuItem_Click);
            // 
            // attributionFournisseursarticlesRapideToolStripMenuItem
            // 
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Name = "attributionFournisseursarticlesRapideToolStripMenuItem";
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Text = "Attribution fournisseurs->articles rapide";
            this.attributionFournisseursarticlesRapideToolStripMenuItem.Click += new System.EventHandler(this.AttributionFournisseursarticlesRapideToolStripMenuItem_Click);
            // 
            // commentaireArticleToolStripMenuItem
            // 
            this.commentaireArticleToolStripMenuItem.Name = "commentaireArticleToolStripMenuItem";
            this.commentaireArticleToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.commentaireArticleToolStripMenuItem.Text = "Commentaire article";
            this.commentaireArticleToolStripMenuItem.Click += new System.EventHandler(this.CommentaireArticleToolStripMenuItem_Click);
            // 
            // correctionValeurStockEtPUMPToolStripMenuItem
            // 
            this.correctionValeurStockEtPUMPToolStripMenuItem.Name = "correctionValeurStockEtPUMPToolStripMenuItem";
            this.correctionValeurStockEtPUMPToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.correctionValeurStockEtPUMPToolStripMenuItem.Text = "Correction valeur stock et PUMP";
            this.correctionValeurStockEtPUMPToolStripMenuItem.Click += new System.EventHandler(this.CorrectionValeurStockEtPUMPToolStripMenuItem_Click);
            // 
            // recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem
            // 
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Name = "recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem";
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Text = "Recalcul du prix de revient sur période pour stats";
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Visible = false;
            this.recalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem.Click += new System.EventHandler(this.RecalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem_Click);
            // 
            // intégrationImagesArticlesToolStripMenuItem
            // 
            this.intégrationImagesArticlesToolStripMenuItem.Name = "intégrationImagesArticlesToolStripMenuItem";
            this.intégrationImagesArticlesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.intégrationImagesArticlesToolStripMenuItem.Text = "Intégration images articles";
            this.intégrationImagesArticlesToolStripMenuItem.Click += new System.EventHandler(this.IntégrationImagesArticlesToolStripMenuItem_Click);
            // 
            // import_art_csv_toolStripMenuItem1
            // 
            this.import_art_csv_toolStripMenuItem1.Name = "import_art_csv_toolStripMenuItem1";
            this.import_art_csv_toolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.import_art_csv_toolStripMenuItem1.Text = "Importation articles csv";
            this.import_art_csv_toolStripMenuItem1.Click += new System.EventHandler(this.Import_art_csv_toolStripMenuItem1_Click);
            // 
            // description_article_toolStripMenuItem1
            // 
            this.description_article_toolStripMenuItem1.Name = "description_article_toolStripMenuItem1";
            this.description_article_toolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.description_article_toolStripMenuItem1.Text = "Description article";
            this.description_article_toolStripMenuItem1.Click += new System.EventHandler(this.Description_article_toolStripMenuItem1_Click);
            // 
            // qrcode_toolStripMenuItem1
            // 
            this.qrcode_toolStripMenuItem1.Name = "qrcode_toolStripMenuItem1";
            this.qrcode_toolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.qrcode_toolStripMenuItem1.Text = "QR Codes";
            this.qrcode_toolStripMenuItem1.Click += new System.EventHandler(this.Qrcode_toolStripMenuItem1_Click);
            // 
            // dupliq_toolStripMenuItem1
            // 
            this.dupliq_toolStripMenuItem1.Name = "dupliq_toolStripMenuItem1";
            this.dupliq_toolStripMenuItem1.Size = new System.Drawing.Size(395, 22);
            this.dupliq_toolStripMenuItem1.Text = "Dupliquer la fiche ( ctrl+D)";
            this.dupliq_toolStripMenuItem1.Click += new System.EventHandler(this.dupliq_toolStripMenuItem1_Click);
            // 
            // baseArticlesEtComposantsToolStripMenuItem
            // 
            this.baseArticlesEtComposantsToolStripMenuItem.Name = "baseArticlesEtComposantsToolStripMenuItem";
            this.baseArticlesEtComposantsToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.baseArticlesEtComposantsToolStripMenuItem.Text = "Base articles et composants";
            this.baseArticlesEtComposantsToolStripMenuItem.Click += new System.EventHandler(this.BaseArticlesEtComposantsToolStripMenuItem_Click);
            // 
            // intégrationArticlesComposésrecetteToolStripMenuItem
            // 
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Name = "intégrationArticlesComposésrecetteToolStripMenuItem";
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Text = "Intégration articles composés (recette)";
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Visible = false;
            this.intégrationArticlesComposésrecetteToolStripMenuItem.Click += new System.EventHandler(this.intégrationArticlesComposésrecetteToolStripMenuItem_Click);
            // 
            // modificationsDeRéférencesToolStripMenuItem
            // 
            this.modificationsDeRéférencesToolStripMenuItem.Name = "modificationsDeRéférencesToolStripMenuItem";
            this.modificationsDeRéférencesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.modificationsDeRéférencesToolStripMenuItem.Text = "Import fichier modifications de références";
            this.modificationsDeRéférencesToolStripMenuItem.Click += new System.EventHandler(this.ModificationsDeRéférencesToolStripMenuItem_Click);
            // 
            // importFichierModificationsPrixDeVentesToolStripMenuItem
            // 
            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Name = "importFichierModificationsPrixDeVentesToolStripMenuItem";
            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Size = new System.Drawing.Size(395, 22);
            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Text = "Import fichier modifications prix de ventes";
            this.importFichierModificationsPrixDeVentesToolStripMenuItem.Click += new System.EventHandler(this.ImportFichierModificationsPrixDeVentesToolStripMenuItem_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(76, 22);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.Annul_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.historiqueDesAchatsToolStripMenuItem,
                this.justificationDuStockToolStripMenuItem,
                this.rectificationsDeStockToolStripMenuItem,
                this.transfertsDeStockToolStripMenuItem,
                this.statistiquesToolStripMenuItem,
                this.prixEtRefFournisseursToolStripMenuItem,
                this.promosToolStripMenuItem,
                this.détailDesVenteSurUnPériodeToolStripMenuItem,
                this.proformasToolStripMenuItem,
                this.achatsSurUnePériodeToolStripMenuItem,
                this.historiqueDesPromosToolStripMenuItem,
                this.ventesAssociéesACeProduitToolStripMenuItem,
                this.détailStockToolStripMenuItem,
                this.suiviDesCommandesToolStripMenuItem,
                this.stockArticleToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(71, 22);
            this.toolStripDropDownButton1.Text = "Infos";
            // 
            // historiqueDesAchatsToolStripMenuItem
            // 
            this.historiqueDesAchatsToolStripMenuItem.Name = "historiqueDesAchatsToolStripMenuItem";
            this.historiqueDesAchatsToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.historiqueDesAchatsToolStripMenuItem.Text = "Historique des achats";
            this.historiqueDesAchatsToolStripMenuItem.Click += new System.EventHandler(this.Histo_achat_toolStripMenuItem1_Click);
            // 
            // justificationDuStockToolStripMenuItem
            // 
            this.justificationDuStockToolStripMenuItem.Name = "justificationDuStockToolStripMenuItem";
            this.justificationDuStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.justificationDuStockToolStripMenuItem.Text = "Justification du stock";
            this.justificationDuStockToolStripMenuItem.Click += new System.EventHandler(this.Justif_toolStripMenuItem1_Click);
            // 
            // rectificationsDeStockToolStripMenuItem
            // 
            this.rectificationsDeStockToolStripMenuItem.Name = "rectificationsDeStockToolStripMenuItem";
            this.rectificationsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.rectificationsDeStockToolStripMenuItem.Text = "Rectifications de stock";
            this.rectificationsDeStockToolStripMenuItem.Click += new System.EventHandler(this.RectificationsDeStockToolStripMenuItem_Click);
            // 
            // transfertsDeStockToolStripMenuItem
            // 
            this.transfertsDeStockToolStripMenuItem.Name = "transfertsDeStockToolStripMenuItem";
            this.transfertsDeStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.transfertsDeStockToolStripMenuItem.Text = "Transferts de stock";
            this.transfertsDeStockToolStripMenuItem.Click += new System.EventHandler(this.TransfertsDeStockToolStripMenuItem_Click);
            // 
            // statistiquesToolStripMenuItem
            // 
            this.statistiquesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.ventes_mois_et_annee_toolStripMenuItem1});
            this.statistiquesToolStripMenuItem.Name = "statistiquesToolStripMenuItem";
            this.statistiquesToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.statistiquesToolStripMenuItem.Text = "Statistiques";
            // 
            // ventes_mois_et_annee_toolStripMenuItem1
            // 
            this.ventes_mois_et_annee_toolStripMenuItem1.Name = "ventes_mois_et_annee_toolStripMenuItem1";
            this.ventes_mois_et_annee_toolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.ventes_mois_et_annee_toolStripMenuItem1.Text = "Ventes par mois et année";
            this.ventes_mois_et_annee_toolStripMenuItem1.Click += new System.EventHandler(this.Ventes_mois_et_annee_toolStripMenuItem1_Click);
            // 
            // prixEtRefFournisseursToolStripMenuItem
            // 
            this.prixEtRefFournisseursToolStripMenuItem.Name = "prixEtRefFournisseursToolStripMenuItem";
            this.prixEtRefFournisseursToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.prixEtRefFournisseursToolStripMenuItem.Text = "Prix et ref fournisseurs";
            this.prixEtRefFournisseursToolStripMenuItem.Click += new System.EventHandler(this.PrixEtRefFournisseursToolStripMenuItem_Click);
            // 
            // promosToolStripMenuItem
            // 
            this.promosToolStripMenuItem.Name = "promosToolStripMenuItem";
            this.promosToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.promosToolStripMenuItem.Text = "Promos";
            this.promosToolStripMenuItem.Click += new System.EventHandler(this.PromosToolStripMenuItem_Click);
            // 
            // détailDesVenteSurUnPériodeToolStripMenuItem
            // 
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Name = "détailDesVenteSurUnPériodeToolStripMenuItem";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Text = "Détail des ventes sur un période";
            this.détailDesVenteSurUnPériodeToolStripMenuItem.Click += new System.EventHandler(this.DétailDesVenteSurUnPériodeToolStripMenuItem_Click);
            // 
            // proformasToolStripMenuItem
            // 
            this.proformasToolStripMenuItem.Name = "proformasToolStripMenuItem";
            this.proformasToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.proformasToolStripMenuItem.Text = "Proformas";
            this.proformasToolStripMenuItem.Click += new System.EventHandler(this.ProformasToolStripMenuItem_Click);
            // 
            // achatsSurUnePériodeToolStripMenuItem
            // 
            this.achatsSurUnePériodeToolStripMenuItem.Name = "achatsSurUnePériodeToolStripMenuItem";
            this.achatsSurUnePériodeToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.achatsSurUnePériodeToolStripMenuItem.Text = "Achats sur une période";
            this.achatsSurUnePériodeToolStripMenuItem.Click += new System.EventHandler(this.AchatsSurUnePériodeToolStripMenuItem_Click);
            // 
            // historiqueDesPromosToolStripMenuItem
            // 
            this.historiqueDesPromosToolStripMenuItem.Name = "historiqueDesPromosToolStripMenuItem";
            this.historiqueDesPromosToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.historiqueDesPromosToolStripMenuItem.Text = "Historique des promos";
            this.historiqueDesPromosToolStripMenuItem.Click += new System.EventHandler(this.HistoriqueDesPromosToolStripMenuItem_Click);
            // 
            // ventesAssociéesACeProduitToolStripMenuItem
            // 
            this.ventesAssociéesACeProduitToolStripMenuItem.Name = "ventesAssociéesACeProduitToolStripMenuItem";
            this.ventesAssociéesACeProduitToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.ventesAssociéesACeProduitToolStripMenuItem.Text = "Ventes associées a ce produit";
            this.ventesAssociéesACeProduitToolStripMenuItem.Click += new System.EventHandler(this.VentesAssociéesACeProduitToolStripMenuItem_Click);
            // 
            // détailStockToolStripMenuItem
            // 
            this.détailStockToolStripMenuItem.Name = "détailStockToolStripMenuItem";
            this.détailStockToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.détailStockToolStripMenuItem.Text = "Détail stock";
            this.détailStockToolStripMenuItem.Visible = false;
            this.détailStockToolStripMenuItem.Click += new System.EventHandler(this.DétailStockToolStripMenuItem_Click);
            // 
            // suiviDesCommandesToolStripMenuItem
            // 
            this.suiviDesCommandesToolStripMenuItem.Name = "suiviDesCommandesToolStripMenuItem";
            this.suiviDesCommandesToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.suiviDesCommandesToolStripMenuItem.Text = "Suivi des commandes";
            this.suiviDesCommandesToolStripMenuItem.Click += new System.EventHandler(this.SuiviDesCommandesToolStripMenuItem_Click);
            // 
            // stockArticleToolStripMenuItem
            // 
            this.stockArticleToolStripMenuItem.Name = "stockArticleToolStripMenuItem";
            this.stockArticleToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.stockArticleToolStripMenuItem.Text = "Stock article";
            this.stockArticleToolStripMenuItem.Click += new System.EventHandler(this.StockArticleToolStripMenuItem_Click);
            // 
            // valid_toolStripButton1
            // 
            this.valid_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valid_toolStripButton1.Image")));
            this.valid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valid_toolStripButton1.Name = "valid_toolStripButton1";
            this.valid_toolStripButton1.Size = new System.Drawing.Size(142, 22);
            this.valid_toolStripButton1.Text = "Valider l\'article (F12)";
            this.valid_toolStripButton1.Visible = false;
            this.valid_toolStripButton1.Click += new System.EventHandler(this.Valid_toolStripButton1_Click);
            // 
            // proforma_toolStripButton1
            // 
            this.proforma_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.proforma_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("proforma_toolStripButton1.Image")));
            this.proforma_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.proforma_toolStripButton1.Name = "proforma_toolStripButton1";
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
            this.splitContainer1.Size = new System.Drawing.Size(1184, 567);
            this.splitContainer1.SplitterDistance = 447;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 36;
            // 
            // rech_ultraGrid
            // 
            this.rech_ultraGrid.DataSource = this.articleBindingSource;
            appearance89.BackColor = System.Drawing.Color.White;
            appearance89.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance89.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            this.rech_ultraGrid.DisplayLayout.Appearance = appearance89;
            ultraGridColumn1.Header.Caption = "ID";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Libellé";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(338, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 155;
            ultraGridColumn3.Header.Caption = "Code famille";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Code conditionnement";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn5.CellAppearance = appearance1;
            ultraGridColumn5.Header.Caption = "Capacité";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 32;
            ultraGridColumn6.Header.Caption = "Unité";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 35;
            ultraGridColumn7.Header.Caption = "Rayon";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Hidden = true;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn8.CellAppearance = appearance2;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.Caption = "PUAHT";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(62, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn9.CellAppearance = appearance3;
            ultraGridColumn9.Format = "0.00";
            ultraGridColumn9.Header.Caption = "PUMP";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(53, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn10.CellAppearance = appearance4;
            ultraGridColumn10.Header.Caption = "PUVTTC";
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.Caption = " TVA";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(44, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.Caption = "Gestion";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.VisiblePosition = 25;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.Caption = "Valorisation stock";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "Mini";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.Caption = "Unité commande";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 21;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.Caption = "Agent";
            ultraGridColumn18.Header.VisiblePosition = 16;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.Caption = "Edition";
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.Caption = "Actif";
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Header.Caption = "Controle";
            ultraGridColumn21.Header.VisiblePosition = 18;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "Majoration";
            ultraGridColumn22.Header.VisiblePosition = 19;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "Promo";
            ultraGridColumn23.Header.VisiblePosition = 20;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Type";
            ultraGridColumn24.Header.VisiblePosition = 22;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Width = 60;
            ultraGridColumn25.Header.VisiblePosition = 23;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 24;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.Caption = "Groupe";
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Header.VisiblePosition = 28;
            ultraGridColumn29.Header.VisiblePosition = 30;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 31;
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn33.Header.VisiblePosition = 33;
            appearance90.BackColor = System.Drawing.Color.LemonChiffon;
            appearance90.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn63.CellAppearance = appearance90;
            ultraGridColumn63.DataType = typeof(decimal);
            ultraGridColumn63.Format = "0";
            ultraGridColumn63.Header.VisiblePosition = 27;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn63.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn63.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn63.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn63.Width = 60;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn63});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn79.Header.VisiblePosition = 1;
            ultraGridColumn80.Header.VisiblePosition = 2;
            ultraGridColumn81.Header.VisiblePosition = 3;
            ultraGridColumn82.Header.VisiblePosition = 4;
            ultraGridColumn83.Header.VisiblePosition = 5;
            ultraGridColumn84.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84});
            ultraGridColumn85.Header.VisiblePosition = 3;
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn87.Header.VisiblePosition = 1;
            ultraGridColumn88.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88});
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridColumn96.Header.VisiblePosition = 0;
            ultraGridColumn97.Header.VisiblePosition = 1;
            ultraGridColumn100.Header.VisiblePosition = 3;
            ultraGridColumn101.Header.VisiblePosition = 4;
            ultraGridColumn107.Header.VisiblePosition = 5;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn107});
            ultraGridColumn110.Header.VisiblePosition = 0;
            ultraGridColumn111.Header.VisiblePosition = 1;
            ultraGridColumn112.Header.VisiblePosition = 2;
            ultraGridColumn113.Header.VisiblePosition = 3;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113});
            ultraGridColumn114.Header.VisiblePosition = 0;
            ultraGridColumn115.Header.VisiblePosition = 1;
            ultraGridColumn116.Header.VisiblePosition = 2;
            ultraGridColumn117.Header.VisiblePosition = 3;
            ultraGridColumn118.Header.VisiblePosition = 4;
            ultraGridColumn119.Header.VisiblePosition = 5;
            ultraGridColumn120.Header.VisiblePosition = 6;
            ultraGridColumn121.Header.VisiblePosition = 7;
            ultraGridColumn122.Header.VisiblePosition = 8;
            ultraGridColumn123.Header.VisiblePosition = 9;
            ultraGridColumn124.Header.VisiblePosition = 10;
            ultraGridColumn125.Header.VisiblePosition = 11;
            ultraGridColumn126.Header.VisiblePosition = 12;
            ultraGridColumn127.Header.VisiblePosition = 13;
            ultraGridColumn128.Header.VisiblePosition = 14;
            ultraGridColumn129.Header.VisiblePosition = 15;
            ultraGridColumn130.Header.VisiblePosition = 16;
            ultraGridColumn131.Header.VisiblePosition = 17;
            ultraGridColumn132.Header.VisiblePosition = 18;
            ultraGridColumn133.Header.VisiblePosition = 19;
            ultraGridBand6.Columns.AddRange(new object[] {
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
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133});
            ultraGridColumn134.Header.VisiblePosition = 0;
            ultraGridColumn135.Header.VisiblePosition = 1;
            ultraGridColumn136.Header.VisiblePosition = 2;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136});
            ultraGridColumn137.Header.VisiblePosition = 0;
            ultraGridColumn138.Header.VisiblePosition = 1;
            ultraGridColumn139.Header.VisiblePosition = 2;
            ultraGridColumn140.Header.VisiblePosition = 3;
            ultraGridColumn141.Header.VisiblePosition = 4;
            ultraGridColumn142.Header.VisiblePosition = 5;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142});
            ultraGridColumn149.Header.VisiblePosition = 0;
            ultraGridColumn150.Header.VisiblePosition = 1;
            ultraGridColumn151.Header.VisiblePosition = 2;
            ultraGridColumn152.Header.VisiblePosition = 3;
            ultraGridColumn153.Header.VisiblePosition = 4;
            ultraGridColumn154.Header.VisiblePosition = 5;
            ultraGridColumn155.Header.VisiblePosition = 6;
            ultraGridColumn156.Header.VisiblePosition = 7;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156});
            ultraGridColumn157.Header.VisiblePosition = 0;
            ultraGridColumn158.Header.VisiblePosition = 1;
            ultraGridColumn159.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159});
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance91.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance91;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance92.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance92.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance92.ForeColor = System.Drawing.Color.White;
            appearance92.TextHAlign = Infragistics.Win.HAlign.Left;
            appearance92.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance92;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance93.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance93.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance93.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance93;
            appearance94.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance94.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance94.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance94;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance95.BackColor = System.Drawing.Color.Orange;
            appearance95.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance95.FontData.BoldAsString = "True";
            appearance95.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance95;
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
            this.rech_ultraGrid.Size = new System.Drawing.Size(443, 310);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.Rech_ultraGrid_AfterSelectChange);
            this.rech_ultraGrid.SizeChanged += new System.EventHandler(this.Rech_ultraGrid_SizeChanged);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
            this.articleBindingSource.DataSource = this.gestion_commercialeDataSet1;
            this.articleBindingSource.Filter = "art_actif=\'O\'";
            //
            // ultraPanel1.ClientArea.Controls
            //
            this.ultraPanel1.ClientArea.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.stock_ultraCheckEditor1,
            this.button1,
            this.ultraLabel58,
            this.groupecomboBox1}); 
        }
    }
}
