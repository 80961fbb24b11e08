namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Numéro de version de la gestion commerciale que les fenêtres des clients fidèles citent
    /// dans le contexte de leurs erreurs (celui de Class_var).
    /// </summary>
    public static class ClassBRALEZO
    {
        public static int bralezoVersionActuelle
        {
            get { return Class_var._version; }
        }
    }
}
