/*
 * Saves the computed contributions of one payslip, identified by pay run, employee and job, to the
 * database, and reports success as a bool. Enregistrer_cotisations first caps two reductions, then
 * loads values from form fields, the text of result labels and the first row of dt_cot into the
 * parameters of a single command. Inside one transaction it upserts the cotisation_sal row,
 * upserts one cotisation_retraite row per entry of tab_cot_retr_sup, replaces the
 * cotisation_chomage_partiel row and writes each line of dt back to elem_paye.ep_mt_bull. Every
 * statement reuses the same command, its parameters and its connection, so the key parameters
 * added early (@num_paye, @num_sala, @num_emploi) serve all of them. The labels must already show
 * the payslip results, because their text is parsed here and nothing is recomputed.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Linq;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        /// <summary>
        /// Returns true when all writes commit, or when nothing needs saving. Returns false when
        /// the partial-unemployment check fails or when an exception is caught inside the
        /// transaction. Label texts are parsed before the connection opens and outside the try, so
        /// a parse failure there escapes to the caller and no row is written.
        /// </summary>
        private bool Enregistrer_cotisations()
        {
            // Collects one "name value" line for each parameter added before the transaction
            // starts. Only the catch block reads it, and it shows the text to the user.
            string sql_test = "";

            // Writes happen only for a payslip not yet validated, or when _recalc forces a
            // rewrite. Otherwise control drops to the final return true and the database is not
            // touched.
            if (!deja_valide || _recalc)
            {
                // Caps the retirement reduction at the employer retirement total tot_crr_pp: 120
                // against a total of 100 becomes 100, and 80 against 100 stays 80. The capped
                // value is later stored and also subtracted from the Fillon or lodeom amount, so
                // this cap must run before those parameters are built.
                if (this.reduction_retraite > this.tot_crr_pp)
                {
                    this.reduction_retraite = this.tot_crr_pp;
                }
                // Applies the same cap to the unemployment reduction against tot_assedic_pp: 80
                // against 60 becomes 60. Both caps write back to the fields, so any later reader
                // of these fields sees the capped values.
                if (this.reduction_chomage > this.tot_assedic_pp)
                {
                    this.reduction_chomage = this.tot_assedic_pp;
                }
                // SQL Server batch that inserts the cotisation_sal row when none exists for the
                // key (num_paye, num_sala, num_emploi), and otherwise updates that row. Running it
                // twice for the same payslip therefore keeps a single row. Both branches share
                // this text, so every @ name used in either branch must be added to the command
                // before it executes. The update also rewrites the three key columns with their
                // own values.
                string sql = @" if not exists (select cotsal_num_sala from cotisation_sal where cotsal_num_paye=@num_paye " +
                @" and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi)
                                    begin
                                     insert into cotisation_sal(
                                    cotsal_num_sala,cotsal_num_paye,cotsal_num_emploi,cotsal_cp_acquis,cotsal_heures_base,cotsal_total_heures,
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
                                    cotsal_taxe_salaire,
                                    cotsal_base_csg_hsup,cotsal_mt_maladie_po,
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
                                    cotsal_base_taxe_salaire,cotsal_mt_csg_hsup ,cotsal_base_lopom_plaf,cotsal_base_lopom_deplaf,
                                    cotsal_base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom,cotsal_taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom,
                                    cotsal_mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp,cotsal_mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po,
                                    cotsal_mt_csg_bonus,cotsal_base_forfait_social,cotsal_mt_forfait_social,
                                    cotsal_base_lodeom,cotsal_coeff_lodeom,cotsal_montant_lodeom,cotsal_coeff_forfait_social
                                    ,cotsal_tranche_C,cotsal_salaire_base
                                    ,cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis,cotsal_coeff_forfait_social_bis
                                    ,cotsal_taux_syndicat,cotsal_mt_syndicat
                                    ,cotsal_base_cplt_af,cotsal_taux_cplt_af,cotsal_mt_cplt_af,cotsal_base_ded_af,cotsal_taux_ded_af,cotsal_mt_ded_af
                                    ,cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ,cotsal_mt_penibilite_univ,
                                    cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac,cotsal_mt_penibilite_1_fac,
                                    cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac,
                                    cotsal_mt_penibilite_plus_fac,cotsal_base_apprenti,cotsal_net_a_payer,cotsal_mut_pp,cotsal_mut_po " +
                                    @" , cotsal_retenue_pas,
                                    cotsal_taux_pas,cotsal_type_taux_pas,cotsal_id_taux_pas  
                                    ,cotsal_to_compl_maladie_pp,cotsal_base_compl_maladie_pp,cotsal_mt_compl_maladie_pp
                                    ,cotsal_reduction_retraite,cotsal_reduction_chomage,cotsal_prime_anciennete,cotsal_taux_anciennete
                                    )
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
                                    @taxe_salaire,
                                    @base_csg_hsup, @mt_maladie_po,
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
                                    @cotsal_base_lodeom,@cotsal_coeff_lodeom,@cotsal_montant_lodeom,@cotsal_coeff_forfait_social 
                                    ,@tranche_C,@cotsal_salaire_base 
                                    ,@cotsal_base_forfait_social_bis,@cotsal_mt_forfait_social_bis,@cotsal_coeff_forfait_social_bis 
                                    ,@cotsal_taux_syndicat,@cotsal_mt_syndicat 
                                    , @cotsal_base_cplt_af,@cotsal_taux_cplt_af,@cotsal_mt_cplt_af,@cotsal_base_ded_af,
                                    @cotsal_taux_ded_af,@cotsal_mt_ded_af 
                                    ,@cotsal_base_penibilite_univ,@cotsal_taux_penibilite_univ,@cotsal_mt_penibilite_univ,
                                    @cotsal_base_penibilite_1_fac,@cotsal_taux_penibilite_1_fac,@cotsal_mt_penibilite_1_fac,
                                    @cotsal_base_penibilite_plus_fac,@cotsal_taux_penibilite_plus_fac,
                                    @cotsal_mt_penibilite_plus_fac,@cotsal_base_apprenti,@cotsal_net_a_payer,@cotsal_mut_pp,@cotsal_mut_po  " +
                                    @" , @cotsal_retenue_pas,  @cotsal_taux_pas,@cotsal_type_taux_pas,@cotsal_id_taux_pas  " +
                                    @"  ,@cotsal_to_compl_maladie_pp,@cotsal_base_compl_maladie_pp,@cotsal_mt_compl_maladie_pp  " +
                                    @" ,@cotsal_reduction_retraite,@cotsal_reduction_chomage,@cotsal_prime_anciennete,@cotsal_taux_anciennete  " +
                                    @" )
                                    end
                                    else
                                    begin
                                    update cotisation_sal
                        set cotsal_salaire_brut=@salaire_brut,
                        cotsal_num_sala=@num_sala,cotsal_num_paye=@num_paye,cotsal_num_emploi=@num_emploi,
                        cotsal_cp_acquis=@cp_acquis, cotsal_heures_base=@heures_base,cotsal_total_heures=@total_heures,
                        cotsal_plafond_A=@plafond_A,cotsal_tranche_A=@tranche_A,
                        cotsal_plafond_B=@cotsal_plafond_B,cotsal_plafond_C=@cotsal_plafond_C,
                        cotsal_tranche_B=@tranche_B,cotsal_salaire_imposable=@salaire_imposable,
                        cotsal_salaire_net=@salaire_net, cotsal_nb_heures_sup=@nb_heures_sup,cotsal_mt_heures_sup=@mt_heures_sup,
                        cotsal_base_csg=@base_csg,
                        cotsal_REDUCTION_fillon=@REDUCTION_fillon,cotsal_reduction_hsup_po=@reduction_hsup_po,
                        cotsal_reduction_hsup_pp=@reduction_hsup_pp,cotsal_mutuelle_pp=@mutuelle_pp,
                        cotsal_mutuelle_po=@mutuelle_po,
                        cotsal_maladie_po=@maladie_po,cotsal_maladie_pp=@maladie_pp,
                        cotsal_vieillesse_po_plaf=@vieillesse_po_plaf,
                        cotsal_vieillesse_pp_plaf=@vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf=@vieillesse_po_deplaf,
                        cotsal_vieillesse_pp_deplaf=@vieillesse_pp_deplaf,cotsal_alloc_fam_pp=@alloc_fam_pp,
                        cotsal_AT_pp=@AT_pp,
                        cotsal_contrib_sol_pp=@contrib_sol_pp,cotsal_fnal_pp_plaf=@fnal_pp_plaf,
                        cotsal_fnal_pp_deplaf=@fnal_pp_deplaf,
                        cotsal_transport_pp=@transport_pp,cotsal_taux_base_csg=@taux_base_csg,
                        cotsal_csg_ded_impo_po=@csg_ded_impo_po,
                        cotsal_csg_non_ded_impo_po=@csg_non_ded_impo_po,cotsal_crds_po=@crds_po,
                        cotsal_prevoyance_pp=@prevoyance_pp,
                        cotsal_AGS_pp=@AGS_pp,cotsal_ass_chomage_po=@ass_chomage_po,
                        cotsal_ass_chomage_pp=@ass_chomage_pp,
                        cotsal_arcco_non_cadre_1_po=@arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp=@arcco_non_cadre_1_pp,
                        cotsal_arcco_non_cadre_2_po=@arcco_non_cadre_2_po,
                        cotsal_arcco_non_cadre_2_pp=@arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po=@arcco_cadre_A_po,
                        cotsal_arcco_cadre_A_pp=@arcco_cadre_A_pp,cotsal_agirc_cadre_B_po=@agirc_cadre_B_po,
                        cotsal_agirc_cadre_B_pp=@agirc_cadre_B_pp,cotsal_agirc_cadre_C_po=@agirc_cadre_C_po,
                        cotsal_agirc_cadre_C_pp=@agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po=@cet_cadre_ABC_po,
                        cotsal_cet_cadre_ABC_pp=@cet_cadre_ABC_pp,cotsal_agff_A_po=@agff_A_po,
                        cotsal_agff_A_pp=@agff_A_pp,
                        cotsal_agff_non_cadre_2_po=@agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp=@agff_non_cadre_2_pp,
                        cotsal_agff_cadre_B_po=@agff_cadre_B_po,cotsal_agff_cadre_B_pp=@agff_cadre_B_pp,
                        cotsal_prevoyance_cadre_A_pp=@prevoyance_cadre_A_pp,cotsal_apec_B_po=@apec_B_po,
                        cotsal_apec_B_pp=@apec_B_pp,cotsal_forf_apec_an_cadre_po=@forf_apec_an_cadre_po,
                        cotsal_forf_apec_an_cadre_pp=@forf_apec_an_cadre_pp,
                        cotsal_forf_gmp_mens_cadre_po=@forf_gmp_mens_cadre_po,
                        cotsal_forf_gmp_mens_cadre_pp=@forf_gmp_mens_cadre_pp,
                        cotsal_plafond_gmp_mens=@plafond_gmp_mens,
                        cotsal_taxe_apprentissage=@taxe_apprentissage,
                        cotsal_contribution_dvlpt_apprent=@contribution_dvlpt_apprent,cotsal_participation_formation=@participation_formation,
                        cotsal_participation_formation_cdd=@participation_formation_cdd,
                        cotsal_participation_construction_20=@participation_construction_20,
                        cotsal_taxe_salaire=@taxe_salaire,
                        cotsal_mt_csg_hsup=@mt_csg_hsup, cotsal_base_csg_hsup=@base_csg_hsup,
                        cotsal_mt_maladie_po=@mt_maladie_po,
                        cotsal_mt_maladie_pp=@mt_maladie_pp,cotsal_mt_vieillesse_po_plaf=@mt_vieillesse_po_plaf,
                        cotsal_mt_vieillesse_pp_plaf=@mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf=@mt_vieillesse_po_deplaf,
                        cotsal_mt_vieillesse_pp_deplaf=@mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp=@mt_alloc_fam_pp,
                        cotsal_mt_AT_pp=@mt_AT_pp,cotsal_mt_contrib_sol_pp=@mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf=@mt_fnal_pp_plaf,
                        cotsal_mt_fnal_pp_deplaf=@mt_fnal_pp_deplaf,cotsal_mt_transport_pp=@mt_transport_pp,
                        cotsal_mt_csg_ded_impo_po=@mt_csg_ded_impo_po,
                        cotsal_mt_csg_non_ded_impo_po=@mt_csg_non_ded_impo_po,cotsal_mt_crds_po=@mt_crds_po,
                        cotsal_mt_prevoyance_pp=@mt_prevoyance_pp,cotsal_mt_AGS_pp=@mt_AGS_pp,cotsal_mt_ass_chomage_po=@mt_ass_chomage_po,
                        cotsal_mt_ass_chomage_pp=@mt_ass_chomage_pp,cotsal_mt_arcco_non_cadre_1_po=@mt_arcco_non_cadre_1_po,
                        cotsal_mt_arcco_non_cadre_1_pp=@mt_arcco_non_cadre_1_pp,
                        cotsal_mt_arcco_non_cadre_2_po=@mt_arcco_non_cadre_2_po,
                        cotsal_mt_arcco_non_cadre_2_pp=@mt_arcco_non_cadre_2_pp,cotsal_mt_arcco_cadre_A_po=@mt_arcco_cadre_A_po,
                        cotsal_mt_arcco_cadre_A_pp=@mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po=@mt_agirc_cadre_B_po,
                        cotsal_mt_agirc_cadre_B_pp=@mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po=@mt_agirc_cadre_C_po,
                        cotsal_mt_agirc_cadre_C_pp=@mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po=@mt_cet_cadre_ABC_po,
                        cotsal_mt_cet_cadre_ABC_pp=@mt_cet_cadre_ABC_pp,
                        cotsal_mt_agff_A_po=@mt_agff_A_po,cotsal_mt_agff_A_pp=@mt_agff_A_pp,
                        cotsal_mt_agff_non_cadre_2_po=@mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp=@mt_agff_non_cadre_2_pp,
                        cotsal_mt_agff_cadre_B_po=@mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp=@mt_agff_cadre_B_pp,
                        cotsal_mt_prevoyance_cadre_A_pp=@mt_prevoyance_cadre_A_pp,
                        cotsal_mt_apec_B_po=@mt_apec_B_po,cotsal_mt_apec_B_pp=@mt_apec_B_pp,
                        cotsal_mt_taxe_apprentissage=@mt_taxe_apprentissage,
                        cotsal_mt_contribution_dvlpt_apprent=@mt_contribution_dvlpt_apprent,
                        cotsal_mt_participation_formation=@mt_participation_formation,cotsal_mt_participation_formation_cdd=@mt_participation_formation_cdd,
                        cotsal_mt_participation_construction_20=@mt_participation_construction_20,cotsal_mt_taxe_salaire=@mt_taxe_salaire,
                        cotsal_base_lopom_plaf=@base_lopom_plaf,cotsal_base_lopom_deplaf=@base_lopom_deplaf,
                        cotsal_base_deplaf_hors_lopom=@base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom=@base_plaf_hors_lopom,
                        cotsal_taux_deplaf_hors_lopom=@taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom=@taux_plaf_hors_lopom,
                        cotsal_mt_deplaf_hors_lopom_pp=@mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp=@mt_plaf_hors_lopom_pp,
                        cotsal_mt_deplaf_hors_lopom_po=@mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po=@mt_plaf_hors_lopom_po,
                        cotsal_base_taxe_salaire=@base_taxe_salaire,
                        cotsal_mt_csg_bonus=@cotsal_mt_csg_bonus,cotsal_base_forfait_social=@cotsal_base_forfait_social,
                        cotsal_mt_forfait_social=@cotsal_mt_forfait_social,cotsal_coeff_forfait_social=@cotsal_coeff_forfait_social,
                        cotsal_base_lodeom=@cotsal_base_lodeom,cotsal_coeff_lodeom=@cotsal_coeff_lodeom,cotsal_montant_lodeom=@cotsal_montant_lodeom
                        ,cotsal_tranche_C=@tranche_C,cotsal_salaire_base=@cotsal_salaire_base
                        ,cotsal_base_forfait_social_bis=@cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis=@cotsal_mt_forfait_social_bis
                        ,cotsal_coeff_forfait_social_bis=@cotsal_coeff_forfait_social_bis
                        ,cotsal_base_cplt_af=@cotsal_base_cplt_af,cotsal_taux_cplt_af=@cotsal_taux_cplt_af,cotsal_mt_cplt_af=@cotsal_mt_cplt_af
                        ,cotsal_base_ded_af=@cotsal_base_ded_af,cotsal_taux_ded_af=@cotsal_taux_ded_af,cotsal_mt_ded_af=@cotsal_mt_ded_af
                        ,cotsal_taux_syndicat=@cotsal_taux_syndicat,cotsal_mt_syndicat=@cotsal_mt_syndicat
                        ,cotsal_base_penibilite_univ=@cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ=@cotsal_taux_penibilite_univ
                        ,cotsal_mt_penibilite_univ=@cotsal_mt_penibilite_univ,
                        cotsal_base_penibilite_1_fac=@cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac=@cotsal_taux_penibilite_1_fac
                        ,cotsal_mt_penibilite_1_fac=@cotsal_mt_penibilite_1_fac,
                        cotsal_base_penibilite_plus_fac=@cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac=@cotsal_taux_penibilite_plus_fac,
                        cotsal_mt_penibilite_plus_fac=@cotsal_mt_penibilite_plus_fac
                        ,cotsal_base_apprenti=@cotsal_base_apprenti
                        , cotsal_net_a_payer=@cotsal_net_a_payer,cotsal_mut_pp=@cotsal_mut_pp,cotsal_mut_po=@cotsal_mut_po  " +
                        @" , cotsal_retenue_pas=@cotsal_retenue_pas 
                        , cotsal_taux_pas=@cotsal_taux_pas,cotsal_type_taux_pas=@cotsal_type_taux_pas,cotsal_id_taux_pas=@cotsal_id_taux_pas 
                        , cotsal_to_compl_maladie_pp=@cotsal_to_compl_maladie_pp,
                        cotsal_base_compl_maladie_pp=@cotsal_base_compl_maladie_pp,
                        cotsal_mt_compl_maladie_pp=@cotsal_mt_compl_maladie_pp  " +
                        @" ,cotsal_reduction_retraite=@cotsal_reduction_retraite,
                        cotsal_reduction_chomage=@cotsal_reduction_chomage
                        ,cotsal_prime_anciennete=@cotsal_prime_anciennete,cotsal_taux_anciennete=@cotsal_taux_anciennete 
                        where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi end ";
                // One command object carries all parameters and statements of the method. Its
                // connection is opened further down, and only its Cmd, Trans and AjouterParam
                // members are used.
                ClassBD cmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // @cotsal_recalc is "O" during a recalculation and a database null otherwise.
                if (_recalc)
                    cmd.AjouterParam("@cotsal_recalc", "O");
                else
                    cmd.AjouterParam("@cotsal_recalc", DBNull.Value);
                // Seniority bonus and seniority rate come straight from form fields.
                cmd.AjouterParam("@cotsal_prime_anciennete", prime_anciennete);
                cmd.AjouterParam("@cotsal_taux_anciennete", taux_anciennete);
                // These two reductions are the values capped at the top of the method.
                cmd.AjouterParam("@cotsal_reduction_retraite", this.reduction_retraite);
                cmd.AjouterParam("@cotsal_reduction_chomage", this.reduction_chomage);
                // Convert.ToDecimal parses text with the current culture. Replacing dots with
                // commas turns "1234.56" into "1234,56", so the net-to-pay label reads as a
                // decimal under a culture whose decimal separator is a comma. The other label
                // conversions do no such replacement; they rely on the text already being in the
                // culture's format.
                cmd.AjouterParam("@cotsal_net_a_payer", Convert.ToDecimal(this.netAPaerEurolabel33.Text.Replace(".", ",")));
                // The mutual insurance amounts are stored twice from the same two labels: here in
                // cotsal_mut_pp/cotsal_mut_po, and below in cotsal_mutuelle_pp/cotsal_mutuelle_po.
                cmd.AjouterParam("@cotsal_mut_pp", Convert.ToDecimal(this.lab_mut_mt_emp.Text));
                cmd.AjouterParam("@cotsal_mut_po", Convert.ToDecimal(this.lab_mut_mt_sal.Text));
                // Gross salary comes from a field rather than a label.
                cmd.AjouterParam("@salaire_brut", this.salaire_brut);
                // Key parameters. The cotisation_sal, cotisation_retraite,
                // cotisation_chomage_partiel and elem_paye statements all insert or filter on
                // these three values.
                cmd.AjouterParam("@num_sala", this.num_sala);
                cmd.AjouterParam("@num_paye", this.num_paye);
                cmd.AjouterParam("@num_emploi", this.num_emploi);
                // @cp_acquis takes the droits_conges field. @conges_acquis, further down, instead
                // comes from a fresh Calcul_droits_conges call.
                cmd.AjouterParam("@cp_acquis", this.droits_conges);
                // Monthly base hours, base salary and total worked hours are copied from fields.
                cmd.AjouterParam("@heures_base", this.heures_base_mensuel);
                cmd.AjouterParam("@cotsal_salaire_base", this.salaire_base);
                cmd.AjouterParam("@total_heures", this.tot_heures_trav);
                // Ceilings A and B and brackets A and B come from the computed fields plafond_A,
                // plafond_B, base_A and base_B.
                cmd.AjouterParam("@plafond_A", this.plafond_A);
                cmd.AjouterParam("@cotsal_plafond_B", this.plafond_B);
                // Ceiling C and bracket C are always stored as zero.
                cmd.AjouterParam("@cotsal_plafond_C", 0);
                cmd.AjouterParam("@tranche_A", this.base_A);
                cmd.AjouterParam("@tranche_B", this.base_B);
                cmd.AjouterParam("@tranche_C", 0);
                // Taxable salary is read back from its label, so it must hold a number in the
                // current culture's format.
                cmd.AjouterParam("@salaire_imposable", Convert.ToDecimal(this.mt_net_imposable_label56.Text));
                // Net salary is summed from three fields rather than read from a label. With
                // remuneration_due 1800, mt_indemnites_non_impo 40 and retenues 10, it stores
                // 1850.
                cmd.AjouterParam("@salaire_net", this.remuneration_due + this.mt_indemnites_non_impo + this.retenues);
                // Overtime hours and amount come from the nb_h_sup_exo and mt_h_sup_exo fields.
                cmd.AjouterParam("@nb_heures_sup", this.nb_h_sup_exo);
                cmd.AjouterParam("@mt_heures_sup", this.mt_h_sup_exo);
                // @base_csg is read from the non-deductible CSG base label.
                cmd.AjouterParam("@base_csg", Convert.ToDecimal(this.csg_non_ded_base_label.Text));
                // The overtime CSG base label is parsed whether or not the matching amount label
                // is visible.
                cmd.AjouterParam("@base_csg_hsup", Convert.ToDecimal(this.lab_csg_hsup_base.Text));
                // The salary tax base comes from the base_taxe_sal field, not from a label.
                cmd.AjouterParam("@base_taxe_salaire", this.base_taxe_sal);
                // With lodeom on, the Fillon column gets 0 and the reduction moves to the lodeom
                // columns below. Otherwise it stores red_fillon minus the capped retirement
                // reduction, for example 300 − 100 = 200.
                if (lodeom)
                { cmd.AjouterParam("@REDUCTION_fillon", 0); }
                else
                {cmd.AjouterParam("@REDUCTION_fillon", this.red_fillon - reduction_retraite);}
                // Employee and employer overtime reductions come from fields.
                cmd.AjouterParam("@reduction_hsup_po", this.red_h_sup_po);
                cmd.AjouterParam("@reduction_hsup_pp", this.red_h_sup_pp);
                // When the overtime CSG amount label is hidden, its text is never parsed and 0 is
                // stored, so the text can be anything while the label is invisible.
                cmd.AjouterParam("@mt_csg_hsup", this.lab_csg_hsup_mt_sal.Visible ? Convert.ToDecimal(this.lab_csg_hsup_mt_sal.Text) : 0M);
                // From here on, each rate label (…_to_…) and amount label (…_mt_…) is parsed in
                // turn. Labels ending in sal feed the po parameters, and labels ending in emp feed
                // the pp parameters.
                cmd.AjouterParam("@mutuelle_pp", Convert.ToDecimal(this.lab_mut_mt_emp.Text));
                cmd.AjouterParam("@mutuelle_po", Convert.ToDecimal(this.lab_mut_mt_sal.Text));
                cmd.AjouterParam("@maladie_po", Convert.ToDecimal(this.lab_mal_to_sal.Text));
                cmd.AjouterParam("@maladie_pp", Convert.ToDecimal(this.lab_mal_to_emp.Text));
                cmd.AjouterParam("@vieillesse_po_plaf", Convert.ToDecimal(this.lab_vieil_plaf_to_sal.Text));
                cmd.AjouterParam("@vieillesse_pp_plaf", Convert.ToDecimal(this.lab_vieil_plaf_to_emp.Text));
                cmd.AjouterParam("@vieillesse_po_deplaf", Convert.ToDecimal(this.lab_vieil_deplaf_to_sal.Text));
                cmd.AjouterParam("@vieillesse_pp_deplaf", Convert.ToDecimal(this.lab_vieil_deplaf_to_emp.Text));
                // Family allowance, AT, solidarity, FNAL and transport are employer-only, so only
                // emp labels are read for them.
                cmd.AjouterParam("@alloc_fam_pp", Convert.ToDecimal(this.lab_alloc_fam_to_emp.Text));
                cmd.AjouterParam("@AT_pp", Convert.ToDecimal(this.lab_AT_to_emp.Text));
                cmd.AjouterParam("@contrib_sol_pp", Convert.ToDecimal(this.lab_cont_sol_auto_to_emp.Text));
                cmd.AjouterParam("@fnal_pp_plaf", Convert.ToDecimal(this.lab_fnal_plaf_to_emp.Text));
                cmd.AjouterParam("@fnal_pp_deplaf", Convert.ToDecimal(this.lab_fnal_20_to_emp.Text));
                cmd.AjouterParam("@transport_pp", Convert.ToDecimal(this.lab_transport_to_emp.Text));
                // Reading Rows[0] requires dt_cot to hold at least one row; an empty table throws
                // before the connection is opened. This rate is taken from the table, not from a
                // label.
                cmd.AjouterParam("@taux_base_csg", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_taux_base_csg"]));
                // The deductible CSG rate comes from an sal label, while the non-deductible CSG
                // and CRDS rates come from labels named without a side suffix.
                cmd.AjouterParam("@csg_ded_impo_po", Convert.ToDecimal(this.lab_csg_ded_to_sal.Text));
                cmd.AjouterParam("@csg_non_ded_impo_po", Convert.ToDecimal(this.csg_non_ded_to_label.Text));
                cmd.AjouterParam("@crds_po", Convert.ToDecimal(this.rds_to_label.Text));
                // Only the contract codes "APE" and "APN" store base_apprenti_non_exo. Every other
                // code, including an empty one, stores database null.
                if (this.code_contrat == "APE" || this.code_contrat == "APN")
                    cmd.AjouterParam("@cotsal_base_apprenti", base_apprenti_non_exo);
                else
                    cmd.AjouterParam("@cotsal_base_apprenti", DBNull.Value);
                // mal compl
                cmd.AjouterParam("@cotsal_to_compl_maladie_pp", Convert.ToDecimal(this.lab_comp_mal_to_emp.Text));
                cmd.AjouterParam("@cotsal_base_compl_maladie_pp", Convert.ToDecimal(this.lab_comp_mal_base.Text));
                cmd.AjouterParam("@cotsal_mt_compl_maladie_pp", Convert.ToDecimal(this.lab_comp_mal_mt_emp.Text));

                // The prevoyance rate and amount are stored from their labels when
                // EffectifPacteSuperieurOuEgal(9, year of fin_periode) returns true, or when
                // Class_infos_paye._plus_9 is "O". In every other case both are stored as 0,
                // whatever the labels show.
                if (Class_paye.EffectifPacteSuperieurOuEgal(9, this.fin_periode.Year)
                    || Class_infos_paye._plus_9=="O")
                {
                    cmd.AjouterParam("@prevoyance_pp", Convert.ToDecimal(this.lab_taxe_cont_pat_prev_to_emp.Text));
                    cmd.AjouterParam("@mt_prevoyance_pp", Convert.ToDecimal(this.lab_taxe_cont_pat_prev_mt_emp.Text));
                }
                else
                {
                    cmd.AjouterParam("@prevoyance_pp", 0);
                    cmd.AjouterParam("@mt_prevoyance_pp", 0);
                }
                // AGS is employer-only; unemployment insurance has an employee and an employer
                // rate.
                cmd.AjouterParam("@AGS_pp", Convert.ToDecimal(this.lab_ags_to_emp.Text));
                cmd.AjouterParam("@ass_chomage_po", Convert.ToDecimal(this.lab_ass_chom_to_sal.Text));
                cmd.AjouterParam("@ass_chomage_pp", Convert.ToDecimal(this.lab_ass_chom_to_emp.Text));
                // These retirement rates come from dt_cot, but only when the matching label has a
                // Parent, meaning it is attached to a container on the form; a detached label
                // yields 0. The amount parameters further down read the label texts whatever their
                // Parent.
                cmd.AjouterParam("@arcco_non_cadre_1_po", this.lab_arcco1_to_sal.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]) : 0);
                cmd.AjouterParam("@arcco_non_cadre_1_pp", this.lab_arcco1_to_emp.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]) : 0);
                cmd.AjouterParam("@arcco_non_cadre_2_po", this.lab_arcco2_to_sal.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]) : 0);
                cmd.AjouterParam("@arcco_non_cadre_2_pp", this.lab_arcco2_to_emp.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]) : 0);
                // Cadre A and AGIRC B and C rates are always zero here, and their amounts further
                // down are zero as well.
                cmd.AjouterParam("@arcco_cadre_A_po", 0);
                cmd.AjouterParam("@arcco_cadre_A_pp", 0);
                cmd.AjouterParam("@agirc_cadre_B_po", 0);
                cmd.AjouterParam("@agirc_cadre_B_pp", 0);
                cmd.AjouterParam("@agirc_cadre_C_po", 0);
                cmd.AjouterParam("@agirc_cadre_C_pp", 0);
                // The CET, AGFF A, AGFF 2, cadre prevoyance and APEC B rates follow the same rule:
                // a table value when the label has a Parent, otherwise 0.
                cmd.AjouterParam("@cet_cadre_ABC_po", this.lab_cetABC_to_sal.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]) : 0);
                cmd.AjouterParam("@cet_cadre_ABC_pp", this.lab_cetABC_to_emp.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]) : 0);
                cmd.AjouterParam("@agff_A_po", this.lab_agff1_to_sal.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_agff_A_po"]) : 0);
                cmd.AjouterParam("@agff_A_pp", this.lab_agff1_to_emp.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_agff_A_pp"]) : 0);
                cmd.AjouterParam("@agff_non_cadre_2_po", this.lab_agff2_to_sal.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]) : 0);
                cmd.AjouterParam("@agff_non_cadre_2_pp", this.lab_agff2_to_emp.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]) : 0);
                cmd.AjouterParam("@agff_cadre_B_po", 0);
                cmd.AjouterParam("@agff_cadre_B_pp", 0);
                cmd.AjouterParam("@prevoyance_cadre_A_pp", this.lab_prev_cadres_to_emp.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) : 0);
                cmd.AjouterParam("@apec_B_po", this.lab_apecB_to_sal.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_apec_B_po"]) : 0);
                cmd.AjouterParam("@apec_B_pp", this.lab_apecB_to_emp.Parent != null ? Convert.ToDecimal(this.dt_cot.Rows[0]["tc_apec_B_pp"]) : 0);
                // Receive the out values of the next call; they are required by its signature.
                decimal reliquat = 0M;
                bool indemnise = false;
                // Only the return value of Calcul_droits_conges is passed on; reliquat and
                // indemnise are not read afterwards in this method.
                cmd.AjouterParam("@conges_acquis", this.Calcul_droits_conges(out reliquat, out indemnise));
                // The annual APEC and monthly GMP flat amounts and the GMP ceiling are always
                // stored as zero.
                cmd.AjouterParam("@forf_apec_an_cadre_po", 0);
                cmd.AjouterParam("@forf_apec_an_cadre_pp", 0);
                cmd.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                cmd.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                cmd.AjouterParam("@plafond_gmp_mens", 0);
                // Apprenticeship, development and CDD training rates come straight from dt_cot,
                // with no headcount condition.
                cmd.AjouterParam("@taxe_apprentissage", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_taxe_apprentissage"]));
                cmd.AjouterParam("@contribution_dvlpt_apprent", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]));
                cmd.AjouterParam("@participation_formation_cdd", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_participation_formation_cdd"]));
                // Chooses the training rate column in three tiers. If
                // EffectifPacteSuperieurOuEgal(11, year) is false and _plus_9 is not "O", the _0
                // column is used. Otherwise, if the check with 20 is false and _plus_19 is not
                // "O", the _10 column is used; in all remaining cases the _20 column. For example,
                // 11-check true, 20-check false and _plus_19 "N" select _10.
                if (!Class_paye.EffectifPacteSuperieurOuEgal(11, this.fin_periode.Year)
                    && Class_infos_paye._plus_9 != "O")
                    cmd.AjouterParam("@participation_formation", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_participation_formation_0"]));
                else
                {
                    if (!Class_paye.EffectifPacteSuperieurOuEgal(20, this.fin_periode.Year)
                        && Class_infos_paye._plus_19!="O")
                        cmd.AjouterParam("@participation_formation", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_participation_formation_10"]));
                    else
                        cmd.AjouterParam("@participation_formation", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_participation_formation_20"]));
                }
                // Construction participation and salary tax rates are read from the table without
                // conditions.
                cmd.AjouterParam("@participation_construction_20", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_participation_construction_20"]));
                cmd.AjouterParam("@taxe_salaire", Convert.ToDecimal(this.dt_cot.Rows[0]["tc_taxe_salaire"]));
                // The plafonné "lopom" base comes from the capped old-age base label, and the
                // déplafonné one from the sickness base label.
                cmd.AjouterParam("@base_lopom_plaf", Convert.ToDecimal(this.lab_vieil_plaf_base.Text));
                cmd.AjouterParam("@base_lopom_deplaf", Convert.ToDecimal(this.lab_mal_base.Text));
                // The two "hors lopom" bases come from the uncapped and capped sickness base
                // labels.
                cmd.AjouterParam("@base_deplaf_hors_lopom", Convert.ToDecimal(this.lab_mal_non_plaf_base.Text));
                cmd.AjouterParam("@base_plaf_hors_lopom", Convert.ToDecimal(this.lab_mal_plaf_base.Text));
                // Each "hors lopom" rate is the sum of the employer and employee rate labels;
                // "7,00" and "0,75" store 7,75. The amounts below stay split by side.
                cmd.AjouterParam("@taux_deplaf_hors_lopom", Convert.ToDecimal(this.lab_mal_non_plaf_to_emp.Text) + Convert.ToDecimal(this.lab_mal_non_plaf_to_sal.Text));
                cmd.AjouterParam("@taux_plaf_hors_lopom", Convert.ToDecimal(this.lab_mal_plaf_to_emp.Text) + Convert.ToDecimal(this.lab_mal_plaf_to_sal.Text));
                cmd.AjouterParam("@mt_deplaf_hors_lopom_pp", Convert.ToDecimal(this.lab_mal_non_plaf_mt_emp.Text));
                cmd.AjouterParam("@mt_plaf_hors_lopom_pp", Convert.ToDecimal(this.lab_mal_plaf_mt_emp.Text));
                cmd.AjouterParam("@mt_deplaf_hors_lopom_po", Convert.ToDecimal(this.lab_mal_non_plaf_mt_sal.Text));
                cmd.AjouterParam("@mt_plaf_hors_lopom_po", Convert.ToDecimal(this.lab_mal_plaf_mt_sal.Text));
                // With lodeom on, the base and coefficient come from fields, and the amount is
                // reduc_lodeom minus the capped retirement reduction: 250 − 50 = 200. Otherwise
                // all three are 0. Together with the Fillon choice above, at most one of the two
                // reductions is stored with a nonzero amount.
                if (lodeom)
                {
                    cmd.AjouterParam("@cotsal_base_lodeom", this.limite_lodeom_emp);
                    cmd.AjouterParam("@cotsal_coeff_lodeom", this.coeff_lodeom);
                    cmd.AjouterParam("@cotsal_montant_lodeom", this.reduc_lodeom - reduction_retraite);
                }
                else
                {
                    cmd.AjouterParam("@cotsal_base_lodeom", 0);
                    cmd.AjouterParam("@cotsal_coeff_lodeom", 0);
                    cmd.AjouterParam("@cotsal_montant_lodeom", 0);
                }
                
                // The amount parameters mirror the rate parameters above, reading the …_mt_…
                // labels with the same sal-to-po and emp-to-pp mapping.
                cmd.AjouterParam("@mt_maladie_po", Convert.ToDecimal(this.lab_mal_mt_sal.Text));
                cmd.AjouterParam("@mt_maladie_pp", Convert.ToDecimal(this.lab_mal_mt_emp.Text));
                cmd.AjouterParam("@mt_vieillesse_po_plaf", Convert.ToDecimal(this.lab_vieil_plaf_mt_sal.Text));
                cmd.AjouterParam("@mt_vieillesse_pp_plaf", Convert.ToDecimal(this.lab_vieil_plaf_mt_emp.Text));
                cmd.AjouterParam("@mt_vieillesse_po_deplaf", Convert.ToDecimal(this.lab_vieil_deplaf_mt_sal.Text));
                cmd.AjouterParam("@mt_vieillesse_pp_deplaf", Convert.ToDecimal(this.lab_vieil_deplaf_mt_emp.Text));
                cmd.AjouterParam("@mt_alloc_fam_pp", Convert.ToDecimal(this.lab_alloc_fam_mt_emp.Text));
                cmd.AjouterParam("@mt_AT_pp", Convert.ToDecimal(this.lab_AT_mt_emp.Text));
                cmd.AjouterParam("@mt_contrib_sol_pp", Convert.ToDecimal(this.lab_cont_sol_auto_mt_emp.Text));
                cmd.AjouterParam("@mt_fnal_pp_plaf", Convert.ToDecimal(this.lab_fnal_plaf_mt_emp.Text));
                cmd.AjouterParam("@mt_fnal_pp_deplaf", Convert.ToDecimal(this.lab_fnal_20_mt_emp.Text));
                cmd.AjouterParam("@mt_transport_pp", Convert.ToDecimal(this.lab_transport_mt_emp.Text));
                cmd.AjouterParam("@mt_csg_ded_impo_po", Convert.ToDecimal(this.lab_csg_ded_mt_sal.Text));
                cmd.AjouterParam("@mt_csg_non_ded_impo_po", Convert.ToDecimal(this.csg_non_ded_mt_label.Text));
                cmd.AjouterParam("@mt_crds_po", Convert.ToDecimal(this.rds_mt_label.Text));
                // AGS and unemployment amounts, employer and employee sides.
                cmd.AjouterParam("@mt_AGS_pp", Convert.ToDecimal(this.lab_ags_mt_emp.Text));
                cmd.AjouterParam("@mt_ass_chomage_po", Convert.ToDecimal(this.lab_ass_chom_mt_sal.Text));
                cmd.AjouterParam("@mt_ass_chomage_pp", Convert.ToDecimal(this.lab_ass_chom_mt_emp.Text));
                // ARRCO amounts are parsed from their labels even when the matching rate was set
                // to 0 because the label had no Parent.
                cmd.AjouterParam("@mt_arcco_non_cadre_1_po", Convert.ToDecimal(this.lab_arcco1_mt_sal.Text));
                cmd.AjouterParam("@mt_arcco_non_cadre_1_pp", Convert.ToDecimal(this.lab_arcco1_mt_emp.Text));
                cmd.AjouterParam("@mt_arcco_non_cadre_2_po", Convert.ToDecimal(this.lab_arcco2_mt_sal.Text));
                cmd.AjouterParam("@mt_arcco_non_cadre_2_pp", Convert.ToDecimal(this.lab_arcco2_mt_emp.Text));
                // Zero amounts pair with the zero cadre A and AGIRC B/C rates.
                cmd.AjouterParam("@mt_arcco_cadre_A_po", 0);
                cmd.AjouterParam("@mt_arcco_cadre_A_pp", 0);
                cmd.AjouterParam("@mt_agirc_cadre_B_po", 0);
                cmd.AjouterParam("@mt_agirc_cadre_B_pp", 0);
                cmd.AjouterParam("@mt_agirc_cadre_C_po", 0);
                cmd.AjouterParam("@mt_agirc_cadre_C_pp", 0);
                // CET, AGFF and APEC amounts are read from labels unconditionally.
                cmd.AjouterParam("@mt_cet_cadre_ABC_po", Convert.ToDecimal(this.lab_cetABC_mt_sal.Text));
                cmd.AjouterParam("@mt_cet_cadre_ABC_pp", Convert.ToDecimal(this.lab_cetABC_mt_emp.Text));
                cmd.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(this.lab_agff1_mt_sal.Text));
                cmd.AjouterParam("@mt_agff_A_pp", Convert.ToDecimal(this.lab_agff1_mt_emp.Text));
                cmd.AjouterParam("@mt_agff_non_cadre_2_po", Convert.ToDecimal(this.lab_agff2_mt_sal.Text));
                cmd.AjouterParam("@mt_agff_non_cadre_2_pp", Convert.ToDecimal(this.lab_agff2_mt_emp.Text));
                cmd.AjouterParam("@mt_agff_cadre_B_po", 0);
                cmd.AjouterParam("@mt_agff_cadre_B_pp", 0);
                // The cadre prevoyance amount is employer-only.
                cmd.AjouterParam("@mt_prevoyance_cadre_A_pp", Convert.ToDecimal(this.lab_prev_cadres_mt_emp.Text));
                cmd.AjouterParam("@mt_apec_B_po", Convert.ToDecimal(this.lab_apecB_mt_sal.Text));
                cmd.AjouterParam("@mt_apec_B_pp", Convert.ToDecimal(this.lab_apecB_mt_emp.Text));
                // Employer-side amounts for the rates taken from dt_cot above.
                cmd.AjouterParam("@mt_taxe_apprentissage", Convert.ToDecimal(this.lab_taxe_apprentissage_mt_emp.Text));
                cmd.AjouterParam("@mt_contribution_dvlpt_apprent", Convert.ToDecimal(this.lab_contrib_apprent_mt_emp.Text));
                cmd.AjouterParam("@mt_participation_formation", Convert.ToDecimal(this.lab_formation_mt_emp.Text));
                cmd.AjouterParam("@mt_participation_formation_cdd", Convert.ToDecimal(this.lab_formation_cdd_mt_emp.Text));
                cmd.AjouterParam("@mt_participation_construction_20", Convert.ToDecimal(this.lab_construction_mt_emp.Text));
                cmd.AjouterParam("@mt_taxe_salaire", Convert.ToDecimal(this.lab_taxe_salaire_mt_emp.Text));
                // The CSG bonus amount comes from the mt_bonus_csg field.
                cmd.AjouterParam("@cotsal_mt_csg_bonus", mt_bonus_csg);
                // The forfait social base label is the only label tested for blank text, which
                // stores 0. A blank in any other label makes Convert.ToDecimal throw a
                // FormatException.
                if (this.lab_base_forf_soc.Text.Trim() == "")
                    cmd.AjouterParam("@cotsal_base_forfait_social", 0);
                else
                    cmd.AjouterParam("@cotsal_base_forfait_social", Convert.ToDecimal(this.lab_base_forf_soc.Text));
                // Amount and coefficient of the forfait social, then the same three values for the
                // second forfait social label set.
                cmd.AjouterParam("@cotsal_mt_forfait_social", Convert.ToDecimal(this.lab_mt_forf_soc.Text));
                cmd.AjouterParam("@cotsal_coeff_forfait_social", Convert.ToDecimal(this.lab_to_forf_soc.Text));
                cmd.AjouterParam("@cotsal_base_forfait_social_bis", Convert.ToDecimal(this.lab_base_forf_socbis.Text));
                cmd.AjouterParam("@cotsal_mt_forfait_social_bis", Convert.ToDecimal(this.lab_mt_forf_socbis.Text));
                cmd.AjouterParam("@cotsal_coeff_forfait_social_bis", Convert.ToDecimal(this.lab_to_forf_socbis.Text));
                // The syndicat rate and amount are employer-side labels.
                cmd.AjouterParam("@cotsal_taux_syndicat", Convert.ToDecimal(this.lab_syndicat_to_emp.Text));
                cmd.AjouterParam("@cotsal_mt_syndicat", Convert.ToDecimal(this.lab_syndicat_mt_emp.Text));
                // Complement AF base, rate and amount are stored as shown.
                cmd.AjouterParam("@cotsal_base_cplt_af", Convert.ToDecimal(this.lab_comp_af_base.Text));
                cmd.AjouterParam("@cotsal_taux_cplt_af", Convert.ToDecimal(this.lab_comp_af_to_emp.Text));
                cmd.AjouterParam("@cotsal_mt_cplt_af", Convert.ToDecimal(this.lab_comp_af_mt_emp.Text));
                cmd.AjouterParam("@cotsal_base_ded_af", Convert.ToDecimal(this.lab_ded_af_base.Text));
                // The deduction AF rate and amount are stored negated: a label showing "1,80" is
                // saved as -1,80, while its base keeps its sign.
                cmd.AjouterParam("@cotsal_taux_ded_af", -Convert.ToDecimal(this.lab_ded_af_to_emp.Text));
                cmd.AjouterParam("@cotsal_mt_ded_af", -Convert.ToDecimal(this.lab_ded_af_mt_emp.Text));
                // Three groups of pénibilité values, each stored as base, employer rate and
                // employer amount.
                cmd.AjouterParam("@cotsal_base_penibilite_univ", Convert.ToDecimal(this.lab_penibilite_univ_base.Text));
                cmd.AjouterParam("@cotsal_taux_penibilite_univ", Convert.ToDecimal(this.lab_penibilite_univ_to_emp.Text));
                cmd.AjouterParam("@cotsal_mt_penibilite_univ", Convert.ToDecimal(this.lab_penibilite_univ_mt_emp.Text));
                cmd.AjouterParam("@cotsal_base_penibilite_1_fac", Convert.ToDecimal(this.lab_penibilite_1_fac_base.Text));
                cmd.AjouterParam("@cotsal_taux_penibilite_1_fac", Convert.ToDecimal(this.lab_penibilite_1_fac_to_emp.Text));
                cmd.AjouterParam("@cotsal_mt_penibilite_1_fac", Convert.ToDecimal(this.lab_penibilite_1_fac_mt_emp.Text));
                cmd.AjouterParam("@cotsal_base_penibilite_plus_fac", Convert.ToDecimal(this.lab_penibilite_plus_fac_base.Text));
                cmd.AjouterParam("@cotsal_taux_penibilite_plus_fac", Convert.ToDecimal(this.lab_penibilite_plus_fac_to_emp.Text));
                cmd.AjouterParam("@cotsal_mt_penibilite_plus_fac", Convert.ToDecimal(this.lab_penibilite_plus_fac_mt_emp.Text));
                // The PAS withholding amount, rate, rate type and rate id come from fields.
                cmd.AjouterParam("@cotsal_retenue_pas", this.retenue_pas);
                cmd.AjouterParam("@cotsal_taux_pas", this.taux_pas);
                cmd.AjouterParam("@cotsal_type_taux_pas", this.type_taux_pas);
                cmd.AjouterParam("@cotsal_id_taux_pas", this.id_taux_pas);
                // Builds the parameter dump before any statement runs, so parameters added later
                // inside the try are missing from it.
                foreach(DbParameter dp in cmd.Cmd.Parameters)
                {
                    // Concatenating dp.Value calls ToString, so a database null shows as an empty
                    // value after the name.
                    sql_test += dp.ParameterName + " " + dp.Value + "\n";
                }
                // The connection is opened outside the try. A failed Open leaves the method with
                // an exception and skips the finally; once the connection is open, the finally
                // closes it on every path.
                cmd.Cmd.Connection.Open();

                try
                {
                    // Every statement below runs in this one transaction. It is committed only
                    // after the elem_paye loop, and the early return on the partial-unemployment
                    // check rolls it back.
                    cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                    cmd.Cmd.Transaction = cmd.Trans;
                    cmd.Cmd.CommandText = sql;
                    // Runs the cotisation_sal upsert first, using every parameter added so far.
                    cmd.Cmd.ExecuteNonQuery();
                    // Upserts on four keys, including cr_retr_id, giving one row per supplementary
                    // retirement scheme. Unlike the cotisation_sal batch, the insert and the
                    // update are single statements after if/else, so no begin/end is needed.
                    cmd.Cmd.CommandText = @"if not exists (select cr_num_sala from cotisation_retraite where cr_num_paye=@num_paye " +
                    @" and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id ) " +
                    @"insert into cotisation_retraite (cr_num_sala,cr_num_paye,cr_num_emploi,cr_retr_id,cr_taux_A,cr_taux_B,cr_taux_C, " +
                    @"cr_mt_A,cr_mt_B,cr_mt_C,cr_mt_forfait,cr_taux_A_sal,cr_taux_B_sal,cr_taux_C_sal,cr_mt_A_sal,cr_mt_B_sal,cr_mt_C_sal,cr_mt_forfait_sal ) " +
                    @"values (@num_sala,@num_paye,@num_emploi,@cr_retr_id,@cr_taux_A,@cr_taux_B,@cr_taux_C, " +
                    @"@cr_mt_A,@cr_mt_B,@cr_mt_C,@cr_mt_forfait,@cr_taux_A_sal,@cr_taux_B_sal,@cr_taux_C_sal,@cr_mt_A_sal,@cr_mt_B_sal,@cr_mt_C_sal,@cr_mt_forfait_sal ) " +
                    @"else update cotisation_retraite set " +
                    "cr_taux_A=@cr_taux_A,cr_taux_B=@cr_taux_B,cr_taux_C=@cr_taux_C, " +
                    "cr_mt_A=@cr_mt_A,cr_mt_B=@cr_mt_B,cr_mt_C=@cr_mt_C,cr_mt_forfait=@cr_mt_forfait,cr_taux_A_sal=@cr_taux_A_sal,cr_taux_B_sal=@cr_taux_B_sal, " +
                    "cr_taux_C_sal=@cr_taux_C_sal,cr_mt_A_sal=@cr_mt_A_sal,cr_mt_B_sal=@cr_mt_B_sal,cr_mt_C_sal=@cr_mt_C_sal,cr_mt_forfait_sal=@cr_mt_forfait_sal " +
                    "where  cr_num_paye=@num_paye  and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id ";
                    // Adds the retirement parameters with null placeholders so the loop can look
                    // each one up by name and set its Value. Lookup by name requires the parameter
                    // to exist already.
                    cmd.AjouterParam("@cr_retr_id", DBNull.Value);
                    cmd.AjouterParam("@cr_taux_A", DBNull.Value);
                    cmd.AjouterParam("@cr_taux_B", DBNull.Value);
                    cmd.AjouterParam("@cr_taux_C", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_A", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_B", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_C", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_forfait", DBNull.Value);
                    cmd.AjouterParam("@cr_taux_A_sal", DBNull.Value);
                    cmd.AjouterParam("@cr_taux_B_sal", DBNull.Value);
                    cmd.AjouterParam("@cr_taux_C_sal", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_A_sal", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_B_sal", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_C_sal", DBNull.Value);
                    cmd.AjouterParam("@cr_mt_forfait_sal", DBNull.Value);
                    // Each entry of tab_cot_retr_sup is cast to Cot_retr_sup and runs the upsert
                    // once. Employer fields (to_emp_…, mt_emp_…) go to the unsuffixed columns, and
                    // employee fields (to_sal_…, mt_sal_…) go to the _sal columns. An empty table
                    // writes nothing here.
                    if (this.tab_cot_retr_sup.Count > 0)
                    {
                        foreach (object retr_id in tab_cot_retr_sup.Keys)                        
                        {
                            // The scheme id is read from the stored object, not from the
                            // dictionary key.
                            cmd.Cmd.Parameters["@cr_retr_id"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).retr_id;
                            cmd.Cmd.Parameters["@cr_taux_A"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).to_emp_A;
                            cmd.Cmd.Parameters["@cr_taux_B"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).to_emp_B;
                            cmd.Cmd.Parameters["@cr_taux_C"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).to_emp_C;
                            cmd.Cmd.Parameters["@cr_mt_A"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_A;
                            cmd.Cmd.Parameters["@cr_mt_B"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_B;
                            cmd.Cmd.Parameters["@cr_mt_C"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_C;
                            cmd.Cmd.Parameters["@cr_mt_forfait"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_forfait;
                            cmd.Cmd.Parameters["@cr_taux_A_sal"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).to_sal_A;
                            cmd.Cmd.Parameters["@cr_taux_B_sal"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).to_sal_B;
                            cmd.Cmd.Parameters["@cr_taux_C_sal"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).to_sal_C;
                            cmd.Cmd.Parameters["@cr_mt_A_sal"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_A;
                            cmd.Cmd.Parameters["@cr_mt_B_sal"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_B;
                            cmd.Cmd.Parameters["@cr_mt_C_sal"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_C;
                            cmd.Cmd.Parameters["@cr_mt_forfait_sal"].Value = ((Form_bulletin_paie_2022.Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_forfait;
                            // Each execution sees the values just assigned plus the key parameters
                            // added before the transaction.
                            cmd.Cmd.ExecuteNonQuery();
                        }
                    }
                    // Clears any earlier partial-unemployment row for this payslip first. A rerun
                    // then ends with at most the single row inserted below, or none when all three
                    // amounts are zero or negative.
                    cmd.Cmd.CommandText = @"delete from cotisation_chomage_partiel " +
                        @" where ccp_num_paye=@num_paye and ccp_num_sala=@num_sala and ccp_num_emploi=@num_emploi";
                    cmd.Cmd.ExecuteNonQuery();
                    // Rejects the save when two or more of mt_chom_part_0, mt_chom_part_380 and
                    // mt_chom_part_620 are positive. For example, 0 → 100, 380 → 0 and 620 → 40
                    // trips the third test.
                    if (mt_chom_part_0>0 && mt_chom_part_380>0 ||
                        mt_chom_part_620>0 && mt_chom_part_380>0 ||
                        mt_chom_part_620 > 0 && mt_chom_part_0 > 0)
                    {
                        // The message names the employee from the nom field.
                        MessageBox.Show("Probleme chomage partiel pour "+nom+" plusieurs taux trouvés... Ce n'est pas possible a priori!");
                        // Rolling back also undoes the cotisation_sal and retirement writes
                        // already made in this transaction; the finally then closes the
                        // connection.
                        cmd.Trans.Rollback();
                        return false;
                    }
                    else if (mt_chom_part_0 > 0 || mt_chom_part_380 > 0|| mt_chom_part_620 > 0)
                    {
                        // One insert text serves all three branches; only the parameter values
                        // differ.
                        cmd.Cmd.CommandText = @"insert into cotisation_chomage_partiel " +
                            " (ccp_num_paye,ccp_num_sala,ccp_num_emploi,ccp_montant_chomage,ccp_base,"+
                            "ccp_ctp_csg,ccp_taux_csg_ded,ccp_montant_csg_ded,ccp_taux_csg_non_ded,ccp_montant_csg_non_ded,"+
                            "ccp_ctp_rds,ccp_taux_rds,ccp_montant_rds,ccp_ecretement) " +
                            " values (@num_paye,@num_sala,@num_emploi,@ccp_montant_chomage,@ccp_base,"+
                            "@ccp_ctp_csg,@ccp_taux_csg_ded,@ccp_montant_csg_ded,@ccp_taux_csg_non_ded,@ccp_montant_csg_non_ded," +
                             "@ccp_ctp_rds,@ccp_taux_rds,@ccp_montant_rds,@ccp_ecretement)";
                        // The écrêtement value comes from ecretement_csg and is shared by all
                        // three branches.
                        cmd.AjouterParam("@ccp_ecretement", ecretement_csg);
                        // Branch for mt_chom_part_0: only the amount is stored, and base, both ctp
                        // values, rates and amounts are zero.
                        if (mt_chom_part_0>0)
                        {
                            cmd.AjouterParam("@ccp_montant_chomage", this.mt_chom_part_0);
                            cmd.AjouterParam("@ccp_base",0);
                            cmd.AjouterParam("@ccp_ctp_csg",0);
                            cmd.AjouterParam("@ccp_taux_csg_ded",0);
                            cmd.AjouterParam("@ccp_montant_csg_ded",0);
                            cmd.AjouterParam("@ccp_taux_csg_non_ded",0);
                            cmd.AjouterParam("@ccp_montant_csg_non_ded",0);
                            cmd.AjouterParam("@ccp_ctp_rds",0);
                            cmd.AjouterParam("@ccp_taux_rds",0);
                            cmd.AjouterParam("@ccp_montant_rds",0);
                            cmd.Cmd.ExecuteNonQuery();
                        }
                        else if (mt_chom_part_380 > 0)
                        {
                            // Branch for mt_chom_part_380: stores base_chom_part and the CSG and
                            // RDS rates and amounts from fields, plus fixed values in the two ctp
                            // columns.
                            cmd.AjouterParam("@ccp_montant_chomage", this.mt_chom_part_380);
                            cmd.AjouterParam("@ccp_base", this.base_chom_part);
                            cmd.AjouterParam("@ccp_ctp_csg", 942);
                            cmd.AjouterParam("@ccp_taux_csg_ded", this.to_chom_part_csg_ded);
                            cmd.AjouterParam("@ccp_montant_csg_ded", this.mt_chom_part_csg_ded);
                            cmd.AjouterParam("@ccp_taux_csg_non_ded", this.to_chom_part_csg_non_ded);
                            cmd.AjouterParam("@ccp_montant_csg_non_ded", this.mt_chom_part_csg_non_ded);
                            cmd.AjouterParam("@ccp_ctp_rds", 289);
                            cmd.AjouterParam("@ccp_taux_rds",this.to_chom_part_rds);
                            cmd.AjouterParam("@ccp_montant_rds",this.mt_chom_part_rds);
                            cmd.Cmd.ExecuteNonQuery();
                        }
                        else if (mt_chom_part_620 > 0)
                        {
                            // Branch for mt_chom_part_620: stores the same fields as the 380
                            // branch. Only the amount source and the two fixed ctp values differ.
                            cmd.AjouterParam("@ccp_montant_chomage", this.mt_chom_part_620);
                            cmd.AjouterParam("@ccp_base", this.base_chom_part);
                            cmd.AjouterParam("@ccp_ctp_csg", 60);
                            cmd.AjouterParam("@ccp_taux_csg_ded", this.to_chom_part_csg_ded);
                            cmd.AjouterParam("@ccp_montant_csg_ded", this.mt_chom_part_csg_ded);
                            cmd.AjouterParam("@ccp_taux_csg_non_ded", this.to_chom_part_csg_non_ded);
                            cmd.AjouterParam("@ccp_montant_csg_non_ded", this.mt_chom_part_csg_non_ded);
                            cmd.AjouterParam("@ccp_ctp_rds", 60);
                            cmd.AjouterParam("@ccp_taux_rds", this.to_chom_part_rds);
                            cmd.AjouterParam("@ccp_montant_rds", this.mt_chom_part_rds);
                            cmd.Cmd.ExecuteNonQuery();
                        }
                    }
                    // Adds null placeholders for the elem_paye statement so its parameters exist
                    // before per-row values are supplied.
                    cmd.AjouterParam("@ep_rub", DBNull.Value);
                    cmd.AjouterParam("@ep_libelle", DBNull.Value);
                    cmd.AjouterParam("@ep_dat1", DBNull.Value);
                    cmd.AjouterParam("@ep_dat2", DBNull.Value);
                    cmd.AjouterParam("@ep_heures", DBNull.Value);
                    cmd.AjouterParam("@ep_montant", DBNull.Value);
                    cmd.AjouterParam("@mt", DBNull.Value);
                    // With recalcul_montants, ep_mt_bull is overwritten on every matching line.
                    // Without it, the extra "ep_mt_bull is null" filter keeps amounts already
                    // stored and fills only empty ones.
                    if (recalcul_montants)
                    {
                        // Lines match on employee, job, pay run, rub and libelle. Each of dat1,
                        // dat2, heures and montant matches either an equal value or a stored null.
                        // A null parameter compares as unknown, so a blank row value matches only
                        // stored nulls: a blank dat1 matches rows with ep_dat1 null, while a set
                        // date matches equal dates or nulls.
                        cmd.Cmd.CommandText = @"update elem_paye set ep_mt_bull=@mt where 
                 ep_sal=@num_sala and ep_emploi=@num_emploi and ep_num_paye=@num_paye and ep_rub=@ep_rub 
                 and ep_libelle=@ep_libelle and ( ep_dat1=@ep_dat1 or  ep_dat1 is null ) 
                 and ( ep_dat2=@ep_dat2 or ep_dat2 is null) and (ep_heures=@ep_heures or ep_heures is null ) 
                 and ( ep_montant=@ep_montant or ep_montant is null )  ";
                    }
                    else
                    {
                        cmd.Cmd.CommandText = @"update elem_paye set ep_mt_bull=@mt where 
                       ep_sal=@num_sala and ep_emploi=@num_emploi and ep_num_paye=@num_paye and ep_rub=@ep_rub 
                       and ep_libelle=@ep_libelle and ( ep_dat1=@ep_dat1 or  ep_dat1 is null ) 
                       and ( ep_dat2=@ep_dat2 or ep_dat2 is null) and (ep_heures=@ep_heures or ep_heures is null ) 
                       and ( ep_montant=@ep_montant or ep_montant is null )   and ep_mt_bull is null ";
                    }
                    // Runs one update per row of dt, each within the same transaction.
                    foreach (DataRow dataRow in this.dt.Rows)
                    {
                        // Any blank cell, including a DBNull whose ToString() is empty, is sent as
                        // a database null. Otherwise the cell is converted to decimal or DateTime,
                        // and a non-numeric value throws into the catch below.
                        if (dataRow["ep_mt_bull"].ToString().Trim().Length == 0)
                            cmd.AjouterParam("@mt", DBNull.Value);
                        else
                            cmd.AjouterParam("@mt", Convert.ToDecimal(dataRow["ep_mt_bull"]));
                        if (dataRow["montant"].ToString().Trim().Length == 0)
                            cmd.AjouterParam("@ep_montant", DBNull.Value);
                        else
                            cmd.AjouterParam("@ep_montant", Convert.ToDecimal(dataRow["montant"]));
                        if (dataRow["heures"].ToString().Trim().Length == 0)
                            cmd.AjouterParam("@ep_heures", DBNull.Value);
                        else
                            cmd.AjouterParam("@ep_heures", Convert.ToDecimal(dataRow["heures"]));
                        // Dates go through Convert.ToDateTime, which reads string cells with the
                        // current culture.
                        if (dataRow["dat1"].ToString().Trim().Length == 0)
                            cmd.AjouterParam("@ep_dat1", DBNull.Value);
                        else
                            cmd.AjouterParam("@ep_dat1", Convert.ToDateTime(dataRow["dat1"]));
                        if (dataRow["dat2"].ToString().Trim().Length == 0)
                            cmd.AjouterParam("@ep_dat2", DBNull.Value);
                        else
                            cmd.AjouterParam("@ep_dat2", Convert.ToDateTime(dataRow["dat2"]));
                        // Convert.ToInt16 throws an OverflowException for values above 32767,
                        // which lands in the catch below.
                        int rub = Convert.ToInt16(dataRow["rub"]);
                        cmd.AjouterParam("@ep_rub", rub);
                        // The libelle cell is passed as is, with no blank check.
                        cmd.AjouterParam("@ep_libelle", dataRow["lib"]);
                        cmd.Cmd.ExecuteNonQuery();
                    }
                    // Commits only after every statement has succeeded; the finally closes the
                    // connection after true is returned.
                    cmd.Trans.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception raised inside the transaction is logged through
                    // ClassErreur.Erreur with the current company name and Program.maj. The
                    // parameter dump is then shown and false is returned, with the transaction
                    // left uncommitted.
                    string sql_test_f = sql_test;
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    MessageBox.Show(sql_test_f);
                    return false;
                }
                finally
                {
                    // Runs on every exit from the try, including the rollback path and both
                    // returns.
                    cmd.Cmd.Connection.Close();
                }
            }
            // Reached only when the block at the top was skipped, so an already validated payslip
            // without _recalc counts as saved.
            return true;
        }
    }
}
