/*
 * Defines the typed clothing DataSet: thirty ClassDataTable subclasses, each built with its table
 * name, exposed through read-only properties and added to Tables by the constructor. A second
 * namespace holds one ClassTableAdapter per table, whose base constructor takes the default
 * select. Extra Fill methods run a narrower query through Remplir, passing parameter names and
 * values as alternating arguments after the SQL. Several adapters keep a const select and a const
 * group-by suffix so that a filtered query can put its where clause between them. Size and colour
 * labels come from prop_vetement, matched on article and reference, then from taille and couleur.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé DataSet_vetement : les tables que le code remplit.
    /// </summary>
    public partial class DataSet_vetement : DataSet
    {
        public partial class sous_familleDataTable : ClassDataTable { public sous_familleDataTable() : base("sous_famille") { } }
        public partial class categorieDataTable : ClassDataTable { public categorieDataTable() : base("categorie") { } }
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } }
        public partial class vente_fam_taille_coulDataTable : ClassDataTable { public vente_fam_taille_coulDataTable() : base("vente_fam_taille_coul") { } }
        public partial class articleDataTable : ClassDataTable { public articleDataTable() : base("article") { } }
        public partial class vente_taille_coulDataTable : ClassDataTable { public vente_taille_coulDataTable() : base("vente_taille_coul") { } }
        public partial class vente_fam_tailleDataTable : ClassDataTable { public vente_fam_tailleDataTable() : base("vente_fam_taille") { } }
        public partial class vente_article_tailleDataTable : ClassDataTable { public vente_article_tailleDataTable() : base("vente_article_taille") { } }
        public partial class inventaire_zone_vetementDataTable : ClassDataTable { public inventaire_zone_vetementDataTable() : base("inventaire_zone_vetement") { } }
        public partial class elem_art_inv_zone_vetDataTable : ClassDataTable { public elem_art_inv_zone_vetDataTable() : base("elem_art_inv_zone_vet") { } }
        public partial class elem_ref_inv_zone_vetDataTable : ClassDataTable { public elem_ref_inv_zone_vetDataTable() : base("elem_ref_inv_zone_vet") { } }
        public partial class venteDataTable : ClassDataTable { public venteDataTable() : base("vente") { } }
        public partial class reassort1DataTable : ClassDataTable { public reassort1DataTable() : base("reassort1") { } }
        public partial class elem_reassort_remarqueDataTable : ClassDataTable { public elem_reassort_remarqueDataTable() : base("elem_reassort_remarque") { } }
        public partial class elem_reassortDataTable : ClassDataTable { public elem_reassortDataTable() : base("elem_reassort") { } }
        public partial class couleurDataTable : ClassDataTable { public couleurDataTable() : base("couleur") { } }
        public partial class tailleDataTable : ClassDataTable { public tailleDataTable() : base("taille") { } }
        public partial class ref_article_prop_vetDataTable : ClassDataTable { public ref_article_prop_vetDataTable() : base("ref_article_prop_vet") { } }
        public partial class recherche_vet_ref_modelDataTable : ClassDataTable { public recherche_vet_ref_modelDataTable() : base("recherche_vet_ref_model") { } }
        public partial class elem_retoucheDataTable : ClassDataTable { public elem_retoucheDataTable() : base("elem_retouche") { } }
        public partial class retoucheDataTable : ClassDataTable { public retoucheDataTable() : base("retouche") { } }
        public partial class depotageDataTable : ClassDataTable { public depotageDataTable() : base("depotage") { } }
        public partial class recap_depotage_articleDataTable : ClassDataTable { public recap_depotage_articleDataTable() : base("recap_depotage_article") { } }
        public partial class recap_depotage_article_taille_couleurDataTable : ClassDataTable { public recap_depotage_article_taille_couleurDataTable() : base("recap_depotage_article_taille_couleur") { } }
        public partial class seuil_ajout_pointsDataTable : ClassDataTable { public seuil_ajout_pointsDataTable() : base("seuil_ajout_points") { } }
        public partial class client_fideleDataTable : ClassDataTable { public client_fideleDataTable() : base("client_fidele") { } }
        public partial class personne_reseauDataTable : ClassDataTable { public personne_reseauDataTable() : base("personne_reseau") { } }
        public partial class personneDataTable : ClassDataTable { public personneDataTable() : base("personne") { } }
        public partial class param_soc_cheque_cadeauDataTable : ClassDataTable { public param_soc_cheque_cadeauDataTable() : base("param_soc_cheque_cadeau") { } }
        public partial class cheque_cadeauDataTable : ClassDataTable { public cheque_cadeauDataTable() : base("cheque_cadeau") { } }

        /// <summary>
        /// Setters are private and only the constructor assigns them, so each property returns the
        /// instance the constructor added to Tables.
        /// </summary>
        public sous_familleDataTable sous_famille { get; private set; }
        public categorieDataTable categorie { get; private set; }
        public familleDataTable famille { get; private set; }
        public vente_fam_taille_coulDataTable vente_fam_taille_coul { get; private set; }
        public articleDataTable article { get; private set; }
        public vente_taille_coulDataTable vente_taille_coul { get; private set; }
        public vente_fam_tailleDataTable vente_fam_taille { get; private set; }
        public vente_article_tailleDataTable vente_article_taille { get; private set; }
        public inventaire_zone_vetementDataTable inventaire_zone_vetement { get; private set; }
        public elem_art_inv_zone_vetDataTable elem_art_inv_zone_vet { get; private set; }
        public elem_ref_inv_zone_vetDataTable elem_ref_inv_zone_vet { get; private set; }
        public venteDataTable vente { get; private set; }
        public reassort1DataTable reassort1 { get; private set; }
        public elem_reassort_remarqueDataTable elem_reassort_remarque { get; private set; }
        public elem_reassortDataTable elem_reassort { get; private set; }
        public couleurDataTable couleur { get; private set; }
        public tailleDataTable taille { get; private set; }
        public ref_article_prop_vetDataTable ref_article_prop_vet { get; private set; }
        public recherche_vet_ref_modelDataTable recherche_vet_ref_model { get; private set; }
        public elem_retoucheDataTable elem_retouche { get; private set; }
        public retoucheDataTable retouche { get; private set; }
        public depotageDataTable depotage { get; private set; }
        public recap_depotage_articleDataTable recap_depotage_article { get; private set; }
        public recap_depotage_article_taille_couleurDataTable recap_depotage_article_taille_couleur { get; private set; }
        public seuil_ajout_pointsDataTable seuil_ajout_points { get; private set; }
        public client_fideleDataTable client_fidele { get; private set; }
        public personne_reseauDataTable personne_reseau { get; private set; }
        public personneDataTable personne { get; private set; }
        public param_soc_cheque_cadeauDataTable param_soc_cheque_cadeau { get; private set; }
        public cheque_cadeauDataTable cheque_cadeau { get; private set; }

        /// <summary>
        /// Tables start with only the columns their own partial parts add: categorie and
        /// sous_famille add theirs when their TableName changes while they have no columns. The
        /// adapters' queries supply the rest when a table is filled.
        /// </summary>
        public DataSet_vetement()
        {
            DataSetName = "DataSet_vetement";
            // The order of the Add calls fixes each table's index: sous_famille is Tables[0] and
            // cheque_cadeau is Tables[29].
            Tables.Add(sous_famille = new sous_familleDataTable());
            Tables.Add(categorie = new categorieDataTable());
            Tables.Add(famille = new familleDataTable());
            Tables.Add(vente_fam_taille_coul = new vente_fam_taille_coulDataTable());
            Tables.Add(article = new articleDataTable());
            Tables.Add(vente_taille_coul = new vente_taille_coulDataTable());
            Tables.Add(vente_fam_taille = new vente_fam_tailleDataTable());
            Tables.Add(vente_article_taille = new vente_article_tailleDataTable());
            Tables.Add(inventaire_zone_vetement = new inventaire_zone_vetementDataTable());
            Tables.Add(elem_art_inv_zone_vet = new elem_art_inv_zone_vetDataTable());
            Tables.Add(elem_ref_inv_zone_vet = new elem_ref_inv_zone_vetDataTable());
            Tables.Add(vente = new venteDataTable());
            Tables.Add(reassort1 = new reassort1DataTable());
            Tables.Add(elem_reassort_remarque = new elem_reassort_remarqueDataTable());
            Tables.Add(elem_reassort = new elem_reassortDataTable());
            Tables.Add(couleur = new couleurDataTable());
            Tables.Add(taille = new tailleDataTable());
            Tables.Add(ref_article_prop_vet = new ref_article_prop_vetDataTable());
            Tables.Add(recherche_vet_ref_model = new recherche_vet_ref_modelDataTable());
            Tables.Add(elem_retouche = new elem_retoucheDataTable());
            Tables.Add(retouche = new retoucheDataTable());
            Tables.Add(depotage = new depotageDataTable());
            Tables.Add(recap_depotage_article = new recap_depotage_articleDataTable());
            Tables.Add(recap_depotage_article_taille_couleur = new recap_depotage_article_taille_couleurDataTable());
            Tables.Add(seuil_ajout_points = new seuil_ajout_pointsDataTable());
            Tables.Add(client_fidele = new client_fideleDataTable());
            Tables.Add(personne_reseau = new personne_reseauDataTable());
            Tables.Add(personne = new personneDataTable());
            Tables.Add(param_soc_cheque_cadeau = new param_soc_cheque_cadeauDataTable());
            Tables.Add(cheque_cadeau = new cheque_cadeauDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters
{
    public partial class articleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The default query reads every article, and FillBy_fam narrows that to one family.
        /// </summary>
        public articleTableAdapter() : base("select * from article") { }
        public int FillBy_fam(DataTable dataTable, object fam) { return Remplir(dataTable, "select * from article where art_famille=@fam", "@fam", fam); }
    }
    public partial class categorieTableAdapter : ClassTableAdapter { public categorieTableAdapter() : base("select * from categorie") { } }
    public partial class cheque_cadeauTableAdapter : ClassTableAdapter
    {
        public cheque_cadeauTableAdapter() : base("select * from cheque_cadeau") { }
        /// <summary>
        /// Keeps only gift cheques whose kdo_caisse_retour is null. The test is written with "is
        /// null" because "= null" never matches in SQL.
        /// </summary>
        public int FillBy_non_retour(DataTable dataTable) { return Remplir(dataTable, "select * from cheque_cadeau where kdo_caisse_retour is null"); }
    }
    public partial class client_fideleTableAdapter : ClassTableAdapter { public client_fideleTableAdapter() : base("select * from client_fidele") { } }
    public partial class couleurTableAdapter : ClassTableAdapter
    {
        public couleurTableAdapter() : base("select * from couleur") { }
        /// <summary>
        /// Lists the colours of one article. The subquery gathers the pv_couleur values of its
        /// prop_vetement rows, and "in" yields each colour once. Example: red S, red M and blue M
        /// give two rows, red and blue.
        /// </summary>
        public int Fill(DataTable dataTable, object art_id) { return Remplir(dataTable, "select * from couleur where coul_id in (select pv_couleur from prop_vetement where pv_art=@art_id)", "@art_id", art_id); }
    }
    // Dépotages avec le libellé (lib) que leur liste montre : numéro, fournisseur et facture d'achat.
    public partial class depotageTableAdapter : ClassTableAdapter { public depotageTableAdapter() : base("select depotage.*, 'DEPOTAGE n° '+cast(depot_id as varchar(10))+' '+isnull(pers_nom,'')+' FACTURE '+isnull(fa_ref_fac,'') as lib from depotage left join facture_achat on fa_id=depot_fac left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers order by depot_id desc") { } }
    public partial class elem_art_inv_zone_vetTableAdapter : ClassTableAdapter
    {
        public elem_art_inv_zone_vetTableAdapter() : base("select * from elem_art_inv_zone_vet") { }
        public int FillBy_inv(DataTable dataTable, object inventaire, object inv_id) { return Remplir(dataTable, "select * from elem_art_inv_zone_vet where eaz_inv=@inventaire and eaz_inv=@inv_id", "@inventaire", inventaire, "@inv_id", inv_id); }
    }
    public partial class elem_reassortTableAdapter : ClassTableAdapter
    {
        // Lignes des fiches de réassort avec l'article, la taille et la couleur de leur référence.
        private const string Lignes = "select elem_reassort.*, art_libelle, taille_libelle, coul_libelle from elem_reassort left join article on art_id=er_art left join prop_vetement on pv_art=er_art and pv_ref=er_ref left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur";
        /// <summary>
        /// The default fill and both FillBy methods share Lignes, so all three return the same
        /// columns. The left joins keep lines whose article or reference has no match, with null
        /// labels.
        /// </summary>
        public elem_reassortTableAdapter() : base(Lignes) { }
        /// <summary>
        /// A reassort counts as not validated when re_valid is null or anything other than 'O'. The
        /// null test is written out because re_valid&lt;&gt;'O' is unknown for null, which would
        /// drop those rows.
        /// </summary>
        public int FillBy_non_valid(DataTable dataTable) { return Remplir(dataTable, Lignes + " where er_id in (select re_id from reassort where (re_valid is null or re_valid<>'O'))"); }
        /// <summary>
        /// The date window is half-open (re_date&gt;=debut and re_date&lt;fin), so passing the day
        /// after the last day as fin covers every time on that last day.
        /// </summary>
        public int FillBy_tous_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, Lignes + " where er_id in (select re_id from reassort where re_date>=@debut and re_date<@fin)", "@debut", debut, "@fin", fin); }
    }
    public partial class elem_reassort_remarqueTableAdapter : ClassTableAdapter
    {
        public elem_reassort_remarqueTableAdapter() : base("select * from elem_reassort_remarque") { }
        public int FillBy_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from elem_reassort_remarque"); }
    }
    public partial class elem_ref_inv_zone_vetTableAdapter : ClassTableAdapter
    {
        public elem_ref_inv_zone_vetTableAdapter() : base("select * from elem_ref_inv_zone_vet") { }
        public int FillBy_inv(DataTable dataTable, object inventaire, object inv_id) { return Remplir(dataTable, "select * from elem_ref_inv_zone_vet where erz_inv=@inventaire and erz_inv=@inv_id", "@inventaire", inventaire, "@inv_id", inv_id); }
    }
    public partial class elem_retoucheTableAdapter : ClassTableAdapter
    {
        // Articles des retouches avec leur libellé, la taille et la couleur de leur référence.
        private const string Articles = "select elem_retouche.*, art_libelle, taille_libelle, coul_libelle from elem_retouche left join article on art_id=er_art left join prop_vetement on pv_art=er_art and pv_ref=er_ref left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur";
        /// <summary>
        /// Uses the same join pattern as Lignes in the reassort lines, here on the er_art and
        /// er_ref columns of elem_retouche.
        /// </summary>
        public elem_retoucheTableAdapter() : base(Articles) { }
        /// <summary>
        /// The where clause comes after the last left join, so only the articles of one retouche
        /// are read, with the same columns as the default fill.
        /// </summary>
        public int FillBy_retouche(DataTable dataTable, object ret_id) { return Remplir(dataTable, Articles + " where er_retouche=@ret_id", "@ret_id", ret_id); }
    }
    public partial class familleTableAdapter : ClassTableAdapter { public familleTableAdapter() : base("select * from famille") { } }
    public partial class inventaire_zone_vetementTableAdapter : ClassTableAdapter
    {
        public inventaire_zone_vetementTableAdapter() : base("select * from inventaire_zone_vetement") { }
        public int FillBy_id(DataTable dataTable, object inv_id, object inventaire) { return Remplir(dataTable, "select * from inventaire_zone_vetement where izv_inventaire=@inv_id and izv_inventaire=@inventaire", "@inv_id", inv_id, "@inventaire", inventaire); }
        /// <summary>
        /// Reads every zone whose izv_inventaire equals inv_id.
        /// </summary>
        public int FillBy_inv(DataTable dataTable, object inv_id) { return Remplir(dataTable, "select * from inventaire_zone_vetement where izv_inventaire=@inv_id", "@inv_id", inv_id); }
    }
    public partial class param_soc_cheque_cadeauTableAdapter : ClassTableAdapter { public param_soc_cheque_cadeauTableAdapter() : base("select * from param_soc_cheque_cadeau", "param_soc_cheque_cadeau", "pscc_soc") { } }
    public partial class personneTableAdapter : ClassTableAdapter { public personneTableAdapter() : base("select * from personne") { } }
    public partial class personne_reseauTableAdapter : ClassTableAdapter { public personne_reseauTableAdapter() : base("select * from personne_reseau") { } }
    public partial class reassort1TableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Reads the reassort table, and the base also receives that table name and re_id as its
        /// key column.
        /// </summary>
        public reassort1TableAdapter() : base("select * from reassort", "reassort", "re_id") { }
        /// <summary>
        /// Applies the same not-validated test as the reassort lines' FillBy_non_valid, here to the
        /// reassort rows themselves.
        /// </summary>
        public int FillBy_non_valid(DataTable dataTable) { return Remplir(dataTable, "select * from reassort where (re_valid is null or re_valid<>'O')"); }
        /// <summary>
        /// Both bounds are inclusive here (re_date&lt;=fin), whereas the reassort lines'
        /// FillBy_tous_date stops before fin. With a datetime fin at midnight, later times on that
        /// day fall outside.
        /// </summary>
        public int Fill_by_tous_date(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from reassort where re_date>=@debut and re_date<=@fin", "@debut", debut, "@fin", fin); }
    }
    public partial class recap_depotage_articleTableAdapter : ClassTableAdapter
    {
        // Une ligne par article dépoté : sa famille et la quantité comptée de toutes ses lignes (Form_depotage).
        private const string Articles = "select art_id, art_libelle, fam_libelle, sum(ed_qte) as qte from elem_depotage inner join article on art_id=ed_art left join famille on fam_id=art_famille";
        /// <summary>
        /// ORDER BY sits after GROUP BY in Groupe, so the filtered query must insert its where
        /// clause before Groupe, as FillBy_depotage does.
        /// </summary>
        private const string Groupe = " group by art_id, art_libelle, fam_libelle order by art_libelle";
        /// <summary>
        /// Without a filter, the lines of every depotage are summed together for each article.
        /// </summary>
        public recap_depotage_articleTableAdapter() : base(Articles + Groupe) { }
        /// <summary>
        /// Example: lines of 3 and 2 for one article in depotage 7 give a single row with qte 5
        /// when depotage is 7.
        /// </summary>
        public int FillBy_depotage(DataTable dataTable, object depotage) { return Remplir(dataTable, Articles + " where ed_depotage=@depotage" + Groupe, "@depotage", depotage); }
    }
    public partial class recap_depotage_article_taille_couleurTableAdapter : ClassTableAdapter
    {
        // Une ligne par référence taille/couleur dépotée d'un article, avec sa quantité comptée.
        private const string References = "select ed_art as art_id, ed_ref, taille_libelle, taille_ordre, coul_libelle, art_libelle, fam_libelle, sum(ed_qte) as qte from elem_depotage inner join article on art_id=ed_art left join famille on fam_id=art_famille left join prop_vetement on pv_art=ed_art and pv_ref=ed_ref left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur";
        /// <summary>
        /// taille_ordre is in the group by so that the order by can sort sizes by their order
        /// rather than by their label. A grouped query can only order by grouped columns or
        /// aggregates.
        /// </summary>
        private const string Groupe = " group by ed_art, ed_ref, taille_libelle, taille_ordre, coul_libelle, art_libelle, fam_libelle order by art_libelle, coul_libelle, taille_ordre";
        public recap_depotage_article_taille_couleurTableAdapter() : base(References + Groupe) { }
        /// <summary>
        /// The ed_depotage filter goes between the joins and Groupe. A reference with no
        /// prop_vetement row still appears, with null size and colour labels.
        /// </summary>
        public int Fill(DataTable dataTable, object depotage) { return Remplir(dataTable, References + " where ed_depotage=@depotage" + Groupe, "@depotage", depotage); }
    }
    public partial class recherche_vet_ref_modelTableAdapter : ClassTableAdapter { public recherche_vet_ref_modelTableAdapter() : base("select ref_article.*, prop_vetement.*, art_libelle, art_famille, taille_libelle, coul_libelle from ref_article inner join prop_vetement on pv_art=ra_art and pv_ref=ra_id inner join article on art_id=ra_art left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur") { } }
    public partial class ref_article_prop_vetTableAdapter : ClassTableAdapter
    {
        public ref_article_prop_vetTableAdapter() : base("select ref_article.*, prop_vetement.*, art_libelle, art_famille, taille_libelle, coul_libelle from ref_article inner join prop_vetement on pv_art=ra_art and pv_ref=ra_id inner join article on art_id=ra_art left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur") { }
        /// <summary>
        /// Finds the references of one article in one colour and size, with the parameters given in
        /// the order of the where clause. The filter is on pv_couleur and pv_taille, so a row needs
        /// both set to match.
        /// </summary>
        public int Fill(DataTable dataTable, object art_id, object coul_id, object taille_id) { return Remplir(dataTable, "select ref_article.*, prop_vetement.*, art_libelle, art_famille, taille_libelle, coul_libelle from ref_article inner join prop_vetement on pv_art=ra_art and pv_ref=ra_id inner join article on art_id=ra_art left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur where art_id=@art_id and pv_couleur=@coul_id and pv_taille=@taille_id", "@art_id", art_id, "@coul_id", coul_id, "@taille_id", taille_id); }
    }
    // Retouches avec la personne du client.
    public partial class retoucheTableAdapter : ClassTableAdapter { public retoucheTableAdapter() : base("select retouche.*, personne.* from retouche left join personne on pers_id=ret_personne order by ret_id") { } }
    public partial class seuil_ajout_pointsTableAdapter : ClassTableAdapter { public seuil_ajout_pointsTableAdapter() : base("select * from seuil_ajout_points", "seuil_ajout_points", "seuil_ajout_points_id") { } }
    public partial class sous_familleTableAdapter : ClassTableAdapter { public sous_familleTableAdapter() : base("select * from sous_famille") { } }
    public partial class tailleTableAdapter : ClassTableAdapter
    {
        public tailleTableAdapter() : base("select * from taille") { }
        /// <summary>
        /// Lists the sizes of one article in one colour. With red S, red M and blue M, the article
        /// with red gives S and M, and with blue gives M.
        /// </summary>
        public int Fill(DataTable dataTable, object art_id, object coul) { return Remplir(dataTable, "select * from taille where taille_id in (select pv_taille from prop_vetement where pv_art=@art_id and pv_couleur=@coul)", "@art_id", art_id, "@coul", coul); }
    }
    public partial class venteTableAdapter : ClassTableAdapter
    {
        public venteTableAdapter() : base("select * from vente") { }
        /// <summary>
        /// Reads the sales of one article between two dates, with both bounds inclusive
        /// (v_date&lt;=fin).
        /// </summary>
        public int FillBy_art_date(DataTable dataTable, object art_id, object debut, object fin) { return Remplir(dataTable, "select * from vente where v_art=@art_id and v_date>=@debut and v_date<=@fin", "@art_id", art_id, "@debut", debut, "@fin", fin); }
    }
    // Ventes de vêtements de la période (fin exclue : le lendemain du dernier jour) par taille et couleur de la
    // référence vendue (v_ref, comme ClassVente l'écrit), quantités sommées.
    public partial class vente_fam_tailleTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// The inner join on prop_vetement keeps only sales whose article and reference have a
        /// size/colour row, and the left join on taille keeps those with no matching size.
        /// </summary>
        private const string Ventes = "select v_famille, taille_id, taille_libelle, sum(v_qte) as qte from vente inner join prop_vetement on pv_art=v_art and pv_ref=v_ref left join taille on taille_id=pv_taille";
        /// <summary>
        /// taille_ordre is grouped but not selected, only so that the order by can use it. Within a
        /// family, each size then gives one row. Example: sales of 2 and 1 in size M for family 4
        /// give one row with qte 3.
        /// </summary>
        private const string Groupe = " group by v_famille, taille_id, taille_libelle, taille_ordre order by v_famille, taille_ordre";
        /// <summary>
        /// Without a filter, the sums cover every date.
        /// </summary>
        public vente_fam_tailleTableAdapter() : base(Ventes + Groupe) { }
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, Ventes + " where v_date>=@debut and v_date<@fin" + Groupe, "@debut", debut, "@fin", fin); }
    }
    public partial class vente_fam_taille_coulTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Adds the couleur join to the family and size query, so each row is one family, colour
        /// and size.
        /// </summary>
        private const string Ventes = "select v_famille, coul_id, taille_id, coul_libelle, taille_libelle, sum(v_qte) as qte from vente inner join prop_vetement on pv_art=v_art and pv_ref=v_ref left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur";
        /// <summary>
        /// Sorts by colour label and then by size order within each family, so the sizes of one
        /// colour sit together.
        /// </summary>
        private const string Groupe = " group by v_famille, coul_id, taille_id, coul_libelle, taille_libelle, taille_ordre order by v_famille, coul_libelle, taille_ordre";
        public vente_fam_taille_coulTableAdapter() : base(Ventes + Groupe) { }
        /// <summary>
        /// Uses the same half-open window as the family and size fill (v_date&gt;=debut and
        /// v_date&lt;fin).
        /// </summary>
        public int Fillby_taille_coul(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, Ventes + " where v_date>=@debut and v_date<@fin" + Groupe, "@debut", debut, "@fin", fin); }
    }
    public partial class vente_taille_coulTableAdapter : ClassTableAdapter
    {
        /// <summary>
        /// Groups by v_art and v_ref rather than by family, so each sold reference gives its own
        /// row with its colour and size.
        /// </summary>
        private const string Ventes = "select v_art, v_ref, coul_id, taille_id, coul_libelle, taille_libelle, sum(v_qte) as qte from vente inner join prop_vetement on pv_art=v_art and pv_ref=v_ref left join taille on taille_id=pv_taille left join couleur on coul_id=pv_couleur";
        /// <summary>
        /// taille_ordre is grouped only so that the rows can sort sizes in order within each
        /// article and colour.
        /// </summary>
        private const string Groupe = " group by v_art, v_ref, coul_id, taille_id, coul_libelle, taille_libelle, taille_ordre order by v_art, coul_libelle, taille_ordre";
        public vente_taille_coulTableAdapter() : base(Ventes + Groupe) { }
        /// <summary>
        /// Adds a family filter to the date window. The parameters follow the where clause order:
        /// debut, fin, fam.
        /// </summary>
        public int Fillby_famille_date(DataTable dataTable, object debut, object fin, object fam) { return Remplir(dataTable, Ventes + " where v_date>=@debut and v_date<@fin and v_famille=@fam" + Groupe, "@debut", debut, "@fin", fin, "@fam", fam); }
    }
}
