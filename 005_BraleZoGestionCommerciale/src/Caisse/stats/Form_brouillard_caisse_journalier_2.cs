namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Brouillard de caisse journalier par caisse : total des mouvements par jour, caisse et mode.</summary>
    public class Form_brouillard_caisse_journalier_2 : Form_stats_periode
    {
        public Form_brouillard_caisse_journalier_2()
            : base("Brouillard de caisse journalier par caisse",
                   "select convert(date, mc_date_mvt) as [Jour], mc_caisse as [Caisse], mc_mode_p as [Mode], sum(mc_montant) as [Montant] from mvt_caisse where mc_date_mvt>=@debut and mc_date_mvt<@fin group by convert(date, mc_date_mvt), mc_caisse, mc_mode_p order by 1, 2, 3")
        {
        }
    }
}
