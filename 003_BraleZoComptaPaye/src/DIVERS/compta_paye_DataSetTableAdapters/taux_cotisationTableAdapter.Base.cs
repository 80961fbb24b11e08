/*
 * Lazily creates the cotisation-rate adapter's data adapter, connection and command array, each on
 * the first read of its property. Connection and CommandCollection call InitConnection and
 * InitCommandCollection only while their field is still null, so a connection assigned beforehand
 * is kept as it is. Assigning Connection after the commands exist also points every one of them at
 * the new connection, so all commands keep sharing one connection.
 */
namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters
{
    /// <summary>
    /// Ce que les pièces taux_cotisationTableAdapter*.Designer.cs emploient sans le déclarer :
    /// connexion (InitConnection), requêtes (InitCommandCollection), adaptateur, vidage avant
    /// remplissage. Le code ne fait que lire les taux (Fill).
    /// </summary>
    public partial class taux_cotisationTableAdapter
    {
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        private global::System.Data.SqlClient.SqlConnection _connection;
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        public taux_cotisationTableAdapter()
        {
            // The auto-property would otherwise start false, so a new adapter begins with
            // ClearBeforeFill set to true.
            this.ClearBeforeFill = true;
        }

        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter
        {
            get
            {
                if (this._adapter == null)
                {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }

        internal global::System.Data.SqlClient.SqlConnection Connection
        {
            get
            {
                if (this._connection == null)
                {
                    this.InitConnection();
                }
                return this._connection;
            }
            set
            {
                this._connection = value;
                // Until CommandCollection is first read the array is null, so only the field is
                // stored and no command is touched.
                if (this._commandCollection != null)
                {
                    foreach (global::System.Data.SqlClient.SqlCommand cmd in this._commandCollection)
                    {
                        cmd.Connection = value;
                    }
                }
            }
        }

        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection
        {
            get
            {
                if (this._commandCollection == null)
                {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill { get; set; }
    }
}
