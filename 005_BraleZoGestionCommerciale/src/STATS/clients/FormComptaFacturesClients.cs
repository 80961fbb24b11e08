namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Journal des ventes des factures clients de la période : chaque facture (type A : avoir)
    /// avec son client, son HT, sa TVA et son TTC (ventes portant le n° de facture).
    /// </summary>
    public class FormComptaFacturesClients : STATS.Form_etat_periode
    {
        public FormComptaFacturesClients()
            : base("JOURNAL DES VENTES DES FACTURES CLIENTS",
                "select fv_fac_num as Facture, fv_date as Date, fv_type as Type, fv_cli as Client, pers_nom as Nom, pers_prenom as Prenom, cc_poste as Compte, " +
                " (select sum(v_ht) from vente where v_fac=fv_fac_num) as HT, (select sum(v_tva) from vente where v_fac=fv_fac_num) as TVA, " +
                " (select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) as TTC " +
                " from facture_vente left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers " +
                " where fv_date>=@deb and fv_date<@fin order by fv_fac_num")
        {
        }
    }
}
