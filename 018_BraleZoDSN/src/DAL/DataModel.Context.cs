/*
 * DsnEntities is the Entity Framework 6 context for the DSN database. It builds its EntityClient
 * connection string from the server, instance, database name and metadata path kept on Program,
 * and exposes one DbSet per mapped entity, each named after its class. The model comes from that
 * metadata rather than from code, which is why OnModelCreating refuses to run. Every context
 * created with the parameterless constructor reads the Program settings as they stand at
 * construction time.
 */
namespace BraleZo.DSN.DAL
{
    using BraleZo.DSN;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;
    using System.Data.SqlClient;

    public class DsnEntities : DbContext
    {
        /// <summary>
        /// Accepts any connection string or name that Entity Framework understands. It must carry
        /// the model metadata; otherwise model building falls through to OnModelCreating and
        /// throws.
        /// </summary>
        public DsnEntities(string connectionString) : base(connectionString)
        {
        }

        public DsnEntities() : base(Load_ConnectionString())
        {
        }

        public static string Load_ConnectionString()
        {
            string str = string.Empty;
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder {
                DataSource = $"{Program.Bdd_serveur}\\{Program.Bdd_instance}",
                InitialCatalog = Program.Bdd_name
            };
            builder.UserID = "clients";
            builder.Password = "<DB_PASSWORD>";
            builder.IntegratedSecurity = false;
            // MARS lets several readers stay open on one connection. Entity Framework needs this
            // when lazy-loaded navigation properties such as elem_paye.emploi are touched while a
            // query is still being enumerated.
            builder.MultipleActiveResultSets = true;
            builder.ApplicationName = "EntityFramework";
            str = builder.ToString();
            // The SQL string becomes the ProviderConnectionString inside an EntityClient string
            // whose Metadata points at the model. Program.Entity_Framework_Metadata must therefore
            // be set before any parameterless DsnEntities is created.
            return new EntityConnectionStringBuilder { Provider = "System.Data.SqlClient", ProviderConnectionString = str, Metadata = Program.Entity_Framework_Metadata }.ToString();
        }

        /// <summary>
        /// EF6 calls this only when the context is not built from model metadata. Throwing
        /// UnintentionalCodeFirstException stops code-first from deriving a schema from the
        /// classes.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each DbSet is virtual, so a derived context can override it. Set names match the entity
        /// class names exactly.
        /// </summary>
        public virtual DbSet<agence> agence { get; set; }

        public virtual DbSet<BANQUE_societe> BANQUE_societe { get; set; }

        public virtual DbSet<categorie_emploi> categorie_emploi { get; set; }

        public virtual DbSet<Code_Insee> Code_Insee { get; set; }

        public virtual DbSet<code_pays> code_pays { get; set; }

        public virtual DbSet<code_pcs> code_pcs { get; set; }

        public virtual DbSet<contrat> contrat { get; set; }

        public virtual DbSet<cotisation_retraite> cotisation_retraite { get; set; }

        public virtual DbSet<DSN_Arret_Reprise_Travail> DSN_Arret_Reprise_Travail { get; set; }

        public virtual DbSet<DSN_affectation_fiscale> DSN_affectation_fiscale { get; set; }

        public virtual DbSet<DSN_Assujettissement_Fiscal> DSN_Assujettissement_Fiscal { get; set; }

        public virtual DbSet<DSN_BANQUE> DSN_BANQUE { get; set; }

        public virtual DbSet<DSN_Changement_Adhesion_Prevoyance> DSN_Changement_Adhesion_Prevoyance { get; set; }

        public virtual DbSet<DSN_Changement_Affiliation_Prevoyance_V2> DSN_Changement_Affiliation_Prevoyance_V2 { get; set; }

        public virtual DbSet<DSN_Changement_Contrat_V2> DSN_Changement_Contrat_V2 { get; set; }

        public virtual DbSet<DSN_Changement_Individu_V2> DSN_Changement_Individu_V2 { get; set; }

        public virtual DbSet<DSN_Declaration> DSN_Declaration { get; set; }

        public virtual DbSet<DSN_EnvoiAAE> DSN_EnvoiAAE { get; set; }

        public virtual DbSet<DSN_Fin_Contrat> DSN_Fin_Contrat { get; set; }

        public virtual DbSet<DSN_ligne> DSN_ligne { get; set; }

        public virtual DbSet<DSN_Organisme_Protection_Social> DSN_Organisme_Protection_Social { get; set; }

        public virtual DbSet<DSN_Remuneration> DSN_Remuneration { get; set; }

        public virtual DbSet<DSN_Retour> DSN_Retour { get; set; }

        public virtual DbSet<DSN_Services> DSN_Services { get; set; }

        public virtual DbSet<DSN_Utilisateur_V1> DSN_Utilisateur_V1 { get; set; }

        public virtual DbSet<DSN_Version> DSN_Version { get; set; }

        public virtual DbSet<emploi> emploi { get; set; }

        public virtual DbSet<exercice_comptable> exercice_comptable { get; set; }

        public virtual DbSet<infos_dsn> infos_dsn { get; set; }

        public virtual DbSet<infos_paye> infos_paye { get; set; }

        public virtual DbSet<paye> paye { get; set; }

        public virtual DbSet<personne> personne { get; set; }

        public virtual DbSet<retraite_complementaire> retraite_complementaire { get; set; }

        public virtual DbSet<retraite_salarie> retraite_salarie { get; set; }

        public virtual DbSet<salarie> salarie { get; set; }

        public virtual DbSet<taux_cotisation> taux_cotisation { get; set; }

        public virtual DbSet<cotisation_sal> cotisation_sal { get; set; }

        public virtual DbSet<societe> societe { get; set; }

        public virtual DbSet<VERSION> VERSION { get; set; }

        public virtual DbSet<elem_paye> elem_paye { get; set; }
    }
}
