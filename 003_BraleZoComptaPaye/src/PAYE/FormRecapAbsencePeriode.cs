using System;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Absences sur une période : les éléments de paye datés (congés, maladie, absences) qui
    /// chevauchent la période, par salarié.
    /// </summary>
    public class FormRecapAbsencePeriode : Form_etat_paye_periode
    {
        public FormRecapAbsencePeriode()
            : base("Absences sur période",
                   "select pers_nom as [Nom], pers_prenom as [Prénom], ep_rub as [Rubrique], ep_libelle as [Libellé], ep_dat1 as [Du], ep_dat2 as [Au], ep_nbj_abs as [Jours], ep_heures as [Heures] from elem_paye inner join salarie on ep_sal=sal_id inner join personne on sal_pers=pers_id where ep_dat1 is not null and ep_dat1<=@fin and (ep_dat2 is null or ep_dat2>=@debut) order by pers_nom, pers_prenom, ep_dat1")
        {
        }
    }
}
