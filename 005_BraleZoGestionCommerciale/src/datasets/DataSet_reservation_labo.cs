/*
 * Declares the typed DataSet for lab reservations and the table adapters that fill its tables from
 * SQL. The constructor creates the five tables, keeps each one in a property that only this class
 * can set, and adds them to Tables. It then calls AjouterRelations, which makes sure res_id,
 * erc_res and rrc_res exist as int columns and links each reservation to its article lines and to
 * its payments, without constraints. The FillBynonfacture methods all keep only reservations whose
 * res_facture is null. For the lines and the payments, that test goes through a subquery on
 * reservation_client_labo.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_reservation_labo : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_reservation_labo : DataSet
    {
        // mr_id en Int32, comme la fiche de réservation le choisit dans sa liste (SelectedValue = Convert.ToInt32(res_acc_mode))
        public partial class mode_reglement_laboDataTable : ClassDataTable { public mode_reglement_laboDataTable() : base("mode_reglement_labo") { (Columns["mr_id"] ?? Columns.Add("mr_id")).DataType = typeof(int); } }
        public partial class liste_reservationDataTable : ClassDataTable { public liste_reservationDataTable() : base("liste_reservation") { } }
        public partial class elem_reservation_client_laboDataTable : ClassDataTable { public elem_reservation_client_laboDataTable() : base("elem_reservation_client_labo") { } }
        public partial class reglement_reservationDataTable : ClassDataTable { public reglement_reservationDataTable() : base("reglement_reservation") { } }
        public partial class personneDataTable : ClassDataTable { public personneDataTable() : base("personne") { } }

        public mode_reglement_laboDataTable mode_reglement_labo { get; private set; }
        public liste_reservationDataTable liste_reservation { get; private set; }
        public elem_reservation_client_laboDataTable elem_reservation_client_labo { get; private set; }
        public reglement_reservationDataTable reglement_reservation { get; private set; }
        public personneDataTable personne { get; private set; }

        public DataSet_reservation_labo()
        {
            DataSetName = "DataSet_reservation_labo";
            // The tables must be in the set before AjouterRelations runs. Relier reads
            // liste_reservation and the child tables through these properties, and a DataRelation
            // can only join tables that already belong to this DataSet.
            Tables.Add(mode_reglement_labo = new mode_reglement_laboDataTable());
            Tables.Add(liste_reservation = new liste_reservationDataTable());
            Tables.Add(elem_reservation_client_labo = new elem_reservation_client_laboDataTable());
            Tables.Add(reglement_reservation = new reglement_reservationDataTable());
            Tables.Add(personne = new personneDataTable());
            AjouterRelations();
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_reservation_laboTableAdapters
{
    public partial class elem_reservation_client_laboTableAdapter : ClassTableAdapter
    {
        public elem_reservation_client_laboTableAdapter() : base("select * from elem_reservation_client_labo") { }
        /// <summary>
        /// Lines of reservations not yet invoiced: erc_res must match the res_id of a
        /// reservation_client_labo row whose res_facture is null. Once a reservation gets
        /// res_facture set, all of its lines drop out of this result.
        /// </summary>
        public int FillBynonfacture(DataTable dataTable) { return Remplir(dataTable, "select * from elem_reservation_client_labo where erc_res in (select res_id from reservation_client_labo where res_facture is null)"); }
    }
    public partial class liste_reservationTableAdapter : ClassTableAdapter
    {
        public liste_reservationTableAdapter() : base("select * from liste_reservation") { }
        /// <summary>
        /// Same rule as the element lines, applied straight to the list's own res_facture column,
        /// so no subquery is needed.
        /// </summary>
        public int FillBynonfacture(DataTable dataTable) { return Remplir(dataTable, "select * from liste_reservation where res_facture is null"); }
    }
    public partial class mode_reglement_laboTableAdapter : ClassTableAdapter { public mode_reglement_laboTableAdapter() : base("select * from mode_reglement_labo") { } }
    public partial class personneTableAdapter : ClassTableAdapter { public personneTableAdapter() : base("select * from personne") { } }
    public partial class reglement_reservationTableAdapter : ClassTableAdapter
    {
        public reglement_reservationTableAdapter() : base("select * from reglement_reservation") { }
        /// <summary>
        /// Payments linked through rrc_res to reservations with no res_facture, using the same
        /// subquery as the element lines.
        /// </summary>
        public int FillBynonfacture(DataTable dataTable) { return Remplir(dataTable, "select * from reglement_reservation where rrc_res in (select res_id from reservation_client_labo where res_facture is null)"); }
        public int FillByreservation(DataTable dataTable, object res_id) { return Remplir(dataTable, "select * from reglement_reservation where rrc_res=@res_id", "@res_id", res_id); }
    }
}
