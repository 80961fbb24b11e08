/*
 * Saves the computed contributions of one payslip for one employee and job.
 * Enregistrer_cotisations first caps two reductions, then loads the form's computed figures into
 * one ClassBD command. Inside a single transaction it upserts the cotisation_sal row and upserts
 * one cotisation_retraite row per supplementary pension entry. It then replaces the
 * partial-unemployment row and writes payslip amounts from the grid table dt back into matching
 * elem_paye lines. Every statement shares the key parameters @num_sala, @num_paye and @num_emploi,
 * so these are added before the first execution and never changed. The method returns true when
 * the work is committed or not needed, and false when a check or statement inside the transaction
 * fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;


using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Description résumée de Form_bulletin_paie_2023.
    /// </summary>
    public partial class Form_bulletin_paie_2023 : System.Windows.Forms.Form
    {


        /// <summary>
        /// Returns true when the transaction is committed, or when the payslip is skipped. Returns
        /// false when the partial-unemployment check fails or any statement inside the try block
        /// throws. Exceptions raised while the parameters are being built, before the connection is
        /// opened, are not caught here and reach the caller. Of the form's members, the code shown
        /// here assigns only reduction_retraite and reduction_chomage, through the two caps.
        /// </summary>
        private bool Enregistrer_cotisations()
        {
            // Work is done only when the payslip is not yet validated, or when a recalculation is
            // forced. A validated payslip without recalculation skips every write and still
            // reports success (line 792).
            if (!(deja_valide == true) || (_recalc==true))
            {

                // The retirement reduction is capped at the employer's total for that scheme. It
                // is subtracted from the stored Fillon and LODEOM amounts, so capping keeps those
                // figures from absorbing more than was due. Example: a reduction of 120 against
                // tot_crr_pp of 100 becomes 100.
                if (reduction_retraite > tot_crr_pp)
                {
                    // The cap is written to the member itself, not to a local copy. The capped
                    // figure is therefore what the cotisation_sal column receives, what the Fillon
                    // and LODEOM subtractions use, and what any later reader of the member sees.
                    reduction_retraite = tot_crr_pp;
                }

                // The unemployment reduction is capped the same way, at the employer unemployment
                // total. Example: a reduction of 80 against tot_assedic_pp of 50 is stored as 50.
                if (reduction_chomage > tot_assedic_pp)
                {
                    // As with the retirement cap, the member keeps the capped value after this
                    // method returns. Here it only feeds the @cotsal_reduction_chomage parameter.
                    reduction_chomage = tot_assedic_pp;
                }
                // Insertion TABLE  cotisation_sal
                string requete_cotisations = @" if not exists (select cotsal_num_sala from cotisation_sal 
where cotsal_num_paye=@num_paye
and cotsal_num_sala=@num_sala 
and cotsal_num_emploi=@num_emploi)
begin
insert into cotisation_sal(cotsal_num_sala,cotsal_num_paye,cotsal_num_emploi,cotsal_cp_acquis,cotsal_heures_base,cotsal_total_heures,
cotsal_plafond_A,cotsal_plafond_B,cotsal_plafond_C,cotsal_tranche_A,
cotsal_tranche_B,cotsal_salaire_brut,cotsal_salaire_imposable,cotsal_salaire_net,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_base_csg,
cotsal_REDUCTION_fillon,cotsal_reduction_hsup_po,cotsal_reduction_hsup_pp,cotsal_mutuelle_pp,cotsal_mutuelle_po,
cotsal_maladie_po,cotsal_maladie_pp,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf,
cotsal_vieillesse_pp_deplaf,cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_fnal_pp_plaf,cotsal_fnal_pp_deplaf,
cotsal_transport_pp,cotsal_taux_base_csg,cotsal_csg_ded_impo_po,
cotsal_csg_non_ded_impo_po,cotsal_crds_po,cotsal_prevoyance_pp,cotsal_AGS_pp,cotsal_ass_chomage_po,cotsal_ass_chomage_pp,
cotsal_arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp,cotsal_arcco_non_cadre_2_po,
cotsal_arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po,cotsal_arcco_cadre_A_pp,cotsal_agirc_cadre_B_po,
cotsal_agirc_cadre_B_pp,cotsal_agirc_cadre_C_po,cotsal_agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po,
cotsal_cet_cadre_ABC_pp,cotsal_agff_A_po,cotsal_agff_A_pp,cotsal_agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp,
cotsal_agff_cadre_B_po,cotsal_agff_cadre_B_pp,cotsal_prevoyance_cadre_A_pp,cotsal_apec_B_po,
cotsal_apec_B_pp,cotsal_forf_apec_an_cadre_po,cotsal_forf_apec_an_cadre_pp,cotsal_forf_gmp_mens_cadre_po,
cotsal_forf_gmp_mens_cadre_pp,cotsal_plafond_gmp_mens,cotsal_taxe_apprentissage,
cotsal_contribution_dvlpt_apprent,cotsal_participation_formation,
cotsal_participation_formation_cdd,cotsal_participation_construction_20,
cotsal_taxe_salaire,cotsal_base_csg_hsup,cotsal_mt_maladie_po,
cotsal_mt_maladie_pp,cotsal_mt_vieillesse_po_plaf,cotsal_mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf,
cotsal_mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp,cotsal_mt_AT_pp,cotsal_mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf,
cotsal_mt_fnal_pp_deplaf,cotsal_mt_transport_pp,cotsal_mt_csg_ded_impo_po,
cotsal_mt_csg_non_ded_impo_po,cotsal_mt_crds_po,cotsal_mt_prevoyance_pp,cotsal_mt_AGS_pp,cotsal_mt_ass_chomage_po,
cotsal_mt_ass_chomage_pp,cotsal_mt_arcco_non_cadre_1_po,cotsal_mt_arcco_non_cadre_1_pp,
cotsal_mt_arcco_non_cadre_2_po,cotsal_mt_arcco_non_cadre_2_pp,cotsal_mt_arcco_cadre_A_po,
cotsal_mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po,cotsal_mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po,
cotsal_mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po,cotsal_mt_cet_cadre_ABC_pp,
cotsal_mt_agff_A_po,cotsal_mt_agff_A_pp,cotsal_mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp,
cotsal_mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp,cotsal_mt_prevoyance_cadre_A_pp,
cotsal_mt_apec_B_po,cotsal_mt_apec_B_pp,cotsal_mt_taxe_apprentissage,cotsal_mt_contribution_dvlpt_apprent,
cotsal_mt_participation_formation,cotsal_mt_participation_formation_cdd,
cotsal_mt_participation_construction_20,cotsal_mt_taxe_salaire,
cotsal_base_taxe_salaire,cotsal_mt_csg_hsup,cotsal_base_lopom_plaf,cotsal_base_lopom_deplaf,
cotsal_base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom,cotsal_taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom,
cotsal_mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp,cotsal_mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po,
cotsal_mt_csg_bonus,cotsal_base_forfait_social,cotsal_mt_forfait_social,
cotsal_base_lodeom,cotsal_coeff_lodeom,cotsal_montant_lodeom,cotsal_coeff_forfait_social,
cotsal_tranche_C,cotsal_salaire_base,
cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis,cotsal_coeff_forfait_social_bis,
cotsal_taux_syndicat,cotsal_mt_syndicat,
cotsal_base_cplt_af,cotsal_taux_cplt_af,cotsal_mt_cplt_af,
cotsal_base_ded_af,cotsal_taux_ded_af,cotsal_mt_ded_af,
cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ,cotsal_mt_penibilite_univ,
cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac,cotsal_mt_penibilite_1_fac,
cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac,cotsal_mt_penibilite_plus_fac,
cotsal_base_apprenti,cotsal_net_a_payer,cotsal_mut_pp,cotsal_mut_po,
cotsal_retenue_pas,cotsal_taux_pas,cotsal_type_taux_pas,cotsal_id_taux_pas,
cotsal_to_compl_maladie_pp,cotsal_base_compl_maladie_pp,cotsal_mt_compl_maladie_pp,
cotsal_reduction_retraite,cotsal_reduction_chomage,cotsal_prime_anciennete,cotsal_taux_anciennete,
cotsal_mt_net_social,
cotsal_base_indem_rupconv_retr,cotsal_taux_indem_rupconv_retr,cotsal_mt_indem_rupconv_retr,
cotsal_base_cet,cotsal_mt_heures_sup_exo_fisc )
values(
@num_sala,@num_paye,@num_emploi,@cp_acquis,@heures_base,@total_heures,@plafond_A,
@cotsal_plafond_B,@cotsal_plafond_C,@tranche_A,
@tranche_B,@salaire_brut,@salaire_imposable,@salaire_net,@nb_heures_sup,@mt_heures_sup,@base_csg,
@REDUCTION_fillon,@reduction_hsup_po,@reduction_hsup_pp,@mutuelle_pp,@mutuelle_po,
@maladie_po,@maladie_pp,@vieillesse_po_plaf,@vieillesse_pp_plaf,@vieillesse_po_deplaf,
@vieillesse_pp_deplaf,@alloc_fam_pp,@AT_pp,@contrib_sol_pp,@fnal_pp_plaf,@fnal_pp_deplaf,
@transport_pp,@taux_base_csg,@csg_ded_impo_po,
@csg_non_ded_impo_po,@crds_po,@prevoyance_pp,@AGS_pp,@ass_chomage_po,@ass_chomage_pp,
@arcco_non_cadre_1_po,@arcco_non_cadre_1_pp,@arcco_non_cadre_2_po,
@arcco_non_cadre_2_pp,@arcco_cadre_A_po,@arcco_cadre_A_pp,@agirc_cadre_B_po,
@agirc_cadre_B_pp,@agirc_cadre_C_po,@agirc_cadre_C_pp,@cet_cadre_ABC_po,
@cet_cadre_ABC_pp,@agff_A_po,@agff_A_pp,@agff_non_cadre_2_po,@agff_non_cadre_2_pp,
@agff_cadre_B_po,@agff_cadre_B_pp,@prevoyance_cadre_A_pp,@apec_B_po,
@apec_B_pp,@forf_apec_an_cadre_po,@forf_apec_an_cadre_pp,@forf_gmp_mens_cadre_po,
@forf_gmp_mens_cadre_pp,@plafond_gmp_mens,@taxe_apprentissage,
@contribution_dvlpt_apprent,@participation_formation,
@participation_formation_cdd,@participation_construction_20,
@taxe_salaire,@base_csg_hsup,@mt_maladie_po,
@mt_maladie_pp,@mt_vieillesse_po_plaf,@mt_vieillesse_pp_plaf,@mt_vieillesse_po_deplaf,
@mt_vieillesse_pp_deplaf,@mt_alloc_fam_pp,@mt_AT_pp,@mt_contrib_sol_pp,@mt_fnal_pp_plaf,
@mt_fnal_pp_deplaf,@mt_transport_pp,@mt_csg_ded_impo_po,
@mt_csg_non_ded_impo_po,@mt_crds_po,@mt_prevoyance_pp,@mt_AGS_pp,@mt_ass_chomage_po,
@mt_ass_chomage_pp,@mt_arcco_non_cadre_1_po,@mt_arcco_non_cadre_1_pp,
@mt_arcco_non_cadre_2_po,@mt_arcco_non_cadre_2_pp,@mt_arcco_cadre_A_po,
@mt_arcco_cadre_A_pp,@mt_agirc_cadre_B_po,@mt_agirc_cadre_B_pp,@mt_agirc_cadre_C_po,
@mt_agirc_cadre_C_pp,@mt_cet_cadre_ABC_po,@mt_cet_cadre_ABC_pp,
@mt_agff_A_po,@mt_agff_A_pp,@mt_agff_non_cadre_2_po,@mt_agff_non_cadre_2_pp,
@mt_agff_cadre_B_po,@mt_agff_cadre_B_pp,@mt_prevoyance_cadre_A_pp,
@mt_apec_B_po,@mt_apec_B_pp,@mt_taxe_apprentissage,@mt_contribution_dvlpt_apprent,
@mt_participation_formation,@mt_participation_formation_cdd,
@mt_participation_construction_20,@mt_taxe_salaire,@base_taxe_salaire,@mt_csg_hsup,
@base_lopom_plaf,@base_lopom_deplaf,@base_deplaf_hors_lopom,@base_plaf_hors_lopom,
@taux_deplaf_hors_lopom,@taux_plaf_hors_lopom,
@mt_deplaf_hors_lopom_pp,@mt_plaf_hors_lopom_pp,@mt_deplaf_hors_lopom_po,@mt_plaf_hors_lopom_po,
@cotsal_mt_csg_bonus,@cotsal_base_forfait_social,@cotsal_mt_forfait_social,
@cotsal_base_lodeom,@cotsal_coeff_lodeom,@cotsal_montant_lodeom,@cotsal_coeff_forfait_social,
@tranche_C,@cotsal_salaire_base,
@cotsal_base_forfait_social_bis,@cotsal_mt_forfait_social_bis,@cotsal_coeff_forfait_social_bis,
@cotsal_taux_syndicat,@cotsal_mt_syndicat,
@cotsal_base_cplt_af,@cotsal_taux_cplt_af,@cotsal_mt_cplt_af,
@cotsal_base_ded_af,@cotsal_taux_ded_af,@cotsal_mt_ded_af,
@cotsal_base_penibilite_univ,@cotsal_taux_penibilite_univ,@cotsal_mt_penibilite_univ,
@cotsal_base_penibilite_1_fac,@cotsal_taux_penibilite_1_fac,@cotsal_mt_penibilite_1_fac,
@cotsal_base_penibilite_plus_fac,@cotsal_taux_penibilite_plus_fac,@cotsal_mt_penibilite_plus_fac,
@cotsal_base_apprenti,@cotsal_net_a_payer,@cotsal_mut_pp,@cotsal_mut_po,
@cotsal_retenue_pas,@cotsal_taux_pas,@cotsal_type_taux_pas,@cotsal_id_taux_pas,
@cotsal_to_compl_maladie_pp,@cotsal_base_compl_maladie_pp,@cotsal_mt_compl_maladie_pp,
@cotsal_reduction_retraite,@cotsal_reduction_chomage,@cotsal_prime_anciennete,@cotsal_taux_anciennete,
@cotsal_mt_net_social,
@cotsal_base_indem_rupconv_retr,@cotsal_taux_indem_rupconv_retr,@cotsal_mt_indem_rupconv_retr,
@base_cet,@cotsal_mt_heures_sup_exo_fisc )
end 
else 
begin
update cotisation_sal
set cotsal_salaire_brut=@salaire_brut,cotsal_num_sala=@num_sala,cotsal_num_paye=@num_paye,cotsal_num_emploi=@num_emploi,
cotsal_cp_acquis=@cp_acquis,cotsal_heures_base=@heures_base,cotsal_total_heures=@total_heures,
cotsal_plafond_A=@plafond_A,cotsal_tranche_A=@tranche_A,
cotsal_plafond_B=@cotsal_plafond_B,cotsal_plafond_C=@cotsal_plafond_C,
cotsal_tranche_B=@tranche_B,cotsal_salaire_imposable=@salaire_imposable,
cotsal_salaire_net=@salaire_net,cotsal_nb_heures_sup=@nb_heures_sup,cotsal_mt_heures_sup=@mt_heures_sup,
cotsal_base_csg=@base_csg,
cotsal_REDUCTION_fillon=@REDUCTION_fillon,cotsal_reduction_hsup_po=@reduction_hsup_po,
cotsal_reduction_hsup_pp=@reduction_hsup_pp,cotsal_mutuelle_pp=@mutuelle_pp,cotsal_mutuelle_po=@mutuelle_po,
cotsal_maladie_po=@maladie_po,cotsal_maladie_pp=@maladie_pp,
cotsal_vieillesse_po_plaf=@vieillesse_po_plaf,cotsal_vieillesse_pp_plaf=@vieillesse_pp_plaf,
cotsal_vieillesse_po_deplaf=@vieillesse_po_deplaf,cotsal_vieillesse_pp_deplaf=@vieillesse_pp_deplaf,
cotsal_alloc_fam_pp=@alloc_fam_pp,cotsal_AT_pp=@AT_pp,cotsal_contrib_sol_pp=@contrib_sol_pp,
cotsal_fnal_pp_plaf=@fnal_pp_plaf,cotsal_fnal_pp_deplaf=@fnal_pp_deplaf,cotsal_transport_pp=@transport_pp,
cotsal_taux_base_csg=@taux_base_csg,cotsal_csg_ded_impo_po=@csg_ded_impo_po,
cotsal_csg_non_ded_impo_po=@csg_non_ded_impo_po,cotsal_crds_po=@crds_po,
cotsal_prevoyance_pp=@prevoyance_pp,cotsal_AGS_pp=@AGS_pp,cotsal_ass_chomage_po=@ass_chomage_po,
cotsal_ass_chomage_pp=@ass_chomage_pp,
cotsal_arcco_non_cadre_1_po=@arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp=@arcco_non_cadre_1_pp,
cotsal_arcco_non_cadre_2_po=@arcco_non_cadre_2_po,cotsal_arcco_non_cadre_2_pp=@arcco_non_cadre_2_pp,
cotsal_arcco_cadre_A_po=@arcco_cadre_A_po,cotsal_arcco_cadre_A_pp=@arcco_cadre_A_pp,
cotsal_agirc_cadre_B_po=@agirc_cadre_B_po,cotsal_agirc_cadre_B_pp=@agirc_cadre_B_pp,
cotsal_agirc_cadre_C_po=@agirc_cadre_C_po,cotsal_agirc_cadre_C_pp=@agirc_cadre_C_pp,
cotsal_cet_cadre_ABC_po=@cet_cadre_ABC_po,cotsal_cet_cadre_ABC_pp=@cet_cadre_ABC_pp,
cotsal_agff_A_po=@agff_A_po,cotsal_agff_A_pp=@agff_A_pp,
cotsal_agff_non_cadre_2_po=@agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp=@agff_non_cadre_2_pp,
cotsal_agff_cadre_B_po=@agff_cadre_B_po,cotsal_agff_cadre_B_pp=@agff_cadre_B_pp,
cotsal_prevoyance_cadre_A_pp=@prevoyance_cadre_A_pp,cotsal_apec_B_po=@apec_B_po,
cotsal_apec_B_pp=@apec_B_pp,cotsal_forf_apec_an_cadre_po=@forf_apec_an_cadre_po,
cotsal_forf_apec_an_cadre_pp=@forf_apec_an_cadre_pp,cotsal_forf_gmp_mens_cadre_po=@forf_gmp_mens_cadre_po,
cotsal_forf_gmp_mens_cadre_pp=@forf_gmp_mens_cadre_pp,cotsal_plafond_gmp_mens=@plafond_gmp_mens,
cotsal_taxe_apprentissage=@taxe_apprentissage,
cotsal_contribution_dvlpt_apprent=@contribution_dvlpt_apprent,cotsal_participation_formation=@participation_formation,
cotsal_participation_formation_cdd=@participation_formation_cdd,
cotsal_participation_construction_20=@participation_construction_20,cotsal_taxe_salaire=@taxe_salaire,
cotsal_mt_csg_hsup=@mt_csg_hsup,cotsal_base_csg_hsup=@base_csg_hsup,
cotsal_mt_maladie_po=@mt_maladie_po,cotsal_mt_maladie_pp=@mt_maladie_pp,
cotsal_mt_vieillesse_po_plaf=@mt_vieillesse_po_plaf,cotsal_mt_vieillesse_pp_plaf=@mt_vieillesse_pp_plaf,
cotsal_mt_vieillesse_po_deplaf=@mt_vieillesse_po_deplaf,cotsal_mt_vieillesse_pp_deplaf=@mt_vieillesse_pp_deplaf,
cotsal_mt_alloc_fam_pp=@mt_alloc_fam_pp,cotsal_mt_AT_pp=@mt_AT_pp,cotsal_mt_contrib_sol_pp=@mt_contrib_sol_pp,
cotsal_mt_fnal_pp_plaf=@mt_fnal_pp_plaf,cotsal_mt_fnal_pp_deplaf=@mt_fnal_pp_deplaf,
cotsal_mt_transport_pp=@mt_transport_pp,cotsal_mt_csg_ded_impo_po=@mt_csg_ded_impo_po,
cotsal_mt_csg_non_ded_impo_po=@mt_csg_non_ded_impo_po,cotsal_mt_crds_po=@mt_crds_po,
cotsal_mt_prevoyance_pp=@mt_prevoyance_pp,cotsal_mt_AGS_pp=@mt_AGS_pp,
cotsal_mt_ass_chomage_po=@mt_ass_chomage_po,cotsal_mt_ass_chomage_pp=@mt_ass_chomage_pp,
cotsal_mt_arcco_non_cadre_1_po=@mt_arcco_non_cadre_1_po,cotsal_mt_arcco_non_cadre_1_pp=@mt_arcco_non_cadre_1_pp,
cotsal_mt_arcco_non_cadre_2_po=@mt_arcco_non_cadre_2_po,cotsal_mt_arcco_non_cadre_2_pp=@mt_arcco_non_cadre_2_pp,
cotsal_mt_arcco_cadre_A_po=@mt_arcco_cadre_A_po,cotsal_mt_arcco_cadre_A_pp=@mt_arcco_cadre_A_pp,
cotsal_mt_agirc_cadre_B_po=@mt_agirc_cadre_B_po,cotsal_mt_agirc_cadre_B_pp=@mt_agirc_cadre_B_pp,
cotsal_mt_agirc_cadre_C_po=@mt_agirc_cadre_C_po,cotsal_mt_agirc_cadre_C_pp=@mt_agirc_cadre_C_pp,
cotsal_mt_cet_cadre_ABC_po=@mt_cet_cadre_ABC_po,cotsal_mt_cet_cadre_ABC_pp=@mt_cet_cadre_ABC_pp,
cotsal_mt_agff_A_po=@mt_agff_A_po,cotsal_mt_agff_A_pp=@mt_agff_A_pp,
cotsal_mt_agff_non_cadre_2_po=@mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp=@mt_agff_non_cadre_2_pp,
cotsal_mt_agff_cadre_B_po=@mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp=@mt_agff_cadre_B_pp,
cotsal_mt_prevoyance_cadre_A_pp=@mt_prevoyance_cadre_A_pp,
cotsal_mt_apec_B_po=@mt_apec_B_po,cotsal_mt_apec_B_pp=@mt_apec_B_pp,
cotsal_mt_taxe_apprentissage=@mt_taxe_apprentissage,
cotsal_mt_contribution_dvlpt_apprent=@mt_contribution_dvlpt_apprent,
cotsal_mt_participation_formation=@mt_participation_formation,
cotsal_mt_participation_formation_cdd=@mt_participation_formation_cdd,
cotsal_mt_participation_construction_20=@mt_participation_construction_20,
cotsal_mt_taxe_salaire=@mt_taxe_salaire,
cotsal_base_lopom_plaf=@base_lopom_plaf,cotsal_base_lopom_deplaf=@base_lopom_deplaf,
cotsal_base_deplaf_hors_lopom=@base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom=@base_plaf_hors_lopom,
cotsal_taux_deplaf_hors_lopom=@taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom=@taux_plaf_hors_lopom,
cotsal_mt_deplaf_hors_lopom_pp=@mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp=@mt_plaf_hors_lopom_pp,
cotsal_mt_deplaf_hors_lopom_po=@mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po=@mt_plaf_hors_lopom_po,
cotsal_base_taxe_salaire=@base_taxe_salaire,
cotsal_mt_csg_bonus=@cotsal_mt_csg_bonus,cotsal_base_forfait_social=@cotsal_base_forfait_social,
cotsal_mt_forfait_social=@cotsal_mt_forfait_social,cotsal_coeff_forfait_social=@cotsal_coeff_forfait_social,
cotsal_base_lodeom=@cotsal_base_lodeom,cotsal_coeff_lodeom=@cotsal_coeff_lodeom,cotsal_montant_lodeom=@cotsal_montant_lodeom,
cotsal_tranche_C=@tranche_C,cotsal_salaire_base=@cotsal_salaire_base,
cotsal_base_forfait_social_bis=@cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis=@cotsal_mt_forfait_social_bis,
cotsal_coeff_forfait_social_bis=@cotsal_coeff_forfait_social_bis,
cotsal_base_cplt_af=@cotsal_base_cplt_af,cotsal_taux_cplt_af=@cotsal_taux_cplt_af,cotsal_mt_cplt_af=@cotsal_mt_cplt_af,
cotsal_base_ded_af=@cotsal_base_ded_af,cotsal_taux_ded_af=@cotsal_taux_ded_af,cotsal_mt_ded_af=@cotsal_mt_ded_af,
cotsal_taux_syndicat=@cotsal_taux_syndicat,cotsal_mt_syndicat=@cotsal_mt_syndicat,
cotsal_base_penibilite_univ=@cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ=@cotsal_taux_penibilite_univ,
cotsal_mt_penibilite_univ=@cotsal_mt_penibilite_univ,
cotsal_base_penibilite_1_fac=@cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac=@cotsal_taux_penibilite_1_fac,
cotsal_mt_penibilite_1_fac=@cotsal_mt_penibilite_1_fac,
cotsal_base_penibilite_plus_fac=@cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac=@cotsal_taux_penibilite_plus_fac,
cotsal_mt_penibilite_plus_fac=@cotsal_mt_penibilite_plus_fac,
cotsal_base_apprenti=@cotsal_base_apprenti,
cotsal_net_a_payer=@cotsal_net_a_payer,cotsal_mut_pp=@cotsal_mut_pp,cotsal_mut_po=@cotsal_mut_po,
cotsal_retenue_pas=@cotsal_retenue_pas,
cotsal_taux_pas=@cotsal_taux_pas,cotsal_type_taux_pas=@cotsal_type_taux_pas,cotsal_id_taux_pas=@cotsal_id_taux_pas,
cotsal_to_compl_maladie_pp=@cotsal_to_compl_maladie_pp,cotsal_base_compl_maladie_pp=@cotsal_base_compl_maladie_pp,
cotsal_mt_compl_maladie_pp=@cotsal_mt_compl_maladie_pp,
cotsal_reduction_retraite=@cotsal_reduction_retraite,cotsal_reduction_chomage=@cotsal_reduction_chomage,
cotsal_prime_anciennete=@cotsal_prime_anciennete,cotsal_taux_anciennete=@cotsal_taux_anciennete,
cotsal_mt_net_social=@cotsal_mt_net_social,
cotsal_base_indem_rupconv_retr=@cotsal_base_indem_rupconv_retr,
cotsal_taux_indem_rupconv_retr=@cotsal_taux_indem_rupconv_retr,
cotsal_mt_indem_rupconv_retr=@cotsal_mt_indem_rupconv_retr,
cotsal_base_cet=@base_cet,cotsal_mt_heures_sup_exo_fisc=@cotsal_mt_heures_sup_exo_fisc
where cotsal_num_paye=@num_paye
and cotsal_num_sala=@num_sala 
and cotsal_num_emploi=@num_emploi
end ";

                // One command object carries every statement in this method. Parameters added here
                // stay attached and are shared by the cotisation_sal, cotisation_retraite,
                // partial-unemployment and elem_paye statements.
                ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The recalculation marker is passed as the text "O" or as NULL, the same yes
                // convention the _plus_9 and _plus_19 checks use further down.
                if (_recalc)
                {
                    Bd.AjouterParam("@cotsal_recalc", "O");
                }
                else
                {
                    Bd.AjouterParam("@cotsal_recalc", DBNull.Value);
                }
                // Parameters are only collected at this stage; nothing reaches the database until
                // the connection is opened and the upsert runs. Every name used in the
                // cotisation_sal text must be added before that first execution, or the server
                // rejects the statement for an undeclared variable.
                Bd.AjouterParam("@cotsal_mt_net_social", mt_net_social);
                Bd.AjouterParam("@cotsal_prime_anciennete", prime_anciennete);
                Bd.AjouterParam("@cotsal_taux_anciennete", taux_anciennete);
                Bd.AjouterParam("@cotsal_reduction_retraite", reduction_retraite);
                Bd.AjouterParam("@cotsal_reduction_chomage", reduction_chomage);
                Bd.AjouterParam("@cotsal_net_a_payer", net_a_payer);
                // The employer mutual amount mut_mt_emp is sent twice, here and again under
                // @mutuelle_pp, so cotsal_mut_pp and cotsal_mutuelle_pp hold equal values. The
                // employee amount mut_mt_sal is duplicated the same way.
                Bd.AjouterParam("@cotsal_mut_pp", mut_mt_emp);
                Bd.AjouterParam("@cotsal_mut_po", mut_mt_sal);
                // The order in which parameters are added does not matter to the SQL text; each
                // one is bound by its name, not by position.
                Bd.AjouterParam("@salaire_brut", salaire_brut);
                // These three values form the key of every statement in this method: both upserts,
                // the partial-unemployment delete and insert, and the elem_paye update through
                // ep_sal, ep_num_paye and ep_emploi. They are added once and reused by name.
                Bd.AjouterParam("@num_sala", num_sala);
                Bd.AjouterParam("@num_paye", num_paye);
                Bd.AjouterParam("@num_emploi", num_emploi);
                Bd.AjouterParam("@cp_acquis", droits_conges);
                // cotsal_heures_base takes heures_base_mensuel and cotsal_total_heures takes
                // tot_heures_trav. Nothing here checks one value against the other.
                Bd.AjouterParam("@heures_base", heures_base_mensuel);
                Bd.AjouterParam("@cotsal_salaire_base", salaire_base);
                Bd.AjouterParam("@total_heures", tot_heures_trav);
                Bd.AjouterParam("@plafond_A", plafond_A);
                Bd.AjouterParam("@cotsal_plafond_B", plafond_B);
                // Ceiling C is always stored as zero, while tranche C below still receives base_C.
                // A non-zero tranche C can therefore sit next to a zero ceiling C in the same row.
                Bd.AjouterParam("@cotsal_plafond_C", 0);
                Bd.AjouterParam("@tranche_A", base_A);
                Bd.AjouterParam("@tranche_B", base_B);
                Bd.AjouterParam("@tranche_C", base_C);
                Bd.AjouterParam("@base_cet", base_cet);
                // The taxable salary is stored exactly as computed. Only the net salary that
                // follows is assembled here from several members.
                Bd.AjouterParam("@salaire_imposable", salaire_imposable);
                // The stored net is the due pay plus non-taxable allowances plus withholdings.
                // Example: 2000 + 50 + (-30) gives 2020, with withholdings carried as a signed
                // amount.
                Bd.AjouterParam("@salaire_net", remuneration_due + mt_indemnites_non_impo + retenues);
                Bd.AjouterParam("@nb_heures_sup", nb_h_sup_exo);
                Bd.AjouterParam("@mt_heures_sup", mt_h_sup_exo);
                // The CSG base column is filled from csg_non_ded_base. cotsal_sal has no separate
                // deductible CSG base; only the deductible rate and amount are stored.
                Bd.AjouterParam("@base_csg", csg_non_ded_base);
                Bd.AjouterParam("@base_csg_hsup", csg_hsup_base);
                // The salary-tax base is stored here. Its rate comes from dt_cot and its amount
                // from taxe_salaire_mt_emp further down.
                Bd.AjouterParam("@base_taxe_salaire", base_taxe_sal);
                // Under LODEOM the Fillon column is zero, because the reduction is stored in the
                // LODEOM columns instead (line 409).
                if (lodeom)
                {
                    // Zero rather than NULL is written, so the column holds a number for every
                    // payslip whichever reduction applies.
                    Bd.AjouterParam("@REDUCTION_fillon", 0);
                }
                else
                {
                    // The stored Fillon amount excludes the part already recorded as the
                    // retirement reduction. Example: red_fillon 300 with reduction_retraite 100
                    // stores 200.
                    Bd.AjouterParam("@REDUCTION_fillon", red_fillon - reduction_retraite);
                }
                Bd.AjouterParam("@reduction_hsup_po", red_h_sup_po);
                Bd.AjouterParam("@reduction_hsup_pp", red_h_sup_pp);
                // Together with @base_csg_hsup, this stores a base and an amount for the overtime
                // CSG. There is no rate column for it.
                Bd.AjouterParam("@mt_csg_hsup", csg_hsup_mt_sal);
                Bd.AjouterParam("@mutuelle_pp", mut_mt_emp);
                Bd.AjouterParam("@mutuelle_po", mut_mt_sal);
                Bd.AjouterParam("@maladie_po", mal_to_sal);
                Bd.AjouterParam("@maladie_pp", mal_to_emp);
                Bd.AjouterParam("@vieillesse_po_plaf", vieil_plaf_to_sal);
                Bd.AjouterParam("@vieillesse_pp_plaf", vieil_plaf_to_emp);
                Bd.AjouterParam("@vieillesse_po_deplaf", vieil_deplaf_to_sal);
                Bd.AjouterParam("@vieillesse_pp_deplaf", vieil_deplaf_to_emp);
                // Family allowance, accident, solidarity and transport each have only a _pp
                // parameter here, with no _po counterpart in this table.
                Bd.AjouterParam("@alloc_fam_pp", alloc_fam_to_emp);
                Bd.AjouterParam("@AT_pp", AT_to_emp);
                Bd.AjouterParam("@contrib_sol_pp", cont_sol_auto_to_emp);
                Bd.AjouterParam("@fnal_pp_plaf", fnal_plaf_to_emp);
                // The deplaf FNAL rate comes from fnal_20_to_emp and its amount from
                // fnal_20_mt_emp. Column names and member names differ, so trace them by these
                // lines rather than by name.
                Bd.AjouterParam("@fnal_pp_deplaf", fnal_20_to_emp);
                Bd.AjouterParam("@transport_pp", transport_to_emp);
                // dt_cot must hold at least one row. Rows[0] is read before the try block, so a
                // missing row throws out of this method uncaught, before the connection is opened.
                Bd.AjouterParam("@taux_base_csg", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]));
                Bd.AjouterParam("@csg_ded_impo_po", csg_ded_to_sal);
                // The non-deductible CSG and CRDS rates come from csg_non_ded_to and rds_to, which
                // have no _sal suffix. Deductible CSG uses csg_ded_to_sal. The amount parameters
                // further down follow the same split.
                Bd.AjouterParam("@csg_non_ded_impo_po", csg_non_ded_to);
                Bd.AjouterParam("@crds_po", rds_to);
                // Parameter names come in two styles, with and without the cotsal_ prefix. Each
                // must be spelled exactly as in the SQL text, because the server matches them by
                // name.
                Bd.AjouterParam("@cotsal_mt_heures_sup_exo_fisc", mthsupexofisc);
                // The apprentice base is only written for contract codes APE and APN. Every other
                // contract stores NULL, not zero.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // Example: code_contrat "APE" stores base_apprenti_non_exo, while "CDI" or an
                    // empty code stores NULL. The comparison is exact and case-sensitive, so "ape"
                    // also stores NULL.
                    Bd.AjouterParam("@cotsal_base_apprenti", base_apprenti_non_exo);
                }
                else
                {
                    Bd.AjouterParam("@cotsal_base_apprenti", DBNull.Value);
                }
                Bd.AjouterParam("@cotsal_to_compl_maladie_pp", comp_mal_to_emp);
                Bd.AjouterParam("@cotsal_base_compl_maladie_pp", comp_mal_base);
                Bd.AjouterParam("@cotsal_mt_compl_maladie_pp", comp_mal_mt_emp);
                // The employer provident contribution is stored only when headcount reaches 9 for
                // the period's year, or when the plus-9 flag is "O". Otherwise both rate and
                // amount are zero.
                if (Class_paye.EffectifPacteSuperieurOuEgal(9, fin_periode.Year) || Class_infos_paye._plus_9 == "O")
                {
                    // Example: if the headcount check for 9 is false but _plus_9 equals "O", the
                    // employer provident rate and its amount are still stored.
                    Bd.AjouterParam("@prevoyance_pp", taxe_cont_pat_prev_to_emp);
                    Bd.AjouterParam("@mt_prevoyance_pp", taxe_cont_pat_prev_mt_emp);
                }
                else
                {
                    // Rate and amount are forced to zero together, so a stored rate is never
                    // paired with an amount taken from taxe_cont_pat_prev_mt_emp.
                    Bd.AjouterParam("@prevoyance_pp", 0);
                    Bd.AjouterParam("@mt_prevoyance_pp", 0);
                }
                // AGS has only the employer pair of columns, while unemployment insurance, just
                // below, stores both the employee and the employer side.
                Bd.AjouterParam("@AGS_pp", ags_to_emp);
                Bd.AjouterParam("@ass_chomage_po", ass_chom_to_sal);
                Bd.AjouterParam("@ass_chomage_pp", ass_chom_to_emp);
                Bd.AjouterParam("@arcco_non_cadre_1_po", arcco1_to_sal);
                Bd.AjouterParam("@arcco_non_cadre_1_pp", arcco1_to_emp);
                Bd.AjouterParam("@arcco_non_cadre_2_po", arcco2_to_sal);
                Bd.AjouterParam("@arcco_non_cadre_2_pp", arcco2_to_emp);
                // The cadre A/B/C retirement and AGFF B columns are always written as zero here.
                // Every column in the insert list still receives a value.
                Bd.AjouterParam("@arcco_cadre_A_po", 0);
                Bd.AjouterParam("@arcco_cadre_A_pp", 0);
                Bd.AjouterParam("@agirc_cadre_B_po", 0);
                Bd.AjouterParam("@agirc_cadre_B_pp", 0);
                Bd.AjouterParam("@agirc_cadre_C_po", 0);
                Bd.AjouterParam("@agirc_cadre_C_pp", 0);
                // The CET A/B/C rates are stored from the cetABC members, while the cadre A/B/C
                // scheme rates around them are fixed at zero.
                Bd.AjouterParam("@cet_cadre_ABC_po", cetABC_to_sal);
                Bd.AjouterParam("@cet_cadre_ABC_pp", cetABC_to_emp);
                // The AGFF A columns take the agff1_ members and the AGFF non-cadre 2 columns take
                // the agff2_ members.
                Bd.AjouterParam("@agff_A_po", agff1_to_sal);
                Bd.AjouterParam("@agff_A_pp", agff1_to_emp);
                Bd.AjouterParam("@agff_non_cadre_2_po", agff2_to_sal);
                Bd.AjouterParam("@agff_non_cadre_2_pp", agff2_to_emp);
                Bd.AjouterParam("@agff_cadre_B_po", 0);
                Bd.AjouterParam("@agff_cadre_B_pp", 0);
                Bd.AjouterParam("@prevoyance_cadre_A_pp", prev_cadres_to_emp);
                Bd.AjouterParam("@apec_B_po", apecB_to_sal);
                Bd.AjouterParam("@apec_B_pp", apecB_to_emp);
                decimal conges_valeur = 0;
                bool conges_indicateur = false;
                // Calcul_droits_conges runs before the connection is opened and outside the try
                // block. An exception from it leaves this method without the error log or the
                // parameter dump.
                Bd.AjouterParam("@conges_acquis", Calcul_droits_conges(out conges_valeur, out conges_indicateur));
                Bd.AjouterParam("@forf_apec_an_cadre_po", 0);
                // The APEC annual and GMP monthly flat amounts and the GMP ceiling are written as
                // zero for every payslip.
                Bd.AjouterParam("@forf_apec_an_cadre_pp", 0);
                Bd.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                Bd.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                Bd.AjouterParam("@plafond_gmp_mens", 0);
                // These rates come from the first row of dt_cot through Convert.ToDecimal, like
                // the CSG base rate. A DBNull in any of these columns throws InvalidCastException
                // before the try block, so it is not caught here.
                Bd.AjouterParam("@taxe_apprentissage", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]));
                Bd.AjouterParam("@contribution_dvlpt_apprent", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]));
                Bd.AjouterParam("@participation_formation_cdd", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]));
                // The training rate is chosen by headcount tier. Under 11 without the plus-9 flag,
                // it uses the _0 rate. Under 20 without the plus-19 flag, it uses the _10 rate.
                // Otherwise it uses the _20 rate. A plus-9 flag of "O" lifts a smaller company
                // into the _10 tier.
                if (!Class_paye.EffectifPacteSuperieurOuEgal(11, fin_periode.Year) && Class_infos_paye._plus_9 != "O")
                {
                    Bd.AjouterParam("@participation_formation", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]));
                }
                else if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                {
                    // Example: the check for 11 is true, the check for 20 is false and _plus_19 is
                    // empty, so this _10 rate is used. Had _plus_19 been "O", the _20 rate would
                    // have been used.
                    Bd.AjouterParam("@participation_formation", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]));
                }
                else
                {
                    // Reached only when both conditions hold: the check for 11 is true or _plus_9
                    // is "O", and the check for 20 is true or _plus_19 is "O".
                    Bd.AjouterParam("@participation_formation", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_20"]));
                }
                // Construction participation and salary tax are read from dt_cot with no headcount
                // tier, unlike the training rate above.
                Bd.AjouterParam("@participation_construction_20", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]));
                Bd.AjouterParam("@taxe_salaire", System.Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]));
                // The lopom bases reuse the capped old-age base and the sickness base. The hors
                // lopom bases that follow come from the separate mal_non_plaf_base and
                // mal_plaf_base.
                Bd.AjouterParam("@base_lopom_plaf", vieil_plaf_base);
                Bd.AjouterParam("@base_lopom_deplaf", mal_base);
                Bd.AjouterParam("@base_deplaf_hors_lopom", mal_non_plaf_base);
                Bd.AjouterParam("@base_plaf_hors_lopom", mal_plaf_base);
                // The stored rate is the combined employer and employee rate. Example: 7.0 plus
                // 0.75 stores 7.75.
                Bd.AjouterParam("@taux_deplaf_hors_lopom", mal_non_plaf_to_emp + mal_non_plaf_to_sal);
                Bd.AjouterParam("@taux_plaf_hors_lopom", mal_plaf_to_emp + mal_plaf_to_sal);
                // The amounts stay split by side even though the rate above is combined: _pp takes
                // the employer amount and _po the employee amount.
                Bd.AjouterParam("@mt_deplaf_hors_lopom_pp", mal_non_plaf_mt_emp);
                Bd.AjouterParam("@mt_plaf_hors_lopom_pp", mal_plaf_mt_emp);
                Bd.AjouterParam("@mt_deplaf_hors_lopom_po", mal_non_plaf_mt_sal);
                Bd.AjouterParam("@mt_plaf_hors_lopom_po", mal_plaf_mt_sal);
                // LODEOM base, coefficient and amount are filled only when LODEOM applies, and are
                // zero otherwise. The amount is net of the retirement reduction, as with Fillon.
                // Example: reduc_lodeom 250 less 100 stores 150.
                if (lodeom)
                {
                    Bd.AjouterParam("@cotsal_base_lodeom", limite_lodeom_emp);
                    Bd.AjouterParam("@cotsal_coeff_lodeom", coeff_lodeom);
                    // If reduction_retraite exceeds reduc_lodeom, the stored amount is negative.
                    // Example: reduc_lodeom 80 with reduction_retraite 100 stores -20.
                    Bd.AjouterParam("@cotsal_montant_lodeom", reduc_lodeom - reduction_retraite);
                }
                else
                {
                    // With LODEOM off, all three columns hold zero, whatever limite_lodeom_emp,
                    // coeff_lodeom and reduc_lodeom currently contain.
                    Bd.AjouterParam("@cotsal_base_lodeom", 0);
                    Bd.AjouterParam("@cotsal_coeff_lodeom", 0);
                    Bd.AjouterParam("@cotsal_montant_lodeom", 0);
                }
                // The amount parameters mirror the rate parameters added earlier. Most _po names
                // take a _sal member and most _pp names take an _emp member, so a new contribution
                // needs both its rate and its amount added.
                Bd.AjouterParam("@mt_maladie_po", mal_mt_sal);
                Bd.AjouterParam("@mt_maladie_pp", mal_mt_emp);
                Bd.AjouterParam("@mt_vieillesse_po_plaf", vieil_plaf_mt_sal);
                Bd.AjouterParam("@mt_vieillesse_pp_plaf", vieil_plaf_mt_emp);
                Bd.AjouterParam("@mt_vieillesse_po_deplaf", vieil_deplaf_mt_sal);
                Bd.AjouterParam("@mt_vieillesse_pp_deplaf", vieil_deplaf_mt_emp);
                Bd.AjouterParam("@mt_alloc_fam_pp", alloc_fam_mt_emp);
                Bd.AjouterParam("@mt_AT_pp", AT_mt_emp);
                Bd.AjouterParam("@mt_contrib_sol_pp", cont_sol_auto_mt_emp);
                Bd.AjouterParam("@mt_fnal_pp_plaf", fnal_plaf_mt_emp);
                Bd.AjouterParam("@mt_fnal_pp_deplaf", fnal_20_mt_emp);
                Bd.AjouterParam("@mt_transport_pp", transport_mt_emp);
                Bd.AjouterParam("@mt_csg_ded_impo_po", csg_ded_mt_sal);
                Bd.AjouterParam("@mt_csg_non_ded_impo_po", csg_non_ded_mt);
                Bd.AjouterParam("@mt_crds_po", rds_mt);
                Bd.AjouterParam("@mt_AGS_pp", ags_mt_emp);
                Bd.AjouterParam("@mt_ass_chomage_po", ass_chom_mt_sal);
                Bd.AjouterParam("@mt_ass_chomage_pp", ass_chom_mt_emp);
                Bd.AjouterParam("@mt_arcco_non_cadre_1_po", arcco1_mt_sal);
                Bd.AjouterParam("@mt_arcco_non_cadre_1_pp", arcco1_mt_emp);
                Bd.AjouterParam("@mt_arcco_non_cadre_2_po", arcco2_mt_sal);
                Bd.AjouterParam("@mt_arcco_non_cadre_2_pp", arcco2_mt_emp);
                // The cadre A/B/C amounts are zero, matching the zero rates written for the same
                // schemes above.
                Bd.AjouterParam("@mt_arcco_cadre_A_po", 0);
                Bd.AjouterParam("@mt_arcco_cadre_A_pp", 0);
                Bd.AjouterParam("@mt_agirc_cadre_B_po", 0);
                Bd.AjouterParam("@mt_agirc_cadre_B_pp", 0);
                Bd.AjouterParam("@mt_agirc_cadre_C_po", 0);
                Bd.AjouterParam("@mt_agirc_cadre_C_pp", 0);
                Bd.AjouterParam("@mt_cet_cadre_ABC_po", cetABC_mt_sal);
                Bd.AjouterParam("@mt_cet_cadre_ABC_pp", cetABC_mt_emp);
                Bd.AjouterParam("@mt_agff_A_po", agff1_mt_sal);
                Bd.AjouterParam("@mt_agff_A_pp", agff1_mt_emp);
                Bd.AjouterParam("@mt_agff_non_cadre_2_po", agff2_mt_sal);
                Bd.AjouterParam("@mt_agff_non_cadre_2_pp", agff2_mt_emp);
                Bd.AjouterParam("@mt_agff_cadre_B_po", 0);
                Bd.AjouterParam("@mt_agff_cadre_B_pp", 0);
                Bd.AjouterParam("@mt_prevoyance_cadre_A_pp", prev_cadres_mt_emp);
                Bd.AjouterParam("@mt_apec_B_po", apecB_mt_sal);
                Bd.AjouterParam("@mt_apec_B_pp", apecB_mt_emp);
                // These employer amounts come from the form's computed _mt_emp members. Their
                // rates above come straight from dt_cot, and the two are not compared here.
                Bd.AjouterParam("@mt_taxe_apprentissage", taxe_apprentissage_mt_emp);
                Bd.AjouterParam("@mt_contribution_dvlpt_apprent", contrib_apprent_mt_emp);
                Bd.AjouterParam("@mt_participation_formation", formation_mt_emp);
                Bd.AjouterParam("@mt_participation_formation_cdd", formation_cdd_mt_emp);
                Bd.AjouterParam("@mt_participation_construction_20", construction_mt_emp);
                Bd.AjouterParam("@mt_taxe_salaire", taxe_salaire_mt_emp);
                Bd.AjouterParam("@cotsal_mt_csg_bonus", mt_bonus_csg);
                // Two social-levy sets are stored, the second under the _bis columns. Each set
                // takes its base, amount and coefficient from its own members.
                Bd.AjouterParam("@cotsal_base_forfait_social", base_forf_soc);
                Bd.AjouterParam("@cotsal_mt_forfait_social", mt_forf_soc);
                Bd.AjouterParam("@cotsal_coeff_forfait_social", to_forf_soc);
                Bd.AjouterParam("@cotsal_base_forfait_social_bis", base_forf_socbis);
                Bd.AjouterParam("@cotsal_mt_forfait_social_bis", mt_forf_socbis);
                Bd.AjouterParam("@cotsal_coeff_forfait_social_bis", to_forf_socbis);
                Bd.AjouterParam("@cotsal_base_indem_rupconv_retr", base_indem_rupconv_retr);
                Bd.AjouterParam("@cotsal_taux_indem_rupconv_retr", to_indem_rupconv_retr);
                Bd.AjouterParam("@cotsal_mt_indem_rupconv_retr", mt_cot_indem_rupconv_retr);
                Bd.AjouterParam("@cotsal_taux_syndicat", syndicat_to_emp);
                Bd.AjouterParam("@cotsal_mt_syndicat", syndicat_mt_emp);
                // The complementary family allowance keeps its sign as computed, while the
                // deduction a few lines below is negated. A change to one sign convention does not
                // carry over to the other.
                Bd.AjouterParam("@cotsal_base_cplt_af", comp_af_base);
                Bd.AjouterParam("@cotsal_taux_cplt_af", comp_af_to_emp);
                Bd.AjouterParam("@cotsal_mt_cplt_af", comp_af_mt_emp);
                Bd.AjouterParam("@cotsal_base_ded_af", ded_af_base);
                // The family-allowance deduction is stored with its sign reversed, so the rate and
                // amount appear negative in cotisation_sal.
                Bd.AjouterParam("@cotsal_taux_ded_af", -ded_af_to_emp);
                Bd.AjouterParam("@cotsal_mt_ded_af", -ded_af_mt_emp);
                // The three pénibilité sets, univ, 1_fac and plus_fac, each store a base, a rate
                // and an amount from their own members.
                Bd.AjouterParam("@cotsal_base_penibilite_univ", penibilite_univ_base);
                Bd.AjouterParam("@cotsal_taux_penibilite_univ", penibilite_univ_to_emp);
                Bd.AjouterParam("@cotsal_mt_penibilite_univ", penibilite_univ_mt_emp);
                Bd.AjouterParam("@cotsal_base_penibilite_1_fac", penibilite_1_fac_base);
                Bd.AjouterParam("@cotsal_taux_penibilite_1_fac", penibilite_1_fac_to_emp);
                Bd.AjouterParam("@cotsal_mt_penibilite_1_fac", penibilite_1_fac_mt_emp);
                Bd.AjouterParam("@cotsal_base_penibilite_plus_fac", penibilite_plus_fac_base);
                Bd.AjouterParam("@cotsal_taux_penibilite_plus_fac", penibilite_plus_fac_to_emp);
                Bd.AjouterParam("@cotsal_mt_penibilite_plus_fac", penibilite_plus_fac_mt_emp);
                // The withholding amount, rate, rate type and rate id are passed as held, with no
                // rounding or sign change applied here.
                Bd.AjouterParam("@cotsal_retenue_pas", retenue_pas);
                Bd.AjouterParam("@cotsal_taux_pas", taux_pas);
                Bd.AjouterParam("@cotsal_type_taux_pas", type_taux_pas);
                Bd.AjouterParam("@cotsal_id_taux_pas", id_taux_pas);

                // This text lists every parameter name and value before execution. It is the
                // message shown to the user if any statement below fails.
                string simulateur = "";
                // Only parameters present at this point are listed. The pension,
                // partial-unemployment and elem_paye parameters are added later, so a failure in
                // those steps shows only the cotisation_sal values.
                foreach (DbParameter x in Bd.Cmd.Parameters)
                {
                    // A DBNull value prints as an empty string, so a NULL parameter shows as its
                    // name followed by a space. Each parameter adds one line to the text.
                    simulateur += x.ParameterName + " " + x.Value + "\n";
                }

                // The connection is opened before the try block, so the finally block closes it on
                // every path out of the try, including the early return on inconsistent rates.
                Bd.Cmd.Connection.Open();
                try
                {
                    // If BeginTransaction throws, the catch still logs the error and shows the
                    // dump, and the finally block still closes the connection.
                    Bd.Trans = Bd.Cmd.Connection.BeginTransaction();
                    // SqlClient refuses to execute a command on a connection with a pending local
                    // transaction unless the command's Transaction property is set to that
                    // transaction.
                    Bd.Cmd.Transaction = Bd.Trans;
                    // The statement inserts the row keyed by pay, employee and job when none
                    // exists, and otherwise updates it in place. Saving the same payslip again
                    // overwrites instead of duplicating.
                    Bd.Cmd.CommandText = requete_cotisations;
                    // The cotisation_sal statement is the first to run. A missing parameter or a
                    // column error surfaces here, before any pension row is touched.
                    Bd.Cmd.ExecuteNonQuery();

                    // ***********************************************************************************************
                    // Enregistrement des cotisations complementaires pour les retraites s'il en existe ...


                    Bd.Cmd.CommandText = @" if not exists (select cr_num_sala from cotisation_retraite where cr_num_paye=@num_paye
						and cr_num_sala=@num_sala 
						and cr_num_emploi=@num_emploi
						and cr_retr_id=@cr_retr_id )
						insert into cotisation_retraite (cr_num_sala,cr_num_paye,cr_num_emploi,cr_retr_id,cr_taux_A,cr_taux_B,cr_taux_C,
						cr_mt_A,cr_mt_B,cr_mt_C 
                        ,cr_mt_forfait 
                        ,cr_taux_A_sal,cr_taux_B_sal,cr_taux_C_sal,cr_mt_A_sal,cr_mt_B_sal,cr_mt_C_sal
                        ,cr_mt_forfait_sal
                        )
						values (@num_sala,@num_paye,@num_emploi,@cr_retr_id,@cr_taux_A,@cr_taux_B,@cr_taux_C,
						@cr_mt_A,@cr_mt_B,@cr_mt_C 
                        ,@cr_mt_forfait 
                        ,@cr_taux_A_sal,@cr_taux_B_sal,@cr_taux_C_sal,@cr_mt_A_sal,@cr_mt_B_sal,@cr_mt_C_sal
                        ,@cr_mt_forfait_sal
                        )

						else
						update cotisation_retraite set 
						cr_taux_A=@cr_taux_A,cr_taux_B=@cr_taux_B,cr_taux_C=@cr_taux_C,
						cr_mt_A=@cr_mt_A,cr_mt_B=@cr_mt_B,cr_mt_C=@cr_mt_C
                        ,cr_mt_forfait=@cr_mt_forfait
                        ,cr_taux_A_sal=@cr_taux_A_sal,cr_taux_B_sal=@cr_taux_B_sal,
						cr_taux_C_sal=@cr_taux_C_sal,cr_mt_A_sal=@cr_mt_A_sal,cr_mt_B_sal=@cr_mt_B_sal,cr_mt_C_sal=@cr_mt_C_sal,cr_mt_forfait_sal=@cr_mt_forfait_sal

						where 
						cr_num_paye=@num_paye
						and cr_num_sala=@num_sala 
						and cr_num_emploi=@num_emploi
						and cr_retr_id=@cr_retr_id 
					 ";


                    // The supplementary pension parameters are created once as NULL, then only
                    // their values change for each entry. The same statement is executed once per
                    // scheme.
                    Bd.AjouterParam("@cr_retr_id", DBNull.Value);
                    // Fourteen rate and amount parameters are declared besides the scheme id:
                    // employer ones for A, B, C and forfait, and employee _sal ones for the same
                    // parts. They match the column pairs of cotisation_retraite.
                    Bd.AjouterParam("@cr_taux_A", DBNull.Value);
                    Bd.AjouterParam("@cr_taux_B", DBNull.Value);
                    Bd.AjouterParam("@cr_taux_C", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_A", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_B", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_C", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_forfait", DBNull.Value);

                    Bd.AjouterParam("@cr_taux_A_sal", DBNull.Value);
                    Bd.AjouterParam("@cr_taux_B_sal", DBNull.Value);
                    Bd.AjouterParam("@cr_taux_C_sal", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_A_sal", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_B_sal", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_C_sal", DBNull.Value);
                    Bd.AjouterParam("@cr_mt_forfait_sal", DBNull.Value);
                    

                    // With an empty table, no pension row is written. This step only inserts or
                    // updates and never deletes, so rows for the same pay and scheme id from an
                    // earlier save are kept.
                    if (tab_cot_retr_sup.Count > 0)
                    {


                        // On each line the value is looked up again and cast to Cot_retr_sup. A
                        // value of another type throws InvalidCastException, which the catch turns
                        // into false. Entries are visited in the order the collection enumerates
                        // its keys.
                        foreach (object x in tab_cot_retr_sup.Keys)
                        {
                            // Each entry is upserted on pay, employee, job and retr_id. Two
                            // entries sharing a retr_id end with the values of the last one
                            // processed.
                            Bd.Cmd.Parameters["@cr_retr_id"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).retr_id;
                            Bd.Cmd.Parameters["@cr_taux_A"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).to_emp_A;
                            Bd.Cmd.Parameters["@cr_taux_B"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).to_emp_B;
                            Bd.Cmd.Parameters["@cr_taux_C"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).to_emp_C;

                            Bd.Cmd.Parameters["@cr_mt_A"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_emp_A;
                            Bd.Cmd.Parameters["@cr_mt_B"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_emp_B;
                            Bd.Cmd.Parameters["@cr_mt_C"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_emp_C;
                            // The forfait parts have no rate column. Only mt_emp_forfait and,
                            // below, mt_sal_forfait are stored for them.
                            Bd.Cmd.Parameters["@cr_mt_forfait"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_emp_forfait;


                            Bd.Cmd.Parameters["@cr_taux_A_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).to_sal_A;
                            Bd.Cmd.Parameters["@cr_taux_B_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).to_sal_B;
                            Bd.Cmd.Parameters["@cr_taux_C_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).to_sal_C;

                            Bd.Cmd.Parameters["@cr_mt_A_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_sal_A;
                            Bd.Cmd.Parameters["@cr_mt_B_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_sal_B;
                            Bd.Cmd.Parameters["@cr_mt_C_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_sal_C;
                            Bd.Cmd.Parameters["@cr_mt_forfait_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[x]).mt_sal_forfait;
                            

                            // The statement runs once per entry with the values just set. Example:
                            // entries with retr_id 3 and 7 give two executions, each inserting or
                            // updating its own cotisation_retraite row.
                            Bd.Cmd.ExecuteNonQuery();

                        }

                    }
                    //    FIN Boucle
                    // ***********************************************************************************************
                    // Suppresssion cotisation_chomage_partiel
                    Bd.Cmd.CommandText = @"delete from cotisation_chomage_partiel 
                                             where ccp_num_paye=@num_paye and ccp_num_sala=@num_sala and ccp_num_emploi=@num_emploi";
                    // Existing partial-unemployment rows for this payslip are deleted before the
                    // check and the new insert. A recalculation therefore replaces them rather
                    // than adding to them.
                    Bd.Cmd.ExecuteNonQuery();

                    // At most one of the three partial-unemployment amounts may be positive. If
                    // two are positive, the user is told, the transaction is rolled back and false
                    // is returned.
                    if ((mt_chom_part_0 > 0 && mt_chom_part_380 > 0) || (mt_chom_part_620 > 0 && mt_chom_part_380 > 0) || (mt_chom_part_620 > 0 && mt_chom_part_0 > 0)) { 
                        // Example: mt_chom_part_0 of 120 together with mt_chom_part_620 of 40
                        // triggers this message. The rollback also undoes the cotisation_sal
                        // upsert, the pension rows and the delete above, so the database keeps its
                        // state from before this save.
                        MessageBox.Show("Probleme chomage partiel pour " + nom + " plusieurs taux trouvés... Ce n'est pas possible a priori!");
                        Bd.Trans.Rollback();
                        // Returning from inside the try block still runs the finally block, which
                        // closes the connection.
                        return false;
                    }

                    // Nothing is inserted when all three amounts are zero or negative. In that
                    // case the delete above leaves no partial-unemployment row.
                    if(mt_chom_part_0 > 0 || mt_chom_part_380 > 0 || mt_chom_part_620 > 0)
                    {
                        // The statement text is set before its ccp_ parameters are added. This
                        // works because parameters are only bound when ExecuteNonQuery runs.
                        Bd.Cmd.CommandText = @"insert into cotisation_chomage_partiel 
                                                (ccp_num_paye,ccp_num_sala,ccp_num_emploi,ccp_montant_chomage,ccp_base,ccp_ctp_csg,ccp_taux_csg_ded,
                                                  ccp_montant_csg_ded,ccp_taux_csg_non_ded,ccp_montant_csg_non_ded,ccp_ctp_rds,ccp_taux_rds,ccp_montant_rds,
                                                  ccp_ecretement) 
                                             values (@num_paye,@num_sala,@num_emploi,@ccp_montant_chomage,@ccp_base,@ccp_ctp_csg,@ccp_taux_csg_ded,
                                                  @ccp_montant_csg_ded,@ccp_taux_csg_non_ded,@ccp_montant_csg_non_ded,@ccp_ctp_rds,@ccp_taux_rds,@ccp_montant_rds,
                                                  @ccp_ecretement)";
                        // The capping amount is stored whichever category is used.
                        Bd.AjouterParam("@ccp_ecretement", ecretement_csg);

                        // The else-if chain takes the first positive amount in the order _0, _380,
                        // _620. The check above leaves at most one positive amount by this point.
                        if (mt_chom_part_0 > 0)
                        {
                            // The _0 category carries the amount only. Base, CSG and RDS codes,
                            // rates and amounts are all stored as zero.
                            Bd.AjouterParam("@ccp_montant_chomage", mt_chom_part_0);
                            Bd.AjouterParam("@ccp_base", 0);
                            Bd.AjouterParam("@ccp_ctp_csg", 0);
                            Bd.AjouterParam("@ccp_taux_csg_ded", 0);
                            Bd.AjouterParam("@ccp_montant_csg_ded", 0);
                            Bd.AjouterParam("@ccp_taux_csg_non_ded", 0);
                            Bd.AjouterParam("@ccp_montant_csg_non_ded", 0);
                            Bd.AjouterParam("@ccp_ctp_rds", 0);
                            Bd.AjouterParam("@ccp_taux_rds", 0);
                            Bd.AjouterParam("@ccp_montant_rds", 0);
                            Bd.Cmd.ExecuteNonQuery();
                        }
                        else if(mt_chom_part_380 > 0)
                        {
                            // The _380 and _620 categories store the same base, rates and amounts.
                            // Only the fixed CSG and RDS codes written with them differ.
                            Bd.AjouterParam("@ccp_montant_chomage", mt_chom_part_380);
                            Bd.AjouterParam("@ccp_base", base_chom_part);
                            Bd.AjouterParam("@ccp_ctp_csg", 942);
                            Bd.AjouterParam("@ccp_taux_csg_ded", to_chom_part_csg_ded);
                            Bd.AjouterParam("@ccp_montant_csg_ded", mt_chom_part_csg_ded);
                            Bd.AjouterParam("@ccp_taux_csg_non_ded", to_chom_part_csg_non_ded);
                            Bd.AjouterParam("@ccp_montant_csg_non_ded", mt_chom_part_csg_non_ded);
                            Bd.AjouterParam("@ccp_ctp_rds", 289);
                            Bd.AjouterParam("@ccp_taux_rds", to_chom_part_rds);
                            Bd.AjouterParam("@ccp_montant_rds", mt_chom_part_rds);
                            Bd.Cmd.ExecuteNonQuery();
                        }
                        else if (mt_chom_part_620 > 0)
                        {
                            Bd.AjouterParam("@ccp_montant_chomage", mt_chom_part_620);
                            Bd.AjouterParam("@ccp_base", base_chom_part);
                            Bd.AjouterParam("@ccp_ctp_csg", 60);
                            Bd.AjouterParam("@ccp_taux_csg_ded", to_chom_part_csg_ded);
                            Bd.AjouterParam("@ccp_montant_csg_ded", mt_chom_part_csg_ded);
                            Bd.AjouterParam("@ccp_taux_csg_non_ded", to_chom_part_csg_non_ded);
                            Bd.AjouterParam("@ccp_montant_csg_non_ded", mt_chom_part_csg_non_ded);
                            Bd.AjouterParam("@ccp_ctp_rds", 60);
                            Bd.AjouterParam("@ccp_taux_rds", to_chom_part_rds);
                            Bd.AjouterParam("@ccp_montant_rds", mt_chom_part_rds);
                            Bd.Cmd.ExecuteNonQuery();
                        }


                    }

                    // *************************************************************************************************	
                    // Mise a jour de elem_paye pour enregistrer les montant des rubriques saisies la aussi	
                    Bd.AjouterParam("@ep_rub", DBNull.Value);
                    // The elem_paye parameters are created as NULL once, then reassigned for each
                    // grid row before the update runs.
                    Bd.AjouterParam("@ep_libelle", DBNull.Value);
                    Bd.AjouterParam("@ep_dat1", DBNull.Value);
                    Bd.AjouterParam("@ep_dat2", DBNull.Value);
                    Bd.AjouterParam("@ep_heures", DBNull.Value);
                    Bd.AjouterParam("@ep_montant", DBNull.Value);
                    // @mt carries the value written to ep_mt_bull. The other ep_ parameters only
                    // select which lines receive it.
                    Bd.AjouterParam("@mt", DBNull.Value);

                    string req_update_elem_paye;
                    // With recalcul_montants set, every matching line gets its payslip amount
                    // overwritten. Otherwise only lines whose ep_mt_bull is still NULL are filled,
                    // so amounts already stored are kept.
                    if (recalcul_montants)
                    {
                        // Dates, hours and amount match either the given value or a NULL column. A
                        // stored line with a NULL in those fields is therefore matched whatever
                        // the grid holds. Several lines can be updated by one row when rubric and
                        // label repeat.
                        req_update_elem_paye = @"update elem_paye set ep_mt_bull=@mt
						where  
						ep_sal=@num_sala
						and ep_emploi=@num_emploi
						and ep_num_paye=@num_paye
						and ep_rub=@ep_rub 
						and ep_libelle=@ep_libelle
						and ( ep_dat1=@ep_dat1 or  ep_dat1 is null )
						and ( ep_dat2=@ep_dat2 or ep_dat2 is null)
						and (ep_heures=@ep_heures or ep_heures is null ) 
						and ( ep_montant=@ep_montant or ep_montant is null ) ";
                    }
                    else
                    {
                        req_update_elem_paye = @"update elem_paye set ep_mt_bull=@mt
						where  
						ep_sal=@num_sala
						and ep_emploi=@num_emploi
						and ep_num_paye=@num_paye
						and ep_rub=@ep_rub 
						and ep_libelle=@ep_libelle
						and ( ep_dat1=@ep_dat1 or  ep_dat1 is null )
						and ( ep_dat2=@ep_dat2 or ep_dat2 is null)
						and (ep_heures=@ep_heures or ep_heures is null ) 
						and ( ep_montant=@ep_montant or ep_montant is null ) 
						and ep_mt_bull is null ";
                    }

                    // Each row of the grid table dt drives one update. A row that matches no
                    // elem_paye line changes nothing and raises no error, so unmatched grid rows
                    // pass without notice.
                    foreach (DataRow x in dt.Rows)
                    {
                        // Blank or whitespace-only cells are sent as NULL rather than converted.
                        // Convert.ToDecimal would throw on an empty string.
                        if (x["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            // NULL here writes NULL into ep_mt_bull of the matched lines. In the
                            // query used without recalculation, those lines already held NULL, so
                            // nothing visible changes.
                            Bd.AjouterParam("@mt", DBNull.Value);
                        }
                        else
                        {
                            // When the cell holds text, Convert.ToDecimal parses it with the
                            // current culture. Under a culture whose group separator is a comma,
                            // "1,5" is read as 15, and a separator the culture does not know makes
                            // it throw.
                            Bd.AjouterParam("@mt", System.Convert.ToDecimal(x["ep_mt_bull"]));
                        }

                        // The same blank test is applied to each match field. A cell holding only
                        // spaces is treated like an empty one and bound as NULL.
                        if (x["montant"].ToString().Trim().Length == 0)
                        {
                            // A blank amount binds NULL. Only elem_paye lines whose ep_montant is
                            // NULL then match, because ep_montant = NULL never holds under
                            // standard SQL comparison.
                            Bd.AjouterParam("@ep_montant", DBNull.Value);
                        }
                        else
                        {
                            Bd.AjouterParam("@ep_montant", System.Convert.ToDecimal(x["montant"]));
                        }

                        if (x["heures"].ToString().Trim().Length == 0)
                        {
                            Bd.AjouterParam("@ep_heures", DBNull.Value);
                        }
                        else
                        {
                            Bd.AjouterParam("@ep_heures", System.Convert.ToDecimal(x["heures"]));
                        }

                        // Dates go through Convert.ToDateTime, so a non-blank cell that does not
                        // parse as a date throws. It then lands in the catch below.
                        if (x["dat1"].ToString().Trim().Length == 0)
                        {
                            Bd.AjouterParam("@ep_dat1", DBNull.Value);
                        }
                        else
                        {
                            Bd.AjouterParam("@ep_dat1", System.Convert.ToDateTime(x["dat1"]));
                        }

                        if (x["dat2"].ToString().Trim().Length == 0)
                        {
                            Bd.AjouterParam("@ep_dat2", DBNull.Value);
                        }
                        else
                        {
                            Bd.AjouterParam("@ep_dat2", System.Convert.ToDateTime(x["dat2"]));
                        }

                        // The rubric is converted with ToInt16, so values outside -32768..32767 or
                        // non-numeric text throw and end the save through the catch.
                        int r = System.Convert.ToInt16(x["rub"]);
                        Bd.AjouterParam("@ep_rub", r);
                        // The label is passed as the raw cell value. If it is DBNull, ep_libelle =
                        // NULL matches no line, so that grid row updates nothing.
                        Bd.AjouterParam("@ep_libelle", x["lib"]);


                        // Setting the text inside the loop makes each execution use the elem_paye
                        // update, whatever statement ran before it on this command.
                        Bd.Cmd.CommandText = req_update_elem_paye;


                        // Example: grid hours 7.5 match stored hours of 7.5 or NULL, but not 8. A
                        // grid row with a blank date, hours or amount only matches lines where
                        // that stored field is NULL.
                        Bd.Cmd.ExecuteNonQuery();

                    }

                    // *************************************************************************************************	

                    Bd.Trans.Commit();
                    // The commit comes after every statement, so this save keeps either all of its
                    // writes or none of them.
                    return true;



                }

                catch (Exception e)
                {
                    // The log entry pairs the full exception text with the current company name
                    // and Program.maj. The user sees the parameter dump only after the error has
                    // been recorded.
                    string requete = simulateur;
                    // The error is logged with the current company name followed by 602. The user
                    // then sees the parameter dump built above.
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

                    // The dump holds one line per parameter added before execution and is shown in
                    // a single message box.
                    MessageBox.Show(requete);
                    // Any failure in the statements above returns false. Rows already written by
                    // earlier statements in this try block are not committed, and are rolled back
                    // when the connection closes.
                    return false;
                }
                finally
                {
                    // With SqlClient's default pooling, Close returns the connection to the pool.
                    // Any transaction still pending at that moment is discarded rather than
                    // committed.
                    Bd.Cmd.Connection.Close();
                }

            }
            // fin	if(!(deja_valide==true))
            else
            {
                // An already validated payslip without forced recalculation counts as saved.
                return true;
            }
            // fin else		if(!(deja_valide==true))



        }

    }
    // Fin form bulletin






}
