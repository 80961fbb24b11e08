/*
 * Builds the typed DataSet gestion_comm, which holds 89 tables. Each nested class passes only its
 * table name to ClassDataTable, except vente_vetement, which passes it to
 * ClassDataTable<vente_vetementRow>. The constructor creates one instance per class, keeps it in a
 * property that only this class can set, and adds it to Tables. Only rech_article,
 * indice_CARBURANT and indice_CARBURANT_sous_caisse add columns in their own constructors. The
 * DataSet constructor then adds link columns to six tables and defines four relations between
 * them, all without constraints. The first 63 classes, from rech_article to elem_LOT, also expose
 * Count over their rows.
 */
using System;
using System.Data;

namespace BraleZo.GestionCommerciale.datasets
{
    /// <summary>
    /// DataSet typé gestion_comm : une table par table du schéma que le code remplit. Les colonnes
    /// viennent de la requête au remplissage.
    /// </summary>
    public partial class gestion_comm : DataSet
    {
        public partial class rech_articleDataTable : ClassDataTable
        {
            // Les colonnes que le filtre de la recherche d'articles (Form_rech_art_vente.Trier) lit,
            // quel que soit le remplissage choisi : une requête qui n'en rend pas une la laisse vide.
            public rech_articleDataTable() : base("rech_article")
            {
                // Each name is added only when absent, so a column that already exists keeps its
                // own type rather than being replaced. The columns added here are typed string,
                // including art_actif and art_type, so any comparison on them sees text. Because
                // they exist from construction, the table has them before any fill.
                foreach (string c in new[] { "art_libelle", "ra_ref", "art_actif", "art_type" })
                    if (!Columns.Contains(c)) Columns.Add(c, typeof(string));
                // art_id must be an Int32 column when the DataSet constructor builds the
                // rech_article_DateControleStock relation, which pairs it with
                // DateControleStock.sa_art, also Int32. A DataRelation throws
                // InvalidConstraintException when the parent and child types differ, and without
                // this line Columns["art_id"] would be null. If art_id were already present with
                // another type, the Contains check would keep that type and the relation would
                // fail.
                foreach (string c in new[] { "art_id", "sa_stock" })
                    if (!Columns.Contains(c)) Columns.Add(c, typeof(int));
            }
            /// <summary>
            /// Count reads Rows.Count on every call, so it reflects rows added or removed after a
            /// fill. A row marked by Delete() stays in Rows until AcceptChanges: with 5 rows and
            /// one deleted, Count gives 5, then 4 after AcceptChanges, whereas Rows.Remove drops
            /// the row at once. The classes from agence through elem_LOT repeat this property;
            /// those from elem_fac_vente_edit onward declare no Count.
            /// </summary>
            public int Count { get { return Rows.Count; } }
        }
        public partial class agenceDataTable : ClassDataTable { public agenceDataTable() : base("agence") { } public int Count { get { return Rows.Count; } } }
        public partial class articleDataTable : ClassDataTable { public articleDataTable() : base("article") { } public int Count { get { return Rows.Count; } } }
        public partial class bon_liv_venteDataTable : ClassDataTable { public bon_liv_venteDataTable() : base("bon_liv_vente") { } public int Count { get { return Rows.Count; } } }
        public partial class Bon_livraisonDataTable : ClassDataTable { public Bon_livraisonDataTable() : base("Bon_livraison") { } public int Count { get { return Rows.Count; } } }
        public partial class caisseDataTable : ClassDataTable { public caisseDataTable() : base("caisse") { } public int Count { get { return Rows.Count; } } }
        public partial class cheque_encaissDataTable : ClassDataTable { public cheque_encaissDataTable() : base("cheque_encaiss") { } public int Count { get { return Rows.Count; } } }
        public partial class client_creditDataTable : ClassDataTable { public client_creditDataTable() : base("client_credit") { } public int Count { get { return Rows.Count; } } }
        public partial class commentaire_facDataTable : ClassDataTable { public commentaire_facDataTable() : base("commentaire_fac") { } public int Count { get { return Rows.Count; } } }
        public partial class conditionnementDataTable : ClassDataTable { public conditionnementDataTable() : base("conditionnement") { } public int Count { get { return Rows.Count; } } }
        public partial class couleurDataTable : ClassDataTable { public couleurDataTable() : base("couleur") { } public int Count { get { return Rows.Count; } } }
        public partial class dispatchDataTable : ClassDataTable { public dispatchDataTable() : base("dispatch") { } public int Count { get { return Rows.Count; } } }
        public partial class ecriture_comptableDataTable : ClassDataTable { public ecriture_comptableDataTable() : base("ecriture_comptable") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_achatDataTable : ClassDataTable { public elem_achatDataTable() : base("elem_achat") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_bl_facDataTable : ClassDataTable { public elem_bl_facDataTable() : base("elem_bl_fac") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_bl_venteDataTable : ClassDataTable { public elem_bl_venteDataTable() : base("elem_bl_vente") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_bonDataTable : ClassDataTable { public elem_bonDataTable() : base("elem_bon") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_dispatchDataTable : ClassDataTable { public elem_dispatchDataTable() : base("elem_dispatch") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_fac_venteDataTable : ClassDataTable { public elem_fac_venteDataTable() : base("elem_fac_vente") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_inventaireDataTable : ClassDataTable { public elem_inventaireDataTable() : base("elem_inventaire") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_promoDataTable : ClassDataTable { public elem_promoDataTable() : base("elem_promo") { } public int Count { get { return Rows.Count; } } }
        public partial class facture_achatDataTable : ClassDataTable { public facture_achatDataTable() : base("facture_achat") { } public int Count { get { return Rows.Count; } } }
        public partial class facture_venteDataTable : ClassDataTable { public facture_venteDataTable() : base("facture_vente") { } public int Count { get { return Rows.Count; } } }
        public partial class famille_tailleDataTable : ClassDataTable { public famille_tailleDataTable() : base("famille_taille") { } public int Count { get { return Rows.Count; } } }
        public partial class familleDataTable : ClassDataTable { public familleDataTable() : base("famille") { } public int Count { get { return Rows.Count; } } }
        public partial class fournisseurDataTable : ClassDataTable { public fournisseurDataTable() : base("fournisseur") { } public int Count { get { return Rows.Count; } } }
        public partial class groupeDataTable : ClassDataTable { public groupeDataTable() : base("groupe") { } public int Count { get { return Rows.Count; } } }
        public partial class inventaireDataTable : ClassDataTable { public inventaireDataTable() : base("inventaire") { } public int Count { get { return Rows.Count; } } }
        public partial class journal_comptableDataTable : ClassDataTable { public journal_comptableDataTable() : base("journal_comptable") { } public int Count { get { return Rows.Count; } } }
        public partial class JOURNAL_TRANSFERT_DONNEESDataTable : ClassDataTable { public JOURNAL_TRANSFERT_DONNEESDataTable() : base("JOURNAL_TRANSFERT_DONNEES") { } public int Count { get { return Rows.Count; } } }
        public partial class liste_bl_facDataTable : ClassDataTable { public liste_bl_facDataTable() : base("liste_bl_fac") { } public int Count { get { return Rows.Count; } } }
        public partial class magasin_dispatchDataTable : ClassDataTable { public magasin_dispatchDataTable() : base("magasin_dispatch") { } public int Count { get { return Rows.Count; } } }
        public partial class mem_artDataTable : ClassDataTable { public mem_artDataTable() : base("mem_art") { } public int Count { get { return Rows.Count; } } }
        public partial class mem_venteDataTable : ClassDataTable { public mem_venteDataTable() : base("mem_vente") { } public int Count { get { return Rows.Count; } } }
        public partial class mode_reglementDataTable : ClassDataTable { public mode_reglementDataTable() : base("mode_reglement") { } public int Count { get { return Rows.Count; } } }
        public partial class modif_stock_articleDataTable : ClassDataTable { public modif_stock_articleDataTable() : base("modif_stock_article") { } public int Count { get { return Rows.Count; } } }
        public partial class PARAMETRAGEDataTable : ClassDataTable { public PARAMETRAGEDataTable() : base("PARAMETRAGE") { } public int Count { get { return Rows.Count; } } }
        public partial class personneDataTable : ClassDataTable { public personneDataTable() : base("personne") { } public int Count { get { return Rows.Count; } } }
        public partial class plan_analytiqueDataTable : ClassDataTable { public plan_analytiqueDataTable() : base("plan_analytique") { } public int Count { get { return Rows.Count; } } }
        public partial class plan_comptableDataTable : ClassDataTable { public plan_comptableDataTable() : base("plan_comptable") { } public int Count { get { return Rows.Count; } } }
        public partial class promotionDataTable : ClassDataTable { public promotionDataTable() : base("promotion") { } public int Count { get { return Rows.Count; } } }
        public partial class prop_vetementDataTable : ClassDataTable { public prop_vetementDataTable() : base("prop_vetement") { } public int Count { get { return Rows.Count; } } }
        public partial class ref_articleDataTable : ClassDataTable { public ref_articleDataTable() : base("ref_article") { } public int Count { get { return Rows.Count; } } }
        public partial class reglementDataTable : ClassDataTable { public reglementDataTable() : base("reglement") { } public int Count { get { return Rows.Count; } } }
        public partial class remise_clientDataTable : ClassDataTable { public remise_clientDataTable() : base("remise_client") { } public int Count { get { return Rows.Count; } } }
        public partial class societeDataTable : ClassDataTable { public societeDataTable() : base("societe") { } public int Count { get { return Rows.Count; } } }
        public partial class sous_caisseDataTable : ClassDataTable { public sous_caisseDataTable() : base("sous_caisse") { } public int Count { get { return Rows.Count; } } }
        public partial class stock_articleDataTable : ClassDataTable { public stock_articleDataTable() : base("stock_article") { } public int Count { get { return Rows.Count; } } }
        public partial class stockDataTable : ClassDataTable { public stockDataTable() : base("stock") { } public int Count { get { return Rows.Count; } } }
        public partial class tailleDataTable : ClassDataTable { public tailleDataTable() : base("taille") { } public int Count { get { return Rows.Count; } } }
        public partial class transfert_articleDataTable : ClassDataTable { public transfert_articleDataTable() : base("transfert_article") { } public int Count { get { return Rows.Count; } } }
        public partial class TVADataTable : ClassDataTable { public TVADataTable() : base("TVA") { } public int Count { get { return Rows.Count; } } }
        public partial class uniteDataTable : ClassDataTable { public uniteDataTable() : base("unite") { } public int Count { get { return Rows.Count; } } }
        public partial class utilisateurDataTable : ClassDataTable { public utilisateurDataTable() : base("utilisateur") { } public int Count { get { return Rows.Count; } } }
        public partial class vente_vetementDataTable : ClassDataTable<vente_vetementRow> { public vente_vetementDataTable() : base("vente_vetement") { } public int Count { get { return Rows.Count; } } }
        public partial class venteDataTable : ClassDataTable { public venteDataTable() : base("vente") { } public int Count { get { return Rows.Count; } } }
        public partial class exercice_comptableDataTable : ClassDataTable { public exercice_comptableDataTable() : base("exercice_comptable") { } public int Count { get { return Rows.Count; } } }
        public partial class client_credit_soldeDataTable : ClassDataTable { public client_credit_soldeDataTable() : base("client_credit_solde") { } public int Count { get { return Rows.Count; } } }
        public partial class mvt_caisseDataTable : ClassDataTable { public mvt_caisseDataTable() : base("mvt_caisse") { } public int Count { get { return Rows.Count; } } }
        public partial class BANQUE_societeDataTable : ClassDataTable { public BANQUE_societeDataTable() : base("BANQUE_societe") { } public int Count { get { return Rows.Count; } } }
        public partial class un_articleDataTable : ClassDataTable { public un_articleDataTable() : base("un_article") { } public int Count { get { return Rows.Count; } } }
        public partial class indice_CARBURANTDataTable : ClassDataTable { public indice_CARBURANTDataTable() : base("indice_CARBURANT") { Columns.Add("art_id", typeof(int)); Columns.Add("art_libelle", typeof(string)); Columns.Add("vente", typeof(decimal)); Columns.Add("Vérif", typeof(decimal)); } public int Count { get { return Rows.Count; } } }
        public partial class elem_LOTDataTable : ClassDataTable { public elem_LOTDataTable() : base("elem_LOT") { } public int Count { get { return Rows.Count; } } }
        public partial class elem_fac_vente_editDataTable : ClassDataTable { public elem_fac_vente_editDataTable() : base("elem_fac_vente_edit") { } }
        public partial class rech_art_refDataTable : ClassDataTable { public rech_art_refDataTable() : base("rech_art_ref") { } }
        public partial class transaction_tag_melverioDataTable : ClassDataTable { public transaction_tag_melverioDataTable() : base("transaction_tag_melverio") { } }
        public partial class DateControleStockDataTable : ClassDataTable { public DateControleStockDataTable() : base("DateControleStock") { } }
        public partial class regionDataTable : ClassDataTable { public regionDataTable() : base("region") { } }
        public partial class referenceDataTable : ClassDataTable { public referenceDataTable() : base("reference") { } }
        public partial class Ordre_reparationDataTable : ClassDataTable { public Ordre_reparationDataTable() : base("Ordre_reparation") { } }
        public partial class veh_marqueDataTable : ClassDataTable { public veh_marqueDataTable() : base("veh_marque") { } }
        public partial class veh_modeleDataTable : ClassDataTable { public veh_modeleDataTable() : base("veh_modele") { } }
        public partial class vehicule_cliDataTable : ClassDataTable { public vehicule_cliDataTable() : base("vehicule_cli") { } }
        public partial class veh_typeDataTable : ClassDataTable { public veh_typeDataTable() : base("veh_type") { } }
        public partial class vente_familleDataTable : ClassDataTable { public vente_familleDataTable() : base("vente_famille") { } }
        public partial class vente_articleDataTable : ClassDataTable { public vente_articleDataTable() : base("vente_article") { } }
        public partial class vente_groupeDataTable : ClassDataTable { public vente_groupeDataTable() : base("vente_groupe") { } }
        public partial class vente_famille_groupeDataTable : ClassDataTable { public vente_famille_groupeDataTable() : base("vente_famille_groupe") { } }
        public partial class stock_minDataTable : ClassDataTable { public stock_minDataTable() : base("stock_min") { } }
        public partial class remise_en_cuveDataTable : ClassDataTable { public remise_en_cuveDataTable() : base("remise_en_cuve") { } }
        public partial class image_articleDataTable : ClassDataTable { public image_articleDataTable() : base("image_article") { } }
        public partial class prix_venteDataTable : ClassDataTable { public prix_venteDataTable() : base("prix_vente") { } }
        public partial class client_blDataTable : ClassDataTable { public client_blDataTable() : base("client_bl") { } }
        public partial class bon_liv_non_facDataTable : ClassDataTable { public bon_liv_non_facDataTable() : base("bon_liv_non_fac") { } }
        public partial class bon_liv_vente1DataTable : ClassDataTable { public bon_liv_vente1DataTable() : base("bon_liv_vente1") { } }
        public partial class vente1DataTable : ClassDataTable { public vente1DataTable() : base("vente1") { } }
        public partial class suivi_articleDataTable : ClassDataTable { public suivi_articleDataTable() : base("suivi_article") { } }
        public partial class indice_CARBURANT_sous_caisseDataTable : ClassDataTable { public indice_CARBURANT_sous_caisseDataTable() : base("indice_CARBURANT_sous_caisse")
        {
            // Unlike rech_article, these adds have no Contains check, so each name must still be
            // free when they run or Columns.Add throws DuplicateNameException. The columns are
            // appended in the order written, after any column already in the table.
            Columns.Add("ic_caisse", typeof(int)); Columns.Add("art_id", typeof(int)); Columns.Add("art_libelle", typeof(string)); Columns.Add("ic_index1", typeof(decimal));
            // ic_index1 and ic_index2 are decimal and ic_nb is Int32. With art_id, art_libelle,
            // vente and Vérif, this table carries the same four names and types as
            // indice_CARBURANT, plus ic_caisse and the three ic_ columns.
            Columns.Add("ic_index2", typeof(decimal)); Columns.Add("ic_nb", typeof(int)); Columns.Add("vente", typeof(decimal)); Columns.Add("Vérif", typeof(decimal));
        } }
        public partial class vente_article_tailleDataTable : ClassDataTable { public vente_article_tailleDataTable() : base("vente_article_taille") { } }

        /// <summary>
        /// Every table property has a private setter and is assigned once in the constructor, so
        /// the object returned here is the one at Tables[0] for the life of the DataSet.
        /// </summary>
        public rech_articleDataTable rech_article { get; private set; }
        public agenceDataTable agence { get; private set; }
        public articleDataTable article { get; private set; }
        public bon_liv_venteDataTable bon_liv_vente { get; private set; }
        public Bon_livraisonDataTable Bon_livraison { get; private set; }
        public caisseDataTable caisse { get; private set; }
        public cheque_encaissDataTable cheque_encaiss { get; private set; }
        public client_creditDataTable client_credit { get; private set; }
        public commentaire_facDataTable commentaire_fac { get; private set; }
        public conditionnementDataTable conditionnement { get; private set; }
        public couleurDataTable couleur { get; private set; }
        public dispatchDataTable dispatch { get; private set; }
        public ecriture_comptableDataTable ecriture_comptable { get; private set; }
        public elem_achatDataTable elem_achat { get; private set; }
        public elem_bl_facDataTable elem_bl_fac { get; private set; }
        public elem_bl_venteDataTable elem_bl_vente { get; private set; }
        public elem_bonDataTable elem_bon { get; private set; }
        public elem_dispatchDataTable elem_dispatch { get; private set; }
        public elem_fac_venteDataTable elem_fac_vente { get; private set; }
        public elem_inventaireDataTable elem_inventaire { get; private set; }
        public elem_promoDataTable elem_promo { get; private set; }
        public facture_achatDataTable facture_achat { get; private set; }
        public facture_venteDataTable facture_vente { get; private set; }
        public famille_tailleDataTable famille_taille { get; private set; }
        public familleDataTable famille { get; private set; }
        /// <summary>
        /// The fournisseur class also overrides OnPropertyChanging to add a pers_nom string column
        /// when TableName changes while the table has no column. The same pattern adds id and date
        /// to liste_bl_fac and fam_libelle to famille.
        /// </summary>
        public fournisseurDataTable fournisseur { get; private set; }
        public groupeDataTable groupe { get; private set; }
        public inventaireDataTable inventaire { get; private set; }
        public journal_comptableDataTable journal_comptable { get; private set; }
        public JOURNAL_TRANSFERT_DONNEESDataTable JOURNAL_TRANSFERT_DONNEES { get; private set; }
        public liste_bl_facDataTable liste_bl_fac { get; private set; }
        public magasin_dispatchDataTable magasin_dispatch { get; private set; }
        public mem_artDataTable mem_art { get; private set; }
        public mem_venteDataTable mem_vente { get; private set; }
        public mode_reglementDataTable mode_reglement { get; private set; }
        public modif_stock_articleDataTable modif_stock_article { get; private set; }
        public PARAMETRAGEDataTable PARAMETRAGE { get; private set; }
        public personneDataTable personne { get; private set; }
        public plan_analytiqueDataTable plan_analytique { get; private set; }
        public plan_comptableDataTable plan_comptable { get; private set; }
        public promotionDataTable promotion { get; private set; }
        public prop_vetementDataTable prop_vetement { get; private set; }
        public ref_articleDataTable ref_article { get; private set; }
        public reglementDataTable reglement { get; private set; }
        public remise_clientDataTable remise_client { get; private set; }
        public societeDataTable societe { get; private set; }
        public sous_caisseDataTable sous_caisse { get; private set; }
        public stock_articleDataTable stock_article { get; private set; }
        public stockDataTable stock { get; private set; }
        public tailleDataTable taille { get; private set; }
        public transfert_articleDataTable transfert_article { get; private set; }
        public TVADataTable TVA { get; private set; }
        public uniteDataTable unite { get; private set; }
        public utilisateurDataTable utilisateur { get; private set; }
        /// <summary>
        /// This is the only table whose class derives from ClassDataTable&lt;vente_vetementRow&gt;
        /// instead of ClassDataTable; it still declares Count like its neighbours.
        /// </summary>
        public vente_vetementDataTable vente_vetement { get; private set; }
        public venteDataTable vente { get; private set; }
        public exercice_comptableDataTable exercice_comptable { get; private set; }
        public client_credit_soldeDataTable client_credit_solde { get; private set; }
        public mvt_caisseDataTable mvt_caisse { get; private set; }
        public BANQUE_societeDataTable BANQUE_societe { get; private set; }
        public un_articleDataTable un_article { get; private set; }
        /// <summary>
        /// Its class adds four columns in its constructor: art_id as Int32, art_libelle as string,
        /// and vente and Vérif as decimal. Vérif contains an accented letter, so a lookup by name
        /// must spell it with that accent.
        /// </summary>
        public indice_CARBURANTDataTable indice_CARBURANT { get; private set; }
        public elem_LOTDataTable elem_LOT { get; private set; }
        public elem_fac_vente_editDataTable elem_fac_vente_edit { get; private set; }
        public rech_art_refDataTable rech_art_ref { get; private set; }
        public transaction_tag_melverioDataTable transaction_tag_melverio { get; private set; }
        /// <summary>
        /// DateControleStock gets its sa_art column only near the end of the constructor, after its
        /// Tables.Add.
        /// </summary>
        public DateControleStockDataTable DateControleStock { get; private set; }
        public regionDataTable region { get; private set; }
        public referenceDataTable reference { get; private set; }
        public Ordre_reparationDataTable Ordre_reparation { get; private set; }
        public veh_marqueDataTable veh_marque { get; private set; }
        public veh_modeleDataTable veh_modele { get; private set; }
        public vehicule_cliDataTable vehicule_cli { get; private set; }
        public veh_typeDataTable veh_type { get; private set; }
        public vente_familleDataTable vente_famille { get; private set; }
        public vente_articleDataTable vente_article { get; private set; }
        public vente_groupeDataTable vente_groupe { get; private set; }
        public vente_famille_groupeDataTable vente_famille_groupe { get; private set; }
        public stock_minDataTable stock_min { get; private set; }
        public remise_en_cuveDataTable remise_en_cuve { get; private set; }
        public image_articleDataTable image_article { get; private set; }
        public prix_venteDataTable prix_vente { get; private set; }
        /// <summary>
        /// client_bl, bon_liv_vente1 and vente1 receive their link columns at the end of the
        /// constructor, after all 89 tables are in place.
        /// </summary>
        public client_blDataTable client_bl { get; private set; }
        public bon_liv_non_facDataTable bon_liv_non_fac { get; private set; }
        public bon_liv_vente1DataTable bon_liv_vente1 { get; private set; }
        public vente1DataTable vente1 { get; private set; }
        public suivi_articleDataTable suivi_article { get; private set; }
        public indice_CARBURANT_sous_caisseDataTable indice_CARBURANT_sous_caisse { get; private set; }
        public vente_article_tailleDataTable vente_article_taille { get; private set; }

        /// <summary>
        /// The order of steps matters: all tables are added to Tables first, then the link columns,
        /// then the relations. DataRelation needs both columns to exist, since Columns[name]
        /// returns null otherwise, and Relations.Add rejects tables that do not belong to this
        /// DataSet. Moving any Relations.Add above the Tables.Add or Columns.Add it depends on
        /// makes the constructor throw.
        /// </summary>
        public gestion_comm()
        {
            // This is the root element name for WriteXml and GetXml and the schema name for
            // WriteXmlSchema; if left unset it would be NewDataSet.
            DataSetName = "gestion_comm";
            // rech_article goes first, at Tables[0], and its constructor has already added the
            // art_id column that a relation needs further down. Tables.Add throws
            // DuplicateNameException on a repeated table name, so each name in this list must stay
            // unique.
            Tables.Add(rech_article = new rech_articleDataTable());
            Tables.Add(agence = new agenceDataTable());
            Tables.Add(article = new articleDataTable());
            Tables.Add(bon_liv_vente = new bon_liv_venteDataTable());
            Tables.Add(Bon_livraison = new Bon_livraisonDataTable());
            Tables.Add(caisse = new caisseDataTable());
            Tables.Add(cheque_encaiss = new cheque_encaissDataTable());
            Tables.Add(client_credit = new client_creditDataTable());
            Tables.Add(commentaire_fac = new commentaire_facDataTable());
            Tables.Add(conditionnement = new conditionnementDataTable());
            Tables.Add(couleur = new couleurDataTable());
            Tables.Add(dispatch = new dispatchDataTable());
            Tables.Add(ecriture_comptable = new ecriture_comptableDataTable());
            Tables.Add(elem_achat = new elem_achatDataTable());
            Tables.Add(elem_bl_fac = new elem_bl_facDataTable());
            Tables.Add(elem_bl_vente = new elem_bl_venteDataTable());
            Tables.Add(elem_bon = new elem_bonDataTable());
            Tables.Add(elem_dispatch = new elem_dispatchDataTable());
            Tables.Add(elem_fac_vente = new elem_fac_venteDataTable());
            Tables.Add(elem_inventaire = new elem_inventaireDataTable());
            Tables.Add(elem_promo = new elem_promoDataTable());
            Tables.Add(facture_achat = new facture_achatDataTable());
            Tables.Add(facture_vente = new facture_venteDataTable());
            Tables.Add(famille_taille = new famille_tailleDataTable());
            Tables.Add(famille = new familleDataTable());
            Tables.Add(fournisseur = new fournisseurDataTable());
            Tables.Add(groupe = new groupeDataTable());
            Tables.Add(inventaire = new inventaireDataTable());
            Tables.Add(journal_comptable = new journal_comptableDataTable());
            Tables.Add(JOURNAL_TRANSFERT_DONNEES = new JOURNAL_TRANSFERT_DONNEESDataTable());
            Tables.Add(liste_bl_fac = new liste_bl_facDataTable());
            Tables.Add(magasin_dispatch = new magasin_dispatchDataTable());
            Tables.Add(mem_art = new mem_artDataTable());
            Tables.Add(mem_vente = new mem_venteDataTable());
            Tables.Add(mode_reglement = new mode_reglementDataTable());
            Tables.Add(modif_stock_article = new modif_stock_articleDataTable());
            Tables.Add(PARAMETRAGE = new PARAMETRAGEDataTable());
            Tables.Add(personne = new personneDataTable());
            Tables.Add(plan_analytique = new plan_analytiqueDataTable());
            Tables.Add(plan_comptable = new plan_comptableDataTable());
            Tables.Add(promotion = new promotionDataTable());
            Tables.Add(prop_vetement = new prop_vetementDataTable());
            Tables.Add(ref_article = new ref_articleDataTable());
            Tables.Add(reglement = new reglementDataTable());
            Tables.Add(remise_client = new remise_clientDataTable());
            Tables.Add(societe = new societeDataTable());
            Tables.Add(sous_caisse = new sous_caisseDataTable());
            Tables.Add(stock_article = new stock_articleDataTable());
            Tables.Add(stock = new stockDataTable());
            Tables.Add(taille = new tailleDataTable());
            Tables.Add(transfert_article = new transfert_articleDataTable());
            Tables.Add(TVA = new TVADataTable());
            Tables.Add(unite = new uniteDataTable());
            Tables.Add(utilisateur = new utilisateurDataTable());
            Tables.Add(vente_vetement = new vente_vetementDataTable());
            Tables.Add(vente = new venteDataTable());
            Tables.Add(exercice_comptable = new exercice_comptableDataTable());
            Tables.Add(client_credit_solde = new client_credit_soldeDataTable());
            Tables.Add(mvt_caisse = new mvt_caisseDataTable());
            Tables.Add(BANQUE_societe = new BANQUE_societeDataTable());
            Tables.Add(un_article = new un_articleDataTable());
            // indice_CARBURANT sits at Tables[61] and arrives with its four columns already in
            // place.
            Tables.Add(indice_CARBURANT = new indice_CARBURANTDataTable());
            Tables.Add(elem_LOT = new elem_LOTDataTable());
            Tables.Add(elem_fac_vente_edit = new elem_fac_vente_editDataTable());
            Tables.Add(rech_art_ref = new rech_art_refDataTable());
            Tables.Add(transaction_tag_melverio = new transaction_tag_melverioDataTable());
            Tables.Add(DateControleStock = new DateControleStockDataTable());
            Tables.Add(region = new regionDataTable());
            Tables.Add(reference = new referenceDataTable());
            Tables.Add(Ordre_reparation = new Ordre_reparationDataTable());
            Tables.Add(veh_marque = new veh_marqueDataTable());
            Tables.Add(veh_modele = new veh_modeleDataTable());
            Tables.Add(vehicule_cli = new vehicule_cliDataTable());
            Tables.Add(veh_type = new veh_typeDataTable());
            Tables.Add(vente_famille = new vente_familleDataTable());
            Tables.Add(vente_article = new vente_articleDataTable());
            Tables.Add(vente_groupe = new vente_groupeDataTable());
            Tables.Add(vente_famille_groupe = new vente_famille_groupeDataTable());
            Tables.Add(stock_min = new stock_minDataTable());
            Tables.Add(remise_en_cuve = new remise_en_cuveDataTable());
            Tables.Add(image_article = new image_articleDataTable());
            Tables.Add(prix_vente = new prix_venteDataTable());
            Tables.Add(client_bl = new client_blDataTable());
            Tables.Add(bon_liv_non_fac = new bon_liv_non_facDataTable());
            Tables.Add(bon_liv_vente1 = new bon_liv_vente1DataTable());
            Tables.Add(vente1 = new vente1DataTable());
            Tables.Add(suivi_article = new suivi_articleDataTable());
            // This is index 87. Its eight columns were added by its constructor before this call,
            // so they belong to the table from the moment it joins the DataSet.
            Tables.Add(indice_CARBURANT_sous_caisse = new indice_CARBURANT_sous_caisseDataTable());
            // This is the last of the 89 adds, at index 88, matching the 89 properties declared
            // above.
            Tables.Add(vente_article_taille = new vente_article_tailleDataTable());
            // La facturation des bons de livraison (Form_control_bl_cli_par_bon) : les bons d'un client sous sa ligne, les ventes d'un bon sous le bon.
            client_bl.Columns.Add("cc_id", typeof(long));
            // blv_cli is Int64, like client_bl.cc_id above it. The FK_client_bl_bon_liv_vente1
            // relation requires parent and child to share a DataType, so changing only one of them
            // to int makes Relations.Add throw InvalidConstraintException.
            bon_liv_vente1.Columns.Add("blv_cli", typeof(long));
            // blv_id is the parent side for vente1.v_bl, and both are Int32.
            bon_liv_vente1.Columns.Add("blv_id", typeof(int));
            // v_bl is the child column, so a vente1 row whose v_bl is DBNull has no parent through
            // the relation.
            vente1.Columns.Add("v_bl", typeof(int));
            // The final false sets createConstraints to false, so no UniqueConstraint is put on
            // cc_id and no ForeignKeyConstraint on blv_cli. Duplicates and orphans therefore load
            // without error, and navigation matches by value alone. For example, one client_bl row
            // with cc_id 7 and bon_liv_vente1 rows with blv_cli 7, 7 and 9 give GetChildRows two
            // rows for the client, while the row with 9 has a null GetParentRow. Columns used by a
            // relation cannot be removed while it exists.
            Relations.Add("FK_client_bl_bon_liv_vente1", client_bl.Columns["cc_id"], bon_liv_vente1.Columns["blv_cli"], false);
            // Through vente_ref_bl5, a bon_liv_vente1 row with blv_id 41 returns the vente1 rows
            // whose v_bl is 41. This relation is also created without constraints, so blv_id may
            // repeat. Relation names must be unique within Relations, or Add throws
            // DuplicateNameException.
            Relations.Add("vente_ref_bl5", bon_liv_vente1.Columns["blv_id"], vente1.Columns["v_bl"], false);
            // Les dates de contrôle de la recherche d'articles (Form_rech_art_vente) : celles de chaque article sous sa ligne.
            DateControleStock.Columns.Add("sa_art", typeof(int));
            // The parent column art_id comes from the rech_article constructor and the child
            // sa_art is added on the line above, both Int32. Without constraints, a
            // DateControleStock row whose sa_art matches no search row is kept. With art_id 12 and
            // sa_art values 12, 12 and 30, GetChildRows returns two rows, and a search row whose
            // art_id is DBNull gets none.
            Relations.Add("rech_article_DateControleStock", rech_article.Columns["art_id"], DateControleStock.Columns["sa_art"], false);
            // Les ventes par groupe (Form_ventes_groupe_periode) : les familles du groupe sous sa ligne.
            vente_groupe.Columns.Add("groupe_id", typeof(short));
            // fam_groupe is Int16, like vente_groupe.groupe_id, and both sides of the
            // famille_ref_groupe relation must keep the same type.
            vente_famille_groupe.Columns.Add("fam_groupe", typeof(short));
            // Because both columns are Int16, neither can store a value above 32767 or below
            // -32768; assigning 40000 to groupe_id throws ArgumentException. Like the other
            // relations, this one creates no constraint, so a family whose fam_groupe matches no
            // group row stays in the table with a null parent.
            Relations.Add("famille_ref_groupe", vente_groupe.Columns["groupe_id"], vente_famille_groupe.Columns["fam_groupe"], false);
        }
    }
}
