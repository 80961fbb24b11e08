using System;
using System.Xml;
using BraleZo.GestionFacture.Form;

namespace BraleZo.GestionFacture.Class
{
    public partial class EnvoyerInfoServeurBralezo
    {
        /// <summary>
        /// Adresse du serveur qui reçoit les infos OCR : élément serveur_infos du fichier de
        /// configuration (conf_gestion_facture.xml), cette machine (http://127.0.0.1:64200) à défaut.
        /// </summary>
        private static string Adresse_serveur()
        {
            try
            {
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(FormFichierConfiguration.fichier_config_nom);
                XmlNode n = doc.SelectSingleNode("//serveur_infos");
                if (n != null && n.InnerText.Trim().Length > 0)
                {
                    return n.InnerText.Trim().TrimEnd('/');
                }
            }
            catch (Exception)
            {
                // Fichier absent ou illisible : adresse par défaut.
            }
            return "http://127.0.0.1:64200";
        }
    }
}
