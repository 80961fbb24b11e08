/*
 * Builds the typed DataSet gest_comm_j, which holds 32 tables. Each table is an instance of a
 * nested ClassDataTable subclass whose constructor only passes a table name to the base. Each
 * table is exposed through a property that only this class can set. The constructor creates every
 * table, stores it in its property and adds it to Tables in the same expression, so the property
 * and the Tables entry are one object for the life of the instance. The second namespace declares
 * an adapter of the same base name for each of the 32 table classes; each adapter passes
 * ClassTableAdapter a select * query over that name in lower case, except the date adapter, which
 * passes null.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé gest_comm_j : les tables que le code remplit.
    /// </summary>
    public partial class gest_comm_j : DataSet
    {
        public partial class agenceDataTable : ClassDataTable { public agenceDataTable() : base("agence") { } }
        public partial class j_agenceDataTable : ClassDataTable { public j_agenceDataTable() : base("j_agence") { } }
        public partial class j_articleDataTable : ClassDataTable { public j_articleDataTable() : base("j_article") { } }
        public partial class j_Bon_livraisonDataTable : ClassDataTable { public j_Bon_livraisonDataTable() : base("j_Bon_livraison") { } }
        public partial class j_client_creditDataTable : ClassDataTable { public j_client_creditDataTable() : base("j_client_credit") { } }
        public partial class j_conditionnementDataTable : ClassDataTable { public j_conditionnementDataTable() : base("j_conditionnement") { } }
        public partial class j_couleurDataTable : ClassDataTable { public j_couleurDataTable() : base("j_couleur") { } }
        public partial class j_ecriture_comptableDataTable : ClassDataTable { public j_ecriture_comptableDataTable() : base("j_ecriture_comptable") { } }
        public partial class j_facture_achatDataTable : ClassDataTable { public j_facture_achatDataTable() : base("j_facture_achat") { } }
        public partial class j_familleDataTable : ClassDataTable { public j_familleDataTable() : base("j_famille") { } }
        public partial class j_fournisseurDataTable : ClassDataTable { public j_fournisseurDataTable() : base("j_fournisseur") { } }
        public partial class j_groupeDataTable : ClassDataTable { public j_groupeDataTable() : base("j_groupe") { } }
        public partial class j_inventaireDataTable : ClassDataTable { public j_inventaireDataTable() : base("j_inventaire") { } }
        public partial class j_journal_comptableDataTable : ClassDataTable { public j_journal_comptableDataTable() : base("j_journal_comptable") { } }
        public partial class j_mode_reglementDataTable : ClassDataTable { public j_mode_reglementDataTable() : base("j_mode_reglement") { } }
        public partial class j_personneDataTable : ClassDataTable { public j_personneDataTable() : base("j_personne") { } }
        public partial class j_plan_analytiqueDataTable : ClassDataTable { public j_plan_analytiqueDataTable() : base("j_plan_analytique") { } }
        public partial class j_plan_comptableDataTable : ClassDataTable { public j_plan_comptableDataTable() : base("j_plan_comptable") { } }
        public partial class j_prop_vetementDataTable : ClassDataTable { public j_prop_vetementDataTable() : base("j_prop_vetement") { } }
        public partial class j_ref_articleDataTable : ClassDataTable { public j_ref_articleDataTable() : base("j_ref_article") { } }
        public partial class j_societeDataTable : ClassDataTable { public j_societeDataTable() : base("j_societe") { } }
        public partial class j_stock_articleDataTable : ClassDataTable { public j_stock_articleDataTable() : base("j_stock_article") { } }
        public partial class j_stockDataTable : ClassDataTable { public j_stockDataTable() : base("j_stock") { } }
        public partial class j_tailleDataTable : ClassDataTable { public j_tailleDataTable() : base("j_taille") { } }
        public partial class j_TVADataTable : ClassDataTable { public j_TVADataTable() : base("j_TVA") { } }
        public partial class j_uniteDataTable : ClassDataTable { public j_uniteDataTable() : base("j_unite") { } }
        public partial class j_utilisateurDataTable : ClassDataTable { public j_utilisateurDataTable() : base("j_utilisateur") { } }
        public partial class JOURNAL_TRANSFERT_DONNEESDataTable : ClassDataTable { public JOURNAL_TRANSFERT_DONNEESDataTable() : base("JOURNAL_TRANSFERT_DONNEES") { } }
        public partial class caisseDataTable : ClassDataTable { public caisseDataTable() : base("caisse") { } }
        public partial class sous_caisseDataTable : ClassDataTable { public sous_caisseDataTable() : base("sous_caisse") { } }
        public partial class PARAMETRAGEDataTable : ClassDataTable { public PARAMETRAGEDataTable() : base("PARAMETRAGE") { } }
        public partial class dateDataTable : ClassDataTable { public dateDataTable() : base("date") { } }

        /// <summary>
        /// The setters are private and each property is assigned exactly once, inside the
        /// constructor. Callers can fill, clear or read a table but cannot swap it for another
        /// instance, so a reference kept to ds.agence stays the table held in ds.Tables. No table
        /// starts with rows, and this class declares no column for any of them.
        /// </summary>
        public agenceDataTable agence { get; private set; }
        public j_agenceDataTable j_agence { get; private set; }
        public j_articleDataTable j_article { get; private set; }
        /// <summary>
        /// The table name keeps the capital B while its adapter's query names j_bon_livraison. When
        /// there is no exact match, DataTableCollection's string indexer falls back to a
        /// case-insensitive match, so ds.Tables["j_bon_livraison"] still returns this table. That
        /// lookup becomes ambiguous if a second table differing only by case is ever added.
        /// </summary>
        public j_Bon_livraisonDataTable j_Bon_livraison { get; private set; }
        public j_client_creditDataTable j_client_credit { get; private set; }
        public j_conditionnementDataTable j_conditionnement { get; private set; }
        public j_couleurDataTable j_couleur { get; private set; }
        public j_ecriture_comptableDataTable j_ecriture_comptable { get; private set; }
        public j_facture_achatDataTable j_facture_achat { get; private set; }
        public j_familleDataTable j_famille { get; private set; }
        public j_fournisseurDataTable j_fournisseur { get; private set; }
        public j_groupeDataTable j_groupe { get; private set; }
        public j_inventaireDataTable j_inventaire { get; private set; }
        public j_journal_comptableDataTable j_journal_comptable { get; private set; }
        public j_mode_reglementDataTable j_mode_reglement { get; private set; }
        public j_personneDataTable j_personne { get; private set; }
        public j_plan_analytiqueDataTable j_plan_analytique { get; private set; }
        public j_plan_comptableDataTable j_plan_comptable { get; private set; }
        public j_prop_vetementDataTable j_prop_vetement { get; private set; }
        public j_ref_articleDataTable j_ref_article { get; private set; }
        public j_societeDataTable j_societe { get; private set; }
        public j_stock_articleDataTable j_stock_article { get; private set; }
        public j_stockDataTable j_stock { get; private set; }
        public j_tailleDataTable j_taille { get; private set; }
        /// <summary>
        /// Same mixed-case pairing as j_Bon_livraison: the table is named j_TVA while its adapter
        /// queries j_tva.
        /// </summary>
        public j_TVADataTable j_TVA { get; private set; }
        public j_uniteDataTable j_unite { get; private set; }
        public j_utilisateurDataTable j_utilisateur { get; private set; }
        /// <summary>
        /// JOURNAL_TRANSFERT_DONNEES and PARAMETRAGE keep upper-case table names while their
        /// adapters query the lower-case names, so a lookup by the lower-case name relies on the
        /// case-insensitive fallback of Tables[...].
        /// </summary>
        public JOURNAL_TRANSFERT_DONNEESDataTable JOURNAL_TRANSFERT_DONNEES { get; private set; }
        public caisseDataTable caisse { get; private set; }
        public sous_caisseDataTable sous_caisse { get; private set; }
        public PARAMETRAGEDataTable PARAMETRAGE { get; private set; }
        /// <summary>
        /// date is the table whose adapter receives null where every other adapter receives a
        /// select * query.
        /// </summary>
        public dateDataTable date { get; private set; }

        /// <summary>
        /// DataSetName is set first, then the 32 tables are added in the order below. No relation
        /// or constraint is added between them here, so this setup never checks one table's rows
        /// against another's.
        /// </summary>
        public gest_comm_j()
        {
            // DataSetName is the root element name used by WriteXml and GetXml and the name
            // written by WriteXmlSchema; without this line it would stay at the framework default
            // NewDataSet.
            DataSetName = "gest_comm_j";
            // Tables.Add links the new table to this DataSet. It throws DuplicateNameException if
            // a table with the same name and namespace is already present, and ArgumentException
            // if the table already belongs to a DataSet. Neither can happen here, because each
            // instance is fresh and every name in this list is distinct. The add order fixes the
            // indexes, from agence at Tables[0] to date at Tables[31].
            Tables.Add(agence = new agenceDataTable());
            Tables.Add(j_agence = new j_agenceDataTable());
            Tables.Add(j_article = new j_articleDataTable());
            Tables.Add(j_Bon_livraison = new j_Bon_livraisonDataTable());
            Tables.Add(j_client_credit = new j_client_creditDataTable());
            Tables.Add(j_conditionnement = new j_conditionnementDataTable());
            Tables.Add(j_couleur = new j_couleurDataTable());
            Tables.Add(j_ecriture_comptable = new j_ecriture_comptableDataTable());
            Tables.Add(j_facture_achat = new j_facture_achatDataTable());
            Tables.Add(j_famille = new j_familleDataTable());
            Tables.Add(j_fournisseur = new j_fournisseurDataTable());
            Tables.Add(j_groupe = new j_groupeDataTable());
            Tables.Add(j_inventaire = new j_inventaireDataTable());
            Tables.Add(j_journal_comptable = new j_journal_comptableDataTable());
            Tables.Add(j_mode_reglement = new j_mode_reglementDataTable());
            Tables.Add(j_personne = new j_personneDataTable());
            Tables.Add(j_plan_analytique = new j_plan_analytiqueDataTable());
            Tables.Add(j_plan_comptable = new j_plan_comptableDataTable());
            Tables.Add(j_prop_vetement = new j_prop_vetementDataTable());
            Tables.Add(j_ref_article = new j_ref_articleDataTable());
            Tables.Add(j_societe = new j_societeDataTable());
            Tables.Add(j_stock_article = new j_stock_articleDataTable());
            // j_stock_article sits at index 21, just before j_stock at 22, so any code that
            // reaches these tables by position rather than by name depends on this order.
            Tables.Add(j_stock = new j_stockDataTable());
            Tables.Add(j_taille = new j_tailleDataTable());
            Tables.Add(j_TVA = new j_TVADataTable());
            Tables.Add(j_unite = new j_uniteDataTable());
            Tables.Add(j_utilisateur = new j_utilisateurDataTable());
            // JOURNAL_TRANSFERT_DONNEES comes after all the j_ tables, at index 27, and is
            // followed by caisse, sous_caisse, PARAMETRAGE and date.
            Tables.Add(JOURNAL_TRANSFERT_DONNEES = new JOURNAL_TRANSFERT_DONNEESDataTable());
            Tables.Add(caisse = new caisseDataTable());
            Tables.Add(sous_caisse = new sous_caisseDataTable());
            Tables.Add(PARAMETRAGE = new PARAMETRAGEDataTable());
            // This is the last add, at index 31. It brings the count to 32, matching the 32
            // adapter classes declared below, one per table name.
            Tables.Add(date = new dateDataTable());
        }
    }
}

namespace BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters
{
    public partial class JOURNAL_TRANSFERT_DONNEESTableAdapter : ClassTableAdapter { public JOURNAL_TRANSFERT_DONNEESTableAdapter() : base("select * from journal_transfert_donnees") { } }
    public partial class PARAMETRAGETableAdapter : ClassTableAdapter { public PARAMETRAGETableAdapter() : base("select * from parametrage") { } }
    public partial class agenceTableAdapter : ClassTableAdapter { public agenceTableAdapter() : base("select * from agence") { } }
    public partial class caisseTableAdapter : ClassTableAdapter { public caisseTableAdapter() : base("select * from caisse") { } }
    public partial class j_Bon_livraisonTableAdapter : ClassTableAdapter { public j_Bon_livraisonTableAdapter() : base("select * from j_bon_livraison") { } }
    public partial class j_TVATableAdapter : ClassTableAdapter { public j_TVATableAdapter() : base("select * from j_tva") { } }
    public partial class j_agenceTableAdapter : ClassTableAdapter { public j_agenceTableAdapter() : base("select * from j_agence") { } }
    public partial class j_articleTableAdapter : ClassTableAdapter { public j_articleTableAdapter() : base("select * from j_article") { } }
    public partial class j_client_creditTableAdapter : ClassTableAdapter { public j_client_creditTableAdapter() : base("select * from j_client_credit") { } }
    public partial class j_conditionnementTableAdapter : ClassTableAdapter { public j_conditionnementTableAdapter() : base("select * from j_conditionnement") { } }
    public partial class j_couleurTableAdapter : ClassTableAdapter { public j_couleurTableAdapter() : base("select * from j_couleur") { } }
    public partial class j_ecriture_comptableTableAdapter : ClassTableAdapter { public j_ecriture_comptableTableAdapter() : base("select * from j_ecriture_comptable") { } }
    public partial class j_facture_achatTableAdapter : ClassTableAdapter { public j_facture_achatTableAdapter() : base("select * from j_facture_achat") { } }
    public partial class j_familleTableAdapter : ClassTableAdapter { public j_familleTableAdapter() : base("select * from j_famille") { } }
    public partial class j_fournisseurTableAdapter : ClassTableAdapter { public j_fournisseurTableAdapter() : base("select * from j_fournisseur") { } }
    public partial class j_groupeTableAdapter : ClassTableAdapter { public j_groupeTableAdapter() : base("select * from j_groupe") { } }
    public partial class j_inventaireTableAdapter : ClassTableAdapter { public j_inventaireTableAdapter() : base("select * from j_inventaire") { } }
    public partial class j_journal_comptableTableAdapter : ClassTableAdapter { public j_journal_comptableTableAdapter() : base("select * from j_journal_comptable") { } }
    public partial class j_mode_reglementTableAdapter : ClassTableAdapter { public j_mode_reglementTableAdapter() : base("select * from j_mode_reglement") { } }
    public partial class j_personneTableAdapter : ClassTableAdapter { public j_personneTableAdapter() : base("select * from j_personne") { } }
    public partial class j_plan_analytiqueTableAdapter : ClassTableAdapter { public j_plan_analytiqueTableAdapter() : base("select * from j_plan_analytique") { } }
    public partial class j_plan_comptableTableAdapter : ClassTableAdapter { public j_plan_comptableTableAdapter() : base("select * from j_plan_comptable") { } }
    public partial class j_prop_vetementTableAdapter : ClassTableAdapter { public j_prop_vetementTableAdapter() : base("select * from j_prop_vetement") { } }
    public partial class j_ref_articleTableAdapter : ClassTableAdapter { public j_ref_articleTableAdapter() : base("select * from j_ref_article") { } }
    public partial class j_societeTableAdapter : ClassTableAdapter { public j_societeTableAdapter() : base("select * from j_societe") { } }
    public partial class j_stockTableAdapter : ClassTableAdapter { public j_stockTableAdapter() : base("select * from j_stock") { } }
    public partial class j_stock_articleTableAdapter : ClassTableAdapter { public j_stock_articleTableAdapter() : base("select * from j_stock_article") { } }
    public partial class j_tailleTableAdapter : ClassTableAdapter { public j_tailleTableAdapter() : base("select * from j_taille") { } }
    public partial class j_uniteTableAdapter : ClassTableAdapter { public j_uniteTableAdapter() : base("select * from j_unite") { } }
    public partial class j_utilisateurTableAdapter : ClassTableAdapter { public j_utilisateurTableAdapter() : base("select * from j_utilisateur") { } }
    public partial class sous_caisseTableAdapter : ClassTableAdapter { public sous_caisseTableAdapter() : base("select * from sous_caisse") { } }
    // la table est fournie par l'appelant (Form_dataset)
    public partial class dateTableAdapter : ClassTableAdapter { public dateTableAdapter() : base(null) { } }
}
