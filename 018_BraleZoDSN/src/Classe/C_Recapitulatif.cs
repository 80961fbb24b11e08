namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Une ligne du récapitulatif des déclarations d'un mois (bilan, nature, type, mois principal).
    /// </summary>
    public class C_Recapitulatif
    {
        public string Bilan { get; set; }
        public string NatureDeclaration { get; set; }
        public string TypeDeclaration { get; set; }
        public string DateMoisPrincipal { get; set; }
    }
}
