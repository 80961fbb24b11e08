/*
 * Holds, as plain property bags, one period's set of contribution rates, tranche values and
 * tc_smic amounts, plus a separate record of two version numbers and a date. Neither type has
 * logic: values pass only through auto-properties, so any loading, lookup or calculation happens
 * in the code that fills and reads them. Each taux_cotisation is dated by tc_debut_periode and an
 * optional tc_fin_periode. Members that are not nullable default to zero or DateTime.MinValue when
 * never set, while the trailing nullable decimals stay null.
 */
using System;
using System.Data.Odbc;

namespace BraleZo.DSN.DAL
{
    /// <summary>
    /// Every member is an auto-property with no validation, so inconsistent values, such as an end
    /// before the start or a negative rate, are accepted exactly as set.
    /// </summary>
    public class taux_cotisation 
    {
        public DateTime tc_debut_periode { get; set; }
        /// <summary>
        /// Unlike tc_debut_periode, this is nullable, so a date comparison must deal with null
        /// first; a lifted comparison against null yields false rather than throwing.
        /// </summary>
        public DateTime? tc_fin_periode { get; set; }
        public short    tc_util { get; set; }
        public DateTime tc_date_modif { get; set; }
        /// <summary>
        /// The decimals from here down cannot be null and read as 0 when never assigned, so a value
        /// that was never loaded cannot be told apart from a real zero rate.
        /// </summary>
        public decimal  tc_smic_mensuel { get; set; }
        public decimal  tc_smic_horaire { get; set; }
        public decimal  tc_tranche_A { get; set; }
        public decimal  tc_tranche_B { get; set; }
        public decimal  tc_tranche_C { get; set; }
        public decimal  tc_tranche_1 { get; set; }
        public decimal  tc_tranche_2 { get; set; }
        public decimal  tc_maladie_po { get; set; }
        public decimal  tc_maladie_pp { get; set; }
        public decimal  tc_vieillesse_po_plaf { get; set; }
        public decimal  tc_vieillesse_pp_plaf { get; set; }
        public decimal  tc_vieillesse_po_deplaf { get; set; }
        public decimal  tc_vieillesse_pp_deplaf { get; set; }
        public decimal  tc_alloc_fam_pp { get; set; }
        public decimal  tc_AT_pp     { get; set; }
        public decimal  tc_contrib_sol_pp { get; set; }
        public decimal  tc_fnal_pp_plaf { get; set; }
        public decimal  tc_fnal_pp_deplaf { get; set; }
        public decimal  tc_transport_pp { get; set; }
        public decimal  tc_taux_base_csg  { get; set; }
        public decimal  tc_csg_ded_impo_po  { get; set; }
        public decimal  tc_csg_non_ded_impo_po  { get; set; }
        public decimal  tc_crds_po  { get; set; }
        public decimal  tc_prevoyance_pp    { get; set; }
        public decimal  tc_AGS_pp           { get; set; }
        public decimal  tc_ass_chomage_po   { get; set; }
        public decimal  tc_ass_chomage_pp   { get; set; }
        public decimal  tc_arcco_non_cadre_1_po     { get; set; }
        public decimal  tc_arcco_non_cadre_1_pp     { get; set; }
        public decimal  tc_arcco_non_cadre_2_po     { get; set; }
        public decimal  tc_arcco_non_cadre_2_pp     { get; set; }
        public decimal  tc_arcco_cadre_A_po         { get; set; }
        public decimal  tc_arcco_cadre_A_pp         { get; set; }
        public decimal  tc_agirc_cadre_B_po         { get; set; }
        public decimal  tc_agirc_cadre_B_pp         { get; set; }
        public decimal  tc_agirc_cadre_C_po         { get; set; }
        public decimal  tc_agirc_cadre_C_pp         { get; set; }
        public decimal  tc_cet_cadre_ABC_po         { get; set; }
        public decimal  tc_cet_cadre_ABC_pp         { get; set; }
        public decimal  tc_agff_A_po                { get; set; }
        public decimal  tc_agff_A_pp                { get; set; }
        public decimal  tc_agff_non_cadre_2_po      { get; set; }
        public decimal  tc_agff_non_cadre_2_pp      { get; set; }
        public decimal  tc_agff_cadre_B_po          { get; set; }
        public decimal  tc_agff_cadre_B_pp          { get; set; }
        public decimal  tc_prevoyance_cadre_A_pp    { get; set; }   
        public decimal  tc_apec_B_po                { get; set; }
        public decimal  tc_apec_B_pp                { get; set; }
        public decimal  tc_forf_apec_an_cadre_po    { get; set; }
        public decimal  tc_forf_apec_an_cadre_pp    { get; set; }
        public decimal  tc_forf_gmp_mens_cadre_po   { get; set; }
        public decimal  tc_forf_gmp_mens_cadre_pp   { get; set; }
        public decimal  tc_plafond_gmp_mens         { get; set; }
        public decimal  tc_taxe_apprentissage       { get; set; }
        public decimal  tc_contribution_dvlpt_apprent { get; set; }
        public decimal  tc_participation_formation_0        { get; set; }
        public decimal  tc_participation_formation_10       { get; set; }
        public decimal  tc_participation_formation_20       { get; set; }
        public decimal  tc_participation_formation_cdd      { get; set; }
        public decimal  tc_participation_construction_20    { get; set; }
        public decimal  tc_taxe_salaire             { get; set; }
        public decimal  tc_forfait_social           { get; set; }
        /// <summary>
        /// From here to the end of the class the decimals are nullable: null stays distinct from
        /// zero, and any sum or product involving null gives null, so consumers need ?? or HasValue
        /// before computing with them.
        /// </summary>
        public decimal?  tc_forfait_social_bis       { get; set; }
        public decimal?  tc_syndicat                 { get; set; }
        public decimal?  tc_complt_af                { get; set; }
        public decimal?  tc_penibilite_universelle   { get; set; }
        public decimal?  tc_penibilite_expo_1_facteur   { get; set; }
        public decimal?  tc_penibilite_expo_plus_facteur   { get; set; }
        public decimal?  tc_compl_maladie_pp                { get; set; }
        public decimal?  tc_indem_rupconv_retraite          { get; set; }




    }

    /// <summary>
    /// Kept apart from the rates: two Int16 numbers and a date, with no reference to
    /// taux_cotisation.
    /// </summary>
    public class VERSION
    {
        public Int16 version_bd { get; set; }
        public Int16 version_prog { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime version_date { get; set; }
    }

}
