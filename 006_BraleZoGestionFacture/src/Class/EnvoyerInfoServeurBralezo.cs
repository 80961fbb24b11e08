/*
 * Sends one usage record to a remote server: it builds a DonneeClientOCR stamped with the current
 * local time, serializes it to JSON, and POSTs it to "/api/DonneesClientOCR" under the address
 * from Adresse_serveur(). A rejected status is shown to the user in a message box, while thrown
 * exceptions are passed to ClassErreur.Erreur.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace BraleZo.GestionFacture.Class
{
    public partial class EnvoyerInfoServeurBralezo
    {
        /// <summary>
        /// Because the method is async void, callers cannot await it or see its exceptions, so
        /// every failure has to be handled inside.
        /// </summary>
        public static async void EnvoyerInfos(short soc_id, byte util_id, string util_libelle, byte poste, string type_ocr, short nbr_pages_doc )
        {
            try
            {
                // DateTime.Now is local time, read when the call starts rather than when the
                // request is sent.
                DonneeClientOCR donneeEnvoi= new DonneeClientOCR(soc_id, DateTime.Now, util_id, util_libelle, poste, type_ocr, nbr_pages_doc );


                HttpClient_BraleZo client = new HttpClient_BraleZo();
                client.Timeout = TimeSpan.FromSeconds(20);


                try
                    {
                    StringContent content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(donneeEnvoi), Encoding.UTF8, "application/json");

                    var reponse = await client.PostAsync(Adresse_serveur() + "/api/DonneesClientOCR", content);

                    // A non-success status throws nothing, so it is shown to the user and never
                    // reaches the error log.
                    if (!reponse.IsSuccessStatusCode)
                        {
                            MessageBox.Show("Une erreur est survenue lors de l'envoi des infos." + "\n" + reponse.ReasonPhrase);
                        }

                    }
                catch(Exception rEx)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(rEx.ToString(), "Gestion Facture v." + "1.12");
                }
            }
            catch (Exception ex )
            {
                // Catches failures raised before the request, such as building the record or the
                // client.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + "1.12");
            }
        } 
       
    }

}
