using System;
using System.Data;
using System.Data.SqlClient;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Base commune des TableAdapters écrits à la main : la connexion est celle de la base courante
    /// (Class_var), la requête de remplissage lit la table du schéma livré.
    /// </summary>
    public class ClassTableAdapter : System.ComponentModel.Component
    {
        private readonly string requete;
        private readonly string table;
        private readonly string[] cles;

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Connexion et transaction de l'appelant : quand elles sont données, l'adapter s'en sert
        /// au lieu d'ouvrir la base courante.
        /// </summary>
        public SqlConnection Connection { get; set; }

        public SqlTransaction Transaction { get; set; }

        protected ClassTableAdapter(string requete)
        {
            this.requete = requete;
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Adapter qui enregistre aussi : table du schéma et colonnes de sa clé.
        /// </summary>
        protected ClassTableAdapter(string requete, string table, params string[] cles) : this(requete)
        {
            this.table = table;
            this.cles = cles;
        }

        protected ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Remplit la table avec la requête donnée ; les paramètres vont par paires nom, valeur.
        /// </summary>
        protected int Remplir(DataTable dataTable, string sql, params object[] parametres)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            if (Connection != null)
                return new SqlDataAdapter(Commande(sql, parametres)).Fill(dataTable);
            ClassBD bd = NouvelleBD();
            bd.Cmd.CommandText = sql;
            for (int i = 0; i + 1 < parametres.Length; i += 2)
                bd.AjouterParam((string)parametres[i], parametres[i + 1] ?? DBNull.Value);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            return bd.DataAdapter.Fill(dataTable);
        }

        /// <summary>
        /// Commande sur la connexion et dans la transaction de l'appelant.
        /// </summary>
        private SqlCommand Commande(string sql, object[] parametres)
        {
            SqlCommand cmd = new SqlCommand(sql, Connection, Transaction);
            for (int i = 0; i + 1 < parametres.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parametres[i], parametres[i + 1] ?? DBNull.Value);
            return cmd;
        }

        public virtual int Fill(DataTable dataTable)
        {
            return Remplir(dataTable, requete);
        }

        /// <summary>
        /// Valeur unique d'une requête ; les paramètres vont par paires nom, valeur.
        /// </summary>
        protected object Scalaire(string sql, params object[] parametres)
        {
            if (Connection != null)
            {
                bool ouvrir = Connection.State != ConnectionState.Open;
                if (ouvrir) Connection.Open();
                try
                {
                    object r = Commande(sql, parametres).ExecuteScalar();
                    return r == DBNull.Value ? null : r;
                }
                finally
                {
                    if (ouvrir) Connection.Close();
                }
            }
            ClassBD bd = NouvelleBD();
            bd.Cmd.CommandText = sql;
            for (int i = 0; i + 1 < parametres.Length; i += 2)
                bd.AjouterParam((string)parametres[i], parametres[i + 1] ?? DBNull.Value);
            bd.Cmd.Connection.Open();
            try
            {
                object o = bd.Cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Enregistre dans la table du schéma les lignes ajoutées, modifiées et supprimées
        /// (colonnes de la DataTable qui sont celles de la table, clé donnée au constructeur).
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
                    string cond = "";
                    if (row.RowState != DataRowState.Added)
                        for (int i = 0; i < cles.Length; i++)
                        {
                            cond += (i > 0 ? " and " : "") + cles[i] + "=@orig" + i;
                            bd.AjouterParam("@orig" + i, row[cles[i], DataRowVersion.Original]);
                        }
                    if (row.RowState == DataRowState.Deleted)
                        bd.Cmd.CommandText = "delete from " + table + " where " + cond;
                    else
                    {
                        string cols = "", vals = "", set = "";
                        foreach (DataColumn c in dataTable.Columns)
                        {
                            if (c.AutoIncrement || c.Expression != "") continue;
                            // une colonne vide d'une ligne ajoutée prend la valeur par défaut (identité)
                            if (row.RowState == DataRowState.Added && row.IsNull(c)) continue;
                            cols += (cols == "" ? "" : ",") + c.ColumnName;
                            vals += (vals == "" ? "" : ",") + "@" + c.ColumnName;
                            set += (set == "" ? "" : ",") + c.ColumnName + "=@" + c.ColumnName;
                            bd.AjouterParam("@" + c.ColumnName, row[c] ?? DBNull.Value);
                        }
                        bd.Cmd.CommandText = row.RowState == DataRowState.Added
                            ? "insert into " + table + " (" + cols + ") values (" + vals + ")"
                            : "update " + table + " set " + set + " where " + cond;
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
