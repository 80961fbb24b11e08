/*
 * Defines a typed in-memory user table and an adapter that fills it from the database with one of
 * three fixed queries. Each Fill method hands its SQL to Remplir. Remplir may clear the table
 * first, then opens a new ClassBD connection built from the Class_var settings, binds the level
 * parameter when one is given, loads the rows and closes the connection. Screens then reach each
 * field through the table's column properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.Utilisateur
{
    /// <summary>
    /// DataSet typé des écrans de connexion et de la grille des utilisateurs : la seule table utilisateur,
    /// avec les colonnes que lisent ces écrans.
    /// </summary>
    [DesignerCategory("code")]
    public class Utilisateur_DataSet : DataSet
    {
        public Utilisateur_DataSet()
        {
            DataSetName = "Utilisateur_DataSet";
            // The table is created and registered in the constructor, so utilisateur is set on
            // every instance.
            utilisateur = new utilisateurDataTable();
            Tables.Add(utilisateur);
        }

        public utilisateurDataTable utilisateur { get; private set; }

        public class utilisateurDataTable : DataTable
        {
            public utilisateurDataTable() : base("utilisateur")
            {
                // Columns are added in the same order as the select list in Colonnes. The id and
                // level are short, and pers and coul2 are int.
                util_idColumn = Columns.Add("util_id", typeof(short));
                util_loginColumn = Columns.Add("util_login", typeof(string));
                util_passColumn = Columns.Add("util_pass", typeof(string));
                util_niveauColumn = Columns.Add("util_niveau", typeof(short));
                util_majoColumn = Columns.Add("util_majo", typeof(string));
                util_persColumn = Columns.Add("util_pers", typeof(int));
                util_coul2Column = Columns.Add("util_coul2", typeof(int));
            }

            public DataColumn util_idColumn { get; private set; }
            public DataColumn util_loginColumn { get; private set; }
            public DataColumn util_passColumn { get; private set; }
            public DataColumn util_niveauColumn { get; private set; }
            public DataColumn util_majoColumn { get; private set; }
            public DataColumn util_persColumn { get; private set; }
            public DataColumn util_coul2Column { get; private set; }

            protected override DataTable CreateInstance() { return new utilisateurDataTable(); }
        }
    }
}

namespace BraleZo.Utilisateur.Utilisateur_DataSetTableAdapters
{
    /// <summary>
    /// Remplit la table utilisateur par la connexion de ClassBD (base donnée par Class_var).
    /// </summary>
    [DesignerCategory("code")]
    public class utilisateurTableAdapter : Component
    {
        /// <summary>
        /// Shared select list. Each Fill method appends its own filter and always sorts by util_id.
        /// </summary>
        private const string Colonnes = "select util_id, util_login, util_pass, util_niveau, util_majo, util_pers, util_coul2 from utilisateur";

        public bool ClearBeforeFill { get; set; }

        public utilisateurTableAdapter()
        {
            // Defaults to true, so each Fill replaces the table's rows instead of appending to
            // them.
            ClearBeforeFill = true;
        }

        /// <summary>Tous les utilisateurs.</summary>
        public int Fill(Utilisateur_DataSet.utilisateurDataTable dataTable)
        {
            return Remplir(dataTable, Colonnes + " order by util_id", null);
        }

        /// <summary>Les utilisateurs actifs : la désactivation met le niveau à 999.</summary>
        public int FillByActif(Utilisateur_DataSet.utilisateurDataTable dataTable)
        {
            return Remplir(dataTable, Colonnes + " where util_niveau <> 999 order by util_id", null);
        }

        /// <summary>Les utilisateurs de niveau égal ou inférieur (numéro égal ou plus grand) à celui donné.</summary>
        public int FillBy_niveau_inf(Utilisateur_DataSet.utilisateurDataTable dataTable, short util_niveau)
        {
            // A larger number is a lower level. For example, a level of 2 returns the users at
            // levels 2, 3 and higher, including 999.
            return Remplir(dataTable, Colonnes + " where util_niveau >= @util_niveau order by util_id", util_niveau);
        }

        private int Remplir(DataTable dataTable, string sql, short? niveau)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // A fresh ClassBD is built on each call from the database type, catalog, server and
            // instance in Class_var.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = sql;
                if (niveau.HasValue)
                {
                    bd.AjouterParam("@util_niveau", niveau.Value);
                }
                // The result counts only the rows this call added. For example, with
                // ClearBeforeFill false, 5 existing rows and 3 loaded rows give 8 - 5 = 3.
                int avant = dataTable.Rows.Count;
                using (DbDataReader lecteur = bd.Cmd.ExecuteReader())
                {
                    dataTable.Load(lecteur, LoadOption.OverwriteChanges);
                }
                return dataTable.Rows.Count - avant;
            }
            catch (Exception ex)
            {
                // Failures are reported through ClassErreur and return 0, the same value as an
                // empty result.
                ClassErreur.Erreur(ex.ToString(), "BraleZo.Utilisateur");
                return 0;
            }
            finally
            {
                // The connection is closed on both success and failure.
                if (bd.Cmd != null && bd.Cmd.Connection != null)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }
    }
}
