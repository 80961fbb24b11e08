/*
 * Builds the payroll-against-accounting comparison by giving a title and a fixed SQL query to the
 * Form_etat_paye_periode base, either with or without a start and end date. The query returns one
 * row for each payroll whose period start lies between @debut and @fin, both included, sorted by
 * that start. Each row sets the bulletins' gross, and the employer charges net of reductions,
 * beside the balances of the 641 and 645 accounts. Those balances cover only entries dated within
 * that payroll's own period, and the row also gives the two differences.
 */
using System;
using BraleZo.ComptaPaye.PAYE;

namespace BraleZo.ComptaPaye.COMPTA.visu
{
    /// <summary>
    /// Comparaison des charges de personnel de la paye et de la comptabilité : pour chaque période
    /// de paye, le brut des bulletins et le solde des comptes 641, les charges patronales (moins la
    /// réduction générale avec sa part retraite, l'exonération LODEOM et la réduction des heures
    /// supplémentaires, que le journal de paye porte au crédit des comptes 645) et
    /// le solde des comptes 645, et leurs écarts.
    /// </summary>
    public class Form_compare_charge_perso_compta : Form_etat_paye_periode
    {
        /// <summary>
        /// Account balances are debit minus credit over 64100000 to 64199999 and 64500000 to
        /// 64599999, with ec_date_ecr inclusive at both ends of the payroll period. Each term of
        /// the charges sum is wrapped in isnull, so one empty column counts as zero instead of
        /// making the whole total null. The outer isnull gives 0 for a payroll with no
        /// cotisation_sal rows. The Ecart columns repeat the subqueries because a column alias
        /// cannot be reused in the same select list. For example, a gross of 10000 against a 641
        /// balance of 9800 gives Ecart 641 of 200.
        /// </summary>
        const string requete_comparaison = "select paye_debut_periode as [Début], paye_fin_periode as [Fin], (select isnull(sum(cotsal_salaire_brut),0) from cotisation_sal where cotsal_num_paye=paye_id) as [Brut paye], (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64100000 and ec_poste<64200000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Comptes 641], (select isnull(sum(cotsal_salaire_brut),0) from cotisation_sal where cotsal_num_paye=paye_id) - (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64100000 and ec_poste<64200000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Ecart 641], (select isnull(sum(isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0) + isnull(cotsal_mt_agff_a_pp,0) + isnull(cotsal_mt_agff_non_cadre_2_pp,0) + isnull(cotsal_mt_agff_cadre_b_pp,0) + isnull(cotsal_mt_syndicat,0) - isnull(cotsal_reduction_fillon,0) - isnull(cotsal_reduction_hsup_pp,0) - isnull(cotsal_reduction_retraite,0) - isnull(cotsal_montant_lodeom,0)),0) from cotisation_sal where cotsal_num_paye=paye_id) as [Charges paye], (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64500000 and ec_poste<64600000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Comptes 645], (select isnull(sum(isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0) + isnull(cotsal_mt_agff_a_pp,0) + isnull(cotsal_mt_agff_non_cadre_2_pp,0) + isnull(cotsal_mt_agff_cadre_b_pp,0) + isnull(cotsal_mt_syndicat,0) - isnull(cotsal_reduction_fillon,0) - isnull(cotsal_reduction_hsup_pp,0) - isnull(cotsal_reduction_retraite,0) - isnull(cotsal_montant_lodeom,0)),0) from cotisation_sal where cotsal_num_paye=paye_id) - (select isnull(sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end),0) from ecriture_comptable where ec_poste>=64500000 and ec_poste<64600000 and ec_date_ecr>=paye_debut_periode and ec_date_ecr<=paye_fin_periode) as [Ecart 645] from paye where paye_debut_periode>=@debut and paye_debut_periode<=@fin order by paye_debut_periode";

        /// <summary>
        /// Both constructors give the base form the same title and query; the second one also
        /// passes the start and end of the period to compare.
        /// </summary>
        public Form_compare_charge_perso_compta()
            : base("Comparaison charges de personnel paye / comptabilité", requete_comparaison)
        {
        }

        /// <summary>
        /// La comparaison sur la période du debut au fin (édition des bulletins).
        /// </summary>
        public Form_compare_charge_perso_compta(DateTime debut, DateTime fin)
            : base("Comparaison charges de personnel paye / comptabilité", requete_comparaison, debut, fin)
        {
        }
    }
}
