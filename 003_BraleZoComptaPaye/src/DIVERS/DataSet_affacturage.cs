using System.Data;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Jeu de données de l'affacturage, écrit à la main avec les seules tables que le code emploie
    /// (colonnes prises à la lecture, adaptateurs de DataSet_affacturageTableAdapters).
    /// </summary>
    public partial class DataSet_affacturage : DataSet
    {
        public affacturageDataTable affacturage { get; private set; }
        public elem_affacturageDataTable elem_affacturage { get; private set; }
        public param_affacturageDataTable param_affacturage { get; private set; }

        public DataSet_affacturage()
        {
            this.DataSetName = "DataSet_affacturage";
            this.affacturage = new affacturageDataTable();
            this.Tables.Add(this.affacturage);
            this.elem_affacturage = new elem_affacturageDataTable();
            this.Tables.Add(this.elem_affacturage);
            this.param_affacturage = new param_affacturageDataTable();
            this.Tables.Add(this.param_affacturage);
        }

        /// <summary>
        /// Remises à l'affacturage.
        /// </summary>
        public partial class affacturageDataTable : DataTable
        {
            public affacturageDataTable() : base("affacturage") { }
        }

        /// <summary>
        /// Factures remises à l'affacturage.
        /// </summary>
        public partial class elem_affacturageDataTable : DataTable
        {
            public elem_affacturageDataTable() : base("elem_affacturage") { }
        }

        /// <summary>
        /// Paramètres de l'affacturage.
        /// </summary>
        public partial class param_affacturageDataTable : DataTable
        {
            public param_affacturageDataTable() : base("param_affacturage") { }
        }
    }
}
