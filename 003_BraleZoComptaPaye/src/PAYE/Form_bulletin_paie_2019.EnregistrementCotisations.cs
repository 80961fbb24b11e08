/*
 * Saves one payslip's contribution figures to the database for the employee, payroll run and job
 * held in num_sala, num_paye and num_emploi. Enregistrer_cotisations first caps the retirement and
 * unemployment reductions. It then builds one ClassBD command and fills its parameters from form
 * fields, from the label texts shown on the payslip and from the rate row dt_cot.Rows[0]. Inside
 * one transaction it upserts cotisation_sal, upserts one cotisation_retraite row per entry of
 * tab_cot_retr_sup, and replaces the cotisation_chomage_partiel row. It then writes ep_mt_bull
 * back into elem_paye for every row of dt. The commit happens only after all of these statements
 * succeed; a partial-unemployment conflict rolls everything back and returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Common;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye.PAYE;
using Infragistics.Win.UltraWinToolbars;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : Form
    {

        private bool Enregistrer_cotisations()
        {
            // Collects a "name value" line for every parameter of the main upsert, built just
            // before the connection opens. The catch block shows this text in a message box.
            string txt_test = "";
            // Work is done only for a payslip not yet validated, or when a recalculation is
            // requested through _recalc. Otherwise nothing is read from the labels and the method
            // falls through to return true without touching the database.
            if (!deja_valide || _recalc)
            {

                // The retirement reduction may not exceed the employer's total for that
                // contribution, tot_crr_pp. For example, a reduction of 120 against a total of 100
                // becomes 100. The capped value is written back to the member, so later code
                // reading reduction_retraite sees it too. It must happen before
                // @cotsal_reduction_retraite, @REDUCTION_fillon and @cotsal_montant_lodeom are
                // computed below.
                if (reduction_retraite > tot_crr_pp)
                {

                    // Capping replaces the reduction with the total itself, not with zero, so the
                    // stored reduction exactly cancels the employer's retirement contribution.
                    reduction_retraite = tot_crr_pp;

                }


                // Same cap for the unemployment reduction against tot_assedic_pp. For example, 80
                // against 65 becomes 65, and the capped value stays in the member after this
                // method.
                if (reduction_chomage > tot_assedic_pp)
                {

                    // The capped unemployment reduction is what @cotsal_reduction_chomage stores
                    // further down.
                    reduction_chomage = tot_assedic_pp;


                }

                // T-SQL upsert keyed on the triple cotsal_num_paye, cotsal_num_sala,
                // cotsal_num_emploi: IF NOT EXISTS inserts a full row, otherwise UPDATE rewrites
                // every column of the existing row, so at most one row per triple is written by
                // this code. Placeholder names are mixed, some with the cotsal_ prefix and some
                // without. A new column therefore has to be added in three places: the insert
                // column list, the VALUES list in the same position, and the SET list. It also
                // needs a matching AjouterParam call below, or execution fails on an undeclared
                // variable.
                string req_maj = @" if not exists (select cotsal_num_sala from cotisation_sal where cotsal_num_paye=@num_paye " +
 " and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi) begin " +
 " insert into cotisation_sal( " +
 " cotsal_num_sala,cotsal_num_paye,cotsal_num_emploi,cotsal_cp_acquis,cotsal_heures_base,cotsal_total_heures, " +
 " cotsal_plafond_A,cotsal_plafond_B,cotsal_plafond_C,cotsal_tranche_A, " +
 " cotsal_tranche_B,cotsal_salaire_brut,cotsal_salaire_imposable,cotsal_salaire_net,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_base_csg, " +
 " cotsal_REDUCTION_fillon,cotsal_reduction_hsup_po,cotsal_reduction_hsup_pp,cotsal_mutuelle_pp,cotsal_mutuelle_po, " +
 " cotsal_maladie_po,cotsal_maladie_pp,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf, " +
 " cotsal_vieillesse_pp_deplaf,cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_fnal_pp_plaf,cotsal_fnal_pp_deplaf, " +
 " cotsal_transport_pp,cotsal_taux_base_csg,cotsal_csg_ded_impo_po, " +
 " cotsal_csg_non_ded_impo_po,cotsal_crds_po,cotsal_prevoyance_pp,cotsal_AGS_pp,cotsal_ass_chomage_po,cotsal_ass_chomage_pp, " +
 " cotsal_arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp,cotsal_arcco_non_cadre_2_po, " +
 " cotsal_arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po,cotsal_arcco_cadre_A_pp,cotsal_agirc_cadre_B_po, " +
 " cotsal_agirc_cadre_B_pp,cotsal_agirc_cadre_C_po,cotsal_agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po, " +
 " cotsal_cet_cadre_ABC_pp,cotsal_agff_A_po,cotsal_agff_A_pp,cotsal_agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp, " +
 " cotsal_agff_cadre_B_po,cotsal_agff_cadre_B_pp,cotsal_prevoyance_cadre_A_pp,cotsal_apec_B_po, " +
 " cotsal_apec_B_pp,cotsal_forf_apec_an_cadre_po,cotsal_forf_apec_an_cadre_pp,cotsal_forf_gmp_mens_cadre_po, " +
 " cotsal_forf_gmp_mens_cadre_pp,cotsal_plafond_gmp_mens,cotsal_taxe_apprentissage, " +
 " cotsal_contribution_dvlpt_apprent,cotsal_participation_formation, " +
 " cotsal_participation_formation_cdd,cotsal_participation_construction_20, " +
 " cotsal_taxe_salaire,  cotsal_base_csg_hsup,cotsal_mt_maladie_po, " +
 " cotsal_mt_maladie_pp,cotsal_mt_vieillesse_po_plaf,cotsal_mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf, " +
 " cotsal_mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp,cotsal_mt_AT_pp,cotsal_mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf, " +
 " cotsal_mt_fnal_pp_deplaf,cotsal_mt_transport_pp,cotsal_mt_csg_ded_impo_po, " +
 " cotsal_mt_csg_non_ded_impo_po,cotsal_mt_crds_po,cotsal_mt_prevoyance_pp,cotsal_mt_AGS_pp,cotsal_mt_ass_chomage_po, " +
 " cotsal_mt_ass_chomage_pp,cotsal_mt_arcco_non_cadre_1_po,cotsal_mt_arcco_non_cadre_1_pp, " +
 " cotsal_mt_arcco_non_cadre_2_po,cotsal_mt_arcco_non_cadre_2_pp,cotsal_mt_arcco_cadre_A_po, " +
 " cotsal_mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po,cotsal_mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po, " +
 " cotsal_mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po,cotsal_mt_cet_cadre_ABC_pp, " +
 " cotsal_mt_agff_A_po,cotsal_mt_agff_A_pp,cotsal_mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp, " +
 " cotsal_mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp,cotsal_mt_prevoyance_cadre_A_pp, " +
 " cotsal_mt_apec_B_po,cotsal_mt_apec_B_pp,cotsal_mt_taxe_apprentissage,cotsal_mt_contribution_dvlpt_apprent, " +
 " cotsal_mt_participation_formation,cotsal_mt_participation_formation_cdd, " +
 "cotsal_mt_participation_construction_20,cotsal_mt_taxe_salaire, cotsal_base_taxe_salaire,cotsal_mt_csg_hsup " +
 ",cotsal_base_lopom_plaf,cotsal_base_lopom_deplaf, cotsal_base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom, " +
 "cotsal_taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom, " +
 "cotsal_mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp,cotsal_mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po, " +
 "cotsal_mt_csg_bonus,cotsal_base_forfait_social,cotsal_mt_forfait_social, " +
 " cotsal_base_lodeom,cotsal_coeff_lodeom,cotsal_montant_lodeom,cotsal_coeff_forfait_social " +
 " ,cotsal_tranche_C,cotsal_salaire_base " +
 " ,cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis,cotsal_coeff_forfait_social_bis " +
 " ,cotsal_taux_syndicat,cotsal_mt_syndicat " +
 " ,cotsal_base_cplt_af,cotsal_taux_cplt_af,cotsal_mt_cplt_af,cotsal_base_ded_af,cotsal_taux_ded_af,cotsal_mt_ded_af " +
 " ,cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ,cotsal_mt_penibilite_univ, " +
 " cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac,cotsal_mt_penibilite_1_fac, " +
 " cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac, " +
 " cotsal_mt_penibilite_plus_fac,cotsal_base_apprenti,cotsal_net_a_payer,cotsal_mut_pp,cotsal_mut_po  " +
 ", cotsal_retenue_pas, cotsal_taux_pas,cotsal_type_taux_pas,cotsal_id_taux_pas  " +
 " ,cotsal_to_compl_maladie_pp,cotsal_base_compl_maladie_pp,cotsal_mt_compl_maladie_pp " +
 ",cotsal_reduction_retraite,cotsal_reduction_chomage,cotsal_prime_anciennete,cotsal_taux_anciennete  "+
 " , cotsal_recalc " +
 " )  values( " +
 " @num_sala,@num_paye,@num_emploi,@cp_acquis,@heures_base,@total_heures,@plafond_A, " +
 "@cotsal_plafond_B,@cotsal_plafond_C,@tranche_A, " +
 " @tranche_B,@salaire_brut,@salaire_imposable,@salaire_net,@nb_heures_sup,@mt_heures_sup,@base_csg, " +
 " @REDUCTION_fillon,@reduction_hsup_po,@reduction_hsup_pp,@mutuelle_pp,@mutuelle_po, " +
 " @maladie_po,@maladie_pp,@vieillesse_po_plaf,@vieillesse_pp_plaf,@vieillesse_po_deplaf, " +
 " @vieillesse_pp_deplaf,@alloc_fam_pp,@AT_pp,@contrib_sol_pp,@fnal_pp_plaf,@fnal_pp_deplaf, " +
 " @transport_pp,@taux_base_csg,@csg_ded_impo_po, " +
 " @csg_non_ded_impo_po,@crds_po,@prevoyance_pp,@AGS_pp,@ass_chomage_po,@ass_chomage_pp, " +
 " @arcco_non_cadre_1_po,@arcco_non_cadre_1_pp,@arcco_non_cadre_2_po, " +
 " @arcco_non_cadre_2_pp,@arcco_cadre_A_po,@arcco_cadre_A_pp,@agirc_cadre_B_po, " +
 " @agirc_cadre_B_pp,@agirc_cadre_C_po,@agirc_cadre_C_pp,@cet_cadre_ABC_po, " +
 " @cet_cadre_ABC_pp,@agff_A_po,@agff_A_pp,@agff_non_cadre_2_po,@agff_non_cadre_2_pp, " +
 " @agff_cadre_B_po,@agff_cadre_B_pp,@prevoyance_cadre_A_pp,@apec_B_po, " +
 " @apec_B_pp,@forf_apec_an_cadre_po,@forf_apec_an_cadre_pp,@forf_gmp_mens_cadre_po, " +
 " @forf_gmp_mens_cadre_pp,@plafond_gmp_mens,@taxe_apprentissage, " +
 " @contribution_dvlpt_apprent,@participation_formation, " +
 " @participation_formation_cdd,@participation_construction_20, " +
 " @taxe_salaire,  @base_csg_hsup, @mt_maladie_po, " +
 " @mt_maladie_pp,@mt_vieillesse_po_plaf,@mt_vieillesse_pp_plaf,@mt_vieillesse_po_deplaf, " +
 " @mt_vieillesse_pp_deplaf,@mt_alloc_fam_pp,@mt_AT_pp,@mt_contrib_sol_pp,@mt_fnal_pp_plaf, " +
 " @mt_fnal_pp_deplaf,@mt_transport_pp,@mt_csg_ded_impo_po, " +
 " @mt_csg_non_ded_impo_po,@mt_crds_po,@mt_prevoyance_pp,@mt_AGS_pp,@mt_ass_chomage_po, " +
 " @mt_ass_chomage_pp,@mt_arcco_non_cadre_1_po,@mt_arcco_non_cadre_1_pp, " +
 " @mt_arcco_non_cadre_2_po,@mt_arcco_non_cadre_2_pp,@mt_arcco_cadre_A_po, " +
 " @mt_arcco_cadre_A_pp,@mt_agirc_cadre_B_po,@mt_agirc_cadre_B_pp,@mt_agirc_cadre_C_po, " +
 " @mt_agirc_cadre_C_pp,@mt_cet_cadre_ABC_po,@mt_cet_cadre_ABC_pp, " +
 " @mt_agff_A_po,@mt_agff_A_pp,@mt_agff_non_cadre_2_po,@mt_agff_non_cadre_2_pp, " +
 " @mt_agff_cadre_B_po,@mt_agff_cadre_B_pp,@mt_prevoyance_cadre_A_pp, " +
 " @mt_apec_B_po,@mt_apec_B_pp,@mt_taxe_apprentissage,@mt_contribution_dvlpt_apprent, " +
 " @mt_participation_formation, @mt_participation_formation_cdd, " +
 " @mt_participation_construction_20,@mt_taxe_salaire,@base_taxe_salaire,@mt_csg_hsup, " +
 "@base_lopom_plaf,@base_lopom_deplaf,@base_deplaf_hors_lopom,@base_plaf_hors_lopom,@taux_deplaf_hors_lopom, " +
 "@taux_plaf_hors_lopom,@mt_deplaf_hors_lopom_pp,@mt_plaf_hors_lopom_pp,@mt_deplaf_hors_lopom_po,@mt_plaf_hors_lopom_po, " +
 " @cotsal_mt_csg_bonus,@cotsal_base_forfait_social,@cotsal_mt_forfait_social, " +
 "  @cotsal_base_lodeom,@cotsal_coeff_lodeom,@cotsal_montant_lodeom,@cotsal_coeff_forfait_social " +
 " ,@tranche_C,@cotsal_salaire_base " +
 " ,@cotsal_base_forfait_social_bis,@cotsal_mt_forfait_social_bis,@cotsal_coeff_forfait_social_bis " +
 " ,@cotsal_taux_syndicat,@cotsal_mt_syndicat " +
 " , @cotsal_base_cplt_af,@cotsal_taux_cplt_af,@cotsal_mt_cplt_af,@cotsal_base_ded_af,@cotsal_taux_ded_af,@cotsal_mt_ded_af " +
 " ,@cotsal_base_penibilite_univ,@cotsal_taux_penibilite_univ,@cotsal_mt_penibilite_univ, " +
 " @cotsal_base_penibilite_1_fac,@cotsal_taux_penibilite_1_fac,@cotsal_mt_penibilite_1_fac, " +
 " @cotsal_base_penibilite_plus_fac,@cotsal_taux_penibilite_plus_fac, " +
 " @cotsal_mt_penibilite_plus_fac,@cotsal_base_apprenti,@cotsal_net_a_payer,@cotsal_mut_pp,@cotsal_mut_po  " +
 " , @cotsal_retenue_pas, @cotsal_taux_pas,@cotsal_type_taux_pas,@cotsal_id_taux_pas  " +
 " ,@cotsal_to_compl_maladie_pp,@cotsal_base_compl_maladie_pp,@cotsal_mt_compl_maladie_pp " +
 " ,@cotsal_reduction_retraite,@cotsal_reduction_chomage,@cotsal_prime_anciennete,@cotsal_taux_anciennete  " +
 " , @cotsal_recalc )  end " +

 " else begin update cotisation_sal " +
 " set cotsal_salaire_brut=@salaire_brut, " +
 "  cotsal_num_sala=@num_sala,cotsal_num_paye=@num_paye,cotsal_num_emploi=@num_emploi, " +
 " cotsal_cp_acquis=@cp_acquis, cotsal_heures_base=@heures_base,cotsal_total_heures=@total_heures, " +
 " cotsal_plafond_A=@plafond_A,cotsal_tranche_A=@tranche_A, " +
 "cotsal_plafond_B=@cotsal_plafond_B,cotsal_plafond_C=@cotsal_plafond_C, " +
 " cotsal_tranche_B=@tranche_B,cotsal_salaire_imposable=@salaire_imposable, " +
 " cotsal_salaire_net=@salaire_net, cotsal_nb_heures_sup=@nb_heures_sup,cotsal_mt_heures_sup=@mt_heures_sup, " +
 " cotsal_base_csg=@base_csg, " +
 " cotsal_REDUCTION_fillon=@REDUCTION_fillon,cotsal_reduction_hsup_po=@reduction_hsup_po, " +
 " cotsal_reduction_hsup_pp=@reduction_hsup_pp,cotsal_mutuelle_pp=@mutuelle_pp, " +
 " cotsal_mutuelle_po=@mutuelle_po, " +
 " cotsal_maladie_po=@maladie_po,cotsal_maladie_pp=@maladie_pp, " +
 "cotsal_vieillesse_po_plaf=@vieillesse_po_plaf, " +
 "cotsal_vieillesse_pp_plaf=@vieillesse_pp_plaf," +
 "cotsal_vieillesse_po_deplaf=@vieillesse_po_deplaf, " +
 " cotsal_vieillesse_pp_deplaf=@vieillesse_pp_deplaf,cotsal_alloc_fam_pp=@alloc_fam_pp, " +
 "cotsal_AT_pp=@AT_pp, " +
 "cotsal_contrib_sol_pp=@contrib_sol_pp,cotsal_fnal_pp_plaf=@fnal_pp_plaf, " +
 "cotsal_fnal_pp_deplaf=@fnal_pp_deplaf, " +
 "cotsal_transport_pp=@transport_pp,cotsal_taux_base_csg=@taux_base_csg, " +
 "cotsal_csg_ded_impo_po=@csg_ded_impo_po, " +
 "cotsal_csg_non_ded_impo_po=@csg_non_ded_impo_po,cotsal_crds_po=@crds_po, " +
 " cotsal_prevoyance_pp=@prevoyance_pp, cotsal_AGS_pp=@AGS_pp, " +
 "cotsal_ass_chomage_po=@ass_chomage_po, " +
 "cotsal_ass_chomage_pp=@ass_chomage_pp, " +
 "cotsal_arcco_non_cadre_1_po=@arcco_non_cadre_1_po," +
 "cotsal_arcco_non_cadre_1_pp=@arcco_non_cadre_1_pp, " +
 "cotsal_arcco_non_cadre_2_po=@arcco_non_cadre_2_po, " +
 "cotsal_arcco_non_cadre_2_pp=@arcco_non_cadre_2_pp," +
 "cotsal_arcco_cadre_A_po=@arcco_cadre_A_po, " +
 "cotsal_arcco_cadre_A_pp=@arcco_cadre_A_pp," +
 "cotsal_agirc_cadre_B_po=@agirc_cadre_B_po, " +
 " cotsal_agirc_cadre_B_pp=@agirc_cadre_B_pp," +
 "cotsal_agirc_cadre_C_po=@agirc_cadre_C_po, " +
 "cotsal_agirc_cadre_C_pp=@agirc_cadre_C_pp," +
 "cotsal_cet_cadre_ABC_po=@cet_cadre_ABC_po, " +
 "cotsal_cet_cadre_ABC_pp=@cet_cadre_ABC_pp," +
 "cotsal_agff_A_po=@agff_A_po, " +
 "cotsal_agff_A_pp=@agff_A_pp, " +
 "cotsal_agff_non_cadre_2_po=@agff_non_cadre_2_po," +
 "cotsal_agff_non_cadre_2_pp=@agff_non_cadre_2_pp, " +
 " cotsal_agff_cadre_B_po=@agff_cadre_B_po," +
 "cotsal_agff_cadre_B_pp=@agff_cadre_B_pp, " +
 "cotsal_prevoyance_cadre_A_pp=@prevoyance_cadre_A_pp," +
 "cotsal_apec_B_po=@apec_B_po, " +
 " cotsal_apec_B_pp=@apec_B_pp,cotsal_forf_apec_an_cadre_po=@forf_apec_an_cadre_po, " +
 "cotsal_forf_apec_an_cadre_pp=@forf_apec_an_cadre_pp, " +
 "cotsal_forf_gmp_mens_cadre_po=@forf_gmp_mens_cadre_po, " +
 " cotsal_forf_gmp_mens_cadre_pp=@forf_gmp_mens_cadre_pp, " +
 "cotsal_plafond_gmp_mens=@plafond_gmp_mens, " +
 "cotsal_taxe_apprentissage=@taxe_apprentissage, " +
 " cotsal_contribution_dvlpt_apprent=@contribution_dvlpt_apprent," +
 "cotsal_participation_formation=@participation_formation, " +
 "cotsal_participation_formation_cdd=@participation_formation_cdd, " +
 "cotsal_participation_construction_20=@participation_construction_20, " +
 "cotsal_taxe_salaire=@taxe_salaire, " +
 " cotsal_mt_csg_hsup=@mt_csg_hsup, cotsal_base_csg_hsup=@base_csg_hsup, " +
 " cotsal_mt_maladie_po=@mt_maladie_po, " +
 " cotsal_mt_maladie_pp=@mt_maladie_pp,cotsal_mt_vieillesse_po_plaf=@mt_vieillesse_po_plaf, " +
 "cotsal_mt_vieillesse_pp_plaf=@mt_vieillesse_pp_plaf," +
 "cotsal_mt_vieillesse_po_deplaf=@mt_vieillesse_po_deplaf, " +
 " cotsal_mt_vieillesse_pp_deplaf=@mt_vieillesse_pp_deplaf," +
 "cotsal_mt_alloc_fam_pp=@mt_alloc_fam_pp," +
 " cotsal_mt_AT_pp=@mt_AT_pp," +
 "cotsal_mt_contrib_sol_pp=@mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf=@mt_fnal_pp_plaf, " +
 " cotsal_mt_fnal_pp_deplaf=@mt_fnal_pp_deplaf," +
 "cotsal_mt_transport_pp=@mt_transport_pp, " +
 "cotsal_mt_csg_ded_impo_po=@mt_csg_ded_impo_po, " +
 "cotsal_mt_csg_non_ded_impo_po=@mt_csg_non_ded_impo_po," +
 "cotsal_mt_crds_po=@mt_crds_po, " +
 " cotsal_mt_prevoyance_pp=@mt_prevoyance_pp," +
 "cotsal_mt_AGS_pp=@mt_AGS_pp," +
 "cotsal_mt_ass_chomage_po=@mt_ass_chomage_po, " +
 "cotsal_mt_ass_chomage_pp=@mt_ass_chomage_pp," +
 "cotsal_mt_arcco_non_cadre_1_po=@mt_arcco_non_cadre_1_po, " +
 "cotsal_mt_arcco_non_cadre_1_pp=@mt_arcco_non_cadre_1_pp, " +
 " cotsal_mt_arcco_non_cadre_2_po=@mt_arcco_non_cadre_2_po, " +
 " cotsal_mt_arcco_non_cadre_2_pp=@mt_arcco_non_cadre_2_pp, " +
 " cotsal_mt_arcco_cadre_A_po=@mt_arcco_cadre_A_po, " +
 "cotsal_mt_arcco_cadre_A_pp=@mt_arcco_cadre_A_pp," +
 "cotsal_mt_agirc_cadre_B_po=@mt_agirc_cadre_B_po, " +
 " cotsal_mt_agirc_cadre_B_pp=@mt_agirc_cadre_B_pp," +
 "cotsal_mt_agirc_cadre_C_po=@mt_agirc_cadre_C_po, " +
 " cotsal_mt_agirc_cadre_C_pp=@mt_agirc_cadre_C_pp," +
 "cotsal_mt_cet_cadre_ABC_po=@mt_cet_cadre_ABC_po, " +
 " cotsal_mt_cet_cadre_ABC_pp=@mt_cet_cadre_ABC_pp,"+
 "cotsal_mt_agff_A_po=@mt_agff_A_po,cotsal_mt_agff_A_pp=@mt_agff_A_pp, " +
 " cotsal_mt_agff_non_cadre_2_po=@mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp=@mt_agff_non_cadre_2_pp, " +
 " cotsal_mt_agff_cadre_B_po=@mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp=@mt_agff_cadre_B_pp, " +
 "cotsal_mt_prevoyance_cadre_A_pp=@mt_prevoyance_cadre_A_pp, " +
 "cotsal_mt_apec_B_po=@mt_apec_B_po,cotsal_mt_apec_B_pp=@mt_apec_B_pp, " +
 "cotsal_mt_taxe_apprentissage=@mt_taxe_apprentissage, " +
 " cotsal_mt_contribution_dvlpt_apprent=@mt_contribution_dvlpt_apprent, " +
 " cotsal_mt_participation_formation=@mt_participation_formation, " +
 "cotsal_mt_participation_formation_cdd=@mt_participation_formation_cdd, " +
 " cotsal_mt_participation_construction_20=@mt_participation_construction_20, " +
 "cotsal_mt_taxe_salaire=@mt_taxe_salaire, " +
 " cotsal_base_lopom_plaf=@base_lopom_plaf,cotsal_base_lopom_deplaf=@base_lopom_deplaf, " +
 " cotsal_base_deplaf_hors_lopom=@base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom=@base_plaf_hors_lopom, " +
 " cotsal_taux_deplaf_hors_lopom=@taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom=@taux_plaf_hors_lopom, " +
 " cotsal_mt_deplaf_hors_lopom_pp=@mt_deplaf_hors_lopom_pp," +
 "cotsal_mt_plaf_hors_lopom_pp=@mt_plaf_hors_lopom_pp, " +
 "cotsal_mt_deplaf_hors_lopom_po=@mt_deplaf_hors_lopom_po," +
 "cotsal_mt_plaf_hors_lopom_po=@mt_plaf_hors_lopom_po, " +
 "cotsal_base_taxe_salaire=@base_taxe_salaire, " +
 " cotsal_mt_csg_bonus=@cotsal_mt_csg_bonus," +
 "cotsal_base_forfait_social=@cotsal_base_forfait_social, " +
 " cotsal_mt_forfait_social=@cotsal_mt_forfait_social," +
 "cotsal_coeff_forfait_social=@cotsal_coeff_forfait_social, " +
 " cotsal_base_lodeom=@cotsal_base_lodeom,cotsal_coeff_lodeom=@cotsal_coeff_lodeom," +
 "cotsal_montant_lodeom=@cotsal_montant_lodeom " +
 ",cotsal_tranche_C=@tranche_C,cotsal_salaire_base=@cotsal_salaire_base " +
 ",cotsal_base_forfait_social_bis=@cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis=@cotsal_mt_forfait_social_bis " +
 ",cotsal_coeff_forfait_social_bis=@cotsal_coeff_forfait_social_bis " +
 ",cotsal_base_cplt_af=@cotsal_base_cplt_af,cotsal_taux_cplt_af=@cotsal_taux_cplt_af,cotsal_mt_cplt_af=@cotsal_mt_cplt_af " +
 ",cotsal_base_ded_af=@cotsal_base_ded_af,cotsal_taux_ded_af=@cotsal_taux_ded_af,cotsal_mt_ded_af=@cotsal_mt_ded_af " +
 ",cotsal_taux_syndicat=@cotsal_taux_syndicat,cotsal_mt_syndicat=@cotsal_mt_syndicat " +
 ",cotsal_base_penibilite_univ=@cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ=@cotsal_taux_penibilite_univ " +
 ",cotsal_mt_penibilite_univ=@cotsal_mt_penibilite_univ, " +
 " cotsal_base_penibilite_1_fac=@cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac=@cotsal_taux_penibilite_1_fac " +
 ",cotsal_mt_penibilite_1_fac=@cotsal_mt_penibilite_1_fac, " +
 " cotsal_base_penibilite_plus_fac=@cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac=@cotsal_taux_penibilite_plus_fac, " +
 " cotsal_mt_penibilite_plus_fac=@cotsal_mt_penibilite_plus_fac " +
 ",cotsal_base_apprenti=@cotsal_base_apprenti " +
 " , cotsal_net_a_payer=@cotsal_net_a_payer,cotsal_mut_pp=@cotsal_mut_pp,cotsal_mut_po=@cotsal_mut_po  " +
 " , cotsal_retenue_pas=@cotsal_retenue_pas " +
 " , cotsal_taux_pas=@cotsal_taux_pas,cotsal_type_taux_pas=@cotsal_type_taux_pas,cotsal_id_taux_pas=@cotsal_id_taux_pas " +
 " , cotsal_to_compl_maladie_pp=@cotsal_to_compl_maladie_pp, cotsal_base_compl_maladie_pp=@cotsal_base_compl_maladie_pp, " +
 " cotsal_mt_compl_maladie_pp=@cotsal_mt_compl_maladie_pp " +
 ",cotsal_reduction_retraite=@cotsal_reduction_retraite,cotsal_reduction_chomage=@cotsal_reduction_chomage " +
 ",cotsal_prime_anciennete=@cotsal_prime_anciennete,cotsal_taux_anciennete=@cotsal_taux_anciennete " +
 " , cotsal_recalc=@cotsal_recalc " +
 " where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi end ";

                // The command and its connection come from ClassBD, built with the database type,
                // catalog, server and instance held by Class_var. Parameters are registered before
                // any CommandText is set, which works because the text is only assigned just
                // before execution.
                BraleZo.BD.ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                // cotsal_recalc is stored as "O" for a recalculated payslip and as SQL NULL
                // otherwise, never as any other value.
                if (_recalc)
                    bd.AjouterParam("@cotsal_recalc","O");
                else
                    bd.AjouterParam("@cotsal_recalc", DBNull.Value);
                // Seniority bonus and its rate come straight from form members, not from label
                // text, so no string conversion can fail here.
                bd.AjouterParam("@cotsal_prime_anciennete",prime_anciennete);
                bd.AjouterParam("@cotsal_taux_anciennete", taux_anciennete);
                // These are the values already capped by the two checks at the top of the method.
                bd.AjouterParam("@cotsal_reduction_retraite", reduction_retraite);
                bd.AjouterParam("@cotsal_reduction_chomage", reduction_chomage);
                // Net pay is read from the displayed label after turning every "." into ",".
                // Convert.ToDecimal(string) follows the current culture, so with a comma-decimal
                // culture "1234.56" becomes "1234,56" and parses as 1234.56. The other labels are
                // converted without this replacement. Every conversion from here to the try block
                // runs outside the catch, so a label whose text does not parse throws a
                // FormatException straight out of the method, before any database work.
                bd.AjouterParam("@cotsal_net_a_payer",Convert.ToDecimal(netAPaerEurolabel33.Text.Replace(".", ",")));
                // The mutual insurance amounts are registered twice, here as
                // @cotsal_mut_pp/@cotsal_mut_po and again as @mutuelle_pp/@mutuelle_po, because
                // the upsert fills two separate pairs of columns with the same employer and
                // employee figures.
                bd.AjouterParam("@cotsal_mut_pp",Convert.ToDecimal(lab_mut_mt_emp.Text));
                bd.AjouterParam("@cotsal_mut_po", Convert.ToDecimal(lab_mut_mt_sal.Text));
                // Gross pay is passed as a number from the member, while taxable pay below is
                // parsed from its label.
                bd.AjouterParam("@salaire_brut", salaire_brut);
                // These three keys identify the row in every statement of the transaction:
                // cotisation_sal, cotisation_retraite, cotisation_chomage_partiel and elem_paye.
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_paye", num_paye);
                bd.AjouterParam("@num_emploi", num_emploi);
                // cp_acquis takes droits_conges. This is separate from the @conges_acquis value
                // registered further down.
                bd.AjouterParam("@cp_acquis", droits_conges);
                bd.AjouterParam("@heures_base", heures_base_mensuel);
                bd.AjouterParam("@cotsal_salaire_base", salaire_base);
                bd.AjouterParam("@total_heures", tot_heures_trav);
                bd.AjouterParam("@plafond_A", plafond_A);
                bd.AjouterParam("@cotsal_plafond_B", plafond_B);
                // Ceiling C and bracket C are always written as 0, whatever the salary, while
                // ceilings A and B and bases A and B come from members.
                bd.AjouterParam("@cotsal_plafond_C", 0);
                bd.AjouterParam("@tranche_A", base_A);
                bd.AjouterParam("@tranche_B", base_B);
                // Bracket C is fixed at 0, like ceiling C above.
                bd.AjouterParam("@tranche_C", 0);
                bd.AjouterParam("@salaire_imposable", Convert.ToDecimal(salaire_imposable_label.Text));
                // Net salary is derived, not read from a label: remuneration_due plus non-taxable
                // allowances plus retenues. For example, 1800 + 40 + 10 stores 1850. The sign of
                // retenues decides whether it adds or removes an amount.
                bd.AjouterParam("@salaire_net", remuneration_due + mt_indemnites_non_impo + retenues);
                // Only the exempted overtime count and amount (nb_h_sup_exo, mt_h_sup_exo) are
                // stored here.
                bd.AjouterParam("@nb_heures_sup", nb_h_sup_exo);
                bd.AjouterParam("@mt_heures_sup", mt_h_sup_exo);
                // The CSG base is taken from the non-deductible CSG label, and the overtime CSG
                // base from its own label.
                bd.AjouterParam("@base_csg", Convert.ToDecimal(csg_non_ded_base_label.Text));
                bd.AjouterParam("@base_csg_hsup", Convert.ToDecimal(lab_csg_hsup_base.Text));
                // base_taxe_sal comes from a member; the salary-tax amount itself is read from its
                // label further down.
                bd.AjouterParam("@base_taxe_salaire",  base_taxe_sal);
                // When lodeom is set the Fillon reduction column is 0, and the reduction is stored
                // in the lodeom columns instead. Otherwise it is stored net of the capped
                // retirement reduction. For example, red_fillon 300 minus reduction_retraite 100
                // gives 200.
                if (lodeom)
                    bd.AjouterParam("@REDUCTION_fillon", 0);
                else
                    bd.AjouterParam("@REDUCTION_fillon", red_fillon - reduction_retraite);
                // Overtime reductions for employee (po) and employer (pp) come from members.
                bd.AjouterParam("@reduction_hsup_po", red_h_sup_po);
                bd.AjouterParam("@reduction_hsup_pp", red_h_sup_pp);
                // The overtime CSG amount is read from its label only while that label is visible;
                // a hidden label stores 0 even if its text holds a number.
                bd.AjouterParam("@mt_csg_hsup", (lab_csg_hsup_mt_sal.Visible) ? Convert.ToDecimal(lab_csg_hsup_mt_sal.Text) : 0);
                bd.AjouterParam("@mutuelle_pp",Convert.ToDecimal( lab_mut_mt_emp.Text));
                bd.AjouterParam("@mutuelle_po",Convert.ToDecimal( lab_mut_mt_sal.Text));
                // From here the rates (to) and amounts (mt) of each contribution line are read
                // from payslip labels. sal labels feed the po columns and emp labels feed the pp
                // columns. Each label's text must parse as a decimal.
                bd.AjouterParam("@maladie_po", Convert.ToDecimal(lab_mal_to_sal.Text));
                bd.AjouterParam("@maladie_pp", Convert.ToDecimal(lab_mal_to_emp.Text));
                bd.AjouterParam("@vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_to_sal.Text));
                bd.AjouterParam("@vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_to_emp.Text));
                bd.AjouterParam("@vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_sal.Text));
                bd.AjouterParam("@vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_emp.Text));
                bd.AjouterParam("@alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_to_emp.Text));
                bd.AjouterParam("@AT_pp", Convert.ToDecimal(lab_AT_to_emp.Text));
                bd.AjouterParam("@contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_to_emp.Text));
                bd.AjouterParam("@fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_to_emp.Text));
                bd.AjouterParam("@fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_to_emp.Text));
                bd.AjouterParam("@transport_pp",Convert.ToDecimal( lab_transport_to_emp.Text));
                // dt_cot.Rows[0] must exist, or the indexer throws. A NULL in any column read this
                // way makes Convert.ToDecimal throw an InvalidCastException.
                bd.AjouterParam("@taux_base_csg", Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]));
                bd.AjouterParam("@csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_to_sal.Text));
                bd.AjouterParam("@csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_to_label.Text));
                bd.AjouterParam("@crds_po", Convert.ToDecimal(rds_to_label.Text));
                // Only contract codes APE and APN store an apprentice base, taken from
                // base_apprenti_non_exo. Every other code stores NULL rather than 0.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // The non-exempt apprentice base is the figure recorded for these two contract
                    // codes.
                    bd.AjouterParam("@cotsal_base_apprenti", base_apprenti_non_exo);
                }
                else 
                    bd.AjouterParam("@cotsal_base_apprenti", DBNull.Value);

                // Complementary health insurance for the employer: rate, base and amount all come
                // from labels.
                bd.AjouterParam("@cotsal_to_compl_maladie_pp", Convert.ToDecimal(lab_comp_mal_to_emp.Text));
                bd.AjouterParam("@cotsal_base_compl_maladie_pp", Convert.ToDecimal(lab_comp_mal_base.Text));
                bd.AjouterParam("@cotsal_mt_compl_maladie_pp", Convert.ToDecimal(lab_comp_mal_mt_emp.Text));

                // The employer provident contribution is saved only when
                // EffectifPacteSuperieurOuEgal(9, year of fin_periode) returns true, or when
                // Class_infos_paye._plus_9 is "O". Either condition alone is enough.
                if (Class_paye.EffectifPacteSuperieurOuEgal(9, fin_periode.Year) || Class_infos_paye._plus_9=="O")
                {
                    // Rate and amount both come from the provident-tax labels, so the amount is
                    // never recomputed here.
                    bd.AjouterParam("@prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_to_emp.Text));
                    bd.AjouterParam("@mt_prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_mt_emp.Text));
                }
                else
                {
                    // Below the threshold both the rate and the amount are stored as 0, even if
                    // the labels show something.
                    bd.AjouterParam("@prevoyance_pp", 0);
                    bd.AjouterParam("@mt_prevoyance_pp", 0);
                }



                // AGS and unemployment insurance rates come from labels, unlike the supplementary
                // retirement rates that follow.
                bd.AjouterParam("@AGS_pp", Convert.ToDecimal(lab_ags_to_emp.Text));
                bd.AjouterParam("@ass_chomage_po", Convert.ToDecimal(lab_ass_chom_to_sal.Text));
                bd.AjouterParam("@ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_to_emp.Text));
                // For these supplementary retirement lines the rate is taken from dt_cot, not from
                // the label. It is used only when the matching rate label currently has a Parent
                // control, and 0 is stored otherwise. The amounts for the same lines are read from
                // their labels further down with no such check.
                bd.AjouterParam("@arcco_non_cadre_1_po",(lab_arcco1_to_sal.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]):0);
                bd.AjouterParam("@arcco_non_cadre_1_pp",(lab_arcco1_to_emp.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]):0);
                bd.AjouterParam("@arcco_non_cadre_2_po", (lab_arcco2_to_sal.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]):0);
                bd.AjouterParam("@arcco_non_cadre_2_pp",(lab_arcco2_to_emp.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]):0);
                // The cadre A, B and C ARRCO/AGIRC rates are always stored as 0, and their amounts
                // below are 0 as well.
                bd.AjouterParam("@arcco_cadre_A_po", 0);
                bd.AjouterParam("@arcco_cadre_A_pp",0);
                bd.AjouterParam("@agirc_cadre_B_po", 0);
                bd.AjouterParam("@agirc_cadre_B_pp",0);
                bd.AjouterParam("@agirc_cadre_C_po", 0);
                bd.AjouterParam("@agirc_cadre_C_pp", 0);
                // CET uses the same rule as the ARRCO lines: the rate comes from dt_cot when its
                // label has a parent, otherwise 0.
                bd.AjouterParam("@cet_cadre_ABC_po",(lab_cetABC_to_sal.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]):0);
                bd.AjouterParam("@cet_cadre_ABC_pp",(lab_cetABC_to_emp.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]):0);
                // AGFF rates follow the same parent-based rule.
                bd.AjouterParam("@agff_A_po",(lab_agff1_to_sal.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]):0);
                bd.AjouterParam("@agff_A_pp",(lab_agff1_to_emp.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]):0);
                bd.AjouterParam("@agff_non_cadre_2_po", (lab_agff2_to_sal.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]):0);
                bd.AjouterParam("@agff_non_cadre_2_pp",(lab_agff2_to_emp.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]):0);
                // AGFF cadre B is fixed at 0, rate and amount alike.
                bd.AjouterParam("@agff_cadre_B_po",0);
                bd.AjouterParam("@agff_cadre_B_pp", 0);
                // The cadre provident rate and the APEC rates also depend on their labels having a
                // parent.
                bd.AjouterParam("@prevoyance_cadre_A_pp", (lab_prev_cadres_to_emp.Parent != null) ? Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) : 0);
                bd.AjouterParam("@apec_B_po",(lab_apecB_to_sal.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]):0);
                bd.AjouterParam("@apec_B_pp",(lab_apecB_to_emp.Parent!=null)? Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]):0);

                // acquis and indemnise only receive the out values of Calcul_droits_conges. The
                // return value of that call is what gets registered as @conges_acquis.
                decimal acquis;
                acquis = 0;
                bool indemnise;
                indemnise = false;
                bd.AjouterParam("@conges_acquis", Calcul_droits_conges(out acquis, out indemnise));

                // The APEC annual and GMP monthly flat amounts and the GMP ceiling are always 0.
                bd.AjouterParam("@forf_apec_an_cadre_po",0);
                bd.AjouterParam("@forf_apec_an_cadre_pp", 0);
                bd.AjouterParam("@forf_gmp_mens_cadre_po",0);
                bd.AjouterParam("@forf_gmp_mens_cadre_pp",0);
                bd.AjouterParam("@plafond_gmp_mens",0);
                // The rates of apprenticeship tax, apprenticeship development, CDD training,
                // construction and salary tax come straight from dt_cot.
                bd.AjouterParam("@taxe_apprentissage", Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]));
                bd.AjouterParam("@contribution_dvlpt_apprent",Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]));
                bd.AjouterParam("@participation_formation_cdd",Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]));
                // Picks the training-participation rate by size tier. Column _0 is used when
                // EffectifPacteSuperieurOuEgal(10, year) is false and _plus_9 is not "O". Column
                // _10 is used when the call with 20 is false and _plus_19 is not "O". Column _20
                // is used otherwise. For example, if the call with 10 returns true and the call
                // with 20 returns false, with no flags set, _10 is chosen. Setting _plus_9 to "O"
                // skips the first tier even for a small headcount.
                if (!Class_paye.EffectifPacteSuperieurOuEgal(10, fin_periode.Year) && Class_infos_paye._plus_9!="O")
                {
                    // Lowest tier: the _0 rate column.
                    bd.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]));
                }
                else if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                {
                    // Middle tier: the _10 rate column.
                    bd.AjouterParam("@participation_formation",Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]));
                }
                else
                {
                    // Reached when the headcount test with 20 is true or _plus_19 is "O".
                    bd.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_20"]));
                }
                // The construction and salary-tax rates do not depend on the size tier.
                bd.AjouterParam("@participation_construction_20",Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]));
                bd.AjouterParam("@taxe_salaire",Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]));

                // The plafonnée and déplafonnée LOPOM bases come from the old-age ceiling base and
                // health base labels, and the bases outside LOPOM from the two other health
                // labels.
                bd.AjouterParam("@base_lopom_plaf", Convert.ToDecimal(lab_vieil_plaf_base.Text));
                bd.AjouterParam("@base_lopom_deplaf", Convert.ToDecimal(lab_mal_base.Text));
                bd.AjouterParam("@base_deplaf_hors_lopom", Convert.ToDecimal(lab_mal_non_plaf_base.Text));
                bd.AjouterParam("@base_plaf_hors_lopom", Convert.ToDecimal(lab_mal_plaf_base.Text));
                // Each stored rate outside LOPOM is the sum of the employer and employee rates
                // shown. For example, 13.00 and 0.75 store 13.75. The amounts stay split between
                // pp and po.
                bd.AjouterParam("@taux_deplaf_hors_lopom", Convert.ToDecimal(lab_mal_non_plaf_to_emp.Text) + Convert.ToDecimal(lab_mal_non_plaf_to_sal.Text));
                bd.AjouterParam("@taux_plaf_hors_lopom", Convert.ToDecimal(lab_mal_plaf_to_emp.Text) + Convert.ToDecimal(lab_mal_plaf_to_sal.Text));
                // The four amounts outside LOPOM keep the employer and employee parts apart,
                // unlike the summed rates above.
                bd.AjouterParam("@mt_deplaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_non_plaf_mt_emp.Text));
                bd.AjouterParam("@mt_plaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_plaf_mt_emp.Text));
                bd.AjouterParam("@mt_deplaf_hors_lopom_po", Convert.ToDecimal(lab_mal_non_plaf_mt_sal.Text));
                bd.AjouterParam("@mt_plaf_hors_lopom_po", Convert.ToDecimal(lab_mal_plaf_mt_sal.Text));

                // Under lodeom the base, coefficient and amount of that reduction are stored, the
                // amount net of the capped retirement reduction. For example, reduc_lodeom 250
                // minus 100 gives 150. Without lodeom all three are 0, mirroring the Fillon choice
                // above.
                if (lodeom)
                {
                    bd.AjouterParam("@cotsal_base_lodeom", limite_lodeom_emp);
                    bd.AjouterParam("@cotsal_coeff_lodeom", coeff_lodeom);
                    bd.AjouterParam("@cotsal_montant_lodeom", reduc_lodeom - reduction_retraite);
                }
                else
                {
                    bd.AjouterParam("@cotsal_base_lodeom", 0);
                    bd.AjouterParam("@cotsal_coeff_lodeom", 0);
                    bd.AjouterParam("@cotsal_montant_lodeom", 0);
                }
                // From here the amount (mt) of each line is read from its label, matching the
                // rates set earlier.
                bd.AjouterParam("@mt_maladie_po", Convert.ToDecimal(lab_mal_mt_sal.Text));
                bd.AjouterParam("@mt_maladie_pp", Convert.ToDecimal(lab_mal_mt_emp.Text));
                bd.AjouterParam("@mt_vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_sal.Text));
                bd.AjouterParam("@mt_vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_emp.Text));
                bd.AjouterParam("@mt_vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_sal.Text));
                bd.AjouterParam("@mt_vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_emp.Text));
                bd.AjouterParam("@mt_alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_mt_emp.Text));
                bd.AjouterParam("@mt_AT_pp", Convert.ToDecimal(lab_AT_mt_emp.Text));
                bd.AjouterParam("@mt_contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_mt_emp.Text));
                bd.AjouterParam("@mt_fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_mt_emp.Text));
                bd.AjouterParam("@mt_fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_mt_emp.Text));
                bd.AjouterParam("@mt_transport_pp", Convert.ToDecimal(lab_transport_mt_emp.Text));
                bd.AjouterParam("@mt_csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_mt_sal.Text));
                bd.AjouterParam("@mt_csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_mt_label.Text));
                bd.AjouterParam("@mt_crds_po", Convert.ToDecimal(rds_mt_label.Text));
                bd.AjouterParam("@mt_AGS_pp", Convert.ToDecimal(lab_ags_mt_emp.Text));
                bd.AjouterParam("@mt_ass_chomage_po", Convert.ToDecimal(lab_ass_chom_mt_sal.Text));
                bd.AjouterParam("@mt_ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_mt_emp.Text));
                // The supplementary retirement amounts are read from the labels even when the
                // matching rate was set to 0 because the label had no parent.
                bd.AjouterParam("@mt_arcco_non_cadre_1_po", Convert.ToDecimal(lab_arcco1_mt_sal.Text));
                bd.AjouterParam("@mt_arcco_non_cadre_1_pp", Convert.ToDecimal(lab_arcco1_mt_emp.Text));
                bd.AjouterParam("@mt_arcco_non_cadre_2_po", Convert.ToDecimal(lab_arcco2_mt_sal.Text));
                bd.AjouterParam("@mt_arcco_non_cadre_2_pp", Convert.ToDecimal(lab_arcco2_mt_emp.Text));
                // The cadre A, B and C amounts stay 0 to match their rates.
                bd.AjouterParam("@mt_arcco_cadre_A_po", 0);
                bd.AjouterParam("@mt_arcco_cadre_A_pp", 0);
                bd.AjouterParam("@mt_agirc_cadre_B_po", 0);
                bd.AjouterParam("@mt_agirc_cadre_B_pp",0);
                bd.AjouterParam("@mt_agirc_cadre_C_po",0);
                bd.AjouterParam("@mt_agirc_cadre_C_pp", 0);
                bd.AjouterParam("@mt_cet_cadre_ABC_po", Convert.ToDecimal(lab_cetABC_mt_sal.Text));
                bd.AjouterParam("@mt_cet_cadre_ABC_pp", Convert.ToDecimal(lab_cetABC_mt_emp.Text));
                bd.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(lab_agff1_mt_sal.Text));
                bd.AjouterParam("@mt_agff_A_pp",Convert.ToDecimal(lab_agff1_mt_emp.Text));
                bd.AjouterParam("@mt_agff_non_cadre_2_po", Convert.ToDecimal(lab_agff2_mt_sal.Text));
                bd.AjouterParam("@mt_agff_non_cadre_2_pp", Convert.ToDecimal(lab_agff2_mt_emp.Text));
                bd.AjouterParam("@mt_agff_cadre_B_po", 0);
                bd.AjouterParam("@mt_agff_cadre_B_pp",0);
                // The cadre provident amount is always read from its label, whatever the parent
                // check on its rate.
                bd.AjouterParam("@mt_prevoyance_cadre_A_pp", Convert.ToDecimal(lab_prev_cadres_mt_emp.Text));
                bd.AjouterParam("@mt_apec_B_po", Convert.ToDecimal(lab_apecB_mt_sal.Text));
                bd.AjouterParam("@mt_apec_B_pp", Convert.ToDecimal(lab_apecB_mt_emp.Text));
                // Employer-only taxes: these amounts come from labels, while their rates came from
                // dt_cot above.
                bd.AjouterParam("@mt_taxe_apprentissage",Convert.ToDecimal( lab_taxe_apprentissage_mt_emp.Text));
                bd.AjouterParam("@mt_contribution_dvlpt_apprent",Convert.ToDecimal( lab_contrib_apprent_mt_emp.Text));
                bd.AjouterParam("@mt_participation_formation", Convert.ToDecimal(lab_formation_mt_emp.Text));
                bd.AjouterParam("@mt_participation_formation_cdd", Convert.ToDecimal(lab_formation_cdd_mt_emp.Text));
                bd.AjouterParam("@mt_participation_construction_20", Convert.ToDecimal(lab_construction_mt_emp.Text));
                bd.AjouterParam("@mt_taxe_salaire", Convert.ToDecimal(lab_taxe_salaire_mt_emp.Text));
                // The CSG bonus amount is stored from the member mt_bonus_csg.
                bd.AjouterParam("@cotsal_mt_csg_bonus",mt_bonus_csg);
                // An empty or blank forfait social base is stored as 0. This is the only label
                // here guarded against blank text; the amount and coefficient right after are
                // converted directly.
                if (lab_base_forf_soc.Text.Trim() == "")
                    bd.AjouterParam("@cotsal_base_forfait_social",0);
                else
                    bd.AjouterParam("@cotsal_base_forfait_social",Convert.ToDecimal(lab_base_forf_soc.Text));

                // Amount and coefficient of the first forfait social line.
                bd.AjouterParam("@cotsal_mt_forfait_social",Convert.ToDecimal( lab_mt_forf_soc.Text));
                bd.AjouterParam("@cotsal_coeff_forfait_social",Convert.ToDecimal( lab_to_forf_soc.Text));

                // Second forfait social line: base, amount and coefficient, none of them guarded
                // against blank text.
                bd.AjouterParam("@cotsal_base_forfait_social_bis",Convert.ToDecimal( lab_base_forf_socbis.Text));
                bd.AjouterParam("@cotsal_mt_forfait_social_bis",Convert.ToDecimal( lab_mt_forf_socbis.Text));
                bd.AjouterParam("@cotsal_coeff_forfait_social_bis",Convert.ToDecimal( lab_to_forf_socbis.Text));


                // Union contribution rate and amount from the employer labels.
                bd.AjouterParam("@cotsal_taux_syndicat", Convert.ToDecimal(lab_syndicat_to_emp.Text));
                bd.AjouterParam("@cotsal_mt_syndicat",Convert.ToDecimal(lab_syndicat_mt_emp.Text));


                // Complementary family allowance: base, rate and amount as displayed.
                bd.AjouterParam("@cotsal_base_cplt_af", Convert.ToDecimal(lab_comp_af_base.Text));


                bd.AjouterParam("@cotsal_taux_cplt_af", Convert.ToDecimal(lab_comp_af_to_emp.Text));
                bd.AjouterParam("@cotsal_mt_cplt_af", Convert.ToDecimal(lab_comp_af_mt_emp.Text));

                // The family allowance deduction base is kept as shown.
                bd.AjouterParam("@cotsal_base_ded_af", Convert.ToDecimal(lab_ded_af_base.Text));
                // The deduction rate and amount are stored with their sign flipped. For example, a
                // label reading 1.8 is stored as -1.8.
                bd.AjouterParam("@cotsal_taux_ded_af", -Convert.ToDecimal(lab_ded_af_to_emp.Text));
                bd.AjouterParam("@cotsal_mt_ded_af", -Convert.ToDecimal(lab_ded_af_mt_emp.Text));

                // Three arduous-work contributions follow the same base, rate and amount pattern:
                // universal, single-factor and multi-factor.
                bd.AjouterParam("@cotsal_base_penibilite_univ",Convert.ToDecimal( lab_penibilite_univ_base.Text));
                bd.AjouterParam("@cotsal_taux_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_to_emp.Text));
                bd.AjouterParam("@cotsal_mt_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_mt_emp.Text));

                bd.AjouterParam("@cotsal_base_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_base.Text));
                bd.AjouterParam("@cotsal_taux_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_to_emp.Text));
                bd.AjouterParam("@cotsal_mt_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_mt_emp.Text));

                bd.AjouterParam("@cotsal_base_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_base.Text));
                bd.AjouterParam("@cotsal_taux_penibilite_plus_fac",Convert.ToDecimal(lab_penibilite_plus_fac_to_emp.Text));
                bd.AjouterParam("@cotsal_mt_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_mt_emp.Text));

                // The withholding-tax figures come from members: the amount withheld, the rate,
                // its type and its id.
                bd.AjouterParam("@cotsal_retenue_pas", retenue_pas);
                bd.AjouterParam("@cotsal_taux_pas", taux_pas);
                bd.AjouterParam("@cotsal_type_taux_pas", type_taux_pas);
                bd.AjouterParam("@cotsal_id_taux_pas", id_taux_pas);

                // Dumps every parameter registered so far into txt_test for the error message.
                // Parameters added later for the other tables are not in it.
                foreach (DbParameter par in bd.Cmd.Parameters)
                {
                    txt_test = txt_test + par.ParameterName + " " + par.Value + "\n";
                }

                // The connection is opened before the try, so the finally below closes it on every
                // path that enters the try, including the early return false.
                bd.Cmd.Connection.Open();
                try
                {
                    // The transaction is attached to the command once. Every later ExecuteNonQuery
                    // reuses this command, so all four tables are committed or rolled back
                    // together.
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;


                    bd.Cmd.CommandText = req_maj;

                    // Runs the cotisation_sal upsert; the first execution uses the parameters
                    // prepared above.
                    bd.Cmd.ExecuteNonQuery();

                    //cotisation_retraite
                    bd.Cmd.CommandText = " if not exists "+
                        "(select cr_num_sala from cotisation_retraite where cr_num_paye=@num_paye " +
                        " and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id ) " +
                        " insert into cotisation_retraite (cr_num_sala,cr_num_paye,cr_num_emploi,cr_retr_id,cr_taux_A,cr_taux_B,cr_taux_C, "+
                        " cr_mt_A,cr_mt_B,cr_mt_C,cr_mt_forfait,cr_taux_A_sal,cr_taux_B_sal,cr_taux_C_sal,cr_mt_A_sal,cr_mt_B_sal,cr_mt_C_sal,cr_mt_forfait_sal ) " +
                        " values (@num_sala,@num_paye,@num_emploi,@cr_retr_id,@cr_taux_A,@cr_taux_B,@cr_taux_C, " +
                        " @cr_mt_A,@cr_mt_B,@cr_mt_C,@cr_mt_forfait,@cr_taux_A_sal,@cr_taux_B_sal,@cr_taux_C_sal,@cr_mt_A_sal,@cr_mt_B_sal,@cr_mt_C_sal,@cr_mt_forfait_sal ) " +

                        " else update cotisation_retraite set " +
                        " cr_taux_A=@cr_taux_A,cr_taux_B=@cr_taux_B,cr_taux_C=@cr_taux_C, " +
                        " cr_mt_A=@cr_mt_A,cr_mt_B=@cr_mt_B,cr_mt_C=@cr_mt_C,cr_mt_forfait=@cr_mt_forfait,cr_taux_A_sal=@cr_taux_A_sal,cr_taux_B_sal=@cr_taux_B_sal, " +
                        " cr_taux_C_sal=@cr_taux_C_sal,cr_mt_A_sal=@cr_mt_A_sal,cr_mt_B_sal=@cr_mt_B_sal,cr_mt_C_sal=@cr_mt_C_sal,cr_mt_forfait_sal=@cr_mt_forfait_sal " +
                        " where " +
                        " cr_num_paye=@num_paye " +
                        " and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id ";

                     // The retirement parameters are registered with NULL first, because the loop
                     // below sets them through the Parameters indexer by name, and that lookup
                     // fails for a name not yet in the collection.
                     bd.AjouterParam("@cr_retr_id", DBNull.Value);
                    bd.AjouterParam("@cr_taux_A", DBNull.Value);
                    bd.AjouterParam("@cr_taux_B", DBNull.Value);
                    bd.AjouterParam("@cr_taux_C", DBNull.Value);
                    bd.AjouterParam("@cr_mt_A", DBNull.Value);
                    bd.AjouterParam("@cr_mt_B", DBNull.Value);
                    bd.AjouterParam("@cr_mt_C", DBNull.Value);
                    bd.AjouterParam("@cr_mt_forfait", DBNull.Value);
                    bd.AjouterParam("@cr_taux_A_sal", DBNull.Value);
                    bd.AjouterParam("@cr_taux_B_sal", DBNull.Value);
                    bd.AjouterParam("@cr_taux_C_sal", DBNull.Value);
                    bd.AjouterParam("@cr_mt_A_sal", DBNull.Value);
                    bd.AjouterParam("@cr_mt_B_sal", DBNull.Value);
                    bd.AjouterParam("@cr_mt_C_sal", DBNull.Value);
                    bd.AjouterParam("@cr_mt_forfait_sal", DBNull.Value);

                    // An empty tab_cot_retr_sup writes nothing. Rows already stored for a
                    // retirement id that is no longer in the table are neither updated nor
                    // deleted.
                    if (tab_cot_retr_sup.Count > 0)
                    {
                        foreach (object cle in tab_cot_retr_sup.Keys)
                        {
                            // The retirement id becomes part of the upsert key, so each distinct
                            // retr_id gives its own row for the payslip.
                            bd.Cmd.Parameters["@cr_retr_id"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).retr_id;
                            bd.Cmd.Parameters["@cr_taux_A"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).to_emp_A;
                            bd.Cmd.Parameters["@cr_taux_B"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).to_emp_B;
                            bd.Cmd.Parameters["@cr_taux_C"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).to_emp_C;
                            bd.Cmd.Parameters["@cr_mt_A"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_emp_A;
                            bd.Cmd.Parameters["@cr_mt_B"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_emp_B;
                            bd.Cmd.Parameters["@cr_mt_C"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_emp_C;
                            bd.Cmd.Parameters["@cr_mt_forfait"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_emp_forfait;
                            bd.Cmd.Parameters["@cr_taux_A_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).to_sal_A;
                            bd.Cmd.Parameters["@cr_taux_B_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).to_sal_B;
                            bd.Cmd.Parameters["@cr_taux_C_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).to_sal_C;
                            bd.Cmd.Parameters["@cr_mt_A_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_sal_A;
                            bd.Cmd.Parameters["@cr_mt_B_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_sal_B;
                            bd.Cmd.Parameters["@cr_mt_C_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_sal_C;
                            bd.Cmd.Parameters["@cr_mt_forfait_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[cle]).mt_sal_forfait;

                            // Runs the retirement upsert once per entry, with that entry's values
                            // in the shared parameters.
                            bd.Cmd.ExecuteNonQuery();

                        }


                    }
                    //cotisation_chomage partiel
                    bd.Cmd.CommandText = "delete from cotisation_chomage_partiel " +
                       " where ccp_num_paye=@num_paye and ccp_num_sala=@num_sala and ccp_num_emploi=@num_emploi";

                    // Any existing partial-unemployment row for the payslip is deleted first, so a
                    // resave replaces it instead of adding a second one.
                    bd.Cmd.ExecuteNonQuery();

                    // At most one of the three partial-unemployment amounts may be positive. For
                    // example, mt_chom_part_0 = 100 and mt_chom_part_380 = 50 triggers this
                    // branch.
                    if ((mt_chom_part_0 > 0 && mt_chom_part_380 > 0) ||(mt_chom_part_620 > 0 && mt_chom_part_380 > 0)||
                        (mt_chom_part_620 > 0 && mt_chom_part_0 > 0))
                    {

                        // The message includes the employee's name held in nom.
                        System.Windows.Forms.MessageBox.Show("Probleme chomage partiel pour " + nom + 
                            " plusieurs taux trouvés... Ce n'est pas possible a priori!");
                        // The rollback also undoes the cotisation_sal, retirement and delete
                        // statements already run in this transaction. The finally block then
                        // closes the connection.
                        bd.Trans.Rollback();
                        return false;

                    }

                    // With all three amounts zero or negative, no row is inserted, so the delete
                    // above leaves the payslip without a partial-unemployment row.
                    if (mt_chom_part_0 > 0 || mt_chom_part_380 > 0 || mt_chom_part_620 > 0)
                    {

                        bd.Cmd.CommandText = "insert into cotisation_chomage_partiel " +
                           " (ccp_num_paye,ccp_num_sala,ccp_num_emploi,ccp_montant_chomage,ccp_base,ccp_ctp_csg,"+
                           "ccp_taux_csg_ded,ccp_montant_csg_ded,ccp_taux_csg_non_ded,ccp_montant_csg_non_ded,"+
                           "ccp_ctp_rds,ccp_taux_rds,ccp_montant_rds,ccp_ecretement) "+
                           " values (@num_paye,@num_sala,@num_emploi,@ccp_montant_chomage,@ccp_base,@ccp_ctp_csg,"+
                           " @ccp_taux_csg_ded,@ccp_montant_csg_ded,@ccp_taux_csg_non_ded,@ccp_montant_csg_non_ded,"+
                           " @ccp_ctp_rds,@ccp_taux_rds,@ccp_montant_rds,@ccp_ecretement)";

                        // The ecretement value is written whichever of the three cases applies.
                        bd.AjouterParam("@ccp_ecretement", ecretement_csg);

                        // The if/else chain is safe to use here because the check above leaves at
                        // most one positive amount.
                        if (mt_chom_part_0 > 0)
                        {
                            // The _0 case stores only the amount; base, codes, rates and CSG/RDS
                            // amounts are all 0.
                            bd.AjouterParam("@ccp_montant_chomage", mt_chom_part_0);
                            bd.AjouterParam("@ccp_base", 0);
                            bd.AjouterParam("@ccp_ctp_csg", 0);
                            bd.AjouterParam("@ccp_taux_csg_ded", 0);
                            bd.AjouterParam("@ccp_montant_csg_ded", 0);
                            bd.AjouterParam("@ccp_taux_csg_non_ded", 0);
                            bd.AjouterParam("@ccp_montant_csg_non_ded", 0);
                            bd.AjouterParam("@ccp_ctp_rds", 0);
                            bd.AjouterParam("@ccp_taux_rds", 0);
                            bd.AjouterParam("@ccp_montant_rds", 0);
                            bd.Cmd.ExecuteNonQuery();
                        }

                        else if (mt_chom_part_380 > 0)
                        {
                            // The _380 case stores the base with CSG code 942 and RDS code 289,
                            // plus the shared CSG deductible, non-deductible and RDS rates and
                            // amounts.
                            bd.AjouterParam("@ccp_montant_chomage", mt_chom_part_380);
                            bd.AjouterParam("@ccp_base", base_chom_part);
                            bd.AjouterParam("@ccp_ctp_csg", 942);
                            bd.AjouterParam("@ccp_taux_csg_ded", to_chom_part_csg_ded);
                            bd.AjouterParam("@ccp_montant_csg_ded", mt_chom_part_csg_ded);
                            bd.AjouterParam("@ccp_taux_csg_non_ded", to_chom_part_csg_non_ded);
                            bd.AjouterParam("@ccp_montant_csg_non_ded", mt_chom_part_csg_non_ded);
                            bd.AjouterParam("@ccp_ctp_rds", 289);
                            bd.AjouterParam("@ccp_taux_rds", to_chom_part_rds);
                            bd.AjouterParam("@ccp_montant_rds", mt_chom_part_rds);
                            bd.Cmd.ExecuteNonQuery();
                        }


                        else if (mt_chom_part_620 > 0)
                        {
                            // The _620 case stores the same base, rates and amounts as the _380
                            // case, but with code 60 in both the CSG and RDS code columns.
                            bd.AjouterParam("@ccp_montant_chomage", mt_chom_part_620);
                            bd.AjouterParam("@ccp_base", base_chom_part);
                            bd.AjouterParam("@ccp_ctp_csg", 60);
                            bd.AjouterParam("@ccp_taux_csg_ded", to_chom_part_csg_ded);
                            bd.AjouterParam("@ccp_montant_csg_ded", mt_chom_part_csg_ded);
                            bd.AjouterParam("@ccp_taux_csg_non_ded", to_chom_part_csg_non_ded);
                            bd.AjouterParam("@ccp_montant_csg_non_ded", mt_chom_part_csg_non_ded);
                            bd.AjouterParam("@ccp_ctp_rds", 60);
                            bd.AjouterParam("@ccp_taux_rds", to_chom_part_rds);
                            bd.AjouterParam("@ccp_montant_rds", mt_chom_part_rds);
                            bd.Cmd.ExecuteNonQuery();

                        }




                    }

                    //elem_paye
                    bd.AjouterParam("@ep_rub", DBNull.Value);
                    // The elem_paye parameters are registered with NULL before the statement text
                    // is chosen. Every row of the loop then supplies fresh values through
                    // AjouterParam.
                    bd.AjouterParam("@ep_libelle", DBNull.Value);
                    bd.AjouterParam("@ep_dat1", DBNull.Value);
                    bd.AjouterParam("@ep_dat2", DBNull.Value);
                    bd.AjouterParam("@ep_heures", DBNull.Value);
                    bd.AjouterParam("@ep_montant", DBNull.Value);
                    bd.AjouterParam("@mt", DBNull.Value);

                    // With recalcul_montants, ep_mt_bull is overwritten on matching rows. Without
                    // it, the extra "ep_mt_bull is null" condition means only rows with no amount
                    // yet are filled, and amounts already stored are left untouched.
                    if (recalcul_montants)
                    {
                        // A stored NULL in ep_dat1, ep_dat2, ep_heures or ep_montant matches any
                        // parameter value. A stored non-NULL matches only an equal parameter, so a
                        // NULL parameter, for which "=" is never true, cannot match it.
                        bd.Cmd.CommandText = "update elem_paye set ep_mt_bull=@mt " +
                          " where  ep_sal=@num_sala and ep_emploi=@num_emploi and ep_num_paye=@num_paye and ep_rub=@ep_rub " +
                          " and ep_libelle=@ep_libelle and ( ep_dat1=@ep_dat1 or  ep_dat1 is null ) and ( ep_dat2=@ep_dat2 or ep_dat2 is null) " +
                          "and (ep_heures=@ep_heures or ep_heures is null ) " +
                          " and ( ep_montant=@ep_montant or ep_montant is null )  ";


                    }
                    else
                    {
                        // Same matching rules as above, restricted to rows still missing
                        // ep_mt_bull.
                        bd.Cmd.CommandText = "update elem_paye set ep_mt_bull=@mt " +
                          " where  ep_sal=@num_sala and ep_emploi=@num_emploi and ep_num_paye=@num_paye and ep_rub=@ep_rub " +
                          " and ep_libelle=@ep_libelle and ( ep_dat1=@ep_dat1 or  ep_dat1 is null ) and ( ep_dat2=@ep_dat2 or ep_dat2 is null) " +
                          "and (ep_heures=@ep_heures or ep_heures is null ) " +
                          " and ( ep_montant=@ep_montant or ep_montant is null )  " +
                          " and ep_mt_bull is null ";
                    }
                    // One update per row of dt. A row that matches nothing in elem_paye updates
                    // zero rows without any error.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // ToString().Trim() turns both DBNull and blank strings into an empty
                        // string, so either case is sent as SQL NULL.
                        if (dr["ep_mt_bull"].ToString().Trim().Length == 0)
                        {
                            bd.AjouterParam("@mt", DBNull.Value);
                        }
                        else
                        {
                            bd.AjouterParam("@mt",Convert.ToDecimal( dr["ep_mt_bull"]));
                        }
                        // The montant, heures, dat1 and dat2 columns of dt use the same
                        // blank-to-NULL rule before conversion.
                        if (dr["montant"].ToString().Trim().Length == 0)
                        {
                            bd.AjouterParam("@ep_montant", DBNull.Value);

                        }
                        else
                        {
                            bd.AjouterParam("@ep_montant", Convert.ToDecimal( dr["montant"]));
                        }
                        if (dr["heures"].ToString().Trim().Length == 0)
                        {
                            bd.AjouterParam("@ep_heures", DBNull.Value);
                        }
                        else
                        {
                            bd.AjouterParam("@ep_heures", Convert.ToDecimal(dr["heures"]));
                        }
                        if (dr["dat1"].ToString().Trim().Length == 0)
                        {
                            bd.AjouterParam("@ep_dat1", DBNull.Value);
                        }
                        else
                        {
                            // Non-blank dates go through Convert.ToDateTime, so a string value is
                            // parsed with the current culture.
                            bd.AjouterParam("@ep_dat1", Convert.ToDateTime(dr["dat1"]));
                        }
                        if (dr["dat2"].ToString().Trim().Length == 0)
                        {
                            bd.AjouterParam("@ep_dat2", DBNull.Value);
                        }
                        else
                        {
                            bd.AjouterParam("@ep_dat2", Convert.ToDateTime(dr["dat2"]));
                        }
                        // rub passes through Convert.ToInt16, so a value outside -32768..32767
                        // throws an OverflowException. That exception is caught below and the
                        // transaction is not committed.
                        int rub = Convert.ToInt16(dr["rub"]);
                        bd.AjouterParam("@ep_rub", rub);
                        // The label lib is passed as is and must match ep_libelle exactly.
                        bd.AjouterParam("@ep_libelle", dr["lib"]);
                        bd.Cmd.ExecuteNonQuery();

                    }
                    // Commit happens only after every elem_paye row has been processed; only then
                    // does the method return true.
                    bd.Trans.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception inside the transaction is logged through ClassErreur.Erreur,
                    // together with the current company name and Program.maj. The parameter dump
                    // built before opening the connection is then shown, and false is returned.
                    string variables = txt_test;
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    System.Windows.Forms.MessageBox.Show(variables);
                    return false;
                }
                finally
                {
                    // Runs on commit, on the partial-unemployment rollback and on exceptions
                    // alike.
                    bd.Cmd.Connection.Close();
                }
            }
            // Reached only when the payslip is already validated and no recalculation is
            // requested. Nothing is written in that case.
            return true;
        }
    }
}
