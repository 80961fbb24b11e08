/*
 * Declares the customer-credit form: its fields hold the grid, editors, combo boxes, binding
 * sources and table adapters over the gestion_comm and DataSet_clients datasets, together with
 * public values about a customer and vehicle that other code can read or set. Each constructor
 * first builds the controls and applies the shared colours. Then each adjusts the form for its
 * use. The selection constructors hide and disable the edit, new and save buttons and filter the
 * list to active customers. When a touch or compact mode applies, they hide most grid columns and
 * enlarge the grid's font.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using datasets=BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using BraleZo.Utilisateur;
using BraleZo.Norme;
using BraleZo.Cashlogy;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_fiche_client_credit : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        protected internal System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton modif_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        /// <summary>
        /// Mode flags that no constructor shown here sets, so each starts false on every new
        /// instance.
        /// </summary>
        private bool nvoRech;
        private bool nvo_pers;
        private bool nvo_cli;
        /// <summary>
        /// Starts empty rather than null, so string operations on it do not fail before a value is
        /// assigned.
        /// </summary>
        public string nom_cli="";

        private bool modif;
        /// <summary>
        /// True only when a selection constructor receives selection = true; the default
        /// constructor leaves it false, so the edit buttons stay available.
        /// </summary>
        private bool select;
        /// <summary>
        /// Public customer and vehicle values that no constructor sets: numbers start at 0 and the
        /// strings start empty, so a caller that reads them before they are filled gets those
        /// defaults.
        /// </summary>
        public int num_cli;
        public decimal solde;
        public string vc_immat="";
        public string vc_carb="";
        public int vc_id;
        /// <summary>
        /// Holds the parc argument of either selection constructor; the default constructor leaves
        /// it at 0.
        /// </summary>
        private int _parc;
        public decimal _vc_montant_max_mois;
        public decimal _cc_montant_max_mois;
        public decimal caution;
        /// <summary>
        /// The verrou value is a bool, and its date is an int rather than a DateTime, so code that
        /// reads _date_verrou must convert it itself.
        /// </summary>
        public bool _verrou;
        public int _date_verrou;
        public decimal _impaye;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private UltraLabel cli_id_ultraLabel2;
        private ToolStripMenuItem remises_toolStripMenuItem1;
        /// <summary>
        /// Public switches with fixed starting values: forcer_km starts false, and
        /// editer_recap_immat starts true.
        /// </summary>
        public bool forcer_km = false;
        private bool debug = false;


		/// <summary>
		/// Static, so one value is shared by every instance of this form and stays in place between
		/// instances for the life of the application.
		/// </summary>
		public static bool force_adresse_tel;
        public bool editer_recap_immat = true;
        public bool toutDroits = false;
        private bool affiche_reste_verrou;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private BindingSource clientcreditBindingSource;
        private datasets.gestion_commTableAdapters.client_creditTableAdapter client_creditTableAdapter;
        private datasets.gestion_commTableAdapters.plan_comptableTableAdapter plan_comptableTableAdapter1;
        private datasets.gestion_commTableAdapters.remise_clientTableAdapter remise_clientTableAdapter1;
        private BindingSource remiseclientBindingSource;
        /// <summary>
        /// Typed as this same form class, so an instance can hold a reference to a second instance;
        /// none of the constructors shown sets it, so it starts null.
        /// </summary>
        private Form_fiche_client_credit FormClient;
        private Class_client_credit cli_fac;
        private bool date;
        /// <summary>
        /// The field initialiser copies the global touch setting each time an instance is built,
        /// before the constructor body runs. The three-argument constructor then overwrites it with
        /// its tactile argument, while the other two keep the global value.
        /// </summary>
        private bool _tactile = Class_params._tactile;
        private bool demandeCreation = true;

        private bool creerRegion = false;
        private ComboBox civ_comboBox1;
        protected internal UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_verrou_ultraMaskedEdit;
        private ComboBox douteux_comboBox;
        private ComboBox verrou_comboBox;
        private ComboBox suivi_vehic_comboBox;
        private ComboBox type_comboBox;
        private ComboBox actif_comboBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit caution_ultraMaskedEdit;
        private ComboBox detail_comboBox;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nb_fac_ultraMaskedEdit;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel19;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel20;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel27;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel26;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel25;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel24;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel23;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel22;
        protected internal UltraLabel ultraLabel9;
        protected internal UltraLabel ultraLabel12;
        protected internal UltraGroupBox ultraGroupBox4;
        private ComboBox regionComboBox1;
        protected internal UltraLabel ultraLabel42;
        private BindingSource regionBindingSource;
        private datasets.gestion_commTableAdapters.regionTableAdapter regionTableAdapter;
        private ComboBox utilComboBox2;
        protected internal UltraLabel ultraLabel38;
        private BindingSource utilisateurBindingSource;
        private datasets.gestion_commTableAdapters.utilisateurTableAdapter utilisateurTableAdapter;
        protected internal UltraGroupBox cheq_decal_ultraGroupBox4;
        protected internal UltraLabel ultraLabel11;
        private UltraTextEditor commentaire_ultraTextEditor;
        private BindingSource clientcreditsoldeBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.client_credit_soldeTableAdapter client_credit_soldeTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private ToolStripMenuItem voirDétailSituationToolStripMenuItem;
        private ToolStripMenuItem voirCumulDesVentesSurUnePériodeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem parcVéhiculesToolStripMenuItem;
        private ToolStripButton suppr_toolStripButton1;
        private ComboBox affacturage_comboBox1;
        protected internal UltraLabel ultraLabel18;
        private Panel total_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton1;
        private ToolStripMenuItem modifsRapidesToolStripMenuItem;
        private ToolStripMenuItem remarquesToolStripMenuItem;
        public TextBox ville_textBox1;
        private Panel carb_panel1;
        protected internal UltraLabel carb_ultraLabel28;
        private TextBox carb_textBox1;
        /// <summary>
        /// zone de recherche
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
        protected internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cpost_ultraMaskedEdit3;
        private UltraMaskedEdit delai_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel28;
        private ComboBox type_delai_comboBox1;
        protected internal UltraLabel ultraLabel29;
        private ToolStripMenuItem mettreEnRecouvrementToolStripMenuItem;
        protected internal UltraTextEditor ref_fac_ultraTextEditor1;
        protected internal UltraLabel ultraLabel33;
        protected internal UltraLabel ultraLabel32;
        private ComboBox regl_comboBox1;
        public UltraTextEditor rech_prenom_ultraTextEditor1;
        protected internal UltraLabel ultraLabel30;
        private ToolStripMenuItem ajouterTypeToolStripMenuItem;
        private BraleZo.GestionCommerciale.datasets.DataSet_clients dataSet_clients;
        private BindingSource typeclientBindingSource;
        private datasets.DataSet_clientsTableAdapters.type_clientTableAdapter type_clientTableAdapter;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mt_max_mois_ultraMaskedEdit1;
        protected internal UltraLabel ultraLabel31;
        private ToolStripMenuItem lToolStripMenuItem;
        private ToolStripMenuItem listeDesClientsSurUnePériodeToolStripMenuItem;
        protected internal Infragistics.Win.Misc.UltraLabel parc_ultraLabel37;
        protected internal Infragistics.Win.Misc.UltraLabel remise_ultraLabel37;
        protected internal UltraLabel imp_ultraLabel33;
        private ToolStripMenuItem voirDétailVentesSurPériodeToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        protected internal UltraLabel solde_ultraLabel38;
        protected internal UltraLabel ultraLabel36;
        protected internal UltraLabel ultraLabel35;
        protected internal UltraLabel ultraLabel34;
        protected internal UltraLabel afac_ultraLabel37;
        private ComboBox sous_type_comboBox1;
        protected internal UltraLabel ultraLabel37;
        private BindingSource soustypeclientBindingSource;
        datasets.DataSet_clientsTableAdapters.sous_type_clientTableAdapter sous_type_clientTableAdapter;
        /// <summary>
        /// Adapters created inline with the form instead of in InitializeComponent, so each form
        /// instance owns its own adapter objects from construction onward.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.sous_type_client_clientTableAdapter sous_type_client_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.sous_type_client_clientTableAdapter();
        private BindingSource typeclientbindingSource1;


        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter cheque_encaissTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
       private System.Drawing.Color coul_douteux = Color.Gray ;
        private System.Drawing.Color coul_inactif = Color.Maroon;
        private System.Drawing.Color coul_non_solde_fac_imm = Color.Red;
        private System.Drawing.Color coul_cheque_portefeuille_fac_imm = Color.Orange;
        private ToolStripMenuItem modifsTypeRapidesToolStripMenuItem;
        private ToolStripMenuItem contactsClientToolStripMenuItem;
        private ToolStripMenuItem adressesLivraisonToolStripMenuItem;
        private ToolStripMenuItem remisesParTypeClientToolStripMenuItem;
        private ToolStripMenuItem créerEnClientGNRToolStripMenuItem;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        protected internal UltraLabel ultraLabel10;
        protected internal UltraLabel ultraLabel15;
        protected internal UltraLabel ultraLabel6;
        protected internal UltraTextEditor adr2_ultraTextEditor2;
        protected internal UltraLabel ultraLabel39;
        public UltraTextEditor adresseultraTextEditor1;
        protected internal UltraLabel ultraLabel5;
        private ComboBox vendeurcomboBox1;
        protected internal UltraLabel ultraLabel41;
        private BindingSource vendeurBindingSource;
        datasets.DataSet_clientsTableAdapters.vendeurTableAdapter vendeurTableAdapter;
        UltraDropDown type_ultraDropDown1;
        BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter vendeur_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter();
        private ComboBox type_comboBox1;
        protected internal UltraLabel ultraLabel40;
        protected internal UltraGroupBox ultraGroupBox5;
        protected internal UltraLabel dnaissrechultraLabel41;
        protected internal UltraLabel dnaissultraLabel41;
        private UltraDateTimeEditor dNaissultraDateTimeEditor1;
        private UltraDateTimeEditor dnaissrechultraDateTimeEditor1;
        private CheckBox refus_checkBox1;
        private CheckBox anonyme_checkBox1;
        private ToolStripMenuItem editerLaFicheInfosPersoDuClientSélectionnéToolStripMenuItem;
        private ToolStripMenuItem facturerLeClientToolStripMenuItem;
        private ToolStripMenuItem statistiquesCAParTypeDeClientToolStripMenuItem;
        /// <summary>
        /// Empty DataTables created with each form; they have no columns or rows until code fills
        /// them.
        /// </summary>
        private System.Data.DataTable dt_cli_region = new System.Data.DataTable();
        private System.Data.DataTable dt_cli_util = new System.Data.DataTable();
        private System.Data.DataTable dttype = new System.Data.DataTable();
        private System.Data.DataTable dtPays = new System.Data.DataTable();
        private BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.reference_clientTableAdapter reference_clientTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.reference_clientTableAdapter();
        private string nom_recherche = "";
        private ToolStripMenuItem ModifTypeVendeurtoolStripMenuItem1;
        private CheckBox recap_immat_checkBox1;
        private CheckBox forcer_km_checkBox2;
        private PrintDialog printDialog1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private ToolStripMenuItem imprimerLaListectrlPToolStripMenuItem;
        private CheckBox bl_wacom_checkBox2;
        private ToolStripMenuItem listeTéléphonesParRégionToolStripMenuItem;
        private ToolStripMenuItem correctionDesVillesEtCodesPostauxToolStripMenuItem;
        private UltraCheckEditor actifultraCheckEditor1;
        private ToolStripMenuItem clitelachat;
        private SaveFileDialog saveFileDialog1;
        private ToolStripMenuItem exporterLesComptesClientsCsvToolStripMenuItem;
        private Panel panel_verrou_reste;
        private ToolStripMenuItem suiviConsommationsVéhiculesToolStripMenuItem;
        private ToolStripMenuItem cli_caut_verrou_toolStripMenuItem1;
        /// <summary>
        /// Search criteria start as empty strings, not null, so they can be compared or
        /// concatenated before the user types anything.
        /// </summary>
        private string rechNom = "";
        private string rechPrenom = "";
        private string rechAdr = "";
        /// <summary>
        /// 1 January 1900 as the starting birth-date criterion. The day and the month are both 01,
        /// so the string yields the same date whether the culture reads it day-first or
        /// month-first.
        /// </summary>
        private DateTime rechDNaiss = Convert.ToDateTime("01/01/1900");
        private Color coulNeg = Color.Blue ;
        private UltraGroupBox ultraGroupBox8;
        private TextBox siret_textBox1;
        private Color coul0 = Color.LightYellow;
        /// <summary>
        /// Starts true, unlike most of the other bool flags, which default to false.
        /// </summary>
        private bool modifCli = true;
        private System.Windows.Forms.Timer timer1;
        private UltraLabel reste_verrou_ultraLabel43;
        private UltraLabel verrou_achat_possible_ultraLabel41;
        protected internal UltraGroupBox ultraGroupBox6;
        protected internal UltraGroupBox permis_ultraGroupBox8;
        private UltraDateTimeEditor permis_date_ultraDateTimeEditor1;
        public UltraTextEditor permis_delivre_par_ultraTextEditor3;
        public UltraTextEditor permis_lieu_ultraTextEditor2;
        protected internal UltraLabel ultraLabel46;
        public UltraTextEditor permis_num_ultraTextEditor1;
        protected internal UltraLabel ultraLabel43;
        protected internal UltraLabel ultraLabel44;
        protected internal UltraLabel ultraLabel45;
        protected internal UltraGroupBox naissance_ultraGroupBox8;
        private UltraDateTimeEditor naissance_date_ultraDateTimeEditor1;
        public UltraTextEditor naissance_lieu_ultraTextEditor2;
        protected internal UltraLabel ultraLabel48;
        protected internal UltraLabel ultraLabel50;
        private UltraGroupBox banque_ultraGroupBox8;
        private MaskedTextBox ibanmaskedTextBox1;
        private Label label44;
        private TextBox bic_textBox1;
        private Label label40;
        private MaskedTextBox cle_rib_maskedTextBox;
        private Label label32;
        private MaskedTextBox code_banque_maskedTextBox;
        private MaskedTextBox num_compte_maskedTextBox;
        private MaskedTextBox code_guichet_maskedTextBox;
        private Label label31;
        private Label label30;
        private Label label29;
        protected internal UltraLabel ultraLabel47;
        public UltraTextEditor n_sal_ultraTextEditor1;
        private ToolStripMenuItem majo_prix_vente_toolStripMenuItem1;
        protected internal UltraLabel ultraLabel49;
        public UltraTextEditor n_util_ultraTextEditor1;
        private ToolStripMenuItem remise_sous_famille_toolStripMenuItem1;
        private ToolStripMenuItem limite_cadeau_toolStripMenuItem1;
        private ToolStripMenuItem liste_cadeaux_periode_toolStripMenuItem1;
        private ToolStripMenuItem envoi_mail_ensemble;
        protected internal UltraGroupBox ultraGroupBox7;
        private UltraGroupBox ultraGroupBox9;
        private UltraLabel cli_fac_ultraLabel51;
        protected internal UltraLabel ultraLabel51;
        private ComboBox pays_comboBox1;
        protected internal UltraGrid rech_ultraGrid;
        protected internal SplitContainer splitContainer1;
        protected internal UltraGroupBox compta_ultraGroupBox2;
        protected internal UltraTextEditor libelle_ultraTextEditor1;
        protected internal UltraLabel ultraLabel2;
        protected internal UltraLabel ultraLabel3;
        private UltraMaskedEdit poste_ultraMaskedEdit;
        protected internal UltraLabel ultraLabel7;
        protected internal UltraGroupBox coord_ultraGroupBox1;
        protected internal UltraTextEditor email_ultraTextEditor1;
        private UltraMaskedEdit fax_ultraMaskedEdit4;
        private UltraMaskedEdit gsm_ultraMaskedEdit2;
        private UltraMaskedEdit tel_ultraMaskedEdit1;
        protected internal UltraTextEditor adr1_ultraTextEditor3;
        protected internal UltraLabel ultraLabel8;
        protected internal UltraLabel ultraLabel13;
        protected internal UltraLabel ultraLabel14;
        protected internal UltraLabel ultraLabel16;
        protected internal UltraLabel ultraLabel17;
        protected internal UltraGroupBox id_ultraGroupBox1;
        protected internal UltraTextEditor prenom_ultraTextEditor;
        private UltraLabel id_ultraLabel;
        protected internal UltraTextEditor nom_ultraTextEditor;
        protected internal UltraLabel ultraLabel1;
        protected internal UltraLabel ultraLabel4;

        // Constructeur par défaut
        public Form_fiche_client_credit()
        {
            // Builds the controls and bindings first; Appliquer_couleur runs after it so that it
            // works on controls that already exist.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        // Constructeur pour la sélection
        public Form_fiche_client_credit(bool selection, int parc)
        {
            // Same start as the default constructor: the controls must exist before colours are
            // applied and before the buttons, filter and grid columns below are changed.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            select = selection;
            // Stored after InitializeComponent has run, so designer code cannot overwrite it.
            _parc = parc;

            if (select)
            {
                // Each of these buttons is made both invisible and disabled, so in selection mode
                // the form can only be used to pick a record, not to modify, create or save one.
                modif_toolStripButton.Visible = false;
                modif_toolStripButton.Enabled = false;
                nvo_toolStripButton.Visible = false;
                nvo_toolStripButton.Enabled = false;
                enr_toolStripButton.Visible = false;
                enr_toolStripButton.Enabled = false;
                // Limits the list to rows that have an id and whose cc_actif is 'O' or empty. For
                // example, a row with cc_actif = 'N' is hidden, while a row whose cc_actif was
                // never filled stays listed.
                clientcreditBindingSource.Filter = "cc_id is not null and (cc_actif='O' or cc_actif is null)";
                // Hiding the id column relies on the grid's first band already holding a column
                // with that key, which it gets from the layout built by InitializeComponent.
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_id"].Hidden = true;
                // Both settings must be true: the global immediate-invoicing setting and the
                // automatic-load option of the company parameters. Only then is Charger_cli_fond
                // called, still during construction and before the form is shown. The
                // three-argument constructor never makes this call.
                if (Class_params._facturation_immediate && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.faccli_charge_auto)
                {
                    Charger_cli_fond();
                }
            }

            // Gérer l'affichage pour tactiles et autres cas spécifiques
            if (Class_params._tactile || BraleZo.ComptaPaye.Class_societe._nom_courant.ToLower().Contains("zalletia") || Class_params._sel_cli_V1)
            {
                // Configurer l'interface pour les appareils tactiles
                this.Width = 1000;
                // With the width set to 1000, the splitter moves to 998. The second panel keeps
                // almost no room, and the first panel takes nearly the whole form.
                splitContainer1.SplitterDistance = this.Width - 2;
                // Hides twelve columns, from cc_actif through Remise, so the enlarged font leaves
                // room for the columns that remain.
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_actif"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_douteux"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_verrou"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_date_verrou"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_caution"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_detail"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_afacturage"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_type"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_reglement"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_type"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_montant_max_mois"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].Hidden = true;
                // The same condition as above minus the touch setting: cc_suivi_vehic is hidden
                // only for the company-name or _sel_cli_V1 cases. A touch-only setup still shows
                // it.
                if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToLower().Contains("zalletia") || Class_params._sel_cli_V1)
                {
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_suivi_vehic"].Hidden = true;

                }

                // Ajustements d'affichage
                rech_ultraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                // A 16-point font gives larger rows in this layout; it replaces the grid's
                // designer font for this instance only.
                rech_ultraGrid.Font = new Font("Microsoft Sans Serif", 16, FontStyle.Regular, GraphicsUnit.Point, 0);
                // The cancel button is shown only in this layout; the other paths leave it at its
                // designer visibility.
                annul_ultraButton1.Visible = true;
            }
        }

        // Constructeur pour la sélection avec choix du mode tactile
        public Form_fiche_client_credit(bool selection, bool tactile, int parc)
        {
            // Same order as the other constructors: controls are built, colours are applied, and
            // the arguments are then stored.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            select = selection;
            // Overrides the value copied from the global setting, so the rest of this instance
            // follows the caller's choice and not the global one.
            _tactile = tactile;
            _parc = parc;

            // Same selection setup as the two-argument constructor: the edit buttons are hidden
            // and disabled, the list is filtered to active customers, and the id column is hidden.
            // No automatic customer load follows here.
            if (select)
            {
                modif_toolStripButton.Visible = false;
                modif_toolStripButton.Enabled = false;
                nvo_toolStripButton.Visible = false;
                nvo_toolStripButton.Enabled = false;
                enr_toolStripButton.Visible = false;
                enr_toolStripButton.Enabled = false;
                clientcreditBindingSource.Filter = "cc_id is not null and (cc_actif='O' or cc_actif is null)";
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_id"].Hidden = true;
            }

            // Tests the tactile argument itself and the company-name marker, but not the global
            // touch setting or _sel_cli_V1. A caller that passes tactile = false therefore gets
            // the normal layout unless the company name matches.
            if (tactile || BraleZo.ComptaPaye.Class_societe._nom_courant.ToLower().Contains("zalletia"))
            {
                // Configurer l'interface pour les appareils tactiles
                this.Width = 1000;
                // Here the splitter goes to the full width, 1000, instead of the width minus 2
                // used by the two-argument constructor.
                splitContainer1.SplitterDistance = this.Width;
                // Hides the same twelve columns as the two-argument constructor's touch layout.
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_actif"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_douteux"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_verrou"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_date_verrou"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_caution"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_detail"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_afacturage"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_type"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_reglement"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_delai_type"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_montant_max_mois"].Hidden = true;
                rech_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].Hidden = true;
                // Only the company-name marker hides cc_suivi_vehic in this constructor, so a
                // tactile-only call keeps that column visible.
                if (BraleZo.ComptaPaye.Class_societe._nom_courant.ToLower().Contains("zalletia"))
                {
                    rech_ultraGrid.DisplayLayout.Bands[0].Columns["cc_suivi_vehic"].Hidden = true;
                }

                // Ajustements d'affichage
                rech_ultraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                // Same fit-to-width sizing and 16-point font as the two-argument constructor.
                rech_ultraGrid.Font = new Font("Microsoft Sans Serif", 16, FontStyle.Regular, GraphicsUnit.Point, 0);
                // As in the two-argument constructor, the cancel button appears only when this
                // layout applies.
                annul_ultraButton1.Visible = true;
            }
        }
    }
}
