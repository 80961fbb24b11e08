namespace BraleZo.Variables
{
    /// <summary>
    /// Base de données choisie sur le poste (type, serveur, catalogue, instance), partagée par
    /// les parties qui s'adressent à BraleZo.Variables ; le programme qui lit sa configuration
    /// la renseigne.
    /// </summary>
    public partial class Class_var
    {
        private static string _bd_type = "sql";
        private static string _serveur = "";
        private static string _catalog = "";
        private static string _instance = "";

        public static void Set_type(string type) { _bd_type = type; }
        public static void Set_serveur(string serveur) { _serveur = serveur; }
        public static void Set_catalog(string catalog) { _catalog = catalog; }
        public static void Set_instance(string instance) { _instance = instance; }
        public static string Get_bd_type() { return _bd_type; }
        public static string Get_serveur() { return _serveur; }
        public static string Get_catalog() { return _catalog; }
        public static string Get_instance() { return _instance; }
    }
}
