namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Brouillard de caisse journalier : règlements et mouvements de caisse (Form_brouillard_caisse) totalisés par jour et par mode.</summary>
    public class Form_brouillard_caisse_journalier : Form_stats_periode
    {
        public Form_brouillard_caisse_journalier()
            : base("Brouillard de caisse journalier",
                   "select convert(date, [Date]) as [Jour], [Mode], sum([Montant]) as [Montant] from (" + Form_brouillard_caisse.lignes + ") b group by convert(date, [Date]), [Mode] order by 1, 2")
        {
        }
    }
}
