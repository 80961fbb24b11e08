/*
 * Holds one company record as a plain data class: scalar properties for identity, contact, legal
 * and accounting details, plus two collections linking the company to its agence and
 * exercice_comptable records. Nothing in the class runs logic beyond the constructor.
 */
namespace BraleZo.DSN.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class societe
    {
        /// <summary>
        /// Both collections start as empty HashSet instances, so a new societe never exposes a null
        /// collection, though a setter may later replace either one.
        /// </summary>
        public societe()
        {
            this.agence = new HashSet<agence>();
            this.exercice_comptable = new HashSet<exercice_comptable>();
        }
    
        /// <summary>
        /// As a short, soc_id only holds values from -32768 to 32767.
        /// </summary>
        public short soc_id { get; set; }
        public string soc_nom_courant { get; set; }
        public string soc_adresse1 { get; set; }
        public string soc_adresse2 { get; set; }
        /// <summary>
        /// Stored as an int, the postal code drops leading zeros, so 01000 is held as 1000.
        /// </summary>
        public Nullable<int> soc_cpost { get; set; }
        public string soc_bdis { get; set; }
        public string soc_tel { get; set; }
        public string soc_gsm { get; set; }
        public string soc_fax { get; set; }
        public string soc_email { get; set; }
        public string soc_raison_sociale { get; set; }
        public string soc_forme_juridique { get; set; }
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
        public Nullable<System.DateTime> soc_verrou { get; set; }
        public Nullable<System.DateTime> soc_date_situation { get; set; }
        public string soc_type_societe { get; set; }
        public string soc_petrolier { get; set; }
        public string soc_site_internet { get; set; }
        public string soc_numero_tva { get; set; }
        public string soc_ajoute_0_fac_achat { get; set; }
    
        /// <summary>
        /// Being virtual, these collections can be overridden by a subclass.
        /// </summary>
        public virtual ICollection<agence> agence { get; set; }
        public virtual ICollection<exercice_comptable> exercice_comptable { get; set; }
    }
}
