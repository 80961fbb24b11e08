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
	// Token: 0x0200001C RID: 28
	public partial class Form_vente_ : Form
	{
		// Token: 0x0600028A RID: 650 RVA: 0x00005EC4 File Offset: 0x000040C4
		public Form_vente_(int caisse)
		{
			this.InitializeComponent();
			Class_var.Appliquer_couleur(this);
			// Only a cash-register id that exists in the loaded caisse table is adopted; otherwise
			// the caisse field keeps its default and date_fin_caisse stays at DateTime.MinValue,
			// which then shows in the title.
			if (Class_params.data.gestion_comm1.caisse.Select(string.Concat(new object[]
			{
				"cais_id=",
				caisse
			})).Length != 0)
			{
				this.caisse = caisse;
				// The register's cais_fin value becomes the date printed in the title.
				// Convert.ToDateTime throws on a DBNull value here, and the constructor does not
				// catch it.
				this.date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
			}
			// In degraded mode the title is never set from the register, so the later sub-register
			// text and the " { MODE DEGRADE } " marker are appended to whatever text the designer
			// gave the label.
			if (!Class_params._degrade)
			{
				this.titre_ultraLabel1.Text = "CAISSE N° " + caisse + " du " + this.date_fin_caisse.ToLongDateString();
			}
			// Sub-registers are active when the option is anything other than "N" or blank. The
			// Trim() call throws if option_sous_caisse is null, because the != "N" test lets null
			// through.
			if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
			{
				Form_choix_sous_caisse form_choix_sous_caisse = new Form_choix_sous_caisse(caisse, false);
				// Cancelling the sub-register choice disposes the form and returns before
				// Masquer_menus runs. A caller must check IsDisposed before showing it, as
				// TransfertVentes and Client_fidele do with their own forms.
				if (form_choix_sous_caisse.ShowDialog() == DialogResult.Cancel)
				{
					base.Dispose();
					return;
				}
				this.sous_caisse = form_choix_sous_caisse.sous_caisse;
				// With sub-registers, the surcharge flag comes only from the chosen sub-register,
				// and the night-user prompt below is never shown.
				this._prix_majores = form_choix_sous_caisse._majo;
				string text = string.Concat(new object[]
				{
					" ( sous caisse n° ",
					this.sous_caisse,
					" de ",
					form_choix_sous_caisse.nom,
					" )"
				});
				// The label is added only when it differs from the name, so a sub-register named
				// "A" with label "A" shows once. With name "A" and label "B", the title ends in
				// "de A )     [ B ]".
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
			if (Class_params._degrade)
			{
				this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
				// In degraded mode the garage button is hidden here, but Masquer_menus runs next
				// and turns it back on when Class_params.garage is true. Changing that call order
				// changes the result.
				this.gar_toolStripButton1.Visible = false;
				this.gar_toolStripButton1.Enabled = false;
			}
			// Menu visibility is applied last, after the title and surcharge choice, so it
			// reflects the rights of the current user.
			this.Masquer_menus();
		}

		// Token: 0x0600028B RID: 651 RVA: 0x000060F0 File Offset: 0x000042F0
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
				// The passed sub-register is stored only when the register exists; otherwise
				// sous_caisse keeps its default of -1.
				this.sous_caisse = sous_caisse;
				this.date_fin_caisse = Convert.ToDateTime(Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_fin"]);
			}
			if (!Class_params._degrade)
			{
				this.titre_ultraLabel1.Text = "CAISSE N° " + caisse + " du " + this.date_fin_caisse.ToLongDateString();
			}
			if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
			{
				// The sub-register number here is the argument, not the field, so it is printed
				// even when the register id was not found.
				string text = " ( sous caisse n° " + sous_caisse + ")";
				this.titre_ultraLabel1.Text += text;
			}
			Control label = this.titre_ultraLabel1;
			// nomTab is appended whatever its value; an empty string still adds one trailing
			// space.
			label.Text = label.Text + " " + nomTab;
			if (Class_params._degrade)
			{
				this.titre_ultraLabel1.Text += " { MODE DEGRADE } ";
				this.gar_toolStripButton1.Visible = false;
				this.gar_toolStripButton1.Enabled = false;
			}
			this.Masquer_menus();
		}

		// Token: 0x0600028C RID: 652 RVA: 0x00006350 File Offset: 0x00004550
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
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
			}
		}

		// Token: 0x0600028D RID: 653 RVA: 0x000063C4 File Offset: 0x000045C4
		private bool Modif_util(bool remet_droits)
		{
			bool result;
			try
			{
				using (Form_login_droits form_login_droits = new Form_login_droits())
				{
					if (form_login_droits.ShowDialog() == DialogResult.OK)
					{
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
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
				result = false;
			}
			return result;
		}

		// Token: 0x0600028F RID: 655 RVA: 0x000064DC File Offset: 0x000046DC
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
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
			}
		}

		// Token: 0x06000292 RID: 658 RVA: 0x00006640 File Offset: 0x00004840
		private void Masquer_menus()
		{
			try
			{
				if (Class_params._cheq_kdo_cpt <= 0)
				{
					this.eMISSIONCHEQUECADEAUToolStripMenuItem.Visible = false;
				}
				// Reservations need both the payment option and an advance counter above zero.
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
					// The loto item is hidden here but is set again at the end of the method from
					// the loto right alone, so the final state comes only from that right.
					this.loto_toolStripMenuItem1.Visible = false;
				}
				if (Class_params.garage)
				{
					this.gar_toolStripButton1.Visible = true;
					this.gar_toolStripButton1.Enabled = true;
				}
				// Lower _niveau numbers carry more rights: a level of 2 or below shows the
				// association item, and a level of 4 or above hides advances.
				if (Class_user._niveau > 2)
				{
					this.prél_assoc_ToolStripMenuItem.Visible = false;
				}
				else
				{
					this.prél_assoc_ToolStripMenuItem.Visible = true;
				}
				if (Class_user._niveau >= 4)
				{
					this.avance_toolStripMenuItem1.Visible = false;
					// The tab_droits casts throw when a key is missing or null; the catch then
					// logs the error and leaves all later items as they were.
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
				// The furniture and clothing shop types skip all of the rights checks below; only
				// the loto rule still applies to them.
				if (!(Class_societe._type_societe == "meuble") && !(Class_societe._type_societe == "vetement"))
				{
					// The clear-sale button needs the right, and also either no level threshold (0
					// or below) or a threshold above the user's level. For example, threshold 3
					// with user level 2 shows it, and user level 3 hides it.
					if ((Class_params._niveau_echap <= 0 || Class_params._niveau_echap > Class_user._niveau) && (bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"])
					{
						this.raz_toolStripButton1.Visible = true;
					}
					else
					{
						this.raz_toolStripButton1.Visible = false;
						// Hiding the button also rewrites the shared threshold to 3, and that
						// value is seen by every later check in the process, including one after a
						// user change.
						Class_params._niveau_echap = 3;
					}
					if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
					{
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
					// Without this right, the Stock column of the sale grid is hidden, not just
					// made read-only.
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
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
			}
		}

		// Token: 0x06000293 RID: 659 RVA: 0x00006A88 File Offset: 0x00004C88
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
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603.ToString());
			}
		}

		// Token: 0x040000BA RID: 186
		private int _km;

		// Token: 0x040000BB RID: 187
		private int _vc_id;

		// Token: 0x040000BE RID: 190
		private decimal _vc_montant_max_mois;

		// Token: 0x040000BF RID: 191
		private decimal _cc_montant_max_mois;

		// Token: 0x040000C8 RID: 200
		private bool jour_ferie;

		// Token: 0x040000CC RID: 204
		private DataTable dt_fam_exclue_rech = new DataTable();

		// Token: 0x040000CF RID: 207
		private Form_rech_art_vente rech = new Form_rech_art_vente(false, true, true, 0);

		// Token: 0x040000D0 RID: 208
		private Form_fiche_client_credit clli = new Form_fiche_client_credit(true, 1);

		// Token: 0x040000D3 RID: 211
		private string fic_gm = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.txt";

		// Token: 0x040000D4 RID: 212
		private string fic_gm_conf = Class_params.lecteur_gm_vending + ":\\gestatio\\gm.con";

		// Token: 0x040000D5 RID: 213
		private Form_recherche_mulitstock rech_muti;

		// Token: 0x040000D6 RID: 214
		private int _vendeur;

		// Token: 0x040000D7 RID: 215
		private bool _offre_deja;

		// Token: 0x040000D8 RID: 216
		private Form_recherche_ref_modele_vetement rech_vet;

		// Token: 0x040000D9 RID: 217
		private int _kdo_id;

		// Token: 0x040000DB RID: 219
		private bool est_modif_util;

		// Token: 0x040000DC RID: 220
		private Class_commande_menu commande_menu;

		// Token: 0x040000DD RID: 221
		private int pompe;

		// Token: 0x040000DE RID: 222
		private int pompiste;

		// Token: 0x040000DF RID: 223
		private bool _prix2;

		// Token: 0x040000E0 RID: 224
		private int fac_modif;

		// Token: 0x040000E1 RID: 225
		private int bl_modif;

		// Token: 0x040000E2 RID: 226
		private int poste_modif;

		// Token: 0x040000E3 RID: 227
		private int util_modif;

		// Token: 0x040000E4 RID: 228
		private DateTime dateRecherche;

		// Token: 0x040000E5 RID: 229
		private bool remiseExpres;

		// Token: 0x040000E6 RID: 230
		private decimal _accompte;

		// Token: 0x040000E7 RID: 231
		private int _res_id;

		/// <summary>
		/// Set once when the screen opens, from the sub-register choice or the night-user prompt; a
		/// user change does not recompute it.
		/// </summary>
		private bool _prix_majores;

		// Token: 0x040000A7 RID: 167
		public int caisse;

		private bool _calc = true;

		private bool prem = true;

		private bool _calc_rem = true;

		// Token: 0x040000AA RID: 170
		private DateTime date_fin_caisse;

		// Token: 0x040000AD RID: 173
		private int num_cli;

		private bool comptant = true;

		/// <summary>
		/// -1 means no sub-register was chosen or passed.
		/// </summary>
		private int sous_caisse = -1;

		private string cli_fidel_nom = "";

		private string nom_cli = "";

		private bool _comm_remise = true;

		private Form_rech_art_vente_lib rechl = new Form_rech_art_vente_lib(false);

		// Token: 0x040000AE RID: 174
		private int cli_fidele;

		// Token: 0x040000AF RID: 175
		private int pts_fidel_avant;

		// Token: 0x040000B0 RID: 176
		private int pt_fidel_retires;

		// Token: 0x040000B1 RID: 177
		private int pt_fidel_acquis;

		// Token: 0x040000B2 RID: 178
		private Class_client_credit cli;

		// Token: 0x040000B3 RID: 179
		private Form_rech_ref_vente rech2;

		// Token: 0x040000B4 RID: 180
		private Form_grille_mode_reglement mode_regl;

		// Token: 0x040000B5 RID: 181
		private Form_visu_ventes visu;

		// Token: 0x040000B6 RID: 182
		private Form_visu_ventes_regl_2 visu_2;

		// Token: 0x040000B7 RID: 183
		private Form_liste_piece_type_vehicule rech_piece;

		// Token: 0x040000B8 RID: 184
		private bool _devis;

		// Token: 0x040000B9 RID: 185
		private int _devis_id;

		// Token: 0x040000BC RID: 188
		private bool ajout_ligne_auto;

		// Token: 0x040000C1 RID: 193
		private bool _tiket;

		// Token: 0x040000C2 RID: 194
		private bool _note_de_prix;

		// Token: 0x040000C3 RID: 195
		private bool _impr_1_seul;

		// Token: 0x040000C4 RID: 196
		private bool fod;

		// Token: 0x040000C5 RID: 197
		private bool carb_bleu;

		// Token: 0x040000C6 RID: 198
		public const string _solde = "SOLDES";

		private string _promo = "PROMO";

		// Token: 0x040000CD RID: 205
		private DataTable dt_fam_exclu = new DataTable();

		private DataSet_article DataSet_article = new DataSet_article();

		private commentaire_articleTableAdapter commentaire_articleTableAdapter = new commentaire_articleTableAdapter();

		private DateTime _fin_caisse = DateTime.Now;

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

		// Token: 0x040000C7 RID: 199
		private string _vc_immat = "";

		// Token: 0x040000C9 RID: 201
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

		private Color coul_comptant = Class_user._coul2;

		private Color coul_credit = Color.Yellow;

		private Color coul_devis = Color.SpringGreen;

		private Color coul_menu = Color.LightSteelBlue;

		public datasets.DataSet1 datasets1 = new datasets.DataSet1();

		private Form_fac_credit option_credit = new Form_fac_credit();

		private DateTime date_modif = Class_constantes.date_nulle;

		private ToolStripMenuItem annultoolStripMenuItem1;
		private ToolStripMenuItem editionDesVentesACréditToolStripMenuItem;
		private UltraCheckEditor ExoTVAultracheck;

		// Token: 0x04000123 RID: 291
		private IContainer components;

		// Token: 0x04000124 RID: 292
		private Panel vente_panel;

		// Token: 0x04000125 RID: 293
		private ToolStrip toolStrip1;

		// Token: 0x04000126 RID: 294
		private UltraGrid vente_ultraGrid;

		// Token: 0x04000127 RID: 295
		private UltraGroupBox ultraGroupBox2;

		// Token: 0x04000128 RID: 296
		private UltraLabel total_ultraLabel;

		// Token: 0x04000129 RID: 297
		private UltraLabel ultraLabel1;

		// Token: 0x0400012A RID: 298
		private UltraDataSource ultraDataSource1;

		// Token: 0x0400012B RID: 299
		private UltraGroupBox ultraGroupBox1;

		// Token: 0x0400012C RID: 300
		private UltraLabel ultraLabel3;

		// Token: 0x0400012D RID: 301
		private UltraGroupBox ultraGroupBox3;

		// Token: 0x0400012E RID: 302
		private Panel panel1;

		// Token: 0x0400012F RID: 303
		private Panel panel2;

		// Token: 0x04000130 RID: 304
		private UltraLabel ultraLabel2;

		// Token: 0x04000131 RID: 305
		private UltraLabel cli_solde_ultraLabel;

		// Token: 0x04000132 RID: 306
		private UltraLabel ultraLabel4;

		// Token: 0x04000133 RID: 307
		private ToolStripButton art_toolStripButton;

		// Token: 0x04000134 RID: 308
		private gestion_commercialeDataSet1 gestion_commercialeDataSet11;

		// Token: 0x04000135 RID: 309
		private caisseTableAdapter caisseTableAdapter1;

		// Token: 0x04000136 RID: 310
		private sous_caisseTableAdapter sous_caisseTableAdapter1;

		// Token: 0x04000137 RID: 311
		private PARAMETRAGETableAdapter parametrageTableAdapter1;

		// Token: 0x04000138 RID: 312
		private ToolStripButton voir_lignes_toolStripButton1;

		// Token: 0x04000139 RID: 313
		private UltraLabel cli_ultraLabel;

		// Token: 0x0400013A RID: 314
		private ToolStripButton cli_toolStripButton1;

		// Token: 0x0400013B RID: 315
		private TVATableAdapter tvaTableAdapter1;

		// Token: 0x0400013C RID: 316
		private UltraLabel qte_ultraLabel;

		// Token: 0x0400013D RID: 317
		private UltraLabel ultraLabel5;

		// Token: 0x0400013E RID: 318
		private ToolStripSeparator toolStripSeparator1;

		// Token: 0x0400013F RID: 319
		private ToolStripDropDownButton mvt_toolStripDropDownButton1;

		// Token: 0x04000140 RID: 320
		private ToolStripMenuItem encaiss_cli_toolStripMenuItem1;

		// Token: 0x04000141 RID: 321
		private ToolStripMenuItem cheques_toolStripMenuItem2;

		// Token: 0x04000142 RID: 322
		private ToolStripMenuItem remb_imp_toolStripMenuItem1;

		// Token: 0x04000143 RID: 323
		private ToolStripMenuItem avance_toolStripMenuItem1;

		// Token: 0x04000144 RID: 324
		private ToolStripMenuItem regl_fourn_toolStripMenuItem1;

		// Token: 0x04000145 RID: 325
		private ToolStripMenuItem loto_toolStripMenuItem1;

		// Token: 0x04000146 RID: 326
		private ToolStripMenuItem deb_cred_toolStripMenuItem1;

		// Token: 0x04000147 RID: 327
		private ToolStripMenuItem prél_assoc_ToolStripMenuItem;

		// Token: 0x04000148 RID: 328
		private UltraLabel titre_ultraLabel1;

		// Token: 0x04000149 RID: 329
		private ToolStripButton liste_noire_toolStripButton1;

		// Token: 0x0400014A RID: 330
		private ToolStripSeparator toolStripSeparator2;

		// Token: 0x0400014B RID: 331
		private ToolStripButton gar_toolStripButton1;

		// Token: 0x0400014C RID: 332
		private ToolStripButton devis_toolStripButton1;

		// Token: 0x0400014D RID: 333
		private ToolStripSeparator toolStripSeparator3;

		// Token: 0x0400014E RID: 334
		private ToolStripButton raz_toolStripButton1;

		// Token: 0x0400014F RID: 335
		private ToolStripButton liste_devis_toolStripButton1;

		// Token: 0x04000150 RID: 336
		private ToolStripMenuItem encaissementReservationToolStripMenuItem;

		// Token: 0x04000151 RID: 337
		private ToolStripButton compte_soc_toolStripButton1;

		// Token: 0x04000152 RID: 338
		private ToolStripMenuItem eMISSIONCHEQUECADEAUToolStripMenuItem;

		// Token: 0x04000153 RID: 339
		private ToolStripMenuItem réservationToolStripMenuItem;

		// Token: 0x04000154 RID: 340
		private ToolStripMenuItem vesermentsEnBanqueToolStripMenuItem;

		// Token: 0x04000155 RID: 341
		private ToolStripButton toolStripButton1;

		// Token: 0x04000156 RID: 342
		private ToolStripMenuItem encaissementCarteStationToolStripMenuItem;

		// Token: 0x04000157 RID: 343
		private ToolStripButton comptageToolStripButton2;

		// Token: 0x04000158 RID: 344
		private ToolStripMenuItem cadeauClientZotSpotToolStripMenuItem;

		// Token: 0x04000159 RID: 345
		private ToolStripButton supprRemisetoolStripButton2;

		// Token: 0x0400015A RID: 346
		private ContextMenuStrip contextMenuStrip1;

		// Token: 0x0400015B RID: 347
		private ComboBox stockComboBox1;

		// Token: 0x0400015C RID: 348
		private BindingSource stockBindingSource;

		// Token: 0x0400015D RID: 349
		private stockTableAdapter stockTableAdapter;

		// Token: 0x0400015E RID: 350
		private UltraLabel stkultraLabel6;

		// Token: 0x0400015F RID: 351
		private ToolStripMenuItem transfertDesVentesSurUSBVersServeurToolStripMenuItem;
	}
}
