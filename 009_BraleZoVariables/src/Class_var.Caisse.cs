namespace BraleZo.Variables
{
    public partial class Class_var
    {
        /// <summary>
        /// Nom qui distingue une copie de la caisse tactile des autres dans le contrôle « un seul
        /// programme en marche » ; vide, le programme n'a qu'une copie par poste.
        /// </summary>
        public static string liste_sel = "";
    }
}
