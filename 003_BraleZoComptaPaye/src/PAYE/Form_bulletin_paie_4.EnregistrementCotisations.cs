/*
 * Saves the contributions of one payslip into cotisation_sal, plus one cotisation_retraite row per
 * entry of tab_cot_retr_sup. The payslip is keyed by pay period, employee and job, and the values
 * come from form fields, from the text of display labels and from the first row of dt_cot. A
 * payslip that is not yet validated gets the full save: every value is bound on one command, the
 * connection is opened, and the cotisation_sal upsert and the pension upserts run in turn on that
 * command. A validated payslip only has net pay and the mutual amounts filled in. Errors raised
 * while the statements run are logged and make the method return false.
 */
using System;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.Variables;
using BraleZo.DefautMail;

using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;





using Infragistics.Win.UltraWinSchedule;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : Form
    {
        // sauvegarde du bulletin de paie dans la bdd

        private bool Enregistrer_cotisations()
        {
          




            // Only a payslip that is not yet validated gets the full save of bases, rates and
            // amounts. A validated one skips this block and reaches the narrower update further
            // down, which can only fill net pay and mutual amounts.
            if (!deja_valide)
            {
                // One batch does the upsert keyed on pay period, employee and job. It inserts when
                // no row matches and otherwise overwrites every column, so saving the same payslip
                // twice updates it and never adds a second row.
                string req = " if not exists (select cotsal_num_sala from cotisation_sal where cotsal_num_paye=@num_paye " +
                                    " and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi) begin " +

                    " insert into cotisation_sal(" +
                        " cotsal_num_sala,cotsal_num_paye,cotsal_num_emploi,cotsal_cp_acquis,cotsal_heures_base,cotsal_total_heures, cotsal_plafond_A,cotsal_plafond_B,cotsal_plafond_C,cotsal_tranche_A, " +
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
                        " cotsal_taxe_salaire, " +

                        " cotsal_base_csg_hsup,cotsal_mt_maladie_po, " +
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
                        " cotsal_mt_participation_construction_20,cotsal_mt_taxe_salaire, cotsal_base_taxe_salaire,cotsal_mt_csg_hsup " +

                        " ,cotsal_base_lopom_plaf,cotsal_base_lopom_deplaf, cotsal_base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom, " +
                        "cotsal_taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom, cotsal_mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp, " +
                        " cotsal_mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po, " +

                        " cotsal_mt_csg_bonus,cotsal_base_forfait_social,cotsal_mt_forfait_social, " +

                        " cotsal_base_lodeom,cotsal_coeff_lodeom,cotsal_montant_lodeom, " +

                        " cotsal_coeff_forfait_social " +

                        " ,cotsal_tranche_C,cotsal_salaire_base " +

                        " ,cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis " +
                        " ,cotsal_coeff_forfait_social_bis " +

                        " ,cotsal_taux_syndicat,cotsal_mt_syndicat " +

                        " ,cotsal_base_cplt_af,cotsal_taux_cplt_af,cotsal_mt_cplt_af,cotsal_base_ded_af,cotsal_taux_ded_af,cotsal_mt_ded_af " +


                    " ,cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ,cotsal_mt_penibilite_univ, " +

                    " cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac,cotsal_mt_penibilite_1_fac, " +

                    " cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac, " +
                    " cotsal_mt_penibilite_plus_fac,cotsal_base_apprenti,cotsal_net_a_payer,cotsal_mut_pp,cotsal_mut_po " +
                        " ) " +
                        " values(" +
                        " @num_sala,@num_paye,@num_emploi,@cp_acquis,@heures_base,@total_heures,@plafond_A,@cotsal_plafond_B," +
                            "@cotsal_plafond_C,@tranche_A," +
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
                             " @taxe_salaire, " +

                             " @base_csg_hsup, @mt_maladie_po, " +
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
                             " @mt_participation_construction_20,@mt_taxe_salaire,@base_taxe_salaire,@mt_csg_hsup " +

                             " ,@base_lopom_plaf,@base_lopom_deplaf,@base_deplaf_hors_lopom,@base_plaf_hors_lopom, " +
                             "@taux_deplaf_hors_lopom,@taux_plaf_hors_lopom, @mt_deplaf_hors_lopom_pp,@mt_plaf_hors_lopom_pp, " +
                             " @mt_deplaf_hors_lopom_po,@mt_plaf_hors_lopom_po, " +

                             " @cotsal_mt_csg_bonus,@cotsal_base_forfait_social,@cotsal_mt_forfait_social, " +

                             " @cotsal_base_lodeom,@cotsal_coeff_lodeom,@cotsal_montant_lodeom, " +

                             " @cotsal_coeff_forfait_social " +

                             " ,@tranche_C,@cotsal_salaire_base " +

                             " ,@cotsal_base_forfait_social_bis,@cotsal_mt_forfait_social_bis " +
                             " ,@cotsal_coeff_forfait_social_bis " +

                             " ,@cotsal_taux_syndicat,@cotsal_mt_syndicat " +

                             " , @cotsal_base_cplt_af,@cotsal_taux_cplt_af,@cotsal_mt_cplt_af,@cotsal_base_ded_af,@cotsal_taux_ded_af,@cotsal_mt_ded_af " +


                    " ,@cotsal_base_penibilite_univ,@cotsal_taux_penibilite_univ,@cotsal_mt_penibilite_univ, " +

                    " @cotsal_base_penibilite_1_fac,@cotsal_taux_penibilite_1_fac,@cotsal_mt_penibilite_1_fac, " +

                    " @cotsal_base_penibilite_plus_fac,@cotsal_taux_penibilite_plus_fac, " +
                    " @cotsal_mt_penibilite_plus_fac,@cotsal_base_apprenti,@cotsal_net_a_payer,@cotsal_mut_pp,@cotsal_mut_po " +

                    " ) " +


                      " end " +
                        " else begin " +
                    "update cotisation_sal " +

                    "set cotsal_salaire_brut=@salaire_brut, " +

                        " cotsal_num_sala=@num_sala,cotsal_num_paye=@num_paye,cotsal_num_emploi=@num_emploi, " +

                        " cotsal_cp_acquis=@cp_acquis, cotsal_heures_base=@heures_base,cotsal_total_heures=@total_heures, " +
                        " cotsal_plafond_A=@plafond_A,cotsal_tranche_A=@tranche_A, " +
                        " cotsal_plafond_B=@cotsal_plafond_B,cotsal_plafond_C=@cotsal_plafond_C, " +
                        " cotsal_tranche_B=@tranche_B,cotsal_salaire_imposable=@salaire_imposable, " +
                        " cotsal_salaire_net=@salaire_net, cotsal_nb_heures_sup=@nb_heures_sup,cotsal_mt_heures_sup=@mt_heures_sup, " +
                        " cotsal_base_csg=@base_csg, " +
                        " cotsal_REDUCTION_fillon=@REDUCTION_fillon,cotsal_reduction_hsup_po=@reduction_hsup_po, " +
                            " cotsal_reduction_hsup_pp=@reduction_hsup_pp,cotsal_mutuelle_pp=@mutuelle_pp, " +
                            " cotsal_mutuelle_po=@mutuelle_po, " +
                        " cotsal_maladie_po=@maladie_po,cotsal_maladie_pp=@maladie_pp, " +
                         " cotsal_vieillesse_po_plaf=@vieillesse_po_plaf, " +
                            " cotsal_vieillesse_pp_plaf=@vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf=@vieillesse_po_deplaf, " +
                        " cotsal_vieillesse_pp_deplaf=@vieillesse_pp_deplaf,cotsal_alloc_fam_pp=@alloc_fam_pp, " +
                            " cotsal_AT_pp=@AT_pp, cotsal_contrib_sol_pp=@contrib_sol_pp,cotsal_fnal_pp_plaf=@fnal_pp_plaf, " +
                            " cotsal_fnal_pp_deplaf=@fnal_pp_deplaf, cotsal_transport_pp=@transport_pp,cotsal_taux_base_csg=@taux_base_csg, " +
                        " cotsal_csg_ded_impo_po=@csg_ded_impo_po, cotsal_csg_non_ded_impo_po=@csg_non_ded_impo_po,cotsal_crds_po=@crds_po, " +
                        " cotsal_prevoyance_pp=@prevoyance_pp, cotsal_AGS_pp=@AGS_pp,cotsal_ass_chomage_po=@ass_chomage_po, " +
                            " cotsal_ass_chomage_pp=@ass_chomage_pp, " +
                        " cotsal_arcco_non_cadre_1_po=@arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp=@arcco_non_cadre_1_pp, " +
                            " cotsal_arcco_non_cadre_2_po=@arcco_non_cadre_2_po, " +
                            " cotsal_arcco_non_cadre_2_pp=@arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po=@arcco_cadre_A_po, " +
                            " cotsal_arcco_cadre_A_pp=@arcco_cadre_A_pp,cotsal_agirc_cadre_B_po=@agirc_cadre_B_po, " +
                        " cotsal_agirc_cadre_B_pp=@agirc_cadre_B_pp,cotsal_agirc_cadre_C_po=@agirc_cadre_C_po, " +
                        " cotsal_agirc_cadre_C_pp=@agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po=@cet_cadre_ABC_po, " +
                        " cotsal_cet_cadre_ABC_pp=@cet_cadre_ABC_pp,cotsal_agff_A_po=@agff_A_po, " +
                            " cotsal_agff_A_pp=@agff_A_pp, cotsal_agff_non_cadre_2_po=@agff_non_cadre_2_po," +
                            "cotsal_agff_non_cadre_2_pp=@agff_non_cadre_2_pp, " +
                        " cotsal_agff_cadre_B_po=@agff_cadre_B_po,cotsal_agff_cadre_B_pp=@agff_cadre_B_pp, " +
                        " cotsal_prevoyance_cadre_A_pp=@prevoyance_cadre_A_pp,cotsal_apec_B_po=@apec_B_po, " +
                            " cotsal_apec_B_pp=@apec_B_pp,cotsal_forf_apec_an_cadre_po=@forf_apec_an_cadre_po," +
                            " cotsal_forf_apec_an_cadre_pp=@forf_apec_an_cadre_pp, " +
                            " cotsal_forf_gmp_mens_cadre_po=@forf_gmp_mens_cadre_po, " +
                            " cotsal_forf_gmp_mens_cadre_pp=@forf_gmp_mens_cadre_pp, cotsal_plafond_gmp_mens=@plafond_gmp_mens, " +
                            " cotsal_taxe_apprentissage=@taxe_apprentissage, cotsal_contribution_dvlpt_apprent=@contribution_dvlpt_apprent," +
                            "cotsal_participation_formation=@participation_formation, cotsal_participation_formation_cdd=@participation_formation_cdd, " +
                            "cotsal_participation_construction_20=@participation_construction_20, cotsal_taxe_salaire=@taxe_salaire, " +

                            " cotsal_mt_csg_hsup=@mt_csg_hsup, cotsal_base_csg_hsup=@base_csg_hsup," +
                        " cotsal_mt_maladie_po=@mt_maladie_po," +
                            " cotsal_mt_maladie_pp=@mt_maladie_pp,cotsal_mt_vieillesse_po_plaf=@mt_vieillesse_po_plaf, " +
                            " cotsal_mt_vieillesse_pp_plaf=@mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf=@mt_vieillesse_po_deplaf, " +
                            " cotsal_mt_vieillesse_pp_deplaf=@mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp=@mt_alloc_fam_pp, " +
                            "cotsal_mt_AT_pp=@mt_AT_pp,cotsal_mt_contrib_sol_pp=@mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf=@mt_fnal_pp_plaf, " +
                            " cotsal_mt_fnal_pp_deplaf=@mt_fnal_pp_deplaf,cotsal_mt_transport_pp=@mt_transport_pp, " +
                            " cotsal_mt_csg_ded_impo_po=@mt_csg_ded_impo_po, cotsal_mt_csg_non_ded_impo_po=@mt_csg_non_ded_impo_po," +
                            "cotsal_mt_crds_po=@mt_crds_po, " +
                            " cotsal_mt_prevoyance_pp=@mt_prevoyance_pp,cotsal_mt_AGS_pp=@mt_AGS_pp,cotsal_mt_ass_chomage_po=@mt_ass_chomage_po," +
                            "cotsal_mt_ass_chomage_pp=@mt_ass_chomage_pp,cotsal_mt_arcco_non_cadre_1_po=@mt_arcco_non_cadre_1_po, " +
                            "cotsal_mt_arcco_non_cadre_1_pp=@mt_arcco_non_cadre_1_pp, " +
                            " cotsal_mt_arcco_non_cadre_2_po=@mt_arcco_non_cadre_2_po, " +
                            " cotsal_mt_arcco_non_cadre_2_pp=@mt_arcco_non_cadre_2_pp, " +
                            " cotsal_mt_arcco_cadre_A_po=@mt_arcco_cadre_A_po, cotsal_mt_arcco_cadre_A_pp=@mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po=@mt_agirc_cadre_B_po, " +
                            " cotsal_mt_agirc_cadre_B_pp=@mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po=@mt_agirc_cadre_C_po, " +
                            " cotsal_mt_agirc_cadre_C_pp=@mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po=@mt_cet_cadre_ABC_po, " +
                            " cotsal_mt_cet_cadre_ABC_pp=@mt_cet_cadre_ABC_pp, " +
                            "cotsal_mt_agff_A_po=@mt_agff_A_po,cotsal_mt_agff_A_pp=@mt_agff_A_pp, " +
                            " cotsal_mt_agff_non_cadre_2_po=@mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp=@mt_agff_non_cadre_2_pp, " +
                            " cotsal_mt_agff_cadre_B_po=@mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp=@mt_agff_cadre_B_pp," +
                            "cotsal_mt_prevoyance_cadre_A_pp=@mt_prevoyance_cadre_A_pp, cotsal_mt_apec_B_po=@mt_apec_B_po," +
                            "cotsal_mt_apec_B_pp=@mt_apec_B_pp, cotsal_mt_taxe_apprentissage=@mt_taxe_apprentissage," +
                            " cotsal_mt_contribution_dvlpt_apprent=@mt_contribution_dvlpt_apprent, " +
                            " cotsal_mt_participation_formation=@mt_participation_formation, " +
                            "cotsal_mt_participation_formation_cdd=@mt_participation_formation_cdd, " +
                            " cotsal_mt_participation_construction_20=@mt_participation_construction_20, " +
                            " cotsal_mt_taxe_salaire=@mt_taxe_salaire, " +

                            " cotsal_base_lopom_plaf=@base_lopom_plaf,cotsal_base_lopom_deplaf=@base_lopom_deplaf, " +
                            "cotsal_base_deplaf_hors_lopom=@base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom=@base_plaf_hors_lopom, " +
                            "cotsal_taux_deplaf_hors_lopom=@taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom=@taux_plaf_hors_lopom, " +
                            "cotsal_mt_deplaf_hors_lopom_pp=@mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp=@mt_plaf_hors_lopom_pp, " +
                            "cotsal_mt_deplaf_hors_lopom_po=@mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po=@mt_plaf_hors_lopom_po, " +

                            " cotsal_base_taxe_salaire=@base_taxe_salaire, " +

                            " cotsal_mt_csg_bonus=@cotsal_mt_csg_bonus,cotsal_base_forfait_social=@cotsal_base_forfait_social, " +
                            "cotsal_mt_forfait_social=@cotsal_mt_forfait_social,cotsal_coeff_forfait_social=@cotsal_coeff_forfait_social, " +

                            " cotsal_base_lodeom=@cotsal_base_lodeom,cotsal_coeff_lodeom=@cotsal_coeff_lodeom,cotsal_montant_lodeom=@cotsal_montant_lodeom " +

                            " ,cotsal_tranche_C=@tranche_C,cotsal_salaire_base=@cotsal_salaire_base " +

                            " ,cotsal_base_forfait_social_bis=@cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis=@cotsal_mt_forfait_social_bis " +
                            " ,cotsal_coeff_forfait_social_bis=@cotsal_coeff_forfait_social_bis " +

                             " ,cotsal_base_cplt_af=@cotsal_base_cplt_af,cotsal_taux_cplt_af=@cotsal_taux_cplt_af,cotsal_mt_cplt_af=@cotsal_mt_cplt_af," +
                            "cotsal_base_ded_af=@cotsal_base_ded_af,cotsal_taux_ded_af=@cotsal_taux_ded_af,cotsal_mt_ded_af=@cotsal_mt_ded_af " +

                             " ,cotsal_taux_syndicat=@cotsal_taux_syndicat,cotsal_mt_syndicat=@cotsal_mt_syndicat " +

                    " ,cotsal_base_penibilite_univ=@cotsal_base_penibilite_univ,cotsal_taux_penibilite_univ=@cotsal_taux_penibilite_univ " +
                    " ,cotsal_mt_penibilite_univ=@cotsal_mt_penibilite_univ, " +

                    " cotsal_base_penibilite_1_fac=@cotsal_base_penibilite_1_fac,cotsal_taux_penibilite_1_fac=@cotsal_taux_penibilite_1_fac " +
                    " ,cotsal_mt_penibilite_1_fac=@cotsal_mt_penibilite_1_fac, " +

                    " cotsal_base_penibilite_plus_fac=@cotsal_base_penibilite_plus_fac,cotsal_taux_penibilite_plus_fac=@cotsal_taux_penibilite_plus_fac, " +
                    " cotsal_mt_penibilite_plus_fac=@cotsal_mt_penibilite_plus_fac " +

                    " ,cotsal_base_apprenti=@cotsal_base_apprenti " +

                    " , cotsal_net_a_payer=@cotsal_net_a_payer,cotsal_mut_pp=@cotsal_mut_pp,cotsal_mut_po=@cotsal_mut_po " +

                    " where cotsal_num_paye=@num_paye " +
                    " and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi " +
                            "end";

              

                // insertion des cotisations
                ClassBD BDC = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Dots are turned into commas before conversion, so a dot-formatted figure parses
                // as a decimal under a culture whose decimal separator is the comma. Every other
                // label is converted as it stands, so each must hold text the current culture
                // parses, or Convert.ToDecimal throws.
                BDC.AjouterParam("@cotsal_net_a_payer", Convert.ToDecimal(net_apayer_label7.Text.Replace(".", ",")));
                // The mutual amounts are bound twice, once for the cotsal_mut columns and again as
                // @mutuelle_pp and @mutuelle_po below, so both column pairs receive the same
                // values.
                BDC.AjouterParam("@cotsal_mut_pp", Convert.ToDecimal(lab_mut_mt_emp.Text));
                // Every pp parameter fed from a label reads a label ending in _emp, and no po
                // parameter reads one. Keep this pairing when a scheme is added, or the two sides
                // of a contribution are stored swapped.
                BDC.AjouterParam("@cotsal_mut_po", Convert.ToDecimal(lab_mut_mt_sal.Text));
                // salaire_brut and the other bare fields in this run are bound as they stand. Only
                // label text goes through Convert.ToDecimal, so only those lines can fail on badly
                // formatted text.
                BDC.AjouterParam("@salaire_brut", salaire_brut);
                // These three values are the key of cotisation_sal. They are also the key of every
                // pension row written later on this same command, so a wrong value here puts the
                // whole save on another payslip's rows.
                BDC.AjouterParam("@num_sala", num_sala);
                BDC.AjouterParam("@num_paye", num_paye);
                BDC.AjouterParam("@num_emploi", num_emploi);
                BDC.AjouterParam("@cp_acquis", droits_conges);
                BDC.AjouterParam("@heures_base", heures_base_mensuel);
                // cotsal_salaire_base is near the end of the insert column list. The insert
                // matches columns to values by position only, so a column added to one list has to
                // be added at the same position in the other.
                BDC.AjouterParam("@cotsal_salaire_base", salaire_base);
                BDC.AjouterParam("@total_heures", tot_heures_trav);
                // The three ceiling fields go to the plafond columns and base_A, base_B and base_C
                // go to the tranche columns. The field names and column names differ, and this
                // block is the only place that maps one to the other.
                BDC.AjouterParam("@plafond_A", plafond_A);
                BDC.AjouterParam("@cotsal_plafond_B", plafond_B);
                BDC.AjouterParam("@cotsal_plafond_C", plafond_C);
                BDC.AjouterParam("@tranche_A", base_A);
                BDC.AjouterParam("@tranche_B", base_B);
                BDC.AjouterParam("@tranche_C", base_C);
                // Taxable salary is parsed back from its label rather than taken from a field, so
                // the saved figure is exactly the text the label displays.
                BDC.AjouterParam("@salaire_imposable", Convert.ToDecimal(salaire_imposable_label.Text));
                // The salaire_net column receives remuneration_due. Net pay itself goes to
                // cotsal_net_a_payer, which is read from net_apayer_label7.
                BDC.AjouterParam("@salaire_net", remuneration_due);
                BDC.AjouterParam("@nb_heures_sup", nb_h_sup_exo);
                BDC.AjouterParam("@mt_heures_sup", mt_h_sup_exo);
                // The CSG base column takes the non-deductible CSG base label. The column lists
                // hold only this CSG base and the overtime one below.
                BDC.AjouterParam("@base_csg", Convert.ToDecimal(csg_non_ded_base_label.Text));
                // The overtime CSG base is parsed whatever the visibility of the amount label two
                // lines below. A hidden amount stores 0, but this base text must still parse.
                BDC.AjouterParam("@base_csg_hsup", Convert.ToDecimal(lab_csg_hsup_base.Text));
                // The taxe salaire base comes from a field, its rate from dt_cot and its amount
                // from a label, so the three parts of that line come from three different sources.
                BDC.AjouterParam("@base_taxe_salaire", base_taxe_sal);
                BDC.AjouterParam("@REDUCTION_fillon", red_fillon);
                // The overtime reductions have separate po and pp parameters, while the Fillon
                // reduction above has a single column.
                BDC.AjouterParam("@reduction_hsup_po", red_h_sup_po);
                BDC.AjouterParam("@reduction_hsup_pp", red_h_sup_pp);
                // A hidden CSG overtime amount label is saved as 0 whatever text it holds.
                BDC.AjouterParam("@mt_csg_hsup", lab_csg_hsup_mt_sal.Visible ? Convert.ToDecimal(lab_csg_hsup_mt_sal.Text) : 0);
                // Like the cotsal_mut pair above, these read the _mt_ labels, so
                // cotsal_mutuelle_pp and cotsal_mutuelle_po hold amounts even though their
                // parameter names carry no mt_ prefix.
                BDC.AjouterParam("@mutuelle_pp", Convert.ToDecimal(lab_mut_mt_emp.Text));
                BDC.AjouterParam("@mutuelle_po", Convert.ToDecimal(lab_mut_mt_sal.Text));
                // Rates in this block come from the _to_ labels. The matching amounts come from
                // the _mt_ labels in the amount block further down, so a new scheme needs both a
                // rate binding and an amount binding, and matching columns in the insert and
                // update lists.
                BDC.AjouterParam("@maladie_po", Convert.ToDecimal(lab_mal_to_sal.Text));
                BDC.AjouterParam("@maladie_pp", Convert.ToDecimal(lab_mal_to_emp.Text));
                // Vieillesse has a plaf and a deplaf variant, each with its own pair of labels and
                // its own pair of columns. fnal is split the same way a few lines below.
                BDC.AjouterParam("@vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_to_sal.Text));
                BDC.AjouterParam("@vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_to_emp.Text));
                BDC.AjouterParam("@vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_sal.Text));
                BDC.AjouterParam("@vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_emp.Text));
                // Allocations familiales, AT, contribution solidarité, both fnal lines and
                // transport have only a pp parameter, so those contributions store no po value at
                // all.
                BDC.AjouterParam("@alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_to_emp.Text));
                BDC.AjouterParam("@AT_pp", Convert.ToDecimal(lab_AT_to_emp.Text));
                BDC.AjouterParam("@contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_to_emp.Text));
                BDC.AjouterParam("@fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_to_emp.Text));
                // The deplaf fnal rate is read from the lab_fnal_20 labels, and its amount further
                // down is read from lab_fnal_20_mt_emp.
                BDC.AjouterParam("@fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_to_emp.Text));
                BDC.AjouterParam("@transport_pp", Convert.ToDecimal(lab_transport_to_emp.Text));
                // Rates taken from dt_cot always come from its first row, so the table must hold
                // at least one row before this runs.
                BDC.AjouterParam("@taux_base_csg", Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]));
                // The two CSG rates and the CRDS rate exist only as po parameters.
                // csg_non_ded_to_label and rds_to_label have no lab_ prefix or _sal suffix but are
                // parsed the same way.
                BDC.AjouterParam("@csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_to_sal.Text));
                BDC.AjouterParam("@csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_to_label.Text));
                BDC.AjouterParam("@crds_po", Convert.ToDecimal(rds_to_label.Text));


                // An apprentice base is stored only for contract codes APE and APN. Every other
                // contract gets NULL rather than 0.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // Calc_base_apprenti is called only for the two apprentice contract codes, so
                    // the apprentice base is computed at save time rather than read from a label.
                    BDC.AjouterParam("@cotsal_base_apprenti", Calc_base_apprenti());
                }
                else
                {
                    // DBNull is passed explicitly so the column is set to NULL, both on insert and
                    // when an existing row is updated.
                    BDC.AjouterParam("@cotsal_base_apprenti", DBNull.Value);
                }

                // The employer provident contribution is stored only when the headcount at 31/12
                // is at least 9 or _plus_9 is "O". Otherwise both its rate and its amount are 0.
                if (effectif_31_12 >= 9 || Class_infos_paye._plus_9 == "O")
                {
                    // On this branch both the provident rate and its amount come from labels.
                    // Unlike the retirement rates below, they are not looked up in dt_cot.
                    BDC.AjouterParam("@prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_to_emp.Text));
                    BDC.AjouterParam("@mt_prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_mt_emp.Text));
                }
                else
                {
                    // Below the threshold, 0 is stored rather than NULL, so the column always
                    // holds a number.
                    BDC.AjouterParam("@prevoyance_pp", 0);
                    BDC.AjouterParam("@mt_prevoyance_pp", 0);
                }

                // AGS has only a pp rate, while unemployment insurance is stored on both sides.
                BDC.AjouterParam("@AGS_pp", Convert.ToDecimal(lab_ags_to_emp.Text));
                BDC.AjouterParam("@ass_chomage_po", Convert.ToDecimal(lab_ass_chom_to_sal.Text));
                BDC.AjouterParam("@ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_to_emp.Text));

                // A retirement rate is read from the rate table only while its label is still
                // attached to a parent control. A label with no parent stores a rate of 0 for that
                // scheme, and the same rule covers the lines below.
                BDC.AjouterParam("@arcco_non_cadre_1_po", lab_arcco1_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]) : 0);
                // Each side is tested on its own label. For example, if lab_arcco1_to_sal has no
                // parent but lab_arcco1_to_emp does, the po rate is 0 and the pp rate is
                // tc_arcco_non_cadre_1_pp. If that table cell holds DBNull, Convert.ToDecimal
                // throws InvalidCastException before the try below, and the exception leaves this
                // method unlogged.
                BDC.AjouterParam("@arcco_non_cadre_1_pp", lab_arcco1_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]) : 0);

                // The label is only checked for a parent and its text is never read. The stored
                // rate is therefore the table value, even when the label shows another figure.
                BDC.AjouterParam("@arcco_non_cadre_2_po", lab_arcco2_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]) : 0);
                BDC.AjouterParam("@arcco_non_cadre_2_pp", lab_arcco2_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]) : 0);

                BDC.AjouterParam("@arcco_cadre_A_po", lab_arccoA_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]) : 0);
                BDC.AjouterParam("@arcco_cadre_A_pp", lab_arccoA_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]) : 0);

                // AGIRC B and C each test their own pair of labels, so one of them can be saved at
                // its table rate while the other is saved as 0.
                BDC.AjouterParam("@agirc_cadre_B_po", lab_agircB_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]) : 0);
                BDC.AjouterParam("@agirc_cadre_B_pp", lab_agircB_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]) : 0);

                BDC.AjouterParam("@agirc_cadre_C_po", lab_agircC_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]) : 0);
                BDC.AjouterParam("@agirc_cadre_C_pp", lab_agircC_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]) : 0);


                // The CET rates are gated on the lab_cetABC labels, but the CET amounts further
                // down are parsed from their labels with no parent test.
                BDC.AjouterParam("@cet_cadre_ABC_po", lab_cetABC_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]) : 0);
                BDC.AjouterParam("@cet_cadre_ABC_pp", lab_cetABC_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]) : 0);

                // Rates choose the A or 1 labels through Est_cadre. The matching amounts further
                // down choose by category EM or AM instead, so both places have to change
                // together.
                if (Class_infos_paye.Est_cadre(categorie))
                {
                    // For a cadre category the lab_agffA labels decide. The rate columns are
                    // tc_agff_A_po and tc_agff_A_pp in both branches, so only the label being
                    // tested differs.
                    BDC.AjouterParam("@agff_A_po", lab_agffA_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]) : 0);
                    BDC.AjouterParam("@agff_A_pp", lab_agffA_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) : 0);
                }
                else
                {
                    // For any other category the lab_agff1 labels are tested instead, still
                    // against the same A rates.
                    BDC.AjouterParam("@agff_A_po", lab_agff1_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]) : 0);
                    BDC.AjouterParam("@agff_A_pp", lab_agff1_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]) : 0);
                }


                // The non-cadre 2 and cadre B AGFF rates, like the prevoyance cadre and APEC rates
                // after them, are bound for every category, each gated only on its own label.
                BDC.AjouterParam("@agff_non_cadre_2_po", lab_agff2_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]) : 0);
                BDC.AjouterParam("@agff_non_cadre_2_pp", lab_agff2_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]) : 0);
                BDC.AjouterParam("@agff_cadre_B_po", lab_agffB_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]) : 0);
                BDC.AjouterParam("@agff_cadre_B_pp", lab_agffB_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]) : 0);
                // Prevoyance cadre A has only a pp rate and only a pp amount.
                BDC.AjouterParam("@prevoyance_cadre_A_pp", lab_prev_cadres_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]) : 0);
                BDC.AjouterParam("@apec_B_po", lab_apecB_to_sal.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]) : 0);
                BDC.AjouterParam("@apec_B_pp", lab_apecB_to_emp.Parent != null ? Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]) : 0);

                decimal cp_rest = 0;
                BDC.AjouterParam("@conges_acquis", Calcul_droits_conges(out cp_rest));

                if (Class_infos_paye.Est_cadre(categorie))   // cadre sinon on met √† 0
                {
                    // The monthly GMP forfait applies only while gross pay does not exceed the
                    // ceiling; a gross equal to the ceiling is still charged. For example, with a
                    // ceiling of 3600 and a gross of 3700, both parts are stored as 0.
                    if (Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]) < salaire_brut)
                    {
                        BDC.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                        BDC.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                    }
                    else
                    {
                        // On this branch both forfait parts come from the same dt_cot row as the
                        // ceiling tested above.
                        BDC.AjouterParam("@forf_gmp_mens_cadre_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]));
                        BDC.AjouterParam("@forf_gmp_mens_cadre_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]));
                    }
                    // For a cadre payslip the ceiling is stored whether or not the forfait was
                    // charged, so the saved row shows the ceiling used for the test.
                    BDC.AjouterParam("@plafond_gmp_mens", Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]));
                    // contribution de p√©requation en fin d'ann√©e
                    DateTime dp = fin_periode.Date;
                    // The annual forfait is charged only when the pay period ends in March and the
                    // job ends on or after the period end. In any other month, or when the job
                    // ends before the period end, both parts are 0.
                    if (dp.Month == 3 && date_fin_emploi.Date >= fin_periode.Date)   // pour cpeg/cet si p√©riode paie se termine le 31/03 et si fin emploi apres la fin de p√©riode paie => PAS POUR ARRCO
                    {
                        // Example: a period ending 31 March with the job ending 30 April charges
                        // both parts. The same period with the job ending 15 March stores 0. Only
                        // the date parts are compared, so the time of day has no effect.
                        BDC.AjouterParam("@forf_apec_an_cadre_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]));
                        BDC.AjouterParam("@forf_apec_an_cadre_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]));
                    }
                    else
                    {
                        BDC.AjouterParam("@forf_apec_an_cadre_po", 0);
                        BDC.AjouterParam("@forf_apec_an_cadre_pp", 0);
                    }
                }
                else
                {
                    // Non-cadre employees always store 0 for both forfaits and for the GMP
                    // ceiling.
                    BDC.AjouterParam("@forf_apec_an_cadre_po", 0);
                    BDC.AjouterParam("@forf_apec_an_cadre_pp", 0);


                    BDC.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                    BDC.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                    BDC.AjouterParam("@plafond_gmp_mens", 0);
                }

                // The apprenticeship and development rates are read from dt_cot with no condition.
                // Only their amounts come from labels.
                BDC.AjouterParam("@taxe_apprentissage", Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]));
                BDC.AjouterParam("@contribution_dvlpt_apprent", Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]));


                // The CDD training rate is also read with no condition, unlike the general
                // training rate, which is chosen by headcount just below.
                BDC.AjouterParam("@participation_formation_cdd", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]));

                // Training rates are tiered on the headcount at 31/12 and two override flags.
                // Below 10 with _plus_9 not "O", the _0 rate is used. Below 20 with _plus_19 not
                // "O", the _10 rate is used. Anything else uses _20. For example, a headcount of
                // 15 with _plus_9 "O" and _plus_19 unset gives _10.
                if (effectif_31_12 < 10 && Class_infos_paye._plus_9 != "O")
                {
                    // Example: a headcount of 7 with _plus_9 blank gives the _0 rate. The same
                    // headcount with _plus_9 set to "O" moves on to the next test.
                    BDC.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]));
                }
                else if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O") // "O" pour x salari√©s CDD
                {
                    // Example: a headcount of 5 with _plus_9 "O" and _plus_19 blank lands here,
                    // because 5 is below 20.
                    BDC.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]));
                }
                else
                {
                    // A headcount of 25 lands here. Any headcount whose first test failed also
                    // lands here when _plus_19 is "O".
                    BDC.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_20"]));

                }
                // PARTIE PATRONALE UNIQUEMENT "participation_construction_20"
                BDC.AjouterParam("@participation_construction_20", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]));

                // PARTIE PATRONALE UNIQUEMENT "taxe_salaire"
                BDC.AjouterParam("@taxe_salaire", Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]));

                //salarial
                BDC.AjouterParam("@base_lopom_plaf", Convert.ToDecimal(lab_vieil_plaf_base.Text));
                // The two lopom bases are read from the vieillesse plaf base label and the maladie
                // base label. These two bases are the only lopom values stored, with no lopom rate
                // or amount.
                BDC.AjouterParam("@base_lopom_deplaf", Convert.ToDecimal(lab_mal_base.Text));

                //r√©int√©grations
                BDC.AjouterParam("@base_deplaf_hors_lopom", Convert.ToDecimal(lab_mal_non_plaf_base.Text));
                // deplaf pairs with the lab_mal_non_plaf labels and plaf with the lab_mal_plaf
                // labels, here and in the rate and amount lines below.
                BDC.AjouterParam("@base_plaf_hors_lopom", Convert.ToDecimal(lab_mal_plaf_base.Text));

                // The stored rates are the employer and employee rates added together. For
                // example, 7.00 and 0.75 are stored as 7.75, while the amounts stay split into _pp
                // and _po.
                BDC.AjouterParam("@taux_deplaf_hors_lopom", Convert.ToDecimal(lab_mal_non_plaf_to_emp.Text) +
                    Convert.ToDecimal(lab_mal_non_plaf_to_sal.Text));
                // Both labels are parsed before they are added, so each must hold a number. These
                // two rates are the only ones this method stores as a sum of two labels.
                BDC.AjouterParam("@taux_plaf_hors_lopom", Convert.ToDecimal(lab_mal_plaf_to_emp.Text) +
                          Convert.ToDecimal(lab_mal_plaf_to_sal.Text));
                BDC.AjouterParam("@mt_deplaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_non_plaf_mt_emp.Text));
                BDC.AjouterParam("@mt_plaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_plaf_mt_emp.Text));
                BDC.AjouterParam("@mt_deplaf_hors_lopom_po", Convert.ToDecimal(lab_mal_non_plaf_mt_sal.Text));
                BDC.AjouterParam("@mt_plaf_hors_lopom_po", Convert.ToDecimal(lab_mal_plaf_mt_sal.Text));


                //lodeom
                if (lodeom)
                {
                    // The lodeom base, coefficient and amount all come from form fields, not
                    // labels.
                    BDC.AjouterParam("@cotsal_base_lodeom", limite_lodeom_emp);
                    // The coefficient is stored as a percentage, so 0.28 becomes 28. Without
                    // lodeom, base, coefficient and amount are all 0.
                    BDC.AjouterParam("@cotsal_coeff_lodeom", coeff_lodeom * 100);
                    BDC.AjouterParam("@cotsal_montant_lodeom", reduc_lodeom);
                }
                else
                {
                    BDC.AjouterParam("@cotsal_base_lodeom", 0);
                    BDC.AjouterParam("@cotsal_coeff_lodeom", 0);
                    BDC.AjouterParam("@cotsal_montant_lodeom", 0);

                }
                // The update branch of the upsert lists its columns apart from the insert. A new
                // amount column has to go into the insert columns, the values list and the update
                // set, and needs a binding in this block.
                BDC.AjouterParam("@mt_maladie_po", Convert.ToDecimal(lab_mal_mt_sal.Text));
                BDC.AjouterParam("@mt_maladie_pp", Convert.ToDecimal(lab_mal_mt_emp.Text));
                BDC.AjouterParam("@mt_vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_sal.Text));
                BDC.AjouterParam("@mt_vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_emp.Text));
                BDC.AjouterParam("@mt_vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_sal.Text));
                BDC.AjouterParam("@mt_vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_emp.Text));
                BDC.AjouterParam("@mt_alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_mt_emp.Text));
                BDC.AjouterParam("@mt_AT_pp", Convert.ToDecimal(lab_AT_mt_emp.Text));
                BDC.AjouterParam("@mt_contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_mt_emp.Text));
                BDC.AjouterParam("@mt_fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_mt_emp.Text));
                BDC.AjouterParam("@mt_fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_mt_emp.Text));
                BDC.AjouterParam("@mt_transport_pp", Convert.ToDecimal(lab_transport_mt_emp.Text));
                // The deductible CSG amount reads lab_csg_ded_mt_sal. The non-deductible CSG
                // amount and the CRDS amount read the labels without the lab_ prefix, matching the
                // rates above.
                BDC.AjouterParam("@mt_csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_mt_sal.Text));
                BDC.AjouterParam("@mt_csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_mt_label.Text));
                BDC.AjouterParam("@mt_crds_po", Convert.ToDecimal(rds_mt_label.Text));
                BDC.AjouterParam("@mt_AGS_pp", Convert.ToDecimal(lab_ags_mt_emp.Text));
                BDC.AjouterParam("@mt_ass_chomage_po", Convert.ToDecimal(lab_ass_chom_mt_sal.Text));
                BDC.AjouterParam("@mt_ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_mt_emp.Text));
                // Amounts take no account of whether their label is attached to a parent. A
                // detached label is still parsed, and whatever amount it holds is stored next to a
                // rate of 0.
                BDC.AjouterParam("@mt_arcco_non_cadre_1_po", Convert.ToDecimal(lab_arcco1_mt_sal.Text));
                BDC.AjouterParam("@mt_arcco_non_cadre_1_pp", Convert.ToDecimal(lab_arcco1_mt_emp.Text));
                BDC.AjouterParam("@mt_arcco_non_cadre_2_po", Convert.ToDecimal(lab_arcco2_mt_sal.Text));
                BDC.AjouterParam("@mt_arcco_non_cadre_2_pp", Convert.ToDecimal(lab_arcco2_mt_emp.Text));
                BDC.AjouterParam("@mt_arcco_cadre_A_po", Convert.ToDecimal(lab_arccoA_mt_sal.Text));
                BDC.AjouterParam("@mt_arcco_cadre_A_pp", Convert.ToDecimal(lab_arccoA_mt_emp.Text));
                BDC.AjouterParam("@mt_agirc_cadre_B_po", Convert.ToDecimal(lab_agircB_mt_sal.Text));
                BDC.AjouterParam("@mt_agirc_cadre_B_pp", Convert.ToDecimal(lab_agircB_mt_emp.Text));
                BDC.AjouterParam("@mt_agirc_cadre_C_po", Convert.ToDecimal(lab_agircC_mt_sal.Text));
                BDC.AjouterParam("@mt_agirc_cadre_C_pp", Convert.ToDecimal(lab_agircC_mt_emp.Text));
                BDC.AjouterParam("@mt_cet_cadre_ABC_po", Convert.ToDecimal(lab_cetABC_mt_sal.Text));
                BDC.AjouterParam("@mt_cet_cadre_ABC_pp", Convert.ToDecimal(lab_cetABC_mt_emp.Text));

                // The category check ignores case. EM and AM take their amounts from the agff1
                // labels and every other category from agffA.
                if (categorie.ToUpper() == "EM" || categorie.ToUpper() == "AM")
                {
                    // Because of ToUpper, a category of "em" or "am" also reads the agff1 labels.
                    // Any other value reads agffA.
                    BDC.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(lab_agff1_mt_sal.Text));
                    BDC.AjouterParam("@mt_agff_A_pp", Convert.ToDecimal(lab_agff1_mt_emp.Text));

                }
                else
                {
                    BDC.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(lab_agffA_mt_sal.Text));
                    BDC.AjouterParam("@mt_agff_A_pp", Convert.ToDecimal(lab_agffA_mt_emp.Text));
                }


                // These AGFF, prevoyance cadre and APEC amounts are read with no category test,
                // matching their rates, which are also bound for every category.
                BDC.AjouterParam("@mt_agff_non_cadre_2_po", Convert.ToDecimal(lab_agff2_mt_sal.Text));
                BDC.AjouterParam("@mt_agff_non_cadre_2_pp", Convert.ToDecimal(lab_agff2_mt_emp.Text));
                BDC.AjouterParam("@mt_agff_cadre_B_po", Convert.ToDecimal(lab_agffB_mt_sal.Text));
                BDC.AjouterParam("@mt_agff_cadre_B_pp", Convert.ToDecimal(lab_agffB_mt_emp.Text));
                BDC.AjouterParam("@mt_prevoyance_cadre_A_pp", Convert.ToDecimal(lab_prev_cadres_mt_emp.Text));
                BDC.AjouterParam("@mt_apec_B_po", Convert.ToDecimal(lab_apecB_mt_sal.Text));
                BDC.AjouterParam("@mt_apec_B_pp", Convert.ToDecimal(lab_apecB_mt_emp.Text));


                // The apprenticeship, development, training, construction and taxe salaire amounts
                // each come from a single _emp label and have no po counterpart.
                BDC.AjouterParam("@mt_taxe_apprentissage", Convert.ToDecimal(lab_taxe_apprentissage_mt_emp.Text));
                BDC.AjouterParam("@mt_contribution_dvlpt_apprent", Convert.ToDecimal(lab_contrib_apprent_mt_emp.Text));

                // The training amount comes from its label as shown. Nothing here checks it
                // against the tiered rate chosen above.
                BDC.AjouterParam("@mt_participation_formation", Convert.ToDecimal(lab_formation_mt_emp.Text));
                BDC.AjouterParam("@mt_participation_formation_cdd", Convert.ToDecimal(lab_formation_cdd_mt_emp.Text));

                BDC.AjouterParam("@mt_participation_construction_20", Convert.ToDecimal(lab_construction_mt_emp.Text));
                // The taxe salaire amount is read from its label, while its base was bound earlier
                // from a field.
                BDC.AjouterParam("@mt_taxe_salaire", Convert.ToDecimal(lab_taxe_salaire_mt_emp.Text));

                // forfait social
                BDC.AjouterParam("@cotsal_mt_csg_bonus", mt_bonus_csg);

                // A blank forfait social base is saved as 0. The amount and coefficient labels
                // next to it get no such check and must hold numbers.
                if (lab_base_forf_soc.Text.Trim() == "")
                {
                    // Example: a label holding only spaces is trimmed to empty and stores 0. The
                    // same text in lab_mt_forf_soc would make Convert.ToDecimal throw.
                    BDC.AjouterParam("@cotsal_base_forfait_social", 0);
                }
                else
                {
                    // Non-blank text is parsed as it stands. Leading and trailing spaces are
                    // accepted, but the rest must be a number in the current culture.
                    BDC.AjouterParam("@cotsal_base_forfait_social", Convert.ToDecimal(lab_base_forf_soc.Text));
                }

                BDC.AjouterParam("@cotsal_mt_forfait_social", Convert.ToDecimal(lab_mt_forf_soc.Text));
                BDC.AjouterParam("@cotsal_coeff_forfait_social", Convert.ToDecimal(lab_to_forf_soc.Text));

                // The bis line has no blank check at all, so its base, amount and coefficient
                // labels must each hold a number.
                BDC.AjouterParam("@cotsal_base_forfait_social_bis", Convert.ToDecimal(lab_base_forf_socbis.Text));
                BDC.AjouterParam("@cotsal_mt_forfait_social_bis", Convert.ToDecimal(lab_mt_forf_socbis.Text));
                BDC.AjouterParam("@cotsal_coeff_forfait_social_bis", Convert.ToDecimal(lab_to_forf_socbis.Text));

                //syndicat

                BDC.AjouterParam("@cotsal_taux_syndicat", Convert.ToDecimal(lab_syndicat_to_emp.Text));
                // The union rate and amount are read from _emp labels into columns that carry no
                // pp or po suffix.
                BDC.AjouterParam("@cotsal_mt_syndicat", Convert.ToDecimal(lab_syndicat_mt_emp.Text));

                // famille
                BDC.AjouterParam("@cotsal_base_cplt_af", Convert.ToDecimal(lab_comp_af_base.Text));
                // The complement line keeps the signs its labels show. The deduction line below
                // negates its rate and amount but stores its base with the label's sign.
                BDC.AjouterParam("@cotsal_taux_cplt_af", Convert.ToDecimal(lab_comp_af_to_emp.Text));
                BDC.AjouterParam("@cotsal_mt_cplt_af", Convert.ToDecimal(lab_comp_af_mt_emp.Text));
                BDC.AjouterParam("@cotsal_base_ded_af", Convert.ToDecimal(lab_ded_af_base.Text));
                // The sign of the deduction rate and amount is flipped before saving, so the
                // stored values carry the opposite sign to what the labels show.
                BDC.AjouterParam("@cotsal_taux_ded_af", -Convert.ToDecimal(lab_ded_af_to_emp.Text));
                // Example: a label showing -3 is stored as 3, and one showing 3 is stored as -3.
                BDC.AjouterParam("@cotsal_mt_ded_af", -Convert.ToDecimal(lab_ded_af_mt_emp.Text));

                // Each penibilite line binds base, rate and amount from three labels sharing one
                // stem, and all nine labels must parse.
                BDC.AjouterParam("@cotsal_base_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_base.Text));
                BDC.AjouterParam("@cotsal_taux_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_to_emp.Text));
                BDC.AjouterParam("@cotsal_mt_penibilite_univ", Convert.ToDecimal(lab_penibilite_univ_mt_emp.Text));
                BDC.AjouterParam("@cotsal_base_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_base.Text));
                BDC.AjouterParam("@cotsal_taux_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_to_emp.Text));
                BDC.AjouterParam("@cotsal_mt_penibilite_1_fac", Convert.ToDecimal(lab_penibilite_1_fac_mt_emp.Text));
                BDC.AjouterParam("@cotsal_base_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_base.Text));
                BDC.AjouterParam("@cotsal_taux_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_to_emp.Text));
                BDC.AjouterParam("@cotsal_mt_penibilite_plus_fac", Convert.ToDecimal(lab_penibilite_plus_fac_mt_emp.Text));

                // The connection is opened outside the try, so a failure to open escapes this
                // method. Once it is open, the finally block always closes it.
                BDC.Cmd.Connection.Open();

                // Only failures while the statements execute are caught here. A conversion error
                // during the binding above happens before the connection opens, so it leaves this
                // method unlogged and with no connection to close.
                try
                {
                    // The command text is set only after every parameter is bound. The same
                    // command object then gets new text for the pension statement.
                    BDC.Cmd.CommandText = req;
                    // If this statement throws, the pension statement never runs and the catch
                    // returns false.
                    BDC.Cmd.ExecuteNonQuery();


                    // partie cpeg sup non cadre et retraite compl√©mentaire art 83
                    BDC.Cmd.CommandText = "if not exists (select cr_num_sala from cotisation_retraite where cr_num_paye=@num_paye " +
                         " and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id ) " +

                         " insert into cotisation_retraite (cr_num_sala,cr_num_paye,cr_num_emploi,cr_retr_id,cr_taux_A,cr_taux_B,cr_taux_C," +
                         " cr_mt_A,cr_mt_B,cr_mt_C,cr_mt_forfait,cr_taux_A_sal,cr_taux_B_sal,cr_taux_C_sal,cr_mt_A_sal,cr_mt_B_sal,cr_mt_C_sal,cr_mt_forfait_sal " +
                         " ) " +
                         " values (@num_sala,@num_paye,@num_emploi,@cr_retr_id,@cr_taux_A,@cr_taux_B,@cr_taux_C," +
                         " @cr_mt_A,@cr_mt_B,@cr_mt_C,@cr_mt_forfait,@cr_taux_A_sal,@cr_taux_B_sal,@cr_taux_C_sal,@cr_mt_A_sal,@cr_mt_B_sal,@cr_mt_C_sal,@cr_mt_forfait_sal " +
                         " ) " +
                         " else " +
                         " update cotisation_retraite set " +
                          " cr_taux_A=@cr_taux_A,cr_taux_B=@cr_taux_B,cr_taux_C=@cr_taux_C," +
                         " cr_mt_A=@cr_mt_A,cr_mt_B=@cr_mt_B,cr_mt_C=@cr_mt_C,cr_mt_forfait=@cr_mt_forfait,cr_taux_A_sal=@cr_taux_A_sal,cr_taux_B_sal=@cr_taux_B_sal, " +
                         " cr_taux_C_sal=@cr_taux_C_sal,cr_mt_A_sal=@cr_mt_A_sal,cr_mt_B_sal=@cr_mt_B_sal,cr_mt_C_sal=@cr_mt_C_sal,cr_mt_forfait_sal=@cr_mt_forfait_sal " +
                         " where  cr_num_paye=@num_paye " +
                         " and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi and cr_retr_id=@cr_retr_id ";

                    // The pension parameters are added once as DBNull and then rebound for each
                    // entry. The command keeps all the salary parameters from the first statement,
                    // so the same @num_sala, @num_paye and @num_emploi scope every pension row.
                    BDC.AjouterParam("@cr_retr_id", DBNull.Value);
                    // The loop below only assigns Value by name through Cmd.Parameters, so each of
                    // these parameters must already exist on the command before the loop runs.
                    BDC.AjouterParam("@cr_taux_A", DBNull.Value);
                    BDC.AjouterParam("@cr_taux_B", DBNull.Value);
                    BDC.AjouterParam("@cr_taux_C", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_A", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_B", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_C", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_forfait", DBNull.Value);
                    BDC.AjouterParam("@cr_taux_A_sal", DBNull.Value);
                    BDC.AjouterParam("@cr_taux_B_sal", DBNull.Value);
                    BDC.AjouterParam("@cr_taux_C_sal", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_A_sal", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_B_sal", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_C_sal", DBNull.Value);
                    BDC.AjouterParam("@cr_mt_forfait_sal", DBNull.Value);


                    // Each supplementary pension entry is upserted on its own, keyed additionally
                    // on cr_retr_id. With an empty table no pension row is written or removed.
                    if (tab_cot_retr_sup.Count > 0)
                    {
                        // Each value is cast to Cot_retr_sup. A value of any other type throws
                        // InvalidCastException, which the catch logs after the cotisation_sal row
                        // and any earlier pension rows have already been written.
                        foreach (object o_temp in tab_cot_retr_sup.Keys)
                        {
                            // retr_id is the fourth key of cotisation_retraite, so entries with
                            // different retr_id values give separate rows for the same payslip.
                            BDC.Cmd.Parameters["@cr_retr_id"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).retr_id;
                            // The _emp fields of each entry fill the cr_ columns without a suffix,
                            // and the _sal fields fill the matching _sal columns, for tranches A,
                            // B and C and the forfait.
                            BDC.Cmd.Parameters["@cr_taux_A"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).to_emp_A;
                            BDC.Cmd.Parameters["@cr_taux_B"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).to_emp_B;
                            BDC.Cmd.Parameters["@cr_taux_C"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).to_emp_C;
                            BDC.Cmd.Parameters["@cr_mt_A"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_emp_A;
                            BDC.Cmd.Parameters["@cr_mt_B"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_emp_B;
                            BDC.Cmd.Parameters["@cr_mt_C"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_emp_C;
                            // The forfait has amount columns only, with no rate column beside
                            // them.
                            BDC.Cmd.Parameters["@cr_mt_forfait"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_emp_forfait;
                            BDC.Cmd.Parameters["@cr_taux_A_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).to_sal_A;
                            BDC.Cmd.Parameters["@cr_taux_B_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).to_sal_B;
                            BDC.Cmd.Parameters["@cr_taux_C_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).to_sal_C;
                            BDC.Cmd.Parameters["@cr_mt_A_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_sal_A;
                            BDC.Cmd.Parameters["@cr_mt_B_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_sal_B;
                            BDC.Cmd.Parameters["@cr_mt_C_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_sal_C;
                            BDC.Cmd.Parameters["@cr_mt_forfait_sal"].Value = ((Cot_retr_sup)tab_cot_retr_sup[o_temp]).mt_sal_forfait;



                            // Each entry runs the full insert-or-update, so saving again updates
                            // every pension row in place. This code never deletes a pension row,
                            // so an entry that is no longer in tab_cot_retr_sup keeps its old row.
                            BDC.Cmd.ExecuteNonQuery();
                        }
                    }

                    // This path returns here, so the net-pay-only update below never runs for a
                    // payslip that is not yet validated. The full upsert already writes net pay
                    // and the mutual amounts.
                    return true;
                }
                catch (Exception et)
                {
                    // The error is logged under the current company name with code 602, and false
                    // is returned. Statements that already ran stay written, because nothing here
                    // wraps them in a transaction.
                    ClassErreur.Erreur(et.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                finally
                {


                    BDC.Cmd.Connection.Close();
                }


            }



            // on met a jour le net a payer
            string req2 =
                "  update cotisation_sal " +
                "set " +
                    "   cotsal_net_a_payer=@cotsal_net_a_payer " +

                    " ,cotsal_mut_pp=@cotsal_mut_pp " +
                    " ,cotsal_mut_po=@cotsal_mut_po " +

                    " where cotsal_num_paye=@num_paye " +
                    " and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi " +
                    "  and cotsal_net_a_payer is null ";

            // For a validated payslip only net pay and the two mutual amounts are written, and
            // only where cotsal_net_a_payer is still null. Saving again therefore leaves an
            // existing net pay untouched, and if no row exists nothing is written and true is
            // still returned.
            ClassBD BDC2 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // The validated path builds a fresh ClassBD holding only the three key parameters and
            // the three values req2 uses.
            BDC2.AjouterParam("@num_sala", num_sala);
            BDC2.AjouterParam("@num_paye", num_paye);
            BDC2.AjouterParam("@num_emploi", num_emploi);

            // The same dot-to-comma conversion as in the full save, so both paths parse net pay
            // alike.
            BDC2.AjouterParam("@cotsal_net_a_payer", Convert.ToDecimal(net_apayer_label7.Text.Replace(".", ",")));
            // On this path the mutual amounts go only to cotsal_mut_pp and cotsal_mut_po.
            // cotsal_mutuelle_pp and cotsal_mutuelle_po keep whatever the full save wrote.
            BDC2.AjouterParam("@cotsal_mut_pp", Convert.ToDecimal(lab_mut_mt_emp.Text));
            BDC2.AjouterParam("@cotsal_mut_po", Convert.ToDecimal(lab_mut_mt_sal.Text));
            // The connection is opened before the try, as in the full save, so a failure to open
            // propagates instead of returning false.
            BDC2.Cmd.Connection.Open();

            try
            {
                // req2 runs alone, and no pension row is touched on this path.
                BDC2.Cmd.CommandText = req2;
                // Example: a validated payslip whose row already holds a net pay of 1500 fails the
                // is null filter, so nothing changes and true is returned.
                BDC2.Cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception et)
            {
                // Errors are logged the same way as in the full save and false is returned. The
                // finally block below closes the connection on both outcomes.
                ClassErreur.Erreur(et.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                BDC2.Cmd.Connection.Close();
            }
        }
    }
}
