/*
 * These classes map an "envoi" return document through XmlSerializer. RetourAee is the root and
 * holds an identification block and a status block. EnvoiIdentification carries the nested
 * Declarant, the flow id, and the reception and registration fields. Dates and times are kept as
 * raw strings and are not parsed. RetourBan uses the same root name and the same two block types,
 * so both classes read the same element layout. Any element missing from the XML leaves its
 * property null.
 */
using System;
using System.Xml.Serialization;

namespace BraleZo.DSN.Retour
{
    /// <summary>
    /// Représente l'objet Xml Ase : cf \Ressources\DSN-ASE-version-HARMONISEE-12.13.xsd
    /// </summary>
    [XmlRoot("envoi")]
    public class RetourAee
    {
        /// <summary>
        /// Filled from the envoi_identification child element, and null when that element is
        /// absent.
        /// </summary>
        [XmlElement("envoi_identification")]
        public EnvoiIdentification EnvoiIdentification { get; set; }
        
        /// <summary>
        /// Filled from the envoi_bilan child element, using the same type that RetourBan uses.
        /// </summary>
        [XmlElement("envoi_bilan")]
        public EnvoiBilan EnvoiBilan { get; set; }
    }


    /// <summary>
    /// Read from the declarant element inside EnvoiIdentification.
    /// </summary>
    public class Declarant
    {
        #region Champs

        /// <summary>
        /// Kept as a string, so leading zeros are preserved and no numeric check is made.
        /// </summary>
        [XmlElement("siret")]
        public String Siret { get; set; }

        [XmlElement("nom")]
        public String Nom { get; set; }

        [XmlElement("prenom")]
        public String Prenom { get; set; }

        #endregion
    }

    /// <summary>
    /// The column comments note each field's format and whether it is mandatory. XmlSerializer does
    /// not enforce them, so a missing mandatory element simply yields null.
    /// </summary>
    public class EnvoiIdentification
    {
        #region Champs

                                                                            // E 	    obligatoire M
        [XmlElement("declarant")]
        public Declarant Declarant { get; set; }

                                                                            // E 	        obligatoire 
        [XmlElement("idflux")]
        public String FluxId { get; set; }

                                                                            // E 	        obligatoire 
        [XmlElement("identifiant")]
        public string Identifiant { get; set; }

                                                                            // E 	        obligatoire
        [XmlElement("version_norme")]
        public string VersionNorme { get; set; }
       
                                                                            // E Alpha(13)	            facultatif
        [XmlElement("point_de_depot")]
        public string PointDeDepot { get; set; }

                                                                            // E Alpha (13)	            obligatoire M
        [XmlElement("essai_reel")]
        public string EssaiReel { get; set; }

                                                                            // E 	obligatoire 
        [XmlElement("emetteur_siret")]
        public string EmetteurSiret { get; set; }

                                                                            // E Alpha(40) 	        facultatif
        [XmlElement("nom_logiciel")]
        public string NomLogiciel { get; set; }

                                                                            // E Alpha(40)	obligatoire 
        [XmlElement("editeur_logiciel")]
        public string EditeurLogiciel { get; set; }

                                                                            // E Alpha(20) 	        facultatif
        [XmlElement("version_logiciel")]
        public string VersionLogiciel { get; set; }

                                                                            // E Alpha 	    facultatif
        [XmlElement("date_reception")]
        public string DateReception { get; set; }

                                                                            // E Alpha 	     facultatif
        [XmlElement("heure_reception")]
        public string HeureReception { get; set; }

                                                                            // E Alpha	    facultatif
        [XmlElement("date_enregistrement")]
        public string DateEnregistrement { get; set; }

                                                                            // E Alpha	     facultatif
        [XmlElement("heure_enregistrement")]
        public string HeureEnregistrement { get; set; }
        #endregion
    }

    /// <summary>
    /// Only envoi_etat is mapped, and XmlSerializer skips any other child of envoi_bilan.
    /// </summary>
    public class EnvoiBilan
    {
        #region Champs

                                                   // E Alpha 	        obligatoire
        [XmlElement("envoi_etat")]
        public string EnvoiEtat { get; set; }

        #endregion
    }
}
