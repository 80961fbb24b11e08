/*
 * Prepares an article form for each kind of article: per-type methods lock, unlock, show or hide
 * fields, fill type-specific controls from in-memory tables, and open dialogs that create missing
 * sub-families, categories, brands, menus, lots or part types. They share form state, above all
 * the nvo flag that tells a new article from an existing one, the id held in id_ultraLabel, the
 * re-entry flags _creat_soufam, _creat_cat and _creer_marque, and the lot list tab_elem_lots. When
 * a dialog returns OK, the matching typed table is refilled before its new id is selected in the
 * combo. Brand creation and family change write straight to the database through ClassBD. Most
 * methods catch every exception and pass it to the error logger with the company name and
 * Program.maj.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.stocks.article.ampoule;
using System.Data;
using System.Data.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.stocks.article.menu;
using BraleZo.ComptaPaye;
using System.Data.SqlClient;

namespace BraleZo.GestionCommerciale
{
	public partial class FormFicheArticle_old:Form
	{
		#region REGION ART SOUS FAM
		/// <summary>
		/// Runs only when the sub-family combo has no selected item. It offers to create one in the
		/// sub-family grid dialog and, on OK, selects the id that dialog returns. _creat_soufam is
		/// set before the prompt, so a second call made while the prompt or dialog is open does
		/// nothing.
		/// </summary>
		private void CreationSousFamille()
		{
			try
			{
				if (!_creat_soufam)
				{
					if (sous_fam_comboBox1.SelectedItem == null)
					{
						_creat_soufam = true;
						if (MessageBox.Show("Voulez vous créer une nouvelle sous famille ?", "SOUS FAMILLE NON TROUVEE",
							MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							using (var frm = new BraleZo.GestionCommerciale.stocks.article.Form_grille_sous_famille())
							{
								if (frm.ShowDialog() == DialogResult.OK)
								{
									// The table is refilled first so that the new row is in the
									// bound list; otherwise frm._id would match no item in the
									// combo.
									sous_familleTableAdapter.Fill(dataSet_vetement.sous_famille);
									sous_fam_comboBox1.SelectedValue = frm._id;
								}
							}
						}
						// The guard is cleared whether the user answered Yes, No or cancelled the
						// dialog, so a later empty selection prompts again.
						_creat_soufam = false;
					}
				}

			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION ART CATEGORIE
		/// <summary>
		/// Same flow as CreationSousFamille, for categories, with _creat_cat as the re-entry guard.
		/// </summary>
		private void CreationCategorie()
		{
			try
			{
				if (!_creat_cat)
				{
					if (cat_comboBox2.SelectedItem == null)
					{
						_creat_cat = true;
						if (MessageBox.Show("Voulez vous créer une nouvelle catégorie ?", "CATEGORIE NON TROUVEE",
							MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							using (var frm = new BraleZo.GestionCommerciale.stocks.article.Form_grille_categorie())
							{
								if (frm.ShowDialog() == DialogResult.OK)
								{
									categorieTableAdapter.Fill(dataSet_vetement.categorie);
									cat_comboBox2.SelectedValue = frm._id;
								}
							}
						}
						_creat_cat = false;
					}
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		#region REGION ART MARQUE

		/// <summary>
		/// Only records the user's choice in _creer_marque and creates nothing itself. An empty or
		/// blank text, or a pending creation, skips the check entirely.
		/// </summary>
		private void Verif_marque()
		{
			try
			{
				if (marqueComboBox1.Text.Trim().Length > 0)
				{
					if (!_creer_marque)
					{
						// Single quotes are doubled so that a name such as O'Brien stays inside
						// the filter literal. The trailing % makes this a prefix match, so typing
						// "Ad" counts as found when "Adam" exists, and no prompt appears.
						if (
							dataSet_article.marque.Select("m_libelle like '" + marqueComboBox1.Text.Replace("'", "''") + "%'")
								.Length == 0)
						{
							if (
								MessageBox.Show("La marque : " + marqueComboBox1.Text + " n'existe pas . Souhaitez vous la créer? ",
									"CREATION MARQUE", MessageBoxButtons.YesNo) ==
								DialogResult.Yes)
							{
								_creer_marque = true;
							}
							else
							{
								_creer_marque = false;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
			}
		}

		/// <summary>
		/// Inserts a brand inside a transaction with an id taken from the current agency's range,
		/// then reloads the brand table and selects the new id. Returns true only after the commit
		/// and the reload both succeed.
		/// </summary>
		private bool Creer_marque(string marq)
		{
			// Answering No returns before the try block, so the finally below does not run and
			// _creer_marque keeps its value.
			if (
				MessageBox.Show("Voulez vous créer la marque : " + marq + " ?", "CONFIRMATION CREATION",
					MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return false;
			}
			var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
				Class_var.Get_instance());
			try
			{
				bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Called inside the open transaction, before any brand query, with the current
                // user id.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

				//gestion des matricules par agence
				int pas = 5000;
				// Each agency owns ids strictly between agency*5000 and (agency+1)*5000. For
				// agency 3 the range is 15001 to 19999.
				int agence = Class_agence.ag_id;
				bd.AjouterParam("@mat1", agence*pas);
				bd.AjouterParam("@mat2", (agence + 1)*pas);
				// The CASE turns the NULL MAX of an empty range into 0, so the empty case can be
				// detected below instead of failing the conversion.
				bd.Cmd.CommandText = "select case when max(m_id) is null then 0 else max(m_id) end from marque where m_id>@mat1 and m_id<@mat2";
				int id_mar = Convert.ToInt32(bd.Cmd.ExecuteScalar());
				// Empty range example: agency 3 gives 0, then 15000, then 15001 after the
				// increment. With an existing max of 15042 the next id is 15043.
				if (id_mar == 0)
				{
					id_mar = agence*pas;
				}
				id_mar++;
				bd.Cmd.CommandText = "insert into marque (m_id,m_libelle) values (@m_id,@m_libelle)";
				bd.AjouterParam("@m_id", id_mar);
				bd.AjouterParam("@m_libelle", marq);
				bd.Cmd.ExecuteScalar();
				bd.Trans.Commit();
				// Trans is cleared after the commit so that a DbException raised later, for
				// example by the Fill, does not try to roll back an already committed transaction.
				bd.Trans = null;
				bd.Cmd.Connection.Close();

				// The refill must come before SelectedValue, or id_mar would not be present among
				// the combo items.
				marqueTableAdapter.Fill(dataSet_article.marque);
				marqueComboBox1.SelectedValue = id_mar;
				return true;
			}
			catch (DbException ex)
			{
				// A rollback is attempted only while a transaction is still attached, that is,
				// when the failure happened before the commit.
				if (bd.Trans != null)
				{
					bd.Trans.Rollback();
				}
				bd.Cmd.Connection.Close();
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
				return false;
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
				return false;
			}
			finally
			{
				// Closing again is harmless on an already closed connection. Clearing the flag
				// here means every path that reached the try, whether it succeeded or failed, ends
				// with no creation pending.
				bd.Cmd.Connection.Close();
				_creer_marque = false;
			}
		}
		#endregion
		#endregion
		#region submenu

		#region REGION PROP RECETTE
		/// <summary>
		/// Recipe articles get fixed capacity, packaging, unit and management fields, with
		/// management forced to item index 1. The recipe elements are then loaded or entered
		/// through AfficheElemsLot without forcing edit mode.
		/// </summary>
		private void PropRecette()
		{
			try
			{
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				gestion_comboBox.Enabled = false;
				gestion_comboBox.SelectedIndex = 1;
				AfficheElemsLot(false, true);

			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION PROP MENU
		/// <summary>
		/// For a new article this requires a family, then designs the menu in Form_conception_menu
		/// (id 0, the family, the trimmed label). On OK it clears the form with Raz(true) and
		/// reloads the created article through SelectionnerArt. For an existing article it only
		/// reveals the menu-edit item.
		/// </summary>
		private void PropMenuVariable()
		{
			try
			{
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				gestion_comboBox.Enabled = false;
				gestion_comboBox.SelectedIndex = 1;
				code_tva_comboBox.Enabled = false;
				code_tva_comboBox.SelectedIndex = 0;
				code_tva_comboBox.Visible = false;
				puaht_ultraMaskedEdit.Enabled = false;

				if (nvo)
				{
					// A new variable menu starts with zero purchase price and zero average cost
					// shown, and both fields stay locked.
					puaht_ultraMaskedEdit.Value = 0;
					pump_ultraLabel.Text = "0";
					if (famille_comboBox.SelectedItem == null)
					{
						MessageBox.Show("Vous devez d'abord sélectionner une famille !");
						famille_comboBox.Focus();
						// Returning here leaves the locked fields as set above; the user must pick
						// a family and trigger this method again.
						return;
					}
					using (
						var frm = new Form_conception_menu(0, Convert.ToInt32(famille_comboBox.SelectedValue),
							libelle_ultraTextEditor.Text.Trim()))
					{
						if (frm.ShowDialog() == DialogResult.OK)
						{
							// The created menu id is read while the dialog object is still alive,
							// before the using block disposes it.
							int ma = frm._menu;
							Raz(true);
							SelectionnerArt(ma);
						}
					}
				}
				else
				{
					modiferLeMenuToolStripMenuItem.Visible = true;
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION PROP MENU CLASSIC

		/// <summary>
		/// Classic menus lock the same fields as variable menus, fix the tax code to item 0, and
		/// then show the composition through AfficheElemsLot without forcing edit mode.
		/// </summary>
		private void PropMenu()
		{
			try
			{
				capa_ultraMaskedEdit.Enabled = false;
                code_tva_comboBox.Visible = true;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				gestion_comboBox.Enabled = false;
				gestion_comboBox.SelectedIndex = 1;
				code_tva_comboBox.Enabled = false;
				code_tva_comboBox.SelectedIndex = 0;
				code_tva_comboBox.Visible = false;
				puaht_ultraMaskedEdit.Enabled = false;
				AfficheElemsLot(false, false);
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION PROP ARDP
		/// <summary>
		/// ARDP articles are tied to the family whose label is exactly 'ARDP', with tax code value
		/// 0, coefficient 1 and locked TTC price.
		/// </summary>
		private void PropArdp()
		{
			try
			{
                code_tva_comboBox.Visible = true;
				pack_panel.Hide();
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				// When no such family exists, a message is shown but the family combo is still
				// disabled below, leaving whatever family was already selected.
				if (gestion_commercialeDataSet1.famille.Select("fam_libelle='ARDP'").Length == 0)
				{
					MessageBox.Show("Vous devez créer une famille ARDP d'abord !");
				}
				else
				{
					// If several families share this label, the first row returned by Select is
					// used.
					famille_comboBox.SelectedValue = gestion_commercialeDataSet1.famille.Select("fam_libelle='ARDP'")[0]["fam_id"];
				}
				famille_comboBox.Enabled = false;
				gestion_comboBox.Enabled = false;
				code_tva_comboBox.SelectedValue = 0;
				code_tva_comboBox.Enabled = false;
				coeff_ultraMaskedEdit.Value = 1;
				coeff_ultraMaskedEdit.Enabled = false;
				puvttc_ultraMaskedEdit.Enabled = false;
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION MENU LIVRE
		/// <summary>
		/// Book articles overlay the author/editor panel at the packaging combo's height, 7 pixels
		/// from the left edge. A new article clears both combos. An existing one reads them from
		/// the prop_livre row of the current id, and clears them when no row exists.
		/// </summary>
		private void PropLivre()
		{
			try
			{
                pack_panel.Hide();
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				gestion_comboBox.Enabled = false;
				livre_ultraPanel1.Enabled = true;
				livre_ultraPanel1.BringToFront();
				livre_ultraPanel1.Top = conditionnement_comboBox.Top;
				int dif = 7;
				livre_ultraPanel1.Width = Width - dif;
				livre_ultraPanel1.Left = dif;
				if (nvo)
				{
					auteur_comboBox2.SelectedItem = null;
					editeur_comboBox1.SelectedItem = null;
				}
				else
				{
					// The filter is built from the id label text, so it expects that label to hold
					// a numeric article id.
					if (dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text).Length != 0)
					{
						auteur_comboBox2.SelectedValue = dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text)[0]
							["pl_auteur"];
						editeur_comboBox1.SelectedValue = dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text)[0]
							["pl_editeur"];
					}
					else
					{
						auteur_comboBox2.SelectedItem = null;
						editeur_comboBox1.SelectedItem = null;
					}
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION MENU PNEU
		/// <summary>
		/// Tyre articles show the tyre panel and load brand, size, speed and tread from prop_pneu
		/// for the current id. A new article, or an existing one with no row, gets all four combos
		/// cleared.
		/// </summary>
		private void PropPneu()
		{
			try
			{
                code_tva_comboBox.Visible = true;
				pack_panel.Hide();
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				fourn_comboBox1.Enabled = true;
				gestion_comboBox.Enabled = false;
				pneu_ultraPanel1.Visible = true;
				pneu_ultraPanel1.Top = conditionnement_comboBox.Top;
				if (nvo)
				{
					pnmarque_comboBox2.SelectedItem = null;
					pntaille_comboBox1.SelectedItem = null;
					pnvitesse_comboBox4.SelectedItem = null;
					pndessin_comboBox3.SelectedItem = null;
				}
				else
				{
					if (dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text).Length != 0)
					{
						pnmarque_comboBox2.SelectedValue = dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[
							0]["pp_marque"];
						pntaille_comboBox1.SelectedValue = dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]
							["pp_taille"];
						pnvitesse_comboBox4.SelectedValue =
							dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_vitesse"];
						pndessin_comboBox3.SelectedValue = dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]
							["pp_dessin"];
					}
					else
					{
						pnmarque_comboBox2.SelectedItem = null;
						pntaille_comboBox1.SelectedItem = null;
						pnvitesse_comboBox4.SelectedItem = null;
						pndessin_comboBox3.SelectedItem = null;
					}
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION MENU PIECE DETACHEE
		/// <summary>
		/// Spare parts are forced to unit "U". The part type is read from the article's part link,
		/// or asked for through ChoixTypePiece when no link row exists. The vehicle drop-down is
		/// then filled for the article and opened.
		/// </summary>
		private void PropPieceDetachee()
		{
			try
			{
				code_tva_comboBox.Visible = true;
				unite_comboBox.SelectedValue = "U";
				int pdt = 0;
				unite_comboBox.Enabled = false;
				// A new article has an empty id label, so the fill and the vehicle load run with
				// id 0.
				if (id_ultraLabel.Text.Trim() != "")
				{
					pdt = Convert.ToInt32(id_ultraLabel.Text);
				}
				prop_piece_auto_piecetableadapter.FillBy_art(garageDataset.prop_piece_auto_piece, pdt);
				if (garageDataset.prop_piece_auto_piece.Count > 0)
				{
					type_piece_comboBox1.SelectedValue = Convert.ToInt32(garageDataset.prop_piece_auto_piece[0]["ppap_piece"]);
				}
				else
				{
					ChoixTypePiece();
				}
				prop_pieceauto_piece__panel1.Show();
				prop_pieceauto_piece__panel1.BringToFront();
				vehicules_toolStripDropDownButton3.Visible = true;
				// Making prop_piece an owned form keeps it above this form and ties its minimizing
				// and closing to this form.
				AddOwnedForm(prop_piece);
				// The drop-down button is passed by reference so that prop_piece.charger_article
				// can fill it with the article's vehicles.
				prop_piece.charger_article(pdt, libelle_ultraTextEditor.Text, ref vehicules_toolStripDropDownButton3);
				vehicules_toolStripDropDownButton3.ShowDropDown();
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// On OK the chosen part type is selected. On cancel the article type itself is cleared and
		/// focused, so the user must choose a type again instead of keeping a part without a type.
		/// </summary>
		private void ChoixTypePiece()
		{
			try
			{
				using (var frm = new BraleZo.GestionCommerciale.garage.Form_grille_type_piece(true))
				{
					if (frm.ShowDialog() == DialogResult.OK)
					{
						type_piece_comboBox1.SelectedValue = frm._type_piece;
					}
					else
					{
						MessageBox.Show("Vous n'avez pas sélectionné de type de pièce , le type de l'article a été réinitialisé !");
						type_comboBox.SelectedItem = null;
						type_comboBox.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion
		#region REGION MENU PACK
		/// <summary>
		/// The family combo is locked because AfficheElemsLot sets the family from the first pack
		/// element. The management mode is fixed at item index 1.
		/// </summary>
		private void PropPack()
		{
			try
			{
				famille_comboBox.Enabled = false;
				fourn_comboBox1.Enabled = true;
				gestion_comboBox.Enabled = false;
				gestion_comboBox.SelectedIndex = 1;
				code_tva_comboBox.Enabled = false;
				AfficheElemsLot(false, false);
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION MENU TOUT
		/// <summary>
		/// Resets the general fields to editable and hides the pack panel. This is the only method
		/// here without its own exception handler.
		/// </summary>
		private void PropTout()
		{
			pack_panel.Hide();
			code_tva_comboBox.Visible = true;
			capa_ultraMaskedEdit.Enabled = true;
			conditionnement_comboBox.Enabled = true;
			unite_comboBox.Enabled = true;
			famille_comboBox.Enabled = true;
			fourn_comboBox1.Enabled = true;
			gestion_comboBox.Enabled = true;
		}
		#endregion REGION MENU TOUT

		#region REGION MENU VETEMENT
		/// <summary>
		/// Clothing articles follow the _vet_ref_auto setting: automatic references disable free
		/// reference entry. The colour/size panel is shown and the prop_vetement table is reloaded.
		/// The child band's Couleur and Taille cells are filled only when a search row is active
		/// and selected.
		/// </summary>
		private void PropVetements()
		{
			try
			{
                code_tva_comboBox.Visible = true;
				voirLesTaillesEtCouleursToolStripMenuItem.Visible = true;
				imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Visible = true;
				if (Class_params._vet_ref_auto)
				{
					saisie_ref_libre = false;
				}
				else
				{
					saisie_ref_libre = true;
				}
				pack_panel.Hide();
				conditionnement_comboBox.Enabled = false;
				capa_ultraMaskedEdit.Enabled = false;
				unite_comboBox.Enabled = false;
				collection_ultraPanel2.Visible = true;
				collection_ultraPanel2.BringToFront();
				collection_ultraPanel2.Top = conditionnement_comboBox.Top;
				ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
				// The band is unhidden before its rows are enumerated below.
				ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].Hidden = false;
				prop_vetementTableAdapter1.Fill(gestion_commercialeDataSet1.prop_vetement);
				if (rech_ultraGrid.ActiveRow != null)
				{
					if (rech_ultraGrid.ActiveRow.Selected)
					{
						foreach (UltraGridRow item in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow,
							ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"], null))
						{
							// Each colour and size id is resolved to its label. An id with no
							// matching row makes [0] throw, which ends the loop in the catch
							// block.
							item.Cells["Couleur"].Value =
								gestion_commercialeDataSet1.couleur.Select("coul_id=" + item.Cells["pv_couleur"].Value)[0]
									["coul_libelle"].ToString();
							item.Cells["Taille"].Value =
								gestion_commercialeDataSet1.taille.Select("taille_id=" + item.Cells["pv_taille"].Value)[0]
									["taille_libelle"].ToString();
						}
					}
				}
				ref_ultraGrid.Rows.ExpandAll(true);
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion REGION MENU VETEMENT

		#region REGION MENU MEUBLE

		/// <summary>
		/// Same as PropVetements for furniture, but only colours are resolved, and this happens on
		/// every call with no check on the search grid.
		/// </summary>
		private void PropMeuble()
		{
			try
			{
                code_tva_comboBox.Visible = true;
				if (Class_params._vet_ref_auto)
				{
					saisie_ref_libre = false;
				}
				else
				{
					saisie_ref_libre = true;
				}
				pack_panel.Hide();
				conditionnement_comboBox.Enabled = false;
				capa_ultraMaskedEdit.Enabled = false;
				unite_comboBox.Enabled = false;
				ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
				prop_meubleTableAdapter1.Fill(gestion_commercialeDataSet1.prop_meuble);
				ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].Hidden = false;
				foreach (UltraGridRow item in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow,
					ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"], null))
				{
					item.Cells["Couleur"].Value =
						gestion_commercialeDataSet1.couleur.Select("coul_id=" + item.Cells["pm_couleur"].Value)[0]
							["coul_libelle"].ToString();
				}

				ref_ultraGrid.Rows.ExpandAll(true);
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region REGION PRIX TAILLE/LONGUEUR
		/// <summary>
		/// Size/length-priced articles keep family, supplier, tax and both prices editable, and
		/// show the dimension-price menu item. The management mode is fixed at item index 1.
		/// </summary>
		private void PropPrixDim()
		{
			try
			{
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				famille_comboBox.Enabled = true;
				fourn_comboBox1.Enabled = true;
				gestion_comboBox.Enabled = false;
				gestion_comboBox.SelectedIndex = 1;
				code_tva_comboBox.Enabled = true;
				puaht_ultraMaskedEdit.Enabled = true;
				puvttc_ultraMaskedEdit.Enabled = true;
				PrixDimtoolStripMenuItem1.Visible = true;
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}

		/// <summary>
		/// Same settings as PropPrixDim, plus the two snack menu items.
		/// </summary>
		private void PropSnack()
		{
			try
			{
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
                famille_comboBox.Enabled = true;
				fourn_comboBox1.Enabled = true;
				gestion_comboBox.Enabled = false;
				gestion_comboBox.SelectedIndex = 1;
				code_tva_comboBox.Enabled = true;
				puaht_ultraMaskedEdit.Enabled = true;
				puvttc_ultraMaskedEdit.Enabled = true;
				PrixDimtoolStripMenuItem1.Visible = true;
				rubriqueSnackToolStripMenuItem.Visible = true;
				optionsSanckToolStripMenuItem.Visible = true;
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion

		#region CARBURANTS
		/// <summary>
		/// Fuel articles lock the TTC price and the management mode. Only a new article has its
		/// mode set to item index 0, so an existing one keeps its stored mode.
		/// </summary>
		private void PropCarburants()
		{
			try
			{
				code_tva_comboBox.Visible = true;
				pack_panel.Hide();
				puvttc_ultraMaskedEdit.Enabled = false;
				capa_ultraMaskedEdit.Enabled = false;
				conditionnement_comboBox.Enabled = false;
				unite_comboBox.Enabled = false;
				gestion_comboBox.Enabled = false;
				carb_toolStripDropDownButton3.Visible = true;
				if (nvo)
				{
					gestion_comboBox.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
		#endregion


		#endregion

		/// <summary>
		/// Writes the family of the current article directly to the database, without a
		/// transaction. When the id label is empty, as for a new article, nothing is sent.
		/// </summary>
		private void ModifierFamille(int fam)
		{
			var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
				Class_var.Get_instance());
			try
			{
				if (id_ultraLabel.Text.Trim().Length > 0)
				{
					bd.AjouterParam("@fam", fam);
					bd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));
					bd.Cmd.CommandText = "update article set art_famille=@fam where art_id=@art";
					bd.Cmd.Connection.Open();
					bd.Cmd.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
			finally
			{
				// Runs even when the connection was never opened; closing a closed connection
				// raises no error.
				bd.Cmd.Connection.Close();
			}
		}

		/// <summary>
		/// Loads or edits the lot/pack composition through Form_lot. The dialog opens for a new
		/// article, when mmodif is true, or when an existing article has no stored elements. Its
		/// result is copied into tab_elem_lots, the cost fields and the composition grid, and the
		/// pack panel is shown at the end.
		/// </summary>
		private void AfficheElemsLot(bool mmodif, bool recette)
		{
            try
            {
                Form_lot frm;
                if (nvo)
                {
                    frm = new Form_lot(0, type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                }
                else
                {
                    frm = new Form_lot(Convert.ToInt32(id_ultraLabel.Text), type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                    // An existing article with no stored elements is switched to edit mode, so the
                    // user is asked to enter them.
                    if (frm.tab_elem_lot == null)
                    {
                        mmodif = true;
                    }
                }
                // The non-short-circuit | gives the same result here as ||, since both operands
                // are plain booleans.
                if (nvo | mmodif)
                {
                    // If the user cancels, or the dialog returns a null list, tab_elem_lots keeps
                    // its previous value.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.tab_elem_lot == null)
                        {
                            MessageBox.Show("La liste de lots est nulle !");
                        }
                        else
                        {
                            tab_elem_lots = frm.tab_elem_lot;
                        }
                    }
                    else
                    {
                        MessageBox.Show("saisie lot annulée");
                    }
                }
                else
                {
                    tab_elem_lots = frm.tab_elem_lot;
                }
                if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    if (tab_elem_lots == null)
                    {
                        MessageBox.Show("Pas d'élements ! Veuillez saisir le pack !");
                    }
                    else
                    {
                        if (famille_comboBox.SelectedValue != null)
                        {
                            // When the pack's first element has another family, the database row
                            // is updated right away, before the form is saved. For a new article
                            // ModifierFamille sends nothing because the id label is empty.
                            if (Convert.ToInt32(famille_comboBox.SelectedValue) != tab_elem_lots[0]._famille)
                            {
                                ModifierFamille(tab_elem_lots[0]._famille);
                            }
                        }
                        famille_comboBox.SelectedValue = tab_elem_lots[0]._famille;
                        // Two lookups: first the article row of the first element, to read its
                        // art_tva, then the TVA row with that id, to read its tva_id. Example:
                        // element article 12 with art_tva 3 gives tax code value 3.
                        code_tva_comboBox.SelectedValue =
                        Convert.ToInt32(
                        Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article
                        .Select(
                        "art_id=" + tab_elem_lots[0]._art)[0]["art_tva"])[
                        0]["tva_id"]);
                    }
                }
                // Cost and TTC price are read from the dialog even when it was not shown, in which
                // case they are whatever Form_lot computed on construction.
                decimal puht = frm.revient;
                decimal puttc = frm.prix_ttc;
                puaht_ultraMaskedEdit.Text = puht.ToString();
                prix_revient_ultraLabel23.Text = puht.ToString();
                pump_ultraLabel.Text = puht.ToString();
                if (nvo)
                {
                    // The TTC price is filled only for new articles and uses the "N" format of the
                    // current culture, which includes group separators.
                    puvttc_ultraMaskedEdit.Text =
                    puttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    if (type_comboBox.SelectedItem.ToString() == pack)
                    {
                        // For a new pack, the capacity is the quantity of its first element and
                        // the unit is fixed to "U".
                        capa_ultraMaskedEdit.Value = frm.tab_elem_lot[0]._qte;
                        unite_comboBox.SelectedValue = "U";
                    }
                }
                ultraDataSource2.Rows.Clear();
                if (tab_elem_lots != null)
                {
                    for (int i = 0; i < tab_elem_lots.Length; i++)
                    {
                        // A grid row is added for every slot, null ones included, so grid row i
                        // always lines up with element i; null slots stay blank.
                        ultraDataSource2.Rows.Add();
                        if (tab_elem_lots[i] != null)
                        {
                            DataRow dr_art =
                            Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[i]._art.ToString())
                            [0];
                            string chaineArticle = dr_art["art_libelle"].ToString();
                            // The label grows only when the unit is set. Example: "Water",
                            // capacity 1.5, unit "L", packaging label "Pack" gives "Water 1.5 L
                            // Pack". The packaging is appended only when the unit is also present.
                            if (dr_art["art_unite"].ToString().Trim() != "")
                            {
                                chaineArticle += " " + dr_art["art_capacite"].ToString() + " " + dr_art["art_unite"];
                                if (dr_art["art_conditionnement"].ToString().Trim() != "")
                                {
                                    chaineArticle += " " + Class_params.data.gestion_comm1.conditionnement.Select(
                                    "cond_id=" + dr_art["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                }
                            }
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Article"] = chaineArticle;
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Qté"] = tab_elem_lots[i]._qte;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Pas de lot défini !");
                }
                pack_panel.Show();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

		/// <summary>
		/// Opens the bulb property form without blocking, for the current id and label, as an MDI
		/// child when this form has an MDI parent. An empty id label makes the conversion throw,
		/// and the error is logged.
		/// </summary>
		private void PropAmpoule()
		{
			try
			{
				var frm = new FormPropAmpoule(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
				if (MdiParent != null)
				{
					frm.MdiParent = MdiParent;
				}
                frm.Show();
                frm.Activate();
            }
			catch (Exception ex)
			{
				RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
			}
		}
	}
}
