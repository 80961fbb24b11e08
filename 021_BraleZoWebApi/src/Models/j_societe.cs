/*
 * Records one journal entry for a company. It holds name and address lines, postal code, contact
 * numbers, legal identity, capital, manager fields, code counters, options, attempt count, VAT
 * prorata, lock and situation dates, and type strings, with the shared j_date, j_type and j_util.
 * The user reference can be read only inside this assembly.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class j_societe
    {
        /// <summary>
        /// This id is not nullable, unlike the ids in j_famille, j_stock, j_TVA and j_utilisateur.
        /// A row always carries a value here, 0 by default.
        /// </summary>
        public short jsoc_id { get; set; }
        public string jsoc_nom_courant { get; set; }
        public string jsoc_adresse1 { get; set; }
        public string jsoc_adresse2 { get; set; }
        public Nullable<int> jsoc_cpost { get; set; }
        public string jsoc_bdis { get; set; }
        public string jsoc_tel { get; set; }
        public string jsoc_gsm { get; set; }
        public string jsoc_fax { get; set; }
        public string jsoc_email { get; set; }
        public string jsoc_raison_sociale { get; set; }
        public string jsoc_forme_juridique { get; set; }
        public Nullable<decimal> jsoc_capital { get; set; }
        public string jsoc_siret { get; set; }
        public string jsoc_registre_com { get; set; }
        public string jsoc_gerant { get; set; }
        public string jsoc_gerant_mandataire { get; set; }
        public Nullable<System.DateTime> jsoc_date_creation { get; set; }
        public Nullable<int> jsoc_code_courant { get; set; }
        public Nullable<int> jsoc_code_suivant { get; set; }
        public string jsoc_opt { get; set; }
        public Nullable<short> jsoc_tentatives { get; set; }
        public Nullable<decimal> jsoc_prorata_tva { get; set; }
        public Nullable<System.DateTime> jsoc_verrou { get; set; }
        public Nullable<System.DateTime> jsoc_date_situation { get; set; }
        public string jsoc_type_societe { get; set; }
        public string jsoc_petrolier { get; set; }
        public System.DateTime j_date { get; set; }
        public string j_type { get; set; }
        public Nullable<short> j_util { get; set; }

        public virtual utilisateur utilisateur { internal get; set; }
    }
}
