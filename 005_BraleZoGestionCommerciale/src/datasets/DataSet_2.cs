/*
 * Declares the typed DataSet_2 with eighteen tables and the table adapters that fill them. The
 * constructor adds every table to Tables and then calls AjouterRelationDebiteurs, so that call
 * runs with all tables present. Most adapters pass a fixed SQL text to Remplir with name and value
 * pairs. commande_articleTableAdapter instead assembles its SQL in Propositions, choosing the
 * article filter, the supplier join and the stock and sub-caisse conditions from its arguments.
 * echeance_stockTableAdapter computes an average daily sale and a days-of-cover figure in SQL, and
 * vehicule_cliTableAdapter also reads a maximum id through Scalaire.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_2 : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_2 : DataSet
    {
        public partial class info_consoDataTable : ClassDataTable { public info_consoDataTable() : base("info_conso") { } }
        public partial class elem_edit_devisDataTable : ClassDataTable { public elem_edit_devisDataTable() : base("elem_edit_devis") { } }
        public partial class utilisateurDataTable : ClassDataTable { public utilisateurDataTable() : base("utilisateur") { } }
        public partial class commande_articleDataTable : ClassDataTable { public commande_articleDataTable() : base("commande_article") { } }
        public partial class carburantDataTable : ClassDataTable { public carburantDataTable() : base("carburant") { } }
        public partial class carbu_controleDataTable : ClassDataTable { public carbu_controleDataTable() : base("carbu_controle") { } }
        // Les colonnes que la fenêtre filtre dès avant le premier remplissage (Form_echeance_stock).
        public partial class echeance_stockDataTable : ClassDataTable { public echeance_stockDataTable() : base("echeance_stock") { Columns.Add("qte", typeof(decimal)); Columns.Add("art_stock_min", typeof(short)); Columns.Add("moyenne", typeof(decimal)); Columns.Add("nbjrest", typeof(decimal)); } }
        public partial class facture_achatDataTable : ClassDataTable { public facture_achatDataTable() : base("facture_achat") { } }
        public partial class Bon_livraisonDataTable : ClassDataTable { public Bon_livraisonDataTable() : base("Bon_livraison") { } }
        public partial class client_debiteurDataTable : ClassDataTable { public client_debiteurDataTable() : base("client_debiteur") { } }
        public partial class detail_solde_cli_non_letDataTable : ClassDataTable { public detail_solde_cli_non_letDataTable() : base("detail_solde_cli_non_let") { } }
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } }
        public partial class vehicule_cliDataTable : ClassDataTable { public vehicule_cliDataTable() : base("vehicule_cli") { } }
        public partial class famille_aut_vehiculDataTable : ClassDataTable { public famille_aut_vehiculDataTable() : base("famille_aut_vehicul") { } }
        public partial class majorationDataTable : ClassDataTable { public majorationDataTable() : base("majoration") { } }
        public partial class reference_gmDataTable : ClassDataTable { public reference_gmDataTable() : base("reference_gm") { } }
        public partial class RowsDataTable : ClassDataTable { public RowsDataTable() : base("Rows") { } }
        public partial class majorationTableAdapter1DataTable : ClassDataTable { public majorationTableAdapter1DataTable() : base("majorationTableAdapter1") { } }

        /// <summary>
        /// Each property is the table instance the constructor adds to Tables. Rows is the name of
        /// a table property here, so DataSet_2.Rows is a DataTable, not a row collection.
        /// </summary>
        public info_consoDataTable info_conso { get; private set; }
        public elem_edit_devisDataTable elem_edit_devis { get; private set; }
        public utilisateurDataTable utilisateur { get; private set; }
        public commande_articleDataTable commande_article { get; private set; }
        public carburantDataTable carburant { get; private set; }
        public carbu_controleDataTable carbu_controle { get; private set; }
        public echeance_stockDataTable echeance_stock { get; private set; }
        public facture_achatDataTable facture_achat { get; private set; }
        /// <summary>
        /// Bon_livraison gets its bl_date_bon column from the other partial declaration of its
        /// class, when its TableName is set while it still has no columns.
        /// </summary>
        public Bon_livraisonDataTable Bon_livraison { get; private set; }
        public client_debiteurDataTable client_debiteur { get; private set; }
        public detail_solde_cli_non_letDataTable detail_solde_cli_non_let { get; private set; }
        public familleDataTable famille { get; private set; }
        public vehicule_cliDataTable vehicule_cli { get; private set; }
        public famille_aut_vehiculDataTable famille_aut_vehicul { get; private set; }
        public majorationDataTable majoration { get; private set; }
        public reference_gmDataTable reference_gm { get; private set; }
        public RowsDataTable Rows { get; private set; }
        public majorationTableAdapter1DataTable majorationTableAdapter1 { get; private set; }

        /// <summary>
        /// Table order in Tables follows the Add calls below, info_conso first and
        /// majorationTableAdapter1 last.
        /// </summary>
        public DataSet_2()
        {
            DataSetName = "DataSet_2";
            Tables.Add(info_conso = new info_consoDataTable());
            Tables.Add(elem_edit_devis = new elem_edit_devisDataTable());
            Tables.Add(utilisateur = new utilisateurDataTable());
            Tables.Add(commande_article = new commande_articleDataTable());
            Tables.Add(carburant = new carburantDataTable());
            Tables.Add(carbu_controle = new carbu_controleDataTable());
            Tables.Add(echeance_stock = new echeance_stockDataTable());
            Tables.Add(facture_achat = new facture_achatDataTable());
            Tables.Add(Bon_livraison = new Bon_livraisonDataTable());
            Tables.Add(client_debiteur = new client_debiteurDataTable());
            Tables.Add(detail_solde_cli_non_let = new detail_solde_cli_non_letDataTable());
            Tables.Add(famille = new familleDataTable());
            Tables.Add(vehicule_cli = new vehicule_cliDataTable());
            Tables.Add(famille_aut_vehicul = new famille_aut_vehiculDataTable());
            Tables.Add(majoration = new majorationDataTable());
            Tables.Add(reference_gm = new reference_gmDataTable());
            Tables.Add(Rows = new RowsDataTable());
            Tables.Add(majorationTableAdapter1 = new majorationTableAdapter1DataTable());
            // Runs after the last Add, so every table of the set is already in Tables. Moving it
            // above an Add would run it before that table is added.
            AjouterRelationDebiteurs();
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters
{
    public partial class Bon_livraisonTableAdapter : ClassTableAdapter
    {
        public Bon_livraisonTableAdapter() : base("select * from bon_livraison") { }
        /// <summary>
        /// Delivery notes of one supplier that are either linked to no invoice (bl_fac null) or
        /// linked to doc_id, so one call returns both the notes already on doc_id and those still
        /// free.
        /// </summary>
        public int FillBy_fac_fourn(DataTable dataTable, object doc_id, object fourn) { return Remplir(dataTable, "select * from bon_livraison where bl_fournisseur=@fourn and (bl_fac is null or bl_fac=@doc_id)", "@doc_id", doc_id, "@fourn", fourn); }
    }
    public partial class carbu_controleTableAdapter : ClassTableAdapter { public carbu_controleTableAdapter() : base("select * from carbu_controle") { } }
    public partial class carburantTableAdapter : ClassTableAdapter { public carburantTableAdapter() : base("select * from article where art_id in (select cuv_carburant from cuve)") { } }
    public partial class client_debiteurTableAdapter : ClassTableAdapter { public client_debiteurTableAdapter() : base("select * from client_debiteur order by pers_nom, pers_prenom") { } }
    /// <summary>
    /// Propositions de commande (Form_commande_produits) : les articles du fournisseur (article ou
    /// prix d'origine de ce fournisseur) ou de la famille, avec leur stock (le stock de vente, tous
    /// les stocks cumulés ou le stock choisi), leur minimum, leurs ventes de la période (ventes), des
    /// 30 derniers jours (moy30) et leurs commandes fournisseur non reçues (en_cours, comptée en
    /// négatif : la fenêtre lit [sa_qte] - [en_cours] comme le stock à venir). Par stock, les ventes
    /// sont celles des sous-caisses de l'agence (de sc_deb inclus à sc_fin exclu).
    /// </summary>
    public partial class commande_articleTableAdapter : ClassTableAdapter
    {
        private const string Fournisseur = "(art_fournisseur=@id or art_id in (select pof_art from prix_origine_fournisseur where pof_fourn=@id))";
        public commande_articleTableAdapter() : base("select * from commande_article") { }
        /// <summary>
        /// The tout_stock variants pass a null stock, so Propositions sums sa_qte over every stock
        /// of the article and reports sa_stock as 0.
        /// </summary>
        public int FillBy_fam_tout_stock(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Propositions(dataTable, "art_famille=@id", "art_fournisseur", null, id, date_courante, debut, fin, null, null); }
        /// <summary>
        /// Family fill limited to the stock Class_params.stock_vente_id. The supplier join uses
        /// each article's own art_fournisseur, so fourn is that article's supplier.
        /// </summary>
        public int FillBy_famille(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Propositions(dataTable, "art_famille=@id", "art_fournisseur", Class_params.stock_vente_id, id, date_courante, debut, fin, null, null); }
        /// <summary>
        /// Only the ParStock variants pass sc_deb, so only they narrow both sale sums by
        /// sub-caisse; the other fills count sales of every sub-caisse.
        /// </summary>
        public int FillBy_familleParStock(DataTable dataTable, object stock, object id, object sc_deb, object sc_fin, object date_courante, object debut, object fin) { return Propositions(dataTable, "art_famille=@id", "art_fournisseur", stock, id, date_courante, debut, fin, sc_deb, sc_fin); }
        public int FillBy_fourn_tout_stock(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Propositions(dataTable, Fournisseur, "@id", null, id, date_courante, debut, fin, null, null); }
        public int FillBy_fournisseurParStock(DataTable dataTable, object stock, object id, object sc_deb, object sc_fin, object date_courante, object debut, object fin) { return Propositions(dataTable, Fournisseur, "@id", stock, id, date_courante, debut, fin, sc_deb, sc_fin); }
        public int Fillby_fournisseur(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Propositions(dataTable, Fournisseur, "@id", Class_params.stock_vente_id, id, date_courante, debut, fin, null, null); }

        private int Propositions(DataTable dataTable, string choix, string fournisseur, object stock, object id, object date_courante, object debut, object fin, object sc_deb, object sc_fin)
        {
            // A null sc_deb drops the sub-caisse condition. A non-null sc_deb needs sc_fin too,
            // since the condition names both: with 10 and 20, sub-caisses 10 to 19 count.
            string sc = sc_deb == null ? "" : " and v_sous_caisse>=@sc_deb and v_sous_caisse<@sc_fin";
            // en_cours sums quantities on order lines whose commande has no cp_date_recu and
            // negates the result: 12 ordered and not received gives -12, and none gives 0. moy30
            // counts sales from date_courante onward with no upper bound. ventes counts sales from
            // debut included to fin excluded. The ref_article join takes only the reference with
            // the smallest ra_id, so it adds at most one row per article.
            string sql = "select article.*, fam_libelle, stk.sa_stock, isnull(stk.sa_qte,0) as sa_qte, stk.sa_dernier_mvt, pers_nom as fourn, personne.*, cond_libelle, ra_id, ra_ref, pof_ref, " +
                "-isnull((select sum(ec_qte) from elem_commande join commande_produit on cp_id=ec_commande where cp_date_recu is null and ec_art=art_id),0) as en_cours, " +
                "isnull((select sum(v_qte) from vente where v_art=art_id and v_date>=@date_courante" + sc + "),0) as moy30, " +
                "isnull((select sum(v_qte) from vente where v_art=art_id and v_date>=@debut and v_date<@fin" + sc + "),0) as ventes " +
                "from article left join famille on fam_id=art_famille " +
                "left join (select sa_art, " + (stock == null ? "0" : "max(sa_stock)") + " as sa_stock, sum(sa_qte) as sa_qte, max(sa_dernier_mvt) as sa_dernier_mvt from stock_article" +
                (stock == null ? "" : " where sa_stock=@stock") + " group by sa_art) stk on stk.sa_art=art_id " +
                "left join fournisseur on fourn_id=" + fournisseur + " left join personne on pers_id=fourn_pers " +
                "left join conditionnement on cond_id=art_conditionnement " +
                "left join ref_article on ra_art=art_id and ra_id=(select min(r.ra_id) from ref_article r where r.ra_art=art_id) " +
                "left join prix_origine_fournisseur on pof_art=art_id and pof_fourn=fourn_id " +
                "where " + choix + " order by art_libelle";
            return Remplir(dataTable, sql, "@id", id, "@stock", stock, "@date_courante", date_courante, "@debut", debut, "@fin", fin, "@sc_deb", sc_deb, "@sc_fin", sc_fin);
        }
    }
    public partial class detail_solde_cli_non_letTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query and FillBySansCaisse read the same rows, ordered by client and then
        /// date.
        /// </summary>
        public detail_solde_cli_non_letTableAdapter() : base("select * from detail_solde_cli_non_let order by client, [date]") { }
        public int FillByCliSansCaisse(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where client=@cli order by [date]", "@cli", cli); }
        // Période : du début inclus à la fin exclue (l'appelant passe le lendemain du dernier jour).
        public int FillByCliSansCaisseDate(DataTable dataTable, object cli, object fin, object debut) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where client=@cli and [date]<@fin and [date]>=@debut order by [date]", "@cli", cli, "@fin", fin, "@debut", debut); }
        public int FillBySansCaisse(DataTable dataTable) { return Remplir(dataTable, "select * from detail_solde_cli_non_let order by client, [date]"); }
        /// <summary>
        /// All clients' lines over the period, with fin before debut in the argument list as in the
        /// per-client variant: for one day D, pass D+1 and then D.
        /// </summary>
        public int FillBySansCaisseDate(DataTable dataTable, object fin, object debut) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where [date]<@fin and [date]>=@debut order by client, [date]", "@fin", fin, "@debut", debut); }
        /// <summary>
        /// Same query as FillByCliSansCaisse.
        /// </summary>
        public int FillBy_cli(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where client=@cli order by [date]", "@cli", cli); }
    }
    /// <summary>
    /// Échéance des stocks (Form_echeance_stock) : les articles gérés en stock avec leur stock de
    /// tous les stocks (qte), leur vente moyenne par jour sur la période (moyenne : quantités
    /// vendues de début inclus à fin exclue, divisées par le nombre de jours) et le nombre de jours
    /// que le stock couvre à ce rythme (nbjrest, vide sans vente).
    /// </summary>
    public partial class echeance_stockTableAdapter : ClassTableAdapter
    {
        private const string requete = "select e.*, case when moyenne>0 then qte/moyenne end as nbjrest from (select article.*, fam_libelle, cond_libelle, "
            + "isnull((select sum(sa_qte) from stock_article where sa_art=art_id),0) as qte, "
            + "isnull((select sum(v_qte) from vente where v_art=art_id and v_date>=@debut and v_date<@fin),0)/datediff(day,@debut,@fin) as moyenne "
            + "from article left join famille on fam_id=art_famille left join conditionnement on cond_id=art_conditionnement where art_code_gestion='O') e order by art_libelle";
        public echeance_stockTableAdapter() : base(requete) { }
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, requete, "@debut", debut, "@fin", fin); }
    }
    public partial class elem_edit_devisTableAdapter : ClassTableAdapter
    {
        public elem_edit_devisTableAdapter() : base("select * from elem_edit_devis") { }
        // Les lignes du devis n° num_fac, chacune avec l'en-tête du devis (client, date, nom et adresse).
        public int Fill(DataTable dataTable, object num_fac) { return Remplir(dataTable, "select devis.*, elem_devis.* from elem_devis join devis on dev_id=ed_devis where ed_devis=@num_fac", "@num_fac", num_fac); }
    }
    public partial class facture_achatTableAdapter : ClassTableAdapter
    {
        public facture_achatTableAdapter() : base("select * from facture_achat") { }
        /// <summary>
        /// Reads every purchase invoice with no filter, the same rows as the default query.
        /// </summary>
        public int Fillvalid(DataTable dataTable) { return Remplir(dataTable, "select * from facture_achat"); }
    }
    public partial class familleTableAdapter : ClassTableAdapter { public familleTableAdapter() : base("select * from famille") { } }
    public partial class famille_aut_vehiculTableAdapter : ClassTableAdapter
    {
        public famille_aut_vehiculTableAdapter() : base("select * from famille_aut_vehicule") { }
        public int FillBy_cli(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from famille_aut_vehicule where fav_vehicule in (select vc_id from vehicule_cli where vc_cli=@cli)", "@cli", cli); }
    }
    public partial class info_consoTableAdapter : ClassTableAdapter
    {
        // Les relevés avec l'immatriculation de leur véhicule, que l'édition des factures écrit sous chaque vente.
        public info_consoTableAdapter() : base("select info_conso.*, vc_immat from info_conso left join vehicule_cli on vc_id=ic_num_veh") { }
        /// <summary>
        /// Readings of all vehicles of one client. Unlike the default query, this one brings no
        /// vc_immat column.
        /// </summary>
        public int FillBy_cli(DataTable dataTable, object cliid) { return Remplir(dataTable, "select * from info_conso where ic_num_veh in (select vc_id from vehicule_cli where vc_cli=@cliid)", "@cliid", cliid); }
        // Les ventes de la facture (v_fac) avec le véhicule et le kilométrage de leur relevé (même date, même article),
        // par véhicule (celles sans véhicule ensemble, véhicule 0), comme le récapitulatif par immatriculation les totalise.
        public int FillBy_fac(DataTable dataTable, object fac) { return Remplir(dataTable, "select v_art, v_ref, v_libelle, v_date, v_qte, v_ht, v_tva, v_ctva, ic_num_veh, ic_km, vc_immat "
            + "from vente left join info_conso on ic_date=v_date and ic_art=v_art left join vehicule_cli on vc_id=ic_num_veh where v_fac=@fac order by isnull(ic_num_veh,0), v_date", "@fac", fac); }
    }
    public partial class majorationTableAdapter : ClassTableAdapter { public majorationTableAdapter() : base("select * from majoration") { } }
    public partial class reference_gmTableAdapter : ClassTableAdapter { public reference_gmTableAdapter() : base("select * from reference_gm") { } }
    public partial class utilisateurTableAdapter : ClassTableAdapter { public utilisateurTableAdapter() : base("select * from utilisateur") { } }
    public partial class vehicule_cliTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Besides the default query, it passes the table name and its vc_cli and vc_id columns to
        /// the base constructor.
        /// </summary>
        public vehicule_cliTableAdapter() : base("select * from vehicule_cli", "vehicule_cli", "vc_cli", "vc_id") { }
        /// <summary>
        /// All vehicles of the client, active or not; FillBy_cli_actif keeps only those with
        /// vc_actif='O'.
        /// </summary>
        public int Fill(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from vehicule_cli where vc_cli=@cli", "@cli", cli); }
        public int FillBy_cli_actif(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from vehicule_cli where vc_cli=@cli and vc_actif='O'", "@cli", cli); }
        /// <summary>
        /// Largest vc_id in the whole table, not limited to one client, returned as the object that
        /// Scalaire gives back.
        /// </summary>
        public object maxid() { return Scalaire("select max(vc_id) from vehicule_cli"); }
    }
}
