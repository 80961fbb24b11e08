/*
 * Builds an Entity Framework EntityConnection to a SQL Server database and exposes it in the
 * public conn field. Both constructors follow the same path: they build a SqlClient connection
 * string with a data source of the form server\instance, wrap it in an entity connection string
 * with the SqlClient provider and the Model1 metadata, then create the connection. The
 * parameterless constructor uses fixed defaults and Windows authentication. The other constructor
 * takes server, instance and catalog and signs in with a SQL Server login. The connection is only
 * created, not opened.
 */
using System.Data.EntityClient;
using System.Data.SqlClient;

namespace BraleZo.Data.Modele
{
    public class ConnexionModel
    {
        /// <summary>
        /// Set by whichever constructor ran; callers open and dispose it themselves.
        /// </summary>
        public EntityConnection conn;
        /// <summary>
        /// Provider invariant name, so the entity client creates a SqlClient store connection.
        /// </summary>
        private string providerName = "System.Data.SqlClient";
        private string serverName = ".";
        private string databaseName = "valneza";
        private string instance = "SQLEXPRESS2012";

        public ConnexionModel()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            // Named-instance form: with the defaults this yields .\SQLEXPRESS2012, where "." means
            // the local machine.
            builder.DataSource = serverName + "\\" + instance;
            builder.InitialCatalog = databaseName;
            // Uses the Windows identity of the running process, so no user or password is set.
            builder.IntegratedSecurity = true;

            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
            entityBuilder.Provider = providerName;
            entityBuilder.ProviderConnectionString = builder.ToString();
            entityBuilder.Metadata = @"res://*/Model1.csdl|
                                            res://*/Model1.ssdl|
                                            res://*/Model1.msl";

            conn = new EntityConnection(entityBuilder.ToString());

        }

        /// <summary>
        /// Same steps as the parameterless constructor, but the target comes from the arguments and
        /// authentication uses a SQL Server login.
        /// </summary>
        public ConnexionModel(string server, string instance , string catalog)
        {
            // The fields are overwritten before the builder reads them, so the data source and
            // catalog reflect the arguments.
            this.serverName = server;
            this.databaseName = catalog;
            this.instance = instance;
            
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = serverName + "\\" + instance;
            builder.InitialCatalog = databaseName;
            builder.IntegratedSecurity = false;
            builder.UserID = "clients";
            builder.Password = "<password>";

            EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();
            entityBuilder.Provider = providerName;
            entityBuilder.ProviderConnectionString = builder.ToString();

            entityBuilder.Metadata = @"res://*/Model1.csdl|
                                            res://*/Model1.ssdl|
                                            res://*/Model1.msl";

            conn = new EntityConnection(entityBuilder.ToString());
        }
        
    }
}
