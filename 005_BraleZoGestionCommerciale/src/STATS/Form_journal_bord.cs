namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Journal de bord : chaque jour de la période, le nombre de tickets, le CA HT et TTC, le revient et la marge.
    /// </summary>
    public class Form_journal_bord : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_journal_bord()
            : base("JOURNAL DE BORD", "select datepart(yyyy,v_date) as Annee, datepart(mm,v_date) as Mois, datepart(dd,v_date) as Jour, count(distinct v_ticket) as Tickets, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC, sum(v_pruht) as Revient, sum(v_ht)-sum(v_pruht) as Marge from vente where v_date>=@deb and v_date<@fin group by datepart(yyyy,v_date), datepart(mm,v_date), datepart(dd,v_date) order by datepart(yyyy,v_date), datepart(mm,v_date), datepart(dd,v_date)")
        {
        }
    }
}
