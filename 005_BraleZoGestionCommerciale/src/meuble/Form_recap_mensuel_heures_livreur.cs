using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    /// <summary>
    /// Récapitulatif mensuel par salarié des livraisons de meubles : pour chaque mois de la
    /// période, chaque chauffeur et chaque manoeuvre des plannings (livraison_meuble) avec ses
    /// jours de livraison, ses tournées et les factures livrées. Les heures ne sont enregistrées
    /// nulle part (un planning n'a qu'une date) : le récapitulatif compte les jours.
    /// </summary>
    public class Form_recap_mensuel_heures_livreur : Form_etat_periode
    {
        public Form_recap_mensuel_heures_livreur()
            : base("RECAPITULATIF MENSUEL PAR SALARIE",
                "select datepart(yyyy,lm_date) as annee, datepart(mm,lm_date) as mois, fonction, salarie, "
                + " count(distinct convert(varchar(10),lm_date,103)) as jours, count(distinct lm_id) as tournees, count(lf_fac_num) as factures "
                + " from (select lm_id, lm_date, 'CHAUFFEUR' as fonction, case when chauf_nom is null then lm_chauffeur else chauf_nom end as salarie "
                + "   from livraison_meuble left join chauffeur on cast(chauf_id as nvarchar(255))=lm_chauffeur "
                + "   where lm_date>=@deb and lm_date<@fin and lm_chauffeur is not null "
                + "  union all "
                + "  select lm_id, lm_date, 'MANOEUVRE' as fonction, case when man_nom is null then lm_manoeuvre else man_nom end as salarie "
                + "   from livraison_meuble left join manoeuvre on cast(man_id as nvarchar(255))=lm_manoeuvre "
                + "   where lm_date>=@deb and lm_date<@fin and lm_manoeuvre is not null) l "
                + " left join livraison_fac on lf_livraison=cast(lm_id as nvarchar(255)) "
                + " group by datepart(yyyy,lm_date), datepart(mm,lm_date), fonction, salarie "
                + " order by annee, mois, fonction, salarie")
        {
        }
    }
}
