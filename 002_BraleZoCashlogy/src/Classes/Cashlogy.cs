using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BraleZo.RecupErreur;

namespace BraleZo.Cashlogy.Classes
{
    /// <summary>
    /// Dialogue avec la machine Cashlogy par fichiers déposés dans un dossier partagé :
    /// - la caisse dépose l'ordre de paiement NUMTICKET.azk (numticket;montant_centimes;caisse;utilisateur) ;
    /// - la machine prend l'ordre (le fichier .azk disparaît) puis répond par NUMTICKET.rep :
    ///   "OK;montant_encaissé_centimes" ou "KO;motif" ;
    /// - pour annuler une vente déjà prise, la caisse dépose NUMTICKET.ann.
    /// </summary>
    public static class Cashlogy
    {
        public const string ExtensionOrdre = ".azk";
        public const string ExtensionReponse = ".rep";
        public const string ExtensionAnnulation = ".ann";

        private static CancellationTokenSource _arret;
        private static string _fichier_ordre = "";
        private static string _fichier_annulation = "";

        /// <summary>
        /// Dépose l'ordre de paiement et attend la réponse de la machine. Rend true quand la machine
        /// a encaissé la vente. La machine doit prendre l'ordre dans les timeout_secondes_reponse
        /// secondes, sinon l'ordre est retiré et la vente abandonnée ; l'encaissement lui-même est
        /// attendu jusqu'à la réponse ou jusqu'à StopEnvoyerFichierCashlogy. Avec
        /// verifier_traitement_fichier_azk, un ticket dont la machine a déjà rendu une réponse
        /// n'est pas renvoyé (le numéro doit être unique).
        /// </summary>
        public static async Task<bool> EnvoyerFichierCashlogyAsync(long numticket,
                                                                  int montant_centimes,
                                                                  string code_caisse,
                                                                  string code_utilisateur,
                                                                  string repertoire_destination,
                                                                  bool verifier_traitement_fichier_azk = false,
                                                                  float timeout_secondes_reponse = 5f)
        {
            CancellationTokenSource arret = new CancellationTokenSource();
            _arret = arret;
            try
            {
                Directory.CreateDirectory(repertoire_destination);
                string nom = numticket.ToString(CultureInfo.InvariantCulture);
                string ordre = Path.Combine(repertoire_destination, nom + ExtensionOrdre);
                string reponse = Path.Combine(repertoire_destination, nom + ExtensionReponse);
                _fichier_ordre = ordre;
                _fichier_annulation = Path.Combine(repertoire_destination, nom + ExtensionAnnulation);

                if (File.Exists(reponse))
                {
                    if (verifier_traitement_fichier_azk)
                    {
                        ClassErreur.Erreur("Le ticket " + nom + " a déjà été traité par Cashlogy", "CASHLOGY");
                        return false;
                    }
                    File.Delete(reponse);
                }

                // L'ordre est écrit à côté puis renommé, pour que la machine ne lise jamais un
                // fichier à moitié écrit.
                string temp = ordre + ".tmp";
                File.WriteAllText(temp, nom + ";" + montant_centimes.ToString(CultureInfo.InvariantCulture) + ";" + code_caisse + ";" + code_utilisateur, Encoding.UTF8);
                File.Move(temp, ordre);

                DateTime limite = DateTime.Now.AddSeconds(timeout_secondes_reponse);
                while (File.Exists(ordre) && !File.Exists(reponse))
                {
                    if (DateTime.Now > limite)
                    {
                        File.Delete(ordre);
                        ClassErreur.Erreur("Cashlogy n'a pas pris le ticket " + nom + " en " + timeout_secondes_reponse + " s", "CASHLOGY");
                        return false;
                    }
                    await Task.Delay(200, arret.Token);
                }

                while (!File.Exists(reponse))
                {
                    await Task.Delay(200, arret.Token);
                }
                string texte = LireReponse(reponse);
                File.Delete(reponse);
                return texte.StartsWith("OK", StringComparison.OrdinalIgnoreCase);
            }
            catch (TaskCanceledException)
            {
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "CASHLOGY");
                return false;
            }
            finally
            {
                if (_arret == arret) _arret = null;
                arret.Dispose();
            }
        }

        /// <summary>
        /// Arrête l'attente en cours : l'ordre encore en attente est retiré, un ordre déjà pris
        /// par la machine est annulé par le fichier .ann.
        /// </summary>
        public static void StopEnvoyerFichierCashlogy()
        {
            try
            {
                CancellationTokenSource arret = _arret;
                if (arret == null) return;
                if (File.Exists(_fichier_ordre))
                {
                    File.Delete(_fichier_ordre);
                }
                else
                {
                    File.WriteAllText(_fichier_annulation, "ANNULATION", Encoding.UTF8);
                }
                arret.Cancel();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "CASHLOGY");
            }
        }

        /// <summary>
        /// La machine peut encore écrire la réponse quand elle apparaît : on réessaie un court moment.
        /// </summary>
        private static string LireReponse(string fichier)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    return File.ReadAllText(fichier, Encoding.UTF8).Trim();
                }
                catch (IOException)
                {
                    if (i >= 10) throw;
                    Thread.Sleep(100);
                }
            }
        }
    }
}
