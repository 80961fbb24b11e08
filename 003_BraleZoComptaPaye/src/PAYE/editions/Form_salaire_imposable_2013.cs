using System;
using BraleZo.ComptaPaye.PAYE;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    /// <summary>
    /// Salaire imposable de l'année 2013 par salarié : brut et imposable des bulletins des payes
    /// de la période (l'année 2013 par défaut).
    /// </summary>
    public class Form_salaire_imposable_2013 : Form_etat_paye_periode
    {
        public Form_salaire_imposable_2013()
            : base("SALAIRE IMPOSABLE 2013",
                   "select sal_id as [Salarié], rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as [Nom], sum(cotsal_salaire_brut) as [Brut], sum(cotsal_salaire_imposable) as [Imposable] "
                   + "from cotisation_sal join paye on paye_id=cotsal_num_paye join salarie on sal_id=cotsal_num_sala left join personne on pers_id=sal_pers "
                   + "where paye_debut_periode>=@debut and paye_debut_periode<=@fin group by sal_id, pers_nom, pers_prenom order by pers_nom, pers_prenom",
                   new DateTime(2013, 1, 1), new DateTime(2013, 12, 31))
        {
        }
    }
}
