using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_clients : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_clients : DataSet
    {
        public partial class client_bdDataTable : DataTable { public client_bdDataTable() : base("client_bd") { } }

        public client_bdDataTable client_bd { get; private set; }

        public DataSet_clients()
        {
            DataSetName = "DataSet_clients";
            Tables.Add(client_bd = new client_bdDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters
{
    /// <summary>
    /// Bases des clients (client_bd), une ligne par client : cbd_client est la clé.
    /// </summary>
    public partial class client_bdTableAdapter : ClassTableAdapter
    {
        private const string colonnes = "cbd_client,cbd_catalogue,cbd_serveur,cbd_instance,cbd_dern_fac,cbd_dern_bon,cbd_date_dern_bon,cbd_option,cbd_num_fourn";

        public client_bdTableAdapter() : base("select " + colonnes + " from client_bd") { }

        /// <summary>
        /// Enregistre les lignes ajoutées, modifiées et supprimées de la table.
        /// </summary>
        public int Update(DataTable dataTable)
        {
            int n = 0;
            ClassBD bd = NouvelleBD();
            bd.Cmd.Connection.Open();
            try
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached) continue;
                    bd.Cmd.Parameters.Clear();
                    if (row.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from client_bd where cbd_client=@orig";
                        bd.AjouterParam("@orig", row["cbd_client", DataRowVersion.Original]);
                    }
                    else
                    {
                        if (row.RowState == DataRowState.Added)
                        {
                            bd.Cmd.CommandText = "insert into client_bd (" + colonnes + ") values (@cbd_client,@cbd_catalogue,@cbd_serveur,@cbd_instance,@cbd_dern_fac,@cbd_dern_bon,@cbd_date_dern_bon,@cbd_option,@cbd_num_fourn)";
                        }
                        else
                        {
                            bd.Cmd.CommandText = "update client_bd set cbd_client=@cbd_client,cbd_catalogue=@cbd_catalogue,cbd_serveur=@cbd_serveur,cbd_instance=@cbd_instance,cbd_dern_fac=@cbd_dern_fac,cbd_dern_bon=@cbd_dern_bon,cbd_date_dern_bon=@cbd_date_dern_bon,cbd_option=@cbd_option,cbd_num_fourn=@cbd_num_fourn where cbd_client=@orig";
                            bd.AjouterParam("@orig", row["cbd_client", DataRowVersion.Original]);
                        }
                        foreach (string c in colonnes.Split(','))
                            bd.AjouterParam("@" + c, dataTable.Columns.Contains(c) ? row[c] : DBNull.Value);
                    }
                    n += bd.Cmd.ExecuteNonQuery();
                }
                dataTable.AcceptChanges();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            return n;
        }
    }
}
