/*
 * Holds one personne row: string fields, a nullable int pers_cpost and a nullable date, plus the
 * utilisateur, client_credit, fournisseur, reservation and info_compl_bon_commande rows that refer
 * to it. The constructor fills every collection, so none is null on a new instance. The
 * utilisateur and client_credit collections have internal getters, so outside the assembly they
 * can be assigned but not read.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class personne
    {
        public personne()
        {
            this.utilisateur = new HashSet<utilisateur>();
            this.client_credit = new HashSet<client_credit>();
            this.fournisseur = new HashSet<fournisseur>();
            this.reservation_client_labo = new HashSet<reservation_client_labo>();
            this.info_compl_bon_commande = new HashSet<info_compl_bon_commande>();
            // A second collection of the same type: info_compl_bon_commande and
            // info_compl_bon_commande1 stand for two separate relationships to personne, so one
            // person can appear in either role.
            this.info_compl_bon_commande1 = new HashSet<info_compl_bon_commande>();
        }
    
        public int pers_id { get; set; }
        public string pers_nom { get; set; }
        public string pers_prenom { get; set; }
        public string pers_civ { get; set; }
        public string pers_tel { get; set; }
        public string pers_gsm { get; set; }
        public string pers_fax { get; set; }
        public string pers_email { get; set; }
        public string pers_adr1 { get; set; }
        public string pers_adr2 { get; set; }
        /// <summary>
        /// An int keeps no leading zero, so a value written as 01234 comes back as 1234.
        /// </summary>
        public Nullable<int> pers_cpost { get; set; }
        public string pers_BDIS { get; set; }
        public string pers_pays { get; set; }
        public Nullable<System.DateTime> pers_date_naiss { get; set; }
        public string pers_lieu_naiss { get; set; }
        public string pers_effacer { get; set; }
        public string pers_refus { get; set; }
    
        public virtual ICollection<utilisateur> utilisateur { internal get; set; }
        public virtual ICollection<client_credit> client_credit { internal get; set; }
        public virtual ICollection<fournisseur> fournisseur { get; set; }
        public virtual ICollection<reservation_client_labo> reservation_client_labo { get; set; }
        public virtual ICollection<info_compl_bon_commande> info_compl_bon_commande { get; set; }
        public virtual ICollection<info_compl_bon_commande> info_compl_bon_commande1 { get; set; }
    }
}
