/*
 * Collects one or more payments for a sale, an invoice or a cheque-only deposit on a touch screen,
 * then either writes them to the database or hands them back to the form that opened it. The
 * constructor chosen sets the amount, deposit, invoice, client and optional sale grid, and Load
 * runs Raz, which rebuilds the payment grid and may start the loyalty-client flow. Each entry goes
 * through Ajouter_regl, which adds a grid row, handles change, cheque, gift-cheque and card
 * details, and recomputes the paid total and _reste. Fin_reglement then picks Enregistrer, a
 * single database transaction, or Valider, which fills tab_regl; on success both set DialogResult.
 * Loyalty prices, gifts and point discounts lower _montant and can rewrite rows of the caller's
 * sale grid.
 */
namespace BraleZo.GestionCommerciale.caisse.ventes
{
    using Infragistics.Win.Misc;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System.Drawing;
    using BraleZo.BD;
    using RecupErreur;
    using ComptaPaye;
    using GestionCommerciale.datasets.gestion_commTableAdapters;
    using GestionCommerciale.caisse.mvts;
    using Norme;
    using GestionCommerciale.cheques_cadeau;
    using Variables;
    using GestionCommerciale.caisse.outils;
    using GestionCommerciale.clients.carte_station;
    using GestionCommerciale.clients.fideles;
    using GestionCommerciale.clients.credit;
    using Utilisateur;
    using GestionCommerciale.caisse.menu;
    using System.Collections;
    using Class_societe = BraleZo.ComptaPaye.Class_societe;
    using Class_var = BraleZo.GestionCommerciale.Class_var;

    /// <summary>
    /// The public fields are written while the dialog runs and are not cleared when it closes.
    /// Their values after ShowDialog therefore reflect the last Raz plus every step taken since:
    /// payments, cheques, loyalty client and points, gift cheque, company account and carte station
    /// codes.
    /// </summary>
    public class Form_reglements_tactile : Form
    {
        /// <summary>
        /// Toggled by tickettoolStripButton1_Click. The button is painted orange while this is true
        /// and gets its saved colour back when it is cleared.
        /// </summary>
        public bool _tiket;
        /// <summary>
        /// Toggled by noteDePrixtoolStripButton2_Click, with the same orange highlight as the
        /// ticket flag.
        /// </summary>
        public bool _note_de_prix;
        /// <summary>
        /// Set to true only when a loyalty gift is accepted in Client_fidele. While it is true,
        /// FormClosing refuses a user close and Client_fidele will not unselect the loyalty client.
        /// Raz sets it back to false.
        /// </summary>
        private bool bloq;
        /// <summary>
        /// When positive, Form_reglements_VisibleChanged shows it in mt2_ultraLabel4 as "MT2 =
        /// value". Otherwise the label is emptied and hidden.
        /// </summary>
        public decimal _mt2;
        private int _fac;

        /// <summary>
        /// Caisse de rattachement pour pouvoir savoir dans qu'elle caisse a été pris le règlement (pour les encaissements différés qui se faissent
        /// à la clôture de la caisse)
        /// </summary>
        private int _caisse;

        /// <summary>
        ///  Id de la sous_caisse de rattachement pour pouvoir savoir dans qu'elle sous_caisse a été pris le règlement (pour les encaissements différés qui se faissent à la clôture de la caisse)
        /// </summary>
        private int _souscaisse;

        /// <summary>
        /// These three fields pre-fill the cheque form. After each accepted cheque they take the
        /// name and bank just typed, and the cheque number plus one, so consecutive cheques default
        /// to consecutive numbers.
        /// </summary>
        private string cheq_nom = "";
        private string cheq_banq = "";
        private int cheq_num = 1;

        /// <summary>
        /// Client id. A value of 0 or below means no account client: Rappel_fidel only proposes a
        /// loyalty card in that case, and Enregistrer writes DBNull for exactly 0.
        /// </summary>
        private int _cli;
        private bool _immediat = true;  // permet de savoir si les règlements ont été pris juste à la caisse on s'ils sont différés donc les cheques doivent être ajoutés immédiatement à l'état cheques à encaisser

        /// <summary>
        /// Amount to be paid. It is set by the constructors and only lowered afterwards, by loyalty
        /// prices, sale discounts and Remise. Raz does not restore it.
        /// </summary>
        private decimal _montant;
        /// <summary>
        /// Amount still due. Raz sets it to _montant minus _accompte_res, and Ajouter_regl sets it
        /// to _montant minus the paid total. It is compared to exactly 0 to finish automatically.
        /// </summary>
        private decimal _reste;
        /// <summary>
        /// Number of cheques confirmed through Form_cheque_encaiss since the last Raz.
        /// </summary>
        private int _nb_cheq;

        private DataTable dt_prix_fidele = new DataTable();
        /// <summary>
        /// True only with the cheque-only constructor. Ajouter_regl then skips the remainder logic
        /// and clears the amount field after each row, and Fin_reglement goes straight to
        /// Enregistrer without asking.
        /// </summary>
        private bool cheq_uniqt;

        /// <summary>
        /// Change due on the last cash entry that exceeded the remainder. It is also stored in that
        /// row's hidden rendu cell so the total can subtract it.
        /// </summary>
        private decimal _a_rendre;

        public string _cli_fidel_nom = "";

        public int _client_fidele;

        /// <summary>
        /// Points the loyalty client had when selected, and points used in this sale by a gift or
        /// by Remise. Raz and unselecting the client reset both to 0.
        /// </summary>
        public int _pts_cli_fidel_depart;
        public int _pts_cli_fidel_retires;
        /// <summary>
        /// Running point balance shown in cli_fidel_ultraLabel1. Gifts and Remise subtract from it;
        /// _pts_remise is tracked separately.
        /// </summary>
        private int _pts ;
        /// <summary>
        /// Accumulated value of every card accepted by Demander_code_carte, and their codes joined
        /// with ";". For example, cards "A1" then "B2" give "A1;B2".
        /// </summary>
        public decimal _carte_station_valeur = 0;
        public string _carte_station_code = "";

        /// <summary>
        /// Handed to Form_recap_tva by Affiche_recaptva. Nothing in this class assigns it.
        /// </summary>
        public UltraGrid grille_vente;
        /// <summary>
        /// Poste charge chosen in Compte_soc. It is 0 after Raz.
        /// </summary>
        public int _compte_soc;
        /// <summary>
        /// Id of the gift cheque picked in Ajouter_regl. A positive value blocks a second gift
        /// cheque, and Valider refuses gift-cheque rows while it is 0 or below.
        /// </summary>
        public int _kdo_id;
        public string _remarque_kdo = "";

        /// <summary>
        /// Récup de la liste des règlements choisis par l'utilisateur
        /// </summary>
        public List<Reglement> tab_regl = new List<Reglement>();
        /// <summary>
        /// Cheque details in entry order. Enregistrer inserts them into cheque_encaiss only for
        /// cheque-only or deferred entries. Raz replaces the list.
        /// </summary>
        public List<BraleZo.Norme.Class_cheq_encaiss> tab_cheq = new List<BraleZo.Norme.Class_cheq_encaiss>();
        /// <summary>
        /// Deposit already paid. It is subtracted from _montant for every remainder, and Raz adds
        /// it as a grid row paid with the configured deposit mode.
        /// </summary>
        private decimal _accompte_res;

        /// <summary>
        /// grille_fid is created once per form, so each Client_fidele call reopens the same
        /// instance. idKdoFidele keeps the article id of the accepted loyalty gift.
        /// </summary>
        public int idKdoFidele; private Form_fiche_client_fidele grille_fid = new Form_fiche_client_fidele(false,false,false);
        /// <summary>
        /// Points usable for a discount, loaded by Client_fidele. It sets the ceiling passed to
        /// Form_remise_fidele and decides whether the discount button is shown.
        /// </summary>
        private int _pts_remise;
        /// <summary>
        /// Only the cheque-only constructor creates it; Choix_client reads the chosen client from
        /// it.
        /// </summary>
        private Form_fiche_client_credit cli;
        /// <summary>
        /// Created with the form and reused by every Compte_soc call.
        /// </summary>
        private Form_grille_compte_societe cpt_soc = new Form_grille_compte_societe(false);
        private string nom_cli_fid = "";
        public decimal _remise_fidele;
        /// <summary>
        /// The caller's sale grid, given only by the last constructor and null otherwise. When it
        /// is set, loyalty pricing, the gift line and the loyalty-card purchase check edit its rows
        /// in place.
        /// </summary>
        private UltraGrid _grid;
        private System.ComponentModel.IContainer components;
        private UltraLabel titre_ultraLabel1;
        public UltraGroupBox ultraGroupBox4;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private ToolStrip toolStrip1;
        private Panel panel1;
        private Panel panel2;
        public UltraGroupBox ultraGroupBox1;
        public UltraGroupBox ultraGroupBox3;
        private UltraLabel ultraLabel1;
        public UltraGroupBox ultraGroupBox5;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraMaskedEdit mt_ultraMaskedEdit1;
        private UltraLabel reste_ultraLabel6;
        private UltraLabel regl_ultraLabel5;
        private UltraLabel mt_ultraLabel4;
        private ComboBox mode_comboBox1;
        public UltraButton ajout_ultraButton1;
        public UltraButton valid_ultraButton1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private BindingSource modereglementBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter mode_reglementTableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        public UltraGroupBox ultraGroupBox6;
        private ToolStripButton raz_toolStripButton1;
        private ToolStripButton cpt_stat_toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton cli_fid_toolStripButton1;
        private UltraLabel cli_fidel_ultraLabel1;
        private ToolStripButton remise_toolStripButton1;
        public UltraButton tpe_ultraButton1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;

        private UltraLabel mt2_ultraLabel4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tickettoolStripButton1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton noteDePrixtoolStripButton2;
        public UltraButton recaptTVAultraButton1;
        /// <summary>
        /// One slot shared by both toggle buttons. It stores the colour a button had before turning
        /// orange, and is written back when that button is toggled off.
        /// </summary>
        private Color toolbaclCol = Color.Gray;

        #region Constructors

        /// <summary>
        /// pour les caisses (pas de devis)
        /// </summary>
        public Form_reglements_tactile(int caisse, int souscaisse)
        {
            // Cheque-only mode for a cash register: no amount, invoice or deposit is given, so
            // _montant stays 0.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _souscaisse = souscaisse;
            titre_ultraLabel1.Text = "Règlements ";
            // _montant is still 0 here, so the label shows 0 in the current culture's number
            // format.
            mt_ultraLabel4.Text = _montant.ToString("N", CultureInfo.CurrentCulture);
            // Answering Yes limits the combo to mode 2, the mode Ajouter_regl handles with the
            // cheque form. The filter stays on the binding source when Raz refills the table.
            if (MessageBox.Show("Allez vous saisir uniquement des chèques ?", "CHEQUES ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                modereglementBindingSource.Filter = "mr_id=2";
            }
            // These two flags are set whatever the answer, so every entry in this mode is saved as
            // deferred and cheque-only.
            _immediat = false;
            cheq_uniqt = true;
            // The client dialog runs modally during construction, before this form is shown. An OK
            // choice sets _cli and puts the client's name in the title.
            cli = new Form_fiche_client_credit();
            Choix_client();
            if (this.IsAccessible)
            {
                this.ActiveControl = mode_comboBox1;
            }

        }

        /// <summary>
        /// Utilisé pas le module de gestion commerciale - informations relatives aux factures
        /// </summary>
        /// <param name="fac"></param>
        /// <param name="nom"></param>
        /// <param name="cli"></param>
        /// <param name="caisse"></param>
        /// <param name="souscaisse"></param>
        /// <param name="montant"></param>
        /// <param name="accompte"></param>
        public Form_reglements_tactile(int fac, string nom, int cli, int caisse, int souscaisse, decimal montant, decimal accompte)
        {
            // Invoice mode. _reste is not set here; Raz computes it on Load from _montant and
            // _accompte_res.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this._fac = fac;
            this._cli = cli;
            this._caisse = caisse;
            this._souscaisse = souscaisse;
            this._montant = montant;
            titre_ultraLabel1.Text = "Règlements : " + nom + "   Fac n° " + this._fac;
            cheq_nom = nom;
            mt_ultraLabel4.Text = _montant.ToString("N", CultureInfo.CurrentCulture);
            // The deposit is stored here. Raz later turns it into a grid row and subtracts it from
            // the remainder.
            _accompte_res = accompte;
            this.ActiveControl = mode_comboBox1;
        }

        /// <summary>
        /// Utilisé pas le module de gestion commerciale - informations relatives aux factures
        /// </summary>
        /// <param name="fac"></param>
        /// <param name="nom"></param>
        /// <param name="cli"></param>
        /// <param name="caisse"></param>
        /// <param name="souscaisse"></param>
        /// <param name="montant"></param>
        /// <param name="accompte"></param>
        /// <param name="immediat"></param>
        public Form_reglements_tactile(int fac, string nom, int cli, int caisse, int souscaisse, decimal montant, bool immediat, decimal accompte)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this._fac = fac;
            this._cli = cli;
            this._caisse = caisse;
            this._souscaisse = souscaisse;
            this._montant = montant;
            // Example: montant 120 and accompte 20 give a remainder of 100. Raz recomputes the
            // same value on Load.
            this._reste = montant - accompte;
            // Passing false gives the deferred behaviour of Enregistrer: regl_immediat "N", cheque
            // inserts and a printed receipt.
            this._immediat = immediat;
            this.reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
            titre_ultraLabel1.Text = "Règlements : " + nom + "   Fac n° " + this._fac;
            mt_ultraLabel4.Text = _montant.ToString("N", CultureInfo.CurrentCulture);
            cheq_nom = nom;
            _accompte_res = accompte;
            this.ActiveControl = mode_comboBox1;
        }

        /// <summary>
        /// Utilisé par les grilles gèrant les commandes fournisseurs, programmes, ...
        /// </summary>
        /// <param name="nom"></param>
        /// <param name="cli"></param>
        /// <param name="montant"></param>
        /// <param name="accompte"></param>
        /// <param name="grid"></param>
        public Form_reglements_tactile(string nom, int cli, decimal montant, decimal accompte, ref UltraGrid grid)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this._cli = cli;
            this._montant = montant;
            // Sale mode driven by another grid. _fac stays 0, so Fin_reglement will call Valider
            // and the payments are returned through tab_regl instead of being saved here.
            this._reste = montant - accompte;
            titre_ultraLabel1.Text = "Règlements : " + nom;
            mt_ultraLabel4.Text = _montant.ToString("N", CultureInfo.CurrentCulture);
            // This label briefly shows the full amount. Raz, run on Load, rewrites it and the
            // amount field from _montant minus _accompte_res before the form appears.
            reste_ultraLabel6.Text = _montant.ToString("N", CultureInfo.CurrentCulture);
            mt_ultraMaskedEdit1.Value = _montant - accompte;
            cheq_nom = nom;
            _accompte_res = accompte;
            // Only the reference is kept, so the loyalty code later changes the caller's grid rows
            // directly.
            _grid = grid;
            this.ActiveControl = mode_comboBox1;
        }

        #endregion
        #region Fonctions

        /// <summary>
        /// Opens the credit-client dialog. On OK it takes the client number and name; on cancel it
        /// tells the user and closes the form.
        /// </summary>
        private void Choix_client()
        {
            try
            {
                if (cli.ShowDialog() == DialogResult.OK)
                {
                    _cli = cli.num_cli;
                    titre_ultraLabel1.Text = "Règlements " + cli.nom_cli;
                    this.ActiveControl = mode_comboBox1;
                }
                else
                {
                    MessageBox.Show("Opération annulée !");
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Shows the VAT summary for grille_vente in a separate window. The window is not modal, so
        /// payment entry can continue while it is open.
        /// </summary>
        private void Affiche_recaptva()
        {
            try
            {
                Form_recap_tva f = new Form_recap_tva(grille_vente);
                f.Show();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }


        /// <summary>
        /// Returns the dialog to its starting state. It runs on Load and from the reset button:
        /// loyalty data, gift cheque, change, company account and both lists are cleared, then the
        /// grid, labels and payment modes are rebuilt. It may then start a loyalty flow and add the
        /// deposit row.
        /// </summary>
        private void Raz()
        {
            try
            {  if(Class_params.port_TPE==null)
                tpe_ultraButton1.Visible = false;

                // The TPE button is only hidden, never shown again here. Once hidden, it stays
                // hidden for the life of the form.
                cli_fidel_ultraLabel1.Text = "";
                _client_fidele = 0;
                _remise_fidele = 0;
                nom_cli_fid = "";
                _cli_fidel_nom = "";
                remise_toolStripButton1.Visible = false;
                _pts = 0;
                _pts_remise = 0;
                _pts_cli_fidel_depart = 0;
                _pts_cli_fidel_retires = 0;
                _kdo_id = 0;
                _remarque_kdo = "";
                _a_rendre = 0;
                _compte_soc = 0;
                idKdoFidele = 0;
                tab_cheq = new List<BraleZo.Norme.Class_cheq_encaiss>();
                tab_regl = new List<BraleZo.Norme.Reglement>();
                bloq = false;
                // Rows are deleted one at a time with Delete(false). Passing no prompt means
                // UltraGrid_BeforeRowsDeleted lets these deletions through.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }

                // Example: montant 50 and deposit 10 give a remainder of 40, and the amount field
                // shows 40,00. Because _montant is not restored, earlier loyalty or discount
                // reductions stay in this figure.
                _reste = _montant - _accompte_res;
                regl_ultraLabel5.Text = "0,00";
                reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                mt_ultraMaskedEdit1.Text = (_montant - _accompte_res).ToString("N", CultureInfo.CurrentCulture);

                //////////////// remplissage du comboBox des modes de règlement //////////////////////
                mode_reglementTableAdapter.Fill(gestion_comm.mode_reglement);

                _nb_cheq = 0;

                bool kdo_saisis = false;

                // The check runs only when a loyalty-card article is configured and a sale grid
                // exists. If any sale line carries that article, the new-card form opens instead
                // of the plain loyalty prompt.
                if (Class_params._art_id_creation_fiche_fidele != 0 && _grid != null)
                { // on verifie si on a acheter une carte fidèle pour ne pas pouvoir offrir de points pour son achaat
                    foreach (UltraGridRow row in _grid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["art_id"].Value) == Class_params._art_id_creation_fiche_fidele)
                        {
                            kdo_saisis = true;
                        }
                    }
                }

                if (kdo_saisis)
                {
                    Nvo_fidel();
                }
                else
                {
                    Rappel_fidel();
                }
                // With a deposit, a row using the configured deposit mode and the deposit amount
                // is added first. Ajouter_regl then sums it with later payments: montant 50,
                // deposit 10, cash 40 gives a total of 50 and a remainder of 0.
                if (_accompte_res > 0)
                {
                    // Select(...)[0] throws when the configured mode is missing from
                    // mode_reglement; the catch below logs it. With no mode configured, no row is
                    // added, and the next recomputation in Ajouter_regl no longer subtracts the
                    // deposit.
                    if (Class_params._accompte_reglement > 0)
                    {
                        UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["mr_id"].Value = Convert.ToInt32(gestion_comm.mode_reglement.Select("mr_id=" + Class_params._accompte_reglement)[0]["mr_id"]);
                        row.Cells["MODE"].Value = gestion_comm.mode_reglement.Select("mr_id=" + Class_params._accompte_reglement)[0]["mr_libelle"].ToString();
                        row.Cells["Montant"].Value = _accompte_res;
                    }
                    else
                    {
                        MessageBox.Show("Problème : le règlement associé aux accomptes pour les réservation n'a pas été défini dans les parametres !");
                    }
                }
                this.ActiveControl = mode_comboBox1;
                mode_comboBox1.Focus();

            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// The loyalty question is asked only when points are enabled, no account client is set and
        /// the ask-for-loyalty setting is on. A Yes runs the same selection as the toolbar button.
        /// </summary>
        private void Rappel_fidel()
        {
            try
            {
                if (Class_params.points_clients_fideles > 0 && _cli <= 0 && Class_params._demande_fidele && MessageBox.Show("PASSAGE OU CREATION CARTE DE FIDELITE ?", "CLIENT FIDELE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Client_fidele();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Lets the sale be charged to a company account. Users without the
        /// ua_caisse_jour_saisie_vente_cpt_societe right must first pass Form_code_compte_soc.
        /// Choosing an account sets _compte_soc and DialogResult OK directly, without Valider or
        /// Enregistrer, so tab_regl keeps whatever it already holds.
        /// </summary>
        private void Compte_soc()
        {
            try
            {
                // The cast assumes the rights table holds a bool under this key; a missing key or
                // another type ends in the catch.
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_cpt_societe"])
                {
                    Form_code_compte_soc f = new Form_code_compte_soc();
                    if (f.ShowDialog() == DialogResult.OK)
                    { // le code de l'agent est bon 				
                        if (cpt_soc.ShowDialog() == DialogResult.OK)
                        {
                            _compte_soc = cpt_soc._poste_charge;
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            mode_comboBox1.Focus();
                        }
                    }
                }
                else
                {
                    if (cpt_soc.ShowDialog() == DialogResult.OK)
                    {
                        _compte_soc = cpt_soc._poste_charge;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        mode_comboBox1.Focus();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }


        /// <summary>
        /// Adds one payment line from the selected mode and typed amount, then refreshes the
        /// totals. Special modes are handled before the row exists: gift cheque, carte station and
        /// the cashDro device. Cash change and cheque details are handled after it. When _reste
        /// reaches exactly 0, Fin_reglement runs at once.
        /// </summary>
        private void Ajouter_regl()
        {
            try
            {
                // An empty or blank amount stops here, before any dialog or row is created.
                if (mt_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un montant !");
                    mt_ultraMaskedEdit1.Focus();
                    return;
                }
                if (mode_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un mode de règlement !");
                    mode_comboBox1.Focus();
                    return;
                }
                // si on a un kdo on ne peut plus en saisir dans cette vente
                if (Convert.ToInt32(mode_comboBox1.SelectedValue) == Class_params._cheq_kdo_reglement)
                {
                    if(_kdo_id>0)
                    {
                        MessageBox.Show("Un seul chèque cadeau possible par vente pour le moment!");
                        return;
                    }
                    // The gift-cheque list is opened with the typed amount. OK records the cheque
                    // id and a remark built from its id, client and date. Cancel clears both and
                    // returns, so no row is added.
                    using (Form_liste_cheques_cadeau cheqForm = new Form_liste_cheques_cadeau(Convert.ToDecimal(mt_ultraMaskedEdit1.Value)))
                    {
                        if (cheqForm.ShowDialog() == DialogResult.OK)
                        {
                            DateTime d = cheqForm._date;
                            _remarque_kdo = "Chèq kdo " + cheqForm._kdo_id + " : " + cheqForm._client + " " + d.ToShortDateString();
                            _kdo_id = cheqForm._kdo_id;
                        }
                        else
                        {
                            _kdo_id = 0;
                            _remarque_kdo = "";
                            MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                            return;
                        }
                    }
                }
                // For the configured card mode, degraded mode refuses the payment; the message
                // wording depends on the company type. Otherwise Demander_code_carte must succeed,
                // and it also puts the card's value in the amount field used for the row below.
                if (Class_params._carte_station_mode_regl > 0 && Convert.ToInt32(mode_comboBox1.SelectedValue) == Class_params._carte_station_mode_regl)
                {
                    if (Class_params._degrade)
                    {
                        if (Class_societe._type_societe == "station")
                        {
                            MessageBox.Show("Vous ne pouvez enregistrer de règlement avec la carte station en mode dégradé ! Veuillez vous mettre en multipose !");
                        }
                        else
                        {
                            MessageBox.Show("Vous ne pouvez enregistrer de règlement avec la carte cadeau en mode dégradé ! Veuillez vous mettre en multipose !");
                        }
                        return;
                    }
                    if (Demander_code_carte() == false)
                    {
                        return;
                    }
                }
                // With Class_params.cashDro on and a non-blank cashDroIp, mode 1 goes through
                // FormCheckSatusAnnuleFinish. Its totin value replaces the typed amount, and
                // cancelling that form adds nothing.
                if(Class_params.cashDro && Class_params.cashDroIp.Trim().Length > 0 && Convert.ToInt32(mode_comboBox1.SelectedValue) == 1)
                {
                    Class_params.SetParamCashDro();
                    using (WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish formCashdro = new WindowsFormsApplicationWebServiceJson.FormCheckSatusAnnuleFinish(true, Convert.ToDecimal(mt_ultraMaskedEdit1.Text), Class_params.num_poste.ToString(),Class_vente.sousCaisseLib,false))
                    {
                        if (formCashdro.ShowDialog() == DialogResult.OK)
                        {
                            mt_ultraMaskedEdit1.Text = formCashdro.totin.ToString();
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                // The combo is bound with ValueMember mr_id and DisplayMember mr_libelle, so the
                // row stores the mode id and its label. The amount is parsed from the text in the
                // current culture.
                UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row.Cells["mr_id"].Value = mode_comboBox1.SelectedValue;
                row.Cells["MODE"].Value = mode_comboBox1.Text;
                row.Cells["Montant"].Value = Convert.ToDecimal(mt_ultraMaskedEdit1.Text);
                // The cash drawer is opened only without cashDro: for mode 1, or for every mode
                // when _ouvre_tiroir_tte_vente is set.
                if (!Class_params.cashDro)
                {
                    if (Convert.ToInt32(mode_comboBox1.SelectedValue) == 1 || Class_params._ouvre_tiroir_tte_vente)
                    {
                        Form_tiroir_caisse.Ouvrir();
                    }
                }
                // Change applies only to mode 1, an amount above the displayed remainder and a
                // positive _montant. Example: remainder 37,50 and 50 given make _a_rendre 12,50;
                // the total below counts 50 minus 12,50, so the remainder becomes 0.
                if (Convert.ToInt32(mode_comboBox1.SelectedValue) == 1 && Convert.ToDecimal(mt_ultraMaskedEdit1.Text) > Convert.ToDecimal(reste_ultraLabel6.Text) && _montant > 0)
                {
                    _a_rendre = Convert.ToDecimal(mt_ultraMaskedEdit1.Text) - Convert.ToDecimal(reste_ultraLabel6.Text);
                    row.Cells["rendu"].Value = _a_rendre;
                    GestionCommerciale.divers.Form_message f = new GestionCommerciale.divers.Form_message("RENDRE : " + _a_rendre.ToString() + " €");
                    f.ShowDialog();
                }
                else if (Convert.ToInt32(mode_comboBox1.SelectedValue) == 2)
                {
                    // The cheque is counted only once its details are confirmed. A cancelled
                    // cheque form removes the row.
                    Form_cheque_encaiss f = new Form_cheque_encaiss(Convert.ToDecimal(mt_ultraMaskedEdit1.Text), cheq_nom, cheq_banq, cheq_num.ToString());
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // After a confirmed cheque, its name and bank become the defaults for the
                        // next one, and the number becomes the typed number plus one (100234 gives
                        // 100235). A non-numeric number leaves the previous default.
                        _nb_cheq++;
                        cheq_nom = f.nom;
                        cheq_banq = f.banq;
                        try
                        {
                            cheq_num = Convert.ToInt32(f.num_cheq) + 1;
                        }
                        catch (System.Exception)
                        {
                        }
                        // The order value passed to Class_cheq_encaiss counts rows including the
                        // new one. With an invoice it is 20 plus that count, so the third row
                        // gives 23; without an invoice it is the bare count, 3.
                        if (_fac > 0)
                        {
                            BraleZo.Norme.Class_cheq_encaiss c = new BraleZo.Norme.Class_cheq_encaiss(f.nom, f.banq, f.num_cheq, f.echeance, Convert.ToDecimal(mt_ultraMaskedEdit1.Text), 20 + ultraGrid.Rows.Count, _fac, f.echange);
                            tab_cheq.Add(c);
                        }
                        else
                        {
                            BraleZo.Norme.Class_cheq_encaiss c = new BraleZo.Norme.Class_cheq_encaiss(f.nom, f.banq, f.num_cheq, f.echeance, Convert.ToDecimal(mt_ultraMaskedEdit1.Text), ultraGrid.Rows.Count, 0, f.echange);
                            tab_cheq.Add(c);
                        }
                        // A filled echeance cell is what Valider and Enregistrer test to set the
                        // fourth Reglement argument for this row.
                        DateTime d = f.echeance;
                        row.Cells["echeance"].Value = d.ToShortDateString();
                        row.Cells["banque"].Value = cheq_banq;
                    }
                    else
                    {
                        row.Delete(false);
                        mode_comboBox1.Focus();
                        return;
                    }
                }

                // Paid total is the sum of all Montant cells, including the deposit row, minus
                // each non-blank rendu. Example: deposit 10, card 20 and cash 50 with rendu 12
                // give 68.
                decimal tot_reggl = 0;
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    tot_reggl += Convert.ToDecimal(r.Cells["Montant"].Value);
                    if (r.Cells["rendu"].Text.Trim().Length > 0)
                    {
                        tot_reggl -= Convert.ToDecimal(r.Cells["rendu"].Value);
                    }
                }
                regl_ultraLabel5.Text = tot_reggl.ToString("N", CultureInfo.CurrentCulture);

                // Outside cheque-only mode, the remainder is _montant minus the paid total. Only
                // an exact 0 finishes automatically. Otherwise the amount field is pre-filled with
                // the remainder, including a negative one after an overpayment without change, and
                // the OK button reaches the overpayment branch of Fin_reglement.
                if (!cheq_uniqt)
                {
                    _reste = _montant - tot_reggl;
                    reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);

                    if (_reste == 0)
                    {
                        Fin_reglement();
                    }
                    else
                    {
                        mt_ultraMaskedEdit1.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                        mode_comboBox1.Focus();
                    }
                }
                else
                {
                    // In cheque-only mode there is no target amount, so the field is emptied for
                    // the next cheque and no automatic finish happens.
                    mt_ultraMaskedEdit1.Text = "";
                    mt_ultraMaskedEdit1.Focus();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Decides how the entry ends. Cheque-only mode saves at once. Otherwise the user confirms;
        /// invoices go to Enregistrer and other sales to Valider. A non-zero remainder, short or
        /// overpaid, is accepted only when _facturation_immediate is true, and otherwise only a
        /// message is shown.
        /// </summary>
        private void Fin_reglement()
        {
            try
            {
                // The keyboard is hidden first, so it is also gone when a confirmation box
                // appears.
                Variables.Class_constantes.hidekeyboard();
                if (cheq_uniqt)
                {
                    Enregistrer();
                }
                else if (_reste == 0)
                {
                    if (MessageBox.Show("Les règlements correspondent bien au montant à régler.\nValider ?", "MONTANT OK", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (_fac > 0) { Enregistrer(); } else { Valider(); }

                    }
                }
                else if (_reste > 0)
                {
                    if (MessageBox.Show("Il reste : " + _reste.ToString() + " € à régler !\nÊtes vous sûr(e) de vouloir valider quand même ?", "RESTE A PAYER : " + _reste, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        if (Class_params._facturation_immediate == true)
                        {
                            if (_fac > 0) { Enregistrer(); }else { Valider(); }
                        }
                        else
                        {
                            MessageBox.Show("Le montant réglé doit absolument correspondre au montant des achats !");
                        }
                    }
                }
                else if (_reste < 0)
                {
                    if (MessageBox.Show("Il y a un trop payé de : " + (-_reste).ToString() + " € !\nÊtes vous sûr(e) de vouloir valider quand même ?", "TROP PAYE : " + (-_reste), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        if (Class_params._facturation_immediate == true)
                        {
                            if (_fac > 0) { Enregistrer(); } else { Valider(); }
                        }
                        else
                        {
                            MessageBox.Show("Le montant réglé doit absolument correspondre au montant des achats !");
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Saves every grid row as a payment in one transaction on the main database. For
        /// cheque-only or deferred entries it also inserts each tab_cheq cheque plus a matching
        /// mvt_caisse line. A deferred entry then prints the client receipt. Success sets
        /// DialogResult OK; a zero or negative result from EnregistrerReglement rolls back and
        /// keeps the form open.
        /// </summary>
        private void Enregistrer()
        {
            ClassBD bd_caisse = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd_caisse.Cmd.Connection.Open();
                bd_caisse.Trans = bd_caisse.Cmd.Connection.BeginTransaction();
                bd_caisse.Cmd.Transaction = bd_caisse.Trans;
                // The current user is loaded on the same command, inside the transaction just
                // opened.
                ClassBD.ChargerUtilCour(bd_caisse, Class_user._id);
                DateTime now = DateTime.Now;

                // These parameters stay on bd_caisse.Cmd. The cheque_encaiss and mvt_caisse
                // inserts below use @regl_caisse, @regl_sous_caisse, @regl_cli, @regl_fac,
                // @regl_date, @mc_util and @v_poste from this set.
                bd_caisse.AjouterParam("@regl_caisse", _caisse);
                bd_caisse.AjouterParam("@regl_sous_caisse", _souscaisse);
                bd_caisse.AjouterParam("@regl_mode", DBNull.Value);
                bd_caisse.AjouterParam("@regl_date", now);
                bd_caisse.AjouterParam("@regl_montant", DBNull.Value);
                bd_caisse.AjouterParam("@regl_rendu", 0);
                bd_caisse.AjouterParam("@mc_util", Class_user._id);
                bd_caisse.AjouterParam("@v_poste", Class_params.num_poste);
                bd_caisse.AjouterParam("@regl_ordre", DBNull.Value);
                if (_cli == 0)
                {
                    bd_caisse.AjouterParam("@regl_cli", DBNull.Value);
                }
                else
                {
                    bd_caisse.AjouterParam("@regl_cli", _cli);
                }
                if (_fac == 0)
                {
                    bd_caisse.AjouterParam("@regl_fac", DBNull.Value);
                }
                else
                {
                    bd_caisse.AjouterParam("@regl_fac", _fac);
                }

                bd_caisse.AjouterParam("@regl_transf", DBNull.Value);
                bd_caisse.AjouterParam("@regl_poste", Class_params.num_poste);

                bd_caisse.AjouterParam("@regl_immediat", DBNull.Value);
                // The parameter holds DBNull for immediate payments and "N" for deferred ones.
                if (_immediat == false)
                {
                    bd_caisse.Cmd.Parameters["@regl_immediat"].Value = "N";
                }

                // Two views of the same rows are built: tab holds the mode, amount, date and bank
                // for the receipt, and tab2 holds the Reglement objects passed to
                // EnregistrerReglement.
                ArrayList tab = new ArrayList();
                List<Norme.Reglement> tab2 = new List<Norme.Reglement>();

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // A row without echeance, or one whose value fails to convert, keeps
                    // date_nulle. A failed conversion is logged without stopping the loop.
                    DateTime date = BraleZo.Variables.Class_constantes.date_nulle;
                    if (row.Cells["echeance"].Value != DBNull.Value && row.Cells["echeance"].Value != null)
                    {
                        try
                        {
                            date = Convert.ToDateTime(row.Cells["echeance"].Value);
                        }
                        catch (System.Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
                        }
                    }
                    // The fourth argument is true only when a real date was read, and the order is
                    // the row index plus 21, so the first row gets 21.
                    Norme.Reglement regl = new Norme.Reglement(Convert.ToInt32(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), row.Cells["MODE"].Text,
                    date != BraleZo.Variables.Class_constantes.date_nulle, row.Index + 21,0);
                    tab2.Add(regl);

                    string banq = "";
                    if (row.Cells["banque"].Value != DBNull.Value && row.Cells["banque"].Value != null)
                    {
                        banq = row.Cells["banque"].Value.ToString().Trim();
                    }
                    tab.Add(new mvts.regl_mode_montant(row.Cells["MODE"].Text, Convert.ToDecimal(row.Cells["Montant"].Value), date, banq));

                }

                // On a register workstation, a second ClassBD on the local server with the
                // degraded catalog and instance is passed along; elsewhere null is passed.
                ClassBD bd_caisse_u = null;
                if (Class_params.est_poste_caisse)
                {
                    bd_caisse_u = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), ".", Class_var.GetInstanceDegrade());
                }

                if (Norme.FONCTIONS.ClassFonctions.EnregistrerReglement(now, bd_caisse, bd_caisse_u, false, _caisse, _souscaisse, Class_parametres._num_poste, Class_user._id, _cli, _fac, _immediat, 0, Class_agence.ag_id, "", 1, tab2, Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION.ToString()) <= 0)
                {
                    MessageBox.Show("Enregistrement annulé !");
                    bd_caisse.Trans.Rollback();
                    bd_caisse.Cmd.Connection.Close();
                    return;
                }

                // Each cheque parameter is added once with DBNull and then overwritten per cheque.
                // The command text is switched between the two inserts on every pass, because the
                // mvt_caisse statement replaces it at the end of each iteration.
                if (cheq_uniqt == true || _immediat == false)
                {
                    string sql = "insert into cheque_encaiss (ch_date,ch_montant, ch_date_echeance,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_traite,ch_caisse,ch_sous_caisse  " +
          ",ch_facture,ch_ordre,ch_a_echanger  )  values(@v_date,@ch_montant,@ch_date_echeance,@regl_cli,@ch_nom,@ch_banque, @ch_num_cheq,@ch_encaiss,@ch_traite,@regl_caisse,@regl_sous_caisse  " +
          ",@regl_fac,@ch_ordre,@ch_a_echanger )";
                    bd_caisse.AjouterParam("@v_date", now);

                    bd_caisse.AjouterParam("@ch_date_echeance", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_encaiss", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_nom", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_banque", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_num_cheq", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_traite", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_montant", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_ordre", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_a_echanger", DBNull.Value);
                    bd_caisse.AjouterParam("@ch_libelle_mvt", DBNull.Value);

                    foreach (BraleZo.Norme.Class_cheq_encaiss c in tab_cheq)
                    {
                        // A cheque without a due date aborts everything: the transaction is rolled
                        // back, the connection closed and the form closed, so even the payments
                        // inserted above are not kept.
                        if (c.echeance != Class_params.date_null)
                        {
                            bd_caisse.Cmd.Parameters["@ch_date_echeance"].Value = c.echeance;
                            bd_caisse.Cmd.Parameters["@ch_encaiss"].Value = DBNull.Value;

                        }
                        else
                        {
                            bd_caisse.Cmd.Parameters["@ch_date_echeance"].Value = DBNull.Value;
                            bd_caisse.Cmd.Parameters["@ch_encaiss"].Value = "O";
                            System.Windows.Forms.MessageBox.Show("Date echéance nulle. Saisie annullée !");
                            bd_caisse.Trans.Rollback();
                            bd_caisse.Cmd.Connection.Close();
                            this.Close();
                            return;
                        }
                        // Order values of 0 or below are stored as NULL.
                        if (c.ordre > 0)
                        {
                            bd_caisse.Cmd.Parameters["@ch_ordre"].Value = c.ordre;
                        }
                        else
                        {
                            bd_caisse.Cmd.Parameters["@ch_ordre"].Value =DBNull.Value;
                        }
                        bd_caisse.Cmd.Parameters["@ch_nom"].Value = c.nom;
                        bd_caisse.Cmd.Parameters["@ch_banque"].Value = c.banq;
                        bd_caisse.Cmd.Parameters["@ch_num_cheq"].Value = c.num_cheq;
                        bd_caisse.Cmd.Parameters["@ch_montant"].Value = c.montant;
                        if (c.a_echanger == true)
                        {
                            bd_caisse.Cmd.Parameters["@ch_a_echanger"].Value = "O";
                        }
                        else
                        {
                            bd_caisse.Cmd.Parameters["@ch_a_echanger"].Value = DBNull.Value;
                        }
                        bd_caisse.Cmd.CommandText = sql;                       
                        bd_caisse.Cmd.ExecuteNonQuery();
                        // The movement label is the cheque name cut to 20 characters; a
                        // 25-character name keeps its first 20.
                        string c2 = "";
                        if (c.nom.Length > 20)
                        { c2 = c.nom.Substring(0, 20); }
                        else
                        {c2 = c.nom;            }
                        bd_caisse.Cmd.Parameters["@ch_libelle_mvt"].Value = c2;
                        // Each cheque gives two rows, one in cheque_encaiss and this mvt_caisse
                        // line with the same amount, client, register and date. The sub-register
                        // is NULL, and the other fixed values are written as literals.
                        bd_caisse.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client, " +
                          " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@regl_caisse,null,@regl_date,@mc_util,@ch_libelle_mvt,@regl_cli,  " +
                                "@ch_montant,'X',99999,'Z',null,null,@v_poste)";
                       bd_caisse.Cmd.ExecuteNonQuery();
                    }
                }

                bd_caisse.Trans.Commit();
                bd_caisse.Cmd.Connection.Close();

                // The receipt reads the paid total and the remainder back from their labels and
                // takes the mode of the first grid row.
                if (_immediat == false)
                {
                    BraleZo.GestionCommerciale.caisse.mvts.Form_edit_recu_client f = new BraleZo.GestionCommerciale.caisse.mvts.Form_edit_recu_client(_cli, cheq_nom,
                              Convert.ToDecimal(regl_ultraLabel5.Text), DateTime.Now, ultraGrid.Rows[0].Cells["MODE"].Value.ToString(), _fac, tab, Convert.ToDecimal(reste_ultraLabel6.Text));
                    f.ShowDialog();
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (System.Data.Common.DbException ex)
            {
                bd_caisse.Trans.Rollback();
                bd_caisse.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur("Le(s) règlement(s) n'ont pu être enregistré(s)\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur("Le(s) règlement(s) n'ont pu être enregistré(s)\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
            finally
            {
                bd_caisse.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// pour les programmes on valide la saisie des règlements qui sera ensuite enregistrée depuis les grilles de caisse jour ou caisse conso
        /// </summary>
        private void Valider()
        {
            // Turns the grid rows into Reglement objects in tab_regl for the caller and closes
            // with OK. When nothing was entered and nothing paid, it closes with Cancel instead.
            // It never touches the database.
            try
            {
                // The check needs both conditions: with a deposit, _reste is below _montant, so an
                // empty grid does not take this path.
                if (_reste == _montant && ultraGrid.Rows.Count == 0)
                {
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // tab_regl is appended to, and only Raz replaces it. The order is the row index
                // plus 1, rendu defaults to 0, and mr_id passes through Convert.ToInt16, so an id
                // outside -32768 to 32767 throws into the catch.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    decimal rendu = 0;
                    if (row.Cells["rendu"].Value != null && row.Cells["rendu"].Value != DBNull.Value)
                    {
                        rendu = Convert.ToDecimal(row.Cells["rendu"].Value);
                    }
                    if (row.Cells["echeance"].Value != null && row.Cells["echeance"].Value != DBNull.Value)
                    {
                        tab_regl.Add(new Reglement((int)Convert.ToInt16(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), row.Cells["MODE"].Value.ToString(), true, row.Index + 1, rendu));
                    }
                    else
                    {
                        tab_regl.Add(new Reglement((int)Convert.ToInt16(row.Cells["mr_id"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), row.Cells["MODE"].Value.ToString(), false, row.Index + 1, rendu));
                    }
                }

                // A gift-cheque row without a selected gift cheque stops validation and leaves the
                // form open with the entries already added to tab_regl.
                if (Class_params._cheq_kdo_reglement > 0)
                {
                    foreach (Reglement r in tab_regl)
                    {
                        if (r.mode == Class_params._cheq_kdo_reglement && _kdo_id <= 0)
                        {
                            MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                            return;
                        }
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Reads one carte station code and value and checks them against the sale. It returns true
        /// when the card row may be added: exact match, a short card the user must complete with
        /// another mode, or an accepted overpayment. It returns false on cancel, empty code, a
        /// refused overpayment, a repeated card or an exception.
        /// </summary>
        private bool Demander_code_carte()
        {
            bool ret = false;
            try
            {

                Form_demande_code_carte form = new Form_demande_code_carte();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form._code != "")
                    {
                        if (_carte_station_code.Trim() == "")
                        {
                            _carte_station_code = form._code;
                        }
                        else
                        {
                            // The repeat test is a substring match on the joined codes, so a code
                            // contained in an earlier one, such as 123 after 91234, is also
                            // refused.
                            if (_carte_station_code.Contains(form._code))
                            {
                                Form_message f = new Form_message("TENTATIVE DE FRAUDE", "Vous ne pouvez pas passer 2 fois la même carte ! C'est de la triche !!!!", Color.Red);
                                f.ShowDialog();
                                return false;
                            }
                            else
                            {
                                _carte_station_code = _carte_station_code + ";" + form._code;
                            }
                        }
                        // The code and value are added before any confirmation, so answering No
                        // below leaves them in _carte_station_code and _carte_station_valeur
                        // although no row is added.
                        _carte_station_valeur = _carte_station_valeur + form._valeur;
                        mt_ultraMaskedEdit1.Value = form._valeur;
                        // The comparison uses the cumulative card value. Example: a 40 purchase
                        // with a 25 card shows the completion message, returns true, and the row
                        // is 25, leaving 15.
                        if (_montant != _carte_station_valeur)
                        {
                            if (_montant < _carte_station_valeur)
                            {
                                // le montant de l'achat est plsu petit que ce qui a été saisi pas l'utilisateur
                                if (MessageBox.Show("Le montant réglé est supérieur à la valeur de l'achat , aucune monnaie ne sera rendue !\nÊtes vous sûr(e) de vouloir valider quand même ?", "MONTANT REGLEMENT SUPERIEUR A L'ACHAT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    ret = true;
                                }
                                else
                                {
                                    ret = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Le montants des achats est supérieur à la valeur de la carte ! Il faut completer avec un autre mode de règlement !");
                                ret = true;
                            }
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                }
                return ret;
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
                return false;
            }
        }

        /// <summary>
        /// Runs when the sale contains the loyalty-card article: it opens the new-card form, loads
        /// the client and points, and shows a possible discount. With a sale grid, it then applies
        /// loyalty prices and the extra sale-period reduction, lowering _montant and the remainder.
        /// </summary>
        private void Nvo_fidel()
        {
            try
            {
                Form_fiche_client_fidele f = new Form_fiche_client_fidele(true,true,false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    cheq_nom = f.nom_cli;

                    _pts_cli_fidel_depart = f._points;
                    _pts = f._points;

                    _cli_fidel_nom = f.nom_cli;
                    _client_fidele = f.num_cli;
                    nom_cli_fid = f.nom_cli;
                    this.cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts + " pts";
                    // The discount shown is points times the euro rate. For example, 120 points at
                    // 0,05 give 6 €. The rate must be positive for the discount button to appear.
                    if (Class_params._seuil_remise > 0 && _pts >= Class_params._seuil_remise && Class_params._un_pt_euro > 0)
                    {
                        this.cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts + " pts => Remise possible : " + ((decimal)_pts * Class_params._un_pt_euro) + " €";
                        remise_toolStripButton1.Visible = true;
                    }


                    // All rows of prix_article_fidele are read; the data adapter opens and closes
                    // the connection itself. A sale line matching paf_art whose Montant is above
                    // paf_puvttc takes that price. For example, 12 becomes 9, adding 3 to the
                    // reduction.
                    if (_grid != null)
                    { // dans certains modules il n'y a pas de grille comme la liste des règlements pour les programmes par ex
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        DataTable dt = new DataTable();
                        bd.Cmd.CommandText = "select * from prix_article_fidele";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        decimal montant = 0;
                        //  on applique les prix fidèles
                        foreach (DataRow d in dt.Rows)
                        {
                            foreach (UltraGridRow row in _grid.Rows)
                            {
                                if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["art_id"].Value) == Convert.ToInt32(d["paf_art"]) && Convert.ToDecimal(row.Cells["Montant"].Value) > Convert.ToDecimal(d["paf_puvttc"]))
                                {
                                    montant= montant+ Convert.ToDecimal(row.Cells["Montant"].Value) - Convert.ToDecimal(d["paf_puvttc"]);
                                    row.Cells["Montant"].Value = Convert.ToDecimal(d["paf_puvttc"]);
                                    row.Cells["divers"].Value = "CLIENT FIDELE";
                                }
                            }
                        }
                        //  on applique  l'offre de soldes fidèles
                        foreach (UltraGridRow row in _grid.Rows)
                        {
                            // Rows tagged SOLDES in the divers cell keep (100 -
                            // _fidel_remise_sup_solde) percent of their amount, rounded to 2
                            // decimals away from zero. With 10 percent, 25,55 becomes 23,00 and
                            // the reduction grows by 2,55.
                            if (((row.Cells["divers"].Tag != null && row.Cells["divers"].Tag.ToString() == "SOLDES")))
                            {
                                decimal mt = Math.Round(((new decimal(100.00) - (decimal)Class_params._fidel_remise_sup_solde) * Convert.ToDecimal(row.Cells["Montant"].Value) / 100), 2, MidpointRounding.AwayFromZero);
                                montant= montant+ Convert.ToDecimal(row.Cells["Montant"].Value) - mt;
                                row.Cells["Montant"].Value = mt;
                            }
                        }

                        // The combined reduction is taken off _montant, and the remainder and
                        // amount field are recomputed with the deposit subtracted.
                        _montant = _montant - montant;
                        mt_ultraLabel4.Text = _montant.ToString("N", CultureInfo.CurrentCulture);
                        _reste = _montant - _accompte_res;
                        reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                        mt_ultraMaskedEdit1.Value = _reste;
                    }

                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Acts as a toggle. With a loyalty client already set, it clears the client unless a gift
        /// locked the form; the grid prices and _montant are not restored. Without one, it opens
        /// the loyalty grid, loads points, may offer a gift, and with a sale grid applies the same
        /// pricing as Nvo_fidel.
        /// </summary>
        private void Client_fidele()
        {
            try
            {
                if (_client_fidele > 0)
                { // on décoche le client fidèle
                    if (bloq == false)
                    {
                        cheq_nom = "";
                        cli_fidel_ultraLabel1.Text = "";
                        _client_fidele = 0;
                        _pts_cli_fidel_retires = 0;
                        _pts_cli_fidel_depart = 0;
                        _cli_fidel_nom = "";
                        _pts = 0;
                        _pts_remise = 0;
                    }
                    
                }
                else
                {
                    if (grille_fid.ShowDialog() == DialogResult.OK)
                    {
                        cheq_nom = grille_fid.nom_cli;
                        _pts_cli_fidel_depart = grille_fid._points;
                        _pts = grille_fid._points;
                        _pts_remise = grille_fid._points_remise;
                        _cli_fidel_nom = grille_fid.nom_cli;
                        _client_fidele = grille_fid.num_cli;
                        nom_cli_fid = grille_fid.nom_cli;
                        this.cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts + " pts";

                        // The discount test uses _pts_remise, not the total balance. A client may
                        // have enough points for a gift but too few for a discount.
                        if (Class_params._seuil_remise > 0 && _pts_remise >= Class_params._seuil_remise && Class_params._un_pt_euro > 0)
                        {
                            this.cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts_remise + " pts => Remise possible : " + ((decimal)_pts_remise * Class_params._un_pt_euro) + " €";
                            remise_toolStripButton1.Visible = true;
                        }
                        // When the balance reaches points_min_cadeau, the user may pick a gift.
                        // Accepting it locks the form through bloq, writes the gift into the
                        // active sale row and takes its points off the balance. Example: 300
                        // points and a 250-point gift leave 50.
                        if (Class_params.points_min_cadeau > 0 && _pts >= Class_params.points_min_cadeau && MessageBox.Show("Le client peut bénéficier d'un cadeau !\nAccéder à la liste des cadeaux possibles ?", "CADEAU FIDELITE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            using (GestionCommerciale.clients.fideles.Form_Article_cadeau_fidele r = new GestionCommerciale.clients.fideles.Form_Article_cadeau_fidele(true, _pts))
                            {
                                if (r.ShowDialog() == DialogResult.OK)
                                {
                                    bloq = true;
                                    //   on ajoute le cadeau dans la grille de caisse jour
                                    int art_id = r.res_id;
                                    string lib = r.res_lib;
                                    idKdoFidele = art_id;

                                    OffreCadeauFidel(idKdoFidele);
                                  
                                    _pts_cli_fidel_retires = r.res_pts;
                                    _pts = _pts - r.res_pts;
                                    cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts + " pts";
                                }
                            }
                        }

                        // Same loyalty price and SOLDES steps as in Nvo_fidel. Each selection runs
                        // them again on the current row amounts.
                        if (_grid != null)
                        { // dans certains modules il n'y a pas de grille comme la liste des règlements pour les programmes par ex
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            DataTable dt = new DataTable();
                            bd.Cmd.CommandText = "select * from prix_article_fidele";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt);
                            decimal montant = 0;

                            //  on applique les prix fidèles
                            foreach (DataRow d in dt.Rows)
                            {
                                foreach (UltraGridRow row in _grid.Rows)
                                {
                                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["art_id"].Value) == Convert.ToInt32(d["paf_art"]) && Convert.ToDecimal(row.Cells["Montant"].Value) > Convert.ToDecimal(d["paf_puvttc"]))
                                    {
                                        montant = montant + Convert.ToDecimal(row.Cells["Montant"].Value) - Convert.ToDecimal(d["paf_puvttc"]);
                                        row.Cells["Montant"].Value = Convert.ToDecimal(d["paf_puvttc"]);
                                        row.Cells["divers"].Value = "CLIENT FIDELE";
                                    }
                                }
                            }
                            //  on applique  l'offre de soldes fidèles
                            foreach (UltraGridRow row in _grid.Rows)
                            {
                                if (((row.Cells["divers"].Tag != null && row.Cells["divers"].Tag.ToString() == "SOLDES")))
                                {
                                    decimal mt = Math.Round(((new decimal(100.00) - (decimal)Class_params._fidel_remise_sup_solde) * Convert.ToDecimal(row.Cells["Montant"].Value) / 100), 2, MidpointRounding.AwayFromZero);
                                    montant = montant + Convert.ToDecimal(row.Cells["Montant"].Value) - mt;
                                    row.Cells["Montant"].Value = mt;
                                }
                            }

                            _montant = _montant - montant;
                            mt_ultraLabel4.Text = _montant.ToString("N", CultureInfo.CurrentCulture);

                            _reste = _montant - _accompte_res;
                            reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                            mt_ultraMaskedEdit1.Value = _reste;
                                                   
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Fills the active row of the sale grid with the gift article at price and amount 0,
        /// quantity 1, tagged "offre" and locked. Articles of type "m" also go through Traiter_menu
        /// for their sub-articles. A new row is then added to the sale grid.
        /// </summary>
        private void OffreCadeauFidel(int offre_id)
        {
            try
            {
                // The article is loaded without a shared connection, since null is passed as the
                // third argument.
                ClassArticle a = new ClassArticle(offre_id, false,null);
                if (a.art_type == "m")
                {
                    _grid.ActiveRow.Tag = "offre";
                    _grid.ActiveRow.Cells["art_id"].Value = offre_id;
                    _grid.ActiveRow.Cells["Référence"].Value = a.ref0;
                    _grid.ActiveRow.Cells["Libelle"].Value = a.art_libelle;
                    _grid.ActiveRow.Cells["ref_id"].Value = 0;
                    _grid.ActiveRow.Cells["art_coeff_port"].Value = a.art_coeff_port;
                    _grid.ActiveRow.Cells["art_code_gestion"].Value = a.art_code_gestion;
                    _grid.ActiveRow.Cells["art_famille"].Value = a.art_famille;
                    _grid.ActiveRow.Cells["art_pruht"].Value = a.art_pruht;
                    _grid.ActiveRow.Cells["tva_id"].Value = a.art_tva;
                    _grid.ActiveRow.Cells["type"].Value = a.art_type;
                    _grid.ActiveRow.Cells["art_puvttc"].Value = a.art_puvttc;
                    _grid.ActiveRow.Cells["PU"].Value = 0;

                    _grid.ActiveRow.Cells["Qté"].Value = 1;
                    _grid.ActiveRow.Cells["divers"].Value = "CADEAU FIDELITE";
                    _grid.ActiveRow.Cells["Montant"].Value = 0;
                    _grid.ActiveRow.Activation = Activation.NoEdit;

                    Traiter_menu(offre_id);

                }
                else
                {

                    _grid.ActiveRow.Tag = "offre";
                    _grid.ActiveRow.Cells["art_id"].Value = offre_id;
                    _grid.ActiveRow.Cells["Référence"].Value = a.ref0;
                    _grid.ActiveRow.Cells["Libelle"].Value = a.art_libelle;
                    _grid.ActiveRow.Cells["ref_id"].Value = 0;
                    _grid.ActiveRow.Cells["art_coeff_port"].Value = a.art_coeff_port;
                    _grid.ActiveRow.Cells["art_code_gestion"].Value = a.art_code_gestion;
                    _grid.ActiveRow.Cells["art_famille"].Value = a.art_famille;
                    _grid.ActiveRow.Cells["art_pruht"].Value = a.art_pruht;
                    _grid.ActiveRow.Cells["tva_id"].Value = a.art_tva;
                    _grid.ActiveRow.Cells["type"].Value = a.art_type;
                    _grid.ActiveRow.Cells["art_puvttc"].Value = a.art_puvttc;
                        _grid.ActiveRow.Cells["PU"].Value = 0;
                    _grid.ActiveRow.Cells["Qté"].Value = 1;
                    _grid.ActiveRow.Cells["divers"].Value = "CADEAU FIDELITE";
                    _grid.ActiveRow.Cells["Montant"].Value = 0;
                    _grid.ActiveRow.Activation = Activation.NoEdit;
                }
                _grid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }
        /// <summary>
        /// Looks the article up in rubrique_menu_specifiquel. If it has entries, the menu chooser
        /// opens. Each chosen element becomes a locked "menu" row priced at its surcharge and
        /// linked to the gift line through num_ardp, followed by a "comm" row when it has a
        /// comment. Cancelling deletes the active row.
        /// </summary>
        private void Traiter_menu(int art_id)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select distinct rms_menu from  rubrique_menu_specifiquel" +
                " where rms_menu=" + art_id;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt2 = new DataTable();
                bd.DataAdapter.Fill(dt2);
                DataRow[] r = dt2.Select("rms_menu=" + art_id);
                if (r.Length > 0)
                { // l'article demandé possède des sous-articles suppllémentaires 
                   // The active row index is taken before any AddNew call, so num_ardp points to
                   // the gift line and not to the rows added after it.
                   int ligne= _grid.ActiveRow.Index;
                   
                   Form_choix_menu menu = new Form_choix_menu(art_id, 0);
                    if (menu.ShowDialog() == DialogResult.OK)
                    {
                       menu._menu_class._ligne = ligne;
                       foreach (Class_menu_art c in menu._menu_class._elem_menu)
                        {
                            UltraGridRow row = _grid.DisplayLayout.Bands[0].AddNew();
                            row.Tag = "menu";
                            row.Cells["Référence"].Value = c._rub_lib;
                            row.Cells["ref_id"].Value = 0;
                            row.Cells["art_id"].Value = c._art_id;
                            // Every element reuses the bd instance to load its article details.
                            ClassArticle b = new ClassArticle(c._art_id, false, bd);
                            row.Cells["Libelle"].Value = c._art_lib;
                            row.Cells["PU"].Value = c._surcout;
                            row.Cells["art_puvttc"].Value = b.art_puvttc;
                            row.Cells["art_coeff_port"].Value = b.art_coeff_port;
                            row.Cells["art_code_gestion"].Value = b.art_code_gestion;
                            row.Cells["art_famille"].Value = b.art_famille;
                            row.Cells["art_pruht"].Value = b.art_pruht;
                            row.Cells["tva_id"].Value = b.art_tva;
                            row.Cells["type"].Value = b.art_type;
                            row.Cells["Qté"].Value = 1;
                           row.Cells["Montant"].Value = c._surcout;
                           row.Cells["num_ardp"].Value = ligne;
                            row.Cells["divers"].Value = "CADEAU FIDELITE";
                            row.Activation = Activation.NoEdit;
                            if (c._comm.Trim() != "")
                            {
                                UltraGridRow row1 = _grid.DisplayLayout.Bands[0].AddNew();
                                row1.Tag = "comm";
                                row1.Cells["ref_id"].Value = 0;
                                row1.Cells["Référence"].Value = "commentaire";
                                row1.Cells["Libelle"].Value = c._comm.Trim();
                                 row1.Cells["divers"].Value = "CADEAU FIDELITE";
                                row1.Activation = Activation.NoEdit;
                            }                           
                        }
                    }
                    else
                    { // annulation du choix de l'article 
                        _grid.Rows[_grid.ActiveRow.Index].Delete(false);
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Applies a loyalty point discount. It runs only while the discount button is visible, and
        /// Ctrl+R goes through the same check. A percentage table only shows a message. Otherwise
        /// the eligible amount, the client name and the euro value of _pts_remise go to
        /// Form_remise_fidele, and the accepted discount lowers _montant and the points.
        /// </summary>
        private void Remise()
        {
            try
            {
                decimal montant = _montant;
                if (remise_toolStripButton1.Visible == true)
                {
                    if (Class_params._dt_points_pourc_remise.Rows.Count > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("faire remise en pourcentage");
                    }
                    else
                    {
                        montant = 0;
                        // When families are restricted, only sale lines whose article family
                        // appears in _dt_familles_remise_fidel count. Each line's article is
                        // loaded again to read its family.
                        if (Class_params._dt_familles_remise_fidel.Rows.Count > 0)
                        {
                            // dans certains magasins seules les familles spéciales donnent droit à une remise
                            foreach (UltraGridRow row in _grid.Rows)
                            {
                                if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                                {
                                    ClassArticle a = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, null);
                                    DataRow[] rs = Class_params._dt_familles_remise_fidel.Select("fr_famille=" + a.art_famille);
                                    if (rs.Length > 0)
                                    {
                                        montant = montant + Convert.ToDecimal(row.Cells["Montant"].Value);
                                    }
                                }
                            }
                        }
                        else
                        { // dans certains magasins toutes les familles donnent droit à une remise
                            montant = _montant;
                        }
                        using (Form_remise_fidele rem = new Form_remise_fidele(nom_cli_fid, montant, _pts_remise* Class_params._un_pt_euro))
                        {
                            if (rem.ShowDialog() == DialogResult.OK)
                            {
                                _remise_fidele = rem._remise_faite;

                                // The discount lowers _montant permanently; Raz will not restore
                                // it. The paid label is reset to 0,00 while the grid rows stay.
                                _montant = _montant - _remise_fidele;

                                _reste = _montant - _accompte_res;
                                regl_ultraLabel5.Text = "0,00";
                                reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                                mt_ultraMaskedEdit1.Text = (_montant - _accompte_res).ToString("N", CultureInfo.CurrentCulture);

                                // Points used are the discount divided by the euro rate, with
                                // banker's rounding. For example, 6 € at 0,05 gives 120 points.
                                // The retired count is replaced, not added to. The button only
                                // appears when the rate is positive, so the divisor is not zero on
                                // that path.
                                _pts_cli_fidel_retires = (int)Math.Round(_remise_fidele / Class_params._un_pt_euro);
                                _pts = _pts - (int)Math.Round(_remise_fidele / Class_params._un_pt_euro);
                                _pts_remise = _pts_remise - (int)Math.Round(_remise_fidele / Class_params._un_pt_euro);

                                this.cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts + " pts";
                                if (Class_params._seuil_remise > 0 && _pts_remise >= Class_params._seuil_remise && Class_params._un_pt_euro > 0)
                                {
                                    this.cli_fidel_ultraLabel1.Text = nom_cli_fid + " : " + _pts_remise + " pts => Remise possible : " + ((decimal)_pts_remise * Class_params._un_pt_euro) + " €";
                                    remise_toolStripButton1.Visible = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Opens the mode list on a single tap. The combo's Click event calls it.
        /// </summary>
        private void DeroulerListe()
        {
            try
            {
                mode_comboBox1.DroppedDown = true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Sends the typed amount to the payment terminal in cents, for example 12,34 as "1234",
        /// with the selected mode's mr_code_tpe. Nothing is sent without a terminal port or a code.
        /// No grid row is added here, so the payment still has to be entered through Ajouter_regl.
        /// </summary>
        private void Envoyer_vers_tpe()
        {
            try
            {
                string code_tpe = gestion_comm.mode_reglement.Select("mr_id=" + mode_comboBox1.SelectedValue.ToString())[0]["mr_code_tpe"].ToString().Trim();
                if (Class_params.port_TPE != null && code_tpe != "")
                {
                    Form_tpe f = new Form_tpe(((Convert.ToDecimal(mt_ultraMaskedEdit1.Value)) * 100).ToString("0"), code_tpe);
                    f.Connexion();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        #endregion
        #region Evénements

            /// <summary>
            /// Raz runs on every Load, so the labels, remainder and deposit row set up by the
            /// constructors are rebuilt here.
            /// </summary>
            private void Form_reglements_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Enter in the mode list moves focus to the amount field, so the next Enter there adds the
        /// row.
        /// </summary>
        private void mode_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.mt_ultraMaskedEdit1.Focus();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Enter in the amount field adds the payment, the same as the Ajouter button.
        /// </summary>
        private void mt_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Ajouter_regl();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Same entry path as pressing Enter in the amount field.
        /// </summary>
        private void ajout_ultraButton1_Click(object sender, EventArgs e)
        {
            Ajouter_regl();
        }

        /// <summary>
        /// The OK button always goes through Fin_reglement, which applies the remainder checks
        /// before any save or validation.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Fin_reglement();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+R reaches this handler even when a child control
        /// has focus.
        /// </summary>
        private void Form_reglements_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.R)
                {
                    Remise();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Only a user close with no DialogResult set is questioned. Closes after DialogResult is
        /// set by Enregistrer, Valider or Compte_soc pass through. After a loyalty gift, bloq
        /// cancels the close outright.
        /// </summary>
        private void Form_reglements_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.UserClosing && this.DialogResult == DialogResult.None)
                {
                    if(!bloq) {
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenêtre ? \nLes informations non enregistrées vont être perdues", "CONFIRMATION FERMETURE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel=true;
                        MessageBox.Show("Vous ne pouvez pas annuler le règlement alors que vous avez déjà validé un cadeau pour le client fidèle !");
                    }

                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any deletion that would show the grid's confirmation prompt is cancelled, so payment
        /// rows cannot be removed from the grid itself. Code calls to Delete(false) show no prompt
        /// and still go through.
        /// </summary>
        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Clears all entries and starts the payment over with the current _montant.
        /// </summary>
        private void raz_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The choice is made in Compte_soc, which may close the form with OK.
        /// </summary>
        private void cpt_stat_toolStripButton1_Click(object sender, EventArgs e)
        {
            Compte_soc();
        }

        /// <summary>
        /// Each time the form becomes visible, the MT2 label is refreshed from _mt2 and focus
        /// returns to the mode list.
        /// </summary>
        private void Form_reglements_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible == true)
                {
                    if (_mt2 > 0)
                    {
                        mt2_ultraLabel4.Text = "MT2 = " + _mt2;
                        mt2_ultraLabel4.Visible = true;
                    }
                    else
                    {
                        mt2_ultraLabel4.Text = "";
                        mt2_ultraLabel4.Visible = false;
                    }
                    this.ActiveControl = mode_comboBox1;
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// A second click unselects the loyalty client, unless a gift has been accepted.
        /// </summary>
        private void cli_fid_toolStripButton1_Click(object sender, EventArgs e)
        {
            Client_fidele();
        }

        /// <summary>
        /// Remise itself checks that this button is visible.
        /// </summary>
        private void remise_toolStripButton1_Click(object sender, EventArgs e)
        {
            Remise();
        }

        /// <summary>
        /// Selecting the whole text lets the next key replace the amount. The on-screen keyboard
        /// starts unless tactile_sans_clavier is set, and Fin_reglement hides it again.
        /// </summary>
        private void mt_ultraMaskedEdit1_Enter(object sender, EventArgs e)
        {
            try
            {
                mt_ultraMaskedEdit1.SelectAll();
                if (GestionCommerciale.societe_parametres.FormParamsDivers.tactile_sans_clavier == false)
                {
                    BraleZo.Variables.Class_constantes.lancer_thread_clavier(false);
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Same handling as on Enter, so tapping a field that already has focus also selects its
        /// text and starts the keyboard.
        /// </summary>
        private void mt_ultraMaskedEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                mt_ultraMaskedEdit1.SelectAll();
                if (GestionCommerciale.societe_parametres.FormParamsDivers.tactile_sans_clavier == false)
                {
                    BraleZo.Variables.Class_constantes.lancer_thread_clavier(false);
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Sends the amount to the terminal only; the grid and totals are unchanged.
        /// </summary>
        private void tpe_ultraButton1_Click(object sender, EventArgs e)
        {
            Envoyer_vers_tpe();
        }

        /// <summary>
        /// Going to orange stores the current colour in toolbaclCol before painting the button.
        /// Going back restores it.
        /// </summary>
        private void tickettoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_tiket)
                {
                    _tiket = true;
                    this.toolbaclCol = tickettoolStripButton1.BackColor;
                    tickettoolStripButton1.BackColor = System.Drawing.Color.Orange;
                }
                else
                {
                    _tiket = false;
                    tickettoolStripButton1.BackColor = this.toolbaclCol;
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Uses the same toolbaclCol slot as the ticket button. Toggling both buttons on and then
        /// off in a different order can give a button the colour saved by the other.
        /// </summary>
        private void noteDePrixtoolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_note_de_prix)
                {
                    _note_de_prix = true;
                    this.toolbaclCol = noteDePrixtoolStripButton2.BackColor;
                    noteDePrixtoolStripButton2.BackColor = System.Drawing.Color.Orange;
                }
                else
                {
                    _note_de_prix = false;
                    noteDePrixtoolStripButton2.BackColor = this.toolbaclCol;
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Variables.Class_constantes.NUNMERO_DE_VERSION);
            }
        }

        /// <summary>
        /// Opens the VAT summary for grille_vente.
        /// </summary>
        private void recaptTVAultraButton1_Click(object sender, EventArgs e)
        {
            Affiche_recaptva();
        }

        /// <summary>
        /// Tapping the list opens its drop-down, which touch entry needs.
        /// </summary>
        private void mode_comboBox1_Click(object sender, EventArgs e)
        {
            DeroulerListe();
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Builds the layout. The amount field uses the mask {double:-5.2}, which allows a sign,
        /// five integer digits and two decimals, up to 99999,99. The payment grid shows MODE,
        /// Montant and Echéance, and keeps mr_id, rendu and banque hidden. The combo is bound to
        /// mode_reglement through mr_id and mr_libelle, and KeyPreview is on for Ctrl+R.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_reglements_tactile));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MODE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mr_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("echeance", 0);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rendu", 1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("banque", 2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(968);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(868);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mr_id");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MODE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recaptTVAultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.tpe_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ajout_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mode_comboBox1 = new System.Windows.Forms.ComboBox();
            this.modereglementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.mt_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.raz_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cpt_stat_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cli_fid_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.remise_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tickettoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.noteDePrixtoolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mt2_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.reste_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.regl_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mt_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.mode_reglementTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mode_reglementTableAdapter();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cli_fidel_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom20;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.titre_ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 47);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(980, 44);
            this.titre_ultraLabel1.TabIndex = 25;
            this.titre_ultraLabel1.Text = "Règlements";
            // 
            // ultraGroupBox4
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.recaptTVAultraButton1);
            this.ultraGroupBox4.Controls.Add(this.tpe_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ajout_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.mode_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.mt_ultraMaskedEdit1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 42);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(980, 156);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // recaptTVAultraButton1
            // 
            this.recaptTVAultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.recaptTVAultraButton1.Appearance = appearance3;
            this.recaptTVAultraButton1.Location = new System.Drawing.Point(535, 6);
            this.recaptTVAultraButton1.Name = "recaptTVAultraButton1";
            this.recaptTVAultraButton1.Size = new System.Drawing.Size(212, 69);
            this.recaptTVAultraButton1.TabIndex = 12;
            this.recaptTVAultraButton1.Text = "Recap TVA";
            this.recaptTVAultraButton1.Click += new System.EventHandler(this.recaptTVAultraButton1_Click);
            // 
            // tpe_ultraButton1
            // 
            this.tpe_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.tpe_ultraButton1.Appearance = appearance8;
            this.tpe_ultraButton1.Location = new System.Drawing.Point(820, 6);
            this.tpe_ultraButton1.Name = "tpe_ultraButton1";
            this.tpe_ultraButton1.Size = new System.Drawing.Size(154, 69);
            this.tpe_ultraButton1.TabIndex = 11;
            this.tpe_ultraButton1.Text = "TPE";
            this.tpe_ultraButton1.Click += new System.EventHandler(this.tpe_ultraButton1_Click);
            // 
            // ajout_ultraButton1
            // 
            this.ajout_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = resources.GetObject("appearance27.Image");
            appearance27.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ajout_ultraButton1.Appearance = appearance27;
            this.ajout_ultraButton1.Location = new System.Drawing.Point(820, 81);
            this.ajout_ultraButton1.Name = "ajout_ultraButton1";
            this.ajout_ultraButton1.Size = new System.Drawing.Size(154, 69);
            this.ajout_ultraButton1.TabIndex = 10;
            this.ajout_ultraButton1.Text = "Ajouter";
            this.ajout_ultraButton1.Click += new System.EventHandler(this.ajout_ultraButton1_Click);
            // 
            // mode_comboBox1
            // 
            this.mode_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mode_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mode_comboBox1.DataSource = this.modereglementBindingSource;
            this.mode_comboBox1.DisplayMember = "mr_libelle";
            this.mode_comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.mode_comboBox1.FormattingEnabled = true;
            this.mode_comboBox1.ItemHeight = 46;
            this.mode_comboBox1.Location = new System.Drawing.Point(6, 93);
            this.mode_comboBox1.Name = "mode_comboBox1";
            this.mode_comboBox1.Size = new System.Drawing.Size(503, 54);
            this.mode_comboBox1.TabIndex = 1;
            this.mode_comboBox1.ValueMember = "mr_id";
            this.mode_comboBox1.Click += new System.EventHandler(this.mode_comboBox1_Click);
            this.mode_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mode_comboBox1_KeyDown);
            // 
            // modereglementBindingSource
            // 
            this.modereglementBindingSource.DataMember = "mode_reglement";
            this.modereglementBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // mt_ultraMaskedEdit1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.mt_ultraMaskedEdit1.Appearance = appearance4;
            this.mt_ultraMaskedEdit1.AutoSize = false;
            this.mt_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mt_ultraMaskedEdit1.InputMask = "{double:-5.2}";
            this.mt_ultraMaskedEdit1.Location = new System.Drawing.Point(532, 95);
            this.mt_ultraMaskedEdit1.Name = "mt_ultraMaskedEdit1";
            this.mt_ultraMaskedEdit1.Size = new System.Drawing.Size(182, 50);
            this.mt_ultraMaskedEdit1.TabIndex = 0;
            this.mt_ultraMaskedEdit1.Click += new System.EventHandler(this.mt_ultraMaskedEdit1_Click);
            this.mt_ultraMaskedEdit1.Enter += new System.EventHandler(this.mt_ultraMaskedEdit1_Enter);
            this.mt_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mt_ultraMaskedEdit1_KeyDown);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance5;
            this.valid_ultraButton1.Location = new System.Drawing.Point(900, 8);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(74, 32);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "OK";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 289);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(980, 223);
            this.ultraGroupBox2.TabIndex = 52;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource2;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            appearance7.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance7;
            this.ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 680;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance9;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 112;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            appearance10.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance10;
            ultraGridColumn4.Header.Caption = "Echéance";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 164;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance11;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 147;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 147;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ultraGrid.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(968, 207);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterRowsDeleted += new System.EventHandler(this.UltraGrid_AfterRowsDeleted);
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid_BeforeRowsDeleted);
            // 
            // ultraDataSource2
            // 
            ultraDataColumn2.DataType = typeof(decimal);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raz_toolStripButton1,
            this.toolStripSeparator3,
            this.cpt_stat_toolStripButton1,
            this.toolStripSeparator1,
            this.cli_fid_toolStripButton1,
            this.toolStripSeparator2,
            this.remise_toolStripButton1,
            this.toolStripSeparator4,
            this.tickettoolStripButton1,
            this.toolStripSeparator5,
            this.noteDePrixtoolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.MinimumSize = new System.Drawing.Size(0, 45);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(980, 45);
            this.toolStrip1.TabIndex = 54;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // raz_toolStripButton1
            // 
            this.raz_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_toolStripButton1.Image")));
            this.raz_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_toolStripButton1.Name = "raz_toolStripButton1";
            this.raz_toolStripButton1.Size = new System.Drawing.Size(147, 42);
            this.raz_toolStripButton1.Text = "Remise a zéro";
            this.raz_toolStripButton1.Click += new System.EventHandler(this.raz_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 45);
            // 
            // cpt_stat_toolStripButton1
            // 
            this.cpt_stat_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cpt_stat_toolStripButton1.Image")));
            this.cpt_stat_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cpt_stat_toolStripButton1.Name = "cpt_stat_toolStripButton1";
            this.cpt_stat_toolStripButton1.Size = new System.Drawing.Size(157, 42);
            this.cpt_stat_toolStripButton1.Text = "Compte société";
            this.cpt_stat_toolStripButton1.Click += new System.EventHandler(this.cpt_stat_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 45);
            // 
            // cli_fid_toolStripButton1
            // 
            this.cli_fid_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cli_fid_toolStripButton1.Image")));
            this.cli_fid_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cli_fid_toolStripButton1.Name = "cli_fid_toolStripButton1";
            this.cli_fid_toolStripButton1.Size = new System.Drawing.Size(127, 42);
            this.cli_fid_toolStripButton1.Text = "Client fidèle";
            this.cli_fid_toolStripButton1.Click += new System.EventHandler(this.cli_fid_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 45);
            // 
            // remise_toolStripButton1
            // 
            this.remise_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("remise_toolStripButton1.Image")));
            this.remise_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.remise_toolStripButton1.Name = "remise_toolStripButton1";
            this.remise_toolStripButton1.Size = new System.Drawing.Size(263, 42);
            this.remise_toolStripButton1.Text = "Remise client fidèle (ctrl+R)";
            this.remise_toolStripButton1.Visible = false;
            this.remise_toolStripButton1.Click += new System.EventHandler(this.remise_toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 45);
            // 
            // tickettoolStripButton1
            // 
            this.tickettoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tickettoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tickettoolStripButton1.Image")));
            this.tickettoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tickettoolStripButton1.Name = "tickettoolStripButton1";
            this.tickettoolStripButton1.Size = new System.Drawing.Size(63, 42);
            this.tickettoolStripButton1.Text = "Ticket";
            this.tickettoolStripButton1.Click += new System.EventHandler(this.tickettoolStripButton1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 45);
            // 
            // noteDePrixtoolStripButton2
            // 
            this.noteDePrixtoolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.noteDePrixtoolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("noteDePrixtoolStripButton2.Image")));
            this.noteDePrixtoolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.noteDePrixtoolStripButton2.Name = "noteDePrixtoolStripButton2";
            this.noteDePrixtoolStripButton2.Size = new System.Drawing.Size(117, 42);
            this.noteDePrixtoolStripButton2.Text = "Note de prix";
            this.noteDePrixtoolStripButton2.Click += new System.EventHandler(this.noteDePrixtoolStripButton2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 91);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 198);
            this.panel1.TabIndex = 55;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGroupBox5);
            this.panel2.Controls.Add(this.ultraGroupBox3);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(980, 42);
            this.panel2.TabIndex = 52;
            // 
            // ultraGroupBox5
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance17;
            this.ultraGroupBox5.Controls.Add(this.mt2_ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.reste_ultraLabel6);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox5.Location = new System.Drawing.Point(460, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(520, 42);
            this.ultraGroupBox5.TabIndex = 54;
            // 
            // mt2_ultraLabel4
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mt2_ultraLabel4.Appearance = appearance18;
            this.mt2_ultraLabel4.Location = new System.Drawing.Point(221, 10);
            this.mt2_ultraLabel4.Name = "mt2_ultraLabel4";
            this.mt2_ultraLabel4.Size = new System.Drawing.Size(193, 29);
            this.mt2_ultraLabel4.TabIndex = 54;
            // 
            // reste_ultraLabel6
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.reste_ultraLabel6.Appearance = appearance19;
            this.reste_ultraLabel6.Location = new System.Drawing.Point(75, 10);
            this.reste_ultraLabel6.Name = "reste_ultraLabel6";
            this.reste_ultraLabel6.Size = new System.Drawing.Size(112, 29);
            this.reste_ultraLabel6.TabIndex = 52;
            this.reste_ultraLabel6.Text = "0,00";
            // 
            // ultraLabel3
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance20;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(76, 29);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Reste :";
            // 
            // ultraGroupBox3
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance21;
            this.ultraGroupBox3.Controls.Add(this.regl_ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox3.Location = new System.Drawing.Point(230, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(230, 42);
            this.ultraGroupBox3.TabIndex = 53;
            // 
            // regl_ultraLabel5
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.regl_ultraLabel5.Appearance = appearance22;
            this.regl_ultraLabel5.Location = new System.Drawing.Point(76, 10);
            this.regl_ultraLabel5.Name = "regl_ultraLabel5";
            this.regl_ultraLabel5.Size = new System.Drawing.Size(112, 29);
            this.regl_ultraLabel5.TabIndex = 51;
            this.regl_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel2
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance23;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(76, 29);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Réglé :";
            // 
            // ultraGroupBox1
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance24.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance24;
            this.ultraGroupBox1.Controls.Add(this.mt_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(230, 42);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // mt_ultraLabel4
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.mt_ultraLabel4.Appearance = appearance25;
            this.mt_ultraLabel4.Location = new System.Drawing.Point(102, 10);
            this.mt_ultraLabel4.Name = "mt_ultraLabel4";
            this.mt_ultraLabel4.Size = new System.Drawing.Size(112, 29);
            this.mt_ultraLabel4.TabIndex = 50;
            this.mt_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel1
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance26;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(90, 29);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Montant :";
            // 
            // mode_reglementTableAdapter
            // 
            this.mode_reglementTableAdapter.ClearBeforeFill = true;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn5.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // ultraGroupBox6
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance28.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance28;
            this.ultraGroupBox6.Controls.Add(this.cli_fidel_ultraLabel1);
            this.ultraGroupBox6.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox6.Location = new System.Drawing.Point(2, 512);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(980, 48);
            this.ultraGroupBox6.TabIndex = 56;
            // 
            // cli_fidel_ultraLabel1
            // 
            this.cli_fidel_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Center";
            appearance29.TextVAlignAsString = "Middle";
            this.cli_fidel_ultraLabel1.Appearance = appearance29;
            this.cli_fidel_ultraLabel1.Location = new System.Drawing.Point(6, 6);
            this.cli_fidel_ultraLabel1.Name = "cli_fidel_ultraLabel1";
            this.cli_fidel_ultraLabel1.Size = new System.Drawing.Size(867, 34);
            this.cli_fidel_ultraLabel1.TabIndex = 14;
            // 
            // Form_reglements_tactile
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_reglements_tactile";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Règlements";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_reglements_FormClosing);
            this.Load += new System.EventHandler(this.Form_reglements_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_reglements_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_reglements_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.modereglementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
