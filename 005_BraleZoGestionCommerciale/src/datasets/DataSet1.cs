/*
 * Declares DataSet1, a DataSet of 25 tables, each a ClassDataTable subclass named after its table,
 * together with the TableAdapters that fill them. The constructor adds every table. It then gives
 * rech_art_meuble, stock_article, stock_manuel_article, visu_vente, visu_regl and remarque_vente
 * the key columns and the four relations that the multi-stock search and the cash sales screen
 * navigate. Each adapter passes ClassTableAdapter a default query for Fill. Its FillBy methods
 * pass their own SQL to Remplir, with parameters as name, value pairs; a null value is sent as
 * DBNull.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet1 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet1 : DataSet
    {
        public partial class equivalenceDataTable : ClassDataTable { public equivalenceDataTable() : base("equivalence") { } }
        public partial class prix_miniDataTable : ClassDataTable { public prix_miniDataTable() : base("prix_mini") { } }
        public partial class facture_venteDataTable : ClassDataTable { public facture_venteDataTable() : base("facture_vente") { } }
        public partial class visu_venteDataTable : ClassDataTable<visu_venteRow> { public visu_venteDataTable() : base("visu_vente") { } }
        public partial class visu_venteRow : DataRow
        {
            /// <summary>
            /// ClassDataTable&lt;visu_venteRow&gt; creates its rows with Activator.CreateInstance
            /// and non-public binding, which reaches this internal constructor taking the
            /// DataRowBuilder. Without a constructor of this shape, adding a row to visu_vente
            /// would fail.
            /// </summary>
            internal visu_venteRow(DataRowBuilder builder) : base(builder) { }
        }
        public partial class visu_reglDataTable : ClassDataTable { public visu_reglDataTable() : base("visu_regl") { } }
        public partial class remarque_venteDataTable : ClassDataTable { public remarque_venteDataTable() : base("remarque_vente") { } }
        public partial class commentaire_facDataTable : ClassDataTable { public commentaire_facDataTable() : base("commentaire_fac") { } }
        public partial class vendeurDataTable : ClassDataTable { public vendeurDataTable() : base("vendeur") { } }
        public partial class vente_stock_facDataTable : ClassDataTable { public vente_stock_facDataTable() : base("vente_stock_fac") { } }
        public partial class fac_a_livrerDataTable : ClassDataTable { public fac_a_livrerDataTable() : base("fac_a_livrer") { } }
        public partial class agenceDataTable : ClassDataTable { public agenceDataTable() : base("agence") { } }
        public partial class fac_vente_depotDataTable : ClassDataTable { public fac_vente_depotDataTable() : base("fac_vente_depot") { } }
        public partial class venteDataTable : ClassDataTable { public venteDataTable() : base("vente") { } }
        public partial class rech_art_meubleDataTable : ClassDataTable { public rech_art_meubleDataTable() : base("rech_art_meuble") { } }
        public partial class stock_articleDataTable : ClassDataTable { public stock_articleDataTable() : base("stock_article") { } }
        public partial class stock_manuel_articleDataTable : ClassDataTable { public stock_manuel_articleDataTable() : base("stock_manuel_article") { } }
        public partial class liste_nvo_articleDataTable : ClassDataTable { public liste_nvo_articleDataTable() : base("liste_nvo_article") { } }
        public partial class TVADataTable : ClassDataTable { public TVADataTable() : base("TVA") { } }
        public partial class prix_vente_agenceDataTable : ClassDataTable { public prix_vente_agenceDataTable() : base("prix_vente_agence") { } }
        public partial class facture_importDataTable : ClassDataTable { public facture_importDataTable() : base("facture_import") { } }
        public partial class fourn_importDataTable : ClassDataTable { public fourn_importDataTable() : base("fourn_import") { } }
        public partial class DEVISDataTable : ClassDataTable { public DEVISDataTable() : base("DEVIS") { } }
        public partial class heure_venteDataTable : ClassDataTable { public heure_venteDataTable() : base("heure_vente") { } }
        public partial class reglementDataTable : ClassDataTable { public reglementDataTable() : base("reglement") { } }
        public partial class stock_article_extDataTable : ClassDataTable { public stock_article_extDataTable() : base("stock_article_ext") { } }

        /// <summary>
        /// Each property is set once in the constructor to the same object that is added to Tables.
        /// The private setter stops callers from replacing it.
        /// </summary>
        public equivalenceDataTable equivalence { get; private set; }
        public prix_miniDataTable prix_mini { get; private set; }
        public facture_venteDataTable facture_vente { get; private set; }
        public visu_venteDataTable visu_vente { get; private set; }
        public visu_reglDataTable visu_regl { get; private set; }
        public remarque_venteDataTable remarque_vente { get; private set; }
        public commentaire_facDataTable commentaire_fac { get; private set; }
        public vendeurDataTable vendeur { get; private set; }
        public vente_stock_facDataTable vente_stock_fac { get; private set; }
        public fac_a_livrerDataTable fac_a_livrer { get; private set; }
        public agenceDataTable agence { get; private set; }
        public fac_vente_depotDataTable fac_vente_depot { get; private set; }
        public venteDataTable vente { get; private set; }
        public rech_art_meubleDataTable rech_art_meuble { get; private set; }
        public stock_articleDataTable stock_article { get; private set; }
        public stock_manuel_articleDataTable stock_manuel_article { get; private set; }
        public liste_nvo_articleDataTable liste_nvo_article { get; private set; }
        public TVADataTable TVA { get; private set; }
        public prix_vente_agenceDataTable prix_vente_agence { get; private set; }
        public facture_importDataTable facture_import { get; private set; }
        public fourn_importDataTable fourn_import { get; private set; }
        public DEVISDataTable DEVIS { get; private set; }
        public heure_venteDataTable heure_vente { get; private set; }
        public reglementDataTable reglement { get; private set; }
        public stock_article_extDataTable stock_article_ext { get; private set; }

        public DataSet1()
        {
            DataSetName = "DataSet1";
            // Each named table constructor may query the database for the columns of the table
            // with the same name. The result is cached per table name for the whole process, so
            // only the first DataSet1 runs these queries. A name with no database table starts
            // with no columns.
            Tables.Add(equivalence = new equivalenceDataTable());
            Tables.Add(prix_mini = new prix_miniDataTable());
            Tables.Add(facture_vente = new facture_venteDataTable());
            Tables.Add(visu_vente = new visu_venteDataTable());
            Tables.Add(visu_regl = new visu_reglDataTable());
            Tables.Add(remarque_vente = new remarque_venteDataTable());
            Tables.Add(commentaire_fac = new commentaire_facDataTable());
            Tables.Add(vendeur = new vendeurDataTable());
            Tables.Add(vente_stock_fac = new vente_stock_facDataTable());
            Tables.Add(fac_a_livrer = new fac_a_livrerDataTable());
            Tables.Add(agence = new agenceDataTable());
            Tables.Add(fac_vente_depot = new fac_vente_depotDataTable());
            Tables.Add(vente = new venteDataTable());
            Tables.Add(rech_art_meuble = new rech_art_meubleDataTable());
            Tables.Add(stock_article = new stock_articleDataTable());
            Tables.Add(stock_manuel_article = new stock_manuel_articleDataTable());
            Tables.Add(liste_nvo_article = new liste_nvo_articleDataTable());
            Tables.Add(TVA = new TVADataTable());
            Tables.Add(prix_vente_agence = new prix_vente_agenceDataTable());
            Tables.Add(facture_import = new facture_importDataTable());
            Tables.Add(fourn_import = new fourn_importDataTable());
            Tables.Add(DEVIS = new DEVISDataTable());
            Tables.Add(heure_vente = new heure_venteDataTable());
            Tables.Add(reglement = new reglementDataTable());
            Tables.Add(stock_article_ext = new stock_article_extDataTable());
            // La recherche multi-stocks (Form_recherche_mulitstock) : sous chaque article, ses quantités par stock et par stock manuel.
            if (!rech_art_meuble.Columns.Contains("art_id")) rech_art_meuble.Columns.Add("art_id", typeof(int));
            // These guards are needed because a table may already hold the column from the
            // database. When it does not, because the base was unreachable or the name has no
            // table, the column is added as int so that the relation below has both ends.
            if (!stock_article.Columns.Contains("sa_art")) stock_article.Columns.Add("sa_art", typeof(int));
            if (!stock_manuel_article.Columns.Contains("sma_art")) stock_manuel_article.Columns.Add("sma_art", typeof(int));
            // The final false creates no constraints, so art_id need not be unique.
            // FillByActifToutesRefs relies on this because it returns one row per reference. Stock
            // rows whose article is missing from rech_art_meuble are kept without error.
            // GetChildRows on an article row returns the stock_article rows whose sa_art equals
            // its art_id.
            Relations.Add("FK_rech_art_meuble_stock_article", rech_art_meuble.Columns["art_id"], stock_article.Columns["sa_art"], false);
            // Same link for the manual stocks: an article row with art_id 12 gets every
            // stock_manuel_article row whose sma_art is 12.
            Relations.Add("FK_rech_art_meuble_stock_manuel_article", rech_art_meuble.Columns["art_id"], stock_manuel_article.Columns["sma_art"], false);
            // Les ventes de la caisse (Form_visu_ventes_regl_2) : sous chaque ligne, les règlements et les remarques de sa vente (même caisse, même date).
            visu_vente.Columns.Add("v_caisse", typeof(int));
            visu_vente.Columns.Add("v_date", typeof(DateTime));
            visu_regl.Columns.Add("regl_caisse", typeof(int));
            visu_regl.Columns.Add("regl_date", typeof(DateTime));
            if (!remarque_vente.Columns.Contains("rv_caisse")) remarque_vente.Columns.Add("rv_caisse", typeof(int));
            if (!remarque_vente.Columns.Contains("rv_date")) remarque_vente.Columns.Add("rv_date", typeof(DateTime));
            // The two columns must match together. A visu_vente row with v_caisse 3 and date d
            // gets the visu_regl rows whose regl_caisse is 3 and regl_date is d; a row that
            // matches only one of them is not a child. With false, several sale lines may share a
            // caisse and date, and each gets the same reglement rows.
            Relations.Add("visu_vente_visu_regl", new[] { visu_vente.Columns["v_caisse"], visu_vente.Columns["v_date"] }, new[] { visu_regl.Columns["regl_caisse"], visu_regl.Columns["regl_date"] }, false);
            // Same two-column match for remarque_vente; its rv_caisse and rv_date are guarded
            // above because the database table may already supply them.
            Relations.Add("FK_visu_vente_remarque_vente", new[] { visu_vente.Columns["v_caisse"], visu_vente.Columns["v_date"] }, new[] { remarque_vente.Columns["rv_caisse"], remarque_vente.Columns["rv_date"] }, false);
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters
{
    public partial class DEVISTableAdapter : ClassTableAdapter
    {
        // Le devis avec le nom de son client (à défaut le nom écrit sur le devis) et son total TTC, que la liste des devis montre.
        private const string requete_liste = "select devis.*, isnull(rtrim(pers_nom)+' '+rtrim(isnull(pers_prenom,'')), dev_nom) as Client, "
            + "(select sum(ed_ht+ed_tva) from elem_devis where ed_devis=dev_id) as TTC from devis left join client_credit on cc_id=dev_cli left join personne on pers_id=cc_pers";
        /// <summary>
        /// The inherited Fill runs requete_liste with no filter, which returns every devis.
        /// </summary>
        public DEVISTableAdapter() : base(requete_liste) { }
        /// <summary>
        /// Only a where on dev_type is appended to the list query. A devis with no matching client
        /// has a null pers_nom, so the concatenation is null and isnull falls back to dev_nom. A
        /// null pers_prenom leaves the name followed by one space. TTC is null for a devis with no
        /// elem_devis rows, since sum over no rows is null.
        /// </summary>
        public int FillByTypeDevis(DataTable dataTable, object p) { return Remplir(dataTable, requete_liste + " where dev_type=@p", "@p", p); }
    }
    public partial class TVATableAdapter : ClassTableAdapter { public TVATableAdapter() : base("select * from tva") { } }
    public partial class agenceTableAdapter : ClassTableAdapter { public agenceTableAdapter() : base("select * from agence") { } }
    public partial class commentaire_facTableAdapter : ClassTableAdapter
    {
        public commentaire_facTableAdapter() : base("select * from commentaire_fac") { }
        /// <summary>
        /// Filters on com_fac, using the value passed as fv_id.
        /// </summary>
        public int FillBy_fac(DataTable dataTable, object fv_id) { return Remplir(dataTable, "select * from commentaire_fac where com_fac=@fv_id", "@fv_id", fv_id); }
    }
    public partial class equivalenceTableAdapter : ClassTableAdapter { public equivalenceTableAdapter() : base("select * from equivalence") { } }
    public partial class fac_a_livrerTableAdapter : ClassTableAdapter
    {
        public fac_a_livrerTableAdapter() : base("select * from fac_a_livrer") { }
        public int FillBy_fac(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select * from fac_a_livrer", "@num_fac", num_fac); }
        public int FillBy_liv(DataTable dataTable, object planning_id) { return Remplir(dataTable, "select * from fac_a_livrer", "@planning_id", planning_id); }
    }
    public partial class fac_vente_depotTableAdapter : ClassTableAdapter
    {
        public fac_vente_depotTableAdapter() : base("select * from fac_vente_depot") { }
        public int FillBy_fac_non_solde(DataTable dataTable) { return Remplir(dataTable, "select * from fac_vente_depot"); }
        public int FillBy_fac_non_solde_date(DataTable dataTable, object date) { return Remplir(dataTable, "select * from fac_vente_depot", "@date", date); }
        public int FillBy_nom(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from fac_vente_depot", "@cli", cli); }
        public int FillBy_non_retr(DataTable dataTable) { return Remplir(dataTable, "select * from fac_vente_depot"); }
        public int FillBynon_liv_mag(DataTable dataTable) { return Remplir(dataTable, "select * from fac_vente_depot"); }
        public int Fillby_non_liv(DataTable dataTable) { return Remplir(dataTable, "select * from fac_vente_depot"); }
    }
    public partial class facture_importTableAdapter : ClassTableAdapter
    {
        // La facture d'importation avec sa facture d'achat (fournisseur, date, référence, n° d'enregistrement) et le nom du fournisseur (fourn), que le dossier montre et vérifie.
        private const string requete = "select facture_import.*, facture_achat.*, pers_nom as fourn from facture_import inner join facture_achat on fa_id=fi_fac "
            + "left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers";
        /// <summary>
        /// The inner join keeps only facture_import rows that have a facture_achat whose fa_id
        /// equals fi_fac. The left joins keep rows with no supplier or person, and fourn is then
        /// null.
        /// </summary>
        public facture_importTableAdapter() : base(requete) { }
        /// <summary>
        /// The test uses "is null" because a comparison with NULL is never true, so no parameter is
        /// passed.
        /// </summary>
        public int FillBy_dossier_null(DataTable dataTable) { return Remplir(dataTable, requete + " where fi_dossier is null"); }
        /// <summary>
        /// Same query restricted to one dossier, with di_id matched on fi_dossier.
        /// </summary>
        public int FillBy_num_dossier(DataTable dataTable, object di_id) { return Remplir(dataTable, requete + " where fi_dossier=@di_id", "@di_id", di_id); }
    }
    public partial class facture_venteTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Fill reads facture_vente alone, so vend_libelle and Stock exist only after FillBy_fac.
        /// Its left joins still return a facture that has no vendeur or stock, with those two
        /// values null.
        /// </summary>
        public facture_venteTableAdapter() : base("select * from facture_vente") { }
        // La facture par son numéro avec le nom de son vendeur (vend_libelle) et celui de son stock (Stock), que l'édition montre.
        public int FillBy_fac(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select facture_vente.*, vend_libelle, stk_libelle as Stock from facture_vente "
            + "left join vendeur on vend_id=fv_vendeur left join stock on stk_id=fv_stock where fv_fac_num=@num_fac", "@num_fac", num_fac); }
    }
    public partial class fourn_importTableAdapter : ClassTableAdapter
    {
        public fourn_importTableAdapter() : base("select * from fourn_import") { }
        /// <summary>
        /// Rows of one dossier, with di_id matched on fourni_dossier.
        /// </summary>
        public int FillBy_num_dossier(DataTable dataTable, object di_id) { return Remplir(dataTable, "select * from fourn_import where fourni_dossier=@di_id", "@di_id", di_id); }
    }
    public partial class heure_venteTableAdapter : ClassTableAdapter { public heure_venteTableAdapter() : base("select * from heure_vente") { } }
    public partial class liste_nvo_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Because of the left join, an article with no ref_article row appears once with ra_ref
        /// null, while an article with three references appears three times, once per ra_ref.
        /// </summary>
        public liste_nvo_articleTableAdapter() : base("select article.*, ra_ref from article left join ref_article on ra_art=art_id") { }
        /// <summary>
        /// Same rows limited to art_date_creation on or after p1, with the bound included.
        /// </summary>
        public int FillBy_date(DataTable dataTable, object p1) { return Remplir(dataTable, "select article.*, ra_ref from article left join ref_article on ra_art=art_id where art_date_creation>=@p1", "@p1", p1); }
    }
    public partial class prix_miniTableAdapter : ClassTableAdapter { public prix_miniTableAdapter() : base("select * from prix_mini") { } }
    public partial class prix_vente_agenceTableAdapter : ClassTableAdapter { public prix_vente_agenceTableAdapter() : base("select * from prix_vente_agence") { } }
    public partial class rech_art_meubleTableAdapter : ClassTableAdapter
    {
        // Les articles actifs des familles de vente (fam_poste_produit) avec leur catégorie de meuble (cm_stock) et leur prix mini : les colonnes
        // de la recherche multi-stocks, comme sa recherche par le texte saisi (Charger_art2).
        private const string colonnes_actif = "select art_id, art_libelle, art_rayon, art_puvttc, art_puaht, art_pruht, art_tva, art_ecotaxe, fam_libelle, cm_stock, pm_prix, ";
        /// <summary>
        /// The inner join drops every article whose family has a null fam_poste_produit, whatever
        /// the article's art_actif value.
        /// </summary>
        private const string familles_actif = " from article inner join famille on fam_id=art_famille and fam_poste_produit is not null";
        /// <summary>
        /// The left joins keep articles with no category or prix_mini, leaving cm_stock or pm_prix
        /// null. A family linked to two categories yields two rows per article. A null art_actif
        /// counts as active. This piece carries the where clause, so it must come last: an extra
        /// join, such as the ref_article join in FillByActifToutesRefs, goes between familles_actif
        /// and jointures_actif.
        /// </summary>
        private const string jointures_actif = " left join famille_cat_meuble on fcm_famille=fam_id left join categorie_meuble on cm_id=fcm_cat left join prix_mini on pm_art=art_id "
            + "where (art_actif='O' or art_actif is null)";
        /// <summary>
        /// The default Fill reads rech_art_meuble as it is. The two FillBy methods build the
        /// article query instead, and colonnes_actif ends with a comma so that each of them
        /// supplies the ra_ref column itself.
        /// </summary>
        public rech_art_meubleTableAdapter() : base("select * from rech_art_meuble") { }
        // Une ligne par référence de l'article.
        public int FillByActifToutesRefs(DataTable dataTable) { return Remplir(dataTable, colonnes_actif + "ra_ref" + familles_actif + " inner join ref_article on ra_art=art_id" + jointures_actif); }
        // Une ligne par article, avec sa première référence.
        public int FillBy_actif(DataTable dataTable) { return Remplir(dataTable, colonnes_actif
            + "(select ra_ref from ref_article where ra_art=art_id and ra_id=(select min(ra_id) from ref_article where ra_art=art_id)) as ra_ref" + familles_actif + jointures_actif); }
    }
    public partial class reglementTableAdapter : ClassTableAdapter { public reglementTableAdapter() : base("select * from reglement") { } }
    public partial class remarque_venteTableAdapter : ClassTableAdapter
    {
        public remarque_venteTableAdapter() : base("select * from remarque_vente") { }
        /// <summary>
        /// All remarks of one caisse, over every sub-caisse.
        /// </summary>
        public int FillBy_caisse(DataTable dataTable, object caisse) { return Remplir(dataTable, "select * from remarque_vente where rv_caisse=@caisse", "@caisse", caisse); }
        /// <summary>
        /// Both bounds are included: nsous_caisse 2 and nfinsous_caisse 4 return sub-caisses 2, 3
        /// and 4 of that caisse.
        /// </summary>
        public int FillBy_sous_caisse(DataTable dataTable, object caisse, object nsous_caisse, object nfinsous_caisse) { return Remplir(dataTable, "select * from remarque_vente where rv_caisse=@caisse and rv_sous_caisse>=@nsous_caisse and rv_sous_caisse<=@nfinsous_caisse", "@caisse", caisse, "@nsous_caisse", nsous_caisse, "@nfinsous_caisse", nfinsous_caisse); }
    }
    public partial class stock_articleTableAdapter : ClassTableAdapter
    {
        // La quantité de chaque article dans chaque stock (ses références ensemble), que la recherche multi-stocks montre sous l'article : sa_qte moins les ventes
        // à facturer livrées pas encore traitées (vente_stock_fac, l'article vendu seul ou dans un lot), et en réserve (reserve) celles pas encore livrées.
        private static string Ventes(string livre)
        {
            // Builds a SQL expression that sums the quantities sold of the row's article in the
            // row's stock. It counts direct sales, plus sales of lots that contain the article,
            // where each lot counts vsf_qte times el_qte. The livre argument is pasted in as a raw
            // condition. A null vsf_traite counts as not processed, and isnull turns an absent sum
            // into 0. For example, 1 unit sold alone and 2 lots holding 3 each give 1 + 6 = 7.
            return "isnull((select sum(vsf_qte) from vente_stock_fac where vsf_art=sa_art and vsf_stock=sa_stock and " + livre + " and isnull(vsf_traite,'')<>'O'),0)"
                + "+isnull((select sum(vsf_qte*el_qte) from vente_stock_fac inner join elem_lot on el_lot=vsf_art where el_art=sa_art and vsf_stock=sa_stock and " + livre + " and isnull(vsf_traite,'')<>'O'),0)";
        }
        /// <summary>
        /// sa_qte first sums the stock rows for the article in that stock; two references holding
        /// 10 and 5 give 15. Delivered but unprocessed sales are then subtracted, so 4 of them
        /// leave 11. reserve applies the same sum to undelivered sales. The string ends with "where
        /// ", so every caller must add a condition before ParStock.
        /// </summary>
        private static readonly string requete = "select stk_id, stk_libelle, sa_art, sum(sa_qte)-" + Ventes("vsf_livre='O'") + " as sa_qte, " + Ventes("isnull(vsf_livre,'')<>'O'")
            + " as reserve from stock_article inner join stock on stk_id=sa_stock where ";
        /// <summary>
        /// The subqueries in Ventes refer to sa_art and sa_stock, so both must be grouped columns.
        /// sa_stock is grouped alongside stk_id even though the join makes the two equal.
        /// </summary>
        private const string ParStock = " group by stk_id, stk_libelle, sa_art, sa_stock";
        /// <summary>
        /// Fill returns raw stock_article rows, with no reserve column and no deduction of sales.
        /// </summary>
        public stock_articleTableAdapter() : base("select * from stock_article") { }
        // Sans le stock SAV (@stock_sav) ni les recettes (art_type R).
        public int FillBySumVSFsansSavRecette(DataTable dataTable, object stock_sav) { return Remplir(dataTable, requete + "sa_stock<>@stock_sav and sa_art not in (select art_id from article where art_type='R')" + ParStock, "@stock_sav", stock_sav); }
        /// <summary>
        /// "1=1" fills the where clause so that every stock is kept.
        /// </summary>
        public int FillBysumVSF(DataTable dataTable) { return Remplir(dataTable, requete + "1=1" + ParStock); }
        /// <summary>
        /// Leaves out only the stock whose id equals stock_sav; recettes stay, unlike in
        /// FillBySumVSFsansSavRecette.
        /// </summary>
        public int FillBysumVSF_sans_sav(DataTable dataTable, object stock_sav) { return Remplir(dataTable, requete + "sa_stock<>@stock_sav" + ParStock, "@stock_sav", stock_sav); }
    }
    public partial class stock_article_extTableAdapter : ClassTableAdapter { public stock_article_extTableAdapter() : base("select * from stock_article_ext") { } }
    // Les quantités des stocks manuels (stock_manuel_article) avec le libellé et l'agence du stock manuel et l'agent qui les a saisies.
    public partial class stock_manuel_articleTableAdapter : ClassTableAdapter { public stock_manuel_articleTableAdapter() : base("select stock_manuel_article.*, sm_libelle, sm_agence, util_login from stock_manuel_article "
        + "inner join stock_manuel on sm_id=sma_stk left join utilisateur on util_id=sma_util") { } }
    public partial class vendeurTableAdapter : ClassTableAdapter { public vendeurTableAdapter() : base("select * from vendeur") { } }
    public partial class venteTableAdapter : ClassTableAdapter
    {
        public venteTableAdapter() : base("select * from vente") { }
        public int FillBy_livres(DataTable dataTable) { return Remplir(dataTable, "select * from vente"); }
        /// <summary>
        /// The name test is a containment match: cli "ab" matches any pers_nom containing ab. A
        /// null cli makes the pattern null, so no vente matches. Sales are reached through v_fac
        /// and the facture's client.
        /// </summary>
        public int FillBy_nom(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from vente where v_fac in (select fv_id from facture_vente inner join client_credit on cc_id=fv_cli inner join personne on pers_id=cc_pers where pers_nom like '%' + @cli + '%')", "@cli", cli); }
        public int FillBy_non_liv_mag(DataTable dataTable) { return Remplir(dataTable, "select * from vente"); }
        public int FillBy_nonliv(DataTable dataTable) { return Remplir(dataTable, "select * from vente"); }
        public int FillBy_nonretrait(DataTable dataTable) { return Remplir(dataTable, "select * from vente"); }
    }
    public partial class vente_stock_facTableAdapter : ClassTableAdapter
    {
        public vente_stock_facTableAdapter() : base("select * from vente_stock_fac") { }
        /// <summary>
        /// Filters on vsf_fac, using the value passed as num_fac.
        /// </summary>
        public int FillBy_fac(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select * from vente_stock_fac where vsf_fac=@num_fac", "@num_fac", num_fac); }
        /// <summary>
        /// planning_id is compared with vsf_code_liv.
        /// </summary>
        public int FillBy_liv(DataTable dataTable, object planning_id) { return Remplir(dataTable, "select * from vente_stock_fac where vsf_code_liv=@planning_id", "@planning_id", planning_id); }
        /// <summary>
        /// Rows whose vsf_code_liv is null.
        /// </summary>
        public int FillBy_non_liv(DataTable dataTable) { return Remplir(dataTable, "select * from vente_stock_fac where vsf_code_liv is null"); }
    }
    public partial class visu_reglTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The left join keeps a reglement whose mode is missing from mode_reglement, with
        /// mr_libelle null.
        /// </summary>
        public visu_reglTableAdapter() : base("select reglement.*, mr_libelle from reglement left join mode_reglement on mr_id=regl_mode") { }
        /// <summary>
        /// This overload adds the caisse filter, while the base Fill(DataTable) still reads every
        /// reglement.
        /// </summary>
        public int Fill(DataTable dataTable, object caisse) { return Remplir(dataTable, "select reglement.*, mr_libelle from reglement left join mode_reglement on mr_id=regl_mode where regl_caisse=@caisse", "@caisse", caisse); }
        /// <summary>
        /// regl_date on or after v, with the bound included.
        /// </summary>
        public int FillBy_date_min(DataTable dataTable, object v) { return Remplir(dataTable, "select reglement.*, mr_libelle from reglement left join mode_reglement on mr_id=regl_mode where regl_date>=@v", "@v", v); }
        /// <summary>
        /// Both sub-caisse bounds are included, as in remarque_vente.
        /// </summary>
        public int FillBy_sous_caisse(DataTable dataTable, object caisse, object nsous_caisse, object nfinsous_caisse) { return Remplir(dataTable, "select reglement.*, mr_libelle from reglement left join mode_reglement on mr_id=regl_mode where regl_caisse=@caisse and regl_sous_caisse>=@nsous_caisse and regl_sous_caisse<=@nfinsous_caisse", "@caisse", caisse, "@nsous_caisse", nsous_caisse, "@nfinsous_caisse", nfinsous_caisse); }
    }
    // Les ventes comme Form_visu_ventes_regl_2 les lit pour une période (Charger) : TTC, couleur et taille, mode de règlement,
    // référence, client et dates du BL ou de la facture, famille, référence du bon.
    public partial class visu_venteTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The left joins keep every vente, but a join that matches several rows repeats it.
        /// client_credit joins on blv_cli or fv_cli, so a sale whose BL and facture name two
        /// different clients yields two rows. Client is null when pers_prenom is null, because +
        /// concatenation then gives null. TTC is null when v_ht or v_tva is null. ref_article must
        /// match both v_ref and v_art.
        /// </summary>
        private const string requete = "select vente.*, coul_libelle as Couleur, taille_libelle as Taille, v_ht+v_tva as TTC, mr_libelle, ra_ref, pers_nom+' '+pers_prenom as Client, cc_id, fam_libelle, blv_date, fv_date, blv_ref_bon "
            + "from vente left join mode_reglement on v_modp=mr_id left join ref_article on v_ref=ra_id and v_art=ra_art left join prop_vetement on pv_art=v_art and pv_ref=v_ref "
            + "left join couleur on coul_id=pv_couleur left join taille on pv_taille=taille_id left join bon_liv_vente on blv_id=v_bl left join facture_vente on fv_fac_num=v_fac "
            + "left join client_credit on (cc_id=blv_cli or cc_id=fv_cli) left join personne on pers_id=cc_pers left join famille on v_famille=fam_id";
        /// <summary>
        /// Fill(DataTable) runs the query over every vente, with no filter.
        /// </summary>
        public visu_venteTableAdapter() : base(requete) { }
        public int Fill(DataTable dataTable, object caisse) { return Remplir(dataTable, requete + " where v_caisse=@caisse", "@caisse", caisse); }
        /// <summary>
        /// v_date on or after v, with the bound included.
        /// </summary>
        public int FillBy_date_min(DataTable dataTable, object v) { return Remplir(dataTable, requete + " where v_date>=@v", "@v", v); }
        /// <summary>
        /// One caisse with an inclusive sub-caisse range; bounds 1 and 1 give a single sub-caisse.
        /// </summary>
        public int FillBy_sous_caisse(DataTable dataTable, object caisse, object nsous_caisse, object nfinsous_caisse) { return Remplir(dataTable, requete + " where v_caisse=@caisse and v_sous_caisse>=@nsous_caisse and v_sous_caisse<=@nfinsous_caisse", "@caisse", caisse, "@nsous_caisse", nsous_caisse, "@nfinsous_caisse", nfinsous_caisse); }
    }
}
