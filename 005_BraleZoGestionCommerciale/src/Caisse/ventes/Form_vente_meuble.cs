/*
 * Sets up a cash-register sales form: each constructor builds the controls, applies the user's
 * colours and looks up the register by id in the shared `caisse` table to read its closing date
 * for the title. The one-argument constructor may also open a sub-register dialog or ask a night
 * user whether to surcharge prices. The two-argument constructor takes the sub-register number
 * directly. Both then call Masquer_menus, which hides menus, columns and buttons by company type,
 * user level and the rights table. Raz applies further per-session visibility, and
 * Bloquer_col_montant_remise disables the amount cell of one grid row using the same rule as the
 * band-wide discount lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.VerifUnSeulProc;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_meuble : Form
    {
        /// <summary>
        /// Set to true either from the sub-register dialog's _majo flag or by a Yes answer to the
        /// night-user prompt in the one-argument constructor; otherwise it stays false.
        /// </summary>
        private bool _prix_majores = false;
        private bool remise_carbu;
        private int pompe;
        private int pompiste;

        private bool _prix2 = false;

        public const string _solde = "SOLDES";

        DataTable dt_promos = new DataTable();
        string _promo = "PROMO";

        bool _comm_remise = true;

        Color coul_expo = Color.SandyBrown;

        /// <summary>
        /// caisse stays 0 and sous_caisse stays -1 unless a constructor finds the register id in
        /// the shared `caisse` table; -1 also remains when the one-argument constructor runs with
        /// option_sous_caisse equal to "N".
        /// </summary>
        public int caisse = 0; int sous_caisse = -1;

        /// <summary>
        /// Read from the register's cais_fin column; if no register row matches, it keeps
        /// default(DateTime), and the title then shows that minimum date.
        /// </summary>
        DateTime date_fin_caisse;

        string nom_cli = "";

        int num_cli = 0, cli_fidele = 0;

        Class_client_credit cli = null;// Client pour ce credit

        /// <summary>
        /// Both search forms are created once per sale form, when the fields are initialised,
        /// before any constructor body runs.
        /// </summary>
        Form_rech_ref_vente rech2 = new Form_rech_ref_vente(false);

        Form_rech_art_vente rech = new Form_rech_art_vente(false);

        private bool _vente_express = false;

        Form_visu_ventes_regl_2 visu_2;
        int promo = 0;
       

        DataTable dt_remise_famille = new DataTable();

        /// <summary>
        /// Created together with the sale form and kept for its whole lifetime, like the other
        /// form-valued fields below.
        /// </summary>
        Form_fiche_client_credit clli = new Form_fiche_client_credit(true, 1);

        BraleZo.GestionCommerciale.stocks.piece_detachees.Form_liste_piece_type_vehicule rech_piece = new stocks.piece_detachees.Form_liste_piece_type_vehicule(false);

        bool _devis = false; int _devis_id = 0; bool ajout_ligne_auto = false;

        bool _tiket = false,_note_de_prix=false;

        bool estRemise = false, fod = false, carb_bleu = false;

        decimal mt_accompte = 0.0M; bool jour_ferie = false;

        Color coul_comptant = Color.DodgerBlue;
        Color coul_credit = Color.Yellow;
        Color coul_devis = Color.SpringGreen;

        Form_fac_credit option_credit = new Form_fac_credit();

        BraleZo.GestionCommerciale.stocks.meuble.Form_recherche_mulitstock rech_muti;

        bool _modif = false; bool _offre_deja=false; int _kdo_id = 0;

        int pts_fidel_avant = 0, pt_fidel_retires = 0, pt_fidel_acquis = 0;

        public string[] st_comm = null;

        /// <summary>
        /// Each sale form gets its own typed dataset and table adapters; nothing in the fields
        /// shares them with other forms.
        /// </summary>
        public BraleZo.GestionCommerciale.datasets.DataSet1 datasets1 = new BraleZo.GestionCommerciale.datasets.DataSet1();
        BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter prix_miniTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter();
        int fac_modif = 0, bl_modif = 0, poste_modif = 0, util_modif = 0;

        bool debug = false;

        bool appel_client = true;

        string divers = "";

        string mess_tab = "";

        /// <summary>
        /// Convert.ToDateTime parses with the current culture; this string reads as the same day in
        /// both day-first and month-first cultures.
        /// </summary>
        DateTime date_accompte = Convert.ToDateTime("01/01/2000");
        /// <summary>
        /// A second gestion_comm instance created per form, separate from the designer field
        /// gestion_comm and from Class_params.data.gestion_comm1 used by the constructors.
        /// </summary>
        BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm(); BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter promotionTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter();
        BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter elem_promoTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter();

        public bool menu_bon_commande = false; int bon_etat = 0; DateTime bon_date_liv;

        bool chargeBon = false, chargeDevis = false; bool facture_bon = false;

        /// <summary>
        /// Another per-form dataset, paired with the two adapters on the next lines.
        /// </summary>
        BraleZo.GestionCommerciale.datasets.DataSet_2 dataset = new BraleZo.GestionCommerciale.datasets.DataSet_2();
        BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.majorationTableAdapter majo = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.majorationTableAdapter();
        BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.reference_gmTableAdapter ref_gmtable = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.reference_gmTableAdapter();
        DataTable dt_offres = new DataTable();
        DataTable dt_elem_offres = new DataTable();

        bool _bonCommande = false; int _bon_id = 0;

        decimal _accompte = 0; int _res_id = 0; decimal _montant = 0, _reste = 0;
        int _nb_cheq = 0; decimal _a_rendre = 0; public int _compte_soc = 0;

        string _remarque = "";

        decimal _accompte_res = 0.0M;

        string cli_fidel_nom = "";

        DataTable dtcommercial = new DataTable();


        /// <summary>
        /// Parsed with the current culture, so the day-first or month-first order of the machine
        /// decides which day this is; Raz compares today against it to hide or show the livD
        /// column.
        /// </summary>
        DateTime dateLivD = Convert.ToDateTime("01/07/2017");

        bool cheq_uniqt = false;



        /// <summary>
        /// Starts at the shared null-date constant rather than at default(DateTime).
        /// </summary>
        DateTime date_modif = BraleZo.Variables.Class_constantes.date_nulle;

        private bool _calc = true; private bool _calc_rem = true;

        string bon_libelle = "";

        Color coul_bon = Color.LightGoldenrodYellow;

        /// <summary>
        /// Built once when the form is created, from the drive setting followed by a fixed path; a
        /// later change to Class_params.lecteur_gm_vending is not seen by this instance.
        /// </summary>
        string fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.txt";

        string cheq_nom = "";
        string cheq_banq = "";
        int cheq_num = 1;

        Form_grille_compte_societe cpt_soc = new Form_grille_compte_societe(false);

        public string _remarque_kdo = "";

        /// <summary>
        /// Both lists start empty for every new sale form.
        /// </summary>
        List<BraleZo.Norme.Class_cheq_encaiss> tab_cheq = new List<BraleZo.Norme.Class_cheq_encaiss>();
        List<BraleZo.Norme.Reglement> tab_regl = new List<BraleZo.Norme.Reglement>();

        #region Contrôles

        private System.ComponentModel.IContainer components;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private ToolStrip toolStrip1;
        private ToolStripButton voir_lignes_toolStripButton1;
        private ToolStripButton cli_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripDropDownButton mvt_toolStripDropDownButton1;
        private ToolStripMenuItem encaiss_cli_toolStripMenuItem1;
        private ToolStripMenuItem cheques_toolStripMenuItem2;
        private ToolStripMenuItem remb_imp_toolStripMenuItem1;
        private ToolStripMenuItem avance_toolStripMenuItem1;
        private ToolStripMenuItem regl_fourn_toolStripMenuItem1;
        private ToolStripMenuItem deb_cred_toolStripMenuItem1;
        private ToolStripMenuItem prél_assoc_ToolStripMenuItem;
        private ToolStripMenuItem encaissementReservationToolStripMenuItem;
        private ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;
        private ToolStripMenuItem réservationToolStripMenuItem;
        private ToolStripMenuItem vesermentsEnBanqueToolStripMenuItem;
        private ToolStripButton liste_noire_toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton devis_toolStripButton1;
        private ToolStripButton art_toolStripButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton raz_toolStripButton1;
        private ToolStripButton liste_devis_toolStripButton1;
        private UltraLabel titre_ultraLabel1;
        private UltraGroupBox ultraGroupBox2;
        private UltraLabel total_ultraLabel;
        private UltraLabel ultraLabel1;
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel qte_ultraLabel;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel3;
        private UltraPanel vente_bas_ultraPanel1;
        private UltraPanel vente_grille_ultraPanel1;
        private UltraGrid vente_ultraGrid;
        protected UltraGroupBox cli_ultraGroupBox3;
        protected UltraGroupBox ultraGroupBox5;
        protected UltraGroupBox ultraGroupBox4;
        protected UltraGroupBox ultraGroupBox3;
        protected internal UltraGroupBox produit_ultraGroupBox1;
        protected internal UltraLabel ultraLabel4;
        protected internal UltraLabel ultraLabel6;
        protected internal UltraGroupBox ultraGroupBox6;
        protected internal UltraTextEditor email_ultraTextEditor1;
        private UltraMaskedEdit fax_ultraMaskedEdit4;
        protected internal UltraLabel ultraLabel7;
        protected internal UltraLabel ultraLabel8;
        protected internal UltraLabel ultraLabel10;
        protected internal UltraLabel ultraLabel13;
        protected internal UltraLabel ultraLabel14;
        protected internal UltraLabel ultraLabel15;
        protected internal UltraLabel ultraLabel16;
        protected internal UltraLabel ultraLabel17;
        public UltraGroupBox ultraGroupBox7;
        private UltraGrid reglt_ultraGrid;
        public UltraGroupBox ultraGroupBox8;
        public UltraButton regl_valid_ultraButton1;
        private Panel panel1;
        public UltraGroupBox ultraGroupBox9;
        public UltraButton regl_ajout_ultraButton1;
        private ComboBox mode_comboBox1;
        private UltraMaskedEdit mt_ultraMaskedEdit1;
        private Panel panel2;
        public UltraGroupBox ultraGroupBox10;
        private UltraLabel reste_ultraLabel6;
        private UltraLabel ultraLabel9;
        public UltraGroupBox ultraGroupBox11;
        private UltraLabel regl_ultraLabel5;
        private UltraLabel ultraLabel11;
        public UltraGroupBox ultraGroupBox12;
        private UltraLabel mt_ultraLabel4;
        private UltraLabel ultraLabel18;
        private UltraLabel ultraLabel19;
        protected internal UltraLabel cli_solde_ultraLabel;
        private UltraDataSource ultraDataSource1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1 gestion_commercialeDataSet11;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter sous_caisseTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
        private ComboBox vendeur_comboBox1;
        private BraleZo.GestionCommerciale.datasets.DataSet1 dataSet1;
        private BindingSource vendeurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.vendeurTableAdapter vendeurTableAdapter;
        private UltraDateTimeEditor date_liv_ultraDateTimeEditor1;
        private ToolStrip toolStrip2;
        private ToolStripButton raz_reglt_toolStripButton1;
        private BindingSource modereglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private UltraDataSource ultraDataSource2;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private UltraDataSource ultraDataSource3;
        private UltraButton cli_ultraButton1;
        private UltraButton regl_ultraButton1;
        private BindingSource reglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.reglementTableAdapter reglementTableAdapter;
        protected UltraGroupBox ultraGroupBox13;
        private UltraButton valid_transaction_ultraButton1;
        private UltraGrid recap_vente_ultraGrid1;
        private UltraPanel ultraPanel1;
        private UltraLabel ultraLabel2;
        private UltraLabel recap_total_ultraLabel2;
        protected UltraGroupBox ultraGroupBox14;
        protected UltraGroupBox ultraGroupBox15;
        protected internal UltraLabel ultraLabel21;
        protected internal UltraLabel ultraLabel22;
        protected UltraGroupBox ultraGroupBox16;
        protected internal UltraLabel ultraLabel23;
        protected internal UltraLabel recap_cli_ultraLabel;
        protected internal UltraLabel recap_date_liv_ultraLabel12;
        protected internal UltraLabel recap_vendeur_ultraLabel12;
        private UltraPanel recap_reste_ultraPanel2;
        protected internal UltraLabel ultraLabel20;
        protected internal UltraLabel ultraLabel12;
        private UltraDataSource comm_ultraDataSource1;
        private UltraGrid comm_ultraGrid;
        private UltraGrid recap_comm_ultraGrid1;
        private Panel panel4;
        private Panel panel3;
        private UltraPanel ultraPanel2;
        private UltraLabel nom_ultraLabel;
        private UltraLabel ville_ultraLabel;
        private UltraLabel gsm_ultraLabel;
        private UltraLabel tel_ultraLabel;
        private UltraLabel cpost_ultraLabel;
        private UltraLabel adr2_ultraLabel;
        private UltraLabel adr1_ultraLabel;
        private UltraLabel prenom_ultraLabel;
        private UltraGrid recap_reglt_ultraGrid1;
        private ToolStripButton boncommande_toolStripButton1;
        private UltraLabel accompte1_ultraLabel25;
        private UltraLabel ultraLabel24;
        private ToolStripButton compte_soc_toolStripButton1;
        private Button cpt_soc_button1;
        private Panel valid2_panel5;
        private Button bl_button1;

        #endregion

        #region Constructeurs

        //constructeur par défaut
        public Form_vente_meuble()
        {
            // InitializeComponent must run first, because Appliquer_couleur and every later line
            // work on the controls it creates.
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        //constructeur avec params
        //ouvre la caisse du jour
        public Form_vente_meuble(int caisse)
            : base()
        {
            // The explicit base() call changes nothing, since the default constructor of Form
            // would run anyway.
            InitializeComponent();

            // The register row is found by filtering the shared table on cais_id; the same Select
            // is run twice, once to test for a match and once to read cais_fin.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            //cherche la date de fin de caisse
            if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString()).Length > 0)
            {
                // The field is set only when the row exists. The title below uses the parameter,
                // so an unknown id still shows its number while the field keeps 0.
                this.caisse = caisse;
                date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
            }
            // In degraded mode the title label keeps its designer text, and the sub-register
            // suffix added further down is appended to that text instead.
            if (Class_params._degrade == false)
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();

            // Any value other than "N" makes the user choose a sub-register before the sale screen
            // can be used.
            if (Class_params.option_sous_caisse != "N")
            {
                BraleZo.GestionCommerciale.caisse.outils.Form_choix_sous_caisse frm = new caisse.outils.Form_choix_sous_caisse(caisse, false);

                // On Cancel the form disposes itself and returns early, so Masquer_menus is never
                // called and the caller gets back an instance that is already disposed.
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    this.Dispose();
                    return;
                }

                // Overwrites the -1 default with the number chosen in the dialog.
                sous_caisse = frm.sous_caisse;

                //note de prix sur une caisse de nuit
                _prix_majores = frm._majo;


                // Example: sub-register 3 with nom "A" and libelle "B" gives " ( sous caisse n° 3
                // de A )     [ B ]". When nom equals libelle, the bracketed part is left out.
                string _sous_c = " ( sous caisse n° " + sous_caisse.ToString() + " de " + frm.nom + " )";

                if (frm.nom != frm.libelle)
                    _sous_c += "     [ " + frm.libelle + " ]";

                titre_ultraLabel1.Text += _sous_c;
            }
            else
            {
                // Without sub-registers, only users carrying the _majo flag are asked; answering
                // No, or having no flag, leaves _prix_majores false.
                if (BraleZo.Utilisateur.Class_user._majo)
                {
                    if (MessageBox.Show("Utilisateur de nuit.\nCliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer"
                                , "CAISSE DE NUIT : TARIFS MAJORES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        _prix_majores = true;
                }
            }

            //masque menus
            this.Masquer_menus();

        }

        //ouvre une sous caisse
        public Form_vente_meuble(int caisse, int sous_caisse)
            : base()
        {
            // This constructor takes the sub-register number directly: it shows no dialog and no
            // surcharge prompt, so _prix_majores stays false.
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            //cherche la date de fin de caisse
            if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString()).Length > 0)
            {
                // Both fields are assigned only when the register exists; otherwise sous_caisse
                // keeps -1 even though the title shows the number passed in.
                this.caisse = caisse;
                this.sous_caisse = sous_caisse;
                date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
            }

            if (Class_params._degrade == false)
                titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + date_fin_caisse.ToLongDateString();


            // Unlike the register part of the title, this suffix is appended even in degraded
            // mode.
            string _sous_c = " ( sous caisse n° " + sous_caisse.ToString() + ")";

            titre_ultraLabel1.Text += _sous_c;

            //masque menus
            this.Masquer_menus();
        }
        #endregion

        /// <summary>
        /// Reset routine: it calls Raz_ventes first and then reapplies the visibility rules that
        /// depend on user level and the current day.
        /// </summary>
        private void Raz()
        {
            try
            {
                this.Raz_ventes();

                //compte société
                if (BraleZo.Utilisateur.Class_user._niveau < 5)
                {
                    // The chained assignment keeps the toolbar button and the panel button in
                    // step: both are shown for levels below 5 and both are hidden otherwise.
                    compte_soc_toolStripButton1.Visible = cpt_soc_button1.Visible = true;
                }
                else
                {
                    compte_soc_toolStripButton1.Visible = cpt_soc_button1.Visible = false;
                }

                // The livD column stays hidden until the day stored in dateLivD and is shown from
                // that day on; the check runs on every reset, so it follows the machine clock.
                if (DateTime.Today < dateLivD)
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["livD"].Hidden = true;
                else
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["livD"].Hidden = false;
            }
            catch (Exception ee)
            {
                // Errors are logged with the current company name and Program.maj rather than
                // rethrown, so a failure in Raz_ventes also skips the visibility updates after it.
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //masque les menus selon les droits
        private void Masquer_menus()
        {
            try
            {
                // The gift-cheque menu stays visible only when the company type is exactly
                // "vetement".
                if ("vetement" != BraleZo.ComptaPaye.Class_societe._type_societe)
                {
                    eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;
                }

                // The reservation menu needs both the payment option and a positive value in
                // _accompte_cpt; a zero or negative value hides it.
                if (Class_params._reglement && Class_params._accompte_cpt > 0)
                {
                    réservationToolStripMenuItem.Visible = true;
                }
                else
                {
                    réservationToolStripMenuItem.Visible = false;
                }

                //droit de verser un remboursement ou prélèvement
                if (BraleZo.Utilisateur.Class_user._niveau > 2)
                {
                    // Shown only for levels 1 and 2 or lower, so a higher level number has fewer
                    // menus here.
                    prél_assoc_ToolStripMenuItem.Visible = false;
                }
                if (BraleZo.Utilisateur.Class_user._niveau >= 4)
                {
                    // Levels 4 and above lose both the advance menu and the bank-deposit menu.
                    avance_toolStripMenuItem1.Visible = false;

                    vesermentsEnBanqueToolStripMenuItem.Visible = false;
                }

                // The rights-table checks below run only for companies other than "meuble" and
                // "vetement"; for those two types these controls stay as the designer left them.
                if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble" && BraleZo.ComptaPaye.Class_societe._type_societe != "vetement")
                {

                    // Each entry is cast to bool. If a lookup or cast throws, the catch logs the
                    // error and every check after it in this block is left unapplied.
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_vente_echap"])
                    {
                        raz_toolStripButton1.Visible = false;
                        // Besides hiding the button, this resets a static setting, so it affects
                        // other code that reads Class_params._niveau_echap, not just this form.
                        Class_params._niveau_echap = 0;
                    }

                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                    {
                        // Locks the Remise column for the whole band; Bloquer_col_montant_remise
                        // applies the matching lock to each row's Montant cell.
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Activation.Disabled;
                    }

                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_mvt_caisse"])
                    {
                        mvt_toolStripDropDownButton1.Visible = false;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_mvt_caisse_cli"])
                    {
                        encaiss_cli_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_mvt_caisse_fourn"])
                    {
                        regl_fourn_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_mvt_caisse_portefeuille"])
                    {
                        cheques_toolStripMenuItem2.Visible = false;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"])
                    {
                        remb_imp_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"])
                    {
                        deb_cred_toolStripMenuItem1.Visible = false;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_vente_devis"])
                    {
                        devis_toolStripButton1.Visible = false;

                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                                "ua_caisse_jour_saisie_vente_affiche_stock_menu_vente"])
                    {
                        // Only the column is hidden; the stock values stay in the grid's data.
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                    }
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits[
                               "ua_caisse_jour_saisie_vente_fiche_article"])
                    {
                        art_toolStripButton.Visible = false;
                        
                    }
                }
            }
            catch (Exception ee)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Per-row version of the discount lock in Masquer_menus: it uses the same company-type
        /// test and the same rights key, but acts on one row's Montant cell.
        /// </summary>
        private void Bloquer_col_montant_remise(UltraGridRow rw)
        {
            try
            {
                if ( "meuble" != BraleZo.ComptaPaye.Class_societe._type_societe && BraleZo.ComptaPaye.Class_societe._type_societe != "vetement" )
                {
                    if (!(bool)BraleZo.Utilisateur.Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                    {
                        
                            // The cell is only ever disabled here, never re-enabled, so a row
                            // keeps this lock for as long as it exists.
                            rw.Cells["Montant"].Activation = Activation.Disabled;
                        
                    }

                }
            }
            catch (Exception ee)
            {
                // As elsewhere in the form, the exception is logged and swallowed, so the row
                // stays editable if the rights lookup fails.
                BraleZo.RecupErreur.ClassErreur.Erreur(ee.ToString(),
                    BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
