namespace BraleZo.Variables
{
    public partial class Class_constantes
    {
        /// <summary>
        /// Numéro de version des programmes (le même 603 que les constantes maj/versionProg des programmes),
        /// mis par les écrans de caisse tactile dans le contexte de leurs erreurs.
        /// </summary>
        public const int NUNMERO_DE_VERSION = 603;

        /// <summary>
        /// Même numéro de version, sous le nom court qu'emploie l'écran de vente tactile.
        /// </summary>
        public const int nver = NUNMERO_DE_VERSION;
    }
}
