/*
 * Describes one dated ech_montant tied to an invoice number and reference and an ech_modp code,
 * with optional fournisseur and bank ids. The fournisseur and bank labels are also stored as text
 * beside those ids and their navigations.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class echeancier
    {
        public int ech_id { get; set; }
        public System.DateTime ech_date { get; set; }
        public Nullable<int> ech_fourn { get; set; }
        public string ech_lib_fourn { get; set; }
        public System.DateTime ech_date_fac { get; set; }
        public int ech_num_fac { get; set; }
        public string ech_ref_fac { get; set; }
        public string ech_modp { get; set; }
        public decimal ech_montant { get; set; }
        public Nullable<short> ech_banq_id { get; set; }
        public string ech_banq_lib { get; set; }
    
        public virtual fournisseur fournisseur { get; set; }
        public virtual BANQUE_societe BANQUE_societe { get; set; }
    }
}
