/*
 * Drives a WinForms screen for purchase invoices (facture_achat, elem_achat) and delivery notes
 * (Bon_livraison, elem_bon), with lines shown in vente_ultraGrid. The constructors pick the mode,
 * and Raz then resets the screen for that mode. In view mode, which VisualiserFac turns on through
 * _visu, Raz locks the header, clears the grid, reloads the lookup tables and calls ChargerFac.
 * Otherwise Raz shows the highest fa_enregistrement, reloads the lookups and, when doc_id is 0,
 * rebuilds the menus of unvalidated documents before ResetGrille clears the entry. The fields
 * doc_id, bon, avoir, _visu and conf_suppr are shared by all of these and must be set before Raz
 * reads them.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.stocks.facture;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks
{
	public partial class FormFactureAchatold : Form
	{
		/// <summary>
		/// Built together with the form, unlike rech2 and rech_gen, which ResetGrille creates
		/// depending on Class_societe._type_societe.
		/// </summary>
		private Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");

		/// <summary>
		/// Assigned only in ResetGrille when _type_societe is "pieces detachees", so for other
		/// company types it stays null.
		/// </summary>
		private Form_rech_ref_vente rech2;

		/// <summary>
		/// Assigned only in ResetGrille when _type_societe is "vetement", so for other company
		/// types it stays null.
		/// </summary>
		private Form_rech_vet_generique rech_gen;

		/// <summary>
		/// True means a delivery note: in view mode Raz then titles the form "BL". ResetGrille and
		/// the edit constructor both set it to true.
		/// </summary>
		private bool bon;

		/// <summary>
		/// Read by Raz in view mode, after ChargerFac, to title a non-BL document "AVOIR" instead
		/// of "FACTURE". The entry branch of Raz resets it to false.
		/// </summary>
		private bool avoir;

		/// <summary>
		/// Zero means no document is loaded. Only then does Raz build the unvalidated-documents
		/// menus, and ResetGrille sets it back to zero.
		/// </summary>
		private int doc_id;

		private ClassArticle art;

		/// <summary>
		/// Emptied by Raz on the entry branch each time the form is reset.
		/// </summary>
		private Hashtable tab_tva = new Hashtable();

		private bool init;

		private bool modif_prix;

		private string _refer = "";

		/// <summary>
		/// Set only by VisualiserFac, and it selects the read-only branch of Raz.
		/// </summary>
		private bool _visu;

		private bool _modif;

		private int _bon_commande;

		private bool _calc_stock;

		private bool IMPORT;

		private bool debug;

		private bool _taxe_exo;

		private decimal _taux_remise;

		private Form_modif_prix_achat mod_achat = new Form_modif_prix_achat();

		private Form_modif_prix_vente mod_vente = new Form_modif_prix_vente();

		private Color coul_cell_activ = Color.DodgerBlue;

		private Color coul_cell_prec = Color.White;

		/// <summary>
		/// Set to false while Raz and ResetGrille empty the grid, and set back to true once the
		/// grid is empty.
		/// </summary>
		private bool conf_suppr = true;

		public Microsoft.Office.Interop.Excel.Application app;

		public Microsoft.Office.Interop.Excel.Workbook classeur;

		public Microsoft.Office.Interop.Excel.Worksheet feuille;

		public Microsoft.Office.Interop.Excel.Range workSheet_range;

		/// <summary>
		/// Missing.Value is the placeholder COM interop expects for omitted optional arguments.
		/// </summary>
		private object oMissing = Missing.Value;

		private decimal nvo_pump;

		private decimal pu_calc;

		private decimal nvo_pv;

		public string rep_cipher = "cipher\\";

		private string file_excel = "";

		private string fichier = "stkcipher.txt";

		private string comport = "1";

		private string baudrate = "1";

		private bool demande_modif = true;

		private string nom_fichier_retour = "cipherfac.txt";

		private decimal taxe_u;

		private IContainer components;

		protected internal Infragistics.Win.Misc.UltraGroupBox doc_ultraGroupBox1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private Infragistics.Win.Misc.UltraButton ok_ultraButton;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		private ComboBox stock_comboBox;

		private ComboBox fourn_comboBox;

		private UltraDateTimeEditor date_ultraDateTimeEditor1;

		private ToolStrip toolStrip1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

		private UltraTextEditor ref_ultraTextEditor;

		private Infragistics.Win.Misc.UltraLabel ultraLabel8;

		private Infragistics.Win.Misc.UltraLabel ultraLabel9;

		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_ultraMaskedEdit1;

		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ht_saisi_ultraMaskedEdit1;

		private Infragistics.Win.Misc.UltraButton ultraButton1;

		private gestion_comm gestion_comm1;

		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter fournisseurTableAdapter1;

		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;

		private BindingSource stockBindingSource;

		private BindingSource fournisseurBindingSource;

		private Infragistics.Win.Misc.UltraLabel tot_ttc_calc_ultraLabel;

		private Infragistics.Win.Misc.UltraLabel tot_tva_calc_ultraLabel;

		private Infragistics.Win.Misc.UltraLabel tot_ht_calc_ultraLabel;

		private Infragistics.Win.Misc.UltraLabel ultraLabel7;

		private Infragistics.Win.Misc.UltraLabel ultraLabel6;

		private Infragistics.Win.Misc.UltraLabel ultraLabel5;

		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

		private ToolStripDropDownButton nvo_toolStripDropDownButton1;

		private ToolStripMenuItem nvo_fac_toolStripMenuItem1;

		private ToolStripMenuItem nvo_bon_toolStripMenuItem1;

		private ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;

		private ToolStripMenuItem fac_non_valid_toolStripMenuItem1;

		private ToolStripMenuItem bon_non_valid_toolStripMenuItem1;

		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_achatTableAdapter facture_achatTableAdapter1;

		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.Bon_livraisonTableAdapter bon_livraisonTableAdapter1;

		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;

		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter elem_bonTableAdapter1;

		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;

		private ToolTip toolTip1;

		private ToolStripButton suppr_toolStripButton1;

		private ToolStripButton sauv_toolStripButton1;

		private ToolStripDropDownButton outils_toolStripDropDownButton1;

		private ToolStripMenuItem nvo_fourn_toolStripMenuItem1;

		private ToolStripMenuItem nvo_stock_toolStripMenuItem1;

		private UltraGrid vente_ultraGrid;

		private ToolStrip visu_toolstrip;

		private ToolStripButton impr_toolStripButton1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton contrepasse_toolStripButton1;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripButton insere_toolStripButton1;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripButton change_fourn_toolStripButton1;

		private UltraGridPrintDocument ultraGridPrintDocument1;

		private ToolStripMenuItem aVOIRToolStripMenuItem;

		private ToolStripMenuItem récupérationFactureExcelToolStripMenuItem;

		private OpenFileDialog openFileDialog1;

		private BackgroundWorker backgroundWorker1;

		private ToolStripButton valider_toolStripButton1;

		private ToolStripButton imp_toolStripButton1;

		private PrintDialog printDialog1;

		private ToolStripButton import_toolStripButton1;

		private ToolStripMenuItem récupérationFichierCipherlabToolStripMenuItem;

		private ToolStripMenuItem récupérationDeLaListeToolStripMenuItem;

		private ToolStripMenuItem traitementDesDonnéesToolStripMenuItem;

		private Infragistics.Win.Misc.UltraLabel depot_v_ultraLabel10;

		private UltraTextEditor fourn_ultraTextEditor1;

		private ToolStripButton commande_toolStripButton1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel10;

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;

		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pourc_remise_ultraMaskedEdit1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel11;

		private ComboBox remise_comboBox1;

		private Infragistics.Win.Misc.UltraLabel ultraLabel12;

		private Panel REMISE_panel1;

		private UltraCheckEditor taxe_exo_ultraCheckEditor1;

		private UltraCheckEditor calc_stock_ultraCheckEditor1;

		/// <summary>
		/// Leaves _visu and _modif false, so a later call to Raz takes the entry branch.
		/// </summary>
		public FormFactureAchatold()
		{
			this.InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
		}

		/// <summary>
		/// With modif set, opens the delivery note bl_id for adjustment. Otherwise the form stays
		/// an entry form with the validate button hidden.
		/// </summary>
		public FormFactureAchatold(int bl_id, bool modif)
		{
			this.InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);
			this._modif = modif;
			if (this._modif)
			{
				// Raz must run before doc_id is assigned. At that point doc_id is still 0, so Raz
				// builds the menus, and its ResetGrille call sets doc_id back to 0. If bl_id were
				// assigned first, the menus would be skipped and bl_id would survive only because
				// doc_id is assigned again after Raz.
				this.Raz();
				this.insere_toolStripButton1.Visible = false;
				this.REMISE_panel1.Visible = false;
				this.suppr_toolStripButton1.Visible = false;
				this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
				this.nvo_toolStripDropDownButton1.Visible = false;
				// Shows the nvoqte and nvoht columns and hides Stock, so the adjustment columns
				// replace the stock column in this mode.
				this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvoqte"].Hidden = false;
				this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvoht"].Hidden = false;
				this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
				this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["prop"].Width = 100;
				this.doc_id = bl_id;
				this.bon = true;
				this.ChargerFac(this.doc_id, this.bon);
			}
			else
			{
				this.valider_toolStripButton1.Visible = false;
			}
		}

		/// <summary>
		/// Refills the invoice, invoice line and delivery note tables in full, but loads only the
		/// elem_bon lines of the current doc_id. Any exception goes to ClassErreur.Erreur and is
		/// not rethrown.
		/// </summary>
		public void ChargerElems()
		{
			try
			{
				this.facture_achatTableAdapter1.Fill(this.gestion_comm1.facture_achat);
				this.elem_achatTableAdapter1.Fill(this.gestion_comm1.elem_achat);
				this.bon_livraisonTableAdapter1.Fill(this.gestion_comm1.Bon_livraison);
				this.elem_bonTableAdapter1.FillBy_bon(this.gestion_comm1.elem_bon, this.doc_id);
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
			}
		}

		/// <summary>
		/// Stores the mode and document values before calling Raz, because Raz reads _visu, _refer,
		/// doc_id and bon. Calling Raz first would reset the form for the previous document.
		/// </summary>
		public void VisualiserFac(bool bon, int fac_id, string refer)
		{
			try
			{
				this._visu = true;
				this._refer = refer;
				this.doc_id = fac_id;
				this.bon = bon;
				this.valider_toolStripButton1.Visible = false;
				this.Raz();
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
			}
		}

		public void Raz()
		{
			try
			{
				// Read-only branch: clears the header and grid, disables the header group and
				// restricts grid clicks to row selection.
				if (this._visu)
				{
					this.commande_toolStripButton1.Visible = false;
					this.REMISE_panel1.Visible = false;
					this.ref_ultraTextEditor.Text = "";
					this.tot_ht_calc_ultraLabel.Text = "0,00";
					this.tot_ttc_calc_ultraLabel.Text = "0,00";
					this.tot_tva_calc_ultraLabel.Text = "0,00";
					this.ht_saisi_ultraMaskedEdit1.Text = "";
					this.tva_ultraMaskedEdit1.Text = "";
					this.ultraDataSource1.Rows.Clear();
					this.conf_suppr = false;
					// Deletes row 0 until the count reaches zero, because each deletion moves the
					// remaining rows up. Delete(false) skips the confirmation prompt.
					while (this.vente_ultraGrid.Rows.Count > 0)
					{
						this.vente_ultraGrid.Rows[0].Delete(false);
					}
					this.conf_suppr = true;
					this.visu_toolstrip.Visible = true;
					this.toolStrip1.Visible = false;
					this.doc_ultraGroupBox1.Enabled = false;
					this.vente_ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
					this.fournisseurTableAdapter1.FillBy(this.gestion_comm1.fournisseur);
					this.stockTableAdapter1.Fill(this.gestion_comm1.stock);
					this.tvaTableAdapter1.Fill(this.gestion_comm1.TVA);
					this.fourn_comboBox.DisplayMember = "pers_nom";
					// Loads the document chosen by doc_id and bon. The title below is set from bon
					// and avoir after this call.
					this.ChargerFac(this.doc_id, this.bon);
					// Title choice: with bon false and avoir false, VisualiserFac(false, 12,
					// "F-7") gives "VISUALISATION   FACTURE F-7". With bon false and avoir true it
					// gives AVOIR, and with bon true it gives BL.
					if (!this.bon)
					{
						if (this.avoir)
						{
							this.Text = "VISUALISATION   AVOIR " + this._refer;
							this.doc_ultraGroupBox1.Text = "   AVOIR " + this._refer;
						}
						else
						{
							this.Text = "VISUALISATION   FACTURE " + this._refer;
							this.doc_ultraGroupBox1.Text = "   FACTURE " + this._refer;
						}
					}
					else
					{
						this.Text = "VISUALISATION   BL " + this._refer;
						this.doc_ultraGroupBox1.Text = "   BL " + this._refer;
					}
				}
				else
				{
					ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
					// Takes the highest fa_enregistrement above 1000. The CASE turns the NULL that
					// MAX returns when no row qualifies into 0. For example, with values 950, 1003
					// and 1010 the result is 1010; with only 950 it is 0.
					BD.Cmd.CommandText = " select case when  max(fa_enregistrement) is null then 0 else  max(fa_enregistrement) end  as fac from facture_achat where fa_enregistrement>1000";
					DataTable dt_fa = new DataTable();
					BD.DataAdapter.SelectCommand = BD.Cmd;
					BD.DataAdapter.Fill(dt_fa);
					// Changes the title only when a non-blank value comes back, so with 0 it reads
					// "Dernière facture enregistrée : 0".
					if (dt_fa.Rows.Count > 0 && dt_fa.Rows[0]["fac"].ToString().Trim().Length > 0)
					{
						int fac = Convert.ToInt32(dt_fa.Rows[0]["fac"].ToString());
						this.Text = "ENTREES EN STOCK | Dernière facture enregistrée : " + fac;
					}
					this.tab_tva.Clear();
					// When Class_params.compta is set, dates before Class_societe._verrou can no
					// longer be picked.
					if (Class_params.compta)
					{
						this.date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
					}
					this.depot_v_ultraLabel10.Visible = false;
					this.avoir = false;
					this.sauv_toolStripButton1.Visible = false;
					this.suppr_toolStripButton1.Visible = false;
					this.doc_ultraGroupBox1.Text = " ";
					this.doc_ultraGroupBox1.Enabled = false;
					this.nvo_toolStripDropDownButton1.Visible = true;
					this.fournisseurTableAdapter1.FillBy(this.gestion_comm1.fournisseur);
					this.stockTableAdapter1.Fill(this.gestion_comm1.stock);
					// When exactly one stock row exists, it is selected at once.
					if (this.gestion_comm1.stock.Rows.Count == 1)
					{
						this.stock_comboBox.SelectedIndex = 0;
					}
					this.tvaTableAdapter1.Fill(this.gestion_comm1.TVA);
					// This filter applies only to the binding source feeding the combo. The
					// DataTable.Select lookups below still see every row of the fournisseur table.
					this.fournisseurBindingSource.Filter = "fourn_id is not null";
					this.fourn_comboBox.DisplayMember = "pers_nom";
					this.fourn_comboBox.SelectedItem = null;
					if (this.doc_id == 0)
					{
						// Loads only the unvalidated invoices, delivery notes and their lines.
						// These tables then hold no validated documents until something refills
						// them.
						this.facture_achatTableAdapter1.Fill_non_valid(this.gestion_comm1.facture_achat);
						this.bon_livraisonTableAdapter1.Fill_non_valid(this.gestion_comm1.Bon_livraison);
						this.elem_achatTableAdapter1.Fill_ea_non_valid(this.gestion_comm1.elem_achat);
						this.elem_bonTableAdapter1.Fill_eb_non_valid(this.gestion_comm1.elem_bon);
						// The drop-down shows only if at least one unvalidated invoice or delivery
						// note exists.
						if (this.gestion_comm1.facture_achat.Rows.Count == 0 && this.gestion_comm1.Bon_livraison.Rows.Count == 0)
						{
							this.entrees_non_valid_toolStripDropDownButton1.Visible = false;
						}
						else
						{
							this.entrees_non_valid_toolStripDropDownButton1.Visible = true;
						}
						// The menu is emptied before it is rebuilt, so repeated Raz calls do not
						// stack duplicate entries.
						this.fac_non_valid_toolStripMenuItem1.DropDownItems.Clear();
						if (this.gestion_comm1.facture_achat.Rows.Count > 0)
						{
							this.fac_non_valid_toolStripMenuItem1.Visible = true;
							foreach (DataRow dr_fac in this.gestion_comm1.facture_achat.Rows)
							{
								string doc = "";
								// An fa_doc of "A" adds the "AVOIR " prefix to the menu label.
								if (dr_fac["fa_doc"].ToString() == "A")
								{
									doc = "AVOIR ";
								}
								// The label shows the supplier name, looked up by fa_fournisseur
								// in the fournisseur table, followed by the date, reference, HT
								// and TVA totals and the user.
								doc = string.Concat(new string[]
								{
									doc,
									"Fourn : ",
									this.gestion_comm1.fournisseur.Select("fourn_id=" + dr_fac["fa_fournisseur"].ToString())[0]["pers_nom"].ToString(),
									" Date : ",
									Convert.ToDateTime(dr_fac["fa_date_facture"]).ToShortDateString(),
									" Ref :",
									dr_fac["fa_ref_fac"].ToString(),
									" Mt. HT : ",
									dr_fac["fa_total_ht"].ToString(),
									" Mt. TVA :",
									dr_fac["fa_total_tva"].ToString(),
									" Util ( ",
									dr_fac["fa_util"].ToString(),
									" )"
								});
								this.fac_non_valid_toolStripMenuItem1.DropDownItems.Add(doc, null, new EventHandler(this.fac_non_valid_toolStripMenuItem1_Click));
								// The new item's Tag holds fa_id as text. The Tag is what links a
								// clicked entry back to its invoice row.
								this.fac_non_valid_toolStripMenuItem1.DropDownItems[this.fac_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = dr_fac["fa_id"].ToString();
							}
						}
						else
						{
							this.fac_non_valid_toolStripMenuItem1.Visible = false;
						}
						// Same rebuild for delivery notes, using the bl_ columns and bl_id as the
						// Tag, with no AVOIR prefix.
						this.bon_non_valid_toolStripMenuItem1.DropDownItems.Clear();
						if (this.gestion_comm1.Bon_livraison.Rows.Count > 0)
						{
							this.bon_non_valid_toolStripMenuItem1.Visible = true;
							foreach (DataRow dr_fac in this.gestion_comm1.Bon_livraison.Rows)
							{
								string doc = string.Concat(new string[]
								{
									"Fourn : ",
									this.gestion_comm1.fournisseur.Select("fourn_id=" + dr_fac["bl_fournisseur"].ToString())[0]["pers_nom"].ToString(),
									" Date : ",
									Convert.ToDateTime(dr_fac["bl_date_bon"]).ToShortDateString(),
									" Ref :",
									dr_fac["bl_ref_bon"].ToString(),
									" Mt. HT : ",
									dr_fac["bl_total_ht"].ToString(),
									" Mt. TVA :",
									dr_fac["bl_total_tva"].ToString(),
									" Util ( ",
									dr_fac["bl_util"].ToString(),
									" )"
								});
								this.bon_non_valid_toolStripMenuItem1.DropDownItems.Add(doc, null, new EventHandler(this.bon_non_valid_toolStripMenuItem1_Click));
								this.bon_non_valid_toolStripMenuItem1.DropDownItems[this.bon_non_valid_toolStripMenuItem1.DropDownItems.Count - 1].Tag = dr_fac["bl_id"].ToString();
							}
						}
						else
						{
							this.bon_non_valid_toolStripMenuItem1.Visible = false;
						}
						// After the menus are rebuilt, clears the entry area for a new document.
						this.ResetGrille();
					}
				}
				// For "vetement" companies, the grid switches to a horizontal multi-band view with
				// band 1 visible, and the prop and Stock columns are hidden. For other companies,
				// band 1 is hidden and columns are resized to fit.
				if (Class_societe._type_societe == "vetement")
				{
					this.vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
					this.vente_ultraGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
					this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["prop"].Hidden = true;
					this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
					this.vente_ultraGrid.DisplayLayout.Bands[1].Hidden = false;
				}
				else
				{
					this.vente_ultraGrid.DisplayLayout.Bands[1].Hidden = true;
					this.vente_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
					this.vente_ultraGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
				}
				// A positive stock id renames the Stock column after that stock. For example, id 3
				// with label "Depot" gives "Stk Depot".
				if (Class_params._stock_affich_saisie_fac > 0)
				{
					this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Header.Caption = "Stk " + this.gestion_comm1.stock.Select("stk_id=" + Class_params._stock_affich_saisie_fac)[0]["stk_libelle"].ToString();
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
			}
		}

		/// <summary>
		/// Creates the search form that matches the company type, clears the header, totals and
		/// grid, then sets bon to true and doc_id to 0.
		/// </summary>
		private void ResetGrille()
		{
			try
			{
				if (Class_societe._type_societe == "pieces detachees")
				{
					this.rech2 = new Form_rech_ref_vente(false);
				}
				else if (Class_societe._type_societe == "vetement")
				{
					this.rech_gen = new Form_rech_vet_generique(false);
				}
				this.fourn_comboBox.SelectedItem = null;
				// With exactly one stock item it is preselected; otherwise no stock is selected.
				if (this.stock_comboBox.Items.Count == 1)
				{
					this.stock_comboBox.SelectedIndex = 0;
				}
				else
				{
					this.stock_comboBox.SelectedItem = null;
				}
				this.date_ultraDateTimeEditor1.Value = DateTime.Today;
				this.ref_ultraTextEditor.Text = "";
				this.tot_ht_calc_ultraLabel.Text = "0,00";
				this.tot_ttc_calc_ultraLabel.Text = "0,00";
				this.tot_tva_calc_ultraLabel.Text = "0,00";
				this.ht_saisi_ultraMaskedEdit1.Text = "";
				this.tva_ultraMaskedEdit1.Text = "";
				this.ultraDataSource1.Rows.Clear();
				this.conf_suppr = false;
				// Same emptying loop as in Raz, with conf_suppr off while rows are deleted without
				// prompting.
				while (this.vente_ultraGrid.Rows.Count > 0)
				{
					this.vente_ultraGrid.Rows[0].Delete(false);
				}
				this.conf_suppr = true;
				this.bon = true;
				this.doc_id = 0;
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
			}
		}
	}
}
