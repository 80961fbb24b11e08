namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Chiffre d'affaires de la période par agence et mode de récupération de la marchandise : le
    /// code de livraison de la ligne facturée (vente_stock_fac.vsf_code_liv : 200 dépôt, 300
    /// livraison, 400 livraison + montage, 500 livraison magasin, 600 livraison + déballage) ;
    /// sans code, la marchandise est emportée au magasin.
    /// </summary>
    public class Form_ca_mode_recuperation : Form_etat_periode
    {
        public Form_ca_mode_recuperation()
            : base("CA PAR MODE DE RECUPERATION ET AGENCE",
                   "select v_agence as agence, (select max(ag_nom_courant) from agence where ag_id=v_agence) as nom_agence, mode, "
                   + " count(distinct v_fac) as nb_factures, sum(v_ht) as ca_ht, sum(v_ht+v_tva) as ca_ttc "
                   + " from (select v_agence, v_fac, v_ht, v_tva, "
                   + "  case (select max(vsf_code_liv) from vente_stock_fac where vsf_fac=v_fac and vsf_art=v_art) "
                   + "   when 200 then 'DEPOT' when 300 then 'LIVRAISON' when 400 then 'LIVRAISON + MONTAGE' "
                   + "   when 500 then 'LIVRAISON MAGASIN' when 600 then 'LIVRAISON + DEBALLAGE' else 'MAGASIN' end as mode "
                   + "  from vente where v_date>=@deb and v_date<@fin) v "
                   + " group by v_agence, mode order by v_agence, mode")
        {
        }
    }
}
