namespace BraleZo.GestionCommerciale
{
    partial class Form_grille_groupes
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_grille_groupes));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille_ref_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille_ref_groupe", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2591 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_stat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_compte_societe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_unitaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_vendeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_releve_pet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_fam");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2592 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3041 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_fam", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_num_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_fam_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.suppr_famille_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.change_groupe_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suppr_groupe_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
            this.groupeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter();
            this.familleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_toolStripButton,
            this.nvo_fam_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip2.Location = new System.Drawing.Point(2, 2);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(439, 26);
            this.toolStrip2.TabIndex = 4;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(148, 23);
            this.nvo_toolStripButton.Text = "Nouveau Groupe";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // nvo_fam_toolStripButton1
            // 
            this.nvo_fam_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_fam_toolStripButton1.Image")));
            this.nvo_fam_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_fam_toolStripButton1.Name = "nvo_fam_toolStripButton1";
            this.nvo_fam_toolStripButton1.Size = new System.Drawing.Size(207, 23);
            this.nvo_fam_toolStripButton1.Text = "Nouvelle Famille (ctrl+N)";
            this.nvo_fam_toolStripButton1.Click += new System.EventHandler(this.nvo_fam_toolStripButton1_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(166, 23);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.groupeBindingSource;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance2;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance4;
            ultraGridColumn2.Header.Caption = "Code Groupe";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn2.Width = 84;
            ultraGridColumn1.Header.Caption = "Libellé groupe";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 228;
            ultraGridColumn259.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn1,
            ultraGridColumn259});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn2591.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn2591.CellAppearance = appearance6;
            ultraGridColumn2591.Header.Caption = "Code Famille";
            ultraGridColumn2591.Header.VisiblePosition = 0;
            ultraGridColumn2591.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn2591.Width = 65;
            ultraGridColumn260.Header.Caption = "Libellé Famille";
            ultraGridColumn260.Header.VisiblePosition = 1;
            ultraGridColumn260.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(235, 0);
            ultraGridColumn260.Width = 228;
            ultraGridColumn261.Header.VisiblePosition = 2;
            ultraGridColumn261.Hidden = true;
            ultraGridColumn262.Header.VisiblePosition = 3;
            ultraGridColumn262.Hidden = true;
            ultraGridColumn263.Header.VisiblePosition = 4;
            ultraGridColumn263.Hidden = true;
            ultraGridColumn264.Header.VisiblePosition = 5;
            ultraGridColumn264.Hidden = true;
            ultraGridColumn265.Header.VisiblePosition = 6;
            ultraGridColumn265.Hidden = true;
            ultraGridColumn266.Header.VisiblePosition = 7;
            ultraGridColumn266.Hidden = true;
            ultraGridColumn267.Header.VisiblePosition = 8;
            ultraGridColumn267.Hidden = true;
            ultraGridColumn268.Header.VisiblePosition = 9;
            ultraGridColumn268.Hidden = true;
            ultraGridColumn269.Header.VisiblePosition = 11;
            ultraGridColumn269.Hidden = true;
            ultraGridColumn270.Header.VisiblePosition = 10;
            ultraGridColumn270.Hidden = true;
            ultraGridColumn271.Header.VisiblePosition = 12;
            ultraGridColumn271.Hidden = true;
            ultraGridColumn272.Header.VisiblePosition = 13;
            ultraGridColumn273.Header.VisiblePosition = 14;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2591,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn274.Header.VisiblePosition = 0;
            ultraGridColumn274.Width = 140;
            ultraGridColumn275.Header.VisiblePosition = 1;
            ultraGridColumn275.Width = 228;
            ultraGridColumn276.Header.VisiblePosition = 2;
            ultraGridColumn277.Header.VisiblePosition = 3;
            ultraGridColumn278.Header.VisiblePosition = 4;
            ultraGridColumn279.Header.VisiblePosition = 5;
            ultraGridColumn280.Header.VisiblePosition = 6;
            ultraGridColumn281.Header.VisiblePosition = 7;
            ultraGridColumn282.Header.VisiblePosition = 8;
            ultraGridColumn283.Header.VisiblePosition = 9;
            ultraGridColumn284.Header.VisiblePosition = 10;
            ultraGridColumn285.Header.VisiblePosition = 11;
            ultraGridColumn286.Header.VisiblePosition = 12;
            ultraGridColumn287.Header.VisiblePosition = 13;
            ultraGridColumn288.Header.VisiblePosition = 14;
            ultraGridColumn289.Header.VisiblePosition = 15;
            ultraGridColumn290.Header.VisiblePosition = 16;
            ultraGridColumn291.Header.VisiblePosition = 17;
            ultraGridColumn292.Header.VisiblePosition = 18;
            ultraGridColumn293.Header.VisiblePosition = 20;
            ultraGridColumn294.Header.VisiblePosition = 22;
            ultraGridColumn295.Header.VisiblePosition = 23;
            ultraGridColumn296.Header.VisiblePosition = 19;
            ultraGridColumn297.Header.VisiblePosition = 24;
            ultraGridColumn298.Header.VisiblePosition = 25;
            ultraGridColumn299.Header.VisiblePosition = 26;
            ultraGridColumn300.Header.VisiblePosition = 27;
            ultraGridColumn301.Header.VisiblePosition = 28;
            ultraGridColumn2592.Header.VisiblePosition = 21;
            ultraGridColumn302.Header.VisiblePosition = 29;
            ultraGridColumn303.Header.VisiblePosition = 30;
            ultraGridColumn304.Header.VisiblePosition = 31;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn2592,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304});
            ultraGridColumn3041.Header.VisiblePosition = 0;
            ultraGridColumn305.Header.VisiblePosition = 1;
            ultraGridColumn306.Header.VisiblePosition = 2;
            ultraGridColumn307.Header.VisiblePosition = 3;
            ultraGridColumn308.Header.VisiblePosition = 4;
            ultraGridColumn309.Header.VisiblePosition = 5;
            ultraGridColumn310.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn3041,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310});
            ultraGridColumn311.Header.VisiblePosition = 0;
            ultraGridColumn312.Header.VisiblePosition = 1;
            ultraGridColumn313.Header.VisiblePosition = 2;
            ultraGridColumn314.Header.VisiblePosition = 3;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314});
            ultraGridColumn315.Header.VisiblePosition = 2;
            ultraGridColumn316.Header.VisiblePosition = 0;
            ultraGridColumn317.Header.VisiblePosition = 1;
            ultraGridColumn318.Header.VisiblePosition = 3;
            ultraGridColumn319.Header.VisiblePosition = 4;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319});
            ultraGridColumn320.Header.VisiblePosition = 0;
            ultraGridColumn321.Header.VisiblePosition = 1;
            ultraGridColumn322.Header.VisiblePosition = 2;
            ultraGridColumn323.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323});
            ultraGridColumn324.Header.VisiblePosition = 0;
            ultraGridColumn325.Header.VisiblePosition = 1;
            ultraGridColumn326.Header.VisiblePosition = 2;
            ultraGridColumn327.Header.VisiblePosition = 3;
            ultraGridColumn328.Header.VisiblePosition = 4;
            ultraGridColumn329.Header.VisiblePosition = 5;
            ultraGridColumn330.Header.VisiblePosition = 6;
            ultraGridColumn331.Header.VisiblePosition = 7;
            ultraGridColumn332.Header.VisiblePosition = 8;
            ultraGridColumn333.Header.VisiblePosition = 9;
            ultraGridColumn334.Header.VisiblePosition = 10;
            ultraGridColumn335.Header.VisiblePosition = 11;
            ultraGridColumn336.Header.VisiblePosition = 12;
            ultraGridColumn337.Header.VisiblePosition = 13;
            ultraGridColumn338.Header.VisiblePosition = 14;
            ultraGridColumn339.Header.VisiblePosition = 15;
            ultraGridColumn340.Header.VisiblePosition = 16;
            ultraGridColumn341.Header.VisiblePosition = 17;
            ultraGridColumn342.Header.VisiblePosition = 18;
            ultraGridColumn343.Header.VisiblePosition = 19;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332,
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn335,
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn343});
            ultraGridColumn344.Header.VisiblePosition = 0;
            ultraGridColumn345.Header.VisiblePosition = 1;
            ultraGridColumn346.Header.VisiblePosition = 2;
            ultraGridColumn347.Header.VisiblePosition = 3;
            ultraGridColumn348.Header.VisiblePosition = 4;
            ultraGridColumn349.Header.VisiblePosition = 5;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346,
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349});
            ultraGridColumn350.Header.VisiblePosition = 0;
            ultraGridColumn351.Header.VisiblePosition = 1;
            ultraGridColumn352.Header.VisiblePosition = 2;
            ultraGridColumn353.Header.VisiblePosition = 3;
            ultraGridColumn354.Header.VisiblePosition = 4;
            ultraGridColumn355.Header.VisiblePosition = 5;
            ultraGridColumn356.Header.VisiblePosition = 6;
            ultraGridColumn357.Header.VisiblePosition = 7;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn350,
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356,
            ultraGridColumn357});
            ultraGridColumn358.Header.VisiblePosition = 0;
            ultraGridColumn359.Header.VisiblePosition = 1;
            ultraGridColumn360.Header.VisiblePosition = 2;
            ultraGridColumn361.Header.VisiblePosition = 3;
            ultraGridColumn362.Header.VisiblePosition = 4;
            ultraGridColumn363.Header.VisiblePosition = 5;
            ultraGridColumn364.Header.VisiblePosition = 6;
            ultraGridColumn365.Header.VisiblePosition = 7;
            ultraGridColumn366.Header.VisiblePosition = 8;
            ultraGridColumn367.Header.VisiblePosition = 9;
            ultraGridColumn368.Header.VisiblePosition = 10;
            ultraGridColumn369.Header.VisiblePosition = 11;
            ultraGridColumn370.Header.VisiblePosition = 12;
            ultraGridColumn371.Header.VisiblePosition = 13;
            ultraGridColumn372.Header.VisiblePosition = 14;
            ultraGridColumn373.Header.VisiblePosition = 15;
            ultraGridColumn374.Header.VisiblePosition = 16;
            ultraGridColumn375.Header.VisiblePosition = 17;
            ultraGridColumn376.Header.VisiblePosition = 18;
            ultraGridColumn377.Header.VisiblePosition = 19;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn358,
            ultraGridColumn359,
            ultraGridColumn360,
            ultraGridColumn361,
            ultraGridColumn362,
            ultraGridColumn363,
            ultraGridColumn364,
            ultraGridColumn365,
            ultraGridColumn366,
            ultraGridColumn367,
            ultraGridColumn368,
            ultraGridColumn369,
            ultraGridColumn370,
            ultraGridColumn371,
            ultraGridColumn372,
            ultraGridColumn373,
            ultraGridColumn374,
            ultraGridColumn375,
            ultraGridColumn376,
            ultraGridColumn377});
            ultraGridColumn378.Header.VisiblePosition = 0;
            ultraGridColumn379.Header.VisiblePosition = 1;
            ultraGridColumn380.Header.VisiblePosition = 2;
            ultraGridColumn381.Header.VisiblePosition = 3;
            ultraGridColumn382.Header.VisiblePosition = 4;
            ultraGridColumn383.Header.VisiblePosition = 5;
            ultraGridColumn384.Header.VisiblePosition = 6;
            ultraGridColumn385.Header.VisiblePosition = 7;
            ultraGridColumn386.Header.VisiblePosition = 8;
            ultraGridColumn387.Header.VisiblePosition = 9;
            ultraGridColumn388.Header.VisiblePosition = 10;
            ultraGridColumn389.Header.VisiblePosition = 11;
            ultraGridColumn390.Header.VisiblePosition = 12;
            ultraGridColumn391.Header.VisiblePosition = 13;
            ultraGridColumn392.Header.VisiblePosition = 14;
            ultraGridColumn393.Header.VisiblePosition = 15;
            ultraGridColumn394.Header.VisiblePosition = 16;
            ultraGridColumn395.Header.VisiblePosition = 17;
            ultraGridColumn396.Header.VisiblePosition = 18;
            ultraGridColumn397.Header.VisiblePosition = 19;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn378,
            ultraGridColumn379,
            ultraGridColumn380,
            ultraGridColumn381,
            ultraGridColumn382,
            ultraGridColumn383,
            ultraGridColumn384,
            ultraGridColumn385,
            ultraGridColumn386,
            ultraGridColumn387,
            ultraGridColumn388,
            ultraGridColumn389,
            ultraGridColumn390,
            ultraGridColumn391,
            ultraGridColumn392,
            ultraGridColumn393,
            ultraGridColumn394,
            ultraGridColumn395,
            ultraGridColumn396,
            ultraGridColumn397});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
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
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(2, 28);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(439, 569);
            this.ultraGrid1.TabIndex = 5;
            this.ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ultraGrid1_AfterRowInsert);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suppr_famille_toolStripMenuItem,
            this.change_groupe_toolStripMenuItem,
            this.suppr_groupe_toolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(300, 76);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // suppr_famille_toolStripMenuItem
            // 
            this.suppr_famille_toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("suppr_famille_toolStripMenuItem.Image")));
            this.suppr_famille_toolStripMenuItem.Name = "suppr_famille_toolStripMenuItem";
            this.suppr_famille_toolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.suppr_famille_toolStripMenuItem.Text = "Supprimer la famille";
            this.suppr_famille_toolStripMenuItem.Click += new System.EventHandler(this.suppr_famille_toolStripMenuItem_Click);
            // 
            // change_groupe_toolStripMenuItem
            // 
            this.change_groupe_toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("change_groupe_toolStripMenuItem.Image")));
            this.change_groupe_toolStripMenuItem.Name = "change_groupe_toolStripMenuItem";
            this.change_groupe_toolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.change_groupe_toolStripMenuItem.Text = "Changer la famille de groupe";
            this.change_groupe_toolStripMenuItem.Click += new System.EventHandler(this.change_groupe_toolStripMenuItem_Click);
            // 
            // suppr_groupe_toolStripMenuItem
            // 
            this.suppr_groupe_toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("suppr_groupe_toolStripMenuItem.Image")));
            this.suppr_groupe_toolStripMenuItem.Name = "suppr_groupe_toolStripMenuItem";
            this.suppr_groupe_toolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.suppr_groupe_toolStripMenuItem.Text = "Supprimer le groupe";
            this.suppr_groupe_toolStripMenuItem.Click += new System.EventHandler(this.suppr_groupe_toolStripMenuItem_Click);
            // 
            // groupeBindingSource
            // 
            this.groupeBindingSource.DataMember = "groupe";
            this.groupeBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_commercialeDataSet1";
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupeTableAdapter
            // 
            this.groupeTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter1
            // 
            this.familleTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_grille_groupes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(443, 599);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_grille_groupes";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "LISTE DES GROUPES ET FAMILLES";
            this.Load += new System.EventHandler(this.Form_grille_groupes_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_grille_groupes_KeyDown);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet1;
        private System.Windows.Forms.BindingSource groupeBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.groupeTableAdapter groupeTableAdapter;
        private System.Windows.Forms.ToolStripButton nvo_fam_toolStripButton1;
        private datasets.gestion_commercialeDataSet1TableAdapters.familleTableAdapter familleTableAdapter1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem suppr_famille_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem change_groupe_toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suppr_groupe_toolStripMenuItem;
    }
}
