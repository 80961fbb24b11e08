/*
 * Holds thirty-two tables, each a ClassDataTable subclass built from a table name, and exposes
 * each through a property. The constructor also adds the same instance to Tables. The adapters
 * that follow give each table a default select; some also pass a table name and one or two column
 * names to ClassTableAdapter. Several add filtered Fill methods or a scalar query, each handing
 * its SQL and name/value parameter pairs to Remplir or Scalaire. The sales reports total sales
 * lines of caisses whose cais_fin falls in a half-open period, grouped either by group or by
 * famille total.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_4 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_4 : DataSet
    {
        public partial class editeurDataTable : ClassDataTable { public editeurDataTable() : base("editeur") { } }
        public partial class pneu_marqueDataTable : ClassDataTable { public pneu_marqueDataTable() : base("pneu_marque") { } }
        public partial class pneu_tailleDataTable : ClassDataTable { public pneu_tailleDataTable() : base("pneu_taille") { } }
        public partial class pneu_indice_vitesseDataTable : ClassDataTable { public pneu_indice_vitesseDataTable() : base("pneu_indice_vitesse") { } }
        public partial class pneu_dessinDataTable : ClassDataTable { public pneu_dessinDataTable() : base("pneu_dessin") { } }
        public partial class auteurDataTable : ClassDataTable { public auteurDataTable() : base("auteur") { } }
        public partial class prop_livreDataTable : ClassDataTable { public prop_livreDataTable() : base("prop_livre") { } }
        public partial class prop_pneuDataTable : ClassDataTable { public prop_pneuDataTable() : base("prop_pneu") { } }
        public partial class collectionDataTable : ClassDataTable { public collectionDataTable() : base("collection") { } }
        public partial class index_caisseDataTable : ClassDataTable { public index_caisseDataTable() : base("index_caisse") { } }
        public partial class non_fuel_report_3DataTable : ClassDataTable { public non_fuel_report_3DataTable() : base("non_fuel_report_3") { } }
        public partial class groupeDataTable : ClassDataTable { public groupeDataTable() : base("groupe") { } }
        public partial class non_fuel_reportDataTable : ClassDataTable { public non_fuel_reportDataTable() : base("non_fuel_report") { } }
        public partial class article_non_controleDataTable : ClassDataTable { public article_non_controleDataTable() : base("article_non_controle") { } }
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } }
        public partial class groupe_totalDataTable : ClassDataTable { public groupe_totalDataTable() : base("groupe_total") { } }
        public partial class famille_totalDataTable : ClassDataTable { public famille_totalDataTable() : base("famille_total") { } }
        public partial class article_groupeDataTable : ClassDataTable { public article_groupeDataTable() : base("article_groupe") { } }
        public partial class famille_groupeDataTable : ClassDataTable { public famille_groupeDataTable() : base("famille_groupe") { } }
        public partial class fournisseur_groupeDataTable : ClassDataTable { public fournisseur_groupeDataTable() : base("fournisseur_groupe") { } }
        public partial class autre_groupeDataTable : ClassDataTable { public autre_groupeDataTable() : base("autre_groupe") { } }
        public partial class groupe_venteDataTable : ClassDataTable { public groupe_venteDataTable() : base("groupe_vente") { } }
        public partial class config_panel_venteDataTable : ClassDataTable { public config_panel_venteDataTable() : base("config_panel_vente") { } }
        public partial class rayonDataTable : ClassDataTable { public rayonDataTable() : base("rayon") { } }
        public partial class produit_groupeDataTable : ClassDataTable { public produit_groupeDataTable() : base("produit_groupe") { } }
        public partial class sous_rayonDataTable : ClassDataTable { public sous_rayonDataTable() : base("sous_rayon") { } }
        public partial class bl_ARDPDataTable : ClassDataTable { public bl_ARDPDataTable() : base("bl_ARDP") { } }
        public partial class remarque_client_creditDataTable : ClassDataTable { public remarque_client_creditDataTable() : base("remarque_client_credit") { } }
        public partial class client_fideleDataTable : ClassDataTable { public client_fideleDataTable() : base("client_fidele") { } }
        public partial class points_fidelite_familleDataTable : ClassDataTable { public points_fidelite_familleDataTable() : base("points_fidelite_famille") { } }
        public partial class vente_non_clotDataTable : ClassDataTable { public vente_non_clotDataTable() : base("vente_non_clot") { } }
        public partial class montant_charge_pnlDataTable : ClassDataTable { public montant_charge_pnlDataTable() : base("montant_charge_pnl") { } }

        /// <summary>
        /// Each property has a private setter. The constructor assigns it the same instance it adds
        /// to Tables, so the property and the DataSet's collection reach one object.
        /// </summary>
        public editeurDataTable editeur { get; private set; }
        public pneu_marqueDataTable pneu_marque { get; private set; }
        public pneu_tailleDataTable pneu_taille { get; private set; }
        public pneu_indice_vitesseDataTable pneu_indice_vitesse { get; private set; }
        public pneu_dessinDataTable pneu_dessin { get; private set; }
        public auteurDataTable auteur { get; private set; }
        public prop_livreDataTable prop_livre { get; private set; }
        public prop_pneuDataTable prop_pneu { get; private set; }
        /// <summary>
        /// A partial declaration of this table's class adds col_collection when its TableName
        /// changes while it has no columns, so the collection list has a sort column before any
        /// fill.
        /// </summary>
        public collectionDataTable collection { get; private set; }
        /// <summary>
        /// Its adapter reads indice_carburant, not a table named index_caisse.
        /// </summary>
        public index_caisseDataTable index_caisse { get; private set; }
        /// <summary>
        /// Filled with sales HT and revient per famille total over a period, with one row per
        /// ft_id.
        /// </summary>
        public non_fuel_report_3DataTable non_fuel_report_3 { get; private set; }
        /// <summary>
        /// Its adapter's dated query fills it with sales HT and revient per group, alongside the
        /// group's own columns.
        /// </summary>
        public groupeDataTable groupe { get; private set; }
        public non_fuel_reportDataTable non_fuel_report { get; private set; }
        public article_non_controleDataTable article_non_controle { get; private set; }
        public familleDataTable famille { get; private set; }
        /// <summary>
        /// Its adapter reads the groupe table and passes groupe and groupe_id to the base; there is
        /// no groupe_total table in its SQL.
        /// </summary>
        public groupe_totalDataTable groupe_total { get; private set; }
        public famille_totalDataTable famille_total { get; private set; }
        public article_groupeDataTable article_groupe { get; private set; }
        public famille_groupeDataTable famille_groupe { get; private set; }
        public fournisseur_groupeDataTable fournisseur_groupe { get; private set; }
        public autre_groupeDataTable autre_groupe { get; private set; }
        public groupe_venteDataTable groupe_vente { get; private set; }
        public config_panel_venteDataTable config_panel_vente { get; private set; }
        public rayonDataTable rayon { get; private set; }
        public produit_groupeDataTable produit_groupe { get; private set; }
        public sous_rayonDataTable sous_rayon { get; private set; }
        public bl_ARDPDataTable bl_ARDP { get; private set; }
        public remarque_client_creditDataTable remarque_client_credit { get; private set; }
        public client_fideleDataTable client_fidele { get; private set; }
        public points_fidelite_familleDataTable points_fidelite_famille { get; private set; }
        /// <summary>
        /// Holds the sales lines of caisses not marked closed, as selected by its adapter's default
        /// query.
        /// </summary>
        public vente_non_clotDataTable vente_non_clot { get; private set; }
        public montant_charge_pnlDataTable montant_charge_pnl { get; private set; }

        public DataSet_4()
        {
            DataSetName = "DataSet_4";
            // Tables.Add throws DuplicateNameException if two tables share a TableName, so each
            // name given to a table class must stay distinct within this DataSet.
            Tables.Add(editeur = new editeurDataTable());
            Tables.Add(pneu_marque = new pneu_marqueDataTable());
            Tables.Add(pneu_taille = new pneu_tailleDataTable());
            Tables.Add(pneu_indice_vitesse = new pneu_indice_vitesseDataTable());
            Tables.Add(pneu_dessin = new pneu_dessinDataTable());
            Tables.Add(auteur = new auteurDataTable());
            Tables.Add(prop_livre = new prop_livreDataTable());
            Tables.Add(prop_pneu = new prop_pneuDataTable());
            // This is the one table here whose class also adds a column on its own,
            // col_collection.
            Tables.Add(collection = new collectionDataTable());
            Tables.Add(index_caisse = new index_caisseDataTable());
            Tables.Add(non_fuel_report_3 = new non_fuel_report_3DataTable());
            Tables.Add(groupe = new groupeDataTable());
            Tables.Add(non_fuel_report = new non_fuel_reportDataTable());
            Tables.Add(article_non_controle = new article_non_controleDataTable());
            Tables.Add(famille = new familleDataTable());
            Tables.Add(groupe_total = new groupe_totalDataTable());
            Tables.Add(famille_total = new famille_totalDataTable());
            Tables.Add(article_groupe = new article_groupeDataTable());
            Tables.Add(famille_groupe = new famille_groupeDataTable());
            Tables.Add(fournisseur_groupe = new fournisseur_groupeDataTable());
            Tables.Add(autre_groupe = new autre_groupeDataTable());
            Tables.Add(groupe_vente = new groupe_venteDataTable());
            Tables.Add(config_panel_vente = new config_panel_venteDataTable());
            Tables.Add(rayon = new rayonDataTable());
            Tables.Add(produit_groupe = new produit_groupeDataTable());
            Tables.Add(sous_rayon = new sous_rayonDataTable());
            // bl_ARDP also exists in DataSet_3, but that is a separate instance in a separate
            // DataSet. Rows filled here are not shared with it.
            Tables.Add(bl_ARDP = new bl_ARDPDataTable());
            Tables.Add(remarque_client_credit = new remarque_client_creditDataTable());
            Tables.Add(client_fidele = new client_fideleDataTable());
            Tables.Add(points_fidelite_famille = new points_fidelite_familleDataTable());
            Tables.Add(vente_non_clot = new vente_non_clotDataTable());
            Tables.Add(montant_charge_pnl = new montant_charge_pnlDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters
{
    public partial class article_groupeTableAdapter : ClassTableAdapter { public article_groupeTableAdapter() : base("select * from article_groupe") { } }
    public partial class article_non_controleTableAdapter : ClassTableAdapter { public article_non_controleTableAdapter() : base("select * from article_non_controle") { } }
    public partial class auteurTableAdapter : ClassTableAdapter { public auteurTableAdapter() : base("select * from auteur") { } }
    public partial class autre_groupeTableAdapter : ClassTableAdapter { public autre_groupeTableAdapter() : base("select * from autre_groupe", "autre_groupe", "autre_groupe_id") { } }
    public partial class bl_ARDPTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Default select of every bl_ardp row.
        /// </summary>
        public bl_ARDPTableAdapter() : base("select * from bl_ardp") { }
        public int FillBy_non_fac_date(DataTable dataTable, object date) { return Remplir(dataTable, "select * from bl_ardp where bla_date<=@date and bla_fac is null", "@date", date); }
    }
    public partial class client_fideleTableAdapter : ClassTableAdapter { public client_fideleTableAdapter() : base("select * from client_fidele") { } }
    public partial class collectionTableAdapter : ClassTableAdapter { public collectionTableAdapter() : base("select * from collection") { } }
    public partial class config_panel_venteTableAdapter : ClassTableAdapter { public config_panel_venteTableAdapter() : base("select * from config_panel_vente", "config_panel_vente", "cpv_panel", "cpv_position") { } }
    public partial class editeurTableAdapter : ClassTableAdapter { public editeurTableAdapter() : base("select * from editeur") { } }
    public partial class familleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Besides the select, passes the table name famille and the column fam_id to the base.
        /// </summary>
        public familleTableAdapter() : base("select * from famille", "famille", "fam_id") { }
        /// <summary>
        /// Families not attached to any group. These are the families whose sales the group and
        /// famille total reports drop through their inner joins.
        /// </summary>
        public int FillBy_groupe_null(DataTable dataTable) { return Remplir(dataTable, "select * from famille where fam_groupe is null"); }
    }
    public partial class famille_groupeTableAdapter : ClassTableAdapter { public famille_groupeTableAdapter() : base("select * from famille_groupe", "famille_groupe", "fg_fam", "fg_groupe") { } }
    public partial class famille_totalTableAdapter : ClassTableAdapter { public famille_totalTableAdapter() : base("select * from famille_total", "famille_total", "ft_id") { } }
    public partial class fournisseur_groupeTableAdapter : ClassTableAdapter { public fournisseur_groupeTableAdapter() : base("select * from fournisseur_groupe", "fournisseur_groupe", "fournisseur_groupe_id") { } }
    public partial class groupeTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The dated query below groups sales by the group of the article's family over caisses
        /// whose cais_fin lies in [debut, fin). Its inner joins leave out sales whose family has no
        /// group.
        /// </summary>
        public groupeTableAdapter() : base("select * from groupe") { }
        // Ventes HT et revient par groupe des caisses clôturées dans la période (fin exclue), comme non_fuel_report_3 par famille total.
        public int FillByDateCaisseGaz(DataTable dataTable, object debut, object fin, object nfr_id_gaz12, object nfr_id_gaz32, object nfr_id_gaz39) { return Remplir(dataTable, "select groupe_id, groupe_libelle, groupe_ligne, groupe_famille_total, groupe_non_fuel_report, groupe_total, sum(v_ht) as vente_ht, sum(v_pruht) as revient_ht from vente inner join caisse on cais_id=v_caisse inner join article on art_id=v_art inner join famille on fam_id=art_famille inner join groupe on groupe_id=fam_groupe where cais_fin>=@debut and cais_fin<@fin group by groupe_id, groupe_libelle, groupe_ligne, groupe_famille_total, groupe_non_fuel_report, groupe_total order by groupe_id", "@debut", debut, "@fin", fin, "@nfr_id_gaz12", nfr_id_gaz12, "@nfr_id_gaz32", nfr_id_gaz32, "@nfr_id_gaz39", nfr_id_gaz39); }
    }
    public partial class groupe_totalTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Reads groupe, not a table named groupe_total, and passes groupe and groupe_id to the
        /// base.
        /// </summary>
        public groupe_totalTableAdapter() : base("select * from groupe", "groupe", "groupe_id") { }
        /// <summary>
        /// Groups with no famille total. The non_fuel_report_3 query joins famille_total with an
        /// inner join, so these groups' sales are missing from it.
        /// </summary>
        public int FillBy_fam_tot_null(DataTable dataTable) { return Remplir(dataTable, "select * from groupe where groupe_famille_total is null"); }
    }
    public partial class groupe_venteTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Besides the select, passes the table name groupe_vente and the column gv_id to the base.
        /// </summary>
        public groupe_venteTableAdapter() : base("select * from groupe_vente", "groupe_vente", "gv_id") { }
        public int FillBy_non_affecte(DataTable dataTable) { return Remplir(dataTable, "select * from groupe_vente"); }
    }
    public partial class index_caisseTableAdapter : ClassTableAdapter { public index_caisseTableAdapter() : base("select * from indice_carburant") { } }
    public partial class montant_charge_pnlTableAdapter : ClassTableAdapter { public montant_charge_pnlTableAdapter() : base("select * from montant_charge_pnl") { } }
    public partial class non_fuel_reportTableAdapter : ClassTableAdapter
    {
        public non_fuel_reportTableAdapter() : base("select * from non_fuel_report") { }
        public int FillBy_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from non_fuel_report", "@debut", debut, "@fin", fin); }
    }
    public partial class non_fuel_report_3TableAdapter : ClassTableAdapter
    {
        // Ventes HT et revient (v_pruht, celui de toute la ligne) par famille total (famille de l'article, son groupe, le
        // total du groupe), des caisses clôturées dans la période (fin exclue), comme la matrice PNL les lit.
        private const string Ventes = "select ft_id, ft_libelle, ft_ligne, sum(v_ht) as vente_ht, sum(v_pruht) as revient_ht from vente inner join caisse on cais_id=v_caisse inner join article on art_id=v_art inner join famille on fam_id=art_famille inner join groupe on groupe_id=fam_groupe inner join famille_total on ft_id=groupe_famille_total";
        /// <summary>
        /// The group by and order by are kept apart from Ventes so that a where clause can be
        /// inserted between them. Rows come out ordered by ft_id.
        /// </summary>
        private const string Groupe = " group by ft_id, ft_libelle, ft_ligne order by ft_id";
        /// <summary>
        /// Without a where clause, the default query totals every sale of every caisse.
        /// </summary>
        public non_fuel_report_3TableAdapter() : base(Ventes + Groupe) { }
        /// <summary>
        /// The period on cais_fin is half-open, so a caisse closed exactly at fin belongs to the
        /// next period. Example: with debut on the first day of a month and fin on the first day of
        /// the next month, the result covers exactly that month. The inner joins drop sales whose
        /// family has no group, or whose group has no famille total.
        /// </summary>
        public int Fill_by_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, Ventes + " where cais_fin>=@debut and cais_fin<@fin" + Groupe, "@debut", debut, "@fin", fin); }
    }
    public partial class pneu_dessinTableAdapter : ClassTableAdapter { public pneu_dessinTableAdapter() : base("select * from pneu_dessin") { } }
    public partial class pneu_indice_vitesseTableAdapter : ClassTableAdapter { public pneu_indice_vitesseTableAdapter() : base("select * from pneu_indice_vitesse", "pneu_indice_vitesse", "pniv_id") { } }
    public partial class pneu_marqueTableAdapter : ClassTableAdapter { public pneu_marqueTableAdapter() : base("select * from pneu_marque") { } }
    public partial class pneu_tailleTableAdapter : ClassTableAdapter { public pneu_tailleTableAdapter() : base("select * from pneu_taille") { } }
    public partial class points_fidelite_familleTableAdapter : ClassTableAdapter { public points_fidelite_familleTableAdapter() : base("select * from points_fidelite_famille") { } }
    public partial class produit_groupeTableAdapter : ClassTableAdapter { public produit_groupeTableAdapter() : base("select * from produit_groupe", "produit_groupe", "pg_art", "pg_groupe") { } }
    public partial class prop_livreTableAdapter : ClassTableAdapter { public prop_livreTableAdapter() : base("select * from prop_livre") { } }
    public partial class prop_pneuTableAdapter : ClassTableAdapter { public prop_pneuTableAdapter() : base("select * from prop_pneu") { } }
    public partial class rayonTableAdapter : ClassTableAdapter { public rayonTableAdapter() : base("select * from rayon") { } }
    public partial class remarque_client_creditTableAdapter : ClassTableAdapter
    {
        public remarque_client_creditTableAdapter() : base("select * from remarque_client_credit") { }
        /// <summary>
        /// Only the remarks of one client, matched on remcli_client.
        /// </summary>
        public int FillBy_client(DataTable dataTable, object cli_id) { return Remplir(dataTable, "select * from remarque_client_credit where remcli_client=@cli_id", "@cli_id", cli_id); }
    }
    public partial class sous_rayonTableAdapter : ClassTableAdapter { public sous_rayonTableAdapter() : base("select * from sous_rayon") { } }
    public partial class vente_non_clotTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// A caisse counts as open when cais_arrete is null or holds anything other than 'O'. The
        /// is null test is needed because null &lt;&gt; 'O' is not true in SQL, so those caisses
        /// would otherwise be left out.
        /// </summary>
        public vente_non_clotTableAdapter() : base("select vente.* from vente inner join caisse on cais_id=v_caisse where (cais_arrete is null or cais_arrete<>\'O\')") { }
        /// <summary>
        /// Returns the quantity of one article sold up to and including dte in caisses not yet
        /// closed. The SQL sum is NULL, not 0, when no line matches.
        /// </summary>
        public object sum_qte_non_clot(object dte, object art_id) { return Scalaire("select sum(v_qte) from vente inner join caisse on cais_id=v_caisse where v_art=@art_id and v_date<=@dte and (cais_arrete is null or cais_arrete<>'O')", "@dte", dte, "@art_id", art_id); }
    }
}
