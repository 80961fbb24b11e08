using System;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    /// <summary>
    /// Tableau CICE : par salarié, sur les payes de la période, les heures, le brut et le plafond
    /// de 2,5 SMIC (les heures de chaque bulletin au SMIC horaire du taux de cotisation en vigueur
    /// au début de sa paye, fois 2,5) ; la base CICE est le brut du salarié quand il ne dépasse pas
    /// ce plafond, zéro sinon.
    /// </summary>
    public class Form_tableau_cice : Form_etat_paye_periode
    {
        public Form_tableau_cice()
            : base("Tableau CICE",
                   "select [Nom], [Prénom], sum(heures) as [Heures], sum(brut) as [Brut], round(2.5 * sum(smic), 2) as [Plafond 2,5 SMIC], "
                   + " case when sum(brut) <= 2.5 * sum(smic) then sum(brut) else 0 end as [Base CICE] "
                   + " from (select sal_id, pers_nom as [Nom], pers_prenom as [Prénom], isnull(cotsal_total_heures,0) as heures, isnull(cotsal_salaire_brut,0) as brut, "
                   + "   isnull(cotsal_total_heures,0) * isnull((select max(tc_smic_horaire) from taux_cotisation where tc_debut_periode = "
                   + "     (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <= paye_debut_periode)),0) as smic "
                   + "   from cotisation_sal inner join paye on cotsal_num_paye=paye_id inner join salarie on cotsal_num_sala=sal_id inner join personne on sal_pers=pers_id "
                   + "   where paye_debut_periode>=@debut and paye_debut_periode<=@fin) as t "
                   + " group by sal_id, [Nom], [Prénom] order by [Nom], [Prénom]")
        {
        }
    }
}
