/*
 * A company record holding identity, contact, legal and numbering data. Most numeric and date
 * fields are nullable, so a missing value stays null rather than becoming zero.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class
{
    public class Societe
    {
        /// <summary>
        /// An Int16 id, so its values range from -32768 to 32767.
        /// </summary>
        public Int16 Soc_Id { get; set; }
        public string Soc_Nom_Courant { get; set; }
        public string Soc_adresse1 { get; set; }
        public string Soc_adresse2 { get; set; }
        public int? Soc_cpost { get; set; }
        public string Soc_bdis { get; set; }
        public string Soc_tel { get; set; }
        public string Soc_gsm { get; set; }
        public string Soc_fax { get; set; }
        public string Soc_email { get; set; }
        public string Soc_raison_sociale { get; set; }
        public string Soc_forme_juridique { get; set; }
        public decimal? Soc_capital { get; set; }
        public string Soc_siret { get; set; }
        public string Soc_registre_com { get; set; }
        public string Soc_gerant { get; set; }
        public string Soc_gerant_mandataire { get; set; }
        /// <summary>
        /// A nullable DateTime: an unset date stays null instead of DateTime.MinValue, and
        /// Soc_verrou and Soc_date_situation behave the same way.
        /// </summary>
        public DateTime? Soc_date_creation { get; set; }
        /// <summary>
        /// Soc_code_courant and Soc_code_suivant are separate nullable ints, and nothing in this
        /// class keeps them in step.
        /// </summary>
        public int? Soc_code_courant { get; set; }
        public int? Soc_code_suivant { get; set; }
        public string Soc_opt { get; set; }
        public Int16? Soc_tentatives { get; set; }
        public decimal? Soc_prorata_tva { get; set; }
        public DateTime? Soc_verrou { get; set; }
        public DateTime? Soc_date_situation { get; set; }
        public string Soc_type_societe { get; set; }
        public string Soc_petrolier { get; set; }
        public string Soc_site_internet { get; set; }
        public string Soc_numero_tva { get; set; }
        public string Soc_ajoute_0_fac_achat { get; set; }
        /// <summary>
        /// The logo is stored as raw bytes, and the class checks neither its format nor its size.
        /// </summary>
        public Byte[] Soc_logo_societe { get; set; }
    }
}
