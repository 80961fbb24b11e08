namespace BraleZo.Variables
{
    /// <summary>
    /// Noms de la société du dossier ouvert, renseignés au chargement de ses informations.
    /// </summary>
    public class Class_societe
    {
        public static string _nom_courant = "";
        public static string _raison_sociale = "";
    }
}
