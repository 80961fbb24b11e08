/*
 * Carries one person's detail line for a payment summary: identity, a subject base with its code,
 * a base component, a contribution code, and the assessed amount, reduction and rate, all as
 * strings.
 */
namespace BraleZo.DSN.Classe
{
    public class C_BordereauVersementIndividu
    {
        public string Nom { get; set; }
        public string Prenoms { get; set; }
        public string Matricule { get; set; }
        public string Identifiant { get; set; }
        public string MontantDeBaseAssujettie { get; set; }
        public string CodeDeBaseAssujettie { get; set; }
        /// <summary>
        /// Each code property is paired with a matching Description property, so code and readable
        /// text travel together.
        /// </summary>
        public string CodeDeBaseAssujettieDescription { get; set; }
        public string BaseComposantType { get; set; }
        public string BaseComposantTypeDescription { get; set; }
        public string MontantDeComposantDeBaseAssujettie { get; set; }
        public string CodeCotisation { get; set; }
        public string CodeCotisationDescription { get; set; }
        public string MontantAssiette { get; set; }
        public string MontantReductionCotisation { get; set; }
        public string Taux { get; set; }
    }
}
