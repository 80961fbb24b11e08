namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Analyse des prix d'achat de chaque article sur la période : prix unitaire HT le plus bas, le plus haut et moyen.
    /// </summary>
    public class Form_prix_achats : BraleZo.GestionCommerciale.STATS.Form_etat_periode
    {
        public Form_prix_achats()
            : base("ANALYSE DES PRIX D'ACHAT", "select ea_art as art_id, art_libelle as Article, count(*) as Achats, sum(ea_qte) as Quantite, min(case when ea_qte<>0 then ea_ht/ea_qte end) as PU_min, max(case when ea_qte<>0 then ea_ht/ea_qte end) as PU_max, case when sum(ea_qte)<>0 then sum(ea_ht)/sum(ea_qte) end as PU_moyen, art_pruht as PR_actuel from elem_achat join facture_achat on fa_id=ea_fac join article on art_id=ea_art where fa_date_facture>=@deb and fa_date_facture<@fin group by ea_art, art_libelle, art_pruht order by art_libelle")
        {
        }
    }
}
