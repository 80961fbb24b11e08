using System;
using System.Data.SqlClient;

namespace pdfgenerateur
{
    /// <summary>
    /// Connexion à la base des images signées (DONNEES_IMAGES) d'après le paramétrage réseau du
    /// poste (wacom.ini) : instance de cette machine (127.0.0.1) quand l'adresse est vide.
    /// </summary>
    public static class Utilitaires
    {
        /// <summary>
        /// Pose dans la base d'images ce qui lui manque (donnees_images.sql, livré dans cet
        /// assemblage), comme Form_maj.Maj le fait pour la base principale.
        /// </summary>
        public static void Creer_structure_images(string connexion)
        {
            string script;
            using (System.IO.Stream s = typeof(Utilitaires).Assembly.GetManifestResourceStream("pdfgenerateur.donnees_images.sql"))
            using (System.IO.StreamReader r = new System.IO.StreamReader(s))
            {
                script = r.ReadToEnd();
            }
            using (SqlConnection sqlconnexion = new SqlConnection(connexion))
            using (SqlCommand commande = new SqlCommand(script, sqlconnexion))
            {
                sqlconnexion.Open();
                commande.ExecuteNonQuery();
            }
        }

        internal static string connexion_string_Donneesim(string adresse_ip, string instance, string port)
        {
            string serveur = adresse_ip == string.Empty ? "127.0.0.1" : adresse_ip;
            string source = serveur + @"\" + instance;
            if (!string.IsNullOrEmpty(port))
            {
                source = serveur + "," + port;
            }
            return "Data Source=" + source + ";Initial Catalog=DONNEES_IMAGES;Persist Security Info=True;User ID=clients";
        }

        /// <summary>
        /// Vrai quand la base répond.
        /// </summary>
        internal static bool checkconnexion_donnimage(string adresse_ip, string instance, string port)
        {
            try
            {
                using (SqlConnection sqlconnexion = new SqlConnection(connexion_string_Donneesim(adresse_ip, instance, port)))
                using (SqlCommand commande = new SqlCommand("select 1", sqlconnexion))
                {
                    sqlconnexion.Open();
                    commande.ExecuteScalar();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
