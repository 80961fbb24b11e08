using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    ///<sommary>
    /// FormParamsDivers :Paramétres divers
    /// exemple : paramSociete.achat_marge('true') permet d'afficher la marge dans l'application
    /// si 'false' la marge ne sera pas affichée; tous les paramètres sont initialisés à false
    /// achat_marge : l'application affiche la marge de chaque produit au moment des achats
    /// achat_prix_vente : l'application affiche le prix de vente actuel de chaque article à titre indicatif
    /// achat_creation_article :donne la possibiliter de créer un nouveau produit au moment des achats
    /// achat_lettrage_cheq : On lettre les cehques à l'émission ou à la réception
    /// achat_montant_0 : Permet d'acheter un produit à 0 Euro
    /// vente_modif_prix :l'application affiche le bloc Ht avant remise lors des ventes
    /// vente_affiche_2_stocks :l'application affiche le stock et le stock de l'établissement d'origine du produit
    /// vente_reinitialise_recherche :permet de reinitialiser à chaque fois la recherche d'un produit
    /// vente_non_gere_montant : permet d'annuler la somme du montant avec le prix*quantite
    /// art_coef_puaht:l'application affiche le coefficient et le prix de vente Ht
    /// vente_coul_mode_r : affiche la couleur bleu pour les modes de reglement différés
    /// vente_ecotaxe : affiche le bloc des écotaxes de la vente
    /// vente_imprim_menu : permet d'imprimer le ticket avec le menu après la caisse
    /// achat_facture_doss_6081 : permet d'utiliser une fonction Achats qui permet d'écrire les frais de dossier achat (6081m-2 et 6081m-2)
    /// compta_ann_bil_prov : transforme le bilan provisoire en bilan définitif si on le souhaite
    /// vente_telcol_cheque : bloque le message d'avertissement pour que tous les chèques apparaissent dans la télécollecte du commerçant
    /// vente_bloque_prix_inf : pas de modif ou vente en dessous du prix d'achat
    /// vente_affiche_regl : affiche le document sur l'ecran des reglements
    /// art_val_puaht :permet de verrouiller le prix de vente ht
    /// fv_solde : permet d'avoir le bloc solde des factures ventes
    /// faccli_charge_auto : charge les factures impayées automatiquement à l'ouverture du formulaire
    ///</sommary>

    public partial class FormParamsDivers : Form
    {
// PRODUIT
        public static bool art_coeff_puaht = false; // coef et pu
        /// <summary>
        /// Each flag below starts from the value written here; these initial values differ, some
        /// true and some false, so a flag's default is whatever its own line sets.
        /// </summary>
        public static bool art_val_puaht = false; // prix et valeur verrouillée
        public static bool art_etik_pricer = false;
        public static bool art_etik_stock = false;
// ACHAT
        public static bool achat_lettrage_cheq = true;
        /// <summary>
        /// These fields are public static, so every screen in the process reads and writes the same
        /// single copy; changing one affects all open forms at once.
        /// </summary>
        public static bool achat_stock_maj = false;
        public static bool achat_stock_affiche_avant_apres = false;
        public static bool achat_montant_0 = false;
        public static bool achat_affiche_marge_coeff = true;
        public static bool achat_affiche_prix_vente = true;
        public static bool achat_import_frais_doss_6081 = false;
        public static bool achat_creation_article = false; // permet de créer un article lors des achats rapide
        public static bool achat_recherche_ancienne = false; // dernier PA achat dans la recherche
        public static bool achat_utilise_pcb = false;
        /// <summary>
        /// Integer "niveau" settings default to 0 here; comparisons that use them elsewhere see 0
        /// until a stored value replaces it.
        /// </summary>
        public static int achat_zone_montant_niveau = 0;
        public static bool achat_calcul_stock = true;
// VENTE
        public static bool vente_f12_v1 = true; // NON F12 V1
        public static bool vente_wacom_sign_f3 = false; // affiche fenetre cgsogn
        public static bool vente_valide_ligne_1 = false; // Validation ligne par ligne
        public static bool vente_calcul_montant_ttc_ht = true; // Calcul par ttc ; pas de bouton HT/TTC
        public static bool vente_force_regl_imm = false; // permet de sélectionner un mode avant la validation
        public static bool vente_affiche_regl = false; // affiche le document sur l'ecran des reglements
        public static bool vente_telecollecte_billetage_auto = false; // faire billetage à la fin de chaque caissière
        public static bool vente_telcol_cheque = false; // bloque le message d'avertissement pour que tous les chèques apparaissent dans la télécollecte
        public static bool vente_bloque_prix_inferieur = false; // la vente ne peux pas se faire en dessous du prix d'achat
        /// <summary>
        /// Defaults to 4, the only sale level that does not start at 0.
        /// </summary>
        public static int vente_niveau_max_visu_tot_portefeuille = 4;
        public static int vente_niveau_max_saisie_mt_carbu = 0;
        public static bool vente_demande_modif_prix = true;
        public static bool vente_affiche_2_stocks = false;
        public static bool vente_affiche_revient_remise = false;
        public static bool vente_reinitialise_recherche = false;
        public static bool vente_non_gere_montant = false;
        public static bool vente_coul_mode_r = true;
        public static bool vente_ecotaxe = true;
        public static bool vente_imprim_menu = true;
        public static bool vente_quest_fusion_sc = false; // question fusion ligne dans Vente S
        public static bool vente_compta_mvt_caisse = false; // génère écriture à l'encaissement
        public static bool vente_cacher_bc_credit = false; // ne permet pas de réduire la ligne BC par GC
        public static bool vente_wacom_sans_signature = true; // permet de passer les ventes sans la signature du wacom
        public static bool vente_gnr_cli_credit = false; // Générer automatiquement le document si le client est en crédit
        public static bool vente_reglement_client_credit = false; // Générer automatiquement le document si le client est en crédit
        public static bool vente_gnr_a4 = true; // Générer ticket A4 automatiquement
        /// <summary>
        /// Initial value is true; keep it as is unless stored settings are changed at the same
        /// time.
        /// </summary>
        public static bool vente_affiche_majo_ticket = true; // du 11.09.2019

        public static bool vente_non_cheque_portefeuille = false;
        public static bool vente_bloque_cli_2_fac = false;
        public static bool fv_selection_periode_wacom = false;

        public static bool vente_prix_ht = false;

        public static bool v_cont_cli_carbu_bleu = false;
        
        #region /*******DÉBUT CODE POUR WACOM*******/
        /// <summary>
        /// The signature-pad settings are grouped here with their own storage keys in the CODE
        /// WACOM region further down.
        /// </summary>
        public static bool wac_cache_bouton_valid_tablette = false;
        public static bool wac_force_signature = false;
        public static bool wac_non_affich_bl_envoi = false;
        public static bool wac_recu_regl_fourn = false;
        public static bool wac_nb = false;
        public static bool wac_reduit = false;
        #endregion /*******FIN CODE POUR WACOM*******/
        public static bool vente_cumul_qte_meme_produit = false;
        public static bool vente_ouvre_tiroir_caisse = false;
        public static bool vente_choix_agence = false;
        public static bool vente_recherche_entree = false;

        public static int vente_famille_cadeau_client = 0;
        public static bool vente_tacos = false;
        public static bool vente_allege_reset = false; // permet d'alleger le reset dans le saisie client ps
        public static bool ticket_recap_famille = false; // recap par famille dans ecrans

        public static int vente_cache_solde_cli_niveau = 0;

        public static bool billetage_remise_banque = false;
        public static bool ne_pas_imprimer_ticket_client_fidel = false;

        public static bool vente_ticket_ref = false;
        public static bool vente_detail_solde_ticket_client = false;

        public static bool vente_demande_imprimante = false;

        public static bool vente_affiche_remarque_client = false;
        public static bool vente_confirme_remise_carbu = false;

        /// <summary>
        /// The cast turns the double literal 8.33 into a decimal; writing 8.33m would give the same
        /// value without going through double.
        /// </summary>
        public static decimal vente_montant_remise_carbu = (Decimal)8.33;
        public static bool vente_affiche_remise_carbu = true;
        
        public static int vente_client_snack = 0;

    // VENTE
        public static bool vente_fidel_tel = true;
        /// <summary>
        /// Second block headed VENTE; it holds the loyalty-phone settings, whose keys are
        /// vente_fidel_tel and fid_force_tel_code.
        /// </summary>
        public static bool fid_force_tel_code = false;

    // COMPTABILITE
        // Demander si l'ecriture est dans la nouvelle compta à chaque sélection d'écriture
        public static bool compta_quest_annee = true;
        public static bool compta_individualise_cli = false;
        public static bool compta_recharge_ecr_visu = true;
    // FACTURE VENTE
        public static bool fv_solde = false;
        public static bool fv_affich_ref_saisie = false;
        public static bool fv_affich_nom_courant = false;
        public static bool fv_affich_code_image = false;
        public static bool fv_pu_rem_facture = false;
        public static bool fv_lettre_change = false;
        public static bool fv_envoi_mail_auto = false;
        public static bool fv_nepas_afficher_colonne_prop_facture = false;
    // FACTURE CLIENT
        public static bool faccli_charge_auto = true;
    // PAYE
        public static bool paye_valeur_cp = true;
    // DU 09.10.2019
        public static int nfr_id_adblue = 0;
        public static int nfr_id_gaz12 = 0;
        public static int nfr_id_gaz32 = 0;
        public static int nfr_id_gaz39 = 0;
        /// <summary>
        /// The only string setting in this class; it starts empty rather than null, so callers can
        /// read its length without a null check.
        /// </summary>
        public static string vente_plage_credit = "";
        public static bool vente_gnr_credit_uniquement = false;
    // CLIENT
        public static int cli_verrou_seuil = 0;
        /// <summary>
        /// The identifier includes an accented letter, so code that refers to it must spell it the
        /// same way; its storage key is cli_voir_inactif.
        /// </summary>
        public static bool cli_voir_compte_desactivé = true;
    // MAIL
        public static bool mail_par_defaut = false;
    // Stocks
        public static bool v_gm_vending_reseau = false;
    // AGENDA
        public static int ag_nb_pose_max_jour = 4;
    // FORMATION   
        public static bool choix_agence = false;
        public static bool report_libelle = false;
    // FORMATION INVENTAIRE  
        public static bool inv_elem_unite = false;
    // FORMATION COMMANDE PRODUITS   
        public static bool commande_produit_etat = false;
        public static bool commande_produit_UVC = true;// permet de forcer les prix à l'unité
    // CONTROLE SC
        public static bool controle_sc_edition_pdf= false;
        public static bool ventes_negatives_auto_controle = false;
        public static bool vente_col_prix_majo = false;
        public static int timer_close_minutes = 0;
        public static bool controle_non_imprime = false;
        /// <summary>
        /// Defaults to 7, the starting value for the count of unclosed registers used by the
        /// register check.
        /// </summary>
        public static int controle_nb_caisse_non_clot = 7;
        public static bool controle_arret_caisse = true;
        public static bool edition_pdf_bralezo = false;
        public static bool controle_art_sensibles_ventes = false;
        public static bool regcli_virement = false;
        public static bool tactile_sans_clavier = false;
        public static bool controle_sequence = true;
        public static bool controle_ne_pas_imprimer_sous_caisse = false;
        public static bool controle_2_volumes_sous_caisse = false;

        #region /*******DÉBUT CODE STRING*******/
        /// <summary>
        /// Storage keys for the settings. Each string is the name a setting is saved under, so
        /// renaming a string orphans values already stored under the old name.
        /// </summary>
        private static string st_timer_close = "timer_close";

        public static string st_vente_non_cheque_portefeuille = "v_non_portfeuille";

        // VENTE
        private static string st_vente_modif_prix = "vente_modif_prix";
        /// <summary>
        /// Several keys are shortened or differ from their field names (vente_affiche_2_stocks is
        /// saved as vente_affiche_2); always look up the key here, not the field name.
        /// </summary>
        private static string st_vente_affiche_2_stocks = "vente_affiche_2";
        private static string st_vente_affiche_revient_remise = "vente_revient_remise";
        private static string st_vente_reinitialise_recherche = "vente_vide_recherche";
        private static string st_vente_non_gere_montant = "vente_nonger_montant";
        private static string st_art_coef_pua = "art_coef_puaht";
        private static string st_art_val_puaht = "art_val_puaht";
        private static string st_art_etik_pricer = "art_etik_pricer";
        private static string st_art_etik_stock = "art_etik_stock";

        // ACHAT
        private static string st_achat_zone_montant_niveau = "achat_zone_montant";
        private static string st_achat_utilise_pcb = "achat_pcb";
        private static string st_achat_stock_maj = "achat_stock_maj";
        private static string st_achat_stock_affiche_avant_apres = "achat_stock_avant_ap";
        private static string st_achat_marge = "achat_marge";
        private static string st_achat_prix_vente = "achat_prix_vente";
        private static string st_achat_creation_article = "achat_cree_art";
        private static string st_achat_lettrage_cheq = "achat_lettrage_cheq";
        private static string st_achat_montant_0 = "achat_montant_0";
        private static string st_achat_import_frais_doss_6081 = "achat_import_6081";
        private static string st_achat_calcul_stock = "achat_calcul_stock";
        // VENTE
        private static string st_vente_coul_mode_r = "vente_coul_mode_r";
        private static string st_vente_ecotaxe = "vente_ecotaxe";
        private static string st_vente_imprim_menu = "vente_imprim_menu";
        private static string st_compta_annee = "compta_quest_annee";
        private static string st_compta_individualise_ecr_cli = "compta_indiv_cli";

        private static string st_vente_force_regl_imm = "vente_force_regl_imm";
        private static string st_fv_solde = "fv_solde";
        private static string st_fv_selection_periode_wacom = "fv_sel_per_wacom";
        private static string st_vente_affiche_regl = "vente_visu_regl";
        private static string st_vente_telcol_cheque = "vente_telcol_cheque";
        private static string st_vente_bloque_prix_inf = "vente_bloq_prix_inf";
        /// <summary>
        /// Key spelled with capital F and V, unlike the field vente_f12_v1; if key lookup is
        /// case-sensitive, the case must be kept.
        /// </summary>
        private static string st_vente_F12_V1 = "vente_F12_V1";
        private static string st_faccli_charge_auto = "faccli_charge_auto";
        /// <summary>
        /// There is no matching flag in this class for this key.
        /// </summary>
        private static string st_art_charger_tout_art = "art_charger_tout";
        private static string st_vente_niveau_max_visu_tot_portefeuille = "v_niv_max_tot_portef";
        private static string st_vente_valide_ligne_1 = "v_valide_1";
        private static string st_vente_niveau_max_saisie_mt_carbu = "v_niv_max_mt_carbu";
        private static string st_vente_quest_fusion_sc = "v_quest_fusion_sc";
        private static string st_vente_ticket_ref = "v_ticket_ref";
        private static string st_vente_compta_mvt = "v_compta_mvt";
        private static string st_vente_wacom_sans_signature = "v_sans_wacom";
        private static string st_vente_wacom_sign_f3 = "v_wacom_sign_f3";
        private static string st_vente_gnr_cli_credit = "v_gnr_credit";
        private static string st_vente_reglement_client_credit = "v_reglement_credit";
        private static string st_vente_gnr_a4 = "v_gnr_a4";
        private static string st_paye_valeur_cp = "p_valeur_cp";
        private static string st_vente_affiche_majo_ticket = "v_aff_majo_ticket";
        private static string st_vente_cacher_bc_credit = "v_cacher_bc_credit";
        private static string st_vente_cumul_qte_meme_produit = "v_cumul_qte_prod";
        private static string st_vente_ouvre_tiroir_caisse = "v_ouvre_tiroir";
        private static string st_vente_prix_ht = "v_prix_ht";
        public static string st_vente_choix_agence = "v_choix_agence";
        public static string st_vente_recherche_entree = "v_recherche_entree";

        public static string st_nfr_id_adblue = "nfr_id_adblue";
        public static string st_nfr_id_gaz12 = "nfr_id_gaz12";
        public static string st_nfr_id_gaz32 = "nfr_id_gaz32";
        public static string st_nfr_id_gaz39 = "nfr_id_gaz39";

        public static string st_cli_verrou_seuil = "cli_verrou_seuil";
        public static string st_cli_voir_compte_desactive = "cli_voir_inactif";
        public static string st_mail_par_defaut = "mail_par_defaut";

        public static string st_fv_affich_ref_saisie = "fv_affich_ref_saisie";
        public static string st_fv_affich_code_image = "fv_affich_code_image";
        public static string st_fv_pu_rem_facture = "fv_pu_rem_fac";

        public static string st_vente_telecollecte_billetage_auto = "v_telcol_auto_bil";
        /// <summary>
        /// There is no matching flag in this class for this key either.
        /// </summary>
        public static string st_art_longueur_max_ref = "art_long_max_ref";

        public static string st_choix_agence = "choix_agence";

        public static string st_inv_elem_unite = "inv_unite";

        public static string st_commande_produit_etat = "commp_etat";
        public static string st_commande_produit_UVC = "commp_uvc";

        private static string st_fv_envoi_mail_auto = "fv_envoi_mail_auto";
        private static string st_achat_recherche_ancienne = "ac_rech_ancienne";

        private static string st_vente_demande_imprimante = "v_demande_impr";
        private static string st_vente_fidel_tel = "vente_fidel_tel";
        private static string st_fid_force_tel_code = "fid_force_tel_code";

        private static string st_vente_affiche_remarque_client = "v_affiche_rem_cli";
        private static string st_vente_confirme_remise_carbu = "v_conf_rem_carbu";
        private static string st_vente_montant_remise_carbu = "v_mt_remise_carbu";
        private static string st_vente_affiche_remise_carbu = "v_aff_rem_carbu";
        private static string st_vente_cache_solde_cli_niveau = "v_cache_solde_niv";
        private static string st_fv_affich_nom_courant = "fv_aff_nom_courant";
        private static string st_vente_tacos = "v_tacos";
        private static string st_billetage_remise_banque = "v_bil_remise_banque";
        private static string st_ne_pas_imprimer_ticket_client_fidel = "v_non_impr_fidel";

        private static string st_vente_detail_solde_ticket_client = "v_detail_solde_tik";

        private static string st_compta_recharge_ecr_visu = "c_recharge_ecr";

        private static string st_fv_lettre_change = "fv_lettre_change";

        private static string st_vente_allege_reset = "v_allege_reset";

        private static string st_ticket_recap_famille = "t_recap_famille";
        #region CODE WACOM
        /// <summary>
        /// The key for the signature-pad group differs from every wac_ field name.
        /// </summary>
        private static string st_v_bloc_sign_wacom = "v_bloc_sign_wacom";
        private static string st_wac_force_signature = "wac_force_signature";
        private static string st_wac_non_affich_bl_envoi = "wac_non_affich_bl";
        private static string st_wac_recu_reglt_fourn = "wac_recu_fourn";
        private static string st_wac_nb = "wac_nb";
        private static string st_wac_reduit = "wac_reduit";
        #endregion
        private static string st_controle_sc_edition_pdf = "cont_sc_pdf";

        /// <summary>
        /// There is no matching flag in this class for this key.
        /// </summary>
        public static string st_cli_centr_411 = "cli_centr_411";

        public static string st_ventes_negatives_auto_controle = "v_negatif_auto";
        public static string st_ag_nb_pose_max_jour = "ag_nb_pose_max_j";

        private static string st_vente_col_prix_majo = "v_col_prix_majo";

        private static string st_report_libelle = "mc_report_libelle";

        private static string st_controle_non_imprime = "controle_non_imprime";

        private static string st_vente_plage_credit = "v_plage_credit";

        private static string st_vente_famille_cadeau_client = "v_famille_kdo_client";
        private static string st_vente_gnr_credit_uniquement = "v_gnr_credit_uniq";

        private static string st_vente_bloque_cli_2_fac = "v_bloc_cli_2_fac";

        /// <summary>
        /// The key is stored with this exact spelling and must not be corrected, or saved values
        /// will no longer be found.
        /// </summary>
        public static string st_controle_nb_caisse_non_clot = "c_nb_caiss_enon_clot";

        public static string st_controle_arret_caisse = "c_cont_arret_caisse";

        public static string st_controle_art_sensibles_ventes = "c_art_sens_vente";

        public static string st_edition_pdf_bralezo = "ed_pdf_bralezo";

        public static string st_vente_client_snack = "v_cli_snack";

        public static string st_regcli_virement = "regcli_virement";

        public static string st_tactile_sans_clavier = "tact_sans_clav";

        public static string st_controle_sequence = "c_cont_sequence";

        public static string st_controle_ne_pas_imprimer_sous_caisse = "c_impr_sous_caisse";

        public static string st_controle_2_volumes_sous_caisse = "c_2_volumes_carbu";

        public static string st_fv_nepas_afficher_colonne_prop_facture = "fv_non_prop_col";

        public static string st_v_cont_cli_carbu_bleu = "v_cli_carbu_bleu";
        private static string st_v_gm_vending_reseau = "v_gm_vending_reseau";
        #endregion /*******FIN CODE STRING*******/
    }
}
