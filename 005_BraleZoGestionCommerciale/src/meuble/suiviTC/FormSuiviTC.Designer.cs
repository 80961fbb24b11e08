namespace BraleZo.GestionCommerciale.meuble.suiviTC
{
    public partial class FormSuiviTC
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand39 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BANQUE_societe", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_agence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_code_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_code_guichet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_compte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_cle_rib");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_paye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_afacturage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_code_iban");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bs_bic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suivi_tc_ref_banque_societe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand40 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suivi_tc_ref_banque_societe", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_proforma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_monnaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_restitution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fourn_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_delai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_suivi_tc_suivi_tc_facture");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand41 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_suivi_tc_suivi_tc_facture", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stcf_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand42 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suivi_tc_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand43 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suivi_tc_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_proforma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_monnaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_restitution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fourn_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_delai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_suivi_tc_suivi_tc_facture");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand44 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_suivi_tc_suivi_tc_facture", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stcf_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand45 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fournisseur_origine", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fo_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suivi_tc_ref_fourn_origine");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand46 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suivi_tc_ref_fourn_origine", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_proforma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_monnaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_restitution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fourn_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_delai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_suivi_tc_suivi_tc_facture");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand47 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_suivi_tc_suivi_tc_facture", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stcf_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn410 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn413 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn414 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand48 = new Infragistics.Win.UltraWinGrid.UltraGridBand("etat_tc", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("etc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn416 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("etc_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn417 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("etc_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn418 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suivi_tc_ref_etat");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand49 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suivi_tc_ref_etat", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn419 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn420 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn422 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_proforma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn423 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn424 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn425 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn426 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn427 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_monnaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_restitution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn437 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn438 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn439 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fourn_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn442 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn444 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_delai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn446 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_suivi_tc_suivi_tc_facture");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand50 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_suivi_tc_suivi_tc_facture", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stcf_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn448 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn450 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn452 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn453 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn454 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn455 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn456 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand51 = new Infragistics.Win.UltraWinGrid.UltraGridBand("type_tc", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn457 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ttc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn458 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ttc_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn459 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suivi_tc_ref_type");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand52 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suivi_tc_ref_type", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn460 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn461 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn462 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn463 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_proforma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn464 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn466 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn467 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_monnaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn470 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn471 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn472 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn473 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn474 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn475 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn476 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_restitution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn477 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn478 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn479 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn480 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fourn_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn481 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn482 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn483 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn484 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn485 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn486 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_delai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn487 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_suivi_tc_suivi_tc_facture");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand53 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_suivi_tc_suivi_tc_facture", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn488 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stcf_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn489 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn490 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn491 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn492 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn493 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn494 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn495 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn496 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn497 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand54 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fournisseur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn498 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn499 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn500 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suivi_tc_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand55 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suivi_tc_ref_fourn", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn501 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn502 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn503 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn504 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_proforma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn505 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn506 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn507 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn508 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn509 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_monnaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn510 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn511 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn512 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn513 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn514 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn515 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn516 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn517 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_restitution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn518 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn519 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn520 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn521 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fourn_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn522 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn523 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn524 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn525 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn526 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_banque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn527 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_delai");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn528 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_suivi_tc_suivi_tc_facture");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand56 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_suivi_tc_suivi_tc_facture", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn529 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stcf_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn530 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn531 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn532 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn533 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn534 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn535 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn536 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn537 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn538 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand57 = new Infragistics.Win.UltraWinGrid.UltraGridBand("suivi_tc", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn539 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn540 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn541 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn542 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_num_proforma");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn543 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fournisseur", -1, "fournultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn544 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_type", -1, "TYPEultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn545 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_designation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn546 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn547 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_monnaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn548 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_etat", -1, "etatultraDropDown2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn549 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn550 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn551 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn552 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn553 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn554 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_depotage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn555 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_restitution");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn556 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn557 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_ref_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn558 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_famille", -1, "familleultraDropDown2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn559 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_fourn_origine", -1, "fournOrigineultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn560 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_accompte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn561 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_accompte");
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn562 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_date_solde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn563 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_solde");
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn564 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_banque", -1, "banqueultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn565 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stc_delai");
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn566 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_suivi_tc_suivi_tc_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn567 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date_flottant", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn568 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("date_douane", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn569 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("etat_anterieur", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand58 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_suivi_tc_suivi_tc_facture", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn570 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stcf_tc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn571 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_prof");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn572 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_ref_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn573 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_etat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn574 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn575 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pf_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn576 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fourn_fac", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn577 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_enregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn578 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_date_facture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn579 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fa_ref_fac");
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand39 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("suivi_tc_ref_fourn");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1571 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1572 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_num_tc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1573 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_num_facture");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1574 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_num_proforma");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1575 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_fournisseur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1576 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1577 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_designation");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1578 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_valeur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1579 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_monnaire");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1580 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_etat");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1581 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_date_depart");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1582 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_date_prev_arrivee");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1583 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_date_arrivee");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1584 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_date_fin_franchise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1585 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_date_extension_franchise");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1586 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_date_depotage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1587 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stc_date_restitution");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1588 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fourn_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1589 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fourn");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSuiviTC));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.archivestoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.EncourstoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.franchisetoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.etattoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.typetoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.colonnesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.banqueultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.bANQUEsocieteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_meuble = new BraleZo.GestionCommerciale.datasets.DataSet_meuble();
            this.familleultraDropDown2 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fournOrigineultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.fournisseurorigineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.etatultraDropDown2 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.etattcBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TYPEultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.typetcBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fournultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.suivitcBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.etat_tcTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.etat_tcTableAdapter();
            this.type_tcTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.type_tcTableAdapter();
            this.fournisseur_origineTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.fournisseur_origineTableAdapter();
            this.suivi_tcTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.suivi_tcTableAdapter();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.fournisseurTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.familleTableAdapter();
            this.bANQUE_societeTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.BANQUE_societeTableAdapter();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banqueultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bANQUEsocieteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleultraDropDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournOrigineultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurorigineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etatultraDropDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etattcBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TYPEultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typetcBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suivitcBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raz_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.archivestoolStripButton1,
            this.EncourstoolStripButton1,
            this.franchisetoolStripButton1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(167, 22);
            this.nvo_toolStripButton.Text = "Nouveau TC (ctrl+N)";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            // 
            // archivestoolStripButton1
            // 
            this.archivestoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.archivestoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("archivestoolStripButton1.Image")));
            this.archivestoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.archivestoolStripButton1.Name = "archivestoolStripButton1";
            this.archivestoolStripButton1.Size = new System.Drawing.Size(71, 22);
            this.archivestoolStripButton1.Text = "Restitués";
            this.archivestoolStripButton1.Click += new System.EventHandler(this.archivestoolStripButton1_Click);
            // 
            // EncourstoolStripButton1
            // 
            this.EncourstoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.EncourstoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("EncourstoolStripButton1.Image")));
            this.EncourstoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EncourstoolStripButton1.Name = "EncourstoolStripButton1";
            this.EncourstoolStripButton1.Size = new System.Drawing.Size(68, 22);
            this.EncourstoolStripButton1.Text = "En cours";
            this.EncourstoolStripButton1.Click += new System.EventHandler(this.EncourstoolStripButton1_Click);
            // 
            // franchisetoolStripButton1
            // 
            this.franchisetoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.franchisetoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("franchisetoolStripButton1.Image")));
            this.franchisetoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.franchisetoolStripButton1.Name = "franchisetoolStripButton1";
            this.franchisetoolStripButton1.Size = new System.Drawing.Size(142, 22);
            this.franchisetoolStripButton1.Text = "Fin franchise proche";
            this.franchisetoolStripButton1.Click += new System.EventHandler(this.franchisetoolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.etattoolStripMenuItem1,
            this.typetoolStripMenuItem1,
            this.colonnesToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(61, 22);
            this.toolStripDropDownButton1.Text = "Divers";
            // 
            // etattoolStripMenuItem1
            // 
            this.etattoolStripMenuItem1.Name = "etattoolStripMenuItem1";
            this.etattoolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.etattoolStripMenuItem1.Text = "Etats TC";
            this.etattoolStripMenuItem1.Click += new System.EventHandler(this.etattoolStripMenuItem1_Click);
            // 
            // typetoolStripMenuItem1
            // 
            this.typetoolStripMenuItem1.Name = "typetoolStripMenuItem1";
            this.typetoolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.typetoolStripMenuItem1.Text = "Types TC";
            this.typetoolStripMenuItem1.Click += new System.EventHandler(this.typetoolStripMenuItem1_Click);
            // 
            // colonnesToolStripMenuItem
            // 
            this.colonnesToolStripMenuItem.Name = "colonnesToolStripMenuItem";
            this.colonnesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.colonnesToolStripMenuItem.Text = "Colonnes";
            this.colonnesToolStripMenuItem.Click += new System.EventHandler(this.colonnesToolStripMenuItem_Click);
            // 
            // ultraGroupBox2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance2;
            this.ultraGroupBox2.Controls.Add(this.banqueultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.familleultraDropDown2);
            this.ultraGroupBox2.Controls.Add(this.fournOrigineultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.etatultraDropDown2);
            this.ultraGroupBox2.Controls.Add(this.TYPEultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.fournultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 437);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // banqueultraDropDown1
            // 
            this.banqueultraDropDown1.DataSource = this.bANQUEsocieteBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.banqueultraDropDown1.DisplayLayout.Appearance = appearance1;
            ultraGridBand39.ColHeadersVisible = false;
            ultraGridColumn276.Header.VisiblePosition = 0;
            ultraGridColumn276.Hidden = true;
            ultraGridColumn277.Header.VisiblePosition = 1;
            ultraGridColumn278.Header.VisiblePosition = 2;
            ultraGridColumn279.Header.VisiblePosition = 3;
            ultraGridColumn280.Header.VisiblePosition = 4;
            ultraGridColumn281.Header.VisiblePosition = 5;
            ultraGridColumn282.Header.VisiblePosition = 6;
            ultraGridColumn282.Hidden = true;
            ultraGridColumn283.Header.VisiblePosition = 7;
            ultraGridColumn283.Hidden = true;
            ultraGridColumn284.Header.VisiblePosition = 8;
            ultraGridColumn284.Hidden = true;
            ultraGridColumn285.Header.VisiblePosition = 9;
            ultraGridColumn285.Hidden = true;
            ultraGridColumn286.Header.VisiblePosition = 10;
            ultraGridColumn286.Hidden = true;
            ultraGridColumn287.Header.VisiblePosition = 11;
            ultraGridColumn287.Hidden = true;
            ultraGridColumn288.Header.VisiblePosition = 12;
            ultraGridColumn288.Hidden = true;
            ultraGridColumn289.Header.VisiblePosition = 13;
            ultraGridColumn289.Hidden = true;
            ultraGridColumn290.Header.VisiblePosition = 14;
            ultraGridBand39.Columns.AddRange(new object[] {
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
            ultraGridColumn290});
            ultraGridColumn295.Header.VisiblePosition = 0;
            ultraGridColumn296.Header.VisiblePosition = 1;
            ultraGridColumn297.Header.VisiblePosition = 2;
            ultraGridColumn298.Header.VisiblePosition = 3;
            ultraGridColumn299.Header.VisiblePosition = 4;
            ultraGridColumn300.Header.VisiblePosition = 5;
            ultraGridColumn301.Header.VisiblePosition = 6;
            ultraGridColumn302.Header.VisiblePosition = 7;
            ultraGridColumn303.Header.VisiblePosition = 8;
            ultraGridColumn304.Header.VisiblePosition = 9;
            ultraGridColumn305.Header.VisiblePosition = 10;
            ultraGridColumn306.Header.VisiblePosition = 11;
            ultraGridColumn307.Header.VisiblePosition = 12;
            ultraGridColumn308.Header.VisiblePosition = 13;
            ultraGridColumn309.Header.VisiblePosition = 14;
            ultraGridColumn310.Header.VisiblePosition = 15;
            ultraGridColumn311.Header.VisiblePosition = 16;
            ultraGridColumn312.Header.VisiblePosition = 17;
            ultraGridColumn313.Header.VisiblePosition = 18;
            ultraGridColumn314.Header.VisiblePosition = 19;
            ultraGridColumn315.Header.VisiblePosition = 20;
            ultraGridColumn316.Header.VisiblePosition = 21;
            ultraGridColumn317.Header.VisiblePosition = 22;
            ultraGridColumn318.Header.VisiblePosition = 23;
            ultraGridColumn319.Header.VisiblePosition = 24;
            ultraGridColumn320.Header.VisiblePosition = 25;
            ultraGridColumn321.Header.VisiblePosition = 26;
            ultraGridColumn322.Header.VisiblePosition = 27;
            ultraGridBand40.Columns.AddRange(new object[] {
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322});
            ultraGridColumn323.Header.VisiblePosition = 0;
            ultraGridColumn324.Header.VisiblePosition = 1;
            ultraGridColumn325.Header.VisiblePosition = 2;
            ultraGridColumn326.Header.VisiblePosition = 3;
            ultraGridColumn327.Header.VisiblePosition = 4;
            ultraGridColumn328.Header.VisiblePosition = 5;
            ultraGridColumn329.Header.VisiblePosition = 6;
            ultraGridColumn330.Header.VisiblePosition = 7;
            ultraGridColumn331.Header.VisiblePosition = 8;
            ultraGridColumn332.Header.VisiblePosition = 9;
            ultraGridBand41.Columns.AddRange(new object[] {
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332});
            this.banqueultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand39);
            this.banqueultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand40);
            this.banqueultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand41);
            this.banqueultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.banqueultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance64.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance64.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance64.BorderColor = System.Drawing.SystemColors.Window;
            this.banqueultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance64;
            appearance65.ForeColor = System.Drawing.SystemColors.GrayText;
            this.banqueultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance65;
            this.banqueultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance66.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance66.BackColor2 = System.Drawing.SystemColors.Control;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.banqueultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance66;
            this.banqueultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.banqueultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance67.BackColor = System.Drawing.SystemColors.Window;
            appearance67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.banqueultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance67;
            appearance68.BackColor = System.Drawing.SystemColors.Highlight;
            appearance68.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.banqueultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance68;
            this.banqueultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.banqueultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance69.BackColor = System.Drawing.SystemColors.Window;
            this.banqueultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance69;
            appearance70.BorderColor = System.Drawing.Color.Silver;
            appearance70.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.banqueultraDropDown1.DisplayLayout.Override.CellAppearance = appearance70;
            this.banqueultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.banqueultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance71.BackColor = System.Drawing.SystemColors.Control;
            appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance71.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance71.BorderColor = System.Drawing.SystemColors.Window;
            this.banqueultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance71;
            appearance72.TextHAlignAsString = "Left";
            this.banqueultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance72;
            this.banqueultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.banqueultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            appearance73.BorderColor = System.Drawing.Color.Silver;
            this.banqueultraDropDown1.DisplayLayout.Override.RowAppearance = appearance73;
            this.banqueultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance74.BackColor = System.Drawing.SystemColors.ControlLight;
            this.banqueultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance74;
            this.banqueultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.banqueultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.banqueultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.banqueultraDropDown1.DisplayMember = "bs_nom";
            this.banqueultraDropDown1.Location = new System.Drawing.Point(29, 301);
            this.banqueultraDropDown1.Name = "banqueultraDropDown1";
            this.banqueultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.banqueultraDropDown1.TabIndex = 55;
            this.banqueultraDropDown1.Text = "banqueUltraDropDown2";
            this.banqueultraDropDown1.ValueMember = "bs_id";
            this.banqueultraDropDown1.Visible = false;
            // 
            // bANQUEsocieteBindingSource
            // 
            this.bANQUEsocieteBindingSource.DataMember = "BANQUE_societe";
            this.bANQUEsocieteBindingSource.DataSource = this.dataSet_meuble;
            // 
            // dataSet_meuble
            // 
            this.dataSet_meuble.DataSetName = "DataSet_meuble";
            this.dataSet_meuble.EnforceConstraints = false;
            this.dataSet_meuble.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // familleultraDropDown2
            // 
            this.familleultraDropDown2.DataSource = this.familleBindingSource;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.familleultraDropDown2.DisplayLayout.Appearance = appearance3;
            ultraGridBand42.ColHeadersVisible = false;
            ultraGridColumn333.Header.VisiblePosition = 0;
            ultraGridColumn333.Hidden = true;
            ultraGridColumn334.Header.VisiblePosition = 1;
            ultraGridColumn334.Width = 300;
            ultraGridColumn335.Header.VisiblePosition = 2;
            ultraGridBand42.Columns.AddRange(new object[] {
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn335});
            ultraGridBand42.GroupHeadersVisible = false;
            ultraGridColumn336.Header.VisiblePosition = 0;
            ultraGridColumn337.Header.VisiblePosition = 1;
            ultraGridColumn338.Header.VisiblePosition = 2;
            ultraGridColumn339.Header.VisiblePosition = 3;
            ultraGridColumn340.Header.VisiblePosition = 4;
            ultraGridColumn341.Header.VisiblePosition = 5;
            ultraGridColumn342.Header.VisiblePosition = 6;
            ultraGridColumn343.Header.VisiblePosition = 7;
            ultraGridColumn344.Header.VisiblePosition = 8;
            ultraGridColumn345.Header.VisiblePosition = 9;
            ultraGridColumn346.Header.VisiblePosition = 10;
            ultraGridColumn347.Header.VisiblePosition = 11;
            ultraGridColumn348.Header.VisiblePosition = 12;
            ultraGridColumn349.Header.VisiblePosition = 13;
            ultraGridColumn350.Header.VisiblePosition = 14;
            ultraGridColumn351.Header.VisiblePosition = 15;
            ultraGridColumn352.Header.VisiblePosition = 16;
            ultraGridColumn353.Header.VisiblePosition = 17;
            ultraGridColumn354.Header.VisiblePosition = 18;
            ultraGridColumn355.Header.VisiblePosition = 19;
            ultraGridColumn356.Header.VisiblePosition = 20;
            ultraGridColumn357.Header.VisiblePosition = 21;
            ultraGridColumn358.Header.VisiblePosition = 22;
            ultraGridColumn359.Header.VisiblePosition = 23;
            ultraGridColumn360.Header.VisiblePosition = 24;
            ultraGridColumn361.Header.VisiblePosition = 25;
            ultraGridColumn362.Header.VisiblePosition = 26;
            ultraGridColumn363.Header.VisiblePosition = 27;
            ultraGridBand43.Columns.AddRange(new object[] {
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn343,
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346,
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350,
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356,
            ultraGridColumn357,
            ultraGridColumn358,
            ultraGridColumn359,
            ultraGridColumn360,
            ultraGridColumn361,
            ultraGridColumn362,
            ultraGridColumn363});
            ultraGridColumn364.Header.VisiblePosition = 0;
            ultraGridColumn365.Header.VisiblePosition = 1;
            ultraGridColumn366.Header.VisiblePosition = 2;
            ultraGridColumn367.Header.VisiblePosition = 3;
            ultraGridColumn368.Header.VisiblePosition = 4;
            ultraGridColumn369.Header.VisiblePosition = 5;
            ultraGridColumn370.Header.VisiblePosition = 6;
            ultraGridColumn371.Header.VisiblePosition = 7;
            ultraGridColumn372.Header.VisiblePosition = 8;
            ultraGridColumn373.Header.VisiblePosition = 9;
            ultraGridBand44.Columns.AddRange(new object[] {
            ultraGridColumn364,
            ultraGridColumn365,
            ultraGridColumn366,
            ultraGridColumn367,
            ultraGridColumn368,
            ultraGridColumn369,
            ultraGridColumn370,
            ultraGridColumn371,
            ultraGridColumn372,
            ultraGridColumn373});
            this.familleultraDropDown2.DisplayLayout.BandsSerializer.Add(ultraGridBand42);
            this.familleultraDropDown2.DisplayLayout.BandsSerializer.Add(ultraGridBand43);
            this.familleultraDropDown2.DisplayLayout.BandsSerializer.Add(ultraGridBand44);
            this.familleultraDropDown2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.familleultraDropDown2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance75.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance75.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance75.BorderColor = System.Drawing.SystemColors.Window;
            this.familleultraDropDown2.DisplayLayout.GroupByBox.Appearance = appearance75;
            appearance76.ForeColor = System.Drawing.SystemColors.GrayText;
            this.familleultraDropDown2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance76;
            this.familleultraDropDown2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance77.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance77.BackColor2 = System.Drawing.SystemColors.Control;
            appearance77.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.familleultraDropDown2.DisplayLayout.GroupByBox.PromptAppearance = appearance77;
            this.familleultraDropDown2.DisplayLayout.MaxColScrollRegions = 1;
            this.familleultraDropDown2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance78.BackColor = System.Drawing.SystemColors.Window;
            appearance78.ForeColor = System.Drawing.SystemColors.ControlText;
            this.familleultraDropDown2.DisplayLayout.Override.ActiveCellAppearance = appearance78;
            appearance79.BackColor = System.Drawing.SystemColors.Highlight;
            appearance79.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.familleultraDropDown2.DisplayLayout.Override.ActiveRowAppearance = appearance79;
            this.familleultraDropDown2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.familleultraDropDown2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance80.BackColor = System.Drawing.SystemColors.Window;
            this.familleultraDropDown2.DisplayLayout.Override.CardAreaAppearance = appearance80;
            appearance81.BorderColor = System.Drawing.Color.Silver;
            appearance81.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.familleultraDropDown2.DisplayLayout.Override.CellAppearance = appearance81;
            this.familleultraDropDown2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.familleultraDropDown2.DisplayLayout.Override.CellPadding = 0;
            appearance82.BackColor = System.Drawing.SystemColors.Control;
            appearance82.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance82.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance82.BorderColor = System.Drawing.SystemColors.Window;
            this.familleultraDropDown2.DisplayLayout.Override.GroupByRowAppearance = appearance82;
            appearance83.TextHAlignAsString = "Left";
            this.familleultraDropDown2.DisplayLayout.Override.HeaderAppearance = appearance83;
            this.familleultraDropDown2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.familleultraDropDown2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance84.BackColor = System.Drawing.SystemColors.Window;
            appearance84.BorderColor = System.Drawing.Color.Silver;
            this.familleultraDropDown2.DisplayLayout.Override.RowAppearance = appearance84;
            this.familleultraDropDown2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance85.BackColor = System.Drawing.SystemColors.ControlLight;
            this.familleultraDropDown2.DisplayLayout.Override.TemplateAddRowAppearance = appearance85;
            this.familleultraDropDown2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.familleultraDropDown2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.familleultraDropDown2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.familleultraDropDown2.DisplayMember = "fam_libelle";
            this.familleultraDropDown2.Location = new System.Drawing.Point(734, 273);
            this.familleultraDropDown2.Name = "familleultraDropDown2";
            this.familleultraDropDown2.Size = new System.Drawing.Size(338, 80);
            this.familleultraDropDown2.TabIndex = 54;
            this.familleultraDropDown2.Text = "ultraDropDown2";
            this.familleultraDropDown2.ValueMember = "fam_id";
            this.familleultraDropDown2.Visible = false;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.dataSet_meuble;
            // 
            // fournOrigineultraDropDown1
            // 
            this.fournOrigineultraDropDown1.DataSource = this.fournisseurorigineBindingSource;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.fournOrigineultraDropDown1.DisplayLayout.Appearance = appearance4;
            ultraGridBand45.ColHeadersVisible = false;
            ultraGridColumn374.Header.VisiblePosition = 0;
            ultraGridColumn374.Hidden = true;
            ultraGridColumn375.Header.VisiblePosition = 1;
            ultraGridColumn375.Width = 300;
            ultraGridColumn376.Header.VisiblePosition = 2;
            ultraGridBand45.Columns.AddRange(new object[] {
            ultraGridColumn374,
            ultraGridColumn375,
            ultraGridColumn376});
            ultraGridBand45.GroupHeadersVisible = false;
            ultraGridColumn377.Header.VisiblePosition = 0;
            ultraGridColumn378.Header.VisiblePosition = 1;
            ultraGridColumn379.Header.VisiblePosition = 2;
            ultraGridColumn380.Header.VisiblePosition = 3;
            ultraGridColumn381.Header.VisiblePosition = 4;
            ultraGridColumn382.Header.VisiblePosition = 5;
            ultraGridColumn383.Header.VisiblePosition = 6;
            ultraGridColumn384.Header.VisiblePosition = 7;
            ultraGridColumn385.Header.VisiblePosition = 8;
            ultraGridColumn386.Header.VisiblePosition = 9;
            ultraGridColumn387.Header.VisiblePosition = 10;
            ultraGridColumn388.Header.VisiblePosition = 11;
            ultraGridColumn389.Header.VisiblePosition = 12;
            ultraGridColumn390.Header.VisiblePosition = 13;
            ultraGridColumn391.Header.VisiblePosition = 14;
            ultraGridColumn392.Header.VisiblePosition = 15;
            ultraGridColumn393.Header.VisiblePosition = 16;
            ultraGridColumn394.Header.VisiblePosition = 17;
            ultraGridColumn395.Header.VisiblePosition = 18;
            ultraGridColumn396.Header.VisiblePosition = 19;
            ultraGridColumn397.Header.VisiblePosition = 20;
            ultraGridColumn398.Header.VisiblePosition = 21;
            ultraGridColumn399.Header.VisiblePosition = 22;
            ultraGridColumn400.Header.VisiblePosition = 23;
            ultraGridColumn401.Header.VisiblePosition = 24;
            ultraGridColumn402.Header.VisiblePosition = 25;
            ultraGridColumn403.Header.VisiblePosition = 26;
            ultraGridColumn404.Header.VisiblePosition = 27;
            ultraGridBand46.Columns.AddRange(new object[] {
            ultraGridColumn377,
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
            ultraGridColumn397,
            ultraGridColumn398,
            ultraGridColumn399,
            ultraGridColumn400,
            ultraGridColumn401,
            ultraGridColumn402,
            ultraGridColumn403,
            ultraGridColumn404});
            ultraGridColumn405.Header.VisiblePosition = 0;
            ultraGridColumn406.Header.VisiblePosition = 1;
            ultraGridColumn407.Header.VisiblePosition = 2;
            ultraGridColumn408.Header.VisiblePosition = 3;
            ultraGridColumn409.Header.VisiblePosition = 4;
            ultraGridColumn410.Header.VisiblePosition = 5;
            ultraGridColumn411.Header.VisiblePosition = 6;
            ultraGridColumn412.Header.VisiblePosition = 7;
            ultraGridColumn413.Header.VisiblePosition = 8;
            ultraGridColumn414.Header.VisiblePosition = 9;
            ultraGridBand47.Columns.AddRange(new object[] {
            ultraGridColumn405,
            ultraGridColumn406,
            ultraGridColumn407,
            ultraGridColumn408,
            ultraGridColumn409,
            ultraGridColumn410,
            ultraGridColumn411,
            ultraGridColumn412,
            ultraGridColumn413,
            ultraGridColumn414});
            this.fournOrigineultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand45);
            this.fournOrigineultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand46);
            this.fournOrigineultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand47);
            this.fournOrigineultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.fournOrigineultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance86.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance86.BorderColor = System.Drawing.SystemColors.Window;
            this.fournOrigineultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance86;
            appearance87.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fournOrigineultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance87;
            this.fournOrigineultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance88.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance88.BackColor2 = System.Drawing.SystemColors.Control;
            appearance88.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance88.ForeColor = System.Drawing.SystemColors.GrayText;
            this.fournOrigineultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance88;
            this.fournOrigineultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fournOrigineultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            appearance89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance89;
            appearance90.BackColor = System.Drawing.SystemColors.Highlight;
            appearance90.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance90;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance91.BackColor = System.Drawing.SystemColors.Window;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance91;
            appearance92.BorderColor = System.Drawing.Color.Silver;
            appearance92.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.CellAppearance = appearance92;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance93.BackColor = System.Drawing.SystemColors.Control;
            appearance93.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance93.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance93.BorderColor = System.Drawing.SystemColors.Window;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance93;
            appearance94.TextHAlignAsString = "Left";
            this.fournOrigineultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance94;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance95.BackColor = System.Drawing.SystemColors.Window;
            appearance95.BorderColor = System.Drawing.Color.Silver;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.RowAppearance = appearance95;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance96.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fournOrigineultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance96;
            this.fournOrigineultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fournOrigineultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fournOrigineultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.fournOrigineultraDropDown1.DisplayMember = "fo_libelle";
            this.fournOrigineultraDropDown1.Location = new System.Drawing.Point(550, 173);
            this.fournOrigineultraDropDown1.Name = "fournOrigineultraDropDown1";
            this.fournOrigineultraDropDown1.Size = new System.Drawing.Size(343, 80);
            this.fournOrigineultraDropDown1.TabIndex = 53;
            this.fournOrigineultraDropDown1.ValueMember = "fo_id";
            this.fournOrigineultraDropDown1.Visible = false;
            // 
            // fournisseurorigineBindingSource
            // 
            this.fournisseurorigineBindingSource.DataMember = "fournisseur_origine";
            this.fournisseurorigineBindingSource.DataSource = this.dataSet_meuble;
            // 
            // etatultraDropDown2
            // 
            this.etatultraDropDown2.DataSource = this.etattcBindingSource;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.etatultraDropDown2.DisplayLayout.Appearance = appearance5;
            ultraGridBand48.ColHeadersVisible = false;
            ultraGridColumn415.Header.VisiblePosition = 0;
            ultraGridColumn415.Hidden = true;
            ultraGridColumn416.Header.VisiblePosition = 1;
            ultraGridColumn416.Width = 400;
            ultraGridColumn417.Header.VisiblePosition = 2;
            ultraGridColumn418.Header.VisiblePosition = 3;
            ultraGridBand48.Columns.AddRange(new object[] {
            ultraGridColumn415,
            ultraGridColumn416,
            ultraGridColumn417,
            ultraGridColumn418});
            ultraGridColumn419.Header.VisiblePosition = 0;
            ultraGridColumn420.Header.VisiblePosition = 1;
            ultraGridColumn421.Header.VisiblePosition = 2;
            ultraGridColumn422.Header.VisiblePosition = 3;
            ultraGridColumn423.Header.VisiblePosition = 4;
            ultraGridColumn424.Header.VisiblePosition = 5;
            ultraGridColumn425.Header.VisiblePosition = 6;
            ultraGridColumn426.Header.VisiblePosition = 7;
            ultraGridColumn427.Header.VisiblePosition = 8;
            ultraGridColumn428.Header.VisiblePosition = 9;
            ultraGridColumn429.Header.VisiblePosition = 10;
            ultraGridColumn430.Header.VisiblePosition = 11;
            ultraGridColumn431.Header.VisiblePosition = 12;
            ultraGridColumn432.Header.VisiblePosition = 13;
            ultraGridColumn433.Header.VisiblePosition = 14;
            ultraGridColumn434.Header.VisiblePosition = 15;
            ultraGridColumn435.Header.VisiblePosition = 16;
            ultraGridColumn436.Header.VisiblePosition = 17;
            ultraGridColumn437.Header.VisiblePosition = 18;
            ultraGridColumn438.Header.VisiblePosition = 19;
            ultraGridColumn439.Header.VisiblePosition = 20;
            ultraGridColumn440.Header.VisiblePosition = 21;
            ultraGridColumn441.Header.VisiblePosition = 22;
            ultraGridColumn442.Header.VisiblePosition = 23;
            ultraGridColumn443.Header.VisiblePosition = 24;
            ultraGridColumn444.Header.VisiblePosition = 25;
            ultraGridColumn445.Header.VisiblePosition = 26;
            ultraGridColumn446.Header.VisiblePosition = 27;
            ultraGridBand49.Columns.AddRange(new object[] {
            ultraGridColumn419,
            ultraGridColumn420,
            ultraGridColumn421,
            ultraGridColumn422,
            ultraGridColumn423,
            ultraGridColumn424,
            ultraGridColumn425,
            ultraGridColumn426,
            ultraGridColumn427,
            ultraGridColumn428,
            ultraGridColumn429,
            ultraGridColumn430,
            ultraGridColumn431,
            ultraGridColumn432,
            ultraGridColumn433,
            ultraGridColumn434,
            ultraGridColumn435,
            ultraGridColumn436,
            ultraGridColumn437,
            ultraGridColumn438,
            ultraGridColumn439,
            ultraGridColumn440,
            ultraGridColumn441,
            ultraGridColumn442,
            ultraGridColumn443,
            ultraGridColumn444,
            ultraGridColumn445,
            ultraGridColumn446});
            ultraGridColumn447.Header.VisiblePosition = 0;
            ultraGridColumn448.Header.VisiblePosition = 1;
            ultraGridColumn449.Header.VisiblePosition = 2;
            ultraGridColumn450.Header.VisiblePosition = 3;
            ultraGridColumn451.Header.VisiblePosition = 4;
            ultraGridColumn452.Header.VisiblePosition = 5;
            ultraGridColumn453.Header.VisiblePosition = 6;
            ultraGridColumn454.Header.VisiblePosition = 7;
            ultraGridColumn455.Header.VisiblePosition = 8;
            ultraGridColumn456.Header.VisiblePosition = 9;
            ultraGridBand50.Columns.AddRange(new object[] {
            ultraGridColumn447,
            ultraGridColumn448,
            ultraGridColumn449,
            ultraGridColumn450,
            ultraGridColumn451,
            ultraGridColumn452,
            ultraGridColumn453,
            ultraGridColumn454,
            ultraGridColumn455,
            ultraGridColumn456});
            this.etatultraDropDown2.DisplayLayout.BandsSerializer.Add(ultraGridBand48);
            this.etatultraDropDown2.DisplayLayout.BandsSerializer.Add(ultraGridBand49);
            this.etatultraDropDown2.DisplayLayout.BandsSerializer.Add(ultraGridBand50);
            this.etatultraDropDown2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.etatultraDropDown2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance97.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance97.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance97.BorderColor = System.Drawing.SystemColors.Window;
            this.etatultraDropDown2.DisplayLayout.GroupByBox.Appearance = appearance97;
            appearance98.ForeColor = System.Drawing.SystemColors.GrayText;
            this.etatultraDropDown2.DisplayLayout.GroupByBox.BandLabelAppearance = appearance98;
            this.etatultraDropDown2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance99.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance99.BackColor2 = System.Drawing.SystemColors.Control;
            appearance99.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance99.ForeColor = System.Drawing.SystemColors.GrayText;
            this.etatultraDropDown2.DisplayLayout.GroupByBox.PromptAppearance = appearance99;
            this.etatultraDropDown2.DisplayLayout.MaxColScrollRegions = 1;
            this.etatultraDropDown2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            appearance100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.etatultraDropDown2.DisplayLayout.Override.ActiveCellAppearance = appearance100;
            appearance101.BackColor = System.Drawing.SystemColors.Highlight;
            appearance101.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.etatultraDropDown2.DisplayLayout.Override.ActiveRowAppearance = appearance101;
            this.etatultraDropDown2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.etatultraDropDown2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance102.BackColor = System.Drawing.SystemColors.Window;
            this.etatultraDropDown2.DisplayLayout.Override.CardAreaAppearance = appearance102;
            appearance103.BorderColor = System.Drawing.Color.Silver;
            appearance103.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.etatultraDropDown2.DisplayLayout.Override.CellAppearance = appearance103;
            this.etatultraDropDown2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.etatultraDropDown2.DisplayLayout.Override.CellPadding = 0;
            appearance104.BackColor = System.Drawing.SystemColors.Control;
            appearance104.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance104.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance104.BorderColor = System.Drawing.SystemColors.Window;
            this.etatultraDropDown2.DisplayLayout.Override.GroupByRowAppearance = appearance104;
            appearance105.TextHAlignAsString = "Left";
            this.etatultraDropDown2.DisplayLayout.Override.HeaderAppearance = appearance105;
            this.etatultraDropDown2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.etatultraDropDown2.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance106.BackColor = System.Drawing.SystemColors.Window;
            appearance106.BorderColor = System.Drawing.Color.Silver;
            this.etatultraDropDown2.DisplayLayout.Override.RowAppearance = appearance106;
            this.etatultraDropDown2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance107.BackColor = System.Drawing.SystemColors.ControlLight;
            this.etatultraDropDown2.DisplayLayout.Override.TemplateAddRowAppearance = appearance107;
            this.etatultraDropDown2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.etatultraDropDown2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.etatultraDropDown2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.etatultraDropDown2.DisplayMember = "etc_libelle";
            this.etatultraDropDown2.Location = new System.Drawing.Point(279, 301);
            this.etatultraDropDown2.Name = "etatultraDropDown2";
            this.etatultraDropDown2.Size = new System.Drawing.Size(424, 80);
            this.etatultraDropDown2.TabIndex = 52;
            this.etatultraDropDown2.Text = "ultraDropDown2";
            this.etatultraDropDown2.ValueMember = "etc_id";
            this.etatultraDropDown2.Visible = false;
            // 
            // etattcBindingSource
            // 
            this.etattcBindingSource.DataMember = "etat_tc";
            this.etattcBindingSource.DataSource = this.dataSet_meuble;
            // 
            // TYPEultraDropDown1
            // 
            this.TYPEultraDropDown1.DataSource = this.typetcBindingSource;
            appearance108.BackColor = System.Drawing.SystemColors.Window;
            appearance108.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TYPEultraDropDown1.DisplayLayout.Appearance = appearance108;
            ultraGridBand51.ColHeadersVisible = false;
            ultraGridColumn457.Header.VisiblePosition = 0;
            ultraGridColumn457.Hidden = true;
            ultraGridColumn458.Header.VisiblePosition = 1;
            ultraGridColumn458.Width = 300;
            ultraGridColumn459.Header.VisiblePosition = 2;
            ultraGridBand51.Columns.AddRange(new object[] {
            ultraGridColumn457,
            ultraGridColumn458,
            ultraGridColumn459});
            ultraGridBand51.GroupHeadersVisible = false;
            ultraGridColumn460.Header.VisiblePosition = 0;
            ultraGridColumn461.Header.VisiblePosition = 1;
            ultraGridColumn462.Header.VisiblePosition = 2;
            ultraGridColumn463.Header.VisiblePosition = 3;
            ultraGridColumn464.Header.VisiblePosition = 4;
            ultraGridColumn465.Header.VisiblePosition = 5;
            ultraGridColumn466.Header.VisiblePosition = 6;
            ultraGridColumn467.Header.VisiblePosition = 7;
            ultraGridColumn468.Header.VisiblePosition = 8;
            ultraGridColumn469.Header.VisiblePosition = 9;
            ultraGridColumn470.Header.VisiblePosition = 10;
            ultraGridColumn471.Header.VisiblePosition = 11;
            ultraGridColumn472.Header.VisiblePosition = 12;
            ultraGridColumn473.Header.VisiblePosition = 13;
            ultraGridColumn474.Header.VisiblePosition = 14;
            ultraGridColumn475.Header.VisiblePosition = 15;
            ultraGridColumn476.Header.VisiblePosition = 16;
            ultraGridColumn477.Header.VisiblePosition = 17;
            ultraGridColumn478.Header.VisiblePosition = 18;
            ultraGridColumn479.Header.VisiblePosition = 19;
            ultraGridColumn480.Header.VisiblePosition = 20;
            ultraGridColumn481.Header.VisiblePosition = 21;
            ultraGridColumn482.Header.VisiblePosition = 22;
            ultraGridColumn483.Header.VisiblePosition = 23;
            ultraGridColumn484.Header.VisiblePosition = 24;
            ultraGridColumn485.Header.VisiblePosition = 25;
            ultraGridColumn486.Header.VisiblePosition = 26;
            ultraGridColumn487.Header.VisiblePosition = 27;
            ultraGridBand52.Columns.AddRange(new object[] {
            ultraGridColumn460,
            ultraGridColumn461,
            ultraGridColumn462,
            ultraGridColumn463,
            ultraGridColumn464,
            ultraGridColumn465,
            ultraGridColumn466,
            ultraGridColumn467,
            ultraGridColumn468,
            ultraGridColumn469,
            ultraGridColumn470,
            ultraGridColumn471,
            ultraGridColumn472,
            ultraGridColumn473,
            ultraGridColumn474,
            ultraGridColumn475,
            ultraGridColumn476,
            ultraGridColumn477,
            ultraGridColumn478,
            ultraGridColumn479,
            ultraGridColumn480,
            ultraGridColumn481,
            ultraGridColumn482,
            ultraGridColumn483,
            ultraGridColumn484,
            ultraGridColumn485,
            ultraGridColumn486,
            ultraGridColumn487});
            ultraGridColumn488.Header.VisiblePosition = 0;
            ultraGridColumn489.Header.VisiblePosition = 1;
            ultraGridColumn490.Header.VisiblePosition = 2;
            ultraGridColumn491.Header.VisiblePosition = 3;
            ultraGridColumn492.Header.VisiblePosition = 4;
            ultraGridColumn493.Header.VisiblePosition = 5;
            ultraGridColumn494.Header.VisiblePosition = 6;
            ultraGridColumn495.Header.VisiblePosition = 7;
            ultraGridColumn496.Header.VisiblePosition = 8;
            ultraGridColumn497.Header.VisiblePosition = 9;
            ultraGridBand53.Columns.AddRange(new object[] {
            ultraGridColumn488,
            ultraGridColumn489,
            ultraGridColumn490,
            ultraGridColumn491,
            ultraGridColumn492,
            ultraGridColumn493,
            ultraGridColumn494,
            ultraGridColumn495,
            ultraGridColumn496,
            ultraGridColumn497});
            this.TYPEultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand51);
            this.TYPEultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand52);
            this.TYPEultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand53);
            this.TYPEultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TYPEultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance109.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance109.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance109.BorderColor = System.Drawing.SystemColors.Window;
            this.TYPEultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance109;
            appearance110.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TYPEultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance110;
            this.TYPEultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance111.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance111.BackColor2 = System.Drawing.SystemColors.Control;
            appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance111.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TYPEultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance111;
            this.TYPEultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.TYPEultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance112.BackColor = System.Drawing.SystemColors.Window;
            appearance112.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TYPEultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance112;
            appearance113.BackColor = System.Drawing.SystemColors.Highlight;
            appearance113.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TYPEultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance113;
            this.TYPEultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TYPEultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance114.BackColor = System.Drawing.SystemColors.Window;
            this.TYPEultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance114;
            appearance115.BorderColor = System.Drawing.Color.Silver;
            appearance115.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TYPEultraDropDown1.DisplayLayout.Override.CellAppearance = appearance115;
            this.TYPEultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.TYPEultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance116.BackColor = System.Drawing.SystemColors.Control;
            appearance116.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance116.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance116.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance116.BorderColor = System.Drawing.SystemColors.Window;
            this.TYPEultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance116;
            appearance117.TextHAlignAsString = "Left";
            this.TYPEultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance117;
            this.TYPEultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.TYPEultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.BorderColor = System.Drawing.Color.Silver;
            this.TYPEultraDropDown1.DisplayLayout.Override.RowAppearance = appearance118;
            this.TYPEultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance119.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TYPEultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance119;
            this.TYPEultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TYPEultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TYPEultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
            this.TYPEultraDropDown1.DisplayMember = "ttc_libelle";
            this.TYPEultraDropDown1.Location = new System.Drawing.Point(6, 215);
            this.TYPEultraDropDown1.Name = "TYPEultraDropDown1";
            this.TYPEultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.TYPEultraDropDown1.TabIndex = 51;
            this.TYPEultraDropDown1.Text = "ultraDropDown1";
            this.TYPEultraDropDown1.ValueMember = "ttc_id";
            this.TYPEultraDropDown1.Visible = false;
            // 
            // typetcBindingSource
            // 
            this.typetcBindingSource.DataMember = "type_tc";
            this.typetcBindingSource.DataSource = this.dataSet_meuble;
            // 
            // fournultraDropDown1
            // 
            this.fournultraDropDown1.DataSource = this.fournisseurBindingSource;
            ultraGridBand54.ColHeadersVisible = false;
            ultraGridColumn498.Header.VisiblePosition = 0;
            ultraGridColumn498.Hidden = true;
            ultraGridColumn499.Header.VisiblePosition = 1;
            ultraGridColumn499.Width = 400;
            ultraGridColumn500.Header.VisiblePosition = 2;
            ultraGridBand54.Columns.AddRange(new object[] {
            ultraGridColumn498,
            ultraGridColumn499,
            ultraGridColumn500});
            ultraGridColumn501.Header.VisiblePosition = 0;
            ultraGridColumn502.Header.VisiblePosition = 1;
            ultraGridColumn503.Header.VisiblePosition = 2;
            ultraGridColumn504.Header.VisiblePosition = 3;
            ultraGridColumn505.Header.VisiblePosition = 4;
            ultraGridColumn506.Header.VisiblePosition = 5;
            ultraGridColumn507.Header.VisiblePosition = 6;
            ultraGridColumn508.Header.VisiblePosition = 7;
            ultraGridColumn509.Header.VisiblePosition = 8;
            ultraGridColumn510.Header.VisiblePosition = 9;
            ultraGridColumn511.Header.VisiblePosition = 10;
            ultraGridColumn512.Header.VisiblePosition = 11;
            ultraGridColumn513.Header.VisiblePosition = 12;
            ultraGridColumn514.Header.VisiblePosition = 13;
            ultraGridColumn515.Header.VisiblePosition = 14;
            ultraGridColumn516.Header.VisiblePosition = 15;
            ultraGridColumn517.Header.VisiblePosition = 16;
            ultraGridColumn518.Header.VisiblePosition = 17;
            ultraGridColumn519.Header.VisiblePosition = 18;
            ultraGridColumn520.Header.VisiblePosition = 19;
            ultraGridColumn521.Header.VisiblePosition = 20;
            ultraGridColumn522.Header.VisiblePosition = 21;
            ultraGridColumn523.Header.VisiblePosition = 22;
            ultraGridColumn524.Header.VisiblePosition = 23;
            ultraGridColumn525.Header.VisiblePosition = 24;
            ultraGridColumn526.Header.VisiblePosition = 25;
            ultraGridColumn527.Header.VisiblePosition = 26;
            ultraGridColumn528.Header.VisiblePosition = 27;
            ultraGridBand55.Columns.AddRange(new object[] {
            ultraGridColumn501,
            ultraGridColumn502,
            ultraGridColumn503,
            ultraGridColumn504,
            ultraGridColumn505,
            ultraGridColumn506,
            ultraGridColumn507,
            ultraGridColumn508,
            ultraGridColumn509,
            ultraGridColumn510,
            ultraGridColumn511,
            ultraGridColumn512,
            ultraGridColumn513,
            ultraGridColumn514,
            ultraGridColumn515,
            ultraGridColumn516,
            ultraGridColumn517,
            ultraGridColumn518,
            ultraGridColumn519,
            ultraGridColumn520,
            ultraGridColumn521,
            ultraGridColumn522,
            ultraGridColumn523,
            ultraGridColumn524,
            ultraGridColumn525,
            ultraGridColumn526,
            ultraGridColumn527,
            ultraGridColumn528});
            ultraGridColumn529.Header.VisiblePosition = 0;
            ultraGridColumn530.Header.VisiblePosition = 1;
            ultraGridColumn531.Header.VisiblePosition = 2;
            ultraGridColumn532.Header.VisiblePosition = 3;
            ultraGridColumn533.Header.VisiblePosition = 4;
            ultraGridColumn534.Header.VisiblePosition = 5;
            ultraGridColumn535.Header.VisiblePosition = 6;
            ultraGridColumn536.Header.VisiblePosition = 7;
            ultraGridColumn537.Header.VisiblePosition = 8;
            ultraGridColumn538.Header.VisiblePosition = 9;
            ultraGridBand56.Columns.AddRange(new object[] {
            ultraGridColumn529,
            ultraGridColumn530,
            ultraGridColumn531,
            ultraGridColumn532,
            ultraGridColumn533,
            ultraGridColumn534,
            ultraGridColumn535,
            ultraGridColumn536,
            ultraGridColumn537,
            ultraGridColumn538});
            this.fournultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand54);
            this.fournultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand55);
            this.fournultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand56);
            this.fournultraDropDown1.DisplayMember = "fourn";
            this.fournultraDropDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fournultraDropDown1.Location = new System.Drawing.Point(90, 200);
            this.fournultraDropDown1.Name = "fournultraDropDown1";
            this.fournultraDropDown1.Size = new System.Drawing.Size(424, 80);
            this.fournultraDropDown1.TabIndex = 50;
            this.fournultraDropDown1.Text = "ultraDropDown1";
            this.fournultraDropDown1.ValueMember = "fourn_id";
            this.fournultraDropDown1.Visible = false;
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.dataSet_meuble;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.suivitcBindingSource;
            appearance120.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Appearance = appearance120;
            ultraGridColumn539.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn539.Header.Caption = "ID";
            ultraGridColumn539.Header.VisiblePosition = 0;
            ultraGridColumn539.Hidden = true;
            ultraGridColumn540.Header.Caption = "N° TC";
            ultraGridColumn540.Header.VisiblePosition = 1;
            ultraGridColumn540.MaxLength = 11;
            ultraGridColumn540.Width = 158;
            ultraGridColumn541.Header.Caption = "N°  FACTURE";
            ultraGridColumn541.Header.VisiblePosition = 2;
            ultraGridColumn541.Width = 135;
            ultraGridColumn542.Header.Caption = "ID PROFORMA";
            ultraGridColumn542.Header.VisiblePosition = 4;
            ultraGridColumn542.Hidden = true;
            ultraGridColumn542.Width = 111;
            ultraGridColumn543.Header.Caption = "FOURNISSEUR";
            ultraGridColumn543.Header.VisiblePosition = 6;
            ultraGridColumn543.Width = 249;
            ultraGridColumn544.Header.Caption = "TYPE TC";
            ultraGridColumn544.Header.VisiblePosition = 8;
            ultraGridColumn544.Width = 166;
            ultraGridColumn545.Header.Caption = "DESIGNATION";
            ultraGridColumn545.Header.VisiblePosition = 9;
            ultraGridColumn545.Width = 228;
            ultraGridColumn546.Header.Caption = "VALEUR";
            ultraGridColumn546.Header.VisiblePosition = 11;
            ultraGridColumn547.Header.Caption = "MONNAIE";
            ultraGridColumn547.Header.VisiblePosition = 12;
            ultraGridColumn547.Width = 107;
            ultraGridColumn548.Header.Caption = "ETAT";
            ultraGridColumn548.Header.VisiblePosition = 13;
            ultraGridColumn548.Width = 231;
            ultraGridColumn549.Header.Caption = "DATE DEPART";
            ultraGridColumn549.Header.VisiblePosition = 14;
            ultraGridColumn549.Width = 107;
            ultraGridColumn550.Header.Caption = "DATE ARRIVEE BAE";
            ultraGridColumn550.Header.VisiblePosition = 16;
            ultraGridColumn550.Width = 117;
            ultraGridColumn551.Header.Caption = "DATE ARRIVEE";
            ultraGridColumn551.Header.VisiblePosition = 15;
            ultraGridColumn551.Width = 110;
            ultraGridColumn552.Header.Caption = "FIN FRANCHISE";
            ultraGridColumn552.Header.VisiblePosition = 17;
            ultraGridColumn552.Width = 134;
            ultraGridColumn553.Header.Caption = "EXTENSION FRANCHISE";
            ultraGridColumn553.Header.VisiblePosition = 18;
            ultraGridColumn553.Width = 142;
            ultraGridColumn554.Header.Caption = "DEPOTAGE";
            ultraGridColumn554.Header.VisiblePosition = 19;
            ultraGridColumn554.Width = 100;
            ultraGridColumn555.Header.Caption = "DATE RESTITUTION";
            ultraGridColumn555.Header.VisiblePosition = 20;
            ultraGridColumn555.Width = 100;
            ultraGridColumn556.Header.Caption = "Ref FACTURE";
            ultraGridColumn556.Header.VisiblePosition = 3;
            ultraGridColumn556.MaxLength = 11;
            ultraGridColumn556.Width = 131;
            ultraGridColumn557.Header.Caption = "Ref PROFORMA";
            ultraGridColumn557.Header.VisiblePosition = 5;
            ultraGridColumn557.MaxLength = 11;
            ultraGridColumn557.Width = 144;
            ultraGridColumn558.Header.Caption = "FAMILLE";
            ultraGridColumn558.Header.VisiblePosition = 10;
            ultraGridColumn558.Width = 148;
            ultraGridColumn559.Header.Caption = "FOURNISSEUR ORIGINE";
            ultraGridColumn559.Header.VisiblePosition = 7;
            ultraGridColumn559.MaxLength = 30;
            ultraGridColumn559.Width = 228;
            ultraGridColumn560.Header.Caption = "DATE ACOMPTE";
            ultraGridColumn560.Header.VisiblePosition = 22;
            ultraGridColumn560.Width = 125;
            appearance121.TextHAlignAsString = "Right";
            ultraGridColumn561.CellAppearance = appearance121;
            ultraGridColumn561.Header.Caption = "ACOMPTE";
            ultraGridColumn561.Header.VisiblePosition = 21;
            ultraGridColumn562.Header.Caption = "DATE SOLDE";
            ultraGridColumn562.Header.VisiblePosition = 24;
            ultraGridColumn562.Width = 112;
            appearance122.TextHAlignAsString = "Right";
            ultraGridColumn563.CellAppearance = appearance122;
            ultraGridColumn563.Header.Caption = "SOLDE";
            ultraGridColumn563.Header.VisiblePosition = 23;
            ultraGridColumn564.Header.Caption = "BANQUE";
            ultraGridColumn564.Header.VisiblePosition = 25;
            appearance123.TextHAlignAsString = "Right";
            ultraGridColumn565.CellAppearance = appearance123;
            ultraGridColumn565.Header.Caption = "Délai (J)";
            ultraGridColumn565.Header.VisiblePosition = 26;
            ultraGridColumn566.Header.VisiblePosition = 30;
            ultraGridColumn567.DataType = typeof(System.DateTime);
            ultraGridColumn567.Header.VisiblePosition = 27;
            ultraGridColumn567.Hidden = true;
            ultraGridColumn568.DataType = typeof(System.DateTime);
            ultraGridColumn568.Header.VisiblePosition = 28;
            ultraGridColumn569.DataType = typeof(short);
            ultraGridColumn569.Header.VisiblePosition = 29;
            ultraGridColumn569.Hidden = true;
            ultraGridBand57.Columns.AddRange(new object[] {
            ultraGridColumn539,
            ultraGridColumn540,
            ultraGridColumn541,
            ultraGridColumn542,
            ultraGridColumn543,
            ultraGridColumn544,
            ultraGridColumn545,
            ultraGridColumn546,
            ultraGridColumn547,
            ultraGridColumn548,
            ultraGridColumn549,
            ultraGridColumn550,
            ultraGridColumn551,
            ultraGridColumn552,
            ultraGridColumn553,
            ultraGridColumn554,
            ultraGridColumn555,
            ultraGridColumn556,
            ultraGridColumn557,
            ultraGridColumn558,
            ultraGridColumn559,
            ultraGridColumn560,
            ultraGridColumn561,
            ultraGridColumn562,
            ultraGridColumn563,
            ultraGridColumn564,
            ultraGridColumn565,
            ultraGridColumn566,
            ultraGridColumn567,
            ultraGridColumn568,
            ultraGridColumn569});
            ultraGridColumn570.Header.VisiblePosition = 0;
            ultraGridColumn570.Hidden = true;
            ultraGridColumn571.Header.Caption = "Fourn proforma";
            ultraGridColumn571.Header.VisiblePosition = 5;
            ultraGridColumn572.Header.Caption = "Ref proforma";
            ultraGridColumn572.Header.VisiblePosition = 3;
            ultraGridColumn572.Width = 131;
            ultraGridColumn573.Header.Caption = "Etat proforma";
            ultraGridColumn573.Header.VisiblePosition = 7;
            ultraGridColumn573.Hidden = true;
            ultraGridColumn573.Width = 166;
            ultraGridColumn574.Header.Caption = "Ht proforma";
            ultraGridColumn574.Header.VisiblePosition = 9;
            ultraGridColumn575.Header.Caption = "Date Proforma";
            ultraGridColumn575.Header.VisiblePosition = 1;
            ultraGridColumn575.Width = 139;
            ultraGridColumn576.Header.Caption = "Fournisseur Fac";
            ultraGridColumn576.Header.VisiblePosition = 4;
            ultraGridColumn576.Hidden = true;
            ultraGridColumn577.Header.Caption = "N° Enregistrement Fac";
            ultraGridColumn577.Header.VisiblePosition = 2;
            ultraGridColumn577.Width = 135;
            ultraGridColumn578.Header.Caption = "Date Fac";
            ultraGridColumn578.Header.VisiblePosition = 8;
            ultraGridColumn578.Width = 228;
            ultraGridColumn579.Header.Caption = "Ref Fac";
            ultraGridColumn579.Header.VisiblePosition = 6;
            ultraGridColumn579.Width = 249;
            ultraGridBand58.Columns.AddRange(new object[] {
            ultraGridColumn570,
            ultraGridColumn571,
            ultraGridColumn572,
            ultraGridColumn573,
            ultraGridColumn574,
            ultraGridColumn575,
            ultraGridColumn576,
            ultraGridColumn577,
            ultraGridColumn578,
            ultraGridColumn579});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand57);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand58);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance124.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance124;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance125.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance125.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance125.ForeColor = System.Drawing.Color.White;
            appearance125.TextHAlignAsString = "Left";
            appearance125.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance125;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance126.BackColor2 = System.Drawing.Color.White;
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance126.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance126;
            appearance127.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance127.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance127;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance128.BackColor = System.Drawing.Color.Orange;
            appearance128.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance128.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance128;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 421);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid_InitializeRow);
            this.ultraGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGrid_BeforeExitEditMode);
            this.ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UltraGrid_BeforeCellUpdate);
            this.ultraGrid.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.ultraGrid_CellDataError);
            this.ultraGrid.VisibleChanged += new System.EventHandler(this.ultraGrid_VisibleChanged);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // suivitcBindingSource
            // 
            this.suivitcBindingSource.DataMember = "suivi_tc";
            this.suivitcBindingSource.DataSource = this.dataSet_meuble;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1571.DataType = typeof(int);
            ultraDataColumn1573.DataType = typeof(int);
            ultraDataColumn1574.DataType = typeof(int);
            ultraDataColumn1575.DataType = typeof(int);
            ultraDataColumn1576.DataType = typeof(short);
            ultraDataColumn1578.DataType = typeof(decimal);
            ultraDataColumn1580.DataType = typeof(short);
            ultraDataColumn1581.DataType = typeof(System.DateTime);
            ultraDataColumn1582.DataType = typeof(System.DateTime);
            ultraDataColumn1583.DataType = typeof(System.DateTime);
            ultraDataColumn1584.DataType = typeof(System.DateTime);
            ultraDataColumn1585.DataType = typeof(System.DateTime);
            ultraDataColumn1586.DataType = typeof(System.DateTime);
            ultraDataColumn1587.DataType = typeof(System.DateTime);
            ultraDataBand39.Columns.AddRange(new object[] {
            ultraDataColumn1571,
            ultraDataColumn1572,
            ultraDataColumn1573,
            ultraDataColumn1574,
            ultraDataColumn1575,
            ultraDataColumn1576,
            ultraDataColumn1577,
            ultraDataColumn1578,
            ultraDataColumn1579,
            ultraDataColumn1580,
            ultraDataColumn1581,
            ultraDataColumn1582,
            ultraDataColumn1583,
            ultraDataColumn1584,
            ultraDataColumn1585,
            ultraDataColumn1586,
            ultraDataColumn1587});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand39});
            ultraDataColumn1588.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1588,
            ultraDataColumn1589});
            this.ultraDataSource1.Band.Key = "fournisseur";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // etat_tcTableAdapter
            // 
            this.etat_tcTableAdapter.ClearBeforeFill = true;
            // 
            // type_tcTableAdapter
            // 
            this.type_tcTableAdapter.ClearBeforeFill = true;
            // 
            // fournisseur_origineTableAdapter
            // 
            this.fournisseur_origineTableAdapter.ClearBeforeFill = true;
            // 
            // suivi_tcTableAdapter
            // 
            this.suivi_tcTableAdapter.ClearBeforeFill = true;
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // bANQUE_societeTableAdapter
            // 
            this.bANQUE_societeTableAdapter.ClearBeforeFill = true;
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton1.Image")));
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size(87, 22);
            this.raz_toolStripButton1.Text = "Rafraichir";
            this.raz_toolStripButton1.Click += new System.EventHandler(this.Raz_toolStripButton1_Click);
            // 
            // FormSuiviTC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormSuiviTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SUIVI TC";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FormSuiviTC_Activated);
            this.Load += new System.EventHandler(this.FormSuiviTC_Load);
            this.VisibleChanged += new System.EventHandler(this.FormSuiviTC_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.banqueultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bANQUEsocieteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleultraDropDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournOrigineultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurorigineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etatultraDropDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etattcBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TYPEultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typetcBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suivitcBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
