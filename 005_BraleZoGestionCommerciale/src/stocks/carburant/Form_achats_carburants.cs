namespace BraleZo.GestionCommerciale.stocks.carburant
{
    /// <summary>
    /// Achats de carburants sur la période (lignes des factures d'achat des articles en cuve).
    /// </summary>
    public class Form_achats_carburants : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_achats_carburants()
            : base("ACHATS DE CARBURANTS", "select fa_date_facture as Date, fa_ref_fac as Facture, art_libelle as Carburant, ea_qte as Quantite, ea_ht as HT from elem_achat join facture_achat on fa_id=ea_fac join article on art_id=ea_art where ea_art in (select cuv_carburant from cuve) and fa_date_facture>=@deb and fa_date_facture<@fin order by fa_date_facture, art_libelle")
        {
        }
    }
}
