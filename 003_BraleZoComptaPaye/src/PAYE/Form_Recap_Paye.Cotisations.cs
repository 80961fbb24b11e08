
/*
 * Builds the contributions panel of the payroll summary, for one payslip or for every payslip
 * overlapping a period. One ClassBD command first runs an aggregate over cotisation_sal, chosen
 * among six SQL variants by mode and start date. It then runs the partial-unemployment,
 * supplementary-retirement and benefit-in-kind queries, each into its own DataTable. The aggregate
 * row is walked in a fixed order of sections, each adding to the employer and employee totals and
 * appending a grid line when its test passes. Totals, panel height and the net-pay, employer-cost
 * and withheld-tax labels come last, computed from form-level values loaded beforehand.
 */
using BraleZo.Variables;

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;



namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_recap_paye : Form
    {
        // charge le panel des bases et cotisations
        private void Charger_cotisations()
        {
            // Collects the raw values of the CSG and RDS columns as they are read, so the error
            // report at the bottom can show how far processing got before an exception.
            string trace = "";
            try
            {

                // One connection object serves every query below. The same command is reused, so
                // parameters added once stay attached when CommandText is replaced.
                BraleZo.BD.ClassBD bD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());



                // Receives the contribution aggregate: one row in period mode, zero or one row in
                // single mode. It is read twice, by the display loop and by the withheld-tax loop
                // at the end.
                DataTable dt_cotis = new DataTable();
                // Receives raw cotisation_chomage_partiel records, all columns, which are summed
                // in C# by column name after the other sections.
                DataTable dt_chom_partiel = new DataTable();

                // Receives one row holding cot_pat and cot_sal. Both are already 0 when no
                // retirement record matches.
                DataTable dt_retraite = new DataTable();
                // Receives one row holding mt, the benefit-in-kind sum, also guarded to 0 in the
                // query.
                DataTable dt_avantage = new DataTable();




                // A set period start means a summary over every payslip that overlaps the period.
                // Otherwise the summary covers the single payslip num_paye.
                if (debut_periode != Class_constantes.date_nulle)
                {
                    // The threshold dates pick which column set each query reads. The newer
                    // queries expose extra columns, such as base_cet, red_retraite_*, syndicat,
                    // the penibilite and rupconv amounts, and retenue_pas. The display code reads
                    // those columns by name, so the query and the display must change together.
                    if (debut >= Convert.ToDateTime("01/01/2019"))
                    {


                        // Period mode, 2019 onward. There is no GROUP BY, so the aggregate always
                        // returns exactly one row, even when no payslip matches; each SUM is then
                        // NULL. Only the columns wrapped in "case when ... is null then 0" come
                        // back as 0 in that case.
                        bD.Cmd.CommandText = "select sum(cotsal_base_csg) as base_csg," +
                        " sum(cotsal_mt_csg_non_ded_impo_po+cotsal_mt_csg_ded_impo_po) as csg," +
                        "  sum(cotsal_mt_crds_po) as rds ," +
                       " sum(cotsal_base_lopom_deplaf) as base_lopom_deplaf," +
                        "  sum(cotsal_base_lopom_plaf) as base_lopom_plaf," +
                        " sum(cotsal_base_deplaf_hors_lopom) as base_hors_lopom_deplaf," +
                        " sum(cotsal_base_plaf_hors_lopom) as base_hors_lopom_plaf," +
                        "  sum(cotsal_tranche_A) as tranche_A, " +
                        "  sum(cotsal_tranche_B) as tranche_B," +
                        "  sum( cotsal_mt_maladie_po) as mal_po ," +
                        "  sum(cotsal_mt_maladie_pp) as mal_pp," +
                        "  sum(cotsal_mt_vieillesse_po_plaf) as vieil_po_plaf," +
                        "  sum(cotsal_mt_vieillesse_pp_plaf) as vieil_pp_plaf," +
                        "  sum(cotsal_mt_vieillesse_po_deplaf) as vieil_po_deplaf," +
                        "  sum(cotsal_mt_vieillesse_pp_deplaf) as vieil_pp_deplaf," +
                        "  case when sum(cotsal_mt_alloc_fam_pp) is null then 0 " +
                        "else sum(cotsal_mt_alloc_fam_pp) end  as alloc_pp," +
                        "  sum(	cotsal_mt_AT_pp) as at_pp," +
                        "  sum(cotsal_mt_contrib_sol_pp) as contrib_sol_pp," +
                        "  sum(cotsal_mt_fnal_pp_plaf) as fnal_pp," +
                        "  sum( cotsal_mt_fnal_pp_deplaf) as sup_fnal_pp," +
                        "  sum(  cotsal_mt_transport_pp) as transp_pp," +
                        "  sum(   cotsal_mt_deplaf_hors_lopom_po) as mt_deplaf_hors_lopom_po," +
                        "  sum( cotsal_mt_deplaf_hors_lopom_pp) as  mt_deplaf_hors_lopom_pp," +
                        "  sum(  cotsal_mt_plaf_hors_lopom_po) as mt_plaf_hors_lopom_po," +
                        "  sum( cotsal_mt_plaf_hors_lopom_pp) as mt_plaf_hors_lopom_pp," +
                        "  sum( cotsal_mt_prevoyance_pp) as mt_taxe_cont_pat_prev," +
                        "  sum( cotsal_mt_forfait_social+cotsal_mt_forfait_social_bis)  as mt_forfait_social," +
                        "  sum(cotsal_base_forfait_social+cotsal_base_forfait_social_bis) as base_forfait_social," +
                        "  sum(	cotsal_mutuelle_po) as mut_po," +
                        "  sum(   cotsal_mutuelle_pp) as mut_pp," +
                        "  sum(  cotsal_mt_AGS_pp) as ags_pp," +
                        "  sum(cotsal_mt_ass_chomage_po) as chom_po," +
                        "  sum( cotsal_mt_ass_chomage_pp) as chom_pp," +
                        "  sum( cotsal_mt_arcco_non_cadre_1_po) as arco_non_cadre_1_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_1_pp) as arco_non_cadre_1_pp," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_po) as arco_non_cadre_2_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_pp) as arco_non_cadre_2_pp," +
                        "  sum(cotsal_mt_arcco_cadre_A_po) as arco_cadre_A_po," +
                        "  sum(	cotsal_mt_arcco_cadre_A_pp) as arco_cadre_A_pp," +
                        "  sum( cotsal_mt_agirc_cadre_B_po) as agirc_B_po," +
                        "  sum(	cotsal_mt_agirc_cadre_B_pp) as agirc_B_pp," +
                        "  sum( cotsal_mt_agirc_cadre_C_po) as agirc_C_po, " +
                        "  sum(	cotsal_mt_agirc_cadre_C_pp) as agirc_C_pp," +
                        "  sum(cotsal_mt_cet_cadre_ABC_po) as cet_po, " +
                        "  sum(	cotsal_mt_cet_cadre_ABC_pp) as cet_pp," +
                        "  sum( case when cotsal_tranche_B>0 then  cotsal_salaire_brut else 0 end) as base_cet,  " +
                        "  sum( cotsal_mt_agff_A_po) as agff_A_po," +
                        "  sum(	cotsal_mt_agff_A_pp) as agff_A_pp," +
                        "  sum( cotsal_mt_agff_non_cadre_2_po) as agff_2_po," +
                        "  sum(	cotsal_mt_agff_non_cadre_2_pp) as agff_2_pp," +
                        "  sum( cotsal_mt_agff_cadre_B_po) as agff_B_po," +
                        "  sum(	cotsal_mt_agff_cadre_B_pp) as agff_B_pp," +
                        "  sum( cotsal_mt_prevoyance_cadre_A_pp) as prev_A_pp," +
                        "  sum(	cotsal_mt_apec_B_po) as apec_B_po," +
                        "  sum( cotsal_mt_apec_B_pp) as apec_B_pp," +
                        "  sum(cotsal_forf_apec_an_cadre_po) as forf_apec_po," +
                        "  sum(cotsal_forf_apec_an_cadre_pp) as forf_apec_pp," +
                        "  sum(cotsal_forf_gmp_mens_cadre_po) as forf_gmp_po," +
                        "  sum(cotsal_forf_gmp_mens_cadre_pp) as forf_gmp_pp," +
                        "  sum(cotsal_mt_taxe_apprentissage) as taxe_app," +
                        "  sum(cotsal_mt_contribution_dvlpt_apprent) as cont_app," +
                        "  sum(  cotsal_mt_participation_formation) as form," +
                        "  sum(  cotsal_mt_participation_formation_cdd) as form_cdd," +
                        "  sum( cotsal_mt_participation_construction_20) as constr," +
                        "  sum( cotsal_mt_taxe_salaire) as taxe_sal," +
                        "  sum( cotsal_base_taxe_salaire) as base_taxe_sal," +
                        "  sum(case when cotsal_REDUCTION_fillon<>0 then cotsal_salaire_brut end) as base_fillon," +
                        "  sum( cotsal_REDUCTION_fillon) as fillon," +
                        "  sum( case when cotsal_montant_lodeom<>0 then  cotsal_reduction_retraite else 0 end ) as red_retraite_lodeom," +
                        "  sum( case when cotsal_REDUCTION_fillon<>0 then  cotsal_reduction_retraite else 0 end ) as red_retraite_fillon," +
                        "  sum(case when cotsal_montant_lodeom<>0 then cotsal_salaire_brut end) as base_lodeom," +
                        "sum(cotsal_montant_lodeom) as lodeom," +
                        "  sum(   cotsal_reduction_hsup_po) as red_hsup_po," +
                        "  sum( cotsal_reduction_hsup_pp) as red_hsup_pp," +
                        "case when sum(cotsal_mt_syndicat) is null then 0 else sum(cotsal_mt_syndicat) end as syndicat " +
                        " ,case when sum(cotsal_mt_cplt_af) is null then 0 else sum(cotsal_mt_cplt_af) end as mt_cplt_af " +
                        " ,case when sum(cotsal_mt_ded_af) is null then 0 else sum(cotsal_mt_ded_af) end as mt_ded_af " +
                        " ,case when sum(cotsal_base_cplt_af) is null then 0 else sum(cotsal_base_cplt_af) end as base_cplt_af " +
                        " ,case when sum(cotsal_base_ded_af) is null then 0 else sum(cotsal_base_ded_af) end as base_ded_af " +
                        " ,case when sum(cotsal_base_penibilite_univ) is null then 0 else sum(cotsal_base_penibilite_univ) end as base_penibilite_univ " +
                        " ,case when sum(cotsal_mt_penibilite_univ) is null then 0 else sum(cotsal_mt_penibilite_univ) end as mt_penibilite_univ " +
                        " ,case when sum(cotsal_base_penibilite_1_fac) is null then 0 else sum(cotsal_base_penibilite_1_fac) end as base_penibilite_1_fac " +
                        " ,case when sum(cotsal_mt_penibilite_1_fac) is null then 0 else sum(cotsal_mt_penibilite_1_fac) end as mt_penibilite_1_fac " +
                        " ,case when sum(cotsal_base_penibilite_plus_fac) is null then 0 else sum(cotsal_base_penibilite_plus_fac) end as base_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_penibilite_plus_fac) is null then 0 else sum(cotsal_mt_penibilite_plus_fac) end as mt_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_compl_maladie_pp) is null then 0 else sum(cotsal_mt_compl_maladie_pp) end as mt_compl_maladie_pp " +
                        " ,case when sum(cotsal_retenue_pas) is null then 0 else sum(cotsal_retenue_pas) end as retenue_pas," +
                        " case when sum( cotsal_REDUCTION_chomage) is null then 0 else sum( cotsal_REDUCTION_chomage) end as red_chomage," +
                        " (select sum(cotsal_salaire_brut) from cotisation_sal as c2 join paye on paye_id=cotsal_num_paye  and paye_fin_periode>=@debut and paye_debut_periode<=@fin where cotsal_mt_participation_formation_cdd>0  ) as base_cdd" +
                        ",case when sum(cotsal_base_indem_rupconv_retr) is null then 0 else sum(cotsal_base_indem_rupconv_retr) end as base_rupconv_retr" +
                        ",case when sum(cotsal_mt_indem_rupconv_retr) is null then 0 else sum(cotsal_mt_indem_rupconv_retr) end as mt_rupconv_retr" +
                        " from cotisation_sal as c1 join paye on paye_id=cotsal_num_paye  and paye_fin_periode>=@debut and paye_debut_periode<=@fin ";



                    }
                    else if (debut >= Convert.ToDateTime("01/01/2013"))
                    {
                        // Period mode, 2013 to 2018. This variant reads cotsal_base_lodeom
                        // directly for base_lodeom, not the brut salary of rows carrying a LODEOM
                        // amount. It also returns fillon twice.
                        bD.Cmd.CommandText = "select sum(cotsal_base_csg) as base_csg," +
                        " sum(cotsal_mt_csg_non_ded_impo_po+cotsal_mt_csg_ded_impo_po) as csg," +
                        "  sum(cotsal_mt_crds_po) as rds ," +
                       " sum(cotsal_base_lopom_deplaf) as base_lopom_deplaf," +
                        "  sum(cotsal_base_lopom_plaf) as base_lopom_plaf," +
                        " sum(cotsal_base_deplaf_hors_lopom) as base_hors_lopom_deplaf," +
                        " sum(cotsal_base_plaf_hors_lopom) as base_hors_lopom_plaf," +
                        "  sum(cotsal_tranche_A) as tranche_A, " +
                        "  sum(cotsal_tranche_B) as tranche_B," +
                        "  sum( cotsal_mt_maladie_po) as mal_po ," +
                        "  sum(cotsal_mt_maladie_pp) as mal_pp," +
                        "  sum(cotsal_mt_vieillesse_po_plaf) as vieil_po_plaf," +
                        "  sum(cotsal_mt_vieillesse_pp_plaf) as vieil_pp_plaf," +
                        "  sum(cotsal_mt_vieillesse_po_deplaf) as vieil_po_deplaf," +
                        "  sum(cotsal_mt_vieillesse_pp_deplaf) as vieil_pp_deplaf," +
                        "  case when sum(cotsal_mt_alloc_fam_pp) is null then 0 " +
                        "else sum(cotsal_mt_alloc_fam_pp) end  as alloc_pp," +
                        "  sum(	cotsal_mt_AT_pp) as at_pp," +
                        "  sum(cotsal_mt_contrib_sol_pp) as contrib_sol_pp," +
                        "  sum(cotsal_mt_fnal_pp_plaf) as fnal_pp," +
                        "  sum( cotsal_mt_fnal_pp_deplaf) as sup_fnal_pp," +
                        "  sum(  cotsal_mt_transport_pp) as transp_pp," +
                        "  sum(   cotsal_mt_deplaf_hors_lopom_po) as mt_deplaf_hors_lopom_po," +
                        "  sum( cotsal_mt_deplaf_hors_lopom_pp) as  mt_deplaf_hors_lopom_pp," +
                        "  sum(  cotsal_mt_plaf_hors_lopom_po) as mt_plaf_hors_lopom_po," +
                        "  sum( cotsal_mt_plaf_hors_lopom_pp) as mt_plaf_hors_lopom_pp," +
                        "  sum( cotsal_mt_prevoyance_pp) as mt_taxe_cont_pat_prev," +
                        "  sum( cotsal_mt_forfait_social+cotsal_mt_forfait_social_bis)  as mt_forfait_social," +
                        "  sum(cotsal_base_forfait_social+cotsal_base_forfait_social_bis) as base_forfait_social," +
                        "  sum(	cotsal_mutuelle_po) as mut_po," +
                        "  sum(   cotsal_mutuelle_pp) as mut_pp," +
                        "  sum(  cotsal_mt_AGS_pp) as ags_pp," +
                        "  sum(cotsal_mt_ass_chomage_po) as chom_po," +
                        "  sum( cotsal_mt_ass_chomage_pp) as chom_pp," +
                        "  sum( cotsal_mt_arcco_non_cadre_1_po) as arco_non_cadre_1_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_1_pp) as arco_non_cadre_1_pp," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_po) as arco_non_cadre_2_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_pp) as arco_non_cadre_2_pp," +
                        "  sum(cotsal_mt_arcco_cadre_A_po) as arco_cadre_A_po," +
                        "  sum(	cotsal_mt_arcco_cadre_A_pp) as arco_cadre_A_pp," +
                        "  sum( cotsal_mt_agirc_cadre_B_po) as agirc_B_po," +
                        "  sum(	cotsal_mt_agirc_cadre_B_pp) as agirc_B_pp," +
                        "  sum( cotsal_mt_agirc_cadre_C_po) as agirc_C_po, " +
                        "  sum(	cotsal_mt_agirc_cadre_C_pp) as agirc_C_pp," +
                        "  sum(cotsal_mt_cet_cadre_ABC_po) as cet_po, " +
                        "  sum(	cotsal_mt_cet_cadre_ABC_pp) as cet_pp," +
                        "  sum( cotsal_mt_agff_A_po) as agff_A_po," +
                        "  sum(	cotsal_mt_agff_A_pp) as agff_A_pp," +
                        "  sum( cotsal_mt_agff_non_cadre_2_po) as agff_2_po," +
                        "  sum(	cotsal_mt_agff_non_cadre_2_pp) as agff_2_pp," +
                        "  sum( cotsal_mt_agff_cadre_B_po) as agff_B_po," +
                        "  sum(	cotsal_mt_agff_cadre_B_pp) as agff_B_pp," +
                        "  sum( cotsal_mt_prevoyance_cadre_A_pp) as prev_A_pp," +
                        "  sum(	cotsal_mt_apec_B_po) as apec_B_po," +
                        "  sum( cotsal_mt_apec_B_pp) as apec_B_pp," +
                        "  sum(cotsal_forf_apec_an_cadre_po) as forf_apec_po," +
                        "  sum(cotsal_forf_apec_an_cadre_pp) as forf_apec_pp," +
                        "  sum(cotsal_forf_gmp_mens_cadre_po) as forf_gmp_po," +
                        "  sum(cotsal_forf_gmp_mens_cadre_pp) as forf_gmp_pp," +
                        "  sum(cotsal_mt_taxe_apprentissage) as taxe_app," +
                        "  sum(cotsal_mt_contribution_dvlpt_apprent) as cont_app," +
                        "  sum(  cotsal_mt_participation_formation) as form," +
                        "  sum(  cotsal_mt_participation_formation_cdd) as form_cdd," +
                        "  sum( cotsal_mt_participation_construction_20) as constr," +
                        "  sum( cotsal_mt_taxe_salaire) as taxe_sal," +
                        "  sum( cotsal_base_taxe_salaire) as base_taxe_sal," +
                        "  sum(case when cotsal_REDUCTION_fillon<>0 then cotsal_salaire_brut end) as base_fillon," +
                        "  sum( cotsal_REDUCTION_fillon) as fillon," +
                        "  sum( case when cotsal_montant_lodeom<>0 then  cotsal_reduction_retraite else 0 end ) as red_retraite_lodeom," +
                        "  sum( case when cotsal_REDUCTION_fillon<>0 then  cotsal_reduction_retraite else 0 end ) as red_retraite_fillon," +
                        "  sum( cotsal_REDUCTION_fillon) as fillon," +
                        "  sum(cotsal_base_lodeom) as base_lodeom," +
                        "sum(cotsal_montant_lodeom) as lodeom," +
                        "  sum(   cotsal_reduction_hsup_po) as red_hsup_po," +
                        "  sum( cotsal_reduction_hsup_pp) as red_hsup_pp," +
                        "case when sum(cotsal_mt_syndicat) is null then 0 else sum(cotsal_mt_syndicat) end as syndicat " +
                        " ,case when sum(cotsal_mt_cplt_af) is null then 0 else sum(cotsal_mt_cplt_af) end as mt_cplt_af " +
                        " ,case when sum(cotsal_mt_ded_af) is null then 0 else sum(cotsal_mt_ded_af) end as mt_ded_af " +
                        " ,case when sum(cotsal_base_cplt_af) is null then 0 else sum(cotsal_base_cplt_af) end as base_cplt_af " +
                        " ,case when sum(cotsal_base_ded_af) is null then 0 else sum(cotsal_base_ded_af) end as base_ded_af " +
                        " ,case when sum(cotsal_base_penibilite_univ) is null then 0 else sum(cotsal_base_penibilite_univ) end as base_penibilite_univ " +
                        " ,case when sum(cotsal_mt_penibilite_univ) is null then 0 else sum(cotsal_mt_penibilite_univ) end as mt_penibilite_univ " +
                        " ,case when sum(cotsal_base_penibilite_1_fac) is null then 0 else sum(cotsal_base_penibilite_1_fac) end as base_penibilite_1_fac " +
                        " ,case when sum(cotsal_mt_penibilite_1_fac) is null then 0 else sum(cotsal_mt_penibilite_1_fac) end as mt_penibilite_1_fac " +
                        " ,case when sum(cotsal_base_penibilite_plus_fac) is null then 0 else sum(cotsal_base_penibilite_plus_fac) end as base_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_penibilite_plus_fac) is null then 0 else sum(cotsal_mt_penibilite_plus_fac) end as mt_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_compl_maladie_pp) is null then 0 else sum(cotsal_mt_compl_maladie_pp) end as mt_compl_maladie_pp " +
                        " ,case when sum(cotsal_retenue_pas) is null then 0 else sum(cotsal_retenue_pas) end as retenue_pas," +
                        " case when sum( cotsal_REDUCTION_chomage) is null then 0 else sum( cotsal_REDUCTION_chomage) end as red_chomage," +
                        " (select sum(cotsal_salaire_brut) from cotisation_sal as c2 join paye on paye_id=cotsal_num_paye  and paye_fin_periode>=@debut and paye_debut_periode<=@fin where cotsal_mt_participation_formation_cdd>0  ) as base_cdd" +
                        ",case when sum(cotsal_base_indem_rupconv_retr) is null then 0 else sum(cotsal_base_indem_rupconv_retr) end as base_rupconv_retr" +
                        ",case when sum(cotsal_mt_indem_rupconv_retr) is null then 0 else sum(cotsal_mt_indem_rupconv_retr) end as mt_rupconv_retr" +
                        " from cotisation_sal as c1 join paye on paye_id=cotsal_num_paye  and paye_fin_periode>=@debut and paye_debut_periode<=@fin ";


                    }
                    else
                    {


                        // Period mode, before 2013. CSG base and amount include the separate
                        // overtime CSG columns here. This column list is narrower than the later
                        // ones.
                        bD.Cmd.CommandText = "select sum(cotsal_base_csg+cotsal_base_csg_hsup) as base_csg," +
                        " sum(cotsal_mt_csg_non_ded_impo_po+cotsal_mt_csg_ded_impo_po+cotsal_mt_csg_hsup) as csg," +
                        "  sum(cotsal_mt_crds_po) as rds ," +
                       " sum(cotsal_base_lopom_deplaf) as base_lopom_deplaf," +
                        "  sum(cotsal_base_lopom_plaf) as base_lopom_plaf," +
                        " sum(cotsal_base_deplaf_hors_lopom) as base_hors_lopom_deplaf," +
                        " sum(cotsal_base_plaf_hors_lopom) as base_hors_lopom_plaf," +
                        "  sum(cotsal_tranche_A) as tranche_A, " +
                        "  sum(cotsal_tranche_B) as tranche_B," +
                        "  sum( cotsal_mt_maladie_po) as mal_po ," +
                        "  sum(cotsal_mt_maladie_pp) as mal_pp," +
                        "  sum(cotsal_mt_vieillesse_po_plaf) as vieil_po_plaf," +
                        "  sum(cotsal_mt_vieillesse_pp_plaf) as vieil_pp_plaf," +
                        "  sum(cotsal_mt_vieillesse_po_deplaf) as vieil_po_deplaf," +
                        "  sum(cotsal_mt_vieillesse_pp_deplaf) as vieil_pp_deplaf," +
                        "  sum(cotsal_mt_alloc_fam_pp) as alloc_pp," +
                        "  sum(	cotsal_mt_AT_pp) as at_pp," +
                        "  sum(cotsal_mt_contrib_sol_pp) as contrib_sol_pp," +
                        "  sum(cotsal_mt_fnal_pp_plaf) as fnal_pp," +
                        "  sum( cotsal_mt_fnal_pp_deplaf) as sup_fnal_pp," +
                        "  sum(  cotsal_mt_transport_pp) as transp_pp," +
                        "  sum(   cotsal_mt_deplaf_hors_lopom_po) as mt_deplaf_hors_lopom_po," +
                        "  sum( cotsal_mt_deplaf_hors_lopom_pp) as  mt_deplaf_hors_lopom_pp," +
                        "  sum(  cotsal_mt_plaf_hors_lopom_po) as mt_plaf_hors_lopom_po," +
                        "  sum( cotsal_mt_plaf_hors_lopom_pp) as mt_plaf_hors_lopom_pp," +
                        "  sum( cotsal_mt_prevoyance_pp) as mt_taxe_cont_pat_prev," +
                        "  sum( cotsal_mt_forfait_social+cotsal_mt_forfait_social_bis)  as mt_forfait_social," +
                        "  sum(cotsal_base_forfait_social+cotsal_base_forfait_social_bis) as base_forfait_social," +
                        "  sum(	cotsal_mutuelle_po) as mut_po," +
                        "  sum(   cotsal_mutuelle_pp) as mut_pp," +
                        "  sum(  cotsal_mt_AGS_pp) as ags_pp," +
                        "  sum(cotsal_mt_ass_chomage_po) as chom_po," +
                        "  sum( cotsal_mt_ass_chomage_pp) as chom_pp," +
                        "  sum( cotsal_mt_arcco_non_cadre_1_po) as arco_non_cadre_1_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_1_pp) as arco_non_cadre_1_pp," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_po) as arco_non_cadre_2_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_pp) as arco_non_cadre_2_pp," +
                        "  sum(cotsal_mt_arcco_cadre_A_po) as arco_cadre_A_po," +
                        "  sum(	cotsal_mt_arcco_cadre_A_pp) as arco_cadre_A_pp," +
                        "  sum( cotsal_mt_agirc_cadre_B_po) as agirc_B_po," +
                        "  sum(	cotsal_mt_agirc_cadre_B_pp) as agirc_B_pp," +
                        "  sum( cotsal_mt_agirc_cadre_C_po) as agirc_C_po, " +
                        "  sum(	cotsal_mt_agirc_cadre_C_pp) as agirc_C_pp," +
                        "  sum(cotsal_mt_cet_cadre_ABC_po) as cet_po, " +
                        "  sum(	cotsal_mt_cet_cadre_ABC_pp) as cet_pp," +
                        "  sum( cotsal_mt_agff_A_po) as agff_A_po," +
                        "  sum(	cotsal_mt_agff_A_pp) as agff_A_pp," +
                        "  sum( cotsal_mt_agff_non_cadre_2_po) as agff_2_po," +
                        "  sum(	cotsal_mt_agff_non_cadre_2_pp) as agff_2_pp," +
                        "  sum( cotsal_mt_agff_cadre_B_po) as agff_B_po," +
                        "  sum(	cotsal_mt_agff_cadre_B_pp) as agff_B_pp," +
                        "  sum( cotsal_mt_prevoyance_cadre_A_pp) as prev_A_pp," +
                        "  sum(	cotsal_mt_apec_B_po) as apec_B_po," +
                        "  sum( cotsal_mt_apec_B_pp) as apec_B_pp," +
                        "  sum(cotsal_forf_apec_an_cadre_po) as forf_apec_po," +
                        "  sum(cotsal_forf_apec_an_cadre_pp) as forf_apec_pp," +
                        "  sum(cotsal_forf_gmp_mens_cadre_po) as forf_gmp_po," +
                        "  sum(cotsal_forf_gmp_mens_cadre_pp) as forf_gmp_pp," +
                        "  sum(cotsal_mt_taxe_apprentissage) as taxe_app," +
                        "  sum(cotsal_mt_contribution_dvlpt_apprent) as cont_app," +
                        "  sum(  cotsal_mt_participation_formation) as form," +
                        "  sum(  cotsal_mt_participation_formation_cdd) as form_cdd," +
                        "  sum( cotsal_mt_participation_construction_20) as constr," +
                        "  sum( cotsal_mt_taxe_salaire) as taxe_sal," +
                        "  sum( cotsal_base_taxe_salaire) as base_taxe_sal," +
                        "  sum( cotsal_REDUCTION_fillon) as fillon," +
                        "  sum(cotsal_base_lodeom) as base_lodeom," +
                        "sum(cotsal_montant_lodeom) as lodeom," +
                        "  sum(   cotsal_reduction_hsup_po) as red_hsup_po," +
                        "  sum( cotsal_reduction_hsup_pp) as red_hsup_pp," +
                        "case when  sum(cotsal_mt_compl_maladie_pp) is null then 0 else sum(cotsal_mt_compl_maladie_pp)  end  as mt_compl_maladie_pp " +
                        ",case when sum(cotsal_base_cplt_af) is null then 0 else sum(cotsal_base_cplt_af) end as base_cplt_af " +
                        ",case when sum(cotsal_mt_cplt_af) is null then 0 else sum(cotsal_mt_cplt_af) end as mt_cplt_af " +
                        ",case when sum(cotsal_base_ded_af) is null then 0 else sum(cotsal_base_ded_af) end as base_ded_af " +
                        ",case when sum(cotsal_mt_ded_af) is null then 0 else sum(cotsal_mt_ded_af) end as mt_ded_af " +
                        " , case when sum( cotsal_REDUCTION_chomage) is null then 0 else sum( cotsal_REDUCTION_chomage) end as red_chomage," +
                        " (select sum(cotsal_salaire_brut) from cotisation_sal as c2 join paye on paye_id=cotsal_num_paye and paye_fin_periode>=@debut and paye_debut_periode<=@fin where cotsal_mt_participation_formation_cdd>0  ) as base_cdd" +
                        ",sum(case when cotsal_REDUCTION_fillon<>0 then cotsal_salaire_brut end) as base_fillon, 0 as syndicat, 0 as base_penibilite_univ, 0 as mt_penibilite_univ, 0 as base_penibilite_1_fac, 0 as mt_penibilite_1_fac, 0 as base_penibilite_plus_fac, 0 as mt_penibilite_plus_fac, 0 as base_rupconv_retr, 0 as mt_rupconv_retr, 0 as retenue_pas" +
                        " from cotisation_sal as c1 join paye on paye_id=cotsal_num_paye  and paye_fin_periode>=@debut and paye_debut_periode<=@fin ";




                    }
                    // The date parameters are added once and then shared by the chomage partiel,
                    // retraite and avantage queries that follow.
                    bD.AjouterParam("@debut", debut_periode);
                    // The same two values serve the outer join and the base_cdd subquery of the
                    // main query, since both name @debut and @fin. The bounds come from
                    // debut_periode and fin_periode, while the variant was chosen from debut. None
                    // of the three is assigned in this method.
                    bD.AjouterParam("@fin", fin_periode);
                    // Reassigning SelectCommand to the same command changes nothing. Fill runs
                    // whatever text the command holds at that moment, which is why each later
                    // query sets CommandText before its own Fill.
                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // Fill appends to dt_cotis. In period mode it always receives one row.
                    bD.DataAdapter.Fill(dt_cotis);



                    // The same overlap test is used everywhere: a payslip is taken when its period
                    // ends on or after @debut and starts on or before @fin. A payslip straddling a
                    // boundary therefore counts in full.
                    bD.Cmd.CommandText = "select * from cotisation_chomage_partiel join paye on ccp_num_paye=paye_id  and paye_fin_periode>=@debut and paye_debut_periode<=@fin ";


                    // Still the same command object. Only the text changes, and the @debut and
                    // @fin values bound above apply unchanged.
                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // Each record comes back with the paye columns of its payslip appended by the
                    // join. The summing loop further down reads only the ccp_ columns and ignores
                    // the rest.
                    bD.DataAdapter.Fill(dt_chom_partiel);

                    // The additional-retirement amounts are summed over tranches A, B, C and the
                    // forfait, separately for employer (cot_pat) and employee (cot_sal). The NULL
                    // guard yields 0 when no row matches.
                    bD.Cmd.CommandText = "select " +
                        " case when sum(cr_mt_A+cr_mt_B+cr_mt_C+cr_mt_forfait) is null then 0 else " +
                        " sum(cr_mt_A+cr_mt_B+cr_mt_C+cr_mt_forfait) end as cot_pat, " +
                        " case when sum(cr_mt_A_sal+cr_mt_B_sal+cr_mt_C_sal+cr_mt_forfait_sal) is null then 0 else " +
                        "sum(cr_mt_A_sal+cr_mt_B_sal+cr_mt_C_sal+cr_mt_forfait_sal) end as cot_sal " +
                        " from cotisation_retraite " +
                        " join paye on cr_num_paye=paye_id  " +
                        "and paye_fin_periode>=@debut and paye_debut_periode<=@fin ";


                    // No GROUP BY here, so one row comes back even when no retirement record falls
                    // in the period, with both sums guarded to 0.
                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // The retirement loop further down therefore runs exactly once in period mode,
                    // possibly adding two zeros.
                    bD.DataAdapter.Fill(dt_retraite);

                    // Sums element amounts whose rubric code lies between 5102 and 5106 inclusive.
                    // The result is shown later as an employer deduction.
                    bD.Cmd.CommandText = "select " +
                        " case when sum(ep_montant) is null then 0 else " +
                        " sum(ep_montant) end as mt " +
                        " from elem_paye " +
                        " join paye on ep_num_paye=paye_id  " +
                        "and paye_fin_periode>=@debut and paye_debut_periode<=@fin " +
                        " where (ep_rub>=5102 and ep_rub<=5106) ";


                    // The rubric bounds are inclusive. An element on rubric 5102 or 5106 counts;
                    // one on 5101 or 5107 does not.
                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // Like the retirement sum, this aggregate has no GROUP BY, so the benefit loop
                    // further down runs exactly once.
                    bD.DataAdapter.Fill(dt_avantage);

                }
                else
                {

                    // Single-payslip mode, 2019 onward. The base_cdd subquery is correlated to the
                    // same payslip through c2.cotsal_num_paye = c1.cotsal_num_paye.
                    if (debut >= Convert.ToDateTime("01/01/2019"))
                    {



                        // GROUP BY cotsal_num_paye means no row at all comes back when the payslip
                        // has no contribution record. The display loop then adds nothing, and the
                        // totals stay at zero apart from retraite, avantage and chomage partiel.
                        bD.Cmd.CommandText = "select sum(cotsal_base_csg) as base_csg," +
                     " sum(cotsal_mt_csg_non_ded_impo_po+cotsal_mt_csg_ded_impo_po) as csg," +
                     "  sum(cotsal_mt_crds_po) as rds ," +
                    " sum(cotsal_base_lopom_deplaf) as base_lopom_deplaf," +
                     "  sum(cotsal_base_lopom_plaf) as base_lopom_plaf," +
                     " sum(cotsal_base_deplaf_hors_lopom) as base_hors_lopom_deplaf," +
                     " sum(cotsal_base_plaf_hors_lopom) as base_hors_lopom_plaf," +
                     "  sum(cotsal_tranche_A) as tranche_A, " +
                     "  sum(cotsal_tranche_B) as tranche_B," +
                     "  sum( cotsal_mt_maladie_po) as mal_po ," +
                     "  sum(cotsal_mt_maladie_pp) as mal_pp," +
                     "  sum(cotsal_mt_vieillesse_po_plaf) as vieil_po_plaf," +
                     "  sum(cotsal_mt_vieillesse_pp_plaf) as vieil_pp_plaf," +
                     "  sum(cotsal_mt_vieillesse_po_deplaf) as vieil_po_deplaf," +
                     "  sum(cotsal_mt_vieillesse_pp_deplaf) as vieil_pp_deplaf," +
                     "  case when sum(cotsal_mt_alloc_fam_pp) is null then 0 " +
                     "else sum(cotsal_mt_alloc_fam_pp) end  as alloc_pp," +
                     "  sum(	cotsal_mt_AT_pp) as at_pp," +
                     "  sum(cotsal_mt_contrib_sol_pp) as contrib_sol_pp," +
                     "  sum(cotsal_mt_fnal_pp_plaf) as fnal_pp," +
                     "  sum( cotsal_mt_fnal_pp_deplaf) as sup_fnal_pp," +
                     "  sum(  cotsal_mt_transport_pp) as transp_pp," +
                     "  sum(   cotsal_mt_deplaf_hors_lopom_po) as mt_deplaf_hors_lopom_po," +
                     "  sum( cotsal_mt_deplaf_hors_lopom_pp) as  mt_deplaf_hors_lopom_pp," +
                     "  sum(  cotsal_mt_plaf_hors_lopom_po) as mt_plaf_hors_lopom_po," +
                     "  sum( cotsal_mt_plaf_hors_lopom_pp) as mt_plaf_hors_lopom_pp," +
                     "  sum( cotsal_mt_prevoyance_pp) as mt_taxe_cont_pat_prev," +
                     "  sum( cotsal_mt_forfait_social+cotsal_mt_forfait_social_bis)  as mt_forfait_social," +
                     "  sum(cotsal_base_forfait_social+cotsal_base_forfait_social_bis) as base_forfait_social," +
                     "  sum(	cotsal_mutuelle_po) as mut_po," +
                     "  sum(   cotsal_mutuelle_pp) as mut_pp," +
                     "  sum(  cotsal_mt_AGS_pp) as ags_pp," +
                     "  sum(cotsal_mt_ass_chomage_po) as chom_po," +
                     "  sum( cotsal_mt_ass_chomage_pp) as chom_pp," +
                     "  sum( cotsal_mt_arcco_non_cadre_1_po) as arco_non_cadre_1_po," +
                     "  sum(cotsal_mt_arcco_non_cadre_1_pp) as arco_non_cadre_1_pp," +
                     "  sum(cotsal_mt_arcco_non_cadre_2_po) as arco_non_cadre_2_po," +
                     "  sum(cotsal_mt_arcco_non_cadre_2_pp) as arco_non_cadre_2_pp," +
                     "  sum(cotsal_mt_arcco_cadre_A_po) as arco_cadre_A_po," +
                     "  sum(	cotsal_mt_arcco_cadre_A_pp) as arco_cadre_A_pp," +
                     "  sum( cotsal_mt_agirc_cadre_B_po) as agirc_B_po," +
                     "  sum(	cotsal_mt_agirc_cadre_B_pp) as agirc_B_pp," +
                     "  sum( cotsal_mt_agirc_cadre_C_po) as agirc_C_po, " +
                     "  sum(	cotsal_mt_agirc_cadre_C_pp) as agirc_C_pp," +
                     "  sum(cotsal_mt_cet_cadre_ABC_po) as cet_po, " +
                     "  sum(	cotsal_mt_cet_cadre_ABC_pp) as cet_pp," +
                     "  sum( case when cotsal_tranche_B>0 then  cotsal_salaire_brut else 0 end) as base_cet,  " +
                     "  sum( cotsal_mt_agff_A_po) as agff_A_po," +
                     "  sum(	cotsal_mt_agff_A_pp) as agff_A_pp," +
                     "  sum( cotsal_mt_agff_non_cadre_2_po) as agff_2_po," +
                     "  sum(	cotsal_mt_agff_non_cadre_2_pp) as agff_2_pp," +
                     "  sum( cotsal_mt_agff_cadre_B_po) as agff_B_po," +
                     "  sum(	cotsal_mt_agff_cadre_B_pp) as agff_B_pp," +
                     "  sum( cotsal_mt_prevoyance_cadre_A_pp) as prev_A_pp," +
                     "  sum(	cotsal_mt_apec_B_po) as apec_B_po," +
                     "  sum( cotsal_mt_apec_B_pp) as apec_B_pp," +
                     "  sum(cotsal_forf_apec_an_cadre_po) as forf_apec_po," +
                     "  sum(cotsal_forf_apec_an_cadre_pp) as forf_apec_pp," +
                     "  sum(cotsal_forf_gmp_mens_cadre_po) as forf_gmp_po," +
                     "  sum(cotsal_forf_gmp_mens_cadre_pp) as forf_gmp_pp," +
                     "  sum(cotsal_mt_taxe_apprentissage) as taxe_app," +
                     "  sum(cotsal_mt_contribution_dvlpt_apprent) as cont_app," +
                     "  sum(  cotsal_mt_participation_formation) as form," +
                     "  sum(  cotsal_mt_participation_formation_cdd) as form_cdd," +
                     "  sum( cotsal_mt_participation_construction_20) as constr," +
                     "  sum( cotsal_mt_taxe_salaire) as taxe_sal," +
                     "  sum( cotsal_base_taxe_salaire) as base_taxe_sal," +
                     "  sum( cotsal_REDUCTION_fillon) as fillon," +
                     "  sum( case when cotsal_montant_lodeom<>0 then  cotsal_reduction_retraite else 0 end ) as red_retraite_lodeom," +
                     "  sum( case when cotsal_REDUCTION_fillon<>0 then  cotsal_reduction_retraite else 0 end ) as red_retraite_fillon," +
                     "  sum(case when cotsal_REDUCTION_fillon<>0 then cotsal_salaire_brut end) as base_fillon," +
                     "  sum(case when cotsal_montant_lodeom<>0 then cotsal_salaire_brut end) as base_lodeom," +
                    "sum(cotsal_montant_lodeom) as lodeom," +
                     "  sum(   cotsal_reduction_hsup_po) as red_hsup_po," +
                     "  sum( cotsal_reduction_hsup_pp) as red_hsup_pp," +
                     "case when sum(cotsal_mt_syndicat) is null then 0 else sum(cotsal_mt_syndicat) end as syndicat " +
                        " ,case when sum(cotsal_mt_cplt_af) is null then 0 else sum(cotsal_mt_cplt_af) end as mt_cplt_af " +
                        " ,case when sum(cotsal_mt_ded_af) is null then 0 else sum(cotsal_mt_ded_af) end as mt_ded_af " +
                        " ,case when sum(cotsal_base_cplt_af) is null then 0 else sum(cotsal_base_cplt_af) end as base_cplt_af " +
                        " ,case when sum(cotsal_base_ded_af) is null then 0 else sum(cotsal_base_ded_af) end as base_ded_af " +
                        " ,case when sum(cotsal_base_penibilite_univ) is null then 0 else sum(cotsal_base_penibilite_univ) end as base_penibilite_univ " +
                        " ,case when sum(cotsal_mt_penibilite_univ) is null then 0 else sum(cotsal_mt_penibilite_univ) end as mt_penibilite_univ " +
                        " ,case when sum(cotsal_base_penibilite_1_fac) is null then 0 else sum(cotsal_base_penibilite_1_fac) end as base_penibilite_1_fac " +
                        " ,case when sum(cotsal_mt_penibilite_1_fac) is null then 0 else sum(cotsal_mt_penibilite_1_fac) end as mt_penibilite_1_fac " +
                        " ,case when sum(cotsal_base_penibilite_plus_fac) is null then 0 else sum(cotsal_base_penibilite_plus_fac) end as base_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_penibilite_plus_fac) is null then 0 else sum(cotsal_mt_penibilite_plus_fac) end as mt_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_compl_maladie_pp) is null then 0 else sum(cotsal_mt_compl_maladie_pp) end as mt_compl_maladie_pp " +
                        " ,case when sum(cotsal_retenue_pas) is null then 0 else sum(cotsal_retenue_pas) end as retenue_pas," +
                        " case when sum( cotsal_REDUCTION_chomage) is null then 0 else sum( cotsal_REDUCTION_chomage) end as red_chomage," +
                        " (select sum(cotsal_salaire_brut) from cotisation_sal as c2 where c2.cotsal_num_paye=c1.cotsal_num_paye and cotsal_mt_participation_formation_cdd>0  ) as base_cdd" +
                        ",case when sum(cotsal_base_indem_rupconv_retr) is null then 0 else sum(cotsal_base_indem_rupconv_retr) end as base_rupconv_retr" +
                        ",case when sum(cotsal_mt_indem_rupconv_retr) is null then 0 else sum(cotsal_mt_indem_rupconv_retr) end as mt_rupconv_retr" +
                        " from cotisation_sal as c1 join paye on paye_id=cotsal_num_paye " +
                     "where cotsal_num_paye=@num_paye  group by cotsal_num_paye ";




                    }
                    else if (debut >= Convert.ToDateTime("01/01/2013"))
                    {



                        // Single-payslip mode, 2013 to 2018. Its select list names base_lodeom and
                        // lodeom twice. The DataTable keeps both under distinct column names, and
                        // row["base_lodeom"] and row["lodeom"] read the first occurrence of each.
                        bD.Cmd.CommandText = "select sum(cotsal_base_csg) as base_csg," +
                        " sum(cotsal_mt_csg_non_ded_impo_po+cotsal_mt_csg_ded_impo_po) as csg," +
                        "  sum(cotsal_mt_crds_po) as rds ," +
                       " sum(cotsal_base_lopom_deplaf) as base_lopom_deplaf," +
                        "  sum(cotsal_base_lopom_plaf) as base_lopom_plaf," +
                        " sum(cotsal_base_deplaf_hors_lopom) as base_hors_lopom_deplaf," +
                        " sum(cotsal_base_plaf_hors_lopom) as base_hors_lopom_plaf," +
                        "  sum(cotsal_tranche_A) as tranche_A, " +
                        "  sum(cotsal_tranche_B) as tranche_B," +
                        "  sum( cotsal_mt_maladie_po) as mal_po ," +
                        "  sum(cotsal_mt_maladie_pp) as mal_pp," +
                        "  sum(cotsal_mt_vieillesse_po_plaf) as vieil_po_plaf," +
                        "  sum(cotsal_mt_vieillesse_pp_plaf) as vieil_pp_plaf," +
                        "  sum(cotsal_mt_vieillesse_po_deplaf) as vieil_po_deplaf," +
                        "  sum(cotsal_mt_vieillesse_pp_deplaf) as vieil_pp_deplaf," +
                        "  case when sum(cotsal_mt_alloc_fam_pp) is null then 0 " +
                        "else sum(cotsal_mt_alloc_fam_pp) end  as alloc_pp," +
                        "  sum(	cotsal_mt_AT_pp) as at_pp," +
                        "  sum(cotsal_mt_contrib_sol_pp) as contrib_sol_pp," +
                        "  sum(cotsal_mt_fnal_pp_plaf) as fnal_pp," +
                        "  sum( cotsal_mt_fnal_pp_deplaf) as sup_fnal_pp," +
                        "  sum(  cotsal_mt_transport_pp) as transp_pp," +
                        "  sum(   cotsal_mt_deplaf_hors_lopom_po) as mt_deplaf_hors_lopom_po," +
                        "  sum( cotsal_mt_deplaf_hors_lopom_pp) as  mt_deplaf_hors_lopom_pp," +
                        "  sum(  cotsal_mt_plaf_hors_lopom_po) as mt_plaf_hors_lopom_po," +
                        "  sum( cotsal_mt_plaf_hors_lopom_pp) as mt_plaf_hors_lopom_pp," +
                        "  sum( cotsal_mt_prevoyance_pp) as mt_taxe_cont_pat_prev," +
                        "  sum( cotsal_mt_forfait_social+cotsal_mt_forfait_social_bis)  as mt_forfait_social," +
                        "  sum(cotsal_base_forfait_social+cotsal_base_forfait_social_bis) as base_forfait_social," +
                        "  sum(	cotsal_mutuelle_po) as mut_po," +
                        "  sum(   cotsal_mutuelle_pp) as mut_pp," +
                        "  sum(  cotsal_mt_AGS_pp) as ags_pp," +
                        "  sum(cotsal_mt_ass_chomage_po) as chom_po," +
                        "  sum( cotsal_mt_ass_chomage_pp) as chom_pp," +
                        "  sum( cotsal_mt_arcco_non_cadre_1_po) as arco_non_cadre_1_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_1_pp) as arco_non_cadre_1_pp," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_po) as arco_non_cadre_2_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_pp) as arco_non_cadre_2_pp," +
                        "  sum(cotsal_mt_arcco_cadre_A_po) as arco_cadre_A_po," +
                        "  sum(	cotsal_mt_arcco_cadre_A_pp) as arco_cadre_A_pp," +
                        "  sum( cotsal_mt_agirc_cadre_B_po) as agirc_B_po," +
                        "  sum(	cotsal_mt_agirc_cadre_B_pp) as agirc_B_pp," +
                        "  sum( cotsal_mt_agirc_cadre_C_po) as agirc_C_po, " +
                        "  sum(	cotsal_mt_agirc_cadre_C_pp) as agirc_C_pp," +
                        "  sum(cotsal_mt_cet_cadre_ABC_po) as cet_po, " +
                        "  sum(	cotsal_mt_cet_cadre_ABC_pp) as cet_pp," +
                        "  sum( cotsal_mt_agff_A_po) as agff_A_po," +
                        "  sum(	cotsal_mt_agff_A_pp) as agff_A_pp," +
                        "  sum( cotsal_mt_agff_non_cadre_2_po) as agff_2_po," +
                        "  sum(	cotsal_mt_agff_non_cadre_2_pp) as agff_2_pp," +
                        "  sum( cotsal_mt_agff_cadre_B_po) as agff_B_po," +
                        "  sum(	cotsal_mt_agff_cadre_B_pp) as agff_B_pp," +
                        "  sum( cotsal_mt_prevoyance_cadre_A_pp) as prev_A_pp," +
                        "  sum(	cotsal_mt_apec_B_po) as apec_B_po," +
                        "  sum( cotsal_mt_apec_B_pp) as apec_B_pp," +
                        "  sum(cotsal_forf_apec_an_cadre_po) as forf_apec_po," +
                        "  sum(cotsal_forf_apec_an_cadre_pp) as forf_apec_pp," +
                        "  sum(cotsal_forf_gmp_mens_cadre_po) as forf_gmp_po," +
                        "  sum(cotsal_forf_gmp_mens_cadre_pp) as forf_gmp_pp," +
                        "  sum(cotsal_mt_taxe_apprentissage) as taxe_app," +
                        "  sum(cotsal_mt_contribution_dvlpt_apprent) as cont_app," +
                        "  sum(  cotsal_mt_participation_formation) as form," +
                        "  sum(  cotsal_mt_participation_formation_cdd) as form_cdd," +
                        "  sum( cotsal_mt_participation_construction_20) as constr," +
                        "  sum( cotsal_mt_taxe_salaire) as taxe_sal," +
                        "  sum( cotsal_base_taxe_salaire) as base_taxe_sal," +
                        "  sum( cotsal_REDUCTION_fillon) as fillon," +
                        "  sum(cotsal_base_lodeom) as base_lodeom," +
                        "sum(cotsal_montant_lodeom) as lodeom," +
                        "  sum(   cotsal_reduction_hsup_po) as red_hsup_po," +
                        "  sum( cotsal_reduction_hsup_pp) as red_hsup_pp," +
                        "case when sum(cotsal_mt_syndicat) is null then 0 else sum(cotsal_mt_syndicat) end as syndicat " +
                        " ,case when sum(cotsal_mt_cplt_af) is null then 0 else sum(cotsal_mt_cplt_af) end as mt_cplt_af " +
                        " ,case when sum(cotsal_mt_ded_af) is null then 0 else sum(cotsal_mt_ded_af) end as mt_ded_af " +
                        " ,case when sum(cotsal_base_cplt_af) is null then 0 else sum(cotsal_base_cplt_af) end as base_cplt_af " +
                        " ,case when sum(cotsal_base_ded_af) is null then 0 else sum(cotsal_base_ded_af) end as base_ded_af " +
                        " ,case when sum(cotsal_base_penibilite_univ) is null then 0 else sum(cotsal_base_penibilite_univ) end as base_penibilite_univ " +
                        " ,case when sum(cotsal_mt_penibilite_univ) is null then 0 else sum(cotsal_mt_penibilite_univ) end as mt_penibilite_univ " +
                        " ,case when sum(cotsal_base_penibilite_1_fac) is null then 0 else sum(cotsal_base_penibilite_1_fac) end as base_penibilite_1_fac " +
                        " ,case when sum(cotsal_mt_penibilite_1_fac) is null then 0 else sum(cotsal_mt_penibilite_1_fac) end as mt_penibilite_1_fac " +
                        " ,case when sum(cotsal_base_penibilite_plus_fac) is null then 0 else sum(cotsal_base_penibilite_plus_fac) end as base_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_penibilite_plus_fac) is null then 0 else sum(cotsal_mt_penibilite_plus_fac) end as mt_penibilite_plus_fac " +
                        " ,case when sum(cotsal_mt_compl_maladie_pp) is null then 0 else sum(cotsal_mt_compl_maladie_pp) end as mt_compl_maladie_pp " +
                        " ,case when sum(cotsal_retenue_pas) is null then 0 else sum(cotsal_retenue_pas) end as retenue_pas " +
                          " , case when sum( cotsal_REDUCTION_chomage) is null then 0 else sum( cotsal_REDUCTION_chomage) end as red_chomage," +
                        " (select sum(cotsal_salaire_brut) from cotisation_sal as c2 where c2.cotsal_num_paye=c1.cotsal_num_paye and cotsal_mt_participation_formation_cdd>0  ) as base_cdd," +
                        "sum(case when cotsal_REDUCTION_fillon<>0 then cotsal_salaire_brut end) as base_fillon," +
                        "sum(case when cotsal_montant_lodeom<>0 then cotsal_salaire_brut end) as base_lodeom," + "sum(cotsal_montant_lodeom) as lodeom" +
                        ",case when sum(cotsal_base_indem_rupconv_retr) is null then 0 else sum(cotsal_base_indem_rupconv_retr) end as base_rupconv_retr" +
                        ",case when sum(cotsal_mt_indem_rupconv_retr) is null then 0 else sum(cotsal_mt_indem_rupconv_retr) end as mt_rupconv_retr" +
                        " from cotisation_sal as c1 " +
                     "  where cotsal_num_paye=@num_paye   group by cotsal_num_paye  ";
                    }
                    else
                    {




                        // Single-payslip mode, before 2013. The retirement-reduction aliases here
                        // are reduction_retraite_*, not red_retraite_*. Only the 2019 display
                        // branch reads the red_ names.
                        bD.Cmd.CommandText = "select sum(cotsal_base_csg+cotsal_base_csg_hsup) as base_csg," +
                        " sum(cotsal_mt_csg_non_ded_impo_po+cotsal_mt_csg_ded_impo_po+cotsal_mt_csg_hsup) as csg," +
                        "  sum(cotsal_mt_crds_po) as rds ," +
                       " sum(cotsal_base_lopom_deplaf) as base_lopom_deplaf," +
                        "  sum(cotsal_base_lopom_plaf) as base_lopom_plaf," +
                        " sum(cotsal_base_deplaf_hors_lopom) as base_hors_lopom_deplaf," +
                        " sum(cotsal_base_plaf_hors_lopom) as base_hors_lopom_plaf," +
                        "  sum(cotsal_tranche_A) as tranche_A, " +
                        "  sum(cotsal_tranche_B) as tranche_B," +
                        "  sum( cotsal_mt_maladie_po) as mal_po ," +
                        "  sum(cotsal_mt_maladie_pp) as mal_pp," +
                        "  sum(cotsal_mt_vieillesse_po_plaf) as vieil_po_plaf," +
                        "  sum(cotsal_mt_vieillesse_pp_plaf) as vieil_pp_plaf," +
                        "  sum(cotsal_mt_vieillesse_po_deplaf) as vieil_po_deplaf," +
                        "  sum(cotsal_mt_vieillesse_pp_deplaf) as vieil_pp_deplaf," +
                        "  sum(cotsal_mt_alloc_fam_pp) as alloc_pp," +
                        "  sum(	cotsal_mt_AT_pp) as at_pp," +
                        "  sum(cotsal_mt_contrib_sol_pp) as contrib_sol_pp," +
                        "  sum(cotsal_mt_fnal_pp_plaf) as fnal_pp," +
                        "  sum( cotsal_mt_fnal_pp_deplaf) as sup_fnal_pp," +
                        "  sum(  cotsal_mt_transport_pp) as transp_pp," +
                        "  sum(   cotsal_mt_deplaf_hors_lopom_po) as mt_deplaf_hors_lopom_po," +
                        "  sum( cotsal_mt_deplaf_hors_lopom_pp) as  mt_deplaf_hors_lopom_pp," +
                        "  sum(  cotsal_mt_plaf_hors_lopom_po) as mt_plaf_hors_lopom_po," +
                        "  sum( cotsal_mt_plaf_hors_lopom_pp) as mt_plaf_hors_lopom_pp," +
                        "  sum( cotsal_mt_prevoyance_pp) as mt_taxe_cont_pat_prev," +
                        "  sum( cotsal_mt_forfait_social+cotsal_mt_forfait_social_bis)  as mt_forfait_social," +
                        "  sum(cotsal_base_forfait_social+cotsal_base_forfait_social_bis) as base_forfait_social," +
                        "  sum(	cotsal_mutuelle_po) as mut_po," +
                        "  sum(   cotsal_mutuelle_pp) as mut_pp," +
                        "  sum(  cotsal_mt_AGS_pp) as ags_pp," +
                        "  sum(cotsal_mt_ass_chomage_po) as chom_po," +
                        "  sum( cotsal_mt_ass_chomage_pp) as chom_pp," +
                        "  sum( cotsal_mt_arcco_non_cadre_1_po) as arco_non_cadre_1_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_1_pp) as arco_non_cadre_1_pp," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_po) as arco_non_cadre_2_po," +
                        "  sum(cotsal_mt_arcco_non_cadre_2_pp) as arco_non_cadre_2_pp," +
                        "  sum(cotsal_mt_arcco_cadre_A_po) as arco_cadre_A_po," +
                        "  sum(	cotsal_mt_arcco_cadre_A_pp) as arco_cadre_A_pp," +
                        "  sum( cotsal_mt_agirc_cadre_B_po) as agirc_B_po," +
                        "  sum(	cotsal_mt_agirc_cadre_B_pp) as agirc_B_pp," +
                        "  sum( cotsal_mt_agirc_cadre_C_po) as agirc_C_po, " +
                        "  sum(	cotsal_mt_agirc_cadre_C_pp) as agirc_C_pp," +
                        "  sum(cotsal_mt_cet_cadre_ABC_po) as cet_po, " +
                        "  sum(	cotsal_mt_cet_cadre_ABC_pp) as cet_pp," +
                        "  sum( cotsal_mt_agff_A_po) as agff_A_po," +
                        "  sum(	cotsal_mt_agff_A_pp) as agff_A_pp," +
                        "  sum( cotsal_mt_agff_non_cadre_2_po) as agff_2_po," +
                        "  sum(	cotsal_mt_agff_non_cadre_2_pp) as agff_2_pp," +
                        "  sum( cotsal_mt_agff_cadre_B_po) as agff_B_po," +
                        "  sum(	cotsal_mt_agff_cadre_B_pp) as agff_B_pp," +
                        "  sum( cotsal_mt_prevoyance_cadre_A_pp) as prev_A_pp," +
                        "  sum(	cotsal_mt_apec_B_po) as apec_B_po," +
                        "  sum( cotsal_mt_apec_B_pp) as apec_B_pp," +
                        "  sum(cotsal_forf_apec_an_cadre_po) as forf_apec_po," +
                        "  sum(cotsal_forf_apec_an_cadre_pp) as forf_apec_pp," +
                        "  sum(cotsal_forf_gmp_mens_cadre_po) as forf_gmp_po," +
                        "  sum(cotsal_forf_gmp_mens_cadre_pp) as forf_gmp_pp," +
                        "  sum(cotsal_mt_taxe_apprentissage) as taxe_app," +
                        "  sum(cotsal_mt_contribution_dvlpt_apprent) as cont_app," +
                        "  sum(  cotsal_mt_participation_formation) as form," +
                        "  sum(  cotsal_mt_participation_formation_cdd) as form_cdd," +
                        "  sum( cotsal_mt_participation_construction_20) as constr," +
                        "  sum( cotsal_mt_taxe_salaire) as taxe_sal," +
                        "  sum( cotsal_base_taxe_salaire) as base_taxe_sal," +
                        "  sum( cotsal_REDUCTION_fillon) as fillon," +
                        "  sum(cotsal_base_lodeom) as base_lodeom," +
                        "sum(cotsal_montant_lodeom) as lodeom," +
                        "  sum( case when cotsal_montant_lodeom<>0 then  cotsal_reduction_retraite else 0 end ) as reduction_retraite_lodeom," +
                        "  sum( case when cotsal_REDUCTION_fillon<>0 then  cotsal_reduction_retraite else 0 end ) as reduction_retraite_fillon," +
                        "  sum(   cotsal_reduction_hsup_po) as red_hsup_po," +
                        "  sum( cotsal_reduction_hsup_pp) as red_hsup_pp," +
                        "case when  sum(cotsal_mt_compl_maladie_pp) is null then 0 else sum(cotsal_mt_compl_maladie_pp)  end  as mt_compl_maladie_pp " +
                        ",case when sum(cotsal_base_cplt_af) is null then 0 else sum(cotsal_base_cplt_af) end as base_cplt_af " +
                        ",case when sum(cotsal_mt_cplt_af) is null then 0 else sum(cotsal_mt_cplt_af) end as mt_cplt_af " +
                        ",case when sum(cotsal_base_ded_af) is null then 0 else sum(cotsal_base_ded_af) end as base_ded_af " +
                        ",case when sum(cotsal_mt_ded_af) is null then 0 else sum(cotsal_mt_ded_af) end as mt_ded_af " +
                        " , case when sum( cotsal_REDUCTION_chomage) is null then 0 else sum( cotsal_REDUCTION_chomage) end as red_chomage," +
                        " (select case when sum(cotsal_salaire_brut) is null then 0 else sum(cotsal_salaire_brut) end  from cotisation_sal as c2 where c2.cotsal_num_paye=c1.cotsal_num_paye and cotsal_mt_participation_formation_cdd>0  ) as base_cdd" +
                        ",sum(case when cotsal_REDUCTION_fillon<>0 then cotsal_salaire_brut end) as base_fillon, 0 as syndicat, 0 as base_penibilite_univ, 0 as mt_penibilite_univ, 0 as base_penibilite_1_fac, 0 as mt_penibilite_1_fac, 0 as base_penibilite_plus_fac, 0 as mt_penibilite_plus_fac, 0 as base_rupconv_retr, 0 as mt_rupconv_retr, 0 as retenue_pas" +
                        " from cotisation_sal as c1 join paye on paye_id=cotsal_num_paye " +
                     "where cotsal_num_paye=@num_paye    group by cotsal_num_paye ";





                    }
                    // @num_paye is added after the query text is set. The later single-payslip
                    // queries below reuse it.
                    bD.AjouterParam("@num_paye", num_paye);
                    // In single mode, the contribution aggregate, the partial-unemployment
                    // records, the retirement sum and the benefit sum are all filtered by this one
                    // @num_paye value.
                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // Unlike period mode, this aggregate is grouped, so dt_cotis may stay empty.
                    // The whole display loop is then skipped, including the URSSAF and AUTRES
                    // header rows.
                    bD.DataAdapter.Fill(dt_cotis);


                    // Partial-unemployment rows are read as individual rows, one per record, not
                    // as an aggregate. They are summed in C# further down.
                    bD.Cmd.CommandText = "select * from cotisation_chomage_partiel where ccp_num_paye=@num_paye";


                    // Reuses @num_paye: the text changes but the parameter collection does not.
                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // Here the records carry only the ccp_ columns, with no paye join. That is all
                    // the summing loop needs.
                    bD.DataAdapter.Fill(dt_chom_partiel);

                    // Same employer and employee sums as in period mode, limited to one payslip.
                    // Without GROUP BY it still returns one row, 0 and 0 when the payslip has no
                    // retirement record.
                    bD.Cmd.CommandText = "select " +
                        " case when sum(cr_mt_A+cr_mt_B+cr_mt_C+cr_mt_forfait) is null then 0 else " +
                        " sum(cr_mt_A+cr_mt_B+cr_mt_C+cr_mt_forfait) end as cot_pat, " +
                        " case when sum(cr_mt_A_sal+cr_mt_B_sal+cr_mt_C_sal+cr_mt_forfait_sal) is null then 0 else " +
                        "sum(cr_mt_A_sal+cr_mt_B_sal+cr_mt_C_sal+cr_mt_forfait_sal) end as cot_sal " +
                        " from cotisation_retraite " +
                        " where cr_num_paye=@num_paye ";


                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // dt_retraite thus holds exactly one row in both modes.
                    bD.DataAdapter.Fill(dt_retraite);

                    // Example: a payslip with elements of 30 on rubric 5103 and 20 on rubric 5106
                    // yields mt = 50, later shown as -50. An element on rubric 5107 is ignored.
                    bD.Cmd.CommandText = "select " +
                        " case when sum(ep_montant) is null then 0 else " +
                        " sum(ep_montant) end as mt " +
                        " from elem_paye " +
                        " where ep_num_paye=@num_paye and (ep_rub>=5102 and ep_rub<=5106) " +
                        " ";


                    bD.DataAdapter.SelectCommand = bD.Cmd;
                    // After this Fill all four tables are loaded, and the command is not used
                    // again in this method.
                    bD.DataAdapter.Fill(dt_avantage);
                }









                // tot_pat and tot_sal accumulate employer and employee totals across every section
                // below. Reductions are subtracted from them, and deductions are added as negative
                // amounts.
                decimal tot_pat = default(decimal);
                // mt_sal, mt_pat and mt_base are scratch values reused by every section. A section
                // that does not reset one of them leaves the previous section's value in it.
                decimal mt_sal = default(decimal);
                decimal mt_pat = default(decimal);
                // Employee total. Negative entries, such as the overtime reduction and the
                // partial-unemployment capping, lower it.
                decimal tot_sal = default(decimal);
                // The base shown in the base column of the current line. It never enters either
                // total.
                decimal mt_base = default(decimal);
                // In period mode this loop runs exactly once. In single mode it runs once, or not
                // at all when the payslip has no contribution row.
                foreach (DataRow row in dt_cotis.Rows)
                {
                    // The grid is only appended to here, never cleared, so this header follows
                    // whatever rows the grid already holds. The header is added even when every
                    // URSSAF line below stays hidden.
                    cot_dataGridView1.Rows.Add();
                    // Every cell write targets RowCount - 1, so each Rows.Add must come before the
                    // writes that fill its row.
                    cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "URSSAF";
                    // CSG is employee-only, so the employer part is forced to 0 before it is added
                    // to tot_pat.
                    mt_pat = default(decimal);

                    trace = trace + " csg= " + row["csg"].ToString() + ";";
					// Convert.ToDecimal throws on DBNull. Any of these unguarded SUM columns being
					// NULL, for example in period mode with no matching payslips, ends in the
					// catch block.
					mt_sal = Convert.ToDecimal(row["csg"]);
					// base_csg sums cotsal_base_csg. In the pre-2013 variants it also adds
					// cotsal_base_csg_hsup.
					mt_base = Convert.ToDecimal(row["base_csg"]);
					// Adds 0 to the employer total, which keeps the same add-then-test shape as
					// every other line.
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    // A line is shown only when one of the amounts is strictly positive, so zero
                    // or negative values are hidden. Even when the line is hidden, the amount has
                    // already been added to the totals above.
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        // The base, employer and employee cells receive decimal text formatted
                        // with the current culture, not numeric values.
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "C.S.G. ";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // RDS is also employee-only, so the employer part is cleared again before it
                    // is added.
                    mt_pat = default(decimal);

                    // RDS shares the CSG base.
                    trace = trace + " csg= " + row["rds"].ToString() + ";";
                    // rds is an unguarded SUM of cotsal_mt_crds_po in every variant.
                    mt_sal = Convert.ToDecimal(row["rds"]);
					// Same base as the CSG line above.
					mt_base = Convert.ToDecimal(row["base_csg"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "R.D.S.";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // In each fund, _pp columns feed the employer column and _po columns feed the
                    // employee column.
                    mt_pat = Convert.ToDecimal(row["mal_pp"]);
                    // mal_pp and mal_po are unguarded sums in every variant, so a NULL here also
                    // ends in the catch block.
                    mt_sal = Convert.ToDecimal(row["mal_po"]);
					// The MALADIE line shows the uncapped LOPOM base.
					mt_base = Convert.ToDecimal(row["base_lopom_deplaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "MALADIE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // This supplement has no base shown, and only its employer amount enters the
                    // totals. The test is != 0, so a negative amount is also displayed.
                    mt_base = default(decimal);
                    // mt_compl_maladie_pp is guarded to 0 in all six variants, so this conversion
                    // never meets DBNull.
                    mt_pat = Convert.ToDecimal(row["mt_compl_maladie_pp"]);
                    // Only tot_pat moves for this line; tot_sal is left as it was.
                    tot_pat += mt_pat;
                    if (mt_pat != 0)
                    {
                        cot_dataGridView1.Rows.Add();
						cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CPLT MALADIE > 2.5smic";
						cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
						cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Capped old-age insurance: the employer amount comes from the _pp_plaf sum,
                    // the employee amount from the _po_plaf sum.
                    mt_pat = Convert.ToDecimal(row["vieil_pp_plaf"]);
                    mt_sal = Convert.ToDecimal(row["vieil_po_plaf"]);
					// The capped line uses the capped LOPOM base; the uncapped line below uses
					// base_lopom_deplaf.
					mt_base = Convert.ToDecimal(row["base_lopom_plaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "VIEILLESSE PLAFONNEE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Uncapped old-age insurance, on the same uncapped LOPOM base as MALADIE.
                    mt_pat = Convert.ToDecimal(row["vieil_pp_deplaf"]);
                    mt_sal = Convert.ToDecimal(row["vieil_po_deplaf"]);
					mt_base = Convert.ToDecimal(row["base_lopom_deplaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "VIEILLESSE DEPLAFONNEE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

					// Family allowances are employer-only. mt_sal is reset so that the previous
					// line's employee amount does not leak into this line.
					mt_base = Convert.ToDecimal(row["base_lopom_deplaf"]);
					mt_sal = default(decimal);
                    // alloc_pp is guarded to 0 in the 2013 and 2019 variants but is a plain SUM
                    // before 2013.
                    mt_pat = Convert.ToDecimal(row["alloc_pp"]);
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "ALLOCATIONS FAMILIALES";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

					// The AF complement and deduction columns are guarded to 0 in all six
					// variants, so these conversions cannot throw on NULL.
					mt_base = Convert.ToDecimal(row["base_cplt_af"]);
					mt_sal = default(decimal);
                    // Employer-only, on its own base_cplt_af, and shown only when the amount is
                    // positive.
                    mt_pat = Convert.ToDecimal(row["mt_cplt_af"]);
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "COMPLEMENT AF";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

					// The deduction shows its own base, base_ded_af, rather than a LOPOM base.
					mt_base = Convert.ToDecimal(row["base_ded_af"]);
					mt_sal = default(decimal);
                    // The AF deduction is negated on reading, so adding it lowers tot_pat.
                    // Example: mt_ded_af = 40 gives mt_pat = -40 and reduces tot_pat by 40. The
                    // test below uses != 0 because this value is normally negative and would never
                    // pass "> 0".
                    mt_pat = -Convert.ToDecimal(row["mt_ded_af"]);
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat != 0 || mt_sal != 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "DEDUCTION AF";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // AT, the solidarity contribution and FNAL are employer-only lines, all shown
                    // on the capped LOPOM base.
                    mt_pat = Convert.ToDecimal(row["at_pp"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["base_lopom_plaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AT";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Same shape as AT: an employer amount only, on the capped LOPOM base.
                    mt_pat = Convert.ToDecimal(row["contrib_sol_pp"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["base_lopom_plaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CONTRIB. SOL. AUTONOMIE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // FNAL uses the capped base; the supplement below switches to the tranche sum.
                    mt_pat = Convert.ToDecimal(row["fnal_pp"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["base_lopom_plaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FNAL";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Supplementary FNAL is employer-only, read from the uncapped FNAL column.
                    mt_pat = Convert.ToDecimal(row["sup_fnal_pp"]);
					mt_sal = default(decimal);
					// The base for supplement FNAL, transport, AGS, chomage and the training and
					// apprenticeship taxes is tranche A + tranche B. Example: 3000 + 500 = 3500.
					mt_base = Convert.ToDecimal(row["tranche_A"]) + Convert.ToDecimal(row["tranche_B"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "SUPPLEMENT FNAL (>=20 sal)";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // The transport levy is employer-only and uses the same tranche A + tranche B
                    // base as supplementary FNAL.
                    mt_pat = Convert.ToDecimal(row["transp_pp"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["tranche_A"]) + Convert.ToDecimal(row["tranche_B"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "VERSEMENT TRANSPORT TRANCHE A";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Sickness contributions outside LOPOM, uncapped: both sides, on
                    // base_hors_lopom_deplaf.
                    mt_pat = Convert.ToDecimal(row["mt_deplaf_hors_lopom_pp"]);
                    mt_sal = Convert.ToDecimal(row["mt_deplaf_hors_lopom_po"]);
					mt_base = Convert.ToDecimal(row["base_hors_lopom_deplaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "MALADIE DEPLAFONNEE TAUX NORMAL";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // The capped counterpart, on base_hors_lopom_plaf.
                    mt_pat = Convert.ToDecimal(row["mt_plaf_hors_lopom_pp"]);
                    mt_sal = Convert.ToDecimal(row["mt_plaf_hors_lopom_po"]);
					mt_base = Convert.ToDecimal(row["base_hors_lopom_plaf"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "MALADIE PLAFONNEE TAUX NORMAL";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Employer-only levy, read from the sum of cotsal_mt_prevoyance_pp under the
                    // alias mt_taxe_cont_pat_prev.
                    mt_pat = Convert.ToDecimal(row["mt_taxe_cont_pat_prev"]);
					mt_sal = default(decimal);
					// The base shown for this prevoyance levy is the sum of the employer mutual
					// amount and the employer cadre A prevoyance amount, not a salary figure.
					mt_base = Convert.ToDecimal(row["mut_pp"]) + Convert.ToDecimal(row["prev_A_pp"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "TAXE / CONTRIB. PAT. PREVOYANCE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // DBNull converts to empty text, so this test skips the conversion when the
                    // SUM is NULL.
                    mt_pat = default(decimal);
                    if (row["mt_forfait_social"].ToString().Trim() != "")
                    {
                        // In the query, mt_forfait_social adds the main and bis forfait social
                        // amounts row by row before summing.
                        mt_pat = Convert.ToDecimal(row["mt_forfait_social"]);
                    }

                    mt_sal = default(decimal);
                    if (row["base_forfait_social"].ToString().Trim() != "")
                    {
                        mt_base = Convert.ToDecimal(row["base_forfait_social"]);
                    }

                    // The forfait social is employer-only; mt_sal was cleared just above.
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FORFAIT SOCIAL";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }


					// The union-funding line is shown on the uncapped LOPOM base.
					mt_base = Convert.ToDecimal(row["base_lopom_deplaf"]);
					mt_sal = default(decimal);
                    // syndicat is NULL-guarded to 0 in the 2013 and 2019 queries only.
                    mt_pat = Convert.ToDecimal(row["syndicat"]);
                    // Pre-2013 variants return a constant 0 for syndicat, so for those dates this
                    // line stays hidden.
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FOND FINANCE. SYNDICAT";
							// The label switches on the date the period starts. Convert.ToDateTime
							// parses "01/06/2016" with the current culture: in a day/month culture
							// this is 1 June, in a month/day culture 6 January.
							if(debut>=Convert.ToDateTime("01/06/2016"))
							{
							// Overwrites the label just written on the same row, so only one of
							// the two texts remains.
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "Contr. Dialogue social";
							}
						cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

					// The three penibilite lines and the rupture line read columns guarded to 0 or
					// set to a constant 0. They stay hidden, rather than throwing, when there is
					// nothing to show.
					mt_base = Convert.ToDecimal(row["base_penibilite_univ"]);
					mt_sal = default(decimal);
                    mt_pat = Convert.ToDecimal(row["mt_penibilite_univ"]);
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PENIBILITE UNIV.";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Same pattern, with the 1_fac base and amount.
                    mt_base = Convert.ToDecimal(row["base_penibilite_1_fac"]);
					mt_sal = default(decimal);
                    mt_pat = Convert.ToDecimal(row["mt_penibilite_1_fac"]);
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PENIBILITE 1 FAC";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Same pattern, with the plus_fac base and amount.
                    mt_base = Convert.ToDecimal(row["base_penibilite_plus_fac"]);
					mt_sal = default(decimal);
                    mt_pat = Convert.ToDecimal(row["mt_penibilite_plus_fac"]);
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PENIBILITE PLUS. FAC";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

					  // The conventional-rupture and retirement indemnity contribution is
					  // employer-only, on base_rupconv_retr.
					  mt_base = Convert.ToDecimal(row["base_rupconv_retr"]);
					mt_sal = default(decimal);
                    mt_pat = Convert.ToDecimal(row["mt_rupconv_retr"]);
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "COTISATION RUPTURE CONV. ET RETRAITE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // AGS is employer-only. Its base sums the two tranches in the other order,
                    // which gives the same total.
                    mt_pat = Convert.ToDecimal(row["ags_pp"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["tranche_B"]) + Convert.ToDecimal(row["tranche_A"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FONDS DE GARANTIE DES SALAIRES (AGS)";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Unemployment insurance is the one tranche-based line with both sides:
                    // employer from chom_pp, employee from chom_po.
                    mt_pat = Convert.ToDecimal(row["chom_pp"]);
                    mt_sal = Convert.ToDecimal(row["chom_po"]);
					mt_base = Convert.ToDecimal(row["tranche_B"]) + Convert.ToDecimal(row["tranche_A"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "ASSURANCE CHOMAGE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // The overtime reductions are stored as positive amounts. They are subtracted
                    // from both totals and displayed negated.
                    mt_pat = Convert.ToDecimal(row["red_hsup_pp"]);
                    // Both sides are read, and each lowers only its own total.
                    mt_sal = Convert.ToDecimal(row["red_hsup_po"]);
					mt_base = default(decimal);
					// Subtracted, not added. With red_hsup_pp = 50 the employer total drops by 50
					// and the line shows -50.
					tot_pat -= mt_pat;
                    tot_sal -= mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "REDUCTIONS HEURES SUPP";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = (-mt_pat).ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = (-mt_sal).ToString();
                    }

					// base_fillon is a SUM over a CASE without ELSE, so it is NULL when no row
					// carries a Fillon reduction. Both the amount and the base are checked for
					// empty text before conversion.
					mt_pat = default(decimal);
					// fillon is a plain SUM, NULL when no row contributes a value, so the text
					// test keeps mt_pat at 0 then.
					if (row["fillon"].ToString().Trim() != "")
					{
						mt_pat = Convert.ToDecimal(row["fillon"]);
					}

					mt_sal = default(decimal);
                    mt_base = default(decimal);
                    // The same empty-text test, written with Length; both forms skip DBNull.
                    if (row["base_fillon"].ToString().Trim().Length > 0)
                    {
                        mt_base = Convert.ToDecimal(row["base_fillon"]);
                    }

					// The Fillon reduction lowers the employer total only. mt_sal stays 0.
					tot_pat -= mt_pat;
                    // mt_sal is 0 here, so this subtraction leaves tot_sal unchanged.
                    tot_sal -= mt_sal;
					if (mt_pat > 0 || mt_sal > 0)
					{
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "REDUCTION FILLON";
						cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
						// The employer cell shows the reduction negated. With fillon = 300 it
						// reads -300, and tot_pat has already lost 300.
						cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = (-mt_pat).ToString();
						cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
					}

					mt_pat = default(decimal);
					// lodeom is a plain SUM of cotsal_montant_lodeom in every variant.
					if (row["lodeom"].ToString().Trim() != "")
					{
						mt_pat = Convert.ToDecimal(row["lodeom"]);
					}

					mt_sal = default(decimal);
                    mt_base = default(decimal);
                    // In the 2019 variants base_lodeom is the gross salary of rows carrying a
                    // LODEOM amount. Elsewhere it is the stored cotsal_base_lodeom.
                    if (row["base_lodeom"].ToString().Trim() != "")
                    {
                        mt_base = Convert.ToDecimal(row["base_lodeom"]); ;
                    }

					// LODEOM is handled exactly like Fillon: positive in the data, subtracted from
					// tot_pat, and shown negated.
					tot_pat -= mt_pat;
                    tot_sal -= mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "REDUCTION LODEOM";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = (-mt_pat).ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // This row is informational. It shows the part of the reductions attributed to
                    // chomage, in parentheses and negated, and it is deliberately not added to
                    // either total. The NULL guard in the query makes it 0, not empty, so the row
                    // appears whenever the column exists.
                    if (row["red_chomage"].ToString().Trim() != "")
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "DONT REDUCTION CHOMAGE";
                        // The text is built by concatenation: red_chomage = 120 gives (-120). It
                        // is placed in the employer column only, with no base.
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "(" + -Convert.ToDecimal(row["red_chomage"]) + ")";
                    }

					// From 2019 the unified AGIRC-ARRCO layout is used. A header row comes first,
					// and bases come from tranche_A and tranche_B instead of the non-cadre fields.
					if(debut>=Convert.ToDateTime("01/01/2019"))
					{
						// The display picks its layout with the same debut test as the query. The
						// base_cet and red_retraite_ columns read in this branch therefore exist
						// in the variant that was run.
						cot_dataGridView1.Rows.Add();
						cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGIRC ARRCO";
						// Tranche 1 uses the arco_non_cadre_1 columns for both sides, on the
						// tranche_A base from the query row.
						mt_pat = Convert.ToDecimal(row["arco_non_cadre_1_pp"]);
						mt_sal = Convert.ToDecimal(row["arco_non_cadre_1_po"]);
						mt_base = Convert.ToDecimal(row["tranche_A"]);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						// Retirement lines use != 0, so negative corrections are displayed too,
						// unlike the URSSAF lines above, which use > 0.
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGIRC ARRCO TRANCHE 1";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// Tranche 2 uses the arco_non_cadre_2 columns, on the tranche_B base from
						// the query row.
						mt_pat = Convert.ToDecimal(row["arco_non_cadre_2_pp"]);
						mt_sal = Convert.ToDecimal(row["arco_non_cadre_2_po"]);
						mt_base = Convert.ToDecimal(row["tranche_B"]);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGIRC ARRCO TRANCHE 2";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// Cadre tranche A keeps its own line in this layout, on the form-level
						// tot_cadres_A base.
						mt_pat = Convert.ToDecimal(row["arco_cadre_A_pp"]);
						mt_sal = Convert.ToDecimal(row["arco_cadre_A_po"]);
						// tot_cadres_A, tot_cadres_B and tot_cadres_C are form-level values not
						// set in this method. They must hold their bases before this method runs.
						mt_base = tot_cadres_A;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "ARRCO CADRES TRANCHE A";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// AGIRC tranche B, on tot_cadres_B.
						mt_pat = Convert.ToDecimal(row["agirc_B_pp"]);
						mt_sal = Convert.ToDecimal(row["agirc_B_po"]);
						mt_base = tot_cadres_B;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGIRC TRANCHE B";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// AGIRC tranche C, on tot_cadres_C.
						mt_pat = Convert.ToDecimal(row["agirc_C_pp"]);
						mt_sal = Convert.ToDecimal(row["agirc_C_po"]);
						mt_base = tot_cadres_C;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGIRC TRANCHE C";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["cet_pp"]);
						// The CET amounts are rounded to 2 decimals, half away from zero, before
						// totalling, so the total matches the displayed line. Example: 12.345
						// becomes 12.35.
						mt_pat = Math.Round(mt_pat, 2, MidpointRounding.AwayFromZero);
						// The employee CET amount gets the same two-decimal rounding as the
						// employer amount.
						mt_sal = Convert.ToDecimal(row["cet_po"]);
						mt_sal = Math.Round(mt_sal, 2, MidpointRounding.AwayFromZero);
						// In the 2019 layout the CET base is the gross salary of rows that have a
						// tranche B.
						mt_base = Convert.ToDecimal(row["base_cet"]);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CET (contrib. eq. Tech.)";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// The agff_A columns are shown here as CEG T1, on base tranche_A.
						mt_pat = Convert.ToDecimal(row["agff_A_pp"]);
						mt_sal = Convert.ToDecimal(row["agff_A_po"]);
						mt_base = Convert.ToDecimal(row["tranche_A"]);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CEG (contrib. eq. géné.) T1";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// The agff_2 columns are shown as CEG T2, on base tranche_B.
						mt_pat = Convert.ToDecimal(row["agff_2_pp"]);
						mt_sal = Convert.ToDecimal(row["agff_2_po"]);
						mt_base = Convert.ToDecimal(row["tranche_B"]);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CEG (contrib. eq. géné.) T2";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// AGFF cadre tranche B, on tot_cadres_B.
						mt_pat = Convert.ToDecimal(row["agff_B_pp"]);
						mt_sal = Convert.ToDecimal(row["agff_B_po"]);
						mt_base = tot_cadres_B;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGFF CADRE TRANCHE B";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// Cadre tranche A prevoyance is employer-only, on tot_cadres_A, so mt_sal
						// is cleared for it.
						mt_pat = Convert.ToDecimal(row["prev_A_pp"]);
						mt_sal = default(decimal);
						mt_base = tot_cadres_A;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PREVOYANCE CADRES TRANCHE A";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["apec_B_pp"]);
						// The APEC amounts are rounded the same way as CET. In this layout the
						// base is tranche A + tranche B of cadres.
						mt_pat = Math.Round(mt_pat, 2, MidpointRounding.AwayFromZero);
						// The employee APEC share is rounded the same way as the employer share.
						mt_sal = Convert.ToDecimal(row["apec_B_po"]);
						mt_sal = Math.Round(mt_sal, 2, MidpointRounding.AwayFromZero);
						mt_base = tot_cadres_B + tot_cadres_A;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "APEC CADRE";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// Both sides come from the monthly GMP forfait columns. The line shows
						// when either side is non-zero.
						mt_pat = Convert.ToDecimal(row["forf_gmp_pp"]);
						mt_sal = Convert.ToDecimal(row["forf_gmp_po"]);
						// The GMP and APEC forfaits are flat amounts with no base, so the base
						// column shows 0.
						mt_base = default(decimal);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FORFAIT GMP MENSUEL";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["forf_apec_pp"]);
						mt_sal = Convert.ToDecimal(row["forf_apec_po"]);
						mt_base = default(decimal);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FORFAIT APEC ANNUEL";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// The retirement part of the Fillon and LODEOM reductions is shown as a
						// negative employer line and lowers tot_pat. These columns exist only in
						// the 2019 query.
						if (row["red_retraite_fillon"].ToString().Trim().Length > 0)
						{
							// The text test skips only DBNull, so a 0 still passes and the line
							// can show 0. Example: 85 gives -85 and lowers tot_pat by 85.
							mt_pat=-Convert.ToDecimal(row["red_retraite_fillon"]);
							tot_pat+=mt_pat;
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "REDUCTION RETRAITE FILLON";
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
						}

						if (row["red_retraite_lodeom"].ToString().Trim().Length > 0)
						{
							// Same handling for the LODEOM share of the retirement reduction.
							mt_pat=-Convert.ToDecimal(row["red_retraite_lodeom"]);
							tot_pat+=mt_pat;
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "REDUCTION RETRAITE LODEOM";
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
						}
						// Both are cleared so that nothing from the last retirement line carries
						// into the AUTRES section.
						mt_sal=default(decimal);
						mt_base=default(decimal);
					}
					else
					{
						// Pre-2019 layout: no header row, and the two non-cadre ARRCO lines come
						// first.
						mt_pat = Convert.ToDecimal(row["arco_non_cadre_1_pp"]);
						mt_sal = Convert.ToDecimal(row["arco_non_cadre_1_po"]);
						// Before 2019 the non-cadre bases come from the form fields
						// tot_non_cadres_A and tot_non_cadres_B, not from the query row.
						mt_base = tot_non_cadres_A;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "ARRCO NON CADRES TRANCHE 1";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// Non-cadre tranche 2, on tot_non_cadres_B.
						mt_pat = Convert.ToDecimal(row["arco_non_cadre_2_pp"]);
						mt_sal = Convert.ToDecimal(row["arco_non_cadre_2_po"]);
						mt_base = tot_non_cadres_B;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "ARRCO NON CADRES TRANCHE 2";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// From here the bases match the 2019 layout, except for CET, AGFF tranche
						// 2 and APEC.
						mt_pat = Convert.ToDecimal(row["arco_cadre_A_pp"]);
						mt_sal = Convert.ToDecimal(row["arco_cadre_A_po"]);
						mt_base = tot_cadres_A;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "ARRCO CADRES TRANCHE A";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["agirc_B_pp"]);
						mt_sal = Convert.ToDecimal(row["agirc_B_po"]);
						mt_base = tot_cadres_B;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGIRC TRANCHE B";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["agirc_C_pp"]);
						mt_sal = Convert.ToDecimal(row["agirc_C_po"]);
						mt_base = tot_cadres_C;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGIRC TRANCHE C";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// The CET amounts are rounded as in the 2019 branch.
						mt_pat = Convert.ToDecimal(row["cet_pp"]);
						mt_pat = Math.Round(mt_pat, 2, MidpointRounding.AwayFromZero);
						mt_sal = Convert.ToDecimal(row["cet_po"]);
						mt_sal = Math.Round(mt_sal, 2, MidpointRounding.AwayFromZero);
						// Before 2019 the CET base is the sum of the three cadre tranches.
						mt_base = tot_cadres_A + tot_cadres_B + tot_cadres_C;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CET TRANCHES A,B,C";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// AGFF tranche A takes tranche_A from the query row. The other pre-2019
						// retirement bases come from form-level values.
						mt_pat = Convert.ToDecimal(row["agff_A_pp"]);
						mt_sal = Convert.ToDecimal(row["agff_A_po"]);
						mt_base = Convert.ToDecimal(row["tranche_A"]);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGFF TRANCHE A";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// AGFF non-cadre tranche 2, on tot_non_cadres_B.
						mt_pat = Convert.ToDecimal(row["agff_2_pp"]);
						mt_sal = Convert.ToDecimal(row["agff_2_po"]);
						mt_base = tot_non_cadres_B;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGFF NON CADRE TRANCHE 2";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["agff_B_pp"]);
						mt_sal = Convert.ToDecimal(row["agff_B_po"]);
						mt_base = tot_cadres_B;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AGFF CADRE TRANCHE B";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["prev_A_pp"]);
						mt_sal = default(decimal);
						mt_base = tot_cadres_A;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PREVOYANCE CADRES TRANCHE A";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["apec_B_pp"]);
						mt_pat = Math.Round(mt_pat, 2, MidpointRounding.AwayFromZero);
						mt_sal = Convert.ToDecimal(row["apec_B_po"]);
						mt_sal = Math.Round(mt_sal, 2, MidpointRounding.AwayFromZero);
						// Before 2019 the APEC base is tot_cadres_B alone; the 2019 layout uses
						// tranche A + tranche B.
						mt_base = tot_cadres_B;
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "APEC CADRE TRANCHE B";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						mt_pat = Convert.ToDecimal(row["forf_gmp_pp"]);
						mt_sal = Convert.ToDecimal(row["forf_gmp_po"]);
						mt_base = default(decimal);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FORFAIT GMP MENSUEL";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}

						// The mutual line below sets mt_pat, mt_sal and mt_base, so no reset is
						// needed after this last retirement line.
						mt_pat = Convert.ToDecimal(row["forf_apec_pp"]);
						mt_sal = Convert.ToDecimal(row["forf_apec_po"]);
						mt_base = default(decimal);
						tot_pat += mt_pat;
						tot_sal += mt_sal;
						if (mt_pat != 0 || mt_sal != 0)
						{
							cot_dataGridView1.Rows.Add();
							cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "FORFAIT APEC ANNUEL";
							cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
							cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
							cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
						}
					}

					// A header row with no amounts starts the "other" section.
					cot_dataGridView1.Rows.Add();
                    cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "AUTRES";
                    // Mutual: employer from mut_pp, employee from mut_po. mut_pp also served above
                    // as part of the prevoyance levy base.
                    mt_pat = Convert.ToDecimal(row["mut_pp"]);
                    mt_sal = Convert.ToDecimal(row["mut_po"]);
					// The mutual deduction is shown without a base.
					mt_base = default(decimal);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "RETENUE MUTUELLE ";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // The apprenticeship tax, its development contribution, and the training and
                    // construction participations are employer-only lines on the tranche A +
                    // tranche B base.
                    mt_pat = Convert.ToDecimal(row["taxe_app"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["tranche_B"]) + Convert.ToDecimal(row["tranche_A"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "TAXE D'APPRENTISSAGE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Same base as the apprenticeship tax.
                    mt_pat = Convert.ToDecimal(row["cont_app"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["tranche_B"]) + Convert.ToDecimal(row["tranche_A"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CONTRIBUTION DVLPT APPRENTISSAGE";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    mt_pat = Convert.ToDecimal(row["form"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["tranche_B"]) + Convert.ToDecimal(row["tranche_A"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PARTICIPATION FORMATION";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // The CDD training participation is employer-only, with its own base from the
                    // base_cdd subquery.
                    mt_pat = Convert.ToDecimal(row["form_cdd"]);
					mt_sal = default(decimal);
                    // base_cdd comes from a scalar subquery that yields NULL when no row has a CDD
                    // training amount, so it falls back to 0.
                    if (row["base_cdd"].ToString().Trim().Length > 0)
                    {
                        // In period mode this subquery is not correlated to c1. It sums every CDD
                        // row over the whole period.
                        mt_base = Convert.ToDecimal(row["base_cdd"]);
                    }
                    else
                    {
                        // The pre-2013 single variant already guards its subquery to 0. This
                        // branch serves the other variants.
                        mt_base = default(decimal);
                    }

                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PARTICIPATION FORMATION CDD";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    mt_pat = Convert.ToDecimal(row["constr"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["tranche_B"]) + Convert.ToDecimal(row["tranche_A"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "PARTICIPATION CONSTRUCTION";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Payroll tax is employer-only, on its stored base_taxe_sal rather than the
                    // tranche sum.
                    mt_pat = Convert.ToDecimal(row["taxe_sal"]);
					mt_sal = default(decimal);
					mt_base = Convert.ToDecimal(row["base_taxe_sal"]);
					tot_pat += mt_pat;
                    tot_sal += mt_sal;
                    if (mt_pat > 0 || mt_sal > 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "TAXE SUR LES SALAIRES";
                        cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }
                }

                // A single aggregated row, with NULLs already turned into 0. The line is shown
                // only when an amount is non-zero, but the amounts are added to the totals in
                // every case.
                foreach (DataRow row_retraite in dt_retraite.Rows)
                {
                    // cot_pat sums tranches A, B, C and the forfait on the employer side. Example:
                    // 40 + 10 + 0 + 5 gives 55.
                    mt_pat = Convert.ToDecimal(row_retraite["cot_pat"]);
                    mt_sal = Convert.ToDecimal(row_retraite["cot_sal"]);
                    if (mt_pat != 0 || mt_sal != 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "RETRAITE SUPPLEMENTAIRE";
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // Added after the display test, so a zero row adds nothing either way.
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                }

                // dt_avantage holds one row, so this loop runs once.
                foreach (DataRow row_avantage in dt_avantage.Rows)
                {
                    // The benefit-in-kind sum is negated, so it reduces the employer total and is
                    // shown as a negative employer amount.
                    mt_pat=-Convert.ToDecimal(row_avantage["mt"]);
					// Benefits in kind have no employee side.
					mt_sal = default(decimal);
                    if (mt_pat != 0 || mt_sal != 0)
                    {
                        cot_dataGridView1.Rows.Add();
                        cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "DEDUCTION AVANTAGE NATURE";
                        cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_pat.ToString();
                        cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_sal.ToString();
                    }

                    // tot_sal gains 0; only tot_pat drops.
                    tot_pat += mt_pat;
                    tot_sal += mt_sal;
                }

                // Partial-unemployment contributions are employee-only. They are summed over every
                // ccp record, skipping NULL columns, because DBNull converts to empty text.
                decimal mt_csg_chom = default(decimal);
                decimal mt_rds_chom = default(decimal);
                // mt_base is reused as the partial-unemployment base accumulator, so it must
                // restart at 0 here.
                mt_base = default(decimal);
                // Accumulates the capping as a negative amount.
                decimal mt_ecret_chom = default(decimal);
                foreach (DataRow row_chom in dt_chom_partiel.Rows)
                {


                    // A record with a NULL base adds nothing to the base, but its amounts still
                    // count.
                    if (row_chom["ccp_base"].ToString().Trim().Length > 0)
                    {
                        // The base is the summed ccp_base of all records, and it is shown on all
                        // three partial-unemployment lines.
                        mt_base += Convert.ToDecimal(row_chom["ccp_base"]);
                    }

                    if (row_chom["ccp_montant_rds"].ToString().Trim().Length > 0)
                    {
                        mt_rds_chom += Convert.ToDecimal(row_chom["ccp_montant_rds"]);
                    }

                    // Deductible and non-deductible CSG are merged into one CSG figure.
                    if (row_chom["ccp_montant_csg_ded"].ToString().Trim().Length > 0)
                    {
                        mt_csg_chom += Convert.ToDecimal(row_chom["ccp_montant_csg_ded"]);
                    }

                    if (row_chom["ccp_montant_csg_non_ded"].ToString().Trim().Length > 0)
                    {
                        mt_csg_chom += Convert.ToDecimal(row_chom["ccp_montant_csg_non_ded"]);
                    }

					if(row_chom["ccp_ecretement"].ToString().Trim().Length>0)
					{
					// The capping (ecretement) is stored positive and subtracted, so it lowers the
					// employee total. Example: CSG 30 + RDS 2 + capping 5 gives +27 on tot_sal.
					mt_ecret_chom-=Convert.ToDecimal(row_chom["ccp_ecretement"]);
					}
                }

                // These amounts enter only tot_sal. Nothing here touches tot_pat.
                tot_sal += (mt_csg_chom + mt_rds_chom+mt_ecret_chom);
                // Each line shows only when its own total is non-zero, and all three share the
                // same summed base.
                if (mt_csg_chom != 0)
                {
                    cot_dataGridView1.Rows.Add();
                    cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CSG (chomage partiel)";
                    cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                    cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_csg_chom.ToString();
                }

                if (mt_rds_chom != 0)
                {
                    cot_dataGridView1.Rows.Add();
                    cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "CRDS (chomage partiel)";
                    cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
                    cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_rds_chom.ToString();
                }

				// The capping line shows a negative employee amount, for example -5.
				if (mt_ecret_chom != 0)
				{
					cot_dataGridView1.Rows.Add();
					cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "Ecretement csg-rds chom part";
					cot_dataGridView1[base_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_base.ToString();
					cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = mt_ecret_chom.ToString();
				}
                // One blank spacer row, then a row that draws the separator (trait) under the two
                // amount columns.
                cot_dataGridView1.Rows.Add();
                // trait is a form-level value used as the separator text in both amount columns.
                cot_dataGridView1.Rows.Add();
                cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = trait;
                cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = trait;
                cot_dataGridView1.Rows.Add();
                // The totals include the amounts of lines that stayed hidden.
                cot_dataGridView1[lib_Column1.Index, cot_dataGridView1.RowCount - 1].Value = "TOTAUX COTISATIONS";
                cot_dataGridView1[pat_Column1.Index, cot_dataGridView1.RowCount - 1].Value = tot_pat.ToString();
                cot_dataGridView1[sal_Column1.Index, cot_dataGridView1.RowCount - 1].Value = tot_sal.ToString();

                // The panel grows by row height × row count, added to its current height, so that
                // every grid row is visible without scrolling.
                cot_panel.Height += cot_dataGridView1.RowTemplate.Height * cot_dataGridView1.RowCount;
                // Net pay = gross − employee contributions + mt_bonus_csg. Example: 2000 − 450 + 0
                // = 1550. tot_brut, mt_bonus_csg and mt_indem are form-level values that must
                // already be loaded.
                tot_remun_label.Text = (tot_brut - tot_sal+mt_bonus_csg).ToString();
                // Total employer cost = gross + employer contributions + mt_indem + mt_bonus_csg.
                // Example: 2000 + 800 + 100 + 0 = 2900.
                tot_charge_sal_label.Text = (tot_brut + tot_pat + mt_indem + mt_bonus_csg).ToString();
                // Withheld tax is kept out of tot_sal and shown in its own label.
                decimal tot_pas = default(decimal);
                // Income tax withheld is read from dt_cotis again. Every query variant has a
                // retenue_pas column; the pre-2013 ones return 0.
                foreach (DataRow row_pas in dt_cotis.Rows)
                {
                    if (row_pas["retenue_pas"].ToString().Trim().Length > 0)
                    {
                        tot_pas += Convert.ToDecimal(row_pas["retenue_pas"]);
                    }
                }

                // The withheld tax is always shown with two decimals. It shows 0.00 when there is
                // no contribution row.
                pas_label18.Text = tot_pas.ToString("0.00");
            }
            catch (Exception ex)
            {
                // Any failure, including a NULL conversion, a missing column or a database error,
                // is reported with the trace and the company name suffixed "602". The grid then
                // keeps only the rows added up to that point.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString() + "\n" + trace, Class_societe._nom_courant + " " + Program.maj);
            }
        }


    }
}
