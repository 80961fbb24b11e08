/*
 * Lets the user search, view, create, edit and delete loyalty-customer records and adjust their
 * loyalty points; in "all persons" mode it does the same for any person record. Raz loads the
 * dataset through the table adapters and resets the screen, and the search boxes narrow the grid
 * by rewriting the binding source's Filter. Activating a grid row copies its cells into the
 * editors through Charger_infos. The modif, nvo_cli and nvo_pers flags form the edit state:
 * Modifier or Nvo set them, Enregistrer passes the editors to Class_client_fidele, and Raz clears
 * them. When the form is opened for picking a client, Selectionner or a successful save puts the
 * id, name and points in public fields and closes with DialogResult OK. Points withdrawal and
 * deletion write to the database directly, each inside one ClassBD transaction.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using System.Data;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.BD;
using BraleZo.GestionCommerciale.clients.fideles;
using System.Windows;
using BraleZo.GestionCommerciale.divers;
using BraleZo.Printings;
using DataSet_clientsTableAdapters = BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters;
namespace BraleZo.GestionCommerciale
{
	/// <summary>
	/// Designer fields and the form state follow. The public fields are how a calling form reads
	/// the chosen client back after the dialog closes.
	/// </summary>
	public class Form_fiche_client_fidele : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		protected internal System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripButton modif_toolStripButton;
		protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
		protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
		private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
		protected internal System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		protected internal System.Windows.Forms.SplitContainer splitContainer1;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
		protected internal Infragistics.Win.UltraWinGrid.UltraGrid rech_ultraGrid;
		protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cpost_ultraMaskedEdit3;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor email_ultraTextEditor1;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fax_ultraMaskedEdit4;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gsm_ultraMaskedEdit2;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tel_ultraMaskedEdit1;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ville_ultraTextEditor7;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_ultraTextEditor3;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr2_ultraTextEditor2;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
		protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor;
		private Infragistics.Win.Misc.UltraLabel id_ultraLabel;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.ComboBox civ_comboBox1;
		protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
		private Infragistics.Win.Misc.UltraButton annul_ultraButton1;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor recherche_ultraTextEditor;
		private DataSet_clients dataSet_clients;
		private BindingSource clientfideleBindingSource;
		private DataSet_clientsTableAdapters.client_fideleTableAdapter client_fideleTableAdapter;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor twit_ultraTextEditor2;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor fb_ultraTextEditor1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor naissance_ultraDateTimeEditor1;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
		protected internal Infragistics.Win.Misc.UltraGroupBox pts_ultraGroupBox2;
		public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pts_ultraMaskedEdit1;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
		protected internal Infragistics.Win.Misc.UltraLabel actuels_pts_ultraLabel7;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
		protected internal Infragistics.Win.Misc.UltraLabel cum_pts_ultraLabel3;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private ToolStripMenuItem retirerDesPointsToolStripMenuItem;
		private System.Windows.Forms.Panel pts_panel1;
		protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor code_ultraTextEditor1;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton SUPPR_toolStripButton1;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_prenom_ultraTextEditor1;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private ToolStripMenuItem lIsteExcelToolStripMenuItem;
		private ToolStripMenuItem impressionCarteFidélitéToolStripMenuItem;
		private ToolStripMenuItem justifiactionDesPointsSurPériodeToolStripMenuItem;
		private ToolStripMenuItem imprimerctrlPToolStripMenuItem;
		private ToolStripMenuItem excelctrlXToolStripMenuItem;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
		private PrintDialog printDialog1;
		private SaveFileDialog saveFileDialog1;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private ToolStripMenuItem ajouterDesPointsAuClientSélectionnéToolStripMenuItem;
		private ToolStripMenuItem anniversairesToolStripMenuItem;
		private ToolStripMenuItem jusitfPointsClientSélectionnéToolStripMenuItem;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor naissultraTextEditor2;
		public Infragistics.Win.UltraWinEditors.UltraTextEditor telultraTextEditor1;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel22;
		protected internal Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private ToolStripMenuItem editerFicheInfoPersoToolStripMenuItem;
		private System.Windows.Forms.CheckBox anonyme_checkBox1;
		private System.Windows.Forms.CheckBox refus_checkBox1;
		private ToolStripMenuItem listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem;
        /// <summary>
        /// Created here rather than in InitializeComponent; its table is filled in Raz only in
        /// loyalty mode, and Charger_infos reads it for the social-network fields.
        /// </summary>
        private DataSet_clientsTableAdapters.personne_reseauTableAdapter personne_reseauTableAdapter = new DataSet_clientsTableAdapters.personne_reseauTableAdapter();
        /// <summary>
        /// Output for a caller: "nom prénom" of the chosen or saved client, set by Selectionner or
        /// Enregistrer and cleared by Raz.
        /// </summary>
        public string nom_cli = "";
		/// <summary>
		/// Edit-state flags: nvo_pers and nvo_cli are set together by Nvo, modif by Modifier. While
		/// any of them is true, Charger_infos ignores grid moves, and Modifier, Nvo and Supprimer
		/// refuse to start.
		/// </summary>
		private bool nvo_pers = false;
		private bool nvo_cli = false;
		private bool modif = false;
		/// <summary>
		/// True when the caller opened the form to pick a client; after a successful save this
		/// makes Enregistrer close the dialog with OK instead of reloading.
		/// </summary>
		private bool select = false;
		/// <summary>
		/// True when the form was opened to create a record. Raz then goes straight into Nvo, and
		/// the focus handler puts the cursor on the civility box instead of the search box.
		/// </summary>
		private bool _nvo;
        /// <summary>
        /// Tells a caller that the OK result came from creating a new loyalty client, not from
        /// picking or editing one.
        /// </summary>
        public bool creation = false;
		/// <summary>
		/// Copied once at construction; the touch-screen handlers test both this copy and the live
		/// Class_params value.
		/// </summary>
		private bool _tactile = Class_params._tactile;
		/// <summary>
		/// Output for a caller: the person id of the chosen or saved client, reset to 0 by Raz.
		/// </summary>
		public int num_cli;
		public decimal _montant_achat;
		/// <summary>
		/// A preset name search; Raz copies it into the search box, and Chercher_nom and
		/// Selectionner set or clear it.
		/// </summary>
		public string nom_recherche = "";
		/// <summary>
		/// When true and the search box is empty, Raz hides every grid row instead of listing all
		/// clients.
		/// </summary>
		public bool cacherListe = false;
		/// <summary>
		/// Output for a caller: the client's current points and, from Calcul_points_remises, the
		/// part of them usable for a discount now.
		/// </summary>
		public int _points = 0;
		public int _points_remise = 0;
		/// <summary>
		/// Switches the form between loyalty clients and all persons: it decides which adapter
		/// query fills the grid and hides the points and social-network boxes.
		/// </summary>
		private bool _toute_personne;
		private ToolStripMenuItem listeCadeauxClientsFidèlesToolStripMenuItem;

		/// <summary>
		/// selection marks the dialog as a client picker, nvo opens it in creation mode, and
		/// toute_personne shows every person rather than loyalty clients only.
		/// </summary>
		public Form_fiche_client_fidele(bool selection, bool nvo, bool toute_personne)
		{
			InitializeComponent();
			// Tri posé une fois la source initialisée (Mono refuse un tri pendant BeginInit).
			BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
			select = selection;
			_nvo = nvo;
			_toute_personne = toute_personne;
			if (_toute_personne)
			{
				Text = "FICHES PERSONNES";
			}
			// In touch mode, when not creating, the list fills the whole 1000-pixel width, so the
			// detail panel is pushed out of view, and the grid gets a larger font and a visible
			// cancel button for tapping.
			if (!nvo && Class_params._tactile)
			{
				Width = 1000;
				splitContainer1.SplitterDistance = Width;
				rech_ultraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
				rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
				annul_ultraButton1.Visible = true;
			}
			// Degraded mode hides the whole toolbar; the create, save, withdraw and add-points
			// routines also refuse to run in that mode.
			if (Class_params._degrade)
			{
				toolStrip2.Visible = false;
			}

		}
		/// <summary>
		/// Reloads the data, applies the permission rules to the toolbar and menu items, clears
		/// every editor and the edit-state flags, and then either starts a creation or puts the
		/// focus on the search box. It runs on Load, on Annuler, and after each successful save,
		/// withdrawal, deletion or point addition.
		/// </summary>
		private void Raz()
		{
			try
			{
				creation = false;
				// Turned off before the fills, so the rows the adapters load are not checked
				// against the dataset's keys and column rules.
				dataSet_clients.EnforceConstraints = false;
				// The permission blocks run in order and later ones override earlier ones. The
				// add-points item is shown to user levels below 3 or to a matching company name or
				// login, then hidden again by the discount rule below, then shown again by the
				// last company and login rule.
				if (Class_user._niveau < 3 || Class_societe._nom_courant.ToUpper().Contains("BOUTIQUEA") || Class_user._login.ToUpper().Contains("VENDEUSE1"))
                {
					ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Visible = true;
                }
                else
                {
					ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Visible = false;
				}
				// In all-persons mode the networks table is never filled, so Charger_infos always
				// finds no match there and leaves the two social-network fields blank.
				if (_toute_personne)
				{
					client_fideleTableAdapter.FillBy_toute_personne(dataSet_clients.client_fidele);
					pts_ultraGroupBox2.Visible = false;
					ultraGroupBox3.Visible = false;
					rech_ultraGrid.DisplayLayout.Bands[0].Columns["cf_code"].Hidden = true;
					rech_ultraGrid.DisplayLayout.Bands[0].Columns["cf_points"].Hidden = true;
				}
				else
				{
					client_fideleTableAdapter.FillBy_points_fidelite(dataSet_clients.client_fidele);
					personne_reseauTableAdapter.Fill(dataSet_clients.personne_reseau);
				}
				// Users above level 4 in a company whose type is not "vetement" lose delete and
				// the list, print, export and justification tools. Because the Ctrl+X and Ctrl+P
				// shortcuts check the visibility of their menu items, those shortcuts stop working
				// too.
				if (Class_user._niveau > 4 && Class_societe._type_societe != "vetement")
				{

					SUPPR_toolStripButton1.Visible = false;
					lIsteExcelToolStripMenuItem.Visible = false;
					impressionCarteFidélitéToolStripMenuItem.Visible = false;
					justifiactionDesPointsSurPériodeToolStripMenuItem.Visible = false;
					imprimerctrlPToolStripMenuItem.Visible = false;
					excelctrlXToolStripMenuItem.Visible = false;

				}
				// When both the discount threshold and the points-per-euro setting are positive,
				// users above level 4 lose the whole Outils menu plus delete and modify, so they
				// can only browse, pick and create.
				if (Class_params._seuil_remise > 0 && Class_params._un_pt_euro > 0 && Class_user._niveau > 4)
				{
					toolStripDropDownButton1.Visible = false;
					SUPPR_toolStripButton1.Visible = false;
					modif_toolStripButton.Visible = false;
					ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Visible = false;
					retirerDesPointsToolStripMenuItem.Visible = false;
				}
                if (Class_societe._nom_courant.ToUpper().Contains("BOUTIQUEB") && Class_user._login.ToUpper().Contains("VENDEUSE1"))
                {
					ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Visible = true;
					retirerDesPointsToolStripMenuItem.Visible = true;
				}

				nvo_cli = false;
				nvo_pers = false;
				// Clearing num_cli here means a caller that closes the form by cancelling reads 0,
				// not a previous pick.
				num_cli = 0;
				nom_cli = "";
				modif = false;
				_points = 0;
				_points_remise = 0;
				id_ultraLabel.Text = "";
				nom_ultraTextEditor.Text = "";
				prenom_ultraTextEditor.Text = "";
				adr1_ultraTextEditor3.Text = "";
				adr2_ultraTextEditor2.Text = "";
				cpost_ultraMaskedEdit3.Text = "";
				ville_ultraTextEditor7.Text = "";
				tel_ultraMaskedEdit1.Text = "";
				gsm_ultraMaskedEdit2.Text = "";
				fax_ultraMaskedEdit4.Text = "";
				email_ultraTextEditor1.Text = "";
				// Index 0 is the first civility item, so a cleared form still has a civility
				// chosen and passes the check in Enregistrer.
				civ_comboBox1.SelectedIndex = 0;
				naissance_ultraDateTimeEditor1.Value = null;
				fb_ultraTextEditor1.Text = "";
				twit_ultraTextEditor2.Text = "";
				code_ultraTextEditor1.Text = "";
				enr_toolStripButton.Visible = false;
				enr_toolStripButton.Enabled = false;
				modif_toolStripButton.Visible = true;
				modif_toolStripButton.Enabled = true;
				nvo_toolStripButton.Enabled = true;
				nvo_toolStripButton.Visible = true;
				refus_checkBox1.Checked = false;
				anonyme_checkBox1.Checked = false;
				// Putting the preset name into the search box fires its TextChanged handler, so
				// the grid is filtered by it straight away.
				if (nom_recherche != "")
				{
					recherche_ultraTextEditor.Text = nom_recherche;
				}
				else
				{
					recherche_ultraTextEditor.Text = "";
				}
				rech_prenom_ultraTextEditor1.Text = "";
				// Creation mode for a picker dialog: the list is emptied when there is nothing to
				// search for, and on touch screens the list panel shrinks to one pixel so the
				// entry fields take the screen.
				if (select && _nvo)
				{
					if (recherche_ultraTextEditor.Text.Trim().Length == 0 && cacherListe == true)
                    {
						// "1=2" is never true, so the binding source shows no rows until the user
						// types a search.
						clientfideleBindingSource.Filter = "1=2";
					}
					if (_tactile)
					{
						splitContainer1.SplitterDistance = 1;
					}
					Nvo();
				}
				else
				{
					recherche_ultraTextEditor.Focus();

					if (recherche_ultraTextEditor.Text.Trim().Length == 0 && cacherListe == true)
					{
						clientfideleBindingSource.Filter = "1=2";
					}
				}
				// When the company does not sell to loyalty clients by phone lookup, the phone
				// search box and its label are hidden.
				if (!societe_parametres.FormParamsDivers.vente_fidel_tel)
                {
					ultraLabel19.Visible = telultraTextEditor1.Visible = false;
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Public entry point for a caller that wants to open the list pre-filtered by a name
		/// prefix. Storing the name in nom_recherche lets the next Raz put it back into the search
		/// box.
		/// </summary>
		public void Chercher_nom(string nom)
		{
			try
			{
				nom_recherche = nom;
				clientfideleBindingSource.Sort = "pers_nom asc, pers_prenom asc";
				// Quotes are doubled so a name such as O'Neil stays a valid string literal in the
				// row-filter expression; a null name becomes an empty prefix, which matches every
				// name.
				clientfideleBindingSource.Filter = " pers_nom like '" + (nom ?? "").Replace("'", "''") + "%'";
				if (rech_ultraGrid.Rows.Count > 0)
				{
					// Activating the first match fires AfterRowActivate, which loads that client
					// into the editors.
					rech_ultraGrid.Rows[0].Activate();
				}

			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// rechercher un client par son nom, son prénom ou son code
		/// </summary>
		private void Rechercher()
		{
			try
			{
				string filtre = "";
				if (recherche_ultraTextEditor.Text.Trim().Length > 0)
				{
					// Matches rows whose client column contains the typed text and whose first
					// name starts with the first-name text, or whose code equals the typed text
					// exactly. For example, "dup" with an empty first name keeps clients
					// containing "dup" (first name like '%' matches all) and a client whose code
					// is "dup".
					filtre = " (client like '%" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%' and pers_prenom like '" + rech_prenom_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%') or cf_code='" + recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "'";
				}
				// An empty name box gives an empty filter, which lists every row even if a first
				// name was typed.
				clientfideleBindingSource.Filter = filtre;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void FiltrerTel()
        {
			try
			{
				string filtre = "";
				if (telultraTextEditor1.Text.Trim().Length > 0)
				{
					// Substring match on either the fixed phone or the mobile column, so "0612"
					// finds it anywhere in either number.
					filtre = "  pers_tel like '%" + telultraTextEditor1.Text.Trim().Replace("'", "''") + "%' or pers_gsm like '%" + telultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
				}
				clientfideleBindingSource.Filter = filtre;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void FiltrerNaiss()
		{
			try
			{
				string filtre = "";
				if (naissultraTextEditor2.Text.Trim().Length > 0)
				{
					// The date column is converted to its text form inside the filter expression,
					// so a partial entry such as a year keeps every row whose date text contains
					// it.
					filtre = "   convert(pers_date_naiss, 'System.String') like '%" + naissultraTextEditor2.Text.Trim().Replace("'", "''") + "%'";
				}
				clientfideleBindingSource.Filter = filtre;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Switches the loaded record into edit mode. The check on the modify button means nothing
		/// happens while that button is disabled, for example during a creation.
		/// </summary>
		private void Modifier()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
					return;
				}
				// Only one record can be edited or created at a time; the same guard protects Nvo
				// and Supprimer.
				if (modif || nvo_cli || nvo_pers)
				{
					MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en modifier une autre avant d'avoir validé ou annulé les modifs en cours ! ");
					return;
				}
				if (modif_toolStripButton.Enabled == true)
				{
					modif = true;
					enr_toolStripButton.Visible = true;
					enr_toolStripButton.Enabled = true;
					modif_toolStripButton.Visible = false;
					modif_toolStripButton.Enabled = false;
					nvo_toolStripButton.Enabled = false;
					nvo_toolStripButton.Visible = false;
					civ_comboBox1.Focus();

				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Starts a new record. Both creation flags are set, so Enregistrer asks
		/// Class_client_fidele to create both the person and the loyalty client.
		/// </summary>
		private void Nvo()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
					return;
				}
				if (modif || nvo_cli || nvo_pers)
				{
					MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en créer une autre avant d'avoir validé ou annulé les modifs en cours ! ");
					return;
				}
				// If a record is loaded and the form was not opened for creation, Raz clears the
				// editors first, so the new record does not inherit the shown client's fields. In
				// creation mode the fields are already empty from Raz.
				if (!_nvo && id_ultraLabel.Text.Trim().Length > 0)
				{
					Raz();
				}
				nvo_cli = true;
				nvo_pers = true;
				enr_toolStripButton.Visible = true;
				enr_toolStripButton.Enabled = true;
				modif_toolStripButton.Visible = false;
				modif_toolStripButton.Enabled = false;
				nvo_toolStripButton.Enabled = false;
				nvo_toolStripButton.Visible = false;
				this.ActiveControl = civ_comboBox1;
				civ_comboBox1.Focus();

			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Copies the active grid row into the editors and the points labels. It runs after each
		/// row activation, and does nothing while an edit or creation is in progress, so browsing
		/// cannot overwrite unsaved input.
		/// </summary>
		private void Charger_infos()
		{
			try
			{
				if (modif || nvo_cli || nvo_pers)
				{
					return;
				}
				if (rech_ultraGrid.ActiveRow != null)
				{
					// pers_civ is stored one-based and the combo is zero-based: a stored 2 selects
					// index 1, "Madame", and Enregistrer writes SelectedIndex + 1 back.
					civ_comboBox1.SelectedIndex = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_civ"].Value) - 1;
					id_ultraLabel.Text = rech_ultraGrid.ActiveRow.Cells["pers_id"].Value.ToString();
					// For rows whose pers_effacer flag is "O", InitializeRow has already replaced
					// these cells, so such a record loads as ANONYME.
					nom_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString();
					prenom_ultraTextEditor.Text = rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString();
					adr1_ultraTextEditor3.Text = rech_ultraGrid.ActiveRow.Cells["pers_adr1"].Value.ToString();
					adr2_ultraTextEditor2.Text = rech_ultraGrid.ActiveRow.Cells["pers_adr2"].Value.ToString();
					cpost_ultraMaskedEdit3.Text = rech_ultraGrid.ActiveRow.Cells["pers_cpost"].Value.ToString();
					ville_ultraTextEditor7.Text = rech_ultraGrid.ActiveRow.Cells["pers_bdis"].Value.ToString();
					tel_ultraMaskedEdit1.Text = rech_ultraGrid.ActiveRow.Cells["pers_tel"].Value.ToString();
					gsm_ultraMaskedEdit2.Text = rech_ultraGrid.ActiveRow.Cells["pers_gsm"].Value.ToString();
					fax_ultraMaskedEdit4.Text = rech_ultraGrid.ActiveRow.Cells["pers_fax"].Value.ToString();
					email_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["pers_email"].Value.ToString();
					naissance_ultraDateTimeEditor1.Value = rech_ultraGrid.ActiveRow.Cells["pers_date_naiss"].Value.ToString();
					actuels_pts_ultraLabel7.Text = rech_ultraGrid.ActiveRow.Cells["cf_points"].Value.ToString();

					cum_pts_ultraLabel3.Text = rech_ultraGrid.ActiveRow.Cells["cf_cumul_points"].Value.ToString();

					code_ultraTextEditor1.Text = rech_ultraGrid.ActiveRow.Cells["cf_code"].Value.ToString();
					// Social-network fields come from the first personne_reseau row for this
					// person, and are left blank when there is none or when the person is
					// anonymised.
					if (dataSet_clients.personne_reseau.Select("pr_pers=" + rech_ultraGrid.ActiveRow.Cells["pers_id"].Value.ToString()).Length > 0 && rech_ultraGrid.ActiveRow.Cells["pers_effacer"].Value.ToString() != "O")
                    {
						fb_ultraTextEditor1.Text = dataSet_clients.personne_reseau.Select("pr_pers=" + rech_ultraGrid.ActiveRow.Cells["pers_id"].Value.ToString())[0]["pr_facebook"].ToString();
						twit_ultraTextEditor2.Text = dataSet_clients.personne_reseau.Select("pr_pers=" + rech_ultraGrid.ActiveRow.Cells["pers_id"].Value.ToString())[0]["pr_twitter"].ToString();
					}
                    else
                    {
						fb_ultraTextEditor1.Text = "";
						twit_ultraTextEditor2.Text = "";
					}
					if (rech_ultraGrid.ActiveRow.Cells["pers_refus"].Value.ToString() == "O")
                    {
						refus_checkBox1.Checked = true;
                    }
                    else
                    {
						refus_checkBox1.Checked = false;
					}

				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Validates the editors, fills a Class_client_fidele and calls its Enregistrer. Every
		/// refusal returns before anything is written, so the form stays in its edit state and the
		/// user can correct the input.
		/// </summary>
		private void Enregistrer()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
					return;
				}
				// An empty id also lets a save through without pressing Nouveau first: typing into
				// the cleared form and pressing Ctrl+S creates a new person.
				if (enr_toolStripButton.Enabled || id_ultraLabel.Text.Trim().Length == 0)
				{
					// An empty id means a new person. The flag is kept local, so a refused save
					// leaves the form flags as they were.
					bool creer_pers = nvo_pers;
					if (id_ultraLabel.Text.Trim().Length == 0)
					{
						creer_pers = true;
					}
					Class_client_fidele clifid = new Class_client_fidele(creer_pers, nvo_cli, _toute_personne);
					// When editing, or when the person already exists, the id from the label
					// identifies the row to update.
					if (modif || !creer_pers)
					{
						clifid.pers_id = Convert.ToInt32(id_ultraLabel.Text);
					}

					// Apostrophes are replaced by spaces in the name, first name, addresses and
					// town before they are stored; email, phones and social fields are stored as
					// typed.
					clifid.nom = nom_ultraTextEditor.Text.Replace("'", " ");
					if (clifid.nom.Trim() == "")
					{
						MessageBox.Show("Vous devez au moins saisir un nom pour votre client ! Enregistrement annulé...");
						return;
					}
					if (civ_comboBox1.SelectedItem == null)
					{
						MessageBox.Show("Vous devez saisir la civilité ! Enregistrement annulé...");
						return;
					}
					// A company setting can require contact data: at least one of the two phone
					// editors must hold 10 or more characters, and the code must have at least 3.
					if (societe_parametres.FormParamsDivers.fid_force_tel_code)
                    {
						if (tel_ultraMaskedEdit1.Text.Length < 10 && gsm_ultraMaskedEdit2.Text.Length < 10)
						{
							MessageBox.Show("Vous devez saisir un numéro de téléphone ! Enregistrement annulé...");
							return;
						}
						if (code_ultraTextEditor1.Text.Length < 3)
						{
							MessageBox.Show("Vous devez saisir un code ! Enregistrement annulé...");
							return;
						}
					}

					clifid.civ = (civ_comboBox1.SelectedIndex + 1).ToString();
					clifid.prenom = prenom_ultraTextEditor.Text.Replace("'", " ");
					clifid.adr1 = adr1_ultraTextEditor3.Text.Replace("'", " ");
					clifid.adr2 = adr2_ultraTextEditor2.Text.Replace("'", " ");
					clifid.tel = tel_ultraMaskedEdit1.Text;
					clifid.gsm = gsm_ultraMaskedEdit2.Text;
					clifid.fax = fax_ultraMaskedEdit4.Text;
					// An empty postcode editor leaves cpost at whatever Class_client_fidele starts
					// with, rather than converting an empty string.
					if (cpost_ultraMaskedEdit3.Text != "")
					{
						clifid.cpost = Convert.ToInt32(cpost_ultraMaskedEdit3.Text);
					}
					clifid.ville = ville_ultraTextEditor7.Text.Replace("'", " ");
					clifid.email = email_ultraTextEditor1.Text;
					clifid.facebook = fb_ultraTextEditor1.Text.Trim();
					clifid.twitter = twit_ultraTextEditor2.Text.Trim();
					clifid.code = code_ultraTextEditor1.Text.Trim();
					if (naissance_ultraDateTimeEditor1.Value != null)
					{
						// Only the date part is kept; an empty date editor leaves the date unset.
						clifid.date_naiss = naissance_ultraDateTimeEditor1.DateTime.Date;
					}
                    clifid.anonyme = anonyme_checkBox1.Checked;
                    clifid.refus = refus_checkBox1.Checked;

					if (clifid.Enregistrer())
					{
						// For a picker dialog the saved client becomes the result and the dialog
						// closes with OK; otherwise Raz reloads the list so the saved record shows
						// in it.
						if (select)
						{
							nom_cli = nom_ultraTextEditor.Text + " " + prenom_ultraTextEditor.Text;
							num_cli = clifid.pers_id;
							if (nvo_cli)
							{
								creation = true;
							}

							DialogResult = DialogResult.OK;
						}
						else
						{
							Raz();
						}
					}
					else
					{
						MessageBox.Show("Enregistrement annulé ..");
					}
				}
				else
				{
					MessageBox.Show("Vous ne pouvez pas enregistrer la fiche sans avoir choisi de modifier ou de créer.");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Clears everything through Raz, then sets Cancel. On a modal dialog this closes it, and
		/// the caller sees num_cli as 0.
		/// </summary>
		private void  Annuler()
        {
			Raz();
			DialogResult = DialogResult.Cancel;
        }
		
		
		/// <summary>
		/// Returns the active row to the caller: id, trimmed "nom prénom" and, in loyalty mode, the
		/// points. Double-click, Enter in the grid or search box, and a single tap in touch mode
		/// all call it.
		/// </summary>
		private void Selectionner()
		{
			try
			{
				if (rech_ultraGrid.ActiveRow != null)
				{
					num_cli = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value);
					nom_cli = rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim();
                    if (!_toute_personne)
                    {
						// _points_remise starts equal to all current points; Calcul_points_remises
						// may then lower it to the points old enough to use, and warns about
						// points close to expiry.
						_points = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["cf_points"].Value);
						_points_remise = _points;
						Calcul_points_remises();
					}
					
					DialogResult = DialogResult.OK;
					// Clearing the preset name means the next Raz opens with an empty search box.
					nom_recherche = "";
				}
				else
				{
					MessageBox.Show("Aucun client sélectionné");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Only reveals the hidden withdrawal panel; the withdrawal itself happens in
		/// Enregistrer_retrait when Valider is pressed.
		/// </summary>
		private void Retirer()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
					return;
				}
				pts_panel1.Visible = true;
				pts_ultraMaskedEdit1.Focus();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Takes points off the active client. The balance is decremented and a negative movement
		/// is logged in the same transaction, so either both writes happen or neither does.
		/// </summary>
		private void Enregistrer_retrait()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
					return;
				}
				// Negative input is refused; zero passes this check. The upper bound is the
				// current-points label loaded from the active row, so 120 shown points let at most
				// 120 be withdrawn.
				if (pts_ultraMaskedEdit1.Value == null || Convert.ToInt32(pts_ultraMaskedEdit1.Value) < 0)
				{
					MessageBox.Show("Vous devez entrer un nombre de points positif a retirer !");
					pts_ultraMaskedEdit1.Focus();
					return;
				}
				if (Convert.ToInt32(pts_ultraMaskedEdit1.Value) > Convert.ToInt32(actuels_pts_ultraLabel7.Text))
				{
					MessageBox.Show("Vous ne pouvez pas retirer un nombre de points supérieur au nombre de points actuel !");
					pts_ultraMaskedEdit1.Focus();
					return;
				}
				ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				try
				{
					bd.Cmd.Connection.Open();
					bd.Trans = bd.Cmd.Connection.BeginTransaction();
					bd.Cmd.Transaction = bd.Trans;
					ClassBD.ChargerUtilCour(bd, Class_user._id);
					// The client is taken from the active grid row, which is the row loaded into
					// the labels as long as no edit is in progress.
					bd.AjouterParam("@pers_id", Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value));

					bd.Cmd.CommandText = "update client_fidele set cf_points=cf_points-@points where cf_pers=@pers_id ";
					if (pts_ultraMaskedEdit1.Value != null && pts_ultraMaskedEdit1.Value != DBNull.Value)
					{
						bd.AjouterParam("@points", Convert.ToInt32(pts_ultraMaskedEdit1.Value));
						bd.Cmd.ExecuteNonQuery();
						// The movement row stores minus the withdrawn amount, with no till, and
						// the reason 'retrait'. Calcul_points_remises sums these negative rows.
						bd.Cmd.CommandText = "insert into points_fidelite " +
							" (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison)" +
							" values (@pers_id,@v_date,-@points,@v_util,null,null,'retrait') ";
						bd.AjouterParam("@v_date", DateTime.Now);
						bd.AjouterParam("@v_util", Class_user._id);
						bd.Cmd.ExecuteNonQuery();
					}
					bd.Trans.Commit();
					bd.Cmd.Connection.Close();

					// The label is updated locally, e.g. 120 - 30 = 90, and then Raz reloads the
					// grid from the database.
					actuels_pts_ultraLabel7.Text = (Convert.ToInt32(actuels_pts_ultraLabel7.Text) - Convert.ToInt32(pts_ultraMaskedEdit1.Value)).ToString();
					pts_ultraMaskedEdit1.Value = null;
					MessageBox.Show("Enregistrement effectué avec succès!");
					Raz();

				}
				catch (System.Data.Common.DbException bde)
				{
					bd.Trans.Rollback();
					bd.Cmd.Connection.Close();
					ClassErreur.Erreur(bde.ToString(), Class_societe._nom_courant + " " + Program.maj);
				}
				catch (Exception ex)
				{
					ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				}
				finally
				{
					// fermeture de la bdd
					bd.Cmd.Connection.Close();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Deletes the active client after a Yes/No confirmation. Rows in personne_reseau and
		/// client_fidele that refer to the person are deleted before the personne row, all in one
		/// transaction.
		/// </summary>
		private void Supprimer()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
					return;
				}
				if (modif || nvo_cli || nvo_pers)
				{
					MessageBox.Show("Il y a déjà une fiche en cours de modification ou de création.\nVous ne pouvez en supprimer une autre avant d'avoir validé ou annulé les modifs en cours ! ");
					return;
				}
				// Exactly one selected row is required; the confirmation text and the id are then
				// read from the active row.
				if (rech_ultraGrid.Selected.Rows.Count == 1)
				{
					DialogResult rep;
					rep = MessageBox.Show("Êtes vous sur(e) de vouloir supprimer le client : " + rech_ultraGrid.ActiveRow.Cells["client"].Value.ToString() + " code : " + rech_ultraGrid.ActiveRow.Cells["cf_code"].Text, "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo);
					if (rep == DialogResult.Yes)
					{
						ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
						try
						{
							bd.Cmd.Connection.Open();
							bd.Trans = bd.Cmd.Connection.BeginTransaction();
							bd.Cmd.Transaction = bd.Trans;
							ClassBD.ChargerUtilCour(bd, Class_user._id);
							bd.AjouterParam("@pers_id", Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value)); 
							bd.Cmd.CommandText = "delete from personne_reseau where pr_pers=@pers_id ";
							bd.Cmd.ExecuteNonQuery();
							bd.Cmd.CommandText = "delete from client_fidele where cf_pers=@pers_id ";
							bd.Cmd.ExecuteNonQuery();
							bd.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
							bd.Cmd.ExecuteNonQuery();
							bd.Trans.Commit();
							bd.Cmd.Connection.Close();
							MessageBox.Show("Suppression effectuée avec succès!");
							Raz();

						}
						catch (System.Data.Common.DbException bde)
						{
							bd.Trans.Rollback();
							bd.Cmd.Connection.Close();
							ClassErreur.Erreur(bde.ToString(), Class_societe._nom_courant + " " + Program.maj);
						}
						catch (Exception ex)
						{
							ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
						}
						finally
						{
							// fermeture de la bdd
							bd.Cmd.Connection.Close();
						}
					}
				}
				else
				{
					MessageBox.Show("Vous devez sélectionner un client a supprimer !");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// The tool windows opened below become MDI children when this form is one itself, so they
		/// stay inside the same main window.
		/// </summary>
		private void Liste_excel()
		{
			try
			{
				Form_liste_excel_contacts frm = new Form_liste_excel_contacts();
				if (!frm.IsDisposed && MdiParent != null)
				{
					frm.MdiParent = MdiParent;
				}
				frm.Show();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void Cartes_fidelite()
		{
			try
			{
				Form_impression_cartes_fidelite frm = new Form_impression_cartes_fidelite();
				if (!frm.IsDisposed && MdiParent != null)
				{
					frm.MdiParent = MdiParent;
				}
				frm.Show();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void Justif_points_cli()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de justification possible en mode dégradé !");
					return;
				}
				// Opens the points history of the active row's client, passing its id and display
				// name.
				Form_justif_pt_fidel_cli frm = new Form_justif_pt_fidel_cli(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value), rech_ultraGrid.ActiveRow.Cells["client"].Value.ToString());
				if (!frm.IsDisposed && MdiParent != null)
				{
					frm.MdiParent = MdiParent;
				}
				frm.Show();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void Justif_points()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou justification possible en mode dégradé !");
					return;
				}
				Form_justif_points_fideles frm = new Form_justif_points_fideles();
				if (!frm.IsDisposed && MdiParent != null)
				{
					frm.MdiParent = MdiParent;
				}
				frm.Show();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		private void ListeDesRetraits()
		{
			try
			{
				FormListeRetirPointsCadeaux frm = new FormListeRetirPointsCadeaux();
				if (MdiParent != null)
				{
					frm.MdiParent = MdiParent;
				}
				frm.Show();
				frm.BringToFront();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		private void ListeCadeaux()
        {
			try
			{
				FormListeCadeauxClientsFideles frm = new FormListeCadeauxClientsFideles();
				if (MdiParent != null)
				{
					frm.MdiParent = MdiParent;
				}
				frm.Show();
				frm.BringToFront();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Prints the grid as it is currently filtered. The phone, mobile and points columns are
		/// shown only while the print dialog and printing run, and hidden again afterwards.
		/// </summary>
		private void Imprimer()
		{
			try
			{
				if (rech_ultraGrid.Rows.Count == 0)
				{
					return;
				}
				// Page margins use the .NET unit of hundredths of an inch, so 40 gives 0.4 inch on
				// each side.
				int marge = 40;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
				ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
				ultraGridPrintDocument1.DocumentName = Text;
				Affiche_colonnes();
				ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
				ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
				ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
				printDialog1.Document = ultraGridPrintDocument1;
				if (printDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraGridPrintDocument1.Print();
				}
				// Cacher_colonnes also hides the points column, so after printing it stays hidden
				// even though the designer shows it at first.
				Cacher_colonnes();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Exports the filtered grid to an .xlsx file named after the form title, with the same
		/// temporary display of the phone and points columns as printing.
		/// </summary>
		private void Excel()
		{
			try
			{
				Affiche_colonnes();
				// Slashes are replaced because they cannot appear in a file name.
				saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					// Formula export is off, so the file holds the computed values, not the
					// calc-manager formulas.
					ultraGridExcelExporter1.ExportFormulas = false;
					ultraGridExcelExporter1.Export(this.rech_ultraGrid, saveFileDialog1.FileName);
				}
				Cacher_colonnes();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// The column keys here must match the band columns declared in InitializeComponent; an
		/// unknown key throws and is reported.
		/// </summary>
		private void Affiche_colonnes()
		{
			try
			{
				rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_tel"].Hidden = false;
				rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_gsm"].Hidden = false;
				rech_ultraGrid.DisplayLayout.Bands[0].Columns["cf_points"].Hidden = false;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		private void Cacher_colonnes()
		{
			try
			{
				rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_tel"].Hidden = true;
				rech_ultraGrid.DisplayLayout.Bands[0].Columns["pers_gsm"].Hidden = true;
				rech_ultraGrid.DisplayLayout.Bands[0].Columns["cf_points"].Hidden = true;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Opens the add-points dialog for the active client, which must also be selected. On OK,
		/// Raz reloads the grid so the new balance shows.
		/// </summary>
		private void Ajout_points()
		{
			try
			{
				if (Class_params._degrade)
				{
					MessageBox.Show("Pas de création ou modification possible en mode dégradé !");
					return;
				}
				if(rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
					Form_ajout_point_fidele frm = new Form_ajout_point_fidele(
						Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["pers_id"].Value),
						rech_ultraGrid.ActiveRow.Cells["pers_nom"].Value.ToString().Trim() + " " + rech_ultraGrid.ActiveRow.Cells["pers_prenom"].Value.ToString().Trim(),
						Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["cf_points"].Value)
						);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
						Raz();
                    }
                }
                else
                {
					MessageBox.Show("Vous devez d'abord sélectionner un client !");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		/// <summary>
		/// Works out how many of the picked client's points are usable for a discount now, and
		/// warns when some are close to expiry. Both parts use a ClassBD connection that each opens
		/// and closes on its own.
		/// </summary>
		private void Calcul_points_remises()
		{
			try
			{
				ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
				// With a waiting period set, only positive, not-expired movements dated before the
				// cut-off count, plus every not-expired negative movement. With 3 days and today
				// on 10 June, the cut-off is 8 June, so points earned on 7 June or before count;
				// 150 such points and -40 of withdrawals give 110.
				if(Class_params._pts_util_apres_jours > 0)
                {
					try
					{
						cbd.Cmd.Connection.Open();
						cbd.AjouterParam("@pers", num_cli);
						cbd.AjouterParam("@date", DateTime.Today.AddDays(-(Class_params._pts_util_apres_jours - 1)));
						cbd.Cmd.CommandText = "select (case when sum(pf_points) is null then 0 else sum(pf_points) end)+  (select case when sum(pf_points) is null then 0 else sum(pf_points) end  from points_fidelite as pf2 where  pf2.pf_client=@pers and pf2.pf_points<0 and pf2.pf_perime is null)  from points_fidelite as pf1  where pf_client=@pers and pf1.pf_date<@date and pf1.pf_points>0 and pf1.pf_perime is null ";
						_points_remise = Convert.ToInt32(cbd.Cmd.ExecuteScalar());
					}
					catch (Exception ex)
					{
						ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
					}
					finally
					{
						cbd.Cmd.Connection.Close();
					}
				}
				else
                {
					// With no waiting period, every current point can be used.
					_points_remise = _points;

				}
				// Same sum as above with the expiry cut-off dati. For example, 200 old points
				// against 150 of withdrawals leave 50, which are reported as expiring within the
				// alert window; a zero or negative result gives no warning.
				if(Class_params._delai_peremption_pts_mois > 0)
                {
					try
					{
						cbd.Cmd.Connection.Open();
						cbd.AjouterParam("@client", num_cli);
						DateTime date_peremption = DateTime.Today;
						date_peremption = date_peremption.AddMonths(-Class_params._delai_peremption_pts_mois);
						// dati is the cut-off for points that will expire within the alert window.
						// With a 12-month delay, 15 alert days and today on 10 June, date_peremption is 10
						// June of the previous year and dati is 25 June of the previous year.
						// Points earned before dati will expire within the next 15 days.
						DateTime dati = date_peremption.AddDays(Class_params._alerte_fin_points_jours);
						cbd.AjouterParam("@dati", dati);
						cbd.Cmd.CommandText = "select  (case when sum(pf_points) is null then 0 else sum(pf_points) end ) + (select case when sum(pf_points) is null then 0 else sum(pf_points) end  from points_fidelite as pf2 where  pf2.pf_client=@client and pf2.pf_points<0 and pf2.pf_perime is null)  from points_fidelite as pf1   where pf1.pf_date<@dati and pf1.pf_points>0 and pf1.pf_client=@client and pf1.pf_perime is null";
						int pts_perim = Convert.ToInt32(cbd.Cmd.ExecuteScalar());
						if(pts_perim > 0)
                        {
							MessageBox.Show("Attention !!! ce client va avoir : " + pts_perim.ToString() + " points périmés avant le : " + DateTime.Today.AddDays(Class_params._alerte_fin_points_jours).ToShortDateString(), "POINTS BIENTOT PERIMES");
						}
					}
					catch (Exception ex)
					{
						ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
					}
					finally
					{
						cbd.Cmd.Connection.Close();
					}
				}
				
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		private void Annifs()
		{
            try
            {
				Form_VISU_ANNIVERSAIRES frm = new Form_VISU_ANNIVERSAIRES();
                if (!frm.IsDisposed)
                {
                    if (MdiParent != null)
                    {
						frm.MdiParent = MdiParent;
                    }
					frm.Show();
                }
            }
            catch (Exception ex)
            {
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}
		
		/// <summary>
		/// Loading the form runs the first Raz, which fills the grid and sets up the toolbar.
		/// </summary>
		private void Form_fiche_cliisseur_Load(object sender, EventArgs e)
		{
			Raz();
		}
		/// <summary>
		/// KeyPreview on the form sends keys here first. Escape cancels; Ctrl+M, N and S modify,
		/// create and save; Ctrl+X and Ctrl+P export and print only while their menu items are
		/// visible.
		/// </summary>
		private void Form_fiche_cliisseur_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Annuler();
			}
			else
			{
				if (e.Control)
				{

					if (e.KeyCode == Keys.M)
					{
						Modifier();
					}
					else
					{
						if (e.KeyCode == Keys.N)
						{
							Nvo();
						}
						else
						{
							if (e.KeyCode == Keys.S)
							{
								Enregistrer();
							}
							else
							{
								if (e.KeyCode == Keys.X && excelctrlXToolStripMenuItem.Visible)
								{
									Excel();
								}
								else
								{
									if (e.KeyCode == Keys.P && imprimerctrlPToolStripMenuItem.Visible)
									{
										Imprimer();
									}
								}
							}
						}
					}
				}
			}

		}
		/// <summary>
		/// Shared by most detail editors: Enter moves to the next field in tab order, so keyboard
		/// entry runs from field to field.
		/// </summary>
		private void Nom_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SendKeys.Send("{TAB}");
			}
		}
		private void Modif_toolStripButton_Click(object sender, EventArgs e)
		{
			Modifier();
		}
		private void Nvo_toolStripButton_Click(object sender, EventArgs e)
		{
			Nvo();
		}
		private void Enr_toolStripButton_Click(object sender, EventArgs e)
		{
			Enregistrer();
		}
		private void Annul_toolStripButton1_Click(object sender, EventArgs e)
		{
			Annuler();
		}

		private void Recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
		{
			Rechercher();
		}

		/// <summary>
		/// Activating a row also selects it, so the checks in Supprimer and Ajout_points pass for
		/// the row under the cursor, and then loads it into the editors.
		/// </summary>
		private void Rech_ultraGrid_AfterRowActivate(object sender, EventArgs e)
		{
			if (rech_ultraGrid.ActiveRow != null)
			{
				rech_ultraGrid.ActiveRow.Selected = true;
				Charger_infos();
			}
		}

		/// <summary>
		/// Shared by the name and first-name search boxes. Up and Down move the grid's active row,
		/// wrapping from last to first and from first to last, without leaving the box; Enter picks
		/// the active row.
		/// </summary>
		private void Recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Down)
				{
					e.SuppressKeyPress = true;
					if (rech_ultraGrid.ActiveRow.Index < rech_ultraGrid.Rows.Count - 1)
					{
						rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index + 1];
					}
					else
					{
						rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
					}
				}
				else
				{
					if (e.KeyCode == Keys.Up)
					{
						e.SuppressKeyPress = true;
						if (rech_ultraGrid.ActiveRow.Index > 0)
						{
							rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index - 1];
						}
						else
						{
							rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.Rows.Count - 1];
						}
					}
					else
					{
						if (e.KeyCode == Keys.Return)
						{
							Selectionner();
						}
					}

				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}

		}

		/// <summary>
		/// Bound to both VisibleChanged and Activated. It puts the cursor in the search box, or in
		/// the civility box in creation mode, and in touch mode moves the form to the top-left
		/// corner and starts the on-screen keyboard unless the company disabled it.
		/// </summary>
		private void Form_fiche_client_credit_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				if (!_nvo)
				{
					this.ActiveControl = recherche_ultraTextEditor;
				}
				else
				{
					this.ActiveControl = civ_comboBox1;
				}
				if (_tactile || Class_params._tactile)
				{
					Top = 0;
					Left = 0;
					if (!societe_parametres.FormParamsDivers.tactile_sans_clavier)
					{
						Class_constantes.lancer_thread_clavier(false);
					}
				}
			}
		}

		private void Rech_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
			Selectionner();
		}

		private void Rech_ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			Selectionner();
		}

		private void Rech_ultraGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && rech_ultraGrid.ActiveRow != null)
			{
				Selectionner();
			}
		}

		/// <summary>
		/// In touch mode a single tap on a cell picks the client, since double-clicks are awkward
		/// on a touch screen.
		/// </summary>
		private void Rech_ultraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			try
			{
				if (_tactile || Class_params._tactile)
				{
					Selectionner();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Annul_ultraButton1_Click(object sender, EventArgs e)
		{
			Annuler();
		}

		/// <summary>
		/// Enter in the second social-network field jumps to the code field, which sits in another
		/// group box.
		/// </summary>
		private void Twit_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					code_ultraTextEditor1.Focus();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void RetirerDesPointsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Retirer();
		}

		private void Valid_ultraButton1_Click(object sender, EventArgs e)
		{
			Enregistrer_retrait();
		}

		private void SUPPR_toolStripButton1_Click(object sender, EventArgs e)
		{
			Supprimer();
		}

		private void Excel_toolStripButton1_Click(object sender, EventArgs e)
		{
			Liste_excel();
		}

		private void LIsteExcelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Liste_excel();
		}

		private void ImpressionCarteFidélitéToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Cartes_fidelite();
		}

		private void JusitfPointsClientSélectionnéToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Justif_points_cli();
		}

		private void JustifiactionDesPointsSurPériodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Justif_points();
		}

		private void AjouterDesPointsAuClientSélectionnéToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Ajout_points();
		}

		private void ImprimerctrlPToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Imprimer();
		}

		private void ExcelctrlXToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Excel();
		}

		private void AnniversairesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Annifs();
		}

        private void TelultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
			FiltrerTel();
        }

        private void NaissultraTextEditor2_TextChanged(object sender, EventArgs e)
        {
			FiltrerNaiss();
        }

        /// <summary>
        /// Opens the personal-information printout for the loaded person, passing its id and the
        /// letter "C"; it requires a loaded id.
        /// </summary>
        private void EditerFicheInfoPersoToolStripMenuItem_Click(object sender, EventArgs e)
        {
			try
			{
				if (id_ultraLabel.Text.Trim().Length > 0)
				{
					BraleZo.ComptaPaye.DIVERS.FormImpressionPersonne frm = new BraleZo.ComptaPaye.DIVERS.FormImpressionPersonne(Convert.ToInt32(id_ultraLabel.Text.Trim()), "C");
					frm.ShowDialog();
                }
                else
                {
					MessageBox.Show("Vous devez sélectionner un client !");
                }
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

        /// <summary>
        /// Runs as each grid row is set up: rows whose pers_effacer is "O" have their personal
        /// cells overwritten with ANONYME, a 0 postcode and no birth date, so neither the grid nor
        /// the editors show the stored data.
        /// </summary>
        private void Rech_ultraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
			try
			{
				if (e.Row.Cells["pers_effacer"].Text.ToUpper() == "O")
                {
					e.Row.Cells["pers_nom"].Value = "ANONYME";
					e.Row.Cells["pers_prenom"].Value = "ANONYME";
					e.Row.Cells["pers_adr1"].Value = "ANONYME";
					e.Row.Cells["pers_adr2"].Value = "ANONYME";
					e.Row.Cells["pers_cpost"].Value = 0;
					e.Row.Cells["pers_bdis"].Value = "ANONYME";
					e.Row.Cells["pers_tel"].Value = "ANONYME";
					e.Row.Cells["pers_gsm"].Value = "ANONYME";
					e.Row.Cells["pers_fax"].Value = "ANONYME";
					e.Row.Cells["pers_email"].Value = "ANONYME";
					e.Row.Cells["pers_date_naiss"].Value = DBNull.Value;
				}
				
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
        }

        private void ListeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem_Click(object sender, EventArgs e)
        {
			ListeDesRetraits();
		}

        private void ListeCadeauxClientsFidèlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
			ListeCadeaux();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: a search panel on the left with the grid bound through
		/// clientfideleBindingSource to dataSet_clients, and stacked identity, contact,
		/// social-network and points group boxes on the right. The grid's column keys are the ones
		/// the code-behind reads. The binding source's "client asc" sort is set only after its
		/// EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_client_fidele));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("client_fidele", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_civ");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_gsm");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_fax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_email");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_cpost");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_BDIS");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_pays");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_date_naiss");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_lieu_naiss");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_cumul_points");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_points");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("client");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cf_date_impr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_effacer");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_refus");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pr_facebook");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pr_twitter");
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.retirerDesPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lIsteExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.impressionCarteFidélitéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.jusitfPointsClientSélectionnéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.justifiactionDesPointsSurPériodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imprimerctrlPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.excelctrlXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ajouterDesPointsAuClientSélectionnéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.anniversairesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editerFicheInfoPersoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
			this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.SUPPR_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.naissultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.telultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.rech_prenom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.annul_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
			this.clientfideleBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dataSet_clients = new BraleZo.GestionCommerciale.datasets.DataSet_clients();
			this.pts_ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.anonyme_checkBox1 = new System.Windows.Forms.CheckBox();
			this.refus_checkBox1 = new System.Windows.Forms.CheckBox();
			this.code_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.pts_panel1 = new System.Windows.Forms.Panel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.pts_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.actuels_pts_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.cum_pts_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.twit_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.fb_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.naissance_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.cpost_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.email_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.fax_ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.gsm_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.tel_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ville_ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.adr1_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.adr2_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.civ_comboBox1 = new System.Windows.Forms.ComboBox();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.prenom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.id_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.nom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.client_fideleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters.client_fideleTableAdapter();
			this.listeCadeauxClientsFidèlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.naissultraTextEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.telultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rech_prenom_ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientfideleBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pts_ultraGroupBox2)).BeginInit();
			this.pts_ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).BeginInit();
			this.pts_panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.twit_ultraTextEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fb_ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.naissance_ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
			this.produit_ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip2
			// 
			this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.modif_toolStripButton,
			this.nvo_toolStripButton,
			this.toolStripDropDownButton1,
			this.enr_toolStripButton,
			this.annul_toolStripButton1,
			this.toolStripSeparator1,
			this.SUPPR_toolStripButton1});
			this.toolStrip2.Location = new System.Drawing.Point(2, 2);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new System.Drawing.Size(951, 25);
			this.toolStrip2.TabIndex = 13;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// modif_toolStripButton
			// 
			this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
			this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.modif_toolStripButton.Name = "modif_toolStripButton";
			this.modif_toolStripButton.Size = new System.Drawing.Size(265, 22);
			this.modif_toolStripButton.Text = "Modifier le client sélectionné (ctrl+M)";
			this.modif_toolStripButton.Click += new System.EventHandler(this.Modif_toolStripButton_Click);
			// 
			// nvo_toolStripButton
			// 
			this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
			this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.nvo_toolStripButton.Name = "nvo_toolStripButton";
			this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
			this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
			this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
			this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.retirerDesPointsToolStripMenuItem,
			this.lIsteExcelToolStripMenuItem,
			this.impressionCarteFidélitéToolStripMenuItem,
			this.jusitfPointsClientSélectionnéToolStripMenuItem,
			this.justifiactionDesPointsSurPériodeToolStripMenuItem,
			this.imprimerctrlPToolStripMenuItem,
			this.excelctrlXToolStripMenuItem,
			this.ajouterDesPointsAuClientSélectionnéToolStripMenuItem,
			this.anniversairesToolStripMenuItem,
			this.editerFicheInfoPersoToolStripMenuItem,
			this.listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem,
			this.listeCadeauxClientsFidèlesToolStripMenuItem});
			this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Size = new System.Drawing.Size(72, 22);
			this.toolStripDropDownButton1.Text = "Outils";
			// 
			// retirerDesPointsToolStripMenuItem
			// 
			this.retirerDesPointsToolStripMenuItem.Name = "retirerDesPointsToolStripMenuItem";
			this.retirerDesPointsToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.retirerDesPointsToolStripMenuItem.Text = "Retirer des points";
			this.retirerDesPointsToolStripMenuItem.Click += new System.EventHandler(this.RetirerDesPointsToolStripMenuItem_Click);
			// 
			// lIsteExcelToolStripMenuItem
			// 
			this.lIsteExcelToolStripMenuItem.Name = "lIsteExcelToolStripMenuItem";
			this.lIsteExcelToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.lIsteExcelToolStripMenuItem.Text = "Liste excel pour export orange";
			this.lIsteExcelToolStripMenuItem.Click += new System.EventHandler(this.LIsteExcelToolStripMenuItem_Click);
			// 
			// impressionCarteFidélitéToolStripMenuItem
			// 
			this.impressionCarteFidélitéToolStripMenuItem.Name = "impressionCarteFidélitéToolStripMenuItem";
			this.impressionCarteFidélitéToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.impressionCarteFidélitéToolStripMenuItem.Text = "Impression carte fidélité";
			this.impressionCarteFidélitéToolStripMenuItem.Click += new System.EventHandler(this.ImpressionCarteFidélitéToolStripMenuItem_Click);
			// 
			// jusitfPointsClientSélectionnéToolStripMenuItem
			// 
			this.jusitfPointsClientSélectionnéToolStripMenuItem.Name = "jusitfPointsClientSélectionnéToolStripMenuItem";
			this.jusitfPointsClientSélectionnéToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.jusitfPointsClientSélectionnéToolStripMenuItem.Text = "Justif points client sélectionné";
			this.jusitfPointsClientSélectionnéToolStripMenuItem.Click += new System.EventHandler(this.JusitfPointsClientSélectionnéToolStripMenuItem_Click);
			// 
			// justifiactionDesPointsSurPériodeToolStripMenuItem
			// 
			this.justifiactionDesPointsSurPériodeToolStripMenuItem.Name = "justifiactionDesPointsSurPériodeToolStripMenuItem";
			this.justifiactionDesPointsSurPériodeToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.justifiactionDesPointsSurPériodeToolStripMenuItem.Text = "Justification des points sur période tous clients";
			this.justifiactionDesPointsSurPériodeToolStripMenuItem.Click += new System.EventHandler(this.JustifiactionDesPointsSurPériodeToolStripMenuItem_Click);
			// 
			// imprimerctrlPToolStripMenuItem
			// 
			this.imprimerctrlPToolStripMenuItem.Name = "imprimerctrlPToolStripMenuItem";
			this.imprimerctrlPToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.imprimerctrlPToolStripMenuItem.Text = "Imprimer (ctrl+P)";
			this.imprimerctrlPToolStripMenuItem.Click += new System.EventHandler(this.ImprimerctrlPToolStripMenuItem_Click);
			// 
			// excelctrlXToolStripMenuItem
			// 
			this.excelctrlXToolStripMenuItem.Name = "excelctrlXToolStripMenuItem";
			this.excelctrlXToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.excelctrlXToolStripMenuItem.Text = "Excel (ctrl+X)";
			this.excelctrlXToolStripMenuItem.Click += new System.EventHandler(this.ExcelctrlXToolStripMenuItem_Click);
			// 
			// ajouterDesPointsAuClientSélectionnéToolStripMenuItem
			// 
			this.ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Name = "ajouterDesPointsAuClientSélectionnéToolStripMenuItem";
			this.ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Text = "Ajouter des points au client sélectionné";
			this.ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Visible = false;
			this.ajouterDesPointsAuClientSélectionnéToolStripMenuItem.Click += new System.EventHandler(this.AjouterDesPointsAuClientSélectionnéToolStripMenuItem_Click);
			// 
			// anniversairesToolStripMenuItem
			// 
			this.anniversairesToolStripMenuItem.Name = "anniversairesToolStripMenuItem";
			this.anniversairesToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.anniversairesToolStripMenuItem.Text = "Anniversaires";
			this.anniversairesToolStripMenuItem.Click += new System.EventHandler(this.AnniversairesToolStripMenuItem_Click);
			// 
			// editerFicheInfoPersoToolStripMenuItem
			// 
			this.editerFicheInfoPersoToolStripMenuItem.Name = "editerFicheInfoPersoToolStripMenuItem";
			this.editerFicheInfoPersoToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.editerFicheInfoPersoToolStripMenuItem.Text = "Editer fiche info perso";
			this.editerFicheInfoPersoToolStripMenuItem.Click += new System.EventHandler(this.EditerFicheInfoPersoToolStripMenuItem_Click);
			// 
			// listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem
			// 
			this.listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem.Name = "listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem";
			this.listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem.Text = "Liste des retrait de points et cadeaux associés";
			this.listeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem.Click += new System.EventHandler(this.ListeDesRetraitDePointsEtCadeauxAssociésToolStripMenuItem_Click);
			// 
			// enr_toolStripButton
			// 
			this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
			this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.enr_toolStripButton.Name = "enr_toolStripButton";
			this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
			this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
			this.enr_toolStripButton.Visible = false;
			this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
			// 
			// annul_toolStripButton1
			// 
			this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
			this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.annul_toolStripButton1.Name = "annul_toolStripButton1";
			this.annul_toolStripButton1.Size = new System.Drawing.Size(76, 22);
			this.annul_toolStripButton1.Text = "Annuler";
			this.annul_toolStripButton1.Click += new System.EventHandler(this.Annul_toolStripButton1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// SUPPR_toolStripButton1
			// 
			this.SUPPR_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("SUPPR_toolStripButton1.Image")));
			this.SUPPR_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SUPPR_toolStripButton1.Name = "SUPPR_toolStripButton1";
			this.SUPPR_toolStripButton1.Size = new System.Drawing.Size(221, 22);
			this.SUPPR_toolStripButton1.Text = "Supprimer le client sélectionné";
			this.SUPPR_toolStripButton1.Click += new System.EventHandler(this.SUPPR_toolStripButton1_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(2, 27);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.AutoScroll = true;
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.splitContainer1.Panel1.Controls.Add(this.naissultraTextEditor2);
			this.splitContainer1.Panel1.Controls.Add(this.telultraTextEditor1);
			this.splitContainer1.Panel1.Controls.Add(this.ultraLabel22);
			this.splitContainer1.Panel1.Controls.Add(this.ultraLabel19);
			this.splitContainer1.Panel1.Controls.Add(this.ultraLabel30);
			this.splitContainer1.Panel1.Controls.Add(this.rech_prenom_ultraTextEditor1);
			this.splitContainer1.Panel1.Controls.Add(this.annul_ultraButton1);
			this.splitContainer1.Panel1.Controls.Add(this.ultraLabel21);
			this.splitContainer1.Panel1.Controls.Add(this.recherche_ultraTextEditor);
			this.splitContainer1.Panel1.Controls.Add(this.rech_ultraGrid);
			this.splitContainer1.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.splitContainer1.Panel2.Controls.Add(this.pts_ultraGroupBox2);
			this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox3);
			this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.produit_ultraGroupBox1);
			this.splitContainer1.Size = new System.Drawing.Size(951, 587);
			this.splitContainer1.SplitterDistance = 452;
			this.splitContainer1.SplitterWidth = 2;
			this.splitContainer1.TabIndex = 38;
			// 
			// naissultraTextEditor2
			// 
			this.naissultraTextEditor2.Location = new System.Drawing.Point(198, 94);
			this.naissultraTextEditor2.MaxLength = 25;
			this.naissultraTextEditor2.Name = "naissultraTextEditor2";
			this.naissultraTextEditor2.Size = new System.Drawing.Size(189, 26);
			this.naissultraTextEditor2.TabIndex = 24;
			this.naissultraTextEditor2.TextChanged += new System.EventHandler(this.NaissultraTextEditor2_TextChanged);
			// 
			// telultraTextEditor1
			// 
			this.telultraTextEditor1.Location = new System.Drawing.Point(3, 93);
			this.telultraTextEditor1.MaxLength = 25;
			this.telultraTextEditor1.Name = "telultraTextEditor1";
			this.telultraTextEditor1.Size = new System.Drawing.Size(189, 26);
			this.telultraTextEditor1.TabIndex = 23;
			this.telultraTextEditor1.TextChanged += new System.EventHandler(this.TelultraTextEditor1_TextChanged);
			// 
			// ultraLabel22
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.TextHAlignAsString = "Left";
			this.ultraLabel22.Appearance = appearance1;
			this.ultraLabel22.Location = new System.Drawing.Point(198, 73);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(154, 20);
			this.ultraLabel22.TabIndex = 22;
			this.ultraLabel22.Text = "Date de naissance :";
			// 
			// ultraLabel19
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.TextHAlignAsString = "Left";
			this.ultraLabel19.Appearance = appearance2;
			this.ultraLabel19.Location = new System.Drawing.Point(6, 73);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(106, 20);
			this.ultraLabel19.TabIndex = 21;
			this.ultraLabel19.Text = "Tel :";
			// 
			// ultraLabel30
			// 
			appearance3.BackColor = System.Drawing.Color.Transparent;
			appearance3.TextHAlignAsString = "Left";
			this.ultraLabel30.Appearance = appearance3;
			this.ultraLabel30.Location = new System.Drawing.Point(198, 18);
			this.ultraLabel30.Name = "ultraLabel30";
			this.ultraLabel30.Size = new System.Drawing.Size(106, 20);
			this.ultraLabel30.TabIndex = 20;
			this.ultraLabel30.Text = "Prénom :";
			// 
			// rech_prenom_ultraTextEditor1
			// 
			this.rech_prenom_ultraTextEditor1.Location = new System.Drawing.Point(198, 44);
			this.rech_prenom_ultraTextEditor1.MaxLength = 25;
			this.rech_prenom_ultraTextEditor1.Name = "rech_prenom_ultraTextEditor1";
			this.rech_prenom_ultraTextEditor1.Size = new System.Drawing.Size(173, 26);
			this.rech_prenom_ultraTextEditor1.TabIndex = 17;
			this.rech_prenom_ultraTextEditor1.TextChanged += new System.EventHandler(this.Recherche_ultraTextEditor_TextChanged);
			this.rech_prenom_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Recherche_ultraTextEditor_KeyDown);
			// 
			// annul_ultraButton1
			// 
			this.annul_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.annul_ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
			this.annul_ultraButton1.Location = new System.Drawing.Point(377, -2);
			this.annul_ultraButton1.Name = "annul_ultraButton1";
			this.annul_ultraButton1.Size = new System.Drawing.Size(70, 70);
			this.annul_ultraButton1.TabIndex = 16;
			this.annul_ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.annul_ultraButton1.Visible = false;
			this.annul_ultraButton1.Click += new System.EventHandler(this.Annul_ultraButton1_Click);
			// 
			// ultraLabel21
			// 
			appearance4.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel21.Appearance = appearance4;
			this.ultraLabel21.Location = new System.Drawing.Point(6, 18);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(172, 23);
			this.ultraLabel21.TabIndex = 15;
			this.ultraLabel21.Text = "Recherche /nom :";
			// 
			// recherche_ultraTextEditor
			// 
			this.recherche_ultraTextEditor.Location = new System.Drawing.Point(3, 44);
			this.recherche_ultraTextEditor.MaxLength = 25;
			this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
			this.recherche_ultraTextEditor.Size = new System.Drawing.Size(189, 26);
			this.recherche_ultraTextEditor.TabIndex = 2;
			this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.Recherche_ultraTextEditor_TextChanged);
			this.recherche_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Recherche_ultraTextEditor_KeyDown);
			// 
			// rech_ultraGrid
			// 
			this.rech_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.rech_ultraGrid.CalcManager = this.ultraCalcManager1;
			this.rech_ultraGrid.DataSource = this.clientfideleBindingSource;
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.BackColor2 = System.Drawing.Color.LightGoldenrodYellow;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance5.BorderColor = System.Drawing.Color.White;
			appearance5.BorderColor2 = System.Drawing.Color.White;
			this.rech_ultraGrid.DisplayLayout.Appearance = appearance5;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.Caption = "NOM";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.Width = 186;
			ultraGridColumn3.Header.Caption = "PRENOM";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.Width = 202;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 8;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.Caption = "Points";
			ultraGridColumn17.Header.VisiblePosition = 19;
			ultraGridColumn18.Header.Caption = "Code";
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn19.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn19.Header.Caption = "CLIENT";
			ultraGridColumn19.Header.VisiblePosition = 16;
			ultraGridColumn19.Width = 280;
			ultraGridColumn20.Header.VisiblePosition = 18;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 20;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.Header.VisiblePosition = 21;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn23.Header.VisiblePosition = 22;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 23;
			ultraGridColumn24.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3,
			ultraGridColumn4,
			ultraGridColumn5,
			ultraGridColumn6,
			ultraGridColumn7,
			ultraGridColumn8,
			ultraGridColumn9,
			ultraGridColumn10,
			ultraGridColumn11,
			ultraGridColumn12,
			ultraGridColumn13,
			ultraGridColumn14,
			ultraGridColumn15,
			ultraGridColumn16,
			ultraGridColumn17,
			ultraGridColumn18,
			ultraGridColumn19,
			ultraGridColumn20,
			ultraGridColumn21,
			ultraGridColumn22,
			ultraGridColumn23,
			ultraGridColumn24});
			this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.rech_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
			this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.rech_ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
			this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.ForeColor = System.Drawing.Color.White;
			appearance7.TextHAlignAsString = "Left";
			appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
			this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.PaleGoldenrod;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
			appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance8.FontData.BoldAsString = "True";
			this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
			appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
			this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance10.BackColor = System.Drawing.Color.Orange;
			appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
			appearance10.FontData.BoldAsString = "True";
			appearance10.ForeColor = System.Drawing.Color.Black;
			this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
			this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.rech_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rech_ultraGrid.Location = new System.Drawing.Point(2, 124);
			this.rech_ultraGrid.Name = "rech_ultraGrid";
			this.rech_ultraGrid.Size = new System.Drawing.Size(445, 458);
			this.rech_ultraGrid.TabIndex = 0;
			this.rech_ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Rech_ultraGrid_InitializeRow);
			this.rech_ultraGrid.AfterRowActivate += new System.EventHandler(this.Rech_ultraGrid_AfterRowActivate);
			this.rech_ultraGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.Rech_ultraGrid_ClickCell);
			this.rech_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.Rech_ultraGrid_DoubleClickCell);
			this.rech_ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.Rech_ultraGrid_DoubleClickRow);
			this.rech_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rech_ultraGrid_KeyDown);
			// 
			// ultraCalcManager1
			// 
			this.ultraCalcManager1.ContainingControl = this;
			// 
			// clientfideleBindingSource
			// 
			this.clientfideleBindingSource.DataMember = "client_fidele";
			this.clientfideleBindingSource.DataSource = this.dataSet_clients;
			// 
			// dataSet_clients
			// 
			this.dataSet_clients.DataSetName = "DataSet_clients";
			this.dataSet_clients.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// pts_ultraGroupBox2
			// 
			appearance11.BackColor = System.Drawing.Color.Transparent;
			this.pts_ultraGroupBox2.Appearance = appearance11;
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance12.BorderColor = System.Drawing.Color.White;
			this.pts_ultraGroupBox2.ContentAreaAppearance = appearance12;
			this.pts_ultraGroupBox2.ContentPadding.Bottom = 6;
			this.pts_ultraGroupBox2.ContentPadding.Left = 6;
			this.pts_ultraGroupBox2.ContentPadding.Right = 6;
			this.pts_ultraGroupBox2.ContentPadding.Top = 6;
			this.pts_ultraGroupBox2.Controls.Add(this.anonyme_checkBox1);
			this.pts_ultraGroupBox2.Controls.Add(this.refus_checkBox1);
			this.pts_ultraGroupBox2.Controls.Add(this.code_ultraTextEditor1);
			this.pts_ultraGroupBox2.Controls.Add(this.ultraLabel18);
			this.pts_ultraGroupBox2.Controls.Add(this.pts_panel1);
			this.pts_ultraGroupBox2.Controls.Add(this.actuels_pts_ultraLabel7);
			this.pts_ultraGroupBox2.Controls.Add(this.ultraLabel7);
			this.pts_ultraGroupBox2.Controls.Add(this.cum_pts_ultraLabel3);
			this.pts_ultraGroupBox2.Controls.Add(this.ultraLabel11);
			this.pts_ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			appearance13.BackColor = System.Drawing.Color.Black;
			appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance13.FontData.BoldAsString = "True";
			appearance13.ForeColor = System.Drawing.Color.White;
			this.pts_ultraGroupBox2.HeaderAppearance = appearance13;
			this.pts_ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.pts_ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			this.pts_ultraGroupBox2.Location = new System.Drawing.Point(0, 433);
			this.pts_ultraGroupBox2.Name = "pts_ultraGroupBox2";
			this.pts_ultraGroupBox2.Size = new System.Drawing.Size(476, 180);
			this.pts_ultraGroupBox2.TabIndex = 56;
			this.pts_ultraGroupBox2.Text = "Points";
			// 
			// anonyme_checkBox1
			// 
			this.anonyme_checkBox1.AutoSize = true;
			this.anonyme_checkBox1.Location = new System.Drawing.Point(14, 151);
			this.anonyme_checkBox1.Name = "anonyme_checkBox1";
			this.anonyme_checkBox1.Size = new System.Drawing.Size(193, 24);
			this.anonyme_checkBox1.TabIndex = 21;
			this.anonyme_checkBox1.Text = "Anonymiser cet individu";
			this.anonyme_checkBox1.UseVisualStyleBackColor = true;
			// 
			// refus_checkBox1
			// 
			this.refus_checkBox1.AutoSize = true;
			this.refus_checkBox1.Location = new System.Drawing.Point(14, 125);
			this.refus_checkBox1.Name = "refus_checkBox1";
			this.refus_checkBox1.Size = new System.Drawing.Size(359, 24);
			this.refus_checkBox1.TabIndex = 20;
			this.refus_checkBox1.Text = "Refuser le traitement de données personnelles";
			this.refus_checkBox1.UseVisualStyleBackColor = true;
			// 
			// code_ultraTextEditor1
			// 
			this.code_ultraTextEditor1.Location = new System.Drawing.Point(130, 31);
			this.code_ultraTextEditor1.MaxLength = 15;
			this.code_ultraTextEditor1.Name = "code_ultraTextEditor1";
			this.code_ultraTextEditor1.Size = new System.Drawing.Size(356, 28);
			this.code_ultraTextEditor1.TabIndex = 19;
			// 
			// ultraLabel18
			// 
			appearance14.BackColor = System.Drawing.Color.Transparent;
			appearance14.TextHAlignAsString = "Right";
			this.ultraLabel18.Appearance = appearance14;
			this.ultraLabel18.Location = new System.Drawing.Point(8, 35);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(118, 28);
			this.ultraLabel18.TabIndex = 18;
			this.ultraLabel18.Text = "CODE :";
			// 
			// pts_panel1
			// 
			this.pts_panel1.Controls.Add(this.ultraLabel3);
			this.pts_panel1.Controls.Add(this.valid_ultraButton1);
			this.pts_panel1.Controls.Add(this.pts_ultraMaskedEdit1);
			this.pts_panel1.Location = new System.Drawing.Point(14, 90);
			this.pts_panel1.Name = "pts_panel1";
			this.pts_panel1.Size = new System.Drawing.Size(474, 30);
			this.pts_panel1.TabIndex = 17;
			this.pts_panel1.Visible = false;
			// 
			// ultraLabel3
			// 
			appearance15.TextHAlignAsString = "Left";
			this.ultraLabel3.Appearance = appearance15;
			this.ultraLabel3.Location = new System.Drawing.Point(6, 6);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(129, 21);
			this.ultraLabel3.TabIndex = 16;
			this.ultraLabel3.Text = "Points à retirer :";
			// 
			// valid_ultraButton1
			// 
			appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
			this.valid_ultraButton1.Appearance = appearance16;
			this.valid_ultraButton1.Location = new System.Drawing.Point(326, 1);
			this.valid_ultraButton1.Name = "valid_ultraButton1";
			this.valid_ultraButton1.Size = new System.Drawing.Size(100, 28);
			this.valid_ultraButton1.TabIndex = 2;
			this.valid_ultraButton1.Text = "Valider";
			this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
			// 
			// pts_ultraMaskedEdit1
			// 
			this.pts_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.pts_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
			this.pts_ultraMaskedEdit1.Location = new System.Drawing.Point(138, 2);
			this.pts_ultraMaskedEdit1.Name = "pts_ultraMaskedEdit1";
			this.pts_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
			this.pts_ultraMaskedEdit1.TabIndex = 1;
			// 
			// actuels_pts_ultraLabel7
			// 
			appearance17.BackColor = System.Drawing.Color.Transparent;
			appearance17.TextHAlignAsString = "Right";
			this.actuels_pts_ultraLabel7.Appearance = appearance17;
			this.actuels_pts_ultraLabel7.Location = new System.Drawing.Point(132, 64);
			this.actuels_pts_ultraLabel7.Name = "actuels_pts_ultraLabel7";
			this.actuels_pts_ultraLabel7.Size = new System.Drawing.Size(89, 23);
			this.actuels_pts_ultraLabel7.TabIndex = 15;
			this.actuels_pts_ultraLabel7.Text = "0";
			// 
			// ultraLabel7
			// 
			appearance18.BackColor = System.Drawing.Color.Transparent;
			appearance18.TextHAlignAsString = "Right";
			this.ultraLabel7.Appearance = appearance18;
			this.ultraLabel7.Location = new System.Drawing.Point(3, 64);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(123, 23);
			this.ultraLabel7.TabIndex = 14;
			this.ultraLabel7.Text = "Points actuels :";
			// 
			// cum_pts_ultraLabel3
			// 
			appearance19.BackColor = System.Drawing.Color.Transparent;
			appearance19.TextHAlignAsString = "Right";
			this.cum_pts_ultraLabel3.Appearance = appearance19;
			this.cum_pts_ultraLabel3.Location = new System.Drawing.Point(379, 64);
			this.cum_pts_ultraLabel3.Name = "cum_pts_ultraLabel3";
			this.cum_pts_ultraLabel3.Size = new System.Drawing.Size(95, 23);
			this.cum_pts_ultraLabel3.TabIndex = 13;
			this.cum_pts_ultraLabel3.Text = "0";
			// 
			// ultraLabel11
			// 
			appearance20.BackColor = System.Drawing.Color.Transparent;
			appearance20.TextHAlignAsString = "Right";
			this.ultraLabel11.Appearance = appearance20;
			this.ultraLabel11.Location = new System.Drawing.Point(244, 64);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(129, 23);
			this.ultraLabel11.TabIndex = 12;
			this.ultraLabel11.Text = "Points cumulés :";
			// 
			// ultraGroupBox3
			// 
			appearance21.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox3.Appearance = appearance21;
			appearance22.BackColor = System.Drawing.Color.White;
			appearance22.BackColor2 = System.Drawing.Color.Goldenrod;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance22.BorderColor = System.Drawing.Color.White;
			this.ultraGroupBox3.ContentAreaAppearance = appearance22;
			this.ultraGroupBox3.ContentPadding.Bottom = 6;
			this.ultraGroupBox3.ContentPadding.Left = 6;
			this.ultraGroupBox3.ContentPadding.Right = 6;
			this.ultraGroupBox3.ContentPadding.Top = 6;
			this.ultraGroupBox3.Controls.Add(this.twit_ultraTextEditor2);
			this.ultraGroupBox3.Controls.Add(this.fb_ultraTextEditor1);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel9);
			this.ultraGroupBox3.Controls.Add(this.ultraLabel20);
			this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			appearance23.BackColor = System.Drawing.Color.Black;
			appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance23.FontData.BoldAsString = "True";
			appearance23.ForeColor = System.Drawing.Color.White;
			this.ultraGroupBox3.HeaderAppearance = appearance23;
			this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			this.ultraGroupBox3.Location = new System.Drawing.Point(0, 337);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(476, 96);
			this.ultraGroupBox3.TabIndex = 34;
			this.ultraGroupBox3.Text = "Réseaux sociaux";
			// 
			// twit_ultraTextEditor2
			// 
			this.twit_ultraTextEditor2.Location = new System.Drawing.Point(130, 62);
			this.twit_ultraTextEditor2.MaxLength = 50;
			this.twit_ultraTextEditor2.Name = "twit_ultraTextEditor2";
			this.twit_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
			this.twit_ultraTextEditor2.TabIndex = 13;
			this.twit_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Twit_ultraTextEditor2_KeyDown);
			// 
			// fb_ultraTextEditor1
			// 
			this.fb_ultraTextEditor1.Location = new System.Drawing.Point(130, 32);
			this.fb_ultraTextEditor1.MaxLength = 50;
			this.fb_ultraTextEditor1.Name = "fb_ultraTextEditor1";
			this.fb_ultraTextEditor1.Size = new System.Drawing.Size(356, 28);
			this.fb_ultraTextEditor1.TabIndex = 12;
			this.fb_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// ultraLabel9
			// 
			appearance24.BackColor = System.Drawing.Color.Transparent;
			appearance24.TextHAlignAsString = "Right";
			this.ultraLabel9.Appearance = appearance24;
			this.ultraLabel9.Location = new System.Drawing.Point(6, 36);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(118, 28);
			this.ultraLabel9.TabIndex = 18;
			this.ultraLabel9.Text = "FACEBOOK :";
			// 
			// ultraLabel20
			// 
			appearance25.BackColor = System.Drawing.Color.Transparent;
			appearance25.TextHAlignAsString = "Right";
			this.ultraLabel20.Appearance = appearance25;
			this.ultraLabel20.Location = new System.Drawing.Point(6, 66);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(118, 28);
			this.ultraLabel20.TabIndex = 14;
			this.ultraLabel20.Text = "TWITTER :";
			// 
			// ultraGroupBox1
			// 
			appearance26.BackColor = System.Drawing.Color.Transparent;
			this.ultraGroupBox1.Appearance = appearance26;
			appearance27.BackColor = System.Drawing.Color.White;
			appearance27.BackColor2 = System.Drawing.Color.Goldenrod;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance27.BorderColor = System.Drawing.Color.White;
			this.ultraGroupBox1.ContentAreaAppearance = appearance27;
			this.ultraGroupBox1.ContentPadding.Bottom = 6;
			this.ultraGroupBox1.ContentPadding.Left = 6;
			this.ultraGroupBox1.ContentPadding.Right = 6;
			this.ultraGroupBox1.ContentPadding.Top = 6;
			this.ultraGroupBox1.Controls.Add(this.naissance_ultraDateTimeEditor1);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox1.Controls.Add(this.cpost_ultraMaskedEdit3);
			this.ultraGroupBox1.Controls.Add(this.email_ultraTextEditor1);
			this.ultraGroupBox1.Controls.Add(this.fax_ultraMaskedEdit4);
			this.ultraGroupBox1.Controls.Add(this.gsm_ultraMaskedEdit2);
			this.ultraGroupBox1.Controls.Add(this.tel_ultraMaskedEdit1);
			this.ultraGroupBox1.Controls.Add(this.ville_ultraTextEditor7);
			this.ultraGroupBox1.Controls.Add(this.adr1_ultraTextEditor3);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
			this.ultraGroupBox1.Controls.Add(this.adr2_ultraTextEditor2);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel16);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel17);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			appearance28.BackColor = System.Drawing.Color.Black;
			appearance28.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance28.FontData.BoldAsString = "True";
			appearance28.ForeColor = System.Drawing.Color.White;
			this.ultraGroupBox1.HeaderAppearance = appearance28;
			this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 124);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(476, 213);
			this.ultraGroupBox1.TabIndex = 32;
			this.ultraGroupBox1.Text = "Coordonnées";
			// 
			// naissance_ultraDateTimeEditor1
			// 
			this.naissance_ultraDateTimeEditor1.DateTime = new System.DateTime(2020, 10, 20, 0, 0, 0, 0);
			this.naissance_ultraDateTimeEditor1.Location = new System.Drawing.Point(360, 150);
			this.naissance_ultraDateTimeEditor1.Name = "naissance_ultraDateTimeEditor1";
			this.naissance_ultraDateTimeEditor1.Size = new System.Drawing.Size(126, 28);
			this.naissance_ultraDateTimeEditor1.TabIndex = 10;
			this.naissance_ultraDateTimeEditor1.Value = new System.DateTime(2020, 10, 20, 0, 0, 0, 0);
			this.naissance_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// ultraLabel2
			// 
			appearance29.BackColor = System.Drawing.Color.Transparent;
			appearance29.TextHAlignAsString = "Right";
			this.ultraLabel2.Appearance = appearance29;
			this.ultraLabel2.Location = new System.Drawing.Point(272, 155);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(82, 23);
			this.ultraLabel2.TabIndex = 32;
			this.ultraLabel2.Text = "D. naiss :";
			// 
			// cpost_ultraMaskedEdit3
			// 
			this.cpost_ultraMaskedEdit3.AutoSize = false;
			this.cpost_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.cpost_ultraMaskedEdit3.InputMask = "99999";
			this.cpost_ultraMaskedEdit3.Location = new System.Drawing.Point(130, 90);
			this.cpost_ultraMaskedEdit3.Name = "cpost_ultraMaskedEdit3";
			this.cpost_ultraMaskedEdit3.Size = new System.Drawing.Size(71, 28);
			this.cpost_ultraMaskedEdit3.TabIndex = 5;
			this.cpost_ultraMaskedEdit3.Text = "ultraMaskedEdit3";
			this.cpost_ultraMaskedEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// email_ultraTextEditor1
			// 
			this.email_ultraTextEditor1.Location = new System.Drawing.Point(130, 180);
			this.email_ultraTextEditor1.MaxLength = 60;
			this.email_ultraTextEditor1.Name = "email_ultraTextEditor1";
			this.email_ultraTextEditor1.Size = new System.Drawing.Size(356, 28);
			this.email_ultraTextEditor1.TabIndex = 11;
			this.email_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// fax_ultraMaskedEdit4
			// 
			this.fax_ultraMaskedEdit4.AutoSize = false;
			this.fax_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.fax_ultraMaskedEdit4.InputMask = "## ##  ## ## ##";
			this.fax_ultraMaskedEdit4.Location = new System.Drawing.Point(130, 150);
			this.fax_ultraMaskedEdit4.Name = "fax_ultraMaskedEdit4";
			this.fax_ultraMaskedEdit4.Size = new System.Drawing.Size(133, 28);
			this.fax_ultraMaskedEdit4.TabIndex = 9;
			this.fax_ultraMaskedEdit4.Text = "ultraMaskedEdit4";
			this.fax_ultraMaskedEdit4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// gsm_ultraMaskedEdit2
			// 
			this.gsm_ultraMaskedEdit2.AutoSize = false;
			this.gsm_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.gsm_ultraMaskedEdit2.InputMask = "## ##  ## ## ##";
			this.gsm_ultraMaskedEdit2.Location = new System.Drawing.Point(360, 120);
			this.gsm_ultraMaskedEdit2.Name = "gsm_ultraMaskedEdit2";
			this.gsm_ultraMaskedEdit2.Size = new System.Drawing.Size(126, 28);
			this.gsm_ultraMaskedEdit2.TabIndex = 8;
			this.gsm_ultraMaskedEdit2.Text = "ultraMaskedEdit2";
			this.gsm_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// tel_ultraMaskedEdit1
			// 
			this.tel_ultraMaskedEdit1.AutoSize = false;
			this.tel_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
			this.tel_ultraMaskedEdit1.InputMask = "## ##  ## ## ##";
			this.tel_ultraMaskedEdit1.Location = new System.Drawing.Point(130, 120);
			this.tel_ultraMaskedEdit1.Name = "tel_ultraMaskedEdit1";
			this.tel_ultraMaskedEdit1.Size = new System.Drawing.Size(133, 28);
			this.tel_ultraMaskedEdit1.TabIndex = 7;
			this.tel_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
			this.tel_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// ville_ultraTextEditor7
			// 
			this.ville_ultraTextEditor7.Location = new System.Drawing.Point(272, 90);
			this.ville_ultraTextEditor7.MaxLength = 25;
			this.ville_ultraTextEditor7.Name = "ville_ultraTextEditor7";
			this.ville_ultraTextEditor7.Size = new System.Drawing.Size(214, 28);
			this.ville_ultraTextEditor7.TabIndex = 6;
			this.ville_ultraTextEditor7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// adr1_ultraTextEditor3
			// 
			this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(130, 30);
			this.adr1_ultraTextEditor3.MaxLength = 30;
			this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
			this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(356, 28);
			this.adr1_ultraTextEditor3.TabIndex = 3;
			this.adr1_ultraTextEditor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// ultraLabel6
			// 
			appearance30.BackColor = System.Drawing.Color.Transparent;
			appearance30.TextHAlignAsString = "Right";
			this.ultraLabel6.Appearance = appearance30;
			this.ultraLabel6.Location = new System.Drawing.Point(18, 153);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel6.TabIndex = 31;
			this.ultraLabel6.Text = "Fax :";
			// 
			// adr2_ultraTextEditor2
			// 
			this.adr2_ultraTextEditor2.Location = new System.Drawing.Point(130, 60);
			this.adr2_ultraTextEditor2.MaxLength = 30;
			this.adr2_ultraTextEditor2.Name = "adr2_ultraTextEditor2";
			this.adr2_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
			this.adr2_ultraTextEditor2.TabIndex = 4;
			this.adr2_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// ultraLabel8
			// 
			appearance31.BackColor = System.Drawing.Color.Transparent;
			appearance31.TextHAlignAsString = "Right";
			this.ultraLabel8.Appearance = appearance31;
			this.ultraLabel8.Location = new System.Drawing.Point(18, 34);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel8.TabIndex = 11;
			this.ultraLabel8.Text = "Adresse :";
			// 
			// ultraLabel10
			// 
			appearance32.BackColor = System.Drawing.Color.Transparent;
			appearance32.TextHAlignAsString = "Right";
			this.ultraLabel10.Appearance = appearance32;
			this.ultraLabel10.Location = new System.Drawing.Point(18, 90);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel10.TabIndex = 15;
			this.ultraLabel10.Text = "Code postal :";
			// 
			// ultraLabel13
			// 
			appearance33.BackColor = System.Drawing.Color.Transparent;
			appearance33.TextHAlignAsString = "Right";
			this.ultraLabel13.Appearance = appearance33;
			this.ultraLabel13.Location = new System.Drawing.Point(18, 62);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel13.TabIndex = 14;
			this.ultraLabel13.Text = "Compl. adr. :";
			// 
			// ultraLabel14
			// 
			appearance34.BackColor = System.Drawing.Color.Transparent;
			appearance34.TextHAlignAsString = "Right";
			this.ultraLabel14.Appearance = appearance34;
			this.ultraLabel14.Location = new System.Drawing.Point(220, 94);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(46, 28);
			this.ultraLabel14.TabIndex = 12;
			this.ultraLabel14.Text = "Ville :";
			// 
			// ultraLabel15
			// 
			appearance35.BackColor = System.Drawing.Color.Transparent;
			appearance35.TextHAlignAsString = "Right";
			this.ultraLabel15.Appearance = appearance35;
			this.ultraLabel15.Location = new System.Drawing.Point(18, 185);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel15.TabIndex = 19;
			this.ultraLabel15.Text = "E-mail :";
			// 
			// ultraLabel16
			// 
			appearance36.BackColor = System.Drawing.Color.Transparent;
			appearance36.TextHAlignAsString = "Right";
			this.ultraLabel16.Appearance = appearance36;
			this.ultraLabel16.Location = new System.Drawing.Point(297, 125);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(57, 28);
			this.ultraLabel16.TabIndex = 13;
			this.ultraLabel16.Text = "Gsm :";
			// 
			// ultraLabel17
			// 
			appearance37.BackColor = System.Drawing.Color.Transparent;
			appearance37.TextHAlignAsString = "Right";
			this.ultraLabel17.Appearance = appearance37;
			this.ultraLabel17.Location = new System.Drawing.Point(18, 125);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel17.TabIndex = 22;
			this.ultraLabel17.Text = "Tel :";
			// 
			// produit_ultraGroupBox1
			// 
			appearance38.BackColor = System.Drawing.Color.Transparent;
			this.produit_ultraGroupBox1.Appearance = appearance38;
			appearance39.BackColor = System.Drawing.Color.White;
			appearance39.BackColor2 = System.Drawing.Color.Goldenrod;
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			appearance39.BorderColor = System.Drawing.Color.White;
			this.produit_ultraGroupBox1.ContentAreaAppearance = appearance39;
			this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
			this.produit_ultraGroupBox1.ContentPadding.Left = 6;
			this.produit_ultraGroupBox1.ContentPadding.Right = 6;
			this.produit_ultraGroupBox1.ContentPadding.Top = 6;
			this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.produit_ultraGroupBox1.Controls.Add(this.civ_comboBox1);
			this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel12);
			this.produit_ultraGroupBox1.Controls.Add(this.prenom_ultraTextEditor);
			this.produit_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
			this.produit_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor);
			this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel5);
			this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
			this.produit_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			appearance40.BackColor = System.Drawing.Color.Black;
			appearance40.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance40.FontData.BoldAsString = "True";
			appearance40.ForeColor = System.Drawing.Color.White;
			this.produit_ultraGroupBox1.HeaderAppearance = appearance40;
			this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this.produit_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			this.produit_ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
			this.produit_ultraGroupBox1.Size = new System.Drawing.Size(476, 124);
			this.produit_ultraGroupBox1.TabIndex = 31;
			this.produit_ultraGroupBox1.Text = "Identité";
			// 
			// ultraLabel1
			// 
			appearance41.BackColor = System.Drawing.Color.Transparent;
			appearance41.TextHAlignAsString = "Right";
			this.ultraLabel1.Appearance = appearance41;
			this.ultraLabel1.Location = new System.Drawing.Point(12, 36);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel1.TabIndex = 18;
			this.ultraLabel1.Text = "Civ :";
			// 
			// civ_comboBox1
			// 
			this.civ_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.civ_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.civ_comboBox1.FormattingEnabled = true;
			this.civ_comboBox1.Items.AddRange(new object[] {
			"Monsieur",
			"Madame",
			"Mademoiselle",
			"Société"});
			this.civ_comboBox1.Location = new System.Drawing.Point(130, 31);
			this.civ_comboBox1.Name = "civ_comboBox1";
			this.civ_comboBox1.Size = new System.Drawing.Size(171, 28);
			this.civ_comboBox1.TabIndex = 0;
			this.civ_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// ultraLabel12
			// 
			appearance42.BackColor = System.Drawing.Color.Transparent;
			appearance42.TextHAlignAsString = "Right";
			this.ultraLabel12.Appearance = appearance42;
			this.ultraLabel12.Location = new System.Drawing.Point(324, 31);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(30, 28);
			this.ultraLabel12.TabIndex = 16;
			this.ultraLabel12.Text = "Id :";
			// 
			// prenom_ultraTextEditor
			// 
			this.prenom_ultraTextEditor.Location = new System.Drawing.Point(130, 92);
			this.prenom_ultraTextEditor.MaxLength = 25;
			this.prenom_ultraTextEditor.Name = "prenom_ultraTextEditor";
			this.prenom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
			this.prenom_ultraTextEditor.TabIndex = 2;
			this.prenom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// id_ultraLabel
			// 
			appearance43.BackColor = System.Drawing.Color.White;
			appearance43.TextVAlignAsString = "Middle";
			this.id_ultraLabel.Appearance = appearance43;
			this.id_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this.id_ultraLabel.Location = new System.Drawing.Point(360, 31);
			this.id_ultraLabel.Name = "id_ultraLabel";
			this.id_ultraLabel.Size = new System.Drawing.Size(126, 28);
			this.id_ultraLabel.TabIndex = 0;
			this.id_ultraLabel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// nom_ultraTextEditor
			// 
			this.nom_ultraTextEditor.Location = new System.Drawing.Point(130, 62);
			this.nom_ultraTextEditor.MaxLength = 25;
			this.nom_ultraTextEditor.Name = "nom_ultraTextEditor";
			this.nom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
			this.nom_ultraTextEditor.TabIndex = 1;
			this.nom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor_KeyDown);
			// 
			// ultraLabel5
			// 
			appearance44.BackColor = System.Drawing.Color.Transparent;
			appearance44.TextHAlignAsString = "Right";
			this.ultraLabel5.Appearance = appearance44;
			this.ultraLabel5.Location = new System.Drawing.Point(18, 93);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel5.TabIndex = 15;
			this.ultraLabel5.Text = "Prénom :";
			// 
			// ultraLabel4
			// 
			appearance45.BackColor = System.Drawing.Color.Transparent;
			appearance45.TextHAlignAsString = "Right";
			this.ultraLabel4.Appearance = appearance45;
			this.ultraLabel4.Location = new System.Drawing.Point(18, 65);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(106, 28);
			this.ultraLabel4.TabIndex = 14;
			this.ultraLabel4.Text = "Nom :";
			// 
			// ultraGridPrintDocument1
			// 
			this.ultraGridPrintDocument1.FitWidthToPages = 1;
			this.ultraGridPrintDocument1.Grid = this.rech_ultraGrid;
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// client_fideleTableAdapter
			// 
			this.client_fideleTableAdapter.ClearBeforeFill = true;
			// 
			// listeCadeauxClientsFidèlesToolStripMenuItem
			// 
			this.listeCadeauxClientsFidèlesToolStripMenuItem.Name = "listeCadeauxClientsFidèlesToolStripMenuItem";
			this.listeCadeauxClientsFidèlesToolStripMenuItem.Size = new System.Drawing.Size(377, 22);
			this.listeCadeauxClientsFidèlesToolStripMenuItem.Text = "Liste cadeaux clients fidèles";
			this.listeCadeauxClientsFidèlesToolStripMenuItem.Click += new System.EventHandler(this.ListeCadeauxClientsFidèlesToolStripMenuItem_Click);
			// 
			// Form_fiche_client_fidele
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.ClientSize = new System.Drawing.Size(955, 616);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip2);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "Form_fiche_client_fidele";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FICHE CLIENT FIDELE";
			this.Activated += new System.EventHandler(this.Form_fiche_client_credit_VisibleChanged);
			this.Load += new System.EventHandler(this.Form_fiche_cliisseur_Load);
			this.VisibleChanged += new System.EventHandler(this.Form_fiche_client_credit_VisibleChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_cliisseur_KeyDown);
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.naissultraTextEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.telultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rech_prenom_ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientfideleBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet_clients)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pts_ultraGroupBox2)).EndInit();
			this.clientfideleBindingSource.Sort = "client asc";
			this.pts_ultraGroupBox2.ResumeLayout(false);
			this.pts_ultraGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).EndInit();
			this.pts_panel1.ResumeLayout(false);
			this.pts_panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.twit_ultraTextEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fb_ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.naissance_ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
			this.produit_ultraGroupBox1.ResumeLayout(false);
			this.produit_ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
