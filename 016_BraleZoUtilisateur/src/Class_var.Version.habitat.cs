namespace BraleZo.Utilisateur
{
    /// <summary>
    /// La version du programme lancé, sous les noms version et Numero_browse que des rapports
    /// d'erreur (tableaux habitat et meuble) citent.
    /// </summary>
    public partial class Class_var
    {
        public static string version { get { return version_grp; } }
        public static string Numero_browse { get { return version_grp; } }
    }
}
