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
        public partial class rech_articleDataTable : DataTable { public rech_articleDataTable() : base("rech_article") { } }
        public partial class agenceDataTable : DataTable { public agenceDataTable() : base("agence") { } }
        public partial class articleDataTable : DataTable { public articleDataTable() : base("article") { } }
        public partial class bon_liv_venteDataTable : DataTable { public bon_liv_venteDataTable() : base("bon_liv_vente") { } }
        public partial class Bon_livraisonDataTable : DataTable { public Bon_livraisonDataTable() : base("Bon_livraison") { } }
        public partial class caisseDataTable : DataTable { public caisseDataTable() : base("caisse") { } }
        public partial class cheque_encaissDataTable : DataTable { public cheque_encaissDataTable() : base("cheque_encaiss") { } }
        public partial class client_creditDataTable : DataTable { public client_creditDataTable() : base("client_credit") { } }
        public partial class commentaire_facDataTable : DataTable { public commentaire_facDataTable() : base("commentaire_fac") { } }
        public partial class conditionnementDataTable : DataTable { public conditionnementDataTable() : base("conditionnement") { } }
        public partial class couleurDataTable : DataTable { public couleurDataTable() : base("couleur") { } }
        public partial class dispatchDataTable : DataTable { public dispatchDataTable() : base("dispatch") { } }
        public partial class ecriture_comptableDataTable : DataTable { public ecriture_comptableDataTable() : base("ecriture_comptable") { } }
        public partial class elem_achatDataTable : DataTable { public elem_achatDataTable() : base("elem_achat") { } }
        public partial class elem_bl_facDataTable : DataTable { public elem_bl_facDataTable() : base("elem_bl_fac") { } }
        public partial class elem_bl_venteDataTable : DataTable { public elem_bl_venteDataTable() : base("elem_bl_vente") { } }
        public partial class elem_bonDataTable : DataTable { public elem_bonDataTable() : base("elem_bon") { } }
        public partial class elem_dispatchDataTable : DataTable { public elem_dispatchDataTable() : base("elem_dispatch") { } }
        public partial class elem_fac_venteDataTable : DataTable { public elem_fac_venteDataTable() : base("elem_fac_vente") { } }
        public partial class elem_inventaireDataTable : DataTable { public elem_inventaireDataTable() : base("elem_inventaire") { } }
        public partial class elem_promoDataTable : DataTable { public elem_promoDataTable() : base("elem_promo") { } }
        public partial class facture_achatDataTable : DataTable { public facture_achatDataTable() : base("facture_achat") { } }
        public partial class facture_venteDataTable : DataTable { public facture_venteDataTable() : base("facture_vente") { } }
        public partial class famille_tailleDataTable : DataTable { public famille_tailleDataTable() : base("famille_taille") { } }
        public partial class familleDataTable : DataTable { public familleDataTable() : base("famille") { } }
        public partial class fournisseurDataTable : DataTable { public fournisseurDataTable() : base("fournisseur") { } }
        public partial class groupeDataTable : DataTable { public groupeDataTable() : base("groupe") { } }
        public partial class inventaireDataTable : DataTable { public inventaireDataTable() : base("inventaire") { } }
        public partial class journal_comptableDataTable : DataTable { public journal_comptableDataTable() : base("journal_comptable") { } }
        public partial class JOURNAL_TRANSFERT_DONNEESDataTable : DataTable { public JOURNAL_TRANSFERT_DONNEESDataTable() : base("JOURNAL_TRANSFERT_DONNEES") { } }
        public partial class liste_bl_facDataTable : DataTable { public liste_bl_facDataTable() : base("liste_bl_fac") { } }
        public partial class magasin_dispatchDataTable : DataTable { public magasin_dispatchDataTable() : base("magasin_dispatch") { } }
        public partial class mem_artDataTable : DataTable { public mem_artDataTable() : base("mem_art") { } }
        public partial class mem_venteDataTable : DataTable { public mem_venteDataTable() : base("mem_vente") { } }
        public partial class mode_reglementDataTable : DataTable { public mode_reglementDataTable() : base("mode_reglement") { } }
        public partial class modif_stock_articleDataTable : DataTable { public modif_stock_articleDataTable() : base("modif_stock_article") { } }
        public partial class PARAMETRAGEDataTable : DataTable { public PARAMETRAGEDataTable() : base("PARAMETRAGE") { } }
        public partial class personneDataTable : DataTable { public personneDataTable() : base("personne") { } }
        public partial class plan_analytiqueDataTable : DataTable { public plan_analytiqueDataTable() : base("plan_analytique") { } }
        public partial class plan_comptableDataTable : DataTable { public plan_comptableDataTable() : base("plan_comptable") { } }
        public partial class promotionDataTable : DataTable { public promotionDataTable() : base("promotion") { } }
        public partial class prop_vetementDataTable : DataTable { public prop_vetementDataTable() : base("prop_vetement") { } }
        public partial class ref_articleDataTable : DataTable { public ref_articleDataTable() : base("ref_article") { } }
        public partial class reglementDataTable : DataTable { public reglementDataTable() : base("reglement") { } }
        public partial class remise_clientDataTable : DataTable { public remise_clientDataTable() : base("remise_client") { } }
        public partial class societeDataTable : DataTable { public societeDataTable() : base("societe") { } }
        public partial class sous_caisseDataTable : DataTable { public sous_caisseDataTable() : base("sous_caisse") { } }
        public partial class stock_articleDataTable : DataTable { public stock_articleDataTable() : base("stock_article") { } }
        public partial class stockDataTable : DataTable { public stockDataTable() : base("stock") { } }
        public partial class tailleDataTable : DataTable { public tailleDataTable() : base("taille") { } }
        public partial class transfert_articleDataTable : DataTable { public transfert_articleDataTable() : base("transfert_article") { } }
        public partial class TVADataTable : DataTable { public TVADataTable() : base("TVA") { } }
        public partial class uniteDataTable : DataTable { public uniteDataTable() : base("unite") { } }
        public partial class utilisateurDataTable : DataTable { public utilisateurDataTable() : base("utilisateur") { } }
        public partial class vente_vetementDataTable : DataTable { public vente_vetementDataTable() : base("vente_vetement") { } }
        public partial class venteDataTable : DataTable { public venteDataTable() : base("vente") { } }
        public partial class exercice_comptableDataTable : DataTable { public exercice_comptableDataTable() : base("exercice_comptable") { } }
        public partial class client_credit_soldeDataTable : DataTable { public client_credit_soldeDataTable() : base("client_credit_solde") { } }
        public partial class mvt_caisseDataTable : DataTable { public mvt_caisseDataTable() : base("mvt_caisse") { } }
        public partial class BANQUE_societeDataTable : DataTable { public BANQUE_societeDataTable() : base("BANQUE_societe") { } }
        public partial class un_articleDataTable : DataTable { public un_articleDataTable() : base("un_article") { } }
        public partial class indice_CARBURANTDataTable : DataTable { public indice_CARBURANTDataTable() : base("indice_CARBURANT") { } }
        public partial class elem_LOTDataTable : DataTable { public elem_LOTDataTable() : base("elem_LOT") { } }

        private rech_articleDataTable _rech_article;
        public rech_articleDataTable rech_article { get { if (_rech_article == null) { _rech_article = new rech_articleDataTable(); Tables.Add(_rech_article); } return _rech_article; } }
        private agenceDataTable _agence;
        public agenceDataTable agence { get { if (_agence == null) { _agence = new agenceDataTable(); Tables.Add(_agence); } return _agence; } }
        private articleDataTable _article;
        public articleDataTable article { get { if (_article == null) { _article = new articleDataTable(); Tables.Add(_article); } return _article; } }
        private bon_liv_venteDataTable _bon_liv_vente;
        public bon_liv_venteDataTable bon_liv_vente { get { if (_bon_liv_vente == null) { _bon_liv_vente = new bon_liv_venteDataTable(); Tables.Add(_bon_liv_vente); } return _bon_liv_vente; } }
        private Bon_livraisonDataTable _Bon_livraison;
        public Bon_livraisonDataTable Bon_livraison { get { if (_Bon_livraison == null) { _Bon_livraison = new Bon_livraisonDataTable(); Tables.Add(_Bon_livraison); } return _Bon_livraison; } }
        private caisseDataTable _caisse;
        public caisseDataTable caisse { get { if (_caisse == null) { _caisse = new caisseDataTable(); Tables.Add(_caisse); } return _caisse; } }
        private cheque_encaissDataTable _cheque_encaiss;
        public cheque_encaissDataTable cheque_encaiss { get { if (_cheque_encaiss == null) { _cheque_encaiss = new cheque_encaissDataTable(); Tables.Add(_cheque_encaiss); } return _cheque_encaiss; } }
        private client_creditDataTable _client_credit;
        public client_creditDataTable client_credit { get { if (_client_credit == null) { _client_credit = new client_creditDataTable(); Tables.Add(_client_credit); } return _client_credit; } }
        private commentaire_facDataTable _commentaire_fac;
        public commentaire_facDataTable commentaire_fac { get { if (_commentaire_fac == null) { _commentaire_fac = new commentaire_facDataTable(); Tables.Add(_commentaire_fac); } return _commentaire_fac; } }
        private conditionnementDataTable _conditionnement;
        public conditionnementDataTable conditionnement { get { if (_conditionnement == null) { _conditionnement = new conditionnementDataTable(); Tables.Add(_conditionnement); } return _conditionnement; } }
        private couleurDataTable _couleur;
        public couleurDataTable couleur { get { if (_couleur == null) { _couleur = new couleurDataTable(); Tables.Add(_couleur); } return _couleur; } }
        private dispatchDataTable _dispatch;
        public dispatchDataTable dispatch { get { if (_dispatch == null) { _dispatch = new dispatchDataTable(); Tables.Add(_dispatch); } return _dispatch; } }
        private ecriture_comptableDataTable _ecriture_comptable;
        public ecriture_comptableDataTable ecriture_comptable { get { if (_ecriture_comptable == null) { _ecriture_comptable = new ecriture_comptableDataTable(); Tables.Add(_ecriture_comptable); } return _ecriture_comptable; } }
        private elem_achatDataTable _elem_achat;
        public elem_achatDataTable elem_achat { get { if (_elem_achat == null) { _elem_achat = new elem_achatDataTable(); Tables.Add(_elem_achat); } return _elem_achat; } }
        private elem_bl_facDataTable _elem_bl_fac;
        public elem_bl_facDataTable elem_bl_fac { get { if (_elem_bl_fac == null) { _elem_bl_fac = new elem_bl_facDataTable(); Tables.Add(_elem_bl_fac); } return _elem_bl_fac; } }
        private elem_bl_venteDataTable _elem_bl_vente;
        public elem_bl_venteDataTable elem_bl_vente { get { if (_elem_bl_vente == null) { _elem_bl_vente = new elem_bl_venteDataTable(); Tables.Add(_elem_bl_vente); } return _elem_bl_vente; } }
        private elem_bonDataTable _elem_bon;
        public elem_bonDataTable elem_bon { get { if (_elem_bon == null) { _elem_bon = new elem_bonDataTable(); Tables.Add(_elem_bon); } return _elem_bon; } }
        private elem_dispatchDataTable _elem_dispatch;
        public elem_dispatchDataTable elem_dispatch { get { if (_elem_dispatch == null) { _elem_dispatch = new elem_dispatchDataTable(); Tables.Add(_elem_dispatch); } return _elem_dispatch; } }
        private elem_fac_venteDataTable _elem_fac_vente;
        public elem_fac_venteDataTable elem_fac_vente { get { if (_elem_fac_vente == null) { _elem_fac_vente = new elem_fac_venteDataTable(); Tables.Add(_elem_fac_vente); } return _elem_fac_vente; } }
        private elem_inventaireDataTable _elem_inventaire;
        public elem_inventaireDataTable elem_inventaire { get { if (_elem_inventaire == null) { _elem_inventaire = new elem_inventaireDataTable(); Tables.Add(_elem_inventaire); } return _elem_inventaire; } }
        private elem_promoDataTable _elem_promo;
        public elem_promoDataTable elem_promo { get { if (_elem_promo == null) { _elem_promo = new elem_promoDataTable(); Tables.Add(_elem_promo); } return _elem_promo; } }
        private facture_achatDataTable _facture_achat;
        public facture_achatDataTable facture_achat { get { if (_facture_achat == null) { _facture_achat = new facture_achatDataTable(); Tables.Add(_facture_achat); } return _facture_achat; } }
        private facture_venteDataTable _facture_vente;
        public facture_venteDataTable facture_vente { get { if (_facture_vente == null) { _facture_vente = new facture_venteDataTable(); Tables.Add(_facture_vente); } return _facture_vente; } }
        private famille_tailleDataTable _famille_taille;
        public famille_tailleDataTable famille_taille { get { if (_famille_taille == null) { _famille_taille = new famille_tailleDataTable(); Tables.Add(_famille_taille); } return _famille_taille; } }
        private familleDataTable _famille;
        public familleDataTable famille { get { if (_famille == null) { _famille = new familleDataTable(); Tables.Add(_famille); } return _famille; } }
        private fournisseurDataTable _fournisseur;
        public fournisseurDataTable fournisseur { get { if (_fournisseur == null) { _fournisseur = new fournisseurDataTable(); Tables.Add(_fournisseur); } return _fournisseur; } }
        private groupeDataTable _groupe;
        public groupeDataTable groupe { get { if (_groupe == null) { _groupe = new groupeDataTable(); Tables.Add(_groupe); } return _groupe; } }
        private inventaireDataTable _inventaire;
        public inventaireDataTable inventaire { get { if (_inventaire == null) { _inventaire = new inventaireDataTable(); Tables.Add(_inventaire); } return _inventaire; } }
        private journal_comptableDataTable _journal_comptable;
        public journal_comptableDataTable journal_comptable { get { if (_journal_comptable == null) { _journal_comptable = new journal_comptableDataTable(); Tables.Add(_journal_comptable); } return _journal_comptable; } }
        private JOURNAL_TRANSFERT_DONNEESDataTable _JOURNAL_TRANSFERT_DONNEES;
        public JOURNAL_TRANSFERT_DONNEESDataTable JOURNAL_TRANSFERT_DONNEES { get { if (_JOURNAL_TRANSFERT_DONNEES == null) { _JOURNAL_TRANSFERT_DONNEES = new JOURNAL_TRANSFERT_DONNEESDataTable(); Tables.Add(_JOURNAL_TRANSFERT_DONNEES); } return _JOURNAL_TRANSFERT_DONNEES; } }
        private liste_bl_facDataTable _liste_bl_fac;
        public liste_bl_facDataTable liste_bl_fac { get { if (_liste_bl_fac == null) { _liste_bl_fac = new liste_bl_facDataTable(); Tables.Add(_liste_bl_fac); } return _liste_bl_fac; } }
        private magasin_dispatchDataTable _magasin_dispatch;
        public magasin_dispatchDataTable magasin_dispatch { get { if (_magasin_dispatch == null) { _magasin_dispatch = new magasin_dispatchDataTable(); Tables.Add(_magasin_dispatch); } return _magasin_dispatch; } }
        private mem_artDataTable _mem_art;
        public mem_artDataTable mem_art { get { if (_mem_art == null) { _mem_art = new mem_artDataTable(); Tables.Add(_mem_art); } return _mem_art; } }
        private mem_venteDataTable _mem_vente;
        public mem_venteDataTable mem_vente { get { if (_mem_vente == null) { _mem_vente = new mem_venteDataTable(); Tables.Add(_mem_vente); } return _mem_vente; } }
        private mode_reglementDataTable _mode_reglement;
        public mode_reglementDataTable mode_reglement { get { if (_mode_reglement == null) { _mode_reglement = new mode_reglementDataTable(); Tables.Add(_mode_reglement); } return _mode_reglement; } }
        private modif_stock_articleDataTable _modif_stock_article;
        public modif_stock_articleDataTable modif_stock_article { get { if (_modif_stock_article == null) { _modif_stock_article = new modif_stock_articleDataTable(); Tables.Add(_modif_stock_article); } return _modif_stock_article; } }
        private PARAMETRAGEDataTable _PARAMETRAGE;
        public PARAMETRAGEDataTable PARAMETRAGE { get { if (_PARAMETRAGE == null) { _PARAMETRAGE = new PARAMETRAGEDataTable(); Tables.Add(_PARAMETRAGE); } return _PARAMETRAGE; } }
        private personneDataTable _personne;
        public personneDataTable personne { get { if (_personne == null) { _personne = new personneDataTable(); Tables.Add(_personne); } return _personne; } }
        private plan_analytiqueDataTable _plan_analytique;
        public plan_analytiqueDataTable plan_analytique { get { if (_plan_analytique == null) { _plan_analytique = new plan_analytiqueDataTable(); Tables.Add(_plan_analytique); } return _plan_analytique; } }
        private plan_comptableDataTable _plan_comptable;
        public plan_comptableDataTable plan_comptable { get { if (_plan_comptable == null) { _plan_comptable = new plan_comptableDataTable(); Tables.Add(_plan_comptable); } return _plan_comptable; } }
        private promotionDataTable _promotion;
        public promotionDataTable promotion { get { if (_promotion == null) { _promotion = new promotionDataTable(); Tables.Add(_promotion); } return _promotion; } }
        private prop_vetementDataTable _prop_vetement;
        public prop_vetementDataTable prop_vetement { get { if (_prop_vetement == null) { _prop_vetement = new prop_vetementDataTable(); Tables.Add(_prop_vetement); } return _prop_vetement; } }
        private ref_articleDataTable _ref_article;
        public ref_articleDataTable ref_article { get { if (_ref_article == null) { _ref_article = new ref_articleDataTable(); Tables.Add(_ref_article); } return _ref_article; } }
        private reglementDataTable _reglement;
        public reglementDataTable reglement { get { if (_reglement == null) { _reglement = new reglementDataTable(); Tables.Add(_reglement); } return _reglement; } }
        private remise_clientDataTable _remise_client;
        public remise_clientDataTable remise_client { get { if (_remise_client == null) { _remise_client = new remise_clientDataTable(); Tables.Add(_remise_client); } return _remise_client; } }
        private societeDataTable _societe;
        public societeDataTable societe { get { if (_societe == null) { _societe = new societeDataTable(); Tables.Add(_societe); } return _societe; } }
        private sous_caisseDataTable _sous_caisse;
        public sous_caisseDataTable sous_caisse { get { if (_sous_caisse == null) { _sous_caisse = new sous_caisseDataTable(); Tables.Add(_sous_caisse); } return _sous_caisse; } }
        private stock_articleDataTable _stock_article;
        public stock_articleDataTable stock_article { get { if (_stock_article == null) { _stock_article = new stock_articleDataTable(); Tables.Add(_stock_article); } return _stock_article; } }
        private stockDataTable _stock;
        public stockDataTable stock { get { if (_stock == null) { _stock = new stockDataTable(); Tables.Add(_stock); } return _stock; } }
        private tailleDataTable _taille;
        public tailleDataTable taille { get { if (_taille == null) { _taille = new tailleDataTable(); Tables.Add(_taille); } return _taille; } }
        private transfert_articleDataTable _transfert_article;
        public transfert_articleDataTable transfert_article { get { if (_transfert_article == null) { _transfert_article = new transfert_articleDataTable(); Tables.Add(_transfert_article); } return _transfert_article; } }
        private TVADataTable _TVA;
        public TVADataTable TVA { get { if (_TVA == null) { _TVA = new TVADataTable(); Tables.Add(_TVA); } return _TVA; } }
        private uniteDataTable _unite;
        public uniteDataTable unite { get { if (_unite == null) { _unite = new uniteDataTable(); Tables.Add(_unite); } return _unite; } }
        private utilisateurDataTable _utilisateur;
        public utilisateurDataTable utilisateur { get { if (_utilisateur == null) { _utilisateur = new utilisateurDataTable(); Tables.Add(_utilisateur); } return _utilisateur; } }
        private vente_vetementDataTable _vente_vetement;
        public vente_vetementDataTable vente_vetement { get { if (_vente_vetement == null) { _vente_vetement = new vente_vetementDataTable(); Tables.Add(_vente_vetement); } return _vente_vetement; } }
        private venteDataTable _vente;
        public venteDataTable vente { get { if (_vente == null) { _vente = new venteDataTable(); Tables.Add(_vente); } return _vente; } }
        private exercice_comptableDataTable _exercice_comptable;
        public exercice_comptableDataTable exercice_comptable { get { if (_exercice_comptable == null) { _exercice_comptable = new exercice_comptableDataTable(); Tables.Add(_exercice_comptable); } return _exercice_comptable; } }
        private client_credit_soldeDataTable _client_credit_solde;
        public client_credit_soldeDataTable client_credit_solde { get { if (_client_credit_solde == null) { _client_credit_solde = new client_credit_soldeDataTable(); Tables.Add(_client_credit_solde); } return _client_credit_solde; } }
        private mvt_caisseDataTable _mvt_caisse;
        public mvt_caisseDataTable mvt_caisse { get { if (_mvt_caisse == null) { _mvt_caisse = new mvt_caisseDataTable(); Tables.Add(_mvt_caisse); } return _mvt_caisse; } }
        private BANQUE_societeDataTable _BANQUE_societe;
        public BANQUE_societeDataTable BANQUE_societe { get { if (_BANQUE_societe == null) { _BANQUE_societe = new BANQUE_societeDataTable(); Tables.Add(_BANQUE_societe); } return _BANQUE_societe; } }
        private un_articleDataTable _un_article;
        public un_articleDataTable un_article { get { if (_un_article == null) { _un_article = new un_articleDataTable(); Tables.Add(_un_article); } return _un_article; } }
        private indice_CARBURANTDataTable _indice_CARBURANT;
        public indice_CARBURANTDataTable indice_CARBURANT { get { if (_indice_CARBURANT == null) { _indice_CARBURANT = new indice_CARBURANTDataTable(); Tables.Add(_indice_CARBURANT); } return _indice_CARBURANT; } }
        private elem_LOTDataTable _elem_LOT;
        public elem_LOTDataTable elem_LOT { get { if (_elem_LOT == null) { _elem_LOT = new elem_LOTDataTable(); Tables.Add(_elem_LOT); } return _elem_LOT; } }

        public gestion_comm()
        {
            DataSetName = "gestion_comm";
        }
    }
}
