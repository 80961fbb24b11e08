namespace BraleZo.GestionCommerciale.STATS.carburants
{
    /// <summary>
    /// Ventes de la période par pompe et par pompiste (vente_pompe_vendeur) : nombre de ventes,
    /// première et dernière.
    /// </summary>
    public class FormStatPompeVendeur : Form_etat_periode
    {
        public FormStatPompeVendeur()
            : base("VENTES PAR POMPES ET POMPISTES",
                "select vpv_pompiste as Pompiste, vpv_pompe as Pompe, count(*) as Nb_ventes, min(vpv_date) as Premiere, max(vpv_date) as Derniere " +
                " from vente_pompe_vendeur where vpv_date>=@deb and vpv_date<@fin group by vpv_pompiste, vpv_pompe order by vpv_pompiste, vpv_pompe")
        {
        }
    }
}
