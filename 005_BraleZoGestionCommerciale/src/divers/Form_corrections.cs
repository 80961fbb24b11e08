namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Ruban "justif" (Récup justif stock) : reprise ponctuelle des justifications de stock.
    /// Ce qu'elle reprenait, d'où et vers quoi, ne se lit nulle part dans le code (les
    /// justifications elles-mêmes se font par stocks.stock.Form_justif_tout_stock et
    /// Form_liste_stock_non_justifies) : la fenêtre n'agit pas.
    /// </summary>
    public class Form_corrections : depannage.Form_depannage_vide
    {
        public Form_corrections()
            : base("Récupération justificatifs stock")
        {
        }
    }
}
