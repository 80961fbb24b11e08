using System;
using System.Data;
using System.Reflection;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Base commune des tables des DataSets écrits à la main : comme une table typée, elle
    /// s'énumère ligne à ligne (lignes du type TRow), donne son nombre de lignes et une ligne par
    /// son rang.
    /// </summary>
    public class ClassDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        public ClassDataTable()
        {
        }

        public ClassDataTable(string nom)
        {
            TableName = nom;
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
