/*
 * Saves the contribution figures of one payslip to the database: one upserted row in
 * cotisation_sal, then one upserted cotisation_retraite row per supplementary pension entry.
 * enregistrer_cotisations gathers its values from three sources: form fields such as salaire_brut
 * and the bases, the first row of the rate table dt_cot, and the text of the result labels on the
 * form. It binds them all as parameters on a single ClassBD command, opens the connection, and
 * runs the main statement. It then switches the same command to the retirement statement and runs
 * it once for each entry of tab_cot_retr_sup, changing only the retirement parameter values
 * between runs. The row saved is whatever those fields and labels hold at call time.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BraleZo.BD;
using BraleZo.ComptaPaye.Properties;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Newtonsoft.Json;
using System.Security.Policy;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2_old : Form
    {
        /// <summary>
        /// Returns false only when an exception is caught while the statements execute, and true in
        /// every other completed path. Exceptions raised while the parameters are built, such as an
        /// empty dt_cot or an unparsable label, are not caught in this method. Neither is a failure
        /// to open the connection. All of these reach the caller as exceptions instead of a false
        /// result.
        /// </summary>
        private bool enregistrer_cotisations()
        {
            // The guard comes before any label is parsed and before the connection object is
            // created. A payslip with deja_valide set is therefore never re-read from the screen,
            // and cannot raise a FormatException from this method.
            if (!deja_valide)
            {
                // The statement is an upsert keyed on pay period, employee and job. It inserts the
                // row when that triple is absent and otherwise overwrites every column. Saving the
                // same payslip again therefore replaces the row rather than adding a second one,
                // provided no other row shares the key. The same parameter names feed both the
                // insert and the update branches, so any new column must be added to the column
                // list, the values list and the set list together.
                string requetesql = " if not exists (select cotsal_num_sala from cotisation_sal where cotsal_num_paye=@num_paye " +
                    " and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi) begin " +
                    " insert into cotisation_sal(" +
                    " cotsal_num_sala,cotsal_num_paye,cotsal_num_emploi,cotsal_cp_acquis,cotsal_heures_base,cotsal_total_heures," +
                    " cotsal_plafond_A,cotsal_plafond_B,cotsal_plafond_C,cotsal_tranche_A," +
                    " cotsal_tranche_B,cotsal_salaire_brut,cotsal_salaire_imposable,cotsal_salaire_net,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_base_csg," +
                    " cotsal_REDUCTION_fillon,cotsal_reduction_hsup_po,cotsal_reduction_hsup_pp,cotsal_mutuelle_pp,cotsal_mutuelle_po," +
                    " cotsal_maladie_po,cotsal_maladie_pp,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf," +
                    " cotsal_vieillesse_pp_deplaf,cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_fnal_pp_plaf,cotsal_fnal_pp_deplaf," +
                    " cotsal_transport_pp,cotsal_taux_base_csg,cotsal_csg_ded_impo_po," +
                    " cotsal_csg_non_ded_impo_po,cotsal_crds_po,cotsal_prevoyance_pp,cotsal_AGS_pp,cotsal_ass_chomage_po,cotsal_ass_chomage_pp," +
                    " cotsal_arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp,cotsal_arcco_non_cadre_2_po," +
                    " cotsal_arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po,cotsal_arcco_cadre_A_pp,cotsal_agirc_cadre_B_po," +
                    " cotsal_agirc_cadre_B_pp,cotsal_agirc_cadre_C_po,cotsal_agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po," +
                    " cotsal_cet_cadre_ABC_pp,cotsal_agff_A_po,cotsal_agff_A_pp,cotsal_agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp," +
                    " cotsal_agff_cadre_B_po,cotsal_agff_cadre_B_pp,cotsal_prevoyance_cadre_A_pp,cotsal_apec_B_po," +
                    " cotsal_apec_B_pp,cotsal_forf_apec_an_cadre_po,cotsal_forf_apec_an_cadre_pp,cotsal_forf_gmp_mens_cadre_po," +
                    " cotsal_forf_gmp_mens_cadre_pp,cotsal_plafond_gmp_mens,cotsal_taxe_apprentissage," +
                    " cotsal_contribution_dvlpt_apprent," +
                    " cotsal_participation_formation, cotsal_participation_formation_cdd,cotsal_participation_construction_20," +
                    " cotsal_taxe_salaire," +
                    " cotsal_base_csg_hsup,cotsal_mt_maladie_po, cotsal_mt_maladie_pp,cotsal_mt_vieillesse_po_plaf,cotsal_mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf," +
                    " cotsal_mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp,cotsal_mt_AT_pp,cotsal_mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf," +
                    " cotsal_mt_fnal_pp_deplaf,cotsal_mt_transport_pp,cotsal_mt_csg_ded_impo_po," +
                    " cotsal_mt_csg_non_ded_impo_po,cotsal_mt_crds_po,cotsal_mt_prevoyance_pp,cotsal_mt_AGS_pp,cotsal_mt_ass_chomage_po," +
                    " cotsal_mt_ass_chomage_pp,cotsal_mt_arcco_non_cadre_1_po,cotsal_mt_arcco_non_cadre_1_pp," +
                    " cotsal_mt_arcco_non_cadre_2_po,cotsal_mt_arcco_non_cadre_2_pp,cotsal_mt_arcco_cadre_A_po," +
                    " cotsal_mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po,cotsal_mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po," +
                    " cotsal_mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po,cotsal_mt_cet_cadre_ABC_pp," +
                    " cotsal_mt_agff_A_po,cotsal_mt_agff_A_pp,cotsal_mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp," +
                    " cotsal_mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp,cotsal_mt_prevoyance_cadre_A_pp," +
                    " cotsal_mt_apec_B_po,cotsal_mt_apec_B_pp,cotsal_mt_taxe_apprentissage,cotsal_mt_contribution_dvlpt_apprent," +
                    " cotsal_mt_participation_formation,cotsal_mt_participation_formation_cdd," +
                    " cotsal_mt_participation_construction_20,cotsal_mt_taxe_salaire," +
                    " cotsal_base_taxe_salaire,cotsal_mt_csg_hsup " +
                    " ,cotsal_base_lopom_plaf,cotsal_base_lopom_deplaf," +
                    " cotsal_base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom,cotsal_taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom," +
                    " cotsal_mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp,cotsal_mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po," +
                    " cotsal_mt_csg_bonus,cotsal_base_forfait_social,cotsal_mt_forfait_social, " +
                    " cotsal_base_lodeom,cotsal_coeff_lodeom,cotsal_montant_lodeom," +
                    " cotsal_coeff_forfait_social " +

                    " ,cotsal_tranche_C,cotsal_salaire_base " +
                    " ,cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis,cotsal_coeff_forfait_social_bis " + 

                    " ) " +
                    " values(" +
                    " @num_sala,@num_paye,@num_emploi,@cp_acquis,@heures_base,@total_heures,@plafond_A," +
                    " @cotsal_plafond_B,@cotsal_plafond_C,@tranche_A," +
                    " @tranche_B,@salaire_brut,@salaire_imposable,@salaire_net,@nb_heures_sup,@mt_heures_sup,@base_csg," +
                    " @REDUCTION_fillon,@reduction_hsup_po,@reduction_hsup_pp,@mutuelle_pp,@mutuelle_po," +
                    " @maladie_po,@maladie_pp,@vieillesse_po_plaf,@vieillesse_pp_plaf,@vieillesse_po_deplaf," +
                    " @vieillesse_pp_deplaf,@alloc_fam_pp,@AT_pp,@contrib_sol_pp,@fnal_pp_plaf,@fnal_pp_deplaf," +
                    " @transport_pp,@taux_base_csg,@csg_ded_impo_po," +
                    " @csg_non_ded_impo_po,@crds_po,@prevoyance_pp,@AGS_pp,@ass_chomage_po,@ass_chomage_pp," +
                    " @arcco_non_cadre_1_po,@arcco_non_cadre_1_pp,@arcco_non_cadre_2_po," +
                    " @arcco_non_cadre_2_pp,@arcco_cadre_A_po,@arcco_cadre_A_pp,@agirc_cadre_B_po," +
                    " @agirc_cadre_B_pp,@agirc_cadre_C_po,@agirc_cadre_C_pp,@cet_cadre_ABC_po," +
                    " @cet_cadre_ABC_pp,@agff_A_po,@agff_A_pp,@agff_non_cadre_2_po,@agff_non_cadre_2_pp," +
                    " @agff_cadre_B_po,@agff_cadre_B_pp,@prevoyance_cadre_A_pp,@apec_B_po," +
                    " @apec_B_pp,@forf_apec_an_cadre_po,@forf_apec_an_cadre_pp,@forf_gmp_mens_cadre_po," +
                    " @forf_gmp_mens_cadre_pp,@plafond_gmp_mens,@taxe_apprentissage," +
                    " @contribution_dvlpt_apprent," +
                    " @participation_formation, @participation_formation_cdd,@participation_construction_20," +
                    " @taxe_salaire," +
                    " @base_csg_hsup, @mt_maladie_po, @mt_maladie_pp,@mt_vieillesse_po_plaf,@mt_vieillesse_pp_plaf,@mt_vieillesse_po_deplaf," +
                    " @mt_vieillesse_pp_deplaf,@mt_alloc_fam_pp,@mt_AT_pp,@mt_contrib_sol_pp,@mt_fnal_pp_plaf," +
                    " @mt_fnal_pp_deplaf,@mt_transport_pp,@mt_csg_ded_impo_po," +
                    " @mt_csg_non_ded_impo_po,@mt_crds_po,@mt_prevoyance_pp,@mt_AGS_pp,@mt_ass_chomage_po," +
                    " @mt_ass_chomage_pp,@mt_arcco_non_cadre_1_po,@mt_arcco_non_cadre_1_pp," +
                    " @mt_arcco_non_cadre_2_po,@mt_arcco_non_cadre_2_pp,@mt_arcco_cadre_A_po," +
                    " @mt_arcco_cadre_A_pp,@mt_agirc_cadre_B_po,@mt_agirc_cadre_B_pp,@mt_agirc_cadre_C_po," +
                    " @mt_agirc_cadre_C_pp,@mt_cet_cadre_ABC_po,@mt_cet_cadre_ABC_pp," +
                    " @mt_agff_A_po,@mt_agff_A_pp,@mt_agff_non_cadre_2_po,@mt_agff_non_cadre_2_pp," +
                    " @mt_agff_cadre_B_po,@mt_agff_cadre_B_pp,@mt_prevoyance_cadre_A_pp," +
                    " @mt_apec_B_po,@mt_apec_B_pp,@mt_taxe_apprentissage,@mt_contribution_dvlpt_apprent," +
                    " @mt_participation_formation,@mt_participation_formation_cdd," +
                    " @mt_participation_construction_20,@mt_taxe_salaire,@base_taxe_salaire,@mt_csg_hsup," +
                    " @base_lopom_plaf,@base_lopom_deplaf,@base_deplaf_hors_lopom,@base_plaf_hors_lopom," +
                    " @taux_deplaf_hors_lopom,@taux_plaf_hors_lopom," +
                    " @mt_deplaf_hors_lopom_pp,@mt_plaf_hors_lopom_pp,@mt_deplaf_hors_lopom_po,@mt_plaf_hors_lopom_po," +
                    " @cotsal_mt_csg_bonus,@cotsal_base_forfait_social,@cotsal_mt_forfait_social,  " +
                    " @cotsal_base_lodeom,@cotsal_coeff_lodeom,@cotsal_montant_lodeom,@cotsal_coeff_forfait_social " +

                    ",@tranche_C,@cotsal_salaire_base " +
                    ",@cotsal_base_forfait_social_bis,@cotsal_mt_forfait_social_bis,@cotsal_coeff_forfait_social_bis " +

                    " ) " +
                    " end " +
                    " else begin update cotisation_sal " +
                    " set cotsal_salaire_brut=@salaire_brut, " +
                    " cotsal_num_sala=@num_sala,cotsal_num_paye=@num_paye,cotsal_num_emploi=@num_emploi," +
                    " cotsal_cp_acquis=@cp_acquis, cotsal_heures_base=@heures_base,cotsal_total_heures=@total_heures," +
                    " cotsal_plafond_A=@plafond_A,cotsal_tranche_A=@tranche_A," +
                    " cotsal_plafond_B=@cotsal_plafond_B,cotsal_plafond_C=@cotsal_plafond_C," +
                    " cotsal_tranche_B=@tranche_B,cotsal_salaire_imposable=@salaire_imposable," +
                    " cotsal_salaire_net=@salaire_net, cotsal_nb_heures_sup=@nb_heures_sup,cotsal_mt_heures_sup=@mt_heures_sup," +
                    " cotsal_base_csg=@base_csg," +
                    " cotsal_REDUCTION_fillon=@REDUCTION_fillon,cotsal_reduction_hsup_po=@reduction_hsup_po, " +
                    " cotsal_reduction_hsup_pp=@reduction_hsup_pp,cotsal_mutuelle_pp=@mutuelle_pp, " +
                    " cotsal_mutuelle_po=@mutuelle_po," +
                    " cotsal_maladie_po=@maladie_po,cotsal_maladie_pp=@maladie_pp, " +
                    " cotsal_vieillesse_po_plaf=@vieillesse_po_plaf, " +
                    " cotsal_vieillesse_pp_plaf=@vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf=@vieillesse_po_deplaf," +
                    " cotsal_vieillesse_pp_deplaf=@vieillesse_pp_deplaf,cotsal_alloc_fam_pp=@alloc_fam_pp, " +
                    " cotsal_AT_pp=@AT_pp, cotsal_contrib_sol_pp=@contrib_sol_pp,cotsal_fnal_pp_plaf=@fnal_pp_plaf, " +
                    " cotsal_fnal_pp_deplaf=@fnal_pp_deplaf, " +
                    " cotsal_transport_pp=@transport_pp,cotsal_taux_base_csg=@taux_base_csg, " +
                    " cotsal_csg_ded_impo_po=@csg_ded_impo_po, " +
                    " cotsal_csg_non_ded_impo_po=@csg_non_ded_impo_po,cotsal_crds_po=@crds_po," +
                    " cotsal_prevoyance_pp=@prevoyance_pp, cotsal_AGS_pp=@AGS_pp,cotsal_ass_chomage_po=@ass_chomage_po, " +
                    " cotsal_ass_chomage_pp=@ass_chomage_pp, " +
                    " cotsal_arcco_non_cadre_1_po=@arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp=@arcco_non_cadre_1_pp, " +
                    " cotsal_arcco_non_cadre_2_po=@arcco_non_cadre_2_po, cotsal_arcco_non_cadre_2_pp=@arcco_non_cadre_2_pp," +
                    " cotsal_arcco_cadre_A_po=@arcco_cadre_A_po, cotsal_arcco_cadre_A_pp=@arcco_cadre_A_pp," +
                    " cotsal_agirc_cadre_B_po=@agirc_cadre_B_po, " +
                    " cotsal_agirc_cadre_B_pp=@agirc_cadre_B_pp,cotsal_agirc_cadre_C_po=@agirc_cadre_C_po, " +
                    " cotsal_agirc_cadre_C_pp=@agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po=@cet_cadre_ABC_po, " +
                    " cotsal_cet_cadre_ABC_pp=@cet_cadre_ABC_pp,cotsal_agff_A_po=@agff_A_po, " +
                    " cotsal_agff_A_pp=@agff_A_pp, cotsal_agff_non_cadre_2_po=@agff_non_cadre_2_po," +
                    " cotsal_agff_non_cadre_2_pp=@agff_non_cadre_2_pp," +
                    " cotsal_agff_cadre_B_po=@agff_cadre_B_po," +
                    " cotsal_agff_cadre_B_pp=@agff_cadre_B_pp, cotsal_prevoyance_cadre_A_pp=@prevoyance_cadre_A_pp," +
                    " cotsal_apec_B_po=@apec_B_po," +
                    " cotsal_apec_B_pp=@apec_B_pp,cotsal_forf_apec_an_cadre_po=@forf_apec_an_cadre_po, " +
                    " cotsal_forf_apec_an_cadre_pp=@forf_apec_an_cadre_pp, " +
                    " cotsal_forf_gmp_mens_cadre_po=@forf_gmp_mens_cadre_po,  " +
                    " cotsal_forf_gmp_mens_cadre_pp=@forf_gmp_mens_cadre_pp, cotsal_plafond_gmp_mens=@plafond_gmp_mens, " +
                    " cotsal_taxe_apprentissage=@taxe_apprentissage,  " +
                    " cotsal_contribution_dvlpt_apprent=@contribution_dvlpt_apprent," +
                    " cotsal_participation_formation=@participation_formation, " +
                    " cotsal_participation_formation_cdd=@participation_formation_cdd, " +
                    " cotsal_participation_construction_20=@participation_construction_20, cotsal_taxe_salaire=@taxe_salaire,  " +
                    " cotsal_mt_csg_hsup=@mt_csg_hsup, cotsal_base_csg_hsup=@base_csg_hsup,  " +
                    " cotsal_mt_maladie_po=@mt_maladie_po,  cotsal_mt_maladie_pp=@mt_maladie_pp," +
                    " cotsal_mt_vieillesse_po_plaf=@mt_vieillesse_po_plaf, " +
                    " cotsal_mt_vieillesse_pp_plaf=@mt_vieillesse_pp_plaf," +
                    " cotsal_mt_vieillesse_po_deplaf=@mt_vieillesse_po_deplaf,  " +
                    " cotsal_mt_vieillesse_pp_deplaf=@mt_vieillesse_pp_deplaf," +
                    " cotsal_mt_alloc_fam_pp=@mt_alloc_fam_pp, " +
                    " cotsal_mt_AT_pp=@mt_AT_pp," +
                    " cotsal_mt_contrib_sol_pp=@mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf=@mt_fnal_pp_plaf,  " +
                    " cotsal_mt_fnal_pp_deplaf=@mt_fnal_pp_deplaf," +
                    " cotsal_mt_transport_pp=@mt_transport_pp, " +
                    " cotsal_mt_csg_ded_impo_po=@mt_csg_ded_impo_po, " +
                    " cotsal_mt_csg_non_ded_impo_po=@mt_csg_non_ded_impo_po," +
                    " cotsal_mt_crds_po=@mt_crds_po,  " +
                    " cotsal_mt_prevoyance_pp=@mt_prevoyance_pp," +
                    " cotsal_mt_AGS_pp=@mt_AGS_pp," +
                    " cotsal_mt_ass_chomage_po=@mt_ass_chomage_po, " +
                    " cotsal_mt_ass_chomage_pp=@mt_ass_chomage_pp," +
                    " cotsal_mt_arcco_non_cadre_1_po=@mt_arcco_non_cadre_1_po, " +
                    " cotsal_mt_arcco_non_cadre_1_pp=@mt_arcco_non_cadre_1_pp,  " +
                    " cotsal_mt_arcco_non_cadre_2_po=@mt_arcco_non_cadre_2_po,  " +
                    " cotsal_mt_arcco_non_cadre_2_pp=@mt_arcco_non_cadre_2_pp,  " +
                    " cotsal_mt_arcco_cadre_A_po=@mt_arcco_cadre_A_po, " +
                    " cotsal_mt_arcco_cadre_A_pp=@mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po=@mt_agirc_cadre_B_po,  " +
                    " cotsal_mt_agirc_cadre_B_pp=@mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po=@mt_agirc_cadre_C_po,  " +
                    " cotsal_mt_agirc_cadre_C_pp=@mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po=@mt_cet_cadre_ABC_po,  " +
                    " cotsal_mt_cet_cadre_ABC_pp=@mt_cet_cadre_ABC_pp, " +
                    " cotsal_mt_agff_A_po=@mt_agff_A_po,cotsal_mt_agff_A_pp=@mt_agff_A_pp,  " +
                    " cotsal_mt_agff_non_cadre_2_po=@mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp=@mt_agff_non_cadre_2_pp,  " +
                    " cotsal_mt_agff_cadre_B_po=@mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp=@mt_agff_cadre_B_pp, " +
                    " cotsal_mt_prevoyance_cadre_A_pp=@mt_prevoyance_cadre_A_pp, " +
                    " cotsal_mt_apec_B_po=@mt_apec_B_po,cotsal_mt_apec_B_pp=@mt_apec_B_pp, " +
                    " cotsal_mt_taxe_apprentissage=@mt_taxe_apprentissage,  " +
                    " cotsal_mt_contribution_dvlpt_apprent=@mt_contribution_dvlpt_apprent,  " +
                    " cotsal_mt_participation_formation=@mt_participation_formation, " +
                    " cotsal_mt_participation_formation_cdd=@mt_participation_formation_cdd,  " +
                    " cotsal_mt_participation_construction_20=@mt_participation_construction_20, " +
                    " cotsal_mt_taxe_salaire=@mt_taxe_salaire,  " +
                    " cotsal_base_lopom_plaf=@base_lopom_plaf,cotsal_base_lopom_deplaf=@base_lopom_deplaf," +
                    " cotsal_base_deplaf_hors_lopom=@base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom=@base_plaf_hors_lopom," +
                    " cotsal_taux_deplaf_hors_lopom=@taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom=@taux_plaf_hors_lopom," +
                    " cotsal_mt_deplaf_hors_lopom_pp=@mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp=@mt_plaf_hors_lopom_pp," +
                    " cotsal_mt_deplaf_hors_lopom_po=@mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po=@mt_plaf_hors_lopom_po," +
                    " cotsal_base_taxe_salaire=@base_taxe_salaire,  " +
                    " cotsal_mt_csg_bonus=@cotsal_mt_csg_bonus," +
                    "cotsal_base_forfait_social=@cotsal_base_forfait_social, cotsal_mt_forfait_social=@cotsal_mt_forfait_social," +
                    "cotsal_coeff_forfait_social=@cotsal_coeff_forfait_social,  " +
                    "cotsal_base_lodeom=@cotsal_base_lodeom,cotsal_coeff_lodeom=@cotsal_coeff_lodeom,cotsal_montant_lodeom=@cotsal_montant_lodeom " +
                    " ,cotsal_tranche_C=@tranche_C,cotsal_salaire_base=@cotsal_salaire_base " +
                    " ,cotsal_base_forfait_social_bis=@cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis=@cotsal_mt_forfait_social_bis " +
                    " ,cotsal_coeff_forfait_social_bis=@cotsal_coeff_forfait_social_bis " +

                    " where cotsal_num_paye=@num_paye and cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi end ";


                // Each call builds its own database object from the connection settings held in
                // Class_var. All parameters are attached to that object's single command, which is
                // reused below for the retirement rows.
                ClassBD objCon;
                // The bd type, catalog, server and instance are read from Class_var on every call.
                // A change to those settings between two saves applies to the next save without
                // any other step.
                objCon = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // @salaire_brut is bound from the field rather than from a label. The GMP test
                // further down compares the same field against tc_plafond_gmp_mens, so the stored
                // gross salary and that test always agree.
                objCon.AjouterParam("@salaire_brut", salaire_brut);
                // @num_sala, @num_paye and @num_emploi form the key of both upserts. They appear
                // in each existence test, in each insert and in each where clause, and stay
                // attached unchanged for every cotisation_retraite row written later in this call.
                objCon.AjouterParam("@num_sala", num_sala);
                // Saving the same employee and job under a different num_paye does not touch this
                // row. The existence test fails for the new triple, so a separate cotisation_sal
                // row is inserted.
                objCon.AjouterParam("@num_paye", num_paye);
                // One employee with two num_emploi values in the same period gets two distinct
                // cotisation_sal rows. Each row is keyed on its own job number.
                objCon.AjouterParam("@num_emploi", num_emploi);
                // droits_conges is read here, before calcul_droits_conges runs further down in
                // this method.
                objCon.AjouterParam("@cp_acquis", droits_conges);
                // Hours are bound from fields rather than parsed from labels, so the
                // culture-dependent parsing used for the label values does not apply to them.
                objCon.AjouterParam("@heures_base", heures_base_mensuel);
                // This parameter uses the prefixed name @cotsal_salaire_base, unlike its
                // neighbours. The values list and the set list both refer to that prefixed name,
                // so all three places must stay in step if it is renamed.
                objCon.AjouterParam("@cotsal_salaire_base", salaire_base);
                // tot_heures_trav is saved in cotsal_total_heures next to the base hours above.
                objCon.AjouterParam("@total_heures", tot_heures_trav);
                // The ceiling values are read from the first row of dt_cot, the rate table for the
                // period. If that table is empty, this line throws before the connection is
                // opened.
                objCon.AjouterParam("@plafond_A", Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_A"]));

                // For category "EM" the tranche B ceiling is taken from tc_tranche_2, and for
                // every other category from tc_tranche_B. The comparison is case-insensitive
                // through ToUpper.
                if (dt.Rows[0]["code_cat"].ToString().ToUpper() == "EM")
                    objCon.AjouterParam("@cotsal_plafond_B", Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_2"]));
                else objCon.AjouterParam("@cotsal_plafond_B", Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_B"]));

                // The tranche C ceiling always comes from tc_tranche_C. No category switch applies
                // here, unlike the tranche B ceiling just above.
                objCon.AjouterParam("@cotsal_plafond_C", Convert.ToDecimal(dt_cot.Rows[0]["tc_tranche_C"]));

                // The tranche parameters hold the salary slices base_A, base_B and base_C, while
                // the plafond parameters above hold the ceilings from dt_cot. The two sets go to
                // different columns, cotsal_tranche_* and cotsal_plafond_*.
                objCon.AjouterParam("@tranche_A", base_A);
                objCon.AjouterParam("@tranche_B", base_B);
                // @tranche_C is placed near the end of the insert column list, beside
                // cotsal_salaire_base. Its position in the values list must stay matched to that
                // column position.
                objCon.AjouterParam("@tranche_C", base_C);
                // Many values are parsed back from the displayed label text with
                // Convert.ToDecimal, which uses the current culture. Those labels must hold a
                // number formatted for that culture; an empty or non-numeric label throws
                // FormatException here, outside the try block, so it is not logged by the catch
                // below.
                objCon.AjouterParam("@salaire_imposable", Convert.ToDecimal(salaire_imposable_label.Text));
                // The saved net salary is whatever amount net_apayer_label7 displays when the save
                // runs. It is not recomputed from the other values bound here.
                objCon.AjouterParam("@salaire_net", Convert.ToDecimal(net_apayer_label7.Text));
                // The exempt overtime count and amount come from the fields nb_h_sup_exo and
                // mt_h_sup_exo, not from labels. A blank overtime display cannot make these two
                // lines throw.
                objCon.AjouterParam("@nb_heures_sup", nb_h_sup_exo);
                objCon.AjouterParam("@mt_heures_sup", mt_h_sup_exo);
                // Only one CSG base column exists in both statements. The value parsed from the
                // non-deductible CSG base label is therefore the single base stored for the
                // deductible and non-deductible CSG lines.
                objCon.AjouterParam("@base_csg", Convert.ToDecimal(csg_non_ded_base_label.Text));
                // Overtime CSG keeps its own base here and its own amount at @mt_csg_hsup a few
                // lines below.
                objCon.AjouterParam("@base_csg_hsup", Convert.ToDecimal(lab_csg_hsup_base.Text));
                // The salary tax base is a field. Its rate is taken from dt_cot and its amount
                // from a label further down, so the three parts come from three different sources.
                objCon.AjouterParam("@base_taxe_salaire", base_taxe_sal);
                // The Fillon and overtime reductions are bound from fields exactly as they stand.
                // No flag here zeroes them, unlike the LODEOM values further down.
                objCon.AjouterParam("@REDUCTION_fillon", red_fillon);
                objCon.AjouterParam("@reduction_hsup_po", red_h_sup_po);
                objCon.AjouterParam("@reduction_hsup_pp", red_h_sup_pp);

                // The overtime CSG amount is taken from the _sal label and bound as an
                // employee-side amount.
                objCon.AjouterParam("@mt_csg_hsup", Convert.ToDecimal(lab_csg_hsup_mt_sal.Text));
                // For the mutual insurance, the mt_ amount labels feed @mutuelle_pp and
                // @mutuelle_po. Those two columns therefore hold amounts, while most other
                // unprefixed columns are fed from to_ rate labels.
                objCon.AjouterParam("@mutuelle_pp", Convert.ToDecimal(lab_mut_mt_emp.Text));
                objCon.AjouterParam("@mutuelle_po", Convert.ToDecimal(lab_mut_mt_sal.Text));
                // From here on, labels ending in _sal feed the _po parameters (employee side) and
                // labels ending in _emp feed the _pp parameters (employer side). Sickness shows
                // the pattern.
                objCon.AjouterParam("@maladie_po", Convert.ToDecimal(lab_mal_to_sal.Text));
                objCon.AjouterParam("@maladie_pp", Convert.ToDecimal(lab_mal_to_emp.Text));
                // Old-age contributions come in plaf and deplaf pairs. Each pair has its own
                // employee (_sal) and employer (_emp) rate label.
                objCon.AjouterParam("@vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_to_sal.Text));
                objCon.AjouterParam("@vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_to_emp.Text));
                objCon.AjouterParam("@vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_sal.Text));
                objCon.AjouterParam("@vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_to_emp.Text));
                // Family allowance, AT, solidarity contribution, FNAL and transport are bound for
                // the employer side only. Neither statement has a _po parameter for any of them.
                objCon.AjouterParam("@alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_to_emp.Text));
                objCon.AjouterParam("@AT_pp", Convert.ToDecimal(lab_AT_to_emp.Text));
                objCon.AjouterParam("@contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_to_emp.Text));
                objCon.AjouterParam("@fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_to_emp.Text));
                // The deplaf FNAL rate is parsed from the fnal_20 label although the parameter is
                // named fnal_pp_deplaf. The same pairing is used for its amount at
                // @mt_fnal_pp_deplaf.
                objCon.AjouterParam("@fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_to_emp.Text));
                objCon.AjouterParam("@transport_pp", Convert.ToDecimal(lab_transport_to_emp.Text));
                // The CSG base rate is read from the first dt_cot row rather than from a label,
                // like the ceilings at the top of the method.
                objCon.AjouterParam("@taux_base_csg", Convert.ToDecimal(dt_cot.Rows[0]["tc_taux_base_csg"]));
                objCon.AjouterParam("@csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_to_sal.Text));
                objCon.AjouterParam("@csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_to_label.Text));
                // @crds_po is fed from rds_to_label. The matching amount later uses rds_mt_label,
                // so the two label names differ from the parameter names in the same way.
                objCon.AjouterParam("@crds_po", Convert.ToDecimal(rds_to_label.Text));
                // The employer provident contribution and its amount are stored only when
                // effectif_31_12 is 9 or more. Below that, both are stored as zero, whatever the
                // labels display.
                if (effectif_31_12 >= 9)
                {
                    // Worked example: with a headcount of 9, both provident labels are parsed and
                    // stored. With 8, neither label is read, so a blank provident label cannot
                    // throw in that case.
                    objCon.AjouterParam("@prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_to_emp.Text));
                    objCon.AjouterParam("@mt_prevoyance_pp", Convert.ToDecimal(lab_taxe_cont_pat_prev_mt_emp.Text));
                }
                else
                {
                    objCon.AjouterParam("@prevoyance_pp", 0);
                    objCon.AjouterParam("@mt_prevoyance_pp", 0);
                }

                // AGS has only an employer parameter, while unemployment insurance below has both
                // an employee and an employer side.
                objCon.AjouterParam("@AGS_pp", Convert.ToDecimal(lab_ags_to_emp.Text));
                objCon.AjouterParam("@ass_chomage_po", Convert.ToDecimal(lab_ass_chom_to_sal.Text));
                objCon.AjouterParam("@ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_to_emp.Text));
                // From here to the APEC B pair, the supplementary pension rates come straight from
                // the first dt_cot row, with no category test. A non-executive payslip still
                // stores the cadre rates; only the amounts bound later depend on the labels.
                objCon.AjouterParam("@arcco_non_cadre_1_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_po"]));
                objCon.AjouterParam("@arcco_non_cadre_1_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_1_pp"]));
                objCon.AjouterParam("@arcco_non_cadre_2_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_po"]));
                objCon.AjouterParam("@arcco_non_cadre_2_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_non_cadre_2_pp"]));
                objCon.AjouterParam("@arcco_cadre_A_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_po"]));
                objCon.AjouterParam("@arcco_cadre_A_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_arcco_cadre_A_pp"]));
                // The AGIRC B and C rates are bound here from dt_cot. Their amounts are bound
                // later from the lab_agircB and lab_agircC labels.
                objCon.AjouterParam("@agirc_cadre_B_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_po"]));
                objCon.AjouterParam("@agirc_cadre_B_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_B_pp"]));
                objCon.AjouterParam("@agirc_cadre_C_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_po"]));
                objCon.AjouterParam("@agirc_cadre_C_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_agirc_cadre_C_pp"]));
                objCon.AjouterParam("@cet_cadre_ABC_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_po"]));
                objCon.AjouterParam("@cet_cadre_ABC_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_cet_cadre_ABC_pp"]));
                // The agff_A rates always come from the tc_agff_A columns, even for EM and AM. For
                // those two categories only the amounts are switched to the agff1 labels further
                // down.
                objCon.AjouterParam("@agff_A_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_po"]));
                objCon.AjouterParam("@agff_A_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_A_pp"]));
                objCon.AjouterParam("@agff_non_cadre_2_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_po"]));
                objCon.AjouterParam("@agff_non_cadre_2_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_non_cadre_2_pp"]));
                objCon.AjouterParam("@agff_cadre_B_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_po"]));
                objCon.AjouterParam("@agff_cadre_B_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_agff_cadre_B_pp"]));
                // Executive provident cover on tranche A exists only on the employer side, both
                // here and in its amount at @mt_prevoyance_cadre_A_pp.
                objCon.AjouterParam("@prevoyance_cadre_A_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_prevoyance_cadre_A_pp"]));
                objCon.AjouterParam("@apec_B_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_po"]));
                objCon.AjouterParam("@apec_B_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_apec_B_pp"]));
                // conges_acquis receives the out value of calcul_droits_conges. It is set to zero
                // first, and nothing else in this method reads it.
                decimal conges_acquis;
                conges_acquis = 0m;


                // The value returned by calcul_droits_conges is bound as @conges_acquis, but
                // neither statement uses that name, so the result is not stored; the acquired
                // leave saved in cotsal_cp_acquis comes from droits_conges instead. The call still
                // runs, so any side effect it has on fields happens here, before the statements
                // execute.
                objCon.AjouterParam("@conges_acquis", calcul_droits_conges(out conges_acquis));
                // Est_cadre decides on the field categorie, whereas the tranche B ceiling test
                // above read code_cat from the first row of dt. The two checks rely on different
                // sources.
                if (Class_infos_paye.Est_cadre(categorie))
                {

                    // For an executive (cadre), the monthly GMP flat amounts apply only while
                    // salaire_brut does not exceed tc_plafond_gmp_mens. Equal to the ceiling still
                    // applies them; one above it stores zero. The ceiling itself is stored in both
                    // cases.
                    if (Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]) < salaire_brut)
                    {
                        // Worked example: with tc_plafond_gmp_mens at 3000 and salaire_brut at
                        // 3000.01, this branch stores zero for both sides. At exactly 3000, the
                        // else branch stores the table amounts.
                        objCon.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                        objCon.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                    }
                    else
                    {
                        objCon.AjouterParam("@forf_gmp_mens_cadre_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_po"]));
                        objCon.AjouterParam("@forf_gmp_mens_cadre_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_gmp_mens_cadre_pp"]));
                    }
                    objCon.AjouterParam("@plafond_gmp_mens", Convert.ToDecimal(dt_cot.Rows[0]["tc_plafond_gmp_mens"]));

                    // The annual APEC flat amount is charged only on a period ending in March, and
                    // only when the employment end date is on or after that period end. A job that
                    // ended earlier in the period gets zero.
                    if ((fin_periode.Date.Month == 3) && (date_fin_emploi.Date >= fin_periode.Date))
                    {
                        // Comparing the .Date values drops the time of day, so an end date on the
                        // same calendar day as fin_periode counts as on or after it. A period
                        // ending in any month other than March stores zero whatever the end date.
                        objCon.AjouterParam("@forf_apec_an_cadre_po", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_po"]));
                        objCon.AjouterParam("@forf_apec_an_cadre_pp", Convert.ToDecimal(dt_cot.Rows[0]["tc_forf_apec_an_cadre_pp"]));
                    }
                    else
                    {
                        objCon.AjouterParam("@forf_apec_an_cadre_po", 0);
                        objCon.AjouterParam("@forf_apec_an_cadre_pp", 0);
                    }

                }
                else
                {
                    // Employees who are not executives (non-cadre) get zero for both APEC and GMP
                    // flat amounts, including the GMP ceiling.
                    objCon.AjouterParam("@forf_apec_an_cadre_po", 0);
                    objCon.AjouterParam("@forf_apec_an_cadre_pp", 0);
                    objCon.AjouterParam("@forf_gmp_mens_cadre_po", 0);
                    objCon.AjouterParam("@forf_gmp_mens_cadre_pp", 0);
                    // The GMP ceiling is also stored as zero on this path. A zero in
                    // cotsal_plafond_gmp_mens therefore appears for every non-executive row.
                    objCon.AjouterParam("@plafond_gmp_mens", 0);
                }
                // The apprenticeship tax rate and the apprenticeship development contribution rate
                // come from dt_cot with no headcount or category test, unlike the tiered training
                // rate below.
                objCon.AjouterParam("@taxe_apprentissage", Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_apprentissage"]));
                objCon.AjouterParam("@contribution_dvlpt_apprent", Convert.ToDecimal(dt_cot.Rows[0]["tc_contribution_dvlpt_apprent"]));

                // The fixed-term training rate has no headcount tier. Only the general training
                // rate that follows is chosen by effectif_31_12.
                objCon.AjouterParam("@participation_formation_cdd", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_cdd"]));
                // The training contribution rate is chosen by year-end headcount. Under 10 uses
                // tc_participation_formation_0, 10 to 19 uses _10, and 20 or more uses _20. For
                // example, a headcount of 10 selects _10 and a headcount of 19 also selects _10.
                if (effectif_31_12 < 10) objCon.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_0"]));
                else if (effectif_31_12 < 20) objCon.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_10"]));
                else objCon.AjouterParam("@participation_formation", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_formation_20"]));

                // The construction participation rate is always taken from the _20 column,
                // whatever the headcount; no tier test applies to it.
                objCon.AjouterParam("@participation_construction_20", Convert.ToDecimal(dt_cot.Rows[0]["tc_participation_construction_20"]));
                // The salary tax rate also comes unconditionally from the first dt_cot row.
                objCon.AjouterParam("@taxe_salaire", Convert.ToDecimal(dt_cot.Rows[0]["tc_taxe_salaire"]));

                // The four LOPOM base parameters have no labels of their own. The lopom bases
                // reuse the old-age plaf base label and the sickness base label, and the
                // hors_lopom bases reuse the sickness non_plaf and plaf base labels.
                objCon.AjouterParam("@base_lopom_plaf", Convert.ToDecimal(lab_vieil_plaf_base.Text));
                objCon.AjouterParam("@base_lopom_deplaf", Convert.ToDecimal(lab_mal_base.Text));
                objCon.AjouterParam("@base_deplaf_hors_lopom", Convert.ToDecimal(lab_mal_non_plaf_base.Text));
                objCon.AjouterParam("@base_plaf_hors_lopom", Convert.ToDecimal(lab_mal_plaf_base.Text));
                // Each stored rate is the employer rate plus the employee rate. For example, label
                // rates of 7.00 and 0.75 store 7.75.
                objCon.AjouterParam("@taux_deplaf_hors_lopom", Convert.ToDecimal(lab_mal_non_plaf_to_emp.Text) + Convert.ToDecimal(lab_mal_non_plaf_to_sal.Text));
                // The same sum is used for the plaf rate: lab_mal_plaf_to_emp plus
                // lab_mal_plaf_to_sal.
                objCon.AjouterParam("@taux_plaf_hors_lopom", Convert.ToDecimal(lab_mal_plaf_to_emp.Text) + Convert.ToDecimal(lab_mal_plaf_to_sal.Text));
                // The hors_lopom amounts stay split per side, with _emp labels going to the _pp
                // parameters and _sal labels to _po, unlike the two rates above, which are summed.
                objCon.AjouterParam("@mt_deplaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_non_plaf_mt_emp.Text));
                objCon.AjouterParam("@mt_plaf_hors_lopom_pp", Convert.ToDecimal(lab_mal_plaf_mt_emp.Text));
                objCon.AjouterParam("@mt_deplaf_hors_lopom_po", Convert.ToDecimal(lab_mal_non_plaf_mt_sal.Text));
                objCon.AjouterParam("@mt_plaf_hors_lopom_po", Convert.ToDecimal(lab_mal_plaf_mt_sal.Text));

                // When lodeom is false, the LODEOM base, coefficient and reduction are stored as
                // zero, even if the fields still hold values from an earlier calculation.
                if (lodeom)
                {
                    // The column named base receives the field limite_lodeom_emp, next to
                    // coeff_lodeom and reduc_lodeom.
                    objCon.AjouterParam("@cotsal_base_lodeom", limite_lodeom_emp);
                    objCon.AjouterParam("@cotsal_coeff_lodeom", coeff_lodeom);
                    objCon.AjouterParam("@cotsal_montant_lodeom", reduc_lodeom);
                }
                else
                {
                    objCon.AjouterParam("@cotsal_base_lodeom", 0);
                    objCon.AjouterParam("@cotsal_coeff_lodeom", 0);
                    objCon.AjouterParam("@cotsal_montant_lodeom", 0);
                }

                // The social security amounts below mirror the rate parameters bound earlier, with
                // the same _sal to _po and _emp to _pp mapping. Each one is parsed from an mt_
                // label.
                objCon.AjouterParam("@mt_maladie_po", Convert.ToDecimal(lab_mal_mt_sal.Text));
                objCon.AjouterParam("@mt_maladie_pp", Convert.ToDecimal(lab_mal_mt_emp.Text));
                objCon.AjouterParam("@mt_vieillesse_po_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_sal.Text));
                objCon.AjouterParam("@mt_vieillesse_pp_plaf", Convert.ToDecimal(lab_vieil_plaf_mt_emp.Text));
                objCon.AjouterParam("@mt_vieillesse_po_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_sal.Text));
                objCon.AjouterParam("@mt_vieillesse_pp_deplaf", Convert.ToDecimal(lab_vieil_deplaf_mt_emp.Text));
                objCon.AjouterParam("@mt_alloc_fam_pp", Convert.ToDecimal(lab_alloc_fam_mt_emp.Text));
                objCon.AjouterParam("@mt_AT_pp", Convert.ToDecimal(lab_AT_mt_emp.Text));
                objCon.AjouterParam("@mt_contrib_sol_pp", Convert.ToDecimal(lab_cont_sol_auto_mt_emp.Text));
                objCon.AjouterParam("@mt_fnal_pp_plaf", Convert.ToDecimal(lab_fnal_plaf_mt_emp.Text));
                objCon.AjouterParam("@mt_fnal_pp_deplaf", Convert.ToDecimal(lab_fnal_20_mt_emp.Text));
                objCon.AjouterParam("@mt_transport_pp", Convert.ToDecimal(lab_transport_mt_emp.Text));
                objCon.AjouterParam("@mt_csg_ded_impo_po", Convert.ToDecimal(lab_csg_ded_mt_sal.Text));
                // The non-deductible CSG and CRDS amounts come from csg_non_ded_mt_label and
                // rds_mt_label, matching the rate labels used earlier.
                objCon.AjouterParam("@mt_csg_non_ded_impo_po", Convert.ToDecimal(csg_non_ded_mt_label.Text));
                objCon.AjouterParam("@mt_crds_po", Convert.ToDecimal(rds_mt_label.Text));

                // No provident amount is bound here. It was bound inside the headcount test above,
                // so it follows the same zeroing rule as its rate.
                objCon.AjouterParam("@mt_AGS_pp", Convert.ToDecimal(lab_ags_mt_emp.Text));
                objCon.AjouterParam("@mt_ass_chomage_po", Convert.ToDecimal(lab_ass_chom_mt_sal.Text));
                objCon.AjouterParam("@mt_ass_chomage_pp", Convert.ToDecimal(lab_ass_chom_mt_emp.Text));
                // Labels numbered 1 and 2 feed the non_cadre parameters, and labels lettered A, B
                // and C feed the cadre parameters. The rates for all of them were taken from
                // dt_cot above.
                objCon.AjouterParam("@mt_arcco_non_cadre_1_po", Convert.ToDecimal(lab_arcco1_mt_sal.Text));
                objCon.AjouterParam("@mt_arcco_non_cadre_1_pp", Convert.ToDecimal(lab_arcco1_mt_emp.Text));
                objCon.AjouterParam("@mt_arcco_non_cadre_2_po", Convert.ToDecimal(lab_arcco2_mt_sal.Text));
                objCon.AjouterParam("@mt_arcco_non_cadre_2_pp", Convert.ToDecimal(lab_arcco2_mt_emp.Text));
                objCon.AjouterParam("@mt_arcco_cadre_A_po", Convert.ToDecimal(lab_arccoA_mt_sal.Text));
                objCon.AjouterParam("@mt_arcco_cadre_A_pp", Convert.ToDecimal(lab_arccoA_mt_emp.Text));
                objCon.AjouterParam("@mt_agirc_cadre_B_po", Convert.ToDecimal(lab_agircB_mt_sal.Text));
                objCon.AjouterParam("@mt_agirc_cadre_B_pp", Convert.ToDecimal(lab_agircB_mt_emp.Text));
                objCon.AjouterParam("@mt_agirc_cadre_C_po", Convert.ToDecimal(lab_agircC_mt_sal.Text));
                objCon.AjouterParam("@mt_agirc_cadre_C_pp", Convert.ToDecimal(lab_agircC_mt_emp.Text));
                objCon.AjouterParam("@mt_cet_cadre_ABC_po", Convert.ToDecimal(lab_cetABC_mt_sal.Text));
                objCon.AjouterParam("@mt_cet_cadre_ABC_pp", Convert.ToDecimal(lab_cetABC_mt_emp.Text));
                // For categories "EM" and "AM", the AGFF A amounts come from the agff1 labels; for
                // all other categories they come from the agffA labels. Both map to the same
                // column.
                if (categorie.ToUpper() == "EM" || categorie.ToUpper() == "AM")
                {
                    // Worked example: categorie "am" uppercases to "AM" and takes the agff1
                    // labels, while any other value takes the agffA labels. categorie must not be
                    // null, since ToUpper is called on it here, outside the try block.
                    objCon.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(lab_agff1_mt_sal.Text));
                    objCon.AjouterParam("@mt_agff_A_pp", Convert.ToDecimal(lab_agff1_mt_emp.Text));
                }
                else
                {
                    objCon.AjouterParam("@mt_agff_A_po", Convert.ToDecimal(lab_agffA_mt_sal.Text));
                    objCon.AjouterParam("@mt_agff_A_pp", Convert.ToDecimal(lab_agffA_mt_emp.Text));
                }
                // The agff2 labels feed the non_cadre_2 parameters and the agffB labels feed the
                // cadre_B ones. No category switch applies to either pair.
                objCon.AjouterParam("@mt_agff_non_cadre_2_po", Convert.ToDecimal(lab_agff2_mt_sal.Text));
                objCon.AjouterParam("@mt_agff_non_cadre_2_pp", Convert.ToDecimal(lab_agff2_mt_emp.Text));
                objCon.AjouterParam("@mt_agff_cadre_B_po", Convert.ToDecimal(lab_agffB_mt_sal.Text));
                objCon.AjouterParam("@mt_agff_cadre_B_pp", Convert.ToDecimal(lab_agffB_mt_emp.Text));
                objCon.AjouterParam("@mt_prevoyance_cadre_A_pp", Convert.ToDecimal(lab_prev_cadres_mt_emp.Text));
                objCon.AjouterParam("@mt_apec_B_po", Convert.ToDecimal(lab_apecB_mt_sal.Text));
                objCon.AjouterParam("@mt_apec_B_pp", Convert.ToDecimal(lab_apecB_mt_emp.Text));
                // Employer-only taxes and participations follow. Each amount is parsed from its
                // _mt_emp label, while its rate was bound earlier from dt_cot.
                objCon.AjouterParam("@mt_taxe_apprentissage", Convert.ToDecimal(lab_taxe_apprentissage_mt_emp.Text));
                objCon.AjouterParam("@mt_contribution_dvlpt_apprent", Convert.ToDecimal(lab_contrib_apprent_mt_emp.Text));
                // The training amount comes from a single label whatever headcount tier chose the
                // rate above.
                objCon.AjouterParam("@mt_participation_formation", Convert.ToDecimal(lab_formation_mt_emp.Text));
                objCon.AjouterParam("@mt_participation_formation_cdd", Convert.ToDecimal(lab_formation_cdd_mt_emp.Text));
                objCon.AjouterParam("@mt_participation_construction_20", Convert.ToDecimal(lab_construction_mt_emp.Text));
                objCon.AjouterParam("@mt_taxe_salaire", Convert.ToDecimal(lab_taxe_salaire_mt_emp.Text));
                // mt_bonus_csg is a field, so this amount is not parsed from any label.
                objCon.AjouterParam("@cotsal_mt_csg_bonus", mt_bonus_csg);

                // Only the social flat-rate base treats a blank label as zero. The amount,
                // coefficient and "bis" labels below are converted directly and would throw on
                // blank text.
                if (lab_base_forf_soc.Text.Trim() == "") objCon.AjouterParam("@cotsal_base_forfait_social", 0);
                else objCon.AjouterParam("@cotsal_base_forfait_social", Convert.ToDecimal(lab_base_forf_soc.Text));
                objCon.AjouterParam("@cotsal_mt_forfait_social", Convert.ToDecimal(lab_mt_forf_soc.Text));
                objCon.AjouterParam("@cotsal_coeff_forfait_social", Convert.ToDecimal(lab_to_forf_soc.Text));
                // The three bis labels feed a second, separate set of base, amount and coefficient
                // columns. These are stored next to the first forfait social set and do not
                // replace it.
                objCon.AjouterParam("@cotsal_base_forfait_social_bis", Convert.ToDecimal(lab_base_forf_socbis.Text));
                objCon.AjouterParam("@cotsal_mt_forfait_social_bis", Convert.ToDecimal(lab_mt_forf_socbis.Text));
                objCon.AjouterParam("@cotsal_coeff_forfait_social_bis", Convert.ToDecimal(lab_to_forf_socbis.Text));

                // Opening happens before the try. A failure to open therefore reaches the caller
                // without being logged, and without the finally block running.
                objCon.Cmd.Connection.Open();
                // The main row and every supplementary pension row share one open connection but
                // no transaction. If a later ExecuteNonQuery fails, the rows already written stay
                // in place while the method returns false.
                try
                {
                    // The cotisation_sal upsert runs before any cotisation_retraite row. If it
                    // fails, no retirement row is written in this call.
                    objCon.Cmd.CommandText = requetesql;
                    objCon.Cmd.ExecuteNonQuery();

                    // enregistrement des retraites sup
                    objCon.Cmd.CommandText = "if not exists (select cr_num_sala from cotisation_retraite where " +
                                                " cr_num_paye=@num_paye " +
                                                " and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi " +
                                                "  and cr_retr_id=@cr_retr_id )" +
                                                "  insert into cotisation_retraite " +
                                                "  (cr_num_sala,cr_num_paye,cr_num_emploi,cr_retr_id," +
                                                "  cr_taux_A,cr_taux_B,cr_taux_C, " +
                                                "  cr_mt_A,cr_mt_B,cr_mt_C,cr_mt_forfait,cr_taux_A_sal,cr_taux_B_sal,cr_taux_C_sal, " +
                                                " cr_mt_A_sal,cr_mt_B_sal,cr_mt_C_sal,cr_mt_forfait_sal " +
                                                " ) " +
                                                "  values (@num_sala,@num_paye,@num_emploi,@cr_retr_id, " +
                                                "  @cr_taux_A,@cr_taux_B,@cr_taux_C,  " +
                                                "  @cr_mt_A,@cr_mt_B,@cr_mt_C,@cr_mt_forfait,@cr_taux_A_sal,@cr_taux_B_sal,@cr_taux_C_sal, " +
                                                " @cr_mt_A_sal,@cr_mt_B_sal,@cr_mt_C_sal,@cr_mt_forfait_sal) " +
                                                "  else update cotisation_retraite set  " +
                                                "  cr_taux_A=@cr_taux_A,cr_taux_B=@cr_taux_B,cr_taux_C=@cr_taux_C,  " +
                                                "  cr_mt_A=@cr_mt_A,cr_mt_B=@cr_mt_B,cr_mt_C=@cr_mt_C,cr_mt_forfait=@cr_mt_forfait," +
                                                " cr_taux_A_sal=@cr_taux_A_sal,cr_taux_B_sal=@cr_taux_B_sal,  " +
                                                "  cr_taux_C_sal=@cr_taux_C_sal,cr_mt_A_sal=@cr_mt_A_sal," +
                                                " cr_mt_B_sal=@cr_mt_B_sal,cr_mt_C_sal=@cr_mt_C_sal,cr_mt_forfait_sal=@cr_mt_forfait_sal  " +
                                                "  where  cr_num_paye=@num_paye " +
                                                "  and cr_num_sala=@num_sala and cr_num_emploi=@num_emploi " +
                                                "  and cr_retr_id=@cr_retr_id";
                    // variables pour les boucles sur les retraites sup
                    objCon.AjouterParam("@cr_retr_id", DBNull.Value);
                    // Every retirement parameter is added once, before the loop, with DBNull, so
                    // the loop below only reassigns Value. Adding them inside the loop would
                    // register duplicate names on the same command.
                    objCon.AjouterParam("@cr_taux_A", DBNull.Value);
                    // The parameters bound for the main statement stay attached to the command.
                    // From them, the retirement statement refers only to @num_sala, @num_paye and
                    // @num_emploi.
                    objCon.AjouterParam("@cr_taux_B", DBNull.Value);
                    objCon.AjouterParam("@cr_taux_C", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_A", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_B", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_C", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_forfait", DBNull.Value);
                    objCon.AjouterParam("@cr_taux_A_sal", DBNull.Value);
                    objCon.AjouterParam("@cr_taux_B_sal", DBNull.Value);
                    objCon.AjouterParam("@cr_taux_C_sal", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_A_sal", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_B_sal", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_C_sal", DBNull.Value);
                    objCon.AjouterParam("@cr_mt_forfait_sal", DBNull.Value);

                    // Each entry in tab_cot_retr_sup runs the same command once, with its own
                    // retr_id. The key used for the lookup is not itself written; only the retr_id
                    // stored in the struct is. If the table is empty, only the cotisation_sal row
                    // is written.
                    if (tab_cot_retr_sup.Count > 0)
                        foreach (object retr_id in tab_cot_retr_sup.Keys)
                        {
                            // Employer rates and amounts (to_emp, mt_emp) go into the unsuffixed
                            // cr_ columns, and employee values (to_sal, mt_sal) go into the _sal
                            // columns. to_sal_forfait and to_emp_forfait are never written.
                            objCon.Cmd.Parameters["@cr_retr_id"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).retr_id;
                            // Two entries holding the same retr_id would target the same
                            // cotisation_retraite row. The later one in enumeration order would
                            // then overwrite the earlier one.
                            objCon.Cmd.Parameters["@cr_taux_A"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).to_emp_A;
                            objCon.Cmd.Parameters["@cr_taux_B"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).to_emp_B;
                            objCon.Cmd.Parameters["@cr_taux_C"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).to_emp_C;
                            // The employer tranche amounts and the flat amount fill cr_mt_A,
                            // cr_mt_B, cr_mt_C and cr_mt_forfait.
                            objCon.Cmd.Parameters["@cr_mt_A"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_A;
                            objCon.Cmd.Parameters["@cr_mt_B"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_B;
                            objCon.Cmd.Parameters["@cr_mt_C"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_C;
                            objCon.Cmd.Parameters["@cr_mt_forfait"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_forfait;
                            // The employee side repeats the employer block field for field, into
                            // the columns suffixed _sal.
                            objCon.Cmd.Parameters["@cr_taux_A_sal"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).to_sal_A;
                            objCon.Cmd.Parameters["@cr_taux_B_sal"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).to_sal_B;
                            objCon.Cmd.Parameters["@cr_taux_C_sal"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).to_sal_C;
                            objCon.Cmd.Parameters["@cr_mt_A_sal"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_A;
                            objCon.Cmd.Parameters["@cr_mt_B_sal"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_B;
                            objCon.Cmd.Parameters["@cr_mt_C_sal"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_C;
                            objCon.Cmd.Parameters["@cr_mt_forfait_sal"].Value = ((cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_forfait;
                            // Rows for retr_id values that are not present in tab_cot_retr_sup are
                            // neither updated nor removed by this loop, so they keep their earlier
                            // values.
                            objCon.Cmd.ExecuteNonQuery();
                        }

                    // Returning true here means the main row and every supplementary row were
                    // written without an exception.
                    return true;
                }
                catch (Exception e)
                {
                    // The full exception text is logged with the current company name and the code
                    // 602 appended, so this save's failures can be told apart in the log. The
                    // finally block still closes the connection.
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    // The caller receives only the false flag; the exception object itself does
                    // not leave this method.
                    return false;
                }
                finally
                {
                    // Closing in finally covers both the success return and the logged failure
                    // return inside the try.
                    objCon.Cmd.Connection.Close();
                }
            }
            // When deja_valide is set nothing is written and the method still reports success, so
            // callers cannot tell a skipped save from a completed one.
            return true;
        }


        /// <summary>
        /// cot_retr_sup holds one supplementary pension scheme's rates (to_) and amounts (mt_) for
        /// tranches A, B and C and a flat amount, split into employee (sal) and employer (emp)
        /// sides. As a struct, it is copied on each cast out of tab_cot_retr_sup.
        /// </summary>
        public struct cot_retr_sup
        {
            /// <summary>
            /// retr_id is written to cr_retr_id. Together with pay period, employee and job, it
            /// selects the cotisation_retraite row to insert or update. A struct left at its
            /// default has every decimal at zero, so it saves zeros rather than NULL.
            /// </summary>
            public int retr_id;

            /// <summary>
            /// Employee rate on tranche A, saved in cr_taux_A_sal.
            /// </summary>
            public decimal to_sal_A;

            /// <summary>
            /// Employee rate on tranche B, saved in cr_taux_B_sal.
            /// </summary>
            public decimal to_sal_B;

            /// <summary>
            /// Employee rate on tranche C, saved in cr_taux_C_sal.
            /// </summary>
            public decimal to_sal_C;

            /// <summary>
            /// Has no matching column in the retirement statement; only the employee flat amount
            /// mt_sal_forfait reaches cotisation_retraite.
            /// </summary>
            public decimal to_sal_forfait;

            /// <summary>
            /// Employer rate on tranche A, saved in the unsuffixed column cr_taux_A.
            /// </summary>
            public decimal to_emp_A;

            /// <summary>
            /// Employer rate on tranche B, saved in cr_taux_B.
            /// </summary>
            public decimal to_emp_B;

            /// <summary>
            /// Employer rate on tranche C, saved in cr_taux_C.
            /// </summary>
            public decimal to_emp_C;

            /// <summary>
            /// Like its employee counterpart, this has no column in the retirement statement; only
            /// mt_emp_forfait is stored for the employer flat part.
            /// </summary>
            public decimal to_emp_forfait;

            /// <summary>
            /// Employee amount on tranche A, saved in cr_mt_A_sal.
            /// </summary>
            public decimal mt_sal_A;

            /// <summary>
            /// Employee amount on tranche B, saved in cr_mt_B_sal.
            /// </summary>
            public decimal mt_sal_B;

            /// <summary>
            /// Employee amount on tranche C, saved in cr_mt_C_sal.
            /// </summary>
            public decimal mt_sal_C;

            /// <summary>
            /// Employee flat amount, saved in cr_mt_forfait_sal.
            /// </summary>
            public decimal mt_sal_forfait;

            /// <summary>
            /// Employer amount on tranche A, saved in cr_mt_A.
            /// </summary>
            public decimal mt_emp_A;

            /// <summary>
            /// Employer amount on tranche B, saved in cr_mt_B.
            /// </summary>
            public decimal mt_emp_B;

            /// <summary>
            /// Employer amount on tranche C, saved in cr_mt_C.
            /// </summary>
            public decimal mt_emp_C;

            /// <summary>
            /// Employer flat amount, saved in cr_mt_forfait.
            /// </summary>
            public decimal mt_emp_forfait;

        }

    }
}
