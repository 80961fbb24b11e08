/*
 * Holds one modif_stock_article row: an article, an optional msa_ref, a byte stock id, a decimal
 * quantity and value, two dates, a user and a label. It has navigation properties to the article,
 * stock and utilisateur.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    
    public partial class modif_stock_article
    {
        public int msa_art { get; set; }
        public Nullable<short> msa_ref { get; set; }
        public byte msa_stock { get; set; }
        public decimal msa_qte { get; set; }
        public System.DateTime msa_date_appli { get; set; }
        public System.DateTime msa_date_modif { get; set; }
        public short msa_util { get; set; }
        public string msa_libelle { get; set; }
        public long msa_id { get; set; }
        public decimal msa_valeur { get; set; }
    
        public virtual article article { get; set; }
        public virtual stock stock { get; set; }
        public virtual utilisateur utilisateur { get; set; }
    }
}
