/*
 * Holds the current user's session state in static fields and builds from it a table of access
 * rights keyed by strings such as "ua_caisse_jour". Charger_droits first clears both rights tables
 * and refills them with every key set to false. It then reads the util_acces row for _id. With no
 * row, it grants rights in tiers chosen by _niveau; otherwise it copies each non-blank column of
 * that row. Rempl_user copies the staged replacement values into _id, _login and _niveau and then
 * reloads the rights, so those fields must be set before Charger_droits runs. NomUser looks up a
 * login by id, and Coder_mdp turns a password into an encoded string of at least ten characters;
 * each method catches its own exceptions and passes the text to ClassErreur.Erreur.
 */
using System;
using System.Data;
using System.Drawing;
using BraleZo.RecupErreur;
using System.Collections;
using System.Collections.Generic;
using BraleZo.BD;
					
namespace BraleZo.Utilisateur
{
    /// <summary>
    /// Every member is static, so one copy of the user state and of the rights table is shared by
    /// every caller in the process. There is no instance to create, and changing a field is seen
    /// everywhere at once.
    /// </summary>
    public class Class_user
    {

        public static int _id = 0;
        /// <summary>
        /// Read once from BraleZo.Utilisateur.Version.No when the class is first initialised;
        /// _versionCourante returns the same string through a getter only.
        /// </summary>
        public static string _version = BraleZo.Utilisateur.Version.No;
        public static string _versionCourante { get { return _version; } }
        /// <summary>
        /// Login shown before any user is loaded; Rempl_user overwrites it with _log_rempl and does
        /// not touch it otherwise.
        /// </summary>
        public static string _login = "Admin";
        public static string _mdp = "";
        /// <summary>
        /// Level of the current user. Charger_droits reads it only when util_acces has no row for
        /// _id, and lower numbers grant more. The starting value 0 passes every tier test, while 6
        /// or above gets only the base caisse rights.
        /// </summary>
        public static int _niveau = 0;
        /// <summary>
        /// _expert, _majo and _coul2 are not read by the methods of this class, and Rempl_user
        /// leaves them unchanged when it switches user.
        /// </summary>
        public static string _expert = "";
        public static bool _majo = false;
        public static Color _coul2 = Color.DodgerBlue ;

        /// <summary>
        /// Staging values for a replacement user. They take effect only when Rempl_user copies them
        /// into _id, _niveau and _login and reloads the rights; setting them alone changes nothing.
        /// </summary>
        public static int _id_rempl = 0;
        public static int _niv_rempl = 0;
        public static string _log_rempl = "";

        public static DataTable liste_utils = new DataTable();

        /// <summary>
        /// Public rights table that other code reads by key, such as tab_droits["ua_stock"]. Values
        /// are the bool false or true written by Charger_droits, or, when an access row exists, the
        /// raw cell object from that row, so the boxed type depends on the column. A key that was
        /// never added reads back as null from the Hashtable indexer.
        /// </summary>
        public static Hashtable tab_droits = new Hashtable();
        /// <summary>
        /// Private table holding the same keys, all false. Charger_droits walks its keys to decide
        /// which util_acces columns to copy, so a key added to tab_droits but not here is never
        /// read from the database.
        /// </summary>
        static private Hashtable tab_droits_bis = new Hashtable();

        public static List<int> liste_client;

        /// <summary>
        /// Fixed padding source for Coder_mdp. Only its first ten characters are ever taken,
        /// because the padding index runs from the password length up to 9.
        /// </summary>
        private const string cle = "nzertygtfcdxcvbn3456789071";

        /// <summary>
        /// Rebuilds tab_droits for the user in _id and returns nothing; callers read tab_droits
        /// afterwards. Both tables are cleared and every key is reset to false before anything
        /// else. If a later step fails, keys not yet reached stay false instead of keeping the
        /// previous user's values. _id and _niveau must already hold the user to load.
        /// </summary>
        public static void Charger_droits()
        {
            // An exception from a repeated key, from the database, or from a key with no matching
            // column ends the method where it occurs. It is only passed to ClassErreur.Erreur, and
            // tab_droits keeps whatever was written up to that point.
            try{
                // Clearing must come before the Add calls. Hashtable.Add throws ArgumentException
                // on a key that is already present, so a second call without these two lines would
                // fail on the first key.
                tab_droits_bis.Clear();
                tab_droits.Clear();

                //caisse
                tab_droits_bis.Add("ua_caisse", false); 
                // To add a new right, add the key once to this list and once to the tab_droits
                // list, and give util_acces a column of the same name, since the copy loop reads
                // R[key] for every key here. Optionally set it in one of the level blocks. A key
                // listed twice makes Add throw and stops the whole load.
                tab_droits_bis.Add("ua_caisse_jour", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_echap", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_fiche_article", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_remise", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse_cli", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse_fourn", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse_portefeuille", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse_cheq_impaye", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse_es_deb_cred", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse_loto", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_mvt_caisse_versement", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_devis", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_cpt_societe", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_affich_qte_neg", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_affic_qte", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_forcer_montant", false);
                tab_droits_bis.Add("ua_caisse_jour_saisie_vente_affiche_stock_menu_vente", false);
                tab_droits_bis.Add("ua_caisse_jour_visualisation", false); 
                tab_droits_bis.Add("ua_caisse_jour_visualisation_outils", false); 
                tab_droits_bis.Add("ua_caisse_jour_visualisation_outils_sous_caisse", false); 
                tab_droits_bis.Add("ua_caisse_jour_visualisation_outils_contrepasse", false); 
                tab_droits_bis.Add("ua_caisse_jour_visualisation_outils_imprimer", false); 
                tab_droits_bis.Add("ua_caisse_jour_visualisation_outils_excel", false); 
                tab_droits_bis.Add("ua_caisse_jour_visualisation_outils_colonnes", false); 
                tab_droits_bis.Add("ua_caisse_jour_visualisation_outils_mode_reglement", false);
                tab_droits_bis.Add("ua_caisse_stat", false);
                tab_droits_bis.Add("ua_caisse_stat_affichage_colonnes", false);
                tab_droits_bis.Add("ua_caisse_jour_stk_ventes", false);
                tab_droits_bis.Add("ua_caisse_jour_arret", false); 
                tab_droits_bis.Add("ua_caisse_non_clot", false); 
                tab_droits_bis.Add("ua_caisse_non_clot_controle", false); 
                tab_droits_bis.Add("ua_caisse_non_clot_cloture", false); 
                tab_droits_bis.Add("ua_caisse_chiffres", false); 
                tab_droits_bis.Add("ua_caisse_chiffres_caisses", false); 
                tab_droits_bis.Add("ua_caisse_chiffres_caisses_reedition", false); 
                tab_droits_bis.Add("ua_caisse_chiffres_caisses_lignes", false); 
                tab_droits_bis.Add("ua_caisse_chiffres_caisses_stats", false);
                tab_droits_bis.Add("ua_caisse_chiffres_ventes", false); 
                tab_droits_bis.Add("ua_caisse_chiffres_reglements", false); 
                tab_droits_bis.Add("ua_caisse_chiffres_versements", false);
                //stock
                tab_droits_bis.Add("ua_stock", false); 
                tab_droits_bis.Add("ua_articles", false); 
                tab_droits_bis.Add("ua_articles_fiche", false);
                tab_droits_bis.Add("ua_articles_fiche_nvo", false);
                tab_droits_bis.Add("ua_articles_fiche_modif", false);
                tab_droits_bis.Add("ua_articles_fiche_infos", false);
                tab_droits_bis.Add("ua_articles_fiche_infos_histo_achats", false);
                tab_droits_bis.Add("ua_articles_fiche_infos_justif", false);
                tab_droits_bis.Add("ua_articles_fiche_infos_rectif", false);
                tab_droits_bis.Add("ua_articles_fiche_infos_rectif_nvo", false);
                tab_droits_bis.Add("ua_articles_fiche_infos_stats", false);
                tab_droits_bis.Add("ua_articles_fiche_outils", false);
                tab_droits_bis.Add("ua_famille", false);
                tab_droits_bis.Add("ua_famille_nvo", false);
                tab_droits_bis.Add("ua_famille_modif", false);
                tab_droits_bis.Add("ua_analyse_prix", false);
                tab_droits_bis.Add("ua_etiquettes", false);
                tab_droits_bis.Add("ua_etiquettes_modele", false);
                tab_droits_bis.Add("ua_etiquettes_prix", false);
                tab_droits_bis.Add("ua_groupes", false); 
                tab_droits_bis.Add("ua_rayonnage", false);
                tab_droits_bis.Add("ua_stock_stock", false); 
                tab_droits_bis.Add("ua_stock_stock_entree", false);
                tab_droits_bis.Add("ua_stock_stock_entree_modif_achat", false);
                tab_droits_bis.Add("ua_stock_stock_entree_modif_vente", false);
                tab_droits_bis.Add("ua_stock_stock_entree_bloque_saisie_fac", false);
                tab_droits_bis.Add("ua_stock_stock_inventaire", false);
                tab_droits_bis.Add("ua_stock_stock_etat_stock", false);
                tab_droits_bis.Add("ua_stock_carbu", false);
                tab_droits_bis.Add("ua_stock_carbu_jaugeage", false);
                tab_droits_bis.Add("ua_stock_carbu_jaugeage_nvo", false);
                tab_droits_bis.Add("ua_stock_carbu_jaugeage_suppr", false);
                tab_droits_bis.Add("ua_stock_carbu_remise_cuve", false);
                tab_droits_bis.Add("ua_stock_carbu_remise_nvo", false);
                tab_droits_bis.Add("ua_stock_carbu_gestion", false);
                tab_droits_bis.Add("ua_stock_carbu_irl", false);
                tab_droits_bis.Add("ua_stock_carbu_registre", false);
                tab_droits_bis.Add("ua_stock_carbu_achats", false);
                tab_droits_bis.Add("ua_stock_carbu_maj", false);
                tab_droits_bis.Add("ua_stock_fournisseurs", false);
                tab_droits_bis.Add("ua_stock_fournisseurs_fiche", false);
                tab_droits_bis.Add("ua_stock_fournisseurs_fiche_nvo", false);
                tab_droits_bis.Add("ua_stock_fournisseurs_fiche_modif", false);
                tab_droits_bis.Add("ua_stock_fournisseurs_cpte", false);
                tab_droits_bis.Add("ua_stock_fournisseurs_reglement", false);
                tab_droits_bis.Add("ua_stock_fournisseurs_liste_cred", false);
                tab_droits_bis.Add("ua_stock_meubles", false);
                tab_droits_bis.Add("ua_livraison_meuble", false); 
                tab_droits_bis.Add("ua_liv_prog_liv", false); 
                tab_droits_bis.Add("ua_liv_saisie_depot", false); 
                tab_droits_bis.Add("ua_liv_suivi_liv", false); 
                tab_droits_bis.Add("ua_liv_recap", false); 
                tab_droits_bis.Add("ua_liv_recherche", false); 
                //clients
                tab_droits_bis.Add("ua_clients", false); 
                tab_droits_bis.Add("ua_clients_facturation", false);
                tab_droits_bis.Add("ua_clients_facturation_edition", false); 
                tab_droits_bis.Add("ua_clients_facturation_controle", false); 
                tab_droits_bis.Add("ua_clients_facturation_controle_facture_tous", false);
                tab_droits_bis.Add("ua_clients_facturation_controle_changer_cli", false);
                tab_droits_bis.Add("ua_clients_facturation_controle_facture_selection", false);
                tab_droits_bis.Add("ua_clients_facturation_controle_imprimer", false);
                tab_droits_bis.Add("ua_clients_gestion", false); 
                tab_droits_bis.Add("ua_clients_gestion_fiche", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_nvo", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_modif", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_outils", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_outils_remise", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_outils_remise_barre", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_outils_situation", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_outils_parc", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_outils_parc_nvo", false);
                tab_droits_bis.Add("ua_clients_gestion_fiche_outils_remarques", false);
                tab_droits_bis.Add("ua_clients_gestion_client_fidele", false);
                tab_droits_bis.Add("ua_clients_gestion_client_fidele_nvo", false);
                tab_droits_bis.Add("ua_clients_suivi", false); 
                tab_droits_bis.Add("ua_clients_suivi_compte", false);
                tab_droits_bis.Add("ua_clients_suivi_debiteurs", false);
                tab_droits_bis.Add("ua_clients_suivi_debiteurs_imprimer", false);
                tab_droits_bis.Add("ua_clients_suivi_debiteurs_affich_ecr", false);
                tab_droits_bis.Add("ua_clients_suivi_debiteurs_courrier", false);
                tab_droits_bis.Add("ua_clients_suivi_commandes", false); 
                tab_droits_bis.Add("ua_clients_suivi_commandes_nvo", false);
                tab_droits_bis.Add("ua_clients_suivi_commandes_modif", false);
                tab_droits_bis.Add("ua_clients_suivi_commandes_suppr", false);
                tab_droits_bis.Add("ua_clients_suivi_commandes_impr", false);
                tab_droits_bis.Add("ua_clients_suivi_commandes_excel", false);
                tab_droits_bis.Add("ua_clients_suivi_commandes_colonnes", false);
                tab_droits_bis.Add("ua_clients_suivi_devis", false);
                //stats
                tab_droits_bis.Add("ua_stats", false);
                tab_droits_bis.Add("ua_stats_ventes_diverses", false); 
                tab_droits_bis.Add("ua_stats_ventes_diverses_periode", false); 
                tab_droits_bis.Add("ua_stats_ventes_diverses_horaire", false); 
                tab_droits_bis.Add("ua_stats_ventes_diverses_art_fam", false); 
                tab_droits_bis.Add("ua_stats_ventes_diverses_evo_mens", false); 
                tab_droits_bis.Add("ua_stats_ventes_diverses_modep", false); 
                tab_droits_bis.Add("ua_stats_ventes_diverses_qte_prod", false);
                tab_droits_bis.Add("ua_stats_ventes_diverses_plus_vendus", false);
                tab_droits_bis.Add("ua_stats_ventes_diverses_vendeurs", false);
                tab_droits_bis.Add("ua_stats_carbu", false);
                tab_droits_bis.Add("ua_stats_carbu_jour", false);
                tab_droits_bis.Add("ua_stats_carbu_mois", false);
                tab_droits_bis.Add("ua_stats_carbu_repartition_ca_jour", false);
                tab_droits_bis.Add("ua_stats_marges", false);
                tab_droits_bis.Add("ua_stats_marges_nfr", false);
                tab_droits_bis.Add("ua_stats_marges_nfr1", false);
                tab_droits_bis.Add("ua_stats_marges_mat_pnl", false);
                tab_droits_bis.Add("ua_stats_marges_comp_famille_periode", false);
                tab_droits_bis.Add("ua_stats_marges_recap_vente_prod_fourn", false);
                //compta
                tab_droits_bis.Add("ua_compta", false);
                tab_droits_bis.Add("ua_compta_saisie", false); 
                tab_droits_bis.Add("ua_compta_saisie_saisie", false); 
                tab_droits_bis.Add("ua_compta_saisie_saisie_modif", false);
                tab_droits_bis.Add("ua_compta_saisie_saisie_cheque", false);
                tab_droits_bis.Add("ua_compta_saisie_saisie_impaye", false);
                tab_droits_bis.Add("ua_compta_saisie_saisie_effet", false);
                tab_droits_bis.Add("ua_compta_saisie_verrouillage", false);
                tab_droits_bis.Add("ua_compta_saisie_facs", false);
                tab_droits_bis.Add("ua_compta_saisie_facs_achats", false);
                tab_droits_bis.Add("ua_compta_saisie_facs_fg", false);
                tab_droits_bis.Add("ua_compta_visu", false);
                tab_droits_bis.Add("ua_compta_visu_journal", false);
                tab_droits_bis.Add("ua_compta_visu_client", false);
                tab_droits_bis.Add("ua_compta_visu_fourn", false);
                tab_droits_bis.Add("ua_compta_visu_gene", false);
                tab_droits_bis.Add("ua_compta_banque", false); 
                tab_droits_bis.Add("ua_compta_banque_maj", false); 
                tab_droits_bis.Add("ua_compta_banque_pointage", false);
                tab_droits_bis.Add("ua_compta_tva", false); 
                tab_droits_bis.Add("ua_compta_tva_decl", false);
                tab_droits_bis.Add("ua_compta_tva_ca_taux", false);
                tab_droits_bis.Add("ua_compta_tva_reglt", false);
                tab_droits_bis.Add("ua_compta_tva_taux", false);
                tab_droits_bis.Add("ua_compta_tva_reedition", false);
                tab_droits_bis.Add("ua_compta_editions", false); 
                tab_droits_bis.Add("ua_compta_editions_da", false); 
                tab_droits_bis.Add("ua_compta_editions_balance", false);
                tab_droits_bis.Add("ua_compta_editions_grd_livre", false);
                tab_droits_bis.Add("ua_compta_editions_bilan", false);
                tab_droits_bis.Add("ua_compta_editions_detail_charges", false);
                tab_droits_bis.Add("ua_compta_editions_immos", false);
                tab_droits_bis.Add("ua_compta_editions_immos_imprimer", false);
                tab_droits_bis.Add("ua_compta_editions_immos_modifier", false);
                tab_droits_bis.Add("ua_compta_editions_immos_ceder", false);
                tab_droits_bis.Add("ua_compta_relation", false); 
                tab_droits_bis.Add("ua_compta_relation_balance", false); 
                tab_droits_bis.Add("ua_compta_relation_grd_livre", false);
                //paye
                tab_droits_bis.Add("ua_paye", false); 
                tab_droits_bis.Add("ua_paye_paye", false);
                tab_droits_bis.Add("ua_paye_paye_maj", false);
                tab_droits_bis.Add("ua_paye_paye_edition", false);
                tab_droits_bis.Add("ua_paye_paye_edition_valid", false);
                tab_droits_bis.Add("ua_paye_paye_annul", false);
                tab_droits_bis.Add("ua_paye_personnel", false);
                tab_droits_bis.Add("ua_paye_personnel_fiche", false);
                tab_droits_bis.Add("ua_paye_personnel_fiche_nvo", false);
                tab_droits_bis.Add("ua_paye_personnel_fiche_modif", false);
                tab_droits_bis.Add("ua_paye_personnel_fiche_editions", false);
                tab_droits_bis.Add("ua_paye_personnel_fiche_options", false);
                tab_droits_bis.Add("ua_paye_personnel_elem_repet", false);
                tab_droits_bis.Add("ua_paye_personnel_droits_conges", false);
                tab_droits_bis.Add("ua_paye_personnel_heures_trav", false);
                tab_droits_bis.Add("ua_paye_personnel_dadsu", false);
                tab_droits_bis.Add("ua_paye_taux", false);
                tab_droits_bis.Add("ua_paye_taux_taux", false);
                tab_droits_bis.Add("ua_paye_taux_taux_nvo", false);
                tab_droits_bis.Add("ua_paye_taux_taux_enr", false);
                tab_droits_bis.Add("ua_paye_taux_taux_suiv_prec", false);
                tab_droits_bis.Add("ua_paye_taux_decl_mens", false);
                tab_droits_bis.Add("ua_paye_taux_decl_annu", false);
                tab_droits_bis.Add("ua_paye_editions", false);
                tab_droits_bis.Add("ua_paye_editions_registre", false);
                tab_droits_bis.Add("ua_paye_editions_solde_tt_cpte", false);
                tab_droits_bis.Add("ua_paye_editions_certif_trav", false);
                tab_droits_bis.Add("ua_paye_editions_attest_h_trav", false);
                tab_droits_bis.Add("ua_paye_editions_attest_ij", false);
                tab_droits_bis.Add("ua_paye_editions_bord_pole_emploi", false);
                //divers
                tab_droits_bis.Add("ua_divers", false); 
                tab_droits_bis.Add("ua_divers_util", false); 
                tab_droits_bis.Add("ua_divers_util_agenda", false);
                tab_droits_bis.Add("ua_divers_util_liste_utils", false);
                tab_droits_bis.Add("ua_divers_util_diag", false);
                tab_droits_bis.Add("ua_divers_util_repertoire", false);
                tab_droits_bis.Add("ua_divers_util_sauv", false);
                tab_droits_bis.Add("ua_divers_params", false); 
                tab_droits_bis.Add("ua_divers_params_poste", false); 
                tab_droits_bis.Add("ua_divers_params_infos_soc", false); 
                tab_droits_bis.Add("ua_divers_params_paye", false); 
                tab_droits_bis.Add("ua_divers_params_tva", false); 
                tab_droits_bis.Add("ua_divers_params_tactile", false); 
                tab_droits_bis.Add("ua_divers_params_divers", false);

                //caisse
                tab_droits.Add("ua_caisse", false); 
                // Same keys as the private list, added to the public table. Every key starts at
                // false, so a lookup by any listed key finds an entry even when neither the level
                // defaults nor the access row set it.
                tab_droits.Add("ua_caisse_jour", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_echap", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_fiche_article", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_remise", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse_cli", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse_fourn", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse_portefeuille", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse_cheq_impaye", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse_es_deb_cred", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse_loto", false);
                tab_droits.Add("ua_caisse_jour_saisie_mvt_caisse_versement", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_devis", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_cpt_societe", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_affich_qte_neg", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_affic_qte", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_forcer_montant", false);
                tab_droits.Add("ua_caisse_jour_saisie_vente_affiche_stock_menu_vente", false);
                tab_droits.Add("ua_caisse_jour_visualisation", false); 
                tab_droits.Add("ua_caisse_jour_visualisation_outils", false); 
                tab_droits.Add("ua_caisse_jour_visualisation_outils_sous_caisse", false); 
                tab_droits.Add("ua_caisse_jour_visualisation_outils_contrepasse", false); 
                tab_droits.Add("ua_caisse_jour_visualisation_outils_imprimer", false); 
                tab_droits.Add("ua_caisse_jour_visualisation_outils_excel", false); 
                tab_droits.Add("ua_caisse_jour_visualisation_outils_colonnes", false); 
                tab_droits.Add("ua_caisse_jour_visualisation_outils_mode_reglement", false);
                tab_droits.Add("ua_caisse_stat", false);
                tab_droits.Add("ua_caisse_stat_affichage_colonnes", false);
                tab_droits.Add("ua_caisse_jour_stk_ventes", false);
                tab_droits.Add("ua_caisse_jour_arret", false); 
                tab_droits.Add("ua_caisse_non_clot", false); 
                tab_droits.Add("ua_caisse_non_clot_controle", false); 
                tab_droits.Add("ua_caisse_non_clot_cloture", false); 
                tab_droits.Add("ua_caisse_chiffres", false); 
                tab_droits.Add("ua_caisse_chiffres_caisses", false); 
                tab_droits.Add("ua_caisse_chiffres_caisses_reedition", false); 
                tab_droits.Add("ua_caisse_chiffres_caisses_lignes", false); 
                tab_droits.Add("ua_caisse_chiffres_caisses_stats", false);
                tab_droits.Add("ua_caisse_chiffres_ventes", false); 
                tab_droits.Add("ua_caisse_chiffres_reglements", false); 
                tab_droits.Add("ua_caisse_chiffres_versements", false);
                //stock
                tab_droits.Add("ua_stock", false); 
                tab_droits.Add("ua_articles", false); 
                tab_droits.Add("ua_articles_fiche", false);
                tab_droits.Add("ua_articles_fiche_nvo", false);
                tab_droits.Add("ua_articles_fiche_modif", false);
                tab_droits.Add("ua_articles_fiche_infos", false);
                tab_droits.Add("ua_articles_fiche_infos_histo_achats", false);
                tab_droits.Add("ua_articles_fiche_infos_justif", false);
                tab_droits.Add("ua_articles_fiche_infos_rectif", false);
                tab_droits.Add("ua_articles_fiche_infos_rectif_nvo", false);
                tab_droits.Add("ua_articles_fiche_infos_stats", false);
                tab_droits.Add("ua_articles_fiche_outils", false);
                tab_droits.Add("ua_famille", false);
                tab_droits.Add("ua_famille_nvo", false);
                tab_droits.Add("ua_famille_modif", false);
                tab_droits.Add("ua_analyse_prix", false);
                tab_droits.Add("ua_etiquettes", false);
                tab_droits.Add("ua_etiquettes_modele", false);
                tab_droits.Add("ua_etiquettes_prix", false);
                tab_droits.Add("ua_groupes", false); 
                tab_droits.Add("ua_rayonnage", false);
                tab_droits.Add("ua_stock_stock", false); 
                tab_droits.Add("ua_stock_stock_entree", false);
                tab_droits.Add("ua_stock_stock_entree_modif_achat", false);
                tab_droits.Add("ua_stock_stock_entree_modif_vente", false);
                tab_droits.Add("ua_stock_stock_entree_bloque_saisie_fac", false);
                tab_droits.Add("ua_stock_stock_inventaire", false);
                tab_droits.Add("ua_stock_stock_etat_stock", false);
                tab_droits.Add("ua_stock_carbu", false);
                tab_droits.Add("ua_stock_carbu_jaugeage", false);
                tab_droits.Add("ua_stock_carbu_jaugeage_nvo", false);
                tab_droits.Add("ua_stock_carbu_jaugeage_suppr", false);
                tab_droits.Add("ua_stock_carbu_remise_cuve", false);
                tab_droits.Add("ua_stock_carbu_remise_nvo", false);
                tab_droits.Add("ua_stock_carbu_gestion", false);
                tab_droits.Add("ua_stock_carbu_irl", false);
                tab_droits.Add("ua_stock_carbu_registre", false);
                tab_droits.Add("ua_stock_carbu_achats", false);
                tab_droits.Add("ua_stock_carbu_maj", false);
                tab_droits.Add("ua_stock_fournisseurs", false);
                tab_droits.Add("ua_stock_fournisseurs_fiche", false);
                tab_droits.Add("ua_stock_fournisseurs_fiche_nvo", false);
                tab_droits.Add("ua_stock_fournisseurs_fiche_modif", false);
                tab_droits.Add("ua_stock_fournisseurs_cpte", false);
                tab_droits.Add("ua_stock_fournisseurs_reglement", false);
                tab_droits.Add("ua_stock_fournisseurs_liste_cred", false);
                tab_droits.Add("ua_stock_meubles", false);
                tab_droits.Add("ua_livraison_meuble", false); 
                tab_droits.Add("ua_liv_prog_liv", false); 
                tab_droits.Add("ua_liv_saisie_depot", false); 
                tab_droits.Add("ua_liv_suivi_liv", false); 
                tab_droits.Add("ua_liv_recap", false); 
                tab_droits.Add("ua_liv_recherche", false); 
                //clients
                tab_droits.Add("ua_clients", false); 
                tab_droits.Add("ua_clients_facturation", false);
                tab_droits.Add("ua_clients_facturation_edition", false); 
                tab_droits.Add("ua_clients_facturation_controle", false); 
                tab_droits.Add("ua_clients_facturation_controle_facture_tous", false);
                tab_droits.Add("ua_clients_facturation_controle_changer_cli", false);
                tab_droits.Add("ua_clients_facturation_controle_facture_selection", false);
                tab_droits.Add("ua_clients_facturation_controle_imprimer", false);
                tab_droits.Add("ua_clients_gestion", false); 
                tab_droits.Add("ua_clients_gestion_fiche", false);
                tab_droits.Add("ua_clients_gestion_fiche_nvo", false);
                tab_droits.Add("ua_clients_gestion_fiche_modif", false);
                tab_droits.Add("ua_clients_gestion_fiche_outils", false);
                tab_droits.Add("ua_clients_gestion_fiche_outils_remise", false);
                tab_droits.Add("ua_clients_gestion_fiche_outils_remise_barre", false);
                tab_droits.Add("ua_clients_gestion_fiche_outils_situation", false);
                tab_droits.Add("ua_clients_gestion_fiche_outils_parc", false);
                tab_droits.Add("ua_clients_gestion_fiche_outils_parc_nvo", false);
                tab_droits.Add("ua_clients_gestion_fiche_outils_remarques", false);
                tab_droits.Add("ua_clients_gestion_client_fidele", false);
                tab_droits.Add("ua_clients_gestion_client_fidele_nvo", false);
                tab_droits.Add("ua_clients_suivi", false); 
                tab_droits.Add("ua_clients_suivi_compte", false);
                tab_droits.Add("ua_clients_suivi_debiteurs", false);
                tab_droits.Add("ua_clients_suivi_debiteurs_imprimer", false);
                tab_droits.Add("ua_clients_suivi_debiteurs_affich_ecr", false);
                tab_droits.Add("ua_clients_suivi_debiteurs_courrier", false);
                tab_droits.Add("ua_clients_suivi_commandes", false); 
                tab_droits.Add("ua_clients_suivi_commandes_nvo", false);
                tab_droits.Add("ua_clients_suivi_commandes_modif", false);
                tab_droits.Add("ua_clients_suivi_commandes_suppr", false);
                tab_droits.Add("ua_clients_suivi_commandes_impr", false);
                tab_droits.Add("ua_clients_suivi_commandes_excel", false);
                tab_droits.Add("ua_clients_suivi_commandes_colonnes", false);
                tab_droits.Add("ua_clients_suivi_devis", false);
                //stats
                tab_droits.Add("ua_stats", false);
                tab_droits.Add("ua_stats_ventes_diverses", false); 
                tab_droits.Add("ua_stats_ventes_diverses_periode", false); 
                tab_droits.Add("ua_stats_ventes_diverses_horaire", false); 
                tab_droits.Add("ua_stats_ventes_diverses_art_fam", false); 
                tab_droits.Add("ua_stats_ventes_diverses_evo_mens", false); 
                tab_droits.Add("ua_stats_ventes_diverses_modep", false); 
                tab_droits.Add("ua_stats_ventes_diverses_qte_prod", false);
                tab_droits.Add("ua_stats_ventes_diverses_plus_vendus", false);
                tab_droits.Add("ua_stats_ventes_diverses_vendeurs", false);
                tab_droits.Add("ua_stats_carbu", false);
                tab_droits.Add("ua_stats_carbu_jour", false);
                tab_droits.Add("ua_stats_carbu_mois", false);
                tab_droits.Add("ua_stats_carbu_repartition_ca_jour", false);
                tab_droits.Add("ua_stats_marges", false);
                tab_droits.Add("ua_stats_marges_nfr", false);
                tab_droits.Add("ua_stats_marges_nfr1", false);
                tab_droits.Add("ua_stats_marges_mat_pnl", false);
                tab_droits.Add("ua_stats_marges_comp_famille_periode", false);
                tab_droits.Add("ua_stats_marges_recap_vente_prod_fourn", false);
                //compta
                tab_droits.Add("ua_compta", false);
                tab_droits.Add("ua_compta_saisie", false); 
                tab_droits.Add("ua_compta_saisie_saisie", false); 
                tab_droits.Add("ua_compta_saisie_saisie_modif", false);
                tab_droits.Add("ua_compta_saisie_saisie_cheque", false);
                tab_droits.Add("ua_compta_saisie_saisie_impaye", false);
                tab_droits.Add("ua_compta_saisie_saisie_effet", false);
                tab_droits.Add("ua_compta_saisie_verrouillage", false);
                tab_droits.Add("ua_compta_saisie_facs", false);
                tab_droits.Add("ua_compta_saisie_facs_achats", false);
                tab_droits.Add("ua_compta_saisie_facs_fg", false);
                tab_droits.Add("ua_compta_visu", false);
                tab_droits.Add("ua_compta_visu_journal", false);
                tab_droits.Add("ua_compta_visu_client", false);
                tab_droits.Add("ua_compta_visu_fourn", false);
                tab_droits.Add("ua_compta_visu_gene", false);
                tab_droits.Add("ua_compta_banque", false); 
                tab_droits.Add("ua_compta_banque_maj", false); 
                tab_droits.Add("ua_compta_banque_pointage", false);
                tab_droits.Add("ua_compta_tva", false); 
                tab_droits.Add("ua_compta_tva_decl", false);
                tab_droits.Add("ua_compta_tva_ca_taux", false);
                tab_droits.Add("ua_compta_tva_reglt", false);
                tab_droits.Add("ua_compta_tva_taux", false);
                tab_droits.Add("ua_compta_tva_reedition", false);
                tab_droits.Add("ua_compta_editions", false); 
                tab_droits.Add("ua_compta_editions_da", false); 
                tab_droits.Add("ua_compta_editions_balance", false);
                tab_droits.Add("ua_compta_editions_grd_livre", false);
                tab_droits.Add("ua_compta_editions_bilan", false);
                tab_droits.Add("ua_compta_editions_detail_charges", false);
                tab_droits.Add("ua_compta_editions_immos", false);
                tab_droits.Add("ua_compta_editions_immos_imprimer", false);
                tab_droits.Add("ua_compta_editions_immos_modifier", false);
                tab_droits.Add("ua_compta_editions_immos_ceder", false);
                tab_droits.Add("ua_compta_relation", false); 
                tab_droits.Add("ua_compta_relation_balance", false); 
                tab_droits.Add("ua_compta_relation_grd_livre", false);
                //paye
                tab_droits.Add("ua_paye", false); 
                tab_droits.Add("ua_paye_paye", false);
                tab_droits.Add("ua_paye_paye_maj", false);
                tab_droits.Add("ua_paye_paye_edition", false);
                tab_droits.Add("ua_paye_paye_edition_valid", false);
                tab_droits.Add("ua_paye_paye_annul", false);
                tab_droits.Add("ua_paye_personnel", false);
                tab_droits.Add("ua_paye_personnel_fiche", false);
                tab_droits.Add("ua_paye_personnel_fiche_nvo", false);
                tab_droits.Add("ua_paye_personnel_fiche_modif", false);
                tab_droits.Add("ua_paye_personnel_fiche_editions", false);
                tab_droits.Add("ua_paye_personnel_fiche_options", false);
                tab_droits.Add("ua_paye_personnel_elem_repet", false);
                tab_droits.Add("ua_paye_personnel_droits_conges", false);
                tab_droits.Add("ua_paye_personnel_heures_trav", false);
                tab_droits.Add("ua_paye_personnel_dadsu", false);
                tab_droits.Add("ua_paye_taux", false);
                tab_droits.Add("ua_paye_taux_taux", false);
                tab_droits.Add("ua_paye_taux_taux_nvo", false);
                tab_droits.Add("ua_paye_taux_taux_enr", false);
                tab_droits.Add("ua_paye_taux_taux_suiv_prec", false);
                tab_droits.Add("ua_paye_taux_decl_mens", false);
                tab_droits.Add("ua_paye_taux_decl_annu", false);
                tab_droits.Add("ua_paye_editions", false);
                tab_droits.Add("ua_paye_editions_registre", false);
                tab_droits.Add("ua_paye_editions_solde_tt_cpte", false);
                tab_droits.Add("ua_paye_editions_certif_trav", false);
                tab_droits.Add("ua_paye_editions_attest_h_trav", false);
                tab_droits.Add("ua_paye_editions_attest_ij", false);
                tab_droits.Add("ua_paye_editions_bord_pole_emploi", false);
                //divers
                tab_droits.Add("ua_divers", false); 
                tab_droits.Add("ua_divers_util", false); 
                tab_droits.Add("ua_divers_util_agenda", false);
                tab_droits.Add("ua_divers_util_liste_utils", false);
                tab_droits.Add("ua_divers_util_diag", false);
                tab_droits.Add("ua_divers_util_repertoire", false);
                tab_droits.Add("ua_divers_util_sauv", false);
                tab_droits.Add("ua_divers_params", false); 
                tab_droits.Add("ua_divers_params_poste", false); 
                tab_droits.Add("ua_divers_params_infos_soc", false); 
                tab_droits.Add("ua_divers_params_paye", false); 
                tab_droits.Add("ua_divers_params_tva", false); 
                tab_droits.Add("ua_divers_params_tactile", false); 
                tab_droits.Add("ua_divers_params_divers", false);

                DataTable R_table_droit = new DataTable();
                // The connection comes from ClassBD, built from the settings Class_var returns.
                // The user id is bound as parameter @util instead of being written into the SQL
                // text.
                ClassBD ObjUti = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                ObjUti.Cmd.CommandText = "select * from util_acces where ua_util=@util";
                // _id is read at this moment, which is why Rempl_user assigns it before calling
                // this method.
                ObjUti.AjouterParam("@util", _id);
                ObjUti.DataAdapter.SelectCommand = ObjUti.Cmd;

                // Fill loads every row that matches. Only the first row is used below, and an
                // empty result is what selects the level-based defaults.
                ObjUti.DataAdapter.Fill(R_table_droit);

                // No access row for this user, so rights come from _niveau. The tiers add up
                // because each test is a separate if, not an else-if. For example, level 4 passes
                // the below-6 and below-5 tests but not the below-4 or below-3 ones. It therefore
                // gets the base caisse rights plus those two blocks, but no stats, paye or params
                // rights. Three keys are set in no block and stay false at every level, 0
                // included: ua_stock_stock_entree_bloque_saisie_fac,
                // ua_caisse_jour_saisie_vente_forcer_montant and ua_divers_util_diag.
                if (R_table_droit.Rows.Count == 0)//par défaut
                {
                    //caisse
                    tab_droits["ua_caisse"] = true; 
                    // Base rights granted at every level, including 6 and above, whenever no
                    // access row exists.
                    tab_droits["ua_caisse_jour"] = true;
                    // Also set again in the below-4 block. Assigning through the indexer just
                    // overwrites the value, so the repeat has no further effect.
                    tab_droits["ua_caisse_jour_saisie_vente_echap"] = true;
                    tab_droits["ua_caisse_jour_saisie_vente"] = true;
                    tab_droits["ua_caisse_jour_saisie_mvt_caisse"] = true;
                    tab_droits["ua_caisse_jour_saisie_mvt_caisse_cli"] = true;
                    tab_droits["ua_caisse_jour_saisie_mvt_caisse_fourn"] = true;
                    tab_droits["ua_caisse_jour_visualisation"] = true;
                    // Explicitly false here and switched to true again in the below-4 block.
                    // Because that block runs later, levels 0 to 3 end up with true and levels 4
                    // and above keep false.
                    tab_droits["ua_caisse_jour_saisie_vente_affich_qte_neg"] = false;
                    // Set true here and again in the below-4 block, so every level gets it either
                    // way.
                    tab_droits["ua_caisse_jour_saisie_vente_affic_qte"] = true;


                    // Levels 0 to 5: loto cash movements, end-of-day closing, stock display in
                    // sales, and the agenda and directory tools under divers.
                    if (_niveau < 6)
                    {
                        tab_droits["ua_caisse_jour_saisie_mvt_caisse_loto"] = true;
                        tab_droits["ua_divers"] = true; 
                        tab_droits["ua_divers_util"] = true; 
                        tab_droits["ua_divers_util_agenda"] = true;
                        tab_droits["ua_divers_util_repertoire"] = true;
                        tab_droits["ua_caisse_jour_stk_ventes"] = true;
                        tab_droits["ua_caisse_jour_arret"] = true; 
                    }
                    // Levels 0 to 4 add the remaining cash movement types and the whole stock,
                    // delivery and clients groups. They also add most compta entry, viewing, bank
                    // and TVA rights, but not ua_compta_saisie_saisie_modif, which waits for the
                    // below-3 block.
                    if (_niveau < 5)
                    {
                        tab_droits["ua_caisse_jour_saisie_mvt_caisse_versement"] = true;
                        tab_droits["ua_caisse_jour_saisie_mvt_caisse_portefeuille"] = true;
                        tab_droits["ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"] = true;
                        tab_droits["ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"] = true;
                        //stock
                        tab_droits["ua_stock"] = true; 
                        tab_droits["ua_articles"] = true; 
                        tab_droits["ua_articles_fiche"] = true;
                        tab_droits["ua_articles_fiche_nvo"] = true;
                        tab_droits["ua_articles_fiche_modif"] = true;
                        tab_droits["ua_articles_fiche_infos"] = true;
                        tab_droits["ua_articles_fiche_infos_histo_achats"] = true;
                        tab_droits["ua_articles_fiche_infos_justif"] = true;
                        tab_droits["ua_articles_fiche_infos_rectif"] = true;
                        tab_droits["ua_articles_fiche_infos_rectif_nvo"] = true;
                        tab_droits["ua_articles_fiche_infos_stats"] = true;
                        tab_droits["ua_articles_fiche_outils"] = true;
                        tab_droits["ua_famille"] = true;
                        tab_droits["ua_famille_nvo"] = true;
                        tab_droits["ua_famille_modif"] = true;
                        tab_droits["ua_analyse_prix"] = true;
                        tab_droits["ua_etiquettes"] = true;
                        tab_droits["ua_etiquettes_modele"] = true;
                        tab_droits["ua_etiquettes_prix"] = true;
                        tab_droits["ua_groupes"] = true; 
                        tab_droits["ua_rayonnage"] = true;
                        tab_droits["ua_stock_stock"] = true; 
                        tab_droits["ua_stock_stock_entree"] = true;
                        tab_droits["ua_stock_stock_entree_modif_achat"] = true;
                        tab_droits["ua_stock_stock_entree_modif_vente"] = true;
                        tab_droits["ua_stock_stock_inventaire"] = true;
                        tab_droits["ua_stock_stock_etat_stock"] = true;
                        tab_droits["ua_stock_carbu"] = true;
                        tab_droits["ua_stock_carbu_jaugeage"] = true;
                        tab_droits["ua_stock_carbu_jaugeage_nvo"] = true;
                        tab_droits["ua_stock_carbu_jaugeage_suppr"] = true;
                        tab_droits["ua_stock_carbu_remise_cuve"] = true;
                        tab_droits["ua_stock_carbu_remise_nvo"] = true;
                        tab_droits["ua_stock_carbu_gestion"] = true;
                        tab_droits["ua_stock_carbu_irl"] = true;
                        tab_droits["ua_stock_carbu_registre"] = true;
                        tab_droits["ua_stock_carbu_achats"] = true;
                        tab_droits["ua_stock_carbu_maj"] = true;
                        tab_droits["ua_stock_fournisseurs"] = true;
                        tab_droits["ua_stock_fournisseurs_fiche"] = true;
                        tab_droits["ua_stock_fournisseurs_fiche_nvo"] = true;
                        tab_droits["ua_stock_fournisseurs_fiche_modif"] = true;
                        tab_droits["ua_stock_fournisseurs_cpte"] = true;
                        tab_droits["ua_stock_fournisseurs_reglement"] = true;
                        tab_droits["ua_stock_fournisseurs_liste_cred"] = true;
                        tab_droits["ua_stock_meubles"] = true;
                        tab_droits["ua_livraison_meuble"] = true; 
                        tab_droits["ua_liv_prog_liv"] = true; 
                        tab_droits["ua_liv_saisie_depot"] = true; 
                        tab_droits["ua_liv_suivi_liv"] = true; 
                        tab_droits["ua_liv_recap"] = true; 
                        tab_droits["ua_liv_recherche"] = true; 
                        //clients
                        tab_droits["ua_clients"] = true; 
                        tab_droits["ua_clients_facturation"] = true;
                        tab_droits["ua_clients_facturation_edition"] = true; 
                        tab_droits["ua_clients_facturation_controle"] = true;
                        tab_droits["ua_clients_facturation_controle_facture_tous"] = true;
                        tab_droits["ua_clients_facturation_controle_changer_cli"] = true;
                        tab_droits["ua_clients_facturation_controle_facture_selection"] = true;
                        tab_droits["ua_clients_facturation_controle_imprimer"] = true;
                        tab_droits["ua_clients_gestion"] = true; 
                        tab_droits["ua_clients_gestion_fiche"] = true;
                        tab_droits["ua_clients_gestion_fiche_nvo"] = true;
                        tab_droits["ua_clients_gestion_fiche_modif"] = true;
                        tab_droits["ua_clients_gestion_fiche_outils"] = true;
                        tab_droits["ua_clients_gestion_fiche_outils_remise"] = true;
                        tab_droits["ua_clients_gestion_fiche_outils_remise_barre"] = true;
                        tab_droits["ua_clients_gestion_fiche_outils_situation"] = true;
                        tab_droits["ua_clients_gestion_fiche_outils_parc"] = true;
                        tab_droits["ua_clients_gestion_fiche_outils_parc_nvo"] = true;
                        tab_droits["ua_clients_gestion_fiche_outils_remarques"] = true;
                        tab_droits["ua_clients_gestion_client_fidele"] = true;
                        tab_droits["ua_clients_gestion_client_fidele_nvo"] = true;
                        tab_droits["ua_clients_suivi"] = true; 
                        tab_droits["ua_clients_suivi_compte"] = true;
                        tab_droits["ua_clients_suivi_debiteurs"] = true;
                        tab_droits["ua_clients_suivi_debiteurs_imprimer"] = true;
                        tab_droits["ua_clients_suivi_debiteurs_affich_ecr"] = true;
                        tab_droits["ua_clients_suivi_debiteurs_courrier"] = true;
                        tab_droits["ua_clients_suivi_commandes"] = true; 
                        tab_droits["ua_clients_suivi_commandes_nvo"] = true;
                        tab_droits["ua_clients_suivi_commandes_modif"] = true;
                        tab_droits["ua_clients_suivi_commandes_suppr"] = true;
                        tab_droits["ua_clients_suivi_commandes_impr"] = true;
                        tab_droits["ua_clients_suivi_commandes_excel"] = true;
                        tab_droits["ua_clients_suivi_commandes_colonnes"] = true;
                        tab_droits["ua_clients_suivi_devis"] = true;
                        //compta
                        tab_droits["ua_compta"] = true;
                        tab_droits["ua_compta_saisie"] = true; 
                        tab_droits["ua_compta_saisie_saisie"] = true; 
                        tab_droits["ua_compta_saisie_saisie_cheque"] = true;
                        tab_droits["ua_compta_saisie_saisie_impaye"] = true;
                        tab_droits["ua_compta_saisie_saisie_effet"] = true;
                        tab_droits["ua_compta_saisie_verrouillage"] = true;
                        tab_droits["ua_compta_saisie_facs"] = true;
                        tab_droits["ua_compta_saisie_facs_achats"] = true;
                        tab_droits["ua_compta_saisie_facs_fg"] = true;
                        tab_droits["ua_compta_visu"] = true;
                        tab_droits["ua_compta_visu_journal"] = true;
                        tab_droits["ua_compta_visu_client"] = true;
                        tab_droits["ua_compta_visu_fourn"] = true;
                        tab_droits["ua_compta_visu_gene"] = true;
                        tab_droits["ua_compta_banque"] = true; 
                        tab_droits["ua_compta_banque_maj"] = true; 
                        tab_droits["ua_compta_banque_pointage"] = true;
                        tab_droits["ua_compta_tva"] = true; 
                        tab_droits["ua_compta_tva_decl"] = true;
                        tab_droits["ua_compta_tva_ca_taux"] = true;
                        tab_droits["ua_compta_tva_reglt"] = true;
                        tab_droits["ua_compta_tva_taux"] = true;
                        // Two statements share this line; the second grants
                        // ua_divers_util_liste_utils at the same below-5 tier.
                        tab_droits["ua_compta_tva_reedition"] = true; tab_droits["ua_divers_util_liste_utils"] = true;
                    }
                    // Levels 0 to 3 add the caisse figures, sales tools, unclosed-till handling
                    // and the stats for sales and fuel. They also add compta editions and
                    // relation, the full paye group, backup, and every params right.
                    if (_niveau < 4)
                    {
                        //caisse
                        tab_droits["ua_caisse_chiffres"] = true;
                        tab_droits["ua_caisse_chiffres_caisses"] = true;
                        tab_droits["ua_caisse_chiffres_caisses_reedition"] = true;
                        tab_droits["ua_caisse_chiffres_caisses_lignes"] = true;
                        tab_droits["ua_caisse_chiffres_caisses_stats"] = true;
                        tab_droits["ua_caisse_chiffres_ventes"] = true;
                        tab_droits["ua_caisse_chiffres_reglements"] = true;
                        tab_droits["ua_caisse_chiffres_versements"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_echap"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_fiche_article"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_remise"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_affiche_stock_menu_vente"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_devis"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_cpt_societe"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_affich_qte_neg"] = true;
                        tab_droits["ua_caisse_jour_saisie_vente_affic_qte"] = true;
                        tab_droits["ua_caisse_jour_visualisation_outils"] = true;
                        tab_droits["ua_caisse_jour_visualisation_outils_sous_caisse"] = true;
                        tab_droits["ua_caisse_jour_visualisation_outils_contrepasse"] = true;
                        tab_droits["ua_caisse_jour_visualisation_outils_imprimer"] = true;
                        tab_droits["ua_caisse_jour_visualisation_outils_excel"] = true;
                        tab_droits["ua_caisse_jour_visualisation_outils_colonnes"] = true;
                        tab_droits["ua_caisse_jour_visualisation_outils_mode_reglement"] = true;
                        tab_droits["ua_caisse_stat"] = true;
                        tab_droits["ua_caisse_stat_affichage_colonnes"] = true;
                        tab_droits["ua_caisse_non_clot"] = true;
                        tab_droits["ua_caisse_non_clot_controle"] = true;
                        tab_droits["ua_caisse_non_clot_cloture"] = true;
                        //stats
                        tab_droits["ua_stats"] = true;
                        tab_droits["ua_stats_ventes_diverses"] = true; 
                        tab_droits["ua_stats_ventes_diverses_periode"] = true; 
                        tab_droits["ua_stats_ventes_diverses_horaire"] = true; 
                        tab_droits["ua_stats_ventes_diverses_art_fam"] = true; 
                        tab_droits["ua_stats_ventes_diverses_evo_mens"] = true; 
                        tab_droits["ua_stats_ventes_diverses_modep"] = true; 
                        tab_droits["ua_stats_ventes_diverses_qte_prod"] = true;
                        tab_droits["ua_stats_ventes_diverses_plus_vendus"] = true;
                        tab_droits["ua_stats_ventes_diverses_vendeurs"] = true;
                        tab_droits["ua_stats_carbu"] = true;
                        tab_droits["ua_stats_carbu_jour"] = true;
                        tab_droits["ua_stats_carbu_mois"] = true;
                        tab_droits["ua_stats_carbu_repartition_ca_jour"] = true;
                        //compta
                        tab_droits["ua_compta_editions"] = true; 
                        tab_droits["ua_compta_editions_da"] = true; 
                        tab_droits["ua_compta_editions_balance"] = true;
                        tab_droits["ua_compta_editions_grd_livre"] = true;
                        tab_droits["ua_compta_editions_bilan"] = true;
                        tab_droits["ua_compta_editions_detail_charges"] = true;
                        tab_droits["ua_compta_editions_immos"] = true;
                        tab_droits["ua_compta_editions_immos_imprimer"] = true;
                        tab_droits["ua_compta_editions_immos_modifier"] = true;
                        tab_droits["ua_compta_editions_immos_ceder"] = true;
                        tab_droits["ua_compta_relation"] = true; 
                        tab_droits["ua_compta_relation_balance"] = true; 
                        tab_droits["ua_compta_relation_grd_livre"] = true;
                        //paye
                        tab_droits["ua_paye"] = true; 
                        tab_droits["ua_paye_paye"] = true;
                        tab_droits["ua_paye_paye_maj"] = true;
                        tab_droits["ua_paye_paye_edition"] = true;
                        tab_droits["ua_paye_paye_edition_valid"] = true;
                        tab_droits["ua_paye_paye_annul"] = true;
                        tab_droits["ua_paye_personnel"] = true;
                        tab_droits["ua_paye_personnel_fiche"] = true;
                        tab_droits["ua_paye_personnel_fiche_nvo"] = true;
                        tab_droits["ua_paye_personnel_fiche_modif"] = true;
                        tab_droits["ua_paye_personnel_fiche_editions"] = true;
                        tab_droits["ua_paye_personnel_fiche_options"] = true;
                        tab_droits["ua_paye_personnel_elem_repet"] = true;
                        tab_droits["ua_paye_personnel_droits_conges"] = true;
                        tab_droits["ua_paye_personnel_heures_trav"] = true;
                        tab_droits["ua_paye_personnel_dadsu"] = true;
                        tab_droits["ua_paye_taux"] = true;
                        tab_droits["ua_paye_taux_taux"] = true;
                        tab_droits["ua_paye_taux_taux_nvo"] = true;
                        tab_droits["ua_paye_taux_taux_enr"] = true;
                        tab_droits["ua_paye_taux_taux_suiv_prec"] = true;
                        tab_droits["ua_paye_taux_decl_mens"] = true;
                        tab_droits["ua_paye_taux_decl_annu"] = true;
                        tab_droits["ua_paye_editions"] = true;
                        tab_droits["ua_paye_editions_registre"] = true;
                        tab_droits["ua_paye_editions_solde_tt_cpte"] = true;
                        tab_droits["ua_paye_editions_certif_trav"] = true;
                        tab_droits["ua_paye_editions_attest_h_trav"] = true;
                        tab_droits["ua_paye_editions_attest_ij"] = true;
                        tab_droits["ua_paye_editions_bord_pole_emploi"] = true;
                        //divers
                        tab_droits["ua_divers_util_sauv"] = true;
                        tab_droits["ua_divers_params"] = true; 
                        tab_droits["ua_divers_params_poste"] = true; 
                        tab_droits["ua_divers_params_infos_soc"] = true; 
                        tab_droits["ua_divers_params_paye"] = true; 
                        tab_droits["ua_divers_params_tva"] = true; 
                        tab_droits["ua_divers_params_tactile"] = true; 
                        tab_droits["ua_divers_params_divers"] = true;
                    }
                    // Levels 0 to 2 only: the margin statistics and permission to modify compta
                    // entries.
                    if (_niveau < 3)
                    {
                        tab_droits["ua_stats_marges"] = true;
                        tab_droits["ua_stats_marges_nfr"] = true;
                        tab_droits["ua_stats_marges_nfr1"] = true;
                        tab_droits["ua_stats_marges_mat_pnl"] = true;
                        tab_droits["ua_stats_marges_comp_famille_periode"] = true;
                        tab_droits["ua_stats_marges_recap_vente_prod_fourn"] = true;
                        tab_droits["ua_compta_saisie_saisie_modif"] = true;
                    }
                }
                else//si des accés ont été définis
                {
                    // Only the first row is used. Any further rows util_acces holds for the same
                    // user are ignored.
                    DataRow R = R_table_droit.Rows[0];
                    // The loop walks tab_droits_bis rather than tab_droits because it writes into
                    // tab_droits. Assigning through a Hashtable's indexer while enumerating that
                    // same Hashtable would make its enumerator throw. R[s] throws
                    // ArgumentException when util_acces lacks a column named s, which ends the
                    // copy through the outer catch.
                    foreach (string s in tab_droits_bis.Keys)
                    {
                        // A NULL cell converts to an empty string, and a cell of only spaces trims
                        // to one, so both leave the key at false. Any other content counts as set,
                        // whatever its value.
                        if (R[s].ToString().Trim() != "")
                        {
                            // Stores the cell object itself, typed as the column is, not a
                            // converted bool. A cell holding 0 therefore replaces false with the
                            // boxed 0.
                            tab_droits[s] = R[s];
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Only reports the failure; the caller gets no signal and reads tab_droits as
                // partly or fully reset.
                ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
            }
        }

        /// <summary>
        /// Returns util_login for userId, or an empty string when no user has that id, when the
        /// login is NULL, or when the query fails. The result alone does not tell these cases
        /// apart.
        /// </summary>
        public static string NomUser(int userId)
        {
            try
            {
                DataTable R_table_droit = new DataTable();
                ClassBD ObjUti = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The id is bound as @util_id instead of being concatenated into the SQL text.
                ObjUti.Cmd.CommandText = "select util_login from utilisateur where util_id=@util_id";
                ObjUti.AjouterParam("@util_id",userId );
                ObjUti.DataAdapter.SelectCommand = ObjUti.Cmd;

                ObjUti.DataAdapter.Fill(R_table_droit);

                // When several rows match, the first one returned by the database is used.
                if (R_table_droit.Rows.Count > 0)
                {
                    // A NULL login converts to an empty string here.
                    return R_table_droit.Rows[0]["util_login"].ToString();
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                // The error is passed on and the method falls back to the same empty string used
                // for an unknown id.
                ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                return "";
            }
        }

        /// <summary>
        /// Makes the staged replacement user current. The three fields must be assigned before
        /// Charger_droits, because it queries with _id and picks defaults from _niveau. _mdp,
        /// _expert, _majo and _coul2 are left as they were.
        /// </summary>
        public static void Rempl_user()
        {
            try
            {
                // If the staging fields were never set, this loads id 0 with level 0 and an empty
                // login.
                _id = _id_rempl;
                _login = _log_rempl;
                _niveau = _niv_rempl;
                // Reloads the rights for the new id; any error inside is already caught and
                // reported there, so the outer catch only sees failures from the assignments.
                Charger_droits();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
            }
        }

        /// <summary>
        /// Encodes a password into a string whose length is the password length, or 10 when the
        /// password is shorter. The characters are taken in reverse order from the lowercased
        /// password, each shifted by its position. Short results are then padded with characters
        /// derived from cle. Single and double quotes in the result become underscores, and any
        /// exception yields a single space.
        /// </summary>
        public static string Coder_mdp(string mdp)
        {
           
            try
            {
                // Minimum output length; it also bounds the padding loop and the part of cle that
                // is read.
                int s = 10;

                // Sized to the longer of the password and 10, so both loops can index it without
                // overflow. It only mirrors coder and is not returned.
                char[] c2 = new char[Math.Max(s, mdp.Length)];
                // Lowercasing happens first, so "Ab" and "ab" encode the same. ToLower with no
                // argument follows the current culture's casing rules. A null mdp throws one line
                // earlier, in mdp.Length, and ends in the catch.
                char[] c = mdp.ToLower().ToCharArray();
                String coder = "";
                // b3 carries a value from the last password character into the padding step. It
                // stays 0 when the password is empty, so an empty password is padded with b3 equal
                // to 0.
                byte b3 = 0;
                // One output character per input character. An empty password skips this loop and
                // gets all ten characters from the padding.
                for (int t = 0; t < c.Length; t++)
                {
                   
                    // Reads from the end, so t equal to 0 takes the last character. ASCII encoding
                    // turns any character outside 0 to 127 into '?' (63) before the shift.
                    byte[] b2 = System.Text.Encoding.ASCII.GetBytes(c[c.Length - t - 1].ToString());

                    // Adds t + 3 to the character code and casts to byte, which wraps modulo 256.
                    // Example for "ab": at t = 0, 'b' is 98, plus 3 gives 101, 'e'. At t = 1, 'a'
                    // is 97, plus 1 plus 3 also gives 101, 'e', so the first part is "ee".
                    byte[] b = new byte[1] { (byte)(b2[0] + t + 3) };
                    // Overwritten on every pass, so only the last character's value reaches the
                    // padding. For "ab" that is 101 + 1 + 14 = 116.
                    b3 = (byte)(b[0] + t + 14);

                    // ASCII decoding maps any byte above 127 to '?', so shifted codes past 127
                    // come out as '?'.
                    c2[t] = System.Text.Encoding.ASCII.GetChars(b)[0];
                    coder = coder + c2[t];
                }

                // Only passwords shorter than 10 characters are padded; longer ones keep exactly
                // one output character per input character.
                if (mdp.Length < s)
                {
                    // i starts at the password length, so each pad character uses the cle
                    // character at that same position. For "ab", positions 2 through 9 are filled,
                    // giving 10 characters in all.
                    for (int i = mdp.Length; i < s; i++)
                    {
                        byte[] b2 = System.Text.Encoding.ASCII.GetBytes(cle.Substring(i, 1));

                        // Key character code plus twice the position plus b3, computed as an int
                        // and reduced modulo 126 before the cast, so the byte is always between 0
                        // and 125.
                        byte[] b = new byte[1] { (byte)((b2[0] + i*2+b3) % 126)};
                        // A result below 33 would be a control character or a space, so the
                        // unshifted cle character is used instead.
                        if (b[0] < 33)
                        {
                            b = System.Text.Encoding.ASCII.GetBytes(cle.Substring(i, 1));
                        }

                       // Keeps c2 and coder in step for the padding positions, just as the first
                       // loop does for the password positions.
                       c2[i] = System.Text.Encoding.ASCII.GetChars(b)[0];
                       coder = coder + c2[i];

                    }
                }

                // Both replacements run after encoding and swap one character for one, so the
                // length is unchanged and the returned string never contains ' or ".
                coder = coder.Replace("'", "_");
                coder = coder.Replace("\"", "_");
                return coder;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "BraleZo.UtilisateurS");
                // The single-space result cannot come from normal encoding, since every normal
                // result has at least ten characters.
                return " ";
            }
        }
        
    }
}
