namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>Brouillard de caisse journalier par caisse : règlements et mouvements de caisse (Form_brouillard_caisse) totalisés par jour, caisse et mode.</summary>
    public class Form_brouillard_caisse_journalier_2 : Form_stats_periode
    {
        public Form_brouillard_caisse_journalier_2()
            : base("Brouillard de caisse journalier par caisse",
                   "select convert(date, [Date]) as [Jour], [Caisse], [Mode], sum([Montant]) as [Montant] from (" + Form_brouillard_caisse.lignes + ") b group by convert(date, [Date]), [Caisse], [Mode] order by 1, 2, 3")
        {
        }
    }
}
