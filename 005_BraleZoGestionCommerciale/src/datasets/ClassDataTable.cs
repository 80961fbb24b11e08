using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Base commune des tables des DataSets écrits à la main : comme une table typée, elle
    /// s'énumère ligne à ligne (lignes du type TRow), donne son nombre de lignes et une ligne par
    /// son rang. Une table nommée comme une table de la base en reçoit les colonnes dès sa
    /// création, comme une table typée les tient de sa définition : les tris et filtres que les
    /// fenêtres posent avant le premier remplissage trouvent leurs colonnes.
    /// </summary>
    public class ClassDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        public ClassDataTable()
        {
        }

        public ClassDataTable(string nom)
        {
            TableName = nom;
            AjouterColonnesDeLaBase();
        }

        private static readonly Dictionary<string, DataTable> colonnes_base = new Dictionary<string, DataTable>();
        private static bool base_injoignable = false;

        private void AjouterColonnesDeLaBase()
        {
            DataTable modele;
            lock (colonnes_base)
            {
                if (!colonnes_base.TryGetValue(TableName, out modele))
                {
                    modele = null;
                    if (!base_injoignable && Class_var.Get_bd_type() == "sql" && Class_var.Get_catalog().Length > 0)
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            bd.Cmd.Connection.Open();
                        }
                        catch (Exception)
                        {
                            base_injoignable = true;
                        }
                        if (!base_injoignable)
                        {
                            try
                            {
                                bd.Cmd.CommandText = "select * from [" + TableName + "] where 1=0";
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                modele = new DataTable();
                                bd.DataAdapter.Fill(modele);
                            }
                            catch (Exception)
                            {
                                // Une table du DataSet qui n'est pas une table de la base (résultat
                                // d'une requête) reçoit ses colonnes au remplissage.
                                modele = null;
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                            }
                        }
                    }
                    colonnes_base[TableName] = modele;
                }
            }
            if (modele != null)
                foreach (DataColumn c in modele.Columns)
                    if (!Columns.Contains(c.ColumnName))
                        Columns.Add(c.ColumnName, c.DataType);
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            if (typeof(TRow) == typeof(DataRow))
                return base.NewRowFromBuilder(builder);
            return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }
    }

    /// <summary>
    /// Table aux lignes non typées.
    /// </summary>
    public class ClassDataTable : ClassDataTable<DataRow>
    {
        public ClassDataTable()
        {
        }

        public ClassDataTable(string nom) : base(nom)
        {
        }
    }
}
