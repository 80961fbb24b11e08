using System;

namespace BraleZo.ComptaPaye
{
    public partial class Class_var
    {
        /// <summary>
        /// Numéro de la facture d'achat suivante, la connexion ouverte par la méthode elle-même.
        /// </summary>
        public static int Calculer_num_fac_achat(DateTime date)
        {
            return Calculer_num_fac_achat(date, null);
        }

        /// <summary>
        /// Numéro de la facture de frais généraux suivante, la connexion ouverte par la méthode elle-même.
        /// </summary>
        public static int Calculer_num_fac_fg(DateTime date)
        {
            return Calculer_num_fac_fg(date, null);
        }
    }
}
