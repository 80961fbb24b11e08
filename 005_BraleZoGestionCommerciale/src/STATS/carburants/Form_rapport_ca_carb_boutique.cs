namespace BraleZo.GestionCommerciale.STATS.carburants
{
    /// <summary>
    /// CA de la période partagé entre les carburants (articles en cuve) et la boutique.
    /// </summary>
    public class Form_rapport_ca_carb_boutique : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_rapport_ca_carb_boutique()
            : base("CA CARBURANTS / BOUTIQUE", "select case when v_art in (select cuv_carburant from cuve) then 'CARBURANTS' else 'BOUTIQUE' end as Activite, sum(v_qte) as Quantite, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC, sum(v_ht)-sum(v_pruht) as Marge from vente where v_date>=@deb and v_date<@fin group by case when v_art in (select cuv_carburant from cuve) then 'CARBURANTS' else 'BOUTIQUE' end")
        {
        }
    }
}
