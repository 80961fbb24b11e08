/*
 * Lists the period's receipts grouped by payment mode label, with count and summed amount;
 * Form_stats_periode supplies @debut and @fin and totals the Montant column.
 */
namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Encaissements de la période par mode de règlement.</summary>
    public class Form_ca_encaissement_periode : Form_stats_periode
    {
        /// <summary>
        /// A reglement row with a null amount still counts in Nombre and adds 0 to Montant.
        /// </summary>
        public Form_ca_encaissement_periode()
            : base("Encaissements par période",
                   "select mr_libelle as [Mode de règlement], count(*) as [Nombre], sum(isnull(regl_montant,0)) as [Montant] from reglement left join mode_reglement on mr_id=regl_mode where regl_date>=@debut and regl_date<@fin group by mr_libelle order by mr_libelle")
        {
        }
    }
}
