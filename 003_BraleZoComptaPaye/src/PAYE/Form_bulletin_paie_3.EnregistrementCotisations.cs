/*
 * Saves one payslip's contribution figures for the employee, payslip and job keyed by num_sala,
 * num_paye and num_emploi. When deja_valide is false, it turns form labels, form fields and the
 * first row of dt_cot into named parameters on one command. Inside one transaction it then upserts
 * the cotisation_sal row, replaces the cotisation_retraite rows from tab_cot_retr_sup and replaces
 * the cotisation_chomage_partiel row, returning right after the commit or rollback. When
 * deja_valide is true, a second command only fills net pay and the two mutual amounts on a row
 * whose net pay is still null. Database errors are logged through ClassErreur and return false,
 * while label conversion errors, raised before any connection opens, reach the caller.
 */
using System;
using System.Windows.Forms;


using System.Data.SqlClient;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;



using BraleZo.BD;

using BraleZo.Utilisateur;

using System.Data.SqlTypes;


namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Saves the payslip contributions for the employee, payslip and job held in num_sala,
        /// num_paye and num_emploi. While the payslip is not yet validated, it rewrites the whole
        /// cotisation_sal row and rebuilds the supplementary-pension and partial-unemployment rows.
        /// In every case it then fills net pay and mutual-insurance amounts, but only where net pay
        /// is still null. It returns false when a database step throws or when partial unemployment
        /// has more than one rate; otherwise it returns true.
        /// </summary>
        private bool Enregistrer_cotisations()
        {
            // Once the payslip is validated, this whole block is skipped, so stored contributions
            // are never rewritten. Only the net-pay update further down still runs.
            if (!deja_valide)
            {
                // cotisations salariaux pour les 3 périodes
                string requete0 = " if not exists (select cotsal_num_sala from cotisation_sal where cotsal_num_paye=@num_paye "
                    +" and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi) begin "
                    +" insert into cotisation_sal("
                    +" cotsal_num_sala,cotsal_num_paye,cotsal_num_emploi,cotsal_cp_acquis,cotsal_heures_base,cotsal_total_heures, "
                    +" cotsal_plafond_A,cotsal_plafond_B,cotsal_plafond_C,cotsal_tranche_A, "
                    +" cotsal_tranche_B,cotsal_salaire_brut,cotsal_salaire_imposable,cotsal_salaire_net,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_base_csg, "
                    +" cotsal_REDUCTION_fillon,cotsal_reduction_hsup_po,cotsal_reduction_hsup_pp,cotsal_mutuelle_pp,cotsal_mutuelle_po, "
                    +" cotsal_maladie_po,cotsal_maladie_pp,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf, "
                    +" cotsal_vieillesse_pp_deplaf,cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_fnal_pp_plaf,cotsal_fnal_pp_deplaf, "
                    +" cotsal_transport_pp,cotsal_taux_base_csg,cotsal_csg_ded_impo_po, "
                    +" cotsal_csg_non_ded_impo_po,cotsal_crds_po,cotsal_prevoyance_pp,cotsal_AGS_pp,cotsal_ass_chomage_po,cotsal_ass_chomage_pp, "
                    +" cotsal_arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp,cotsal_arcco_non_cadre_2_po, "
                    +" cotsal_arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po,cotsal_arcco_cadre_A_pp,cotsal_agirc_cadre_B_po, "
                    +" cotsal_agirc_cadre_B_pp,cotsal_agirc_cadre_C_po,cotsal_agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po, "
                    +" cotsal_cet_cadre_ABC_pp,cotsal_agff_A_po,cotsal_agff_A_pp,cotsal_agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp, "
                    + " cotsal_agff_cadre_B_po,cotsal_agff_cadre_B_pp,cotsal_prevoyance_cadre_A_pp,cotsal_apec_B_po, "
                    + " cotsal_apec_B_pp,cotsal_forf_apec_an_cadre_po,cotsal_forf_apec_an_cadre_pp,cotsal_forf_gmp_mens_cadre_po, "
                    +" cotsal_forf_gmp_mens_cadre_pp,cotsal_plafond_gmp_mens,cotsal_taxe_apprentissage, "
                    + " cotsal_contribution_dvlpt_apprent,cotsal_participation_formation, cotsal_participation_formation_cdd,cotsal_participation_construction_20, "
                    +" cotsal_taxe_salaire,"
                    +" cotsal_base_csg_hsup,cotsal_mt_maladie_po, cotsal_mt_maladie_pp,cotsal_mt_vieillesse_po_plaf,cotsal_mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf, "
                    +" cotsal_mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp,cotsal_mt_AT_pp,cotsal_mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf, "
                    +" cotsal_mt_fnal_pp_deplaf,cotsal_mt_transport_pp,cotsal_mt_csg_ded_impo_po, "
                    +" cotsal_mt_csg_non_ded_impo_po,cotsal_mt_crds_po,cotsal_mt_prevoyance_pp,cotsal_mt_AGS_pp,cotsal_mt_ass_chomage_po, "
                    +" cotsal_mt_ass_chomage_pp,cotsal_mt_arcco_non_cadre_1_po,cotsal_mt_arcco_non_cadre_1_pp, "
                    +" cotsal_mt_arcco_non_cadre_2_po,cotsal_mt_arcco_non_cadre_2_pp,cotsal_mt_arcco_cadre_A_po, "
                    +" cotsal_mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po,cotsal_mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po, "
                    +" cotsal_mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po,cotsal_mt_cet_cadre_ABC_pp, "
                    +" cotsal_mt_agff_A_po,cotsal_mt_agff_A_pp,cotsal_mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp, "
                    +" cotsal_mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp,cotsal_mt_prevoyance_cadre_A_pp, "
                    +" cotsal_mt_apec_B_po,cotsal_mt_apec_B_pp,cotsal_mt_taxe_apprentissage,cotsal_mt_contribution_dvlpt_apprent, "
                    +" cotsal_mt_participation_formation,cotsal_mt_participation_formation_cdd, "
                    + " cotsal_mt_participation_construction_20,cotsal_mt_taxe_salaire, cotsal_base_taxe_salaire,"
                    +" cotsal_mt_csg_hsup ,"

                    + " cotsal_base_lopom_plaf,cotsal_base_lopom_deplaf, cotsal_base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom, "

                    + " cotsal_taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom, "
                    + " cotsal_mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp,cotsal_mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po, "

                    + " cotsal_mt_csg_bonus," //65 

                    +" cotsal_base_forfait_social,cotsal_mt_forfait_social, "


                     +" cotsal_base_lodeom,cotsal_coeff_lodeom,cotsal_montant_lodeom," //LODEOM
                     +" cotsal_coeff_forfait_social " //70 

                     +" ,cotsal_tranche_C,cotsal_salaire_base " // Version2
                     +" ,cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis" //SE bis
                     +" ,cotsal_coeff_forfait_social_bis" //SE bis
                     + " ,cotsal_taux_syndicat,cotsal_mt_syndicat " //syndicat
                     + " ,cotsal_base_cplt_af,cotsal_taux_cplt_af,cotsal_mt_cplt_af"
                     + " ,cotsal_base_ded_af,cotsal_taux_ded_af,cotsal_mt_ded_af " //2.0
                     + " ,cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ,cotsal_mt_penibilite_univ, "
                     + " cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac,cotsal_mt_penibilite_1_fac, "
                     + " cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac, "
                     + " cotsal_mt_penibilite_plus_fac"
                     + " ,cotsal_base_apprenti" // apprenti contrat APE 2018
                     + " , cotsal_net_a_payer,cotsal_mut_pp,cotsal_mut_po "//2.2
                     + "  , cotsal_retenue_pas, cotsal_taux_pas,cotsal_type_taux_pas,cotsal_id_taux_pas "
                    +")"

                    +"values("
                    +" @num_sala,@num_paye,@num_emploi,@cp_acquis,@heures_base,@total_heures,@plafond_A, @cotsal_plafond_B,@cotsal_plafond_C,@tranche_A, "
                    +" @tranche_B,@salaire_brut,@salaire_imposable,@salaire_net,@nb_heures_sup,@mt_heures_sup,@base_csg, "
                    +" @REDUCTION_fillon,@reduction_hsup_po,@reduction_hsup_pp,@mutuelle_pp,@mutuelle_po, "
                    +" @maladie_po,@maladie_pp,@vieillesse_po_plaf,@vieillesse_pp_plaf,@vieillesse_po_deplaf, "
                    +" @vieillesse_pp_deplaf,@alloc_fam_pp,@AT_pp,@contrib_sol_pp,@fnal_pp_plaf,@fnal_pp_deplaf, "
                    +" @transport_pp,@taux_base_csg,@csg_ded_impo_po, "
                    +" @csg_non_ded_impo_po,@crds_po,@prevoyance_pp,@AGS_pp,@ass_chomage_po,@ass_chomage_pp, "
                    +" @arcco_non_cadre_1_po,@arcco_non_cadre_1_pp,@arcco_non_cadre_2_po, "
                    +" @arcco_non_cadre_2_pp,@arcco_cadre_A_po,@arcco_cadre_A_pp,@agirc_cadre_B_po, "
                    +" @agirc_cadre_B_pp,@agirc_cadre_C_po,@agirc_cadre_C_pp,@cet_cadre_ABC_po, "
                    + " @cet_cadre_ABC_pp,@agff_A_po,@agff_A_pp,@agff_non_cadre_2_po,@agff_non_cadre_2_pp, "
                    + " @agff_cadre_B_po,@agff_cadre_B_pp,@prevoyance_cadre_A_pp,@apec_B_po, "
                    + " @apec_B_pp,@forf_apec_an_cadre_po,@forf_apec_an_cadre_pp,@forf_gmp_mens_cadre_po, "
                    +" @forf_gmp_mens_cadre_pp,@plafond_gmp_mens,@taxe_apprentissage, "
                    +" @contribution_dvlpt_apprent,@participation_formation, @participation_formation_cdd,@participation_construction_20, "
                    + " @taxe_salaire, "
                    +" @base_csg_hsup, @mt_maladie_po, @mt_maladie_pp,@mt_vieillesse_po_plaf,@mt_vieillesse_pp_plaf,@mt_vieillesse_po_deplaf, "
                    +" @mt_vieillesse_pp_deplaf,@mt_alloc_fam_pp,@mt_AT_pp,@mt_contrib_sol_pp,@mt_fnal_pp_plaf, "
                    +" @mt_fnal_pp_deplaf,@mt_transport_pp,@mt_csg_ded_impo_po, "
                    +" @mt_csg_non_ded_impo_po,@mt_crds_po,@mt_prevoyance_pp,@mt_AGS_pp,@mt_ass_chomage_po, "
                    +" @mt_ass_chomage_pp,@mt_arcco_non_cadre_1_po,@mt_arcco_non_cadre_1_pp, "
                    +" @mt_arcco_non_cadre_2_po,@mt_arcco_non_cadre_2_pp,@mt_arcco_cadre_A_po, "
                    +" @mt_arcco_cadre_A_pp,@mt_agirc_cadre_B_po,@mt_agirc_cadre_B_pp,@mt_agirc_cadre_C_po, "
                    +" @mt_agirc_cadre_C_pp,@mt_cet_cadre_ABC_po,@mt_cet_cadre_ABC_pp, "
                    +" @mt_agff_A_po,@mt_agff_A_pp,@mt_agff_non_cadre_2_po,@mt_agff_non_cadre_2_pp, "
                    +" @mt_agff_cadre_B_po,@mt_agff_cadre_B_pp,@mt_prevoyance_cadre_A_pp, "
                    +" @mt_apec_B_po,@mt_apec_B_pp,@mt_taxe_apprentissage,@mt_contribution_dvlpt_apprent, "
                    + " @mt_participation_formation,@mt_participation_formation_cdd, "
                    + " @mt_participation_construction_20,@mt_taxe_salaire,@base_taxe_salaire,@mt_csg_hsup,"

                    + " @base_lopom_plaf,@base_lopom_deplaf,@base_deplaf_hors_lopom,@base_plaf_hors_lopom,"

                    + " @taux_deplaf_hors_lopom,@taux_plaf_hors_lopom,"
                    + " @mt_deplaf_hors_lopom_pp,@mt_plaf_hors_lopom_pp,@mt_deplaf_hors_lopom_po,@mt_plaf_hors_lopom_po, "

                    + " @cotsal_mt_csg_bonus,@cotsal_base_forfait_social,@cotsal_mt_forfait_social,"

                    +" @cotsal_base_lodeom,@cotsal_coeff_lodeom,@cotsal_montant_lodeom" //LODEOM

                    + ",@cotsal_coeff_forfait_social " //V2

                    +",@tranche_C,@cotsal_salaire_base " // Version2
                     +" ,@cotsal_base_forfait_social_bis,@cotsal_mt_forfait_social_bis"//SE bis
                     +" ,@cotsal_coeff_forfait_social_bis "//SE bis
                    +" ,@cotsal_taux_syndicat,@cotsal_mt_syndicat "
                    +" , @cotsal_base_cplt_af,@cotsal_taux_cplt_af,@cotsal_mt_cplt_af"
                    +",@cotsal_base_ded_af,@cotsal_taux_ded_af,@cotsal_mt_ded_af "//2.0
                     + " ,@cotsal_base_penibilite_univ,@cotsal_taux_penibilite_univ,@cotsal_mt_penibilite_univ, "

                    + " @cotsal_base_penibilite_1_fac,@cotsal_taux_penibilite_1_fac,@cotsal_mt_penibilite_1_fac, "
                     +" @cotsal_base_penibilite_plus_fac,@cotsal_taux_penibilite_plus_fac, "
                    +" @cotsal_mt_penibilite_plus_fac"
                    +",@cotsal_base_apprenti" //apprenti 2018
                    +" , @cotsal_net_a_payer,@cotsal_mut_pp,@cotsal_mut_po "//2.2
                    + "  , @cotsal_retenue_pas, @cotsal_taux_pas,@cotsal_type_taux_pas,@cotsal_id_taux_pas "

                    +" )"
                    + " end"
                    +" else begin "
                    + " update cotisation_sal"
                    + " set cotsal_salaire_brut=@salaire_brut, "
                    + " cotsal_num_sala=@num_sala,cotsal_num_paye=@num_paye,cotsal_num_emploi=@num_emploi, "
                    + " cotsal_cp_acquis=@cp_acquis, "
                    + " cotsal_heures_base=@heures_base,cotsal_total_heures=@total_heures, "
                    + " cotsal_plafond_A=@plafond_A,cotsal_tranche_A=@tranche_A, "
                    + " cotsal_plafond_B=@cotsal_plafond_B,cotsal_plafond_C=@cotsal_plafond_C, "
                    + " cotsal_tranche_B=@tranche_B,cotsal_salaire_imposable=@salaire_imposable, "
                    + " cotsal_salaire_net=@salaire_net, "
                    + " cotsal_nb_heures_sup=@nb_heures_sup,cotsal_mt_heures_sup=@mt_heures_sup, "
                    + " cotsal_base_csg=@base_csg, "
                    + " cotsal_REDUCTION_fillon=@REDUCTION_fillon,cotsal_reduction_hsup_po=@reduction_hsup_po, "
                    +" cotsal_reduction_hsup_pp=@reduction_hsup_pp,cotsal_mutuelle_pp=@mutuelle_pp, "
                    +" cotsal_mutuelle_po=@mutuelle_po, "
                    +" cotsal_maladie_po=@maladie_po,cotsal_maladie_pp=@maladie_pp, "
                    + " cotsal_vieillesse_po_plaf=@vieillesse_po_plaf, "
                    + " cotsal_vieillesse_pp_plaf=@vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf=@vieillesse_po_deplaf,  "
                    +"cotsal_vieillesse_pp_deplaf=@vieillesse_pp_deplaf,cotsal_alloc_fam_pp=@alloc_fam_pp, "
                    +"cotsal_AT_pp=@AT_pp, "
                    +"cotsal_contrib_sol_pp=@contrib_sol_pp,cotsal_fnal_pp_plaf=@fnal_pp_plaf, "
                    +" cotsal_fnal_pp_deplaf=@fnal_pp_deplaf, "
                    +" cotsal_transport_pp=@transport_pp,cotsal_taux_base_csg=@taux_base_csg, "
                    +" cotsal_csg_ded_impo_po=@csg_ded_impo_po, "
                    +" cotsal_csg_non_ded_impo_po=@csg_non_ded_impo_po,cotsal_crds_po=@crds_po, "
                    +" cotsal_prevoyance_pp=@prevoyance_pp, "
                    +" cotsal_AGS_pp=@AGS_pp,cotsal_ass_chomage_po=@ass_chomage_po, "
                    +" cotsal_ass_chomage_pp=@ass_chomage_pp, cotsal_arcco_non_cadre_1_po=@arcco_non_cadre_1_po,"
                    +"cotsal_arcco_non_cadre_1_pp=@arcco_non_cadre_1_pp, "
                    +" cotsal_arcco_non_cadre_2_po=@arcco_non_cadre_2_po, "
                    +" cotsal_arcco_non_cadre_2_pp=@arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po=@arcco_cadre_A_po, "
                    + "cotsal_arcco_cadre_A_pp=@arcco_cadre_A_pp,cotsal_agirc_cadre_B_po=@agirc_cadre_B_po,"
                    +" cotsal_agirc_cadre_B_pp=@agirc_cadre_B_pp,cotsal_agirc_cadre_C_po=@agirc_cadre_C_po, "
                    +" cotsal_agirc_cadre_C_pp=@agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po=@cet_cadre_ABC_po, "
                    + "cotsal_cet_cadre_ABC_pp=@cet_cadre_ABC_pp,cotsal_agff_A_po=@agff_A_po,"
                    +" cotsal_agff_A_pp=@agff_A_pp, cotsal_agff_non_cadre_2_po=@agff_non_cadre_2_po,"
                    +" cotsal_agff_non_cadre_2_pp=@agff_non_cadre_2_pp,"
                    + " cotsal_agff_cadre_B_po=@agff_cadre_B_po,cotsal_agff_cadre_B_pp=@agff_cadre_B_pp, "
                    + "cotsal_prevoyance_cadre_A_pp=@prevoyance_cadre_A_pp,cotsal_apec_B_po=@apec_B_po,"
                    + " cotsal_apec_B_pp=@apec_B_pp,cotsal_forf_apec_an_cadre_po=@forf_apec_an_cadre_po, "
                    +" cotsal_forf_apec_an_cadre_pp=@forf_apec_an_cadre_pp, cotsal_forf_gmp_mens_cadre_po=@forf_gmp_mens_cadre_po,"
                    + " cotsal_forf_gmp_mens_cadre_pp=@forf_gmp_mens_cadre_pp, cotsal_plafond_gmp_mens=@plafond_gmp_mens, "
                    +" cotsal_taxe_apprentissage=@taxe_apprentissage, "
                    +"  cotsal_contribution_dvlpt_apprent=@contribution_dvlpt_apprent,cotsal_participation_formation=@participation_formation, "
                    +" cotsal_participation_formation_cdd=@participation_formation_cdd, "
                    +"cotsal_participation_construction_20=@participation_construction_20, "
                    +"cotsal_taxe_salaire=@taxe_salaire, "

                    +" cotsal_mt_csg_hsup=@mt_csg_hsup, "
                    + " cotsal_base_csg_hsup=@base_csg_hsup, "
                    + " cotsal_mt_maladie_po=@mt_maladie_po,  "
                    +"cotsal_mt_maladie_pp=@mt_maladie_pp,cotsal_mt_vieillesse_po_plaf=@mt_vieillesse_po_plaf, "
                    +" cotsal_mt_vieillesse_pp_plaf=@mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf=@mt_vieillesse_po_deplaf,  "
                    +" cotsal_mt_vieillesse_pp_deplaf=@mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp=@mt_alloc_fam_pp, "
                    + "cotsal_mt_AT_pp=@mt_AT_pp,"
                    +" cotsal_mt_contrib_sol_pp=@mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf=@mt_fnal_pp_plaf,  cotsal_mt_fnal_pp_deplaf=@mt_fnal_pp_deplaf,"
                    + "cotsal_mt_transport_pp=@mt_transport_pp, "
                    +" cotsal_mt_csg_ded_impo_po=@mt_csg_ded_impo_po, "
                    +"cotsal_mt_csg_non_ded_impo_po=@mt_csg_non_ded_impo_po,cotsal_mt_crds_po=@mt_crds_po,  cotsal_mt_prevoyance_pp=@mt_prevoyance_pp,"
                    +"cotsal_mt_AGS_pp=@mt_AGS_pp,cotsal_mt_ass_chomage_po=@mt_ass_chomage_po, cotsal_mt_ass_chomage_pp=@mt_ass_chomage_pp,"
                    +"cotsal_mt_arcco_non_cadre_1_po=@mt_arcco_non_cadre_1_po, cotsal_mt_arcco_non_cadre_1_pp=@mt_arcco_non_cadre_1_pp,  cotsal_mt_arcco_non_cadre_2_po=@mt_arcco_non_cadre_2_po, "
                    +" cotsal_mt_arcco_non_cadre_2_pp=@mt_arcco_non_cadre_2_pp,  cotsal_mt_arcco_cadre_A_po=@mt_arcco_cadre_A_po, "
                    + "cotsal_mt_arcco_cadre_A_pp=@mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po=@mt_agirc_cadre_B_po,  "
                    +"cotsal_mt_agirc_cadre_B_pp=@mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po=@mt_agirc_cadre_C_po,  "
                    +" cotsal_mt_agirc_cadre_C_pp=@mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po=@mt_cet_cadre_ABC_po,  cotsal_mt_cet_cadre_ABC_pp=@mt_cet_cadre_ABC_pp,"
                    +" cotsal_mt_agff_A_po=@mt_agff_A_po,cotsal_mt_agff_A_pp=@mt_agff_A_pp,  cotsal_mt_agff_non_cadre_2_po=@mt_agff_non_cadre_2_po,"
                    +" cotsal_mt_agff_non_cadre_2_pp=@mt_agff_non_cadre_2_pp,  cotsal_mt_agff_cadre_B_po=@mt_agff_cadre_B_po,"
                    +"cotsal_mt_agff_cadre_B_pp=@mt_agff_cadre_B_pp, cotsal_mt_prevoyance_cadre_A_pp=@mt_prevoyance_cadre_A_pp, "
                    +" cotsal_mt_apec_B_po=@mt_apec_B_po,cotsal_mt_apec_B_pp=@mt_apec_B_pp, cotsal_mt_taxe_apprentissage=@mt_taxe_apprentissage,  "
                    +" cotsal_mt_contribution_dvlpt_apprent=@mt_contribution_dvlpt_apprent,  "
                    +" cotsal_mt_participation_formation=@mt_participation_formation, cotsal_mt_participation_formation_cdd=@mt_participation_formation_cdd,  "
                    +" cotsal_mt_participation_construction_20=@mt_participation_construction_20, cotsal_mt_taxe_salaire=@mt_taxe_salaire , "

                    +" cotsal_base_lopom_plaf=@base_lopom_plaf,cotsal_base_lopom_deplaf=@base_lopom_deplaf, cotsal_base_deplaf_hors_lopom=@base_deplaf_hors_lopom,"
                    +"cotsal_base_plaf_hors_lopom=@base_plaf_hors_lopom, cotsal_taux_deplaf_hors_lopom=@taux_deplaf_hors_lopom,"
                    + "cotsal_taux_plaf_hors_lopom=@taux_plaf_hors_lopom, cotsal_mt_deplaf_hors_lopom_pp=@mt_deplaf_hors_lopom_pp,"
                    +"cotsal_mt_plaf_hors_lopom_pp=@mt_plaf_hors_lopom_pp, cotsal_mt_deplaf_hors_lopom_po=@mt_deplaf_hors_lopom_po,"
                    +"cotsal_mt_plaf_hors_lopom_po=@mt_plaf_hors_lopom_po, cotsal_base_taxe_salaire=@base_taxe_salaire "

                    +" ,cotsal_mt_csg_bonus=@cotsal_mt_csg_bonus,cotsal_base_forfait_social=@cotsal_base_forfait_social"
                    +", cotsal_mt_forfait_social=@cotsal_mt_forfait_social,cotsal_coeff_forfait_social=@cotsal_coeff_forfait_social "

                    +" ,cotsal_base_lodeom=@cotsal_base_lodeom,cotsal_coeff_lodeom=@cotsal_coeff_lodeom,cotsal_montant_lodeom=@cotsal_montant_lodeom " //LODEOM

                    +" ,cotsal_tranche_C=@tranche_C,cotsal_salaire_base=@cotsal_salaire_base " // Version2
                     +" ,cotsal_base_forfait_social_bis=@cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis=@cotsal_mt_forfait_social_bis" //SE bis
                     +" ,cotsal_coeff_forfait_social_bis=@cotsal_coeff_forfait_social_bis " //SE bis

                    +" ,cotsal_base_cplt_af=@cotsal_base_cplt_af,cotsal_taux_cplt_af=@cotsal_taux_cplt_af,cotsal_mt_cplt_af=@cotsal_mt_cplt_af "
                    +" ,cotsal_base_ded_af=@cotsal_base_ded_af,cotsal_taux_ded_af=@cotsal_taux_ded_af,cotsal_mt_ded_af=@cotsal_mt_ded_af " //2.0
                     + " ,cotsal_taux_syndicat=@cotsal_taux_syndicat,cotsal_mt_syndicat=@cotsal_mt_syndicat " //syndicat

                     + " ,cotsal_base_penibilite_univ=@cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ=@cotsal_taux_penibilite_univ " //penibilite
                     + " ,cotsal_mt_penibilite_univ=@cotsal_mt_penibilite_univ, "

                     + " cotsal_base_penibilite_1_fac=@cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac=@cotsal_taux_penibilite_1_fac "
                     + " ,cotsal_mt_penibilite_1_fac=@cotsal_mt_penibilite_1_fac, "
                      +" cotsal_base_penibilite_plus_fac=@cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac=@cotsal_taux_penibilite_plus_fac, "
                     + " cotsal_mt_penibilite_plus_fac=@cotsal_mt_penibilite_plus_fac "

                     + " ,cotsal_base_apprenti=@cotsal_base_apprenti " // apprenti contrat APE 2018

                     +" , cotsal_net_a_payer=@cotsal_net_a_payer,cotsal_mut_pp=@cotsal_mut_pp,cotsal_mut_po=@cotsal_mut_po "//2.2
                      + " , cotsal_retenue_pas=@cotsal_retenue_pas "
                      + " , cotsal_taux_pas=@cotsal_taux_pas,cotsal_type_taux_pas=@cotsal_type_taux_pas,cotsal_id_taux_pas=@cotsal_id_taux_pas "
                        + " where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi "
                         + " end ";



                // A single command object carries every parameter for the cotisation_sal upsert
                // and then for the retirement and partial-unemployment statements. Parameters
                // added here stay attached for the later statements, which is why those statements
                // can use @num_paye, @num_sala and @num_emploi without adding them again.
                BraleZo.BD.ClassBD BD_cot = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The dot is swapped for a comma before conversion, so this label is parsed as if
                // a comma were the decimal separator. The other labels are converted as they
                // stand.
                BD_cot.AjouterParam("@cotsal_net_a_payer", Convert.ToDecimal(net_apayer_label7.Text.Replace(".", ",")));
                // Every Convert.ToDecimal call on a label in this block runs before the connection
                // opens and outside any try block. A blank or non-numeric label therefore throws
                // FormatException straight to the caller, with nothing logged and nothing written.
                // Plain label text is parsed with the current culture, unlike the net-pay label
                // above, whose dot is swapped first.
                BD_cot.AjouterParam("@cotsal_mut_pp", Convert.ToDecimal(lab_mut_mt_emp.Text));
                // lab_mut_mt_emp feeds the _pp side and lab_mut_mt_sal the _po side, both here and
                // again at @mutuelle_pp and @mutuelle_po. On a full save the cotsal_mut_ pair and
                // the cotsal_mutuelle_ pair therefore always receive the same two values.
                BD_cot.AjouterParam("@cotsal_mut_po", Convert.ToDecimal(lab_mut_mt_sal.Text));

                // salaire_brut is a form field, not a label. The same field is compared against
                // tc_plafond_gmp_mens further down, so the stored gross pay and that ceiling test
                // use one value.
                BD_cot.AjouterParam("@salaire_brut", salaire_brut);
                // The three key parameters are added once here. They are reused by requete0, both
                // delete statements, the retirement upsert and the partial-unemployment insert,
                // because all of these run on this same command.
                BD_cot.AjouterParam("@num_sala", num_sala);//ok	num_sala 	
                // Because the existence test in requete0 includes num_emploi, a different job
                // number for the same employee and payslip gets its own cotisation_sal row and
                // does not overwrite this one.
                BD_cot.AjouterParam("@num_paye", num_paye);//ok	num_paye 	
                BD_cot.AjouterParam("@num_emploi", num_emploi);//ok	    num_emploi 	
                BD_cot.AjouterParam("@cp_acquis", droits_conges);//ok	        cp_acquis 	
                BD_cot.AjouterParam("@heures_base", heures_base_mensuel);//ok        	heures_base 	
                // The parameter names mix bare names such as @heures_base with prefixed ones such
                // as @cotsal_salaire_base. Each name must match its spelling in requete0 exactly,
                // or the batch fails on an undeclared variable.
                BD_cot.AjouterParam("@cotsal_salaire_base", salaire_base);//ok	        salaire_base 	
                BD_cot.AjouterParam("@total_heures", tot_heures_trav);//ok	        total_heures 

                BD_cot.AjouterParam("@plafond_A", plafond_A);//ok	        plafond_A 
                // plafond_A is bound as @plafond_A, while the B and C ceilings use
                // @cotsal_plafond_B and @cotsal_plafond_C. Renaming any of them means changing
                // both the insert and update parts of requete0.
                BD_cot.AjouterParam("@cotsal_plafond_B", plafond_B);//ok	        plafond_B 	
                BD_cot.AjouterParam("@cotsal_plafond_C", plafond_C);//ok	        plafond_C 	

                // The fields base_A, base_B and base_C go to the tranche_A, tranche_B and
                // tranche_C columns. tranche_C is bound near the end of both the insert list and
                // the update list, not beside A and B.
                BD_cot.AjouterParam("@tranche_A", base_A);//ok	        tranche_A 	
                BD_cot.AjouterParam("@tranche_B", base_B);//ok	        tranche_B 	
                BD_cot.AjouterParam("@tranche_C", base_C);//ok	        tranche_C 	

                // Taxable pay is read from its label, while gross pay comes from a field. The
                // stored taxable figure is therefore whatever text the label shows when the save
                // starts.
                BD_cot.AjouterParam("@salaire_imposable", Convert.ToDecimal(salaire_imposable_label.Text)); //salaire_imposable 	
                // salaire_net receives remuneration_due, which is separate from the net-to-pay
                // label stored in cotsal_net_a_payer. The row therefore carries two net figures
                // taken from different sources.
                BD_cot.AjouterParam("@salaire_net", remuneration_due);//ok	salaire_net 	
                // Overtime hours and their amount come from the nb_h_sup_exo and mt_h_sup_exo
                // fields, so they need no text parsing.
                BD_cot.AjouterParam("@nb_heures_sup", nb_h_sup_exo);//ok	nb_heures_sup 	
                BD_cot.AjouterParam("@mt_heures_sup", mt_h_sup_exo);//ok	mt_heures_sup 

                BD_cot.AjouterParam("@base_csg", Convert.ToDecimal(csg_non_ded_base_label.Text));//ok base_csg pour CSG non déductible
                // The overtime CSG base label is always parsed, even when its amount label is
                // hidden. Only the amount below is guarded by Visible, so this label must still
                // hold a number.
                BD_cot.AjouterParam("@base_csg_hsup", Convert.ToDecimal(lab_csg_hsup_base.Text));//ok	base_csg_hsup 
                // base_taxe_sal is a field, while the matching amount is read later from
                // lab_taxe_salaire_mt_emp.
                BD_cot.AjouterParam("@base_taxe_salaire", base_taxe_sal);//ok	base_taxe_salaire 

                // The Fillon reduction and both overtime reductions come from fields computed
                // before the save, not from labels.
                BD_cot.AjouterParam("@REDUCTION_fillon", red_fillon);//ok	REDUCTION_fillon salarial
                BD_cot.AjouterParam("@reduction_hsup_po", red_h_sup_po);// salarial

                BD_cot.AjouterParam("@reduction_hsup_pp", red_h_sup_pp);

                // When the amount label is hidden, 0 is stored whatever its text holds. Because
                // Visible also reports false when a parent container is hidden, hiding the panel
                // has the same effect. When the label is visible, its text must be numeric or the
                // conversion throws.
                BD_cot.AjouterParam("@mt_csg_hsup", (lab_csg_hsup_mt_sal.Visible ? Convert.ToDecimal(lab_csg_hsup_mt_sal.Text) : 0));


                BD_cot.AjouterParam("@mutuelle_pp", Convert.ToDecimal(lab_mut_mt_emp.Text));

                BD_cot.AjouterParam("@mutuelle_po", Convert.ToDecimal(lab_mut_mt_sal.Text));


                //cotisations patronales pour les 3 périodes
                BD_cot.AjouterParam("@maladie_po", Convert.ToDecimal(lab_mal_to_sal.Text));
                // For contribution lines, parameters without an mt_ prefix read the _to_ labels,
                // and the mt_ parameters further down read the matching _mt_ labels. A label on
                // the _sal side feeds the _po column, and one on the _emp side feeds the _pp
                // column.
                BD_cot.AjouterParam("@maladie_pp", Convert.ToDecimal(lab_mal_to_emp.Text));

                // The _plaf and _deplaf lines each have their own _sal and _emp labels, so four
                // separate values are stored for this group.
                BD_cot.AjouterParam("@vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_to_sal.Text));//vieillesse plaf
                BD_cot.AjouterParam("@vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_to_emp.Text));
                BD_cot.AjouterParam("@vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_sal.Text));
                BD_cot.AjouterParam("@vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_emp.Text));

                // Only an _emp label exists for this line and the next few employer-only lines, so
                // no _po parameter is added for them.
                BD_cot.AjouterParam("@alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_to_emp.Text));


                BD_cot.AjouterParam("@AT_pp", Convert.ToDecimal(lab_AT_to_emp.Text));




                BD_cot.AjouterParam("@contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_to_emp.Text));


                // The _deplaf FNAL column is fed from the lab_fnal_20 label, not from a label
                // named _deplaf.
                BD_cot.AjouterParam("@fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_to_emp.Text));
                BD_cot.AjouterParam("@fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_to_emp.Text));




                BD_cot.AjouterParam("@transport_pp", Convert.ToDecimal(lab_transport_to_emp.Text));




                // Rates that come from the loaded rate row read dt_cot.Rows[0]. The method
                // therefore assumes dt_cot holds at least one row before it is called.
                BD_cot.AjouterParam("@taux_base_csg", Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]));

                // The deductible CSG rate comes from a lab_-prefixed label, while the
                // non-deductible CSG and CRDS rates come from labels ending in _label. All three
                // are parsed without any guard.
                BD_cot.AjouterParam("@csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_to_sal.Text));

                BD_cot.AjouterParam("@csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_to_label.Text));


                BD_cot.AjouterParam("@crds_po", Convert.ToDecimal(rds_to_label.Text));


                // The apprentice base is only computed for contract codes APE and APN. For every
                // other contract the column gets a database null rather than zero.
                if (code_contrat == "APE" | code_contrat == "APN")
                {
                    // Calc_base_apprenti is called only for these two contract codes. The single |
                    // in the test evaluates both string comparisons, which gives the same result
                    // here as ||.
                    BD_cot.AjouterParam("@cotsal_base_apprenti", Calc_base_apprenti());

                }
                else
                {
                    // DBNull.Value stores a database null rather than 0, which keeps
                    // non-apprentice rows apart from an apprentice whose base is 0.
                    BD_cot.AjouterParam("@cotsal_base_apprenti", System.DBNull.Value);
                }

                // Employer provident contributions are stored when the year-end headcount is 9 or
                // more, or when the _plus_9 flag is "O". Otherwise both the rate and the amount
                // are stored as 0.
                if (effectif_31_12 >= 9 || Class_infos_paye._plus_9 == "O")
                {
                    // With a headcount of 9 the rate and amount labels are stored. With 8, and
                    // _plus_9 set to anything other than "O", both columns get 0 whatever the
                    // labels show.
                    BD_cot.AjouterParam("@prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_to_emp.Text));



                    BD_cot.AjouterParam("@mt_prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_mt_emp.Text));
                }
                else
                {

                    // Neither provident label is read on this branch, so blank text in them cannot
                    // throw here.
                    BD_cot.AjouterParam("@prevoyance_pp", 0);

                    BD_cot.AjouterParam("@mt_prevoyance_pp", 0);
                }
                // AGS and both unemployment-insurance rates are read from their labels
                // unconditionally, with no visibility or headcount test.
                BD_cot.AjouterParam("@AGS_pp", Convert.ToDecimal(lab_ags_to_emp.Text));



                BD_cot.AjouterParam("@ass_chomage_po", Convert.ToDecimal(lab_ass_chom_to_sal.Text));
                BD_cot.AjouterParam("@ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_to_emp.Text));

                // For each pension line, a rate is stored only when its label has a parent. A
                // label with no parent is taken to mean the line is not shown on this payslip, and
                // 0 is stored instead. The matching amount parameters further down read the label
                // text whether or not the label has a parent.
                BD_cot.AjouterParam("@arcco_non_cadre_1_po", (lab_arcco1_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]) : 0));
                // Only the label's Parent is tested. The stored rate comes from dt_cot.Rows[0],
                // not from the label text, so stale text in the label never reaches the rate
                // column.
                BD_cot.AjouterParam("@arcco_non_cadre_1_pp", (lab_arcco1_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]) : 0));


                // If a tc_ column holds DBNull, Convert.ToDecimal throws InvalidCastException.
                // This happens only when the label has a parent, because detached lines never read
                // the column.
                BD_cot.AjouterParam("@arcco_non_cadre_2_po", (lab_arcco2_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]) : 0));
                BD_cot.AjouterParam("@arcco_non_cadre_2_pp", (lab_arcco2_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]) : 0));

                // The _po rate is gated by the _sal label and the _pp rate by the _emp label, each
                // on its own, so one side can be stored while the other is 0.
                BD_cot.AjouterParam("@arcco_cadre_A_po", (lab_arccoA_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]) : 0));
                BD_cot.AjouterParam("@arcco_cadre_A_pp", (lab_arccoA_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]) : 0));

                BD_cot.AjouterParam("@agirc_cadre_B_po", (lab_agircB_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]) : 0));
                BD_cot.AjouterParam("@agirc_cadre_B_pp", (lab_agircB_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]) : 0));

                BD_cot.AjouterParam("@agirc_cadre_C_po", (lab_agircC_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]) : 0));
                BD_cot.AjouterParam("@agirc_cadre_C_pp", (lab_agircC_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]) : 0));

                // Each tc_ column name is the parameter name with a tc_ prefix. Adding a scheme
                // therefore needs a dt_cot column, a parameter here and matching entries in both
                // the insert and update parts of requete0.
                BD_cot.AjouterParam("@cet_cadre_ABC_po", (lab_cetABC_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]) : 0));
                BD_cot.AjouterParam("@cet_cadre_ABC_pp", (lab_cetABC_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]) : 0));

                // The AGFF tranche-A rate is taken from the agffA labels when Est_cadre is true
                // and from the agff1 labels otherwise. Both branches read the same tc_agff_A
                // columns; only the visibility check differs.
                if (Class_infos_paye.Est_cadre(this.categorie))
                {
                    // For a category accepted by Est_cadre, the presence of a parent on the
                    // lab_agffA labels decides whether the tranche-A rate is stored.
                    BD_cot.AjouterParam("@agff_A_po", (lab_agffA_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]) : 0));
                    BD_cot.AjouterParam("@agff_A_pp", (lab_agffA_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) : 0));

                }

                else
                {
                    // For other categories, the lab_agff1 labels decide instead. The same
                    // tc_agff_A_po and tc_agff_A_pp columns supply the value in both branches.
                    BD_cot.AjouterParam("@agff_A_po", (lab_agff1_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]) : 0));
                    BD_cot.AjouterParam("@agff_A_pp", (lab_agff1_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) : 0));
                }

                // The tranche-2 and tranche-B AGFF rates have no category test. Only the presence
                // of each label's parent decides.
                BD_cot.AjouterParam("@agff_non_cadre_2_po", (lab_agff2_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]) : 0));
                BD_cot.AjouterParam("@agff_non_cadre_2_pp", (lab_agff2_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]) : 0));

                BD_cot.AjouterParam("@agff_cadre_B_po", (lab_agffB_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]) : 0));
                BD_cot.AjouterParam("@agff_cadre_B_pp", (lab_agffB_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]) : 0));

                // This line has only a _pp rate, gated by lab_prev_cadres_to_emp.
                BD_cot.AjouterParam("@prevoyance_cadre_A_pp", (lab_prev_cadres_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) : 0));

                BD_cot.AjouterParam("@apec_B_po", (lab_apecB_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]) : 0));
                BD_cot.AjouterParam("@apec_B_pp", (lab_apecB_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]) : 0));

                decimal droits_cp_ar;
                bool cp_arr = false;

                // Calcul_droits_conges also sets droits_cp_ar and cp_arr through its out
                // arguments. Neither is used afterwards in this method.
                BD_cot.AjouterParam("@conges_acquis", Calcul_droits_conges(out droits_cp_ar, out cp_arr));//ok	    conges_acquis 

                // A second Est_cadre test decides the flat GMP and APEC amounts. The else branch
                // stores 0 for all five related parameters, including the ceiling, so non-cadre
                // rows never carry a GMP ceiling.
                if (Class_infos_paye.Est_cadre(this.categorie))
                {
                    // The monthly GMP flat amounts apply only when gross pay does not exceed
                    // tc_plafond_gmp_mens. With a ceiling of 3000, a gross pay of 3000 keeps the
                    // flat amounts, while 3000.01 stores 0 for both.
                    if (Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]) < salaire_brut)
                    {
                        BD_cot.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                        BD_cot.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                    }
                    else
                    {
                        // The flat amounts come straight from dt_cot rather than from labels, so
                        // no label needs to be visible for them to be stored.
                        BD_cot.AjouterParam("@forf_gmp_mens_cadre_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]));
                        BD_cot.AjouterParam("@forf_gmp_mens_cadre_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]));
                    }


                    // The ceiling is stored for every Est_cadre payslip, including one whose flat
                    // amounts were zeroed because gross pay exceeded it.
                    BD_cot.AjouterParam("@plafond_gmp_mens", Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]));

                    DateTime finperiod = fin_periode.Date;
                    // The yearly APEC flat amount is stored only when the pay period ends in March
                    // and the job ends on or after that period end. For any other month, or for a
                    // job that ended earlier, the stored amount is 0.
                    if (finperiod.Month == 3 && date_fin_emploi.Date >= fin_periode.Date)
                    {
                        // A period ending 31 March, with the job ending on or after that date,
                        // stores the two flat amounts from dt_cot. A period ending in February
                        // stores 0, even for the same job.
                        BD_cot.AjouterParam("@forf_apec_an_cadre_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]));
                        BD_cot.AjouterParam("@forf_apec_an_cadre_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]));
                    }
                    else
                    {
                        BD_cot.AjouterParam("@forf_apec_an_cadre_po", 0);
                        BD_cot.AjouterParam("@forf_apec_an_cadre_pp", 0);
                    }

                }
                else
                {
                    // On this branch no GMP or APEC tc_ column is read, so DBNull in those columns
                    // cannot throw for non-cadre payslips.
                    BD_cot.AjouterParam("@forf_apec_an_cadre_po", 0);
                    BD_cot.AjouterParam("@forf_apec_an_cadre_pp", 0);
                    BD_cot.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                    BD_cot.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                    BD_cot.AjouterParam("@plafond_gmp_mens", 0);
                }

                // The apprenticeship, development and fixed-term training rates always come from
                // dt_cot, whatever the headcount or contract. Their amounts are read from labels
                // further down.
                BD_cot.AjouterParam("@taxe_apprentissage", Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]));

                BD_cot.AjouterParam("@contribution_dvlpt_apprent", Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]));

                BD_cot.AjouterParam("@participation_formation_cdd", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]));

                // The training contribution rate depends on size band. Fewer than 10 employees
                // without the _plus_9 flag uses the _0 column. Otherwise, fewer than 20 without
                // the _plus_19 flag uses the _10 column. Everything else uses the _20 column. With
                // a headcount of 12 and neither flag set, the _10 column is used.
                if (effectif_31_12 < 10 && Class_infos_paye._plus_9 != "O")
                {
                    // A headcount of 25 with neither flag set reaches the _20 column. A headcount
                    // of 5 with _plus_9 set to "O" but _plus_19 not "O" fails the first test and
                    // falls to the _10 column.
                    BD_cot.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]));

                }
                else if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                {
                    // When _plus_19 is "O", a headcount below 20 skips this branch. A headcount of
                    // 15 with _plus_19 "O" therefore uses the _20 column.
                    BD_cot.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]));


                }
                else
                {
                    BD_cot.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_20"]));
                }


                // The construction and payroll-tax rates are read from dt_cot with no headcount
                // test.
                BD_cot.AjouterParam("@participation_construction_20", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]));

                BD_cot.AjouterParam("@taxe_salaire", Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]));

                //-----------------


                // LOPOM

                BD_cot.AjouterParam("@base_lopom_plaf", Convert.ToDecimal(lab_vieil_plaf_base.Text));

                // The two LOPOM bases reuse labels from other lines. The _plaf base is
                // lab_vieil_plaf_base and the _deplaf base is lab_mal_base.
                BD_cot.AjouterParam("@base_lopom_deplaf", Convert.ToDecimal(lab_mal_base.Text));


                // The hors_lopom bases come from lab_mal_non_plaf_base and lab_mal_plaf_base,
                // which are separate from the lab_mal_base label used just above.
                BD_cot.AjouterParam("@base_deplaf_hors_lopom", Convert.ToDecimal(lab_mal_non_plaf_base.Text));

                BD_cot.AjouterParam("@base_plaf_hors_lopom", Convert.ToDecimal(lab_mal_plaf_base.Text));


                // Each stored total rate is the employer rate plus the employee rate. For example,
                // 7.00 + 0.75 gives 7.75.
                BD_cot.AjouterParam("@taux_deplaf_hors_lopom", (Convert.ToDecimal(lab_mal_non_plaf_to_emp.Text)
                    + Convert.ToDecimal(lab_mal_non_plaf_to_sal.Text)));

                // The _plaf line uses the same sum. With 2.00 on the _emp label and 0.50 on the
                // _sal label, 2.50 is stored.
                BD_cot.AjouterParam("@taux_plaf_hors_lopom", (Convert.ToDecimal(lab_mal_plaf_to_emp.Text)
                    + Convert.ToDecimal(lab_mal_plaf_to_sal.Text)));

                // Unlike the summed rates, the amounts are stored per side: _pp from the _emp
                // label and _po from the _sal label.
                BD_cot.AjouterParam("@mt_deplaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_non_plaf_mt_emp.Text));

                BD_cot.AjouterParam("@mt_plaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_plaf_mt_emp.Text));

                BD_cot.AjouterParam("@mt_deplaf_hors_lopom_po", Convert.ToDecimal(lab_mal_non_plaf_mt_sal.Text));

                BD_cot.AjouterParam("@mt_plaf_hors_lopom_po", Convert.ToDecimal(lab_mal_plaf_mt_sal.Text));

                // When lodeom is off, the base, the coefficient and the reduction are all stored
                // as 0.
                if (lodeom)
                {
                    // limite_lodeom_emp, coeff_lodeom and reduc_lodeom are fields computed before
                    // the save. The only change made here is scaling the coefficient.
                    BD_cot.AjouterParam("@cotsal_base_lodeom", limite_lodeom_emp);
                    // The coefficient is multiplied by 100 before it is stored, so 0.3 is stored
                    // as 30.
                    BD_cot.AjouterParam("@cotsal_coeff_lodeom", coeff_lodeom * 100);
                    BD_cot.AjouterParam("@cotsal_montant_lodeom", reduc_lodeom);
                }
                else
                {
                    BD_cot.AjouterParam("@cotsal_base_lodeom", 0);
                    BD_cot.AjouterParam("@cotsal_coeff_lodeom", 0);
                    BD_cot.AjouterParam("@cotsal_montant_lodeom", 0);
                }

                // From here on, each mt_ amount is parsed from its _mt_ label with no guard. Every
                // one of these labels must hold numeric text, even when its line does not apply to
                // this payslip.
                BD_cot.AjouterParam("@mt_maladie_po", Convert.ToDecimal(lab_mal_mt_sal.Text));
                BD_cot.AjouterParam("@mt_maladie_pp", Convert.ToDecimal(lab_mal_mt_emp.Text));

                BD_cot.AjouterParam("@mt_vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_sal.Text));
                BD_cot.AjouterParam("@mt_vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_emp.Text));
                BD_cot.AjouterParam("@mt_vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_sal.Text));
                BD_cot.AjouterParam("@mt_vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_emp.Text));

                BD_cot.AjouterParam("@mt_alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_mt_emp.Text));

                BD_cot.AjouterParam("@mt_AT_pp", Convert.ToDecimal(lab_AT_mt_emp.Text));

                BD_cot.AjouterParam("@mt_contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_mt_emp.Text));

                BD_cot.AjouterParam("@mt_fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_mt_emp.Text));
                BD_cot.AjouterParam("@mt_fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_mt_emp.Text));
                BD_cot.AjouterParam("@mt_transport_pp", Convert.ToDecimal(lab_transport_mt_emp.Text));

                // CSG and CRDS have only _po amounts, matching the _po-only rates bound above.
                BD_cot.AjouterParam("@mt_csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_mt_sal.Text));

                BD_cot.AjouterParam("@mt_csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_mt_label.Text));

                BD_cot.AjouterParam("@mt_crds_po", Convert.ToDecimal(rds_mt_label.Text));



                BD_cot.AjouterParam("@mt_AGS_pp", Convert.ToDecimal(lab_ags_mt_emp.Text));

                BD_cot.AjouterParam("@mt_ass_chomage_po", Convert.ToDecimal(lab_ass_chom_mt_sal.Text));
                BD_cot.AjouterParam("@mt_ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_mt_emp.Text));

                BD_cot.AjouterParam("@mt_arcco_non_cadre_1_po", Convert.ToDecimal(lab_arcco1_mt_sal.Text));

                BD_cot.AjouterParam("@mt_arcco_non_cadre_1_pp", Convert.ToDecimal(lab_arcco1_mt_emp.Text));


                BD_cot.AjouterParam("@mt_arcco_non_cadre_2_po", Convert.ToDecimal(lab_arcco2_mt_sal.Text));
                BD_cot.AjouterParam("@mt_arcco_non_cadre_2_pp", Convert.ToDecimal(lab_arcco2_mt_emp.Text));

                BD_cot.AjouterParam("@mt_arcco_cadre_A_po", Convert.ToDecimal(lab_arccoA_mt_sal.Text));
                BD_cot.AjouterParam("@mt_arcco_cadre_A_pp", Convert.ToDecimal(lab_arccoA_mt_emp.Text));

                BD_cot.AjouterParam("@mt_agirc_cadre_B_po", Convert.ToDecimal(lab_agircB_mt_sal.Text));
                BD_cot.AjouterParam("@mt_agirc_cadre_B_pp", Convert.ToDecimal(lab_agircB_mt_emp.Text));

                BD_cot.AjouterParam("@mt_agirc_cadre_C_po", Convert.ToDecimal(lab_agircC_mt_sal.Text));
                BD_cot.AjouterParam("@mt_agirc_cadre_C_pp", Convert.ToDecimal(lab_agircC_mt_emp.Text));

                BD_cot.AjouterParam("@mt_cet_cadre_ABC_po", Convert.ToDecimal(lab_cetABC_mt_sal.Text));
                BD_cot.AjouterParam("@mt_cet_cadre_ABC_pp", Convert.ToDecimal(lab_cetABC_mt_emp.Text));



                // For categories EM, AM and IG, the AGFF tranche-A amounts are read from the agff1
                // labels; for every other category they come from the agffA labels. This test is
                // separate from the Est_cadre test used for the rates above, so the two choices
                // can differ.
                if (categorie.ToUpper() == "EM" | categorie.ToUpper() == "AM" | categorie.ToUpper() == "IG")
                {
                    // categorie is upper-cased before each comparison, so "em" matches as well. A
                    // null categorie would throw NullReferenceException outside the try block.
                    BD_cot.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(lab_agff1_mt_sal.Text));
                    BD_cot.AjouterParam("@mt_agff_A_pp", Convert.ToDecimal(lab_agff1_mt_emp.Text));

                }

                else
                {
                    BD_cot.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(lab_agffA_mt_sal.Text));
                    BD_cot.AjouterParam("@mt_agff_A_pp", Convert.ToDecimal(lab_agffA_mt_emp.Text));
                }

                BD_cot.AjouterParam("@mt_agff_non_cadre_2_po", Convert.ToDecimal(lab_agff2_mt_sal.Text));
                BD_cot.AjouterParam("@mt_agff_non_cadre_2_pp", Convert.ToDecimal(lab_agff2_mt_emp.Text));

                BD_cot.AjouterParam("@mt_agff_cadre_B_po", Convert.ToDecimal(lab_agffB_mt_sal.Text));
                BD_cot.AjouterParam("@mt_agff_cadre_B_pp", Convert.ToDecimal(lab_agffB_mt_emp.Text));

                BD_cot.AjouterParam("@mt_prevoyance_cadre_A_pp", Convert.ToDecimal(lab_prev_cadres_mt_emp.Text));

                BD_cot.AjouterParam("@mt_apec_B_po", Convert.ToDecimal(lab_apecB_mt_sal.Text));
                BD_cot.AjouterParam("@mt_apec_B_pp", Convert.ToDecimal(lab_apecB_mt_emp.Text));

                // The training, construction and payroll-tax amounts come from labels, while their
                // rates came from dt_cot. Each row therefore pairs a table rate with the amount
                // the form displayed.
                BD_cot.AjouterParam("@mt_taxe_apprentissage", Convert.ToDecimal(lab_taxe_apprentissage_mt_emp.Text));

                BD_cot.AjouterParam("@mt_contribution_dvlpt_apprent", Convert.ToDecimal(lab_contrib_apprent_mt_emp.Text));

                BD_cot.AjouterParam("@mt_participation_formation", Convert.ToDecimal(lab_formation_mt_emp.Text));
                BD_cot.AjouterParam("@mt_participation_formation_cdd", Convert.ToDecimal(lab_formation_cdd_mt_emp.Text));

                BD_cot.AjouterParam("@mt_participation_construction_20", Convert.ToDecimal(lab_construction_mt_emp.Text));

                BD_cot.AjouterParam("@mt_taxe_salaire", Convert.ToDecimal(lab_taxe_salaire_mt_emp.Text));

                //----------------------------------

                BD_cot.AjouterParam("@cotsal_mt_csg_bonus", mt_bonus_csg);//65
                // A blank base label is stored as 0 because converting an empty string would
                // throw. The other forfait social labels have no such guard and must hold numbers.
                if (lab_base_forf_soc.Text.Trim() == "")
                {
                    BD_cot.AjouterParam("@cotsal_base_forfait_social", 0);// forfait social
                }
                else
                {

                    BD_cot.AjouterParam("@cotsal_base_forfait_social", Convert.ToDecimal(lab_base_forf_soc.Text));// forfait social
                }
                // The amount and coefficient labels are parsed without the blank test used for the
                // base. A blank base label next to a blank amount label still throws here.
                BD_cot.AjouterParam("@cotsal_mt_forfait_social", Convert.ToDecimal(lab_mt_forf_soc.Text));// forfait social
                BD_cot.AjouterParam("@cotsal_coeff_forfait_social", Convert.ToDecimal(lab_to_forf_soc.Text));// forfait social

                // None of the _bis labels has a blank guard, so all three must hold numbers.
                BD_cot.AjouterParam("@cotsal_base_forfait_social_bis", Convert.ToDecimal(lab_base_forf_socbis.Text));// forfait social bis
                BD_cot.AjouterParam("@cotsal_mt_forfait_social_bis", Convert.ToDecimal(lab_mt_forf_socbis.Text));// forfait social bis
                BD_cot.AjouterParam("@cotsal_coeff_forfait_social_bis", Convert.ToDecimal(lab_to_forf_socbis.Text));// forfait social bis

                // The union rate and amount come only from the _emp labels.
                BD_cot.AjouterParam("@cotsal_taux_syndicat", Convert.ToDecimal(lab_syndicat_to_emp.Text));// syndicat
                BD_cot.AjouterParam("@cotsal_mt_syndicat", Convert.ToDecimal(lab_syndicat_mt_emp.Text));// syndicat

                BD_cot.AjouterParam("@cotsal_base_cplt_af", Convert.ToDecimal(lab_comp_af_base.Text));
                BD_cot.AjouterParam("@cotsal_taux_cplt_af", Convert.ToDecimal(lab_comp_af_to_emp.Text));
                BD_cot.AjouterParam("@cotsal_mt_cplt_af", Convert.ToDecimal(lab_comp_af_mt_emp.Text));

                // The base keeps the sign shown on the label. Only the rate and amount below are
                // negated.
                BD_cot.AjouterParam("@cotsal_base_ded_af", Convert.ToDecimal(lab_ded_af_base.Text));
                // The family-allowance deduction rate and amount are stored with their sign
                // reversed from what the labels show.
                BD_cot.AjouterParam("@cotsal_taux_ded_af", -Convert.ToDecimal(lab_ded_af_to_emp.Text));
                // A label showing -1.50 is stored as 1.50, and a label showing 2.00 is stored as
                // -2.00.
                BD_cot.AjouterParam("@cotsal_mt_ded_af", -Convert.ToDecimal(lab_ded_af_mt_emp.Text)); // 2.0

                // Each penibilite group stores a base, a rate and an amount from three labels, all
                // read with no guard.
                BD_cot.AjouterParam("@cotsal_base_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_base.Text));
                BD_cot.AjouterParam("@cotsal_taux_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_to_emp.Text));
                BD_cot.AjouterParam("@cotsal_mt_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_mt_emp.Text));

                BD_cot.AjouterParam("@cotsal_base_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_base.Text));
                BD_cot.AjouterParam("@cotsal_taux_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_to_emp.Text));
                BD_cot.AjouterParam("@cotsal_mt_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_mt_emp.Text));

                BD_cot.AjouterParam("@cotsal_base_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_base.Text));
                BD_cot.AjouterParam("@cotsal_taux_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_to_emp.Text));
                BD_cot.AjouterParam("@cotsal_mt_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_mt_emp.Text));



                // The four PAS values are fields set before the save. They need no parsing, so
                // they cannot raise FormatException here.
                BD_cot.AjouterParam("@cotsal_retenue_pas", retenue_pas);
                BD_cot.AjouterParam("@cotsal_taux_pas", taux_pas);
                BD_cot.AjouterParam("@cotsal_type_taux_pas", type_taux_pas);
                BD_cot.AjouterParam("@cotsal_id_taux_pas", id_taux_pas);


                // The connection is opened before the try block, so a failure to open it is not
                // caught here and propagates to the caller. The finally block closes the
                // connection on every path, including the early return false.
                BD_cot.Cmd.Connection.Open();//ouverture session
                // Everything from here to Commit runs in one transaction. The upsert, both deletes
                // and the inserts are committed together only when Commit is reached.
                try
                {
                    // BeginTransaction is inside the try block, so a failure to start the
                    // transaction is logged and returns false.
                    BD_cot.Trans = BD_cot.Cmd.Connection.BeginTransaction();
                    // The command must be enlisted before it executes. ADO.NET providers reject a
                    // command on a connection with a pending local transaction when its
                    // Transaction property is not set.
                    BD_cot.Cmd.Transaction = BD_cot.Trans;


                    // The main statement inserts the row when none exists for this payslip,
                    // employee and job. Otherwise it updates every column, so rerunning the save
                    // overwrites the earlier values.
                    BD_cot.Cmd.CommandText = requete0;//salaire salarie  
                    // The IF NOT EXISTS ... ELSE batch runs in one round trip, so the existence
                    // test and the write happen in the same execution. Every parameter named in
                    // requete0 must already be on the command.
                    BD_cot.Cmd.ExecuteNonQuery();

                    // All supplementary-pension rows for this payslip are deleted before the loop
                    // below. Schemes that are no longer in tab_cot_retr_sup therefore do not
                    // survive a resave. Because of this delete, the update branch in
                    // requete_retr_sup only runs if the same retr_id appears twice.
                    BD_cot.Cmd.CommandText = " delete from cotisation_retraite where cr_num_paye=@num_paye and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi";
                    // The delete reuses the key parameters already bound for requete0 and clears
                    // rows left by an earlier save of this payslip.
                    BD_cot.Cmd.ExecuteNonQuery();

                    string requete_retr_sup = "if not exists (select cr_num_sala from cotisation_retraite where cr_num_paye=@num_paye "
                        + " and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id ) "
                        + " insert into cotisation_retraite (cr_num_sala,cr_num_paye,cr_num_emploi,cr_retr_id,cr_taux_A,cr_taux_B,cr_taux_C, "
                        + " cr_mt_A,cr_mt_B,cr_mt_C,cr_mt_forfait,cr_taux_A_sal,cr_taux_B_sal,cr_taux_C_sal,cr_mt_A_sal,cr_mt_B_sal,cr_mt_C_sal,cr_mt_forfait_sal ) "
                        + " values (@num_sala,@num_paye,@num_emploi,@cr_retr_id,@cr_taux_A,@cr_taux_B,@cr_taux_C, "
                        + " @cr_mt_A,@cr_mt_B,@cr_mt_C,@cr_mt_forfait,@cr_taux_A_sal,@cr_taux_B_sal,@cr_taux_C_sal,@cr_mt_A_sal,@cr_mt_B_sal,@cr_mt_C_sal,@cr_mt_forfait_sal ) "
                        + " else update cotisation_retraite set "
                        + " cr_taux_A=@cr_taux_A,cr_taux_B=@cr_taux_B,cr_taux_C=@cr_taux_C, "
                        + " cr_mt_A=@cr_mt_A,cr_mt_B=@cr_mt_B,cr_mt_C=@cr_mt_C,cr_mt_forfait=@cr_mt_forfait,cr_taux_A_sal=@cr_taux_A_sal,cr_taux_B_sal=@cr_taux_B_sal, "
                        + " cr_taux_C_sal=@cr_taux_C_sal,cr_mt_A_sal=@cr_mt_A_sal,cr_mt_B_sal=@cr_mt_B_sal,cr_mt_C_sal=@cr_mt_C_sal,cr_mt_forfait_sal=@cr_mt_forfait_sal "
                        + " where "
                        + " cr_num_paye=@num_paye "
                        + " and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id "; // 2.0

                    // The retirement parameters are declared once with database nulls and then
                    // reassigned by name for each scheme. Adding them again inside the loop would
                    // create duplicate parameter names.
                    BD_cot.AjouterParam("@cr_retr_id", System.DBNull.Value);
                    // These nulls are replaced by name in the loop before each execution. A null
                    // reaches the table only if the matching Cot_retr_sup field holds one.
                    BD_cot.AjouterParam("@cr_taux_A", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_taux_B", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_taux_C", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_A", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_B", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_C", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_forfait", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_taux_A_sal", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_taux_B_sal", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_taux_C_sal", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_A_sal", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_B_sal", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_C_sal", System.DBNull.Value);
                    BD_cot.AjouterParam("@cr_mt_forfait_sal", System.DBNull.Value);

                    // When the table is empty, no retirement rows remain after the delete above.
                    if (tab_cot_retr_sup.Count > 0)
                    {
                        // The keys are used only for lookup. The stored cr_retr_id comes from the
                        // Cot_retr_sup value, so a key and its retr_id need not match. When two
                        // values share a retr_id, the order of enumeration decides which one ends
                        // up stored.
                        foreach (object retr_id in tab_cot_retr_sup.Keys)
                        {

                            // Each line repeats the lookup and the cast. A value that is not a
                            // Cot_retr_sup throws InvalidCastException, which the catch below logs
                            // before returning false.
                            BD_cot.Cmd.Parameters["@cr_retr_id"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).retr_id;
                            // The to_emp_ and mt_emp_ fields fill the cr_ columns without a
                            // suffix. The to_sal_ and mt_sal_ fields below fill the columns ending
                            // in _sal.
                            BD_cot.Cmd.Parameters["@cr_taux_A"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).to_emp_A;
                            BD_cot.Cmd.Parameters["@cr_taux_B"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).to_emp_B;
                            BD_cot.Cmd.Parameters["@cr_taux_C"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).to_emp_C;
                            BD_cot.Cmd.Parameters["@cr_mt_A"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_emp_A;
                            BD_cot.Cmd.Parameters["@cr_mt_B"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_emp_B;
                            BD_cot.Cmd.Parameters["@cr_mt_C"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_emp_C;
                            // Each side gets a rate and an amount for tranches A, B and C, plus
                            // one flat amount.
                            BD_cot.Cmd.Parameters["@cr_mt_forfait"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_emp_forfait;

                            BD_cot.Cmd.Parameters["@cr_taux_A_sal"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).to_sal_A;
                            BD_cot.Cmd.Parameters["@cr_taux_B_sal"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).to_sal_B;
                            BD_cot.Cmd.Parameters["@cr_taux_C_sal"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).to_sal_C;
                            BD_cot.Cmd.Parameters["@cr_mt_A_sal"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_sal_A;
                            BD_cot.Cmd.Parameters["@cr_mt_B_sal"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_sal_B;
                            BD_cot.Cmd.Parameters["@cr_mt_C_sal"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_sal_C;
                            BD_cot.Cmd.Parameters["@cr_mt_forfait_sal"].Value = (((Cot_retr_sup)tab_cot_retr_sup[retr_id])).mt_sal_forfait;

                            // On the first pass CommandText still holds the delete from above, so
                            // it must be set before executing. Later passes set the same text
                            // again.
                            BD_cot.Cmd.CommandText = requete_retr_sup;//salaire salarie

                            // Each pass runs with the values assigned just above, while the key
                            // parameters stay those of this payslip.
                            BD_cot.Cmd.ExecuteNonQuery();
                        }

                    }

                    // Partial-unemployment rows are deleted first and then at most one is
                    // inserted. A resave therefore replaces the earlier row instead of adding to
                    // it.
                    BD_cot.Cmd.CommandText = " delete from cotisation_chomage_partiel "
                        + " where ccp_num_paye=@num_paye and ccp_num_sala=@num_sala and ccp_num_emploi=@num_emploi";
                    // This delete runs before the rate check below. A rollback there undoes it
                    // along with every other write of this call.
                    BD_cot.Cmd.ExecuteNonQuery();

                    // A payslip may carry an amount at no more than one of the three rates. If two
                    // or more are positive, the user is warned, the transaction is rolled back and
                    // nothing is saved. The earlier statements on this command run before this
                    // check.
                    if ((mt_chom_part_0 > 0 && mt_chom_part_380 > 0)
                        || (mt_chom_part_620 > 0 && mt_chom_part_380 > 0)
                        || (mt_chom_part_620 > 0 && mt_chom_part_0 > 0))
                    {
                        // With mt_chom_part_380 at 50 and mt_chom_part_620 at 30, the second
                        // clause is true, so this message is shown, naming the employee by nom.
                        // All three amounts positive also lands here.
                        MessageBox.Show("Probleme chomage partiel pour " + nom + " plusieurs taux trouvés... Ce n'est pas possible a priori!");
                        // Rollback undoes the cotisation_sal upsert, both deletes and the
                        // retirement rows written in this call, which leaves previously saved data
                        // as it was.
                        BD_cot.Trans.Rollback();
                        // Returning here also skips the net-pay update below. The finally block
                        // still closes the connection.
                        return false;
                    }
                    else
                    {
                        // When all three amounts are 0 or less, no partial-unemployment row is
                        // written.
                        if (mt_chom_part_0 > 0 || mt_chom_part_380 > 0 || mt_chom_part_620 > 0)
                        {
                            // The keys come from the command's existing parameters. Only the @ccp_
                            // parameters are added below, in whichever single branch applies.
                            BD_cot.Cmd.CommandText = "insert into cotisation_chomage_partiel "
                                + " (ccp_num_paye,ccp_num_sala,ccp_num_emploi,ccp_montant_chomage,ccp_base,ccp_ctp_csg,ccp_taux_csg_ded,ccp_montant_csg_ded,ccp_taux_csg_non_ded,ccp_montant_csg_non_ded,"
                                + " ccp_ctp_rds,ccp_taux_rds,ccp_montant_rds) "
                                + " values (@num_paye,@num_sala,@num_emploi,@ccp_montant_chomage,@ccp_base,@ccp_ctp_csg,@ccp_taux_csg_ded,@ccp_montant_csg_ded,@ccp_taux_csg_non_ded,@ccp_montant_csg_non_ded,"
                                + " @ccp_ctp_rds,@ccp_taux_rds,@ccp_montant_rds)";


                            // At the rate where mt_chom_part_0 is positive, the row stores only
                            // the amount. Every base, code, rate and CSG/RDS amount is stored as
                            // 0.
                            if (mt_chom_part_0 > 0)
                            {
                                // Exactly one branch runs, so each @ccp_ name is added to the
                                // command only once per call.
                                BD_cot.AjouterParam("@ccp_montant_chomage", mt_chom_part_0);

                                // With mt_chom_part_0 at 200, the row holds 200 and zero in all
                                // nine other value columns.
                                BD_cot.AjouterParam("@ccp_base", 0);
                                BD_cot.AjouterParam("@ccp_ctp_csg", 0);
                                BD_cot.AjouterParam("@ccp_taux_csg_ded", 0);
                                BD_cot.AjouterParam("@ccp_montant_csg_ded", 0);
                                BD_cot.AjouterParam("@ccp_taux_csg_non_ded", 0);
                                BD_cot.AjouterParam("@ccp_montant_csg_non_ded", 0);
                                BD_cot.AjouterParam("@ccp_ctp_rds", 0);
                                BD_cot.AjouterParam("@ccp_taux_rds", 0);
                                BD_cot.AjouterParam("@ccp_montant_rds", 0);

                                BD_cot.Cmd.ExecuteNonQuery();
                            }
                            else if (mt_chom_part_380 > 0)
                            {
                                // The 380 and 620 branches differ only in which amount is stored
                                // and in the CSG code written. Both share base_chom_part and the
                                // same CSG/RDS rates and amounts.
                                BD_cot.AjouterParam("@ccp_montant_chomage", mt_chom_part_380);
                                // With mt_chom_part_380 at 120, the row stores 120, base_chom_part
                                // as its base, and the CSG and RDS rates and amounts computed
                                // before the save.
                                BD_cot.AjouterParam("@ccp_base", base_chom_part);
                                // The CSG code is a fixed literal that differs by branch, while
                                // the RDS code below is the same in both branches.
                                BD_cot.AjouterParam("@ccp_ctp_csg", 942);
                                BD_cot.AjouterParam("@ccp_taux_csg_ded", to_chom_part_csg_ded);
                                BD_cot.AjouterParam("@ccp_montant_csg_ded", mt_chom_part_csg_ded);
                                BD_cot.AjouterParam("@ccp_taux_csg_non_ded", to_chom_part_csg_non_ded);
                                BD_cot.AjouterParam("@ccp_montant_csg_non_ded", mt_chom_part_csg_non_ded);
                                BD_cot.AjouterParam("@ccp_ctp_rds", 289);
                                BD_cot.AjouterParam("@ccp_taux_rds", to_chom_part_rds);
                                BD_cot.AjouterParam("@ccp_montant_rds", mt_chom_part_rds);

                                BD_cot.Cmd.ExecuteNonQuery();
                            }
                            else if (mt_chom_part_620 > 0)
                            {
                                // This branch is reached only when the other two amounts are 0 or
                                // less, because those branches are tested first.
                                BD_cot.AjouterParam("@ccp_montant_chomage", mt_chom_part_620);
                                BD_cot.AjouterParam("@ccp_base", base_chom_part);
                                BD_cot.AjouterParam("@ccp_ctp_csg", 279);
                                BD_cot.AjouterParam("@ccp_taux_csg_ded", to_chom_part_csg_ded);
                                BD_cot.AjouterParam("@ccp_montant_csg_ded", mt_chom_part_csg_ded);
                                BD_cot.AjouterParam("@ccp_taux_csg_non_ded", to_chom_part_csg_non_ded);
                                BD_cot.AjouterParam("@ccp_montant_csg_non_ded", mt_chom_part_csg_non_ded);
                                BD_cot.AjouterParam("@ccp_ctp_rds", 289);
                                BD_cot.AjouterParam("@ccp_taux_rds", to_chom_part_rds);
                                BD_cot.AjouterParam("@ccp_montant_rds", mt_chom_part_rds);

                                BD_cot.Cmd.ExecuteNonQuery();
                            }
                        }

                    }

                    // This return skips the net-pay update below. That update only runs for
                    // payslips that are already validated.
                    BD_cot.Trans.Commit();
                    // Commit has already run, so true means every statement of this call was
                    // saved.
                    return true;
                }
                catch (Exception ex)
                {

                    /*S'il y a une erreur... Message
                     *  d'erreur et retour en automatique... */

                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    // The exception is passed to the error handler with the company name and 602,
                    // and the method reports failure.
                    return false;
                }

                finally
                {
                    // Close runs after the return value is decided, on the success, rollback and
                    // exception paths alike.
                    BD_cot.Cmd.Connection.Close();
                }


            }

            //-----------------------------------------------------


            string requete_update_net_a_payer = "  update cotisation_sal set "
       + "   cotsal_net_a_payer=@cotsal_net_a_payer"
       + "   ,cotsal_mut_pp=@cotsal_mut_pp"
       + "   ,cotsal_mut_po=@cotsal_mut_po"
   + "  where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi "
   + "   and cotsal_net_a_payer is null ";


            // This separate command object carries only the three keys and the three amounts used
            // by the update.
            BraleZo.BD.ClassBD BD_cot_net_a_payer = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // These keys are bound again because this new command shares no parameters with
            // BD_cot.
            BD_cot_net_a_payer.AjouterParam("@num_sala", num_sala);
            BD_cot_net_a_payer.AjouterParam("@num_paye", num_paye);
            BD_cot_net_a_payer.AjouterParam("@num_emploi", num_emploi);

            // This is parsed the same way as in the full save, with the dot replaced by a comma,
            // so both paths store the same net-pay value.
            BD_cot_net_a_payer.AjouterParam("@cotsal_net_a_payer", Convert.ToDecimal(net_apayer_label7.Text.Replace(".", ",")));
            // The mutual amounts are read from the same labels as in the full save.
            BD_cot_net_a_payer.AjouterParam("@cotsal_mut_pp", Convert.ToDecimal(lab_mut_mt_emp.Text));
            BD_cot_net_a_payer.AjouterParam("@cotsal_mut_po", Convert.ToDecimal(lab_mut_mt_sal.Text));

            // As above, the open call sits outside the try block, and the finally block always
            // closes the connection.
            BD_cot_net_a_payer.Cmd.Connection.Open();//ouverture session
            // This path opens no transaction; the single update runs on its own.
            try
            {
                // The is null filter changes only a row whose net pay was never filled. A row that
                // already holds 1500.00 keeps it, even if the label now shows 1520.00.
                BD_cot_net_a_payer.Cmd.CommandText = requete_update_net_a_payer;//salaire salarie  
                BD_cot_net_a_payer.Cmd.ExecuteNonQuery();

                // True does not mean a row changed. When net pay is already set, or no
                // cotisation_sal row exists for the keys, zero rows are affected and the method
                // still returns true.
                return true;
            }
            catch (Exception ex)
            {

                /*S'il y a une erreur... Message
                 *  d'erreur et retour en automatique... */

                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // The error is logged with the company name and Program.maj, and false is
                // returned. There is no transaction to roll back on this path.
                return false;
            }

            finally
            {
                // The finally block closes this second connection on both return paths.
                BD_cot_net_a_payer.Cmd.Connection.Close();
            }

        }

    }
}
