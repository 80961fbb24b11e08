/*
 * Handles the sale form's grid and toolbar events. Cell edits on the sale lines check quantity and
 * amount, then recompute price, discount, item count and total through the form's other methods.
 * Row deletion asks for confirmation and then refreshes the total and focus. Clearing the grid can
 * write a logged record inside a database transaction. Most other handlers open a cash-desk dialog
 * with the current caisse and sous_caisse, or call a form method directly. The appel_client flag
 * is shared between the amount handler and the after-delete handler.
 */
using BraleZo.GestionCommerciale.clients;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
	public partial class Form_vente_ : Form
	{
		/// <summary>
		/// Runs after a grid cell is committed, and only on rows that have an article. It branches
		/// on the column key: Qté, Montant or Remise. Conversion errors from any branch land in the
		/// typed catch blocks, which put the cell back into edit mode.
		/// </summary>
		private void Vente_ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			try
			{
				if (e.Cell.Row.Cells["art_id"].Value != null && e.Cell.Row.Cells["art_id"].Value != DBNull.Value)
				{
					if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
					{

						// A quantity above 10000 is not kept as a quantity. The typed text becomes
						// the Référence of a new row added at the end of the grid, and the cell
						// gets its previous value back. For example, typing 3760001 in Qté
						// restores the old quantity and opens a new line with Référence 3760001.
						// The Enter keystroke then commits that new row.
						if (Convert.ToDouble(e.Cell.Value) > 10000.0)
						{

							string text = e.Cell.Value.ToString();
							e.Cell.Value = e.Cell.OriginalValue;
							vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
							vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = text;
							SendKeys.Send("{ENTER}");
						}
						else
						{
							// A zero quantity is replaced by 1, and editing resumes on the cell.
							// Rows tagged "comm" are exempt and may keep zero.
							if (Convert.ToDecimal(e.Cell.Value) == 0m && !"comm".Equals(e.Cell.Row.Tag))
							{
								e.Cell.Value = 1;
								MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
								e.Cell.Activated = true;
								vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
								return;
							}
							bool prix_modif = false;
							// A valid quantity reprices the row from its article, with
							// retirer_remise_sup set to true. The prix_modif output is not used
							// here.
							Calculer_prix(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), retirer_remise_sup: true, ref prix_modif);
						}
						// Recounts the displayed item total over every row. A quantity holding a
						// comma, or an article of type "C", counts as one item. Other rows add
						// their whole quantity. Rows with 3, 2,5 and 1 (the last of type "C") give
						// 3 + 1 + 1 = 5.
						int num = 0;
						foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
						{
							if (row.Cells["Qté"].Value != null && row.Cells["Qté"].Value.ToString().Trim() != "")
							{
								if (row.Cells["Qté"].Value.ToString().Contains(",") || rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + row.Cells["art_id"].Value)[0]["art_type"].ToString().ToUpper() == "C")
								{
									num++;
								}
								else
								{
									num += Convert.ToInt32(row.Cells["Qté"].Value.ToString());
								}
							}
							qte_ultraLabel.Text = num.ToString();
						}
						return;
					}
					if (e.Cell.Column.Key == "Montant")
					{
						// Rounds the typed amount to 2 decimals, with midpoints away from zero. A
						// dot is first turned into a comma so that both separators parse the same
						// way. For example, 12.345 is read as 12,345 and stored as 12,35. The
						// value is written back only when rounding changed it.
						if (e.Cell.Text.Trim().Length > 0)
						{
							decimal num2 = Convert.ToDecimal(e.Cell.Text.Replace(".", ","));
							decimal num3 = Math.Round(Convert.ToDecimal(e.Cell.Text.Replace(".", ",")), 2, MidpointRounding.AwayFromZero);
							if (num2 != num3)
							{
								e.Cell.Value = num3;
							}
						}
						// Articles of type "C" take their quantity from the amount rather than the
						// reverse.
						if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value)[0]["art_type"].ToString().ToUpper() == "C")
						{
							// Under a specific trade-name match, amounts below 1 in absolute value
							// are refused and reset to 1.
							if (e.Cell.Text.Trim().Length > 0 && Math.Abs(Convert.ToDouble(e.Cell.Value)) < 1.0 && ComptaPaye.Class_societe._raison_sociale.ToUpper().Contains("STATIONORBE"))
							{
								MessageBox.Show("Vous ne pouvez pas enregistrer une vente de carburant aussi faible ! ");
								e.Cell.Value = 1;
								e.Cell.Activate();
								return;
							}
							if (e.Cell.Text.Trim().Length > 0 && Convert.ToDouble(e.Cell.Value) > 10000.0)
							{
								MessageBox.Show("Montant trop fort ! remplacé par 1");
								e.Cell.Value = 1;
								e.Cell.Activate();
								return;
							}
							// For a non-zero amount, quantity = amount / PU, rounded to 2 decimals
							// away from zero. For example, 20 / 1,53 = 13,0718… gives 13,07. A PU
							// of zero here would throw, and the generic catch would log it.
							if (e.Cell.Text.Trim().Length > 0 && Convert.ToDecimal(e.Cell.Value) != 0m)
							{
								e.Cell.Row.Cells["Qté"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
							}
							else
							{
								if (Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value)[0]["art_type"].ToString() == "C")
								{
									return;
								}
								// An empty or zero amount is accepted only when the article's
								// art_code_gestion is "N" and its art_puvttc is 0. Otherwise the
								// user is asked for a non-zero amount.
								if (!(Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value)[0]["art_code_gestion"].ToString() == "N") || !(Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value)[0]["art_puvttc"].ToString()) == 0m))
								{
									MessageBox.Show("Vous devez entrer un montant non nul !");
									e.Cell.Activate();
									return;
								}
							}

						}
						else if (!(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value)[0]["art_code_gestion"].ToString().ToUpper() == "N") || !(Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + e.Cell.Row.Cells["art_id"].Value)[0]["art_puvttc"].ToString()) == 0m))
						{
							// Quantity and amount must share a sign. A negative ratio flips the
							// amount. For example, Qté 2 with Montant -10 becomes Montant 10. Rows
							// tagged "comm" and a zero quantity skip this check.
							if (!"comm".Equals(e.Cell.Row.Tag) && e.Cell.Row.Cells["Qté"].Value != DBNull.Value && e.Cell.Value != DBNull.Value && Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Value) != 0m && Convert.ToDecimal(e.Cell.Value) / Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Value) < 0m)
							{
								MessageBox.Show("Les quantités et montants doivent être du même signe !");
								e.Cell.Value = -Convert.ToDecimal(e.Cell.Value);
								return;
							}
							// The minimum-price check is skipped when the company type is
							// "meuble". On failure, focus returns to the grid in edit mode and no
							// total is recomputed.
							if ("meuble" != ComptaPaye.Class_societe._type_societe && !Verif_prix_mini(e.Cell.Row.Index))
							{
								vente_ultraGrid.Focus();
								vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
								return;
							}
							// appel_client stays false while Calculer_remise runs. As a result,
							// Vente_ultraGrid_AfterRowsDeleted does not move the focus if rows are
							// deleted in that window. The flag is set back to true afterwards.
							appel_client = false;
							if (e.Cell.Value != e.Cell.OriginalValue)
							{
								Calculer_remise(e.Cell.Row.Index);
							}
							appel_client = true;
						}
						// An amount above 10000 in absolute value resets the row's quantity to 1
						// before the total is recomputed. Companies whose current name matches a
						// specific string are exempt.
						if (Math.Abs(Convert.ToDecimal(e.Cell.Value)) > new decimal(10000) && !ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("MAGASINDELTA"))
						{
							MessageBox.Show("Vous ne pouvez pas entrer de montant supérieur à 10000!!!\nQuantité remplacée par 1 !");
							e.Cell.Row.Cells["Qté"].Value = 1;
						}
						Calculer_total();
						return;
					}
					if (e.Cell.Column.Key == "Remise" && e.Cell.Value != e.Cell.OriginalValue)
					{
						// A changed Remise cell passes its text to CalculRemise.
						CalculRemise(e.Cell.Text);
					}

				}
			}
			catch (OverflowException)
			{
				MessageBox.Show("Il faut entrer un nombre plus petit !");
				e.Cell.Activated = true;
				vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
			catch (InvalidCastException)
			{
				MessageBox.Show("Il faut entrer un nombre !");
				e.Cell.Activated = true;
				vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
			}
			catch (Exception ex2)
			{
				RecupErreur.ClassErreur.Erreur(ex2.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// After rows are deleted, the total is recomputed. The ligne cell of the last row is then
		/// activated for new input, unless appel_client has been cleared by the amount handler.
		/// </summary>
		private void Vente_ultraGrid_AfterRowsDeleted(object sender, System.EventArgs e)
		{
			try
			{
				Calculer_total();
				if (vente_ultraGrid.Rows.Count > 0 && appel_client)
				{
					vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
					vente_ultraGrid.Focus();
					vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Replaces the grid's built-in delete prompt with the form's own confirmation.
		/// </summary>
		private void Vente_ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
		{
			try
			{
				if (e.DisplayPromptMsg)
				{
					e.DisplayPromptMsg = false;
					// When an escape level is set, users at or above it cannot delete, and no
					// message is shown. This applies only while Class_vente._tam_cat_autorise is
					// blank.
					if (Class_params._niveau_echap > 0 && Utilisateur.Class_user._niveau >= Class_params._niveau_echap && Class_vente._tam_cat_autorise.Trim() == "")
					{
						e.Cancel = true;
						return;
					}
					if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
					{
						e.Cancel = true;
					}
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Opens the clothing article sheet for "vetement" companies and the standard sheet
		/// otherwise. Either sheet is attached to this form's MDI parent when one exists.
		/// </summary>
		private void Art_toolStripButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if ("vetement" == ComptaPaye.Class_societe._type_societe)
				{
					clients.Form_fiche_article_vet form_fiche_article_vet = new clients.Form_fiche_article_vet();
					if (MdiParent != null)
					{
						form_fiche_article_vet.MdiParent = MdiParent;
					}
					form_fiche_article_vet.Show();
				}
				else
				{
					clients.FormFicheArticle formFicheArticle = new clients.FormFicheArticle();
					if (MdiParent != null)
					{
						formFicheArticle.MdiParent = MdiParent;
					}
					formFicheArticle.Show();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Voir_lignes_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Visu_ventes();
		}

		private void Cli_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Client_credit();
		}

		private void Liste_noire_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Affiche_liste_noire();
		}

		private void Gar_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Garage();
		}

		private void Devis_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			Vdevis();
		}

		/// <summary>
		/// Users above level 3 must confirm, give a reason and have the cleared lines journaled
		/// before the grid is reset. Lower levels reset the grid directly with no record.
		/// </summary>
		private void Raz_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (Utilisateur.Class_user._niveau > 3)
				{
					if (MessageBox.Show("Êtes vous sûr(e) de vouloir vider la grille ?\nSi oui vous devrez entrer la raison", "RAZ GRILLE", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						ventes.FormCommentaire formCommentaire = new ventes.FormCommentaire();
						if (formCommentaire.ShowDialog() == DialogResult.OK)
						{
							string text = formCommentaire.raison;
							// The reason is cut to its first 50 characters before insertion.
							if (text.Length > 50)
							{
								text = text.Substring(0, 50);
							}
							BD.ClassBD classBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
							try
							{
								// The header row and every line row are written in one
								// transaction, which is committed only after all inserts.
								classBD.Cmd.Connection.Open();
								classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
								classBD.Cmd.Transaction = classBD.Trans;
								// Loads the current user into the database session before any
								// insert.
								BD.ClassBD.ChargerUtilCour(classBD, Utilisateur.Class_user._id);

								// The new journal id is the highest existing jrc_id plus 1. An
								// empty table yields 0, so the first id is 1.
								classBD.Cmd.CommandText = "select case when max(jrc_id) is null then 0 else max(jrc_id) end  from journal_raz_caisse ";
								long num = Convert.ToInt64(classBD.Cmd.ExecuteScalar());
								num += 1L;
								classBD.Cmd.CommandText = "insert into journal_raz_caisse  (jrc_id,jrc_date,jrc_util,jrc_poste,jrc_raison) values (@jrc_id,@jrc_date,@jrc_util,@jrc_poste,@jrc_raison)";
								classBD.AjouterParam("@jrc_id", num);
								classBD.AjouterParam("@jrc_date", DateTime.Now);
								classBD.AjouterParam("@jrc_util", Utilisateur.Class_user._id);
								classBD.AjouterParam("@jrc_poste", Class_params.num_poste);
								classBD.AjouterParam("@jrc_raison", text);
								classBD.Cmd.ExecuteNonQuery();

								// Each line row reuses the header's @jrc_id as its jrce_id, which
								// links the lines to the header. This command text is set once,
								// and the loop only changes parameters.
								classBD.Cmd.CommandText = " insert into journal_raz_caisse_elem  ( jrce_id,jrce_art,jrce_qte,jrce_montant) " +
									" values (@jrc_id,@jrce_art,@jrce_qte,@jrce_montant) ";
								foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
								{
									// Rows without an article are not journaled. Blank Qté or
									// Montant values are stored as 0.
									if (row.Cells["art_id"].Text.Length > 0)
									{
										classBD.AjouterParam("@jrce_art", Convert.ToInt32(row.Cells["art_id"].Value));
										if (row.Cells["Qté"].Text.Length > 0)
										{
											classBD.AjouterParam("@jrce_qte", Convert.ToDecimal(row.Cells["Qté"].Value));
										}
										else
										{
											classBD.AjouterParam("@jrce_qte", 0);
										}
										if (row.Cells["Montant"].Text.Length > 0)
										{
											classBD.AjouterParam("@jrce_montant", Convert.ToDecimal(row.Cells["Montant"].Value));
										}
										else
										{
											classBD.AjouterParam("@jrce_montant", 0);
										}
										classBD.Cmd.ExecuteNonQuery();
									}
								}
								classBD.Trans.Commit();

								classBD.Cmd.Connection.Close();
								// The grid is reset only after a successful commit. On an
								// exception, the error is logged and the grid keeps its lines.
								ResetGrille();
							}
							catch (Exception ex)
							{
								RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
							}
							finally
							{
								classBD.Cmd.Connection.Close();
							}
						}
					}
				}
				else
				{
					ResetGrille();
				}
			}
			catch (Exception ex2)
			{
				RecupErreur.ClassErreur.Erreur(ex2.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Mvt_toolStripDropDownButton1_DropDownOpened(object sender, System.EventArgs e)
		{
			try
			{
				// Highlights the first entry of the movement menu as soon as it opens.
				mvt_toolStripDropDownButton1.DropDownItems[0].Select();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Encaiss_cli_toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// When both settlement and immediate invoicing are enabled, the user picks an
				// unsettled invoice. A payment form is then opened for that invoice's number,
				// client, id and remaining balance, and it is given this sale grid. Otherwise the
				// plain client credit collection form is used.
				if (Class_params._reglement && Class_params._facturation_immediate)
				{
					using (clients.Form_liste_fac_non_soldees form_liste_fac_non_soldees = new clients.Form_liste_fac_non_soldees())
					{
						if (form_liste_fac_non_soldees.ShowDialog() == DialogResult.OK)
						{
							new ventes.Form_reglements(form_liste_fac_non_soldees._num_fac, form_liste_fac_non_soldees._cli_nom, form_liste_fac_non_soldees._cli_id, caisse, sous_caisse, form_liste_fac_non_soldees._reste, ajouter_: false, _accompte)
							{
								grille_vente = vente_ultraGrid
							}.ShowDialog();
						}
						return;
					}
				}
				Form_encaiss_cred_cli form_encaiss_cred_cli = new Form_encaiss_cred_cli(caisse, sous_caisse);
				// The dialog is shown only if it has not been disposed by the end of its
				// construction. The same check guards the other cash-movement dialogs below.
				if (!form_encaiss_cred_cli.IsDisposed)
				{
					form_encaiss_cred_cli.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Cheques_toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			try
			{
				Form_reports_cheque_portefeuilles_echus form_reports_cheque_portefeuilles_echus = new Form_reports_cheque_portefeuilles_echus(caisse, false, sous_caisse, false);
				form_reports_cheque_portefeuilles_echus.Show();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Remb_imp_toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				mvts.Form_remb_cheq_impaye form_remb_cheq_impaye = new mvts.Form_remb_cheq_impaye(caisse, sous_caisse);
				if (!form_remb_cheq_impaye.IsDisposed)
				{
					form_remb_cheq_impaye.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Avance_toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				mvts.Form_avance_salarie form_avance_salarie = new mvts.Form_avance_salarie(caisse, sous_caisse);
				if (!form_avance_salarie.IsDisposed)
				{
					form_avance_salarie.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Regl_fourn_toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				Form_regl_fourn form_regl_fourn = new Form_regl_fourn(caisse, sous_caisse);
				if (!form_regl_fourn.IsDisposed)
				{
					form_regl_fourn.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Loto_toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				Form_remb_loto form_remb_loto = new Form_remb_loto(caisse, sous_caisse);
				form_remb_loto.ShowDialog();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Deb_cred_toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Form_deb_cred_div is shared by this entry and the association-withdrawal entry.
				// They differ only in the prélev flag.
				Form_deb_cred_div form_deb_cred_div = new Form_deb_cred_div(caisse, sous_caisse, prélev: false);
				if (!form_deb_cred_div.IsDisposed)
				{
					form_deb_cred_div.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Prél_assoc_ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Form_deb_cred_div form_deb_cred_div = new Form_deb_cred_div(caisse, sous_caisse, prélev: true);
				if (!form_deb_cred_div.IsDisposed)
				{
					form_deb_cred_div.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void VersementsEnBanqueToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Form_versement_banque serves both bank deposits (report false) and the
				// carry-over to the next cash register (report true).
				mvts.Form_versement_banque form_versement_banque = new mvts.Form_versement_banque(caisse, report: false);
				if (!form_versement_banque.IsDisposed)
				{
					form_versement_banque.Show();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void ReportCaisseSuivanteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				mvts.Form_versement_banque form_versement_banque = new mvts.Form_versement_banque(this.caisse, true);
				if (!form_versement_banque.IsDisposed)
				{
					form_versement_banque.Show();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void EncaissementReservationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			try
			{
				Form_encaiss_cred_cli form_encaiss_cred_cli = new Form_encaiss_cred_cli(caisse, sous_caisse);
				if (!form_encaiss_cred_cli.IsDisposed)
				{
					form_encaiss_cred_cli.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void EMISSIONCHEQUECADEAUToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Cheque_cadeau();
		}

		private void RéservationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Reservation();
		}

		private void EncaissementCarteStationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Reglement_carte_station();
		}

		/// <summary>
		/// depot, Magasin, liv and livmont act as one exclusive choice per row. Clicking one sets
		/// it to true and clears the other three. Input focus then moves to the ligne cell of the
		/// last row.
		/// </summary>
		private void Vente_ultraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			try
			{
				if (e.Cell.Column.Key == "depot")
				{
					e.Cell.Row.Cells["depot"].Value = true;
					e.Cell.Row.Cells["liv"].Value = false;
					e.Cell.Row.Cells["Magasin"].Value = false;
					e.Cell.Row.Cells["livmont"].Value = false;
					vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
					return;
				}
				if (e.Cell.Column.Key == "Magasin")
				{
					e.Cell.Row.Cells["Magasin"].Value = true;
					e.Cell.Row.Cells["depot"].Value = false;
					e.Cell.Row.Cells["liv"].Value = false;
					e.Cell.Row.Cells["livmont"].Value = false;
					vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
					return;
				}
				if (e.Cell.Column.Key == "liv")
				{
					e.Cell.Row.Cells["liv"].Value = true;
					e.Cell.Row.Cells["depot"].Value = false;
					e.Cell.Row.Cells["Magasin"].Value = false;
					e.Cell.Row.Cells["livmont"].Value = false;
					vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
					return;
				}
				if (e.Cell.Column.Key == "livmont")
				{
					e.Cell.Row.Cells["livmont"].Value = true;
					e.Cell.Row.Cells["depot"].Value = false;
					e.Cell.Row.Cells["liv"].Value = false;
					e.Cell.Row.Cells["Magasin"].Value = false;
					vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Total_ultraLabel_DoubleClick(object sender, System.EventArgs e)
		{
			Remise_globale();
		}

		private void Vente_ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
		}

		private void Liste_devis_toolStripButton1_Click(object sender, System.EventArgs e)
		{
			try
			{
				ventes.Form_liste_devis form_liste_devis = new ventes.Form_liste_devis(caisse, sous_caisse, MdiParent);
				form_liste_devis.Show();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void Compte_soc_toolStripButton1_Click(object sender, System.EventArgs e)
		{
		}

		private void ToolStripButton1_Click(object sender, System.EventArgs e)
		{
			Client_fidele();
		}

		private void Total_ultraLabel_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs before a cell edit is committed and can veto it by setting e.Cancel.
		/// </summary>
		private void Vente_ultraGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			try
			{
				// A decimal quantity, with either comma or dot, is refused unless the article type
				// is "C", "o", "i" or "p". Lines whose Libelle contains "VRAC" are exempt. The
				// article is loaded without its calculations, since only its type is needed.
				if (e.Cell.Column.Key == "Qté" && e.NewValue != null && (e.NewValue.ToString().Contains(",") || e.NewValue.ToString().Contains(".")) && e.Cell.Row.Cells["art_id"].Text.Trim().Length > 0 && !e.Cell.Row.Cells["Libelle"].Text.ToUpper().Contains("VRAC"))
				{
					ClassArticle classArticle = new ClassArticle(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Text), faireCalculs: false, null);
					if (classArticle.art_type != "C" && classArticle.art_type != "o" && classArticle.art_type != "i" && classArticle.art_type != "p")
					{
						e.Cancel = true;
						MessageBox.Show("Vous ne pouvez pas entrer une quantité décimale pour ce type de produit !!");
					}
				}
				// On a row with an article, Qté and Montant cannot be cleared. A null or blank new
				// value is cancelled.
				if ((e.Cell.Column.Key == "Qté" || e.Cell.Column.Key == "Montant") && e.Cell.Row.Cells["art_id"].Text.Trim().Length > 0 && (e.NewValue == null || e.NewValue.ToString().Trim().Length == 0))
				{
					MessageBox.Show("Vous ne pouvez pas laisser cette case vide !");
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}

		private void ComptageToolStripButton2_Click(object sender, System.EventArgs e)
		{
			IndiceDeVente();
		}

		private void CadeauClientZotSpotToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// The gift-request dialog is disposed once it closes.
				using (stocks.zotspot.FormDemandeCadeau formDemandeCadeau = new stocks.zotspot.FormDemandeCadeau(caisse, sous_caisse))
				{
					formDemandeCadeau.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
			}
		}
	}
}
