using System;
using System.Xml;

namespace BraleZo.ComptaPaye.DIVERS.diagnostique
{
    public partial class Gestion_Diagnostic
    {
        /// <summary>
        /// Adresse du serveur de diagnostic : élément serveur_diag du fichier de configuration du
        /// poste (conf_compta.xml), cette machine (http://127.0.0.1:64200) à défaut.
        /// </summary>
        private static string Adresse_serveur()
        {
            try
            {
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(Form_config_poste.file_conf);
                XmlNode n = doc.SelectSingleNode("//serveur_diag");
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
