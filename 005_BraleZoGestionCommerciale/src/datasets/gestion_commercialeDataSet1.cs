/*
 * Declares the typed DataSet gestion_commercialeDataSet1 and the table adapters that fill it. Each
 * nested table class derives from ClassDataTable and only passes its table name to the base
 * constructor. The partial declarations in the achat file add columns to some of these tables. The
 * DataSet constructor creates one instance of each of the nineteen tables, keeps it in a property
 * and adds it to Tables. Each adapter derives from ClassTableAdapter and passes its select
 * statement; some also pass the table name and one or two of its column names. A few adapters add
 * FillBy methods that fill a table through Remplir with their own query.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé gestion_commercialeDataSet1 : les tables que le code remplit.
    /// </summary>
    public partial class gestion_commercialeDataSet1 : DataSet
    {
        public partial class ref_articleDataTable : ClassDataTable { public ref_articleDataTable() : base("ref_article") { } }
        public partial class TVADataTable : ClassDataTable { public TVADataTable() : base("TVA") { } }
        public partial class articleDataTable : ClassDataTable { public articleDataTable() : base("article") { } }
        public partial class prop_vetementDataTable : ClassDataTable { public prop_vetementDataTable() : base("prop_vetement") { } }
        public partial class prop_meubleDataTable : ClassDataTable { public prop_meubleDataTable() : base("prop_meuble") { } }
        public partial class stockDataTable : ClassDataTable { public stockDataTable() : base("stock") { } }
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } }
        public partial class conditionnementDataTable : ClassDataTable { public conditionnementDataTable() : base("conditionnement") { } }
        public partial class uniteDataTable : ClassDataTable { public uniteDataTable() : base("unite") { } }
        public partial class tailleDataTable : ClassDataTable { public tailleDataTable() : base("taille") { } }
        public partial class couleurDataTable : ClassDataTable { public couleurDataTable() : base("couleur") { } }
        public partial class societeDataTable : ClassDataTable { public societeDataTable() : base("societe") { } }
        public partial class stock_articleDataTable : ClassDataTable { public stock_articleDataTable() : base("stock_article") { } }
        public partial class groupeDataTable : ClassDataTable { public groupeDataTable() : base("groupe") { } }
        public partial class agenceDataTable : ClassDataTable { public agenceDataTable() : base("agence") { } }
        public partial class caisseDataTable : ClassDataTable { public caisseDataTable() : base("caisse") { } }
        public partial class sous_caisseDataTable : ClassDataTable { public sous_caisseDataTable() : base("sous_caisse") { } }
        public partial class PARAMETRAGEDataTable : ClassDataTable { public PARAMETRAGEDataTable() : base("PARAMETRAGE") { } }
        public partial class commentaire_articleDataTable : ClassDataTable { public commentaire_articleDataTable() : base("commentaire_article") { } }

        /// <summary>
        /// Each property has a private setter and is assigned in the constructor below. The
        /// instance a caller reads here is the same object that sits in Tables.
        /// </summary>
        public ref_articleDataTable ref_article { get; private set; }
        public TVADataTable TVA { get; private set; }
        public articleDataTable article { get; private set; }
        public prop_vetementDataTable prop_vetement { get; private set; }
        public prop_meubleDataTable prop_meuble { get; private set; }
        public stockDataTable stock { get; private set; }
        public familleDataTable famille { get; private set; }
        public conditionnementDataTable conditionnement { get; private set; }
        public uniteDataTable unite { get; private set; }
        public tailleDataTable taille { get; private set; }
        public couleurDataTable couleur { get; private set; }
        public societeDataTable societe { get; private set; }
        public stock_articleDataTable stock_article { get; private set; }
        public groupeDataTable groupe { get; private set; }
        public agenceDataTable agence { get; private set; }
        public caisseDataTable caisse { get; private set; }
        public sous_caisseDataTable sous_caisse { get; private set; }
        public PARAMETRAGEDataTable PARAMETRAGE { get; private set; }
        public commentaire_articleDataTable commentaire_article { get; private set; }

        /// <summary>
        /// Builds the tables in a fixed order, and that order is also their order in Tables, so any
        /// access to Tables by index depends on it. Each table is created and assigned inside the
        /// Tables.Add argument, which makes the property and the collection entry one object.
        /// </summary>
        public gestion_commercialeDataSet1()
        {
            // DataSetName is the name the DataSet carries, for instance as the root element when
            // the DataSet is written as XML.
            DataSetName = "gestion_commercialeDataSet1";
            // Tables.Add throws DuplicateNameException when two tables share a name, so each
            // nested class must pass a distinct name to its base constructor. The nineteen names
            // used here are all different. Each instance is new, so none already belongs to
            // another DataSet.
            Tables.Add(ref_article = new ref_articleDataTable());
            Tables.Add(TVA = new TVADataTable());
            Tables.Add(article = new articleDataTable());
            Tables.Add(prop_vetement = new prop_vetementDataTable());
            Tables.Add(prop_meuble = new prop_meubleDataTable());
            Tables.Add(stock = new stockDataTable());
            Tables.Add(famille = new familleDataTable());
            Tables.Add(conditionnement = new conditionnementDataTable());
            Tables.Add(unite = new uniteDataTable());
            Tables.Add(taille = new tailleDataTable());
            Tables.Add(couleur = new couleurDataTable());
            Tables.Add(societe = new societeDataTable());
            Tables.Add(stock_article = new stock_articleDataTable());
            Tables.Add(groupe = new groupeDataTable());
            Tables.Add(agence = new agenceDataTable());
            Tables.Add(caisse = new caisseDataTable());
            Tables.Add(sous_caisse = new sous_caisseDataTable());
            Tables.Add(PARAMETRAGE = new PARAMETRAGEDataTable());
            Tables.Add(commentaire_article = new commentaire_articleDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters
{
    public partial class PARAMETRAGETableAdapter : ClassTableAdapter { public PARAMETRAGETableAdapter() : base("select * from parametrage") { } }
    public partial class TVATableAdapter : ClassTableAdapter { public TVATableAdapter() : base("select * from tva", "tva", "tva_id") { } }
    public partial class agenceTableAdapter : ClassTableAdapter { public agenceTableAdapter() : base("select * from agence", "agence", "ag_id") { } }
    public partial class articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The constructor's query reads every article with no filter.
        /// </summary>
        public articleTableAdapter() : base("select * from article") { }
        /// <summary>
        /// Fills dataTable with active articles only and returns what Remplir returns. Rows whose
        /// art_actif is any other value, or null, are left out, because the SQL comparison with 'O'
        /// is false or unknown for them.
        /// </summary>
        public int FillByactif(DataTable dataTable) { return Remplir(dataTable, "select * from article where art_actif='O'"); }
    }
    public partial class caisseTableAdapter : ClassTableAdapter { public caisseTableAdapter() : base("select * from caisse") { } }
    public partial class conditionnementTableAdapter : ClassTableAdapter { public conditionnementTableAdapter() : base("select * from conditionnement") { } }
    public partial class couleurTableAdapter : ClassTableAdapter { public couleurTableAdapter() : base("select * from couleur", "couleur", "coul_id") { } }
    public partial class familleTableAdapter : ClassTableAdapter { public familleTableAdapter() : base("select * from famille", "famille", "fam_id") { } }
    public partial class groupeTableAdapter : ClassTableAdapter { public groupeTableAdapter() : base("select * from groupe", "groupe", "groupe_id") { } }
    public partial class prop_meubleTableAdapter : ClassTableAdapter { public prop_meubleTableAdapter() : base("select * from prop_meuble", "prop_meuble", "pm_art", "pm_ref") { } }
    public partial class prop_vetementTableAdapter : ClassTableAdapter { public prop_vetementTableAdapter() : base("select * from prop_vetement", "prop_vetement", "pv_art", "pv_ref") { } }
    public partial class ref_articleTableAdapter : ClassTableAdapter { public ref_articleTableAdapter() : base("select * from ref_article", "ref_article", "ra_art", "ra_id") { } }
    public partial class societeTableAdapter : ClassTableAdapter { public societeTableAdapter() : base("select * from societe", "societe", "soc_id") { } }
    public partial class sous_caisseTableAdapter : ClassTableAdapter { public sous_caisseTableAdapter() : base("select * from sous_caisse") { } }
    public partial class stockTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The constructor's query reads the whole stock table.
        /// </summary>
        public stockTableAdapter() : base("select * from stock") { }
        /// <summary>
        /// Runs the same statement the constructor passes, so it reads every stock row with no
        /// filter and returns what Remplir returns.
        /// </summary>
        public int FillBy_tout_stock(DataTable dataTable) { return Remplir(dataTable, "select * from stock"); }
    }
    public partial class stock_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The constructor's query reads the whole stock_article table.
        /// </summary>
        public stock_articleTableAdapter() : base("select * from stock_article") { }
        /// <summary>
        /// Uses the same statement as the constructor, so it reads every stock_article row with no
        /// filter. Its name matches the method of the same name on stockTableAdapter.
        /// </summary>
        public int FillBy_tout_stock(DataTable dataTable) { return Remplir(dataTable, "select * from stock_article"); }
    }
    public partial class tailleTableAdapter : ClassTableAdapter { public tailleTableAdapter() : base("select * from taille") { } }
    public partial class uniteTableAdapter : ClassTableAdapter { public uniteTableAdapter() : base("select * from unite") { } }
}
