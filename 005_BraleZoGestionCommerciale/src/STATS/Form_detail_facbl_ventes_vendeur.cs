namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Détail de chaque vendeur par facture et par bon de livraison (non facturé) sur la période :
    /// HT, TTC et marge de chaque document.
    /// </summary>
    public class Form_detail_facbl_ventes_vendeur : Form_etat_periode
    {
        public Form_detail_facbl_ventes_vendeur()
            : base("DETAIL VENDEUR PAR BL ET FACTURE",
                "select vend_libelle as Vendeur, 'FACTURE' as Document, fv_id as Numero, fv_date as Date, fv_cli as Client, sum(efv_ht) as HT, sum(efv_ht+efv_tva) as TTC, sum(efv_ht)-sum(efv_pruht) as Marge " +
                " from facture_vente join elem_fac_vente on efv_fac=fv_id left join vendeur on vend_id=fv_vendeur where fv_date>=@deb and fv_date<@fin group by vend_libelle, fv_id, fv_date, fv_cli " +
                " union all select vend_libelle, 'BL', blv_id, blv_date, blv_cli, sum(ebv_ht), sum(ebv_ht+ebv_tva), sum(ebv_ht)-sum(ebv_pruht) " +
                " from bon_liv_vente join elem_bl_vente on ebv_bl=blv_id left join vendeur on vend_id=blv_vendeur where blv_date>=@deb and blv_date<@fin and blv_fac is null group by vend_libelle, blv_id, blv_date, blv_cli " +
                " order by Vendeur, Date")
        {
        }
    }
}
