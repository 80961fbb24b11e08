/*
 * Describes one record keyed by a long cc_id and linked to a person by an int, carrying many
 * optional settings as nullable numbers, nullable dates and text flags. The constructor creates
 * twelve related collections as empty sets so none is null on a new object. Most navigations have
 * internal getters, so code outside this assembly can set them but can read back only remise_prod,
 * plan_comptable and vehicule_cli.
 */
namespace BraleZo.WebApi.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class client_credit
    {
        public client_credit()
        {
            this.remise_client = new HashSet<remise_client>();
            this.vendeur_client = new HashSet<vendeur_client>();
            this.utilisateur = new HashSet<utilisateur>();
            this.bon_commande = new HashSet<bon_commande>();
            this.livraison = new HashSet<livraison>();
            this.remise_prod = new HashSet<remise_prod>();
            this.facture_vente = new HashSet<facture_vente>();
            this.bon_liv_vente = new HashSet<bon_liv_vente>();
            this.ecriture_client = new HashSet<ecriture_client>();
            this.DEVIS = new HashSet<DEVIS>();
            this.reglement = new HashSet<reglement>();
            this.vehicule_cli = new HashSet<vehicule_cli>();
        }
    
        /// <summary>
        /// Int id kept beside the personne navigation; nothing in this class keeps the two in step,
        /// so changing one leaves the other as it was.
        /// </summary>
        public int cc_pers { get; set; }
        /// <summary>
        /// Long id; DEVIS and bon_liv_vente hold their client references with this same long type.
        /// </summary>
        public long cc_id { get; set; }
        public Nullable<int> cc_poste { get; set; }
        public string cc_detail { get; set; }
        public string cc_douteux { get; set; }
        /// <summary>
        /// These four money fields are nullable, so a missing value stays distinct from 0m, and
        /// lifted arithmetic such as cc_impaye + 10m yields null when cc_impaye is null.
        /// </summary>
        public Nullable<decimal> cc_caution { get; set; }
        public Nullable<decimal> cc_a_facturer { get; set; }
        public Nullable<decimal> cc_impaye { get; set; }
        public Nullable<decimal> cc_deja_facture { get; set; }
        public string cc_carb { get; set; }
        public string cc_remarque { get; set; }
        public Nullable<byte> cc_nb_fac { get; set; }
        public string cc_verrou { get; set; }
        /// <summary>
        /// Stored as a nullable byte despite the date-like name, so it holds a small number rather
        /// than a DateTime.
        /// </summary>
        public Nullable<byte> cc_date_verrou { get; set; }
        public string cc_suivi_vehic { get; set; }
        public string cc_type { get; set; }
        public Nullable<short> cc_region { get; set; }
        public string cc_actif { get; set; }
        public string cc_afacturage { get; set; }
        public Nullable<byte> cc_delai_reglement { get; set; }
        public string cc_delai_type { get; set; }
        public Nullable<byte> cc_nb_cheq_decal { get; set; }
        public Nullable<decimal> cc_montant_max_mois { get; set; }
        public string cc_mode_reglement { get; set; }
        public Nullable<System.DateTime> cc_date_creation { get; set; }
        /// <summary>
        /// Nullable bool gives three states: true, false, or not set.
        /// </summary>
        public Nullable<bool> cc_forcer_km { get; set; }
        public Nullable<bool> cc_recap_immat { get; set; }
    
        public virtual personne personne { internal get; set; }
        public virtual type_client type_client { internal get; set; }
        public virtual ICollection<remise_client> remise_client { internal get; set; }
        public virtual ICollection<vendeur_client> vendeur_client { internal get; set; }
        public virtual region region { internal get; set; }
        public virtual sous_type_client sous_type_client { internal get; set; }
        public virtual ICollection<utilisateur> utilisateur { internal get; set; }
        public virtual ICollection<bon_commande> bon_commande { internal get; set; }
        public virtual ICollection<livraison> livraison { internal get; set; }
        public virtual ICollection<remise_prod> remise_prod { get; set; }
        public virtual ICollection<facture_vente> facture_vente { internal get; set; }
        public virtual ICollection<bon_liv_vente> bon_liv_vente { internal get; set; }
        public virtual ICollection<ecriture_client> ecriture_client { internal get; set; }
        public virtual ICollection<DEVIS> DEVIS { internal get; set; }
        public virtual ICollection<reglement> reglement { internal get; set; }
        public virtual plan_comptable plan_comptable { get; set; }
        public virtual ICollection<vehicule_cli> vehicule_cli { get; set; }
    }
}
