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
        public partial class echeance_stockDataTable : ClassDataTable { public echeance_stockDataTable() : base("echeance_stock") { } }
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

        public info_consoDataTable info_conso { get; private set; }
        public elem_edit_devisDataTable elem_edit_devis { get; private set; }
        public utilisateurDataTable utilisateur { get; private set; }
        public commande_articleDataTable commande_article { get; private set; }
        public carburantDataTable carburant { get; private set; }
        public carbu_controleDataTable carbu_controle { get; private set; }
        public echeance_stockDataTable echeance_stock { get; private set; }
        public facture_achatDataTable facture_achat { get; private set; }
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
            AjouterRelationDebiteurs();
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters
{
    public partial class Bon_livraisonTableAdapter : ClassTableAdapter
    {
        public Bon_livraisonTableAdapter() : base("select * from bon_livraison") { }
        public int FillBy_fac_fourn(DataTable dataTable, object doc_id, object fourn) { return Remplir(dataTable, "select * from bon_livraison where bl_fournisseur=@fourn and (bl_fac is null or bl_fac=@doc_id)", "@doc_id", doc_id, "@fourn", fourn); }
    }
    public partial class carbu_controleTableAdapter : ClassTableAdapter { public carbu_controleTableAdapter() : base("select * from carbu_controle") { } }
    public partial class carburantTableAdapter : ClassTableAdapter { public carburantTableAdapter() : base("select * from article where art_id in (select cuv_carburant from cuve)") { } }
    public partial class client_debiteurTableAdapter : ClassTableAdapter { public client_debiteurTableAdapter() : base("select * from client_debiteur order by pers_nom, pers_prenom") { } }
    public partial class commande_articleTableAdapter : ClassTableAdapter
    {
        public commande_articleTableAdapter() : base("select * from commande_article") { }
        public int FillBy_fam_tout_stock(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Remplir(dataTable, "select * from commande_article", "@id", id, "@date_courante", date_courante, "@debut", debut, "@fin", fin); }
        public int FillBy_famille(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Remplir(dataTable, "select * from commande_article", "@id", id, "@date_courante", date_courante, "@debut", debut, "@fin", fin); }
        public int FillBy_familleParStock(DataTable dataTable, object stock_index, object id, object debut, object fin, object date_courante, object p6, object p7) { return Remplir(dataTable, "select * from commande_article", "@stock_index", stock_index, "@id", id, "@debut", debut, "@fin", fin, "@date_courante", date_courante, "@p6", p6, "@p7", p7); }
        public int FillBy_fourn_tout_stock(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Remplir(dataTable, "select * from commande_article", "@id", id, "@date_courante", date_courante, "@debut", debut, "@fin", fin); }
        public int FillBy_fournisseurParStock(DataTable dataTable, object stock_index, object id, object debut, object fin, object date_courante, object p6, object p7) { return Remplir(dataTable, "select * from commande_article", "@stock_index", stock_index, "@id", id, "@debut", debut, "@fin", fin, "@date_courante", date_courante, "@p6", p6, "@p7", p7); }
        public int Fillby_fournisseur(DataTable dataTable, object id, object date_courante, object debut, object fin) { return Remplir(dataTable, "select * from commande_article", "@id", id, "@date_courante", date_courante, "@debut", debut, "@fin", fin); }
    }
    public partial class detail_solde_cli_non_letTableAdapter : ClassTableAdapter
    {
        public detail_solde_cli_non_letTableAdapter() : base("select * from detail_solde_cli_non_let order by client, [date]") { }
        public int FillByCliSansCaisse(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where client=@cli order by [date]", "@cli", cli); }
        // Période : du début inclus à la fin exclue (l'appelant passe le lendemain du dernier jour).
        public int FillByCliSansCaisseDate(DataTable dataTable, object cli, object fin, object debut) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where client=@cli and [date]<@fin and [date]>=@debut order by [date]", "@cli", cli, "@fin", fin, "@debut", debut); }
        public int FillBySansCaisse(DataTable dataTable) { return Remplir(dataTable, "select * from detail_solde_cli_non_let order by client, [date]"); }
        public int FillBySansCaisseDate(DataTable dataTable, object fin, object debut) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where [date]<@fin and [date]>=@debut order by client, [date]", "@fin", fin, "@debut", debut); }
        public int FillBy_cli(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from detail_solde_cli_non_let where client=@cli order by [date]", "@cli", cli); }
    }
    public partial class echeance_stockTableAdapter : ClassTableAdapter
    {
        public echeance_stockTableAdapter() : base("select * from echeance_stock") { }
        public int Fill(DataTable dataTable, object debut, object fin) { return Remplir(dataTable, "select * from echeance_stock", "@debut", debut, "@fin", fin); }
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
        public info_consoTableAdapter() : base("select * from info_conso") { }
        public int FillBy_cli(DataTable dataTable, object cliid) { return Remplir(dataTable, "select * from info_conso where ic_num_veh in (select vc_id from vehicule_cli where vc_cli=@cliid)", "@cliid", cliid); }
        public int FillBy_fac(DataTable dataTable, object fac) { return Remplir(dataTable, "select * from info_conso", "@fac", fac); }
    }
    public partial class majorationTableAdapter : ClassTableAdapter { public majorationTableAdapter() : base("select * from majoration") { } }
    public partial class reference_gmTableAdapter : ClassTableAdapter { public reference_gmTableAdapter() : base("select * from reference_gm") { } }
    public partial class utilisateurTableAdapter : ClassTableAdapter { public utilisateurTableAdapter() : base("select * from utilisateur") { } }
    public partial class vehicule_cliTableAdapter : ClassTableAdapter
    {
        public vehicule_cliTableAdapter() : base("select * from vehicule_cli", "vehicule_cli", "vc_cli", "vc_id") { }
        public int Fill(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from vehicule_cli where vc_cli=@cli", "@cli", cli); }
        public int FillBy_cli_actif(DataTable dataTable, object cli) { return Remplir(dataTable, "select * from vehicule_cli where vc_cli=@cli and vc_actif='O'", "@cli", cli); }
        public object maxid() { return Scalaire("select max(vc_id) from vehicule_cli"); }
    }
}
