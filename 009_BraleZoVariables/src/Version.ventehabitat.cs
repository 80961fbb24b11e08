namespace BraleZo.Variables
{
    /// <summary>
    /// Numéro de version des programmes sous le nom Version.NUM_VER, que l'écran de vente habitat
    /// met dans le contexte de ses erreurs.
    /// </summary>
    public static class Version
    {
        public const int NUM_VER = Class_constantes.NUNMERO_DE_VERSION;
    }
}
