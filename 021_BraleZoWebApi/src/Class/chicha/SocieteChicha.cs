/*
 * Company record holding identity, address, contact and legal data, two code counters, options, an
 * attempt count, a tax ratio and three dates. Every field except Soc_Id is a string or a nullable
 * value, so absent columns arrive as null.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.chicha
{
    public class SocieteChicha
    {
        public Int16 Soc_Id { get; set; }
        public String Soc_Nom_Courant { get; set; }
        public String Soc_adresse1 { get; set; }
        public String Soc_adresse2 { get; set; }
        public Int32? Soc_cpost { get; set; }
        public String Soc_bdis { get; set; }
        public String Soc_tel { get; set; }
        public String Soc_gsm { get; set; }
        public String Soc_fax { get; set; }
        public String Soc_email { get; set; }
        public String Soc_raison_sociale { get; set; }
        public String Soc_forme_juridique { get; set; }
        public Decimal? Soc_capital { get; set; }
        public String Soc_siret { get; set; }
        public String Soc_registre_com { get; set; }
        public String Soc_gerant { get; set; }
        public String Soc_gerant_mandataire { get; set; }
        public DateTime? Soc_date_creation { get; set; }
        /// <summary>
        /// Soc_code_courant and Soc_code_suivant are both nullable Int32; nothing here keeps them
        /// in step.
        /// </summary>
        public Int32? Soc_code_courant { get; set; }
        public Int32? Soc_code_suivant { get; set; }
        public String Soc_opt { get; set; }
        public Int16? Soc_tentatives { get; set; }
        public Decimal? Soc_prorata_tva { get; set; }
        /// <summary>
        /// A nullable DateTime, not a bool, so callers read it as a time or as null.
        /// </summary>
        public DateTime? Soc_verrou { get; set; }
        public DateTime? Soc_date_situation { get; set; }
        public String Soc_type_societe { get; set; }
        public String Soc_petrolier { get; set; }
    }
}
