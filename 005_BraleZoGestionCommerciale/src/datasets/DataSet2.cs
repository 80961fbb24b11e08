/*
 * Declares the typed DataSet2 with thirteen ClassDataTable tables, each created under its database
 * table name, exposed through a property and added to Tables by the constructor. The
 * ClassTableAdapter subclasses that load these tables hand their default select to the base
 * constructor; the rayon and sous_rayon adapters also pass the table name and its key column. Most
 * adapters add FillBy methods that call Remplir with their own SQL and, where needed, a parameter
 * name followed by its value, and they return what Remplir returns. Callers create the DataSet
 * first, then pass one of its tables to an adapter method.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet2 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet2 : DataSet
    {
        public partial class prix_vente_agenceDataTable : ClassDataTable { public prix_vente_agenceDataTable() : base("prix_vente_agence") { } }
        public partial class rayonDataTable : ClassDataTable { public rayonDataTable() : base("rayon") { } }
        public partial class sous_rayonDataTable : ClassDataTable { public sous_rayonDataTable() : base("sous_rayon") { } }
        public partial class prix_fournDataTable : ClassDataTable { public prix_fournDataTable() : base("prix_fourn") { } }
        public partial class client_creditDataTable : ClassDataTable { public client_creditDataTable() : base("client_credit") { } }
        public partial class rayons_articlesDataTable : ClassDataTable { public rayons_articlesDataTable() : base("rayons_articles") { } }
        public partial class elem_bonDataTable : ClassDataTable { public elem_bonDataTable() : base("elem_bon") { } }
        public partial class Bon_livraisonDataTable : ClassDataTable { public Bon_livraisonDataTable() : base("Bon_livraison") { } }
        public partial class dossier_importDataTable : ClassDataTable { public dossier_importDataTable() : base("dossier_import") { } }
        public partial class fourn_importDataTable : ClassDataTable { public fourn_importDataTable() : base("fourn_import") { } }
        public partial class fact_importDataTable : ClassDataTable { public fact_importDataTable() : base("fact_import") { } }
        public partial class reglementDataTable : ClassDataTable { public reglementDataTable() : base("reglement") { } }
        public partial class cheque_encaissDataTable : ClassDataTable { public cheque_encaissDataTable() : base("cheque_encaiss") { } }

        /// <summary>
        /// Each property is set once, in the constructor, to the same instance that goes into
        /// Tables, so code reaching a table by property or by Tables["name"] works on one object.
        /// </summary>
        public prix_vente_agenceDataTable prix_vente_agence { get; private set; }
        public rayonDataTable rayon { get; private set; }
        public sous_rayonDataTable sous_rayon { get; private set; }
        public prix_fournDataTable prix_fourn { get; private set; }
        public client_creditDataTable client_credit { get; private set; }
        public rayons_articlesDataTable rayons_articles { get; private set; }
        public elem_bonDataTable elem_bon { get; private set; }
        public Bon_livraisonDataTable Bon_livraison { get; private set; }
        public dossier_importDataTable dossier_import { get; private set; }
        public fourn_importDataTable fourn_import { get; private set; }
        public fact_importDataTable fact_import { get; private set; }
        public reglementDataTable reglement { get; private set; }
        public cheque_encaissDataTable cheque_encaiss { get; private set; }

        /// <summary>
        /// The names given to the table constructors must stay distinct, since adding a table whose
        /// name is already in Tables throws DuplicateNameException. The order of the Add calls is
        /// the order of Tables by index.
        /// </summary>
        public DataSet2()
        {
            DataSetName = "DataSet2";
            Tables.Add(prix_vente_agence = new prix_vente_agenceDataTable());
            Tables.Add(rayon = new rayonDataTable());
            Tables.Add(sous_rayon = new sous_rayonDataTable());
            Tables.Add(prix_fourn = new prix_fournDataTable());
            Tables.Add(client_credit = new client_creditDataTable());
            Tables.Add(rayons_articles = new rayons_articlesDataTable());
            Tables.Add(elem_bon = new elem_bonDataTable());
            Tables.Add(Bon_livraison = new Bon_livraisonDataTable());
            Tables.Add(dossier_import = new dossier_importDataTable());
            Tables.Add(fourn_import = new fourn_importDataTable());
            Tables.Add(fact_import = new fact_importDataTable());
            Tables.Add(reglement = new reglementDataTable());
            Tables.Add(cheque_encaiss = new cheque_encaissDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet2TableAdapters
{
    public partial class Bon_livraisonTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query goes to ClassTableAdapter; the FillBy methods below hand their own SQL
        /// to Remplir.
        /// </summary>
        public Bon_livraisonTableAdapter() : base("select * from bon_livraison") { }
        public int FillBy_depot_vente(DataTable dataTable) { return Remplir(dataTable, "select * from bon_livraison"); }
        /// <summary>
        /// Keeps only notes whose bl_fac is null; a note with any bl_fac value is left out.
        /// </summary>
        public int FillBy_non_fac(DataTable dataTable) { return Remplir(dataTable, "select * from bon_livraison where bl_fac is null"); }
    }
    public partial class cheque_encaissTableAdapter : ClassTableAdapter { public cheque_encaissTableAdapter() : base("select * from cheque_encaiss") { } }
    public partial class client_creditTableAdapter : ClassTableAdapter { public client_creditTableAdapter() : base("select * from client_credit") { } }
    public partial class dossier_importTableAdapter : ClassTableAdapter
    {
        public dossier_importTableAdapter() : base("select * from dossier_import") { }
        /// <summary>
        /// A dossier counts here only once di_num_enregistrement holds a value. The
        /// FillBy_dossier_valid methods of fact_import and fourn_import use the same test in a
        /// subquery, so filling all three gives these dossiers together with their own invoices and
        /// suppliers.
        /// </summary>
        public int FillBy_valid(DataTable dataTable) { return Remplir(dataTable, "select * from dossier_import where di_num_enregistrement is not null"); }
    }
    public partial class elem_bonTableAdapter : ClassTableAdapter
    {
        public elem_bonTableAdapter() : base("select * from elem_bon") { }
        public int FillBy_elem_depot_vente(DataTable dataTable) { return Remplir(dataTable, "select * from elem_bon"); }
        public int FillBy_non_fac(DataTable dataTable) { return Remplir(dataTable, "select * from elem_bon"); }
    }
    public partial class fact_importTableAdapter : ClassTableAdapter
    {
        public fact_importTableAdapter() : base("select * from fact_import") { }
        /// <summary>
        /// The subquery repeats the dossier test, so only invoices whose fi_dossier points at a
        /// dossier with a di_num_enregistrement are loaded; an invoice whose fi_dossier is null
        /// never matches the in list.
        /// </summary>
        public int FillBy_dossier_valid(DataTable dataTable) { return Remplir(dataTable, "select * from fact_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null)"); }
    }
    public partial class fourn_importTableAdapter : ClassTableAdapter
    {
        public fourn_importTableAdapter() : base("select * from fourn_import") { }
        /// <summary>
        /// Adds two computed columns: TTC, copied from fourni_mttc, and Fournisseur, taken from the
        /// person's name. The left joins keep a row whose supplier or person is missing, with
        /// Fournisseur then null, while the in test drops rows outside registered dossiers.
        /// </summary>
        public int FillBy_dossier_valid(DataTable dataTable) { return Remplir(dataTable, "select fourn_import.*, fourni_mttc as TTC, pers_nom as Fournisseur from fourn_import left join fournisseur on fourn_id=fourni_fournisseur left join personne on pers_id=fourn_pers where fourni_dossier in (select di_id from dossier_import where di_num_enregistrement is not null)"); }
    }
    public partial class prix_fournTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The inner join yields one row per purchase line, so an invoice with no lines does not
        /// appear and an invoice with three lines appears three times. The left joins only add
        /// pers_nom, which is null when the supplier or person is missing.
        /// </summary>
        public prix_fournTableAdapter() : base("select facture_achat.*, elem_achat.*, pers_nom from facture_achat inner join elem_achat on ea_fac=fa_id left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers") { }
        public int FillBy_art(DataTable dataTable, object art_id) { return Remplir(dataTable, "select facture_achat.*, elem_achat.*, pers_nom from facture_achat inner join elem_achat on ea_fac=fa_id left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers where ea_art=@art_id", "@art_id", art_id); }
    }
    public partial class prix_vente_agenceTableAdapter : ClassTableAdapter
    {
        public prix_vente_agenceTableAdapter() : base("select * from prix_vente_agence") { }
        /// <summary>
        /// Loads the agency prices of one article, matched on pva_art.
        /// </summary>
        public int FillBy_art(DataTable dataTable, object art_id) { return Remplir(dataTable, "select * from prix_vente_agence where pva_art=@art_id", "@art_id", art_id); }
    }
    public partial class rayonTableAdapter : ClassTableAdapter { public rayonTableAdapter() : base("select * from rayon", "rayon", "ray_id") { } }
    public partial class rayons_articlesTableAdapter : ClassTableAdapter { public rayons_articlesTableAdapter() : base("select * from rayons_articles") { } }
    public partial class reglementTableAdapter : ClassTableAdapter
    {
        public reglementTableAdapter() : base("select * from reglement") { }
        public int FillBycaisse_non_vente(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from reglement where regl_caisse=@caisse", "@caisse", caisse); }
    }
    public partial class sous_rayonTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Besides the query, the base receives the table name and its key column sray_id, as it
        /// does for rayon.
        /// </summary>
        public sous_rayonTableAdapter() : base("select * from sous_rayon", "sous_rayon", "sray_id") { }
        public int FillBy1(DataTable dataTable) { return Remplir(dataTable, "select * from sous_rayon"); }
    }
}
