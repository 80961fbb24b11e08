namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>
    /// Détail des caisses dont la date de fin tombe dans la période : fond, nombre de tickets,
    /// chiffre d'affaires HT et TTC, encaissé, et si la caisse est arrêtée.
    /// </summary>
    public class FormDetailCaissePeriode : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public FormDetailCaissePeriode()
            : base("DETAIL DES CAISSES",
                   "select cais_id as caisse, cais_fin as date, cais_arrete as arretee, cais_fond as fond, "
                   + " (select count(distinct v_ticket) from vente where v_caisse=cais_id) as nb_tickets, "
                   + " (select sum(v_ht) from vente where v_caisse=cais_id) as ht, "
                   + " (select sum(v_ht+v_tva) from vente where v_caisse=cais_id) as ttc, "
                   + " (select sum(regl_montant) from reglement where regl_caisse=cais_id) as encaisse "
                   + " from caisse where cais_fin>=@deb and cais_fin<@fin order by cais_id")
        {
        }
    }
}
