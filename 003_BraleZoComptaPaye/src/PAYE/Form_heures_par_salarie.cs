using System;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Heures travaillées par salarié sur les payes de la période : heures de base, total,
    /// heures supplémentaires, nombre de bulletins.
    /// </summary>
    public class Form_heures_par_salarie : Form_etat_paye_periode
    {
        public Form_heures_par_salarie()
            : base("Heures travaillées par salarié",
                   "select pers_nom as [Nom], pers_prenom as [Prénom], count(*) as [Bulletins], sum(cotsal_heures_base) as [Heures de base], sum(cotsal_total_heures) as [Total heures], sum(cotsal_nb_heures_sup) as [Heures sup] from cotisation_sal inner join paye on cotsal_num_paye=paye_id inner join salarie on cotsal_num_sala=sal_id inner join personne on sal_pers=pers_id where paye_debut_periode>=@debut and paye_debut_periode<=@fin group by pers_nom, pers_prenom, sal_id order by pers_nom, pers_prenom")
        {
        }
    }
}
