using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.STATS
{
    /// <summary>
    /// Choix des colonnes affichées d'une grille de statistiques : le même écran que celui de la
    /// comptabilité, sous le nom que le code de la gestion commerciale emploie.
    /// </summary>
    public class Form_affichage_colonnes : BraleZo.ComptaPaye.DIVERS.Form_affichage_colonnes
    {
        public Form_affichage_colonnes(UltraGrid grille) : base(grille)
        {
        }
    }
}
