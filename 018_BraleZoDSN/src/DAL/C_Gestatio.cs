/*
 * Gives typed LINQ access to a set of FoxPro tables through the LinqToVfp provider. The
 * constructor hands the connection string to AVfpDatabaseContainer and turns on query logging.
 * Each property then asks the shared provider for one table by name, so queries built on these
 * properties run against that connection.
 */
using LinqToVfp;
using static BraleZo.DSN.DAL.TablesFoxPro;

namespace BraleZo.DSN.DAL
{
    public class C_Gestatio:AVfpDatabaseContainer
    {
        public C_Gestatio(string connectionString)
        : base(connectionString)
        {
            // Routes the provider's log to a debugger writer, so generated queries show in debug
            // output. This is set once per instance, before any table is read.
            base.Provider.Log = VfpQueryProvider.CreateDebuggerWriter();
            
        }

        /// <summary>
        /// Each getter calls GetTable anew with a literal table name, so that string must match the
        /// table in the database. The result is not cached in this class.
        /// </summary>
        public IEntityTable<PAgent> PAgents { get { return base.Provider.GetTable<PAgent>("PAgent"); } }
        public IEntityTable<PAgent12> PAgent12S { get { return base.Provider.GetTable<PAgent12>("PAgent12"); } }
        public IEntityTable<PCotRetr> PCotRetrs { get { return base.Provider.GetTable<PCotRetr>("PCotRetr"); } }
        public IEntityTable<PCotSala> PCotSalas { get { return base.Provider.GetTable<PCotSala>("PCotSala"); } }
        public IEntityTable<PCotSa12> PCotSa12S { get { return base.Provider.GetTable<PCotSa12>("PCotSa12"); } }
        public IEntityTable<PCotFin> PCotFins { get { return base.Provider.GetTable<PCotFin>("PCotFin"); } }
        public IEntityTable<PElement> PElements { get { return base.Provider.GetTable<PElement>("PElement"); } }
        public IEntityTable<PRubraq> PRubraqs { get { return base.Provider.GetTable<PRubraq>("PRubraq"); } }
        public IEntityTable<PRubriq> PRubriqs { get { return base.Provider.GetTable<PRubriq>("PRubriq"); } }
        public IEntityTable<PSalRetr> PSalRetrs { get { return base.Provider.GetTable<PSalRetr>("PSalRetr"); } }
        public IEntityTable<PSoc> PSocs { get { return base.Provider.GetTable<PSoc>("PSoc"); } }
        public IEntityTable<SSoc> SSocs { get { return base.Provider.GetTable<SSoc>("SSoc"); } }
        public IEntityTable<PSuretra> PSuretras { get { return base.Provider.GetTable<PSuretra>("PSuretra"); } }
        public IEntityTable<SCodPost> SCodPosts { get { return base.Provider.GetTable<SCodPost>("SCodPost"); } }
        public IEntityTable<PPenibil> PPenibils { get { return base.Provider.GetTable<PPenibil>("PPenibil"); } }
        public IEntityTable<PTaux> PTauxs { get { return base.Provider.GetTable<PTaux>("PTaux"); } }
    }
}
