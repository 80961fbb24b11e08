/*
 * Totals the employee and employer contributions of all payslips for each pay period. The query
 * keeps payslips whose period start lies between @debut and @fin, bounds included. It groups them
 * by period start and end and lists the periods in start order. The constructor only hands a title
 * and this SQL text to the base form.
 */
using System;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Déclarations mensuelles et trimestrielles : pour chaque période de paye, les bases et les
    /// montants des cotisations (URSSAF, CSG-CRDS, chômage, retraite complémentaire) de tous les
    /// bulletins.
    /// </summary>
    public class Form_decl_mens_trim : Form_etat_paye_periode
    {
        /// <summary>
        /// Each amount is wrapped in isnull so that a missing amount adds 0 instead of making the
        /// whole sum null. For example, if maladie_po is 12 and maladie_pp is null, that row adds
        /// 12 to [Maladie]. [Salariés] is count(*), so it counts joined cotisation rows per period.
        /// </summary>
        public Form_decl_mens_trim()
            : base("Déclarations mensuelles et trimestrielles",
                   "select paye_debut_periode as [Début], paye_fin_periode as [Fin], count(*) as [Salariés], sum(cotsal_salaire_brut) as [Brut], sum(cotsal_tranche_a) as [Tranche A], sum(cotsal_base_csg) as [Base CSG], sum(isnull(cotsal_mt_maladie_po,0) + isnull(cotsal_mt_maladie_pp,0)) as [Maladie], sum(isnull(cotsal_mt_vieillesse_po_plaf,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0)) as [Vieillesse plafonnée], sum(isnull(cotsal_mt_vieillesse_po_deplaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0)) as [Vieillesse déplafonnée], sum(isnull(cotsal_mt_alloc_fam_pp,0)) as [Allocations familiales], sum(isnull(cotsal_mt_at_pp,0)) as [Accident du travail], sum(isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0)) as [FNAL], sum(isnull(cotsal_mt_csg_ded_impo_po,0) + isnull(cotsal_mt_csg_non_ded_impo_po,0) + isnull(cotsal_mt_crds_po,0)) as [CSG CRDS], sum(isnull(cotsal_mt_ass_chomage_po,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_ags_pp,0)) as [Chômage AGS], sum(isnull(cotsal_mt_arcco_non_cadre_1_po,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_po,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_po,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_po,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_po,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_po,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0)) as [Retraite complémentaire], sum(cotsal_reduction_fillon) as [Réduction Fillon] from cotisation_sal inner join paye on cotsal_num_paye=paye_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin group by paye_debut_periode, paye_fin_periode order by paye_debut_periode")
        {
        }
    }
}
