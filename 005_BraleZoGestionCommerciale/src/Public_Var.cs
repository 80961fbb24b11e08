namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Numéro de mise à jour du programme (celui de Class_var._version), sous le nom que la barre
    /// d'état du magasin (019) affiche.
    /// </summary>
    public static class Public_Var
    {
        public static int prog_version { get { return Class_var._version; } }
    }
}
