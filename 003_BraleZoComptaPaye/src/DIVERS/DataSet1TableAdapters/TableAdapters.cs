/*
 * Reads and writes agenda rows of the calendrier table, and reads users so that message authors
 * and recipients can be named. Both adapters use the Connection and helpers of TableAdapterBase.
 * The calendrier column list is shared so that the select, insert and update statements and their
 * parameters stay aligned.
 */
using System.Data;
using System.Data.SqlClient;
using BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters;

namespace BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters
{
    /// <summary>
    /// Lit et enregistre les lignes de calendrier.
    /// </summary>
    public partial class calendrierTableAdapter : TableAdapterBase
    {
        private const string colonnes = "cal_id,cal_debut,cal_fin,cal_libelle,cal_allday,cal_ori,cal_dest";

        /// <summary>
        /// Les lignes dont l'utilisateur est l'auteur (cal_ori) ou le destinataire (cal_dest).
        /// </summary>
        public virtual int FillBy_ori_desti(DataSet1.calendrierDataTable dataTable, string util)
        {
            // With ClearBeforeFill off, the fetched rows are added to those already in the table.
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqlDataAdapter adapter = new SqlDataAdapter("select " + colonnes + " from calendrier where cal_ori=@util or cal_dest=@util", Connection))
            {
                // A null user becomes an empty string so that the parameter always carries a
                // value.
                adapter.SelectCommand.Parameters.AddWithValue("@util", util ?? "");
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Écrit les lignes ajoutées, modifiées et supprimées (clé cal_id).
        /// </summary>
        public virtual int Update(DataSet1.calendrierDataTable dataTable)
        {
            using (SqlDataAdapter adapter = new SqlDataAdapter())
            {
                adapter.InsertCommand = new SqlCommand("insert into calendrier (" + colonnes + ") values (@cal_id,@cal_debut,@cal_fin,@cal_libelle,@cal_allday,@cal_ori,@cal_dest)", Connection);
                adapter.UpdateCommand = new SqlCommand("update calendrier set cal_debut=@cal_debut,cal_fin=@cal_fin,cal_libelle=@cal_libelle,cal_allday=@cal_allday,cal_ori=@cal_ori,cal_dest=@cal_dest where cal_id=@cal_id", Connection);
                adapter.DeleteCommand = new SqlCommand("delete from calendrier where cal_id=@cal_id", Connection);
                foreach (SqlCommand cmd in new[] { adapter.InsertCommand, adapter.UpdateCommand })
                {
                    foreach (string c in colonnes.Split(','))
                    {
                        // Each parameter takes the current value of its column for inserted and
                        // modified rows.
                        cmd.Parameters.Add(new SqlParameter { ParameterName = "@" + c, SourceColumn = c });
                    }
                }
                // Deleted rows keep only their original values, so the key is read from the
                // Original version.
                adapter.DeleteCommand.Parameters.Add(new SqlParameter("@cal_id", SqlDbType.Int) { SourceColumn = "cal_id", SourceVersion = DataRowVersion.Original });
                return adapter.Update(dataTable);
            }
        }
    }

    /// <summary>
    /// Utilisateurs (id, login) pour nommer auteur et destinataire des messages.
    /// </summary>
    public partial class dest_messageTableAdapter : TableAdapterBase
    {
        public virtual int Fill(DataSet1.dest_messageDataTable dataTable)
        {
            // The aliases give the columns the names id and login used by dest_message.
            return Remplir(dataTable, "select util_id as id, util_login as login from utilisateur");
        }
    }
}
