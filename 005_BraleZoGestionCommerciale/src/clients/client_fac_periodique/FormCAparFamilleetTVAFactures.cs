using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Chiffre d'affaires des factures et avoirs des clients périodiques sur une période, par
    /// famille et par taux de TVA des lignes : HT, TVA et TTC.
    /// </summary>
    public class FormCAparFamilleetTVAFactures : Form_etat_periode
    {
        public FormCAparFamilleetTVAFactures()
            : base("CA PAR FAMILLE ET TVA DES FACTURES PERIODIQUES",
                "select isnull(e.efcp_famille,'') as famille, isnull(e.efcp_taux,0) as taux_tva, sum(e.efcp_ht) as ht, "
                + " sum(cast(e.efcp_tva as decimal(18,4))) as tva, sum(e.efcp_ht+cast(e.efcp_tva as decimal(18,4))) as ttc "
                + " from elem_fac_cli_period e inner join fac_cli_period f on f.fcp_id=e.efcp_id "
                + " where f.fcp_date>=@deb and f.fcp_date<@fin "
                + " group by isnull(e.efcp_famille,''), isnull(e.efcp_taux,0) order by 1, 2")
        {
        }
    }
}
