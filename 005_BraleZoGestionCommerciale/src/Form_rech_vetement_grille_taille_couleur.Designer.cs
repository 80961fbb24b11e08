namespace BraleZo.GestionCommerciale
{
    partial class Form_rech_vetement_grille_taille_couleur
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_rech_vetement_grille_taille_couleur));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__114A936A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__114A936A", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA4", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bon_ref_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_ref_article", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bon_ref_ref_article", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rech_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.id_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.puvttc_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.art_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.fam_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter();
            this.stock_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stock_articleTableAdapter();
            this.tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.tailleTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter();
            this.prop_vetementTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prop_vetementTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.famille_tailleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.famille_tailleTableAdapter();
            this.couleurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.couleurTableAdapter();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.valider_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Location = new System.Drawing.Point(2, 29);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraTextEditor);
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraGrid);
            this.splitContainer1.Panel1.SizeChanged += new System.EventHandler(this.splitContainer1_Panel1_SizeChanged);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.id_ultraLabel1);
            this.splitContainer1.Panel2.Controls.Add(this.puvttc_ultraLabel2);
            this.splitContainer1.Panel2.Controls.Add(this.art_ultraLabel1);
            this.splitContainer1.Panel2.Controls.Add(this.fourn_ultraLabel);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGrid1);
            this.splitContainer1.Panel2.Controls.Add(this.fam_ultraLabel1);
            this.splitContainer1.Size = new System.Drawing.Size(989, 447);
            this.splitContainer1.SplitterDistance = 233;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 5;
            // 
            // rech_ultraTextEditor
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.rech_ultraTextEditor.Appearance = appearance1;
            this.rech_ultraTextEditor.Location = new System.Drawing.Point(8, 4);
            this.rech_ultraTextEditor.Name = "rech_ultraTextEditor";
            this.rech_ultraTextEditor.Size = new System.Drawing.Size(150, 28);
            this.rech_ultraTextEditor.TabIndex = 1;
            this.rech_ultraTextEditor.TextChanged += new System.EventHandler(this.rech_ultraTextEditor_TextChanged);
            this.rech_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ultraTextEditor_KeyDown);
            // 
            // rech_ultraGrid
            // 
            this.rech_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rech_ultraGrid.DataSource = this.articleBindingSource;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.rech_ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn3.Header.Caption = "Libellé";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 164;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance4;
            ultraGridColumn5.Header.Caption = "Fam";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 42;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 13;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 14;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 15;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 23;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 24;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn30.Header.VisiblePosition = 26;
            ultraGridColumn31.Header.VisiblePosition = 27;
            ultraGridColumn32.Header.VisiblePosition = 28;
            ultraGridColumn34.Header.VisiblePosition = 29;
            ultraGridColumn35.Header.VisiblePosition = 30;
            ultraGridColumn37.Header.VisiblePosition = 31;
            ultraGridColumn38.Header.VisiblePosition = 32;
            ultraGridColumn39.Header.VisiblePosition = 33;
            ultraGridColumn40.Header.VisiblePosition = 34;
            ultraGridColumn41.Header.VisiblePosition = 35;
            ultraGridColumn42.Header.VisiblePosition = 36;
            ultraGridColumn43.Header.VisiblePosition = 37;
            ultraGridColumn44.Header.VisiblePosition = 38;
            ultraGridColumn45.Header.VisiblePosition = 39;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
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
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridColumn48.Header.VisiblePosition = 2;
            ultraGridColumn49.Header.VisiblePosition = 3;
            ultraGridColumn50.Header.VisiblePosition = 4;
            ultraGridColumn52.Header.VisiblePosition = 5;
            ultraGridColumn53.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridBand2.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn60.Header.VisiblePosition = 5;
            ultraGridColumn61.Header.VisiblePosition = 6;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn60,
            ultraGridColumn61});
            ultraGridBand3.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn67.Header.VisiblePosition = 5;
            ultraGridColumn68.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68});
            ultraGridBand4.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn70.Header.VisiblePosition = 1;
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridColumn73.Header.VisiblePosition = 4;
            ultraGridColumn74.Header.VisiblePosition = 5;
            ultraGridColumn75.Header.VisiblePosition = 6;
            ultraGridColumn76.Header.VisiblePosition = 7;
            ultraGridColumn77.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77});
            ultraGridBand5.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn79.Header.VisiblePosition = 1;
            ultraGridColumn80.Header.VisiblePosition = 2;
            ultraGridColumn81.Header.VisiblePosition = 3;
            ultraGridColumn82.Header.VisiblePosition = 4;
            ultraGridColumn83.Header.VisiblePosition = 5;
            ultraGridColumn84.Header.VisiblePosition = 6;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84});
            ultraGridBand6.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 0;
            ultraGridColumn86.Header.VisiblePosition = 1;
            ultraGridColumn87.Header.VisiblePosition = 2;
            ultraGridColumn88.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88});
            ultraGridBand7.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 0;
            ultraGridColumn90.Header.VisiblePosition = 1;
            ultraGridColumn91.Header.VisiblePosition = 2;
            ultraGridColumn92.Header.VisiblePosition = 3;
            ultraGridColumn93.Header.VisiblePosition = 4;
            ultraGridColumn94.Header.VisiblePosition = 5;
            ultraGridColumn95.Header.VisiblePosition = 6;
            ultraGridColumn96.Header.VisiblePosition = 7;
            ultraGridColumn97.Header.VisiblePosition = 8;
            ultraGridColumn98.Header.VisiblePosition = 9;
            ultraGridColumn99.Header.VisiblePosition = 10;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99});
            ultraGridBand8.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 0;
            ultraGridColumn101.Header.VisiblePosition = 1;
            ultraGridColumn102.Header.VisiblePosition = 2;
            ultraGridColumn103.Header.VisiblePosition = 3;
            ultraGridColumn104.Header.VisiblePosition = 4;
            ultraGridColumn106.Header.VisiblePosition = 5;
            ultraGridColumn107.Header.VisiblePosition = 6;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn106,
            ultraGridColumn107});
            ultraGridBand9.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 0;
            ultraGridColumn109.Header.VisiblePosition = 1;
            ultraGridColumn110.Header.VisiblePosition = 2;
            ultraGridColumn111.Header.VisiblePosition = 3;
            ultraGridColumn112.Header.VisiblePosition = 4;
            ultraGridColumn114.Header.VisiblePosition = 5;
            ultraGridColumn115.Header.VisiblePosition = 6;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn114,
            ultraGridColumn115});
            ultraGridBand10.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 0;
            ultraGridColumn117.Header.VisiblePosition = 1;
            ultraGridColumn118.Header.VisiblePosition = 2;
            ultraGridColumn119.Header.VisiblePosition = 3;
            ultraGridColumn120.Header.VisiblePosition = 4;
            ultraGridColumn121.Header.VisiblePosition = 5;
            ultraGridColumn122.Header.VisiblePosition = 6;
            ultraGridColumn123.Header.VisiblePosition = 7;
            ultraGridColumn124.Header.VisiblePosition = 8;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124});
            ultraGridBand11.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 0;
            ultraGridColumn126.Header.VisiblePosition = 1;
            ultraGridColumn127.Header.VisiblePosition = 2;
            ultraGridColumn128.Header.VisiblePosition = 3;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128});
            ultraGridBand12.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 0;
            ultraGridColumn130.Header.VisiblePosition = 1;
            ultraGridColumn131.Header.VisiblePosition = 2;
            ultraGridColumn132.Header.VisiblePosition = 3;
            ultraGridColumn133.Header.VisiblePosition = 4;
            ultraGridColumn134.Header.VisiblePosition = 5;
            ultraGridColumn135.Header.VisiblePosition = 6;
            ultraGridColumn136.Header.VisiblePosition = 7;
            ultraGridColumn137.Header.VisiblePosition = 8;
            ultraGridColumn138.Header.VisiblePosition = 9;
            ultraGridColumn139.Header.VisiblePosition = 10;
            ultraGridColumn140.Header.VisiblePosition = 11;
            ultraGridColumn141.Header.VisiblePosition = 12;
            ultraGridColumn142.Header.VisiblePosition = 13;
            ultraGridColumn143.Header.VisiblePosition = 14;
            ultraGridColumn144.Header.VisiblePosition = 15;
            ultraGridColumn145.Header.VisiblePosition = 16;
            ultraGridColumn146.Header.VisiblePosition = 17;
            ultraGridColumn147.Header.VisiblePosition = 18;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147});
            ultraGridBand13.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 0;
            ultraGridColumn149.Header.VisiblePosition = 1;
            ultraGridColumn150.Header.VisiblePosition = 2;
            ultraGridColumn151.Header.VisiblePosition = 3;
            ultraGridColumn152.Header.VisiblePosition = 4;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152});
            ultraGridBand14.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 0;
            ultraGridColumn154.Header.VisiblePosition = 1;
            ultraGridColumn155.Header.VisiblePosition = 2;
            ultraGridColumn156.Header.VisiblePosition = 3;
            ultraGridColumn157.Header.VisiblePosition = 4;
            ultraGridColumn158.Header.VisiblePosition = 5;
            ultraGridColumn159.Header.VisiblePosition = 6;
            ultraGridColumn160.Header.VisiblePosition = 7;
            ultraGridColumn161.Header.VisiblePosition = 8;
            ultraGridColumn162.Header.VisiblePosition = 9;
            ultraGridColumn163.Header.VisiblePosition = 10;
            ultraGridColumn164.Header.VisiblePosition = 11;
            ultraGridColumn165.Header.VisiblePosition = 12;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165});
            ultraGridBand15.Hidden = true;
            ultraGridColumn166.Header.VisiblePosition = 0;
            ultraGridColumn167.Header.VisiblePosition = 1;
            ultraGridColumn168.Header.VisiblePosition = 2;
            ultraGridColumn169.Header.VisiblePosition = 3;
            ultraGridColumn170.Header.VisiblePosition = 4;
            ultraGridColumn171.Header.VisiblePosition = 5;
            ultraGridColumn172.Header.VisiblePosition = 6;
            ultraGridColumn173.Header.VisiblePosition = 7;
            ultraGridColumn174.Header.VisiblePosition = 8;
            ultraGridColumn175.Header.VisiblePosition = 9;
            ultraGridColumn176.Header.VisiblePosition = 10;
            ultraGridColumn177.Header.VisiblePosition = 11;
            ultraGridColumn178.Header.VisiblePosition = 12;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178});
            ultraGridBand16.Hidden = true;
            ultraGridColumn179.Header.VisiblePosition = 0;
            ultraGridColumn180.Header.VisiblePosition = 1;
            ultraGridColumn181.Header.VisiblePosition = 2;
            ultraGridColumn182.Header.VisiblePosition = 3;
            ultraGridColumn183.Header.VisiblePosition = 4;
            ultraGridColumn184.Header.VisiblePosition = 5;
            ultraGridColumn185.Header.VisiblePosition = 6;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185});
            ultraGridBand17.Hidden = true;
            ultraGridColumn186.Header.VisiblePosition = 0;
            ultraGridColumn187.Header.VisiblePosition = 1;
            ultraGridColumn188.Header.VisiblePosition = 2;
            ultraGridColumn189.Header.VisiblePosition = 3;
            ultraGridColumn190.Header.VisiblePosition = 4;
            ultraGridColumn191.Header.VisiblePosition = 5;
            ultraGridColumn192.Header.VisiblePosition = 6;
            ultraGridColumn193.Header.VisiblePosition = 7;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193});
            ultraGridBand18.Hidden = true;
            ultraGridColumn194.Header.VisiblePosition = 0;
            ultraGridColumn195.Header.VisiblePosition = 1;
            ultraGridColumn196.Header.VisiblePosition = 2;
            ultraGridColumn197.Header.VisiblePosition = 3;
            ultraGridColumn198.Header.VisiblePosition = 4;
            ultraGridColumn199.Header.VisiblePosition = 5;
            ultraGridColumn200.Header.VisiblePosition = 6;
            ultraGridColumn201.Header.VisiblePosition = 7;
            ultraGridColumn202.Header.VisiblePosition = 8;
            ultraGridColumn203.Header.VisiblePosition = 9;
            ultraGridColumn204.Header.VisiblePosition = 10;
            ultraGridColumn205.Header.VisiblePosition = 11;
            ultraGridColumn206.Header.VisiblePosition = 12;
            ultraGridColumn207.Header.VisiblePosition = 13;
            ultraGridColumn208.Header.VisiblePosition = 14;
            ultraGridColumn209.Header.VisiblePosition = 15;
            ultraGridColumn210.Header.VisiblePosition = 16;
            ultraGridColumn211.Header.VisiblePosition = 17;
            ultraGridColumn212.Header.VisiblePosition = 18;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212});
            ultraGridBand19.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 0;
            ultraGridColumn214.Header.VisiblePosition = 1;
            ultraGridColumn215.Header.VisiblePosition = 2;
            ultraGridColumn216.Header.VisiblePosition = 3;
            ultraGridColumn217.Header.VisiblePosition = 4;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217});
            ultraGridBand20.Hidden = true;
            ultraGridColumn218.Header.VisiblePosition = 0;
            ultraGridColumn219.Header.VisiblePosition = 1;
            ultraGridColumn220.Header.VisiblePosition = 2;
            ultraGridColumn221.Header.VisiblePosition = 3;
            ultraGridColumn222.Header.VisiblePosition = 4;
            ultraGridColumn223.Header.VisiblePosition = 5;
            ultraGridColumn224.Header.VisiblePosition = 6;
            ultraGridColumn225.Header.VisiblePosition = 7;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225});
            ultraGridBand21.Hidden = true;
            ultraGridColumn226.Header.VisiblePosition = 0;
            ultraGridColumn227.Header.VisiblePosition = 1;
            ultraGridColumn228.Header.VisiblePosition = 2;
            ultraGridColumn229.Header.VisiblePosition = 3;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229});
            ultraGridBand22.Hidden = true;
            ultraGridColumn230.Header.VisiblePosition = 0;
            ultraGridColumn231.Header.VisiblePosition = 1;
            ultraGridColumn232.Header.VisiblePosition = 2;
            ultraGridColumn233.Header.VisiblePosition = 3;
            ultraGridColumn234.Header.VisiblePosition = 4;
            ultraGridColumn235.Header.VisiblePosition = 5;
            ultraGridColumn236.Header.VisiblePosition = 6;
            ultraGridColumn237.Header.VisiblePosition = 7;
            ultraGridColumn238.Header.VisiblePosition = 8;
            ultraGridColumn239.Header.VisiblePosition = 9;
            ultraGridColumn240.Header.VisiblePosition = 10;
            ultraGridColumn241.Header.VisiblePosition = 11;
            ultraGridColumn242.Header.VisiblePosition = 12;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242});
            ultraGridBand23.Hidden = true;
            ultraGridColumn243.Header.VisiblePosition = 0;
            ultraGridColumn244.Header.VisiblePosition = 1;
            ultraGridColumn245.Header.VisiblePosition = 2;
            ultraGridColumn246.Header.VisiblePosition = 3;
            ultraGridColumn247.Header.VisiblePosition = 4;
            ultraGridColumn248.Header.VisiblePosition = 5;
            ultraGridColumn249.Header.VisiblePosition = 6;
            ultraGridColumn250.Header.VisiblePosition = 7;
            ultraGridColumn251.Header.VisiblePosition = 8;
            ultraGridColumn252.Header.VisiblePosition = 9;
            ultraGridColumn253.Header.VisiblePosition = 10;
            ultraGridColumn254.Header.VisiblePosition = 11;
            ultraGridColumn255.Header.VisiblePosition = 12;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255});
            ultraGridBand24.Hidden = true;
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
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Left";
            appearance11.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance13;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(249)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(167)))), ((int)(((byte)(191)))));
            this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rech_ultraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.rech_ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_ultraGrid.Location = new System.Drawing.Point(0, 38);
            this.rech_ultraGrid.Name = "rech_ultraGrid";
            this.rech_ultraGrid.Size = new System.Drawing.Size(229, 405);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.rech_ultraGrid_AfterSelectChange);
            this.rech_ultraGrid.AfterRowActivate += new System.EventHandler(this.rech_ultraGrid_AfterRowActivate);
            this.rech_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.rech_ultraGrid_DoubleClickCell);
            this.rech_ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.rech_ultraGrid_DoubleClickRow);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
            this.articleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // id_ultraLabel1
            // 
            this.id_ultraLabel1.Location = new System.Drawing.Point(341, 9);
            this.id_ultraLabel1.Name = "id_ultraLabel1";
            this.id_ultraLabel1.Size = new System.Drawing.Size(124, 23);
            this.id_ultraLabel1.TabIndex = 10;
            this.id_ultraLabel1.Text = "Id :";
            // 
            // puvttc_ultraLabel2
            // 
            this.puvttc_ultraLabel2.Location = new System.Drawing.Point(14, 38);
            this.puvttc_ultraLabel2.Name = "puvttc_ultraLabel2";
            this.puvttc_ultraLabel2.Size = new System.Drawing.Size(167, 23);
            this.puvttc_ultraLabel2.TabIndex = 9;
            this.puvttc_ultraLabel2.Text = "PUVTTC :";
            // 
            // art_ultraLabel1
            // 
            this.art_ultraLabel1.Location = new System.Drawing.Point(14, 9);
            this.art_ultraLabel1.Name = "art_ultraLabel1";
            this.art_ultraLabel1.Size = new System.Drawing.Size(321, 23);
            this.art_ultraLabel1.TabIndex = 8;
            this.art_ultraLabel1.Text = "Article :";
            // 
            // fourn_ultraLabel
            // 
            this.fourn_ultraLabel.Location = new System.Drawing.Point(486, 38);
            this.fourn_ultraLabel.Name = "fourn_ultraLabel";
            this.fourn_ultraLabel.Size = new System.Drawing.Size(255, 23);
            this.fourn_ultraLabel.TabIndex = 7;
            this.fourn_ultraLabel.Text = "Fournisseur :";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance15;
            ultraGridColumn256.Header.Caption = "Couleur \\ Taille";
            ultraGridColumn256.Header.VisiblePosition = 0;
            ultraGridColumn256.Width = 134;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn256});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.Enabled = false;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 74);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(750, 369);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // fam_ultraLabel1
            // 
            this.fam_ultraLabel1.Location = new System.Drawing.Point(486, 9);
            this.fam_ultraLabel1.Name = "fam_ultraLabel1";
            this.fam_ultraLabel1.Size = new System.Drawing.Size(255, 23);
            this.fam_ultraLabel1.TabIndex = 6;
            this.fam_ultraLabel1.Text = "Famille :";
            // 
            // articleTableAdapter
            // 
            this.articleTableAdapter.ClearBeforeFill = true;
            // 
            // stock_articleTableAdapter1
            // 
            this.stock_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // tailleTableAdapter1
            // 
            this.tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // ref_articleTableAdapter1
            // 
            this.ref_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // prop_vetementTableAdapter1
            // 
            this.prop_vetementTableAdapter1.ClearBeforeFill = true;
            // 
            // familleTableAdapter1
            // 
            this.familleTableAdapter1.ClearBeforeFill = true;
            // 
            // famille_tailleTableAdapter1
            // 
            this.famille_tailleTableAdapter1.ClearBeforeFill = true;
            // 
            // couleurTableAdapter1
            // 
            this.couleurTableAdapter1.ClearBeforeFill = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.annul_toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripLabel1,
            this.toolStripSeparator3,
            this.valider_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(85, 23);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.annul_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(40, 23);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // valider_toolStripButton1
            // 
            this.valider_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valider_toolStripButton1.Image")));
            this.valider_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valider_toolStripButton1.Name = "valider_toolStripButton1";
            this.valider_toolStripButton1.Size = new System.Drawing.Size(78, 23);
            this.valider_toolStripButton1.Text = "Valider";
            this.valider_toolStripButton1.Click += new System.EventHandler(this.valider_toolStripButton1_Click);
            // 
            // fournisseurTableAdapter1
            // 
            this.fournisseurTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_rech_vetement_grille_taille_couleur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 476);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_rech_vetement_grille_taille_couleur";
            this.Text = "RECHERCHE DE VETEMENTS";
            this.Load += new System.EventHandler(this.Form_rech_vetement_grille_taille_couleur_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_rech_vetement_grille_taille_couleur_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource articleBindingSource;
        public BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter articleTableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stock_articleTableAdapter stock_articleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.tailleTableAdapter tailleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.famille_tailleTableAdapter famille_tailleTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.couleurTableAdapter couleurTableAdapter1;
        private Infragistics.Win.Misc.UltraLabel fam_ultraLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton valider_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel fourn_ultraLabel;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private Infragistics.Win.Misc.UltraLabel puvttc_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel art_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel id_ultraLabel1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;
    }
}
