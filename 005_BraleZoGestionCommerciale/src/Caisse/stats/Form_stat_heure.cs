namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Statistique des ventes par heure sur une période : nombre de tickets, quantité et chiffre
    /// d'affaires TTC de chaque tranche horaire, toutes caisses confondues.
    /// </summary>
    public class Form_stat_heure : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_stat_heure()
            : base("VENTES PAR HEURE",
                   "select datepart(hour, v_date) as heure, count(distinct cast(v_caisse as nvarchar(20)) + '-' + cast(v_ticket as nvarchar(20))) as nb_tickets, "
                   + " sum(v_qte) as qte, sum(v_ht+v_tva) as ttc "
                   + " from vente where v_date>=@deb and v_date<@fin "
                   + " group by datepart(hour, v_date) order by datepart(hour, v_date)")
        {
        }
    }
}
