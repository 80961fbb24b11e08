-- Structure de la base de données BraleZo (SQL Server) et premières données.
-- Chaque table est créée seulement si elle n'existe pas ; chaque donnée insérée seulement si elle manque :
-- le script peut être rejoué sur une base existante. Lots séparés par GO.
-- Tables j_* : journal des modifications (colonnes de la table suivies préfixées par j, plus j_date, j_type, j_util).
if object_id('dbo.bon_commande') is null
create table bon_commande (
 bc_id int not null,
 bc_date datetime,
 bc_cli bigint,
 bc_util smallint,
 bc_date_valid datetime,
 bc_poste smallint,
 bc_vendeur smallint,
 bc_date_liv datetime,
 bc_etat smallint,
 primary key (bc_id)
)
GO
if object_id('dbo.commentaire_bon_commande') is null
create table commentaire_bon_commande (
 combc_bc int not null,
 combc_ligne smallint not null,
 combc_comm nvarchar(255),
 primary key (combc_bc,combc_ligne)
)
GO
if object_id('dbo.info_compl_bon_commande') is null
create table info_compl_bon_commande (
 icbc_bon int not null,
 icbc_accompte decimal(18,4),
 icbc_ref_num_dossier nvarchar(255),
 icbc_prise_cote_ok nvarchar(255),
 icbc_poseur_perso nvarchar(255),
 icbc_commercial smallint,
 icbc_date_validite datetime,
 icbc_adr_livr int,
 icbc_date_livr datetime,
 icbc_contact int,
 icbc_date_accompte datetime,
 icbc_devis int,
 icbc_adresse int,
 primary key (icbc_bon)
)
GO
if object_id('dbo.objet_bon_commande') is null
create table objet_bon_commande (
 obc_bc int not null,
 obc_num smallint not null,
 obc_libelle nvarchar(255),
 primary key (obc_bc,obc_num)
)
GO
if object_id('dbo.observation_bon_commande') is null
create table observation_bon_commande (
 obsbc_bc int not null,
 obsbc_num smallint not null,
 obsbc_libelle nvarchar(255),
 primary key (obsbc_bc,obsbc_num)
)
GO
if object_id('dbo.elem_bon_commande') is null
create table elem_bon_commande (
 ebc_bc int not null,
 ebc_ligne smallint not null,
 ebc_art int,
 ebc_ref smallint,
 ebc_libelle nvarchar(255),
 ebc_famille smallint,
 ebc_qte decimal(18,4),
 ebc_pruht decimal(18,4),
 ebc_ht decimal(18,4),
 ebc_tva decimal(18,4),
 ebc_remise decimal(18,4),
 ebc_ctva tinyint,
 ebc_colis smallint,
 primary key (ebc_bc,ebc_ligne)
)
GO
if object_id('dbo.commentaire_devis') is null
create table commentaire_devis (
 comd_devis int not null,
 comd_ligne smallint not null,
 comd_comm nvarchar(255),
 primary key (comd_devis,comd_ligne)
)
GO
if object_id('dbo.devis') is null
create table devis (
 dev_id int not null,
 dev_date datetime,
 dev_cli bigint,
 dev_fac int,
 dev_bl int,
 dev_util smallint,
 dev_type nvarchar(255),
 dev_poste tinyint,
 dev_nom nvarchar(255),
 dev_adresse_1 nvarchar(255),
 dev_adresse_2 nvarchar(255),
 dev_adresse_3 nvarchar(255),
 dev_agence tinyint,
 dev_date_valid datetime,
 primary key (dev_id)
)
GO
if object_id('dbo.observation_devis') is null
create table observation_devis (
 obsd_devis int not null,
 obsd_num smallint not null,
 obsd_libelle nvarchar(255),
 primary key (obsd_devis,obsd_num)
)
GO
if object_id('dbo.info_compl_devis') is null
create table info_compl_devis (
 icd_devis int not null,
 icd_commercial smallint,
 icd_date_validite datetime,
 icd_adr_livr int,
 icd_date_livr datetime,
 icd_contact int,
 icd_retrait_livr nvarchar(255),
 icd_sans_electro nvarchar(255),
 icd_exo nvarchar(255),
 icd_btob nvarchar(255),
 primary key (icd_devis)
)
GO
if object_id('dbo.objet_devis') is null
create table objet_devis (
 od_devis int not null,
 od_num smallint not null,
 od_libelle nvarchar(255),
 primary key (od_devis,od_num)
)
GO
if object_id('dbo.elem_devis') is null
create table elem_devis (
 ed_devis int not null,
 ed_ligne smallint not null,
 ed_art int,
 ed_ref smallint,
 ed_libelle nvarchar(255),
 ed_famille smallint,
 ed_qte decimal(18,4),
 ed_pruht decimal(18,4),
 ed_ht decimal(18,4),
 ed_tva decimal(18,4),
 ed_remise decimal(18,4),
 ed_ctva tinyint,
 primary key (ed_devis,ed_ligne)
)
GO
if object_id('dbo.facture_vente') is null
create table facture_vente (
 fv_id int not null,
 fv_date datetime,
 fv_cli bigint,
 fv_util smallint,
 fv_type nvarchar(255),
 fv_stock tinyint,
 fv_transf nvarchar(255),
 fv_ref_bl nvarchar(255),
 fv_signature nvarchar(255),
 fv_fac_num int,
 fv_date_valid datetime,
 fv_poste tinyint,
 fv_vendeur smallint,
 fv_num_imp_recu tinyint,
 fv_escompte decimal(18,4),
 fv_num_imp tinyint,
 fv_agence tinyint,
 fv_1ere_sign bit,
 primary key (fv_id)
)
GO
if object_id('dbo.commentaire_fac') is null
create table commentaire_fac (
 com_fac int not null,
 com_ligne smallint not null,
 com_comm nvarchar(255),
 primary key (com_fac,com_ligne)
)
GO
if object_id('dbo.objet_facture') is null
create table objet_facture (
 of_fac int not null,
 of_num smallint not null,
 of_libelle nvarchar(255),
 primary key (of_fac,of_num)
)
GO
if object_id('dbo.observation_fac') is null
create table observation_fac (
 obsf_fac int not null,
 obsf_num smallint not null,
 obsf_libelle nvarchar(255),
 primary key (obsf_fac,obsf_num)
)
GO
if object_id('dbo.info_compl_facture') is null
create table info_compl_facture (
 icf_fac int not null,
 icf_commercial smallint,
 icf_date_validite datetime,
 icf_adr_livr int,
 icf_date_livr datetime,
 icf_contact int,
 icf_accompte decimal(18,4),
 icf_date_accompte datetime,
 icf_bon int,
 primary key (icf_fac)
)
GO
if object_id('dbo.elem_fac_vente') is null
create table elem_fac_vente (
 efv_fac int not null,
 efv_ligne smallint not null,
 efv_art int,
 efv_ref smallint,
 efv_libelle nvarchar(255),
 efv_famille smallint,
 efv_qte decimal(18,4),
 efv_pruht decimal(18,4),
 efv_ht decimal(18,4),
 efv_tva decimal(18,4),
 efv_remise decimal(18,4),
 efv_ctva tinyint,
 efv_colis tinyint,
 efv_bc int,
 primary key (efv_fac,efv_ligne)
)
GO
if object_id('dbo.mvt_caisse') is null
create table mvt_caisse (
 mc_caisse int,
 mc_sous_caisse smallint,
 mc_date_mvt datetime,
 mc_util smallint,
 mc_libelle nvarchar(255),
 mc_client int,
 mc_montant decimal(18,4),
 mc_mode_p nvarchar(255),
 mc_ref int,
 mc_code nvarchar(255),
 mc_imput_cpt nvarchar(255),
 mc_transf nvarchar(255),
 mc_poste tinyint,
 mc_id bigint identity(1,1) not null,
 mc_agence tinyint,
 mc_id_seq bigint,
 mc_signature nvarchar(255),
 mc_nb_imp int,
 primary key (mc_id)
)
GO
if object_id('dbo.util_cour') is null
create table util_cour (
 uc_id smallint,
 uc_idd smallint,
 uc_client int,
 uc_util int
)
GO
if object_id('dbo.bl_fac_attente') is null
create table bl_fac_attente (
 bfa_id int,
 bfa_fournisseur int,
 bfa_fournisseur_libelle nvarchar(255),
 bfa_date datetime,
 bfa_total_ht decimal(18,4),
 bfa_total_tva decimal(18,4),
 bfa_doc nvarchar(255),
 bfa_util int,
 bfa_ref_fac int,
 bfa_enregistrement nvarchar(255),
 bfa_remarque varchar(max),
 bfa_date_saisie datetime
)
GO
if object_id('dbo.elem_bl_fac_attente') is null
create table elem_bl_fac_attente (
 ebfa_blfac int,
 ebfa_ligne smallint,
 ebfa_art int,
 ebfa_ref nvarchar(255),
 ebfa_libelle nvarchar(255),
 ebfa_qte decimal(18,4),
 ebfa_ht decimal(18,4),
 ebfa_tva decimal(18,4),
 ebfa_ecotaxe decimal(18,4)
)
GO
if object_id('dbo.image_doc_attente') is null
create table image_doc_attente (
 ida_id int,
 ida_image nvarchar(255)
)
GO
if object_id('dbo.modele_fournisseur_doc_attente') is null
create table modele_fournisseur_doc_attente (
 mfda_id int,
 mfda_libelle nvarchar(255),
 mfda_date_fac_type datetime,
 mfda_num_fac_type nvarchar(255),
 mfda_total_ht_type decimal(18,4),
 mfda_total_tva_type decimal(18,4),
 mfda_total_ttc_type decimal(18,4),
 mfda_date_fac_label datetime,
 mfda_num_fac_label nvarchar(255),
 mfda_total_ht_label decimal(18,4),
 mfda_total_tva_label decimal(18,4),
 mfda_total_ttc_label decimal(18,4),
 mfda_ref nvarchar(255),
 mfda_libelle_art int,
 mfda_qte decimal(18,4),
 mfda_ht decimal(18,4),
 mfda_tva nvarchar(255),
 mfda_ttc decimal(18,4),
 mfda_eco nvarchar(255),
 mfda_intitule nvarchar(255)
)
GO
if object_id('dbo.prix_cat') is null
create table prix_cat (
 pc_cat nvarchar(1),
 pc_deb smallint,
 pc_fin smallint,
 pc_prix decimal(18,4)
)
GO
if object_id('dbo.categorie_loc') is null
create table categorie_loc (
 catloc_cat nvarchar(1),
 catloc_descr nvarchar(255),
 catloc_franchise decimal(18,4),
 catloc_rachat decimal(18,4),
 catloc_franch_min decimal(18,4),
 catloc_prix_mensuel decimal(18,4),
 catloc_km_lim int,
 catloc_kmsup decimal(18,4),
 catloc_duree_min int,
 catloc_supprimee nvarchar(255)
)
GO
if object_id('dbo.reglement') is null
create table reglement (
 regl_caisse int,
 regl_sous_caisse smallint,
 regl_mode smallint,
 regl_date datetime,
 regl_montant decimal(18,4),
 regl_rendu decimal(18,4),
 regl_cli bigint,
 regl_fac int,
 regl_transf nvarchar(255),
 regl_poste tinyint,
 regl_immediat nvarchar(255),
 regl_util smallint,
 regl_ordre tinyint,
 regl_id bigint identity(1,1) not null,
 regl_ticket bigint,
 regl_type nvarchar(255),
 regl_qte tinyint,
 regl_agence tinyint,
 regl_id_seq bigint,
 regl_signature nvarchar(255),
 regl_nb_imp int,
 primary key (regl_id)
)
GO
if object_id('dbo.reservation_option_divers') is null
create table reservation_option_divers (
 rod_reservation int,
 rod_id int,
 rod_libelle nvarchar(255),
 rod_ttc decimal(18,4),
 rod_tva int
)
GO
if object_id('dbo.reservation_loc') is null
create table reservation_loc (
 rl_date_dem datetime,
 rl_login_dem nvarchar(255),
 rl_client bigint,
 rl_adrloc nvarchar(255),
 rl_adrloc2 nvarchar(255),
 rl_cpostloc int,
 rl_telloc nvarchar(255),
 rl_bdisloc nvarchar(255),
 rl_cat nvarchar(1),
 rl_debut_loc datetime,
 rl_fin_loc datetime,
 rl_accompte decimal(18,4),
 rl_vol nvarchar(255),
 rl_lieu_liv nvarchar(255),
 rl_raison nvarchar(255),
 rl_mode_accompte smallint,
 rl_vehicule int,
 rl_longue_duree nvarchar(255),
 rl_contrat int,
 rl_date_contrat datetime,
 rl_logincont nvarchar(255),
 rl_cond_1 bigint,
 rl_cond_2 bigint,
 rl_caution decimal(18,4),
 rl_mode_caution int,
 rl_lieu_ret nvarchar(255),
 rl_mt_loc decimal(18,4),
 rl_mt_livraison decimal(18,4),
 rl_mt_ass2 decimal(18,4),
 rl_mt_lav decimal(18,4),
 rl_mt_carb decimal(18,4),
 rl_mt_franchise decimal(18,4),
 rl_mt_retard decimal(18,4),
 rl_mt_dommages decimal(18,4),
 rl_kmdep int,
 rl_kmret int,
 rl_kmsup decimal(18,4),
 rl_refer nvarchar(255),
 rl_avenant int,
 rl_livre nvarchar(255),
 rl_nb_jour int,
 rl_remise decimal(18,4),
 rl_agence int,
 rl_dateconf datetime,
 rl_loginconf nvarchar(255),
 rl_tva decimal(18,4),
 rl_clos nvarchar(255),
 rl_date_compta datetime,
 rl_date_cloture datetime,
 rl_agent_cloture int,
 rl_num_reserv int identity(1,1) not null,
 rl_date datetime,
 primary key (rl_num_reserv)
)
GO
if object_id('dbo.personne') is null
create table personne (
 pers_id int not null,
 pers_nom nvarchar(255),
 pers_prenom nvarchar(255),
 pers_civ nvarchar(255),
 pers_tel nvarchar(255),
 pers_gsm nvarchar(255),
 pers_fax nvarchar(255),
 pers_email nvarchar(255),
 pers_adr1 nvarchar(255),
 pers_adr2 nvarchar(255),
 pers_cpost int,
 pers_bdis nvarchar(255),
 pers_pays nvarchar(255),
 pers_date_naiss datetime,
 pers_lieu_naiss nvarchar(255),
 pers_effacer nvarchar(255),
 pers_refus nvarchar(255),
 primary key (pers_id)
)
GO
if object_id('dbo.client_credit') is null
create table client_credit (
 cc_pers int,
 cc_id bigint not null,
 cc_poste int,
 cc_detail nvarchar(255),
 cc_douteux nvarchar(255),
 cc_caution decimal(18,4),
 cc_a_facturer decimal(18,4),
 cc_impaye decimal(18,4),
 cc_deja_facture decimal(18,4),
 cc_carb nvarchar(255),
 cc_remarque nvarchar(255),
 cc_nb_fac tinyint,
 cc_verrou nvarchar(255),
 cc_date_verrou tinyint,
 cc_suivi_vehic nvarchar(255),
 cc_type nvarchar(255),
 cc_actif nvarchar(255),
 cc_afacturage nvarchar(255),
 cc_delai_reglement tinyint,
 cc_delai_type nvarchar(255),
 cc_nb_cheq_decal tinyint,
 cc_montant_max_mois decimal(18,4),
 cc_mode_reglement nvarchar(255),
 cc_date_creation datetime,
 cc_forcer_km bit,
 cc_recap_immat bit,
 primary key (cc_id)
)
GO
if object_id('dbo.vehicule_loc') is null
create table vehicule_loc (
 vl_num_vehic int,
 vl_immat nvarchar(255),
 vl_marque nvarchar(255),
 vl_model nvarchar(255),
 vl_cat nvarchar(1),
 vl_dies nvarchar(255),
 vl_premimm datetime,
 vl_km int,
 vl_pret nvarchar(255),
 vl_dispo nvarchar(255),
 vl_contech datetime,
 vl_vidange int,
 vl_distrib int,
 vl_freinav int,
 vl_freinar int,
 vl_pneuav int,
 vl_pneuar int,
 vl_radiateur datetime,
 vl_essuig datetime,
 vl_bougie int,
 vl_kmhorsloc int,
 vl_inactif nvarchar(255)
)
GO
if object_id('dbo.societe') is null
create table societe (
 soc_id smallint,
 soc_nom_courant nvarchar(255),
 soc_adresse1 nvarchar(255),
 soc_adresse2 nvarchar(255),
 soc_cpost int,
 soc_bdis nvarchar(255),
 soc_tel nvarchar(255),
 soc_gsm nvarchar(255),
 soc_fax nvarchar(255),
 soc_email nvarchar(255),
 soc_raison_sociale nvarchar(255),
 soc_forme_juridique nvarchar(255),
 soc_capital decimal(18,4),
 soc_siret nvarchar(255),
 soc_registre_com nvarchar(255),
 soc_gerant nvarchar(255),
 soc_gerant_mandataire nvarchar(255),
 soc_date_creation datetime,
 soc_code_courant int,
 soc_code_suivant int,
 soc_opt nvarchar(255),
 soc_tentatives smallint,
 soc_prorata_tva decimal(18,4),
 soc_verrou datetime,
 soc_date_situation datetime,
 soc_type_societe nvarchar(255),
 soc_petrolier nvarchar(255),
 soc_site_internet nvarchar(255),
 soc_numero_tva nvarchar(255),
 soc_ajoute_0_fac_achat nvarchar(255),
 soc_debut_exo_cpt_prec datetime,
 soc_fin_exo_cpt_prec datetime,
 soc_debut_exo_cpt datetime,
 soc_fin_exo_cpt datetime,
 soc_annee_comptable nvarchar(255),
 soc_debut_exo_cpt_suiv datetime,
 soc_fin_exo_cpt_suiv datetime,
 soc_type_commerce nvarchar(255),
 soc_code_ape nvarchar(255),
 soc_convention_collective nvarchar(255),
 soc_org_urssaf nvarchar(255),
 soc_num_urssaf nvarchar(255)
)
GO
if object_id('dbo.param_loc_voit') is null
create table param_loc_voit (
 plv_num_agence int,
 plv_hsup decimal(18,4),
 plv_tva decimal(18,4),
 plv_ass2 decimal(18,4),
 plv_ass2_forfait nvarchar(255),
 plv_promo decimal(18,4),
 plv_retard_admis int,
 plv_age_min int,
 plv_num_assist nvarchar(255),
 plv_deja_client nvarchar(255),
 plv_caution decimal(18,4),
 plv_brulure_siege_environ nvarchar(255),
 plv_exemplaire nvarchar(255),
 plv_message_horaire varchar(max),
 plv_nb_impression int,
 plv_cloturer_contrat_non_regle nvarchar(255)
)
GO
if object_id('dbo.postes_loc') is null
create table postes_loc (
 pl_loc int,
 pl_liv int,
 pl_ass2 int,
 pl_lav int,
 pl_carb int,
 pl_retard int,
 pl_dommages int,
 pl_franchise int,
 pl_kmsup int
)
GO
if object_id('dbo.mode_reglement') is null
create table mode_reglement (
 mr_id smallint not null,
 mr_libelle nvarchar(255),
 mr_code_tpe nvarchar(255),
 mr_inactif nvarchar(255),
 mr_poste int,
 mr_ordre smallint,
 mr_niveau tinyint,
 primary key (mr_id)
)
GO
if object_id('dbo.plan_comptable') is null
create table plan_comptable (
 pc_poste int,
 pc_intitule nvarchar(255),
 pc_actif nvarchar(255)
)
GO
if object_id('dbo.devis_location') is null
create table devis_location (
 dl_util int,
 dl_client int,
 dl_date datetime,
 dl_debut_loc datetime,
 dl_fin_loc datetime,
 dl_categorie nvarchar(255),
 dl_montant_ttc decimal(18,4),
 dl_remise_ttc decimal(18,4),
 dl_id int
)
GO
if object_id('dbo.wacom_table') is null
create table wacom_table (
 wac_id bigint identity(1,1) not null,
 wac_numclient int,
 wac_nomclient varchar(50),
 wac_dateticket datetime,
 wac_datesync datetime,
 wac_montant int,
 wac_remarque varchar(50),
 wac_actif bit,
 wac_image varbinary(max),
 wac_caisse int,
 wac_sous_caisse int,
 wac_poste int,
 primary key (wac_id)
)
GO
if object_id('dbo.caisse') is null
create table caisse (
 cais_id int not null,
 cais_fin datetime,
 cais_arrete nvarchar(255),
 cais_util_clot smallint,
 cais_soc smallint,
 cais_fond decimal(18,4),
 cais_date_cloture datetime,
 primary key (cais_id)
)
GO
if object_id('dbo.article') is null
create table article (
 art_id int not null,
 art_libelle nvarchar(255),
 art_famille smallint,
 art_unite nvarchar(255),
 art_puvttc decimal(18,4),
 art_tva tinyint,
 art_code_gestion nvarchar(255),
 art_valorisation_stock nvarchar(255),
 art_date_creation datetime,
 art_util smallint,
 art_edition nvarchar(255),
 art_actif nvarchar(255),
 art_controler nvarchar(255),
 art_type nvarchar(255),
 art_coeff_port decimal(18,6),
 art_ref_fourn nvarchar(255),
 art_valeur_stk decimal(18,4),
 art_fournisseur int,
 art_conditionnement smallint,
 art_capacite decimal(18,4),
 art_puaht decimal(18,4),
 art_pruht decimal(18,4),
 art_stock_min smallint,
 art_rayon smallint,
 art_unite_commande smallint,
 art_majoration decimal(18,4),
 art_promo decimal(18,4),
 art_ecotaxe decimal(18,4),
 primary key (art_id)
)
GO
if object_id('dbo.agence') is null
create table agence (
 ag_soc smallint,
 ag_id smallint,
 ag_nom_courant nvarchar(255),
 ag_adresse1 nvarchar(255),
 ag_adresse2 nvarchar(255),
 ag_cpost int,
 ag_bdis nvarchar(255),
 ag_tel nvarchar(255),
 ag_gsm nvarchar(255),
 ag_fax nvarchar(255),
 ag_email nvarchar(255),
 ag_tel_vpn nvarchar(255),
 ag_ip_vpn nvarchar(255),
 ag_connexion_vpn nvarchar(255),
 ag_login_vpn nvarchar(255),
 ag_pass_vpn nvarchar(255),
 ag_responsable nvarchar(255),
 ag_date_creation datetime,
 ag_stock_vente tinyint,
 ag_siret nvarchar(255)
)
GO
if object_id('dbo.paramsagence') is null
create table paramsagence (
 pa_libelle_ecr nvarchar(255),
 pa_agence smallint,
 pa_journal_vente nvarchar(255),
 pa_journal_caisse int,
 pa_journal_od nvarchar(255),
 pa_journal_acompte decimal(18,4)
)
GO
if object_id('dbo.banque_personne') is null
create table banque_personne (
 bp_pers int,
 bp_code_banque nvarchar(255),
 bp_code_guichet nvarchar(255),
 bp_compte nvarchar(255),
 bp_cle_rib nvarchar(255),
 bp_bic nvarchar(255),
 bp_iban nvarchar(255)
)
GO
if object_id('dbo.fournisseur') is null
create table fournisseur (
 fourn_pers int,
 fourn_id int,
 fourn_poste int,
 fourn_actif nvarchar(255),
 fourn_echeance tinyint,
 fourn_mode_regl nvarchar(255)
)
GO
if object_id('dbo.parametrage') is null
create table parametrage (
 param_id smallint,
 param_date_application datetime,
 param_agence smallint,
 param_soc smallint,
 param_util smallint,
 param_caisse nvarchar(255),
 param_sous_caisse nvarchar(255),
 param_paye nvarchar(255),
 param_compta nvarchar(255),
 param_garage nvarchar(255),
 param_planning nvarchar(255),
 param_ardp nvarchar(255),
 param_credit_tiket nvarchar(255),
 param_qte_neg_caisse smallint,
 param_pied_facture nvarchar(255),
 param_inventaire_scanne nvarchar(255),
 param_etiket_electronique nvarchar(255),
 param_code_compte_station nvarchar(255),
 param_niveau_max_rectif smallint,
 param_rappel_jaugeage smallint,
 param_rectif_stk_carbu smallint,
 param_modif_index_carbu smallint,
 param_index_litrage nvarchar(255),
 param_gel_pompe nvarchar(255),
 param_raz_index nvarchar(255),
 param_vet_ref_auto nvarchar(255),
 param_location_veh nvarchar(255),
 param_message_tiket nvarchar(255),
 param_niv_histo_achats smallint,
 param_chauffeur nvarchar(255),
 param_force_montant nvarchar(255),
 param_compte_soc_max smallint,
 param_commission_pompiste decimal(18,4),
 param_edit_confirm nvarchar(255),
 param_date_liv_bl nvarchar(255),
 param_kheops nvarchar(255),
 param_affiche_remise nvarchar(255),
 param_vente_kdo smallint,
 param_delai_fac smallint,
 param_period_fac smallint,
 param_cli_divers int,
 param_redev_carbu decimal(18,4),
 param_point_cli_fidel smallint,
 param_jour_bloque_credit smallint,
 param_cadencier nvarchar(255),
 param_echap_caisse smallint,
 param_option_telecollecte nvarchar(255),
 param_option_prorata_tva nvarchar(255),
 param_affich_qte_caisse smallint,
 param_gm_vending nvarchar(255),
 param_afacturage int,
 param_id_ardp smallint,
 param_comm_ardp int,
 param_lecteur_sauvegarde nvarchar(255),
 param_tiket_auto smallint,
 param_nb_transaction_carbu nvarchar(255),
 param_facturation_immediate nvarchar(255),
 param_reglement nvarchar(255),
 param_multi_stock_vente nvarchar(255),
 param_stock_depot tinyint,
 param_prix_client_credit nvarchar(255),
 param_stock_caisse nvarchar(255),
 param_detail_mvt_portefeuille nvarchar(255),
 param_stock_sav tinyint,
 param_compte_ecosysteme int,
 param_num_bl_libre nvarchar(255),
 param_vendeur nvarchar(255),
 param_saisie_apres_controle smallint,
 param_choix_agence nvarchar(255),
 param_une_sous_caisse nvarchar(255),
 param_impression_caisse_pdf nvarchar(255),
 param_tiket_toute_vente nvarchar(255),
 param_mess_ouverture nvarchar(255),
 param_edit_caisse_ticket nvarchar(255),
 param_fond_de_caisse nvarchar(255),
 param_affiche_remise_caisse nvarchar(255),
 param_niveau_total_vente smallint,
 param_edit_bl_a4 nvarchar(255),
 param_vendeur_comptoir smallint,
 param_edit_recu nvarchar(255),
 param_cli_repertoire nvarchar(255),
 param_art_id_libre nvarchar(255),
 param_cheq_echeance_billetage nvarchar(255),
 param_demande_fidele nvarchar(255),
 param_affiche_raison_siret nvarchar(255),
 param_credit_solde_mois nvarchar(255),
 param_fac_non_recap_bl nvarchar(255),
 param_fourn_reassort int,
 param_ouvre_tiroir_tte_vente nvarchar(255),
 param_sens_banque nvarchar(255),
 param_ticket_compte_soc_auto nvarchar(255),
 param_cpt_soc_neg nvarchar(255),
 param_ajout_ch_billetage nvarchar(255),
 param_compte_ecomeuble int,
 param_bloc_vente_negatif smallint,
 param_sa_caisse smallint,
 param_pas_modif_ss_caisse smallint,
 param_presente_controle_bl_par_bon nvarchar(255),
 param_controle_fond_de_caisse nvarchar(255),
 param_ed_1_page_controle nvarchar(255),
 param_stock_affich_saisie_fac tinyint,
 param_stat_caisse_meme_jour nvarchar(255),
 param_paye_ordre_arrivee nvarchar(255),
 param_compta_exo_courant nvarchar(255),
 param_fac_caisse nvarchar(255),
 param_force_cheque_echeance nvarchar(255),
 param_edit_ticket_carbu nvarchar(255),
 param_un_seul_controle nvarchar(255),
 param_achat_caisse nvarchar(255),
 param_non_corrige_sc smallint,
 param_pompe_vendeur nvarchar(255),
 param_geko nvarchar(255),
 param_visu_prod_echap nvarchar(255),
 param_rappel_echeancier smallint,
 param_appel_client_v1 nvarchar(255),
 param_billetage_auto nvarchar(255),
 param_arret_control nvarchar(255),
 param_date_limite nvarchar(255),
 param_nb_visiteurs nvarchar(255),
 param_comm_vendeur_encaiss nvarchar(255),
 param_long_lib smallint,
 param_fac_ref_bl nvarchar(255),
 param_fac_escompte nvarchar(255),
 param_long_colref smallint,
 param_jour_portefeuille smallint,
 param_multiregl_classique nvarchar(255),
 param_montant_min_impr smallint,
 param_affiche_salarie_repertoire nvarchar(255),
 param_recherche_vente_ancien nvarchar(255),
 param_caisse_deportee nvarchar(255),
 param_montant_caisse nvarchar(255),
 param_num_fac_libre nvarchar(255),
 param_sans_report nvarchar(255),
 param_wacom nvarchar(255),
 param_import_isis nvarchar(255),
 param_id_article_inconnu int,
 param_menu_v1 nvarchar(255),
 param_bd_docs nvarchar(255)
)
GO
if object_id('dbo.infos_mail') is null
create table infos_mail (
 if_adresse nvarchar(255),
 if_smtp nvarchar(255),
 if_port nvarchar(255),
 if_mdp nvarchar(255),
 if_ssl nvarchar(255),
 if_copie_cachee nvarchar(255)
)
GO
if object_id('dbo.param_divers') is null
create table param_divers (
 pd_id int,
 pd_libelle nvarchar(255),
 pd_valeur nvarchar(255),
 pd_util int
)
GO
if object_id('dbo.infos_legalyspace') is null
create table infos_legalyspace (
 il_id int,
 il_id_compte_emetteur nvarchar(255),
 il_id_utilisateur_emetteur nvarchar(255),
 il_client_id nvarchar(255),
 il_client_secret nvarchar(255)
)
GO
if object_id('dbo.diag_auto') is null
create table diag_auto (
 da_date datetime
)
GO
if object_id('dbo.ecriture_comptable') is null
create table ecriture_comptable (
 ec_id bigint identity(1,1) not null,
 ec_poste int,
 ec_date_ecr datetime,
 ec_journal nvarchar(255),
 ec_code_ana nvarchar(255),
 ec_libelle nvarchar(255),
 ec_ref nvarchar(255),
 ec_montant decimal(18,4),
 ec_deb_cred nvarchar(255),
 ec_lettrage nvarchar(255),
 ec_date_let datetime,
 ec_util smallint,
 ec_date_util datetime,
 ec_exo_cpt smallint,
 ec_lt nvarchar(255),
 ec_ag int,
 ec_date_valid datetime,
 ec_date_piece datetime,
 ec_num_ecr int,
 ec_export nvarchar(255),
 ec_origine nvarchar(255),
 ec_export_serveur bit,
 primary key (ec_id)
)
GO
if object_id('dbo.ecriture_client') is null
create table ecriture_client (
 ec_client bigint,
 ec_date_ecr datetime,
 ec_journal nvarchar(255),
 ec_code_ana nvarchar(255),
 ec_libelle nvarchar(255),
 ec_ref nvarchar(255),
 ec_montant decimal(18,4),
 ec_deb_cred nvarchar(255),
 ec_lettrage nvarchar(255),
 ec_date_let datetime,
 ec_util smallint,
 ec_date_util datetime,
 ec_exo_cpt smallint,
 ec_lt nvarchar(255),
 ec_ag int,
 ec_date_valid datetime,
 ec_origine nvarchar(255),
 ec_id bigint identity(1,1) not null,
 ec_export nvarchar(255),
 primary key (ec_id)
)
GO
if object_id('dbo.vente') is null
create table vente (
 v_caisse int,
 v_date datetime,
 v_art int,
 v_libelle nvarchar(255),
 v_divers nvarchar(255),
 v_famille smallint,
 v_qte decimal(18,4),
 v_ht decimal(18,4),
 v_tva decimal(18,4),
 v_remise decimal(18,4),
 v_ctva tinyint,
 v_util smallint,
 v_transf nvarchar(255),
 v_poste tinyint,
 v_id bigint identity(1,1) not null,
 v_id_seq bigint,
 v_signature nvarchar(255),
 v_origine_donnees nvarchar(255),
 v_sous_caisse smallint,
 v_ref smallint,
 v_pruht decimal(18,4),
 v_modp smallint,
 v_bl int,
 v_fac int,
 v_imput int,
 v_ticket bigint,
 v_agence tinyint
)
GO
if object_id('dbo.exercice_comptable') is null
create table exercice_comptable (
 ec_id smallint,
 ec_soc smallint,
 ec_debut datetime,
 ec_fin datetime,
 ec_prorata_tva decimal(18,4),
 ec_cloture nvarchar(255)
)
GO
if object_id('dbo.compteur') is null
create table compteur (
 c_agence tinyint,
 c_poste tinyint,
 c_licence nvarchar(255),
 c_num_ticket bigint,
 c_signature_ticket nvarchar(255),
 c_num_vente bigint,
 c_signature_vente nvarchar(255),
 c_num_reglement bigint,
 c_signature_reglement nvarchar(255),
 c_num_encaissement bigint,
 c_signature_encaissement nvarchar(255),
 c_description nvarchar(255),
 c_date_connexion datetime
)
GO
if object_id('dbo.version') is null
create table version (
 version_bd smallint,
 version_prog smallint,
 version_date datetime
)
GO
if object_id('dbo.infos_paye') is null
create table infos_paye (
 ip_code_ape nvarchar(255),
 ip_ursaaf nvarchar(255),
 ip_num_ursaaf nvarchar(255),
 ip_assedic nvarchar(255),
 ip_convention nvarchar(255),
 ip_periode_anciennete smallint,
 ip_pourc_anciennete smallint,
 ip_code_org_retraite_emp nvarchar(255),
 ip_num_rattach_retraite_emp nvarchar(255),
 ip_code_org_retraite_cad nvarchar(255),
 ip_num_rattach_retraite_cad nvarchar(255),
 ip_code_capimmec_cad nvarchar(255),
 ip_num_capimmec_cad nvarchar(255),
 ip_compte_tiket_resto int,
 ip_renfort_lodeom nvarchar(255),
 ip_secteur_at nvarchar(255),
 ip_risque_at nvarchar(255),
 ip_plus_19 nvarchar(255),
 ip_lodeom nvarchar(255),
 ip_org_formation nvarchar(255),
 ip_gmp_mensuel nvarchar(255),
 ip_idcc nvarchar(255),
 ip_affiche_coeff nvarchar(255),
 ip_affiche_contrat nvarchar(255),
 ip_affiche_emploi nvarchar(255),
 ip_affiche_categorie nvarchar(255),
 ip_cice nvarchar(255),
 ip_org_dispo nvarchar(255),
 ip_mutuelle_num_contrat nvarchar(255),
 ip_mutuelle_nom nvarchar(255),
 ip_mutuelle_adr1 nvarchar(255),
 ip_mutuelle_adr2 nvarchar(255),
 ip_prevoyance_num_contrat nvarchar(255),
 ip_prevoyance_nom nvarchar(255),
 ip_prevoyance_adr1 nvarchar(255),
 ip_prevoyance_adr2 nvarchar(255),
 ip_mutuelle_code_org nvarchar(255),
 ip_mutuelle_code_delegataire nvarchar(255),
 ip_mutuelle_code_population nvarchar(255),
 ip_mutuelle_code_option nvarchar(255),
 ip_prevoyance_code_org nvarchar(255),
 ip_prevoyance_code_delegataire nvarchar(255),
 ip_prevoyance_code_population nvarchar(255),
 ip_prevoyance_code_option nvarchar(255),
 ip_plus_9 nvarchar(255),
 ip_compte_pas int,
 ip_taxe_salaire nvarchar(255),
 ip_plus_49 nvarchar(255),
 ip_taxe_sal_carbu nvarchar(255),
 ip_prime_anciennete_perm nvarchar(255),
 ip_prime_anciennete_basee_sur_salaire_mini_conv nvarchar(255),
 ip_salaire_base_mini_base_sur_salaire_conv nvarchar(255),
 ip_cp_maladie nvarchar(255),
 ip_regroupe_conges nvarchar(255)
)
GO
if object_id('dbo.facture_achat') is null
create table facture_achat (
 fa_id int not null,
 fa_fournisseur int,
 fa_date_facture datetime,
 fa_date_saisie datetime,
 fa_total_ht decimal(18,4),
 fa_total_tva decimal(18,4),
 fa_doc nvarchar(255),
 fa_util smallint,
 fa_ref_fac nvarchar(255),
 fa_stock tinyint,
 fa_tva nvarchar(255),
 fa_enregistrement int,
 primary key (fa_id)
)
GO
if object_id('dbo.famille') is null
create table famille (
 fam_id smallint not null,
 fam_libelle nvarchar(255),
 fam_groupe smallint,
 fam_poste_produit int,
 fam_poste_charge int,
 fam_stat nvarchar(255),
 fam_compte_societe nvarchar(255),
 fam_majoration_pourc decimal(18,6),
 fam_majoration_unitaire decimal(18,4),
 fam_commission_vendeur decimal(18,4),
 fam_remise_caisse smallint,
 fam_commission_pet decimal(18,4),
 fam_releve_pet nvarchar(255),
 fam_remise_possible nvarchar(255),
 fam_actif nvarchar(255),
 fam_tva_defaut tinyint,
 primary key (fam_id)
)
GO
if object_id('dbo.fichier') is null
create table fichier (
 fic_extension nvarchar(255),
 fic_content nvarchar(255),
 fic_date datetime,
 fic_numero nvarchar(255),
 fic_type nvarchar(255),
 fic_fournisseur int,
 fic_filename nvarchar(255),
 fic_id int
)
GO
if object_id('dbo.immobilisation') is null
create table immobilisation (
 immo_dern_dot decimal(18,4),
 immo_date_cession datetime,
 immo_valeur_cession_ht decimal(18,4),
 immo_exo_cpt int,
 immo_code nvarchar(255),
 immo_libelle_immo nvarchar(255),
 immo_famille int,
 immo_date_acquis datetime,
 immo_valeur_achat_ttc decimal(18,4),
 immo_valeur_a_amortir decimal(18,4),
 immo_valeur_fiscale decimal(18,4),
 immo_type_amort nvarchar(255),
 immo_duree nvarchar(255),
 immo_amorti decimal(18,4),
 immo_imputation int,
 immo_taux_tva tinyint,
 immo_fournisseur int,
 immo_code_ana nvarchar(255),
 immo_reference nvarchar(255)
)
GO
if object_id('dbo.elem_achat') is null
create table elem_achat (
 ea_fac int not null,
 ea_qte decimal(18,4),
 ea_ht decimal(18,4),
 ea_tva decimal(18,4),
 ea_art int,
 ea_ref smallint,
 ea_ligne smallint not null,
 ea_ecotaxe decimal(18,4),
 ea_colis nvarchar(255),
 primary key (ea_fac,ea_ligne)
)
GO
if object_id('dbo.elem_bon') is null
create table elem_bon (
 eb_bon int,
 eb_qte decimal(18,4),
 eb_ht decimal(18,4),
 eb_tva decimal(18,4),
 eb_art int,
 eb_ref smallint,
 eb_ligne smallint,
 eb_ecotaxe decimal(18,4),
 eb_colis smallint
)
GO
if object_id('dbo.bon_livraison') is null
create table bon_livraison (
 bl_id int,
 bl_fournisseur int,
 bl_date_bon datetime,
 bl_date_saisie datetime,
 bl_total_ht decimal(18,4),
 bl_total_tva decimal(18,4),
 bl_util smallint,
 bl_ref_bon nvarchar(255),
 bl_fac int,
 bl_saisi nvarchar(255),
 bl_stock tinyint
)
GO
if object_id('dbo.droits_conges') is null
create table droits_conges (
 dc_dif nvarchar(255),
 dc_sal smallint,
 dc_annee smallint,
 dc_droit decimal(18,4)
)
GO
if object_id('dbo.elem_paye') is null
create table elem_paye (
 ep_sal smallint,
 ep_emploi smallint,
 ep_num_paye smallint,
 ep_rub smallint,
 ep_libelle nvarchar(255),
 ep_fix nvarchar(255),
 ep_dat1 datetime,
 ep_dat2 datetime,
 ep_heures decimal(18,4),
 ep_montant decimal(18,4),
 ep_mt_bull decimal(18,4),
 ep_nbj_abs smallint
)
GO
if object_id('dbo.paye') is null
create table paye (
 paye_id smallint,
 paye_debut_periode datetime,
 paye_fin_periode datetime,
 paye_date_paye datetime,
 paye_validee nvarchar(255),
 paye_debut datetime,
 paye_fin datetime
)
GO
if object_id('dbo.emploi') is null
create table emploi (
 emp_id smallint,
 emp_num_sala smallint,
 emp_date_debut datetime,
 emp_libelle nvarchar(255),
 emp_categorie nvarchar(255),
 emp_contrat nvarchar(255),
 emp_heures_semaine decimal(18,4),
 emp_coef smallint,
 emp_salaire_base decimal(18,4),
 emp_thor decimal(18,4),
 emp_mut_po decimal(18,4),
 emp_mut_pp decimal(18,4),
 emp_date_fin datetime,
 emp_code_motif nvarchar(255),
 emp_agence smallint,
 emp_statut nvarchar(255),
 emp_code_pcs_ese nvarchar(255),
 emp_mut_date_affiliation datetime,
 emp_mut_code_population nvarchar(255),
 emp_mut_code_option nvarchar(255),
 emp_prev_date_affiliation datetime,
 emp_prev_code_population nvarchar(255),
 emp_prev_code_option nvarchar(255),
 emp_pourc_prelev decimal(18,6),
 emp_id_taux_pas nvarchar(255),
 emp_type_taux_pas nvarchar(255),
 emp_forfait_jour nvarchar(255),
 emp_boeth nvarchar(255),
 emp_diplome_apprenti nvarchar(255)
)
GO
if object_id('dbo.salarie') is null
create table salarie (
 sal_id smallint,
 sal_pers int,
 sal_situation nvarchar(255),
 sal_enfants smallint,
 sal_nom_jf nvarchar(255),
 sal_departement_naissance smallint,
 sal_commune_naissance nvarchar(255),
 sal_pays_naissance nvarchar(255),
 sal_nationalite nvarchar(255),
 sal_num_secu bigint,
 sal_date_anciennete datetime,
 sal_conges decimal(18,4),
 sal_mode_reglement nvarchar(255),
 sal_actif nvarchar(255),
 sal_dif smallint,
 sal_code_pays_naissance nvarchar(255)
)
GO
if object_id('dbo.retraite_complementaire') is null
create table retraite_complementaire (
 rc_id smallint,
 rc_libelle nvarchar(255),
 rc_organisme nvarchar(255),
 rc_pourc_a decimal(18,6),
 rc_pourc_b decimal(18,6),
 rc_pourc_c decimal(18,6),
 rc_periode nvarchar(255),
 rc_poste int,
 rc_poste_charge int,
 rc_forfait decimal(18,4),
 rc_pourc_a_sal decimal(18,6),
 rc_pourc_b_sal decimal(18,6),
 rc_pourc_c_sal decimal(18,6),
 rc_forfait_sal decimal(18,4),
 rc_imposable nvarchar(255),
 rc_reference_contrat nvarchar(255),
 rc_code_organisme nvarchar(255),
 rc_code_delegataire_gestion nvarchar(255),
 rc_adr1 nvarchar(255),
 rc_adr2 nvarchar(255),
 rc_obligatoire nvarchar(255)
)
GO
if object_id('dbo.cotisation_sal') is null
create table cotisation_sal (
 cotsal_num_sala smallint,
 cotsal_num_paye smallint,
 cotsal_num_emploi smallint,
 cotsal_cp_acquis decimal(18,4),
 cotsal_heures_base decimal(18,4),
 cotsal_total_heures decimal(18,4),
 cotsal_plafond_a decimal(18,4),
 cotsal_plafond_b decimal(18,4),
 cotsal_plafond_c decimal(18,4),
 cotsal_tranche_a decimal(18,4),
 cotsal_tranche_b decimal(18,4),
 cotsal_tranche_c decimal(18,4),
 cotsal_salaire_brut decimal(18,4),
 cotsal_salaire_imposable decimal(18,4),
 cotsal_salaire_net decimal(18,4),
 cotsal_nb_heures_sup decimal(18,4),
 cotsal_mt_heures_sup decimal(18,4),
 cotsal_base_csg decimal(18,4),
 cotsal_reduction_fillon decimal(18,4),
 cotsal_reduction_hsup_po decimal(18,4),
 cotsal_reduction_hsup_pp decimal(18,4),
 cotsal_base_csg_hsup decimal(18,4),
 cotsal_mutuelle_pp decimal(18,4),
 cotsal_mutuelle_po decimal(18,4),
 cotsal_maladie_po decimal(18,4),
 cotsal_maladie_pp decimal(18,4),
 cotsal_vieillesse_po_plaf decimal(18,4),
 cotsal_vieillesse_pp_plaf decimal(18,4),
 cotsal_vieillesse_po_deplaf decimal(18,4),
 cotsal_vieillesse_pp_deplaf decimal(18,4),
 cotsal_alloc_fam_pp decimal(18,4),
 cotsal_at_pp decimal(18,4),
 cotsal_contrib_sol_pp decimal(18,4),
 cotsal_fnal_pp_plaf decimal(18,4),
 cotsal_fnal_pp_deplaf decimal(18,4),
 cotsal_transport_pp decimal(18,4),
 cotsal_taux_base_csg decimal(18,6),
 cotsal_csg_ded_impo_po decimal(18,4),
 cotsal_csg_non_ded_impo_po decimal(18,4),
 cotsal_crds_po decimal(18,4),
 cotsal_prevoyance_pp decimal(18,4),
 cotsal_ags_pp decimal(18,4),
 cotsal_ass_chomage_po decimal(18,4),
 cotsal_ass_chomage_pp decimal(18,4),
 cotsal_arcco_non_cadre_1_po decimal(18,4),
 cotsal_arcco_non_cadre_1_pp decimal(18,4),
 cotsal_arcco_non_cadre_2_po decimal(18,4),
 cotsal_arcco_non_cadre_2_pp decimal(18,4),
 cotsal_arcco_cadre_a_po decimal(18,4),
 cotsal_arcco_cadre_a_pp decimal(18,4),
 cotsal_agirc_cadre_b_po decimal(18,4),
 cotsal_agirc_cadre_b_pp decimal(18,4),
 cotsal_agirc_cadre_c_po decimal(18,4),
 cotsal_agirc_cadre_c_pp decimal(18,4),
 cotsal_cet_cadre_abc_po decimal(18,4),
 cotsal_cet_cadre_abc_pp decimal(18,4),
 cotsal_agff_a_po decimal(18,4),
 cotsal_agff_a_pp decimal(18,4),
 cotsal_agff_non_cadre_2_po decimal(18,4),
 cotsal_agff_non_cadre_2_pp decimal(18,4),
 cotsal_agff_cadre_b_po decimal(18,4),
 cotsal_agff_cadre_b_pp decimal(18,4),
 cotsal_prevoyance_cadre_a_pp decimal(18,4),
 cotsal_apec_b_po decimal(18,4),
 cotsal_apec_b_pp decimal(18,4),
 cotsal_forf_apec_an_cadre_po decimal(18,4),
 cotsal_forf_apec_an_cadre_pp decimal(18,4),
 cotsal_forf_gmp_mens_cadre_po decimal(18,4),
 cotsal_forf_gmp_mens_cadre_pp decimal(18,4),
 cotsal_plafond_gmp_mens decimal(18,4),
 cotsal_taxe_apprentissage decimal(18,4),
 cotsal_contribution_dvlpt_apprent decimal(18,4),
 cotsal_participation_formation decimal(18,4),
 cotsal_participation_formation_cdd decimal(18,4),
 cotsal_participation_construction_20 decimal(18,4),
 cotsal_taxe_salaire decimal(18,4),
 cotsal_base_taxe_salaire decimal(18,4),
 cotsal_mt_maladie_po decimal(18,4),
 cotsal_mt_maladie_pp decimal(18,4),
 cotsal_mt_vieillesse_po_plaf decimal(18,4),
 cotsal_mt_vieillesse_pp_plaf decimal(18,4),
 cotsal_mt_vieillesse_po_deplaf decimal(18,4),
 cotsal_mt_vieillesse_pp_deplaf decimal(18,4),
 cotsal_mt_alloc_fam_pp decimal(18,4),
 cotsal_mt_at_pp decimal(18,4),
 cotsal_mt_contrib_sol_pp decimal(18,4),
 cotsal_mt_fnal_pp_plaf decimal(18,4),
 cotsal_mt_fnal_pp_deplaf decimal(18,4),
 cotsal_mt_transport_pp decimal(18,4),
 cotsal_mt_csg_ded_impo_po decimal(18,4),
 cotsal_mt_csg_non_ded_impo_po decimal(18,4),
 cotsal_mt_crds_po decimal(18,4),
 cotsal_mt_prevoyance_pp decimal(18,4),
 cotsal_mt_ags_pp decimal(18,4),
 cotsal_mt_ass_chomage_po decimal(18,4),
 cotsal_mt_ass_chomage_pp decimal(18,4),
 cotsal_mt_arcco_non_cadre_1_po decimal(18,4),
 cotsal_mt_arcco_non_cadre_1_pp decimal(18,4),
 cotsal_mt_arcco_non_cadre_2_po decimal(18,4),
 cotsal_mt_arcco_non_cadre_2_pp decimal(18,4),
 cotsal_mt_arcco_cadre_a_po decimal(18,4),
 cotsal_mt_arcco_cadre_a_pp decimal(18,4),
 cotsal_mt_agirc_cadre_b_po decimal(18,4),
 cotsal_mt_agirc_cadre_b_pp decimal(18,4),
 cotsal_mt_agirc_cadre_c_po decimal(18,4),
 cotsal_mt_agirc_cadre_c_pp decimal(18,4),
 cotsal_mt_cet_cadre_abc_po decimal(18,4),
 cotsal_mt_cet_cadre_abc_pp decimal(18,4),
 cotsal_mt_agff_a_po decimal(18,4),
 cotsal_mt_agff_a_pp decimal(18,4),
 cotsal_mt_agff_non_cadre_2_po decimal(18,4),
 cotsal_mt_agff_non_cadre_2_pp decimal(18,4),
 cotsal_mt_agff_cadre_b_po decimal(18,4),
 cotsal_mt_agff_cadre_b_pp decimal(18,4),
 cotsal_mt_prevoyance_cadre_a_pp decimal(18,4),
 cotsal_mt_apec_b_po decimal(18,4),
 cotsal_mt_apec_b_pp decimal(18,4),
 cotsal_mt_taxe_apprentissage decimal(18,4),
 cotsal_mt_contribution_dvlpt_apprent decimal(18,4),
 cotsal_mt_participation_formation decimal(18,4),
 cotsal_mt_participation_formation_cdd decimal(18,4),
 cotsal_mt_participation_construction_20 decimal(18,4),
 cotsal_mt_taxe_salaire decimal(18,4),
 cotsal_mt_csg_hsup decimal(18,4),
 cotsal_base_lopom_plaf decimal(18,4),
 cotsal_base_lopom_deplaf decimal(18,4),
 cotsal_base_deplaf_hors_lopom decimal(18,4),
 cotsal_base_plaf_hors_lopom decimal(18,4),
 cotsal_taux_deplaf_hors_lopom decimal(18,6),
 cotsal_taux_plaf_hors_lopom decimal(18,6),
 cotsal_mt_deplaf_hors_lopom_po decimal(18,4),
 cotsal_mt_deplaf_hors_lopom_pp decimal(18,4),
 cotsal_mt_plaf_hors_lopom_po decimal(18,4),
 cotsal_mt_plaf_hors_lopom_pp decimal(18,4),
 cotsal_mt_csg_bonus decimal(18,4),
 cotsal_base_forfait_social decimal(18,4),
 cotsal_mt_forfait_social decimal(18,4),
 cotsal_coeff_forfait_social decimal(18,6),
 cotsal_base_lodeom decimal(18,4),
 cotsal_coeff_lodeom decimal(18,6),
 cotsal_montant_lodeom decimal(18,4),
 cotsal_salaire_base decimal(18,4),
 cotsal_base_forfait_social_bis decimal(18,4),
 cotsal_mt_forfait_social_bis decimal(18,4),
 cotsal_coeff_forfait_social_bis decimal(18,6),
 cotsal_taux_syndicat decimal(18,6),
 cotsal_mt_syndicat decimal(18,4),
 cotsal_base_cplt_af decimal(18,4),
 cotsal_taux_cplt_af decimal(18,6),
 cotsal_mt_cplt_af decimal(18,4),
 cotsal_base_ded_af decimal(18,4),
 cotsal_taux_ded_af decimal(18,6),
 cotsal_mt_ded_af decimal(18,4),
 cotsal_base_penibilite_univ decimal(18,4),
 cotsal_taux_penibilite_univ decimal(18,6),
 cotsal_mt_penibilite_univ decimal(18,4),
 cotsal_base_penibilite_1_fac decimal(18,4),
 cotsal_taux_penibilite_1_fac decimal(18,6),
 cotsal_mt_penibilite_1_fac decimal(18,4),
 cotsal_base_penibilite_plus_fac decimal(18,4),
 cotsal_taux_penibilite_plus_fac decimal(18,6),
 cotsal_mt_penibilite_plus_fac decimal(18,4),
 cotsal_base_apprenti decimal(18,4),
 cotsal_net_a_payer decimal(18,4),
 cotsal_mut_pp decimal(18,4),
 cotsal_mut_po decimal(18,4),
 cotsal_retenue_pas decimal(18,4),
 cotsal_taux_pas decimal(18,6),
 cotsal_type_taux_pas nvarchar(255),
 cotsal_id_taux_pas nvarchar(255),
 cotsal_to_compl_maladie_pp decimal(18,4),
 cotsal_base_compl_maladie_pp decimal(18,4),
 cotsal_mt_compl_maladie_pp decimal(18,4),
 cotsal_reduction_retraite decimal(18,4),
 cotsal_reduction_chomage decimal(18,4),
 cotsal_prime_anciennete decimal(18,4),
 cotsal_taux_anciennete tinyint,
 cotsal_recalc nvarchar(255),
 cotsal_mt_net_social decimal(18,4),
 cotsal_base_indem_rupconv_retr decimal(18,4),
 cotsal_taux_indem_rupconv_retr decimal(18,6),
 cotsal_mt_indem_rupconv_retr decimal(18,4),
 cotsal_base_cet decimal(18,4),
 cotsal_mt_heures_sup_exo_fisc decimal(18,4)
)
GO
if object_id('dbo.cotisation_retraite') is null
create table cotisation_retraite (
 cr_num_sala smallint,
 cr_num_paye smallint,
 cr_num_emploi smallint,
 cr_retr_id smallint,
 cr_taux_a decimal(18,6),
 cr_taux_b decimal(18,6),
 cr_taux_c decimal(18,6),
 cr_mt_a decimal(18,4),
 cr_mt_b decimal(18,4),
 cr_mt_c decimal(18,4),
 cr_mt_forfait decimal(18,4),
 cr_taux_a_sal decimal(18,6),
 cr_taux_b_sal decimal(18,6),
 cr_taux_c_sal decimal(18,6),
 cr_mt_a_sal decimal(18,4),
 cr_mt_b_sal decimal(18,4),
 cr_mt_c_sal decimal(18,4),
 cr_mt_forfait_sal decimal(18,4)
)
GO
if object_id('dbo.taux_cotisation') is null
create table taux_cotisation (
 tc_debut_periode datetime,
 tc_util smallint,
 tc_date_modif datetime,
 tc_smic_mensuel decimal(18,4),
 tc_smic_horaire decimal(18,4),
 tc_tranche_a decimal(18,4),
 tc_tranche_b decimal(18,4),
 tc_tranche_c decimal(18,4),
 tc_tranche_1 decimal(18,4),
 tc_tranche_2 decimal(18,4),
 tc_maladie_po decimal(18,4),
 tc_maladie_pp decimal(18,4),
 tc_vieillesse_po_plaf decimal(18,4),
 tc_vieillesse_pp_plaf decimal(18,4),
 tc_vieillesse_po_deplaf decimal(18,4),
 tc_vieillesse_pp_deplaf decimal(18,4),
 tc_alloc_fam_pp decimal(18,4),
 tc_at_pp decimal(18,4),
 tc_contrib_sol_pp decimal(18,4),
 tc_fnal_pp_plaf decimal(18,4),
 tc_fnal_pp_deplaf decimal(18,4),
 tc_transport_pp decimal(18,4),
 tc_taux_base_csg decimal(18,6),
 tc_csg_ded_impo_po decimal(18,4),
 tc_csg_non_ded_impo_po decimal(18,4),
 tc_crds_po decimal(18,4),
 tc_prevoyance_pp decimal(18,4),
 tc_ags_pp decimal(18,4),
 tc_ass_chomage_po decimal(18,4),
 tc_ass_chomage_pp decimal(18,4),
 tc_arcco_non_cadre_1_po decimal(18,4),
 tc_arcco_non_cadre_1_pp decimal(18,4),
 tc_arcco_non_cadre_2_po decimal(18,4),
 tc_arcco_non_cadre_2_pp decimal(18,4),
 tc_arcco_cadre_a_po decimal(18,4),
 tc_arcco_cadre_a_pp decimal(18,4),
 tc_agirc_cadre_b_po decimal(18,4),
 tc_agirc_cadre_b_pp decimal(18,4),
 tc_agirc_cadre_c_po decimal(18,4),
 tc_agirc_cadre_c_pp decimal(18,4),
 tc_cet_cadre_abc_po decimal(18,4),
 tc_cet_cadre_abc_pp decimal(18,4),
 tc_agff_a_po decimal(18,4),
 tc_agff_a_pp decimal(18,4),
 tc_agff_non_cadre_2_po decimal(18,4),
 tc_agff_non_cadre_2_pp decimal(18,4),
 tc_agff_cadre_b_po decimal(18,4),
 tc_agff_cadre_b_pp decimal(18,4),
 tc_prevoyance_cadre_a_pp decimal(18,4),
 tc_apec_b_po decimal(18,4),
 tc_apec_b_pp decimal(18,4),
 tc_forf_apec_an_cadre_po decimal(18,4),
 tc_forf_apec_an_cadre_pp decimal(18,4),
 tc_forf_gmp_mens_cadre_po decimal(18,4),
 tc_forf_gmp_mens_cadre_pp decimal(18,4),
 tc_plafond_gmp_mens decimal(18,4),
 tc_taxe_apprentissage decimal(18,4),
 tc_contribution_dvlpt_apprent decimal(18,4),
 tc_participation_formation_0 decimal(18,4),
 tc_participation_formation_10 decimal(18,4),
 tc_participation_formation_20 decimal(18,4),
 tc_participation_formation_cdd decimal(18,4),
 tc_participation_construction_20 decimal(18,4),
 tc_taxe_salaire decimal(18,4),
 tc_forfait_social decimal(18,4),
 tc_forfait_social_bis decimal(18,4),
 tc_fin_periode datetime
)
GO
if object_id('dbo.compte_penibilite') is null
create table compte_penibilite (
 cp_annee int,
 cp_salarie int,
 cp_nuit nvarchar(255),
 cp_eq_alt nvarchar(255),
 cp_repet nvarchar(255),
 cp_hyperbare nvarchar(255),
 cp_charges nvarchar(255),
 cp_posture nvarchar(255),
 cp_vibration nvarchar(255),
 cp_chimique nvarchar(255),
 cp_temp nvarchar(255),
 cp_bruit nvarchar(255)
)
GO
if object_id('dbo.salaire_mini_conv') is null
create table salaire_mini_conv (
 smc_id int,
 smc_debut datetime,
 smc_util int,
 smc_fin datetime
)
GO
if object_id('dbo.salaire_mini_conv_coef_montant') is null
create table salaire_mini_conv_coef_montant (
 smccm_id int,
 smccm_coeff smallint,
 smccm_montant decimal(18,4)
)
GO
if object_id('dbo.retraite_salarie') is null
create table retraite_salarie (
 rs_sal smallint,
 rs_emp smallint,
 rs_retr_id smallint,
 rs_date_affiliation datetime,
 rs_code_population nvarchar(255),
 rs_code_option nvarchar(255)
)
GO
if object_id('dbo.cotisation_chomage_partiel') is null
create table cotisation_chomage_partiel (
 ccp_num_paye smallint,
 ccp_num_sala smallint,
 ccp_num_emploi int,
 ccp_montant_chomage decimal(18,4),
 ccp_base decimal(18,4),
 ccp_ctp_csg nvarchar(255),
 ccp_taux_csg_ded decimal(18,6),
 ccp_montant_csg_ded decimal(18,4),
 ccp_taux_csg_non_ded decimal(18,6),
 ccp_montant_csg_non_ded decimal(18,4),
 ccp_ctp_rds nvarchar(255),
 ccp_taux_rds decimal(18,6),
 ccp_montant_rds decimal(18,4),
 ccp_ecretement decimal(18,4),
 ccp_poste int,
 ccp_charge int
)
GO
if object_id('dbo.journal_comptable') is null
create table journal_comptable (
 jc_code nvarchar(255),
 jc_intitule nvarchar(255),
 jc_actif nvarchar(255)
)
GO
if object_id('dbo.banque_societe') is null
create table banque_societe (
 bs_id smallint,
 bs_nom nvarchar(255),
 bs_agence nvarchar(255),
 bs_code_banque nvarchar(255),
 bs_code_guichet nvarchar(255),
 bs_compte nvarchar(255),
 bs_cle_rib nvarchar(255),
 bs_poste int,
 bs_journal nvarchar(255),
 bs_fac nvarchar(255),
 bs_paye nvarchar(255),
 bs_afacturage nvarchar(255),
 bs_code_iban nvarchar(255),
 bs_bic nvarchar(255)
)
GO
if object_id('dbo.contrat') is null
create table contrat (
 cont_code nvarchar(255),
 cont_libelle nvarchar(255)
)
GO
if object_id('dbo.categorie_emploi') is null
create table categorie_emploi (
 ce_code nvarchar(255),
 ce_libelle nvarchar(255)
)
GO
if object_id('dbo.config_virement_bancaire') is null
create table config_virement_bancaire (
 cvb_banque nvarchar(255),
 cvb_correspondant nvarchar(255),
 cvb_num_emetteur nvarchar(255),
 cvb_code_identifiant nvarchar(255),
 cvb_identifiant nvarchar(255),
 cvb_ref_remise decimal(18,4)
)
GO
if object_id('dbo.periodicite_decl') is null
create table periodicite_decl (
 pd_assedic nvarchar(255),
 pd_crr nvarchar(255),
 pd_taxe_salaire decimal(18,4),
 pd_cgss nvarchar(255),
 pd_tva nvarchar(255),
 pd_date_tva smallint,
 pd_rappel_tva smallint
)
GO
if object_id('dbo.elem_paye_repet') is null
create table elem_paye_repet (
 epr_debut datetime,
 epr_fin datetime,
 epr_sal nvarchar(255),
 epr_emploi int,
 epr_rub nvarchar(255),
 epr_libelle nvarchar(255),
 epr_dat1 datetime,
 epr_dat2 datetime,
 epr_montant decimal(18,4),
 epr_heures decimal(18,4),
 epr_fix nvarchar(255)
)
GO
if object_id('dbo.infos_dsn') is null
create table infos_dsn (
 dsn_id int,
 dsn_numero_fraction nvarchar(255),
 dsn_id_evenement int,
 dsn_contact_decl_nom nvarchar(255),
 dsn_contact_decl_tel nvarchar(255),
 dsn_contact_decl_mail nvarchar(255),
 dsn_siege_siren nvarchar(255),
 dsn_siege_nic nvarchar(255),
 dsn_siege_code_apen nvarchar(255),
 dsn_siege_adr1 nvarchar(255),
 dsn_siege_cpost nvarchar(255),
 dsn_siege_localite nvarchar(255),
 dsn_siege_compl_loc nvarchar(255),
 dsn_siege_service_distrib nvarchar(255),
 dsn_etab_nic nvarchar(255),
 dsn_etab_apet nvarchar(255),
 dsn_emetteur_civ nvarchar(255),
 dsn_emetteur_nom_prenom nvarchar(255),
 dsn_emetteur_domaine nvarchar(255),
 dsn_emetteur_mail nvarchar(255),
 dsn_emetteur_tel nvarchar(255),
 dsn_emetteur_fax nvarchar(255),
 dsn_dest_cre_siren nvarchar(255),
 dsn_dest_cre_nic nvarchar(255),
 dsn_dest_cre_mail nvarchar(255),
 dsn_dest_cre_password nvarchar(255),
 dsn_path_db_v1 nvarchar(255),
 dsn_societe_nom nvarchar(255),
 dsn_etablissement_nom nvarchar(255),
 dsn_ops_mode_paiement nvarchar(255),
 dsn_actif bit,
 dsn_contact_decl_prenom nvarchar(255),
 dsn_code_insee_commune nvarchar(255)
)
GO
if object_id('dbo.echeancier') is null
create table echeancier (
 ech_id int,
 ech_date datetime,
 ech_fourn int,
 ech_lib_fourn nvarchar(255),
 ech_date_fac datetime,
 ech_num_fac int,
 ech_ref_fac nvarchar(255),
 ech_modp nvarchar(255),
 ech_montant decimal(18,4),
 ech_banq_id smallint,
 ech_banq_lib nvarchar(255)
)
GO
if object_id('dbo.vendeur_client') is null
create table vendeur_client (
 vc_vendeur smallint,
 vc_client bigint,
 vc_id int identity(1,1) not null,
 primary key (vc_id)
)
GO
if object_id('dbo.vendeur') is null
create table vendeur (
 vend_id smallint not null,
 vend_libelle nvarchar(255),
 vend_agence smallint,
 primary key (vend_id)
)
GO
if object_id('dbo.mappage_compta') is null
create table mappage_compta (
 mc_poste_local int,
 mc_poste_serveur nvarchar(255),
 mc_libelle_serveur nvarchar(255)
)
GO
if object_id('dbo.compte_tva_decl') is null
create table compte_tva_decl (
 ctva_num int
)
GO
if object_id('dbo.position_stock') is null
create table position_stock (
 ps_art int,
 ps_ref smallint,
 ps_stock tinyint,
 ps_qte decimal(18,4),
 ps_valeur decimal(18,4),
 ps_date datetime,
 ps_caisse int
)
GO
if object_id('dbo.decl_tva') is null
create table decl_tva (
 dt_date datetime,
 dt_taux_tva decimal(18,6),
 dt_base_ht decimal(18,4),
 dt_tva decimal(18,4)
)
GO
if object_id('dbo.liste_noire') is null
create table liste_noire (
 ln_cli bigint,
 ln_nom nvarchar(255),
 ln_cheque nvarchar(255),
 ln_montant decimal(18,4),
 ln_id int,
 ln_date_impaye datetime,
 ln_compte nvarchar(255),
 ln_date_paye datetime,
 ln_actif nvarchar(255)
)
GO
if object_id('dbo.suivi_cheque_impaye') is null
create table suivi_cheque_impaye (
 sci_id int,
 sci_etat nvarchar(255),
 sci_clos nvarchar(255),
 sci_date_retour datetime
)
GO
if object_id('dbo.suivi_cheque_impaye_dates') is null
create table suivi_cheque_impaye_dates (
 scid_dossier nvarchar(255),
 sci_date_retour datetime
)
GO
if object_id('dbo.guide_saisie') is null
create table guide_saisie (
 gs_id int,
 gs_libelle nvarchar(255)
)
GO
if object_id('dbo.elem_guide') is null
create table elem_guide (
 eg_guide int,
 eg_num_ligne int,
 eg_journal nvarchar(255),
 eg_cpt_code nvarchar(255),
 eg_cpt_val int,
 eg_lib_code nvarchar(255),
 eg_lib_lig nvarchar(255),
 eg_lib_val nvarchar(255),
 eg_ref_code nvarchar(255),
 eg_ref_lig nvarchar(255),
 eg_ref_val nvarchar(255),
 eg_mt_cod decimal(18,4),
 eg_mt_regle decimal(18,4),
 eg_mt_val decimal(18,4),
 eg_deb_cred nvarchar(255),
 eg_cli_val bigint
)
GO
if object_id('dbo.guide_saisie_banque') is null
create table guide_saisie_banque (
 gsb_banque nvarchar(255),
 gsb_id int,
 gsb_compte int,
 gsb_col_date int,
 gsb_col_libelle int,
 gsb_col_debit int,
 gsb_col_credit int,
 gsb_col_detail int
)
GO
if object_id('dbo.elem_guide_banque') is null
create table elem_guide_banque (
 ebg_guide int,
 ebg_ligne int,
 ebg_libelle nvarchar(255),
 ebg_contrepartie nvarchar(255),
 ebg_action nvarchar(255)
)
GO
if object_id('dbo.params_compte_nickel') is null
create table params_compte_nickel (
 pcn_id int,
 pcn_journal nvarchar(255),
 pcn_nickel_512 int,
 pcn_nickel_511 int,
 pcn_nickel_476 int,
 pcn_fpe_401 int,
 pcn_commission int,
 pcn_tva_comm nvarchar(255),
 pcn_banque_512_58 int
)
GO
if object_id('dbo.affacturage') is null
create table affacturage (
 aff_emetteur nvarchar(255),
 aff_id int,
 aff_date datetime,
 aff_total decimal(18,4),
 aff_type nvarchar(255)
)
GO
if object_id('dbo.elem_affacturage') is null
create table elem_affacturage (
 eaff_id int,
 eaff_cli bigint,
 eaff_num_fac int,
 eaff_date_fac datetime,
 eaff_mt_fac int,
 eaff_type nvarchar(255),
 eaff_date_remise datetime
)
GO
if object_id('dbo.contact_fournisseur') is null
create table contact_fournisseur (
 cf_fourn int,
 cf_pers int,
 cf_role nvarchar(255),
 cf_remarque varchar(max)
)
GO
if object_id('dbo.serveur_compta') is null
create table serveur_compta (
 sc_ip nvarchar(255),
 sc_instance nvarchar(255),
 sc_catalogue nvarchar(255),
 sc_code_ana nvarchar(255)
)
GO
if object_id('dbo.plan_analytique') is null
create table plan_analytique (
 pa_code nvarchar(255),
 pa_intitule nvarchar(255)
)
GO
if object_id('dbo.utilisateur_siteweb') is null
create table utilisateur_siteweb (
 util_site_id smallint,
 util_coul2 int,
 util_cle nvarchar(255)
)
GO
if object_id('dbo.droit_util_compta') is null
create table droit_util_compta (
 duc_id int,
 duc_cpt_debut int,
 duc_cpt_fin int
)
GO
if object_id('dbo.personne_reseau') is null
create table personne_reseau (
 pr_pers int,
 pr_facebook nvarchar(255),
 pr_twitter nvarchar(255)
)
GO
if object_id('dbo.suivi_article') is null
create table suivi_article (
 suiv_art_caisse int,
 suiv_art_article int,
 suiv_art_ouverture decimal(18,4),
 suiv_art_achat decimal(18,4),
 suiv_art_fermeture decimal(18,4)
)
GO
if object_id('dbo.ticket') is null
create table ticket (
 t_id bigint identity(1,1) not null,
 t_numero bigint,
 t_nb_imp tinyint,
 t_code_vendeur smallint,
 t_code_operateur smallint,
 t_code_caisse tinyint,
 t_agence tinyint,
 t_nb_client tinyint,
 t_horodatage datetime,
 t_type_operation nvarchar(255),
 t_type_doc nvarchar(255),
 t_nb_lignes smallint,
 t_signature nvarchar(255),
 t_1ere_sign bit,
 t_caisse int,
 t_sous_caisse smallint,
 t_transf bit,
 t_siret nvarchar(255),
 primary key (t_id)
)
GO
if object_id('dbo.billetage') is null
create table billetage (
 bil_caisse int,
 bil_sous_caisse int,
 bil_util int,
 bil_num int,
 bil_type nvarchar(255),
 bil_b500 nvarchar(255),
 bil_b200 nvarchar(255),
 bil_b100 nvarchar(255),
 bil_b50 nvarchar(255),
 bil_b20 nvarchar(255),
 bil_b10 nvarchar(255),
 bil_b5 nvarchar(255),
 bil_p5 nvarchar(255),
 bil_p2 nvarchar(255),
 bil_p1 nvarchar(255),
 bil_p05 nvarchar(255),
 bil_p02 nvarchar(255),
 bil_p01 nvarchar(255),
 bil_p005 nvarchar(255),
 bil_p002 nvarchar(255),
 bil_p001 nvarchar(255),
 bil_cheques nvarchar(255),
 bil_tickets_resto nvarchar(255)
)
GO
if object_id('dbo.indice_carburant') is null
create table indice_carburant (
 ic_nb int,
 ic_caisse int,
 ic_article int,
 ic_index1 nvarchar(255),
 ic_index2 decimal(18,4)
)
GO
if object_id('dbo.indice_carburant_sous_caisse') is null
create table indice_carburant_sous_caisse (
 icsc_caisse int,
 icsc_article nvarchar(255),
 icsc_index1 nvarchar(255),
 icsc_index2 nvarchar(255),
 icsc_sous_caisse int,
 icsc_nb int,
 icsc_volume_saisi decimal(18,4)
)
GO
if object_id('dbo.registre_carb') is null
create table registre_carb (
 reg_carb int,
 reg_date datetime,
 reg_client bigint,
 reg_conteneur nvarchar(255),
 reg_qte decimal(18,4),
 reg_montant decimal(18,4),
 reg_nom nvarchar(255),
 reg_ad1 nvarchar(255),
 reg_ad2 nvarchar(255),
 reg_caisse int
)
GO
if object_id('dbo.remise_en_cuve') is null
create table remise_en_cuve (
 rec_caisse int,
 rec_sous_caisse int,
 rec_carb int,
 rec_qte decimal(18,4),
 rec_date datetime
)
GO
if object_id('dbo.vente_ardp') is null
create table vente_ardp (
 va_caisse int,
 va_art int,
 va_date datetime,
 va_qte decimal(18,4),
 va_num int,
 va_poste int
)
GO
if object_id('dbo.points_fidelite') is null
create table points_fidelite (
 pf_client int,
 pf_date datetime,
 pf_points int,
 pf_agent smallint,
 pf_caisse int,
 pf_sous_caisse int,
 pf_raison nvarchar(255),
 pf_perime nvarchar(255)
)
GO
if object_id('dbo.commande_menu') is null
create table commande_menu (
 com_id int,
 com_nom nvarchar(255),
 com_date datetime,
 com_caisse int,
 com_sous_caisse int,
 com_num int,
 com_table nvarchar(255),
 com_couverts nvarchar(255)
)
GO
if object_id('dbo.heure_cadeau_caisse') is null
create table heure_cadeau_caisse (
 hcc_caisse int,
 hcc_heure datetime,
 hcc_ok nvarchar(255)
)
GO
if object_id('dbo.cadeau_caisse') is null
create table cadeau_caisse (
 cc_caisse int,
 cc_date datetime
)
GO
if object_id('dbo.sous_caisse') is null
create table sous_caisse (
 sc_caisse int,
 sc_id smallint,
 sc_util smallint,
 sc_hdeb datetime,
 sc_libelle nvarchar(255),
 sc_num_impression smallint,
 sc_controle nvarchar(255),
 sc_majo nvarchar(255),
 sc_fond decimal(18,4),
 sc_difference decimal(18,4)
)
GO
if object_id('dbo.j_ecriture_client') is null
create table j_ecriture_client (
 jec_client bigint,
 jec_date_ecr datetime,
 jec_journal nvarchar(255),
 jec_code_ana nvarchar(255),
 jec_libelle nvarchar(255),
 jec_ref nvarchar(255),
 jec_montant decimal(18,4),
 jec_deb_cred nvarchar(255),
 jec_lettrage nvarchar(255),
 jec_date_let datetime,
 jec_util smallint,
 jec_date_util datetime,
 jec_exo_cpt smallint,
 jec_lt nvarchar(255),
 jec_ag int,
 jec_date_valid datetime,
 jec_origine nvarchar(255),
 jec_id bigint,
 jec_export nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.elem_bon_gratuite') is null
create table elem_bon_gratuite (
 ebg_bon int,
 ebg_qte decimal(18,4),
 ebg_ht decimal(18,4),
 ebg_art int,
 ebg_ligne int
)
GO
if object_id('dbo.bl_ardp') is null
create table bl_ardp (
 bla_date datetime,
 bla_art int,
 bla_num_liv nvarchar(255),
 bla_qte_liv decimal(18,4),
 bla_valeur_liv decimal(18,4),
 bla_num_ret nvarchar(255),
 bla_qte_ret decimal(18,4),
 bla_perte smallint,
 bla_fac nvarchar(255),
 bla_val_ret nvarchar(255),
 bla_valid nvarchar(255)
)
GO
if object_id('dbo.prop_ardp') is null
create table prop_ardp (
 ardp_art int,
 ardp_num int,
 ardp_qte decimal(18,4),
 ardp_date datetime
)
GO
if object_id('dbo.elem_achat_gratuite') is null
create table elem_achat_gratuite (
 eag_fac int,
 eag_qte decimal(18,4),
 eag_ht decimal(18,4),
 eag_art int,
 eag_ligne int
)
GO
if object_id('dbo.archive_jour') is null
create table archive_jour (
 aj_date datetime,
 aj_agent int,
 aj_caisse int,
 aj_debut_periode datetime,
 aj_fin_periode datetime,
 aj_signature varchar(max),
 aj_id int identity(1,1) not null,
 primary key (aj_id)
)
GO
if object_id('dbo.vente_stock_fac') is null
create table vente_stock_fac (
 vsf_caisse int,
 vsf_fac int,
 vsf_art int,
 vsf_ref smallint,
 vsf_qte int,
 vsf_stock tinyint,
 vsf_code_liv smallint,
 vsf_livre nvarchar(255),
 vsf_traite nvarchar(255),
 vsf_caisse_traite int,
 vsf_id bigint not null,
 vsf_date_traite datetime,
 primary key (vsf_id)
)
GO
if object_id('dbo.commande_menu_menu_article') is null
create table commande_menu_menu_article (
 cmma_id int identity(1,1) not null,
 cmma_commande int,
 cmma_menu nvarchar(255),
 cmma_ordre_commande int,
 cmma_rubrique int,
 cmma_article nvarchar(255),
 cmma_commentaire varchar(max),
 primary key (cmma_id)
)
GO
if object_id('dbo.commande_menu_menu') is null
create table commande_menu_menu (
 comm_id int identity(1,1) not null,
 comm_commande int,
 comm_menu nvarchar(255),
 comm_prix decimal(18,4),
 comm_ordre int,
 primary key (comm_id)
)
GO
if object_id('dbo.cheque_encaiss') is null
create table cheque_encaiss (
 ch_client bigint,
 ch_transf nvarchar(255),
 ch_id int,
 ch_date datetime,
 ch_banque nvarchar(255),
 ch_num_cheq nvarchar(255),
 ch_facture nvarchar(255),
 ch_ordre int,
 ch_date_echeance datetime,
 ch_montant decimal(18,4),
 ch_agence int,
 ch_nom nvarchar(255),
 ch_encaiss nvarchar(255),
 ch_traite nvarchar(255),
 ch_caisse int,
 ch_sous_caisse int,
 ch_caisse_sortie int,
 ch_date_sortie datetime,
 ch_agent_sortie int,
 ch_a_echanger nvarchar(255),
 ch_nb_reports nvarchar(255)
)
GO
if object_id('dbo.promotion') is null
create table promotion (
 promo_id smallint,
 promo_debut datetime,
 promo_fin datetime,
 promo_soc smallint,
 promo_agence smallint,
 promo_libelle nvarchar(255),
 promo_solde nvarchar(255)
)
GO
if object_id('dbo.elem_promo') is null
create table elem_promo (
 ep_promo smallint,
 ep_art int,
 ep_pourc decimal(18,6),
 ep_prix decimal(18,4),
 ep_id bigint identity(1,1) not null,
 ep_qte_definie smallint,
 ep_qte_achetee smallint,
 primary key (ep_id)
)
GO
if object_id('dbo.j_elem_promo') is null
create table j_elem_promo (
 jep_promo smallint,
 jep_art int,
 jep_pourc decimal(18,6),
 jep_prix decimal(18,4),
 jep_id bigint,
 jep_qte_definie smallint,
 jep_qte_achetee smallint,
 jep_num_paye int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.achat_promo') is null
create table achat_promo (
 ap_promo decimal(18,4),
 ap_art int,
 ap_date datetime,
 ap_qte_achetee decimal(18,4),
 ap_maj nvarchar(255),
 ap_sav nvarchar(255),
 ap_id int identity(1,1) not null,
 primary key (ap_id)
)
GO
if object_id('dbo.montant_total_encaissement') is null
create table montant_total_encaissement (
 mte_numero bigint,
 mte_total_ht decimal(18,4),
 mte_total_ttc decimal(18,4),
 mte_transf int
)
GO
if object_id('dbo.total_encaissement') is null
create table total_encaissement (
 te_numero bigint,
 te_num_ligne int,
 te_total_ht decimal(18,4),
 te_code_tva nvarchar(255),
 te_taux_tva decimal(18,6),
 te_montant_tva decimal(18,4),
 te_total_ttc decimal(18,4),
 te_transf int
)
GO
if object_id('dbo.duplicata_ticket') is null
create table duplicata_ticket (
 dt_transf int,
 dt_date datetime,
 dt_num_impression nvarchar(255),
 dt_nb_lignes nvarchar(255),
 dt_no_ticket bigint,
 dt_utilisateur nvarchar(255),
 dt_1ere_sign nvarchar(255),
 dt_signature varchar(max),
 dt_num_poste int,
 dt_num_agence int,
 dt_degrade nvarchar(255),
 dt_id int
)
GO
if object_id('dbo.commentaire_ticket') is null
create table commentaire_ticket (
 ct_numero bigint,
 ct_numero_annul nvarchar(255),
 ct_commentaire varchar(max),
 ct_transf int
)
GO
if object_id('dbo.bon_liv_vente') is null
create table bon_liv_vente (
 blv_id int,
 blv_date datetime,
 blv_cli bigint,
 blv_fac int,
 blv_util smallint,
 blv_date_valid datetime,
 blv_type nvarchar(255),
 blv_poste tinyint,
 blv_stock tinyint,
 blv_vendeur smallint,
 blv_num_bl nvarchar(255),
 blv_num_imp smallint,
 blv_signature nvarchar(255),
 blv_sequence int,
 blv_agence tinyint,
 blv_ref_bon nvarchar(255)
)
GO
if object_id('dbo.modif_stock_article') is null
create table modif_stock_article (
 msa_art int,
 msa_ref smallint,
 msa_stock tinyint,
 msa_qte decimal(18,4),
 msa_date_appli datetime,
 msa_date_modif datetime,
 msa_util smallint,
 msa_libelle nvarchar(255),
 msa_id bigint identity(1,1) not null,
 msa_valeur decimal(18,4),
 primary key (msa_id)
)
GO
if object_id('dbo.transfert_article') is null
create table transfert_article (
 ta_id int identity(1,1) not null,
 ta_ref smallint,
 ta_origine tinyint,
 ta_date_appli datetime,
 ta_qte decimal(18,4),
 ta_art int,
 ta_destination tinyint,
 primary key (ta_id)
)
GO
if object_id('dbo.inventaire') is null
create table inventaire (
 inv_util int,
 inv_date_traitement datetime,
 inv_date_appli datetime,
 inv_id int,
 inv_stock int,
 inv_date datetime,
 inv_libelle nvarchar(255),
 inv_manuel nvarchar(255)
)
GO
if object_id('dbo.jaugeage') is null
create table jaugeage (
 jaug_date datetime,
 jaug_carburant int,
 jaug_stk_th int,
 jaug_stk_reel int,
 jaug_eau int,
 jaug_util smallint
)
GO
if object_id('dbo.dispatch') is null
create table dispatch (
 d_id int,
 d_date datetime,
 d_stock int,
 d_valid nvarchar(255)
)
GO
if object_id('dbo.utilisateur') is null
create table utilisateur (
 util_id smallint not null,
 util_login nvarchar(255),
 util_pass nvarchar(255),
 util_niveau smallint,
 util_majo nvarchar(255),
 util_pers int,
 util_coul2 int,
 primary key (util_id)
)
GO
if object_id('dbo.code_sortie') is null
create table code_sortie (
 cs_libelle varchar(150),
 cs_code nvarchar(255)
)
GO
if object_id('dbo.stock_article') is null
create table stock_article (
 sa_stock tinyint,
 sa_art int,
 sa_id int identity(1,1) not null,
 sa_ref smallint,
 sa_qte decimal(18,4),
 sa_date_control datetime,
 sa_dernier_mvt datetime,
 sa_mini smallint,
 sa_valeur_stk decimal(18,4),
 primary key (sa_id)
)
GO
if object_id('dbo.j_stock_article') is null
create table j_stock_article (
 jsa_stock tinyint,
 jsa_art int,
 jsa_id int,
 jsa_ref smallint,
 jsa_qte decimal(18,4),
 jsa_date_control datetime,
 jsa_dernier_mvt datetime,
 jsa_mini smallint,
 jsa_valeur_stk decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.adresse_livraison_client') is null
create table adresse_livraison_client (
 adrl_cli bigint not null,
 adrl_pers int not null,
 primary key (adrl_cli,adrl_pers)
)
GO
if object_id('dbo.contact_client') is null
create table contact_client (
 contc_cli bigint not null,
 contc_pers int not null,
 contc_libelle nvarchar(255),
 primary key (contc_cli,contc_pers)
)
GO
if object_id('dbo.sous_type_client_client') is null
create table sous_type_client_client (
 stcc_cli bigint not null,
 stcc_st smallint,
 primary key (stcc_cli)
)
GO
if object_id('dbo.fiche_sav') is null
create table fiche_sav (
 fs_client bigint,
 fs_num_serie nvarchar(255),
 fs_marque smallint,
 fs_probleme nvarchar(255),
 fs_date_intervention datetime,
 fs_date_recup_cli datetime,
 fs_date_retour_fourn datetime,
 fs_situation nvarchar(255),
 fs_ref_fiche_fourn int,
 fs_local nvarchar(255),
 fs_gros_electro nvarchar(255),
 fs_fourn int,
 fs_agence smallint,
 fs_art int,
 fs_id int
)
GO
if object_id('dbo.login_sav') is null
create table login_sav (
 ls_client bigint
)
GO
if object_id('dbo.reference_client') is null
create table reference_client (
 refcli_cli bigint
)
GO
if object_id('dbo.param_res_cli_labo') is null
create table param_res_cli_labo (
 prcl_num_cli bigint
)
GO
if object_id('dbo.recouvrement') is null
create table recouvrement (
 rec_cli bigint
)
GO
if object_id('dbo.remise_prod') is null
create table remise_prod (
 rc_cli bigint,
 rc_prod int,
 rc_prix_ttc decimal(18,4)
)
GO
if object_id('dbo.livraison') is null
create table livraison (
 liv_id int,
 liv_dat datetime,
 liv_cli bigint,
 liv_retour nvarchar(255),
 liv_livreur smallint,
 liv_num int
)
GO
if object_id('dbo.utilisateur_client') is null
create table utilisateur_client (
 uc_client bigint,
 uc_util int
)
GO
if object_id('dbo.region_client') is null
create table region_client (
 regcli_client bigint not null,
 regcli_region smallint,
 primary key (regcli_client)
)
GO
if object_id('dbo.magasin_dispatch') is null
create table magasin_dispatch (
 md_client bigint
)
GO
if object_id('dbo.cheque_impaye') is null
create table cheque_impaye (
 ci_client bigint
)
GO
if object_id('dbo.remise_client') is null
create table remise_client (
 rc_cli bigint,
 rc_sur_prix nvarchar(255),
 rc_pourc decimal(18,6),
 rc_unit decimal(18,4),
 rc_debut datetime,
 rc_fin datetime,
 rc_fam smallint,
 rc_art int,
 rc_id int identity(1,1) not null,
 primary key (rc_id)
)
GO
if object_id('dbo.vehicule_cli') is null
create table vehicule_cli (
 vc_cli bigint,
 vc_id smallint,
 vc_immat nvarchar(255),
 vc_modele smallint,
 vc_annee smallint,
 vc_premimm datetime,
 vc_dernimm datetime,
 vc_carb nvarchar(255),
 vc_kmdep int,
 vc_remarque nvarchar(255),
 vc_num_serie nvarchar(255),
 vc_type smallint,
 vc_actif nvarchar(255),
 vc_montant_max_mois decimal(18,4),
 vc_type_mine nvarchar(255),
 vc_chassis nvarchar(255)
)
GO
if object_id('dbo.remarque_client_credit') is null
create table remarque_client_credit (
 remcli_client bigint,
 remcli_date datetime,
 remcli_remarque varchar(max),
 remcli_util int
)
GO
if object_id('dbo.j_client_credit') is null
create table j_client_credit (
 jcc_pers int,
 jcc_id bigint,
 jcc_poste int,
 jcc_detail nvarchar(255),
 jcc_douteux nvarchar(255),
 jcc_caution decimal(18,4),
 jcc_a_facturer decimal(18,4),
 jcc_impaye decimal(18,4),
 jcc_deja_facture decimal(18,4),
 jcc_carb nvarchar(255),
 jcc_remarque nvarchar(255),
 jcc_nb_fac smallint,
 jcc_verrou nvarchar(255),
 jcc_date_verrou smallint,
 jcc_suivi_vehic nvarchar(255),
 jcc_type nvarchar(255),
 jcc_actif nvarchar(255),
 jcc_afacturage nvarchar(255),
 jcc_delai_reglement tinyint,
 jcc_delai_type nvarchar(255),
 jcc_nb_cheq_decal tinyint,
 jcc_montant_max_mois decimal(18,4),
 jcc_mode_reglement nvarchar(255),
 jcc_date_creation datetime,
 jcc_forcer_km bit,
 jcc_recap_immat bit,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.thumbnail_article') is null
create table thumbnail_article (
 ta_art int,
 ta_image varbinary(max)
)
GO
if object_id('dbo.image_article') is null
create table image_article (
 ia_art int,
 ia_path nvarchar(255),
 ia_image varbinary(max),
 ia_id int identity(1,1) not null,
 primary key (ia_id)
)
GO
if object_id('dbo.dsn_declaration') is null
create table dsn_declaration (
 id int,
 numero_ordre nvarchar(255),
 nature_declaration nvarchar(255),
 type_declaration nvarchar(255),
 numero_fraction nvarchar(255),
 date_mois_principal nvarchar(255),
 id_flux nvarchar(255),
 bilan nvarchar(255),
 siren nvarchar(255),
 nic_siege nvarchar(255),
 nic_affectation nvarchar(255),
 matricule_salarie nvarchar(255)
)
GO
if object_id('dbo.createur_client') is null
create table createur_client (
 cc_client bigint not null,
 cc_util smallint,
 cc_date datetime,
 primary key (cc_client)
)
GO
if object_id('dbo.cadeau_client_fidel') is null
create table cadeau_client_fidel (
 ccf_client int,
 ccf_art int,
 ccf_date datetime,
 ccf_points nvarchar(255),
 ccf_agent smallint,
 ccf_caisse int,
 ccf_sous_caisse int
)
GO
if object_id('dbo.frais_dossier_import') is null
create table frais_dossier_import (
 fdi_dossier nvarchar(255),
 fdi_frais int,
 fdi_fournisseur int,
 fdi_mttc nvarchar(255),
 fdi_ref nvarchar(255),
 fdi_tva decimal(18,4),
 fdi_date datetime,
 fdi_poste_charge int
)
GO
if object_id('dbo.fourn_import_habitat') is null
create table fourn_import_habitat (
 fournih_dossier nvarchar(255),
 fournih_fournisseur int,
 fournih_mttc nvarchar(255),
 fournih_ref nvarchar(255),
 fournih_tva decimal(18,4),
 fournih_date datetime,
 fournih_poste_charge int
)
GO
if object_id('dbo.cadeau_aleatoire') is null
create table cadeau_aleatoire (
 ca_nb_cadeaux smallint,
 ca_debut smallint,
 ca_fin smallint,
 ca_agence int,
 ca_nb int,
 ca_art int
)
GO
if object_id('dbo.sav_pose') is null
create table sav_pose (
 sp_poseur_1 smallint,
 sp_poseur_2 smallint,
 sp_poseur_3 smallint,
 sp_poseur_4 smallint,
 sp_id int,
 sp_client bigint,
 sp_date datetime,
 sp_etat_dossier tinyint,
 sp_bon_commande int,
 sp_bon_commande_ancien int,
 sp_facture int,
 sp_util int,
 sp_date_creation datetime,
 sp_date_pose_initiale datetime,
 sp_client_livre int,
 sp_vendeur int,
 sp_transf nvarchar(255),
 sp_motif_code nvarchar(255),
 sp_num_sala int,
 sp_num_emploi int,
 sp_debut datetime,
 sp_fin datetime
)
GO
if object_id('dbo.majo_prix_vente_client') is null
create table majo_prix_vente_client (
 mpvc_cli int,
 mpvc_sur_prix nvarchar(255),
 mpvc_pourc decimal(18,6),
 mpvc_unit decimal(18,4),
 mpvc_debut datetime,
 mpvc_fin datetime,
 mpvc_fam int,
 mpvc_art int
)
GO
if object_id('dbo.j_sous_famille') is null
create table j_sous_famille (
 jsoufam_id int,
 jsoufam_libelle nvarchar(255),
 jsoufam_famille smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.elem_facture_reglt') is null
create table elem_facture_reglt (
 efr_id int,
 efr_ligne int,
 efr_art int,
 efr_libelle nvarchar(255),
 efr_qte decimal(18,4),
 efr_ht decimal(18,4),
 efr_tva decimal(18,4),
 efr_ctva tinyint
)
GO
if object_id('dbo.facture_reglt') is null
create table facture_reglt (
 fr_id int,
 fr_bon_commande int,
 fr_acompte_client int,
 fr_date datetime,
 fr_montant decimal(18,4)
)
GO
if object_id('dbo.elem_facture_acompte') is null
create table elem_facture_acompte (
 efa_id int not null,
 efa_ligne smallint not null,
 efa_art int not null,
 efa_libelle nvarchar(255),
 efa_qte decimal(18,4) not null,
 efa_ht decimal(18,4) not null,
 efa_tva decimal(18,4) not null,
 efa_ctva tinyint not null,
 primary key (efa_id,efa_ligne,efa_art,efa_qte,efa_ht,efa_tva,efa_ctva)
)
GO
if object_id('dbo.facture_acompte') is null
create table facture_acompte (
 fa_id int not null,
 fa_bon_commande int,
 fa_acompte_client int,
 fa_date datetime,
 fa_montant decimal(18,4),
 primary key (fa_id)
)
GO
if object_id('dbo.suivi_tc_facture') is null
create table suivi_tc_facture (
 stcf_prof int,
 stcf_fac int,
 stcf_tc smallint
)
GO
if object_id('dbo.proforma_fourn') is null
create table proforma_fourn (
 pf_id int,
 pf_date_facture datetime,
 pf_etat int,
 pf_fournisseur int,
 pf_date_saisie datetime,
 pf_date_depart datetime,
 pf_total_ht decimal(18,4),
 pf_total_tva decimal(18,4),
 pf_util int,
 pf_ref_fac int,
 pf_date_arrivee datetime,
 pf_monnaie nvarchar(255)
)
GO
if object_id('dbo.jour_pose_supplementaire') is null
create table jour_pose_supplementaire (
 jps_poseur_1 smallint,
 jps_poseur_2 smallint,
 jps_poseur_3 smallint,
 jps_poseur_4 smallint,
 jps_bc int,
 jps_date datetime,
 jps_caisse int,
 jps_ref nvarchar(255)
)
GO
if object_id('dbo.couleur_commercial_agenda') is null
create table couleur_commercial_agenda (
 cca_commercial nvarchar(255),
 cca_couleur nvarchar(255)
)
GO
if object_id('dbo.conge_depot_habitat') is null
create table conge_depot_habitat (
 cdh_jour datetime
)
GO
if object_id('dbo.info_compl_bon_commande_habitat') is null
create table info_compl_bon_commande_habitat (
 icbc_bon int not null,
 icbc_ref_num_dossier nvarchar(255),
 icbc_prise_cote_ok nvarchar(255),
 icbc_poseur_perso nvarchar(255),
 icbc_cloture nvarchar(255),
 icbc_prise_cote_termine nvarchar(255),
 icbc_annule nvarchar(255),
 icbc_retrait_livr nvarchar(255),
 icbc_sans_electro nvarchar(255),
 icbc_ctrl_adv nvarchar(255),
 icbc_exo nvarchar(255),
 icbc_btob nvarchar(255),
 icbc_date_pose datetime,
 icbc_date_livr datetime,
 icbc_poseur_1 smallint,
 icbc_poseur_2 smallint,
 icbc_facture int,
 icbc_date_cotes datetime,
 icbc_date_valid_cotes datetime,
 icbc_commercial smallint,
 icbc_date_validite datetime,
 icbc_adr_livr int,
 icbc_contact int,
 icbc_etat_pose tinyint,
 icbc_devis int,
 icbc_poseur_3 smallint,
 icbc_poseur_4 smallint,
 icbc_date_commande_electro datetime,
 icbc_date_reception_electro datetime,
 icbc_ctrl_pose nvarchar(255),
 icbc_date_retour_pc datetime,
 primary key (icbc_bon)
)
GO
if object_id('dbo.bon_commande_salon_maison') is null
create table bon_commande_salon_maison (
 bcsm_bon int not null,
 primary key (bcsm_bon)
)
GO
if object_id('dbo.elem_bon_livraison') is null
create table elem_bon_livraison (
 ebl_bon int,
 ebl_ordre smallint,
 ebl_art int,
 ebl_qte decimal(18,4),
 ebl_dispo nvarchar(255)
)
GO
if object_id('dbo.bon_livraison_commande') is null
create table bon_livraison_commande (
 blc_bon_commande int,
 blc_id int identity(1,1) not null,
 blc_etat smallint,
 blc_retour nvarchar(255),
 blc_pers_livr int,
 blc_cli bigint,
 blc_date datetime,
 blc_date_valid datetime,
 primary key (blc_id)
)
GO
if object_id('dbo.remarque_bon_preparation') is null
create table remarque_bon_preparation (
 rbp_bon int,
 rbp_ordre smallint,
 rbp_remarque nvarchar(255)
)
GO
if object_id('dbo.elem_bon_preparation') is null
create table elem_bon_preparation (
 ebp_bon int,
 ebp_ordre smallint,
 ebp_art int,
 ebp_qte decimal(18,4),
 ebp_qte_prep decimal(18,4),
 ebp_dispo nvarchar(255)
)
GO
if object_id('dbo.bon_preparation') is null
create table bon_preparation (
 bp_bon_commande int,
 bp_id int not null,
 bp_etat smallint,
 bp_reliquat nvarchar(255),
 bp_id2 int,
 bp_date datetime,
 bp_date_valid datetime,
 primary key (bp_id)
)
GO
if object_id('dbo.type_livraison_devis') is null
create table type_livraison_devis (
 tld_devis int not null,
 tld_type nvarchar(255),
 tld_tva210 nvarchar(255),
 primary key (tld_devis)
)
GO
if object_id('dbo.type_livraison_bon_commande') is null
create table type_livraison_bon_commande (
 tlbc_bon int not null,
 tlbc_type nvarchar(255),
 tlbc_tva210 nvarchar(255),
 primary key (tlbc_bon)
)
GO
if object_id('dbo.modif_stock_douane') is null
create table modif_stock_douane (
 msd_art int,
 msd_qte decimal(18,4),
 msd_valeur decimal(18,4),
 msd_date datetime,
 msd_fac_achat nvarchar(255)
)
GO
if object_id('dbo.modif_stock_flottant') is null
create table modif_stock_flottant (
 msf_art int,
 msf_qte decimal(18,4),
 msf_valeur decimal(18,4),
 msf_date datetime,
 msf_fac_achat nvarchar(255)
)
GO
if object_id('dbo.stock_article_flottant') is null
create table stock_article_flottant (
 saf_art int,
 saf_qte decimal(18,4),
 saf_valeur decimal(18,4)
)
GO
if object_id('dbo.stock_article_douane') is null
create table stock_article_douane (
 sad_art int,
 sad_qte decimal(18,4),
 sad_valeur decimal(18,4)
)
GO
if object_id('dbo.client_client_solde') is null
create table client_client_solde (
 ccs_bc int,
 ccs_montant decimal(18,4),
 ccs_date_reversion datetime,
 ccs_date_recuperation datetime
)
GO
if object_id('dbo.client_client_reglement') is null
create table client_client_reglement (
 ccr_bc int,
 ccr_date datetime,
 ccr_mode nvarchar(255),
 ccr_montant decimal(18,4),
 ccr_id_accompte int
)
GO
if object_id('dbo.client_client_info') is null
create table client_client_info (
 cci_client bigint,
 cci_personne int,
 cci_bc int,
 cci_mt_ttc decimal(18,4),
 cci_bc_origine int,
 cci_commercial_origine nvarchar(255),
 cci_mt_ht decimal(18,4),
 cci_mt_tva decimal(18,4),
 cci_fac_origine int,
 cci_etat_bc nvarchar(255)
)
GO
if object_id('dbo.elem_bon_reception') is null
create table elem_bon_reception (
 ebc_dossier int,
 ebc_ligne int,
 ebc_art int,
 ebc_qte_doc decimal(18,4),
 ebc_qte_comptee decimal(18,4),
 ebc_qte decimal(18,4),
 ebc_valeur decimal(18,4)
)
GO
if object_id('dbo.bon_reception') is null
create table bon_reception (
 bc_dossier int,
 bc_date datetime,
 bc_etat nvarchar(255),
 bc_date_valid datetime
)
GO
if object_id('dbo.j_article_sous_famille') is null
create table j_article_sous_famille (
 jasf_sous_fam int,
 jasf_art int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.cashdro_util') is null
create table cashdro_util (
 cu_util smallint,
 cu_login nvarchar(255),
 cu_mdp nvarchar(255)
)
GO
if object_id('dbo.param_import') is null
create table param_import (
 pi_id int,
 pi_valid_bon_reception nvarchar(255),
 pi_poste_douane nvarchar(255),
 pi_poste_octroi_mer nvarchar(255),
 pi_poste_transport nvarchar(255),
 pi_poste_transitaire nvarchar(255),
 pi_id_fourn_transport nvarchar(255),
 pi_id_fourn_transitaire nvarchar(255),
 pi_id_etat_tc_flottant nvarchar(255),
 pi_id_etat_tc_douane nvarchar(255)
)
GO
if object_id('dbo.prix_origine_fournisseur') is null
create table prix_origine_fournisseur (
 pof_art int,
 pof_prix decimal(18,4),
 pof_ref nvarchar(255),
 pof_fourn int
)
GO
if object_id('dbo.accompte_client') is null
create table accompte_client (
 ac_id int identity(1,1) not null,
 ac_client bigint,
 ac_bc int,
 ac_fac int,
 ac_date datetime,
 ac_montant decimal(18,4),
 ac_mode smallint,
 ac_id_reglement bigint,
 ac_agence smallint,
 icf_bon int,
 primary key (ac_id)
)
GO
if object_id('dbo.commercial') is null
create table commercial (
 cm_id smallint not null,
 cm_vendeur smallint,
 cm_personne int,
 cm_util smallint,
 cm_libelle nvarchar(255),
 primary key (cm_id)
)
GO
if object_id('dbo.client_bd') is null
create table client_bd (
 cbd_dern_fac int,
 cbd_client bigint,
 cbd_catalogue nvarchar(255),
 cbd_serveur nvarchar(255),
 cbd_instance nvarchar(255),
 cbd_dern_bon int,
 cbd_date_dern_bon datetime,
 cbd_option nvarchar(255),
 cbd_num_fourn int
)
GO
if object_id('dbo.elem_fac_import') is null
create table elem_fac_import (
 efi_fac int,
 efi_art int,
 efi_mt_revient decimal(18,4),
 efi_ligne smallint
)
GO
if object_id('dbo.suivi_tc') is null
create table suivi_tc (
 stc_num_proforma int,
 stc_etat int,
 stc_date_flottant datetime,
 stc_num_facture int,
 stc_ref_fac int,
 stc_id int,
 stc_num_tc nvarchar(255),
 stc_fournisseur int,
 stc_type nvarchar(255),
 stc_designation nvarchar(255),
 stc_valeur decimal(18,4),
 stc_monnaire nvarchar(255),
 stc_date_depart datetime,
 stc_ref_prof nvarchar(255),
 stc_famille smallint,
 stc_fourn_origine int,
 stc_date_prev_arrivee datetime,
 stc_date_arrivee datetime,
 stc_date_accompte datetime,
 stc_accompte decimal(18,4),
 stc_delai int,
 stc_banque smallint,
 stc_solde decimal(18,4),
 stc_date_solde datetime
)
GO
if object_id('dbo.passage_client') is null
create table passage_client (
 pc_caisse int,
 pc_sous_caisse int,
 pc_date datetime,
 pc_clifid nvarchar(255)
)
GO
if object_id('dbo.elem_commande') is null
create table elem_commande (
 ec_commande int,
 ec_art int,
 ec_ref smallint,
 ec_qte decimal(18,4),
 ec_ht decimal(18,4)
)
GO
if object_id('dbo.vente_vendeur') is null
create table vente_vendeur (
 vv_id int identity(1,1) not null,
 vv_art int,
 vv_vendeur smallint,
 vv_date datetime,
 vv_transf nvarchar(255),
 vv_qte decimal(18,4),
 vv_caisse int,
 primary key (vv_id)
)
GO
if object_id('dbo.commande_produit') is null
create table commande_produit (
 cp_id int,
 cp_date datetime,
 cp_libelle nvarchar(255),
 cp_fourn int,
 cp_fam smallint,
 cp_date_recu datetime,
 cp_user smallint,
 cp_etat tinyint
)
GO
if object_id('dbo.article_challenge') is null
create table article_challenge (
 art_art int,
 art_points nvarchar(255)
)
GO
if object_id('dbo.carte_station') is null
create table carte_station (
 cs_code nvarchar(255),
 cs_valeur decimal(18,4),
 cs_personne int,
 cs_caisse_sortie nvarchar(255),
 cs_agent_sortie nvarchar(255),
 cs_sous_caisse_sortie nvarchar(255)
)
GO
if object_id('dbo.commande_carte') is null
create table commande_carte (
 cc_id int,
 cc_personne int,
 cc_date_commande datetime,
 cc_date_prevue datetime,
 cc_agent_commande int,
 cc_montant decimal(18,4),
 cc_nombre int,
 cc_reglement nvarchar(255),
 cc_date_regl datetime,
 cc_caisse_regl nvarchar(255),
 cc_agent_regl nvarchar(255),
 cc_sous_caisse_regl nvarchar(255)
)
GO
if object_id('dbo.reglement_carte') is null
create table reglement_carte (
 rc_id int identity(1,1) not null,
 rc_caisse int,
 rc_sous_caisse int,
 rc_date datetime,
 rc_code nvarchar(255),
 rc_commande int,
 rc_agent nvarchar(255),
 rc_montant_vente decimal(18,4),
 rc_mode_compl nvarchar(255),
 primary key (rc_id)
)
GO
if object_id('dbo.fourn_import') is null
create table fourn_import (
 fourni_dossier int,
 fourni_fournisseur int,
 fourni_mttc nvarchar(255),
 fourni_ref nvarchar(255)
)
GO
if object_id('dbo.facture_import') is null
create table facture_import (
 fi_fac int,
 fi_dossier int,
 fi_monnaie_origine nvarchar(255),
 fi_montant_origine decimal(18,4),
 fi_taux_change decimal(18,6),
 fi_montant_euros decimal(18,4),
 fi_transport_ht decimal(18,4)
)
GO
if object_id('dbo.dossier_import') is null
create table dossier_import (
 di_id int,
 di_num_enregistrement nvarchar(255),
 di_date datetime,
 di_total_tva decimal(18,4),
 di_coeff1 int,
 di_coeff2 int,
 di_util int,
 di_frais_sup_ht decimal(18,4)
)
GO
if object_id('dbo.j_image_article') is null
create table j_image_article (
 jia_art int,
 jia_path nvarchar(255),
 jia_image varbinary(max),
 jia_id int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.produit_livre') is null
create table produit_livre (
 pl_livraison int,
 pl_prod int,
 pl_qte_prevue smallint,
 pl_qte smallint,
 pl_reste smallint,
 pl_retour smallint,
 pl_gratuite smallint,
 pl_prix_ttc decimal(18,4)
)
GO
if object_id('dbo.date_limite') is null
create table date_limite (
 dl_art int,
 dl_date datetime,
 dl_qte decimal(18,4)
)
GO
if object_id('dbo.vente_date_limite') is null
create table vente_date_limite (
 vdl_id_seq bigint,
 vdl_art int,
 vdl_qte decimal(18,4),
 vdl_date datetime
)
GO
if object_id('dbo.commande_date_limite') is null
create table commande_date_limite (
 cdl_bc int,
 cdl_ligne smallint,
 cdl_art int,
 cdl_qte decimal(18,4),
 cdl_date datetime
)
GO
if object_id('dbo.achat_date_limite') is null
create table achat_date_limite (
 adl_id_doc int,
 adl_type_doc nvarchar(255),
 adl_ligne int,
 adl_art int,
 adl_qte decimal(18,4),
 adl_date datetime
)
GO
if object_id('dbo.elem_inventaire_zone') is null
create table elem_inventaire_zone (
 eiz_zone int,
 eiz_ligne smallint,
 eiz_art int,
 eiz_ref nvarchar(255),
 eiz_qte_comptee decimal(18,4),
 eiz_libelle nvarchar(255),
 eiz_qte_unite smallint
)
GO
if object_id('dbo.inventaire_zone') is null
create table inventaire_zone (
 iz_id int identity(1,1) not null,
 iz_zone nvarchar(255),
 iz_date_creation datetime,
 iz_date_comptage datetime,
 iz_compteur nvarchar(255),
 iz_agent_saisie smallint,
 iz_date_valid datetime,
 iz_inventaire int,
 primary key (iz_id)
)
GO
if object_id('dbo.elem_inventaire') is null
create table elem_inventaire (
 ev_qte_re decimal(18,4),
 ev_qte_th decimal(18,4),
 ev_qte_unite decimal(18,4),
 ev_puht decimal(18,4),
 ev_art int,
 ev_id int,
 ev_ref smallint,
 ev_ligne int,
 ev_res int,
 ev_date datetime
)
GO
if object_id('dbo.entree_stock') is null
create table entree_stock (
 es_stock int,
 es_art int,
 es_ref nvarchar(255),
 es_fourn int,
 es_qte decimal(18,4),
 es_val nvarchar(255),
 es_date datetime
)
GO
if object_id('dbo.j_article') is null
create table j_article (
 jart_id int,
 jart_libelle nvarchar(255),
 jart_famille smallint,
 jart_unite nvarchar(255),
 jart_puvttc decimal(18,4),
 jart_tva tinyint,
 jart_code_gestion nvarchar(255),
 jart_valorisation_stock nvarchar(255),
 jart_date_creation datetime,
 jart_util smallint,
 jart_edition nvarchar(255),
 jart_actif nvarchar(255),
 jart_controler nvarchar(255),
 jart_type nvarchar(255),
 jart_coeff_port decimal(18,6),
 jart_ref_fourn nvarchar(255),
 jart_valeur_stk decimal(18,4),
 jart_fournisseur int,
 jart_conditionnement smallint,
 jart_capacite decimal(18,4),
 jart_puaht decimal(18,4),
 jart_pruht decimal(18,4),
 jart_stock_min smallint,
 jart_rayon smallint,
 jart_unite_commande smallint,
 jart_majoration decimal(18,4),
 jart_promo decimal(18,4),
 jart_ecotaxe decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.info_conso') is null
create table info_conso (
 ic_num_veh smallint,
 ic_date datetime,
 ic_km int,
 ic_litrage decimal(18,4),
 ic_art int
)
GO
if object_id('dbo.elem_bl_vente') is null
create table elem_bl_vente (
 ebv_bl int,
 ebv_ligne smallint,
 ebv_art int,
 ebv_ref smallint,
 ebv_libelle nvarchar(255),
 ebv_famille smallint,
 ebv_qte decimal(18,4),
 ebv_pruht decimal(18,4),
 ebv_ht decimal(18,4),
 ebv_tva decimal(18,4),
 ebv_remise decimal(18,4),
 ebv_ctva tinyint,
 ebv_colis tinyint
)
GO
if object_id('dbo.remarque_vente') is null
create table remarque_vente (
 rv_caisse int,
 rv_sous_caisse int,
 rv_date datetime,
 rv_remarque varchar(max),
 rv_ticket nvarchar(255)
)
GO
if object_id('dbo.duplicata_bl') is null
create table duplicata_bl (
 db_transf int,
 db_date datetime,
 db_num_impression nvarchar(255),
 db_nb_lignes nvarchar(255),
 db_no_ticket nvarchar(255),
 db_utilisateur nvarchar(255),
 db_1ere_sign nvarchar(255),
 db_signature varchar(max),
 db_num_poste int,
 db_num_agence int,
 db_no_bl int,
 db_degrade nvarchar(255),
 db_id int
)
GO
if object_id('dbo.duplicata_facture') is null
create table duplicata_facture (
 df_transf int,
 df_date datetime,
 df_num_impression nvarchar(255),
 df_nb_lignes nvarchar(255),
 df_no_ticket nvarchar(255),
 df_utilisateur nvarchar(255),
 df_1ere_sign nvarchar(255),
 df_signature varchar(max),
 df_num_poste int,
 df_num_agence int,
 df_no_facture nvarchar(255),
 df_id int identity(1,1) not null,
 primary key (df_id)
)
GO
if object_id('dbo.grand_total_journalier_montant') is null
create table grand_total_journalier_montant (
 gtjm_numero_periode nvarchar(255),
 gtjm_ttc decimal(18,4),
 gtjm_code_tva nvarchar(255),
 gtjm_taux_tva decimal(18,6),
 gtjm_ttc_reel decimal(18,4)
)
GO
if object_id('dbo.grand_total_journalier') is null
create table grand_total_journalier (
 gtj_date datetime,
 gtj_numero_periode nvarchar(255),
 gtj_montant decimal(18,4),
 gtj_perpetuel nvarchar(255),
 gtj_1ere_signature varchar(max),
 gtj_signature varchar(max),
 gtj_montant_reel decimal(18,4),
 gtj_perpetuel_reel nvarchar(255),
 gtj_util int,
 gtj_id int identity(1,1) not null,
 primary key (gtj_id)
)
GO
if object_id('dbo.grand_total_mensuel_montant') is null
create table grand_total_mensuel_montant (
 gtmm_numero_periode nvarchar(255),
 gtmm_ttc decimal(18,4),
 gtmm_code_tva nvarchar(255),
 gtmm_taux_tva decimal(18,6),
 gtmm_ttc_reel decimal(18,4)
)
GO
if object_id('dbo.grand_total_mensuel') is null
create table grand_total_mensuel (
 gtm_date datetime,
 gtm_numero_periode nvarchar(255),
 gtm_montant decimal(18,4),
 gtm_perpetuel nvarchar(255),
 gtm_1ere_signature varchar(max),
 gtm_signature varchar(max),
 gtm_montant_reel decimal(18,4),
 gtm_perpetuel_reel nvarchar(255),
 gtm_id int identity(1,1) not null,
 primary key (gtm_id)
)
GO
if object_id('dbo.grand_total_exercice_montant') is null
create table grand_total_exercice_montant (
 gtem_exercice int,
 gtem_ttc decimal(18,4),
 gtem_code_tva nvarchar(255),
 gtem_taux_tva decimal(18,6),
 gtem_ttc_reel decimal(18,4)
)
GO
if object_id('dbo.grand_total_exercice') is null
create table grand_total_exercice (
 gte_date datetime,
 gte_code_evenement nvarchar(255),
 gte_exercice int,
 gte_montant decimal(18,4),
 gte_perpetuel nvarchar(255),
 gte_1ere_signature varchar(max),
 gte_signature varchar(max),
 gte_montant_reel decimal(18,4),
 gte_perpetuel_reel nvarchar(255),
 gte_exercice_periode nvarchar(255),
 gte_id int identity(1,1) not null,
 primary key (gte_id)
)
GO
if object_id('dbo.archive_mois') is null
create table archive_mois (
 am_date datetime,
 am_agent int,
 am_debut_periode datetime,
 am_fin_periode datetime,
 am_signature varchar(max),
 am_id int identity(1,1) not null,
 primary key (am_id)
)
GO
if object_id('dbo.archive_exercice') is null
create table archive_exercice (
 ae_date datetime,
 ae_agent int,
 ae_debut_periode datetime,
 ae_fin_periode datetime,
 ae_signature varchar(max),
 ae_art int,
 ae_id int identity(1,1) not null,
 primary key (ae_id)
)
GO
if object_id('dbo.suivi_remontees_donnees') is null
create table suivi_remontees_donnees (
 srd_date datetime,
 srd_poste int,
 srd_seq_t_debut bigint,
 srd_seq_t_fin bigint
)
GO
if object_id('dbo.probleme_date') is null
create table probleme_date (
 pd_date datetime,
 pd_poste int,
 pd_util int,
 pd_date_max_poste datetime,
 pd_id int identity(1,1) not null,
 primary key (pd_id)
)
GO
if object_id('dbo.journal_raz_caisse_elem') is null
create table journal_raz_caisse_elem (
 jrce_id int,
 jrce_art int,
 jrce_qte decimal(18,4),
 jrce_montant decimal(18,4)
)
GO
if object_id('dbo.journal_raz_caisse') is null
create table journal_raz_caisse (
 jrc_id int,
 jrc_date datetime,
 jrc_util int,
 jrc_poste int,
 jrc_raison nvarchar(255)
)
GO
if object_id('dbo.caisse_cloturee') is null
create table caisse_cloturee (
 caisc_id int
)
GO
if object_id('dbo.prix_vente') is null
create table prix_vente (
 pv_util int,
 pv_art int,
 pv_ttc decimal(18,4),
 pv_date_modif datetime,
 pv_date_application datetime,
 pv_date_fin datetime,
 pv_paht nvarchar(255)
)
GO
if object_id('dbo.client_gnr') is null
create table client_gnr (
 cg_pers int,
 cg_conteneur nvarchar(255),
 cf_pers int
)
GO
if object_id('dbo.client_fidele') is null
create table client_fidele (
 cf_pers int,
 cf_cumul_points decimal(18,4),
 cf_points int,
 cf_code nvarchar(255),
 cf_actif nvarchar(255),
 cf_date_impr datetime,
 cf_1ere_vente datetime,
 cf_date_raz datetime
)
GO
if object_id('dbo.j_fournisseur') is null
create table j_fournisseur (
 jfourn_pers int,
 jfourn_id int,
 jfourn_poste int,
 jfourn_actif nvarchar(255),
 jfourn_echeance smallint,
 jfourn_mode_regl nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.famille_aut_vehicule') is null
create table famille_aut_vehicule (
 fav_vehicule int,
 fav_famille int
)
GO
if object_id('dbo.j_societe') is null
create table j_societe (
 jsoc_id smallint,
 jsoc_nom_courant nvarchar(255),
 jsoc_adresse1 nvarchar(255),
 jsoc_adresse2 nvarchar(255),
 jsoc_cpost int,
 jsoc_bdis nvarchar(255),
 jsoc_tel nvarchar(255),
 jsoc_gsm nvarchar(255),
 jsoc_fax nvarchar(255),
 jsoc_email nvarchar(255),
 jsoc_raison_sociale nvarchar(255),
 jsoc_forme_juridique nvarchar(255),
 jsoc_capital decimal(18,4),
 jsoc_siret nvarchar(255),
 jsoc_registre_com nvarchar(255),
 jsoc_gerant nvarchar(255),
 jsoc_gerant_mandataire nvarchar(255),
 jsoc_date_creation datetime,
 jsoc_code_courant int,
 jsoc_code_suivant int,
 jsoc_opt nvarchar(255),
 jsoc_tentatives smallint,
 jsoc_prorata_tva decimal(18,4),
 jsoc_verrou datetime,
 jsoc_date_situation datetime,
 jsoc_type_societe nvarchar(255),
 jsoc_petrolier nvarchar(255),
 jsoc_site_internet nvarchar(255),
 jsoc_numero_tva nvarchar(255),
 jsoc_ajoute_0_fac_achat nvarchar(255),
 jsoc_debut_exo_cpt_prec datetime,
 jsoc_fin_exo_cpt_prec datetime,
 jsoc_debut_exo_cpt datetime,
 jsoc_fin_exo_cpt datetime,
 jsoc_annee_comptable nvarchar(255),
 jsoc_debut_exo_cpt_suiv datetime,
 jsoc_fin_exo_cpt_suiv datetime,
 jsoc_type_commerce nvarchar(255),
 jsoc_code_ape nvarchar(255),
 jsoc_convention_collective nvarchar(255),
 jsoc_org_urssaf nvarchar(255),
 jsoc_num_urssaf nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_ref_article') is null
create table j_ref_article (
 jra_art int,
 jra_id smallint,
 jra_ref nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_famille') is null
create table j_famille (
 jfam_id smallint,
 jfam_libelle nvarchar(255),
 jfam_groupe smallint,
 jfam_poste_produit int,
 jfam_poste_charge int,
 jfam_stat nvarchar(255),
 jfam_compte_societe nvarchar(255),
 jfam_majoration_pourc decimal(18,6),
 jfam_majoration_unitaire decimal(18,4),
 jfam_commission_vendeur decimal(18,4),
 jfam_remise_caisse smallint,
 jfam_commission_pet decimal(18,4),
 jfam_releve_pet nvarchar(255),
 jfam_remise_possible nvarchar(255),
 jfam_actif nvarchar(255),
 jfam_tva_defaut tinyint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_utilisateur') is null
create table j_utilisateur (
 jutil_id smallint,
 jutil_login nvarchar(255),
 jutil_pass nvarchar(255),
 jutil_niveau smallint,
 jutil_majo nvarchar(255),
 jutil_pers int,
 jutil_coul2 int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_tva') is null
create table j_tva (
 jtva_id tinyint,
 jtva_taux decimal(18,6),
 jtva_libelle nvarchar(255),
 jtva_code_decl nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_stock') is null
create table j_stock (
 jstk_id tinyint,
 jstk_libelle nvarchar(255),
 jstk_ordre tinyint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.dsn_affectation_fiscale') is null
create table dsn_affectation_fiscale (
 nic_fiscal nvarchar(255),
 effectif smallint,
 code_insee nvarchar(255),
 type_personnel nvarchar(255),
 millesime smallint
)
GO
if object_id('dbo.dsn_arret_reprise_travail') is null
create table dsn_arret_reprise_travail (
 numero_ordre nvarchar(255),
 id_flux nvarchar(255),
 matricule_salarie nvarchar(255),
 motif_arret nvarchar(255),
 subbrogation nvarchar(255),
 motif_reprise nvarchar(255),
 type_declaration nvarchar(255)
)
GO
if object_id('dbo.dsn_assujettissement_fiscal') is null
create table dsn_assujettissement_fiscal (
 daf_date datetime
)
GO
if object_id('dbo.dsn_banque') is null
create table dsn_banque (
 db_id smallint,
 db_nom nvarchar(255),
 db_agence nvarchar(255),
 db_code_banque nvarchar(255),
 db_code_guichet nvarchar(255),
 db_compte nvarchar(255),
 db_cle_rib nvarchar(255),
 db_code_iban nvarchar(255),
 db_bic nvarchar(255)
)
GO
if object_id('dbo.dsn_changement_adhesion_prevoyance') is null
create table dsn_changement_adhesion_prevoyance (
 siret nvarchar(255),
 date_modification datetime,
 a_organisme nvarchar(255),
 a_delegataire nvarchar(255)
)
GO
if object_id('dbo.dsn_changement_affiliation_prevoyance_v2') is null
create table dsn_changement_affiliation_prevoyance_v2 (
 numero_salarie int,
 date_modification datetime,
 a_organisme nvarchar(255),
 a_delegataire nvarchar(255)
)
GO
if object_id('dbo.dsn_changement_contrat_v2') is null
create table dsn_changement_contrat_v2 (
 a_statut_conventionnel nvarchar(255),
 a_statut_rc nvarchar(255),
 a_nature_contrat nvarchar(255),
 a_dispositif_politique nvarchar(255),
 a_unite_mesure_quotité_travail nvarchar(255),
 a_modalite_temps nvarchar(255),
 a_regime_local nvarchar(255),
 a_code_ccn nvarchar(255),
 a_empl_siret nvarchar(255),
 a_identifiant_lieu_travail nvarchar(255),
 a_numero_contrat nvarchar(20),
 a_motif_recours nvarchar(255),
 a_detache_expatrie nvarchar(255),
 a_code_pcs_ese nvarchar(255),
 a_code_complement_pcs_ese nvarchar(255),
 a_code_caisse_conges_payes nvarchar(255),
 a_statut_boeth nvarchar(255)
)
GO
if object_id('dbo.dsn_changement_individu_v2') is null
create table dsn_changement_individu_v2 (
 numero_salarie int,
 date_modification datetime,
 a_identifiant nvarchar(255),
 a_nomfamille nvarchar(255),
 a_prenom nvarchar(255)
)
GO
if object_id('dbo.dsn_envoiaae') is null
create table dsn_envoiaae (
 id_flux nvarchar(255),
 numordre int,
 identifiant nvarchar(255),
 point_de_depot nvarchar(255),
 essai_reel nvarchar(255),
 declarant_siret nvarchar(255),
 declarant_nom nvarchar(255),
 declarant_prenom nvarchar(255),
 emetteur_siret nvarchar(255),
 aae_statut nvarchar(255),
 cco_statut nvarchar(255)
)
GO
if object_id('dbo.dsn_fin_contrat') is null
create table dsn_fin_contrat (
 numero_ordre nvarchar(255),
 id_flux nvarchar(255),
 matricule_salarie nvarchar(255),
 motif_rupture_contrat nvarchar(255),
 transaction_en_cours nvarchar(255),
 nombre_heures_dif decimal(18,4),
 nombre_mois_preavis_utilise_cadre_calcul_csp decimal(18,4),
 salaire_net_horaire_salarie decimal(18,4),
 montant_indemnite_preavis decimal(18,4),
 statut_particulier_salarie nvarchar(255),
 type_declaration nvarchar(255)
)
GO
if object_id('dbo.dsn_remuneration') is null
create table dsn_remuneration (
 debut_periode datetime,
 fin_periode datetime,
 salarie_id int,
 id int
)
GO
if object_id('dbo.dsn_retour') is null
create table dsn_retour (
 id int,
 fluxid nvarchar(255),
 retourid nvarchar(255),
 dateproduction datetime,
 datepublication datetime,
 codenature nvarchar(255),
 statut nvarchar(255),
 xmldata nvarchar(255),
 siret nvarchar(255)
)
GO
if object_id('dbo.dsn_ligne') is null
create table dsn_ligne (
 dl_dsn int,
 dl_ligne smallint,
 dl_rubrique nvarchar(255),
 dl_libelle nvarchar(255),
 dl_valeur nvarchar(255),
 dl_num_sala int,
 dl_num_emploi int
)
GO
if object_id('dbo.elem_offre') is null
create table elem_offre (
 eo_id int identity(1,1) not null,
 eo_offre nvarchar(255),
 eo_art int,
 primary key (eo_id)
)
GO
if object_id('dbo.param_points_fidele') is null
create table param_points_fidele (
 ppf_id int identity(1,1) not null,
 ppf_ajout_points_creation int,
 ppf_double_point_mardi nvarchar(255),
 ppf_min_points_remise int,
 ppf_1point_egal_euro decimal(18,4),
 ppf_pourc_remise_max int,
 ppf_remise_sup_solde smallint,
 ppf_art_activation_carte nvarchar(255),
 ppf_delai_peremption_points_mois int,
 ppf_delai_peremption_bon_jours nvarchar(255),
 ppf_alerte_fin_points_jours int,
 ppf_bon_pour_reduction nvarchar(255),
 ppf_libelle_point nvarchar(255),
 ppf_points_util_apres_jours nvarchar(255),
 ppf_points_si_sup_montant nvarchar(255),
 ppf_raz_date_1ere_vente nvarchar(255),
 ppf_famille_cadeau int,
 primary key (ppf_id)
)
GO
if object_id('dbo.vente_pompe_vendeur') is null
create table vente_pompe_vendeur (
 vpv_id int identity(1,1) not null,
 vpv_date datetime,
 vpv_pompiste nvarchar(255),
 vpv_pompe nvarchar(255),
 primary key (vpv_id)
)
GO
if object_id('dbo.escompte_facture') is null
create table escompte_facture (
 ef_id int identity(1,1) not null,
 ef_fac int,
 ef_taux decimal(18,6),
 ef_escompte decimal(18,4),
 ef_tva nvarchar(255),
 primary key (ef_id)
)
GO
if object_id('dbo.lot') is null
create table lot (
 el_lot int
)
GO
if object_id('dbo.prix_art_2') is null
create table prix_art_2 (
 pa2_art int,
 pa2_prix decimal(18,4)
)
GO
if object_id('dbo.colisage') is null
create table colisage (
 col_id int,
 col_libelle nvarchar(255),
 col_ordre int
)
GO
if object_id('dbo.droits_util_habitat') is null
create table droits_util_habitat (
 duh_util int,
 duh_tool nvarchar(255),
 duh_droit nvarchar(255)
)
GO
if object_id('dbo.tva') is null
create table tva (
 tva_id tinyint not null,
 tva_taux decimal(18,6),
 tva_libelle nvarchar(255),
 tva_code_decl nvarchar(255),
 primary key (tva_id)
)
GO
if object_id('dbo.meuble') is null
create table meuble (
 m_art int,
 m_eco_mobilier nvarchar(255),
 m_dimensions nvarchar(255),
 m_materiau nvarchar(255),
 m_a_monter_soi_meme nvarchar(255),
 m_dimension_apres_transformation nvarchar(255),
 m_specifique int,
 m_procede_mise_oeuvre int,
 m_nature_finition int,
 m_textile int,
 m_cuir_animal int,
 m_cuir_etat_surface int,
 m_cuir_type_finition int,
 m_style_copie int,
 m_imitation int
)
GO
if object_id('dbo.rayon') is null
create table rayon (
 ray_id smallint,
 ray_libelle nvarchar(255)
)
GO
if object_id('dbo.ref_article') is null
create table ref_article (
 ra_art int not null,
 ra_id smallint not null,
 ra_ref nvarchar(255),
 primary key (ra_art,ra_id)
)
GO
if object_id('dbo.sous_rayon') is null
create table sous_rayon (
 sray_id smallint,
 sray_libelle nvarchar(255)
)
GO
if object_id('dbo.article_sous_rayon') is null
create table article_sous_rayon (
 asr_sous_rayon smallint,
 asr_art int
)
GO
if object_id('dbo.stock') is null
create table stock (
 stk_id tinyint,
 stk_libelle nvarchar(255),
 stk_ordre tinyint
)
GO
if object_id('dbo.couleur') is null
create table couleur (
 coul_id int,
 coul_libelle nvarchar(255)
)
GO
if object_id('dbo.prop_vetement') is null
create table prop_vetement (
 pv_art int,
 pv_ref smallint,
 pv_couleur int,
 pv_taille int
)
GO
if object_id('dbo.conditionnement') is null
create table conditionnement (
 cond_id smallint not null,
 cond_libelle nvarchar(255),
 primary key (cond_id)
)
GO
if object_id('dbo.taille') is null
create table taille (
 taille_id int,
 taille_libelle nvarchar(255),
 taille_ordre int
)
GO
if object_id('dbo.produit') is null
create table produit (
 prod_id int,
 prod_libelle nvarchar(255),
 prod_revient_ht decimal(18,4),
 prod_vente_ttc decimal(18,4),
 prod_ref_article int,
 prod_raccourci nvarchar(255),
 prod_ordre smallint
)
GO
if object_id('dbo.ref_vetement') is null
create table ref_vetement (
 rv_art int,
 rv_ref nvarchar(255)
)
GO
if object_id('dbo.stock_article_ext') is null
create table stock_article_ext (
 sae_qte decimal(18,4),
 sae_art int,
 sae_stock tinyint,
 sae_ref smallint
)
GO
if object_id('dbo.elem_lot') is null
create table elem_lot (
 el_lot int,
 el_art int,
 el_qte decimal(18,4),
 el_prix_ttc decimal(18,4),
 el_famille int
)
GO
if object_id('dbo.auteur') is null
create table auteur (
 aut_id int,
 aut_nom nvarchar(255),
 aut_prenom nvarchar(255)
)
GO
if object_id('dbo.editeur') is null
create table editeur (
 ed_id int,
 ed_nom nvarchar(255)
)
GO
if object_id('dbo.piece_equiv') is null
create table piece_equiv (
 pe_art int,
 pe_equiv int
)
GO
if object_id('dbo.prix_vente_agence') is null
create table prix_vente_agence (
 pva_art int,
 pva_prix decimal(18,4),
 pva_agence int
)
GO
if object_id('dbo.dilicom_livres') is null
create table dilicom_livres (
 ean13 nvarchar(255),
 prix_ttc decimal(18,4),
 libelle_standard nvarchar(255),
 editeur nvarchar(255),
 auteur nvarchar(255)
)
GO
if object_id('dbo.marque') is null
create table marque (
 m_id smallint,
 m_libelle nvarchar(255)
)
GO
if object_id('dbo.fac_cli_period') is null
create table fac_cli_period (
 fcp_date datetime,
 fcp_cli int,
 fcp_type nvarchar(255),
 fcp_num_fac int,
 fcp_date_saisie datetime,
 fcp_signature varchar(max),
 fcp_id int
)
GO
if object_id('dbo.cheque_cadeau') is null
create table cheque_cadeau (
 kdo_caisse_retour int,
 kdo_sous_caisse_retour nvarchar(255),
 kdo_id int,
 kdo_soc int,
 kdo_util int,
 kdo_personne int,
 kdo_date_emission datetime,
 kdo_caisse_emission nvarchar(255),
 kdo_sous_caisse_emission nvarchar(255),
 kdo_montant decimal(18,4),
 kdo_num_libre nvarchar(255),
 kdo_mode_reglement nvarchar(255),
 kdo_soc_retour nvarchar(255),
 kdo_validite nvarchar(255),
 kdo_nom nvarchar(255),
 kdo_ticket_retour nvarchar(255)
)
GO
if object_id('dbo.reservation_client') is null
create table reservation_client (
 res_caisse_retour nvarchar(255),
 res_sous_caisse_retour nvarchar(255),
 res_clos nvarchar(255),
 res_accompte nvarchar(255),
 res_personne int,
 res_id int
)
GO
if object_id('dbo.elem_dispatch') is null
create table elem_dispatch (
 ed_dispatch nvarchar(255),
 ed_mag nvarchar(255),
 ed_art int,
 ed_ref nvarchar(255),
 ed_qte decimal(18,4)
)
GO
if object_id('dbo.region') is null
create table region (
 reg_id smallint,
 reg_libelle nvarchar(255)
)
GO
if object_id('dbo.fac_info_cli') is null
create table fac_info_cli (
 fic_fac int,
 fic_nom nvarchar(255),
 fic_adr1 nvarchar(255),
 fic_adr2 nvarchar(255)
)
GO
if object_id('dbo.numero_bon_commande_client_bl') is null
create table numero_bon_commande_client_bl (
 nbccbl_numero nvarchar(255),
 nbccbl_bl int
)
GO
if object_id('dbo.reservation_client_labo') is null
create table reservation_client_labo (
 res_id int,
 res_personne int,
 res_date_demande datetime,
 res_date_prevue datetime,
 res_agent smallint,
 res_accompte decimal(18,4),
 res_acc_mode smallint,
 res_ttc decimal(18,4),
 res_remarque nvarchar(255),
 res_facture int,
 res_caisse_retour int,
 res_sous_caisse_retour smallint,
 res_date_accompte datetime,
 res_lieu_livraison nvarchar(255),
 res_fini nvarchar(255)
)
GO
if object_id('dbo.mode_reglement_labo') is null
create table mode_reglement_labo (
 mr_id smallint,
 mr_libelle nvarchar(255),
 mr_poste int,
 mr_code_tpe nvarchar(255),
 mr_inactif nvarchar(255)
)
GO
if object_id('dbo.reglement_reservation_client_labo') is null
create table reglement_reservation_client_labo (
 rrc_res int,
 rrc_mode smallint,
 rrc_date datetime,
 rrc_montant decimal(18,4)
)
GO
if object_id('dbo.avoir_ref_facture') is null
create table avoir_ref_facture (
 arf_id int,
 arf_date datetime,
 arf_facture int
)
GO
if object_id('dbo.numero_bon_commande_client_fac') is null
create table numero_bon_commande_client_fac (
 nbccbf_fac int,
 nbccbf_numero nvarchar(255)
)
GO
if object_id('dbo.prix_cli_ht') is null
create table prix_cli_ht (
 pch_prix_ht decimal(18,4),
 pch_art int
)
GO
if object_id('dbo.type_client') is null
create table type_client (
 tc_id nvarchar(50) not null,
 tc_libelle nvarchar(255),
 primary key (tc_id)
)
GO
if object_id('dbo.pays_vente') is null
create table pays_vente (
 pv_id int,
 pv_libelle nvarchar(255)
)
GO
if object_id('dbo.eligible_titre_resto') is null
create table eligible_titre_resto (
 etr_famille int
)
GO
if object_id('dbo.cuve') is null
create table cuve (
 cuv_carburant int,
 cuv_capacite decimal(18,4),
 cuv_fond decimal(18,4),
 cuv_limite nvarchar(255),
 cuv_stock int,
 cuv_controle_vente nvarchar(255)
)
GO
if object_id('dbo.elem_liste') is null
create table elem_liste (
 el_zone nvarchar(255),
 el_ligne int,
 el_art int,
 el_libelle nvarchar(255),
 el_ref nvarchar(255)
)
GO
if object_id('dbo.prix_article_fidele') is null
create table prix_article_fidele (
 paf_art int,
 paf_puvttc decimal(18,4)
)
GO
if object_id('dbo.rubrique_menu_specifiquel') is null
create table rubrique_menu_specifiquel (
 rms_menu nvarchar(255),
 rms_rubrique nvarchar(255)
)
GO
if object_id('dbo.famille_taille') is null
create table famille_taille (
 ft_fam int,
 ft_taille nvarchar(255),
 ft_libelle nvarchar(255),
 ft_id int identity(1,1) not null,
 primary key (ft_id)
)
GO
if object_id('dbo.param_ean13') is null
create table param_ean13 (
 pe13_num_cour nvarchar(255)
)
GO
if object_id('dbo.elem_depotage') is null
create table elem_depotage (
 ed_ref nvarchar(255),
 ed_depotage int,
 ed_art int,
 ed_ligne int,
 ed_colis nvarchar(255),
 ed_set nvarchar(255),
 ed_qte decimal(18,4),
 ed_valide nvarchar(255)
)
GO
if object_id('dbo.elem_retouche') is null
create table elem_retouche (
 er_ref nvarchar(255),
 er_retouche nvarchar(255),
 er_art int,
 er_commentaire varchar(max),
 er_qte decimal(18,4),
 er_rendu nvarchar(255)
)
GO
if object_id('dbo.famille_exclue_recherche_vente') is null
create table famille_exclue_recherche_vente (
 ferv_fam smallint
)
GO
if object_id('dbo.majoration_jour_divers') is null
create table majoration_jour_divers (
 majojd_credit decimal(18,4),
 majojd_hdeb smallint,
 majojd_mdeb smallint,
 majojd_hfin smallint,
 majojd_mfin smallint,
 majojd_arrondi_cent smallint,
 majojd_jours nvarchar(255)
)
GO
if object_id('dbo.famille_majo') is null
create table famille_majo (
 fm_majo int,
 fm_famille int,
 fm_pourc decimal(18,6),
 fm_unit decimal(18,4)
)
GO
if object_id('dbo.majoration_divers') is null
create table majoration_divers (
 md_id int,
 md_credit decimal(18,4),
 md_hdeb smallint,
 md_mdeb smallint,
 md_hfin smallint,
 md_mfin smallint,
 md_arrondi_cent smallint,
 md_jours nvarchar(255),
 md_client int
)
GO
if object_id('dbo.journal_transfert_donnees') is null
create table journal_transfert_donnees (
 jtd_id int,
 jtd_date datetime,
 jtd_soc smallint,
 jtd_agence_origine smallint,
 jtd_agence_dest smallint,
 jtd_util smallint,
 jtd_succes nvarchar(255),
 jtd_tentative smallint,
 jtd_raison nvarchar(255),
 succes nvarchar(255)
)
GO
if object_id('dbo.piste_audit') is null
create table piste_audit (
 pa_id int,
 pa_type nvarchar(255),
 pa_agent nvarchar(255),
 pa_id_operation nvarchar(255),
 pa_poste int,
 pa_agence int,
 pa_descriptif varchar(max),
 pa_date datetime,
 pa_signature varchar(max),
 pa_1ere_signature varchar(max)
)
GO
if object_id('dbo.etat_bon_livraison') is null
create table etat_bon_livraison (
 ebl_id smallint not null,
 ebl_libelle nvarchar(255),
 ebl_couleur int,
 primary key (ebl_id)
)
GO
if object_id('dbo.categorie') is null
create table categorie (
 cat_id smallint,
 cat_libelle nvarchar(255)
)
GO
if object_id('dbo.article_categorie') is null
create table article_categorie (
 artcat_cat smallint,
 artcat_art int
)
GO
if object_id('dbo.sous_type_client') is null
create table sous_type_client (
 stc_id smallint,
 stc_libelle nvarchar(255),
 stc_type nvarchar(255)
)
GO
if object_id('dbo.article_sous_famille') is null
create table article_sous_famille (
 asf_sous_fam int,
 asf_art int
)
GO
if object_id('dbo.sous_famille') is null
create table sous_famille (
 soufam_id int not null,
 soufam_libelle nvarchar(255),
 soufam_famille smallint,
 primary key (soufam_id)
)
GO
if object_id('dbo.client_transfert') is null
create table client_transfert (
 ct_id int
)
GO
if object_id('dbo.etat_bon_preparation') is null
create table etat_bon_preparation (
 ebp_id smallint not null,
 ebp_libelle nvarchar(255),
 ebp_couleur int,
 primary key (ebp_id)
)
GO
if object_id('dbo.commentaire_pose') is null
create table commentaire_pose (
 cp_commentaire varchar(max),
 cp_ordre int,
 cp_bc int,
 cp_sav int
)
GO
if object_id('dbo.article_vendable') is null
create table article_vendable (
 av_article int
)
GO
if object_id('dbo.suivi_rgt_finct_params') is null
create table suivi_rgt_finct_params (
 srfp_mode_id_auto nvarchar(255)
)
GO
if object_id('dbo.suivi_rgt_finct') is null
create table suivi_rgt_finct (
 srf_regl_id bigint,
 srf_date_pose datetime,
 srf_bc_fac int,
 srf_client int,
 srf_mode_reglt int,
 srf_date_preglt datetime,
 srf_mt_reglt decimal(18,4),
 srf_util int,
 srf_vendeur int,
 srf_mt_banque decimal(18,4),
 srf_date_banque datetime,
 srf_actif nvarchar(255),
 srf_id int identity(1,1) not null,
 primary key (srf_id)
)
GO
if object_id('dbo.elem_proforma') is null
create table elem_proforma (
 ep_prof int,
 ep_qte decimal(18,4),
 ep_ht decimal(18,4),
 ep_tva nvarchar(255),
 ep_art int,
 ep_ref nvarchar(255),
 ep_ligne int,
 ep_ecotaxe decimal(18,4),
 ep_colis nvarchar(255)
)
GO
if object_id('dbo.param_api_etiqelec') is null
create table param_api_etiqelec (
 pae_id int,
 pae_url nvarchar(255),
 pae_cle nvarchar(255),
 pae_fichier nvarchar(255)
)
GO
if object_id('dbo.param_ses_sftp') is null
create table param_ses_sftp (
 pss_id int,
 pss_entete nvarchar(255),
 pss_adresse nvarchar(255),
 pss_user nvarchar(255),
 pss_pass nvarchar(255)
)
GO
if object_id('dbo.remise_cheques_especes') is null
create table remise_cheques_especes (
 rmc_poste_especes decimal(18,4),
 rmc_poste_cheques decimal(18,4)
)
GO
if object_id('dbo.article_rub_menu') is null
create table article_rub_menu (
 arm_menu nvarchar(255),
 arm_rubrique nvarchar(255),
 arm_article int,
 arm_surcout nvarchar(255)
)
GO
if object_id('dbo.garantie_article') is null
create table garantie_article (
 ga_garantie nvarchar(255),
 ga_art int
)
GO
if object_id('dbo.article_pret') is null
create table article_pret (
 ap_sav nvarchar(255),
 ap_id int
)
GO
if object_id('dbo.fiche_sav_commentaire') is null
create table fiche_sav_commentaire (
 fsc_id int,
 fsc_comm nvarchar(255),
 fsc_ordre int
)
GO
if object_id('dbo.fiche_sav_intervention') is null
create table fiche_sav_intervention (
 fsi_id int,
 fsi_diagnostique nvarchar(255),
 fsi_ordre int,
 fsi_date datetime,
 fsi_num_dossier nvarchar(255),
 fsi_technicien nvarchar(255)
)
GO
if object_id('dbo.fiche_sav_piece') is null
create table fiche_sav_piece (
 fsp_id int,
 fsp_ref nvarchar(255),
 fsp_designation nvarchar(255),
 fsp_num_serie nvarchar(255),
 fsp_ordre int,
 fsp_date_commande datetime,
 fsp_date_reception datetime
)
GO
if object_id('dbo.suivi_sav_fournisseur') is null
create table suivi_sav_fournisseur (
 ssf_sav nvarchar(255),
 ssf_fourn int,
 ssf_num_serie nvarchar(255),
 ssf_date_demande datetime,
 ssf_date_retour datetime
)
GO
if object_id('dbo.article_pret_sav') is null
create table article_pret_sav (
 aps_date_fin datetime,
 aps_sav nvarchar(255),
 aps_art int
)
GO
if object_id('dbo.reglement_pnl') is null
create table reglement_pnl (
 rp_id int,
 rp_libelle nvarchar(255),
 rp_colonne nvarchar(255),
 rp_ligne int
)
GO
if object_id('dbo.nomenclature_douaniere') is null
create table nomenclature_douaniere (
 nd_id int,
 nd_code_retour_snl nvarchar(255),
 nd_articles nvarchar(255),
 nd_descriptif varchar(max),
 nd_pourc_om decimal(18,6),
 nd_pourc_omr decimal(18,6),
 nd_liste nvarchar(255),
 nd_date_appli datetime
)
GO
if object_id('dbo.nomenclature_douaniere_famille') is null
create table nomenclature_douaniere_famille (
 ndf_nomenclature nvarchar(255),
 ndf_famille smallint
)
GO
if object_id('dbo.plages_stat_horaires') is null
create table plages_stat_horaires (
 psh_id int,
 psh_libelle nvarchar(255),
 psh_heure datetime,
 psh_min nvarchar(255)
)
GO
if object_id('dbo.plages_stat_horaires_detail') is null
create table plages_stat_horaires_detail (
 pshd_id int,
 pshd_heure datetime,
 pshd_min nvarchar(255),
 psh_heure datetime,
 psh_min nvarchar(255)
)
GO
if object_id('dbo.parametrage_declaration_ca_lanvofen') is null
create table parametrage_declaration_ca_lanvofen (
 pdce_taux_tabac_nb decimal(18,6),
 pdce_taux_carte_tel_presse decimal(18,6),
 pdce_taux_autres decimal(18,6),
 pdce_corner nvarchar(255),
 pdce_lubs nvarchar(255),
 pdce_gaz nvarchar(255),
 pdce_tabac nvarchar(255),
 pdce_tel_presse nvarchar(255),
 pdce_lavage_exclu nvarchar(255),
 pdce_taux_lavage decimal(18,6),
 pdce_taux_fdj decimal(18,6),
 pdce_poste_com_fdj int
)
GO
if object_id('dbo.detail_livraison') is null
create table detail_livraison (
 dl_facture int
)
GO
if object_id('dbo.livraison_meuble') is null
create table livraison_meuble (
 lm_id int,
 lm_chauffeur nvarchar(255),
 lm_manoeuvre nvarchar(255),
 lm_date datetime
)
GO
if object_id('dbo.livraison_fac') is null
create table livraison_fac (
 lf_fac_num int,
 lf_code_liv nvarchar(255),
 lf_livraison nvarchar(255),
 lf_ordre int
)
GO
if object_id('dbo.commentaire_vsf') is null
create table commentaire_vsf (
 cvsf_id bigint,
 cvsf_comm nvarchar(255)
)
GO
if object_id('dbo.fiche_recette') is null
create table fiche_recette (
 fr_art int,
 fr_libelle nvarchar(255),
 fr_qte decimal(18,4),
 fr_unite nvarchar(255)
)
GO
if object_id('dbo.depotage') is null
create table depotage (
 depot_id int,
 depot_fac int,
 depot_valide nvarchar(255),
 depot_bl int,
 depot_date datetime,
 depot_user nvarchar(255),
 depot_rectif nvarchar(255)
)
GO
if object_id('dbo.points_article') is null
create table points_article (
 pa_art int,
 pa_points_ajout nvarchar(255),
 pa_points_retrait nvarchar(255),
 pa_points_ajout_pro nvarchar(255),
 pa_points_retrait_pro nvarchar(255)
)
GO
if object_id('dbo.param_api') is null
create table param_api (
 pa_api_key nvarchar(255),
 pa_fam_cadeau nvarchar(255),
 pa_particulier_litre_carbu smallint,
 pa_particulier_points smallint,
 pa_pro_litre_carbu smallint,
 pa_pro_points smallint,
 pa_boutique_marge smallint,
 pa_boutique_point smallint
)
GO
if object_id('dbo.stock_min_groupe_article') is null
create table stock_min_groupe_article (
 smga_id int,
 smga_libelle nvarchar(255),
 smga_qte int
)
GO
if object_id('dbo.stock_min_groupe_article_article') is null
create table stock_min_groupe_article_article (
 smgaa_id int,
 smgaa_art int
)
GO
if object_id('dbo.inventaire_zone_liste') is null
create table inventaire_zone_liste (
 izl_zone nvarchar(255),
 izl_id int
)
GO
if object_id('dbo.elem_inventaire_zone_scan') is null
create table elem_inventaire_zone_scan (
 eiz_invd nvarchar(255),
 eiz_inv nvarchar(255),
 eiz_ligne int,
 eiz_ref nvarchar(255),
 eiz_date datetime,
 eiz_art int,
 eiz_ra_id smallint,
 eiz_qte decimal(18,4)
)
GO
if object_id('dbo.inventaire_zone_vetement') is null
create table inventaire_zone_vetement (
 izv_id int,
 izv_inventaire nvarchar(255),
 izv_date_deb datetime,
 izv_date_fin datetime,
 izv_compteur nvarchar(255),
 izv_zone nvarchar(255),
 izv_agent nvarchar(255),
 izv_valid nvarchar(255)
)
GO
if object_id('dbo.elem_art_inv_zone_vet') is null
create table elem_art_inv_zone_vet (
 eaz_invd nvarchar(255),
 eaz_inv nvarchar(255),
 eaz_ligne int,
 eaz_art int,
 eaz_coul nvarchar(255),
 eaz_date datetime
)
GO
if object_id('dbo.elem_ref_inv_zone_vet') is null
create table elem_ref_inv_zone_vet (
 erz_invd nvarchar(255),
 erz_inv nvarchar(255),
 erz_ligne int,
 erz_art int,
 erz_ref smallint,
 erz_qte decimal(18,4)
)
GO
if object_id('dbo.etiq_model') is null
create table etiq_model (
 em_id int,
 em_libelle nvarchar(255),
 em_largeur decimal(18,4),
 em_hauteur decimal(18,4),
 em_logo_path nvarchar(255),
 em_logo_gauche decimal(18,4),
 em_logo_haut decimal(18,4),
 em_logo_largeur decimal(18,4),
 em_logo_hauteur decimal(18,4),
 em_lib_gauche decimal(18,4),
 em_lib_haut decimal(18,4),
 em_lib_largeur decimal(18,4),
 em_lib_hauteur decimal(18,4),
 em_lib_font decimal(18,4),
 em_lib_forecol nvarchar(255),
 em_lib_backcol nvarchar(255),
 em_lib_bold nvarchar(255),
 em_lib_souligne nvarchar(255),
 em_lib_police nvarchar(255),
 em_lib_cadre nvarchar(255),
 em_prix_gauche decimal(18,4),
 em_prix_haut decimal(18,4),
 em_prix_largeur decimal(18,4),
 em_prix_hauteur decimal(18,4),
 em_prix_font decimal(18,4),
 em_prix_forecol decimal(18,4),
 em_prix_backcol decimal(18,4),
 em_prix_bold decimal(18,4),
 em_prix_police decimal(18,4),
 em_prix_souligne decimal(18,4),
 em_prix_cadre decimal(18,4),
 em_ref_gauche decimal(18,4),
 em_ref_haut decimal(18,4),
 em_ref_largeur decimal(18,4),
 em_ref_hauteur decimal(18,4),
 em_ref_font decimal(18,4),
 em_ref_forecol nvarchar(255),
 em_ref_backcol nvarchar(255),
 em_ref_police nvarchar(255),
 em_ref_bold nvarchar(255),
 em_ref_souligne nvarchar(255),
 em_ref_cadre nvarchar(255),
 em_prixkg_gauche decimal(18,4),
 em_prixkg_haut decimal(18,4),
 em_prixkg_largeur decimal(18,4),
 em_prixkg_hauteur decimal(18,4),
 em_prixkg_font decimal(18,4),
 em_prixkg_forecol nvarchar(255),
 em_prixkg_backcol nvarchar(255),
 em_prixkg_police nvarchar(255),
 em_prixkg_bold nvarchar(255),
 em_prixkg_souligne nvarchar(255),
 em_prixkg_cadre nvarchar(255),
 em_promo_gauche decimal(18,4),
 em_promo_haut decimal(18,4),
 em_promo_largeur decimal(18,4),
 em_promo_hauteur decimal(18,4),
 em_promo_font decimal(18,4),
 em_promo_forecol decimal(18,4),
 em_promo_backcol decimal(18,4),
 em_promo_bold decimal(18,4),
 em_promo_souligne decimal(18,4),
 em_promo_cadre decimal(18,4),
 em_promo_police decimal(18,4),
 em_promo_texte varchar(max),
 em_promo_logo_path decimal(18,4),
 em_ecotaxe decimal(18,4),
 em_ecotaxe_gauche decimal(18,4),
 em_ecotaxe_haut decimal(18,4),
 em_ecotaxe_largeur decimal(18,4),
 em_ecotaxe_hauteur decimal(18,4),
 em_ecotaxe_font decimal(18,4),
 em_ecotaxe_forecol decimal(18,4),
 em_ecotaxe_backcol decimal(18,4),
 em_ecotaxe_bold decimal(18,4),
 em_ecotaxe_souligne decimal(18,4),
 em_ecotaxe_cadre decimal(18,4),
 em_ecotaxe_police decimal(18,4),
 em_paysage nvarchar(255),
 em_garantie nvarchar(255),
 em_garantie_gauche decimal(18,4),
 em_garantie_haut decimal(18,4),
 em_garantie_largeur decimal(18,4),
 em_garantie_hauteur decimal(18,4),
 em_garantie_font decimal(18,4),
 em_garantie_forecol nvarchar(255),
 em_garantie_backcol nvarchar(255),
 em_garantie_bold nvarchar(255),
 em_garantie_souligne nvarchar(255),
 em_garantie_cadre nvarchar(255),
 em_garantie_police nvarchar(255),
 em_id_visible nvarchar(255),
 em_id_gauche decimal(18,4),
 em_id_haut decimal(18,4),
 em_id_largeur decimal(18,4),
 em_id_hauteur decimal(18,4),
 em_id_font decimal(18,4),
 em_id_forecol nvarchar(255),
 em_id_backcol nvarchar(255),
 em_id_bold nvarchar(255),
 em_id_souligne nvarchar(255),
 em_id_cadre nvarchar(255),
 em_id_police nvarchar(255),
 em_lib_align nvarchar(255),
 em_prix_align decimal(18,4),
 em_ref_align nvarchar(255),
 em_prixkg_align nvarchar(255),
 em_promo_align decimal(18,4),
 em_ecotaxe_align decimal(18,4),
 em_garantie_align nvarchar(255),
 em_id_align nvarchar(255),
 em_defaut nvarchar(255),
 em_tva_gauche decimal(18,4),
 em_tva_haut decimal(18,4),
 em_tva_largeur decimal(18,4),
 em_tva_hauteur decimal(18,4),
 em_tva_font decimal(18,4),
 em_tva_forecol nvarchar(255),
 em_tva_backcol nvarchar(255),
 em_tva_bold nvarchar(255),
 em_tva_souligne nvarchar(255),
 em_tva_cadre nvarchar(255),
 em_tva_police nvarchar(255),
 em_tva_align nvarchar(255),
 em_tva_visible nvarchar(255),
 em_qr_gauche decimal(18,4),
 em_qr_haut decimal(18,4),
 em_qr_largeur decimal(18,4),
 em_qr_hauteur decimal(18,4)
)
GO
if object_id('dbo.etiq_image') is null
create table etiq_image (
 ei_id int,
 ei_image nvarchar(255)
)
GO
if object_id('dbo.etiq_model_meuble') is null
create table etiq_model_meuble (
 emm_id int,
 emm_ecomobilier nvarchar(255),
 emm_ecomobilier_gauche decimal(18,4),
 emm_ecomobilier_haut decimal(18,4),
 emm_ecomobilier_largeur decimal(18,4),
 emm_ecomobilier_hauteur decimal(18,4),
 emm_ecomobilier_font decimal(18,4),
 emm_ecomobilier_forecol nvarchar(255),
 emm_ecomobilier_backcol nvarchar(255),
 emm_ecomobilier_bold nvarchar(255),
 emm_ecomobilier_souligne nvarchar(255),
 emm_ecomobilier_cadre nvarchar(255),
 emm_ecomobilier_police nvarchar(255),
 emm_dimensions nvarchar(255),
 emm_dimensions_gauche decimal(18,4),
 emm_dimensions_haut decimal(18,4),
 emm_dimensions_largeur decimal(18,4),
 emm_dimensions_hauteur decimal(18,4),
 emm_dimensions_font decimal(18,4),
 emm_dimensions_forecol nvarchar(255),
 emm_dimensions_backcol nvarchar(255),
 emm_dimensions_bold nvarchar(255),
 emm_dimensions_souligne nvarchar(255),
 emm_dimensions_cadre nvarchar(255),
 emm_dimensions_police nvarchar(255),
 emm_materiau nvarchar(255),
 emm_materiau_gauche decimal(18,4),
 emm_materiau_haut decimal(18,4),
 emm_materiau_largeur decimal(18,4),
 emm_materiau_hauteur decimal(18,4),
 emm_materiau_font decimal(18,4),
 emm_materiau_forecol nvarchar(255),
 emm_materiau_backcol nvarchar(255),
 emm_materiau_bold nvarchar(255),
 emm_materiau_souligne nvarchar(255),
 emm_materiau_cadre nvarchar(255),
 emm_materiau_police nvarchar(255),
 emm_montage nvarchar(255),
 emm_montage_gauche decimal(18,4),
 emm_montage_haut decimal(18,4),
 emm_montage_largeur decimal(18,4),
 emm_montage_hauteur decimal(18,4),
 emm_montage_font decimal(18,4),
 emm_montage_forecol nvarchar(255),
 emm_montage_backcol nvarchar(255),
 emm_montage_bold nvarchar(255),
 emm_montage_souligne nvarchar(255),
 emm_montage_cadre nvarchar(255),
 emm_montage_police nvarchar(255),
 emm_dimension_apres_transformation_visible nvarchar(255),
 emm_dimension_apres_transformation_gauche decimal(18,4),
 emm_dimension_apres_transformation_haut decimal(18,4),
 emm_dimension_apres_transformation_largeur decimal(18,4),
 emm_dimension_apres_transformation_hauteur decimal(18,4),
 emm_dimension_apres_transformation_font decimal(18,4),
 emm_dimension_apres_transformation_forecol nvarchar(255),
 emm_dimension_apres_transformation_backcol nvarchar(255),
 emm_dimension_apres_transformation_bold nvarchar(255),
 emm_dimension_apres_transformation_souligne nvarchar(255),
 emm_dimension_apres_transformation_cadre nvarchar(255),
 emm_dimension_apres_transformation_police nvarchar(255),
 emm_specifique_visible nvarchar(255),
 emm_specifique_gauche decimal(18,4),
 emm_specifique_haut decimal(18,4),
 emm_specifique_largeur decimal(18,4),
 emm_specifique_hauteur decimal(18,4),
 emm_specifique_font decimal(18,4),
 emm_specifique_forecol nvarchar(255),
 emm_specifique_backcol nvarchar(255),
 emm_specifique_bold nvarchar(255),
 emm_specifique_souligne nvarchar(255),
 emm_specifique_cadre nvarchar(255),
 emm_specifique_police nvarchar(255),
 emm_procede_mise_oeuvre_visible nvarchar(255),
 emm_procede_mise_oeuvre_gauche decimal(18,4),
 emm_procede_mise_oeuvre_haut decimal(18,4),
 emm_procede_mise_oeuvre_largeur decimal(18,4),
 emm_procede_mise_oeuvre_hauteur decimal(18,4),
 emm_procede_mise_oeuvre_font decimal(18,4),
 emm_procede_mise_oeuvre_forecol nvarchar(255),
 emm_procede_mise_oeuvre_backcol nvarchar(255),
 emm_procede_mise_oeuvre_bold nvarchar(255),
 emm_procede_mise_oeuvre_souligne nvarchar(255),
 emm_procede_mise_oeuvre_cadre nvarchar(255),
 emm_procede_mise_oeuvre_police nvarchar(255),
 emm_nature_finition_visible nvarchar(255),
 emm_nature_finition_gauche decimal(18,4),
 emm_nature_finition_haut decimal(18,4),
 emm_nature_finition_largeur decimal(18,4),
 emm_nature_finition_hauteur decimal(18,4),
 emm_nature_finition_font decimal(18,4),
 emm_nature_finition_forecol nvarchar(255),
 emm_nature_finition_backcol nvarchar(255),
 emm_nature_finition_bold nvarchar(255),
 emm_nature_finition_souligne nvarchar(255),
 emm_nature_finition_cadre nvarchar(255),
 emm_nature_finition_police nvarchar(255),
 emm_textile_visible nvarchar(255),
 emm_textile_gauche decimal(18,4),
 emm_textile_haut decimal(18,4),
 emm_textile_largeur decimal(18,4),
 emm_textile_hauteur decimal(18,4),
 emm_textile_font decimal(18,4),
 emm_textile_forecol nvarchar(255),
 emm_textile_backcol nvarchar(255),
 emm_textile_bold nvarchar(255),
 emm_textile_souligne nvarchar(255),
 emm_textile_cadre nvarchar(255),
 emm_textile_police nvarchar(255),
 emm_cuir_animal_visible nvarchar(255),
 emm_cuir_animal_gauche decimal(18,4),
 emm_cuir_animal_haut decimal(18,4),
 emm_cuir_animal_largeur decimal(18,4),
 emm_cuir_animal_hauteur decimal(18,4),
 emm_cuir_animal_font decimal(18,4),
 emm_cuir_animal_forecol nvarchar(255),
 emm_cuir_animal_backcol nvarchar(255),
 emm_cuir_animal_bold nvarchar(255),
 emm_cuir_animal_souligne nvarchar(255),
 emm_cuir_animal_cadre nvarchar(255),
 emm_cuir_animal_police nvarchar(255),
 emm_cuir_etat_surface_visible nvarchar(255),
 emm_cuir_etat_surface_gauche decimal(18,4),
 emm_cuir_etat_surface_haut decimal(18,4),
 emm_cuir_etat_surface_largeur decimal(18,4),
 emm_cuir_etat_surface_hauteur decimal(18,4),
 emm_cuir_etat_surface_font decimal(18,4),
 emm_cuir_etat_surface_forecol nvarchar(255),
 emm_cuir_etat_surface_backcol nvarchar(255),
 emm_cuir_etat_surface_bold nvarchar(255),
 emm_cuir_etat_surface_souligne nvarchar(255),
 emm_cuir_etat_surface_cadre nvarchar(255),
 emm_cuir_etat_surface_police nvarchar(255),
 emm_cuir_type_finition_visible nvarchar(255),
 emm_cuir_type_finition_gauche decimal(18,4),
 emm_cuir_type_finition_haut decimal(18,4),
 emm_cuir_type_finition_largeur decimal(18,4),
 emm_cuir_type_finition_hauteur decimal(18,4),
 emm_cuir_type_finition_font decimal(18,4),
 emm_cuir_type_finition_forecol nvarchar(255),
 emm_cuir_type_finition_backcol nvarchar(255),
 emm_cuir_type_finition_bold nvarchar(255),
 emm_cuir_type_finition_souligne nvarchar(255),
 emm_cuir_type_finition_cadre nvarchar(255),
 emm_cuir_type_finition_police nvarchar(255),
 emm_style_copie_visible nvarchar(255),
 emm_style_copie_gauche decimal(18,4),
 emm_style_copie_haut decimal(18,4),
 emm_style_copie_largeur decimal(18,4),
 emm_style_copie_hauteur decimal(18,4),
 emm_style_copie_font decimal(18,4),
 emm_style_copie_forecol nvarchar(255),
 emm_style_copie_backcol nvarchar(255),
 emm_style_copie_bold nvarchar(255),
 emm_style_copie_souligne nvarchar(255),
 emm_style_copie_cadre nvarchar(255),
 emm_style_copie_police nvarchar(255),
 emm_imitation_visible nvarchar(255),
 emm_imitation_gauche decimal(18,4),
 emm_imitation_haut decimal(18,4),
 emm_imitation_largeur decimal(18,4),
 emm_imitation_hauteur decimal(18,4),
 emm_imitation_font decimal(18,4),
 emm_imitation_forecol nvarchar(255),
 emm_imitation_backcol nvarchar(255),
 emm_imitation_bold nvarchar(255),
 emm_imitation_souligne nvarchar(255),
 emm_imitation_cadre nvarchar(255),
 emm_imitation_police nvarchar(255)
)
GO
if object_id('dbo.prix_art_type_client') is null
create table prix_art_type_client (
 patc_ht decimal(18,4),
 patc_art int,
 patc_type nvarchar(255),
 patc_ttc decimal(18,4)
)
GO
if object_id('dbo.prix_dim') is null
create table prix_dim (
 pd_art int,
 pd_dim nvarchar(255),
 pd_prix decimal(18,4)
)
GO
if object_id('dbo.rubrique_article_snack') is null
create table rubrique_article_snack (
 ras_art int,
 ras_rub int,
 ras_libelle nvarchar(255),
 ras_ordre int
)
GO
if object_id('dbo.option_article_snack') is null
create table option_article_snack (
 oas_art int,
 oas_option int,
 oas_libelle nvarchar(255),
 oas_ordre int
)
GO
if object_id('dbo.recette_article') is null
create table recette_article (
 rec_art int,
 rec_ingredient int,
 rec_qte decimal(18,4)
)
GO
if object_id('dbo.ingredient_recette') is null
create table ingredient_recette (
 ic_recette int,
 ic_ingredient int,
 ic_unite nvarchar(255),
 ic_qte decimal(18,4)
)
GO
if object_id('dbo.config_panel_vente') is null
create table config_panel_vente (
 cpv_panel nvarchar(255),
 cpv_position nvarchar(255),
 cpv_art int,
 cpv_groupe int,
 cpv_couleur nvarchar(255)
)
GO
if object_id('dbo.prod_fam_rubrique_menu_general') is null
create table prod_fam_rubrique_menu_general (
 pfrmg_rubrique nvarchar(255),
 pfrmg_article nvarchar(255),
 pfrmg_famille int
)
GO
if object_id('dbo.categorie_melverio') is null
create table categorie_melverio (
 ct_id int,
 ct_libelle nvarchar(255),
 ct_code nvarchar(255),
 ct_divers nvarchar(255)
)
GO
if object_id('dbo.liaison_categorie_melverio') is null
create table liaison_categorie_melverio (
 lct_id int,
 lct_fam int,
 lct_art int
)
GO
if object_id('dbo.reassort_local') is null
create table reassort_local (
 rl_date datetime
)
GO
if object_id('dbo.reassort') is null
create table reassort (
 re_id int,
 re_date datetime,
 re_util int,
 re_valid nvarchar(255)
)
GO
if object_id('dbo.elem_reassort') is null
create table elem_reassort (
 er_id int,
 er_art int,
 er_ref nvarchar(255),
 er_qte decimal(18,4)
)
GO
if object_id('dbo.elem_reassort_remarque') is null
create table elem_reassort_remarque (
 err_id int,
 err_art int,
 err_ref nvarchar(255),
 err_remarque varchar(max)
)
GO
if object_id('dbo.retouche') is null
create table retouche (
 ret_id int,
 ret_date_demande datetime,
 ret_personne int,
 ret_prix_ttc decimal(18,4),
 ret_date_paiement datetime,
 ret_date_retour datetime,
 ret_date_rendu datetime,
 ret_user nvarchar(255),
 ret_commentaire varchar(max),
 ret_clos nvarchar(255)
)
GO
if object_id('dbo.transfert_inter_agence') is null
create table transfert_inter_agence (
 tia_id int,
 tia_date datetime,
 tia_stock_origine nvarchar(255),
 tia_stock_dest smallint,
 tia_agence_origine nvarchar(255),
 tia_agence_dest nvarchar(255),
 tia_caisse int
)
GO
if object_id('dbo.elem_transfert_inter_agence') is null
create table elem_transfert_inter_agence (
 etia_id int,
 etia_art int,
 etia_ref nvarchar(255),
 etia_qte decimal(18,4)
)
GO
if object_id('dbo.stock_manuel_article') is null
create table stock_manuel_article (
 sma_util int,
 sma_qte decimal(18,4),
 sma_art int,
 sma_stk int
)
GO
if object_id('dbo.gestion_commande') is null
create table gestion_commande (
 gc_id int,
 gc_libelle nvarchar(255),
 gc_debut datetime,
 gc_fin datetime,
 gc_famillle int,
 gc_clos nvarchar(255)
)
GO
if object_id('dbo.elem_gestion_commande') is null
create table elem_gestion_commande (
 egc_id int,
 egc_art int,
 egc_debit decimal(18,4),
 egc_qte_commande int,
 egc_date_prevue_arrivee datetime
)
GO
if object_id('dbo.famille_cat_meuble') is null
create table famille_cat_meuble (
 fcm_cat smallint,
 fcm_famille smallint
)
GO
if object_id('dbo.categorie_meuble') is null
create table categorie_meuble (
 cm_libelle nvarchar(255),
 cm_stock int,
 cm_id int
)
GO
if object_id('dbo.prix_mini') is null
create table prix_mini (
 pm_prix decimal(18,4),
 pm_art int,
 pm_ref smallint,
 pm_couleur int
)
GO
if object_id('dbo.max_rayon_art') is null
create table max_rayon_art (
 mra_art int,
 mra_max nvarchar(255),
 mra_stock int
)
GO
if object_id('dbo.suivi_production_invendu') is null
create table suivi_production_invendu (
 spi_art int,
 spi_date datetime,
 spi_util_prod smallint,
 spi_qte_produite smallint,
 spi_util_inv smallint,
 spi_qte_invendue smallint
)
GO
if object_id('dbo.mult_achat_article') is null
create table mult_achat_article (
 maa_art int,
 maa_mult nvarchar(255),
 maa_qte smallint
)
GO
if object_id('dbo.fournisseur_origine') is null
create table fournisseur_origine (
 fo_id int,
 fo_libelle nvarchar(255)
)
GO
if object_id('dbo.reference_fournisseur') is null
create table reference_fournisseur (
 rf_fourn int,
 rf_art int,
 rf_ref nvarchar(255)
)
GO
if object_id('dbo.lien_fournisseur_modele') is null
create table lien_fournisseur_modele (
 lfm_fourn int,
 lfm_modele nvarchar(255)
)
GO
if object_id('dbo.type_frais_dossier_import') is null
create table type_frais_dossier_import (
 tfdi_id int,
 tfdi_libelle nvarchar(255),
 tfdi_poste int,
 tfdi_ordre int,
 tfdi_actif nvarchar(255)
)
GO
if object_id('dbo.commande_client') is null
create table commande_client (
 comcli_id int,
 comcli_pers int,
 comcli_art int,
 comcli_date_demande datetime,
 comcli_commentaire varchar(max),
 comcli_date_commande datetime,
 comcli_date_reception_prevue datetime,
 comcli_recu nvarchar(255),
 comcli_livre nvarchar(255),
 comcli_util_demande nvarchar(255),
 comcli_util_suivi int
)
GO
if object_id('dbo.remise_client_sous_famille') is null
create table remise_client_sous_famille (
 rcsf_id int,
 rcsf_cli int,
 rcsf_sur_prix decimal(18,4),
 rcsf_pourc decimal(18,6),
 rcsf_unit decimal(18,4),
 rcsf_debut datetime,
 rcsf_fin datetime,
 rcsf_soufam int
)
GO
if object_id('dbo.elem_reservation_client_labo') is null
create table elem_reservation_client_labo (
 erc_res int,
 erc_art int,
 erc_libelle nvarchar(255),
 erc_qte decimal(18,4),
 erc_prix_ttc decimal(18,4)
)
GO
if object_id('dbo.descriptif_reservation_client_labo') is null
create table descriptif_reservation_client_labo (
 drc_res int,
 drc_code nvarchar(255),
 drc_ligne smallint,
 drc_libelle nvarchar(255)
)
GO
if object_id('dbo.remarque_reservation_client_labo') is null
create table remarque_reservation_client_labo (
 rrc_res int,
 rrc_ligne smallint,
 rrc_libelle nvarchar(255)
)
GO
if object_id('dbo.article_cadeau_fidel') is null
create table article_cadeau_fidel (
 acf_art int,
 acf_points_requis nvarchar(255)
)
GO
if object_id('dbo.client_carbu_bleu') is null
create table client_carbu_bleu (
 ccb_nom_personne int,
 ccb_adresse nvarchar(255),
 ccb_code_postale nvarchar(255),
 ccb_localite nvarchar(255),
 ccb_nom_navire nvarchar(255),
 ccb_numero_navire nvarchar(255),
 ccb_carburant nvarchar(255),
 ccb_date_entree datetime,
 ccb_date_sortie datetime,
 ccb_actif nvarchar(255)
)
GO
if object_id('dbo.reg_fourn') is null
create table reg_fourn (
 rf_id int identity(1,1) not null,
 rf_numfourn int,
 rf_nomfourn nvarchar(100),
 rf_dateticket datetime,
 rf_chemin varbinary(max),
 rf_caisse int,
 rf_sous_caisse int,
 rf_poste int,
 rf_montant int,
 rf_sync bit,
 rf_actif bit,
 rf_datesync datetime,
 rf_image nvarchar(255),
 primary key (rf_id)
)
GO
if object_id('dbo.transaction_tag_melverio') is null
create table transaction_tag_melverio (
 ttt_caisse_bralezo_id int,
 ttt_date datetime,
 ttt_tag_id int,
 ttt_agent_id int,
 ttt_caisse_id int,
 ttt_code_rep nvarchar(255),
 ttt_message_rep varchar(max),
 ttt_term_id int,
 ttt_trx_id int,
 ttt_solde_restant decimal(18,4),
 ttt_date_heure_geti datetime,
 ttt_station_id int,
 ttt_ticket_id int,
 ttt_nom_cli int
)
GO
if object_id('dbo.param_vente_vendeur') is null
create table param_vente_vendeur (
 pvv_actif nvarchar(255),
 pvv_tout_article nvarchar(255)
)
GO
if object_id('dbo.offre_cadeau') is null
create table offre_cadeau (
 oc_id int,
 oc_util int,
 oc_debut datetime,
 oc_fin datetime,
 oc_montant decimal(18,4),
 oc_famille int,
 oc_famille_imput nvarchar(255),
 oc_libelle nvarchar(255)
)
GO
if object_id('dbo.unite') is null
create table unite (
 unite_libelle nvarchar(255),
 unite_code nvarchar(255)
)
GO
if object_id('dbo.reference_gm') is null
create table reference_gm (
 rg_art int,
 rg_ref nvarchar(255)
)
GO
if object_id('dbo.code_blocage_article') is null
create table code_blocage_article (
 cba_art int,
 cba_code nvarchar(255)
)
GO
if object_id('dbo.produit_groupe') is null
create table produit_groupe (
 pg_art int,
 pg_groupe nvarchar(255),
 pg_position nvarchar(255),
 pg_couleur nvarchar(255)
)
GO
if object_id('dbo.famille_groupe') is null
create table famille_groupe (
 fg_fam int,
 fg_groupe nvarchar(255),
 fg_position nvarchar(255),
 fg_couleur nvarchar(255)
)
GO
if object_id('dbo.groupe_vente') is null
create table groupe_vente (
 gv_id int,
 gv_libelle nvarchar(255),
 gv_couleur nvarchar(255)
)
GO
if object_id('dbo.famille_isis') is null
create table famille_isis (
 fi_code_isis nvarchar(255),
 fi_famille int
)
GO
if object_id('dbo.commentaire_remise') is null
create table commentaire_remise (
 cr_id int,
 cr_libelle nvarchar(255),
 cr_niveau_min nvarchar(255)
)
GO
if object_id('dbo.param_carte_station') is null
create table param_carte_station (
 pcs_id_mode_regl nvarchar(255),
 pcs_poste int
)
GO
if object_id('dbo.param_cheque_cadeau_accompte') is null
create table param_cheque_cadeau_accompte (
 pcca_cheq_message varchar(max),
 pcca_cheq_cpt int,
 pcca_cheq_mode_reglement smallint,
 pcca_accompte_cpt int,
 pcca_accompte_mode_reglement smallint,
 pcca_cheque_preimp nvarchar(255)
)
GO
if object_id('dbo.prop_livre') is null
create table prop_livre (
 pl_art int,
 pl_auteur nvarchar(255),
 pl_editeur nvarchar(255)
)
GO
if object_id('dbo.j_reservation_client_labo') is null
create table j_reservation_client_labo (
 jres_id int,
 jres_personne int,
 jres_date_demande datetime,
 jres_date_prevue datetime,
 jres_agent smallint,
 jres_accompte decimal(18,4),
 jres_acc_mode smallint,
 jres_ttc decimal(18,4),
 jres_remarque nvarchar(255),
 jres_facture int,
 jres_caisse_retour int,
 jres_sous_caisse_retour smallint,
 jres_date_accompte datetime,
 jres_lieu_livraison nvarchar(255),
 jres_fini nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.remise_type_client') is null
create table remise_type_client (
 rtc_type_cli nvarchar(50) not null,
 rtc_pourc smallint,
 rtc_remise_sup_aut smallint,
 primary key (rtc_type_cli)
)
GO
if object_id('dbo.cadeau_client_credit') is null
create table cadeau_client_credit (
 ccc_client int,
 ccc_caisse int,
 ccc_date datetime,
 ccc_util int,
 ccc_article nvarchar(255)
)
GO
if object_id('dbo.dsn_version') is null
create table dsn_version (
 numversion nvarchar(255)
)
GO
if object_id('dbo.dsn_maj') is null
create table dsn_maj (
 version nchar(10)
)
GO
if object_id('dbo.suivi_norme') is null
create table suivi_norme (
 sn_date datetime,
 sn_version_majeure int,
 sn_id int
)
GO
if object_id('dbo.duplicata_recu') is null
create table duplicata_recu (
 dr_date datetime,
 dr_type nvarchar(255),
 dr_num_impression nvarchar(255),
 dr_no_mvt nvarchar(255),
 dr_utilisateur nvarchar(255),
 dr_1ere_sign nvarchar(255),
 dr_signature varchar(max),
 dr_num_poste int,
 dr_num_agence int,
 dr_degrade nvarchar(255),
 dr_id_reglt nvarchar(255),
 dr_id int identity(1,1) not null,
 primary key (dr_id)
)
GO
if object_id('dbo.employe') is null
create table employe (
 num_emp nvarchar(255),
 date_sortie datetime,
 nbh_sem nvarchar(255)
)
GO
if object_id('dbo.planning_simu') is null
create table planning_simu (
 employe nvarchar(255),
 jour int,
 occupation nvarchar(255),
 id int
)
GO
if object_id('dbo.base_facture_acompte') is null
create table base_facture_acompte (
 bfa_id int,
 bfa_code_tva tinyint,
 bfa_ht decimal(18,4),
 bfa_tva decimal(18,4)
)
GO
if object_id('dbo.produit_associe') is null
create table produit_associe (
 pas_art int,
 pas_produit int,
 pas_remarque nvarchar(255),
 pas_qte smallint
)
GO
if object_id('dbo.prop_ampoule') is null
create table prop_ampoule (
 pa_art int not null,
 pa_temp_coul nvarchar(255),
 pa_coul_lum nvarchar(255),
 pa_puiss_eclair nvarchar(255),
 pa_puiss_lumens nvarchar(255),
 pa_effic_lumi nvarchar(255),
 pa_angle_faisceau nvarchar(255),
 pa_indice_rendu nvarchar(255),
 pa_facteur_puiss nvarchar(255),
 pa_indice_protec nvarchar(255),
 pa_type_led nvarchar(255),
 pa_nb_led nvarchar(255),
 pa_driver nvarchar(255),
 pa_duree_vie nvarchar(255),
 pa_aspect_couleur nvarchar(255),
 pa_matiere nvarchar(255),
 pa_finit_verre nvarchar(255),
 pa_type_culot nvarchar(255),
 pa_longueur nvarchar(255),
 pa_profondeur nvarchar(255),
 pa_hauteur nvarchar(255),
 pa_diametre nvarchar(255),
 pa_poids nvarchar(255),
 pa_haut_encastr nvarchar(255),
 pa_diam_encastr nvarchar(255),
 pa_accessoire nvarchar(255),
 pa_tension nvarchar(255),
 pa_destination nvarchar(255),
 pa_sol nvarchar(255),
 pa_saillie nvarchar(255),
 pa_murale nvarchar(255),
 pa_plafond nvarchar(255),
 pa_rail nvarchar(255),
 pa_eclairage nvarchar(255),
 pa_balisage nvarchar(255),
 pa_type_allum nvarchar(255),
 pa_comp_variat nvarchar(255),
 pa_remarque nvarchar(255),
 pa_garantie nvarchar(255),
 pa_photo nvarchar(255),
 pa_image varbinary(max),
 primary key (pa_art)
)
GO
if object_id('dbo.journal_connexion_siteweb') is null
create table journal_connexion_siteweb (
 journal_conn_util_id smallint,
 journal_conn_date datetime,
 journal_conn_connexion nvarchar(255),
 journal_conn_index_session int
)
GO
if object_id('dbo.j_categorie') is null
create table j_categorie (
 jcat_id smallint,
 jcat_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.url_image_article') is null
create table url_image_article (
 uia_art int,
 uia_url nvarchar(255)
)
GO
if object_id('dbo.j_remise_type_client') is null
create table j_remise_type_client (
 jrtc_type_cli nvarchar(255),
 jrtc_pourc smallint,
 jrtc_remise_sup_aut smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_thumbnail_article') is null
create table j_thumbnail_article (
 jta_art int,
 jta_image varbinary(max),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.prix_prod_type') is null
create table prix_prod_type (
 ppt_type nvarchar(255),
 ppt_prod int,
 ppt_prix_ht decimal(18,4)
)
GO
if object_id('dbo.dsn_organisme_protection_social') is null
create table dsn_organisme_protection_social (
 ops_identifiant nvarchar(255),
 ops_mode_de_paiement nvarchar(255),
 ops_libelle nvarchar(255),
 ops_code nvarchar(255),
 id int,
 ops_periodicite nvarchar(255)
)
GO
if object_id('dbo.code_pcs') is null
create table code_pcs (
 pcs_code nvarchar(255),
 pcs_libelle nvarchar(255)
)
GO
if object_id('dbo.code_pays') is null
create table code_pays (
 cp_code nvarchar(255),
 cp_libelle nvarchar(255)
)
GO
if object_id('dbo.dsn_services') is null
create table dsn_services (
 service nvarchar(255),
 regime nvarchar(255),
 environnement nvarchar(255),
 url nvarchar(255)
)
GO
if object_id('dbo.code_insee') is null
create table code_insee (
 codeinsee int,
 codepostal nvarchar(255),
 commune nvarchar(255),
 intercommunalite nvarchar(255),
 taux decimal(18,6)
)
GO
if object_id('dbo.dsn_utilisateur_v1') is null
create table dsn_utilisateur_v1 (
 utilisateur nvarchar(255),
 motdepasse nvarchar(255)
)
GO
if object_id('dbo.version_bd') is null
create table version_bd (
 vers_bd int,
 vers_date datetime,
 vers_id int identity(1,1) not null,
 primary key (vers_id)
)
GO
if object_id('dbo.index_image') is null
create table index_image (
 im_id int identity(1,1) not null,
 im_numclient int,
 im_nomclient nvarchar(100),
 im_dateticket datetime,
 im_chemin nvarchar(100),
 im_sync bit,
 im_datesync datetime,
 im_montant int,
 im_remarque nvarchar(100),
 im_actif bit,
 primary key (im_id)
)
GO
if object_id('dbo.elem_facture_vente') is null
create table elem_facture_vente (
 efv_art int,
 efv_bc int,
 efv_ctva nvarchar(255),
 efv_fac int,
 efv_famille int,
 efv_ht decimal(18,4),
 efv_libelle nvarchar(255),
 efv_ligne int,
 efv_pruht decimal(18,4),
 efv_qte decimal(18,4),
 efv_ref nvarchar(255),
 efv_remise decimal(18,4),
 efv_tva nvarchar(255)
)
GO
if object_id('dbo.permis') is null
create table permis (
 perm_date_permis datetime,
 perm_delivre_par nvarchar(255),
 perm_lieu_permis nvarchar(255),
 perm_num_permis nvarchar(255),
 perm_pers int
)
GO
if object_id('dbo.lieu_livraison') is null
create table lieu_livraison (
 ll_code_lieu nvarchar(255),
 ll_lieu nvarchar(255),
 ll_prix decimal(18,4)
)
GO
if object_id('dbo.raison_loc') is null
create table raison_loc (
 rais_id int not null,
 rais_libelle nvarchar(255),
 primary key (rais_id)
)
GO
if object_id('dbo.cout_option_divers') is null
create table cout_option_divers (
 cod_id int,
 cod_poste_compta nvarchar(255)
)
GO
if object_id('dbo.cout_dommage') is null
create table cout_dommage (
 cd_aile_enfoncement decimal(18,4),
 cd_aile_leger decimal(18,4),
 cd_aile_profond decimal(18,4),
 cd_allume_cigare decimal(18,4),
 cd_antenne decimal(18,4),
 cd_brulure_siege decimal(18,4),
 cd_capot_enfoncement decimal(18,4),
 cd_capot_leger decimal(18,4),
 cd_capot_profond decimal(18,4),
 cd_carbu_graduation decimal(18,4),
 cd_cle decimal(18,4),
 cd_clignotant decimal(18,4),
 cd_franchise_decl_sinistre decimal(18,4),
 cd_hayon_enfoncement decimal(18,4),
 cd_hayon_leger decimal(18,4),
 cd_hayon_profond decimal(18,4),
 cd_id int,
 cd_kit_secu decimal(18,4),
 cd_nettoyage decimal(18,4),
 cd_pare_choc_enfoncement decimal(18,4),
 cd_pare_choc_leger decimal(18,4),
 cd_pare_choc_profond decimal(18,4),
 cd_porte_enfoncement decimal(18,4),
 cd_porte_leger decimal(18,4),
 cd_porte_profond decimal(18,4),
 cd_tache_siege decimal(18,4),
 cd_toit_enfoncement decimal(18,4),
 cd_toit_leger decimal(18,4),
 cd_toit_profond decimal(18,4)
)
GO
if object_id('dbo.postes_cotisations_sociales') is null
create table postes_cotisations_sociales (
 pcs_agirc_charges nvarchar(255),
 pcs_agirc_tiers nvarchar(255),
 pcs_assedic_charges nvarchar(255),
 pcs_assedic_tiers nvarchar(255),
 pcs_construction_charges nvarchar(255),
 pcs_construction_tiers nvarchar(255),
 pcs_formation_continue_charges nvarchar(255),
 pcs_formation_continue_tiers nvarchar(255),
 pcs_taxe_apprentissage_charges nvarchar(255),
 pcs_taxe_apprentissage_tiers nvarchar(255),
 pcs_taxe_salaire_charges decimal(18,4),
 pcs_taxe_salaire_tiers decimal(18,4),
 pcs_transport_charges nvarchar(255),
 pcs_transport_tiers nvarchar(255),
 pcs_ursaaf_charges nvarchar(255),
 pcs_ursaaf_tiers nvarchar(255)
)
GO
if object_id('dbo.grille_anciennete') is null
create table grille_anciennete (
 ga_annee int,
 ga_taux decimal(18,6)
)
GO
if object_id('dbo.param_affacturage') is null
create table param_affacturage (
 pa_code_afc nvarchar(255),
 pa_compte_factor nvarchar(255),
 pa_libelle nvarchar(255),
 pa_num_cli int,
 pa_num_emetteur nvarchar(255)
)
GO
if object_id('dbo.calendrier') is null
create table calendrier (
 cal_allday nvarchar(255),
 cal_debut datetime,
 cal_dest nvarchar(255),
 cal_fin datetime,
 cal_id int,
 cal_libelle nvarchar(255),
 cal_ori nvarchar(255)
)
GO
if object_id('dbo.mem_vente') is null
create table mem_vente (
 mem_caisse int
)
GO
if object_id('dbo.totalisateur') is null
create table totalisateur (
 tot_caisse int,
 tot_montant decimal(18,4),
 tot_sous_caisse int,
 tot_util int,
 bil_caisse int
)
GO
if object_id('dbo.tot_cheq_dej') is null
create table tot_cheq_dej (
 tcd_caisse int
)
GO
if object_id('dbo.tot_cheq_tab') is null
create table tot_cheq_tab (
 tct_caisse int
)
GO
if object_id('dbo.tot_cheq_resto') is null
create table tot_cheq_resto (
 tcr_caisse int
)
GO
if object_id('dbo.tot_ticket_resto') is null
create table tot_ticket_resto (
 ttr_caisse int
)
GO
if object_id('dbo.compl_billetage') is null
create table compl_billetage (
 cb_caisse int
)
GO
if object_id('dbo.telecollecte') is null
create table telecollecte (
 tel_caisse int,
 tel_mode_reglement nvarchar(255),
 tel_montant decimal(18,4),
 tel_sous_caisse int
)
GO
if object_id('dbo.tot_tik_resto') is null
create table tot_tik_resto (
 ttr_caisse int
)
GO
if object_id('dbo.ordre_reparation') is null
create table ordre_reparation (
 or_bon_commande int,
 or_date_entree datetime,
 or_date_sortie datetime,
 or_facture nvarchar(255),
 or_id int,
 or_km decimal(18,4),
 or_mecanicien int,
 or_vehicule int
)
GO
if object_id('dbo.famille_immo') is null
create table famille_immo (
 famille_immo_id int,
 fam_immo_id int,
 fam_immo_imputation int,
 fam_immo_libelle_immo nvarchar(255),
 fam_immo_duree_an decimal(18,4),
 fam_immo_duree_mois decimal(18,4),
 fam_immo_type_amort nvarchar(255),
 fam_immo_ref_plan_comptable int
)
GO
if object_id('dbo.compte_charge_pn') is null
create table compte_charge_pn (
 ccp_charge int,
 ccp_poste int
)
GO
if object_id('dbo.table_1') is null
create table table_1 (
 t1 int
)
GO
if object_id('dbo.createur_article') is null
create table createur_article (
 createur_article_id int
)
GO
if object_id('dbo.elem_packing') is null
create table elem_packing (
 elem_packing_id int
)
GO
if object_id('dbo.packing_list') is null
create table packing_list (
 packing_list_id int
)
GO
if object_id('dbo.article_commande_mibenix') is null
create table article_commande_mibenix (
 article_commande_mibenix_id int
)
GO
if object_id('dbo.commande_mibenix') is null
create table commande_mibenix (
 commande_mibenix_id int
)
GO
if object_id('dbo.item_article_boe') is null
create table item_article_boe (
 item_article_boe_id int
)
GO
if object_id('dbo.item_boe') is null
create table item_boe (
 item_boe_id int
)
GO
if object_id('dbo.bill_of_entry') is null
create table bill_of_entry (
 bill_of_entry_id int
)
GO
if object_id('dbo.frais_sup_fac_achat') is null
create table frais_sup_fac_achat (
 frais_sup_fac_achat_id int
)
GO
if object_id('dbo.remarque_bon_livraison_commande') is null
create table remarque_bon_livraison_commande (
 remarque_bon_livraison_commande_id varchar(max)
)
GO
if object_id('dbo.position_stock_flottant') is null
create table position_stock_flottant (
 position_stock_flottant_id int
)
GO
if object_id('dbo.position_stock_douane') is null
create table position_stock_douane (
 position_stock_douane_id int
)
GO
if object_id('dbo.remise_max_utilisateur') is null
create table remise_max_utilisateur (
 rmu_pourc decimal(18,6),
 rmu_util int
)
GO
if object_id('dbo.personne_siret') is null
create table personne_siret (
 personne_siret_id int
)
GO
if object_id('dbo.fournisseur_bd') is null
create table fournisseur_bd (
 fbd_catalogue nvarchar(255),
 fbd_dern_caisse int,
 fbd_dern_vente nvarchar(255),
 fbd_fournisseur int,
 fbd_instance nvarchar(255),
 fbd_num_cli int,
 fbd_option nvarchar(255),
 fbd_serveur nvarchar(255)
)
GO
if object_id('dbo.article_etiquette') is null
create table article_etiquette (
 ae_art int
)
GO
if object_id('dbo.elem_fam_fac_import') is null
create table elem_fam_fac_import (
 elem_fam_fac_import_id int
)
GO
if object_id('dbo.fac_import') is null
create table fac_import (
 fac_import_id int
)
GO
if object_id('dbo.rectif') is null
create table rectif (
 rectif_id int
)
GO
if object_id('dbo.conso_perso') is null
create table conso_perso (
 conso_perso_id int
)
GO
if object_id('dbo.produit_charge') is null
create table produit_charge (
 produit_charge_id int
)
GO
if object_id('dbo.chargement') is null
create table chargement (
 chargement_id int
)
GO
if object_id('dbo.production') is null
create table production (
 production_id int
)
GO
if object_id('dbo.suspension_contrat') is null
create table suspension_contrat (
 sp_id int identity(1,1) not null,
 sp_debut datetime,
 sp_fin datetime,
 sp_motif_code nvarchar(255),
 sp_num_emploi int,
 sp_num_sala int,
 primary key (sp_id)
)
GO
if object_id('dbo.mecanicien') is null
create table mecanicien (
 meca_id int,
 meca_nom nvarchar(255)
)
GO
if object_id('dbo.mem_art') is null
create table mem_art (
 mem_art_id int
)
GO
if object_id('dbo.facture_message') is null
create table facture_message (
 facture_message_id varchar(max)
)
GO
if object_id('dbo.param_ftp') is null
create table param_ftp (
 param_ftp_id int
)
GO
if object_id('dbo.util_acces') is null
create table util_acces (
 ua_analyse_prix bit,
 ua_articles bit,
 ua_articles_fiche bit,
 ua_articles_fiche_infos bit,
 ua_articles_fiche_infos_histo_achats bit,
 ua_articles_fiche_infos_justif bit,
 ua_articles_fiche_infos_rectif bit,
 ua_articles_fiche_infos_rectif_nvo bit,
 ua_articles_fiche_infos_stats bit,
 ua_articles_fiche_modif bit,
 ua_articles_fiche_nvo bit,
 ua_articles_fiche_outils bit,
 ua_caisse bit,
 ua_caisse_chiffres bit,
 ua_caisse_chiffres_caisses bit,
 ua_caisse_chiffres_caisses_lignes bit,
 ua_caisse_chiffres_caisses_reedition bit,
 ua_caisse_chiffres_caisses_stats bit,
 ua_caisse_chiffres_reglements bit,
 ua_caisse_chiffres_ventes bit,
 ua_caisse_chiffres_versements bit,
 ua_caisse_jour bit,
 ua_caisse_jour_arret bit,
 ua_caisse_jour_saisie_mvt_caisse bit,
 ua_caisse_jour_saisie_mvt_caisse_cheq_impaye bit,
 ua_caisse_jour_saisie_mvt_caisse_cli bit,
 ua_caisse_jour_saisie_mvt_caisse_es_deb_cred bit,
 ua_caisse_jour_saisie_mvt_caisse_fourn bit,
 ua_caisse_jour_saisie_mvt_caisse_loto bit,
 ua_caisse_jour_saisie_mvt_caisse_portefeuille bit,
 ua_caisse_jour_saisie_mvt_caisse_versement bit,
 ua_caisse_jour_saisie_vente bit,
 ua_caisse_jour_saisie_vente_affic_qte bit,
 ua_caisse_jour_saisie_vente_affich_qte_neg bit,
 ua_caisse_jour_saisie_vente_affiche_stock_menu_vente bit,
 ua_caisse_jour_saisie_vente_cpt_societe bit,
 ua_caisse_jour_saisie_vente_devis bit,
 ua_caisse_jour_saisie_vente_echap bit,
 ua_caisse_jour_saisie_vente_fiche_article bit,
 ua_caisse_jour_saisie_vente_forcer_montant bit,
 ua_caisse_jour_saisie_vente_remise bit,
 ua_caisse_jour_stk_ventes bit,
 ua_caisse_jour_visualisation bit,
 ua_caisse_jour_visualisation_outils bit,
 ua_caisse_jour_visualisation_outils_colonnes bit,
 ua_caisse_jour_visualisation_outils_contrepasse bit,
 ua_caisse_jour_visualisation_outils_excel bit,
 ua_caisse_jour_visualisation_outils_imprimer bit,
 ua_caisse_jour_visualisation_outils_mode_reglement bit,
 ua_caisse_jour_visualisation_outils_sous_caisse bit,
 ua_caisse_non_clot bit,
 ua_caisse_non_clot_cloture bit,
 ua_caisse_non_clot_controle bit,
 ua_caisse_stat bit,
 ua_caisse_stat_affichage_colonnes bit,
 ua_clients bit,
 ua_clients_facturation bit,
 ua_clients_facturation_controle bit,
 ua_clients_facturation_controle_changer_cli bit,
 ua_clients_facturation_controle_facture_selection bit,
 ua_clients_facturation_controle_facture_tous bit,
 ua_clients_facturation_controle_imprimer bit,
 ua_clients_facturation_edition bit,
 ua_clients_gestion bit,
 ua_clients_gestion_client_fidele bit,
 ua_clients_gestion_client_fidele_nvo bit,
 ua_clients_gestion_fiche bit,
 ua_clients_gestion_fiche_modif bit,
 ua_clients_gestion_fiche_nvo bit,
 ua_clients_gestion_fiche_outils bit,
 ua_clients_gestion_fiche_outils_parc bit,
 ua_clients_gestion_fiche_outils_parc_nvo bit,
 ua_clients_gestion_fiche_outils_remarques bit,
 ua_clients_gestion_fiche_outils_remise bit,
 ua_clients_gestion_fiche_outils_remise_barre bit,
 ua_clients_gestion_fiche_outils_situation bit,
 ua_clients_suivi bit,
 ua_clients_suivi_commandes bit,
 ua_clients_suivi_commandes_colonnes bit,
 ua_clients_suivi_commandes_excel bit,
 ua_clients_suivi_commandes_impr bit,
 ua_clients_suivi_commandes_modif bit,
 ua_clients_suivi_commandes_nvo bit,
 ua_clients_suivi_commandes_suppr bit,
 ua_clients_suivi_compte bit,
 ua_clients_suivi_debiteurs bit,
 ua_clients_suivi_debiteurs_affich_ecr bit,
 ua_clients_suivi_debiteurs_courrier bit,
 ua_clients_suivi_debiteurs_imprimer bit,
 ua_clients_suivi_devis bit,
 ua_compta bit,
 ua_compta_banque bit,
 ua_compta_banque_maj bit,
 ua_compta_banque_pointage bit,
 ua_compta_editions bit,
 ua_compta_editions_balance bit,
 ua_compta_editions_bilan bit,
 ua_compta_editions_da bit,
 ua_compta_editions_detail_charges bit,
 ua_compta_editions_grd_livre bit,
 ua_compta_editions_immos bit,
 ua_compta_editions_immos_ceder bit,
 ua_compta_editions_immos_imprimer bit,
 ua_compta_editions_immos_modifier bit,
 ua_compta_relation bit,
 ua_compta_relation_balance bit,
 ua_compta_relation_grd_livre bit,
 ua_compta_saisie bit,
 ua_compta_saisie_facs bit,
 ua_compta_saisie_facs_achats bit,
 ua_compta_saisie_facs_fg bit,
 ua_compta_saisie_saisie bit,
 ua_compta_saisie_saisie_cheque bit,
 ua_compta_saisie_saisie_effet bit,
 ua_compta_saisie_saisie_impaye bit,
 ua_compta_saisie_saisie_modif bit,
 ua_compta_saisie_verrouillage bit,
 ua_compta_tva bit,
 ua_compta_tva_ca_taux bit,
 ua_compta_tva_decl bit,
 ua_compta_tva_reedition bit,
 ua_compta_tva_reglt bit,
 ua_compta_tva_taux bit,
 ua_compta_visu bit,
 ua_compta_visu_client bit,
 ua_compta_visu_fourn bit,
 ua_compta_visu_gene bit,
 ua_compta_visu_journal bit,
 ua_divers bit,
 ua_divers_params bit,
 ua_divers_params_divers bit,
 ua_divers_params_infos_soc bit,
 ua_divers_params_paye bit,
 ua_divers_params_poste bit,
 ua_divers_params_tactile bit,
 ua_divers_params_tva bit,
 ua_divers_util bit,
 ua_divers_util_agenda bit,
 ua_divers_util_diag bit,
 ua_divers_util_liste_utils bit,
 ua_divers_util_repertoire bit,
 ua_divers_util_sauv bit,
 ua_etiquettes bit,
 ua_etiquettes_modele bit,
 ua_etiquettes_prix bit,
 ua_famille bit,
 ua_famille_modif bit,
 ua_famille_nvo bit,
 ua_groupes bit,
 ua_liv_prog_liv bit,
 ua_liv_recap bit,
 ua_liv_recherche bit,
 ua_liv_saisie_depot bit,
 ua_liv_suivi_liv bit,
 ua_livraison_meuble bit,
 ua_paye bit,
 ua_paye_editions bit,
 ua_paye_editions_attest_h_trav bit,
 ua_paye_editions_attest_ij bit,
 ua_paye_editions_bord_pole_emploi bit,
 ua_paye_editions_certif_trav bit,
 ua_paye_editions_registre bit,
 ua_paye_editions_solde_tt_cpte bit,
 ua_paye_paye bit,
 ua_paye_paye_annul bit,
 ua_paye_paye_edition bit,
 ua_paye_paye_edition_valid bit,
 ua_paye_paye_maj bit,
 ua_paye_personnel bit,
 ua_paye_personnel_dadsu bit,
 ua_paye_personnel_droits_conges bit,
 ua_paye_personnel_elem_repet bit,
 ua_paye_personnel_fiche bit,
 ua_paye_personnel_fiche_editions bit,
 ua_paye_personnel_fiche_modif bit,
 ua_paye_personnel_fiche_nvo bit,
 ua_paye_personnel_fiche_options bit,
 ua_paye_personnel_heures_trav bit,
 ua_paye_taux bit,
 ua_paye_taux_decl_annu bit,
 ua_paye_taux_decl_mens bit,
 ua_paye_taux_taux bit,
 ua_paye_taux_taux_enr bit,
 ua_paye_taux_taux_nvo bit,
 ua_paye_taux_taux_suiv_prec bit,
 ua_rayonnage bit,
 ua_stats bit,
 ua_stats_carbu bit,
 ua_stats_carbu_jour bit,
 ua_stats_carbu_mois bit,
 ua_stats_carbu_repartition_ca_jour bit,
 ua_stats_marges bit,
 ua_stats_marges_comp_famille_periode bit,
 ua_stats_marges_mat_pnl bit,
 ua_stats_marges_nfr bit,
 ua_stats_marges_nfr1 bit,
 ua_stats_marges_recap_vente_prod_fourn bit,
 ua_stats_ventes_diverses bit,
 ua_stats_ventes_diverses_art_fam bit,
 ua_stats_ventes_diverses_evo_mens bit,
 ua_stats_ventes_diverses_horaire bit,
 ua_stats_ventes_diverses_modep bit,
 ua_stats_ventes_diverses_periode bit,
 ua_stats_ventes_diverses_plus_vendus bit,
 ua_stats_ventes_diverses_qte_prod bit,
 ua_stats_ventes_diverses_vendeurs bit,
 ua_stock bit,
 ua_stock_carbu bit,
 ua_stock_carbu_achats bit,
 ua_stock_carbu_gestion bit,
 ua_stock_carbu_irl bit,
 ua_stock_carbu_jaugeage bit,
 ua_stock_carbu_jaugeage_nvo bit,
 ua_stock_carbu_jaugeage_suppr bit,
 ua_stock_carbu_maj bit,
 ua_stock_carbu_registre bit,
 ua_stock_carbu_remise_cuve bit,
 ua_stock_carbu_remise_nvo bit,
 ua_stock_fournisseurs bit,
 ua_stock_fournisseurs_cpte bit,
 ua_stock_fournisseurs_fiche bit,
 ua_stock_fournisseurs_fiche_modif bit,
 ua_stock_fournisseurs_fiche_nvo bit,
 ua_stock_fournisseurs_liste_cred bit,
 ua_stock_fournisseurs_reglement bit,
 ua_stock_meubles bit,
 ua_stock_stock bit,
 ua_stock_stock_entree bit,
 ua_stock_stock_entree_bloque_saisie_fac bit,
 ua_stock_stock_entree_modif_achat bit,
 ua_stock_stock_entree_modif_vente bit,
 ua_stock_stock_etat_stock bit,
 ua_stock_stock_inventaire bit,
 ua_util int
)
GO
if object_id('dbo.nb_visiteurs') is null
create table nb_visiteurs (
 nv_id int identity(1,1) not null,
 nv_caisse int,
 nv_nombre int,
 nv_sous_caisse int,
 primary key (nv_id)
)
GO
if object_id('dbo.colis_article') is null
create table colis_article (
 ca_art int,
 ca_nb int
)
GO
if object_id('dbo.meuble_style_copie') is null
create table meuble_style_copie (
 msc_id int,
 msc_libelle nvarchar(255)
)
GO
if object_id('dbo.meuble_imitation') is null
create table meuble_imitation (
 mi_id int,
 mi_libelle nvarchar(255)
)
GO
if object_id('dbo.code_art_ecomobilier') is null
create table code_art_ecomobilier (
 cae_art int,
 cae_code nvarchar(255)
)
GO
if object_id('dbo.article_collection') is null
create table article_collection (
 artcol_art int
)
GO
if object_id('dbo.meuble_specifique') is null
create table meuble_specifique (
 ms_id int,
 ms_libelle nvarchar(255)
)
GO
if object_id('dbo.meuble_procede_mise_oeuvre') is null
create table meuble_procede_mise_oeuvre (
 mpmo_id int,
 mpmo_libelle nvarchar(255)
)
GO
if object_id('dbo.meuble_nature_finition') is null
create table meuble_nature_finition (
 mnf_id int,
 mnf_libelle nvarchar(255)
)
GO
if object_id('dbo.meuble_textile') is null
create table meuble_textile (
 mt_id int,
 mt_libelle nvarchar(255)
)
GO
if object_id('dbo.meuble_cuir_animal') is null
create table meuble_cuir_animal (
 mca_id int,
 mca_libelle nvarchar(255)
)
GO
if object_id('dbo.meuble_cuir_etat_surface') is null
create table meuble_cuir_etat_surface (
 mces_id int,
 mces_libelle nvarchar(255)
)
GO
if object_id('dbo.meuble_cuir_type_finition') is null
create table meuble_cuir_type_finition (
 mctf_id int,
 mctf_libelle nvarchar(255)
)
GO
if object_id('dbo.client_fac_periodique') is null
create table client_fac_periodique (
 cfp_id int,
 cfp_pers int
)
GO
if object_id('dbo.elem_fac_cli_period') is null
create table elem_fac_cli_period (
 efcp_designation nvarchar(255),
 efcp_ht decimal(18,4),
 efcp_id int,
 efcp_tva decimal(18,4)
)
GO
if object_id('dbo.numero_bon_commande_client_bc') is null
create table numero_bon_commande_client_bc (
 nbccbc_bc int,
 nbccbc_numero nvarchar(255)
)
GO
if object_id('dbo.message_mail_facture') is null
create table message_mail_facture (
 mmf_id int,
 mmf_message varchar(max)
)
GO
if object_id('dbo.majoration_client') is null
create table majoration_client (
 majoration_client_id int
)
GO
if object_id('dbo.majoration') is null
create table majoration (
 majo_arrondi_cent nvarchar(255),
 majo_credit decimal(18,4),
 majo_dimanche nvarchar(255),
 majo_divers nvarchar(255),
 majo_hdeb nvarchar(255),
 majo_hfin nvarchar(255),
 majo_mdeb nvarchar(255),
 majo_mfin nvarchar(255),
 majo_nuit int
)
GO
if object_id('dbo.rubrique_menu_general') is null
create table rubrique_menu_general (
 rmg_id int,
 rmg_libelle nvarchar(255),
 rmg_ordre int
)
GO
if object_id('dbo.veh_marque') is null
create table veh_marque (
 vm_id int,
 vm_libelle nvarchar(255)
)
GO
if object_id('dbo.veh_modele') is null
create table veh_modele (
 vmo_id smallint,
 vmo_libelle nvarchar(255),
 vmo_marque int,
 vmo_modele nvarchar(255)
)
GO
if object_id('dbo.veh_type') is null
create table veh_type (
 vt_id smallint,
 vt_libelle nvarchar(255)
)
GO
if object_id('dbo.marque_article') is null
create table marque_article (
 ma_art int,
 ma_marque smallint
)
GO
if object_id('dbo.adresse_serveur_principal') is null
create table adresse_serveur_principal (
 asp_adresse_ip nvarchar(255),
 asp_catalogue nvarchar(255),
 asp_instance nvarchar(255),
 asp_num_client int
)
GO
if object_id('dbo.poseur') is null
create table poseur (
 p_id smallint not null,
 p_libelle nvarchar(255),
 primary key (p_id)
)
GO
if object_id('dbo.prop_meuble') is null
create table prop_meuble (
 pm_art int,
 pm_couleur int,
 pm_ref smallint
)
GO
if object_id('dbo.personnel_pnl') is null
create table personnel_pnl (
 pp_cat int,
 pp_num_sala smallint
)
GO
if object_id('dbo.categorie_personnel_pnl') is null
create table categorie_personnel_pnl (
 catpnl_colonne_cout decimal(18,4),
 catpnl_colonne_nb int,
 catpnl_id int,
 catpnl_libelle nvarchar(255),
 catpnl_ligne int
)
GO
if object_id('dbo.charge_pnl') is null
create table charge_pnl (
 cp_colonne nvarchar(255),
 cp_id int,
 cp_libelle nvarchar(255),
 cp_ligne int
)
GO
if object_id('dbo.groupe') is null
create table groupe (
 groupe_famille_total decimal(18,4),
 groupe_id smallint,
 groupe_libelle nvarchar(255),
 groupe_ligne int,
 groupe_non_fuel_report nvarchar(255),
 groupe_total decimal(18,4)
)
GO
if object_id('dbo.famille_total') is null
create table famille_total (
 ft_id int,
 ft_libelle nvarchar(255),
 ft_ligne int
)
GO
if object_id('dbo.elem_rel_pnl') is null
create table elem_rel_pnl (
 erp_reglid smallint,
 erp_reglpnl nvarchar(255)
)
GO
if object_id('dbo.taxe_soda') is null
create table taxe_soda (
 taxe_soda_id int
)
GO
if object_id('dbo.stock_externe') is null
create table stock_externe (
 stke_id tinyint,
 stke_libelle nvarchar(255)
)
GO
if object_id('dbo.agence_transfert') is null
create table agence_transfert (
 at_agence int,
 at_cli int,
 at_libelle nvarchar(255),
 at_stock int
)
GO
if object_id('dbo.etat_tc') is null
create table etat_tc (
 etc_couleur nvarchar(255),
 etc_id int,
 etc_libelle nvarchar(255)
)
GO
if object_id('dbo.qr_code_article') is null
create table qr_code_article (
 qr_code_article_id int
)
GO
if object_id('dbo.stock_manuel') is null
create table stock_manuel (
 sm_agence int,
 sm_id int,
 sm_libelle nvarchar(255),
 sm_ref_stk nvarchar(255)
)
GO
if object_id('dbo.scumvent') is null
create table scumvent (
 scumvent_id int
)
GO
if object_id('dbo.famille_exclue_2_total') is null
create table famille_exclue_2_total (
 famille_exclue_2_total_id int
)
GO
if object_id('dbo.commentaire_article') is null
create table commentaire_article (
 commentaire_article_id varchar(max)
)
GO
if object_id('dbo.points_fidelite_famille') is null
create table points_fidelite_famille (
 points_fidelite_famille_id int
)
GO
if object_id('dbo.fournisseur_groupe') is null
create table fournisseur_groupe (
 fournisseur_groupe_id int
)
GO
if object_id('dbo.autre_groupe') is null
create table autre_groupe (
 autre_groupe_id int
)
GO
if object_id('dbo.article_laurie') is null
create table article_laurie (
 al_art int,
 al_code nvarchar(255),
 al_gencode_principal nvarchar(255)
)
GO
if object_id('dbo.elem_reservation_client') is null
create table elem_reservation_client (
 erc_art int,
 erc_date_recup datetime,
 erc_libelle nvarchar(255),
 erc_prix_ttc decimal(18,4),
 erc_qte decimal(18,4),
 erc_ref nvarchar(255),
 erc_res int
)
GO
if object_id('dbo.elem_remise_famille') is null
create table elem_remise_famille (
 erf_id int
)
GO
if object_id('dbo.remise_famille') is null
create table remise_famille (
 remf_debut datetime,
 remf_fin datetime,
 remf_id int
)
GO
if object_id('dbo.remise_article_qte') is null
create table remise_article_qte (
 raq_debut datetime,
 raq_fin datetime
)
GO
if object_id('dbo.remise_max_famille') is null
create table remise_max_famille (
 remise_max_famille_id int
)
GO
if object_id('dbo.cashdro_ip') is null
create table cashdro_ip (
 cashdro_ip_id int
)
GO
if object_id('dbo.suspension_motif') is null
create table suspension_motif (
 sm_code nvarchar(255)
)
GO
if object_id('dbo.famille_points') is null
create table famille_points (
 famille_points_id int
)
GO
if object_id('dbo.seuil_ajout_points') is null
create table seuil_ajout_points (
 seuil_ajout_points_id int
)
GO
if object_id('dbo.j_mvt_caisse') is null
create table j_mvt_caisse (
 jmc_caisse int,
 jmc_sous_caisse smallint,
 jmc_date_mvt datetime,
 jmc_util smallint,
 jmc_libelle nvarchar(255),
 jmc_client int,
 jmc_montant decimal(18,4),
 jmc_mode_p nvarchar(255),
 jmc_ref int,
 jmc_code nvarchar(255),
 jmc_imput_cpt nvarchar(255),
 jmc_transf nvarchar(255),
 jmc_poste tinyint,
 jmc_id bigint,
 jmc_agence tinyint,
 jmc_id_seq bigint,
 jmc_signature nvarchar(255),
 jmc_nb_imp int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_reglement') is null
create table j_reglement (
 jregl_caisse int,
 jregl_sous_caisse smallint,
 jregl_mode smallint,
 jregl_date datetime,
 jregl_montant decimal(18,4),
 jregl_rendu decimal(18,4),
 jregl_cli bigint,
 jregl_fac int,
 jregl_transf nvarchar(255),
 jregl_poste tinyint,
 jregl_immediat nvarchar(255),
 jregl_util smallint,
 jregl_ordre tinyint,
 jregl_id bigint,
 jregl_ticket bigint,
 jregl_type nvarchar(255),
 jregl_qte tinyint,
 jregl_agence tinyint,
 jregl_id_seq bigint,
 jregl_signature nvarchar(255),
 jregl_nb_imp int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_position_stock') is null
create table j_position_stock (
 jps_art int,
 jps_ref smallint,
 jps_stock tinyint,
 jps_qte decimal(18,4),
 jps_valeur decimal(18,4),
 jps_date datetime,
 jps_caisse int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_suivi_article') is null
create table j_suivi_article (
 jsuiv_art_caisse int,
 jsuiv_art_article int,
 jsuiv_art_ouverture decimal(18,4),
 jsuiv_art_achat decimal(18,4),
 jsuiv_art_fermeture decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_registre_carb') is null
create table j_registre_carb (
 jreg_carb int,
 jreg_date datetime,
 jreg_client bigint,
 jreg_conteneur nvarchar(255),
 jreg_qte decimal(18,4),
 jreg_montant decimal(18,4),
 jreg_nom nvarchar(255),
 jreg_ad1 nvarchar(255),
 jreg_ad2 nvarchar(255),
 jreg_caisse int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_remise_en_cuve') is null
create table j_remise_en_cuve (
 jrec_caisse int,
 jrec_sous_caisse int,
 jrec_carb int,
 jrec_qte decimal(18,4),
 jrec_date datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_points_fidelite') is null
create table j_points_fidelite (
 jpf_client int,
 jpf_date datetime,
 jpf_points int,
 jpf_agent smallint,
 jpf_caisse int,
 jpf_sous_caisse int,
 jpf_raison nvarchar(255),
 jpf_perime nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_sous_caisse') is null
create table j_sous_caisse (
 jsc_caisse int,
 jsc_id smallint,
 jsc_util smallint,
 jsc_hdeb datetime,
 jsc_libelle nvarchar(255),
 jsc_num_impression smallint,
 jsc_controle nvarchar(255),
 jsc_majo nvarchar(255),
 jsc_fond decimal(18,4),
 jsc_difference decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_ecriture_comptable') is null
create table j_ecriture_comptable (
 jec_id bigint,
 jec_poste int,
 jec_date_ecr datetime,
 jec_journal nvarchar(255),
 jec_code_ana nvarchar(255),
 jec_libelle nvarchar(255),
 jec_ref nvarchar(255),
 jec_montant decimal(18,4),
 jec_deb_cred nvarchar(255),
 jec_lettrage nvarchar(255),
 jec_date_let datetime,
 jec_util smallint,
 jec_date_util datetime,
 jec_exo_cpt smallint,
 jec_lt nvarchar(255),
 jec_ag int,
 jec_date_valid datetime,
 jec_date_piece datetime,
 jec_num_ecr int,
 jec_export nvarchar(255),
 jec_origine nvarchar(255),
 jec_export_serveur bit,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_immobilisation') is null
create table j_immobilisation (
 jimmo_dern_dot decimal(18,4),
 jimmo_date_cession datetime,
 jimmo_valeur_cession_ht decimal(18,4),
 jimmo_exo_cpt int,
 jimmo_code nvarchar(255),
 jimmo_libelle_immo nvarchar(255),
 jimmo_famille int,
 jimmo_date_acquis datetime,
 jimmo_valeur_achat_ttc decimal(18,4),
 jimmo_valeur_a_amortir decimal(18,4),
 jimmo_valeur_fiscale decimal(18,4),
 jimmo_type_amort nvarchar(255),
 jimmo_duree nvarchar(255),
 jimmo_amorti decimal(18,4),
 jimmo_imputation int,
 jimmo_taux_tva tinyint,
 jimmo_fournisseur int,
 jimmo_code_ana nvarchar(255),
 jimmo_reference nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_bon_livraison') is null
create table j_bon_livraison (
 jbl_id int,
 jbl_fournisseur int,
 jbl_date_bon datetime,
 jbl_date_saisie datetime,
 jbl_total_ht decimal(18,4),
 jbl_total_tva decimal(18,4),
 jbl_util smallint,
 jbl_ref_bon nvarchar(255),
 jbl_fac int,
 jbl_saisi nvarchar(255),
 jbl_stock tinyint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_facture_achat') is null
create table j_facture_achat (
 jfa_id int,
 jfa_fournisseur int,
 jfa_date_facture datetime,
 jfa_date_saisie datetime,
 jfa_total_ht decimal(18,4),
 jfa_total_tva decimal(18,4),
 jfa_doc nvarchar(255),
 jfa_util smallint,
 jfa_ref_fac nvarchar(255),
 jfa_stock tinyint,
 jfa_tva nvarchar(255),
 jfa_enregistrement int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_taux_cotisation') is null
create table j_taux_cotisation (
 jtc_debut_periode datetime,
 jtc_util smallint,
 jtc_date_modif datetime,
 jtc_smic_mensuel decimal(18,4),
 jtc_smic_horaire decimal(18,4),
 jtc_tranche_a decimal(18,4),
 jtc_tranche_b decimal(18,4),
 jtc_tranche_c decimal(18,4),
 jtc_tranche_1 decimal(18,4),
 jtc_tranche_2 decimal(18,4),
 jtc_maladie_po decimal(18,4),
 jtc_maladie_pp decimal(18,4),
 jtc_vieillesse_po_plaf decimal(18,4),
 jtc_vieillesse_pp_plaf decimal(18,4),
 jtc_vieillesse_po_deplaf decimal(18,4),
 jtc_vieillesse_pp_deplaf decimal(18,4),
 jtc_alloc_fam_pp decimal(18,4),
 jtc_at_pp decimal(18,4),
 jtc_contrib_sol_pp decimal(18,4),
 jtc_fnal_pp_plaf decimal(18,4),
 jtc_fnal_pp_deplaf decimal(18,4),
 jtc_transport_pp decimal(18,4),
 jtc_taux_base_csg decimal(18,6),
 jtc_csg_ded_impo_po decimal(18,4),
 jtc_csg_non_ded_impo_po decimal(18,4),
 jtc_crds_po decimal(18,4),
 jtc_prevoyance_pp decimal(18,4),
 jtc_ags_pp decimal(18,4),
 jtc_ass_chomage_po decimal(18,4),
 jtc_ass_chomage_pp decimal(18,4),
 jtc_arcco_non_cadre_1_po decimal(18,4),
 jtc_arcco_non_cadre_1_pp decimal(18,4),
 jtc_arcco_non_cadre_2_po decimal(18,4),
 jtc_arcco_non_cadre_2_pp decimal(18,4),
 jtc_arcco_cadre_a_po decimal(18,4),
 jtc_arcco_cadre_a_pp decimal(18,4),
 jtc_agirc_cadre_b_po decimal(18,4),
 jtc_agirc_cadre_b_pp decimal(18,4),
 jtc_agirc_cadre_c_po decimal(18,4),
 jtc_agirc_cadre_c_pp decimal(18,4),
 jtc_cet_cadre_abc_po decimal(18,4),
 jtc_cet_cadre_abc_pp decimal(18,4),
 jtc_agff_a_po decimal(18,4),
 jtc_agff_a_pp decimal(18,4),
 jtc_agff_non_cadre_2_po decimal(18,4),
 jtc_agff_non_cadre_2_pp decimal(18,4),
 jtc_agff_cadre_b_po decimal(18,4),
 jtc_agff_cadre_b_pp decimal(18,4),
 jtc_prevoyance_cadre_a_pp decimal(18,4),
 jtc_apec_b_po decimal(18,4),
 jtc_apec_b_pp decimal(18,4),
 jtc_forf_apec_an_cadre_po decimal(18,4),
 jtc_forf_apec_an_cadre_pp decimal(18,4),
 jtc_forf_gmp_mens_cadre_po decimal(18,4),
 jtc_forf_gmp_mens_cadre_pp decimal(18,4),
 jtc_plafond_gmp_mens decimal(18,4),
 jtc_taxe_apprentissage decimal(18,4),
 jtc_contribution_dvlpt_apprent decimal(18,4),
 jtc_participation_formation_0 decimal(18,4),
 jtc_participation_formation_10 decimal(18,4),
 jtc_participation_formation_20 decimal(18,4),
 jtc_participation_formation_cdd decimal(18,4),
 jtc_participation_construction_20 decimal(18,4),
 jtc_taxe_salaire decimal(18,4),
 jtc_forfait_social decimal(18,4),
 jtc_forfait_social_bis decimal(18,4),
 jtc_fin_periode datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_elem_paye') is null
create table j_elem_paye (
 jep_sal smallint,
 jep_emploi smallint,
 jep_num_paye smallint,
 jep_rub smallint,
 jep_libelle nvarchar(255),
 jep_fix nvarchar(255),
 jep_dat1 datetime,
 jep_dat2 datetime,
 jep_heures decimal(18,4),
 jep_montant decimal(18,4),
 jep_mt_bull decimal(18,4),
 jep_nbj_abs smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_cotisation_sal') is null
create table j_cotisation_sal (
 jcotsal_num_sala smallint,
 jcotsal_num_paye smallint,
 jcotsal_num_emploi smallint,
 jcotsal_cp_acquis decimal(18,4),
 jcotsal_heures_base decimal(18,4),
 jcotsal_total_heures decimal(18,4),
 jcotsal_plafond_a decimal(18,4),
 jcotsal_plafond_b decimal(18,4),
 jcotsal_plafond_c decimal(18,4),
 jcotsal_tranche_a decimal(18,4),
 jcotsal_tranche_b decimal(18,4),
 jcotsal_tranche_c decimal(18,4),
 jcotsal_salaire_brut decimal(18,4),
 jcotsal_salaire_imposable decimal(18,4),
 jcotsal_salaire_net decimal(18,4),
 jcotsal_nb_heures_sup decimal(18,4),
 jcotsal_mt_heures_sup decimal(18,4),
 jcotsal_base_csg decimal(18,4),
 jcotsal_reduction_fillon decimal(18,4),
 jcotsal_reduction_hsup_po decimal(18,4),
 jcotsal_reduction_hsup_pp decimal(18,4),
 jcotsal_base_csg_hsup decimal(18,4),
 jcotsal_mutuelle_pp decimal(18,4),
 jcotsal_mutuelle_po decimal(18,4),
 jcotsal_maladie_po decimal(18,4),
 jcotsal_maladie_pp decimal(18,4),
 jcotsal_vieillesse_po_plaf decimal(18,4),
 jcotsal_vieillesse_pp_plaf decimal(18,4),
 jcotsal_vieillesse_po_deplaf decimal(18,4),
 jcotsal_vieillesse_pp_deplaf decimal(18,4),
 jcotsal_alloc_fam_pp decimal(18,4),
 jcotsal_at_pp decimal(18,4),
 jcotsal_contrib_sol_pp decimal(18,4),
 jcotsal_fnal_pp_plaf decimal(18,4),
 jcotsal_fnal_pp_deplaf decimal(18,4),
 jcotsal_transport_pp decimal(18,4),
 jcotsal_taux_base_csg decimal(18,6),
 jcotsal_csg_ded_impo_po decimal(18,4),
 jcotsal_csg_non_ded_impo_po decimal(18,4),
 jcotsal_crds_po decimal(18,4),
 jcotsal_prevoyance_pp decimal(18,4),
 jcotsal_ags_pp decimal(18,4),
 jcotsal_ass_chomage_po decimal(18,4),
 jcotsal_ass_chomage_pp decimal(18,4),
 jcotsal_arcco_non_cadre_1_po decimal(18,4),
 jcotsal_arcco_non_cadre_1_pp decimal(18,4),
 jcotsal_arcco_non_cadre_2_po decimal(18,4),
 jcotsal_arcco_non_cadre_2_pp decimal(18,4),
 jcotsal_arcco_cadre_a_po decimal(18,4),
 jcotsal_arcco_cadre_a_pp decimal(18,4),
 jcotsal_agirc_cadre_b_po decimal(18,4),
 jcotsal_agirc_cadre_b_pp decimal(18,4),
 jcotsal_agirc_cadre_c_po decimal(18,4),
 jcotsal_agirc_cadre_c_pp decimal(18,4),
 jcotsal_cet_cadre_abc_po decimal(18,4),
 jcotsal_cet_cadre_abc_pp decimal(18,4),
 jcotsal_agff_a_po decimal(18,4),
 jcotsal_agff_a_pp decimal(18,4),
 jcotsal_agff_non_cadre_2_po decimal(18,4),
 jcotsal_agff_non_cadre_2_pp decimal(18,4),
 jcotsal_agff_cadre_b_po decimal(18,4),
 jcotsal_agff_cadre_b_pp decimal(18,4),
 jcotsal_prevoyance_cadre_a_pp decimal(18,4),
 jcotsal_apec_b_po decimal(18,4),
 jcotsal_apec_b_pp decimal(18,4),
 jcotsal_forf_apec_an_cadre_po decimal(18,4),
 jcotsal_forf_apec_an_cadre_pp decimal(18,4),
 jcotsal_forf_gmp_mens_cadre_po decimal(18,4),
 jcotsal_forf_gmp_mens_cadre_pp decimal(18,4),
 jcotsal_plafond_gmp_mens decimal(18,4),
 jcotsal_taxe_apprentissage decimal(18,4),
 jcotsal_contribution_dvlpt_apprent decimal(18,4),
 jcotsal_participation_formation decimal(18,4),
 jcotsal_participation_formation_cdd decimal(18,4),
 jcotsal_participation_construction_20 decimal(18,4),
 jcotsal_taxe_salaire decimal(18,4),
 jcotsal_base_taxe_salaire decimal(18,4),
 jcotsal_mt_maladie_po decimal(18,4),
 jcotsal_mt_maladie_pp decimal(18,4),
 jcotsal_mt_vieillesse_po_plaf decimal(18,4),
 jcotsal_mt_vieillesse_pp_plaf decimal(18,4),
 jcotsal_mt_vieillesse_po_deplaf decimal(18,4),
 jcotsal_mt_vieillesse_pp_deplaf decimal(18,4),
 jcotsal_mt_alloc_fam_pp decimal(18,4),
 jcotsal_mt_at_pp decimal(18,4),
 jcotsal_mt_contrib_sol_pp decimal(18,4),
 jcotsal_mt_fnal_pp_plaf decimal(18,4),
 jcotsal_mt_fnal_pp_deplaf decimal(18,4),
 jcotsal_mt_transport_pp decimal(18,4),
 jcotsal_mt_csg_ded_impo_po decimal(18,4),
 jcotsal_mt_csg_non_ded_impo_po decimal(18,4),
 jcotsal_mt_crds_po decimal(18,4),
 jcotsal_mt_prevoyance_pp decimal(18,4),
 jcotsal_mt_ags_pp decimal(18,4),
 jcotsal_mt_ass_chomage_po decimal(18,4),
 jcotsal_mt_ass_chomage_pp decimal(18,4),
 jcotsal_mt_arcco_non_cadre_1_po decimal(18,4),
 jcotsal_mt_arcco_non_cadre_1_pp decimal(18,4),
 jcotsal_mt_arcco_non_cadre_2_po decimal(18,4),
 jcotsal_mt_arcco_non_cadre_2_pp decimal(18,4),
 jcotsal_mt_arcco_cadre_a_po decimal(18,4),
 jcotsal_mt_arcco_cadre_a_pp decimal(18,4),
 jcotsal_mt_agirc_cadre_b_po decimal(18,4),
 jcotsal_mt_agirc_cadre_b_pp decimal(18,4),
 jcotsal_mt_agirc_cadre_c_po decimal(18,4),
 jcotsal_mt_agirc_cadre_c_pp decimal(18,4),
 jcotsal_mt_cet_cadre_abc_po decimal(18,4),
 jcotsal_mt_cet_cadre_abc_pp decimal(18,4),
 jcotsal_mt_agff_a_po decimal(18,4),
 jcotsal_mt_agff_a_pp decimal(18,4),
 jcotsal_mt_agff_non_cadre_2_po decimal(18,4),
 jcotsal_mt_agff_non_cadre_2_pp decimal(18,4),
 jcotsal_mt_agff_cadre_b_po decimal(18,4),
 jcotsal_mt_agff_cadre_b_pp decimal(18,4),
 jcotsal_mt_prevoyance_cadre_a_pp decimal(18,4),
 jcotsal_mt_apec_b_po decimal(18,4),
 jcotsal_mt_apec_b_pp decimal(18,4),
 jcotsal_mt_taxe_apprentissage decimal(18,4),
 jcotsal_mt_contribution_dvlpt_apprent decimal(18,4),
 jcotsal_mt_participation_formation decimal(18,4),
 jcotsal_mt_participation_formation_cdd decimal(18,4),
 jcotsal_mt_participation_construction_20 decimal(18,4),
 jcotsal_mt_taxe_salaire decimal(18,4),
 jcotsal_mt_csg_hsup decimal(18,4),
 jcotsal_base_lopom_plaf decimal(18,4),
 jcotsal_base_lopom_deplaf decimal(18,4),
 jcotsal_base_deplaf_hors_lopom decimal(18,4),
 jcotsal_base_plaf_hors_lopom decimal(18,4),
 jcotsal_taux_deplaf_hors_lopom decimal(18,6),
 jcotsal_taux_plaf_hors_lopom decimal(18,6),
 jcotsal_mt_deplaf_hors_lopom_po decimal(18,4),
 jcotsal_mt_deplaf_hors_lopom_pp decimal(18,4),
 jcotsal_mt_plaf_hors_lopom_po decimal(18,4),
 jcotsal_mt_plaf_hors_lopom_pp decimal(18,4),
 jcotsal_mt_csg_bonus decimal(18,4),
 jcotsal_base_forfait_social decimal(18,4),
 jcotsal_mt_forfait_social decimal(18,4),
 jcotsal_coeff_forfait_social decimal(18,6),
 jcotsal_base_lodeom decimal(18,4),
 jcotsal_coeff_lodeom decimal(18,6),
 jcotsal_montant_lodeom decimal(18,4),
 jcotsal_salaire_base decimal(18,4),
 jcotsal_base_forfait_social_bis decimal(18,4),
 jcotsal_mt_forfait_social_bis decimal(18,4),
 jcotsal_coeff_forfait_social_bis decimal(18,6),
 jcotsal_taux_syndicat decimal(18,6),
 jcotsal_mt_syndicat decimal(18,4),
 jcotsal_base_cplt_af decimal(18,4),
 jcotsal_taux_cplt_af decimal(18,6),
 jcotsal_mt_cplt_af decimal(18,4),
 jcotsal_base_ded_af decimal(18,4),
 jcotsal_taux_ded_af decimal(18,6),
 jcotsal_mt_ded_af decimal(18,4),
 jcotsal_base_penibilite_univ decimal(18,4),
 jcotsal_taux_penibilite_univ decimal(18,6),
 jcotsal_mt_penibilite_univ decimal(18,4),
 jcotsal_base_penibilite_1_fac decimal(18,4),
 jcotsal_taux_penibilite_1_fac decimal(18,6),
 jcotsal_mt_penibilite_1_fac decimal(18,4),
 jcotsal_base_penibilite_plus_fac decimal(18,4),
 jcotsal_taux_penibilite_plus_fac decimal(18,6),
 jcotsal_mt_penibilite_plus_fac decimal(18,4),
 jcotsal_base_apprenti decimal(18,4),
 jcotsal_net_a_payer decimal(18,4),
 jcotsal_mut_pp decimal(18,4),
 jcotsal_mut_po decimal(18,4),
 jcotsal_retenue_pas decimal(18,4),
 jcotsal_taux_pas decimal(18,6),
 jcotsal_type_taux_pas nvarchar(255),
 jcotsal_id_taux_pas nvarchar(255),
 jcotsal_to_compl_maladie_pp decimal(18,4),
 jcotsal_base_compl_maladie_pp decimal(18,4),
 jcotsal_mt_compl_maladie_pp decimal(18,4),
 jcotsal_reduction_retraite decimal(18,4),
 jcotsal_reduction_chomage decimal(18,4),
 jcotsal_prime_anciennete decimal(18,4),
 jcotsal_taux_anciennete tinyint,
 jcotsal_recalc nvarchar(255),
 jcotsal_mt_net_social decimal(18,4),
 jcotsal_base_indem_rupconv_retr decimal(18,4),
 jcotsal_taux_indem_rupconv_retr decimal(18,6),
 jcotsal_mt_indem_rupconv_retr decimal(18,4),
 jcotsal_base_cet decimal(18,4),
 jcotsal_mt_heures_sup_exo_fisc decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_cotisation_retraite') is null
create table j_cotisation_retraite (
 jcr_num_sala smallint,
 jcr_num_paye smallint,
 jcr_num_emploi smallint,
 jcr_retr_id smallint,
 jcr_taux_a decimal(18,6),
 jcr_taux_b decimal(18,6),
 jcr_taux_c decimal(18,6),
 jcr_mt_a decimal(18,4),
 jcr_mt_b decimal(18,4),
 jcr_mt_c decimal(18,4),
 jcr_mt_forfait decimal(18,4),
 jcr_taux_a_sal decimal(18,6),
 jcr_taux_b_sal decimal(18,6),
 jcr_taux_c_sal decimal(18,6),
 jcr_mt_a_sal decimal(18,4),
 jcr_mt_b_sal decimal(18,4),
 jcr_mt_c_sal decimal(18,4),
 jcr_mt_forfait_sal decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_paye') is null
create table j_paye (
 jpaye_id smallint,
 jpaye_debut_periode datetime,
 jpaye_fin_periode datetime,
 jpaye_date_paye datetime,
 jpaye_validee nvarchar(255),
 jpaye_debut datetime,
 jpaye_fin datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_vente_stock_fac') is null
create table j_vente_stock_fac (
 jvsf_caisse int,
 jvsf_fac int,
 jvsf_art int,
 jvsf_ref smallint,
 jvsf_qte int,
 jvsf_stock tinyint,
 jvsf_code_liv smallint,
 jvsf_livre nvarchar(255),
 jvsf_traite nvarchar(255),
 jvsf_caisse_traite int,
 jvsf_id bigint,
 jvsf_date_traite datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_indice_carburant') is null
create table j_indice_carburant (
 jic_nb int,
 jic_caisse int,
 jic_article int,
 jic_index1 nvarchar(255),
 jic_index2 decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_commentaire_devis') is null
create table j_commentaire_devis (
 jcomd_devis int,
 jcomd_ligne smallint,
 jcomd_comm nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_devis') is null
create table j_devis (
 jdev_id int,
 jdev_date datetime,
 jdev_cli bigint,
 jdev_fac int,
 jdev_bl int,
 jdev_util smallint,
 jdev_type nvarchar(255),
 jdev_poste tinyint,
 jdev_nom nvarchar(255),
 jdev_adresse_1 nvarchar(255),
 jdev_adresse_2 nvarchar(255),
 jdev_adresse_3 nvarchar(255),
 jdev_agence tinyint,
 jdev_date_valid datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_cheque_encaiss') is null
create table j_cheque_encaiss (
 jch_client bigint,
 jch_transf nvarchar(255),
 jch_id int,
 jch_date datetime,
 jch_banque nvarchar(255),
 jch_num_cheq nvarchar(255),
 jch_facture nvarchar(255),
 jch_ordre int,
 jch_date_echeance datetime,
 jch_montant decimal(18,4),
 jch_agence int,
 jch_nom nvarchar(255),
 jch_encaiss nvarchar(255),
 jch_traite nvarchar(255),
 jch_caisse int,
 jch_sous_caisse int,
 jch_caisse_sortie int,
 jch_date_sortie datetime,
 jch_agent_sortie int,
 jch_a_echanger nvarchar(255),
 jch_nb_reports nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_billetage') is null
create table j_billetage (
 jbil_caisse int,
 jbil_sous_caisse int,
 jbil_util int,
 jbil_num int,
 jbil_type nvarchar(255),
 jbil_b500 nvarchar(255),
 jbil_b200 nvarchar(255),
 jbil_b100 nvarchar(255),
 jbil_b50 nvarchar(255),
 jbil_b20 nvarchar(255),
 jbil_b10 nvarchar(255),
 jbil_b5 nvarchar(255),
 jbil_p5 nvarchar(255),
 jbil_p2 nvarchar(255),
 jbil_p1 nvarchar(255),
 jbil_p05 nvarchar(255),
 jbil_p02 nvarchar(255),
 jbil_p01 nvarchar(255),
 jbil_p005 nvarchar(255),
 jbil_p002 nvarchar(255),
 jbil_p001 nvarchar(255),
 jbil_cheques nvarchar(255),
 jbil_tickets_resto nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_promotion') is null
create table j_promotion (
 jpromo_id smallint,
 jpromo_debut datetime,
 jpromo_fin datetime,
 jpromo_soc smallint,
 jpromo_agence smallint,
 jpromo_libelle nvarchar(255),
 jpromo_solde nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_bon_liv_vente') is null
create table j_bon_liv_vente (
 jblv_id int,
 jblv_date datetime,
 jblv_cli bigint,
 jblv_fac int,
 jblv_util smallint,
 jblv_date_valid datetime,
 jblv_type nvarchar(255),
 jblv_poste tinyint,
 jblv_stock tinyint,
 jblv_vendeur smallint,
 jblv_num_bl nvarchar(255),
 jblv_num_imp smallint,
 jblv_signature nvarchar(255),
 jblv_sequence int,
 jblv_agence tinyint,
 jblv_ref_bon nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_facture_vente') is null
create table j_facture_vente (
 jfv_id int,
 jfv_date datetime,
 jfv_cli bigint,
 jfv_util smallint,
 jfv_type nvarchar(255),
 jfv_stock tinyint,
 jfv_transf nvarchar(255),
 jfv_ref_bl nvarchar(255),
 jfv_signature nvarchar(255),
 jfv_fac_num int,
 jfv_date_valid datetime,
 jfv_poste tinyint,
 jfv_vendeur smallint,
 jfv_num_imp_recu tinyint,
 jfv_escompte decimal(18,4),
 jfv_num_imp tinyint,
 jfv_agence tinyint,
 jfv_1ere_sign bit,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_ordre_reparation') is null
create table j_ordre_reparation (
 jor_bon_commande int,
 jor_date_entree datetime,
 jor_date_sortie datetime,
 jor_facture nvarchar(255),
 jor_id int,
 jor_km decimal(18,4),
 jor_mecanicien int,
 jor_vehicule int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_modif_stock_article') is null
create table j_modif_stock_article (
 jmsa_art int,
 jmsa_ref smallint,
 jmsa_stock tinyint,
 jmsa_qte decimal(18,4),
 jmsa_date_appli datetime,
 jmsa_date_modif datetime,
 jmsa_util smallint,
 jmsa_libelle nvarchar(255),
 jmsa_id bigint,
 jmsa_valeur decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_transfert_article') is null
create table j_transfert_article (
 jta_ref smallint,
 jta_origine tinyint,
 jta_date_appli datetime,
 jta_qte decimal(18,4),
 jta_art int,
 jta_destination tinyint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_inventaire') is null
create table j_inventaire (
 jinv_util int,
 jinv_date_traitement datetime,
 jinv_date_appli datetime,
 jinv_id int,
 jinv_stock int,
 jinv_date datetime,
 jinv_libelle nvarchar(255),
 jinv_manuel nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_elem_inventaire') is null
create table j_elem_inventaire (
 jev_qte_re decimal(18,4),
 jev_qte_th decimal(18,4),
 jev_qte_unite decimal(18,4),
 jev_puht decimal(18,4),
 jev_art int,
 jev_id int,
 jev_ref smallint,
 jev_ligne int,
 jev_res int,
 jev_date datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_jaugeage') is null
create table j_jaugeage (
 jjaug_date datetime,
 jjaug_carburant int,
 jjaug_stk_th int,
 jjaug_stk_reel int,
 jjaug_eau int,
 jjaug_util smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_dispatch') is null
create table j_dispatch (
 jd_id int,
 jd_date datetime,
 jd_stock int,
 jd_valid nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_elem_dispatch') is null
create table j_elem_dispatch (
 jed_dispatch nvarchar(255),
 jed_mag nvarchar(255),
 jed_art int,
 jed_ref nvarchar(255),
 jed_qte decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_caisse') is null
create table j_caisse (
 jcais_id int,
 jcais_fin datetime,
 jcais_arrete nvarchar(255),
 jcais_util_clot smallint,
 jcais_soc smallint,
 jcais_fond decimal(18,4),
 jcais_date_cloture datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_cadeau_aleatoire') is null
create table j_cadeau_aleatoire (
 jca_nb_cadeaux smallint,
 jca_debut smallint,
 jca_fin smallint,
 jca_agence int,
 jca_nb int,
 jca_art int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_proforma_fourn') is null
create table j_proforma_fourn (
 jpf_id int,
 jpf_date_facture datetime,
 jpf_etat int,
 jpf_fournisseur int,
 jpf_date_saisie datetime,
 jpf_date_depart datetime,
 jpf_total_ht decimal(18,4),
 jpf_total_tva decimal(18,4),
 jpf_util int,
 jpf_ref_fac int,
 jpf_date_arrivee datetime,
 jpf_monnaie nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_bon_preparation') is null
create table j_bon_preparation (
 jbp_bon_commande int,
 jbp_id int,
 jbp_etat smallint,
 jbp_reliquat nvarchar(255),
 jbp_id2 int,
 jbp_date datetime,
 jbp_date_valid datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_accompte_client') is null
create table j_accompte_client (
 jac_id int,
 jac_client int,
 jac_bc int,
 jac_fac int,
 jac_date datetime,
 jac_montant decimal(18,4),
 jac_mode smallint,
 jac_id_reglement bigint,
 jac_agence smallint,
 jicf_bon int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_commercial') is null
create table j_commercial (
 jcm_id smallint,
 jcm_vendeur smallint,
 jcm_personne int,
 jcm_util smallint,
 jcm_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_bon_commande') is null
create table j_bon_commande (
 jbc_id int,
 jbc_date datetime,
 jbc_cli bigint,
 jbc_util smallint,
 jbc_date_valid datetime,
 jbc_poste smallint,
 jbc_vendeur smallint,
 jbc_date_liv datetime,
 jbc_etat smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_dossier_import') is null
create table j_dossier_import (
 jdi_id int,
 jdi_num_enregistrement nvarchar(255),
 jdi_date datetime,
 jdi_total_tva decimal(18,4),
 jdi_coeff1 int,
 jdi_coeff2 int,
 jdi_util int,
 jdi_frais_sup_ht decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_contact_client') is null
create table j_contact_client (
 jcontc_cli bigint,
 jcontc_pers int,
 jcontc_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_adresse_livraison_client') is null
create table j_adresse_livraison_client (
 jadrl_cli bigint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_banque_personne') is null
create table j_banque_personne (
 jbp_pers int,
 jbp_code_banque nvarchar(255),
 jbp_code_guichet nvarchar(255),
 jbp_compte nvarchar(255),
 jbp_cle_rib nvarchar(255),
 jbp_bic nvarchar(255),
 jbp_iban nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_etiq_image') is null
create table j_etiq_image (
 jei_id int,
 jei_image nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_carte_station') is null
create table j_carte_station (
 jcs_code nvarchar(255),
 jcs_valeur decimal(18,4),
 jcs_personne int,
 jcs_caisse_sortie nvarchar(255),
 jcs_agent_sortie nvarchar(255),
 jcs_sous_caisse_sortie nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_prix_vente') is null
create table j_prix_vente (
 jpv_util int,
 jpv_art int,
 jpv_ttc decimal(18,4),
 jpv_date_modif datetime,
 jpv_date_application datetime,
 jpv_date_fin datetime,
 jpv_paht nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_reglement_carte') is null
create table j_reglement_carte (
 jrc_caisse int,
 jrc_sous_caisse int,
 jrc_date datetime,
 jrc_code nvarchar(255),
 jrc_commande int,
 jrc_agent nvarchar(255),
 jrc_montant_vente decimal(18,4),
 jrc_mode_compl nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_commande_carte') is null
create table j_commande_carte (
 jcc_id int,
 jcc_personne int,
 jcc_date_commande datetime,
 jcc_date_prevue datetime,
 jcc_agent_commande int,
 jcc_montant decimal(18,4),
 jcc_nombre int,
 jcc_reglement nvarchar(255),
 jcc_date_regl datetime,
 jcc_caisse_regl nvarchar(255),
 jcc_agent_regl nvarchar(255),
 jcc_sous_caisse_regl nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_param_vente_vendeur') is null
create table j_param_vente_vendeur (
 jpvv_actif nvarchar(255),
 jpvv_tout_article nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_personne_reseau') is null
create table j_personne_reseau (
 jpr_pers int,
 jpr_facebook nvarchar(255),
 jpr_twitter nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_elem_paye_repet') is null
create table j_elem_paye_repet (
 jepr_debut datetime,
 jepr_fin datetime,
 jepr_sal nvarchar(255),
 jepr_emploi int,
 jepr_rub nvarchar(255),
 jepr_libelle nvarchar(255),
 jepr_dat1 datetime,
 jepr_dat2 datetime,
 jepr_montant decimal(18,4),
 jepr_heures decimal(18,4),
 jepr_fix nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_retraite_salarie') is null
create table j_retraite_salarie (
 jrs_sal smallint,
 jrs_emp smallint,
 jrs_retr_id smallint,
 jrs_date_affiliation datetime,
 jrs_code_population nvarchar(255),
 jrs_code_option nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_emploi') is null
create table j_emploi (
 jemp_id smallint,
 jemp_num_sala smallint,
 jemp_date_debut datetime,
 jemp_libelle nvarchar(255),
 jemp_categorie nvarchar(255),
 jemp_contrat nvarchar(255),
 jemp_heures_semaine decimal(18,4),
 jemp_coef smallint,
 jemp_salaire_base decimal(18,4),
 jemp_thor decimal(18,4),
 jemp_mut_po decimal(18,4),
 jemp_mut_pp decimal(18,4),
 jemp_date_fin datetime,
 jemp_code_motif nvarchar(255),
 jemp_agence smallint,
 jemp_statut nvarchar(255),
 jemp_code_pcs_ese nvarchar(255),
 jemp_mut_date_affiliation datetime,
 jemp_mut_code_population nvarchar(255),
 jemp_mut_code_option nvarchar(255),
 jemp_prev_date_affiliation datetime,
 jemp_prev_code_population nvarchar(255),
 jemp_prev_code_option nvarchar(255),
 jemp_pourc_prelev decimal(18,6),
 jemp_id_taux_pas nvarchar(255),
 jemp_type_taux_pas nvarchar(255),
 jemp_forfait_jour nvarchar(255),
 jemp_boeth nvarchar(255),
 jemp_diplome_apprenti nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_permis') is null
create table j_permis (
 jperm_date_permis datetime,
 jperm_delivre_par nvarchar(255),
 jperm_lieu_permis nvarchar(255),
 jperm_num_permis nvarchar(255),
 jperm_pers int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_salarie') is null
create table j_salarie (
 jsal_id smallint,
 jsal_pers int,
 jsal_situation nvarchar(255),
 jsal_enfants smallint,
 jsal_nom_jf nvarchar(255),
 jsal_departement_naissance smallint,
 jsal_commune_naissance nvarchar(255),
 jsal_pays_naissance nvarchar(255),
 jsal_nationalite nvarchar(255),
 jsal_num_secu bigint,
 jsal_date_anciennete datetime,
 jsal_conges decimal(18,4),
 jsal_mode_reglement nvarchar(255),
 jsal_actif nvarchar(255),
 jsal_dif smallint,
 jsal_code_pays_naissance nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_infos_paye') is null
create table j_infos_paye (
 jip_code_ape nvarchar(255),
 jip_ursaaf nvarchar(255),
 jip_num_ursaaf nvarchar(255),
 jip_assedic nvarchar(255),
 jip_convention nvarchar(255),
 jip_periode_anciennete smallint,
 jip_pourc_anciennete smallint,
 jip_code_org_retraite_emp nvarchar(255),
 jip_num_rattach_retraite_emp nvarchar(255),
 jip_code_org_retraite_cad nvarchar(255),
 jip_num_rattach_retraite_cad nvarchar(255),
 jip_code_capimmec_cad nvarchar(255),
 jip_num_capimmec_cad nvarchar(255),
 jip_compte_tiket_resto int,
 jip_renfort_lodeom nvarchar(255),
 jip_secteur_at nvarchar(255),
 jip_risque_at nvarchar(255),
 jip_plus_19 nvarchar(255),
 jip_lodeom nvarchar(255),
 jip_org_formation nvarchar(255),
 jip_gmp_mensuel nvarchar(255),
 jip_idcc nvarchar(255),
 jip_affiche_coeff nvarchar(255),
 jip_affiche_contrat nvarchar(255),
 jip_affiche_emploi nvarchar(255),
 jip_affiche_categorie nvarchar(255),
 jip_cice nvarchar(255),
 jip_org_dispo nvarchar(255),
 jip_mutuelle_num_contrat nvarchar(255),
 jip_mutuelle_nom nvarchar(255),
 jip_mutuelle_adr1 nvarchar(255),
 jip_mutuelle_adr2 nvarchar(255),
 jip_prevoyance_num_contrat nvarchar(255),
 jip_prevoyance_nom nvarchar(255),
 jip_prevoyance_adr1 nvarchar(255),
 jip_prevoyance_adr2 nvarchar(255),
 jip_mutuelle_code_org nvarchar(255),
 jip_mutuelle_code_delegataire nvarchar(255),
 jip_mutuelle_code_population nvarchar(255),
 jip_mutuelle_code_option nvarchar(255),
 jip_prevoyance_code_org nvarchar(255),
 jip_prevoyance_code_delegataire nvarchar(255),
 jip_prevoyance_code_population nvarchar(255),
 jip_prevoyance_code_option nvarchar(255),
 jip_plus_9 nvarchar(255),
 jip_compte_pas int,
 jip_taxe_salaire nvarchar(255),
 jip_plus_49 nvarchar(255),
 jip_taxe_sal_carbu nvarchar(255),
 jip_prime_anciennete_perm nvarchar(255),
 jip_prime_anciennete_basee_sur_salaire_mini_conv nvarchar(255),
 jip_salaire_base_mini_base_sur_salaire_conv nvarchar(255),
 jip_cp_maladie nvarchar(255),
 jip_regroupe_conges nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_mecanicien') is null
create table j_mecanicien (
 jmeca_id int,
 jmeca_nom nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_echeancier') is null
create table j_echeancier (
 jech_id int,
 jech_date datetime,
 jech_fourn int,
 jech_lib_fourn nvarchar(255),
 jech_date_fac datetime,
 jech_num_fac int,
 jech_ref_fac nvarchar(255),
 jech_modp nvarchar(255),
 jech_montant decimal(18,4),
 jech_banq_id smallint,
 jech_banq_lib nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_entree_stock') is null
create table j_entree_stock (
 jes_stock int,
 jes_art int,
 jes_ref nvarchar(255),
 jes_fourn int,
 jes_qte decimal(18,4),
 jes_val nvarchar(255),
 jes_date datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_info_conso') is null
create table j_info_conso (
 jic_num_veh smallint,
 jic_date datetime,
 jic_km int,
 jic_litrage decimal(18,4),
 jic_art int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_cheque_impaye') is null
create table j_cheque_impaye (
 jci_client bigint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_elem_bl_vente') is null
create table j_elem_bl_vente (
 jebv_bl int,
 jebv_ligne smallint,
 jebv_art int,
 jebv_ref smallint,
 jebv_libelle nvarchar(255),
 jebv_famille smallint,
 jebv_qte decimal(18,4),
 jebv_pruht decimal(18,4),
 jebv_ht decimal(18,4),
 jebv_tva decimal(18,4),
 jebv_remise decimal(18,4),
 jebv_ctva tinyint,
 jebv_colis tinyint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_commentaire_fac') is null
create table j_commentaire_fac (
 jcom_fac int,
 jcom_ligne smallint,
 jcom_comm nvarchar(255),
 jnull nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_elem_fac_vente') is null
create table j_elem_fac_vente (
 jefv_fac int,
 jefv_ligne smallint,
 jefv_art int,
 jefv_ref smallint,
 jefv_libelle nvarchar(255),
 jefv_famille smallint,
 jefv_qte decimal(18,4),
 jefv_pruht decimal(18,4),
 jefv_ht decimal(18,4),
 jefv_tva decimal(18,4),
 jefv_remise decimal(18,4),
 jefv_ctva tinyint,
 jefv_colis tinyint,
 jefv_bc int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_remarque_vente') is null
create table j_remarque_vente (
 jrv_caisse int,
 jrv_sous_caisse int,
 jrv_date datetime,
 jrv_remarque varchar(max),
 jrv_ticket nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_decl_tva') is null
create table j_decl_tva (
 jdt_date datetime,
 jdt_taux_tva decimal(18,6),
 jdt_base_ht decimal(18,4),
 jdt_tva decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_remise_client') is null
create table j_remise_client (
 jrc_cli bigint,
 jrc_sur_prix nvarchar(255),
 jrc_pourc decimal(18,6),
 jrc_unit decimal(18,4),
 jrc_debut datetime,
 jrc_fin datetime,
 jrc_fam smallint,
 jrc_art int,
 jrc_id int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_majoration') is null
create table j_majoration (
 jmajo_arrondi_cent nvarchar(255),
 jmajo_credit decimal(18,4),
 jmajo_dimanche nvarchar(255),
 jmajo_divers nvarchar(255),
 jmajo_hdeb nvarchar(255),
 jmajo_hfin nvarchar(255),
 jmajo_mdeb nvarchar(255),
 jmajo_mfin nvarchar(255),
 jmajo_nuit int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_exercice_comptable') is null
create table j_exercice_comptable (
 jec_id smallint,
 jec_soc smallint,
 jec_debut datetime,
 jec_fin datetime,
 jec_prorata_tva decimal(18,4),
 jec_cloture nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_prix_art_2') is null
create table j_prix_art_2 (
 jpa2_art int,
 jpa2_prix decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_prix_vente_agence') is null
create table j_prix_vente_agence (
 jpva_art int,
 jpva_prix decimal(18,4),
 jpva_agence int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_agence') is null
create table j_agence (
 jag_soc smallint,
 jag_id smallint,
 jag_nom_courant nvarchar(255),
 jag_adresse1 nvarchar(255),
 jag_adresse2 nvarchar(255),
 jag_cpost int,
 jag_bdis nvarchar(255),
 jag_tel nvarchar(255),
 jag_gsm nvarchar(255),
 jag_fax nvarchar(255),
 jag_email nvarchar(255),
 jag_tel_vpn nvarchar(255),
 jag_ip_vpn nvarchar(255),
 jag_connexion_vpn nvarchar(255),
 jag_login_vpn nvarchar(255),
 jag_pass_vpn nvarchar(255),
 jag_responsable nvarchar(255),
 jag_date_creation datetime,
 jag_stock_vente tinyint,
 jag_siret nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_client_fidele') is null
create table j_client_fidele (
 jcf_pers int,
 jcf_cumul_points decimal(18,4),
 jcf_points nvarchar(255),
 jcf_code nvarchar(255),
 jcf_actif nvarchar(255),
 jcf_date_impr datetime,
 jcf_1ere_vente datetime,
 jcf_date_raz datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_vehicule_cli') is null
create table j_vehicule_cli (
 jvc_cli bigint,
 jvc_id smallint,
 jvc_immat nvarchar(255),
 jvc_modele smallint,
 jvc_annee smallint,
 jvc_premimm datetime,
 jvc_dernimm datetime,
 jvc_carb nvarchar(255),
 jvc_kmdep int,
 jvc_remarque nvarchar(255),
 jvc_num_serie nvarchar(255),
 jvc_type smallint,
 jvc_actif nvarchar(255),
 jvc_montant_max_mois decimal(18,4),
 jvc_type_mine nvarchar(255),
 jvc_chassis nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_banque_societe') is null
create table j_banque_societe (
 jbs_id smallint,
 jbs_nom nvarchar(255),
 jbs_agence nvarchar(255),
 jbs_code_banque nvarchar(255),
 jbs_code_guichet nvarchar(255),
 jbs_compte nvarchar(255),
 jbs_cle_rib nvarchar(255),
 jbs_poste int,
 jbs_journal nvarchar(255),
 jbs_fac nvarchar(255),
 jbs_paye nvarchar(255),
 jbs_afacturage nvarchar(255),
 jbs_code_iban nvarchar(255),
 jbs_bic nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_personne') is null
create table j_personne (
 jpers_id int,
 jpers_nom nvarchar(255),
 jpers_prenom nvarchar(255),
 jpers_civ nvarchar(255),
 jpers_tel nvarchar(255),
 jpers_gsm nvarchar(255),
 jpers_fax nvarchar(255),
 jpers_email nvarchar(255),
 jpers_adr1 nvarchar(255),
 jpers_adr2 nvarchar(255),
 jpers_cpost int,
 jpers_bdis nvarchar(255),
 jpers_pays nvarchar(255),
 jpers_date_naiss datetime,
 jpers_lieu_naiss nvarchar(255),
 jpers_effacer nvarchar(255),
 jpers_refus nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_plan_comptable') is null
create table j_plan_comptable (
 jpc_poste int,
 jpc_intitule nvarchar(255),
 jpc_actif nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_mode_reglement') is null
create table j_mode_reglement (
 jmr_id smallint,
 jmr_libelle nvarchar(255),
 jmr_code_tpe nvarchar(255),
 jmr_inactif nvarchar(255),
 jmr_poste int,
 jmr_ordre smallint,
 jmr_niveau tinyint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_guide_saisie') is null
create table j_guide_saisie (
 jgs_id int,
 jgs_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_parametrage') is null
create table j_parametrage (
 jparam_id smallint,
 jparam_date_application datetime,
 jparam_agence smallint,
 jparam_soc smallint,
 jparam_util smallint,
 jparam_caisse nvarchar(255),
 jparam_sous_caisse nvarchar(255),
 jparam_paye nvarchar(255),
 jparam_compta nvarchar(255),
 jparam_garage nvarchar(255),
 jparam_planning nvarchar(255),
 jparam_ardp nvarchar(255),
 jparam_credit_tiket nvarchar(255),
 jparam_qte_neg_caisse smallint,
 jparam_pied_facture nvarchar(255),
 jparam_inventaire_scanne nvarchar(255),
 jparam_etiket_electronique nvarchar(255),
 jparam_code_compte_station nvarchar(255),
 jparam_niveau_max_rectif smallint,
 jparam_rappel_jaugeage smallint,
 jparam_rectif_stk_carbu smallint,
 jparam_modif_index_carbu smallint,
 jparam_index_litrage nvarchar(255),
 jparam_gel_pompe nvarchar(255),
 jparam_raz_index nvarchar(255),
 jparam_vet_ref_auto nvarchar(255),
 jparam_location_veh nvarchar(255),
 jparam_message_tiket nvarchar(255),
 jparam_niv_histo_achats smallint,
 jparam_chauffeur nvarchar(255),
 jparam_force_montant nvarchar(255),
 jparam_compte_soc_max smallint,
 jparam_commission_pompiste decimal(18,4),
 jparam_edit_confirm nvarchar(255),
 jparam_date_liv_bl nvarchar(255),
 jparam_kheops nvarchar(255),
 jparam_affiche_remise nvarchar(255),
 jparam_vente_kdo smallint,
 jparam_delai_fac smallint,
 jparam_period_fac smallint,
 jparam_cli_divers int,
 jparam_redev_carbu decimal(18,4),
 jparam_point_cli_fidel smallint,
 jparam_jour_bloque_credit smallint,
 jparam_cadencier nvarchar(255),
 jparam_echap_caisse smallint,
 jparam_option_telecollecte nvarchar(255),
 jparam_option_prorata_tva nvarchar(255),
 jparam_affich_qte_caisse smallint,
 jparam_gm_vending nvarchar(255),
 jparam_afacturage int,
 jparam_id_ardp smallint,
 jparam_comm_ardp int,
 jparam_lecteur_sauvegarde nvarchar(255),
 jparam_tiket_auto smallint,
 jparam_nb_transaction_carbu nvarchar(255),
 jparam_facturation_immediate nvarchar(255),
 jparam_reglement nvarchar(255),
 jparam_multi_stock_vente nvarchar(255),
 jparam_stock_depot tinyint,
 jparam_prix_client_credit nvarchar(255),
 jparam_stock_caisse nvarchar(255),
 jparam_detail_mvt_portefeuille nvarchar(255),
 jparam_stock_sav tinyint,
 jparam_compte_ecosysteme int,
 jparam_num_bl_libre nvarchar(255),
 jparam_vendeur nvarchar(255),
 jparam_saisie_apres_controle smallint,
 jparam_choix_agence nvarchar(255),
 jparam_une_sous_caisse nvarchar(255),
 jparam_impression_caisse_pdf nvarchar(255),
 jparam_tiket_toute_vente nvarchar(255),
 jparam_mess_ouverture nvarchar(255),
 jparam_edit_caisse_ticket nvarchar(255),
 jparam_fond_de_caisse nvarchar(255),
 jparam_affiche_remise_caisse nvarchar(255),
 jparam_niveau_total_vente smallint,
 jparam_edit_bl_a4 nvarchar(255),
 jparam_vendeur_comptoir smallint,
 jparam_edit_recu nvarchar(255),
 jparam_cli_repertoire nvarchar(255),
 jparam_art_id_libre nvarchar(255),
 jparam_cheq_echeance_billetage nvarchar(255),
 jparam_demande_fidele nvarchar(255),
 jparam_affiche_raison_siret nvarchar(255),
 jparam_credit_solde_mois nvarchar(255),
 jparam_fac_non_recap_bl nvarchar(255),
 jparam_fourn_reassort int,
 jparam_ouvre_tiroir_tte_vente nvarchar(255),
 jparam_sens_banque nvarchar(255),
 jparam_ticket_compte_soc_auto nvarchar(255),
 jparam_cpt_soc_neg nvarchar(255),
 jparam_ajout_ch_billetage nvarchar(255),
 jparam_compte_ecomeuble int,
 jparam_bloc_vente_negatif smallint,
 jparam_sa_caisse smallint,
 jparam_pas_modif_ss_caisse smallint,
 jparam_presente_controle_bl_par_bon nvarchar(255),
 jparam_controle_fond_de_caisse nvarchar(255),
 jparam_ed_1_page_controle nvarchar(255),
 jparam_stock_affich_saisie_fac tinyint,
 jparam_stat_caisse_meme_jour nvarchar(255),
 jparam_paye_ordre_arrivee nvarchar(255),
 jparam_compta_exo_courant nvarchar(255),
 jparam_fac_caisse nvarchar(255),
 jparam_force_cheque_echeance nvarchar(255),
 jparam_edit_ticket_carbu nvarchar(255),
 jparam_un_seul_controle nvarchar(255),
 jparam_achat_caisse nvarchar(255),
 jparam_non_corrige_sc smallint,
 jparam_pompe_vendeur nvarchar(255),
 jparam_geko nvarchar(255),
 jparam_visu_prod_echap nvarchar(255),
 jparam_rappel_echeancier smallint,
 jparam_appel_client_v1 nvarchar(255),
 jparam_billetage_auto nvarchar(255),
 jparam_arret_control nvarchar(255),
 jparam_date_limite nvarchar(255),
 jparam_nb_visiteurs nvarchar(255),
 jparam_comm_vendeur_encaiss nvarchar(255),
 jparam_long_lib smallint,
 jparam_fac_ref_bl nvarchar(255),
 jparam_fac_escompte nvarchar(255),
 jparam_long_colref smallint,
 jparam_jour_portefeuille smallint,
 jparam_multiregl_classique nvarchar(255),
 jparam_montant_min_impr smallint,
 jparam_affiche_salarie_repertoire nvarchar(255),
 jparam_recherche_vente_ancien nvarchar(255),
 jparam_caisse_deportee nvarchar(255),
 jparam_montant_caisse nvarchar(255),
 jparam_num_fac_libre nvarchar(255),
 jparam_sans_report nvarchar(255),
 jparam_wacom nvarchar(255),
 jparam_import_isis nvarchar(255),
 jparam_id_article_inconnu int,
 jparam_menu_v1 nvarchar(255),
 jparam_bd_docs nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_liste_noire') is null
create table j_liste_noire (
 jln_cli bigint,
 jln_nom nvarchar(255),
 jln_cheque nvarchar(255),
 jln_montant decimal(18,4),
 jln_id int,
 jln_date_impaye datetime,
 jln_compte nvarchar(255),
 jln_date_paye datetime,
 jln_actif nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_famille_carte_petrolier') is null
create table j_famille_carte_petrolier (
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_periodicite_decl') is null
create table j_periodicite_decl (
 jpd_assedic nvarchar(255),
 jpd_crr nvarchar(255),
 jpd_taxe_salaire decimal(18,4),
 jpd_cgss nvarchar(255),
 jpd_tva nvarchar(255),
 jpd_date_tva smallint,
 jpd_rappel_tva smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_famille_immo') is null
create table j_famille_immo (
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_unite') is null
create table j_unite (
 junite_libelle nvarchar(255),
 junite_code nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_conditionnement') is null
create table j_conditionnement (
 jcond_id smallint,
 jcond_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_journal_comptable') is null
create table j_journal_comptable (
 jjc_code nvarchar(255),
 jjc_intitule nvarchar(255),
 jjc_actif nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_plan_analytique') is null
create table j_plan_analytique (
 jpa_code nvarchar(255),
 jpa_intitule nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_veh_marque') is null
create table j_veh_marque (
 jvm_id int,
 jvm_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_veh_modele') is null
create table j_veh_modele (
 jvmo_id smallint,
 jvmo_libelle nvarchar(255),
 jvmo_marque int,
 jvmo_modele nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_veh_type') is null
create table j_veh_type (
 jvt_id smallint,
 jvt_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_groupe') is null
create table j_groupe (
 jgroupe_famille_total decimal(18,4),
 jgroupe_id smallint,
 jgroupe_libelle nvarchar(255),
 jgroupe_ligne int,
 jgroupe_non_fuel_report nvarchar(255),
 jgroupe_total decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_etiq_model') is null
create table j_etiq_model (
 jem_id int,
 jem_libelle nvarchar(255),
 jem_largeur decimal(18,4),
 jem_hauteur decimal(18,4),
 jem_logo_path nvarchar(255),
 jem_logo_gauche decimal(18,4),
 jem_logo_haut decimal(18,4),
 jem_logo_largeur decimal(18,4),
 jem_logo_hauteur decimal(18,4),
 jem_lib_gauche decimal(18,4),
 jem_lib_haut decimal(18,4),
 jem_lib_largeur decimal(18,4),
 jem_lib_hauteur decimal(18,4),
 jem_lib_font decimal(18,4),
 jem_lib_forecol nvarchar(255),
 jem_lib_backcol nvarchar(255),
 jem_lib_bold nvarchar(255),
 jem_lib_souligne nvarchar(255),
 jem_lib_police nvarchar(255),
 jem_lib_cadre nvarchar(255),
 jem_prix_gauche decimal(18,4),
 jem_prix_haut decimal(18,4),
 jem_prix_largeur decimal(18,4),
 jem_prix_hauteur decimal(18,4),
 jem_prix_font decimal(18,4),
 jem_prix_forecol decimal(18,4),
 jem_prix_backcol decimal(18,4),
 jem_prix_bold decimal(18,4),
 jem_prix_police decimal(18,4),
 jem_prix_souligne decimal(18,4),
 jem_prix_cadre decimal(18,4),
 jem_ref_gauche decimal(18,4),
 jem_ref_haut decimal(18,4),
 jem_ref_largeur decimal(18,4),
 jem_ref_hauteur decimal(18,4),
 jem_ref_font decimal(18,4),
 jem_ref_forecol nvarchar(255),
 jem_ref_backcol nvarchar(255),
 jem_ref_police nvarchar(255),
 jem_ref_bold nvarchar(255),
 jem_ref_souligne nvarchar(255),
 jem_ref_cadre nvarchar(255),
 jem_prixkg_gauche decimal(18,4),
 jem_prixkg_haut decimal(18,4),
 jem_prixkg_largeur decimal(18,4),
 jem_prixkg_hauteur decimal(18,4),
 jem_prixkg_font decimal(18,4),
 jem_prixkg_forecol nvarchar(255),
 jem_prixkg_backcol nvarchar(255),
 jem_prixkg_police nvarchar(255),
 jem_prixkg_bold nvarchar(255),
 jem_prixkg_souligne nvarchar(255),
 jem_prixkg_cadre nvarchar(255),
 jem_promo_gauche decimal(18,4),
 jem_promo_haut decimal(18,4),
 jem_promo_largeur decimal(18,4),
 jem_promo_hauteur decimal(18,4),
 jem_promo_font decimal(18,4),
 jem_promo_forecol decimal(18,4),
 jem_promo_backcol decimal(18,4),
 jem_promo_bold decimal(18,4),
 jem_promo_souligne decimal(18,4),
 jem_promo_cadre decimal(18,4),
 jem_promo_police decimal(18,4),
 jem_promo_texte varchar(max),
 jem_promo_logo_path decimal(18,4),
 jem_ecotaxe decimal(18,4),
 jem_ecotaxe_gauche decimal(18,4),
 jem_ecotaxe_haut decimal(18,4),
 jem_ecotaxe_largeur decimal(18,4),
 jem_ecotaxe_hauteur decimal(18,4),
 jem_ecotaxe_font decimal(18,4),
 jem_ecotaxe_forecol decimal(18,4),
 jem_ecotaxe_backcol decimal(18,4),
 jem_ecotaxe_bold decimal(18,4),
 jem_ecotaxe_souligne decimal(18,4),
 jem_ecotaxe_cadre decimal(18,4),
 jem_ecotaxe_police decimal(18,4),
 jem_paysage nvarchar(255),
 jem_garantie nvarchar(255),
 jem_garantie_gauche decimal(18,4),
 jem_garantie_haut decimal(18,4),
 jem_garantie_largeur decimal(18,4),
 jem_garantie_hauteur decimal(18,4),
 jem_garantie_font decimal(18,4),
 jem_garantie_forecol nvarchar(255),
 jem_garantie_backcol nvarchar(255),
 jem_garantie_bold nvarchar(255),
 jem_garantie_souligne nvarchar(255),
 jem_garantie_cadre nvarchar(255),
 jem_garantie_police nvarchar(255),
 jem_id_visible nvarchar(255),
 jem_id_gauche decimal(18,4),
 jem_id_haut decimal(18,4),
 jem_id_largeur decimal(18,4),
 jem_id_hauteur decimal(18,4),
 jem_id_font decimal(18,4),
 jem_id_forecol nvarchar(255),
 jem_id_backcol nvarchar(255),
 jem_id_bold nvarchar(255),
 jem_id_souligne nvarchar(255),
 jem_id_cadre nvarchar(255),
 jem_id_police nvarchar(255),
 jem_lib_align nvarchar(255),
 jem_prix_align decimal(18,4),
 jem_ref_align nvarchar(255),
 jem_prixkg_align nvarchar(255),
 jem_promo_align decimal(18,4),
 jem_ecotaxe_align decimal(18,4),
 jem_garantie_align nvarchar(255),
 jem_id_align nvarchar(255),
 jem_defaut nvarchar(255),
 jem_tva_gauche decimal(18,4),
 jem_tva_haut decimal(18,4),
 jem_tva_largeur decimal(18,4),
 jem_tva_hauteur decimal(18,4),
 jem_tva_font decimal(18,4),
 jem_tva_forecol nvarchar(255),
 jem_tva_backcol nvarchar(255),
 jem_tva_bold nvarchar(255),
 jem_tva_souligne nvarchar(255),
 jem_tva_cadre nvarchar(255),
 jem_tva_police nvarchar(255),
 jem_tva_align nvarchar(255),
 jem_tva_visible nvarchar(255),
 jem_qr_gauche decimal(18,4),
 jem_qr_haut decimal(18,4),
 jem_qr_largeur decimal(18,4),
 jem_qr_hauteur decimal(18,4),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_reference_gm') is null
create table j_reference_gm (
 jrg_art int,
 jrg_ref nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_elem_lot') is null
create table j_elem_lot (
 jel_lot int,
 jel_art int,
 jel_qte decimal(18,4),
 jel_prix_ttc decimal(18,4),
 jel_famille int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_cuve') is null
create table j_cuve (
 jcuv_carburant int,
 jcuv_capacite decimal(18,4),
 jcuv_fond decimal(18,4),
 jcuv_limite nvarchar(255),
 jcuv_stock int,
 jcuv_controle_vente nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_couleur') is null
create table j_couleur (
 jcoul_id int,
 jcoul_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_taille') is null
create table j_taille (
 jtaille_id int,
 jtaille_libelle nvarchar(255),
 jtaille_ordre int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_collection') is null
create table j_collection (
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_prop_vetement') is null
create table j_prop_vetement (
 jpv_art int,
 jpv_ref smallint,
 jpv_couleur int,
 jpv_taille int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_famille_taille') is null
create table j_famille_taille (
 jft_fam int,
 jft_taille nvarchar(255),
 jft_libelle nvarchar(255),
 jft_id int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_magasin_dispatch') is null
create table j_magasin_dispatch (
 jmd_client bigint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_compl_billetage') is null
create table j_compl_billetage (
 jcb_caisse int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_vendeur') is null
create table j_vendeur (
 jvend_id smallint,
 jvend_libelle nvarchar(255),
 jvend_agence smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_rayon') is null
create table j_rayon (
 jray_id smallint,
 jray_libelle nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_garantie_article') is null
create table j_garantie_article (
 jga_garantie nvarchar(255),
 jga_art int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_param_points_fidele') is null
create table j_param_points_fidele (
 jppf_ajout_points_creation int,
 jppf_double_point_mardi nvarchar(255),
 jppf_min_points_remise int,
 jppf_1point_egal_euro decimal(18,4),
 jppf_pourc_remise_max int,
 jppf_remise_sup_solde smallint,
 jppf_art_activation_carte nvarchar(255),
 jppf_delai_peremption_points_mois int,
 jppf_delai_peremption_bon_jours nvarchar(255),
 jppf_alerte_fin_points_jours int,
 jppf_bon_pour_reduction nvarchar(255),
 jppf_libelle_point nvarchar(255),
 jppf_points_util_apres_jours nvarchar(255),
 jppf_points_si_sup_montant nvarchar(255),
 jppf_raz_date_1ere_vente nvarchar(255),
 jppf_famille_cadeau int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_param_carte_station') is null
create table j_param_carte_station (
 jpcs_id_mode_regl nvarchar(255),
 jpcs_poste int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_info_compl_bon_commande_habitat') is null
create table j_info_compl_bon_commande_habitat (
 jicbc_bon int,
 jicbc_ref_num_dossier nvarchar(255),
 jicbc_prise_cote_ok nvarchar(255),
 jicbc_poseur_perso nvarchar(255),
 jicbc_cloture nvarchar(255),
 jicbc_prise_cote_termine nvarchar(255),
 jicbc_annule nvarchar(255),
 jicbc_retrait_livr nvarchar(255),
 jicbc_sans_electro nvarchar(255),
 jicbc_ctrl_adv nvarchar(255),
 jicbc_exo nvarchar(255),
 jicbc_btob nvarchar(255),
 jicbc_date_pose datetime,
 jicbc_date_livr datetime,
 jicbc_poseur_1 smallint,
 jicbc_poseur_2 smallint,
 jicbc_facture int,
 jicbc_date_cotes datetime,
 jicbc_date_valid_cotes datetime,
 jicbc_commercial smallint,
 jicbc_date_validite datetime,
 jicbc_adr_livr int,
 jicbc_contact int,
 jicbc_etat_pose tinyint,
 jicbc_devis int,
 jicbc_poseur_3 smallint,
 jicbc_poseur_4 smallint,
 jicbc_date_commande_electro datetime,
 jicbc_date_reception_electro datetime,
 jicbc_ctrl_pose nvarchar(255),
 jicbc_date_retour_pc datetime,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_article_collection') is null
create table j_article_collection (
 jartcol_art int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_stock_article_ext') is null
create table j_stock_article_ext (
 jsae_qte decimal(18,4),
 jsae_art int,
 jsae_stock tinyint,
 jsae_ref smallint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_vente') is null
create table j_vente (
 jv_caisse int,
 jv_date datetime,
 jv_art int,
 jv_libelle nvarchar(255),
 jv_divers nvarchar(255),
 jv_famille smallint,
 jv_qte decimal(18,4),
 jv_ht decimal(18,4),
 jv_tva decimal(18,4),
 jv_remise decimal(18,4),
 jv_ctva tinyint,
 jv_util smallint,
 jv_transf nvarchar(255),
 jv_poste tinyint,
 jv_id bigint,
 jv_id_seq bigint,
 jv_signature nvarchar(255),
 jv_origine_donnees nvarchar(255),
 jv_sous_caisse smallint,
 jv_ref smallint,
 jv_pruht decimal(18,4),
 jv_modp smallint,
 jv_bl int,
 jv_fac int,
 jv_imput int,
 jv_ticket bigint,
 jv_agence tinyint,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_prix_mini') is null
create table j_prix_mini (
 jpm_prix decimal(18,4),
 jpm_art int,
 jpm_ref smallint,
 jpm_couleur int,
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_cheque_cadeau') is null
create table j_cheque_cadeau (
 jkdo_caisse_retour int,
 jkdo_sous_caisse_retour nvarchar(255),
 jkdo_id int,
 jkdo_soc int,
 jkdo_util int,
 jkdo_personne int,
 jkdo_date_emission datetime,
 jkdo_caisse_emission nvarchar(255),
 jkdo_sous_caisse_emission nvarchar(255),
 jkdo_montant decimal(18,4),
 jkdo_num_libre nvarchar(255),
 jkdo_mode_reglement nvarchar(255),
 jkdo_soc_retour nvarchar(255),
 jkdo_validite nvarchar(255),
 jkdo_nom nvarchar(255),
 jkdo_ticket_retour nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
-- Premières données d'une base neuve (insérées seulement si absentes)
if not exists (select * from societe)
insert into societe (soc_id,soc_nom_courant,soc_raison_sociale,soc_forme_juridique,soc_adresse1,soc_adresse2,soc_cpost,soc_bdis,soc_tel,soc_email,soc_siret,soc_date_creation,soc_prorata_tva,soc_type_societe,soc_petrolier,soc_ajoute_0_fac_achat,soc_debut_exo_cpt,soc_fin_exo_cpt)
values (1,'SOCIETE DEMO','SOCIETE DEMO','SARL','1 RUE DE LA GARE','',75001,'PARIS','','','12345678200002','20200101',100,'commerce','N','N','20260101','20261231')
GO
if not exists (select * from stock)
insert into stock (stk_id,stk_libelle,stk_ordre) values (1,'MAGASIN',1)
GO
if not exists (select * from agence)
insert into agence (ag_id,ag_soc,ag_nom_courant,ag_adresse1,ag_adresse2,ag_cpost,ag_bdis,ag_date_creation,ag_stock_vente)
values (1,1,'AGENCE 1','1 RUE DE LA GARE','',75001,'PARIS','20200101',1)
GO
if not exists (select * from utilisateur)
insert into utilisateur (util_id,util_login,util_pass,util_niveau) values (1,'admin','qmrjhyotrq',1)
GO
if not exists (select * from parametrage)
insert into parametrage (param_id,param_date_application,param_agence,param_soc,param_util,param_caisse,param_sous_caisse,param_paye,param_compta,param_sens_banque,param_compta_exo_courant)
values (1,'20200101',1,1,1,'O','N','O','O','N','O')
GO
if not exists (select * from param_divers where pd_id=45)
insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util) values (45,'mail_par_defaut','N',1)
GO
if not exists (select * from compteur)
insert into compteur (c_agence,c_poste,c_num_ticket,c_num_vente,c_num_reglement,c_num_encaissement,c_description)
values (1,0,0,0,0,0,'SERVEUR')
GO
if not exists (select * from version)
insert into version (version_bd,version_prog,version_date) values (317,124,'20260101')
GO
if not exists (select * from exercice_comptable)
insert into exercice_comptable (ec_id,ec_soc,ec_debut,ec_fin,ec_prorata_tva) values (1,1,'20260101','20261231',100)
GO
if not exists (select * from infos_paye)
insert into infos_paye (ip_code_ape,ip_periode_anciennete,ip_pourc_anciennete) values ('',0,0)
GO
if not exists (select * from contrat)
begin
insert into contrat (cont_code,cont_libelle) values ('CDI','CONTRAT A DUREE INDETERMINEE')
insert into contrat (cont_code,cont_libelle) values ('CDD','CONTRAT A DUREE DETERMINEE')
insert into contrat (cont_code,cont_libelle) values ('CDR','CDD DE REMPLACEMENT')
insert into contrat (cont_code,cont_libelle) values ('APE','APPRENTISSAGE (ENTREPRISE ARTISANALE)')
insert into contrat (cont_code,cont_libelle) values ('APN','APPRENTISSAGE (ENTREPRISE NON ARTISANALE)')
insert into contrat (cont_code,cont_libelle) values ('PRO','CONTRAT DE PROFESSIONNALISATION')
insert into contrat (cont_code,cont_libelle) values ('CUI','CONTRAT UNIQUE D''INSERTION')
end
GO
if not exists (select * from categorie_emploi)
begin
insert into categorie_emploi (ce_code,ce_libelle) values ('EM','EMPLOYE')
insert into categorie_emploi (ce_code,ce_libelle) values ('AM','AGENT DE MAITRISE')
insert into categorie_emploi (ce_code,ce_libelle) values ('CA','CADRE')
end
GO
if not exists (select * from postes_cotisations_sociales)
insert into postes_cotisations_sociales (pcs_ursaaf_tiers,pcs_ursaaf_charges,pcs_agirc_tiers,pcs_agirc_charges,pcs_assedic_tiers,pcs_assedic_charges,pcs_transport_tiers,pcs_transport_charges,pcs_taxe_salaire_tiers,pcs_taxe_salaire_charges,pcs_taxe_apprentissage_tiers,pcs_taxe_apprentissage_charges,pcs_formation_continue_tiers,pcs_formation_continue_charges,pcs_construction_tiers,pcs_construction_charges)
values ('43100000','64510000','43730000','64530000','43740000','64540000','43100000','63310000',44700000,63110000,'44700000','63120000','44700000','63330000','44700000','63340000')
GO
if not exists (select * from tva)
begin
insert into tva (tva_id,tva_taux,tva_libelle,tva_code_decl) values (0,0,'EXONERE','')
insert into tva (tva_id,tva_taux,tva_libelle,tva_code_decl) values (1,20,'TVA 20%','08')
insert into tva (tva_id,tva_taux,tva_libelle,tva_code_decl) values (2,10,'TVA 10%','9B')
insert into tva (tva_id,tva_taux,tva_libelle,tva_code_decl) values (3,5.5,'TVA 5,5%','09')
insert into tva (tva_id,tva_taux,tva_libelle,tva_code_decl) values (4,2.1,'TVA 2,1%','10')
end
GO
if not exists (select * from plan_comptable)
begin
insert into plan_comptable (pc_poste,pc_intitule) values (40100000,'FOURNISSEURS')
insert into plan_comptable (pc_poste,pc_intitule) values (41100000,'CLIENTS')
insert into plan_comptable (pc_poste,pc_intitule) values (44566000,'TVA DEDUCTIBLE')
insert into plan_comptable (pc_poste,pc_intitule) values (44571000,'TVA COLLECTEE')
insert into plan_comptable (pc_poste,pc_intitule) values (51200000,'BANQUE')
insert into plan_comptable (pc_poste,pc_intitule) values (53100000,'CAISSE')
insert into plan_comptable (pc_poste,pc_intitule) values (60700000,'ACHATS DE MARCHANDISES')
insert into plan_comptable (pc_poste,pc_intitule) values (70700000,'VENTES DE MARCHANDISES')
end
GO
if not exists (select * from mode_reglement)
begin
insert into mode_reglement (mr_id,mr_libelle,mr_poste,mr_ordre) values (1,'ESPECES',53100000,1)
insert into mode_reglement (mr_id,mr_libelle,mr_poste,mr_ordre) values (2,'CHEQUE',51200000,2)
insert into mode_reglement (mr_id,mr_libelle,mr_poste,mr_ordre) values (3,'CARTE BANCAIRE',51200000,3)
insert into mode_reglement (mr_id,mr_libelle,mr_poste,mr_ordre) values (4,'CREDIT',41100000,4)
end
GO
if not exists (select * from journal_comptable)
begin
insert into journal_comptable (jc_code,jc_intitule) values ('AC','ACHATS')
insert into journal_comptable (jc_code,jc_intitule) values ('VE','VENTES')
insert into journal_comptable (jc_code,jc_intitule) values ('FG','FRAIS GENERAUX')
insert into journal_comptable (jc_code,jc_intitule) values ('TV','TVA')
insert into journal_comptable (jc_code,jc_intitule) values ('PA','PAYE')
insert into journal_comptable (jc_code,jc_intitule) values ('OD','OPERATIONS DIVERSES')
end
GO
-- compta: taux de cotisation et périodicités que lit et enregistre Form_cotisations
if col_length('dbo.taux_cotisation','tc_syndicat') is null alter table taux_cotisation add tc_syndicat decimal(18,4)
GO
if col_length('dbo.taux_cotisation','tc_complt_af') is null alter table taux_cotisation add tc_complt_af decimal(18,4)
GO
if col_length('dbo.taux_cotisation','tc_compl_maladie_pp') is null alter table taux_cotisation add tc_compl_maladie_pp decimal(18,4)
GO
if col_length('dbo.taux_cotisation','tc_penibilite_universelle') is null alter table taux_cotisation add tc_penibilite_universelle decimal(18,4)
GO
if col_length('dbo.taux_cotisation','tc_penibilite_expo_1_facteur') is null alter table taux_cotisation add tc_penibilite_expo_1_facteur decimal(18,4)
GO
if col_length('dbo.taux_cotisation','tc_penibilite_expo_plus_facteur') is null alter table taux_cotisation add tc_penibilite_expo_plus_facteur decimal(18,4)
GO
if col_length('dbo.periodicite_decl','pd_date_cgss') is null alter table periodicite_decl add pd_date_cgss smallint
GO
if col_length('dbo.periodicite_decl','pd_rappel_cgss') is null alter table periodicite_decl add pd_rappel_cgss smallint
GO
if col_length('dbo.periodicite_decl','pd_date_crr') is null alter table periodicite_decl add pd_date_crr smallint
GO
if col_length('dbo.periodicite_decl','pd_rappel_crr') is null alter table periodicite_decl add pd_rappel_crr smallint
GO
if col_length('dbo.periodicite_decl','pd_date_assedic') is null alter table periodicite_decl add pd_date_assedic smallint
GO
if col_length('dbo.periodicite_decl','pd_rappel_assedic') is null alter table periodicite_decl add pd_rappel_assedic smallint
GO
if col_length('dbo.periodicite_decl','pd_date_taxe') is null alter table periodicite_decl add pd_date_taxe smallint
GO
if col_length('dbo.periodicite_decl','pd_rappel_taxe') is null alter table periodicite_decl add pd_rappel_taxe smallint
GO
-- compta: familles douanières des factures d'import (Form_famille_douane, Form_facture_import)
if object_id('dbo.famille_douane') is null
create table famille_douane (
 fd_id int not null,
 fd_libelle nvarchar(255)
)
GO
-- après-vente (situations et techniciens des fiches SAV, libellé des articles de prêt)
if object_id('dbo.situation_sav') is null
create table situation_sav (
 ss_id smallint not null,
 ss_libelle nvarchar(255),
 ss_couleur int,
 primary key (ss_id)
)
GO
if object_id('dbo.technicien_sav') is null
create table technicien_sav (
 ts_id smallint not null,
 ts_nom nvarchar(255),
 primary key (ts_id)
)
GO
if col_length('article_pret','ap_libelle') is null
alter table article_pret add ap_libelle nvarchar(255)
GO
if col_length('article_pret','ap_description') is null
alter table article_pret add ap_description nvarchar(255)
GO
if col_length('article_pret_sav','aps_date_debut') is null
alter table article_pret_sav add aps_date_debut datetime
GO
-- suivi des containers (types de TC, dates de franchise, de dépotage et de restitution)
if object_id('dbo.type_tc') is null
create table type_tc (
 ttc_id int not null,
 ttc_libelle nvarchar(255),
 primary key (ttc_id)
)
GO
if col_length('suivi_tc','stc_date_fin_franchise') is null
alter table suivi_tc add stc_date_fin_franchise datetime
GO
if col_length('suivi_tc','stc_date_extension_franchise') is null
alter table suivi_tc add stc_date_extension_franchise datetime
GO
if col_length('suivi_tc','stc_date_depotage') is null
alter table suivi_tc add stc_date_depotage datetime
GO
if col_length('suivi_tc','stc_date_restitution') is null
alter table suivi_tc add stc_date_restitution datetime
GO
-- autogest: la société de démonstration a un capital (0), que la fiche société d'Autogest (Class_soc.Charger) lit en nombre
if exists (select * from societe where soc_id=1 and soc_nom_courant='SOCIETE DEMO' and soc_capital is null)
update societe set soc_capital=0 where soc_id=1 and soc_nom_courant='SOCIETE DEMO' and soc_capital is null
GO
-- fichier des clients en facturation périodique (n° du client et sa personne)
if col_length('client_fac_periodique','cfp_id') is null
alter table client_fac_periodique add cfp_id int
GO
if col_length('client_fac_periodique','cfp_pers') is null
alter table client_fac_periodique add cfp_pers int
GO
-- param: la ligne de paramétrage de démonstration porte les nombres que la fenêtre des paramètres de la gestion commerciale (Form_parametrage) lit et réenregistre (0 : option sans effet), et la longueur maximale des références d'articles (19, la valeur que FormParamsDivers prend quand elle manque)
if exists (select * from parametrage where param_id=1 and param_date_application='20200101' and param_qte_neg_caisse is null)
update parametrage set param_qte_neg_caisse=0,param_niveau_max_rectif=0,param_modif_index_carbu=0,param_rappel_jaugeage=0,param_rectif_stk_carbu=0,
 param_delai_fac=0,param_period_fac=0,param_jour_bloque_credit=0,param_niv_histo_achats=0,param_compte_soc_max=0,param_echap_caisse=0,param_affich_qte_caisse=0,
 param_commission_pompiste=0,param_vente_kdo=0,param_redev_carbu=0,param_point_cli_fidel=0
where param_id=1 and param_date_application='20200101' and param_qte_neg_caisse is null
GO
if not exists (select * from param_divers where pd_id=50)
insert into param_divers (pd_id,pd_libelle,pd_valeur,pd_util) values (50,'art_long_max_ref','19',1)
GO
-- param: la caisse de démonstration est journalière (J) : la fenêtre des paramètres ne connaît que M, J et P (pas de caisse), et y lisait O comme « Pas de caisse »
if exists (select * from parametrage where param_id=1 and param_date_application='20200101' and param_caisse='O')
update parametrage set param_caisse='J' where param_id=1 and param_date_application='20200101' and param_caisse='O'
GO
-- fidele: paliers de remise des clients fidèles (points dépensés, pourcentage de remise) que la gestion commerciale édite et propose au règlement (FormPointsPourcRemise)
if object_id('dbo.points_pourc_remise') is null
create table points_pourc_remise (ppr_id int identity(1,1) primary key, ppr_points int, ppr_pourc decimal(18,2))
GO
-- vente: le prix minimum d'un article peut être un coefficient sur son prix de revient (fiche article, contrôle du prix à la caisse)
if col_length('prix_mini','pm_coeff') is null
alter table prix_mini add pm_coeff decimal(18,4)
GO
-- article: ce que la fiche article enregistre d'un article en plus de sa ligne (prix de vente HT conseillé, taxe soda, multiple d'achat, créateur, délai d'approvisionnement), la collection d'un vêtement, les propriétés des pneus et des pièces détachées (type de pièce, modèles de véhicules)
if col_length('article','art_puvht') is null
alter table article add art_puvht decimal(18,4)
GO
if col_length('article','art_taxe_soda') is null
alter table article add art_taxe_soda decimal(18,4)
GO
if col_length('article','art_achat_qte') is null
alter table article add art_achat_qte int
GO
if col_length('article','art_achat_mult') is null
alter table article add art_achat_mult nvarchar(1)
GO
if col_length('article','art_util_creation') is null
alter table article add art_util_creation smallint
GO
if col_length('article','art_duree_appro_jours') is null
alter table article add art_duree_appro_jours int
GO
if col_length('article_collection','artcol_col') is null
alter table article_collection add artcol_col int
GO
if object_id('dbo.prop_pneu') is null
create table prop_pneu (pp_art int, pp_marque int, pp_taille int, pp_vitesse int, pp_dessin int)
GO
if object_id('dbo.prop_piece_auto_piece') is null
create table prop_piece_auto_piece (ppap_art int, ppap_piece int)
GO
if object_id('dbo.prop_piece_auto_vehicule') is null
create table prop_piece_auto_vehicule (ppav_art int, ppav_modele int)
GO
-- article: listes de la fiche article (marques, tailles, indices de vitesse et dessins de pneus ; collections de vêtements)
if object_id('dbo.pneu_marque') is null
create table pneu_marque (pnm_id int, pnm_libelle nvarchar(255))
GO
if object_id('dbo.pneu_taille') is null
create table pneu_taille (pnt_id int, pnt_libelle nvarchar(255))
GO
if object_id('dbo.pneu_indice_vitesse') is null
create table pneu_indice_vitesse (pniv_id int, pniv_libelle nvarchar(255))
GO
if object_id('dbo.pneu_dessin') is null
create table pneu_dessin (pnd_id int, pnd_libelle nvarchar(255))
GO
if object_id('dbo.collection') is null
create table collection (col_id int, col_collection nvarchar(255))
GO
-- prix: remises par famille sur une période (la caisse lit erf_famille, erf_pourc_remise, erf_mt_remise) et remise maximum par famille (la caisse habitat lit rmf_famille, rmf_pourc)
if col_length('elem_remise_famille','erf_famille') is null
alter table elem_remise_famille add erf_famille int
GO
if col_length('elem_remise_famille','erf_pourc_remise') is null
alter table elem_remise_famille add erf_pourc_remise decimal(18,4)
GO
if col_length('elem_remise_famille','erf_mt_remise') is null
alter table elem_remise_famille add erf_mt_remise decimal(18,4)
GO
if col_length('remise_max_famille','rmf_famille') is null
alter table remise_max_famille add rmf_famille int
GO
if col_length('remise_max_famille','rmf_pourc') is null
alter table remise_max_famille add rmf_pourc decimal(18,4)
GO
-- facperiod: facturation périodique des clients (code, désignation et montant HT facturés à chaque période, taux de TVA, prélèvement SEPA : IBAN, BIC, référence et date du mandat, société dont les pages OCR sont facturées), famille et taux des lignes de factures, règlements et remises de prélèvements, pages OCR reçues ; listes de colisage et bills of entry (mibenix)
if col_length('client_fac_periodique','cfp_code') is null
alter table client_fac_periodique add cfp_code nvarchar(50), cfp_designation nvarchar(255), cfp_montant_ht decimal(18,4), cfp_taux_tva decimal(18,4),
 cfp_prelevement bit, cfp_iban nvarchar(50), cfp_bic nvarchar(20), cfp_rum nvarchar(50), cfp_date_mandat datetime, cfp_soc_ocr int, cfp_actif bit
GO
if col_length('elem_fac_cli_period','efcp_famille') is null
alter table elem_fac_cli_period add efcp_famille nvarchar(50), efcp_taux decimal(18,4)
GO
if object_id('dbo.reglement_fac_cli_period') is null
create table reglement_fac_cli_period (
 rfcp_id int identity(1,1) not null,
 rfcp_fac int,
 rfcp_date datetime,
 rfcp_montant decimal(18,4),
 rfcp_mode nvarchar(20),
 rfcp_prelevement int,
 rfcp_impaye bit,
 rfcp_util int,
 primary key (rfcp_id)
)
GO
if object_id('dbo.prelevement_sepa') is null
create table prelevement_sepa (
 ps_id int identity(1,1) not null,
 ps_date datetime,
 ps_date_echeance datetime,
 ps_fichier nvarchar(255),
 ps_nb int,
 ps_montant decimal(18,4),
 primary key (ps_id)
)
GO
if object_id('dbo.donnee_client_ocr') is null
create table donnee_client_ocr (
 dco_id int identity(1,1) not null,
 dco_soc_id int,
 dco_date datetime,
 dco_util int,
 dco_util_lib nvarchar(255),
 dco_poste int,
 dco_type_ocr nvarchar(50),
 dco_nb_pages int,
 primary key (dco_id)
)
GO
if col_length('packing_list','pl_numero') is null
alter table packing_list add pl_numero nvarchar(50), pl_date datetime, pl_fourn int, pl_conteneur nvarchar(50), pl_commentaire nvarchar(255)
GO
if col_length('elem_packing','ep_packing') is null
alter table elem_packing add ep_packing int, ep_art int, ep_qte decimal(18,4), ep_colis int, ep_poids decimal(18,4), ep_volume decimal(18,4)
GO
if col_length('bill_of_entry','boe_numero') is null
alter table bill_of_entry add boe_numero nvarchar(50), boe_date datetime, boe_packing int, boe_commentaire nvarchar(255)
GO
if col_length('item_boe','ib_boe') is null
alter table item_boe add ib_boe int, ib_facture nvarchar(50), ib_date_facture datetime, ib_montant decimal(18,4), ib_droits decimal(18,4)
GO
if col_length('item_article_boe','iab_item') is null
alter table item_article_boe add iab_item int, iab_art int, iab_qte decimal(18,4), iab_valeur decimal(18,4), iab_droits decimal(18,4)
GO
-- compta005: adresses des machines CashDro (ci_ip, lue par le contrôle CashDro de la caisse et saisie dans FormCashdroIP) et manoeuvres des livraisons de meubles (Form_manoeuvre, le nom va dans lm_manoeuvre)
if col_length('cashdro_ip','ci_id') is null
alter table cashdro_ip add ci_id int
GO
if col_length('cashdro_ip','ci_ip') is null
alter table cashdro_ip add ci_ip nvarchar(255)
GO
if object_id('dbo.manoeuvre') is null
create table manoeuvre (
 man_id smallint not null,
 man_nom nvarchar(255),
 primary key (man_id)
)
GO
-- compta005: préfixe des codes EAN13 créés par la gestion commerciale (Form_param_ean13), à côté du numéro courant
if col_length('param_ean13','pe13_prefixe') is null
alter table param_ean13 add pe13_prefixe nvarchar(255)
GO
-- fichecli: nombre de cadeaux offerts par mois à un client en compte (0 ou vide : sans limite), que FormLimiteCadeauxClient édite et que la vente lit (Class_client_credit.nb_limite_cadeau)
if col_length('client_credit','cc_nb_limite_cadeau') is null
alter table client_credit add cc_nb_limite_cadeau int
GO
-- article: remise sur quantité d'un article (article, libellé, quantité achetée, pourcentage ou prix du lot), que la fiche article saisit et que la caisse annonce ; commentaire et description longue d'un article
if col_length('remise_article_qte','raq_article') is null
alter table remise_article_qte add raq_article int
GO
if col_length('remise_article_qte','raq_libelle') is null
alter table remise_article_qte add raq_libelle nvarchar(255)
GO
if col_length('remise_article_qte','raq_qte_promo') is null
alter table remise_article_qte add raq_qte_promo int
GO
if col_length('remise_article_qte','rq_pourc_promo') is null
alter table remise_article_qte add rq_pourc_promo int
GO
if col_length('remise_article_qte','rq_prix') is null
alter table remise_article_qte add rq_prix decimal(18,4)
GO
if object_id('dbo.commentaire_art') is null
create table commentaire_art (coa_art int, coa_commentaire nvarchar(max))
GO
if object_id('dbo.description_article') is null
create table description_article (da_art int, da_description nvarchar(max))
GO
-- vente: pointages des salariés à la caisse (FormPointageSalarie)
if object_id('dbo.pointage_salarie') is null
create table pointage_salarie (
 ps_id int identity(1,1) not null,
 ps_sal int,
 ps_date datetime,
 ps_sens nvarchar(1),
 ps_poste int,
 ps_util int,
 primary key (ps_id)
)
GO
-- articlevet: destinataires du dispatch (Form_dispatch, Form_grille_mag_dispatch)
if col_length('magasin_dispatch','md_id') is null
alter table magasin_dispatch add md_id int
GO
if col_length('magasin_dispatch','md_libelle') is null
alter table magasin_dispatch add md_libelle nvarchar(255)
GO
if col_length('magasin_dispatch','md_agence') is null
alter table magasin_dispatch add md_agence int
GO
if col_length('magasin_dispatch','md_stk_cli') is null
alter table magasin_dispatch add md_stk_cli int
GO
if col_length('magasin_dispatch','md_fourn_cli') is null
alter table magasin_dispatch add md_fourn_cli int
GO
-- ventehabitat: article vendable dont le taux de TVA reste fixe (ClassArticle.Tva_fix)
if col_length('article_vendable','av_tva_fix') is null
alter table article_vendable add av_tva_fix bit
GO
-- outils: journal of the lab reservation invoices (param_res_cli_labo, read by Form_fiche_reservation_labo)
if col_length('dbo.param_res_cli_labo', 'prcl_journal') is null
alter table param_res_cli_labo add prcl_journal nvarchar(255)
GO
-- vetement: lignes des groupes de vente de l'écran tactile par fournisseur et par rayon / sous-rayon (Form_gestion_groupe_vente, Form_groupes_tactiles)
if col_length('fournisseur_groupe','fg_fourn') is null
alter table fournisseur_groupe add fg_fourn int
GO
if col_length('fournisseur_groupe','fg_groupe') is null
alter table fournisseur_groupe add fg_groupe int
GO
if col_length('fournisseur_groupe','fg_position') is null
alter table fournisseur_groupe add fg_position int
GO
if col_length('autre_groupe','ag_id') is null
alter table autre_groupe add ag_id int
GO
if col_length('autre_groupe','ag_type') is null
alter table autre_groupe add ag_type nvarchar(1)
GO
if col_length('autre_groupe','ag_groupe') is null
alter table autre_groupe add ag_groupe int
GO
if col_length('autre_groupe','ag_position') is null
alter table autre_groupe add ag_position int
GO
-- achat: libellé et référence MIBENIX de l'article (ClassArticle.mibenix_libelle, mibenix_ref ; Form_facture_importation)
GO
-- habitat: données de la fiche article habitat (ClassArticle poids, temps_montage, texte_description, fin_de_vie)
if object_id('dbo.article_habitat') is null
create table article_habitat (
 ah_art int not null,
 ah_poids decimal(18,4),
 ah_temps_montage int,
 ah_description nvarchar(max),
 ah_fin_de_vie bit,
 primary key (ah_art)
)
GO
-- habitat: données de la fiche article mibenix (ClassArticle mibenix_*, colisage_id, liste_code_hts ; référence et libellé MIBENIX dans article, comme la section achat)
if col_length('article','art_mibenix_libelle') is null
alter table article add art_mibenix_libelle nvarchar(255)
GO
if col_length('article','art_mibenix_ref') is null
alter table article add art_mibenix_ref nvarchar(100)
GO
if object_id('dbo.article_mibenix') is null
create table article_mibenix (
 amb_art int not null,
 amb_hts_code nvarchar(255),
 amb_poids_reel decimal(18,4),
 amb_tax_duty int,
 amb_couleur int,
 amb_puvht decimal(18,4),
 amb_volume decimal(18,4),
 amb_qty_colis int,
 amb_qte_colis decimal(18,4),
 amb_colisage int,
 primary key (amb_art)
)
GO
if object_id('dbo.article_code_hts') is null
create table article_code_hts (
 ach_art int not null,
 ach_pays int not null,
 ach_pays_libelle nvarchar(255),
 ach_code nvarchar(255)
)
GO
-- habitat: types de pièces détachées (garageDataset.piece_type que les fiches article chargent ; Form_grille_type_piece)
if object_id('dbo.piece_type') is null
create table piece_type (
 pt_id smallint not null,
 pt_libelle nvarchar(255),
 pt_sous_famille int,
 primary key (pt_id)
)
GO
-- divers: familles des réglages de la fidélité (Form_famille_reduction_fidel, Form_famille_points_fidel, Form_Familles_Points)
if object_id('dbo.famille_redution') is null
create table famille_redution (
 fr_famille int
)
GO
if col_length('famille_points','fp_famille') is null
alter table famille_points add fp_famille int
GO
if col_length('points_fidelite_famille','pff_fam') is null
alter table points_fidelite_famille add pff_fam int
GO
if col_length('points_fidelite_famille','pff_points') is null
alter table points_fidelite_famille add pff_points decimal(18,4)
GO
-- magasin: demande, facture et date de facture d'une fiche SAV (la nouvelle fiche SAV les enregistre, les fiches et listes SAV les lisent) ; chauffeurs des livraisons de meubles (Form_chauffeur, le numéro va dans lm_chauffeur)
if col_length('fiche_sav','fs_date_demande') is null
alter table fiche_sav add fs_date_demande datetime
GO
if col_length('fiche_sav','fs_fac') is null
alter table fiche_sav add fs_fac int
GO
if col_length('fiche_sav','fs_date_fac') is null
alter table fiche_sav add fs_date_fac datetime
GO
if object_id('dbo.chauffeur') is null
create table chauffeur (
 chauf_id smallint not null,
 chauf_nom nvarchar(255),
 primary key (chauf_id)
)
GO
-- garage: familles et sous-familles des pièces détachées (garageDataset.piece_famille / piece_sous_famille ; Form_grille_type_piece)
if object_id('dbo.piece_famille') is null
create table piece_famille (
 pf_id smallint not null,
 pf_libelle nvarchar(255),
 pf_famille_compta int,
 primary key (pf_id)
)
GO
if object_id('dbo.piece_sous_famille') is null
create table piece_sous_famille (
 psf_id smallint not null,
 psf_libelle nvarchar(255),
 psf_famille int,
 primary key (psf_id)
)
GO
-- vstock: état des proformas fournisseurs en texte (le code y écrit 'V' à la validation, le compare à 'V' et à '10', Class_facture_achat l'enregistre depuis une chaîne) ; familles exclues du 2ème total de la caisse (les caisses lisent fe2t_famille, Form_famille_exclu_2_total l'enregistre)
if exists (select 1 from information_schema.columns where table_name='proforma_fourn' and column_name='pf_etat' and data_type='int')
alter table proforma_fourn alter column pf_etat nvarchar(255)
GO
if exists (select 1 from information_schema.columns where table_name='j_proforma_fourn' and column_name='jpf_etat' and data_type='int')
alter table j_proforma_fourn alter column jpf_etat nvarchar(255)
GO
if col_length('famille_exclue_2_total','fe2t_famille') is null
alter table famille_exclue_2_total add fe2t_famille smallint
GO
-- vstock: comptes des chèques cadeaux des autres sociétés (Form_param_cheque_cadeau, la clôture de caisse lit pscc_soc et pscc_cpt)
if object_id('dbo.param_soc_cheque_cadeau') is null
create table param_soc_cheque_cadeau (
 pscc_soc int not null,
 pscc_cpt int,
 pscc_lib nvarchar(255),
 primary key (pscc_soc)
)
GO
-- vstock: lignes de factures prises hors stock dépôt et pas encore livrées (Form_liste_valid_expo, qui les marque vsf_livre='O')
if object_id('dbo.liste_valid_expo') is not null drop view liste_valid_expo
GO
create view liste_valid_expo as
select vsf_stock, vsf_fac, vsf_art, vsf_qte,
 (select max(v_libelle) from vente where v_fac=vsf_fac and v_art=vsf_art) as v_libelle,
 pers_nom+' '+pers_prenom as client,
 (select max(v_date) from vente where v_fac=vsf_fac and v_art=vsf_art) as v_date,
 fv_date_valid
from vente_stock_fac
left join facture_vente on fv_fac_num=vsf_fac
left join client_credit on cc_id=fv_cli
left join personne on pers_id=cc_pers
where vsf_livre is null or vsf_livre<>'O'
GO
-- vstock: carburants (articles des cuves) du registre carburant (Form_registre_carb)
if object_id('dbo.carbu_controle') is not null drop view carbu_controle
GO
create view carbu_controle as
select art_id, art_libelle from article where art_id in (select cuv_carburant from cuve)
GO
-- vstock: articles avec rayon, sous-rayon, famille et référence (FormClassementArticleRayon)
if object_id('dbo.rayons_articles') is not null drop view rayons_articles
GO
create view rayons_articles as
select art_id, art_libelle, art_rayon, fam_libelle, asr_sous_rayon, (select min(ra_ref) from ref_article where ra_art=art_id) as ref
from article
left join famille on fam_id=art_famille
left join article_sous_rayon on asr_art=art_id
GO
-- vstock: factures d'achat des dossiers d'import avec leur fournisseur (Form_liste_dossier_import_clot)
if object_id('dbo.fact_import') is not null drop view fact_import
GO
create view fact_import as
select fi_fac, fi_dossier, fi_monnaie_origine, fi_montant_origine, fi_taux_change, fi_montant_euros,
 fa_date_facture, fa_total_ht, fa_total_tva, fa_ref_fac, pers_nom as Fournisseur, fa_enregistrement, fa_stock
from facture_import
join facture_achat on fa_id=fi_fac
left join fournisseur on fourn_id=fa_fournisseur
left join personne on pers_id=fourn_pers
GO
-- tri: remarque d'un stock manuel d'un article (les grilles des stocks manuels la montrent) ; articles tenus en stock manuel, actifs ou non (activ_stock_manuel), et quantité de chaque stock manuel d'un article à côté de son stock et de ses réservations dans ce stock (comp_stock_art_manuel) : FormGestionStockManuel
if col_length('stock_manuel_article','sma_remarque') is null
alter table stock_manuel_article add sma_remarque nvarchar(255)
GO
if object_id('dbo.activ_stock_manuel') is null
exec('create view activ_stock_manuel as select art_id, art_libelle, case when min(isnull(sma_util,0)) = -1 then ''N'' else ''O'' end as actif from article inner join stock_manuel_article on sma_art = art_id group by art_id, art_libelle')
GO
if object_id('dbo.comp_stock_art_manuel') is null
exec('create view comp_stock_art_manuel as select sm_libelle, sm_id, sma_art, sma_qte, sma_remarque, sma_util, (select case when sum(sa_qte) is null then 0 else sum(sa_qte) end from stock_article where sa_art = sma_art and sa_stock = sm_id) as sa_qte, (select case when sum(vsf_qte) is null then 0 else sum(vsf_qte) end from vente_stock_fac where vsf_art = sma_art and vsf_stock = sm_id and (vsf_traite is null or vsf_traite <> ''O'') and (vsf_livre is null or vsf_livre <> ''O'')) as reserve from stock_manuel_article inner join stock_manuel on sm_id = sma_stk')
GO
-- vsav: vues des listes de l'après-vente, des réservations labo et des clients débiteurs, lues par les TableAdapters des DataSets typés (colonnes : celles des grilles et du code des fenêtres)
-- liste_sav (Form_liste_sav) : une ligne par fiche SAV ; fournisseur de la fiche, sinon celui de l'article (comme les fiches SAV) ; client par client_credit (comme les fiches techniques)
if object_id('dbo.liste_sav') is not null drop view liste_sav
GO
create view liste_sav as
select fs_id, fs_date_demande, fs_agence, fs_fac, fs_art, fs_num_serie, fs_marque, fs_date_fac, fs_client, fs_probleme,
 fs_date_intervention, fs_date_retour_fourn, fs_date_recup_cli, fs_situation, fs_ref_fiche_fourn, fs_gros_electro, fs_local, fs_fourn,
 art_libelle, (select min(ra_ref) from ref_article where ra_art=fs_art) as ra_ref,
 pf.pers_nom+' '+pf.pers_prenom as fourn, pf.pers_tel as fourn_tel, pf.pers_gsm as fourn_gsm, pf.pers_email as fourn_mail, pf.pers_fax as fourn_fax,
 ag_nom_courant,
 pc.pers_nom+' '+pc.pers_prenom as ASclient, pc.pers_tel as cli_tel, pc.pers_gsm as cli_gsm, pc.pers_email as cli_mail,
 pc.pers_adr1 as cli_adr1, pc.pers_adr2 as cli_adr2, pc.pers_cpost as cli_cpost, pc.pers_bdis as cli_bdis
from fiche_sav
left join article on art_id=fs_art
left join fournisseur on fourn_id=case when fs_fourn>0 then fs_fourn else art_fournisseur end
left join personne pf on pf.pers_id=fourn_pers
left join agence on ag_id=fs_agence
left join client_credit on cc_id=fs_client
left join personne pc on pc.pers_id=cc_pers
GO
-- suivi_piece_commande (Form_suivi_pieces_commandes) : pièces des fiches SAV, date de l'intervention qui les demande (même ordre), fournisseur de la fiche
if object_id('dbo.suivi_piece_commande') is not null drop view suivi_piece_commande
GO
create view suivi_piece_commande as
select fsp_ref, fsp_designation, fsp_num_serie, fsp_date_commande, fsp_date_reception, fsi_date,
 fs_id, fs_date_demande, fs_fac, fs_art, art_libelle, pers_nom+' '+pers_prenom as FOURNISSEUR
from fiche_sav_piece
join fiche_sav on fs_id=fsp_id
left join fiche_sav_intervention on fsi_id=fsp_id and fsi_ordre=fsp_ordre
left join article on art_id=fs_art
left join fournisseur on fourn_id=case when fs_fourn>0 then fs_fourn else art_fournisseur end
left join personne on pers_id=fourn_pers
GO
-- suivi_article_pret (Form_suivi_articles_pret) : articles de prêt, avec le prêt en cours (article_pret_sav non terminé de la fiche ap_sav) et le client de cette fiche
if object_id('dbo.suivi_article_pret') is not null drop view suivi_article_pret
GO
create view suivi_article_pret as
select ap_id, ap_libelle, ap_sav, ap_description, aps_date_debut, aps_date_fin, aps_sav, fs_id, fs_fac,
 pers_nom, pers_prenom, pers_tel, pers_gsm, pers_adr1, pers_adr2, pers_cpost, pers_bdis as pers_BDIS
from article_pret
left join article_pret_sav on aps_art=ap_id and aps_sav=ap_sav and aps_date_fin is null
left join fiche_sav on cast(fs_id as nvarchar(255))=ap_sav
left join client_credit on cc_id=fs_client
left join personne on pers_id=cc_pers
GO
-- suivi_founirsseur (Form_suivi_fourn_sav) : appareils envoyés aux fournisseurs (suivi_sav_fournisseur), avec leur fiche SAV et le nom du fournisseur
if object_id('dbo.suivi_founirsseur') is not null drop view suivi_founirsseur
GO
create view suivi_founirsseur as
select ssf_sav, ssf_fourn, ssf_num_serie, ssf_date_demande, ssf_date_retour,
 fs_date_demande, fs_fac, fs_art, fs_num_serie, fs_probleme, fs_date_fac, art_libelle, pers_nom+' '+pers_prenom as fourn
from suivi_sav_fournisseur
left join fiche_sav on cast(fs_id as nvarchar(255))=ssf_sav
left join article on art_id=fs_art
left join fournisseur on fourn_id=ssf_fourn
left join personne on pers_id=fourn_pers
GO
-- liste_reservation (Form_reservations_labo) : réservations labo avec leur client (res_personne) et le mode de règlement de l'acompte
if object_id('dbo.liste_reservation') is not null drop view liste_reservation
GO
create view liste_reservation as
select pers_id, pers_nom, pers_prenom, pers_tel, pers_gsm, pers_adr1, pers_adr2, pers_cpost, pers_bdis as pers_BDIS,
 res_id, res_personne, res_date_demande, res_date_prevue, res_agent, res_accompte, res_acc_mode, res_ttc, res_remarque, res_facture,
 res_caisse_retour, res_sous_caisse_retour, res_date_accompte, res_lieu_livraison, mr_libelle, res_fini
from reservation_client_labo
left join personne on pers_id=res_personne
left join mode_reglement_labo on mr_id=res_acc_mode
GO
-- reglement_reservation (Form_reservations_labo, Form_fiche_reservation_labo) : règlements des réservations labo avec le libellé de leur mode
if object_id('dbo.reglement_reservation') is not null drop view reglement_reservation
GO
create view reglement_reservation as
select rrc_res, rrc_mode, rrc_date, rrc_montant, mr_libelle
from reglement_reservation_client_labo
left join mode_reglement_labo on mr_id=rrc_mode
GO
-- client_debiteur (Form_liste_cli_deb avec caisse) : la requête que la fenêtre pose elle-même sans caisse (écritures client non lettrées hors exercices clos et hors journal AN, solde débiteur)
if object_id('dbo.client_debiteur') is not null drop view client_debiteur
GO
create view client_debiteur as
select pers_nom, pers_prenom, pers_id, pers_civ, pers_tel, pers_gsm, pers_fax, pers_email, pers_adr1, pers_adr2, pers_cpost, pers_BDIS,
 cc_pers, cc_id, cc_poste, cc_detail, cc_douteux, cc_caution, cc_a_facturer, cc_impaye, cc_deja_facture, cc_carb, cc_remarque, cc_nb_fac, cc_verrou,
 cc_suivi_vehic, cc_date_verrou, cc_type, cc_actif,
 sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as Impayé, (0) as regle, vend_libelle as Vendeur
from personne
left join client_credit on pers_id=cc_pers
left join ecriture_client on ec_client=cc_id and ec_exo_cpt is null and ec_journal<>'AN'
 and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ' or ec_lettrage=' ')
left join vendeur_client on vc_client=cc_id
left join vendeur on vend_id=vc_vendeur
group by pers_id, pers_nom, pers_prenom, pers_civ, pers_tel, pers_gsm, pers_fax, pers_email, pers_adr1, pers_adr2, pers_cpost, pers_BDIS,
 cc_pers, cc_id, ec_client, cc_poste, cc_detail, cc_douteux, cc_caution, cc_a_facturer, cc_impaye, cc_deja_facture, cc_carb, cc_remarque, cc_nb_fac, cc_verrou,
 cc_suivi_vehic, cc_date_verrou, cc_type, cc_actif, vend_libelle
having sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end)>0
GO
-- detail_solde_cli_non_let (Form_liste_cli_deb, Form_edit_relance) : écritures client non lettrées, mêmes conditions que client_debiteur, le montant en débit ou en crédit
if object_id('dbo.detail_solde_cli_non_let') is not null drop view detail_solde_cli_non_let
GO
create view detail_solde_cli_non_let as
select ec_client as client, ec_date_ecr as [date], ec_libelle as libelle,
 case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='D' then null else ec_montant end as credit, ec_ref as [ref]
from ecriture_client
where ec_exo_cpt is null and ec_journal<>'AN' and (ec_lettrage is null or ec_lettrage='' or ec_lettrage='  ' or ec_lettrage=' ')
GO
-- paye: l'année des droits à congés est un nombre (les bulletins et les éléments de paye la lisent et l'écrivent en année)
if exists (select 1 from information_schema.columns where table_name='droits_conges' and column_name='dc_annee' and data_type='datetime')
alter table droits_conges drop column dc_annee
GO
if col_length('droits_conges','dc_annee') is null
alter table droits_conges add dc_annee smallint
GO
-- paye: le SMIC au 31/12/2023, auquel les bulletins comparent depuis 2025 les réductions maladie et allocations familiales (ses taux à 0)
if not exists (select * from taux_cotisation where tc_debut_periode<'20240101')
insert into taux_cotisation (tc_debut_periode,tc_fin_periode,tc_util,tc_date_modif,tc_smic_mensuel,tc_smic_horaire,tc_tranche_a,tc_tranche_b,tc_tranche_c,tc_tranche_1,tc_tranche_2,tc_maladie_po,tc_maladie_pp,tc_vieillesse_po_plaf,tc_vieillesse_pp_plaf,tc_vieillesse_po_deplaf,tc_vieillesse_pp_deplaf,tc_alloc_fam_pp,tc_at_pp,tc_contrib_sol_pp,tc_fnal_pp_plaf,tc_fnal_pp_deplaf,tc_transport_pp,tc_taux_base_csg,tc_csg_ded_impo_po,tc_csg_non_ded_impo_po,tc_crds_po,tc_prevoyance_pp,tc_ags_pp,tc_ass_chomage_po,tc_ass_chomage_pp,tc_arcco_non_cadre_1_po,tc_arcco_non_cadre_1_pp,tc_arcco_non_cadre_2_po,tc_arcco_non_cadre_2_pp,tc_arcco_cadre_a_po,tc_arcco_cadre_a_pp,tc_agirc_cadre_b_po,tc_agirc_cadre_b_pp,tc_agirc_cadre_c_po,tc_agirc_cadre_c_pp,tc_cet_cadre_abc_po,tc_cet_cadre_abc_pp,tc_agff_a_po,tc_agff_a_pp,tc_agff_non_cadre_2_po,tc_agff_non_cadre_2_pp,tc_agff_cadre_b_po,tc_agff_cadre_b_pp,tc_prevoyance_cadre_a_pp,tc_apec_b_po,tc_apec_b_pp,tc_forf_apec_an_cadre_po,tc_forf_apec_an_cadre_pp,tc_forf_gmp_mens_cadre_po,tc_forf_gmp_mens_cadre_pp,tc_plafond_gmp_mens,tc_taxe_apprentissage,tc_contribution_dvlpt_apprent,tc_participation_formation_0,tc_participation_formation_10,tc_participation_formation_20,tc_participation_formation_cdd,tc_participation_construction_20,tc_taxe_salaire,tc_forfait_social)
values ('20230501','20231231',1,'20230501',1747.20,11.52,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0,0)
GO
-- caisses: commentaires proposés à la vente d'un article dans leur ordre (les caisses lisent ca_art, ca_commentaire, ca_ordre) ; taxe soda d'un article sur ses étiquettes (FormParamEtiquette lit ts_art, ts_taxe) ; articles actifs des groupes de l'écran tactile avec leur position, leur couleur, leur libellé et leur prix (Form_groupes_tactiles lit article_groupe par pg_groupe, trié par pg_position)
if col_length('commentaire_article','ca_art') is null
alter table commentaire_article add ca_art int
GO
if col_length('commentaire_article','ca_commentaire') is null
alter table commentaire_article add ca_commentaire nvarchar(255)
GO
if col_length('commentaire_article','ca_ordre') is null
alter table commentaire_article add ca_ordre int
GO
if col_length('taxe_soda','ts_art') is null
alter table taxe_soda add ts_art int
GO
if col_length('taxe_soda','ts_taxe') is null
alter table taxe_soda add ts_taxe decimal(18,4)
GO
if object_id('dbo.article_groupe') is not null drop view article_groupe
GO
if exists (select 1 from information_schema.columns where table_name='produit_groupe' and column_name='pg_position' and data_type='nvarchar')
alter table produit_groupe alter column pg_position int
GO
create view article_groupe as
select pg_art, pg_groupe, pg_position, pg_couleur, art_id,
 case when art_capacite is null then art_libelle when art_capacite=0 then art_libelle when art_type='C' then art_libelle
  else art_libelle+' '+cast(art_capacite as varchar(8))+' '+art_unite end as art_libelle,
 art_puvttc
from produit_groupe join article on art_id=pg_art
where art_actif='O' or art_actif is null
GO
-- ef: numéros de client en bigint comme client_credit.cc_id (Form_maj élargit les autres au démarrage) dans les tables que le modèle EF de l'interface commerciale lie au client : créateur, bons de livraison, infos et acomptes du client
if exists (select 1 from information_schema.columns where table_name='createur_client' and column_name='cc_client' and data_type='int')
alter table createur_client alter column cc_client bigint not null
GO
if exists (select 1 from information_schema.columns where table_name='bon_livraison_commande' and column_name='blc_cli' and data_type='int')
alter table bon_livraison_commande alter column blc_cli bigint
GO
if exists (select 1 from information_schema.columns where table_name='client_client_info' and column_name='cci_client' and data_type='int')
alter table client_client_info alter column cci_client bigint
GO
if exists (select 1 from information_schema.columns where table_name='accompte_client' and column_name='ac_client' and data_type='int')
alter table accompte_client alter column ac_client bigint
GO
-- webapi: région du client (l'API Web la lit et l'enregistre : ClientCreditController, cc_region du modèle)
if col_length('client_credit','cc_region') is null
alter table client_credit add cc_region smallint
GO
-- autogest: les colonnes de la location ont le type que son code écrit et lit (catégorie : une lettre ; tranches de prix : nombres de jours ; montants, kilomètres, dates ; le n° de réservation, que l'insertion laisse au serveur, est un compteur) ; une base déjà créée les reçoit (pc_fin, une date qui n'a jamais rien pu tenir, et rl_num_reserv, resté vide, sont refaits)
if exists (select 1 from information_schema.columns where table_name='prix_cat' and column_name='pc_deb' and data_type='nvarchar')
begin
alter table prix_cat alter column pc_cat nvarchar(1)
alter table prix_cat alter column pc_deb smallint
alter table prix_cat drop column pc_fin
alter table prix_cat add pc_fin smallint
end
GO
if exists (select 1 from information_schema.columns where table_name='categorie_loc' and column_name='catloc_cat' and data_type='int')
begin
alter table categorie_loc alter column catloc_cat nvarchar(1)
alter table categorie_loc alter column catloc_franchise decimal(18,4)
alter table categorie_loc alter column catloc_rachat decimal(18,4)
alter table categorie_loc alter column catloc_franch_min decimal(18,4)
alter table categorie_loc alter column catloc_km_lim int
alter table categorie_loc alter column catloc_kmsup decimal(18,4)
alter table categorie_loc alter column catloc_duree_min int
end
GO
if exists (select 1 from information_schema.columns where table_name='reservation_option_divers' and column_name='rod_reservation' and data_type='nvarchar')
begin
alter table reservation_option_divers alter column rod_reservation int
alter table reservation_option_divers alter column rod_tva int
end
GO
if exists (select 1 from information_schema.columns where table_name='reservation_loc' and column_name='rl_cat' and data_type='int')
begin
alter table reservation_loc alter column rl_cpostloc int
alter table reservation_loc alter column rl_cat nvarchar(1)
alter table reservation_loc alter column rl_accompte decimal(18,4)
alter table reservation_loc alter column rl_vehicule int
alter table reservation_loc alter column rl_caution decimal(18,4)
alter table reservation_loc alter column rl_mode_caution int
alter table reservation_loc alter column rl_kmdep int
alter table reservation_loc alter column rl_kmret int
alter table reservation_loc alter column rl_kmsup decimal(18,4)
alter table reservation_loc alter column rl_avenant int
alter table reservation_loc alter column rl_tva decimal(18,4)
alter table reservation_loc drop column rl_num_reserv
alter table reservation_loc add rl_num_reserv int identity(1,1) not null primary key
end
GO
if exists (select 1 from information_schema.columns where table_name='vehicule_loc' and column_name='vl_cat' and data_type='int')
begin
alter table vehicule_loc alter column vl_cat nvarchar(1)
alter table vehicule_loc alter column vl_premimm datetime
alter table vehicule_loc alter column vl_km int
alter table vehicule_loc alter column vl_contech datetime
alter table vehicule_loc alter column vl_vidange int
alter table vehicule_loc alter column vl_distrib int
alter table vehicule_loc alter column vl_freinav int
alter table vehicule_loc alter column vl_freinar int
alter table vehicule_loc alter column vl_pneuav int
alter table vehicule_loc alter column vl_pneuar int
alter table vehicule_loc alter column vl_radiateur datetime
alter table vehicule_loc alter column vl_essuig datetime
alter table vehicule_loc alter column vl_bougie int
alter table vehicule_loc alter column vl_kmhorsloc int
end
GO
if exists (select 1 from information_schema.columns where table_name='param_loc_voit' and column_name='plv_deja_client' and data_type='int')
begin
alter table param_loc_voit alter column plv_hsup decimal(18,4)
alter table param_loc_voit alter column plv_tva decimal(18,4)
alter table param_loc_voit alter column plv_ass2 decimal(18,4)
alter table param_loc_voit alter column plv_ass2_forfait nvarchar(255)
alter table param_loc_voit alter column plv_retard_admis int
alter table param_loc_voit alter column plv_age_min int
alter table param_loc_voit alter column plv_deja_client nvarchar(255)
alter table param_loc_voit alter column plv_caution decimal(18,4)
alter table param_loc_voit alter column plv_nb_impression int
end
GO
if exists (select 1 from information_schema.columns where table_name='cout_dommage' and column_name='cd_aile_leger' and data_type='nvarchar')
begin
alter table cout_dommage alter column cd_aile_enfoncement decimal(18,4)
alter table cout_dommage alter column cd_aile_leger decimal(18,4)
alter table cout_dommage alter column cd_aile_profond decimal(18,4)
alter table cout_dommage alter column cd_allume_cigare decimal(18,4)
alter table cout_dommage alter column cd_antenne decimal(18,4)
alter table cout_dommage alter column cd_brulure_siege decimal(18,4)
alter table cout_dommage alter column cd_capot_enfoncement decimal(18,4)
alter table cout_dommage alter column cd_capot_leger decimal(18,4)
alter table cout_dommage alter column cd_capot_profond decimal(18,4)
alter table cout_dommage alter column cd_carbu_graduation decimal(18,4)
alter table cout_dommage alter column cd_cle decimal(18,4)
alter table cout_dommage alter column cd_clignotant decimal(18,4)
alter table cout_dommage alter column cd_franchise_decl_sinistre decimal(18,4)
alter table cout_dommage alter column cd_hayon_enfoncement decimal(18,4)
alter table cout_dommage alter column cd_hayon_leger decimal(18,4)
alter table cout_dommage alter column cd_hayon_profond decimal(18,4)
alter table cout_dommage alter column cd_kit_secu decimal(18,4)
alter table cout_dommage alter column cd_nettoyage decimal(18,4)
alter table cout_dommage alter column cd_pare_choc_enfoncement decimal(18,4)
alter table cout_dommage alter column cd_pare_choc_leger decimal(18,4)
alter table cout_dommage alter column cd_pare_choc_profond decimal(18,4)
alter table cout_dommage alter column cd_porte_enfoncement decimal(18,4)
alter table cout_dommage alter column cd_porte_leger decimal(18,4)
alter table cout_dommage alter column cd_porte_profond decimal(18,4)
alter table cout_dommage alter column cd_tache_siege decimal(18,4)
alter table cout_dommage alter column cd_toit_enfoncement decimal(18,4)
alter table cout_dommage alter column cd_toit_leger decimal(18,4)
alter table cout_dommage alter column cd_toit_profond decimal(18,4)
end
GO
-- les droits des utilisateurs (util_acces, colonnes ua_* sauf ua_util) sont des oui/non : bit, comme Form_acces_util les écrit et
-- Class_user.Charger_droits les passe à Form1, qui les lit en (bool) ; une base déjà créée les reçoit (texte 'True', '1' ou 'O' et nombre non nul : accordé)
declare @col nvarchar(128), @type nvarchar(128)
declare droits_util cursor for select column_name, data_type from information_schema.columns where table_name='util_acces' and column_name<>'ua_util' and data_type<>'bit'
open droits_util
fetch next from droits_util into @col, @type
while @@fetch_status = 0
begin
if @type in ('int','smallint','tinyint','bigint','decimal','numeric','float','real','money')
begin
exec('alter table util_acces alter column ' + @col + ' int')
exec('update util_acces set ' + @col + ' = 1 where ' + @col + ' <> 0')
end
else
exec('update util_acces set ' + @col + ' = case when upper(ltrim(rtrim(' + @col + '))) in (''TRUE'',''1'',''O'') then ''1'' when ' + @col + ' is not null then ''0'' end')
exec('alter table util_acces alter column ' + @col + ' bit')
fetch next from droits_util into @col, @type
end
close droits_util
deallocate droits_util
GO
-- déclencheurs de journal que le code désactive et réactive par leur nom (disable/enable trigger trig_<table>_updated|_inserted|_deleted on <table>) :
-- chacun écrit la ligne qu'il touche (la nouvelle à l'ajout et à la modification, l'ancienne à la suppression) dans j_<table>, colonnes de la table préfixées
-- par j, plus j_date, j_type (I, U, D, ce que la synchronisation des agences rejoue) et j_util (l'utilisateur que le programme écrit dans util_cour avant ses modifications, ClassBD.ChargerUtilCour).
-- Les tables j_ qui manquaient, dans la même forme.
if object_id('dbo.j_auteur') is null
create table j_auteur (
 jaut_id int,
 jaut_nom nvarchar(255),
 jaut_prenom nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_editeur') is null
create table j_editeur (
 jed_id int,
 jed_nom nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_commentaire_remise') is null
create table j_commentaire_remise (
 jcr_id int,
 jcr_libelle nvarchar(255),
 jcr_niveau_min nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_param_cheque_cadeau_accompte') is null
create table j_param_cheque_cadeau_accompte (
 jpcca_cheq_message varchar(max),
 jpcca_cheq_cpt int,
 jpcca_cheq_mode_reglement smallint,
 jpcca_accompte_cpt int,
 jpcca_accompte_mode_reglement smallint,
 jpcca_cheque_preimp nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
if object_id('dbo.j_prop_livre') is null
create table j_prop_livre (
 jpl_art int,
 jpl_auteur nvarchar(255),
 jpl_editeur nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
-- Chaque déclencheur qui manque est posé sur un seul modèle ; ses colonnes sont celles de la table qui ont leur colonne j dans j_<table>.
-- Sans set nocount on : ses lignes comptent dans les lignes touchées que reçoit le programme (le marquage de l'export FEC les y attend) ; posé avant avec, ou sans texte connu (une base du serveur de remplacement posée avant qu'il ne le garde), il est reposé.
declare @table nvarchar(128), @nom nvarchar(128), @type nvarchar(1), @colonne nvarchar(128), @colonnes nvarchar(max), @jcolonnes nvarchar(max), @sql nvarchar(max)
declare declencheurs cursor for select d_table, d_nom from (values
  ('agence', 'trig_agence_updated'),
  ('article', 'trig_article_updated'), ('article', 'trig_article_updated_prix_vente'),
  ('auteur', 'trig_auteur_inserted'), ('auteur', 'trig_auteur_updated'),
  ('billetage', 'trig_billetage_deleted'),
  ('bon_liv_vente', 'trig_bon_liv_vente_deleted'),
  ('bon_livraison', 'trig_bon_livraison_deleted'),
  ('caisse', 'trig_caisse_updated'),
  ('carte_station', 'trig_carte_station_inserted'), ('carte_station', 'trig_carte_station_updated'),
  ('cheque_cadeau', 'trig_cheque_cadeau_inserted'), ('cheque_cadeau', 'trig_cheque_cadeau_updated'),
  ('cheque_encaiss', 'trig_cheque_encaiss_deleted'), ('cheque_encaiss', 'trig_cheque_encaiss_inserted'), ('cheque_encaiss', 'trig_cheque_encaiss_updated'),
  ('client_credit', 'trig_client_credit_inserted'), ('client_credit', 'trig_client_credit_updated'),
  ('client_fidele', 'trig_client_fidele_inserted'), ('client_fidele', 'trig_client_fidele_updated'),
  ('commande_carte', 'trig_commande_carte_inserted'), ('commande_carte', 'trig_commande_carte_updated'),
  ('commentaire_remise', 'trig_commentaire_remise_updated'),
  ('conditionnement', 'trig_conditionnement_updated'),
  ('dispatch', 'trig_dispatch_deleted'),
  ('ecriture_client', 'trig_ecriture_client_deleted'), ('ecriture_client', 'trig_ecriture_client_inserted'), ('ecriture_client', 'trig_ecriture_client_updated'),
  ('ecriture_comptable', 'trig_ecriture_comptable_deleted'), ('ecriture_comptable', 'trig_ecriture_comptable_updated'),
  ('editeur', 'trig_editeur_inserted'), ('editeur', 'trig_editeur_updated'),
  ('elem_inventaire', 'trig_elem_inventaire_deleted'),
  ('elem_lot', 'trig_elem_lot_updated'),
  ('elem_promo', 'trig_elem_promo_updated'),
  ('facture_achat', 'trig_facture_achat_deleted'),
  ('facture_vente', 'trig_facture_vente_deleted'), ('facture_vente', 'trig_facture_vente_inserted'), ('facture_vente', 'trig_facture_vente_updated'),
  ('famille', 'trig_famille_updated'),
  ('fournisseur', 'trig_fournisseur_updated'),
  ('immobilisation', 'trig_immobilisation_deleted'),
  ('inventaire', 'trig_inventaire_deleted'),
  ('jaugeage', 'trig_jaugeage_deleted'),
  ('mode_reglement', 'trig_mode_reglement_updated'),
  ('modif_stock_article', 'trig_modif_stock_article_deleted'),
  ('mvt_caisse', 'trig_mvt_caisse_deleted'),
  ('ordre_reparation', 'trig_ordre_reparation_deleted'),
  ('param_carte_station', 'trig_param_carte_station_inserted'), ('param_carte_station', 'trig_param_carte_station_updated'),
  ('param_cheque_cadeau_accompte', 'trig_param_cheque_cadeau_accompte_inserted'), ('param_cheque_cadeau_accompte', 'trig_param_cheque_cadeau_accompte_updated'),
  ('personne_reseau', 'trig_personne_reseau_updated'),
  ('personne', 'trig_personne_updated'),
  ('plan_comptable', 'trig_plan_comptable_updated'),
  ('position_stock', 'trig_position_stock_deleted'),
  ('promotion', 'trig_promotion_updated'),
  ('prop_livre', 'trig_prop_livre_inserted'), ('prop_livre', 'trig_prop_livre_updated'),
  ('ref_article', 'trig_ref_article_updated'),
  ('reglement', 'trig_reglement_deleted'),
  ('reservation_client_labo', 'trig_reservation_client_labo_inserted'), ('reservation_client_labo', 'trig_reservation_client_labo_updated'),
  ('societe', 'trig_societe_inserted'), ('societe', 'trig_societe_updated'),
  ('sous_caisse', 'trig_sous_caisse_updated'),
  ('stock_article', 'trig_stock_article_deleted'), ('stock_article', 'trig_stock_article_updated'),
  ('stock', 'trig_stock_updated'),
  ('transfert_article', 'trig_transfert_article_deleted'),
  ('tva', 'trig_tva_updated'),
  ('unite', 'trig_unite_updated'),
  ('utilisateur', 'trig_utilisateur_deleted'),
  ('vente_stock_fac', 'trig_vente_stock_fac_deleted'), ('vente_stock_fac', 'trig_vente_stock_fac_inserted'), ('vente_stock_fac', 'trig_vente_stock_fac_updated')
) as d (d_table, d_nom)
open declencheurs
fetch next from declencheurs into @table, @nom
while @@fetch_status = 0
begin
 if object_id('dbo.' + @nom) is not null and (object_definition(object_id('dbo.' + @nom)) is null or object_definition(object_id('dbo.' + @nom)) like '% as set nocount on; insert into j_' + @table + ' (%')
  exec ('drop trigger ' + @nom)
 if object_id('dbo.' + @nom) is null and object_id('dbo.' + @table) is not null and object_id('dbo.j_' + @table) is not null
 begin
  set @colonnes = ''
  set @jcolonnes = ''
  declare colonnes cursor for select c.column_name from information_schema.columns c
   join information_schema.columns j on j.table_name = 'j_' + c.table_name and j.column_name = 'j' + c.column_name
   where c.table_name = @table order by c.ordinal_position
  open colonnes
  fetch next from colonnes into @colonne
  while @@fetch_status = 0
  begin
   set @colonnes = @colonnes + @colonne + ', '
   set @jcolonnes = @jcolonnes + 'j' + @colonne + ', '
   fetch next from colonnes into @colonne
  end
  close colonnes
  deallocate colonnes
  set @type = case when right(@nom, 9) = '_inserted' then 'I' when right(@nom, 8) = '_deleted' then 'D' else 'U' end
  set @sql = 'create trigger ' + @nom + ' on ' + @table + ' after ' + case @type when 'I' then 'insert' when 'D' then 'delete' else 'update' end
   + ' as insert into j_' + @table + ' (' + @jcolonnes + 'j_date, j_type, j_util) select ' + @colonnes + 'getdate(), ''' + @type + ''', (select top 1 uc_id from util_cour) from '
   + case @type when 'D' then 'deleted' else 'inserted' end
  exec (@sql)
 end
 fetch next from declencheurs into @table, @nom
end
close declencheurs
deallocate declencheurs
GO
-- paye : depuis 2019 la tranche 1 est le plafond de la sécurité sociale et ses taux sont ceux de la tranche A (Form_maj.MajAgircArcco2019) ; les taux enregistrés avant que la fenêtre des taux ne les écrive (tc_tranche_1 et tc_arcco_non_cadre_1_* vides, que la DSN et les bulletins lisent) les reçoivent
update taux_cotisation set tc_tranche_1=tc_tranche_A where tc_tranche_1 is null and tc_debut_periode>='20190101'
GO
update taux_cotisation set tc_arcco_non_cadre_1_po=tc_arcco_cadre_A_po,tc_arcco_non_cadre_1_pp=tc_arcco_cadre_A_pp where tc_arcco_non_cadre_1_po is null and tc_arcco_non_cadre_1_pp is null and tc_debut_periode>='20190101'
GO
-- ventes par famille et taux de TVA (Form_vente_periode_famille_fiche_article, que le TableAdapter cumule sur la période) : une ligne par ligne de vente, avec sa famille, son groupe et son taux ; le revient est v_pruht, que la vente écrit déjà multiplié par la quantité
if object_id('dbo.stat_fam_tva_periode') is not null drop view stat_fam_tva_periode
GO
create view stat_fam_tva_periode as
select v_date, v_imput, fam_id, fam_libelle, tva_id, tva_taux, tva_libelle, groupe_id, groupe_libelle, v_ht+v_tva as ttc, v_pruht as revient, tva_id as tva_id1
from vente
left join famille on fam_id=v_famille
left join tva on tva_id=v_ctva
left join groupe on groupe_id=fam_groupe
GO
-- les points d'un article du challenge vendeurs sont un petit entier (Form_param_vente_vendeur les écrit en Int16, Form_ventes_vendeur les multiplie par les quantités) ; n° d'un chèque encaissé en bigint, dans son journal aussi (la caisse le bâtit : poste × 10^14 + date et heure × 10 + rang)
if exists (select 1 from information_schema.columns where table_name='article_challenge' and column_name='art_points' and data_type='nvarchar')
alter table article_challenge alter column art_points smallint
GO
if exists (select 1 from information_schema.columns where table_name='cheque_encaiss' and column_name='ch_id' and data_type='int')
alter table cheque_encaiss alter column ch_id bigint
GO
if exists (select 1 from information_schema.columns where table_name='j_cheque_encaiss' and column_name='jch_id' and data_type='int')
alter table j_cheque_encaiss alter column jch_id bigint
GO
-- (caisse) : totaux perpétuels des grands totaux en nombres (GrandTotalPeriode les écrit en décimal et relit le dernier par Convert.ToDecimal pour le suivant : en texte, le 2e grand total échouait en culture française)
if exists (select 1 from information_schema.columns where table_name='grand_total_journalier' and column_name='gtj_perpetuel' and data_type='nvarchar')
begin
alter table grand_total_journalier alter column gtj_perpetuel decimal(18,4)
alter table grand_total_journalier alter column gtj_perpetuel_reel decimal(18,4)
end
GO
if exists (select 1 from information_schema.columns where table_name='grand_total_mensuel' and column_name='gtm_perpetuel' and data_type='nvarchar')
begin
alter table grand_total_mensuel alter column gtm_perpetuel decimal(18,4)
alter table grand_total_mensuel alter column gtm_perpetuel_reel decimal(18,4)
end
GO
if exists (select 1 from information_schema.columns where table_name='grand_total_exercice' and column_name='gte_perpetuel' and data_type='nvarchar')
begin
alter table grand_total_exercice alter column gte_perpetuel decimal(18,4)
alter table grand_total_exercice alter column gte_perpetuel_reel decimal(18,4)
end
GO
-- colonnes posées avec le type que leur code écrit : bla_fac ('O' quand le relevé ARDP a facturé le bon, comme bla_valid), client_fac_periodique
-- sans les colonnes de fac_cli_period (fcp_cli ambigu dans la recherche des lignes de factures), il_client_id en texte (l'identifiant LegalySpace tapé),
-- les poseurs des jours de pose supplémentaires et du 4e poseur SAV comme icbc_poseur_* (l'agenda des poses les unit), immo_taux_tva : le code TVA (tva_id)
-- que la saisie des factures d'immobilisations écrit et que la cession relit ; une base déjà créée les reçoit
if exists (select 1 from information_schema.columns where table_name='bl_ardp' and column_name='bla_fac' and data_type='int')
alter table bl_ardp alter column bla_fac nvarchar(255)
GO
if col_length('client_fac_periodique','fcp_cli') is not null
begin
alter table client_fac_periodique drop column fcp_cli
alter table client_fac_periodique drop column fcp_date
alter table client_fac_periodique drop column fcp_id
alter table client_fac_periodique drop column fcp_num_fac
alter table client_fac_periodique drop column fcp_type
end
GO
if exists (select 1 from information_schema.columns where table_name='infos_legalyspace' and column_name='il_client_id' and data_type='int')
alter table infos_legalyspace alter column il_client_id nvarchar(255)
GO
if exists (select 1 from information_schema.columns where table_name='jour_pose_supplementaire' and column_name='jps_poseur_1' and data_type='nvarchar')
begin
alter table jour_pose_supplementaire alter column jps_poseur_1 smallint
alter table jour_pose_supplementaire alter column jps_poseur_2 smallint
alter table jour_pose_supplementaire alter column jps_poseur_3 smallint
alter table jour_pose_supplementaire alter column jps_poseur_4 smallint
end
GO
if exists (select 1 from information_schema.columns where table_name='sav_pose' and column_name='sp_poseur_4' and data_type='nvarchar')
alter table sav_pose alter column sp_poseur_4 smallint
GO
if exists (select 1 from information_schema.columns where table_name='immobilisation' and column_name='immo_taux_tva' and data_type='decimal')
alter table immobilisation alter column immo_taux_tva tinyint
GO
if exists (select 1 from information_schema.columns where table_name='j_immobilisation' and column_name='jimmo_taux_tva' and data_type='decimal')
alter table j_immobilisation alter column jimmo_taux_tva tinyint
GO
-- journal des prix des articles fidèles, que l'envoi des informations aux caisses (Form_transfert_serveur_caisse) exporte et que la caisse rejoue
if object_id('dbo.j_prix_article_fidele') is null
create table j_prix_article_fidele (
 jpaf_art int,
 jpaf_puvttc nvarchar(255),
 j_date datetime,
 j_type nvarchar(1),
 j_util smallint
)
GO
-- achats : coefficients d'un dossier d'importation à 5 décimales (Form_dossier_import les calcule arrondis à 5 décimales, le recalcul des prix de revient les relit : en entier, 1,1 devenait 1) ; référence fournisseur d'une proforma en texte (Class_facture_achat l'enregistre depuis la référence saisie, la liste des proformas la cherche par like)
if exists (select 1 from information_schema.columns where table_name='dossier_import' and column_name='di_coeff1' and data_type='int')
begin
alter table dossier_import alter column di_coeff1 decimal(18,6)
alter table dossier_import alter column di_coeff2 decimal(18,6)
end
GO
if exists (select 1 from information_schema.columns where table_name='j_dossier_import' and column_name='jdi_coeff1' and data_type='int')
begin
alter table j_dossier_import alter column jdi_coeff1 decimal(18,6)
alter table j_dossier_import alter column jdi_coeff2 decimal(18,6)
end
GO
if exists (select 1 from information_schema.columns where table_name='proforma_fourn' and column_name='pf_ref_fac' and data_type='int')
alter table proforma_fourn alter column pf_ref_fac nvarchar(255)
GO
if exists (select 1 from information_schema.columns where table_name='j_proforma_fourn' and column_name='jpf_ref_fac' and data_type='int')
alter table j_proforma_fourn alter column jpf_ref_fac nvarchar(255)
GO
-- elem_fac_cli_period.efcp_tva : le montant de TVA de la ligne, que la recherche des lignes de factures périodiques (FormListeElemFac) ajoute au HT ;
-- posé en texte, la saisie l'écrivait "8.50", illisible dans la culture française des programmes. Une base déjà créée le reçoit en montant
if exists (select 1 from information_schema.columns where table_name='elem_fac_cli_period' and column_name='efcp_tva' and data_type='nvarchar')
alter table elem_fac_cli_period alter column efcp_tva decimal(18,4)
GO
-- bl_ardp.bla_perte, la quantité perdue que le bon ARDP écrit (Convert.ToInt16) et que la justification des stocks retranche
-- (bla_qte_liv-bla_qte_ret-bla_perte) ; une base déjà créée la reçoit en nombre
if exists (select 1 from information_schema.columns where table_name='bl_ardp' and column_name='bla_perte' and data_type='nvarchar')
alter table bl_ardp alter column bla_perte smallint
GO
-- familles des cartes pétrolières, que le récapitulatif TVA de la caisse (Form_recap_tva) lit et que Form_param_famille_carte enregistre :
-- la famille (vide : les autres familles, par code TVA), son libellé, son code carte et le code TVA (tva_id) des articles
if object_id('dbo.famille_carte_petrolier') is null
create table famille_carte_petrolier (
 fcp_famille smallint,
 fcp_libelle nvarchar(255),
 fcp_code nvarchar(255),
 fcp_code_tva tinyint
)
GO
-- majo_prix_vente_client comme remise_client : mpvc_sur_prix le prix majoré (« R » revient, « V » vente) et mpvc_unit le montant unitaire,
-- que Form_majo_prix_vente_client écrit ; une base déjà créée les reçoit
if exists (select 1 from information_schema.columns where table_name='majo_prix_vente_client' and column_name='mpvc_sur_prix' and data_type='decimal')
alter table majo_prix_vente_client alter column mpvc_sur_prix nvarchar(255)
GO
if exists (select 1 from information_schema.columns where table_name='majo_prix_vente_client' and column_name='mpvc_unit' and data_type='nvarchar')
alter table majo_prix_vente_client alter column mpvc_unit decimal(18,4)
GO
-- prix_article_fidele.paf_puvttc, le prix fidèle que la fenêtre des prix fidèles écrit (Convert.ToDecimal) et que le règlement relit
-- en montant (Form_grille_mode_reglement) ; une base déjà créée le reçoit en nombre
if exists (select 1 from information_schema.columns where table_name='prix_article_fidele' and column_name='paf_puvttc' and data_type='nvarchar')
alter table prix_article_fidele alter column paf_puvttc decimal(18,4)
GO
-- param_points_fidele comme la fenêtre des points fidélité l'écrit (Form_param_points_cli_fideles) : le délai d'alerte de fin des points en jours,
-- « O »/« N » pour les points au-delà d'un montant et la remise à zéro à la date de la 1re vente ; une base déjà créée les reçoit ainsi (vides : la fenêtre n'y pouvait rien écrire ; une date ne passe en nombre que par le texte)
if exists (select 1 from information_schema.columns where table_name='param_points_fidele' and column_name='ppf_raz_date_1ere_vente' and data_type='datetime')
begin
alter table param_points_fidele alter column ppf_alerte_fin_points_jours nvarchar(255)
alter table param_points_fidele alter column ppf_alerte_fin_points_jours int
alter table param_points_fidele alter column ppf_points_si_sup_montant nvarchar(255)
alter table param_points_fidele alter column ppf_raz_date_1ere_vente nvarchar(255)
end
GO
if exists (select 1 from information_schema.columns where table_name='j_param_points_fidele' and column_name='jppf_raz_date_1ere_vente' and data_type='datetime')
begin
alter table j_param_points_fidele alter column jppf_alerte_fin_points_jours nvarchar(255)
alter table j_param_points_fidele alter column jppf_alerte_fin_points_jours int
alter table j_param_points_fidele alter column jppf_points_si_sup_montant nvarchar(255)
alter table j_param_points_fidele alter column jppf_raz_date_1ere_vente nvarchar(255)
end
GO
