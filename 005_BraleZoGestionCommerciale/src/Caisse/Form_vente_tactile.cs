/*
 * Runs the touch-screen sales form that is tied to one cash register session. Each of the three
 * constructors fills the shared fields `caisse`, `date_fin_caisse` and `sous_caisse`, and builds
 * the title label. The first constructor uses a register id given by the caller and may ask for a
 * sub-register or for night price markup. The parameterless constructor calls `Raz2` to find the
 * open register, then runs a login and an agency choice, and exits the application if either step
 * fails. Every constructor calls `InitializeComponent` before it touches a control, and calls
 * `Masquer_menus` last, so the user rights and parameters decide which commands are visible.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.meuble;
using BraleZo.GestionCommerciale.stocks.piece_detachees;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {
        private int pompe;

        private int pompiste;

        private int bl_modif;

        /// <summary>
        /// Id of the register this form sells on. It stays 0 when the requested id has no row in
        /// the register table.
        /// </summary>
        public int caisse;

        /// <summary>
        /// Holds the `cais_fin` value of the register row. It keeps `DateTime.MinValue` when no row
        /// is found, and the title then shows that date.
        /// </summary>
        private DateTime date_fin_caisse;

        /// <summary>
        /// The drive letter is read from `Class_params` when the form is created, so a later change
        /// of `lecteur_gm_vending` does not change this path.
        /// </summary>
        private string fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.txt";

        private string fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.con";

        private DateTime date_modif = Class_constantes.date_nulle;

        private bool comptant = true;

        private int num_cli;

        private int cli_fidele;

        private bool _impr_1_seul;

        public const string _solde = "SOLDES";

        private Class_client_credit cli;

        private Form_grille_mode_reglement mode_regl;

        private Form_visu_ventes visu;

        private int promo;

        private Form_recherche_mulitstock rech_muti;

        private DataTable dt_fam_exclu = new DataTable();

        private int _devis_id;

        private bool _devis;

        private bool ajout_ligne_auto;

        private bool _tiket;

        private bool _note_de_prix;

        private bool fod;

        private bool carb_bleu;

        private int _km;

        private int _vc_id;

        private decimal _vc_montant_max_mois;

        private decimal _cc_montant_max_mois;

        private bool jour_ferie;

        private Form_recherche_ref_modele_vetement rech_vet;

        private Form_visu_ventes_regl_2 visu_2;

        private int _kdo_id;

        private int _res_id;

        private decimal _accompte;

        /// <summary>
        /// Holds -1 until a sub-register is chosen in a dialog or passed to the third constructor.
        /// </summary>
        private int sous_caisse = -1;

        private string nom_cli = "";

        private bool _comm_remise = true;

        private string _promo = "PROMO";

        /// <summary>
        /// This search form, the client sheet and the parts list are created together with every
        /// instance of this form, not when they are first used.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(pu_tarif1: false, p_word: false, true);

        private Form_fiche_client_credit clli = new Form_fiche_client_credit(new_: true, modif: true, 1);

        private Form_liste_piece_type_vehicule rech_piece = new Form_liste_piece_type_vehicule(p_encours: false);

        private Color coul_comptant = Color.DodgerBlue;

        private Color coul_credit = Color.Yellow;

        private Color coul_devis = Color.SpringGreen;

        private bool _calc_rem = true;

        private Form_fac_credit option_credit = new Form_fac_credit();

        private Form_familles_tactiles fam_art = new Form_familles_tactiles();

        private Form_groupes_tactiles groupe_art = new Form_groupes_tactiles();

        private gestion_commercialeDataSet1 gestion_commercialeDataSet11;

        private DataSet_article DataSet_article = new DataSet_article();

        private DataSet_articleTableAdapters.commentaire_articleTableAdapter commentaire_articleTableAdapter = new DataSet_articleTableAdapters.commentaire_articleTableAdapter();

        private DataSet_categorie_melverio DataSet_categorie_melverio = new DataSet_categorie_melverio();

        private DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter categorie_melverioTableAdapter = new DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter();

        private DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter liaison_categorie_melverioTableAdapter = new DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter();

        private DataTable dt_promos = new DataTable();

        private DataTable dt_remise_famille = new DataTable();

        private DataTable dt_majo_jours_divers = new DataTable();

        private DataSet_2 dataset_2 = new DataSet_2();

        private DataSet_2TableAdapters.famille_aut_vehiculTableAdapter famille_aut_vehiculTableAdapter = new DataSet_2TableAdapters.famille_aut_vehiculTableAdapter();

        private string divers = "";

        private string mess_tab = "";

        private gestion_comm gestion_comm1 = new gestion_comm();

        private gestion_commTableAdapters.promotionTableAdapter promotionTableAdapter1 = new gestion_commTableAdapters.promotionTableAdapter();

        private gestion_commTableAdapters.elem_promoTableAdapter elem_promoTableAdapter1 = new gestion_commTableAdapters.elem_promoTableAdapter();

        private gestion_commTableAdapters.image_articleTableAdapter image_articleTableAdapter = new gestion_commTableAdapters.image_articleTableAdapter();

        private string fod_nom = "";

        private string fod_conteneur = "";

        private string _vc_immat = "";

        private string _vc_carb = "";

        private DataSet_2 dataset = new DataSet_2();

        private DataSet_2TableAdapters.majorationTableAdapter majo = new DataSet_2TableAdapters.majorationTableAdapter();

        private DataSet_2TableAdapters.reference_gmTableAdapter ref_gmtable = new DataSet_2TableAdapters.reference_gmTableAdapter();

        /// <summary>
        /// `Raz2` loads the registers that are not closed into this dataset through
        /// `caisseTableAdapter2`. The parameterless constructor then reads the same table again.
        /// </summary>
        private gestion_comm gestion_comm2 = new gestion_comm();

        private gestion_commTableAdapters.societeTableAdapter societeTableAdapter2 = new gestion_commTableAdapters.societeTableAdapter();

        private gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter2 = new gestion_commTableAdapters.agenceTableAdapter();

        private gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter2 = new gestion_commTableAdapters.caisseTableAdapter();

        private gestion_commTableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter2 = new gestion_commTableAdapters.PARAMETRAGETableAdapter();

        private gestion_commTableAdapters.prix_venteTableAdapter prix_venteTableAdapter2 = new gestion_commTableAdapters.prix_venteTableAdapter();

        private string cli_fidel_nom = "";

        private Hashtable tab_clope = new Hashtable();

        private int pts_fidel_avant;

        private int pt_fidel_retires;

        private int pt_fidel_acquis;

        private DataTable dt_prix_2 = new DataTable();

        private List<Class_menu> _liste_menu = new List<Class_menu>();

        private DataTable dt_menus_variables = new DataTable();

        private Color coul_menu = Color.LightSteelBlue;

        private Infragistics.Win.Misc.UltraLabel cli_solde_ultraLabel;

        private Infragistics.Win.Misc.UltraLabel total_ultraLabel;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        private Infragistics.Win.Misc.UltraLabel ultraLabel5;

        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

        private Infragistics.Win.Misc.UltraLabel ultraLabel7;

        private Infragistics.Win.Misc.UltraLabel ultraLabel8;

        private Infragistics.Win.Misc.UltraLabel qte_ultraLabel;

        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel;

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;

        private gestion_commercialeDataSet1TableAdapters.caisseTableAdapter caisseTableAdapter1;

        private gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter sous_caisseTableAdapter1;

        private gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1;

        private gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;

        private IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;

        private Panel panel1;

        private Panel panel2;

        private Panel vente_panel;

        private ToolStrip toolStrip1;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripDropDownButton mvt_toolStripDropDownButton1;

        private ToolStripMenuItem encaiss_cli_toolStripMenuItem1;

        private ToolStripMenuItem cheques_toolStripMenuItem2;

        private ToolStripMenuItem remb_imp_toolStripMenuItem1;

        private ToolStripMenuItem avance_toolStripMenuItem1;

        private ToolStripMenuItem regl_fourn_toolStripMenuItem1;

        private ToolStripMenuItem loto_toolStripMenuItem1;

        private ToolStripMenuItem deb_cred_toolStripMenuItem1;

        private ToolStripMenuItem prél_assoc_ToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripButton voir_lignes_toolStripButton1;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripSeparator toolStripSeparator3;

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;

        private ToolStripButton liste_noire_toolStripButton1;

        private ToolStripSeparator toolStripSeparator5;

        private ToolStripButton cli_toolStripButton1;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripButton gar_toolStripButton1;

        private ToolStripButton devis_toolStripButton1;

        private ToolStripButton raz_toolStripButton1;

        private ToolStripButton suppr_toolStripButton1;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripButton caisse_toolStripButton1;

        private ToolStripMenuItem encaissementCarteStationToolStripMenuItem;

        private ToolStripMenuItem tiroir_toolStripMenuItem1;

        private ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;

        private UltraGrid vente_ultraGrid;

        public Infragistics.Win.Misc.UltraGroupBox droit_ultraGroupBox4;

        public Infragistics.Win.Misc.UltraGroupBox bas_ultraGroupBox5;

        private Infragistics.Win.Misc.UltraPanel tot_ultraPanel1;

        private UltraTextEditor ref_ultraTextEditor1;

        private UltraTextEditor qte_ultraTextEditor1;

        private UltraTextEditor mt_ultraTextEditor2;

        private Infragistics.Win.Misc.UltraButton ok_ultraButton1;

        private Infragistics.Win.Misc.UltraButton fam_ultraButton1;

        private Infragistics.Win.Misc.UltraButton clav_ultraButton1;

        private Infragistics.Win.Misc.UltraButton bas_ultraButton1;

        private Infragistics.Win.Misc.UltraButton droit_ultraButton2;

        private UltraDataSource ultraDataSource1;

        /// <summary>
        /// Only the first constructor sets this flag, when a night user answers Yes to the markup
        /// prompt.
        /// </summary>
        private bool _prix_majores;

        private bool est_modif_util;

        private Class_commande_menu commande_menu;

        private string ref_bon_commande_cli = "";

        /// <summary>
        /// Opens the form as an MDI child for a register the caller already knows. This path has no
        /// login or agency step.
        /// </summary>
        public Form_vente_tactile(int caisse, Form mdiparent)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            MdiParent = mdiparent;
            // The filter is built by appending the int to the text, for example 12 gives
            // "cais_id=12". The fields are assigned only if a row matches.
            if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse).Length != 0)
            {
                this.caisse = caisse;
                // Runs the same filter again and takes its first row, which the length check has
                // shown to exist.
                date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
            }
            if (!Class_params._degrade)
            {
                // Uses the parameter, not the field, so the requested number is shown even when no
                // row matched and the field stayed 0.
                titre_ultraLabel1.Text = "CAISSE N° " + caisse + " du " + date_fin_caisse.ToLongDateString();
            }
            // The sub-register option counts as on when its value is not "N" and is not blank. For
            // example, "   " is treated as off because of `Trim`.
            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
            {
                Form_choix_sous_caisse form_choix_sous_caisse = new Form_choix_sous_caisse(caisse, false, true);
                // Cancelling closes the form and returns at once, so the title suffix, the
                // degraded marker and `Masquer_menus` are all skipped.
                if (form_choix_sous_caisse.ShowDialog() == DialogResult.Cancel)
                {
                    Close();
                    return;
                }
                sous_caisse = form_choix_sous_caisse.sous_caisse;
                // With sub-register 3, this gives " ( sous caisse n° 3 de " followed by the name
                // and " )". The label is then appended in brackets only when it differs from the
                // name.
                string str = " ( sous caisse n° " + sous_caisse + " de " + form_choix_sous_caisse.nom + " )";
                if (form_choix_sous_caisse.nom != form_choix_sous_caisse.libelle)
                {
                    str = str + "     [ " + form_choix_sous_caisse.libelle + " ]";
                }
                // The agency name is added to the window caption, not to the title label. The null
                // check comes first, so a missing name is skipped without an error.
                if (Class_agence.ag_nom_courant != null && Class_agence.ag_nom_courant.Trim() != "")
                {
                    Text = Text + " Agence : " + Class_agence.ag_nom_courant.Trim();
                }
                titre_ultraLabel1.Text += str;
            }
            else if (Class_user._majo && MessageBox.Show("Utilisateur de nuit.\nCliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer", "CAISSE DE NUIT : TARIFS MAJORES", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _prix_majores = true;
            }
            // Degraded mode hides the garage and quote buttons. `Masquer_menus` runs after this
            // and shows the garage button again when `Class_params.garage` is true. It can only
            // hide the quote button, never show it, so that button stays hidden.
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                gar_toolStripButton1.Visible = false;
                gar_toolStripButton1.Enabled = false;
                devis_toolStripButton1.Visible = false;
                devis_toolStripButton1.Enabled = false;
            }
            Masquer_menus();
        }

        /// <summary>
        /// Runs the stand-alone start path. It finds the open register, then asks for a login and
        /// an agency. Any failure disposes of the form and exits the application.
        /// </summary>
        public Form_vente_tactile()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // `Raz2` must run first. It fills `gestion_comm2.caisse` and sets `caisse` and
            // `date_fin_caisse`, and the next check reads that same table.
            Raz2();
            // When no register is open, `Raz2` has already shown its message and returned, so the
            // application just exits here. The same happens if `Raz2` failed and left the table
            // empty.
            if (gestion_comm2.caisse.Select("cais_arrete is null").Length == 0)
            {
                Dispose();
                System.Windows.Forms.Application.Exit();
                return;
            }
            // Any result other than OK from the login dialog exits the application.
            Form_login form_login = new Form_login(login_auto: true, mdp_auto: true);
            DialogResult dialogResult = form_login.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // The agency choice appears only when the company type is not "meuble", agency
                // choice is enabled, and no agency number is set (the number is negative).
                if (Class_societe._type_societe != "meuble" && Class_params.choix_agence && Class_params._num_agence < 0)
                {
                    Form_choix_agence form_choix_agence = new Form_choix_agence();
                    if (form_choix_agence.ShowDialog() == DialogResult.OK)
                    {
                        // `Class_agence` is built for the chosen id before `ag_stock_vente` is
                        // read into `stock_vente_id`. The agency id is also copied into both
                        // `Class_params.agence_id` and `Class_agence.ag_id`.
                        new Class_agence(form_choix_agence._agence_id);
                        Class_params.agence_id = form_choix_agence._agence_id;
                        Class_agence.ag_id = form_choix_agence._agence_id;
                        Class_agence.ag_nom_courant = form_choix_agence._agence_lib;
                        Class_params.stock_vente_id = Class_agence.ag_stock_vente;
                    }
                    else
                    {
                        Dispose();
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                }
            }
            else
            {
                Dispose();
                System.Windows.Forms.Application.Exit();
                return;
            }
            Class_constantes.hidekeyboard();
            if (!Class_params._degrade)
            {
                // At this point `caisse` is the field that `Raz2` set, not a parameter.
                titre_ultraLabel1.Text = "CAISSE N° " + caisse + " du " + date_fin_caisse.ToLongDateString();
            }
            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
            {
                Form_choix_sous_caisse form_choix_sous_caisse = new Form_choix_sous_caisse(caisse, false, true);
                // Cancelling the sub-register choice here also exits the application, not just
                // this form.
                if (form_choix_sous_caisse.ShowDialog() == DialogResult.Cancel)
                {
                    Close();
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                sous_caisse = form_choix_sous_caisse.sous_caisse;
                string str = " ( sous caisse n° " + sous_caisse + " de " + form_choix_sous_caisse.nom + " )";
                if (form_choix_sous_caisse.nom != form_choix_sous_caisse.libelle)
                {
                    str = str + "     [ " + form_choix_sous_caisse.libelle + " ]";
                }
                // This path reads the agency name without the null check used in the first
                // constructor.
                if (Class_agence.ag_nom_courant.Trim() != "")
                {
                    Text = Text + " Agence : " + Class_agence.ag_nom_courant.Trim();
                }
                titre_ultraLabel1.Text += str;
            }
            // On this path degraded mode hides only the garage button, so the quote button stays
            // under the control of `Masquer_menus`.
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                gar_toolStripButton1.Visible = false;
                gar_toolStripButton1.Enabled = false;
            }
            Masquer_menus();
        }

        /// <summary>
        /// Opens the form with a register and sub-register given by the caller. No dialog or prompt
        /// is shown, and no MDI parent is set.
        /// </summary>
        public Form_vente_tactile(int caisse, int sous_caisse)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse).Length != 0)
            {
                this.caisse = caisse;
                // The sub-register is stored only when the register row exists. Otherwise
                // `sous_caisse` stays -1, while the title below still shows the parameter value.
                this.sous_caisse = sous_caisse;
                date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
            }
            if (!Class_params._degrade)
            {
                titre_ultraLabel1.Text = "CAISSE N° " + caisse + " du " + date_fin_caisse.ToLongDateString();
            }
            // With sub-register 5, this appends " ( sous caisse n° 5)". No name or label is added
            // here.
            string str = " ( sous caisse n° " + sous_caisse + ")";
            titre_ultraLabel1.Text += str;
            if (Class_params._degrade)
            {
                titre_ultraLabel1.Text += " { MODE DEGRADE } ";
                gar_toolStripButton1.Visible = false;
                gar_toolStripButton1.Enabled = false;
            }
            Masquer_menus();
        }

        /// <summary>
        /// Shows or hides commands from global parameters and the current user's rights. Each rule
        /// only narrows what the designer or the constructors set, except the card item and the
        /// garage button, which can also be turned on here.
        /// </summary>
        private void Masquer_menus()
        {
            try
            {
                // The card item is visible only for a positive card station post. For any company
                // type other than "station", the item is relabelled as gift card purchase.
                if (Class_params._carte_station_poste > 0)
                {
                    encaissementCarteStationToolStripMenuItem.Visible = true;
                }
                else
                {
                    encaissementCarteStationToolStripMenuItem.Visible = false;
                }
                if (Class_societe._type_societe != "station")
                {
                    encaissementCarteStationToolStripMenuItem.Text = "Achat cartes cadeaux";
                }
                if (Class_params.loto <= 0)
                {
                    loto_toolStripMenuItem1.Visible = false;
                }
                if (Class_params.garage)
                {
                    gar_toolStripButton1.Visible = true;
                    gar_toolStripButton1.Enabled = true;
                }
                // A higher `_niveau` hides more items. A level above 2 hides the association
                // deduction, and a level of 4 or more also hides the advance.
                if (Class_user._niveau > 2)
                {
                    prél_assoc_ToolStripMenuItem.Visible = false;
                }
                if (Class_user._niveau >= 4)
                {
                    avance_toolStripMenuItem1.Visible = false;
                }
                // Each right is unboxed straight from the `tab_droits` Hashtable. A missing key
                // gives null, the cast throws, and the catch below skips all the rules that
                // follow.
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"])
                {
                    raz_toolStripButton1.Visible = false;
                    // Without the escape right, this also sets the global `_niveau_echap` to 3, so
                    // the effect reaches beyond this form's buttons.
                    Class_params._niveau_echap = 3;
                    suppr_toolStripButton1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
                {
                    // Without the discount right, the "Remise" column of the first band cannot be
                    // edited or selected.
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Activation.Disabled;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"])
                {
                    // Hiding the dropdown hides all its movement items. The checks that follow
                    // still hide single items, which matters if the dropdown is allowed.
                    mvt_toolStripDropDownButton1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cli"])
                {
                    encaiss_cli_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_fourn"])
                {
                    regl_fourn_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_portefeuille"])
                {
                    cheques_toolStripMenuItem2.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"])
                {
                    remb_imp_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"])
                {
                    deb_cred_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_loto"])
                {
                    loto_toolStripMenuItem1.Visible = false;
                }
                if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"])
                {
                    devis_toolStripButton1.Visible = false;
                    devis_toolStripButton1.Enabled = false;
                }
                bool flag = (bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_affiche_stock_menu_vente"];
                // In fuel-only mode, typing a reference and using the family buttons are turned
                // off, so sales go through the other inputs.
                if (Class_params.carbuUniquement)
                {
                    ref_ultraTextEditor1.Enabled = false;
                    fam_ultraButton1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining visibility rules. It is logged with the
                // current company name and `Program.maj`, and the form stays open.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clears the menu list, the pending menu order and two static sale fields, then reloads
        /// the registers that are not closed and selects the first open one as the current
        /// register.
        /// </summary>
        private void Raz2()
        {
            try
            {
                // The random gift hours are rebuilt each time this runs, before the sale state is
                // cleared.
                FormParametrageCadeauAleatoire.CreerHeuresCadeaux();
                _liste_menu = new List<Class_menu>();
                commande_menu = null;
                Class_vente._tam_cat_autorise = "";
                // `_tam_cat_autorise` is set back to empty and `_tam_solde_rest` to -1 for the
                // next sale.
                Class_vente._tam_solde_rest = decimal.MinusOne;
                if (_prix_majores)
                {
                    MessageBox.Show("Les articles seront majorés !");
                }
                // `Fillnonclot` replaces the contents of `gestion_comm2.caisse`. The parameterless
                // constructor's check for an open register depends on this load.
                caisseTableAdapter2.Fillnonclot(gestion_comm2.caisse);
                // An open register is a row with a null `cais_arrete`. When there is none, the
                // message is shown and the fields are left unchanged.
                if (gestion_comm2.caisse.Select("cais_arrete is null").Length == 0)
                {
                    MessageBox.Show("Pas de caisse non arretée ! traitement impossible !");
                    return;
                }
                // The first row matching the filter becomes both the global `caisse_jour` and this
                // form's `caisse`. Its `cais_fin` date becomes the date shown in the title.
                Class_params.caisse_jour = Convert.ToInt32(gestion_comm2.caisse.Select("cais_arrete is null")[0]["cais_id"]);
                caisse = Class_params.caisse_jour;
                date_fin_caisse = Convert.ToDateTime(gestion_comm2.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
