namespace BraleZo.GestionCommerciale.STATS.boutique
{
    /// <summary>
    /// Évolution des ventes de chaque produit, mois par mois, sur la période.
    /// </summary>
    public class Form_evo_vente_periode : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_evo_vente_periode()
            : base("EVOLUTION DES VENTES DE PRODUITS PAR PERIODE", "select v_art as art_id, art_libelle as Article, datepart(yyyy,v_date) as Annee, datepart(mm,v_date) as Mois, sum(v_qte) as Quantite, sum(v_ht) as HT from vente join article on art_id=v_art where v_date>=@deb and v_date<@fin group by v_art, art_libelle, datepart(yyyy,v_date), datepart(mm,v_date) order by art_libelle, datepart(yyyy,v_date), datepart(mm,v_date)")
        {
        }
    }
}
