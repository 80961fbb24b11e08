/*
 * Sets up the sales window for one till and decides which of its commands the current operator may
 * see. Each constructor reads the till row to get the till number and its cais_fin date, builds
 * the window title, and may ask for a sub-till or offer surcharged night prices. Each constructor
 * that runs to its end then calls Masquer_menus. Masquer_menus shows or hides toolbar buttons,
 * menu items and grid columns from the shared settings in Class_params and the user's level and
 * rights table in Class_user. Modif_util and ChangeUtil call it again after a new login, so the
 * window follows whoever is now logged in. The small helpers open transfer or loyal-customer
 * windows; each catches its own exceptions and passes them to ClassErreur.Erreur with the company
 * name and program version.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.divers;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.BD;
using Infragistics.Win;
namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        private bool ne_pas_demander_date_peremption = true;
        private DataTable dt_fam_exclue_rech = new DataTable();
        /// <summary>
        /// Both paths are built when the form instance is created, from the drive letter held in
        /// Class_params.lecteur_gm_vending, so a later change to that setting does not reach an
        /// open window.
        /// </summary>
        private string fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.txt";
        private string fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.con";
        private bool comptant = true;
        /// <summary>
        /// -1 means no sub-till has been chosen. The first two constructors replace it with the
        /// sub-till picked in Form_choix_sous_caisse, and the third with its argument when the till
        /// row exists.
        /// </summary>
        private int sous_caisse = -1;
        private string cli_fidel_nom = "";
        private string nom_cli = "";
        /// <summary>
        /// Created with every Form_vente instance, before any constructor body runs, whether or not
        /// the sale later uses it.
        /// </summary>
        Form_fiche_client_credit clli = new Form_fiche_client_credit(true, 1);
        private DataTable dt_fam_pts_fidel = new DataTable();
        private DataTable dt_fam_exclu = new DataTable();
        public ventes.Form_vente_tactile_deuxieme_ecran deuxieme_Ecran;

        private bool estRemise = false;
        /// <summary>
        /// Starts false. The sub-till dialog's _majo flag sets it, or a night user who answers Yes
        /// to the surcharge prompt; order-form windows never set it in their constructor.
        /// </summary>
        private bool _prix_majores = false;
        /// <summary>
        /// Stays 0 when Class_params.TableCaisse returns no row for the requested till, because
        /// each constructor copies its argument here only when a row exists.
        /// </summary>
        public int caisse = 0;
        /// <summary>
        /// Gets the till's cais_fin value. When no till row is found it keeps DateTime's default
        /// value, and the title then shows that default date.
        /// </summary>
        private DateTime date_fin_caisse = new DateTime();
        private int num_cli;
        private int cli_fidele;
        private int pts_fidel_avant;
        private int pt_fidel_acquis;

        private Class_client_credit cli;

        private Color coul_comptant = BraleZo.Utilisateur.Class_user._coul2;
        private ventes.Form_fac_credit option_credit = new ventes.Form_fac_credit();
        private Color coul_credit = Color.Yellow;
        private Color coul_devis = Color.SpringGreen;
        private Color coul_bon = Color.LightGoldenrodYellow;
        private Form_rech_ref_vente rech2;
        private Form_rech_art_vente rech;
        private Form_grille_mode_reglement mode_regl;
        private Form_visu_ventes_regl_2 visu_2;
        public DataSet1 datasets1 = new DataSet1();
        private datasets.DataSet1TableAdapters.prix_miniTableAdapter prix_miniTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter();
        private DataTable dt_menus_variables = new DataTable();

        private DataTable dt_majo_jours_divers = new DataTable(); // jours dimanche et ferie
        private DataTable dt_majo_divers = new DataTable(); // non ferié
        private gestion_commercialeDataSet1 gestion_commercialeDataSet11 = new gestion_commercialeDataSet1();
        private DataTable dt_remise_type_client = new DataTable();
        private stocks.piece_detachees.Form_liste_piece_type_vehicule rech_piece;
        private DataTable dtTR = new DataTable();
        public bool appel_client = true;
        private decimal tot_eligible_TR = 0;
        private string st_carb_bleu = "";
        private bool _devis = false;
        private int _devis_id = 0;
        private bool ajout_ligne_auto = false;
        private bool _tiket = false;
        private string divers = "";
        private bool _note_de_prix = false;
        private bool _impr_1_seul = false;
        string mess_tab = "";
        private bool fod = false;
        private bool carb_bleu = false;
        private bool remise_carbu = false;
        private string ref_bon_commande_cli = "";
        /// <summary>
        /// Declared const, so it is read through the class as Form_vente._solde and is shared by
        /// all windows.
        /// </summary>
        public const string _solde = "SOLDES";
        string _promo = "PROMO";
        DataSet_article DataSet_article = new DataSet_article();
        datasets.DataSet_articleTableAdapters.commentaire_articleTableAdapter commentaire_articleTableAdapter = new datasets.DataSet_articleTableAdapters.commentaire_articleTableAdapter();
        /// <summary>
        /// Captured once, when the form instance is created, not when each sale is entered.
        /// </summary>
        DateTime _fin_caisse = DateTime.Now;
        Form_rech_art_vente_lib rechl;
        private int _km = 0;
        private int _vc_id = 0;
        private decimal _vc_montant_max_mois = 0;
        private decimal _cc_montant_max_mois = 0;
        private string nomTab = "";
        private bool jour_ferie = false;
        private stocks.meuble.Form_recherche_mulitstock rech_muti;
        DataSet_clients DataSet_clients = new DataSet_clients();
        datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter vendeur_clientTableAdapter = new datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter();
        private int _vendeur = 0;
        datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter prix_art_type_clientTableAdapter = new datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter();
        private DataTable dt_prix_2 = new DataTable();
        private bool _offre_deja = false;

        private gestion_comm gestion_comm1 = new gestion_comm();
        private string fod_nom = "";
        private string fod_conteneur = "";
        private string _vc_immat = "";
        private string _vc_carb = "";
        private DataSet_2 dataset = new DataSet_2();
        private datasets.DataSet_2TableAdapters.majorationTableAdapter majo = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.majorationTableAdapter();
        private datasets.DataSet_2TableAdapters.reference_gmTableAdapter ref_gmtable = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.reference_gmTableAdapter();
        private int _kdo_id = 0;
        private DataTable dt_offres = new DataTable();
        private DataTable dt_elem_offres = new DataTable();
        private DataTable dt_promos = new DataTable();

        private stocks.vetement.Form_recherche_ref_modele_vetement rech_vet;

        private DataTable dt_remise_famille = new DataTable();
        private System.Collections.Hashtable liste_promo_Achats = new System.Collections.Hashtable();
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverio DataSet_categorie_melverio = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverio();
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter categorie_melverioTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter liaison_categorie_melverioTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter();
        private System.Collections.Hashtable tab_clope = new System.Collections.Hashtable();
        bool est_modif_util = false;
        private bool dispose_ce_menu = false;
        DataSet_2 dataset_2 = new DataSet_2();
        datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter famille_aut_vehiculTableAdapter = new datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter();
        bool pc_lent = true;
        Class_commande_menu commande_menu;

        private List<BraleZo.Norme.Class_menu> _liste_menu = new List<BraleZo.Norme.Class_menu>();
        private Color coul_menu = Color.LightSteelBlue;
        int pompe = 0;
        int pompiste = 0;
        System.Collections.Hashtable tab_clopes_retour;
        /// <summary>
        /// Public so that it can be read from outside. The second constructor sets it before any
        /// other step, because the title and the sub-till prompt both test it.
        /// </summary>
        public bool menu_bon_commande = false;
        string bon_libelle = "";
        private int bon_etat = 0;
        DateTime bon_date_liv = new DateTime();
        private DataTable dtCodesblocagesArticles = new DataTable();
        private DataTable dtRemiseArticleQte = new DataTable();
        private List<int> ListMessageRemise = new List<int>();
        /// <summary>
        /// Starts at the shared null date from Class_constantes, not at DateTime's default value.
        /// </summary>
        DateTime date_modif = BraleZo.Variables.Class_constantes.date_nulle;
        private decimal dernier_rendu_monnaie = 0;
        private bool _calc = true;
        private bool prem = true;
        private bool _calc_rem = true;
        private bool _comm_remise = true;
        private string ref_Suiv = "";
        private BraleZo.GestionCommerciale.clients.carbu_bleu.Class_client_carbu_bleu cli_carb_bleu;
        private bool _prix2=false;
        private int fac_modif;
        private int bl_modif;
        private int poste_modif;
        private int util_modif;
        private bool snack=false;
        private DateTime dateRecherche;
        private bool remiseExpres;
        private bool chargeDevis;
        private bool facture_devis;
        public bool chargeBon;
        private bool facture_bon;
        private bool _bonCommande;
        private int _bon_id;
        private decimal _accompte;
        private int _res_id;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel vente_panel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel total_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel cli_solde_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ToolStripButton art_toolStripButton;
        private datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter caisseTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter sous_caisseTableAdapter1;
        private datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1;
        private System.Windows.Forms.ToolStripButton voir_lignes_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel;
        private System.Windows.Forms.ToolStripButton cli_toolStripButton1;
        private datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
        private Infragistics.Win.Misc.UltraLabel qte_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton mvt_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem encaiss_cli_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cheques_toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem remb_imp_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem avance_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem regl_fourn_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem loto_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deb_cred_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem prél_assoc_ToolStripMenuItem;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStripButton liste_noire_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton gar_toolStripButton1;
        private System.Windows.Forms.ToolStripButton devis_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton1;
        private System.Windows.Forms.ToolStripButton liste_devis_toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem encaissementReservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton compte_soc_toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem réservationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vesermentsEnBanqueToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem encaissementCarteStationToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton comptageToolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem cadeauClientZotSpotToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton supprRemisetoolStripButton2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem annultoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editionDesVentesACréditToolStripMenuItem;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ExoTVAultracheck;
        private System.Windows.Forms.ComboBox stockComboBox1;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private datasets.gestion_commercialeDataSet1TableAdapters.stockTableAdapter stockTableAdapter;
        private Infragistics.Win.Misc.UltraLabel stkultraLabel6;
        private System.Windows.Forms.ToolStripMenuItem transfertDesVentesSurUSBVersServeurToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem majProgrammeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton liste_bonCommande_toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem ouvrirTiroirCaissectrlTToolStripMenuItem;
        private Infragistics.Win.Misc.UltraLabel tot_eligible_TR_label;
        private System.Windows.Forms.ToolStripButton import_bc_csv_toolStripButton2;
        /// <summary>
        /// Constructeur de la fenêtre vente
        /// </summary>
        /// <param name="caisse">numéro de caisse</param>
        public Form_vente(int caisse)
        {
            // Must run first: the title label, toolbar buttons and grid columns used below are
            // created here.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Only the first row is read. A DBNull in cais_fin makes Convert.ToDateTime throw, and
            // this constructor does not catch the exception.
            DataTable dt_cais = Class_params.TableCaisse(caisse);
            if (dt_cais.Rows.Count > 0)
            {
            
                    this.caisse = caisse;
                    date_fin_caisse = Convert.ToDateTime(dt_cais.Rows[0]["cais_fin"]);


            }
            // In degraded mode the title keeps its designer text and only gets the suffixes added
            // further down.
            if (!Class_params._degrade)
            {
                // Example: till 3 gives "CAISSE N° 3 du " followed by the closing date written
                // long, in the current culture's format.
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();


            }
            if (!menu_bon_commande)
            {
                // The sub-till dialog is used unless the option is exactly "N" or empty after
                // trimming.
                if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                {
                    outils.Form_choix_sous_caisse frm_sc = new outils.Form_choix_sous_caisse(caisse,false);
                    // On Cancel the window disposes itself and the constructor returns at once.
                    // The surcharge settings, the degraded-mode changes and Masquer_menus are then
                    // skipped, so the caller has to test IsDisposed before showing the form.
                    if (frm_sc.ShowDialog() == DialogResult.Cancel)
                    {
                        base.Dispose();
                        return;
                    }
                    sous_caisse = frm_sc.sous_caisse;
                    // With sub-tills, the dialog's flag alone decides surcharging; the night-user
                    // prompt in the else branch is not shown.
                    _prix_majores = frm_sc._majo;
                    string _t = " ( sous caisse n° " + sous_caisse.ToString() + " de " + frm_sc.nom + " )";
                    // Example: sub-till 2 with name "Bar" and label "Terrasse" appends " ( sous
                    // caisse n° 2 de Bar )     [ Terrasse ]". When name and label are equal, the
                    // bracketed label is left out.
                    if (frm_sc.nom != frm_sc.libelle)
                    {
                        _t += "     [ " + frm_sc.libelle + " ]";
                    }
                    titre_ultraLabel1.Text += _t;
                }
                else
                {
                    // Without sub-tills, only a user whose Class_user._majo flag is set is asked.
                    // Answering No leaves _prix_majores false.
                    if (Class_user._majo)
                    {
                        if (MessageBox.Show("Utilisateur de nuit.\nCliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer", "CAISSE DE NUIT : TARIFS MAJORES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _prix_majores = true;
                        }
                    }
                }
            }
            // Degraded mode hides the garage and quote buttons. Masquer_menus runs afterwards and
            // can show them again, from Class_params.garage or from the quote right.
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                gar_toolStripButton1.Visible = false;
                gar_toolStripButton1.Enabled = false;
                devis_toolStripButton1.Visible = false;
            }
            // Runs last, so the rules from settings and rights take precedence over the designer
            // defaults and the degraded-mode changes above.
            Masquer_menus();
        }

        /// <summary>
        /// Constructeur si ce menu est appele pour les commandes clients 
        /// </summary>
        /// <param name="caisse"></param>
        public Form_vente(int caisse, bool boncommande)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Set before anything else, because both the title and the sub-till step below read
            // it.
            menu_bon_commande = boncommande;
            DataTable dt_cais = Class_params.TableCaisse(caisse);
            if (dt_cais.Rows.Count > 0)
            {
                this.caisse = caisse;
                date_fin_caisse = Convert.ToDateTime(dt_cais.Rows[0]["cais_fin"]);
            }
            if (!Class_params._degrade)
            {
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();
                // For order forms the whole till title is replaced, so no sub-till suffix is ever
                // added in this mode.
                if (menu_bon_commande)
                {
                    titre_ultraLabel1.Text = "BONS DE COMMANDE";
                }
            }
            // Order-form windows skip both the sub-till choice and the night surcharge prompt.
            // _prix_majores stays false and sous_caisse stays -1.
            if (!menu_bon_commande)
            {
                if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                {
                    outils.Form_choix_sous_caisse frm_sc = new outils.Form_choix_sous_caisse(caisse,false);
                    // Same cancel rule as the first constructor: the window disposes itself and
                    // Masquer_menus is not reached.
                    if (frm_sc.ShowDialog() == DialogResult.Cancel)
                    {
                        base.Dispose();
                        return;
                    }
                    sous_caisse = frm_sc.sous_caisse;
                    _prix_majores = frm_sc._majo;
                    string _t = " ( sous caisse n° " + sous_caisse.ToString() + " de " + frm_sc.nom + " )";
                    if (frm_sc.nom != frm_sc.libelle)
                    {
                        _t += "     [ " + frm_sc.libelle + " ]";
                    }
                    titre_ultraLabel1.Text += _t;
                }
                else
                {
                    if (Class_user._majo)
                    {
                        if (MessageBox.Show("Utilisateur de nuit.\nCliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer", "CAISSE DE NUIT : TARIFS MAJORES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _prix_majores = true;
                        }
                    }
                }
            }
            // As in the other constructors, this happens before Masquer_menus, which may show the
            // hidden buttons again.
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                gar_toolStripButton1.Visible = false;
                gar_toolStripButton1.Enabled = false;
                devis_toolStripButton1.Visible = false;
            }
            Masquer_menus();
        }
        /// <summary>
        /// Constructeur de la fenêtre vente
        /// </summary>
        /// <param name="caisse">numéro de caisse</param>
        /// <param name="sous_caisse">numéro de la sous-caisse</param>
        public Form_vente(int caisse, int sous_caisse, string nomTab)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Stored whether or not the till row is found; the title always ends with it below.
            this.nomTab = nomTab;

            DataTable dt_cais = Class_params.TableCaisse(caisse);
            if (dt_cais.Rows.Count > 0)
            {

                this.caisse = caisse;
                // The sub-till comes from the caller, and no dialog or night prompt is shown. It
                // is stored only when the till row exists; otherwise the field stays -1 while the
                // title still shows the argument.
                this.sous_caisse = sous_caisse;
                date_fin_caisse = Convert.ToDateTime(dt_cais.Rows[0]["cais_fin"]);

            }
            if (!Class_params._degrade)
            {
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();
            }
            // Example: sub-till 4 and nomTab "T1" make the title end with " ( sous caisse n° 4)
            // T1".
            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
            {
                string _t = " ( sous caisse n° " + sous_caisse.ToString() + ")";
                titre_ultraLabel1.Text += _t;
            }
            titre_ultraLabel1.Text += " " + nomTab;
            // Unlike the other two constructors, degraded mode here does not hide the quote
            // button.
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                gar_toolStripButton1.Visible = false;
                gar_toolStripButton1.Enabled = false;

            }
            Masquer_menus();
        }
        /// <summary>
        /// Shows the till-to-server transfer window modally. An error while building or showing it
        /// is logged and not rethrown, so the caller carries on.
        /// </summary>
        private void TransfertVentes()
        {
            try
            {
                BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_caisse_serveur frm = new BraleZo.GestionCommerciale.divers.transfert_usb.Form_transfert_caisse_serveur(false, true);
                // The window is shown only if it has not already been disposed during its own
                // construction.
                if (!frm.IsDisposed)
                {
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Asks for a login with rights and returns true only when that dialog closes with OK;
        /// Cancel or any exception returns false. On success it sets the menus again, calls
        /// Class_user.Rempl_user when remet_droits is true, and sets est_modif_util.
        /// </summary>
        private bool Modif_util(bool remet_droits)
        {
            try
            {
                // The using block disposes the dialog on every path, including both return
                // statements.
                using (Form_login_droits frm = new Form_login_droits())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Runs before Rempl_user, so the menus are set from the rights as they
                        // stand right after the dialog closes.
                        Masquer_menus();
                        if (remet_droits)
                        {
                            Class_user.Rempl_user();
                        }
                        est_modif_util = true;
                        return true;
                    }
                    return false;
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Runs a full login. On OK it refreshes the parent window's menus, then this window's
        /// colours and menu visibility, so this window follows the new user. Cancel changes
        /// nothing.
        /// </summary>
        private void ChangeUtil()
        {
            try
            {
                Form_login frm = new Form_login();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The cast requires the MDI parent to be a Form1. Any other parent type throws
                    // InvalidCastException, which is caught and logged below, and the colour and
                    // menu refresh is then skipped.
                    if (MdiParent != null)
                    {
                        ((Form1)MdiParent).Affiche_menus();
                    }
                    Class_var.Appliquer_couleur(this);
                    Masquer_menus();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the loyal-customer card with its list hidden, as a non-modal child of this
        /// window's MDI parent.
        /// </summary>
        private void Client_fidele()
        {
            try
            {
                Form_fiche_client_fidele frm = new Form_fiche_client_fidele(false, false,false);
                frm.cacherListe = true;
                if (!frm.IsDisposed)
                {
                    // The card is shown only when this window has an MDI parent; otherwise it is
                    // created but never displayed.
                    if (MdiParent != null)
                    {
                        frm.MdiParent = MdiParent;
                        frm.Show();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Every right comes from Class_user.tab_droits by key and is unboxed to bool. A missing
        /// key gives null, and the unboxing throws NullReferenceException; the catch logs it, and
        /// every item after that point keeps its earlier state.
        /// </summary>
        private void Masquer_menus()
        {
            try
            {
                // This item is only ever hidden here. When the counter is positive it keeps
                // whatever visibility it already had.
                if (Class_params._cheq_kdo_cpt <= 0)
                {
                    this.eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;
                }
                // Example: payments enabled with a counter of 0 still hides the reservation item;
                // both conditions must hold.
                if (Class_params._reglement && Class_params._accompte_cpt > 0)
                {
                    this.réservationToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.réservationToolStripMenuItem.Visible = false;
                }
                if (Class_params.loto <= 0)
                {
                    this.loto_toolStripMenuItem1.Visible = false;
                }

                // The garage button is only ever turned on here. When Class_params.garage is
                // false, the button keeps its earlier state, including being hidden by degraded
                // mode.
                if (Class_params.garage)
                {
                    this.gar_toolStripButton1.Visible = true;
                    this.gar_toolStripButton1.Enabled = true;
                }
                // Example: levels 0 to 2 see the association item, and level 3 and above do not.
                if (BraleZo.Utilisateur.Class_user._niveau > 2)
                {
                    this.prél_assoc_ToolStripMenuItem.Visible = false;
                }
                else
                {
                    this.prél_assoc_ToolStripMenuItem.Visible = true;
                }
                // Both branches set the bank deposit item from the same right. Only the advance
                // item depends on the level, and it is hidden from level 4 upwards.
                if (BraleZo.Utilisateur.Class_user._niveau >= 4)
                {
                    this.avance_toolStripMenuItem1.Visible = false;
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_versement"])
                    {
                        this.vesermentsEnBanqueToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        this.vesermentsEnBanqueToolStripMenuItem.Visible = true;
                    }
                }
                else
                {
                    this.avance_toolStripMenuItem1.Visible = true;
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_versement"])
                    {
                        this.vesermentsEnBanqueToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        this.vesermentsEnBanqueToolStripMenuItem.Visible = true;
                    }
                }
                if (Class_params._carte_station_poste > 0)
                {
                    this.encaissementCarteStationToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.encaissementCarteStationToolStripMenuItem.Visible = false;
                }

                // For the "meuble" and "vetement" company types this whole block is skipped, and
                // those controls keep their designer or earlier state.
                if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble" && BraleZo.ComptaPaye.Class_societe._type_societe != "vetement")
                {
                    // && binds tighter than ||. The button is hidden either when an escape level
                    // above 0 is set and the user's level reaches it, or when the user lacks the
                    // right at any level. Example: escape level 2 with user level 3 hides it,
                    // while escape level 0 with the right granted shows it.
                    if (Class_params._niveau_echap > 0 &&
                        Class_params._niveau_echap <= BraleZo.Utilisateur.Class_user._niveau ||
                        !(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"])
                    {
                        raz_toolStripButton1.Visible = false;
                        // Hiding the button also writes 3 into the shared
                        // Class_params._niveau_echap. Later calls, and any other code reading that
                        // setting, see 3: a user of level 2 who holds the right then sees the
                        // button.
                        Class_params._niveau_echap = 3;
                    }
                    else
                    {
                        raz_toolStripButton1.Visible = true;
                    }

                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                    {
                        // Disabled leaves the Remise cells on screen but stops the user from
                        // editing them.
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                    else
                    {
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    }



                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"])
                    {
                        this.mvt_toolStripDropDownButton1.Visible = false;
                    }
                    else
                    {
                        this.mvt_toolStripDropDownButton1.Visible = true;
                    }

                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cli"])
                    {
                        this.encaiss_cli_toolStripMenuItem1.Visible = false;
                    }
                    else
                    {
                        this.encaiss_cli_toolStripMenuItem1.Visible = true;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_fourn"])
                    {
                        this.regl_fourn_toolStripMenuItem1.Visible = false;
                    }
                    else
                    {
                        this.regl_fourn_toolStripMenuItem1.Visible = true;
                    }

                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_portefeuille"])
                    {
                        this.cheques_toolStripMenuItem2.Visible = false;
                    }
                    else
                    {
                        this.cheques_toolStripMenuItem2.Visible = true;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"])
                    {
                        this.remb_imp_toolStripMenuItem1.Visible = false;
                    }
                    else
                    {
                        this.remb_imp_toolStripMenuItem1.Visible = true;
                    }

                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"])
                    {
                        this.deb_cred_toolStripMenuItem1.Visible = false;
                    }
                    else
                    {
                        this.deb_cred_toolStripMenuItem1.Visible = true;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"])
                    {
                        this.devis_toolStripButton1.Visible = false;
                    }
                    else
                    {
                        this.devis_toolStripButton1.Visible = true;
                    }

                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_affiche_stock_menu_vente"])
                    {
                        // The Stock column is hidden rather than disabled, so users without this
                        // right do not see stock figures at all.
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                    }
                    else
                    {
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_fiche_article"])
                    {
                        this.art_toolStripButton.Visible = false;
                    }
                    else
                    {
                        this.art_toolStripButton.Visible = true;
                    }
                }
                // Runs for every company type, after the Class_params.loto test above, and its
                // result is the final visibility of the loto item.
                if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_loto"])
                {
                    this.loto_toolStripMenuItem1.Visible = false;
                }
                else
                {
                    this.loto_toolStripMenuItem1.Visible = true;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
