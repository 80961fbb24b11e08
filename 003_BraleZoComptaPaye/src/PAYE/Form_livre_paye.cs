/*
 * Builds the payroll ledger report by handing its base form a title and one SQL query, chosen once
 * in the constructor. In detail mode the query returns one line per contribution row, with the
 * employee's name and the job number. In centralised mode it returns one line per pay period, with
 * totals summed over all of that period's rows. Both modes add up the same employer-charge
 * columns.
 */
using System;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Livre de paie : un bulletin par ligne (salarié, période, heures, brut, imposable, net,
    /// heures supplémentaires, réduction, charges patronales) sur les payes de la période ; avec
    /// centralise, une ligne par période de paye (totaux de tous les bulletins).
    /// </summary>
    public class Form_livre_paye : Form_etat_paye_periode
    {
        public Form_livre_paye(bool centralise)
            : base(centralise ? "Livre de paie centralisé" : "Livre de paie",
                   centralise ?
                   "select paye_debut_periode as [Début], paye_fin_periode as [Fin], count(*) as [Bulletins], sum(cotsal_total_heures) as [Heures], sum(cotsal_salaire_brut) as [Brut], sum(cotsal_salaire_imposable) as [Imposable], sum(cotsal_salaire_net) as [Net], sum(cotsal_nb_heures_sup) as [Heures sup], sum(cotsal_mt_heures_sup) as [Mt heures sup], sum(cotsal_base_csg) as [Base CSG], sum(cotsal_reduction_fillon) as [Réduction Fillon], sum(isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0)) as [Charges patronales] from cotisation_sal inner join paye on cotsal_num_paye=paye_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin group by paye_debut_periode, paye_fin_periode order by paye_debut_periode" :
                   "select pers_nom as [Nom], pers_prenom as [Prénom], paye_debut_periode as [Début], paye_fin_periode as [Fin], cotsal_num_emploi as [Emploi], cotsal_total_heures as [Heures], cotsal_salaire_brut as [Brut], cotsal_salaire_imposable as [Imposable], cotsal_salaire_net as [Net], cotsal_nb_heures_sup as [Heures sup], cotsal_mt_heures_sup as [Mt heures sup], cotsal_base_csg as [Base CSG], cotsal_reduction_fillon as [Réduction Fillon], (isnull(cotsal_mt_maladie_pp,0) + isnull(cotsal_mt_vieillesse_pp_plaf,0) + isnull(cotsal_mt_vieillesse_pp_deplaf,0) + isnull(cotsal_mt_alloc_fam_pp,0) + isnull(cotsal_mt_at_pp,0) + isnull(cotsal_mt_contrib_sol_pp,0) + isnull(cotsal_mt_fnal_pp_plaf,0) + isnull(cotsal_mt_fnal_pp_deplaf,0) + isnull(cotsal_mt_transport_pp,0) + isnull(cotsal_mt_prevoyance_pp,0) + isnull(cotsal_mt_ags_pp,0) + isnull(cotsal_mt_ass_chomage_pp,0) + isnull(cotsal_mt_arcco_non_cadre_1_pp,0) + isnull(cotsal_mt_arcco_non_cadre_2_pp,0) + isnull(cotsal_mt_arcco_cadre_a_pp,0) + isnull(cotsal_mt_agirc_cadre_b_pp,0) + isnull(cotsal_mt_agirc_cadre_c_pp,0) + isnull(cotsal_mt_cet_cadre_abc_pp,0) + isnull(cotsal_mutuelle_pp,0)) as [Charges patronales] from cotisation_sal inner join paye on cotsal_num_paye=paye_id inner join salarie on cotsal_num_sala=sal_id inner join personne on sal_pers=pers_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin order by paye_debut_periode, pers_nom, pers_prenom")
        {
        }
    }
}
