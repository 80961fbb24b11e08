/*
 * Holds eleven tables, each a ClassDataTable subclass built from its table name, and exposes each
 * one through a property. The constructor stores every table in its property and adds that same
 * instance to Tables. It then gives achats_fam and CA_FOURN_FAM a shared fam_id column and links
 * them, so a family's per-supplier purchase rows sit under that family's row. The article adapter
 * at the end has only a default select of every article column. Another partial declaration of
 * that adapter overrides Fill with a join that adds cond_libelle.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_3 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_3 : DataSet
    {
        public partial class articleDataTable : ClassDataTable { public articleDataTable() : base("article") { } }
        public partial class prop_ARDPDataTable : ClassDataTable { public prop_ARDPDataTable() : base("prop_ARDP") { } }
        public partial class CA_FOURN_FAMDataTable : ClassDataTable { public CA_FOURN_FAMDataTable() : base("CA_FOURN_FAM") { } }
        public partial class achats_famDataTable : ClassDataTable { public achats_famDataTable() : base("achats_fam") { } }
        public partial class famille_totalDataTable : ClassDataTable { public famille_totalDataTable() : base("famille_total") { } }
        public partial class vente_articleDataTable : ClassDataTable { public vente_articleDataTable() : base("vente_article") { } }
        public partial class ref_articleDataTable : ClassDataTable { public ref_articleDataTable() : base("ref_article") { } }
        public partial class garantie_articleDataTable : ClassDataTable { public garantie_articleDataTable() : base("garantie_article") { } }
        public partial class bl_ARDPDataTable : ClassDataTable { public bl_ARDPDataTable() : base("bl_ARDP") { } }
        public partial class vente_ARDPDataTable : ClassDataTable { public vente_ARDPDataTable() : base("vente_ARDP") { } }
        public partial class famille_carte_petrolierDataTable : ClassDataTable { public famille_carte_petrolierDataTable() : base("famille_carte_petrolier") { } }

        /// <summary>
        /// Each table property has a private setter. The constructor assigns it the same instance
        /// it adds to Tables, so the property and the DataSet's collection reach one object.
        /// </summary>
        public articleDataTable article { get; private set; }
        public prop_ARDPDataTable prop_ARDP { get; private set; }
        public CA_FOURN_FAMDataTable CA_FOURN_FAM { get; private set; }
        public achats_famDataTable achats_fam { get; private set; }
        public famille_totalDataTable famille_total { get; private set; }
        public vente_articleDataTable vente_article { get; private set; }
        public ref_articleDataTable ref_article { get; private set; }
        public garantie_articleDataTable garantie_article { get; private set; }
        public bl_ARDPDataTable bl_ARDP { get; private set; }
        public vente_ARDPDataTable vente_ARDP { get; private set; }
        public famille_carte_petrolierDataTable famille_carte_petrolier { get; private set; }

        public DataSet_3()
        {
            DataSetName = "DataSet_3";
            // Each assignment inside Tables.Add does two things in one step: it stores the new
            // table in its property and adds it to the DataSet. The order of these lines is the
            // order of Tables.
            Tables.Add(article = new articleDataTable());
            Tables.Add(prop_ARDP = new prop_ARDPDataTable());
            Tables.Add(CA_FOURN_FAM = new CA_FOURN_FAMDataTable());
            Tables.Add(achats_fam = new achats_famDataTable());
            Tables.Add(famille_total = new famille_totalDataTable());
            Tables.Add(vente_article = new vente_articleDataTable());
            Tables.Add(ref_article = new ref_articleDataTable());
            Tables.Add(garantie_article = new garantie_articleDataTable());
            Tables.Add(bl_ARDP = new bl_ARDPDataTable());
            Tables.Add(vente_ARDP = new vente_ARDPDataTable());
            Tables.Add(famille_carte_petrolier = new famille_carte_petrolierDataTable());
            // Relation FK_achats_fam_CA_FOURN_FAM : les fournisseurs d'une famille sous sa ligne (part de marché des fournisseurs par famille).
            achats_fam.Columns.Add("fam_id", typeof(int));
            // The relation needs both columns to exist when it is created, so they are added
            // first. Both are int because a DataRelation requires the parent and child columns to
            // have the same DataType.
            CA_FOURN_FAM.Columns.Add("fam_id", typeof(int));
            // The last argument, false, creates no unique or foreign-key constraint. A
            // CA_FOURN_FAM row whose fam_id has no achats_fam parent is accepted, and so is a
            // repeated fam_id in achats_fam. Each achats_fam row reaches its suppliers through
            // GetChildRows on this relation.
            Relations.Add("FK_achats_fam_CA_FOURN_FAM", achats_fam.Columns["fam_id"], CA_FOURN_FAM.Columns["fam_id"], false);
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_3TableAdapters
{
    public partial class articleTableAdapter : ClassTableAdapter { public articleTableAdapter() : base("select * from article") { } }
}
