/*
 * Sets up a cash-register sale entry form. Field initializers first create many per-instance
 * objects: datasets, table adapters, helper forms, colours and flags. One of three constructors
 * then builds the controls, applies user colours and fixes which register and sub-register the
 * sale runs on. The one-argument constructor reads the register's opening row, then either asks
 * for a sub-register in a modal dialog or, for a night user, asks whether prices are marked up.
 * The two-argument constructor takes the sub-register directly, with no dialog and no question.
 * Both end by calling Masquer_menus unless the dialog is cancelled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Norme;
using Infragistics.Win.Misc;
using BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters;
using BraleZo.Variables;
using BraleZo.Data.Modele;
using System.Data.Entity;
using BraleZo.Outils;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// CLASSE MERE POUR SAISIE DES VENTES EN CAISSE  (principalement pour l'habitat)
    /// </summary>
    public partial class Form_vente_habitat : System.Windows.Forms.Form
    {
        /// <summary>
        /// True when sales on this form use marked-up prices. It is set either from the _majo flag
        /// of the sub-register chosen in the dialog or by a night user answering Yes. The
        /// parameterless and two-argument constructors leave it false.
        /// </summary>
        private bool _prix_majores = false;
           
        private int pompe = 0;
        private int pompiste = 0;       
        /// <summary>
        /// Public constant, so other code can read it as Form_vente_habitat._solde without an
        /// instance of the form.
        /// </summary>
        public const string _solde = "SOLDES";
        /// <summary>
        /// Public register number. It is assigned only when Class_params.TableCaisse returns at
        /// least one row; otherwise it keeps its default of 0, even though the constructor received
        /// a number.
        /// </summary>
        public int caisse;       
        /// <summary>
        /// End date of the register, taken from the cais_fin column of the first opening row. When
        /// no row is found it stays DateTime.MinValue, and the title then shows that default date.
        /// </summary>
        private System.DateTime date_fin_caisse;        
        private int cli_fidele;
        private bool _vente_express = false;
        private int promo = 0;

        private bool _devis = false;
        private int _devis_id;
        private bool ajout_ligne_auto = false;
        private bool _tiket = false;
        private bool _note_de_prix = false;
        private bool estRemise = false;
        private bool fod = false;
        private bool carb_bleu = false;
        private decimal mt_accompte = 0;
        /// <summary>
        /// Static, so one value is shared by every instance of the form. None of the constructors
        /// resets it, so a value set while one form is in use carries over into the next form
        /// opened in the same process.
        /// </summary>
        public static int remise_max_util = 0;
        private bool force_remise_interdit = false;
        private bool jour_ferie = false;
        /// <summary>
        /// Tables created empty for each instance; they hold no columns or rows until other code
        /// fills them.
        /// </summary>
        private System.Data.DataTable dt_promos = new DataTable();
        private string _promo = "PROMO";
        private System.Drawing.Color coul_expo = System.Drawing.Color.SandyBrown;
        /// <summary>
        /// Sub-register number, where -1 means none chosen. It stays -1 when
        /// Class_params.option_sous_caisse is "N", when the parameterless constructor is used, or
        /// when the two-argument constructor finds no opening row for the register.
        /// </summary>
        private int sous_caisse = -1;
        /// <summary>
        /// The helper forms below are built by field initializers, which C# runs before any
        /// constructor body. Every Form_vente_habitat therefore constructs these forms first,
        /// including one that disposes itself after a cancelled dialog. rech_muti has no
        /// initializer and stays null until assigned elsewhere.
        /// </summary>
        private BraleZo.GestionCommerciale.Form_rech_art_vente rech = new Form_rech_art_vente(false);
        private DataTable dt_remise_famille = new DataTable();
        private DataTable dt_remise_sous_famille = new DataTable();
        private Form_fiche_client_credit clli = new Form_fiche_client_credit(true, 1);
        private BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock rech_muti;


        private BraleZo.GestionCommerciale.stocks.piece_detachees.Form_liste_piece_type_vehicule rech_piece = new BraleZo.GestionCommerciale.stocks.piece_detachees.Form_liste_piece_type_vehicule(false);
        /// <summary>
        /// Colour fields start from fixed system colours; anc_coul_vente begins with the same
        /// DodgerBlue as coul_comptant.
        /// </summary>
        private System.Drawing.Color coul_comptant = System.Drawing.Color.DodgerBlue;
        private System.Drawing.Color coul_credit = System.Drawing.Color.Yellow;
        private System.Drawing.Color coul_devis = System.Drawing.Color.SpringGreen;
        private Form_fac_credit option_credit = new Form_fac_credit();

        /// <summary>
        /// Fields from here on without an initializer take the C# defaults: false for bools, 0 for
        /// numbers, null for entity references such as clientC, contact, dev and bon, and
        /// DateTime.MinValue for bon_date_liv. Code that reads them must therefore handle the unset
        /// case.
        /// </summary>
        private bool _modif;
        private bool _offre_deja;
        private int _kdo_id;
        public string[] st_comm;
        private BraleZo.Data.Modele.client_credit clientC;
        private BraleZo.Data.Modele.personne contact;
        private BraleZo.Data.Modele.personne adrlivr;
        private BraleZo.Data.Modele.DEVIS dev;
        private BraleZo.Data.Modele.bon_commande bon;
        private bool init;
        private bool vider;
        private bool vidage;
        private int idDoc;
        private bool salon_dela_maison;
        private decimal mt_client;
        private decimal regl_client;
        public bool _ancienne_saisie;
        private bool import_fichier;
        private int bl_modif;
        private bool debug;
        public bool menu_bon_commande;
        private int bon_etat;
        private System.DateTime bon_date_liv;
        private bool chargeBon;
        private bool chargeDevis;
        private bool facture_bon;
        private bool _bonCommande;
        private int _bon_id;
        private decimal _montant;
        private decimal _reste;
        private int _nb_cheq;
        private decimal _a_rendre;
        public int _compte_soc;
        private decimal _accompte_res;
        private bool cheq_uniqt;

        /// <summary>
        /// Typed datasets and table adapters are created for each form instance. datasets1 is
        /// public and is a separate object from the designer field dataSet1, so the two hold
        /// separate data.
        /// </summary>
        public BraleZo.GestionCommerciale.datasets.DataSet1 datasets1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter prix_miniTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter();
        private DataTable dt_tva = new DataTable();
        private string divers = "";
        private string mess_tab = "";
        /// <summary>
        /// Convert.ToDateTime parses this text with the thread's current culture. The same applies
        /// to dateLivD and date_pose_origine, so which number is read as the day depends on that
        /// culture; this matters for dateLivD, whose first two numbers differ.
        /// </summary>
        private System.DateTime date_accompte = Convert.ToDateTime("01/01/2000");
        private string st_commentaire_tag = "comm";
        private int niveau_remise_fam_interdit = 3;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter promotionTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter();
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter elem_promoTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_clients DataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter vendeur_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter prix_art_type_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter();
        private DataTable dt_prix_2 = new DataTable();
        private DataTable dt_client_transfert = new DataTable();
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet11 = new BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1();
        private BraleZo.GestionCommerciale.datasets.DataSet_2 dataset = new BraleZo.GestionCommerciale.datasets.DataSet_2();
        private BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.majorationTableAdapter majo = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.majorationTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.reference_gmTableAdapter ref_gmtable = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.reference_gmTableAdapter();
        private DataTable dt_offres = new DataTable();
        private DataTable dt_elem_offres = new DataTable();
        private string _remarque = "";
        private System.DateTime dateLivD = Convert.ToDateTime("01/07/2017");
        private string stdevis = "DEVIS";
        private string stbc = "BON DE COMMANDE";
        private string stfac = "FACTURE";
        private string stavoir = "AVOIR";
        /// <summary>
        /// Entity context built from the server, instance and catalog returned by Class_var.
        /// Because it is created in a field initializer, it exists before InitializeComponent runs,
        /// and every new form creates its own context.
        /// </summary>
        private BraleZo.Data.Modele.bdEntities cont = new BraleZo.Data.Modele.bdEntities(new BraleZo.Data.Modele.ConnexionModel(Class_var.Get_serveur(), Class_var.Get_instance(), Class_var.Get_catalog()).conn);
        private DataTable dt_commentaire_article = new DataTable();
        private System.Collections.Generic.List<BraleZo.Data.Modele.InfoCommercial> liscomm = new System.Collections.Generic.List<BraleZo.Data.Modele.InfoCommercial>();
        private DataTable dt_remise_max_famille = new DataTable();
        private System.DateTime date_pose_origine = Convert.ToDateTime("01/01/2000");
        private string lib_fichier = "";
        /// <summary>
        /// Starts at Class_constantes.date_nulle rather than DateTime.MinValue, so a test for "no
        /// modification date" must compare against that constant.
        /// </summary>
        private System.DateTime date_modif = BraleZo.Variables.Class_constantes.date_nulle;
        /// <summary>
        /// Unlike most flags here, these two start true.
        /// </summary>
        private bool _calc = true;
        private bool _calc_rem = true;
        private string bon_libelle = "";
        private System.Drawing.Color coul_bon = System.Drawing.Color.LightGoldenrodYellow;
        /// <summary>
        /// Path built by prefixing a drive letter: with Class_params.lecteur_gm_vending set to "E"
        /// the field becomes E:\gestatio\gm.txt. The setting is read once when the form is created,
        /// so changing it later does not affect a form that is already open.
        /// </summary>
        private string fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.txt";
        private string cheq_nom = "";
        private string cheq_banq = "";
        private int cheq_num = 1;
        private Form_grille_compte_societe cpt_soc = new Form_grille_compte_societe(false);
        public string _remarque_kdo = "";
        private System.Collections.Generic.List<BraleZo.Norme.Class_cheq_encaiss> tab_cheq = new System.Collections.Generic.List<BraleZo.Norme.Class_cheq_encaiss>();
        private System.Collections.Generic.List<BraleZo.Norme.Reglement> tab_regl = new System.Collections.Generic.List<BraleZo.Norme.Reglement>();
        private System.Drawing.Color anc_coul_vente = System.Drawing.Color.DodgerBlue;
        private System.Drawing.Color coul_tab = System.Drawing.Color.Gray;

        /// <summary>
        /// The designer container and the controls below are assigned in InitializeComponent. Those
        /// declared public, protected or protected internal can be reached from outside this class
        /// or from derived forms; the private ones only from here.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton mvt_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem encaiss_cli_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cheques_toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem remb_imp_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem avance_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem regl_fourn_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deb_cred_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem prél_assoc_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem encaissementReservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem réservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vesermentsEnBanqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton liste_noire_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton art_toolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton1;
        private System.Windows.Forms.ToolStripButton liste_devis_toolStripButton1;
        /// <summary>
        /// Title label. The constructors write the register number and end date into it, then
        /// append the sub-register suffix.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinGrid.UltraGrid reglt_ultraGrid;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        public Infragistics.Win.Misc.UltraButton regl_valid_ultraButton1;
        private System.Windows.Forms.Panel panel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        public Infragistics.Win.Misc.UltraButton regl_ajout_ultraButton1;
        private System.Windows.Forms.ComboBox mode_comboBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mt_ultraMaskedEdit1;
        private System.Windows.Forms.Panel panel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Infragistics.Win.Misc.UltraLabel reste_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox11;
        private Infragistics.Win.Misc.UltraLabel regl_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox12;
        private Infragistics.Win.Misc.UltraLabel mt_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter sous_caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource vendeurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vendeurTableAdapter vendeurTableAdapter;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.BindingSource modereglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private System.Windows.Forms.BindingSource reglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.reglementTableAdapter reglementTableAdapter;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox13;
        private Infragistics.Win.Misc.UltraButton valid_transaction_ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid recap_vente_ultraGrid1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel recap_total_ultraLabel2;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox14;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox15;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel22;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox16;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel23;
        protected internal Infragistics.Win.Misc.UltraLabel recap_cli_ultraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel recap_date_liv_ultraLabel12;
        protected internal Infragistics.Win.Misc.UltraLabel recap_vendeur_ultraLabel12;
        private Infragistics.Win.Misc.UltraPanel recap_reste_ultraPanel2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel20;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource comm_ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid recap_comm_ultraGrid1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid recap_reglt_ultraGrid1;
        private Infragistics.Win.Misc.UltraLabel accompte1_ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private System.Windows.Forms.ToolStripButton compte_soc_toolStripButton1;
        private System.Windows.Forms.Panel valid2_panel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateLivrUltraDateTimeEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateValidUltraDateTimeEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal Infragistics.Win.Misc.UltraLabel cliUltraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel numDocUltraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateDocUltraDateTimeEditor;
        private System.Windows.Forms.ComboBox typeDocComboBox;
        private System.Windows.Forms.ComboBox commercialComboBox;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel26;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel27;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        protected internal Infragistics.Win.Misc.UltraLabel contactCliUltraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel adrLivrUltraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel29;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private System.Windows.Forms.Panel total_panel5;
        protected internal Infragistics.Win.Misc.UltraLabel total_ultraLabel;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ToolStripButton liste_bc_toolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datePoseUltraDateTimeEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private System.Windows.Forms.ToolStripMenuItem accompteRèglementClientToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Panel accompte_panel3;
        protected internal Infragistics.Win.Misc.UltraLabel accomptes_ultraLabel4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton accompte_toolStripButton1;
        public Infragistics.Win.Misc.UltraButton facturer_ultraButton1;
        private System.Windows.Forms.CheckBox tva210_checkBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton retrait_radioButton2;
        private System.Windows.Forms.RadioButton livraison_radioButton1;
        private System.Windows.Forms.CheckBox sdm_checkBox1;
        private System.Windows.Forms.Label num_dossier_label1;
        private System.Windows.Forms.TextBox num_dossier_textBox1;
        private System.Windows.Forms.CheckBox poseur_perso_checkBox1;
        private System.Windows.Forms.CheckBox prise_cote_ok_checkBox1;
        private System.Windows.Forms.Panel mt_client_final_panel4;
        protected internal Infragistics.Win.Misc.UltraLabel regl_cli_final_ultraLabel10;
        protected internal Infragistics.Win.Misc.UltraLabel ttc_cli_final_ultraLabel8;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton controle_reglement_toolStripButton1;
        public Infragistics.Win.Misc.UltraButton raz_reglt_ultraButton1;
        public Infragistics.Win.Misc.UltraButton sauv_devis_ultraButton1;
        private System.Windows.Forms.Panel ancienne_vente_panel4;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.TextBox anc_num_bc_textBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.CheckBox ancienne_vente_checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ancienne_date_ultraDateTimeEditor2;
        private System.Windows.Forms.RadioButton pose_radioButton1;
        private System.Windows.Forms.CheckBox sans_electro_checkBox1;
        public Infragistics.Win.Misc.UltraButton annul_devis_ultraButton1;
        private System.Windows.Forms.RadioButton compl_radioButton1;
        private System.Windows.Forms.RichTextBox observ_richTextBox1;
        private System.Windows.Forms.CheckBox tva_exo_checkBox1;
        private System.Windows.Forms.CheckBox btob_checkBox1;
        public Infragistics.Win.Misc.UltraButton import_insitu_ultraButton1;


        /// <summary>
        /// Parameterless constructor: it only builds the controls and applies colours. caisse stays
        /// 0, sous_caisse stays -1, _prix_majores stays false, the title is not set and
        /// Masquer_menus is not called.
        /// </summary>
        public Form_vente_habitat() {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }      
        
        /// <summary>
        /// Création 
        /// </summary>
        /// <param name="caisse"> N° de caisse sur laquelle la vente sera réalisée</param>
        public Form_vente_habitat(int caisse)
        {
            // InitializeComponent must run first, because the steps below write to
            // titre_ultraLabel1 and colour the controls it creates.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Looks up the opening data for the requested register. Only the first row is read,
            // and an empty table leaves caisse at 0 and date_fin_caisse at its default.
            DataTable dt_ouverture = Class_params.TableCaisse(caisse);
            if (dt_ouverture.Rows.Count > 0) {
                this.caisse = caisse;
                // A DBNull in cais_fin would make Convert.ToDateTime throw. The title set next is
                // written only outside degraded mode and when Class_params.caisse is set. It uses
                // the parameter rather than the field, so it shows the requested number even when
                // no row was found.
                this.date_fin_caisse = Convert.ToDateTime(dt_ouverture.Rows[0]["cais_fin"]);
            }          

            // titre
            if (!Class_params._degrade && Class_params.caisse)
                this.titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();             

            //si il ya des sous caisses
            //-------------------------
            if (Class_params.option_sous_caisse != "N") {
                    //choix de la sous caisse
                    //-----------------------
                BraleZo.GestionCommerciale.caisse.outils.Form_choix_sous_caisse form_choix_sous_caisse = new Form_choix_sous_caisse(caisse, false);
                // Modal choice of a sub-register for this register. On Cancel the form disposes
                // itself and the constructor returns early. The caller still receives an instance,
                // but it is disposed, no sub-register is set and Masquer_menus never runs.
                if (form_choix_sous_caisse.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) {
                    // Because disposal happens inside the constructor, a caller must check
                    // IsDisposed before showing the returned form.
                    this.Dispose();
                    return;
                }
                else {
                    // Copies the chosen sub-register number and its markup flag from the dialog,
                    // read after it closes with any result other than Cancel.
                    this.sous_caisse = form_choix_sous_caisse.sous_caisse;
                    this._prix_majores = form_choix_sous_caisse._majo;
                    // Suffix appended to the title: with sous_caisse 2 and nom "A" it reads " (
                    // sous caisse n° 2 de A )". When libelle differs from nom, "     [ " + libelle
                    // + " ]" is added too, so the same name is never shown twice.
                    string st_sc = " ( sous caisse n° " + this.sous_caisse.ToString() + " de " + form_choix_sous_caisse.nom + " )";
                    if(form_choix_sous_caisse.nom != form_choix_sous_caisse.libelle)
                    st_sc = st_sc +"     [ " + form_choix_sous_caisse.libelle + " ]";

                    //titre
                    //-----
                    this.titre_ultraLabel1.Text = this.titre_ultraLabel1.Text + st_sc;                               
                }
            }

            else //gestion ventes de nuit
            {
                // Reached only when sub-registers are disabled ("N"). With sub-registers enabled,
                // the markup comes only from the dialog and this question is never asked.
                if (BraleZo.Utilisateur.Class_user._majo) {
                    // Yes sets _prix_majores; No leaves it false, so a night user who declines
                    // sells at normal prices.
                    if (MessageBox.Show("Utilisateur de nuit.\nCliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer",
                        "CAISSE DE NUIT : TARIFS MAJORES", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                        this._prix_majores = true;
                    }
                }
            }

        // Runs after the register, sub-register and markup have been decided, on every path except
        // the cancelled dialog.
        Masquer_menus();
        }

        /// <summary>
        /// Création 
        /// </summary>
        /// <param name="caisse"> N° de caisse sur laquelle la vente sera réalisée</param>
        /// <param name="sous_caisse"> N° de sous caissee sur laquelle la vente sera réalisée</param>
        public Form_vente_habitat(int caisse,int sous_caisse)
        {
            // Same opening steps as the one-argument constructor: controls first, then colours,
            // then the opening row for the register.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            DataTable dt_ouverture = Class_params.TableCaisse(caisse);

            if (dt_ouverture.Rows.Count > 0)
            {
                this.caisse = caisse;
                this.date_fin_caisse = Convert.ToDateTime(dt_ouverture.Rows[0]["cais_fin"]);
                // The sub-register is stored only when the register has an opening row. Otherwise
                // sous_caisse stays -1, while the title below still shows the parameter value.
                this.sous_caisse = sous_caisse;
            }         

            // titre
            if (!Class_params._degrade)
                this.titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();
            // Unlike the one-argument constructor, the title test above checks only degraded mode,
            // not Class_params.caisse. This suffix is appended in every case, including degraded
            // mode where no register title was written, so it is added to whatever text the label
            // already holds. For sous_caisse 3 the suffix is " ( sous caisse n° 3)".
            string st_sc = " ( sous caisse n° " + sous_caisse.ToString() + ")";

            //titre
            //-----
            this.titre_ultraLabel1.Text = this.titre_ultraLabel1.Text + st_sc;           
             // This path asks no sub-register question and no night-markup question, so
             // _prix_majores is still false when the menus are handled.
             Masquer_menus();
        }

    }
}
