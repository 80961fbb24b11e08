/*
 * Exposes the database as an Entity Framework DbContext. Each DbSet property below gives queries
 * and change tracking over one entity type, and the connection comes from the configuration entry
 * named Entities. The mapping is not built from these classes: OnModelCreating refuses to run, so
 * the context works only when a model is supplied with that connection. Three sets are internal
 * and are assigned by hand in the constructor, while DbContext fills in the public ones. Callers
 * create an instance, query or add through the sets, then save through the inherited DbContext
 * methods.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace BraleZo.WebApi.Models
{
    public partial class Entities : DbContext
    {
        /// <summary>
        /// The "name=" form makes DbContext look the string up only among named connection strings
        /// in the application configuration. If no entry called Entities exists, creating the
        /// context fails instead of falling back to a database chosen by convention.
        /// </summary>
        public Entities()
            : base("name=Entities")
        {
            // These three sets are declared internal, and DbContext fills in only public DbSet
            // properties on its own, so they are assigned here from Set<T>(). Without these lines
            // utilisateur, type_client and observation_bon_commande would be null, and any query
            // through them would throw NullReferenceException.
            this.utilisateur = Set<utilisateur>();
            this.type_client = Set<type_client>();
            this.observation_bon_commande = Set<observation_bon_commande>();
        }

        /// <summary>
        /// Entity Framework calls this only when it tries to build the model from the classes in
        /// code. Throwing UnintentionalCodeFirstException stops that path, so a context whose
        /// connection carries no model fails here instead of deriving a mapping from the classes.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Every set is virtual, so a derived context, for instance a test double, can override it
        /// and return its own data.
        /// </summary>
        public virtual DbSet<personne> personne { get; set; }
        /// <summary>
        /// Internal, so code outside this assembly cannot query utilisateur rows through the
        /// context; see the constructor for how the set still gets a value.
        /// </summary>
        internal virtual DbSet<utilisateur> utilisateur { get; set; }
        public virtual DbSet<client_credit> client_credit { get; set; }
        public virtual DbSet<article> article { get; set; }
        public virtual DbSet<famille> famille { get; set; }
        public virtual DbSet<produit> produit { get; set; }
        public virtual DbSet<ref_article> ref_article { get; set; }
        public virtual DbSet<region> region { get; set; }
        public virtual DbSet<remise_client> remise_client { get; set; }
        public virtual DbSet<remise_type_client> remise_type_client { get; set; }
        public virtual DbSet<sous_type_client> sous_type_client { get; set; }
        public virtual DbSet<TVA> TVA { get; set; }
        /// <summary>
        /// Internal like utilisateur and observation_bon_commande, and likewise assigned in the
        /// constructor.
        /// </summary>
        internal virtual DbSet<type_client> type_client { get; set; }
        public virtual DbSet<vendeur> vendeur { get; set; }
        public virtual DbSet<vendeur_client> vendeur_client { get; set; }
        public virtual DbSet<societe> societe { get; set; }
        public virtual DbSet<bon_commande> bon_commande { get; set; }
        public virtual DbSet<elem_bon_commande> elem_bon_commande { get; set; }
        public virtual DbSet<stock> stock { get; set; }
        public virtual DbSet<stock_article> stock_article { get; set; }
        public virtual DbSet<j_article> j_article { get; set; }
        public virtual DbSet<j_stock> j_stock { get; set; }
        public virtual DbSet<j_ref_article> j_ref_article { get; set; }
        public virtual DbSet<j_stock_article> j_stock_article { get; set; }
        public virtual DbSet<j_famille> j_famille { get; set; }
        public virtual DbSet<j_societe> j_societe { get; set; }
        public virtual DbSet<j_TVA> j_TVA { get; set; }
        public virtual DbSet<inventaire_zone> inventaire_zone { get; set; }
        public virtual DbSet<elem_inventaire_zone> elem_inventaire_zone { get; set; }
        public virtual DbSet<vente> vente { get; set; }
        public virtual DbSet<caisse> caisse { get; set; }
        public virtual DbSet<Bon_livraison> Bon_livraison { get; set; }
        public virtual DbSet<elem_achat> elem_achat { get; set; }
        public virtual DbSet<elem_bon> elem_bon { get; set; }
        public virtual DbSet<facture_achat> facture_achat { get; set; }
        public virtual DbSet<rayon> rayon { get; set; }
        public virtual DbSet<livraison> livraison { get; set; }
        public virtual DbSet<produit_livre> produit_livre { get; set; }
        public virtual DbSet<prix_prod_type> prix_prod_type { get; set; }
        public virtual DbSet<remise_prod> remise_prod { get; set; }
        public virtual DbSet<prix_art_2> prix_art_2 { get; set; }
        public virtual DbSet<elem_devis> elem_devis { get; set; }
        public virtual DbSet<image_article> image_article { get; set; }
        public virtual DbSet<mult_achat_article> mult_achat_article { get; set; }
        public virtual DbSet<facture_vente> facture_vente { get; set; }
        public virtual DbSet<echeancier> echeancier { get; set; }
        public virtual DbSet<TICKET> TICKET { get; set; }
        public virtual DbSet<sous_famille> sous_famille { get; set; }
        public virtual DbSet<bon_liv_vente> bon_liv_vente { get; set; }
        public virtual DbSet<elem_bl_vente> elem_bl_vente { get; set; }
        public virtual DbSet<sous_caisse> sous_caisse { get; set; }
        public virtual DbSet<position_stock> position_stock { get; set; }
        public virtual DbSet<ecriture_client> ecriture_client { get; set; }
        public virtual DbSet<ecriture_comptable> ecriture_comptable { get; set; }
        public virtual DbSet<fournisseur> fournisseur { get; set; }
        public virtual DbSet<util_cour> util_cour { get; set; }
        public virtual DbSet<DEVIS> DEVIS { get; set; }
        public virtual DbSet<exercice_comptable> exercice_comptable { get; set; }
        public virtual DbSet<modif_stock_article> modif_stock_article { get; set; }
        public virtual DbSet<suivi_production_invendu> suivi_production_invendu { get; set; }
        public virtual DbSet<journal_transfert_donnees> journal_transfert_donnees { get; set; }
        public virtual DbSet<remarque_reservation_client_labo> remarque_reservation_client_labo { get; set; }
        public virtual DbSet<reservation_client_labo> reservation_client_labo { get; set; }
        public virtual DbSet<descriptif_reservation_client_labo> descriptif_reservation_client_labo { get; set; }
        public virtual DbSet<elem_reservation_client_labo> elem_reservation_client_labo { get; set; }
        public virtual DbSet<reglement_reservation_client_labo> reglement_reservation_client_labo { get; set; }
        public virtual DbSet<mode_reglement_labo> mode_reglement_labo { get; set; }
        public virtual DbSet<j_fournisseur> j_fournisseur { get; set; }
        public virtual DbSet<bl_fac_attente> bl_fac_attente { get; set; }
        public virtual DbSet<elem_bl_fac_attente> elem_bl_fac_attente { get; set; }
        public virtual DbSet<reglement> reglement { get; set; }
        public virtual DbSet<mode_reglement> mode_reglement { get; set; }
        public virtual DbSet<categorie> categorie { get; set; }
        public virtual DbSet<thumbnail_article> thumbnail_article { get; set; }
        internal virtual DbSet<observation_bon_commande> observation_bon_commande { get; set; }
        public virtual DbSet<j_categorie> j_categorie { get; set; }
        public virtual DbSet<j_client_credit> j_client_credit { get; set; }
        public virtual DbSet<JAUGEAGE> JAUGEAGE { get; set; }
        public virtual DbSet<plan_comptable> plan_comptable { get; set; }
        public virtual DbSet<journal_comptable> journal_comptable { get; set; }
        public virtual DbSet<BANQUE_societe> BANQUE_societe { get; set; }
        public virtual DbSet<j_utilisateur> j_utilisateur { get; set; }
        /// <summary>
        /// A PARAMETRAGE row links to two plan_comptable accounts, a utilisateur, a stock and an
        /// agence; see that class.
        /// </summary>
        public virtual DbSet<PARAMETRAGE> PARAMETRAGE { get; set; }
        public virtual DbSet<mvt_caisse> mvt_caisse { get; set; }
        public virtual DbSet<elem_promo> elem_promo { get; set; }
        public virtual DbSet<promotion> promotion { get; set; }
        public virtual DbSet<j_elem_promo> j_elem_promo { get; set; }
        public virtual DbSet<j_remise_type_client> j_remise_type_client { get; set; }
        public virtual DbSet<j_thumbnail_article> j_thumbnail_article { get; set; }
        public virtual DbSet<billetage> billetage { get; set; }
        public virtual DbSet<j_image_article> j_image_article { get; set; }
        public virtual DbSet<compteur> compteur { get; set; }
        public virtual DbSet<agence> agence { get; set; }
        public virtual DbSet<registre_carb> registre_carb { get; set; }
        public virtual DbSet<vehicule_cli> vehicule_cli { get; set; }
        public virtual DbSet<info_conso> info_conso { get; set; }
        public virtual DbSet<article_ETIQUETTE> article_ETIQUETTE { get; set; }
        public virtual DbSet<bon_preparation> bon_preparation { get; set; }
        public virtual DbSet<elem_bon_preparation> elem_bon_preparation { get; set; }
        public virtual DbSet<etat_bon_preparation> etat_bon_preparation { get; set; }
        public virtual DbSet<bon_livraison_commande> bon_livraison_commande { get; set; }
        public virtual DbSet<elem_bon_livraison> elem_bon_livraison { get; set; }
        public virtual DbSet<etat_bon_livraison> etat_bon_livraison { get; set; }
        public virtual DbSet<info_compl_bon_commande> info_compl_bon_commande { get; set; }
        public virtual DbSet<remarque_bon_preparation> remarque_bon_preparation { get; set; }
        public virtual DbSet<sous_rayon> sous_rayon { get; set; }
        public virtual DbSet<url_image_article> url_image_article { get; set; }
        public virtual DbSet<commande_produit> commande_produit { get; set; }
        public virtual DbSet<elem_commande> elem_commande { get; set; }
        public virtual DbSet<utilisateur_siteweb> utilisateur_siteweb { get; set; }
        /// <summary>
        /// One context instance tracks every entity it loads through any of these sets. An entity
        /// read through one set and then reached through a navigation property from another set is
        /// therefore the same tracked object.
        /// </summary>
        public virtual DbSet<journal_connexion_siteweb> journal_connexion_siteweb { get; set; }
    }
}
