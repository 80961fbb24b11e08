using System;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Ce que lit la fiche recette : conversion des quantités d'ingrédients.
    /// </summary>
    public partial class ClassArticle
    {
        /// <summary>
        /// Nombre d'articles de capacité capacite (en unite_fiche) que fait la quantité qte
        /// exprimée en unite : 500 G d'un article de 25 KG donnent 0,02. En "U" (ou dans l'unité
        /// de l'article sans capacité), qte est déjà un nombre d'articles. Les unités convertibles
        /// entre elles : G/GR/KG/K, ML/CL/L/LT, MM/CM/M.
        /// </summary>
        public static decimal ConvertirUniteNouvelleVersUniteFiche(string unite, string unite_fiche, decimal qte, decimal capacite)
        {
            unite = (unite ?? "").Trim().ToUpper();
            unite_fiche = (unite_fiche ?? "").Trim().ToUpper();
            if (capacite <= 0)
            {
                capacite = 1;
            }
            if (unite == "U" || unite.Length == 0)
            {
                return qte;
            }
            if (unite == unite_fiche)
            {
                return qte / capacite;
            }
            string dim = "", dim_fiche = "";
            decimal f = FacteurUnite(unite, ref dim);
            decimal f_fiche = FacteurUnite(unite_fiche, ref dim_fiche);
            if (f == 0 || f_fiche == 0 || dim != dim_fiche)
            {
                throw new ArgumentException("Unité " + unite + " non convertible en " + unite_fiche);
            }
            return qte * f / f_fiche / capacite;
        }

        // Valeur de l'unité dans la plus petite de sa grandeur (g, ml, mm), 0 si inconnue.
        private static decimal FacteurUnite(string unite, ref string dim)
        {
            switch (unite)
            {
                case "G":
                case "GR": dim = "masse"; return 1;
                case "KG":
                case "K": dim = "masse"; return 1000;
                case "ML": dim = "volume"; return 1;
                case "CL": dim = "volume"; return 10;
                case "L":
                case "LT": dim = "volume"; return 1000;
                case "MM": dim = "longueur"; return 1;
                case "CM": dim = "longueur"; return 10;
                case "M": dim = "longueur"; return 1000;
                default: return 0;
            }
        }
    }
}
