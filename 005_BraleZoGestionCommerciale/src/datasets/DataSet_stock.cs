/*
 * Declares the typed DataSet for articles and stock, its twenty-two tables and the adapters that
 * fill them. The constructor only creates and registers the tables; no relation is declared here.
 * The valuation adapters assemble their SQL from private pieces: a select head ending in 'where ',
 * a filter, then a grouping tail. inventaire_articleTableAdapter.StockGere is the managed-stock
 * filter that the family valuation and the VAT valuation reuse; every query that includes it binds
 * @stock. Values come either from current stock lines priced at art_pruht or from the
 * position_stock rows of a given month-end day.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_stock : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_stock : DataSet
    {
        public partial class image_articleDataTable : ClassDataTable { public image_articleDataTable() : base("image_article") { } }
        public partial class articleDataTable : ClassDataTable { public articleDataTable() : base("article") { } }
        public partial class stockDataTable : ClassDataTable { public stockDataTable() : base("stock") { } }
        public partial class val_stock_non_gereDataTable : ClassDataTable { public val_stock_non_gereDataTable() : base("val_stock_non_gere") { } }
        public partial class inventaire_zone_listeDataTable : ClassDataTable { public inventaire_zone_listeDataTable() : base("inventaire_zone_liste") { } }
        public partial class elem_listeDataTable : ClassDataTable { public elem_listeDataTable() : base("elem_liste") { } }
        public partial class inventaire_zoneDataTable : ClassDataTable { public inventaire_zoneDataTable() : base("inventaire_zone") { } }
        public partial class achat_articleDataTable : ClassDataTable { public achat_articleDataTable() : base("achat_article") { } }
        public partial class prix_dimDataTable : ClassDataTable { public prix_dimDataTable() : base("prix_dim") { } }
        public partial class ref_stock_art_vetementDataTable : ClassDataTable { public ref_stock_art_vetementDataTable() : base("ref_stock_art_vetement") { } }
        public partial class agence_transfertDataTable : ClassDataTable { public agence_transfertDataTable() : base("agence_transfert") { } }
        public partial class activ_stock_manuelDataTable : ClassDataTable { public activ_stock_manuelDataTable() : base("activ_stock_manuel") { } }
        public partial class comp_stock_art_manuelDataTable : ClassDataTable { public comp_stock_art_manuelDataTable() : base("comp_stock_art_manuel") { } }
        public partial class stock_negatifDataTable : ClassDataTable { public stock_negatifDataTable() : base("stock_negatif") { } }
        public partial class art_rayon_maxDataTable : ClassDataTable { public art_rayon_maxDataTable() : base("art_rayon_max") { } }
        public partial class inventaire_articleDataTable : ClassDataTable { public inventaire_articleDataTable() : base("inventaire_article") { } }
        public partial class inventaire_familleDataTable : ClassDataTable { public inventaire_familleDataTable() : base("inventaire_famille") { } }
        public partial class valeur_stock_TVADataTable : ClassDataTable { public valeur_stock_TVADataTable() : base("valeur_stock_TVA") { } }
        public partial class stock_article_avec_refDataTable : ClassDataTable { public stock_article_avec_refDataTable() : base("stock_article_avec_ref") { } }
        public partial class transfert_rayon_maxDataTable : ClassDataTable { public transfert_rayon_maxDataTable() : base("transfert_rayon_max") { } }
        public partial class elem_commandeDataTable : ClassDataTable { public elem_commandeDataTable() : base("elem_commande") { } }
        public partial class commande_produitDataTable : ClassDataTable { public commande_produitDataTable() : base("commande_produit") { } }

        public image_articleDataTable image_article { get; private set; }
        public articleDataTable article { get; private set; }
        public stockDataTable stock { get; private set; }
        public val_stock_non_gereDataTable val_stock_non_gere { get; private set; }
        public inventaire_zone_listeDataTable inventaire_zone_liste { get; private set; }
        public elem_listeDataTable elem_liste { get; private set; }
        public inventaire_zoneDataTable inventaire_zone { get; private set; }
        public achat_articleDataTable achat_article { get; private set; }
        public prix_dimDataTable prix_dim { get; private set; }
        public ref_stock_art_vetementDataTable ref_stock_art_vetement { get; private set; }
        public agence_transfertDataTable agence_transfert { get; private set; }
        public activ_stock_manuelDataTable activ_stock_manuel { get; private set; }
        public comp_stock_art_manuelDataTable comp_stock_art_manuel { get; private set; }
        public stock_negatifDataTable stock_negatif { get; private set; }
        public art_rayon_maxDataTable art_rayon_max { get; private set; }
        public inventaire_articleDataTable inventaire_article { get; private set; }
        public inventaire_familleDataTable inventaire_famille { get; private set; }
        public valeur_stock_TVADataTable valeur_stock_TVA { get; private set; }
        public stock_article_avec_refDataTable stock_article_avec_ref { get; private set; }
        public transfert_rayon_maxDataTable transfert_rayon_max { get; private set; }
        public elem_commandeDataTable elem_commande { get; private set; }
        public commande_produitDataTable commande_produit { get; private set; }

        public DataSet_stock()
        {
            DataSetName = "DataSet_stock";
            // Each table is stored in its property as it is added to Tables, so the properties and
            // the collection always hold the same objects.
            Tables.Add(image_article = new image_articleDataTable());
            Tables.Add(article = new articleDataTable());
            Tables.Add(stock = new stockDataTable());
            Tables.Add(val_stock_non_gere = new val_stock_non_gereDataTable());
            Tables.Add(inventaire_zone_liste = new inventaire_zone_listeDataTable());
            Tables.Add(elem_liste = new elem_listeDataTable());
            Tables.Add(inventaire_zone = new inventaire_zoneDataTable());
            Tables.Add(achat_article = new achat_articleDataTable());
            Tables.Add(prix_dim = new prix_dimDataTable());
            Tables.Add(ref_stock_art_vetement = new ref_stock_art_vetementDataTable());
            Tables.Add(agence_transfert = new agence_transfertDataTable());
            Tables.Add(activ_stock_manuel = new activ_stock_manuelDataTable());
            Tables.Add(comp_stock_art_manuel = new comp_stock_art_manuelDataTable());
            Tables.Add(stock_negatif = new stock_negatifDataTable());
            Tables.Add(art_rayon_max = new art_rayon_maxDataTable());
            Tables.Add(inventaire_article = new inventaire_articleDataTable());
            Tables.Add(inventaire_famille = new inventaire_familleDataTable());
            Tables.Add(valeur_stock_TVA = new valeur_stock_TVADataTable());
            Tables.Add(stock_article_avec_ref = new stock_article_avec_refDataTable());
            Tables.Add(transfert_rayon_max = new transfert_rayon_maxDataTable());
            Tables.Add(elem_commande = new elem_commandeDataTable());
            Tables.Add(commande_produit = new commande_produitDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters
{
    public partial class achat_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Purchase invoices joined to their lines. The supplier and person joins are left joins,
        /// so a line whose supplier or person is missing is still returned, with a null pers_nom.
        /// </summary>
        public achat_articleTableAdapter() : base("select facture_achat.*, elem_achat.*, pers_nom from facture_achat inner join elem_achat on ea_fac=fa_id left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers") { }
        public int Fill(DataTable dataTable, object art_id, object debut, object fin) { return Remplir(dataTable, "select facture_achat.*, elem_achat.*, pers_nom from facture_achat inner join elem_achat on ea_fac=fa_id left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers where ea_art=@art_id and fa_date_facture>=@debut and fa_date_facture<=@fin", "@art_id", art_id, "@debut", debut, "@fin", fin); }
    }
    public partial class activ_stock_manuelTableAdapter : ClassTableAdapter { public activ_stock_manuelTableAdapter() : base("select * from activ_stock_manuel") { } }
    public partial class agence_transfertTableAdapter : ClassTableAdapter
    {
        public agence_transfertTableAdapter() : base("select * from agence_transfert") { }
        /// <summary>
        /// Transfers for every agency except the given one. A row with a null at_agence fails the
        /// &lt;&gt; test in SQL and is left out too.
        /// </summary>
        public int FillBy_diff(DataTable dataTable, object ag_id) { return Remplir(dataTable, "select * from agence_transfert where at_agence<>@ag_id", "@ag_id", ag_id); }
    }
    public partial class art_rayon_maxTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// One row per stock line of each article: an article held in three stocks gives three
        /// rows.
        /// </summary>
        public art_rayon_maxTableAdapter() : base("select article.*, stock_article.* from article inner join stock_article on sa_art=art_id") { }
        /// <summary>
        /// Stock lines of one stock, restricted to the articles of one shelf (art_rayon).
        /// </summary>
        public int FillBy_rayon_stock(DataTable dataTable, object stock, object rayon) { return Remplir(dataTable, "select article.*, stock_article.* from article inner join stock_article on sa_art=art_id where sa_stock=@stock and art_rayon=@rayon", "@stock", stock, "@rayon", rayon); }
        /// <summary>
        /// Stock lines of one stock, restricted to the articles of one family.
        /// </summary>
        public int Fill_by_fam_stock(DataTable dataTable, object stock, object fam) { return Remplir(dataTable, "select article.*, stock_article.* from article inner join stock_article on sa_art=art_id where sa_stock=@stock and art_famille=@fam", "@stock", stock, "@fam", fam); }
    }
    public partial class articleTableAdapter : ClassTableAdapter { public articleTableAdapter() : base("select * from article") { } }
    public partial class commande_produitTableAdapter : ClassTableAdapter
    {
        public commande_produitTableAdapter() : base("select * from commande_produit") { }
        /// <summary>
        /// Orders whose cp_date_recu is still null.
        /// </summary>
        public int FillBy_non_recu(DataTable dataTable) { return Remplir(dataTable, "select * from commande_produit where cp_date_recu is null"); }
        /// <summary>
        /// Orders not yet received from one supplier, matched on cp_fourn.
        /// </summary>
        public int FillBy_non_recu_fourn(DataTable dataTable, object fourn) { return Remplir(dataTable, "select * from commande_produit where cp_fourn=@fourn and cp_date_recu is null", "@fourn", fourn); }
    }
    public partial class comp_stock_art_manuelTableAdapter : ClassTableAdapter { public comp_stock_art_manuelTableAdapter() : base("select * from comp_stock_art_manuel") { } }
    public partial class elem_commandeTableAdapter : ClassTableAdapter
    {
        public elem_commandeTableAdapter() : base("select * from elem_commande") { }
        /// <summary>
        /// Lines of the orders that FillBy_non_recu returns, selected with the same condition so
        /// each line's order is in that result.
        /// </summary>
        public int FillBy_non_recu(DataTable dataTable) { return Remplir(dataTable, "select * from elem_commande where ec_commande in (select cp_id from commande_produit where cp_date_recu is null)"); }
        /// <summary>
        /// Lines of the orders that FillBy_non_recu_fourn returns for the same supplier.
        /// </summary>
        public int FillBy_non_recu_fourn(DataTable dataTable, object fourn) { return Remplir(dataTable, "select * from elem_commande where ec_commande in (select cp_id from commande_produit where cp_fourn=@fourn and cp_date_recu is null)", "@fourn", fourn); }
    }
    public partial class elem_listeTableAdapter : ClassTableAdapter { public elem_listeTableAdapter() : base("select * from elem_liste") { } }
    public partial class image_articleTableAdapter : ClassTableAdapter
    {
        public image_articleTableAdapter() : base("select * from image_article", "image_article", "ia_id") { }
        /// <summary>
        /// Images of one article, selected on ia_art with a bound parameter.
        /// </summary>
        public int FillBy_art(DataTable dataTable, object id) { return Remplir(dataTable, "select * from image_article where ia_art=@id", "@id", id); }
    }
    public partial class inventaire_articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query gives the raw article and stock-line columns; the FillBy methods below
        /// replace it with grouped valuations.
        /// </summary>
        public inventaire_articleTableAdapter() : base("select article.*, stock_article.*, fam_libelle from article inner join stock_article on sa_art=art_id inner join famille on fam_id=art_famille") { }
        // Par article : son libellé (Article), sa famille, son code TVA (art_tva, et art_tva1 que la facturation du stock lit), sa quantité (qte) et sa valeur HT
        // (art_valeur_stk) : celles du stock actuel au prix moyen pondéré, ou celles d'une fin de mois que la clôture a écrites (position_stock du jour @date).
        // @stock est le poste des familles de consignes à joindre au stock géré (0 : sans consignes).
        private const string Colonnes = "select art_id, art_libelle as Article, art_famille, art_tva, art_tva as art_tva1, fam_libelle, ";
        /// <summary>
        /// Current stock: the quantities of all of an article's stock lines are summed before
        /// pricing, and a null art_pruht counts as 0. Example: lines of 2, 5 and -1 with a cost of
        /// 1.50 give qte 6 and a value of 9.00. This head has no stock filter of its own.
        /// </summary>
        private const string Actuel = Colonnes + "sum(sa_qte) as qte, sum(sa_qte)*isnull(art_pruht,0) as art_valeur_stk from article inner join stock_article on sa_art=art_id inner join famille on fam_id=art_famille where ";
        private const string FinMois = Colonnes + "sum(ps_qte) as qte, sum(ps_valeur) as art_valeur_stk from article inner join position_stock on ps_art=art_id and ps_date=@date inner join famille on fam_id=art_famille where ";
        /// <summary>
        /// art_pruht is in the grouping so the Actuel head can multiply by it outside an aggregate;
        /// FinMois does not use it, so it does not change those rows.
        /// </summary>
        private const string ParArticle = " group by art_id, art_libelle, art_famille, art_tva, fam_libelle, art_pruht";
        public int FillBy_fin_mois_stock_societe(DataTable dataTable, object stock, object date) { return Remplir(dataTable, FinMois + StockGere + ParArticle, "@stock", stock, "@date", date); }
        /// <summary>
        /// 1=1 completes the where that the head leaves open, so every article with a position that
        /// day is counted.
        /// </summary>
        public int FillBy_fin_mois_tout_stock(DataTable dataTable, object date) { return Remplir(dataTable, FinMois + "1=1" + ParArticle, "@date", date); }
        public int FillBy_stock_gere_societe_multi(DataTable dataTable) { return Remplir(dataTable, Actuel + StockGere + ParArticle, "@stock", 0); }
        /// <summary>
        /// All articles' current stock with no filter. FillBy_tout_stock_multi below runs the very
        /// same query.
        /// </summary>
        public int FillBy_tout_stock(DataTable dataTable) { return Remplir(dataTable, Actuel + "1=1" + ParArticle); }
        public int FillBy_tout_stock_multi(DataTable dataTable) { return Remplir(dataTable, Actuel + "1=1" + ParArticle); }
        public int FillBy_un_stock_gere_fin_mois(DataTable dataTable, object date, object stk) { return Remplir(dataTable, FinMois + "ps_stock=@stk and " + StockGere + ParArticle, "@date", date, "@stk", stk, "@stock", 0); }
        // Stock gere de la societe, tous stocks.
        public int Fillby_stock_gere_societe(DataTable dataTable, object stock) { return Remplir(dataTable, Actuel + StockGere + ParArticle, "@stock", stock); }
        internal const string StockGere = "(art_code_gestion='O' or (art_code_gestion='N' and art_valorisation_stock='O')) and isnull(art_type,'')<>'A' and (fam_poste_produit>70000000 or fam_poste_produit is null or fam_poste_produit=@stock)";
    }
    public partial class inventaire_familleTableAdapter : ClassTableAdapter
    {
        // Par famille (fam_id, fam_libelle), la valeur HT (valeur_ht) de ses articles, avec les filtres de inventaire_articleTableAdapter : le stock actuel au prix
        // moyen pondéré ou la fin de mois de position_stock (jour @date).
        private const string Actuel = "select fam_id, fam_libelle, sum(sa_qte*isnull(art_pruht,0)) as valeur_ht from article inner join stock_article on sa_art=art_id inner join famille on fam_id=art_famille where ";
        /// <summary>
        /// Month-end family value: the sum of the ps_valeur of that day's positions, with the same
        /// join rule as inventaire_articleTableAdapter, so families with no position that day do
        /// not appear.
        /// </summary>
        private const string FinMois = "select fam_id, fam_libelle, sum(ps_valeur) as valeur_ht from article inner join position_stock on ps_art=art_id and ps_date=@date inner join famille on fam_id=art_famille where ";
        /// <summary>
        /// Groups by family only, giving one value row per family.
        /// </summary>
        private const string ParFamille = " group by fam_id, fam_libelle";
        /// <summary>
        /// The default query gives raw article and stock-line columns, like
        /// inventaire_articleTableAdapter; the FillBy methods replace it with family totals.
        /// </summary>
        public inventaire_familleTableAdapter() : base("select article.*, stock_article.*, fam_libelle from article inner join stock_article on sa_art=art_id inner join famille on fam_id=art_famille") { }
        public int FillBy_stock_gere_societe_multi(DataTable dataTable) { return Remplir(dataTable, Actuel + inventaire_articleTableAdapter.StockGere + ParFamille, "@stock", 0); }
        public int FillBy_stock_societe_fin_mois(DataTable dataTable, object stock, object date) { return Remplir(dataTable, FinMois + inventaire_articleTableAdapter.StockGere + ParFamille, "@stock", stock, "@date", date); }
        public int FillBy_tout_stock(DataTable dataTable) { return Remplir(dataTable, Actuel + "1=1" + ParFamille); }
        /// <summary>
        /// Month-end per family for every article with a position that day.
        /// </summary>
        public int FillBy_tout_stock_fin_mois(DataTable dataTable, object date) { return Remplir(dataTable, FinMois + "1=1" + ParFamille, "@date", date); }
        public int FillBy_tout_stock_multi(DataTable dataTable) { return Remplir(dataTable, Actuel + "1=1" + ParFamille); }
        public int FillBy_un_stock_gere_fin_mois(DataTable dataTable, object date, object stk) { return Remplir(dataTable, FinMois + "ps_stock=@stk and " + inventaire_articleTableAdapter.StockGere + ParFamille, "@date", date, "@stk", stk, "@stock", 0); }
        /// <summary>
        /// Current value per family, with the caller's value as the consignment post.
        /// </summary>
        public int Fillby_stock_gere_societe(DataTable dataTable, object stock) { return Remplir(dataTable, Actuel + inventaire_articleTableAdapter.StockGere + ParFamille, "@stock", stock); }
    }
    public partial class inventaire_zoneTableAdapter : ClassTableAdapter
    {
        public inventaire_zoneTableAdapter() : base("select * from inventaire_zone") { }
        public int FillByNonFusionne(DataTable dataTable) { return Remplir(dataTable, "select * from inventaire_zone"); }
        public int FillByNonSaisi(DataTable dataTable) { return Remplir(dataTable, "select * from inventaire_zone"); }
    }
    public partial class inventaire_zone_listeTableAdapter : ClassTableAdapter { public inventaire_zone_listeTableAdapter() : base("select * from inventaire_zone_liste") { } }
    public partial class prix_dimTableAdapter : ClassTableAdapter
    {
        public prix_dimTableAdapter() : base("select * from prix_dim") { }
        /// <summary>
        /// Dimension prices of one article, selected on pd_art.
        /// </summary>
        public int Fill(DataTable dataTable, object art_id) { return Remplir(dataTable, "select * from prix_dim where pd_art=@art_id", "@art_id", art_id); }
    }
    public partial class ref_stock_art_vetementTableAdapter : ClassTableAdapter
    {
        public ref_stock_art_vetementTableAdapter() : base("select * from ref_stock_art_vetement") { }
        // Une ligne par référence de l'article vêtement : sa taille, sa couleur et son stock (tous les stocks).
        public int FillBy_art(DataTable dataTable, object art_id) { return Remplir(dataTable, "select ra_id, ra_ref, taille_libelle, coul_libelle, "
            + "isnull((select sum(sa_qte) from stock_article where sa_art=ra_art and sa_ref=ra_id),0) as qte from ref_article "
            + "inner join prop_vetement on pv_art=ra_art and pv_ref=ra_id left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur "
            + "where ra_art=@art_id order by ra_id", "@art_id", art_id); }
    }
    public partial class stockTableAdapter : ClassTableAdapter
    {
        // Le stock global (id 0) puis les stocks ; FillBySANSTOUT : les stocks seuls.
        public stockTableAdapter() : base("select 0 as stk_id, 'Stock Global' as stk_libelle union select stk_id, stk_libelle from stock order by stk_id") { }
        /// <summary>
        /// The bare stock table, without the 'Stock Global' row of id 0 that the default query adds
        /// first.
        /// </summary>
        public int FillBySANSTOUT(DataTable dataTable) { return Remplir(dataTable, "select * from stock"); }
    }
    public partial class stock_article_avec_refTableAdapter : ClassTableAdapter { public stock_article_avec_refTableAdapter() : base("select stock_article.*, art_libelle, ra_ref from stock_article inner join article on art_id=sa_art left join ref_article on ra_art=sa_art and ra_id=sa_ref") { } }
    public partial class stock_negatifTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Stock lines with a negative quantity, together with their article.
        /// </summary>
        public stock_negatifTableAdapter() : base("select article.*, stock_article.* from article inner join stock_article on sa_art=art_id where sa_qte<0") { }
        public int Fillby_date(DataTable dataTable, object p1) { return Remplir(dataTable, "select article.*, stock_article.* from article inner join stock_article on sa_art=art_id where sa_qte<0 and (sa_dernier_mvt is null or sa_dernier_mvt<=@p1)", "@p1", p1); }
    }
    public partial class transfert_rayon_maxTableAdapter : ClassTableAdapter
    {
        // Les articles qui ont un stock maximum (max_rayon_art) dans le stock de destination : ce maximum, la quantité du stock de destination (sa_qte),
        // ses ventes pas encore sorties du stock (caisses non clôturées des agences qui vendent sur ce stock) et la quantité du stock d'origine.
        private const string requete = "select art_id, art_libelle, art_capacite, art_unite, cast(mra_max as decimal(18,4)) as mra_max, "
            + "isnull((select sum(sa_qte) from stock_article where sa_art=art_id and sa_stock=@dest),0) as sa_qte, "
            + "isnull((select sum(v_qte) from vente inner join caisse on cais_id=v_caisse and cais_date_cloture is null where v_art=art_id "
            + "and v_agence in (select ag_id from agence where ag_stock_vente=@dest)),0) as ventes, "
            + "isnull((select sum(sa_qte) from stock_article where sa_art=art_id and sa_stock=@origine),0) as stock_origine "
            + "from article inner join max_rayon_art on mra_art=art_id and mra_stock=@dest ";
        /// <summary>
        /// The default query reads the transfert_rayon_max table; the FillBy methods use requete
        /// instead.
        /// </summary>
        public transfert_rayon_maxTableAdapter() : base("select * from transfert_rayon_max") { }
        public int FillBy_rayon(DataTable dataTable, object dest, object rayon, object origine) { return Remplir(dataTable, requete + "where art_rayon=@rayon", "@dest", dest, "@rayon", rayon, "@origine", origine); }
        /// <summary>
        /// Same columns, with the articles restricted to one family of the destination's shelf
        /// maxima.
        /// </summary>
        public int Fill_by_famille(DataTable dataTable, object dest, object fam, object origine) { return Remplir(dataTable, requete + "where art_famille=@fam", "@dest", dest, "@fam", fam, "@origine", origine); }
    }
    public partial class val_stock_non_gereTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Articles not managed in stock; the explicit null test keeps articles whose
        /// art_code_gestion is null, which &lt;&gt; alone would drop.
        /// </summary>
        public val_stock_non_gereTableAdapter() : base("select * from article where (art_code_gestion is null or art_code_gestion<>\'O\')") { }
        public int Fill(DataTable dataTable, object date) { return Remplir(dataTable, "select * from article where (art_code_gestion is null or art_code_gestion<>\'O\') and art_date_creation<=@date", "@date", date); }
    }
    public partial class valeur_stock_TVATableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query returns raw stock lines with their rate. The left join keeps articles
        /// with no VAT code, whose tva_taux comes back null.
        /// </summary>
        public valeur_stock_TVATableAdapter() : base("select article.*, stock_article.*, tva_taux from article inner join stock_article on sa_art=art_id left join tva on tva_id=art_tva") { }
        // Les valeurs de la fin de mois (position_stock du jour @date) par taux de TVA, dans les sections de la valeur du jour : 1 les carburants, 2 les marchandises
        // du stock géré, 3 une ligne vide, 4 le total (que la fenêtre calcule), 5 une ligne vide, 6 les consignes.
        private const string FinMois = " from position_stock inner join article on art_id=ps_art inner join famille on fam_id=art_famille inner join tva on tva_id=art_tva where ps_date=@date and ";
        public int Fill_by_fin_mois(DataTable dataTable, object date) { return Remplir(dataTable, "select num, libelle, tva_libelle, valeur from ("
            + "select 1 as num, 'CARBURANTS' as libelle, tva_libelle, sum(ps_valeur) as valeur, tva_id" + FinMois + "fam_libelle='CARBURANTS' group by tva_libelle, tva_id "
            + "union all select 2, 'Marchandises '+tva_libelle, tva_libelle, sum(ps_valeur), tva_id" + FinMois + "fam_libelle<>'CARBURANTS' and fam_libelle<>'CONSIGNES' and " + inventaire_articleTableAdapter.StockGere + " group by tva_libelle, tva_id "
            + "union all select 3, '', '', null, 0 union all select 4, 'TOTAL', '', null, 0 union all select 5, '', '', null, 0 "
            + "union all select 6, 'CONSIGNES '+tva_libelle, tva_libelle, sum(ps_valeur), tva_id" + FinMois + "fam_libelle='CONSIGNES' group by tva_libelle, tva_id) as v order by num, tva_id", "@date", date, "@stock", 0); }
    }
}
