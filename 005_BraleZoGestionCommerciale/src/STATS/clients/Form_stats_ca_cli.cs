namespace BraleZo.GestionCommerciale.STATS.clients
{
    /// <summary>
    /// Chiffre d'affaires de chaque client en compte sur la période (ventes de ses factures) :
    /// quantité, HT, TTC et marge.
    /// </summary>
    public class Form_stats_ca_cli : Form_etat_periode
    {
        public Form_stats_ca_cli()
            : base("CA PAR CLIENT",
                "select cc_id as Client, pers_nom as Nom, pers_prenom as Prenom, sum(v_qte) as Quantite, sum(v_ht) as HT, sum(v_ht+v_tva) as TTC, " +
                " sum(v_ht)-sum(v_pruht) as Marge " +
                " from vente join facture_vente on fv_fac_num=v_fac join client_credit on cc_id=fv_cli join personne on pers_id=cc_pers " +
                " where v_date>=@deb and v_date<@fin group by cc_id, pers_nom, pers_prenom order by sum(v_ht) desc")
        {
        }
    }
}
