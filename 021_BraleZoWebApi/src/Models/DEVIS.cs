/*
 * Describes one record with a date, optional links held as nullable ids, a name and three address
 * lines, and two child collections that the constructor creates empty. Unlike several sibling
 * models, every navigation here has a public getter, so all of them can be read from any assembly.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class DEVIS
    {
        public DEVIS()
        {
            this.elem_devis = new HashSet<elem_devis>();
            this.info_compl_bon_commande = new HashSet<info_compl_bon_commande>();
        }
    
        public int dev_id { get; set; }
        public System.DateTime dev_date { get; set; }
        /// <summary>
        /// Nullable long, the same type as cc_id on client_credit, so a record can have no value
        /// here.
        /// </summary>
        public Nullable<long> dev_cli { get; set; }
        public Nullable<int> dev_fac { get; set; }
        public Nullable<int> dev_bl { get; set; }
        public short dev_util { get; set; }
        public Nullable<System.DateTime> dev_date_valid { get; set; }
        public string dev_type { get; set; }
        public Nullable<byte> dev_poste { get; set; }
        public string dev_nom { get; set; }
        public string dev_adresse_1 { get; set; }
        public string dev_adresse_2 { get; set; }
        public string dev_adresse_3 { get; set; }
        public Nullable<byte> dev_agence { get; set; }
    
        public virtual bon_liv_vente bon_liv_vente { get; set; }
        public virtual client_credit client_credit { get; set; }
        public virtual utilisateur utilisateur { get; set; }
        public virtual ICollection<elem_devis> elem_devis { get; set; }
        public virtual ICollection<info_compl_bon_commande> info_compl_bon_commande { get; set; }
    }
}
