/*
 * Keeps connection settings in static fields shared by the whole process: a database type, server,
 * catalog and instance with built-in defaults, plus two flags and a Firebird connection string.
 * Callers change the four settings through the set_ methods and read them back through the
 * matching get_ methods, so a value set once is seen everywhere afterward.
 */
namespace BraleZo.PlanningGestatioSql
{
    class Class_var
    {
        #region Champs
        /// <summary>
        /// Both flags are public fields with no accessors and start false, so any code can change
        /// them directly.
        /// </summary>
        public static bool _sql = false;
        public static bool AutoUpdate = false;
        //************************************************ Connexion Base de données SQL ***********************************************************
        //serveur
        private static string _bd_type = "sql";
        private static string _serveur = ".";
        private static string _catalog = "GESTION_COMMERCIALE";
        private static string _instance = "sqlexpress2008";
        //************************************************ Chaine de connexion Firebird ************************************************************
        public static string fb_connexion = "";
        #endregion


        #region Getter et Setter
        #region Getter et Setter des paramètres de connexion SQL
        //------------------------- sql -------------------------
        public static void set_type(string type)
        {
            // The setters do no checking, so any string, null included, replaces the stored value
            // and is returned unchanged by the matching getter.
            _bd_type = type;
        }

        public static void set_serveur(string serveur)
        {
            _serveur = serveur;
        }

        public static void set_catalog(string catalog)
        {
            _catalog = catalog;
        }

        public static void set_instance(string instance)
        {
            _instance = instance;
        }

        public static string get_bd_type()
        {
            return _bd_type;
        }

        public static string get_serveur()
        {
            return _serveur;
        }

        public static string get_catalog()
        {
            return _catalog;
        }

        public static string get_instance()
        {
            return _instance;
        }
        #endregion
        #endregion
    }
}
