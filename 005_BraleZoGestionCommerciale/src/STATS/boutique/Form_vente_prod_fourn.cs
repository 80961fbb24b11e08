namespace BraleZo.GestionCommerciale.STATS.boutique
{
    /// <summary>
    /// Ventes des produits de chaque fournisseur sur la période : quantité, CA HT, revient et marge.
    /// </summary>
    public class Form_vente_prod_fourn : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_vente_prod_fourn()
            : base("RECAPITULATIF DES VENTES PRODUITS / FOURNISSEUR", "select pers_nom as Fournisseur, v_art as art_id, art_libelle as Article, sum(v_qte) as Quantite, sum(v_ht) as HT, sum(v_pruht) as Revient, sum(v_ht)-sum(v_pruht) as Marge from vente join article on art_id=v_art left join fournisseur on fourn_id=art_fournisseur left join personne on pers_id=fourn_pers where v_date>=@deb and v_date<@fin group by pers_nom, v_art, art_libelle order by pers_nom, art_libelle")
        {
        }
    }
}
