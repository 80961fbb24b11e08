namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Numéro du programme que la recherche d'articles par libellé met dans le contexte de ses
    /// erreurs (le numéro de version de Class_var).
    /// </summary>
    public static class programNum
    {
        public static new string ToString()
        {
            return Class_var._version.ToString();
        }
    }
}
