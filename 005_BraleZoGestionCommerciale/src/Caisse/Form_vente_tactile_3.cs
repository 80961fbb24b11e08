/*
 * Sets up a touch-screen till window. Each constructor builds the designer controls, applies the
 * colour scheme and sets up the till context: till number, its closing date and an optional
 * sub-till. The title label is built from those values. Every constructor that completes then runs
 * three steps in the same order. Masquer_menus hides or disables actions based on parameters and
 * the user's rights, Redimensionner scales all controls by a configured percentage, and
 * Afficher_deuxieme_ecran opens a customer-facing screen when one is configured. The many fields
 * hold sale state and data adapters shared by the form's handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.GestionCommerciale.societe_parametres;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse {
	public partial class Form_vente_tactile_3 : Form {

		#region variables

		/// <summary>
		/// Customer-facing second window. It stays null when the double-screen option is off, and
		/// it is reset to null when its Init call returns false.
		/// </summary>
		public ventes.Form_vente_tactile_deuxieme_ecran deuxieme_Ecran;
		private int pompe;
		private int pompiste;
		private bool snack;
		private int bl_modif;
		/// <summary>
		/// Till id. The first and third constructors set it only when the id exists in the shared
		/// caisse table; otherwise it keeps its default of 0.
		/// </summary>
		public int caisse;
		/// <summary>
		/// Closing date of the till, read from cais_fin. If no till row matched, it keeps
		/// DateTime.MinValue, and that is the date the title shows.
		/// </summary>
		private DateTime date_fin_caisse;
		private int num_cli;
		private int cli_fidele;
		private bool _impr_1_seul;
		private bool remise_carbu;
		public const string _solde = "SOLDES";
		private Class_client_credit cli;
		/// <summary>
		/// Sub-till id, -1 until a sub-till is chosen in the dialog or passed to the third
		/// constructor.
		/// </summary>
		private int sous_caisse = -1;
		private string nom_cli = "";
		private Form_grille_mode_reglement mode_regl;
		private Form_visu_ventes visu;
		private int promo;
		private DataSet_2 dataset_2 = new DataSet_2();
		private DataSet_2TableAdapters.famille_aut_vehiculTableAdapter famille_aut_vehiculTableAdapter = new DataSet_2TableAdapters.famille_aut_vehiculTableAdapter();
		private stocks.meuble.Form_recherche_mulitstock rech_muti;
		private int _devis_id;
		private bool _devis;
		private bool ajout_ligne_auto;
		private bool _tiket;
		private bool _note_de_prix;
		private bool _comm_remise = true;
		private string _promo = "PROMO";
		private bool fod;
		private string fod_nom = "";
		private string fod_conteneur = "";
		private bool carb_bleu;
		private int _km;
		private int _vc_id;
		private string _vc_immat = "";
		private string _vc_carb = "";
		private decimal _vc_montant_max_mois;
		private decimal _cc_montant_max_mois;
		private bool jour_ferie;
		private stocks.vetement.Form_recherche_ref_modele_vetement rech_vet;
		private Form_visu_ventes_regl_2 visu_2;
		private int _kdo_id;
		private int _res_id;
		private decimal _accompte;
		private DataSet_2 dataset = new DataSet_2();
		private DataSet_2TableAdapters.majorationTableAdapter majo = new DataSet_2TableAdapters.majorationTableAdapter();
		private DataSet_2TableAdapters.reference_gmTableAdapter ref_gmtable = new DataSet_2TableAdapters.reference_gmTableAdapter();
		private gestion_commercialeDataSet1 gestion_commercialeDataSet11;
		private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.caisseTableAdapter caisseTableAdapter1;
		private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.sous_caisseTableAdapter sous_caisseTableAdapter1;
		private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter1;
		private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter promotionTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.promotionTableAdapter();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter elem_promoTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_promoTableAdapter();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.image_articleTableAdapter image_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.image_articleTableAdapter();
		private string cli_fidel_nom = "";
		private BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters.TVATableAdapter tvaTableAdapter1;
		private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm2 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.societeTableAdapter societeTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.societeTableAdapter();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter agenceTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.agenceTableAdapter();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter parametrageTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.PARAMETRAGETableAdapter();
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter prix_venteTableAdapter2 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.prix_venteTableAdapter();
		private Hashtable tab_clope = new Hashtable();
		private DataTable dt_prix_2 = new DataTable();
		private List<Class_menu> _liste_menu = new List<Class_menu>();
		private DataSet_article DataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
		private DataSet_articleTableAdapters.commentaire_articleTableAdapter commentaire_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.commentaire_articleTableAdapter();
		private DataTable dt_menus_variables = new DataTable();
		private DataSet_categorie_melverio DataSet_categorie_melverio = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverio();
		private DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter categorie_melverioTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter();
		private DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter liaison_categorie_melverioTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter();
		private Color coul_menu = Color.LightSteelBlue;
		private DataTable dt_majo_divers = new DataTable();
		private DataTable dt_promos = new DataTable();
		private DataTable dt_remise_famille = new DataTable();
		private DataTable dt_majo_jours_divers = new DataTable();
		private DataTable dt_fam_exclu = new DataTable();
		/// <summary>
		/// Starts at the application's null-date constant rather than DateTime.MinValue.
		/// </summary>
		private DateTime date_modif = Class_constantes.date_nulle;
		private bool comptant = true;

		private string ref_bon_commande_cli = "";

		private string divers = "";
		private string mess_tab = "";
		private Form_fiche_client_credit clli = new Form_fiche_client_credit(true, true, 1);

		private stocks.piece_detachees.Form_liste_piece_type_vehicule rech_piece = new stocks.piece_detachees.Form_liste_piece_type_vehicule(false);

		private Form_rech_art_vente rech = new Form_rech_art_vente(false, false, true);
		private bool _calc_rem = true;
		private int pts_fidel_avant = 0;
		private int pt_fidel_acquis = 0;
		private Color coul_comptant = Color.DodgerBlue;
		private Color coul_credit = Color.Yellow;
		private Color coul_devis = Color.SpringGreen;
		private Class_commande_menu commande_menu = null;
		private Form_fac_credit option_credit = new Form_fac_credit();
		/// <summary>
		/// Path built from a drive letter in the parameters. For example, a letter "E" gives
		/// E:\gestatio\gm.txt; the .con file beside it comes from the same letter.
		/// </summary>
		private string fic_gm = Class_params.lecteur_gm_vending + @":\gestatio\gm.txt";
		private string fic_gm_conf = Class_params.lecteur_gm_vending + @":\gestatio\gm.con";
		/// <summary>
		/// Night-rate flag. Only the first constructor can set it, when a night user answers Yes to
		/// the prompt.
		/// </summary>
		private bool _prix_majores = false;
		private Form_familles_tactiles fam_art = new Form_familles_tactiles();
		private Form_groupes_tactiles groupe_art = new Form_groupes_tactiles();
		private bool est_modif_util = false;
		#endregion
		private System.ComponentModel.IContainer components;
		private Panel vente_panel;
		private ToolStrip toolStrip1;
		private Infragistics.Win.UltraWinGrid.UltraGrid vente_ultraGrid;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		private Infragistics.Win.Misc.UltraLabel total_ultraLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Panel panel1;
		private Panel panel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel cli_solde_ultraLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private ToolStripButton voir_lignes_toolStripButton1;
		private Infragistics.Win.Misc.UltraLabel cli_ultraLabel;
		private ToolStripButton cli_toolStripButton1;
		private Infragistics.Win.Misc.UltraLabel qte_ultraLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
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
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private ToolStripButton liste_noire_toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton gar_toolStripButton1;
		private ToolStripButton devis_toolStripButton1;
		private ToolStripButton raz_toolStripButton1;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
		public Infragistics.Win.Misc.UltraGroupBox droit_ultraGroupBox4;
		public Infragistics.Win.Misc.UltraGroupBox bas_ultraGroupBox5;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
		private Infragistics.Win.Misc.UltraPanel tot_ultraPanel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ref_ultraTextEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor qte_ultraTextEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor mt_ultraTextEditor2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraButton ok_ultraButton1;
		private Infragistics.Win.Misc.UltraButton fam_ultraButton1;
		private Infragistics.Win.Misc.UltraButton clav_ultraButton1;
		private Infragistics.Win.Misc.UltraButton bas_ultraButton1;
		private Infragistics.Win.Misc.UltraButton droit_ultraButton2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton suppr_toolStripButton1;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripButton caisse_toolStripButton1;
		private ToolStripMenuItem encaissementCarteStationToolStripMenuItem;
		private ToolStripMenuItem tiroir_toolStripMenuItem1;
		private ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;
		private FlowLayoutPanel flowLayoutPanel_droit;
		private FlowLayoutPanel flowLayoutPanel_bas;
		private ToolStripMenuItem sOUSTOTALToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripButton sous_total_toolStripButton1;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

		#region  constructeurs

		public Form_vente_tactile_3(int caisse, Form mdiparent) {
			this.InitializeComponent();
			Class_var.Appliquer_couleur(this);
			this.MdiParent = mdiparent;
			// The till row is found with a DataTable.Select filter built from the id. The same
			// filter is run a second time to read the date, so both reads see the same first
			// matching row.
			if(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString()).Length > 0) {
				this.caisse = caisse;
				this.date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
			}
			// In degraded mode the designer title text is kept, and only the " { MODE DEGRADE } "
			// suffix is added below.
			if(!Class_params._degrade)
				this.titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + this.date_fin_caisse.ToLongDateString();

			// The sub-till choice is active for any option value other than "N" or blank. For
			// example, "O" opens the chooser, and "N" or "  " skips it.
			if(Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "") {
				outils.Form_choix_sous_caisse frm = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_sous_caisse(caisse, false, true);

				// Cancelling closes the form and returns straight away, so the menu hiding,
				// resizing and second screen below are never set up for it.
				if(frm.ShowDialog() == DialogResult.Cancel) {
					this.Close();
					return;
				}
				else {
					this.sous_caisse = frm.sous_caisse;

					if(BraleZo.ComptaPaye.Class_agence.ag_nom_courant != null && BraleZo.ComptaPaye.Class_agence.ag_nom_courant.Trim() != "") {
						this.Text += " Agence : " + BraleZo.ComptaPaye.Class_agence.ag_nom_courant.Trim();
					}
                    // Example: till 3, sub-till 2 with name "A" appends " ( sous caisse n° 2 de A
                    // )". The label in brackets is added only when it differs from the name.
                    titre_ultraLabel1.Text += " ( sous caisse n° " + sous_caisse.ToString() + " de " + frm.nom + " )";
                    if(frm.nom != frm.libelle)
                        titre_ultraLabel1.Text += "     [ " + frm.libelle + " ]";
				}
			}
			else {
				// The night-rate prompt is reached only when the sub-till option is off; with
				// sub-tills, _prix_majores stays false.
				if(Class_user._majo) {
					DialogResult res = MessageBox.Show("Utilisateur de nuit." + "\n" + "Cliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer",
		   "CAISSE DE NUIT : TARIFS MAJORES", MessageBoxButtons.YesNo);
					if(res == DialogResult.Yes)
						this._prix_majores = true;
				}

			}
			// Hides the garage and quote buttons in degraded mode. Masquer_menus runs afterwards
			// and applies its own degraded-mode changes to the title and the same buttons.
			if(Class_params._degrade) {
				this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
				gar_toolStripButton1.Visible = false;
				gar_toolStripButton1.Enabled = false;
				devis_toolStripButton1.Visible = false;
				devis_toolStripButton1.Enabled = false;
			}



			// Masquer_menus runs before Redimensionner, so hidden items are scaled too and keep
			// consistent sizes if they are shown later.
			this.Masquer_menus();
			this.Redimensionner();
			this.Afficher_deuxieme_ecran();
		}
		/// <summary>
		/// Standalone entry constructor with no till argument. It asks for login and, if needed, an
		/// agency before the till is set up, and leaves the application when either dialog is not
		/// confirmed.
		/// </summary>
		public Form_vente_tactile_3() {
			this.InitializeComponent();
			Class_var.Appliquer_couleur(this);
			// Raz2 runs before the login dialog, so the form's fields are already set when the
			// title is built further down.
			this.Raz2();
			Form form = new BraleZo.Utilisateur.Form_login(true, true);
			form.Activate();
			// Any result other than OK disposes the form and exits the whole application, not just
			// this window.
			if(form.ShowDialog() != DialogResult.OK) {
				Dispose();
				Application.Exit();
				return;
			}
			else {
				// The agency is asked for only when the company type is not "meuble", agency
				// choice is enabled, and no agency number is set yet (_num_agence < 0).
				if(Class_societe._type_societe != "meuble" && Class_params.choix_agence && Class_params._num_agence < 0) {
					Form_choix_agence frm_agence = new Form_choix_agence();
					if(frm_agence.ShowDialog() == DialogResult.OK) {
                        // A Class_agence instance is created for the chosen id before
                        // ag_stock_vente is read, so the sale stock id is copied after that
                        // construction.
                        new BraleZo.ComptaPaye.Class_agence(frm_agence._agence_id);
                        Class_params.agence_id = frm_agence._agence_id;
						BraleZo.ComptaPaye.Class_agence.ag_id = frm_agence._agence_id;
						BraleZo.ComptaPaye.Class_agence.ag_nom_courant = frm_agence._agence_lib;
						Class_params.stock_vente_id = BraleZo.ComptaPaye.Class_agence.ag_stock_vente;
					}
					else {
						Dispose();
						Application.Exit();
						return;
					}
				}
			}

			// Hides the on-screen keyboard after the login and agency dialogs.
			Class_constantes.hidekeyboard();

			// Unlike the other constructors, no till row is looked up here; the title uses caisse
			// and date_fin_caisse exactly as they stand at this point.
			if(!Class_params._degrade)
				this.titre_ultraLabel1.Text = "CAISSE N° " + this.caisse.ToString() + " du " + this.date_fin_caisse.ToLongDateString();

			if(Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "") {
				outils.Form_choix_sous_caisse frm = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_sous_caisse(this.caisse, false, true);

				// In this constructor, cancelling the sub-till choice also ends the application,
				// because there is no parent form to return to.
				if(frm.ShowDialog() == DialogResult.Cancel) {
					this.Close();
					Application.Exit();
					return;
				}
				else {
					this.sous_caisse = frm.sous_caisse;

					if(BraleZo.ComptaPaye.Class_agence.ag_nom_courant != null && BraleZo.ComptaPaye.Class_agence.ag_nom_courant.Trim() != "") {
						this.Text += " Agence : " + BraleZo.ComptaPaye.Class_agence.ag_nom_courant.Trim();
					}
                    titre_ultraLabel1.Text += " ( sous caisse n° " + sous_caisse.ToString() + " de " + frm.nom + " )";
                    if(frm.nom != frm.libelle)
                        titre_ultraLabel1.Text += "     [ " + frm.libelle + " ]";
				}


			}

			// Only the garage button is hidden here; the quote button is hidden by Masquer_menus
			// in degraded mode.
			if(Class_params._degrade) {
				this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
				gar_toolStripButton1.Visible = false;
				gar_toolStripButton1.Enabled = false;
			}

			this.Masquer_menus();
			this.Redimensionner();
			this.Afficher_deuxieme_ecran();
		}
		/// <summary>
		/// Used when the till and sub-till are already known, so no sub-till dialog and no
		/// night-rate prompt are shown.
		/// </summary>
		public Form_vente_tactile_3(int caisse, int sous_caisse) {
			this.InitializeComponent();
			Class_var.Appliquer_couleur(this);
			// sous_caisse is stored only when the till id is found. The title below always shows
			// the sous_caisse argument, even if the field stays at -1.
			if(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString()).Length > 0) {
				this.caisse = caisse;
				this.sous_caisse = sous_caisse;
				this.date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse.ToString())[0]["cais_fin"]);
			}

			if(!Class_params._degrade)
				this.titre_ultraLabel1.Text = "CAISSE N° " + caisse.ToString() + " du " + this.date_fin_caisse.ToLongDateString();

			this.titre_ultraLabel1.Text += " ( sous caisse n° " + sous_caisse.ToString() + ")";

			if(Class_params._degrade) {
				this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
				gar_toolStripButton1.Visible = false;
				gar_toolStripButton1.Enabled = false;
			}

			this.Masquer_menus();
			this.Redimensionner();
			this.Afficher_deuxieme_ecran();
		}
		#endregion
		#region fonctions

		private void Redimensionner() {
			try {
				// The stored size is a percentage of the designed layout, and 100 means no scaling
				// at all.
				int taille = BraleZo.GestionCommerciale.divers.Form_config_boutons_tactile.GetTailleFormulaire();
				if(taille != 100) {
					// Example: a size of 125 gives a ratio of 1.25, and 80 gives 0.8. Rounding to
					// four decimals keeps values like 1/3 stable, at 0.3333.
					decimal ratio = (decimal)(taille) / 100m;
					ratio = Math.Round(ratio, 4, MidpointRounding.AwayFromZero);
					// Only the form's direct children are passed here; RedimensionnerControl walks
					// down into each child's own controls.
					foreach(Control cti in this.Controls) {
						this.RedimensionnerControl(ratio, cti);
						cti.Refresh();
					}
				}
			}
			catch(Exception ex) {
				// A failure while reading the setting or scaling is logged with the company name
				// and program version, and the form stays at its designed size.
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Scales one control and then all its descendants by the same ratio. Child positions are
		/// relative to their parent, so one ratio keeps the layout proportional.
		/// </summary>
		private void RedimensionnerControl(decimal ratio, Control cti) {
			try {
				// Each dimension is rounded half away from zero. Example at 1.25: a height of 50
				// becomes 62.5, then 63; a width of 85 becomes 106.25, then 106.
				cti.Height = (int)Math.Round((decimal)cti.Height * ratio, 0, MidpointRounding.AwayFromZero);
				cti.Width = (int)Math.Round((decimal)cti.Width * ratio, 0, MidpointRounding.AwayFromZero);
				cti.Top = (int)Math.Round((decimal)cti.Top * ratio, 0, MidpointRounding.AwayFromZero);
				cti.Left = (int)Math.Round((decimal)cti.Left * ratio, 0, MidpointRounding.AwayFromZero);
				// Font size grows by only 90% of the ratio. Example: a 10 pt font at 1.25 becomes
				// 10 × 1.25 × 0.9 = 11.25 pt.
				cti.Font = new Font(cti.Font.Name, (float)(cti.Font.Size * (float)ratio * 0.9));
				// The exact-type check means only a plain UltraGrid, not a subclass, gets its
				// column widths scaled, and only the columns of band 0.
				if(cti.GetType() == typeof(Infragistics.Win.UltraWinGrid.UltraGrid)) {
					foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn col in ((Infragistics.Win.UltraWinGrid.UltraGrid)cti).DisplayLayout.Bands[0].Columns) {
						col.Width = (int)Math.Round((decimal)col.Width * ratio, 0, MidpointRounding.AwayFromZero);
					}
				}
				// The recursion has no depth limit and visits every nested control once.
				foreach(Control sous_objet in cti.Controls) {
					RedimensionnerControl(ratio, sous_objet);
				}
			}
			catch(Exception ex) {
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void Afficher_deuxieme_ecran() {
			// The second screen opens only when the touch-button configuration enables double
			// screen.
			if(BraleZo.GestionCommerciale.divers.Form_config_boutons_tactile.GetDoubleEcran()) {
				this.deuxieme_Ecran = new BraleZo.GestionCommerciale.caisse.ventes.Form_vente_tactile_deuxieme_ecran();
				// The window is shown before Init is called. A false result only drops the
				// reference; it does not close the window.
				this.deuxieme_Ecran.Show();
				if(!this.deuxieme_Ecran.Init())
					this.deuxieme_Ecran = null;
			}
		}
		private void Masquer_menus() {
			try {
				// The station-card payment entry is visible only when the station-card post number
				// is above 0.
				if(Class_params._carte_station_poste > 0)
					this.encaissementCarteStationToolStripMenuItem.Visible = true;
				else
					this.encaissementCarteStationToolStripMenuItem.Visible = false;
				// For any company type other than "station", the same menu entry is relabelled as
				// a gift-card purchase.
				if(Class_societe._type_societe != "station")
					this.encaissementCarteStationToolStripMenuItem.Text = "Achat cartes cadeaux";
				// The lottery entry is hidden when the lottery parameter is zero or negative, and
				// again further down when the user lacks the lottery right.
				if(Class_params.loto <= 0)
					this.loto_toolStripMenuItem1.Visible = false;

				// The garage button is only ever shown here, never hidden. Degraded mode hides it
				// again at the end of this method.
				if(Class_params.garage) {
					this.gar_toolStripButton1.Visible = true;
					this.gar_toolStripButton1.Enabled = true;
				}
				// User levels above 2 lose the association-debit entry, and levels 4 and higher
				// also lose the advance entry.
				if(Class_user._niveau > 2)
					this.prél_assoc_ToolStripMenuItem.Visible = false;
				if(Class_user._niveau >= 4)
					this.avance_toolStripMenuItem1.Visible = false;
				// Each rights check unboxes the value from tab_droits to bool. If a lookup or cast
				// throws, the catch logs the error and all the later hiding steps in this method
				// are skipped.
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"]) {
					this.raz_toolStripButton1.Visible = false;
					// Without the escape right, the reset and delete buttons are hidden and the
					// global escape level is set to 3.
					Class_params._niveau_echap = 3;
					this.suppr_toolStripButton1.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"]) {
					// Without the discount right, the Remise column in the sale grid is disabled,
					// so its cells cannot be edited.
					vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				}

				// Hiding the whole cash-movement drop-down also covers the entries checked one by
				// one below, whatever their own rights.
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"]) {
					this.mvt_toolStripDropDownButton1.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cli"]) {
					this.encaiss_cli_toolStripMenuItem1.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_fourn"]) {
					this.regl_fourn_toolStripMenuItem1.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_portefeuille"]) {
					this.cheques_toolStripMenuItem2.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"]) {
					this.remb_imp_toolStripMenuItem1.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"]) {
					this.deb_cred_toolStripMenuItem1.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_loto"]) {
					this.loto_toolStripMenuItem1.Visible = false;
				}
				if(!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"]) {
					this.devis_toolStripButton1.Visible = false;
					this.devis_toolStripButton1.Enabled = false;
				}

				// In fuel-only mode, the reference entry and the family button are disabled, so
				// items cannot be picked by reference or family.
				if(Class_params.carbuUniquement) {
					this.ref_ultraTextEditor1.Enabled = false;
					this.fam_ultraButton1.Enabled = false;
				}
				// Runs after the garage and quote checks above, so in degraded mode those buttons
				// always end up hidden whatever the user's rights.
				if(Class_params._degrade) {
					this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
					this.gar_toolStripButton1.Visible = false;
					this.gar_toolStripButton1.Enabled = false;
					this.devis_toolStripButton1.Visible = false;
				}
			}
			catch(Exception ex) {
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion
	}
}
