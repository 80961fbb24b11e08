namespace BraleZo.GestionCommerciale.STATS.meuble
{
    /// <summary>
    /// Ventes facturées de la période par zone : le code postal et la ville du client de la
    /// facture (comme les listes de livraison), nombre de factures et chiffre d'affaires.
    /// </summary>
    public class Form_vente_par_zone_periode : Form_etat_periode
    {
        public Form_vente_par_zone_periode()
            : base("VENTES PAR ZONE SUR LA PERIODE",
                   "select pers_cpost as cpost, pers_bdis as ville, count(distinct fv_fac_num) as nb_factures, "
                   + " sum(v_ht) as ca_ht, sum(v_ht+v_tva) as ca_ttc "
                   + " from facture_vente join vente on v_fac=fv_fac_num "
                   + " left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers "
                   + " where fv_date>=@deb and fv_date<@fin "
                   + " group by pers_cpost, pers_bdis order by pers_cpost, pers_bdis")
        {
        }
    }
}
