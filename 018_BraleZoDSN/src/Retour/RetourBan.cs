using System.Xml.Serialization;

namespace BraleZo.DSN.Retour
{
    /// <summary>
    /// Représente l'objet Xml bilan national : cf \Ressources\DSN-ASR-version-DIR-20140723.xsd
    /// </summary>
    [XmlRoot("envoi")]
    public class RetourBan
    {
        
        /// <summary>
        /// Reuses the classes of RetourAee, so a change to EnvoiIdentification or EnvoiBilan
        /// affects both returns.
        /// </summary>
        [XmlElement("envoi_identification")]
        public EnvoiIdentification EnvoiIdentification { get; set; }

        [XmlElement("envoi_bilan")]
        public EnvoiBilan EnvoiBilan { get; set; }
    }
}
