/*
 * A typed DataSet that holds six empty tables, one per schema table the rental screens bind to.
 * Each nested table class names its DataTable after the schema table, exposes Count as Rows.Count,
 * and supplies a GetEnumerator over Rows. DataTable does not implement IEnumerable itself, and
 * this pattern method is what lets foreach run directly over a table and yield its DataRows. The
 * tables get their columns only when a TableAdapter fills them, so Count is 0 until then.
 */
using System;
using System.Data;

namespace BraleZo.Autogest
{
    /// <summary>
    /// DataSet typé DataSet1 : une table par table du schéma que les écrans de location remplissent.
    /// Les colonnes viennent de la requête au remplissage (DataSet1TableAdapters).
    /// </summary>
    public partial class DataSet1 : DataSet
    {
        public partial class mode_reglementDataTable : DataTable { public mode_reglementDataTable() : base("mode_reglement") { } public int Count { get { return Rows.Count; } } public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); } }
        public partial class raison_locDataTable : DataTable { public raison_locDataTable() : base("raison_loc") { } public int Count { get { return Rows.Count; } } public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); } }
        public partial class LIEU_livraisonDataTable : DataTable { public LIEU_livraisonDataTable() : base("LIEU_livraison") { } public int Count { get { return Rows.Count; } } public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); } }
        public partial class CATEGORIE_locDataTable : DataTable { public CATEGORIE_locDataTable() : base("CATEGORIE_loc") { } public int Count { get { return Rows.Count; } } public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); } }
        public partial class VEHICULE_locDataTable : DataTable { public VEHICULE_locDataTable() : base("VEHICULE_loc") { } public int Count { get { return Rows.Count; } } public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); } }
        public partial class reserv_loc_gridDataTable : DataTable { public reserv_loc_gridDataTable() : base("reserv_loc_grid") { } public int Count { get { return Rows.Count; } } public System.Collections.IEnumerator GetEnumerator() { return Rows.GetEnumerator(); } }

        /// <summary>
        /// Getter-only auto-properties are initialised once per DataSet1 instance, before the
        /// constructor body runs. Each property therefore always returns the same table object that
        /// the constructor adds to Tables.
        /// </summary>
        public mode_reglementDataTable mode_reglement { get; } = new mode_reglementDataTable();
        public raison_locDataTable raison_loc { get; } = new raison_locDataTable();
        public LIEU_livraisonDataTable LIEU_livraison { get; } = new LIEU_livraisonDataTable();
        public CATEGORIE_locDataTable CATEGORIE_loc { get; } = new CATEGORIE_locDataTable();
        public VEHICULE_locDataTable VEHICULE_loc { get; } = new VEHICULE_locDataTable();
        public reserv_loc_gridDataTable reserv_loc_grid { get; } = new reserv_loc_gridDataTable();

        /// <summary>
        /// Registering the tables lets binding by name work. For example, a grid with DataSource
        /// set to this DataSet and DataMember "CATEGORIE_loc" resolves to the CATEGORIE_loc table
        /// through the name passed to the table's base constructor.
        /// </summary>
        public DataSet1()
        {
            DataSetName = "DataSet1";
            // Tables.Add rejects a table that already belongs to another DataSet and rejects a
            // duplicate name. Each table here is new and has a distinct name, so none of the six
            // additions conflicts.
            Tables.Add(mode_reglement);
            Tables.Add(raison_loc);
            Tables.Add(LIEU_livraison);
            Tables.Add(CATEGORIE_loc);
            Tables.Add(VEHICULE_loc);
            Tables.Add(reserv_loc_grid);
        }
    }
}
