/*
 * Manages the line grid of the sales form. It opens fresh entry lines and expands packs and
 * variable menus into their component lines. It inserts comment and subtotal lines, totals the
 * amount eligible for meal vouchers, opens the discount dialogs, prints the ticket or price note,
 * and checks for duplicate articles. Every method works on vente_ultraGrid and shares form fields:
 * ajout_ligne_auto is raised while lines are generated by code, and estRemise is raised around the
 * discount dialogs. Comment lines carry the Tag "comm" with zero price, quantity and amount. Each
 * method catches its own exceptions and reports them through ClassErreur.Erreur with the company
 * name and Program.maj.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.BD;
using BraleZo.Variables;
using BraleZo.Norme;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        #region Private Declarations

		#region METHODS

		/// <summary>
		/// Nouvelle ligne de saisie
		/// </summary>
		public void Nouvelle_ligne()
		{
			try
			{
				// Cleared for the whole method and set back to true only at the end of the normal
				// path.
				appel_client = false;

				// Stays empty when no row is active, so no pack expansion happens in that case.
				string type_art = "";
                if (vente_ultraGrid.ActiveRow != null)
                {
					type_art = vente_ultraGrid.ActiveRow.Cells["type"].Text;
				}
				
				// The text must match exactly, including the trailing space of the menu/lot label.
				if (type_art == "Pack" || type_art == "Menu / Lot ")
				{
					// Components of the pack or lot; when none are returned the original line is
					// left untouched.
					DataTable dtPack = Class_params.TableElemLot(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));

					if (dtPack.Rows.Count > 0)
					{
						ajout_ligne_auto = true;

						// Read before the delete below, because the row and its cells are gone
						// afterwards.
						decimal qte = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);

						// Delete(false) removes the pack line without asking the user for
						// confirmation.
						vente_ultraGrid.ActiveRow.Delete(false);

						foreach (DataRow r in dtPack.Rows)
						{
							// Each component is appended as the last row and then filled through
							// that last index.
							vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
							// Takes the first reference of the component article so that
							// ChercherArt can load the article into the new line.
							vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(r["el_art"])).Rows[0]["ra_ref"].ToString();
							ChercherArt();
							// Overrides the looked-up price with the per-unit price inside the
							// pack. Example: el_prix_ttc 10.00 for el_qte 3 gives 3.33, rounded to
							// two decimals with midpoint away from zero.
							vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Math.Round((Convert.ToDecimal(r["el_prix_ttc"]) / Convert.ToDecimal(r["el_qte"])), 2, MidpointRounding.AwayFromZero);
							// Scales by the quantity of the pack line. Example: 2 packs with
							// el_qte 3 give 6 units of that component.
							vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte * Convert.ToDecimal(r["el_qte"]);
						}
						ajout_ligne_auto = false;
					}
				}
                
				// Keeps one empty entry line at the bottom: a new row is added only if the grid is
				// empty or the last row already holds an article.
				if (vente_ultraGrid.Rows.Count == 0)
				{
					vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
				}
				else if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value.ToString().Trim() != "")
				{
					vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
				}
                else
                {
					// The last row is already empty, so it is reused and the cursor is put on its
					// reference.
					vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"];
				}
				appel_client = true;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Returns true when the article has no comment, has exactly one, or the user picks one.
		/// Returns false if the user cancels the choice or an error occurs.
		/// </summary>
		private bool Commentaire_art(int art)
		{
			try
			{
				// Comments for the article, in their configured order.
				DataRow[] row = DataSet_article.commentaire_article.Select("ca_art=" + art.ToString(), "ca_ordre asc");

				if (row.Length != 0)
				{                    
					// A single comment is added directly without asking the user.
					if (row.Length == 1)
					{
						UltraGridRow ligneQueLOnModifie = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
						ligneQueLOnModifie.Tag = "comm";
						ligneQueLOnModifie.Cells["type"].Value = "comm";
						// Copies the family from the row just above, which is the article line the
						// comment belongs to.
						ligneQueLOnModifie.Cells["art_famille"].Value = vente_ultraGrid.Rows[ligneQueLOnModifie.Index - 1].Cells["art_famille"].Value;
						ligneQueLOnModifie.Cells["tva_id"].Value = 0;
						ligneQueLOnModifie.Cells["art_id"].Value = art;
						ligneQueLOnModifie.Cells["Libelle"].Value = row[0]["ca_commentaire"].ToString();
						ligneQueLOnModifie.Cells["PU"].Value = 0;
						ligneQueLOnModifie.Cells["art_puvttc"].Value = 0;
						ligneQueLOnModifie.Cells["Qté"].Value = 0;
						ligneQueLOnModifie.Cells["Montant"].Value = 0;

						// Moves the cursor back to the price of the article line rather than
						// leaving it on the comment line.
						if (ligneQueLOnModifie.Index > 0)
						{
							MessageBox.Show("Commentaire");
							vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[ligneQueLOnModifie.Index - 1].Cells["PU"];
						}
					}
					else
					{
						// Several comments: the user picks one on a touch dialog, which returns it
						// in _commentaire.
						Form_commentaire_tactiles form_commentaire = new Form_commentaire_tactiles(row);

						System.Windows.Forms.DialogResult résultat = form_commentaire.ShowDialog();

						if (résultat == DialogResult.OK)
						{
							UltraGridRow ligneQueLOnModifie = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
							ligneQueLOnModifie.Tag = "comm";
							ligneQueLOnModifie.Cells["type"].Value = "comm";
							ligneQueLOnModifie.Cells["art_famille"].Value = vente_ultraGrid.Rows[ligneQueLOnModifie.Index - 1].Cells["art_famille"].Value;
							ligneQueLOnModifie.Cells["tva_id"].Value = 0;
							ligneQueLOnModifie.Cells["art_id"].Value = art;
							ligneQueLOnModifie.Cells["Libelle"].Value = form_commentaire._commentaire;
							ligneQueLOnModifie.Cells["PU"].Value = 0;
							ligneQueLOnModifie.Cells["art_puvttc"].Value = 0;
							ligneQueLOnModifie.Cells["Qté"].Value = 0;
							ligneQueLOnModifie.Cells["Montant"].Value = 0;

							if (ligneQueLOnModifie.Index > 0)
							{
								vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[ligneQueLOnModifie.Index - 1];

								// For type "C" lines the amount is made editable and may take the
								// unit price. The discount cell is then activated and the row
								// committed.
								if (vente_ultraGrid.ActiveRow.Cells["type"].Text.ToUpper() == "C")
								{
									if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length > 0)
									{
										vente_ultraGrid.ActiveRow.Cells["Montant"].Value = vente_ultraGrid.ActiveRow.Cells["PU"].Value;
									}

									vente_ultraGrid.ActiveRow.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

									// remiseExpres is raised only for the duration of the Remise
									// activation.
									remiseExpres = true;
									vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
									remiseExpres = false;

									vente_ultraGrid.PerformAction(UltraGridAction.CommitRow);
								}
								else
								{
									vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[ligneQueLOnModifie.Index - 1].Cells["PU"];
								}
							}
							return true;
						}
						else
						{
							// On cancel the last row is removed and replaced by a fresh empty row,
							// which becomes active.
							vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Delete(false);
							vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
							vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
						}
						return false;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				return false;
			}
		}

		/// <summary>
		/// Adds a comment line whose label is the given text, then lets Nouvelle_ligne open the
		/// next entry line.
		/// </summary>
		private bool CopieRefCommentaire(int art, string refer)
		{
			try
			{
				UltraGridRow ligneQueLOnModifie = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
				ligneQueLOnModifie.Tag = "comm";
				ligneQueLOnModifie.Cells["art_famille"].Value = vente_ultraGrid.Rows[ligneQueLOnModifie.Index - 1].Cells["art_famille"].Value;
				ligneQueLOnModifie.Cells["tva_id"].Value = 0;
				ligneQueLOnModifie.Cells["art_id"].Value = art;
				ligneQueLOnModifie.Cells["Libelle"].Value = refer;
				ligneQueLOnModifie.Cells["PU"].Value = 0;
				ligneQueLOnModifie.Cells["art_puvttc"].Value = 0;
				ligneQueLOnModifie.Cells["Qté"].Value = 0;
				ligneQueLOnModifie.Cells["Montant"].Value = 0;

				// Cleared before Nouvelle_ligne so the following line is not treated as generated
				// by code.
				ajout_ligne_auto = false;

				Nouvelle_ligne();
				return true;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				return false;
			}

		}

		/// <summary>
		/// Only articles with rows in dt_menus_variables open the menu choice; other articles pass
		/// through unchanged.
		/// </summary>
		private void Traiter_menu(int art_id, decimal prix)
		{
			try
			{
				if (dt_menus_variables.Select("rms_menu=" + art_id.ToString()).Length != 0)
				{
					// Index of the menu line, captured before the grid changes. It is stored on
					// the menu object and in num_ardp of each element line.
					int ligne = vente_ultraGrid.ActiveRow.Index;

					menu.Form_choix_menu form_choix = new menu.Form_choix_menu(art_id, prix);
					DialogResult résultat = form_choix.ShowDialog();
					if (résultat == DialogResult.OK)
					{
						form_choix._menu_class._ligne = ligne;
						// The chosen menu is kept in _liste_menu together with its line index.
						_liste_menu.Add(form_choix._menu_class);

						ajout_ligne_auto = true;

						foreach (Class_menu_art r in form_choix._menu_class._elem_menu)
						{
							// One colored row tagged "menu" per chosen element. Price and amount
							// are the element's surcharge and the quantity is 1, while the other
							// article data comes from ClassArticle.
							UltraGridRow ligneQueLOnModifie = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
							ligneQueLOnModifie.Appearance.BackColor = coul_menu;
							ligneQueLOnModifie.Tag = "menu";
							ligneQueLOnModifie.Cells["Référence"].Value = r._rub_lib;
							ligneQueLOnModifie.Cells["ref_id"].Value = 0;
							ligneQueLOnModifie.Cells["art_id"].Value = r._art_id;
							ClassArticle a = new ClassArticle(r._art_id, false, null);
							ligneQueLOnModifie.Cells["Libelle"].Value = r._art_lib;
							ligneQueLOnModifie.Cells["PU"].Value = r._surcout ;
							ligneQueLOnModifie.Cells["art_puvttc"].Value = a.art_puvttc;
							ligneQueLOnModifie.Cells["art_coeff_port"].Value = a.art_coeff_port;
							ligneQueLOnModifie.Cells["art_code_gestion"].Value = a.art_code_gestion;
							ligneQueLOnModifie.Cells["art_famille"].Value = a.art_famille;
							ligneQueLOnModifie.Cells["art_pruht"].Value = a.art_pruht;
							ligneQueLOnModifie.Cells["tva_id"].Value = a.art_tva;
							ligneQueLOnModifie.Cells["type"].Value = a.art_type;
							ligneQueLOnModifie.Cells["Qté"].Value = 1;
							ligneQueLOnModifie.Cells["Montant"].Value = r._surcout;
							ligneQueLOnModifie.Cells["num_ardp"].Value = ligne; //index de l'article dans le ticket de caisse

							// An element with a comment gets an extra comment row directly below
							// it.
							if (r._comm.Trim() != "")
							{
								UltraGridRow ligneQueLOnModifie2 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
								ligneQueLOnModifie2.Appearance.BackColor = coul_menu;
								ligneQueLOnModifie2.Tag = "comm";
								ligneQueLOnModifie2.Cells["ref_id"].Value = 0;
								ligneQueLOnModifie2.Cells["Référence"].Value = "commentaire";
								ligneQueLOnModifie2.Cells["Libelle"].Value = r._comm.Trim();
							}
						}
						ajout_ligne_auto = false;
						// Leaves an empty entry line after the generated rows.
						vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
					}
					else
					{
						// On cancel the menu line is deleted and an empty line takes its place.
						vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Delete(false);
						vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
					}
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		#endregion

		#region FUNCTION

		/// <summary>
		/// Sous Total
		/// </summary>
		private void SousTotal()
		{
			try
			{
				if (vente_ultraGrid.Rows.Count == 0)
				{
					return;
				}

				// The prefix also marks earlier subtotal lines, which the loop below uses as reset
				// points.
				string prefixeSousTotal = "SOUS-TOTAL : ";

				decimal montantSousTotal = 0;

				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in vente_ultraGrid.Rows)
				{
					// Meeting an earlier subtotal line restarts the sum, so each subtotal covers
					// only the lines after the previous one. Example: 5.00 and 3.50, a subtotal
					// line, then 2.00 gives a new subtotal of 2.00.
					if (gridRow.Tag != null && gridRow.Tag.ToString() == "comm" && gridRow.Cells["Libelle"].Text.StartsWith(prefixeSousTotal))
					{
						montantSousTotal = 0;
					}

					if (gridRow.Cells["Montant"].Text.Trim().Length > 0)
					{
						// Subtotal and comment lines hold an amount of 0, so they add nothing.
						montantSousTotal = montantSousTotal + Convert.ToDecimal(gridRow.Cells["Montant"].Value);
					}
				}

				ajout_ligne_auto = true;

				// The last row, which is normally the empty entry line, is turned into the
				// subtotal comment line instead of adding a new row.
				UltraGridRow ultraLigne = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
				ultraLigne.Tag = "comm";
				// Article and family come from the first row so that the line carries valid
				// values.
				ultraLigne.Cells["art_id"].Value = vente_ultraGrid.Rows[0].Cells["art_id"].Value;
				ultraLigne.Cells["art_famille"].Value = vente_ultraGrid.Rows[0].Cells["art_famille"].Value;
				// Two decimals; the decimal separator follows the current culture.
				ultraLigne.Cells["Libelle"].Value = prefixeSousTotal + montantSousTotal.ToString("0.00") + " Euros";
				ultraLigne.Cells["tva_id"].Value = 0;
				ultraLigne.Cells["art_pruht"].Value = 0;
				ultraLigne.Cells["PU"].Value = 0;
				ultraLigne.Cells["Qté"].Value = 0;
				ultraLigne.Cells["Montant"].Value = 0;


				UltraGridRow addNewUltraGriRow = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
				vente_ultraGrid.Focus();
				// Activates the "ligne" cell first. Unless activation moved elsewhere, the cursor
				// goes to Référence and the row is committed.
				addNewUltraGriRow.Cells["ligne"].Activate();

				if (vente_ultraGrid.ActiveCell == null || vente_ultraGrid.ActiveCell.Column.Key == "ligne")
				{
					addNewUltraGriRow.Cells["Référence"].Activate();
					vente_ultraGrid.PerformAction(UltraGridAction.CommitRow);
				}

				ajout_ligne_auto = false;

			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				return;
			}
		}

		/// <summary>
		/// SousTotal pour T.R
		/// </summary>
		private void SousTotalEligible()
		{
			try
			{
				// Runs only when dtTR is loaded; otherwise the label keeps its previous text.
				if (dtTR != null && dtTR.Rows.Count > 0)
				{
					decimal montantSousTotal = 0;

					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in vente_ultraGrid.Rows)
					{
						// Considers only lines with an article, a family and an amount.
						if (gridRow.Cells["art_id"].Text.Trim().Length > 0 && gridRow.Cells["art_famille"].Text.Trim().Length > 0 && gridRow.Cells["Montant"].Text.Trim().Length > 0)
						{
							// A line counts when its family (etr_famille) or its article (etr_art)
							// is listed in dtTR.
							if (dtTR.Select("etr_famille=" + gridRow.Cells["art_famille"].Text.Trim()).Length > 0 || dtTR.Select("etr_art=" + gridRow.Cells["art_id"].Text.Trim()).Length > 0)
							{
								// A point in the amount text becomes a comma before
								// Convert.ToDecimal parses it with the current culture.
								montantSousTotal = montantSousTotal + Convert.ToDecimal(gridRow.Cells["Montant"].Text.Replace(".", ","));
							}
						}
					}
					tot_eligible_TR_label.Text = "Total éligible T.RESTO : " + montantSousTotal.ToString();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// The import form gets the grid and this form so it can add lines. It is opened only as a
		/// non-modal MDI child, so nothing is shown when this form has no MDI parent.
		/// </summary>
		private void ImportCSV()
		{
			try
			{
				FormImportBCCsv form_Csv = new FormImportBCCsv(vente_ultraGrid, this);

				if (MdiParent != null)
				{
					form_Csv.MdiParent = MdiParent;
					form_Csv.Show();
                }
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}

		}

		/// <summary>
		/// Editer_tiket
		/// </summary>
		private void Editer_tiket_note(DateTime date, string[] zotspotString)
		{
			try
			{
				bool imprA4 = false;

				// Nothing is printed in multi-stock sales mode.
				if (!Class_params._multi_stock_vente)
				{
					// The A4 question is asked only for fod or carb_bleu sales with a ticket, a
					// configured ticket printer (serial port or USB), and the vente_gnr_a4 option.
					if ((fod || carb_bleu) && _tiket)
					{
						if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
						{
							if (FormParamsDivers.vente_gnr_a4)
							{
								if (MessageBox.Show("Voulez vous imprimer en A4 pour le carburant spécial ? ", "EDITION A4", MessageBoxButtons.YesNo) == DialogResult.Yes)
								{
									imprA4 = true;
								}
							}
						}
					}

					if (snack || _tiket || _note_de_prix || Class_params._tiket_auto || Class_vente.kdoAleatoire)
					{
						// Choosing A4 skips ticket printing and falls through to the price-note
						// branch below.
						if (!imprA4)
						{
							if (snack || _tiket || Class_vente.kdoAleatoire)
							{
								if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
								{
									bool appel_cuisine = false;


									// Only snack sales send the kitchen call, and only with the
									// first print; the extra copies never do.
									if (snack)
									{
										appel_cuisine = true;
									}

									if (Class_params.wacom)
									{
                                        // With wacom the ticket is printed only when
                                        // nb_tiket_credit is above zero. Otherwise one ticket is
                                        // always printed, plus nb_tiket_credit minus 1 copies.
                                        if (Class_params.nb_tiket_credit > 0)
                                        {
                                            Class_vente.ImprimerDernierTicket(appel_cuisine, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);

                                            for (int i = 1; i < Class_params.nb_tiket_credit; i++)
                                            {
                                                Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                                            }
                                        }
                                    }
									else
									{
                                        Class_vente.ImprimerDernierTicket(appel_cuisine, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);

                                        for (int i = 1; i < Class_params.nb_tiket_credit; i++)
                                        {
                                            Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, caisse, fod_nom, fod_conteneur, false);
                                        }
                                    }
									// Once a ticket is printed the price note is not printed.
									return;
								}
							}
						}

						// Price note: visu_2 is reset, shown, printed nb_tiket_credit times (at
						// least once) and hidden again.
						if (Class_params._reglement)
						{
							visu_2.sous_caisse = sous_caisse;
							visu_2.Raz();
							visu_2.Show();
							visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);

                            for (int i = 1; i < Class_params.nb_tiket_credit; i++)
                            {
                                visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);
                            }

                            visu_2.Hide();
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
		/// Remise Globale
		/// </summary>
		private void Remise_globale()
		{
			try
			{
				// Users without the discount right leave silently.
				if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
				{
					return;
				}

				decimal montantHt = 0;
				decimal montantTtc = 0;

				// Needs more than one row, and the last row must be the empty entry line (art_id
				// null or DBNull). This means the last sale line has been validated.
				if (vente_ultraGrid.Rows.Count <= 1 || (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value))
				{
					MessageBox.Show("Vous devez valider la derniere ligne de vente avant de pouvoir faire une remise !");
					return;
				}

				// Reset in the finally block, so it is cleared on every exit, including the early
				// returns.
				estRemise = true;

				foreach ( UltraGridRow gridRow in vente_ultraGrid.Rows )
				{
					// The last row is the empty entry line and is skipped.
					if ( gridRow.Index < vente_ultraGrid.Rows.Count - 1 )
					{
						// Any line not tagged "comm" with a zero quantity stops the discount and
						// puts the cursor on that quantity.
						if ( Convert.ToDecimal ( gridRow.Cells["Qté"].Value ) == 0 && gridRow.Tag != "comm")
						{
							MessageBox.Show ( "Vous ne pouvez pas enregistrer une quantité nulle" );
							gridRow.Cells["Qté"].Activate ();
							vente_ultraGrid.Focus ();
							vente_ultraGrid.PerformAction ( UltraGridAction.CommitRow );
							return;
						}

						decimal taux = 0;

						// Tax labels containing "NP" count with a rate of 0; otherwise the
						// percentage rate is divided by 100.
						if (!gestion_commercialeDataSet11.TVA.Select("tva_id=" + gridRow.Cells["tva_id"].Text)[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
						{
							taux = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + gridRow.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;
						}

						// Lines without a unit price, such as comments or amount-only lines,
						// contribute their Montant instead of Qté × PU.
						if (Convert.ToDecimal(gridRow.Cells["PU"].Value) != 0)
						{
							montantHt += Convert.ToDecimal(gridRow.Cells["Qté"].Value) * Convert.ToDecimal(gridRow.Cells["PU"].Value);
						}
						else
						{
							montantHt += Convert.ToDecimal(gridRow.Cells["Montant"].Value);
						}

						// Adds Qté × (art_pruht × (1 + taux)) rounded to two decimals. Example:
						// art_pruht 10.00 at 20% gives 12.00, and 3 units add 36.00.
						montantTtc += Convert.ToDecimal(gridRow.Cells["Qté"].Value) * Math.Round((Convert.ToDecimal(gridRow.Cells["art_pruht"].Value) * (1 + taux)), 2, MidpointRounding.AwayFromZero);
					}
				}

                // The grid is handed by reference so the dialog can apply the discount to its
                // lines.
                using (Form_remise_globale form = new Form_remise_globale(ref vente_ultraGrid, montantTtc, montantHt))
				{
					form.ShowDialog();
				}

				return;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
			finally
			{
				estRemise = false;
			}
		}

		/// <summary>
		/// Same checks as the global discount, but for the row of the given cell. A row without an
		/// article still opens the dialog, with both amounts at 0.
		/// </summary>
		private void Remise_ligne(UltraGridCell cell)
		{
			try
			{
				if (!(bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_remise"])
				{
					return;
				}

				decimal montantHt = 0;
				decimal montantTtc = 0;

				if (cell.Row.Cells["art_id"].Text.Trim().Length > 0 )
				{                    
                    if ( Convert.ToDecimal ( cell.Row.Cells["Qté"].Value ) == decimal.Zero && cell.Row.Tag != "comm" )
					{
						MessageBox.Show ( "Vous ne pouvez pas enregistrer une quantité nulle" );
						cell.Row.Cells["Qté"].Activate ();
						vente_ultraGrid.Focus ();
						vente_ultraGrid.PerformAction ( UltraGridAction.CommitRow );
						return;
					}

					// Unlike the global discount, no exception is made for "NP" tax labels here.
					decimal taux = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + cell.Row.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;

					montantHt = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Convert.ToDecimal(cell.Row.Cells["PU"].Value);

					if (Convert.ToDecimal(cell.Row.Cells["PU"].Value) == 0)
					{
						montantHt = Convert.ToDecimal(cell.Row.Cells["Montant"].Value);
					}

					montantTtc = Convert.ToDecimal(cell.Row.Cells["Qté"].Value) * Math.Round((Convert.ToDecimal(cell.Row.Cells["art_pruht"].Value) * (1 + taux)), 2, MidpointRounding.AwayFromZero);
				}

				estRemise = true;

				// The cell is handed by reference to the discount dialog, which works on its row.
				using (Form_remise_article form = new Form_remise_article(ref cell, montantTtc, montantHt))
				{
					form.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
			finally
			{
				estRemise = false;
			}

		}

		/// <summary>
		/// Verifier_unicite_art
		/// </summary>
		private bool Verifier_unicite_art()
		{
			try
			{
				// The check applies only in multi-stock sales mode; otherwise the ticket always
				// passes.
				if (Class_params._multi_stock_vente)
				{
					// Article ids already seen; the first id that repeats stops the check.
					Hashtable ht = new Hashtable();

					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridRow in vente_ultraGrid.Rows)
					{
						// Comment rows carry the art_id of their article, so they are skipped and
						// only article lines are counted.
						if ((gridRow.Tag == null || gridRow.Tag.ToString() != "comm") && gridRow.Cells["art_id"].Value != null && gridRow.Cells["art_id"].Value != DBNull.Value)
						{
							int art = Convert.ToInt32(gridRow.Cells["art_id"].Value);

							if (!ht.ContainsKey(art))
							{
								ht.Add(art, art);
							}
							else
							{
								// Names the repeated article and asks the user to merge its lines
								// into one before the invoice can be printed.
								MessageBox.Show("L'article " + gridRow.Cells["Libelle"].Value.ToString() + " a été saisi sur plusieurs lignes" + "\n" + "Vous devez les regrouper en 1 seule pour que cela ne génère pas de problème à l'édition de la Facture !");
								return false;
							}

                        }
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				// An error also counts as a failed check.
				return false;
			}
		}
		#endregion

		#endregion
	}
}
