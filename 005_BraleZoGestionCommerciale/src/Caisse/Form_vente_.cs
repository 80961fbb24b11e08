/*
 * Part of a till sales form that opens a sales session against one till record (`caisse`). Both
 * constructors read the till's end date, build the title label, apply a sub-till choice and the
 * degraded-mode settings, and then call `Masquer_menus`. `Masquer_menus` shows, hides or locks
 * toolbar buttons, menu items and grid columns from global parameters, the user level and the user
 * rights table, and `Bloquer_col_montant_remise` applies the discount right to a single row.
 * Helper methods open other dialogs (user switch, loyal-customer card, USB transfer to the server)
 * and log any exception through `ClassErreur`. The many fields hold the sale state, several of
 * them set by the constructors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Cashlogy;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters;
using BraleZo.GestionCommerciale.datasets.gestion_commercialeDataSet1TableAdapters;
using BraleZo.GestionCommerciale.divers.transfert_usb;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.stocks.meuble;
using BraleZo.GestionCommerciale.stocks.piece_detachees;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.ComptaPaye;
using BraleZo.GestionFacture;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.Printings;
using System.Linq;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
	public partial class Form_vente_ : Form
	{
		/// <summary>
		/// Opens the form for a till chosen by id and asks for a sub-till when that option is on.
		/// If no `caisse` row matches the id, the `caisse` field stays 0 and `date_fin_caisse`
		/// keeps its default value, but the title is still built from the parameter.
		/// </summary>
		public Form_vente_(int caisse)
		{
			this.InitializeComponent();
			Class_var.Appliquer_couleur(this);
			// `DataTable.Select` takes a filter expression such as `cais_id=3`, and an empty
			// result array means the till id is unknown.
			if (Class_params.data.gestion_comm1.caisse.Select(string.Concat(new object[]
			{
				"cais_id=",
				caisse
			})).Length != 0)
			{
				this.caisse = caisse;
				this.date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
			}
			// In degraded mode the title is not replaced, so the designer text stays and only the
			// degraded marker is appended further down.
			if (!Class_params._degrade)
			{
				this.titre_ultraLabel1.Text = "CAISSE N° " + caisse + " du " + this.date_fin_caisse.ToLongDateString();
			}
			// Sub-tills count as enabled when the option is neither "N" nor blank.
			if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
			{
				Form_choix_sous_caisse form_choix_sous_caisse = new Form_choix_sous_caisse(caisse, false);
				// Cancelling the choice disposes the form and returns before `Masquer_menus`, so
				// the caller must check `IsDisposed` before showing it, as `TransfertVentes` does
				// for its own dialog.
				if (form_choix_sous_caisse.ShowDialog() == DialogResult.Cancel)
				{
					base.Dispose();
					return;
				}
				this.sous_caisse = form_choix_sous_caisse.sous_caisse;
				// The surcharge flag comes from the chosen sub-till, so the night-user prompt
				// below only runs when sub-tills are disabled.
				this._prix_majores = form_choix_sous_caisse._majo;
				string text = string.Concat(new object[]
				{
					" ( sous caisse n° ",
					this.sous_caisse,
					" de ",
					form_choix_sous_caisse.nom,
					" )"
				});
				// The label is appended only when it differs from the name. For example, name "A",
				// label "B" and sub-till 2 give " ( sous caisse n° 2 de A )     [ B ]".
				if (form_choix_sous_caisse.nom != form_choix_sous_caisse.libelle)
				{
					text = text + "     [ " + form_choix_sous_caisse.libelle + " ]";
				}
				this.titre_ultraLabel1.Text += text;
			}
			else if (Class_user._majo && MessageBox.Show("Utilisateur de nuit.\nCliquez sur [OUI] pour majorer les ventes , [NON] si vous ne voulez pas les majorer", "CAISSE DE NUIT : TARIFS MAJORES", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				this._prix_majores = true;
			}
			// Degraded mode hides the garage button. `Masquer_menus` runs right after and sets it
			// visible and enabled again whenever `Class_params.garage` is true.
			if (Class_params._degrade)
			{
				this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
				this.gar_toolStripButton1.Visible = false;
				this.gar_toolStripButton1.Enabled = false;
			}
			this.Masquer_menus();
		}

		/// <summary>
		/// Opens the form for a till and a sub-till given directly, for example from a tab, with no
		/// sub-till dialog and no night-user prompt, so `_prix_majores` stays false. `sous_caisse`
		/// is only stored when the till id exists, and otherwise keeps its initial -1.
		/// </summary>
		public Form_vente_(int caisse, int sous_caisse, string nomTab)
		{
			this.InitializeComponent();
			Class_var.Appliquer_couleur(this);
			this.nomTab = nomTab;
			if (Class_params.data.gestion_comm1.caisse.Select(string.Concat(new object[]
			{
				"cais_id=",
				caisse
			})).Length != 0)
			{
				this.caisse = caisse;
				this.sous_caisse = sous_caisse;
				this.date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
			}
			if (!Class_params._degrade)
			{
				this.titre_ultraLabel1.Text = "CAISSE N° " + caisse + " du " + this.date_fin_caisse.ToLongDateString();
			}
			if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
			{
				string text = " ( sous caisse n° " + sous_caisse + ")";
				this.titre_ultraLabel1.Text += text;
			}
			// The tab name is appended even in degraded mode and even when empty, which leaves a
			// trailing space.
			Control label = this.titre_ultraLabel1;
			label.Text = label.Text + " " + nomTab;
			if (Class_params._degrade)
			{
				this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
				this.gar_toolStripButton1.Visible = false;
				this.gar_toolStripButton1.Enabled = false;
			}
			this.Masquer_menus();
		}

		/// <summary>
		/// Shows the till-to-server transfer dialog modally, but only if the dialog did not dispose
		/// itself while it was being built. Any exception is logged with the company name and the
		/// `Program.maj` value.
		/// </summary>
		private void TransfertVentes()
		{
			try
			{
				Form_transfert_caisse_serveur form_transfert_caisse_serveur = new Form_transfert_caisse_serveur(false, true);
				if (!form_transfert_caisse_serveur.IsDisposed)
				{
					form_transfert_caisse_serveur.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Asks for a login through the rights dialog, and the `using` block disposes that dialog.
		/// On OK it recomputes the menus, reloads the user when `remet_droits` is set, records
		/// `est_modif_util` and returns true. On cancel or on an exception it returns false and
		/// leaves `est_modif_util` unchanged.
		/// </summary>
		private bool Modif_util(bool remet_droits)
		{
			bool result;
			try
			{
				using (Form_login_droits form_login_droits = new Form_login_droits())
				{
					if (form_login_droits.ShowDialog() == DialogResult.OK)
					{
						// Menus are recomputed before `Rempl_user` runs, so they use the rights
						// and level as they stand right after the login dialog.
						this.Masquer_menus();
						if (remet_droits)
						{
							Class_user.Rempl_user();
						}
						this.est_modif_util = true;
						result = true;
					}
					else
					{
						result = false;
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Opens the loyal-customer card without blocking. It is only shown as an MDI child when
		/// this form has an MDI parent; otherwise the new form is neither shown nor disposed here.
		/// </summary>
		private void Client_fidele()
		{
			try
			{
				Form_fiche_client_fidele form_fiche_client_fidele = new Form_fiche_client_fidele(false, false, false);
				if (!form_fiche_client_fidele.IsDisposed && this.MdiParent != null)
				{
					form_fiche_client_fidele.MdiParent = this.MdiParent;
					form_fiche_client_fidele.Show();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Recomputes which commands the current user sees. Each item is driven by a global
		/// parameter or by a `Class_user.tab_droits` entry cast to bool. A missing right key makes
		/// that cast throw, and the catch then skips every later update, leaving those items as
		/// they were.
		/// </summary>
		private void Masquer_menus()
		{
			try
			{
				// The gift-cheque item is only ever hidden here, never shown again, so a second
				// call cannot bring it back.
				if (Class_params._cheq_kdo_cpt <= 0)
				{
					this.eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;
				}
				// Reservation is offered only when payments are enabled and the deposit counter is
				// positive.
				if (Class_params._reglement && Class_params._accompte_cpt > 0)
				{
					this.réservationToolStripMenuItem.Visible = true;
				}
				else
				{
					this.réservationToolStripMenuItem.Visible = false;
				}
				// This hides the loto item, but the loto right at the end of the method sets its
				// visibility again, overriding this result.
				if (Class_params.loto <= 0)
				{
					this.loto_toolStripMenuItem1.Visible = false;
				}
				// The garage button is only switched on here, never off.
				if (Class_params.garage)
				{
					this.gar_toolStripButton1.Visible = true;
					this.gar_toolStripButton1.Enabled = true;
				}
				// Users at level 0 to 2 see the association withdrawal item, and users at level 3
				// and above do not.
				if (Class_user._niveau > 2)
				{
					this.prél_assoc_ToolStripMenuItem.Visible = false;
				}
				else
				{
					this.prél_assoc_ToolStripMenuItem.Visible = true;
				}
				// From level 4 the advance item is hidden. In both branches the bank-deposit item
				// follows only its own right.
				if (Class_user._niveau >= 4)
				{
					this.avance_toolStripMenuItem1.Visible = false;
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_versement"])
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
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_versement"])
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
				// Everything in this block, the echap button, grid column locks and most movement
				// items, applies only to company types other than "meuble" and "vetement". Those
				// two types keep the designer settings.
				if (!(Class_societe._type_societe == "meuble") && !(Class_societe._type_societe == "vetement"))
				{
					// Echap is allowed when the threshold is unset (0 or less) or higher than the
					// user's level, and the user holds the echap right. For example, threshold 3
					// allows a level 2 user but not a level 3 user.
					if ((Class_params._niveau_echap <= 0 || Class_params._niveau_echap > Class_user._niveau) && (bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"])
					{
						this.raz_toolStripButton1.Visible = true;
					}
					else
					{
						this.raz_toolStripButton1.Visible = false;
						// This writes the shared global threshold, so it affects later calls and
						// other forms. For example, with the threshold at 0 and no right, it
						// becomes 3, and a later level 2 user with the right then gets the button.
						Class_params._niveau_echap = 3;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
					{
						// Locks the whole discount column for users without the discount right.
						// `Bloquer_col_montant_remise` applies the same right to each row's amount
						// cell.
						this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Activation.NoEdit;
					}
					else
					{
						this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Remise"].CellActivation = Activation.AllowEdit;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse"])
					{
						this.mvt_toolStripDropDownButton1.Visible = false;
					}
					else
					{
						this.mvt_toolStripDropDownButton1.Visible = true;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cli"])
					{
						this.encaiss_cli_toolStripMenuItem1.Visible = false;
					}
					else
					{
						this.encaiss_cli_toolStripMenuItem1.Visible = true;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_fourn"])
					{
						this.regl_fourn_toolStripMenuItem1.Visible = false;
					}
					else
					{
						this.regl_fourn_toolStripMenuItem1.Visible = true;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_portefeuille"])
					{
						this.cheques_toolStripMenuItem2.Visible = false;
					}
					else
					{
						this.cheques_toolStripMenuItem2.Visible = true;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_cheq_impaye"])
					{
						this.remb_imp_toolStripMenuItem1.Visible = false;
					}
					else
					{
						this.remb_imp_toolStripMenuItem1.Visible = true;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_es_deb_cred"])
					{
						this.deb_cred_toolStripMenuItem1.Visible = false;
					}
					else
					{
						this.deb_cred_toolStripMenuItem1.Visible = true;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_devis"])
					{
						this.devis_toolStripButton1.Visible = false;
					}
					else
					{
						this.devis_toolStripButton1.Visible = true;
					}
					// Without this right the stock column is hidden in the sales grid; with it the
					// column is shown.
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_affiche_stock_menu_vente"])
					{
						this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
					}
					else
					{
						this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_fiche_article"])
					{
						this.art_toolStripButton.Visible = false;
					}
					else
					{
						this.art_toolStripButton.Visible = true;
					}
				}
				// The loto right is applied for every company type, after the block above, so it
				// decides the final loto visibility.
				if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_mvt_caisse_loto"])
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
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Locks or unlocks the amount cell of one grid row from the discount right, so users
		/// without that right cannot change a line total either. Rows are left untouched for the
		/// "meuble" and "vetement" company types.
		/// </summary>
		private void Bloquer_col_montant_remise(UltraGridRow rw)
		{
			try
			{
				if ("meuble" != Class_societe._type_societe && Class_societe._type_societe != "vetement")
				{
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
					{
						rw.Cells["Montant"].Activation = Activation.NoEdit;
					}
					else
					{
						rw.Cells["Montant"].Activation = Activation.AllowEdit;
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		private int _km;

		private int _vc_id;

		private decimal _vc_montant_max_mois;

		private decimal _cc_montant_max_mois;

		private bool jour_ferie;

		private DataTable dt_fam_exclue_rech = new DataTable();

		/// <summary>
		/// Field initializers like this one run before the constructor body, so this search form is
		/// built for every instance, even when the constructor then disposes the form.
		/// </summary>
		private Form_rech_art_vente rech = new Form_rech_art_vente(false, true, true, 0);

		private Form_fiche_client_credit clli = new Form_fiche_client_credit(true, 1);

		/// <summary>
		/// The path is built at construction by joining the configured drive letter from
		/// `Class_params.lecteur_gm_vending` with a fixed folder and file name.
		/// </summary>
		private string fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.txt";

		private string fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.con";

		private Form_recherche_mulitstock rech_muti;

		private int _vendeur;

		private bool _offre_deja;

		private Form_recherche_ref_modele_vetement rech_vet;

		private int _kdo_id;

		private bool est_modif_util;

		private Class_commande_menu commande_menu;

		private int pompe;

		private int pompiste;

		private bool _prix2;

		private int fac_modif;

		private int bl_modif;

		private int poste_modif;

		private int util_modif;

		private DateTime dateRecherche;

		private bool remiseExpres;

		private decimal _accompte;

		private int _res_id;

		/// <summary>
		/// Set by the constructor, either from the sub-till dialog's surcharge flag or from the
		/// night-user prompt.
		/// </summary>
		private bool _prix_majores;

		/// <summary>
		/// Holds the till id only when a matching `caisse` row was found, and is 0 otherwise.
		/// </summary>
		public int caisse;

		private bool _calc = true;

		private bool prem = true;

		private bool _calc_rem = true;

		/// <summary>
		/// The till's `cais_fin` value, read once in the constructor and shown in the title.
		/// </summary>
		private DateTime date_fin_caisse;

		private int num_cli;

		private bool comptant = true;

		/// <summary>
		/// -1 until a sub-till is chosen in the dialog or passed to the second constructor.
		/// </summary>
		private int sous_caisse = -1;

		private string cli_fidel_nom = "";

		private string nom_cli = "";

		private bool _comm_remise = true;

		private Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false);

		private int cli_fidele;

		private int pts_fidel_avant;

		private int pt_fidel_retires;

		private int pt_fidel_acquis;

		private Class_client_credit cli;

		private Form_rech_ref_vente rech2;

		private Form_grille_mode_reglement mode_regl;

		private Form_visu_ventes visu;

		private Form_visu_ventes_regl_2 visu_2;

		private Form_liste_piece_type_vehicule rech_piece;

		private bool _devis;

		private int _devis_id;

		private bool ajout_ligne_auto;

		private bool _tiket;

		private bool _note_de_prix;

		private bool _impr_1_seul;

		private bool fod;

		private bool carb_bleu;

		public const string _solde = "SOLDES";

		private string _promo = "PROMO";

		private DataTable dt_fam_exclu = new DataTable();

		private DataSet_article DataSet_article = new DataSet_article();

		private commentaire_articleTableAdapter commentaire_articleTableAdapter = new commentaire_articleTableAdapter();

		private DateTime _fin_caisse = DateTime.Now;

		/// <summary>
		/// Empty unless the three-argument constructor supplies a tab name, which is then appended
		/// to the title.
		/// </summary>
		private string nomTab = "";

		private DataSet_clients DataSet_clients = new DataSet_clients();

		private datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter vendeur_clientTableAdapter = new datasets.DataSet_clientsTableAdapters.vendeur_clientTableAdapter();

		private datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter prix_art_type_clientTableAdapter = new datasets.DataSet_clientsTableAdapters.prix_art_type_clientTableAdapter();

		private DataTable dt_prix_2 = new DataTable();

		private bool appel_client = true;

		private string ref_bon_commande_cli = "";

		private datasets.gestion_comm gestion_comm1 = new datasets.gestion_comm();

		private string fod_nom = "";

		private string fod_conteneur = "";

		private string _vc_immat = "";

		private string _vc_carb = "";

		private datasets.DataSet_2 dataset = new datasets.DataSet_2();

		private datasets.DataSet_2TableAdapters.majorationTableAdapter majo = new datasets.DataSet_2TableAdapters.majorationTableAdapter();

		private datasets.DataSet_2TableAdapters.reference_gmTableAdapter ref_gmtable = new datasets.DataSet_2TableAdapters.reference_gmTableAdapter();

		private DataTable dt_menus_variables = new DataTable();

		private DataTable dt_majo_jours_divers = new DataTable();

		private string divers = "";

		private DataTable dt_offres = new DataTable();

		private DataTable dt_elem_offres = new DataTable();

		private DataTable dt_promos = new DataTable();

		private DataTable dt_remise_famille = new DataTable();

		private DataSet_categorie_melverio DataSet_categorie_melverio = new DataSet_categorie_melverio();

		private datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter categorie_melverioTableAdapter = new datasets.DataSet_categorie_melverioTableAdapters.categorie_melverioTableAdapter();

		private datasets.DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter liaison_categorie_melverioTableAdapter = new datasets.DataSet_categorie_melverioTableAdapters.liaison_categorie_melverioTableAdapter();

		private Hashtable tab_clope = new Hashtable();

		private datasets.DataSet_2 dataset_2 = new datasets.DataSet_2();

		private datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter famille_aut_vehiculTableAdapter = new datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter();

		private List<Class_menu> _liste_menu = new List<Class_menu>();

		private string mess_tab = "";

		private datasets.DataSet1TableAdapters.prix_miniTableAdapter prix_miniTableAdapter = new datasets.DataSet1TableAdapters.prix_miniTableAdapter();

		/// <summary>
		/// Captured from the user colour when the form is built, so a later user change does not
		/// update it.
		/// </summary>
		private Color coul_comptant = Class_user._coul2;

		private Color coul_credit = Color.Yellow;

		private Color coul_devis = Color.SpringGreen;

		private Color coul_menu = Color.LightSteelBlue;

		public datasets.DataSet1 datasets1 = new datasets.DataSet1();

		private Form_fac_credit option_credit = new Form_fac_credit();

		/// <summary>
		/// Starts at the application's null-date constant rather than the `DateTime` default.
		/// </summary>
		private DateTime date_modif = Class_constantes.date_nulle;

		private ToolStripMenuItem annultoolStripMenuItem1;
		private ToolStripMenuItem editionDesVentesACréditToolStripMenuItem;
		private UltraCheckEditor ExoTVAultracheck;

		private IContainer components;

		private Panel vente_panel;

		private ToolStrip toolStrip1;

		private UltraGrid vente_ultraGrid;

		private UltraGroupBox ultraGroupBox2;

		private UltraLabel total_ultraLabel;

		private UltraLabel ultraLabel1;

		private UltraDataSource ultraDataSource1;

		private UltraGroupBox ultraGroupBox1;

		private UltraLabel ultraLabel3;

		private UltraGroupBox ultraGroupBox3;

		private Panel panel1;

		private Panel panel2;

		private UltraLabel ultraLabel2;

		private UltraLabel cli_solde_ultraLabel;

		private UltraLabel ultraLabel4;

		private ToolStripButton art_toolStripButton;

		private gestion_commercialeDataSet1 gestion_commercialeDataSet11;

		private caisseTableAdapter caisseTableAdapter1;

		private sous_caisseTableAdapter sous_caisseTableAdapter1;

		private PARAMETRAGETableAdapter parametrageTableAdapter1;

		private ToolStripButton voir_lignes_toolStripButton1;

		private UltraLabel cli_ultraLabel;

		private ToolStripButton cli_toolStripButton1;

		private TVATableAdapter tvaTableAdapter1;

		private UltraLabel qte_ultraLabel;

		private UltraLabel ultraLabel5;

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

		private UltraLabel titre_ultraLabel1;

		private ToolStripButton liste_noire_toolStripButton1;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripButton gar_toolStripButton1;

		private ToolStripButton devis_toolStripButton1;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripButton raz_toolStripButton1;

		private ToolStripButton liste_devis_toolStripButton1;

		private ToolStripMenuItem encaissementReservationToolStripMenuItem;

		private ToolStripButton compte_soc_toolStripButton1;

		private ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;

		private ToolStripMenuItem réservationToolStripMenuItem;

		private ToolStripMenuItem vesermentsEnBanqueToolStripMenuItem;

		private ToolStripButton toolStripButton1;

		private ToolStripMenuItem encaissementCarteStationToolStripMenuItem;

		private ToolStripButton comptageToolStripButton2;

		private ToolStripMenuItem cadeauClientZotSpotToolStripMenuItem;

		private ToolStripButton supprRemisetoolStripButton2;

		private ContextMenuStrip contextMenuStrip1;

		private ComboBox stockComboBox1;

		private BindingSource stockBindingSource;

		private stockTableAdapter stockTableAdapter;

		private UltraLabel stkultraLabel6;

		private ToolStripMenuItem transfertDesVentesSurUSBVersServeurToolStripMenuItem;
	}
}
