namespace BraleZo.GestionCommerciale.GestionCommerciale_NameSpace
{
    /// <summary>
    /// Version du programme que caisse.Form_telecollectes joint à ses messages d'erreur.
    /// </summary>
    public static class GestionCommercialeVersion
    {
        public static int versionProgramme
        {
            get { return Class_var._version; }
        }
    }
}
