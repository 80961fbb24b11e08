/*
 * Holds one utilisateur record: a short util_id, a login, a password field, a short util_niveau,
 * and optional util_pers and util_coul2. It also holds twenty collections of related records, from
 * facture_vente to journal_connexion_siteweb, and the constructor starts each of them as an empty
 * HashSet.
 */
#pragma warning disable 1591

namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    public class utilisateur
    {
        /// <summary>
        /// Because all twenty collections are filled here, code can add to any of them on a new
        /// utilisateur without a null check. A collection property added without a matching line
        /// here would start as null.
        /// </summary>
        public utilisateur()
        {
            this.facture_vente = new HashSet<facture_vente>();
            this.TICKET = new HashSet<TICKET>();
            this.bon_liv_vente = new HashSet<bon_liv_vente>();
            this.sous_caisse = new HashSet<sous_caisse>();
            this.ecriture_comptable = new HashSet<ecriture_comptable>();
            this.util_cour = new HashSet<util_cour>();
            this.DEVIS = new HashSet<DEVIS>();
            this.modif_stock_article = new HashSet<modif_stock_article>();
            this.j_fournisseur = new HashSet<j_fournisseur>();
            this.j_categorie = new HashSet<j_categorie>();
            this.j_client_credit = new HashSet<j_client_credit>();
            this.j_utilisateur = new HashSet<j_utilisateur>();
            this.PARAMETRAGE = new HashSet<PARAMETRAGE>();
            this.mvt_caisse = new HashSet<mvt_caisse>();
            this.j_elem_promo = new HashSet<j_elem_promo>();
            this.j_remise_type_client = new HashSet<j_remise_type_client>();
            this.billetage = new HashSet<billetage>();
            this.j_image_article = new HashSet<j_image_article>();
            this.utilisateur_siteweb = new HashSet<utilisateur_siteweb>();
            this.journal_connexion_siteweb = new HashSet<journal_connexion_siteweb>();
        }
    
        public short util_id { get; set; }
        public string util_login { get; set; }
        /// <summary>
        /// IgnoreDataMember keeps util_pass out of DataContractSerializer output and input, and out
        /// of other serializers that honour the attribute. It is still a public property that any
        /// code can read or set.
        /// </summary>
        [IgnoreDataMember]
        public string util_pass { get; set; }
        /// <summary>
        /// util_niveau is required, while util_pers and util_coul2 are nullable and may be absent.
        /// </summary>
        public short util_niveau { get; set; }
        public Nullable<int> util_pers { get; set; }
        public string util_majo { get; set; }
        public Nullable<int> util_coul2 { get; set; }
    
        /// <summary>
        /// These four collections have internal getters, so callers outside the assembly can assign
        /// them but can't read them.
        /// </summary>
        public virtual ICollection<facture_vente> facture_vente { internal get; set; }
        public virtual ICollection<TICKET> TICKET { internal get; set; }
        public virtual ICollection<bon_liv_vente> bon_liv_vente { internal get; set; }
        public virtual ICollection<sous_caisse> sous_caisse { internal get; set; }
        /// <summary>
        /// From here on, every collection has public getters and setters.
        /// </summary>
        public virtual ICollection<ecriture_comptable> ecriture_comptable { get; set; }
        public virtual ICollection<util_cour> util_cour { get; set; }
        public virtual ICollection<DEVIS> DEVIS { get; set; }
        public virtual ICollection<modif_stock_article> modif_stock_article { get; set; }
        public virtual ICollection<j_fournisseur> j_fournisseur { get; set; }
        public virtual ICollection<j_categorie> j_categorie { get; set; }
        public virtual ICollection<j_client_credit> j_client_credit { get; set; }
        public virtual ICollection<j_utilisateur> j_utilisateur { get; set; }
        public virtual ICollection<PARAMETRAGE> PARAMETRAGE { get; set; }
        public virtual ICollection<mvt_caisse> mvt_caisse { get; set; }
        public virtual ICollection<j_elem_promo> j_elem_promo { get; set; }
        public virtual ICollection<j_remise_type_client> j_remise_type_client { get; set; }
        public virtual ICollection<billetage> billetage { get; set; }
        public virtual ICollection<j_image_article> j_image_article { get; set; }
        public virtual ICollection<utilisateur_siteweb> utilisateur_siteweb { get; set; }
        public virtual ICollection<journal_connexion_siteweb> journal_connexion_siteweb { get; set; }
    }
}
