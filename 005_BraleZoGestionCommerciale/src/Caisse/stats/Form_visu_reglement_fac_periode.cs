/*
 * Lists invoice payments in the period, keeping only reglement rows with a non-zero regl_fac,
 * oldest first.
 */
namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Règlements de factures de la période.</summary>
    public class Form_visu_reglement_fac_periode : Form_stats_periode
    {
        /// <summary>
        /// Montant is the amount minus change given, with nulls read as 0: 50 received with 5
        /// rendered shows 45, and that net figure feeds the total.
        /// </summary>
        public Form_visu_reglement_fac_periode()
            : base("Règlements de factures par période",
                   "select regl_date as [Date], regl_fac as [Facture], regl_cli as [Client], mr_libelle as [Mode], regl_caisse as [Caisse], isnull(regl_montant,0)-isnull(regl_rendu,0) as [Montant] from reglement left join mode_reglement on mr_id=regl_mode where regl_date>=@debut and regl_date<@fin and isnull(regl_fac,0)<>0 order by regl_date")
        {
        }
    }
}
