namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>
    /// Détail des encaissements sur une période : par jour, caisse et mode de règlement, nombre de
    /// règlements et montant encaissé (la vente enregistre regl_montant rendu déjà déduit).
    /// </summary>
    public class FormStatsEncaissDetaille : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public FormStatsEncaissDetaille()
            : base("DETAIL DES ENCAISSEMENTS",
                   "select cast(regl_date as date) as jour, regl_caisse as caisse, mr_libelle as mode, count(*) as nb, sum(regl_montant) as montant "
                   + " from reglement left join mode_reglement on mr_id=regl_mode "
                   + " where regl_date>=@deb and regl_date<@fin "
                   + " group by cast(regl_date as date), regl_caisse, mr_libelle order by cast(regl_date as date), regl_caisse, mr_libelle")
        {
        }
    }
}
