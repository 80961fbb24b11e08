namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Brouillard de caisse journalier : total des mouvements par jour et par mode.</summary>
    public class Form_brouillard_caisse_journalier : Form_stats_periode
    {
        public Form_brouillard_caisse_journalier()
            : base("Brouillard de caisse journalier",
                   "select convert(date, mc_date_mvt) as [Jour], mc_mode_p as [Mode], sum(mc_montant) as [Montant] from mvt_caisse where mc_date_mvt>=@debut and mc_date_mvt<@fin group by convert(date, mc_date_mvt), mc_mode_p order by 1, 2")
        {
        }
    }
}
