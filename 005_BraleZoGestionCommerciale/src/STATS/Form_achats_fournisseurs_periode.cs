namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Achats de chaque fournisseur sur la période (factures d'achat) : nombre de factures, HT, TVA, TTC.
    /// </summary>
    public class Form_achats_fournisseurs_periode : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_achats_fournisseurs_periode()
            : base("ACHATS PAR FOURNISSEUR", "select pers_nom as Fournisseur, count(fa_id) as Factures, sum(fa_total_ht) as HT, sum(fa_total_tva) as TVA, sum(fa_total_ht+fa_total_tva) as TTC from facture_achat left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers where fa_date_facture>=@deb and fa_date_facture<@fin group by pers_nom order by pers_nom")
        {
        }
    }
}
