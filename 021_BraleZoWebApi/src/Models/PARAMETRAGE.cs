/*
 * Holds one row of settings as a plain entity: param_id, an application date, a long run of typed
 * fields, and navigation properties to two plan_comptable accounts, a utilisateur, a stock and an
 * agence. The class has no logic; values are read and written directly, and the related objects
 * are reached through the Entities context that loaded the row. Most settings are strings, and the
 * rest are short, int, byte or decimal, many of them nullable. Of the related objects only agence
 * is public, so outside this assembly the scalar fields and the agence are all that can be
 * reached.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class PARAMETRAGE
    {
        /// <summary>
        /// short limits param_id to -32768 through 32767; a new instance starts at 0 until
        /// assigned.
        /// </summary>
        public short param_id { get; set; }
        /// <summary>
        /// Not nullable, so a new instance carries DateTime.MinValue here until a date is assigned.
        /// </summary>
        public System.DateTime param_date_application { get; set; }
        /// <summary>
        /// Nullable&lt;short&gt; fields like this one are null when no value is held. The plain
        /// short fields such as param_soc always hold a number, 0 on a new instance.
        /// </summary>
        public Nullable<short> param_agence { get; set; }
        public short param_soc { get; set; }
        /// <summary>
        /// param_util has the same short width as msa_util in modif_stock_article and mc_util in
        /// mvt_caisse. The internal utilisateur navigation below points at the related user.
        /// </summary>
        public Nullable<short> param_util { get; set; }
        /// <summary>
        /// String settings carry no length or value check in this class; any text, or null, can be
        /// assigned.
        /// </summary>
        public string param_caisse { get; set; }
        public string param_sous_caisse { get; set; }
        public string param_paye { get; set; }
        public string param_compta { get; set; }
        public string param_garage { get; set; }
        public string param_planning { get; set; }
        public string param_ardp { get; set; }
        public string param_credit_tiket { get; set; }
        public short param_qte_neg_caisse { get; set; }
        public string param_pied_facture { get; set; }
        public string param_inventaire_scanne { get; set; }
        public string param_etiket_electronique { get; set; }
        public string param_code_compte_station { get; set; }
        public short param_niveau_max_rectif { get; set; }
        public short param_rappel_jaugeage { get; set; }
        public short param_rectif_stk_carbu { get; set; }
        public short param_modif_index_carbu { get; set; }
        public string param_index_litrage { get; set; }
        public string param_gel_pompe { get; set; }
        public string param_raz_index { get; set; }
        public string param_vet_ref_auto { get; set; }
        public string param_location_veh { get; set; }
        public string param_message_tiket { get; set; }
        public Nullable<short> param_niv_histo_achats { get; set; }
        public string param_chauffeur { get; set; }
        public string param_force_montant { get; set; }
        public Nullable<short> param_compte_soc_max { get; set; }
        /// <summary>
        /// Decimal settings keep base-10 fractions such as 0.1 exact, where double would round
        /// them.
        /// </summary>
        public Nullable<decimal> param_commission_pompiste { get; set; }
        public string param_edit_confirm { get; set; }
        public string param_date_liv_bl { get; set; }
        public string param_kheops { get; set; }
        public string param_affiche_remise { get; set; }
        public Nullable<short> param_vente_kdo { get; set; }
        public Nullable<short> param_delai_fac { get; set; }
        public Nullable<short> param_period_fac { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; rather than short, so this and the other int settings can go past
        /// 32767; null means no value.
        /// </summary>
        public Nullable<int> param_cli_divers { get; set; }
        public Nullable<decimal> param_redev_carbu { get; set; }
        public Nullable<short> param_point_cli_fidel { get; set; }
        public Nullable<short> param_jour_bloque_credit { get; set; }
        public string param_cadencier { get; set; }
        public Nullable<short> param_echap_caisse { get; set; }
        public string param_option_telecollecte { get; set; }
        public string param_option_prorata_tva { get; set; }
        public short param_affich_qte_caisse { get; set; }
        public string param_gm_vending { get; set; }
        public Nullable<int> param_afacturage { get; set; }
        public Nullable<short> param_id_ardp { get; set; }
        public Nullable<int> param_comm_ardp { get; set; }
        public string param_lecteur_sauvegarde { get; set; }
        public Nullable<short> param_tiket_auto { get; set; }
        public string param_nb_transaction_carbu { get; set; }
        public string param_facturation_immediate { get; set; }
        public string param_reglement { get; set; }
        public string param_multi_stock_vente { get; set; }
        /// <summary>
        /// param_stock_depot, param_stock_sav and param_stock_affich_saisie_fac are nullable bytes,
        /// the same width as msa_stock in modif_stock_article and ps_stock in position_stock, so
        /// each holds 0 through 255 or null.
        /// </summary>
        public Nullable<byte> param_stock_depot { get; set; }
        public string param_prix_client_credit { get; set; }
        public string param_stock_caisse { get; set; }
        public string param_detail_mvt_portefeuille { get; set; }
        public Nullable<byte> param_stock_sav { get; set; }
        public Nullable<int> param_compte_ecosysteme { get; set; }
        public string param_num_bl_libre { get; set; }
        public string param_vendeur { get; set; }
        public Nullable<short> param_saisie_apres_controle { get; set; }
        public string param_choix_agence { get; set; }
        public string param_une_sous_caisse { get; set; }
        public string param_impression_caisse_pdf { get; set; }
        public string param_tiket_toute_vente { get; set; }
        public string param_mess_ouverture { get; set; }
        public string param_edit_caisse_ticket { get; set; }
        public string param_fond_de_caisse { get; set; }
        public string param_affiche_remise_caisse { get; set; }
        public Nullable<short> param_niveau_total_vente { get; set; }
        public string param_edit_bl_A4 { get; set; }
        public Nullable<short> param_vendeur_comptoir { get; set; }
        public string param_edit_recu { get; set; }
        public string param_cli_repertoire { get; set; }
        public string param_art_id_libre { get; set; }
        public string param_cheq_echeance_billetage { get; set; }
        public string param_demande_fidele { get; set; }
        public string param_affiche_raison_siret { get; set; }
        public string param_credit_solde_mois { get; set; }
        public string param_fac_non_recap_bl { get; set; }
        public Nullable<int> param_fourn_reassort { get; set; }
        public string param_ouvre_tiroir_tte_vente { get; set; }
        public string param_sens_banque { get; set; }
        public string param_ticket_compte_soc_auto { get; set; }
        public string param_cpt_soc_neg { get; set; }
        public string param_ajout_ch_billetage { get; set; }
        public Nullable<int> param_compte_ecomeuble { get; set; }
        public Nullable<short> param_bloc_vente_negatif { get; set; }
        public Nullable<short> param_sa_caisse { get; set; }
        public Nullable<short> param_pas_modif_ss_caisse { get; set; }
        public string param_presente_controle_bl_par_bon { get; set; }
        public string param_controle_fond_de_caisse { get; set; }
        public string param_ed_1_page_controle { get; set; }
        public Nullable<byte> param_stock_affich_saisie_fac { get; set; }
        public string param_stat_caisse_meme_jour { get; set; }
        public string param_paye_ordre_arrivee { get; set; }
        public string param_compta_exo_courant { get; set; }
        public string param_fac_caisse { get; set; }
        public string param_force_cheque_echeance { get; set; }
        public string param_edit_ticket_carbu { get; set; }
        public string param_un_seul_controle { get; set; }
        public string param_achat_caisse { get; set; }
        public Nullable<short> param_non_corrige_sc { get; set; }
        public string param_pompe_vendeur { get; set; }
        public string param_geko { get; set; }
        public string param_visu_prod_echap { get; set; }
        public Nullable<short> param_rappel_echeancier { get; set; }
        public string param_appel_client_V1 { get; set; }
        public string param_billetage_auto { get; set; }
        public string param_arret_control { get; set; }
        public string param_date_limite { get; set; }
        public string param_nb_visiteurs { get; set; }
        public string param_comm_vendeur_encaiss { get; set; }
        public Nullable<short> param_long_lib { get; set; }
        public string param_fac_ref_bl { get; set; }
        public string param_fac_escompte { get; set; }
        public Nullable<short> param_long_colref { get; set; }
        public Nullable<short> param_jour_portefeuille { get; set; }
        public string param_multiregl_classique { get; set; }
        public Nullable<short> param_montant_min_impr { get; set; }
        public string param_affiche_salarie_repertoire { get; set; }
        public string param_recherche_vente_ancien { get; set; }
        public string param_caisse_deportee { get; set; }
        public string param_montant_caisse { get; set; }
        public string param_num_fac_libre { get; set; }
        public string param_sans_report { get; set; }
        public string param_wacom { get; set; }
        public string param_import_isis { get; set; }
        /// <summary>
        /// Same int width as the article columns msa_art, maa_art, ps_art and pa2_art in the
        /// neighbouring classes.
        /// </summary>
        public Nullable<int> param_id_article_inconnu { get; set; }
        public string param_menu_V1 { get; set; }
        public string param_bd_docs { get; set; }
    
        /// <summary>
        /// Two separate references to plan_comptable, matching the PARAMETRAGE and PARAMETRAGE1
        /// collections on that class. They can point at two different accounts, and the 1 suffix
        /// only tells the two relationships apart.
        /// </summary>
        internal virtual plan_comptable plan_comptable { get; set; }
        internal virtual plan_comptable plan_comptable1 { get; set; }
        /// <summary>
        /// Internal, like the stock navigation and both plan_comptable ones, so only code in this
        /// assembly can follow these links.
        /// </summary>
        internal virtual utilisateur utilisateur { get; set; }
        internal virtual stock stock { get; set; }
        /// <summary>
        /// agence is the only public related object here, so it is the only one reachable from
        /// outside the assembly.
        /// </summary>
        public virtual agence agence { get; set; }
    }
}
