/*
 * Reads and writes for the hand-written adapters, each call using a throwaway SqlDataAdapter on
 * the adapter's connection. Remplir fills a DataTable from query text, with parameters given as
 * name and value pairs. Enregistrer builds insert, update and delete commands from the DataTable's
 * own columns and one key column, then writes each pending row change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters
{
    /// <summary>
    /// Lectures paramétrées et enregistrement des adaptateurs écrits à la main.
    /// </summary>
    public static class Lectures
    {
        /// <summary>
        /// Remplit la table par la requête ; les paramètres vont par paires (nom, valeur).
        /// </summary>
        public static int Remplir(TableAdapterBase adaptateur, DataTable dataTable, string requete, params object[] parametres)
        {
            // When ClearBeforeFill is false, the rows read are added to those the table already
            // holds.
            if (adaptateur.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            using (SqlDataAdapter adapter = new SqlDataAdapter(requete, adaptateur.Connection))
            {
                // The test i + 1 < Length binds only complete pairs: with three arguments, only
                // the first pair is bound and the third is dropped. A null value is sent as
                // DBNull.Value.
                for (int i = 0; i + 1 < parametres.Length; i += 2)
                {
                    adapter.SelectCommand.Parameters.AddWithValue((string)parametres[i], parametres[i + 1] ?? DBNull.Value);
                }
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Écrit dans la table de la base les lignes ajoutées, modifiées et supprimées de la table
        /// (colonnes de la table, clé donnée).
        /// </summary>
        public static int Enregistrer(TableAdapterBase adaptateur, DataTable dataTable, string table, string cle)
        {
            string[] colonnes = dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            using (SqlDataAdapter adapter = new SqlDataAdapter())
            {
                // Column names come from the DataTable, so every column it holds must also exist
                // in the database table for the insert and update to run.
                adapter.InsertCommand = new SqlCommand("insert into " + table + " (" + string.Join(",", colonnes) + ") values (" + string.Join(",", colonnes.Select(c => "@" + c)) + ")", adaptateur.Connection);
                adapter.UpdateCommand = new SqlCommand("update " + table + " set " + string.Join(",", colonnes.Where(c => c != cle).Select(c => c + "=@" + c)) + " where " + cle + "=@cle_orig", adaptateur.Connection);
                adapter.DeleteCommand = new SqlCommand("delete from " + table + " where " + cle + "=@cle_orig", adaptateur.Connection);
                foreach (SqlCommand cmd in new[] { adapter.InsertCommand, adapter.UpdateCommand })
                {
                    foreach (string c in colonnes)
                    {
                        cmd.Parameters.Add(new SqlParameter { ParameterName = "@" + c, SourceColumn = c });
                    }
                }
                foreach (SqlCommand cmd in new[] { adapter.UpdateCommand, adapter.DeleteCommand })
                {
                    // @cle_orig reads the key's Original version, so a row whose key was edited is
                    // still found as it was read, and a deleted row, which has only that version,
                    // can be matched.
                    cmd.Parameters.Add(new SqlParameter { ParameterName = "@cle_orig", SourceColumn = cle, SourceVersion = DataRowVersion.Original });
                }
                return adapter.Update(dataTable);
            }
        }
    }
}
