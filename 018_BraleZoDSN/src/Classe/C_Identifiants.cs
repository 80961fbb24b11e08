using System;
using System.Xml;
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Identifiants d'authentification auprès du guichet net-entreprises (siret, nom, prénom,
    /// mot de passe, numéro de service), sérialisés en XML par C_DsnService.
    /// </summary>
    public class C_Identifiants
    {
        public string siret { get; set; }
        public string nom { get; set; }
        public string prenom { get; set; }
        public string motdepasse { get; set; }
        public int service { get; set; }

        public C_Identifiants()
        {
        }

        public C_Identifiants(int service)
        {
            this.service = service;
        }

        public C_Identifiants(string siret, string nom, string prenom, string motdepasse, int service)
        {
            this.siret = siret;
            this.nom = nom;
            this.prenom = prenom;
            this.motdepasse = motdepasse;
            this.service = service;
        }

        /// <summary>
        /// Siret et nom du déclarant lus dans infos_dsn, mot de passe fourni.
        /// </summary>
        public C_Identifiants(string motdepasse, int service, ClassBD classBd)
        {
            this.motdepasse = motdepasse;
            this.service = service;
            try
            {
                infos_dsn infos = C_DataService.Infos_dsn_get();
                if (infos != null)
                {
                    siret = (infos.dsn_dest_cre_siren ?? "").Trim() + (infos.dsn_dest_cre_nic ?? "").Trim();
                    nom = (infos.dsn_contact_decl_nom ?? "").Trim();
                    prenom = (infos.dsn_contact_decl_prenom ?? "").Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "DSN");
            }
        }
    
        /// <summary>
        /// Les identifiants en XML, sous un élément identifiants.
        /// </summary>
        public string GetIdentifiantsAsXml()
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(Luhn.SerializeObject(this));
            return string.Format("<identifiants>{0}</identifiants>", xmlDocument.DocumentElement.InnerXml);
        }
    }
}
