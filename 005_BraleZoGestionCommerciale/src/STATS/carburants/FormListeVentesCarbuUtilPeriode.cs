namespace BraleZo.GestionCommerciale.STATS.carburants
{
    /// <summary>
    /// Ventes de carburants (articles en cuve) de chaque utilisateur sur la période : litres et
    /// TTC par carburant.
    /// </summary>
    public class FormListeVentesCarbuUtilPeriode : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public FormListeVentesCarbuUtilPeriode()
            : base("VENTES DE CARBURANTS PAR UTILISATEUR",
                "select util_login as Utilisateur, art_libelle as Carburant, sum(v_qte) as Litres, sum(v_ht+v_tva) as TTC " +
                " from vente join article on art_id=v_art left join utilisateur on util_id=v_util " +
                " where v_art in (select cuv_carburant from cuve) and v_date>=@deb and v_date<@fin " +
                " group by util_login, art_libelle order by util_login, art_libelle")
        {
        }
    }
}
