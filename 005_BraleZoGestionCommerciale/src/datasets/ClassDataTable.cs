using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// Base commune des tables des DataSets écrits à la main : comme une table typée, elle
    /// s'énumère ligne à ligne, donne son nombre de lignes et une ligne par son rang.
    /// </summary>
    public class ClassDataTable : TypedTableBase<DataRow>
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

        public DataRow this[int index]
        {
            get { return Rows[index]; }
        }
    }
}
