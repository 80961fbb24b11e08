/*
 * Shows the movements of one till (caisse) in a grid and lets the user act on them. Raz loads the
 * till's rows through the table adapter and applies the optional code and sub-till filter. It then
 * fills three display columns (Mouvement, modp, Libellé) from each row's code and the in-memory
 * reference tables, and hides the toolbar entries the user's rights forbid. Toolbar, menu,
 * context-menu and keyboard handlers forward to private actions: receipt printing, grid print and
 * workbook export, moving rows to another till, reversing, deleting, changing the payment mode,
 * and undoing cheque exchanges, unpaid marks or cheque withdrawals. The actions that write here
 * open their own connection and transaction, read values from the selected grid rows, and reload
 * through Raz after committing. The constructors hide actions up front when changes are
 * disallowed, when the till is missing or closed, and depending on the sub-till option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.Norme;
using BraleZo.Norme.FONCTIONS;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse
{
	/// <summary>
	/// Window listing the mvt_caisse rows of the till held in caisse; a user close hides it instead
	/// of closing it, so the same instance can be shown again.
	/// </summary>
	public class Form_visu_mvt : Form
	{
		private int caisse;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
		private System.Windows.Forms.BindingSource mvtcaisseBindingSource;
		private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mvt_caisseTableAdapter mvt_caisseTableAdapter;
		private System.Windows.Forms.ToolStripButton tiket_toolStripButton1;
		private System.Windows.Forms.ToolStripDropDownButton outils_toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem sélectionnerToutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changerLesLignesSélectionnéesDeCaisseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contrepasserLesLignesSélectionnéesToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
		private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
		private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton regl_toolStripButton1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem modifierLeModeDeRèglementToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem annulerÉchangeChèquePortefeuilleToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem annulerImpayéToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem annulerSortieChèqueToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton coltoolStripButton1;
		private System.Windows.Forms.ToolStripMenuItem comptabiliserLesMouvementsToolStripMenuItem;
		/// <summary>
		/// Set by the constructor; when false the Outils drop-down is hidden, and Contrepasser,
		/// Changer_sous_caisse and Supprimer act only for users whose _niveau is 1 or less.
		/// </summary>
		private bool _modifs = true;
		/// <summary>
		/// Movement code used to filter the grid on mc_code; an empty string means no code filter.
		/// </summary>
		private string option = "";
		/// <summary>
		/// Sub-till number used to filter on mc_sous_caisse; the default -1 means no sub-till
		/// filter.
		/// </summary>
		private int sous_caisse = -1;

		/// <summary>
		/// Builds the form for a till with no code or sub-till filter; the visibility rules below
		/// are the same as in the four-argument constructor.
		/// </summary>
		public Form_visu_mvt(int caisse, bool modifs)
		{
			InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);

			_modifs = modifs;
			if (!_modifs)
			{
				outils_toolStripDropDownButton1.Visible = false;
			}
			this.caisse = caisse;
			// The till number is appended to the designer title, so the print header and the
			// suggested export file name both carry it.
			Text += " : " + caisse;

			// Only one of the two move items stays visible: the sub-till item when the sub-till
			// option is anything other than N or blank, otherwise the till item. Both call
			// Changer_sous_caisse.
			if (Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
			{
				changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
			}
			else
			{
				changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
			}

			// The || stops before the [0] index when no caisse row matches. A missing till, or one
			// whose cais_date_cloture is non-blank, hides both move items and the whole Outils
			// menu.
			if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse).Length == 0 || Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_date_cloture"].ToString().Trim() != "")
			{
				changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
				changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
				outils_toolStripDropDownButton1.Visible = false;
			}
		}

		/// <summary>
		/// Same setup as the two-argument constructor, but also stores the code and sub-till
		/// filters that Raz applies to the binding source.
		/// </summary>
		public Form_visu_mvt(int caisse, bool modifs, string option, int sous_caisse)
		{
			InitializeComponent();
			Utilisateur.Class_var.Appliquer_couleur(this);

			_modifs = modifs;
			this.option = option;
			this.sous_caisse = sous_caisse;
			if (!_modifs)
			{
				outils_toolStripDropDownButton1.Visible = false;
			}
			this.caisse = caisse;
			Text += " : " + caisse;

			if (Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
			{
				changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
			}
			else
			{
				changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
			}

			if (Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse).Length == 0 || Class_params.data.gestion_comm1.caisse.Select("cais_id=" + caisse)[0]["cais_date_cloture"].ToString().Trim() != "")
			{
				changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
				changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
				outils_toolStripDropDownButton1.Visible = false;
			}
		}

		/// <summary>
		/// Reloads the grid for the till and decorates it again; it runs on Load and after each
		/// successful write so the grid matches the database.
		/// </summary>
		public void Raz()
		{
			try
			{
				// ClearBeforeFill is set on the adapter, so this replaces the table's rows instead
				// of appending to them.
				mvt_caisseTableAdapter.FillBycaisse(gestion_comm.mvt_caisse, caisse);

				// Builds a DataView filter expression. With option E and sous_caisse 2 the result
				// is " mc_code='E'and  mc_sous_caisse=2"; the closing quote lets the and follow
				// without a space.
				string filt = "";
				if (option.Trim().Length > 0)
				{
					filt = " mc_code='" + option + "'";
				}
				if (sous_caisse >= 0)
				{
					if (filt.Trim().Length > 0)
					{
						filt += "and ";
					}
					filt += " mc_sous_caisse=" + sous_caisse;
				}
				// The filter is assigned only when non-empty, so a form built without filters
				// shows all of the till's rows.
				if (filt.Trim().Length > 0)
				{
					mvtcaisseBindingSource.Filter = filt;
				}

				// Mouvement, modp and Libellé are display columns with no stored value, so they
				// are refilled on every reload from the row's code, mode and imputation.
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows)
				{
					// Default label; the client-credit cases below prefix it with the client's
					// name.
					rw.Cells["Libellé"].Value = rw.Cells["mc_libelle"].Value;

					// A code not listed leaves Mouvement and modp as they are. A lookup whose
					// Select finds no row throws at [0], which ends this loop in the catch below
					// and also skips the rights checks after it.
					switch (rw.Cells["mc_code"].Value.ToString().ToUpper())
					{
						case "E": //reglement client
							rw.Cells["Mouvement"].Value = "Encaisst.Client crédit";
							// Mode V is shown as VIREMENT directly; any other mode value is taken
							// as an mr_id and looked up in the cached mode_reglement table.
							if (rw.Cells["mc_mode_p"].Value.ToString() == "V")
							{
								rw.Cells["modp"].Value = "VIREMENT";
							}
							else
							{
								rw.Cells["modp"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + rw.Cells["mc_mode_p"].Value.ToString())[0]["mr_libelle"];
							}
							// The client is loaded from the numeric mc_client with a null
							// connection; an empty mc_client makes Convert.ToInt32 throw and sends
							// the pass to the catch.
							Class_client_credit cli_c = new Class_client_credit(Convert.ToInt32(rw.Cells["mc_client"].Value), null, false);
							rw.Cells["Libellé"].Value = cli_c.nom + " " + cli_c.prenom + " " + rw.Cells["mc_libelle"].Value;
							break;
						// Same mode and client-name handling as code E; only the Mouvement text
						// differs.
						case "M": //accompte client
							rw.Cells["Mouvement"].Value = "Accompte Client crédit";
							if (rw.Cells["mc_mode_p"].Value.ToString() == "V")
							{
								rw.Cells["modp"].Value = "VIREMENT";
							}
							else
							{
								rw.Cells["modp"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + rw.Cells["mc_mode_p"].Value.ToString())[0]["mr_libelle"];
							}
							Class_client_credit cli_c1 = new Class_client_credit(Convert.ToInt32(rw.Cells["mc_client"].Value), null, false);
							rw.Cells["Libellé"].Value = cli_c1.nom + " " + cli_c1.prenom + " " + rw.Cells["mc_libelle"].Value;
							break;
						case "C":
							rw.Cells["Mouvement"].Value = "Règlt. Pet/Avoir";
							break;
						// Codes B, W, K, X and S look their mode up in mode_reglement without the
						// V shortcut used by E and M.
						case "B": //remboursement de cheque imperayé
							rw.Cells["Mouvement"].Value = "Remb/repr Ch.Impayé";
							rw.Cells["modp"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + rw.Cells["mc_mode_p"].Value.ToString())[0]["mr_libelle"];
							break;
						case "A":
							rw.Cells["Mouvement"].Value = "Avance personnel";
							break;
						case "F":
							rw.Cells["Mouvement"].Value = "Règlt. Fournisseur";
							break;
						case "G":
							rw.Cells["Mouvement"].Value = "Retrait point vert";
							break;
						case "L":
							rw.Cells["Mouvement"].Value = "Rembt. LOTO";
							break;
						// For P, J and V, modp shows the chart-of-accounts title for mc_imput_cpt,
						// looked up by pc_poste; a blank imputation leaves modp unset.
						case "P":
							rw.Cells["Mouvement"].Value = "Apport/prelevt. associé";
							if (rw.Cells["mc_imput_cpt"].Value.ToString().Trim() != "")
							{
								rw.Cells["modp"].Value = Class_params.data.gestion_comm1.plan_comptable.Select("pc_poste=" + rw.Cells["mc_imput_cpt"].Value)[0]["pc_intitule"];
							}
							break;
						case "J":
							rw.Cells["Mouvement"].Value = "Débiteur/Créditeur divers";
							if (rw.Cells["mc_imput_cpt"].Value.ToString().Trim() != "")
							{
								rw.Cells["modp"].Value = Class_params.data.gestion_comm1.plan_comptable.Select("pc_poste=" + rw.Cells["mc_imput_cpt"].Value)[0]["pc_intitule"];
							}
							break;
						case "V":
							rw.Cells["Mouvement"].Value = "Verst. Banque";
							if (rw.Cells["mc_imput_cpt"].Value.ToString().Trim() != "")
							{
								rw.Cells["modp"].Value = Class_params.data.gestion_comm1.plan_comptable.Select("pc_poste=" + rw.Cells["mc_imput_cpt"].Value)[0]["pc_intitule"];
							}
							break;
						// For Z, and for T below, mc_mode_p is a letter or digit rather than an
						// mr_id: E or 1 gives Espèces, C or 2 gives Chèques, X and Z give two
						// portfolio labels, and anything else gives an unknown-code text.
						case "Z":
							rw.Cells["Mouvement"].Value = "Report caisse suiv.";
							if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "E" || rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "1")
							{
								rw.Cells["modp"].Value = "Espèces";
							}
							else
							{
								if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "C" || rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "2")
								{
									rw.Cells["modp"].Value = "Chèques";
								}
								else
								{
									if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "X")
									{
										rw.Cells["modp"].Value = "Chèques à verser + tard";
									}
									else
									{
										if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "Z")
										{
											rw.Cells["modp"].Value = "Chèque portefeuille échu";
										}
										else
										{
											// Example: mode q is upper-cased and shown as "Code Q
											// inconnu".
											rw.Cells["modp"].Value = "Code " + rw.Cells["mc_mode_p"].Value.ToString().ToUpper() + " inconnu";
										}
									}
								}
							}
							// Modes X and Z also replace the generic Z text in Mouvement with a
							// portfolio-specific one.
							if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "X")
							{
								rw.Cells["Mouvement"].Value = "Report cheq.portefeuille non echu";
							}
							else
							{
								if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "Z")
								{
									rw.Cells["Mouvement"].Value = "Report cheq.portefeuille échu";
								}
							}
							break;
						// Mirror of the Z case with apport wording; the two final ifs are separate
						// but cannot both match, since the mode holds a single value.
						case "T":
							rw.Cells["Mouvement"].Value = "Apport caisse préc.";
							if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "E" || rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "1")
							{
								rw.Cells["modp"].Value = "Espèces";
							}
							else
							{
								if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "C" || rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "2")
								{
									rw.Cells["modp"].Value = "Chèques";
								}
								else
								{
									if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "X")
									{
										rw.Cells["modp"].Value = "Chèques à verser + tard";
									}
									else
									{
										if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "Z")
										{
											rw.Cells["modp"].Value = "Chèque portefeuille échu";
										}
										else
										{
											rw.Cells["modp"].Value = "Code " + rw.Cells["mc_mode_p"].Value.ToString().ToUpper() + " inconnu";
										}
									}
								}
							}
							if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "X")
							{
								rw.Cells["Mouvement"].Value = "Apport cheq.portefeuille non échu";
							}
							if (rw.Cells["mc_mode_p"].Value.ToString().ToUpper() == "Z")
							{
								rw.Cells["Mouvement"].Value = "Apport cheq.portefeuille échu";
							}

							break;
						case "W":
							rw.Cells["Mouvement"].Value = "Echange cheq portfeuille";
							rw.Cells["modp"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + rw.Cells["mc_mode_p"].Value.ToString())[0]["mr_libelle"];
							break;
						case "I":
							rw.Cells["Mouvement"].Value = "CHEQUE IMPAYE";
							break;
						case "K":
							rw.Cells["Mouvement"].Value = "ENCAISST CHEQ KDO";
							rw.Cells["modp"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + rw.Cells["mc_mode_p"].Value.ToString())[0]["mr_libelle"];
							break;
						case "X":
							rw.Cells["Mouvement"].Value = "ENCAISST ACCOMPTE";
							rw.Cells["modp"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + rw.Cells["mc_mode_p"].Value.ToString())[0]["mr_libelle"];
							break;
						case "S":
							rw.Cells["Mouvement"].Value = "ENCAISST CARTE STATION";
							rw.Cells["modp"].Value = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + rw.Cells["mc_mode_p"].Value.ToString())[0]["mr_libelle"];
							break;
					}
				}

				// These checks only hide toolbar items, so the print and export shortcuts in
				// Form_visu_mvt_KeyDown test the same rights again.
				if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils"])
				{
					outils_toolStripDropDownButton1.Visible = false;
				}
				if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils_sous_caisse"])
				{
					changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
					changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
				}
				// Reversal also needs Class_params.caisse to be true; the item is hidden when
				// either condition fails.
				if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils_contrepasse"] || !Class_params.caisse)
				{
					contrepasserLesLignesSélectionnéesToolStripMenuItem.Visible = false;
				}
				if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils_imprimer"])
				{
					impr_toolStripButton1.Visible = false;
				}
				if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils_excel"])
				{
					excel_toolStripButton1.Visible = false;
				}
				if (!(bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils_colonnes"])
				{
					coltoolStripButton1.Visible = false;
				}
			}
			catch (Exception ex)
			{
				// The error is reported through ClassErreur and not rethrown, so the grid stays as
				// far as the decoration got.
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Prints a receipt for the grid's active row, chosen by mc_code; rows with other codes
		/// print nothing. Values such as modp and Libellé come from the columns Raz filled, so the
		/// grid must have been decorated first.
		/// </summary>
		private void Impr_tiket()
		{
			try
			{
				if (ultraGrid1.ActiveRow != null)
				{
					// Code E passes the client number from mc_client, which must be numeric here,
					// and true as the last argument; code K below passes false.
					if (ultraGrid1.ActiveRow.Cells["mc_code"].Value.ToString().ToUpper() == "E") //encaissement client
					{
						Class_params.Imprim_recu_client(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_client"].Value), ultraGrid1.ActiveRow.Cells["Libellé"].Value.ToString(), Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["mc_montant"].Value), ultraGrid1.ActiveRow.Cells["modp"].Value.ToString(), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["mc_date_mvt"].Value), true);
					}
					else if (ultraGrid1.ActiveRow.Cells["mc_code"].Value.ToString().ToUpper() == "K")
					{
						// A K row may have no client; a blank mc_client is sent as client 0.
						int cli_num = 0;
						if (ultraGrid1.ActiveRow.Cells["mc_client"].Text.Trim().Length > 0)
						{
							cli_num = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_client"].Value);
						}
						Class_params.Imprim_recu_client(cli_num, ultraGrid1.ActiveRow.Cells["Libellé"].Value.ToString(), Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["mc_montant"].Value), ultraGrid1.ActiveRow.Cells["modp"].Value.ToString(), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["mc_date_mvt"].Value), false);
					}
					else
						if (ultraGrid1.ActiveRow.Cells["mc_code"].Value.ToString().ToUpper() == "F") //reglement fournisseur
						{
							// The supplier slip gets the row's own till, its sub-till (0 when
							// blank) and mc_imput_cpt, which Convert.ToInt32 requires to be
							// numeric.
							int cais = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_caisse"].Value);
							int sous_cais = 0;
							if (ultraGrid1.ActiveRow.Cells["mc_sous_caisse"].Text.Trim().Length > 0) sous_cais = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_sous_caisse"].Text);
							Class_params.Imprim_reg_fourn(ultraGrid1.ActiveRow.Cells["mc_libelle"].Value.ToString(), Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["mc_montant"].Value), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["mc_date_mvt"].Value), Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_util"].Value), cais, sous_cais, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_imput_cpt"].Value));
						}
						else if (ultraGrid1.ActiveRow.Cells["mc_code"].Value.ToString().ToUpper() == "A") //avance personnel
						{
							// The slip is marked as paid when the upper-cased label contains PAYE.
							bool est_paye = false;
							if (ultraGrid1.ActiveRow.Cells["mc_libelle"].Value.ToString().ToUpper().Contains("PAYE"))
							{
								est_paye = true;
							}
							// The fallback name is the upper-cased label with AVANCE removed, e.g.
							// "avance abc" becomes " ABC" with its leading space kept.
							string nom = ultraGrid1.ActiveRow.Cells["mc_libelle"].Value.ToString().ToUpper().Replace("AVANCE", "");
							if (ultraGrid1.ActiveRow.Cells["mc_imput_cpt"].Value.ToString().Trim().Length > 0)
							{
								//cas ds le bon sens avec le poste de la personne
								int x = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_imput_cpt"].Value.ToString()) - 42100000;
								// The imputation minus 42100000 is used as a sal_id when below
								// 10000: 42100057 gives 57, and the name is read from personne
								// through salarie. If no row matches, the name taken from the
								// label is kept.
								if (x < 10000)
								{
                                    // A separate connection used only for this lookup;
                                    // DataAdapter.Fill opens the closed connection and closes it
                                    // again.
                                    ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
									cnx.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join salarie on sal_pers=pers_id where sal_id=@salid";
									cnx.AjouterParam("@salid", x);

									DataTable dt_pers = new DataTable();
									cnx.DataAdapter.SelectCommand = cnx.Cmd;
									cnx.DataAdapter.Fill(dt_pers);
									if (dt_pers.Rows.Count > 0)
									{
										nom = dt_pers.Rows[0]["nom"].ToString().ToUpper();
									}
								}
							}
							Class_params.Imprim_avance(nom, Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["mc_montant"].Value), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["mc_date_mvt"].Value), est_paye);
						}
						else if (ultraGrid1.ActiveRow.Cells["mc_code"].Value.ToString().ToUpper() == "S") //reglement carte station
						{
							// Station-card receipts take mc_ref as a number and the upper-cased
							// label.
							Class_params.Imprim_recu_carte_station(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["mc_ref"].Value), ultraGrid1.ActiveRow.Cells["mc_libelle"].Value.ToString().ToUpper(), Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["mc_montant"].Value), ultraGrid1.ActiveRow.Cells["modp"].Value.ToString(), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["mc_date_mvt"].Value));
						}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Prints the grid through the grid print document once the user confirms the printer
		/// dialog; nothing happens when the grid has no rows.
		/// </summary>
		private void Imprimer()
		{
			try
			{
				if (ultraGrid1.Rows.Count != 0)
				{
					// PrintDocument margins are in hundredths of an inch, so 40 sets each side to
					// 0.4 inch.
					int MarginPaper = 40;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MarginPaper;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MarginPaper;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MarginPaper;
					ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MarginPaper;
					ultraGridPrintDocument1.DocumentName = Text;
					ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
					ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
					ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
					printDialog1.Document = ultraGridPrintDocument1;
					// Row colours are set to white before printing, so the gradient row appearance
					// is not sent to the printer.
					ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
					ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;
					if (printDialog1.ShowDialog() == DialogResult.OK)
					{
						ultraGridPrintDocument1.Print();
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Exports the grid as displayed to a workbook file; the suggested name is the window title
		/// plus .xlsx, passed through NormaliserNomFichier.
		/// </summary>
		private void Excel()
		{
			try
			{
				saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}



		/// <summary>
		/// Opens the payments window for the same till; it is shown only if it was not disposed
		/// during construction.
		/// </summary>
		private void Regl()
		{
			try
			{
				caisse.ventes.Form_visu_regl regl = new caisse.ventes.Form_visu_regl(caisse);
				if (!regl.IsDisposed)
				{
					regl.Show();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Opens the modal column-visibility dialog on this grid.
		/// </summary>
		private void Colonnes()
		{
			try
			{
				Form_affichage_colonnes aff_col = new Form_affichage_colonnes(ultraGrid1);
				aff_col.ShowDialog();
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		/// <summary>
		/// Selects the rows that pass the grid's own row filters, leaving out group-by header rows;
		/// the Outils actions then work on this selection.
		/// </summary>
		private void Selectionner_tout()
		{
			try
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows.GetFilteredInNonGroupByRows())
				{
					rw.Selected = true;
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Reverses the selected movements in one transaction, either by inserting an opposite row
		/// for each or, for client encashments, by recording a negative one through ClassFonctions.
		/// Without _modifs and with a _niveau above 1 nothing happens.
		/// </summary>
		private void Contrepasser()
		{
			if (_modifs || Utilisateur.Class_user._niveau <= 1)
			{
				string msg = "";
				try
				{
					if (
						System.Windows.Forms.MessageBox.Show("CONTREPASSER LES LIGNES SELECTIONNEES ? ", "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) ==
						System.Windows.Forms.DialogResult.Yes)
					{
                        // Every insert parameter is declared once with DBNull and overwritten per
                        // row, so one command serves all selected rows.
                        ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
						cnx.AjouterParam("@mc_caisse", DBNull.Value); cnx.AjouterParam("@mc_sous_caisse", DBNull.Value); cnx.AjouterParam("@mc_date_mvt", DBNull.Value);
						cnx.AjouterParam("@mc_util", DBNull.Value); cnx.AjouterParam("@mc_libelle", DBNull.Value); cnx.AjouterParam("@mc_client", DBNull.Value);
						cnx.AjouterParam("@mc_montant", DBNull.Value); cnx.AjouterParam("@mc_mode", DBNull.Value); cnx.AjouterParam("@mc_ref", DBNull.Value);
						cnx.AjouterParam("@mc_code", DBNull.Value);
						cnx.AjouterParam("@mc_imput_cpt", DBNull.Value); cnx.AjouterParam("@mc_transf", DBNull.Value);
						cnx.AjouterParam("@mc_poste", DBNull.Value);
						try
						{
							// All rows share this transaction and the commit comes after the loop,
							// so a database error rolls back every reversal made in this run.
							cnx.Cmd.Connection.Open();
							cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
							cnx.Cmd.Transaction = cnx.Trans;

							// Counts the rows handled, including encashments sent to
							// EnregistrerEncaissement, and is shown in the success message.
							int nblig = 0;

							// ChargerUtilCour is called with the current user id on this
							// connection before any statement runs.
							ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);

							// The reversal copies the source row's columns, except that the amount
							// is negated, the user becomes the current user, mc_transf is cleared
							// and mc_poste becomes this post's number.
							string query_sql =
										"insert into mvt_caisse " +
										" (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client," +
										"  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values " +
										" (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client," +
										"@mc_montant,@mc_mode,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste)";
							// Goes over the grid's top-level rows and handles only the selected
							// ones.
							foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows)
							{
								if (rw.Selected)
								{
									if (rw.Cells["mc_code"].Value.ToString().ToUpper() == "W" || rw.Cells["mc_code"].Value.ToString().ToUpper() == "I")
									{
										MessageBox.Show("Pour annuler un échange ou une mise en Impayé, vous devez sélectionner la ligne et faire click droit !");
									}
									if (rw.Cells["mc_code"].Value.ToString().ToUpper() != "T" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "Z" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "V" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "W" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "I" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "S")
									{ //pas d'inv les mvt des precedentes caisses
										nblig++;
										cnx.Cmd.Parameters["@mc_caisse"].Value = rw.Cells["mc_caisse"].Value;
										cnx.Cmd.Parameters["@mc_sous_caisse"].Value = rw.Cells["mc_sous_caisse"].Value;
										cnx.Cmd.Parameters["@mc_date_mvt"].Value = rw.Cells["mc_date_mvt"].Value;
										cnx.Cmd.Parameters["@mc_util"].Value = Utilisateur.Class_user._id;
										cnx.Cmd.Parameters["@mc_libelle"].Value = rw.Cells["mc_libelle"].Value;
										cnx.Cmd.Parameters["@mc_client"].Value = rw.Cells["mc_client"].Value;
										// Example: a row of 50.00 is reversed with -50.00, and a
										// row of -20.00 with 20.00.
										cnx.Cmd.Parameters["@mc_montant"].Value = -Convert.ToDecimal(rw.Cells["mc_montant"].Value);
										cnx.Cmd.Parameters["@mc_mode"].Value = rw.Cells["mc_mode_p"].Value;

										cnx.Cmd.Parameters["@mc_ref"].Value = rw.Cells["mc_ref"].Value;

										cnx.Cmd.Parameters["@mc_code"].Value = rw.Cells["mc_code"].Value;
										cnx.Cmd.Parameters["@mc_imput_cpt"].Value = rw.Cells["mc_imput_cpt"].Value;
										cnx.Cmd.Parameters["@mc_transf"].Value = DBNull.Value;
										cnx.Cmd.Parameters["@mc_poste"].Value = Class_params.num_poste;

										// msg holds the parameter values of the last row prepared,
										// separated by semicolons; it is appended to the error
										// report so the failing row can be identified.
										msg = cnx.Cmd.Parameters["@mc_caisse"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_sous_caisse"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_date_mvt"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_util"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_libelle"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_client"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_montant"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_mode"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_ref"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_code"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_imput_cpt"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_transf"].Value.ToString() + ";" +
													cnx.Cmd.Parameters["@mc_poste"].Value.ToString() + ";";

										// An E row goes to the encaissement path below, instead of
										// the plain insert, when mc_ref is anything but exactly
										// 99999999 (blank included) and mc_client is filled.
										if (rw.Cells["mc_code"].Value.ToString().ToUpper() == "E") //encaissement client
										{
											if (rw.Cells["mc_ref"].Value.ToString().Trim().Length == 0 || rw.Cells["mc_ref"].Value.ToString().Trim() != "99999999") //si c'est un regl client de base donc pas un chgt de report
											{

												if (rw.Cells["mc_client"].Value.ToString().Trim().Length > 0) //si il y a un client associé
												{

                                                    // A second connection on server "." with the catalog
                                                    // and instance from GetCatalogDegrade and
                                                    // GetInstanceDegrade is built only on a till post
                                                    // while _degrade is false; otherwise null is passed.
                                                    ClassBD cnx_degrade = null;
                                                    if (Class_params.est_poste_caisse && !Class_params._degrade) //Agence avec un poste caisse
                                                    {
                                                        cnx_degrade = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), ".", Class_var.GetInstanceDegrade());
                                                    }

													// This local hides the sous_caisse field; it holds
													// the row's own sub-till, or -1 when blank.
													int sous_caisse = -1;
                                                    if (rw.Cells["mc_sous_caisse"].Text.Trim().Length > 0) sous_caisse = Convert.ToInt32(rw.Cells["mc_sous_caisse"].Text);

                                                    int cli_num = Convert.ToInt32(rw.Cells["mc_client"].Value);

                                                    // mc_transf is passed on as mode_crt; the value X
                                                    // becomes empty when Class_params._degrade is set.
                                                    string mode_crt = rw.Cells["mc_transf"].Text;
                                                    if (mode_crt == "X" && Class_params._degrade)
                                                    {
                                                        mode_crt = "";
                                                    }
                                                    // The reversal is recorded at the current time with
                                                    // code E and the negated amount. On false the method
                                                    // returns at once without committing, and the
                                                    // finally block closes the connection.
                                                    if (!ClassFonctions.EnregistrerEncaissement(DateTime.Now, cnx, cnx_degrade, false, caisse, sous_caisse, Class_params.num_poste, Utilisateur.Class_user._id, cli_num, rw.Cells["mc_libelle"].Text.Trim(), "E", Convert.ToInt32(rw.Cells["mc_ref"].Value), rw.Cells["mc_mode_p"].Value.ToString(), -Convert.ToDecimal(rw.Cells["mc_montant"].Value), rw.Cells["mc_imput_cpt"].Text.Trim(), mode_crt, Class_agence.ag_id, Class_societe._nom_courant + " " + Program.maj, out _))
                                                    {
                                                        return;
                                                    }

													// Extra accounting entries are written only on a
													// till post, with mode_crt X and _degrade off.
													if (Class_params.caisse && mode_crt == "X" && !Class_params._degrade)
													{
														// The entry date is the day part of the till's
														// cais_fin, read inside the same transaction;
														// @mc_caisse still holds this row's till.
														cnx.Cmd.CommandText = "select cais_fin from caisse where cais_id=@mc_caisse";
														DataTable dt_fin = new DataTable();
														cnx.DataAdapter.SelectCommand = cnx.Cmd;
														cnx.DataAdapter.Fill(dt_fin);
														DateTime date_ecr = Convert.ToDateTime(dt_fin.Rows[0]["cais_fin"]).Date;
														string query_ecr = " insert into ecriture_comptable " +
															" (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant," +
															" ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana," +
															" @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
														// Opposite of the movement amount, as for the
														// reversal row.
														decimal montant_ecr = -Convert.ToDecimal(rw.Cells["mc_montant"].Value);
														// These parameters are added to the shared command
														// next to the insert parameters; @journal starts as
														// CA and @ref is set to the form's till number.
														cnx.AjouterParam("@intitule", DBNull.Value);
														cnx.AjouterParam("@date_ecr", date_ecr);
														cnx.AjouterParam("@journal", "CA");
														cnx.AjouterParam("@code_ana", DBNull.Value);
														cnx.AjouterParam("@num_cpt", DBNull.Value);
														cnx.AjouterParam("@libelle", DBNull.Value);
														cnx.AjouterParam("@ref", DBNull.Value);
														cnx.AjouterParam("@montant", montant_ecr);
														cnx.AjouterParam("@deb_cred", DBNull.Value);
														cnx.AjouterParam("@agent", Utilisateur.Class_user._id);
														cnx.AjouterParam("@date_agent", DateTime.Now);
														cnx.AjouterParam("@ec_ag", 0);
														cnx.AjouterParam("@ec_date_valid", DateTime.Now);
														cnx.AjouterParam("@client", cli_num);
														cnx.Cmd.Parameters["@ref"].Value = caisse;

														string lib_mvt = rw.Cells["mc_libelle"].Text;
														string mode_p = rw.Cells["mc_mode_p"].Text;
														string imput = rw.Cells["mc_imput_cpt"].Text;
														if (rw.Cells["mc_code"].Text == "E")
														{
															Class_client_credit cli_c = new Class_client_credit(cli_num, cnx, false);
															// When the client's cc_detail is D the movement
															// label is used as the name, otherwise the client's
															// surname and first name.
															string nom_cli = cli_c.cc_detail.ToUpper() == "D" ? lib_mvt : cli_c.nom + " " + cli_c.prenom;
															string lib_ecr = "Reglt. " + nom_cli;
															// Accounting labels are cut to 30 characters.
															if (lib_ecr.Length > 30)
															{
																lib_ecr = lib_ecr.Substring(0, 30);
															}
															cnx.Cmd.Parameters["@libelle"].Value = lib_ecr;
															cnx.Cmd.Parameters["@ref"].Value = caisse;

															// The treasury account is mc_imput_cpt when the mode
															// is V or the imputation starts with 512, with the
															// journal read from BANQUE_societe. Otherwise it is
															// the payment mode's mr_poste, and the bank journal
															// is read only when that post starts with 512; other
															// cases keep CA.
															int poste_tresor;
															if (mode_p == "V" || imput.StartsWith("512"))
															{
																poste_tresor = Convert.ToInt32(imput);
																cnx.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + imput)[0]["bs_journal"].ToString();
															}
															else
															{
																poste_tresor = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mode_p.Trim())[0]["mr_poste"]);
																if (poste_tresor.ToString().StartsWith("512"))
																{
																	cnx.Cmd.Parameters["@journal"].Value = Class_params.data.gestion_comm1.BANQUE_societe.Select("bs_poste=" + poste_tresor)[0]["bs_journal"].ToString();
																}
															}

															// Amounts are written positive and the side goes in
															// deb_cred. Example: reversing 50.00 gives
															// montant_ecr -50.00, so 50.00 is written with the
															// treasury credited and the client debited;
															// reversing -20.00 gives 20.00 with the treasury
															// debited and the client credited.
															string sens_tresor = "D";
															string sens_client = "C";
															if (montant_ecr <= 0)
															{
																cnx.Cmd.Parameters["@montant"].Value = -montant_ecr;
																sens_tresor = "C";
																sens_client = "D";
															}

															string lib_cli = "Reglt. " + lib_mvt;
															if (lib_cli.Length > 30)
															{
																lib_cli = lib_cli.Substring(0, 30);
															}

															// First entry: the treasury side on poste_tresor.
															cnx.Cmd.CommandText = query_ecr;
															cnx.Cmd.Parameters["@deb_cred"].Value = sens_tresor;
															cnx.Cmd.Parameters["@num_cpt"].Value = poste_tresor;
															cnx.Cmd.ExecuteNonQuery();
															// Second entry: the client side, on the central
															// client account, or on the client's own cli_poste
															// with the client label when client_gene is set.
															cnx.Cmd.Parameters["@deb_cred"].Value = sens_client;
															cnx.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;
															if (Class_params.client_gene)
															{
																cnx.Cmd.Parameters["@num_cpt"].Value = cli_c.cli_poste;
																cnx.Cmd.Parameters["@libelle"].Value = lib_cli;
															}
															cnx.Cmd.ExecuteNonQuery();
															// Without client_gene, the client side is also
															// written to ecriture_client with the same date,
															// journal, amount and side.
															if (!Class_params.client_gene)
															{
																cnx.Cmd.Parameters["@libelle"].Value = lib_cli;
																cnx.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, " +
																	" ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  " +
																	" @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
																cnx.Cmd.ExecuteNonQuery();
															}
														}
													}
													// This row's reversal was handed to
													// EnregistrerEncaissement, so the plain insert below
													// is skipped.
													continue;
												}
											}
										}

										// Every other eligible row gets the mirror insert prepared
										// above.
										cnx.Cmd.CommandText = query_sql;
										cnx.Cmd.ExecuteNonQuery();
									}
								}
							}
							// Commit, then reload through Raz so the new rows appear.
							cnx.Trans.Commit();
							cnx.Cmd.Connection.Close();
							MessageBox.Show("Modifications effectuées avec succès ! " + nblig.ToString() + " lignes modifiées.");
							Raz();
						}
						catch (DbException ex)
						{
							// Only database errors roll back explicitly; other exceptions are
							// reported, and the finally block closes the connection.
							cnx.Trans.Rollback();
							cnx.Cmd.Connection.Close();
							ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString() + "\n" + msg, Class_societe._nom_courant + " " + Program.maj);
						}
						catch (Exception ex)
						{
							ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString() + "\n" + msg, Class_societe._nom_courant + " " + Program.maj);
						}
						finally
						{
							cnx.Cmd.Connection.Close();
						}
					}
				}
				catch (Exception ex)
				{
					ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				}
			}
		}

		/// <summary>
		/// Moves the selected rows, after confirmation and in one transaction, to the till and
		/// sub-till picked in Form_grille_caisse_2. Without _modifs and with a _niveau above 1
		/// nothing happens.
		/// </summary>
		private void Changer_sous_caisse()
		{
			if (_modifs || Utilisateur.Class_user._niveau <= 1)
			{
				try
				{
					using (outils.Form_grille_caisse_2 grille = new outils.Form_grille_caisse_2())
					{
						if (grille.ShowDialog() == DialogResult.OK)
						{
							int cais = grille._caisse;
							int scais = grille._sous_caisse;
							string lib = grille._lib;
							// The sub-till part of the prompt is added only when the sub-till
							// option is active, matching the choice of update below.
							string msg = "Êtes vous sûr(e) de vouloir affecter les lignes sélectionnées à la caisse n° " + cais.ToString();
							if (BraleZo.GestionCommerciale.Class_params.option_sous_caisse != "N" && BraleZo.GestionCommerciale.Class_params.option_sous_caisse.Trim() != "")
							{
								msg += " : sous-caisse n° " + scais.ToString() + " [ " + lib + " ] ";
							}
							if (
								System.Windows.Forms.MessageBox.Show(msg, "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) ==
								System.Windows.Forms.DialogResult.Yes)
							{
								// Rows are matched by mc_id only; query1 changes the till,
								// query_sc the till and the sub-till.
								string query1 = "update mvt_caisse " +
										" set mc_caisse=@mc_caisse " +
										" where mc_id=@mc_id ";
								string query_sc = "update mvt_caisse " +
										" set mc_caisse=@mc_caisse,mc_sous_caisse=@mc_sous_caisse " +
										" where mc_id=@mc_id ";
                                // The updates use only @mc_caisse, @mc_sous_caisse and @mc_id; the
                                // other parameters are filled per row but the SQL does not name
                                // them.
                                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
								cnx.AjouterParam("@mc_caisse", cais); cnx.AjouterParam("@mc_sous_caisse", scais); cnx.AjouterParam("@mc_date_mvt", DBNull.Value);
								cnx.AjouterParam("@mc_util", DBNull.Value); cnx.AjouterParam("@mc_libelle", DBNull.Value); cnx.AjouterParam("@mc_client", DBNull.Value);
								cnx.AjouterParam("@mc_montant", DBNull.Value); cnx.AjouterParam("@mc_mode", DBNull.Value); cnx.AjouterParam("@mc_ref", DBNull.Value);
								cnx.AjouterParam("@mc_code", DBNull.Value);
								cnx.AjouterParam("@mc_imput_cpt", DBNull.Value); cnx.AjouterParam("@mc_transf", DBNull.Value);
								cnx.AjouterParam("@mc_poste", DBNull.Value);
								cnx.AjouterParam("@caisse", caisse); cnx.AjouterParam("@sous_caisse", DBNull.Value);
								try
								{
									cnx.Cmd.Connection.Open();
									cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
									cnx.Cmd.Transaction = cnx.Trans;
									ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
									if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
									{
										cnx.Cmd.CommandText = query_sc;
									}
									else
									{
										cnx.Cmd.CommandText = query1;
									}
									int nb_modifs = 0;
									foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows)
									{
										// Selected rows with codes T, Z or V are not moved.
										if (rw.Selected && rw.Cells["mc_code"].Value.ToString().ToUpper() != "T" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "Z" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "V")
										{
											cnx.Cmd.Parameters["@mc_date_mvt"].Value = rw.Cells["mc_date_mvt"].Value;
											cnx.Cmd.Parameters["@mc_libelle"].Value = rw.Cells["mc_libelle"].Value;
											cnx.Cmd.Parameters["@mc_client"].Value = rw.Cells["mc_client"].Value;
											cnx.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(rw.Cells["mc_montant"].Value);
											cnx.Cmd.Parameters["@mc_mode"].Value = rw.Cells["mc_mode_p"].Value;
											cnx.Cmd.Parameters["@mc_ref"].Value = rw.Cells["mc_ref"].Value;
											cnx.Cmd.Parameters["@mc_code"].Value = rw.Cells["mc_code"].Value;
											cnx.Cmd.Parameters["@mc_imput_cpt"].Value = rw.Cells["mc_imput_cpt"].Value;
											cnx.Cmd.Parameters["@mc_transf"].Value = rw.Cells["mc_transf"].Value;
											cnx.Cmd.Parameters["@mc_poste"].Value = Convert.ToInt32(rw.Cells["mc_poste"].Value.ToString());
											//------------where
											cnx.Cmd.Parameters["@mc_date_mvt"].Value = Convert.ToDateTime(rw.Cells["mc_date_mvt"].Value);
											cnx.Cmd.Parameters["@mc_util"].Value = Convert.ToInt32(rw.Cells["mc_util"].Value.ToString());

											// The row key goes in as @mc_id for the update's where
											// clause.
											cnx.AjouterParam("@mc_id", Convert.ToInt64(rw.Cells["mc_id"].Value));

											// nb_modifs adds up the affected-row counts, so it
											// reports rows changed in the database rather than
											// rows selected.
											nb_modifs += cnx.Cmd.ExecuteNonQuery();
										}
									}
									cnx.Trans.Commit();
									cnx.Cmd.Connection.Close();
									MessageBox.Show(this, "Modifications effectuées avec succès ! " + nb_modifs.ToString() + " lignes modifiées.");
									Raz();
								}
								catch (DbException ex)
								{
									cnx.Trans.Rollback();
									cnx.Cmd.Connection.Close(); ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
								}
								catch (Exception ex)
								{
									ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
								}
								finally
								{
									cnx.Cmd.Connection.Close();
								}
							}
						}
					}
				}
				catch (Exception ex)
				{
					ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				}
			}
		}

		/// <summary>
		/// Deletes the selected movements after checks and a confirmation. Without _modifs and with
		/// a _niveau above 1 nothing happens.
		/// </summary>
		private void Supprimer()
		{
			if (_modifs || Utilisateur.Class_user._niveau <= 1)
			{
				// When movements are posted to accounting at once, deletion is refused and the
				// user is sent to the reversal instead.
				if (GestionCommerciale.societe_parametres.FormParamsDivers.vente_compta_mvt_caisse)
				{
					MessageBox.Show("Suppression impossible car option mouvement passé immédiatement en comptabilité.\nVous devez contrepasser la ligne pour l'annuler.");
					return;
				}

				try
				{
					// Before any confirmation, one selected E row with a client and an mc_ref
					// other than 99999999 blocks the whole deletion.
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows)
					{
						if (rw.Selected && rw.Cells["mc_code"].Value.ToString().ToUpper() == "E") //encaissement client
						{
							if (rw.Cells["mc_client"].Value.ToString().Trim().Length > 0)
							{
								// The three tests come down to mc_ref not being 99999999, since
								// blank and 0 both differ from it.
								if (rw.Cells["mc_ref"].Value.ToString().Trim().Length == 0 ||
									rw.Cells["mc_ref"].Value.ToString().Trim() == "0" ||
									rw.Cells["mc_ref"].Value.ToString().Trim() != "99999999")
								{ //si c'est un regl client de base donc pas un chgt de
									//report
									MessageBox.Show("Encaissement client crédit impossible à supprimer !");
									return;
								}
							}
						}
					}
					if (
						System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer les lignes sélectionnées ?", "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) ==
						System.Windows.Forms.DialogResult.Yes)
					{
						// No mc_id here: rows are matched on the form's till, date, user, amount
						// and post, so every row sharing those values is removed, not only the
						// selected one.
						string query1 =
							"delete from mvt_caisse " +
							"   where mc_caisse=@caisse " +
							" and mc_date_mvt=@mc_date_mvt and mc_util=@mc_util and mc_montant=@mc_montant and mc_poste=@mc_poste " +
							"";

						string query_sc =
							"delete from " +
							" mvt_caisse " +
							" where mc_caisse=@caisse " +
							" and mc_date_mvt=@mc_date_mvt and mc_util=@mc_util  " +
							" and mc_montant=@mc_montant and mc_poste=@mc_poste " +
							"  and mc_sous_caisse=@sous_caisse ";

						// Used for rows without a sub-till, since = never matches NULL in SQL.
						string query_sc_null =
							"delete from " +
							" mvt_caisse " +
							" where mc_caisse=@caisse " +
							" and mc_date_mvt=@mc_date_mvt and mc_util=@mc_util " +
							" and mc_montant=@mc_montant and mc_poste=@mc_poste  " +
							" and mc_sous_caisse is null "
							;
                        ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
						cnx.AjouterParam("@mc_date_mvt", DBNull.Value);
						cnx.AjouterParam("@mc_util", DBNull.Value); cnx.AjouterParam("@mc_libelle", DBNull.Value); cnx.AjouterParam("@mc_client", DBNull.Value);
						cnx.AjouterParam("@mc_montant", DBNull.Value); cnx.AjouterParam("@mc_mode", DBNull.Value); cnx.AjouterParam("@mc_ref", DBNull.Value);
						cnx.AjouterParam("@mc_code", DBNull.Value);
						cnx.AjouterParam("@mc_imput_cpt", DBNull.Value); cnx.AjouterParam("@mc_transf", DBNull.Value);
						cnx.AjouterParam("@mc_poste", DBNull.Value);
						cnx.AjouterParam("@caisse", caisse); cnx.AjouterParam("@sous_caisse", DBNull.Value);
						try
						{
							cnx.Cmd.Connection.Open();
							cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
							cnx.Cmd.Transaction = cnx.Trans;
							ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
							// The starting text depends on the sub-till option; with the option
							// on, it is switched per row below between query_sc and query_sc_null.
							if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
							{
								cnx.Cmd.CommandText = query_sc;
							}
							else
							{
								cnx.Cmd.CommandText = query1;
							}
							int nb_supp = 0;
							foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid1.Rows)
							{
								// Selected T, Z and V rows are left in place.
								if (rw.Selected && rw.Cells["mc_code"].Value.ToString().ToUpper() != "T" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "Z" && rw.Cells["mc_code"].Value.ToString().ToUpper() != "V")
								{
									cnx.Cmd.Parameters["@mc_date_mvt"].Value = rw.Cells["mc_date_mvt"].Value;
									cnx.Cmd.Parameters["@mc_libelle"].Value = rw.Cells["mc_libelle"].Value;
									cnx.Cmd.Parameters["@mc_client"].Value = rw.Cells["mc_client"].Value;
									cnx.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(rw.Cells["mc_montant"].Value);
									cnx.Cmd.Parameters["@mc_mode"].Value = rw.Cells["mc_mode_p"].Value;
									cnx.Cmd.Parameters["@mc_ref"].Value = rw.Cells["mc_ref"].Value;
									cnx.Cmd.Parameters["@mc_code"].Value = rw.Cells["mc_code"].Value;
									cnx.Cmd.Parameters["@mc_imput_cpt"].Value = rw.Cells["mc_imput_cpt"].Value;
									cnx.Cmd.Parameters["@mc_transf"].Value = rw.Cells["mc_transf"].Value;
									cnx.Cmd.Parameters["@mc_poste"].Value = (Convert.ToInt32(rw.Cells["mc_poste"].Value.ToString()));
									//------------where
									cnx.Cmd.Parameters["@mc_date_mvt"].Value = Convert.ToDateTime(rw.Cells["mc_date_mvt"].Value);
									cnx.Cmd.Parameters["@mc_util"].Value = Convert.ToInt32(rw.Cells["mc_util"].Value.ToString());
									// A row with a sub-till uses it as @sous_caisse; a row without
									// one switches to the is null query. Without the sub-till
									// option query1 stays and @sous_caisse is not used.
									if (rw.Cells["mc_sous_caisse"].Value != DBNull.Value && rw.Cells["mc_sous_caisse"].Value != null)
									{
										cnx.Cmd.Parameters["@sous_caisse"].Value = Convert.ToInt32(rw.Cells["mc_sous_caisse"].Value.ToString());
										if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
										{
											cnx.Cmd.CommandText = query_sc;
										}
									}
									else
									{
										cnx.Cmd.Parameters["@sous_caisse"].Value = DBNull.Value;

										if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
										{
											cnx.Cmd.CommandText = query_sc_null;
										}
									}

									nb_supp += cnx.Cmd.ExecuteNonQuery();
								}
							}
							// Commit, then reload the grid.
							cnx.Trans.Commit();
							cnx.Cmd.Connection.Close();
							MessageBox.Show("Modifications effectuées avec succès ! ");
							Raz();
						}
						catch (DbException ex)
						{
							cnx.Trans.Rollback();
							cnx.Cmd.Connection.Close(); ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
						}
						catch (Exception ex)
						{
							ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
						}
						finally
						{
							cnx.Cmd.Connection.Close();
						}
					}
				}
				catch (Exception ex)
				{
					ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				}
			}
		}

		/// <summary>
		/// Sets mc_mode_p of one movement, found by mc_id, to new_mode in its own transaction.
		/// Returns true after the commit and a success message, false after a reported error.
		/// </summary>
		public bool Modif_regl(Infragistics.Win.UltraWinGrid.UltraGridRow rw, int new_mode)
		{
            ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
				cnx.Cmd.Connection.Open();
				cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
				cnx.Cmd.Transaction = cnx.Trans;
				ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
				// Only @new_mc_mode_p and @mc_id appear in the update below.
				cnx.AjouterParam("@mc_caisse", rw.Cells["mc_caisse"].Value);
				cnx.AjouterParam("@mc_sous_caisse", rw.Cells["mc_sous_caisse"].Value);
				cnx.AjouterParam("@mc_date_mvt", rw.Cells["mc_date_mvt"].Value);
				cnx.AjouterParam("@mc_util", rw.Cells["mc_util"].Value); cnx.AjouterParam("@mc_libelle", rw.Cells["mc_libelle"].Value);
				cnx.AjouterParam("@mc_client", rw.Cells["mc_client"].Value);
				cnx.AjouterParam("@mc_montant", rw.Cells["mc_montant"].Value);
				cnx.AjouterParam("@mc_mode_p", rw.Cells["mc_mode_p"].Value);
				cnx.AjouterParam("@mc_ref", rw.Cells["mc_ref"].Value);
				cnx.AjouterParam("@mc_code", rw.Cells["mc_code"].Value);
				cnx.AjouterParam("@mc_imput_cpt", rw.Cells["mc_imput_cpt"].Value);
				cnx.AjouterParam("@mc_poste", rw.Cells["mc_poste"].Value);
				cnx.AjouterParam("@new_mc_mode_p", new_mode);
				cnx.AjouterParam("@mc_id", Convert.ToInt64(rw.Cells["mc_id"].Value));
				const string query = "update mvt_caisse " +
										" set mc_mode_p=@new_mc_mode_p " +
										" where mc_id=@mc_id ";
				cnx.Cmd.CommandText = query;
				cnx.Cmd.ExecuteNonQuery();
				cnx.Trans.Commit();
				cnx.Cmd.Connection.Close();
				MessageBox.Show("Modification effectuée avec succès!");
				return true;
			}
			catch (DbException ex)
			{
				// Only database errors roll back; either way false is returned and the finally
				// block closes the connection.
				cnx.Trans.Rollback();
				cnx.Cmd.Connection.Close();
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); return false;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "v.603"); return false;
			}
			finally
			{
				cnx.Cmd.Connection.Close();
			}
		}

		/// <summary>
		/// Changes the payment mode of the active row, which must also be selected, for codes W, B
		/// and E only.
		/// </summary>
		private void Modif_mode_regl()
		{
			try
			{
				if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow rw = ultraGrid1.ActiveRow;
					if (rw.Cells["mc_code"].Value.ToString() == "W" || rw.Cells["mc_code"].Value.ToString() == "B" || rw.Cells["mc_code"].Value.ToString() == "E")
					{
						// When mc_transf's Value is not null or its text is non-blank, and the
						// post number is not 0, a warning is shown, but the change still goes
						// ahead.
						if (rw.Cells["mc_transf"].Value != null || rw.Cells["mc_transf"].Text.Trim() != "")
						{
							if (Class_params.num_poste != 0)
							{
								MessageBox.Show("Cette ligne a déjà été transférée , elle ne sera pas modifiée sur le serveur !\nElle ne sera pas transférée à nouveau \nIl faut que vous contactiez le siège pour qu'ils fassent la modification également !");
							}
						}

						// The mode picker receives the grid by ref; its first chosen entry gives
						// the new mode id and its label.
						Form_grille_mode_reglement grm = new Form_grille_mode_reglement(true, Class_params._tactile, 0, ref ultraGrid1);
						if (grm.ShowDialog() == DialogResult.OK)
						{
							string libmode = grm.tab_regl[0].libelle;
							int mode = grm.tab_regl[0].mode;
							string txt = "";
							if (rw.Cells["mc_code"].Value.ToString() == "W")
							{
								txt = "de l'échange chèque portefeuille de ";
							}
							else
								if (rw.Cells["mc_code"].Value.ToString() == "E")
								{
									txt = "de l'encaissement crédit de ";
								}
								else
									if (rw.Cells["mc_code"].Value.ToString() == "B")
									{
										txt = " du remboursement chèque impayé de ";
									}

							// The prompt shows the label, the amount, the current mode from modp
							// and the new mode.
							if (
							System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le mode de réglement " + txt + "\n" + rw.Cells["mc_libelle"].Value.ToString() + " de " + rw.Cells["mc_montant"].Text + " €  mode : " + rw.Cells["modp"].Text + "\n pour le mode suivant : " + libmode, "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) ==
									System.Windows.Forms.DialogResult.Yes)
							{
								// The grid is reloaded only when Modif_regl has committed.
								if (Modif_regl(rw, mode))
								{
									Raz();
								}
							}
							else
							{
								MessageBox.Show("Opération annulée par l'utilisateur");
							}
						}
					}
					else
					{
						MessageBox.Show("Opération non prévue pour ce type de mouvement de caisse !");
					}
				}
				else
				{
					MessageBox.Show("Vous devez sélectionner une ligne !");
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Undoes a cheque-portfolio exchange for the active, selected row: deletes the movement
		/// and its matching T movement, and clears the exit fields of the cheque in cheque_encaiss.
		/// </summary>
		private void Annuler_echange()
		{
			try
			{
				if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow rw = ultraGrid1.ActiveRow;
					if (rw.Cells["mc_transf"].Value != null || rw.Cells["mc_transf"].Text.Trim() != "")
					{
						if (Class_params.num_poste != 0)
						{
							MessageBox.Show("Cette ligne a déjà été transférée , elle ne sera pas modifiée sur le serveur !\nElle ne sera pas transférée à nouveau \nIl faut que vous contactiez le siège pour qu'ils fassent la modification également !");
						}
					}

                    ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
					// d2 is the movement time rounded to the nearest minute: 10:15:42.500 becomes
					// 10:15:00 and then, since 42 >= 30, 10:16:00. The cheque lookup accepts
					// either d2 or the exact time.
					DateTime d = Convert.ToDateTime(rw.Cells["mc_date_mvt"].Value);
					DateTime d2 = d.AddMilliseconds(-d.Millisecond).AddSeconds(-d.Second);
					if (d.Second >= 30)
					{
						d2 = d2.AddMinutes(1);
					}
					// @caisse is the form's till, not the row's mc_caisse.
					cnx.AjouterParam("@caisse", caisse);
					cnx.AjouterParam("@montant", Convert.ToDecimal(rw.Cells["mc_montant"].Value));
					cnx.AjouterParam("@code", rw.Cells["mc_code"].Value.ToString());
					cnx.AjouterParam("@libelle", rw.Cells["mc_libelle"].Value.ToString());
					cnx.AjouterParam("@date_mvt", d);
					cnx.AjouterParam("@util", Convert.ToInt32(rw.Cells["mc_util"].Value.ToString()));
					cnx.AjouterParam("@date2", d2);

					cnx.AjouterParam("@mc_id", Convert.ToInt64(rw.Cells["mc_id"].Value.ToString()));

					// The movement itself, found by till, code, label, amount, exact time, user
					// and mc_ref '99999'.
					cnx.Cmd.CommandText = "select * from mvt_caisse where mc_caisse=@caisse and mc_code=@code and mc_libelle=@libelle  and mc_montant=@montant " +
						" and mc_date_mvt=@date_mvt and mc_util=@util and mc_ref='99999'";
					DataTable dt_mvt = new DataTable();
					cnx.DataAdapter.SelectCommand = cnx.Cmd;
					cnx.DataAdapter.Fill(dt_mvt);

					// Its counterpart: a T row with the opposite amount, mode X and the same
					// label, time, user and reference.
					cnx.Cmd.CommandText = "select * from mvt_caisse where mc_caisse=@caisse and mc_code='T' and mc_libelle=@libelle  and mc_montant=-@montant " +
						" and mc_date_mvt=@date_mvt and mc_util=@util  and mc_ref='99999' and mc_mode_p='X'";
					DataTable dt_mvt_recept = new DataTable();
					cnx.DataAdapter.SelectCommand = cnx.Cmd;
					cnx.DataAdapter.Fill(dt_mvt_recept);

					// The cheque that left the portfolio: same till and agent on exit, a matching
					// time, the same amount, and a ch_nom starting with the label.
					cnx.Cmd.CommandText = "select * from cheque_encaiss where ch_encaiss is not null and " +
						"ch_caisse_sortie=@caisse " +
						" and ch_agent_sortie=@util and (ch_date_sortie=@date2 or ch_date_sortie=@date_mvt ) and ch_montant=@montant and ch_nom like @libelle+'%'";
					DataTable dt_chq = new DataTable();
					cnx.DataAdapter.SelectCommand = cnx.Cmd;
					cnx.DataAdapter.Fill(dt_chq);

					// The three reads run before the transaction, with Fill opening and closing
					// the connection. Exactly one row in each allows the plain confirmation.
					if (dt_mvt.Rows.Count == 1 && dt_mvt_recept.Rows.Count == 1 && dt_chq.Rows.Count == 1)
					{
						if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir annuler l'échange chèque portefeuille de " + rw.Cells["mc_libelle"].Text + " pour le montant de " + rw.Cells["mc_montant"].Text + " et remettre ce chèque en portefeuille ?", "CONFIRMATION ANNULATION ECHANGE ", System.Windows.Forms.MessageBoxButtons.YesNo) ==
														System.Windows.Forms.DialogResult.Yes)
						{
							try
							{
								cnx.Cmd.Connection.Open();
								cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
								cnx.Cmd.Transaction = cnx.Trans;
								ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
								// The two deletes and the cheque update repeat the where clauses
								// of the three reads.
								cnx.Cmd.CommandText = " delete from mvt_caisse where  mc_caisse=@caisse and mc_code=@code and mc_libelle=@libelle  and mc_montant=@montant " +
						" and mc_date_mvt=@date_mvt and mc_util=@util and mc_ref='99999'";
								cnx.Cmd.ExecuteNonQuery();
								cnx.Cmd.CommandText = " delete from mvt_caisse  where mc_caisse=@caisse and mc_code='T' and mc_libelle=@libelle  and mc_montant=-@montant " +
						" and mc_date_mvt=@date_mvt and mc_util=@util  and mc_ref='99999' and mc_mode_p='X'";
								cnx.Cmd.ExecuteNonQuery();
								cnx.Cmd.CommandText = "update cheque_encaiss " +
									" set ch_encaiss=null,ch_caisse_sortie=null,ch_agent_sortie=null,ch_date_sortie=null " +
			" where ch_encaiss is not null and " +
			"ch_caisse_sortie=@caisse " +
			" and ch_agent_sortie=@util and (ch_date_sortie=@date2 or ch_date_sortie=@date_mvt)  and ch_montant=@montant and ch_nom like @libelle+'%'";
								cnx.Cmd.ExecuteNonQuery();
								cnx.Trans.Commit();
								cnx.Cmd.Connection.Close();
								MessageBox.Show("Opération effectuée avec succès!");
								Raz();
							}
							catch (DbException ex)
							{
								cnx.Trans.Rollback();
								cnx.Cmd.Connection.Close();
								ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
							}
							catch (Exception ex)
							{
								ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "v.603");
							}
							finally
							{
								cnx.Cmd.Connection.Close();
							}
						}
					}
					else
					{
						// Several identical exchanges are accepted only when the three counts are
						// equal, and then all of them are undone together. Example: 2, 2 and 2
						// asks for confirmation; 2, 2 and 1 falls through to the uniqueness
						// message.
						if (dt_mvt.Rows.Count > 1 && dt_mvt_recept.Rows.Count == dt_mvt.Rows.Count && dt_mvt_recept.Rows.Count == dt_chq.Rows.Count)
						{
							if (System.Windows.Forms.MessageBox.Show(dt_mvt.Rows.Count.ToString() + " lignes trouvées équivalentes à remettre en portefeuille pour " + rw.Cells["mc_libelle"].Text + " pour le montant de " + rw.Cells["mc_montant"].Text + "\nSi vous validez cette opération elle seront toutes remises en portefeuille et annulées des mouvements de caisses\nIl faudra alors resaisir la ou les opérations voules ", "CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
							{
								try
								{
									cnx.Cmd.Connection.Open();
									cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
									cnx.Cmd.Transaction = cnx.Trans;
									ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
									cnx.Cmd.CommandText = " delete from mvt_caisse where  mc_caisse=@caisse and mc_code=@code and mc_libelle=@libelle  and mc_montant=@montant " +
							" and mc_date_mvt=@date_mvt and mc_util=@util and mc_ref='99999'";
									cnx.Cmd.ExecuteNonQuery();
									cnx.Cmd.CommandText = " delete from mvt_caisse  where mc_caisse=@caisse and mc_code='T' and mc_libelle=@libelle  and mc_montant=-@montant " +
							" and mc_date_mvt=@date_mvt and mc_util=@util  and mc_ref='99999' and mc_mode_p='X'";
									cnx.Cmd.ExecuteNonQuery();
									cnx.Cmd.CommandText = "update cheque_encaiss " +
										" set ch_encaiss=null,ch_caisse_sortie=null,ch_agent_sortie=null,ch_date_sortie=null " +
				" where ch_encaiss is not null and " +
				"ch_caisse_sortie=@caisse " +
				" and ch_agent_sortie=@util and (ch_date_sortie=@date2 or ch_date_sortie=@date_mvt)  and ch_montant=@montant and ch_nom like @libelle+'%'";
									cnx.Cmd.ExecuteNonQuery();
									cnx.Trans.Commit();
									cnx.Cmd.Connection.Close();
									MessageBox.Show("Opération effectuée avec succès ! Vérifiez que les chèques on bient été remis en portefeuille");
									Raz();
								}
								catch (DbException ex)
								{
									cnx.Trans.Rollback();
									cnx.Cmd.Connection.Close();
									ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
								}
								catch (Exception ex)
								{
									ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "v.603");
								}
								finally
								{
									cnx.Cmd.Connection.Close();
								}
							}
							else
							{
								MessageBox.Show("Opération annulée ! ");
							}
						}
						else
						{
							if (dt_mvt.Rows.Count > 1 || dt_mvt_recept.Rows.Count > 1 || dt_chq.Rows.Count > 1)
							{
								MessageBox.Show("Problème d'unicité ,plusieurs lignes identiques ont été trouvées, opération annulée ! ");
							}
							else
							{
								// Reached when no count is above 1 and at least one is 0.
								if (dt_mvt.Rows.Count == 0 || dt_mvt_recept.Rows.Count == 0 || dt_chq.Rows.Count == 0)
								{
									MessageBox.Show("Pas de ligne trouvée, opération annulée ! ");
								}
							}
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
		/// Undoes an unpaid mark for the active, selected row: deletes that movement by mc_id and
		/// puts the cheque, found by name and number, back in the portfolio.
		/// </summary>
		private void Annuler_impaye()
		{
			try
			{
				if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow rw = ultraGrid1.ActiveRow;
					if (rw.Cells["mc_transf"].Value != null || rw.Cells["mc_transf"].Text.Trim() != "")
					{
						if (Class_params.num_poste != 0)
						{
							MessageBox.Show("Cette ligne a déjà été transférée , elle ne sera pas modifiée sur le serveur !\nElle ne sera pas transférée à nouveau \nIl faut que vous contactiez le siège pour qu'ils fassent la modification également !");
						}
					}
                    ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
					DateTime d = Convert.ToDateTime(rw.Cells["mc_date_mvt"].Value);
					DateTime d2 = d.AddMilliseconds(-d.Millisecond).AddSeconds(-d.Second);
					if (d.Second >= 30)
					{
						d2 = d2.AddMinutes(1);
					}
					cnx.AjouterParam("@caisse", caisse);
					cnx.AjouterParam("@montant", Convert.ToDecimal(rw.Cells["mc_montant"].Value));
					cnx.AjouterParam("@code", rw.Cells["mc_code"].Value.ToString());
					cnx.AjouterParam("@libelle", rw.Cells["mc_libelle"].Value.ToString());
					cnx.AjouterParam("@date_mvt", d);
					cnx.AjouterParam("@util", Convert.ToInt32(rw.Cells["mc_util"].Value.ToString()));
					cnx.AjouterParam("@date2", d2);

					cnx.AjouterParam("@mc_id", Convert.ToInt64(rw.Cells["mc_id"].Value.ToString()));

					// The cheque number is the run of digits at the end of the label, and the name
					// is what comes before it. Example: "ABC 1234" gives num_cheq 1234 and name
					// "ABC". A label without trailing digits leaves chiffre empty, so
					// Convert.ToInt32 throws and the outer catch reports it.
					string l = rw.Cells["mc_libelle"].Value.ToString();
					char[] cx = l.Trim().ToCharArray();
					string chiffre = "";
					int i = cx.Length - 1;
					for (; i >= 0; i--)
					{
						if (char.IsDigit(cx[i]))
						{
							chiffre = cx[i].ToString() + chiffre;
						}
						else
						{
							break;
						}
					}
					int num_cheq = Convert.ToInt32(chiffre);
					// i stops on the first non-digit from the end, so Substring(0, i + 1) keeps
					// everything up to it; with an all-digit label i is -1 and the name is empty.
					l = l.Substring(0, i + 1).Trim();

					cnx.AjouterParam("@nom", l);
					cnx.AjouterParam("@num_cheq", num_cheq);

					// The movement must have a null mc_ref, and the cheque lookup uses only the
					// rounded time d2, unlike Annuler_echange.
					cnx.Cmd.CommandText = "select * from mvt_caisse where mc_caisse=@caisse and mc_code=@code and mc_libelle=@libelle  and mc_montant=@montant " +
						" and mc_date_mvt=@date_mvt and mc_util=@util and mc_ref is null";
					DataTable dt_mvt = new DataTable();
					cnx.DataAdapter.SelectCommand = cnx.Cmd;
					cnx.DataAdapter.Fill(dt_mvt);

					cnx.Cmd.CommandText = "select * from cheque_encaiss where ch_encaiss is not null and " +
						"ch_caisse_sortie=@caisse " +
						" and ch_agent_sortie=@util and ch_date_sortie=@date2 and ch_montant=@montant and ch_nom like @nom+'%' and ch_num_cheq=@num_cheq";
					DataTable dt_chq = new DataTable();
					cnx.DataAdapter.SelectCommand = cnx.Cmd;
					cnx.DataAdapter.Fill(dt_chq);

					// One movement and one cheque are required; more than one of either gives the
					// uniqueness message, none gives the no-line message.
					if (dt_mvt.Rows.Count == 1 && dt_chq.Rows.Count == 1)
					{
						if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir annuler l'impayé chèque portefeuille de " + rw.Cells["mc_libelle"].Text + " pour le montant de " + rw.Cells["mc_montant"].Text + " et remettre ce chèque en portefeuille ?", "CONFIRMATION ANNULATION ECHANGE ", System.Windows.Forms.MessageBoxButtons.YesNo) ==
														System.Windows.Forms.DialogResult.Yes)
						{
							try
							{
								cnx.Cmd.Connection.Open();
								cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
								cnx.Cmd.Transaction = cnx.Trans;
								ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
								// The movement is deleted by mc_id, while the cheque update
								// repeats the lookup conditions.
								cnx.Cmd.CommandText = " delete from mvt_caisse where  mc_id=@mc_id";
								cnx.Cmd.ExecuteNonQuery();
								cnx.Cmd.CommandText = "update cheque_encaiss " +
									" set ch_encaiss=null,ch_caisse_sortie=null,ch_agent_sortie=null,ch_date_sortie=null " +
			" where ch_encaiss is not null and " +
			"ch_caisse_sortie=@caisse " +
			" and ch_agent_sortie=@util and ch_date_sortie=@date2  and ch_montant=@montant and ch_nom like @nom+'%'  and ch_num_cheq=@num_cheq";
								cnx.Cmd.ExecuteNonQuery();
								cnx.Trans.Commit();
								cnx.Cmd.Connection.Close();
								MessageBox.Show("Opération effectuée avec succès!");
								Raz();
							}
							catch (DbException ex)
							{
								cnx.Trans.Rollback();
								cnx.Cmd.Connection.Close();
								ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
							}
							catch (Exception ex)
							{
								ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "v.603");
							}
							finally
							{
								cnx.Cmd.Connection.Close();
							}
						}
					}
					else
					{
						if (dt_mvt.Rows.Count > 1 || dt_chq.Rows.Count > 1)
						{
							MessageBox.Show("Problème d'unicité ,plusieurs lignes identiques ont été trouvées, opération annulée ! ");
						}
						else
						{
							if (dt_mvt.Rows.Count == 0 || dt_chq.Rows.Count == 0)
							{
								MessageBox.Show("Pas de ligne trouvée, opération annulée ! ");
							}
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
		/// Undoes a cheque withdrawal: a Z movement with mode Z and a null reference, and a cheque
		/// marked with ch_encaiss 'O'. The context menu offers it only for such rows.
		/// </summary>
		private void Annuler_sortie()
		{
			try
			{
				if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow rw = ultraGrid1.ActiveRow;
					if (rw.Cells["mc_transf"].Value != null || rw.Cells["mc_transf"].Text.Trim() != "")
					{
						if (Class_params.num_poste != 0)
						{
							MessageBox.Show("Cette ligne a déjà été transférée , elle ne sera pas modifiée sur le serveur !\nElle ne sera pas transférée à nouveau \nIl faut que vous contactiez le siège pour qu'ils fassent la modification également !");
						}
					}
                    ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
					DateTime d = Convert.ToDateTime(rw.Cells["mc_date_mvt"].Value);
					DateTime d2 = d.AddMilliseconds(-d.Millisecond).AddSeconds(-d.Second);
					if (d.Second >= 30)
					{
						d2 = d2.AddMinutes(1);
					}
					cnx.AjouterParam("@caisse", caisse);
					cnx.AjouterParam("@montant", Convert.ToDecimal(rw.Cells["mc_montant"].Value));
					cnx.AjouterParam("@code", rw.Cells["mc_code"].Value.ToString());
					cnx.AjouterParam("@libelle", rw.Cells["mc_libelle"].Value.ToString());
					cnx.AjouterParam("@date_mvt", d);
					cnx.AjouterParam("@util", Convert.ToInt32(rw.Cells["mc_util"].Value.ToString()));
					cnx.AjouterParam("@date2", d2);

					cnx.Cmd.CommandText = "select * from mvt_caisse where mc_caisse=@caisse and mc_code=@code and mc_libelle=@libelle  and mc_montant=@montant " +
						" and mc_date_mvt=@date_mvt and mc_util=@util and mc_ref is null and mc_mode_p='Z'";
					DataTable dt_mvt = new DataTable();
					cnx.DataAdapter.SelectCommand = cnx.Cmd;
					cnx.DataAdapter.Fill(dt_mvt);

					// The cheque is matched on the same till and agent, the rounded time d2, the
					// amount, ch_encaiss 'O' and a name starting with the label.
					cnx.Cmd.CommandText = "select * from cheque_encaiss where ch_encaiss is not null and " +
						"ch_caisse_sortie=@caisse " +
						" and ch_agent_sortie=@util and ch_date_sortie=@date2 and ch_montant=@montant and ch_nom like @libelle+'%' and ch_encaiss='O'";
					DataTable dt_chq = new DataTable();
					cnx.DataAdapter.SelectCommand = cnx.Cmd;
					cnx.DataAdapter.Fill(dt_chq);

					// One movement and one cheque are required, with the same messages as the
					// other undo actions when counts differ.
					if (dt_mvt.Rows.Count == 1 && dt_chq.Rows.Count == 1)
					{
						if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de vouloir annuler la sortie chèque portefeuille de " + rw.Cells["mc_libelle"].Text + " pour le montant de " + rw.Cells["mc_montant"].Text + " et remettre ce chèque en portefeuille ?", "CONFIRMATION ANNULATION ECHANGE ", System.Windows.Forms.MessageBoxButtons.YesNo) ==
														System.Windows.Forms.DialogResult.Yes)
						{
							try
							{
								cnx.Cmd.Connection.Open();
								cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
								cnx.Cmd.Transaction = cnx.Trans;
								ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
								cnx.Cmd.CommandText = " delete from mvt_caisse where  mc_caisse=@caisse and mc_code=@code and mc_libelle=@libelle  and mc_montant=@montant " +
						" and mc_date_mvt=@date_mvt and mc_util=@util and mc_ref is null  and mc_mode_p='Z'";
								cnx.Cmd.ExecuteNonQuery();
								cnx.Cmd.CommandText = "update cheque_encaiss " +
									" set ch_encaiss=null,ch_caisse_sortie=null,ch_agent_sortie=null,ch_date_sortie=null " +
			" where ch_encaiss is not null and " +
			"ch_caisse_sortie=@caisse " +
			" and ch_agent_sortie=@util and ch_date_sortie=@date2 and ch_encaiss='O' and ch_montant=@montant and ch_nom like @libelle+'%'";
								cnx.Cmd.ExecuteNonQuery();
								cnx.Trans.Commit();
								cnx.Cmd.Connection.Close();
								MessageBox.Show("Opération effectuée avec succès!");
								Raz();
							}
							catch (DbException ex)
							{
								cnx.Trans.Rollback();
								cnx.Cmd.Connection.Close();
								ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
							}
							catch (Exception ex)
							{
								ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "v.603");
							}
							finally
							{
								cnx.Cmd.Connection.Close();
							}
						}
					}
					else
					{
						if (dt_mvt.Rows.Count > 1 || dt_chq.Rows.Count > 1)
						{
							MessageBox.Show("Problème d'unicité ,plusieurs lignes identiques ont été trouvées, opération annulée ! ");
						}
						else
						{
							if (dt_mvt.Rows.Count == 0 || dt_chq.Rows.Count == 0)
							{
								MessageBox.Show("Pas de ligne trouvée, opération annulée ! ");
							}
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
		/// Load fires once per instance; since the form is hidden rather than closed, it keeps its
		/// data until an action calls Raz again.
		/// </summary>
		private void Form_visu_mvt_Load(object sender, EventArgs e)
		{
			Raz();
		}

		/// <summary>
		/// A close by the user is cancelled and turned into Hide, keeping the instance for reuse;
		/// closes for any other reason go ahead.
		/// </summary>
		private void Form_visu_mvt_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}

		/// <summary>
		/// KeyPreview is set, so these shortcuts reach the form even while the grid has focus.
		/// </summary>
		private void Form_visu_mvt_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape hides the window; the tests below still run for the same key.
			if (e.KeyCode == Keys.Escape)
			{
				Hide();
			}
			// Ctrl+Delete is the only call to Supprimer in this form, which has no button for it;
			// the rights test is inside Supprimer.
			if (e.KeyCode == Keys.Delete && e.Control)
			{
				Supprimer();
				return;
			}
			// Print and export shortcuts test the rights again, since Raz only hides the matching
			// buttons.
			if (e.KeyCode == Keys.P && e.Control)
			{
				if ((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils_imprimer"])
				{
					Imprimer();
				}
				return;
			}
			if (e.KeyCode == Keys.X && e.Control)
			{
				if ((bool)Utilisateur.Class_user.tab_droits["ua_caisse_jour_visualisation_outils_excel"])
				{
					Excel();
				}
			}
		}

		private void UltraGrid1_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
		}

		private void tiket_toolStripButton1_Click(object sender, EventArgs e)
		{
			Impr_tiket();
		}

		private void sélectionnerToutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Selectionner_tout();
		}

		/// <summary>
		/// The till and sub-till move items open the same routine; the constructors decide which
		/// one is visible.
		/// </summary>
		private void changerLesLignesSélectionnéesDeCaisseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Changer_sous_caisse();
		}

		private void changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Changer_sous_caisse();
		}

		private void ContrepasserLesLignesSélectionnéesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Contrepasser();
		}

		/// <summary>
		/// Deleting rows from the grid itself is cancelled without a prompt, so rows are removed
		/// through Supprimer's SQL.
		/// </summary>
		private void UltraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			try
			{
				e.DisplayPromptMsg = false;
				e.Cancel = true;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Impr_toolStripButton1_Click(object sender, EventArgs e)
		{
			Imprimer();
		}

		private void Excel_toolStripButton1_Click(object sender, EventArgs e)
		{
			Excel();
		}

		private void Regl_toolStripButton1_Click(object sender, EventArgs e)
		{
			Regl();
		}

		private void ModifierLeModeDeRèglementToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Modif_mode_regl();
		}

		private void AnnulerÉchangeChèquePortefeuilleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Annuler_echange();
		}

		/// <summary>
		/// Rebuilt each time the menu opens: every item is hidden first, then shown again according
		/// to the active row's mc_code.
		/// </summary>
		private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			try
			{
				modifierLeModeDeRèglementToolStripMenuItem.Visible =
				annulerÉchangeChèquePortefeuilleToolStripMenuItem.Visible =
				annulerImpayéToolStripMenuItem.Visible =
				annulerSortieChèqueToolStripMenuItem.Visible = false;

				if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
				{
					Infragistics.Win.UltraWinGrid.UltraGridRow rw = ultraGrid1.ActiveRow;
					// The transfer warning is shown when the menu opens, as well as in the actions
					// themselves.
					if (rw.Cells["mc_transf"].Value != null || rw.Cells["mc_transf"].Text.Trim() != "")
					{
						if (Class_params.num_poste != 0)
						{
							MessageBox.Show("Cette ligne a déjà été transférée , elle ne sera pas modifiée sur le serveur !\nElle ne sera pas transférée à nouveau \nIl faut que vous contactiez le siège pour qu'ils fassent la modification également !");
						}
					}

					if (rw.Cells["mc_code"].Value.ToString() == "W" || rw.Cells["mc_code"].Value.ToString() == "B" || rw.Cells["mc_code"].Value.ToString() == "E")
					{
						modifierLeModeDeRèglementToolStripMenuItem.Visible = true;
					}
					if (rw.Cells["mc_code"].Value.ToString() == "W")
					{
						annulerÉchangeChèquePortefeuilleToolStripMenuItem.Visible = true;
					}
					if (rw.Cells["mc_code"].Value.ToString() == "I")
					{
						annulerImpayéToolStripMenuItem.Visible = true;
					}
					// Withdrawal undo needs code Z, mode Z and a blank mc_ref, the same conditions
					// Annuler_sortie searches for.
					if (rw.Cells["mc_code"].Value.ToString() == "Z" && rw.Cells["mc_mode_p"].Value.ToString() == "Z" && rw.Cells["mc_ref"].Value.ToString().Trim() == "")
					{
						annulerSortieChèqueToolStripMenuItem.Visible = true;
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void AnnulerImpayéToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Annuler_impaye();
		}

		private void AnnulerSortieChèqueToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Annuler_sortie();
		}

		private void ColtoolStripButton1_Click(object sender, EventArgs e)
		{
			Colonnes();
		}

		/// <summary>
		/// Posts the till's movements to accounting through Class_mvt_caisse; the grid is not
		/// reloaded afterwards.
		/// </summary>
		private void ComptabiliserLesMouvementsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Class_mvt_caisse.ComptabiliserMvts(caisse);
		}

		/// <summary>
		/// Disposing the designer container also disposes the components created with it, such as
		/// the binding source, exporter, print document and context menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. The grid band has the mvt_caisse fields plus Mouvement, modp and
		/// Libellé, which Raz fills, while mc_libelle itself is hidden. A click selects the whole
		/// row, Date is shown as dd - HH:mm, and Montant is the one column given row summaries. The
		/// dataset does not enforce constraints, and the form sets KeyPreview for the shortcuts.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_visu_mvt));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mvt_caisse", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_date_mvt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_client");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_montant");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_mode_p");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_imput_cpt");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_transf");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_sous_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_util");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_poste");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_agence");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_id_seq");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_signature");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mouvement", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modp", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libellé", 2);
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tiket_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.sélectionnerToutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contrepasserLesLignesSélectionnéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.regl_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.coltoolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.modifierLeModeDeRèglementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.annulerÉchangeChèquePortefeuilleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.annulerImpayéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.annulerSortieChèqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mvtcaisseBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.mvt_caisseTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.mvt_caisseTableAdapter();
			this.comptabiliserLesMouvementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mvtcaisseBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tiket_toolStripButton1,
			this.outils_toolStripDropDownButton1,
			this.impr_toolStripButton1,
			this.excel_toolStripButton1,
			this.toolStripSeparator1,
			this.regl_toolStripButton1,
			this.toolStripSeparator2,
			this.coltoolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(2, 2);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(988, 26);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tiket_toolStripButton1
			// 
			this.tiket_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tiket_toolStripButton1.Image")));
			this.tiket_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tiket_toolStripButton1.Name = "tiket_toolStripButton1";
			this.tiket_toolStripButton1.Size = new System.Drawing.Size(83, 23);
			this.tiket_toolStripButton1.Text = "TICKET";
			this.tiket_toolStripButton1.Click += new System.EventHandler(this.tiket_toolStripButton1_Click);
			// 
			// outils_toolStripDropDownButton1
			// 
			this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.sélectionnerToutToolStripMenuItem,
			this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem,
			this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem,
			this.contrepasserLesLignesSélectionnéesToolStripMenuItem,
			this.comptabiliserLesMouvementsToolStripMenuItem});
			this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
			this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
			this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(79, 23);
			this.outils_toolStripDropDownButton1.Text = "Outils";
			// 
			// sélectionnerToutToolStripMenuItem
			// 
			this.sélectionnerToutToolStripMenuItem.Name = "sélectionnerToutToolStripMenuItem";
			this.sélectionnerToutToolStripMenuItem.Size = new System.Drawing.Size(411, 24);
			this.sélectionnerToutToolStripMenuItem.Text = "Sélectionner tout";
			this.sélectionnerToutToolStripMenuItem.Click += new System.EventHandler(this.sélectionnerToutToolStripMenuItem_Click);
			// 
			// changerLesLignesSélectionnéesDeCaisseToolStripMenuItem
			// 
			this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Name = "changerLesLignesSélectionnéesDeCaisseToolStripMenuItem";
			this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Size = new System.Drawing.Size(411, 24);
			this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Text = "Changer les lignes sélectionnées de caisse";
			this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Click += new System.EventHandler(this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem_Click);
			// 
			// changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem
			// 
			this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Name = "changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem";
			this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Size = new System.Drawing.Size(411, 24);
			this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Text = "Changer les lignes sélectionnées de sous-caisse";
			this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Click += new System.EventHandler(this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem_Click);
			// 
			// contrepasserLesLignesSélectionnéesToolStripMenuItem
			// 
			this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Name = "contrepasserLesLignesSélectionnéesToolStripMenuItem";
			this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Size = new System.Drawing.Size(411, 24);
			this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Text = "Contre-passer les lignes sélectionnées";
			this.contrepasserLesLignesSélectionnéesToolStripMenuItem.Click += new System.EventHandler(this.ContrepasserLesLignesSélectionnéesToolStripMenuItem_Click);
			// 
			// impr_toolStripButton1
			// 
			this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
			this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.impr_toolStripButton1.Name = "impr_toolStripButton1";
			this.impr_toolStripButton1.Size = new System.Drawing.Size(156, 23);
			this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
			this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
			// 
			// excel_toolStripButton1
			// 
			this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
			this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.excel_toolStripButton1.Name = "excel_toolStripButton1";
			this.excel_toolStripButton1.Size = new System.Drawing.Size(224, 23);
			this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
			this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// regl_toolStripButton1
			// 
			this.regl_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.regl_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("regl_toolStripButton1.Image")));
			this.regl_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.regl_toolStripButton1.Name = "regl_toolStripButton1";
			this.regl_toolStripButton1.Size = new System.Drawing.Size(125, 23);
			this.regl_toolStripButton1.Text = "Voir règlements";
			this.regl_toolStripButton1.Click += new System.EventHandler(this.Regl_toolStripButton1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
			// 
			// coltoolStripButton1
			// 
			this.coltoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.coltoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("coltoolStripButton1.Image")));
			this.coltoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.coltoolStripButton1.Name = "coltoolStripButton1";
			this.coltoolStripButton1.Size = new System.Drawing.Size(146, 23);
			this.coltoolStripButton1.Text = "Affichage colonnes";
			this.coltoolStripButton1.Click += new System.EventHandler(this.ColtoolStripButton1_Click);
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
			this.ultraGrid1.DataSource = this.mvtcaisseBindingSource;
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.BackColor2 = System.Drawing.Color.Transparent;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
			this.ultraGrid1.DisplayLayout.Appearance = appearance1;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn2.Format = "dd - HH:mm";
			ultraGridColumn2.Header.Caption = "Date";
			ultraGridColumn2.Header.VisiblePosition = 7;
			ultraGridColumn2.Width = 99;
			ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn3.Header.Caption = "Libellé";
			ultraGridColumn3.Header.VisiblePosition = 4;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.Width = 250;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "N° Client";
			ultraGridColumn4.Header.VisiblePosition = 8;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance2.TextHAlignAsString = "Right";
			ultraGridColumn5.CellAppearance = appearance2;
			ultraGridColumn5.Header.Caption = "Montant";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Width = 98;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.Caption = "Code reglement";
			ultraGridColumn6.Header.VisiblePosition = 9;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn7.Header.Caption = "Ref";
			ultraGridColumn7.Header.VisiblePosition = 10;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "Code Opération";
			ultraGridColumn8.Header.VisiblePosition = 12;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "Imputation";
			ultraGridColumn9.Header.VisiblePosition = 13;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.VisiblePosition = 15;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn11.Header.Caption = "Sc";
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn11.Width = 46;
			ultraGridColumn12.Header.Caption = "Ag";
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Header.Caption = "Poste";
			ultraGridColumn13.Header.VisiblePosition = 17;
			ultraGridColumn13.Hidden = true;
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 16;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 18;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.VisiblePosition = 19;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn18.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
			ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn18.Header.VisiblePosition = 2;
			ultraGridColumn18.Width = 185;
			ultraGridColumn19.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn19.Header.Caption = "";
			ultraGridColumn19.Header.VisiblePosition = 6;
			ultraGridColumn19.Width = 217;
			ultraGridColumn20.Header.VisiblePosition = 3;
			ultraGridColumn20.Width = 311;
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
			ultraGridColumn20});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
			appearance3.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance3;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance4.ForeColor = System.Drawing.Color.White;
			appearance4.TextHAlignAsString = "Left";
			appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
			appearance5.BackColor2 = System.Drawing.Color.AliceBlue;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance5;
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
			this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance7.BackColor = System.Drawing.Color.Orange;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			appearance7.FontData.BoldAsString = "True";
			appearance7.ForeColor = System.Drawing.Color.Black;
			this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance7;
			this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraGrid1.Location = new System.Drawing.Point(3, 0);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ultraGrid1.Size = new System.Drawing.Size(982, 633);
			this.ultraGrid1.TabIndex = 2;
			this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid1_BeforeRowsDeleted);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.modifierLeModeDeRèglementToolStripMenuItem,
			this.annulerÉchangeChèquePortefeuilleToolStripMenuItem,
			this.annulerImpayéToolStripMenuItem,
			this.annulerSortieChèqueToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(335, 108);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
			// 
			// modifierLeModeDeRèglementToolStripMenuItem
			// 
			this.modifierLeModeDeRèglementToolStripMenuItem.Name = "modifierLeModeDeRèglementToolStripMenuItem";
			this.modifierLeModeDeRèglementToolStripMenuItem.Size = new System.Drawing.Size(334, 26);
			this.modifierLeModeDeRèglementToolStripMenuItem.Text = "Modifier le mode de règlement";
			this.modifierLeModeDeRèglementToolStripMenuItem.Click += new System.EventHandler(this.ModifierLeModeDeRèglementToolStripMenuItem_Click);
			// 
			// annulerÉchangeChèquePortefeuilleToolStripMenuItem
			// 
			this.annulerÉchangeChèquePortefeuilleToolStripMenuItem.Name = "annulerÉchangeChèquePortefeuilleToolStripMenuItem";
			this.annulerÉchangeChèquePortefeuilleToolStripMenuItem.Size = new System.Drawing.Size(334, 26);
			this.annulerÉchangeChèquePortefeuilleToolStripMenuItem.Text = "Annuler échange chèque portefeuille";
			this.annulerÉchangeChèquePortefeuilleToolStripMenuItem.Click += new System.EventHandler(this.AnnulerÉchangeChèquePortefeuilleToolStripMenuItem_Click);
			// 
			// annulerImpayéToolStripMenuItem
			// 
			this.annulerImpayéToolStripMenuItem.Name = "annulerImpayéToolStripMenuItem";
			this.annulerImpayéToolStripMenuItem.Size = new System.Drawing.Size(334, 26);
			this.annulerImpayéToolStripMenuItem.Text = "Annuler impayé";
			this.annulerImpayéToolStripMenuItem.Click += new System.EventHandler(this.AnnulerImpayéToolStripMenuItem_Click);
			// 
			// annulerSortieChèqueToolStripMenuItem
			// 
			this.annulerSortieChèqueToolStripMenuItem.Name = "annulerSortieChèqueToolStripMenuItem";
			this.annulerSortieChèqueToolStripMenuItem.Size = new System.Drawing.Size(334, 26);
			this.annulerSortieChèqueToolStripMenuItem.Text = "Annuler sortie chèque";
			this.annulerSortieChèqueToolStripMenuItem.Click += new System.EventHandler(this.AnnulerSortieChèqueToolStripMenuItem_Click);
			// 
			// mvtcaisseBindingSource
			// 
			this.mvtcaisseBindingSource.DataMember = "mvt_caisse";
			this.mvtcaisseBindingSource.DataSource = this.gestion_comm;
			// 
			// gestion_comm
			// 
			this.gestion_comm.DataSetName = "gestion_comm";
			this.gestion_comm.EnforceConstraints = false;
			this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ultraGridPrintDocument1
			// 
			this.ultraGridPrintDocument1.FitWidthToPages = 1;
			this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// ultraGroupBox4
			// 
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance8.BorderColor = System.Drawing.Color.White;
			this.ultraGroupBox4.ContentAreaAppearance = appearance8;
			this.ultraGroupBox4.Controls.Add(this.ultraGrid1);
			this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox4.Location = new System.Drawing.Point(2, 28);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(988, 636);
			this.ultraGroupBox4.TabIndex = 51;
			// 
			// mvt_caisseTableAdapter
			// 
			this.mvt_caisseTableAdapter.ClearBeforeFill = true;
			// 
			// comptabiliserLesMouvementsToolStripMenuItem
			// 
			this.comptabiliserLesMouvementsToolStripMenuItem.Name = "comptabiliserLesMouvementsToolStripMenuItem";
			this.comptabiliserLesMouvementsToolStripMenuItem.Size = new System.Drawing.Size(411, 24);
			this.comptabiliserLesMouvementsToolStripMenuItem.Text = "Comptabiliser les mouvements";
			this.comptabiliserLesMouvementsToolStripMenuItem.Click += new System.EventHandler(this.ComptabiliserLesMouvementsToolStripMenuItem_Click);
			// 
			// Form_visu_mvt
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(992, 666);
			this.Controls.Add(this.ultraGroupBox4);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "Form_visu_mvt";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "VISUALISATION DES MOUVEMENTS DE CAISSES";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_visu_mvt_FormClosing);
			this.Load += new System.EventHandler(this.Form_visu_mvt_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_visu_mvt_KeyDown);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mvtcaisseBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
