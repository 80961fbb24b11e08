using BraleZo.DSN.Forms;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Type <see cref="C_Cot"/>.
    /// </summary>
    public class C_Cot
    {
        /// <summary>Propriété type de cotisation.</summary>
        /// <value>Type Cotisation</value>
        public string P_TypeCotisation { get; set; }

        /// <summary>Propriété assiette de la cotisation au plafond de la sécurité sociale.</summary>
        /// <value>assiette de la cotisation au plafond de la sécurité sociale.</value>
        public decimal P_AssiettePlaf { get; set; }

        /// <summary>Propriété Assiette à taux plein.</summary>
        /// <value>Assiette à taux plein.</value>
        public decimal P_Taux { get; set; }

        /// <summary>
        /// Propriété assiette de la cotisation.
        /// </summary>
        public decimal P_AssietteAutre { get; set; }

        /// <summary>
        /// Propriété montant cotisation.
        /// </summary>
        public decimal P_MontantCotisation { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="C_Cot"/> class.
        /// </summary>
        /// <param name="typeCotisation">The type cotisation.</param>
        /// <param name="assietteAutre">The assiette autre.</param>
        /// <param name="assiettePlaf">The assiette plaf.</param>
        /// <param name="taux">The taux.</param>
        /// <param name="montantCotisation">The montant cotisation.</param>
        public C_Cot(string typeCotisation, decimal assietteAutre, decimal assiettePlaf, decimal taux, decimal montantCotisation)
        {
            // The argument order (autre before plaf) differs from the property declaration order.
            P_TypeCotisation = typeCotisation;
            P_AssietteAutre = assietteAutre;
            P_AssiettePlaf = assiettePlaf;
            P_Taux = taux;
            P_MontantCotisation = montantCotisation;
        }
    }
}
