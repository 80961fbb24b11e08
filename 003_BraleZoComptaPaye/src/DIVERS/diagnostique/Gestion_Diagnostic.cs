/*
 * Checks that the network and a remote server can be reached, then sends a diagnostic snapshot of
 * the current company's accounting state to that server as JSON. TesterConnexion first pings a
 * public host and then sends a GET to the server's region endpoint. Any failure or non-success
 * status in either step gives false. EnvoyerDiagBralezoAsync calls TesterConnexion before anything
 * else, then reads the company's identity from Class_societe's static fields, turns each boolean
 * check into "O" or "N", and posts the serialized record. Exceptions are logged through
 * ClassErreur and turned into false rather than passed on.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;

namespace BraleZo.ComptaPaye.DIVERS.diagnostique
{
    public partial class Gestion_Diagnostic
    {
        #region TESTER LA CONNEXION INTERNET ET L'ACCES AU SERVEUR BRALEZO
        /// <summary>
        /// Tester la connexion internet et l'accès au serveur
        /// </summary>
        public static async Task<Boolean> TesterConnexion()
        {
            // This outer catch means the method never throws, even though both steps already catch
            // their own exceptions.
            try
            {
                //1- TESTER LA CONNEXION INTERNET
                try
                {
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    // The timeout is 3000 ms. If no reply arrives in time, the reply's status is
                    // not Success, so the check below returns false.
                    System.Net.NetworkInformation.PingReply pingReply = await ping.SendPingAsync("www.google.com", 3000);
                    if(pingReply.Status != System.Net.NetworkInformation.IPStatus.Success)
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;                       
                }

                //2-TESTER ACCES AU SERVEUR
                try
                {
                    using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
                    {
                        // The server's base address comes from Adresse_serveur(), and the region
                        // endpoint is appended to it.
                        string url = Adresse_serveur() + "/api/region";
                        var response = await client.GetAsync(url);
                        // Any status outside the 2xx range counts as the server being unreachable.
                        if (!response.IsSuccessStatusCode)
                        {
                            return false;
                        }
                    }
                }
                catch(Exception)
                {
                    return false;
                }

                // This line is reached only when the ping and the GET both succeed.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        public static async Task<bool> EnvoyerDiagBralezoAsync(bool eq_jo, bool ajx_gene, bool ajx_cli, bool let_gene, bool let_cli, bool diff_cli_centr, DateTime? date_dern_caisse_clot,
             decimal taille_bd, decimal taille_log, int nb_postes, DateTime dern_conn)
        {
            /*
             * DESCIRPTION DES ARGUMENTS
             * eq_jo = dernier équilibrage des journaux
             * ajx_gene = ajustement généraux en comtabilité
             * ajx_cli = ajsutement des clients en compta
             * let_gene = lettrage général
             * let_cli = lettrage client
             * diff_cli_centr = difference client comptable centralisateur
             * date_dern_caisse_clot = date de dernier clôture de caisse pour tous les instances
             * taille_bd = taille de la base de données
             * taille_log = taille du fichier log
             * nb_postes = nombre des postes (instances de soc_id = Ssoc_id)
             */
            try
            {
                // If either connectivity check fails, the record is never built and false is
                // returned.
                if(!await TesterConnexion())
                {
                    return false;
                }

                // The company id is read from a static field, so it must be set before this method
                // is called.
                int centrale = Class_societe._id;

                // If the id is zero or negative, nothing is sent, yet the method still returns
                // true below.
                if(centrale > 0)  //ID societe
                {
                    DateTime dern_diag = DateTime.Now;
                    // The cast to short keeps ids up to 32767 intact. Each boolean flag becomes
                    // "O" when true and "N" when false, so eq_jo = true gives Dcd_eq_journaux =
                    // "O".
                    Donnees_cli_diag donnees = new Donnees_cli_diag
                    {
                        Dcd_soc_id = (short)centrale,
                        Dcd_date = dern_diag,
                        Dcd_eq_journaux = eq_jo ? "O" : "N",
                        Dcd_ajx_gene = ajx_gene ? "O" : "N",
                        Dcd_ajx_cli = ajx_cli ? "O" : "N",
                        Dcd_let_gene = let_gene ? "O" : "N",
                        dcd_let_cli = let_cli ? "O" : "N",
                        dcd_diff_cli_centr = diff_cli_centr ? "O" : "N",
                        Dcd_date_cais_clot = date_dern_caisse_clot,
                        dcd_soc_nom = Class_societe._nom_courant,
                        dcd_soc_raison = Class_societe._raison_sociale,
                        dcd_version = 602,
                        dcd_taille_bd = taille_bd,
                        dcd_taille_bd_log = taille_log,
                        dcd_dern_conn = dern_conn,
                        dcd_nb_postes = nb_postes
                    };

                    System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    // TimeSpan(0, 0, 20) means 0 hours, 0 minutes and 20 seconds. If the post runs
                    // past this, HttpClient throws, and the catch below handles it.
                    client.Timeout = new TimeSpan(0, 0, 20);//timeout de 20s
                    try
                    {
                        var jsonPost = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(donnees),
                        Encoding.UTF8, "application/json");
                        var response = await client.PostAsync(Adresse_serveur() + "/api/DonneesClientDiag", jsonPost);
                    }
                    catch (Exception e)
                    {
                        // An exception during serialization or posting is logged along with the
                        // company's short name and Program.maj.
                        BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), "Envoi du diagnostic: " + Class_societe._nom_courant + " " + Program.maj);
                        return false;
                    }

                    // True here means the POST finished without throwing.
                    return true;
                }

                return true;
            }
            catch (Exception e)
            {
                // Failures outside the posting step, such as during the connection test or while
                // building the record, are logged with the same message.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), "Envoi du diagnostic: " + Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
