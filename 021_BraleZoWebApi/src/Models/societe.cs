/*
 * Holds one societe record with name, address, contact and identification strings, optional
 * numeric and date fields, and collections of caisse, exercice_comptable and agence records.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public class societe
    {
        /// <summary>
        /// The constructor starts all three collections empty, so a newly built societe never
        /// returns null for them unless a caller assigns null.
        /// </summary>
        public societe()
        {
            this.caisse = new HashSet<caisse>();
            this.exercice_comptable = new HashSet<exercice_comptable>();
            this.agence = new HashSet<agence>();
        }
    
        public short soc_id { get; set; }
        public string soc_nom_courant { get; set; }
        public string soc_adresse1 { get; set; }
        public string soc_adresse2 { get; set; }
        /// <summary>
        /// soc_cpost is a nullable int rather than a string, so any leading zero isn't kept and a
        /// missing value reads as null.
        /// </summary>
        public Nullable<int> soc_cpost { get; set; }
        public string soc_bdis { get; set; }
        public string soc_tel { get; set; }
        public string soc_gsm { get; set; }
        public string soc_fax { get; set; }
        public string soc_email { get; set; }
        public string soc_raison_sociale { get; set; }
        public string soc_forme_juridique { get; set; }
        /// <summary>
        /// soc_capital and soc_prorata_tva are nullable decimals, so callers must check for null
        /// before doing arithmetic with them.
        /// </summary>
        public Nullable<decimal> soc_capital { get; set; }
        public string soc_siret { get; set; }
        public string soc_registre_com { get; set; }
        public string soc_gerant { get; set; }
        public string soc_gerant_mandataire { get; set; }
        public Nullable<System.DateTime> soc_date_creation { get; set; }
        public Nullable<int> soc_code_courant { get; set; }
        public Nullable<int> soc_code_suivant { get; set; }
        public string soc_opt { get; set; }
        public Nullable<short> soc_tentatives { get; set; }
        public Nullable<decimal> soc_prorata_tva { get; set; }
        /// <summary>
        /// soc_verrou and soc_date_situation are nullable DateTime values; null means that no date
        /// was set.
        /// </summary>
        public Nullable<System.DateTime> soc_verrou { get; set; }
        public Nullable<System.DateTime> soc_date_situation { get; set; }
        public string soc_type_societe { get; set; }
        public string soc_petrolier { get; set; }
        public string soc_site_internet { get; set; }
        public string soc_numero_tva { get; set; }
        public string soc_ajoute_0_fac_achat { get; set; }
    
        /// <summary>
        /// caisse and exercice_comptable have internal getters and can be read only within this
        /// assembly, while any caller can read agence.
        /// </summary>
        public virtual ICollection<caisse> caisse { internal get; set; }
        public virtual ICollection<exercice_comptable> exercice_comptable { internal get; set; }
        public virtual ICollection<agence> agence { get; set; }
    }
}
