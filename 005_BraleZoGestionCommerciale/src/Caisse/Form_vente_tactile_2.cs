/*
 * Runs the register window of a touch-screen sale: the fields hold the state of the sale in
 * progress, and three constructors prepare the window for a given register. The register can come
 * from a caller, from a caller with a sub-register, or from a login and agency choice. A
 * constructor that is not cut short ends with the same three steps, in this order: Masquer_menus
 * hides or disables commands from the user's rights and parameters, Redimensionner scales every
 * control by the configured percentage, and Afficher_deuxieme_ecran opens the customer display
 * when it is configured. Any error in these setup helpers goes to ClassErreur and does not stop
 * the form from opening.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.divers;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.GestionCommerciale.stocks.meuble;
using BraleZo.Outils;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    /// <summary>
    /// Form_vente_tactile_2
    /// </summary>
    public partial class Form_vente_tactile_2 : Form
    {
        Hashtable tab_clopes_retour = new Hashtable();
        /// <summary>
        /// Starts at -1 and is not changed in this code.
        /// </summary>
        private int _bon_id = -1;
        public bool menu_bon_commande = false;
        private int bon_etat = 0;
        private DateTime bon_date_liv = System.DateTime.Now;
        public BraleZo.GestionCommerciale.caisse.ventes.Form_vente_tactile_deuxieme_ecran deuxieme_Ecran;
        private int pompe = 0;
        private int pompiste = 0;
        private bool snack = false;
        private int bl_modif = 0;
        /// <summary>
        /// Permet de connaitre le N° DE CAISSE COURANT 
        /// </summary>
        public int caisse = -1;
        /// <summary>
        /// Set only when the register id is found in the caisse table; otherwise it keeps the
        /// DateTime default, and that default date is what the title shows.
        /// </summary>
        DateTime date_fin_caisse;
        int num_cli = 1;
        int cli_fidele = -1;
        bool _impr_1_seul = false;
        bool remise_carbu = false;
        public const string _solde = "SOLDES";

        private bool ne_pas_demander_date_peremption = true;
        private string bon_libelle = "";
        private string ref_bon_commande_cli = "";
        BraleZo.GestionCommerciale.datasets.DataSet_2 dataset_2 = new BraleZo.GestionCommerciale.datasets.DataSet_2();
        BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter famille_aut_vehiculTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter();
        /// <summary>
        /// The drive letter from Class_params.lecteur_gm_vending comes first, so a value of "D"
        /// gives the path D:\gestatio\gm.txt; the next field uses the same drive and folder.
        /// </summary>
        string fic_gm = BraleZo.GestionCommerciale.Class_params.lecteur_gm_vending + ":\\gestatio\\gm.txt";
        string fic_gm_conf = BraleZo.GestionCommerciale.Class_params.lecteur_gm_vending + ":\\gestatio\\gm.con";
        BraleZo.GestionCommerciale.caisse.ventes.FormChoixTVA choixTVA = new FormChoixTVA();
        Class_client_credit cli = null;
        DataTable dt_fam_exclu = new DataTable();
        /// <summary>
        /// Starts at the library's null-date constant rather than at DateTime's default.
        /// </summary>
        DateTime date_modif = BraleZo.Variables.Class_constantes.date_nulle;
        Form_grille_mode_reglement mode_regl;
        bool comptant = true;
        /// <summary>
        /// Stays -1 until a sub-register is picked in the choice dialog or passed to the
        /// sub-register constructor.
        /// </summary>
        int sous_caisse = -1;
        string nom_cli = "";
        Form_visu_ventes visu;
        int promo = 0;

        /// <summary>
        /// Permet de savoir si les commentaires sont sur le total
        /// </summary>
        bool _comm_remise = true;
        string _promo = "PROMO";
        BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock rech_muti = null;
        int _devis_id = -1;
        bool _devis = false;
        bool ajout_ligne_auto = true;
        bool _tiket = false;
        bool _note_de_prix = false;
        bool fod = false;
        bool carb_bleu = false;
        int _km = -1;
        int _vc_id = -1;
        decimal _vc_montant_max_mois = 0;
        decimal _cc_montant_max_mois = 0;
        string _vc_immat = "";
        string _vc_carb = "";
        bool jour_ferie = false;
        BraleZo.GestionCommerciale.stocks.vetement.Form_recherche_ref_modele_vetement rech_vet = null;
        Form_visu_ventes_regl_2 visu_2;
        int _kdo_id = -1;
        int _res_id = -1;
        decimal _accompte = 0;
        /// <summary>
        /// These search and client dialogs are built together with the form and kept in fields, so
        /// every open of the register pays for building them.
        /// </summary>
        Form_rech_art_vente rech = new Form_rech_art_vente(false, false, true);
        Form_fiche_client_credit clli = new Form_fiche_client_credit(true, true, 1);
        BraleZo.GestionCommerciale.stocks.piece_detachees.Form_liste_piece_type_vehicule rech_piece = new BraleZo.GestionCommerciale.stocks.piece_detachees.Form_liste_piece_type_vehicule(false);
        Color coul_comptant = Color.DodgerBlue;
        Color coul_credit = Color.Yellow;
        Color coul_devis = Color.SpringGreen;
        BraleZo.GestionCommerciale.caisse.ventes.Form_fac_credit option_credit = new BraleZo.GestionCommerciale.caisse.ventes.Form_fac_credit();
        int pts_fidel_avant = 0;
        int pt_fidel_acquis = 0;

        BraleZo.GestionCommerciale.stocks.article.Form_familles_tactiles fam_art = new Form_familles_tactiles();
        BraleZo.GestionCommerciale.stocks.article.Form_groupes_tactiles groupe_art = new BraleZo.GestionCommerciale.stocks.article.Form_groupes_tactiles();
        BraleZo.GestionCommerciale.datasets.DataSet_article DataSet_article = new DataSet_article();
        BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.commentaire_articleTableAdapter commentaire_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.commentaire_articleTableAdapter();
        BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverio DataSet_categorie_melverio = new DataSet_categorie_melverio();
        BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter categorie_melverioTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter();
        BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter liaison_categorie_melverioTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter();
        DataTable dt_promos = new DataTable();
        DataTable dt_remise_famille = new DataTable();
        DataTable dt_majo_jours_divers = new DataTable();
        string divers = "";
        string mess_tab = "";
        BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter promotionTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter elem_promoTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.image_articleTableAdapter image_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.image_articleTableAdapter();
        string fod_nom = "";
        string fod_conteneur = "";
        DataSet_2 dataset = new DataSet_2();
        BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.majorationTableAdapter majo = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.majorationTableAdapter();
        BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.reference_gmTableAdapter ref_gmtable = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.reference_gmTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm2 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.societeTableAdapter societeTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.societeTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter prix_venteTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter();
        string cli_fidel_nom = "";
        Hashtable tab_clope = new Hashtable();
        DataTable dt_prix_2 = new DataTable();
        List<Class_menu> _liste_menu = new List<Class_menu>();
        DataTable dt_menus_variables = new DataTable();
        Color coul_menu = Color.LightSteelBlue;
        DataTable dt_majo_divers = new DataTable();
        bool demande_conf_remise_carbu = true;
        bool conf_remise_carbu = true;
        Class_commande_menu commande_menu = null;

        /// <summary>
        /// Becomes true only in the register-and-parent constructor, for a night user who answers
        /// Yes; the other constructors leave it false.
        /// </summary>
        bool _prix_majores = false;
        DataTable dtRemiseArticleQte = new DataTable();
        List<int> ListMessageRemise = new List<int>();

        /// <summary>
        /// Permet de savoir si on doit calculer la remise, plus spécifiquement celle des familles
        /// </summary>
        bool _calc_rem = true;

        bool est_modif_util = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel vente_panel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private UltraGrid vente_ultraGrid;
        private UltraGroupBox ultraGroupBox2;
        private UltraLabel total_ultraLabel;
        private UltraLabel ultraLabel1;
        private UltraDataSource ultraDataSource1;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabel3;
        private UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private UltraLabel ultraLabel2;
        private UltraLabel cli_solde_ultraLabel;
        private UltraLabel ultraLabel4;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet11;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter sous_caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1;
        private System.Windows.Forms.ToolStripButton voir_lignes_toolStripButton1;
        private UltraLabel cli_ultraLabel;
        private System.Windows.Forms.ToolStripButton cli_toolStripButton1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
        private UltraLabel qte_ultraLabel;
        private UltraLabel ultraLabel5;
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
        private UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStripButton liste_noire_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton gar_toolStripButton1;
        private System.Windows.Forms.ToolStripButton devis_toolStripButton1;
        private System.Windows.Forms.ToolStripButton raz_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        public UltraGroupBox droit_ultraGroupBox4;
        public UltraGroupBox bas_ultraGroupBox5;
        public UltraGroupBox ultraGroupBox6;
        private UltraPanel tot_ultraPanel1;
        private UltraTextEditor ref_ultraTextEditor1;
        private UltraLabel ultraLabel6;
        private UltraTextEditor qte_ultraTextEditor1;
        private UltraLabel ultraLabel7;
        private UltraTextEditor mt_ultraTextEditor2;
        private UltraLabel ultraLabel8;
        private UltraButton ok_ultraButton1;
        private UltraButton fam_ultraButton1;
        private UltraButton clav_ultraButton1;
        private UltraButton bas_ultraButton1;
        private UltraButton droit_ultraButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton suppr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton caisse_toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem encaissementCarteStationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiroir_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_droit;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_bas;
        private System.Windows.Forms.ToolStripMenuItem sOUSTOTALToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton sous_total_toolStripButton1;

        #region Constructeur
        /// <summary>
        /// constructeur simple
        /// </summary>
        public Form_vente_tactile_2(int caisse, Form mdiparent)
            : base()
        {
            // The designer controls must exist before the colours are applied and before any label
            // or button below is touched.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.MdiParent = mdiparent;
            // The filter text is built from the id, so register 5 gives "cais_id=5". With no
            // matching row, the caisse field stays -1 and the title still shows the requested
            // number, because caisse here is the parameter, not the field.
            if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString()).Length != 0)
            {
                this.caisse = caisse;
                date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
            }

            // In degraded mode the title is not rebuilt, so " { MODE DEGRADE } " added further
            // down is appended to the text already in the label.
            if (!Class_params._degrade)
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();


            // Sub-registers are on for any value other than "N" or blank; the night-pricing
            // question in the else branch is asked only when they are off.
            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
            {

                outils.Form_choix_sous_caisse f = new outils.Form_choix_sous_caisse(caisse, false, true);
                // Cancelling closes the window and returns at once, so menu hiding, resizing and
                // the second screen are all skipped.
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    this.Close();
                    return;
                }
                sous_caisse = f.sous_caisse;
                // With sub-register 2, f.nom "A" and f.libelle "B", the suffix becomes " ( sous
                // caisse n° 2 de A )     [ B ]"; the bracketed part is added only when the two
                // texts differ.
                string lib_sous = " ( sous caisse n° " + sous_caisse + " de " + f.nom + " )";
                if (f.nom != f.libelle)
                {
                    lib_sous += "     [ " + f.libelle + " ]";
                }
                // The agency name goes into the window caption, not into the title label.
                if (Class_agence.ag_nom_courant != null && Class_agence.ag_nom_courant.Trim() != "")
                {
                    this.Text += " Agence : " + Class_agence.ag_nom_courant.Trim();
                }
                titre_ultraLabel1.Text += lib_sous;

            }
            else
            {
                // Class_user._majo marks a night user; only their Yes turns on the marked-up
                // prices for the whole session of this window.
                if (Class_user._majo)
                {
                    if (MessageBox.Show("Utilisateur de nuit.\nCliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer",
                    "CAISSE DE NUIT : TARIFS MAJORES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        _prix_majores = true;
                }

            }
            // Garage and quote buttons are hidden first, but Masquer_menus runs afterwards and
            // shows the garage button again when Class_params.garage is true.
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                this.gar_toolStripButton1.Visible = false;
                this.gar_toolStripButton1.Enabled = false;
                this.devis_toolStripButton1.Visible = false;
                this.devis_toolStripButton1.Enabled = false;
            }

            // Must follow the degraded-mode block and precede resizing, so that the buttons it
            // hides or shows are then scaled with the rest.
            Masquer_menus();

            Redimensionner();
            Afficher_deuxieme_ecran();
        }

        /// <summary>
        /// Constructeur qui demande de se logger avant
        /// </summary>
        public Form_vente_tactile_2()
            : base()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // Raz2 runs before any login, then the window checks that at least one register is
            // still open.
            Raz2();
            // Having no caisse row with a null cais_arrete means no register is open: the window
            // is disposed and the whole application exits.
            if (gestion_comm2.caisse.Select("cais_arrete is null").Length == 0)
            {
                this.Dispose();
                Application.Exit();
                return;
            }
            // The login is modal; any result other than OK also disposes the window and ends the
            // application.
            Form fl = new Utilisateur.Form_login(true, true);
            fl.Activate();
            if (fl.ShowDialog() != DialogResult.OK)
            {
                this.Dispose();
                Application.Exit();
                return;
            }
            else
            {
                // The agency is asked for only outside the "meuble" company type, when agency
                // choice is enabled and no agency number is already set (below zero).
                if (Class_societe._type_societe != "meuble" && Class_params.choix_agence && Class_params._num_agence < 0)
                {
                    BraleZo.GestionCommerciale.societe_parametres.Form_choix_agence f = new BraleZo.GestionCommerciale.societe_parametres.Form_choix_agence();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The agency object is built with the chosen id before the static agency
                        // fields are set, and the sale stock is then read from
                        // Class_agence.ag_stock_vente.
                        Class_agence ag = new BraleZo.ComptaPaye.Class_agence(f._agence_id);
                        Class_params.agence_id = f._agence_id;
                        Class_agence.ag_id = f._agence_id;
                        Class_agence.ag_nom_courant = f._agence_lib;
                        Class_params.stock_vente_id = Class_agence.ag_stock_vente;

                    }
                    else
                    {
                        this.Dispose();
                        Application.Exit();
                        return;
                    }
                }
            }

            BraleZo.Variables.Class_constantes.hidekeyboard();
            // No caisse parameter exists in this constructor, so the title uses the field, with
            // whatever value it holds at this point.
            if (!Class_params._degrade)
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();

            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
            {

                // Unlike the first constructor, cancelling the sub-register choice here also exits
                // the application.
                outils.Form_choix_sous_caisse f = new outils.Form_choix_sous_caisse(caisse, false, true);
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    this.Close();
                    Application.Exit();
                    return;
                }
                sous_caisse = f.sous_caisse;
                string lib_sous = " ( sous caisse n° " + sous_caisse + " de " + f.nom + " )";
                if (f.nom != f.libelle)
                {
                    lib_sous += "     [ " + f.libelle + " ]";
                }
                if (Class_agence.ag_nom_courant != null && Class_agence.ag_nom_courant.Trim() != "")
                {
                    this.Text += " Agence : " + Class_agence.ag_nom_courant.Trim();
                }
                titre_ultraLabel1.Text += lib_sous;

            }

            // Only the garage button is hidden in degraded mode here; the quote button is left to
            // the rights check in Masquer_menus. This constructor also never asks the
            // night-pricing question.
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                this.gar_toolStripButton1.Visible = false;
                this.gar_toolStripButton1.Enabled = false;

            }


            Masquer_menus();
            Redimensionner();
            Afficher_deuxieme_ecran();
        }

        /// <summary>
        /// Constructeur avec sous caisses
        /// </summary>
        public Form_vente_tactile_2(int caisse, int sous_caisse)
            : base()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // The sub-register is stored only when the register exists; otherwise sous_caisse
            // stays -1, while the title below still shows the number passed in.
            if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString()).Length != 0)
            {
                this.caisse = caisse;
                this.sous_caisse = sous_caisse;
                date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
            }
            if (!Class_params._degrade)
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();


            // No dialog is shown here: sub-register 3 simply gives " ( sous caisse n° 3)".
            string lib_sous = " ( sous caisse n° " + sous_caisse + ")";
            titre_ultraLabel1.Text += lib_sous;

            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                this.gar_toolStripButton1.Visible = false;
                this.gar_toolStripButton1.Enabled = false;
                this.devis_toolStripButton1.Visible = false;
                this.devis_toolStripButton1.Enabled = false;
            }

            Masquer_menus();
            Redimensionner();
            Afficher_deuxieme_ecran();
        }
        #endregion

        #region Fonctions internes



        /// <summary>
        /// Reads a size percentage from the touch-button configuration, where 100 means unchanged,
        /// and scales the whole control tree by it.
        /// </summary>
        void Redimensionner()
        {
            try
            {
                int ratio = Form_config_boutons_tactile.GetTailleFormulaire();
                if (ratio != 100)
                {
                    // A setting of 85 gives the decimal factor 0.85.
                    decimal r = Math.Round(ratio / 100.0M, 4, MidpointRounding.AwayFromZero);
                    //reduire le formulaire en fonction du pourcentage
                    foreach (Control cti in this.Controls)
                    {
                        RedimensionnerControl(r, cti);
                        cti.Refresh();
                    }

                }
            }
            catch (Exception ex)
            {
                // A failure is logged with the company name and Program.maj, and the form keeps
                // whatever sizes it had reached.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Scales one control's size, position and font, plus band 0 column widths when it is a
        /// grid, then recurses into its children. Child positions are relative to their parent, so
        /// scaling them by the same factor keeps the layout in proportion.
        /// </summary>
        void RedimensionnerControl(decimal ratio, Control cti)
        {
            try
            {
                // Each value is rounded half away from zero: with 0.85, a height of 30 gives 25.5
                // and becomes 26, a width of 75 gives 63.75 and becomes 64, and a top of 115 gives
                // 97.75 and becomes 98.
                cti.Height = (int)Math.Round(cti.Height * ratio, 0, MidpointRounding.AwayFromZero);
                cti.Width = (int)Math.Round(cti.Width * ratio, 0, MidpointRounding.AwayFromZero);
                cti.Top = (int)Math.Round(cti.Top * ratio, 0, MidpointRounding.AwayFromZero);
                cti.Left = (int)Math.Round(cti.Left * ratio, 0, MidpointRounding.AwayFromZero);
                // The font shrinks by the ratio and then by another 0.9. With r = 0.85, a 12 pt
                // font becomes 12 × 0.85 × 0.9 ≈ 9.18 pt, so text ends up smaller than its
                // control. At ratio 100 the method is never called, so the fonts are left alone.
                // A control that shows its parent's font already has the reduced one and keeps it.
                if (cti.Parent == null || cti.Parent == this || !cti.Font.Equals(cti.Parent.Font))
                    cti.Font = new Font(cti.Font.FontFamily, (float)(cti.Font.Size * (float)ratio * 0.9), cti.Font.Style);
                // The exact type is compared, so a class derived from UltraGrid does not get its
                // columns scaled; only the first band's columns are changed.
                if (cti.GetType() == typeof(UltraGrid))
                {
                    foreach (UltraGridColumn colu in ((UltraGrid)cti).DisplayLayout.Bands[0].Columns)
                    {
                        colu.Width = (int)Math.Round(colu.Width * ratio, 0, MidpointRounding.AwayFromZero);
                    }
                }

                // Children are handled depth-first after the parent's own font has been changed.
                foreach (Control ci in cti.Controls)
                {
                    RedimensionnerControl(ratio, ci);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Builds and shows the customer display, then keeps it only if Init succeeds; after a
        /// failed Init the field is null, so any code that uses deuxieme_Ecran must check for null.
        /// </summary>
        private void Afficher_deuxieme_ecran()
        {
            if (Form_config_boutons_tactile.GetDoubleEcran())
            {
                deuxieme_Ecran = new ventes.Form_vente_tactile_deuxieme_ecran();
                deuxieme_Ecran.Show();
                if (!deuxieme_Ecran.Init())
                {
                    deuxieme_Ecran = null;
                }
            }
        }

        /// <summary>
        /// Masque les menus non accessibles en fonction du niveau ou des droits
        /// </summary>
        void Masquer_menus()
        {
            try
            {
                // The station-card cashing entry is visible only when the card terminal setting is
                // above zero.
                if (Class_params._carte_station_poste <= 0)
                    this.encaissementCarteStationToolStripMenuItem.Visible = false;
                else
                    this.encaissementCarteStationToolStripMenuItem.Visible = true;

                // For every company type other than "station", the same menu entry is relabelled
                // as a gift-card purchase.
                if (Class_societe._type_societe != "station")
                {
                    encaissementCarteStationToolStripMenuItem.Text = "Achat cartes cadeaux";
                }


                // Loto can be hidden both here and by the rights check further down; it stays
                // visible only if both allow it.
                if (Class_params.loto <= 0)
                {
                    this.loto_toolStripMenuItem1.Visible = false;
                }

                // This runs after the constructors' degraded-mode hiding, so a garage setting
                // shows the garage button again even in degraded mode.
                if (Class_params.garage)
                {
                    this.gar_toolStripButton1.Visible = true;
                    this.gar_toolStripButton1.Enabled = true;
                }
                // Levels are compared numerically: level 3 loses the association withdrawal entry
                // but keeps the advance entry, and level 4 or higher loses both.
                if (Class_user._niveau > 2)
                {
                    this.prél_assoc_ToolStripMenuItem.Visible = false;
                }
                if (Class_user._niveau >= 4)
                {
                    this.avance_toolStripMenuItem1.Visible = false;
                }
                // Each right must be present in tab_droits as a bool; otherwise the cast throws,
                // the catch logs it, and none of the checks after it are applied.
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"]))
                {
                    this.raz_toolStripButton1.Visible = false;
                    // Besides hiding the reset and delete buttons, this sets a shared escape level
                    // in Class_params that outlives this window.
                    Class_params._niveau_echap = 3;
                    this.suppr_toolStripButton1.Visible = false;

                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"]))
                {
                    // The discount column stays visible but its cells cannot be edited.
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Activation.Disabled;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"]))
                {
                    // Hiding the drop-down hides all of its cash-movement entries, whatever the
                    // per-entry rights below say.
                    this.mvt_toolStripDropDownButton1.Visible = false;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cli"]))
                {
                    this.encaiss_cli_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_fourn"]))
                {
                    this.regl_fourn_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_portefeuille"]))
                {
                    this.cheques_toolStripMenuItem2.Visible = false;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"]))
                {
                    this.remb_imp_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"]))
                {
                    this.deb_cred_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_loto"]))
                {
                    this.loto_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)(Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"]))
                {
                    this.devis_toolStripButton1.Visible = false;
                    this.devis_toolStripButton1.Enabled = false;
                }
                // In fuel-only mode, both typing a reference and browsing families are disabled,
                // leaving only the other ways of adding an item.
                if (Class_params.carbuUniquement)
                {
                    this.ref_ultraTextEditor1.Enabled = false;
                    this.fam_ultraButton1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
