namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Brouillard de caisse : les mouvements de caisse de la période.</summary>
    public class Form_brouillard_caisse : Form_stats_periode
    {
        public Form_brouillard_caisse()
            : base("Brouillard de caisse",
                   "select mc_date_mvt as [Date], mc_caisse as [Caisse], mc_sous_caisse as [Sous caisse], mc_code as [Code], mc_libelle as [Libellé], mc_mode_p as [Mode], mc_montant as [Montant] from mvt_caisse where mc_date_mvt>=@debut and mc_date_mvt<@fin order by mc_date_mvt")
        {
        }
    }
}
