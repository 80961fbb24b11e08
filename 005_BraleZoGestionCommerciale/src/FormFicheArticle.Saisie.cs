/*
 * These methods run the article form's entry cycle. ResetGrille clears many fields and sets
 * defaults, and NvoArt calls Raz before it opens a blank sheet. NvoArt and Modifier check the
 * active flag, degraded mode, user rights and the nvo/modif flags, then unlock input through
 * Activer, which calls DeBloquerSaisie. NvoRef normalizes the typed reference, checks it is unique
 * with VerifierRef, and appends it to the reference grid, with child rows for size or colour. The
 * nvo and modif flags are shared state: ResetGrille clears both, and NvoArt and Modifier refuse to
 * start while either is set. Most methods catch exceptions and pass them to ClassErreur.Erreur
 * with the company name and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;

namespace BraleZo.GestionCommerciale
{
	public partial class FormFicheArticle : Form
	{
		/// <summary>
		/// Puts the sheet back to its idle state: both edit flags are false, the new and modify
		/// buttons are visible, save is hidden and disabled, and the special panels for clothing,
		/// books, tyres and packs are hidden.
		/// </summary>
		private void ResetGrille()
		{
			try
			{
				this.duree_appro_jours_ultraMaskedEdit1.Value = null;
				this.util_creation_ultraLabel74.Text = "";
				this.url_image_ultraTextEditor1.Text = "";
				this.PrixDimtoolStripMenuItem1.Visible = false;
				this.code_tva_comboBox.Visible = true;
				this.modiferLeMenuToolStripMenuItem.Visible = false;
				this.id_ultraLabel.Enabled = false;
				this.voirLesTaillesEtCouleursToolStripMenuItem.Visible = false;
				this.ref_fourn_ultraTextEditor1.Text = "";
				this.ray_comboBox1.SelectedItem = null;
				this.ray_comboBox1.Text = "";
				this.prix_mini_ultraMaskedEdit1.Value = null;
				this.prix_mini_ultraMaskedEdit1.Text = "";
				this.coeff_min_ultraMaskedEdit1.Value = null;
				this.coeff_min_ultraMaskedEdit1.Text = "";
				this.nvo_toolStripButton.Visible = true;
				this.modif_toolStripButton.Visible = true;
				this.nvo = false;
				this.modif = false;
				this.prop_pieceauto_piece__panel1.Visible = false;
				this.vehicules_toolStripDropDownButton3.Visible = false;
				// Clears the vehicle drop-down items so entries from the previous article are not
				// kept.
				this.vehicules_toolStripDropDownButton3.DropDownItems.Clear();
				this.enr_toolStripButton.Visible = false;
				this.id_ultraLabel.Text = "";
				this.libelle_ultraTextEditor.Text = "";
				this.conditionnement_comboBox.SelectedItem = null;
				this.conditionnement_comboBox.Enabled = true;
				this.type_comboBox.SelectedItem = null;
				this.unite_comboBox.SelectedItem = null;
				this.famille_comboBox.SelectedItem = null;
				this.ref_ultraTextEditor.Text = "";
				this.fourn_comboBox1.SelectedItem = null;
				// SelectedItem was set to null above, and index 0 now selects the first type. An
				// empty list throws here, and the catch reports it.
				this.type_comboBox.SelectedIndex = 0;
				this.capa_ultraMaskedEdit.Text = "";
				this.unite_comboBox.Enabled = true;
				this.capa_ultraMaskedEdit.Enabled = true;
				// Clears the size and colour codes and labels that NvoRef fills from the size and
				// colour dialogs.
				this.code_taille = 0;
				this.code_couleur = 0;
				this.taille = "";
				this.couleur = "";
				this.collection_ultraPanel2.Visible = false;
				this.gestion_comboBox.SelectedItem = null;
				this.commande_min_ultraMaskedEdit.Text = "0";
				this.stock_min_ultraMaskedEdit.Text = "0";
				this.val_stock_ultraLabel.Text = "";
				this.stock_ultraLabel.Text = "";
				this.date_creation_ultraLabel.Text = "";
				// The default texts use a comma as the decimal separator, so "0,0000" is zero with
				// four decimals and "1,0000" is a coefficient of one.
				this.puaht_ultraMaskedEdit.Text = "0,0000";
				this.puvttc_ultraMaskedEdit.Text = "0,0000";
				this.code_tva_comboBox.SelectedItem = null;
				this.coeff_ultraMaskedEdit.Text = "1,0000";
				this.pump_ultraLabel.Text = "";
				this.coef_transport_ultraMaskedEdit.Text = "1,0000";
				this.prix_revient_ultraLabel23.Text = "";
				this.eco_taxe_ultraMaskedEdit1.Text = "0,00";
				this.majo_ultraMaskedEdit1.Text = "";
				this.puvttc_ultraMaskedEdit.Enabled = true;
				this.puvttc_ultraMaskedEdit.ReadOnly = false;
				this.code_tva_comboBox.Enabled = true;
				this.coeff_ultraMaskedEdit.Enabled = true;
				this.pack_panel.Hide();
				this.ultraDataSource2.Rows.Clear();
				this.puaht_ultraMaskedEdit.Enabled = true;
				this.puaht_ultraMaskedEdit.ReadOnly = false;
				// A width of 1 together with Enabled false leaves the book panel practically
				// invisible and unusable.
				this.livre_ultraPanel1.Width = 1;
				this.livre_ultraPanel1.Enabled = false;
				this.auteur_comboBox2.SelectedItem = null;
				this.editeur_comboBox1.SelectedItem = null;
				this.pneu_ultraPanel1.Visible = false;
				this.pndessin_comboBox3.SelectedItem = null;
				this.pnmarque_comboBox2.SelectedItem = null;
				this.pnvitesse_comboBox4.SelectedItem = null;
				this.pntaille_comboBox1.SelectedItem = null;
				this.puvttc_ultraMaskedEdit.Enabled = true;
				this.garantie_ultraMaskedEdit1.Value = null;
				this.garantie_ultraMaskedEdit1.Text = "";
				this.taxe_soda_ultraMaskedEdit1.Value = null;
				this.cat_comboBox2.SelectedItem = null;
				this.sous_fam_comboBox1.SelectedItem = null;
				this.colis_ultraMaskedEdit1.Value = null;
				this.prix_2_ultraMaskedEdit1.Value = null;
				this.ecomeuble_ultraMaskedEdit2.Value = null;
				this.dim_ultraTextEditor1.Text = "";
				this.materiau_ultraTextEditor1.Text = "";
				this.a_monter_ultraCheckEditor1.Checked = false;
				this.code_ecomobilier_ultraTextEditor1.Text = "";
				this.specifiquecomboBox1.SelectedItem = null;
				this.procedecomboBox2.SelectedItem = null;
				this.natureFinitioncomboBox3.SelectedItem = null;
				this.textilecomboBox4.SelectedItem = null;
				this.cuirAnimalcomboBox5.SelectedItem = null;
				this.cuirEtatSurfacecomboBox6.SelectedItem = null;
				this.cuirTypeFinitioncomboBox7.SelectedItem = null;
				this.styleCopiecomboBox8.SelectedItem = null;
				this.imitationcomboBox9.SelectedItem = null;
				this.prix_fourn_ultraTextEditor1.Text = "";
				this.prix_revient_ultraLabel23.Text = "";
				this.ref_fourn_ultraTextEditor1.Text = "";
				this.marqueComboBox1.SelectedItem = null;
				this.enr_toolStripButton.Enabled = false;
				this.gestion_comboBox.SelectedIndex = 0;
				this.prix_ultraGroupBox1.Visible = true;
				// When the VAT table holds exactly one row, that rate is preselected. With several
				// rows, the combo stays empty.
				if (this.gestion_commercialeDataSet1.TVA.Rows.Count == 1)
				{
					this.code_tva_comboBox.SelectedIndex = 0;
				}
				this.achatMultcomboBox1.SelectedItem = null;
				this.achatQtéultraMaskedEdit1.Value = null;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Filters the article list by a label prefix and moves the grid to the first match.
		/// </summary>
		private void Rechercher()
		{
			try
			{
				// Single quotes are doubled for the filter expression, and the trailing % makes a
				// prefix match. For example, l'eau becomes art_libelle like 'l''eau%'. The group
				// and family filters are put in front as they stand.
				this.articleBindingSource.Filter = this.filtreGroupe + this.filtre_fami + "art_libelle like '" + this.recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";
				if (this.montre_actif_ultraCheckEditor1.Checked)
				{
					// When the active-only box is ticked, an active-flag condition is appended to
					// the filter.
					this.articleBindingSource.Filter += " and art_actif='O' ";
				}
				// Activates, selects and scrolls to the first row, so Modifier, which needs a
				// selected active row, can act on it at once.
				if (this.rech_ultraGrid.Rows.Count > 0)
				{
					this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[0];
					this.rech_ultraGrid.ActiveRow.Selected = true;
					this.rech_ultraGrid.ActiveRowScrollRegion.FirstRow = this.rech_ultraGrid.ActiveRow;
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Opens a blank sheet for a new article. It needs an active licence, no degraded mode, the
		/// new-article right, and no creation or modification already in progress.
		/// </summary>
		private void NvoArt()
		{
			try
			{
				// Each of these three guards returns without any message.
				if (!Class_parametres._actif)
				{
					return;
				}
				if (Class_params._degrade)
				{
					return;
				}
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_nvo"])
				{
					return;
				}
				if (this.nvo || this.modif)
				{
					MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
					return;
				}
				else
				{
					// chargerFiche stays false while Raz and the type handling run. The finally
					// block always sets it back to true, including after an early return or an
					// exception.
					this.chargerFiche = false;
					this.Raz(true);
					this.nvo = true;
					this.actif_ultraCheckEditor1.Checked = true;
					// The identifier label becomes editable only when free article identifiers are
					// enabled.
					if (Class_params._id_art_libre)
					{
						this.id_ultraLabel.Enabled = true;
					}
					this.modif = false;
					this.enr_toolStripButton.Visible = true;
					this.Activer();
					this.date_creation_ultraLabel.Text = DateTime.Today.ToShortDateString();
					this.nvo_toolStripButton.Visible = false;
					this.modif_toolStripButton.Visible = false;
					// The double negation means this runs when the level is above 1 and the
					// company type is "station". The family list is then limited to active,
					// non-company-account families with fam_id above 1.
					if (Class_user._niveau > 1 && !(Class_societe._type_societe != "station"))
					{
						this.familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O') and fam_id>1";
					}
					this.libelle_ultraTextEditor.Focus();
					// TraiterType runs last, after all the defaults above are in place.
					this.TraiterType();
				}
				// Clothing companies with a user level above 3 get a fixed clothing type, fixed
				// prices and a fixed VAT code. This block sits outside the else, but the
				// in-progress warning returns first, so it does not run then.
				if (Class_societe._type_societe == "vetement" && Class_user._niveau > 3)
				{
					this.type_comboBox.SelectedValue = vetement;
					this.type_comboBox.Enabled = false;
					this.puaht_ultraMaskedEdit.Value = 1;
					this.puvttc_ultraMaskedEdit.Value = 1.1;
					this.code_tva_comboBox.SelectedValue = 8;
					this.prix_revient_ultraLabel23.Text = "1";
				}
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
			finally
			{
				this.chargerFiche = true;
			}
		}

		/// <summary>
		/// Puts the selected article into modification mode. It has the same guards as NvoArt but
		/// no try/catch, so an exception here propagates to the caller.
		/// </summary>
		private void Modifier()
		{
			if (!Class_parametres._actif)
			{
				return;
			}
			if (Class_params._degrade)
			{
				return;
			}
			if (!(bool)Class_user.tab_droits["ua_articles_fiche_modif"])
			{
				return;
			}
			if (this.nvo || this.modif)
			{
				MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir valider ou annuler les modifs en cours !");
				return;
			}
			// Nothing happens unless the grid's active row is also selected.
			if (this.rech_ultraGrid.ActiveRow != null && this.rech_ultraGrid.ActiveRow.Selected)
			{
				this.Activer();
				// The article type cannot change during a modification. Only modification shows
				// the batch-modify button.
				this.type_comboBox.Enabled = false;
				this.enr_toolStripButton.Visible = true;
				this.modif = true;
				this.nvo = false;
				this.lot_modif_ultraButton1.Visible = true;
				this.nvo_toolStripButton.Visible = false;
				this.modif_toolStripButton.Visible = false;
				this.libelle_ultraTextEditor.Focus();
			}
		}

		/// <summary>
		/// Turns every entry group box on or off together, and keeps modifControl equal to that
		/// state.
		/// </summary>
		private void DeBloquerSaisie(bool debloc)
		{
			try
			{
				if (!Class_parametres._actif)
				{
					return;
				}
				this.modifControl = debloc;
				this.produit_ultraGroupBox1.Enabled = debloc;
				this.stock_ultraGroupBox1.Enabled = debloc;
				this.prix_ultraGroupBox1.Enabled = debloc;
				this.ref_ultraGroupBox1.Enabled = debloc;
				this.equiv_ultraGroupBox1.Enabled = debloc;
				this.pva_ultraGroupBox4.Enabled = debloc;
				this.ultraGroupBox1.Enabled = debloc;
				this.ultraGroupBox2.Enabled = debloc;
				this.ultraGroupBox3.Enabled = debloc;
				this.ultraGroupBox4.Enabled = debloc;
				this.ultraGroupBox5.Enabled = debloc;
				this.ultraGroupBox6.Enabled = debloc;
				this.images_ultraGroupBox5.Enabled = debloc;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Unlocks input and shows and enables the save and cancel buttons. Both NvoArt and
		/// Modifier depend on it.
		/// </summary>
		private void Activer()
		{
			try
			{
				if (!Class_parametres._actif)
				{
					return;
				}
				this.DeBloquerSaisie(true);
				this.enr_toolStripButton.Visible = true;
				this.enr_toolStripButton.Enabled = true;
				this.annul_toolStripButton1.Visible = true;
				this.annul_toolStripButton1.Enabled = true;
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}

		/// <summary>
		/// Returns false and shows a message when the reference already exists in ref_article. It
		/// also returns false when any exception occurs.
		/// </summary>
		private bool VerifierRef(string refer)
		{
			bool result = true;
			try
			{
				// The table is reloaded from the database unless a new article is being created
				// and the reference grid already has rows. In that case the in-memory table is
				// searched as it stands.
				if (!this.nvo || this.ref_ultraGrid.Rows.Count <= 0)
				{
					this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
				}
				// A null reference is searched as an empty string, and quotes are doubled for the
				// Select expression.
				if (this.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + (refer ?? "").Replace("'", "''") + "'").Length >= 1)
				{
					MessageBox.Show("Cette référence existe dèjà ! Vous ne pouvez pas l'attribuer à cet article.");
					result = false;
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
		/// Normalizes the reference typed in the editor, checks that it is unique, and adds it to
		/// the reference grid.
		/// </summary>
		private void NvoRef()
		{
			try
			{
				if (!Class_parametres._actif)
				{
					return;
				}
				if (Class_params._degrade)
				{
					return;
				}
				// For the grattage type, a 12- or 15-character code keeps its first 3 characters
				// and is padded with nine zeros. For example, 123456789012 becomes 123000000000. A
				// 3-character code is kept as it is. Any other length aborts, except the
				// 13-character case below.
				if (this.type_comboBox.SelectedItem.ToString() == grattage)
				{
					if (this.ref_ultraTextEditor.Text.Length == 12 || this.ref_ultraTextEditor.Text.Length == 15)
					{
						this.ref_ultraTextEditor.Text = this.ref_ultraTextEditor.Text.Substring(0, 3) + "000000000";
					}
					else if (this.ref_ultraTextEditor.Text.Length != 3)
					{
						// A 13-character code starting with 36146900 loses that prefix, which
						// leaves 5 characters, and then its last character, which leaves 4.
						if (this.ref_ultraTextEditor.Text.Length == 13 && this.ref_ultraTextEditor.Text.StartsWith("36146900"))
						{
							this.ref_ultraTextEditor.Text = this.ref_ultraTextEditor.Text.Replace("36146900", "");
							this.ref_ultraTextEditor.Text = this.ref_ultraTextEditor.Text.Substring(0, this.ref_ultraTextEditor.Text.Length - 1);
						}
						else
						{
							MessageBox.Show("Longueur de code attendue 12,13 OU 15.Traitement interrompu.\nPrevenir bralezo !!!");
							return;
						}
					}
				}
				// The reference is first checked as typed. A duplicate stops processing before any
				// rewrite.
				if (!this.VerifierRef(this.ref_ultraTextEditor.Text))
				{
					return;
				}
				bool estNumerique = false;
				try
				{
					// Only the success of the conversion matters. A non-numeric or too-long text
					// leaves estNumerique false.
					Convert.ToInt64(this.ref_ultraTextEditor.Text);
					estNumerique = true;
				}
				catch (Exception)
				{
				}
				// A numeric 12-digit code starting with 2 gets a leading zero and enters the
				// 13-character checks. For example, 212345678901 becomes 0212345678901, which
				// matches the 02 prefix.
				if (this.ref_ultraTextEditor.Text.Length == 12 && this.ref_ultraTextEditor.Text.StartsWith("2") && estNumerique)
				{
					this.ref_ultraTextEditor.Text = "0" + this.ref_ultraTextEditor.Text;
				}
				if (this.ref_ultraTextEditor.Text.Length == 13)
				{
					if (this.ref_ultraTextEditor.Text.StartsWith("02") || this.ref_ultraTextEditor.Text.StartsWith("26") || this.ref_ultraTextEditor.Text.StartsWith("24") || this.ref_ultraTextEditor.Text.StartsWith("22") || this.ref_ultraTextEditor.Text.StartsWith("28"))
					{
						try
						{
							// Characters 7 to 11 are parsed as a decimal. Only the success of the
							// parse matters here: when they are not numeric, the catch skips the
							// rewrite and the code stays unchanged.
							Math.Round(Convert.ToDecimal(this.ref_ultraTextEditor.Text.Substring(7, 5)) / 6.55957m, 2, MidpointRounding.AwayFromZero);
							// The first 7 characters are kept and the rest is replaced by 999999.
							// For example, 2612345012345 becomes 2612345999999. The type is then
							// fixed to price-variable, with unit KG and capacity 1, and all three
							// are locked.
							this.ref_ultraTextEditor.Value = this.ref_ultraTextEditor.Text.Substring(0, 7) + "999999";
							MessageBox.Show("Article à poids variable avec prix indiqué !");
							this.type_comboBox.SelectedItem = prix_variable;
							this.unite_comboBox.SelectedValue = "KG";
							this.type_comboBox.Enabled = false;
							this.unite_comboBox.Enabled = false;
							this.capa_ultraMaskedEdit.Value = 1;
							this.capa_ultraMaskedEdit.Enabled = false;
						}
						catch (Exception)
						{
						}
					}
					else if (this.ref_ultraTextEditor.Text.StartsWith("29") || this.ref_ultraTextEditor.Text.StartsWith("27") || this.ref_ultraTextEditor.Text.StartsWith("23") || this.ref_ultraTextEditor.Text.StartsWith("21") || this.ref_ultraTextEditor.Text.StartsWith("25"))
					{
						try
						{
							Convert.ToDecimal(this.ref_ultraTextEditor.Text.Substring(7, 5));
							this.ref_ultraTextEditor.Text = this.ref_ultraTextEditor.Text.Substring(0, 7) + "999999";
							MessageBox.Show("Article à poids variable avec poids indiqué !");
							this.type_comboBox.SelectedItem = poids_variable;
							this.unite_comboBox.SelectedValue = "KG";
							this.type_comboBox.Enabled = false;
							this.unite_comboBox.Enabled = false;
							this.capa_ultraMaskedEdit.Value = 1;
							this.capa_ultraMaskedEdit.Enabled = false;
						}
						catch (Exception)
						{
						}
					}
				}
				// The reference is checked again once the variable-weight rewrite has run.
				if (!this.VerifierRef(this.ref_ultraTextEditor.Text))
				{
					return;
				}
				// A new row is appended to the top band. The checks below look at the last row's
				// child bands.
				this.ref_ultraGrid.DisplayLayout.Bands[0].AddNew();
				if (this.type_comboBox.SelectedItem != null)
				{
					if (this.type_comboBox.SelectedItem.ToString() == vetement)
					{
						// Size and colour are offered only when the new reference has no clothing
						// child row yet.
						if (this.ref_ultraGrid.Rows[this.ref_ultraGrid.Rows.Count - 1].ChildBands["prop_vet_ref_ref"].Rows.Count == 0)
						{
							this.ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].Hidden = false;
							if (MessageBox.Show("Voulez vous attribuer une taille et une couleur particulières à cette référence ?", "GESTION TAILLE ET COULEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								if (this.grill_taille.ShowDialog() == DialogResult.OK)
								{
									this.code_taille = this.grill_taille.code_taille;
									this.taille = this.grill_taille.libelle_taille;
								}
								else
								{
									// Cancelling either dialog clears the reference editor and
									// stops, so no child row is added.
									this.ref_ultraTextEditor.Text = "";
									return;
								}
								if (this.grill_coul.ShowDialog() == DialogResult.OK)
								{
									this.code_couleur = this.grill_coul.code_couleur;
									this.couleur = this.grill_coul.libelle_couleur;
								}
								else
								{
									this.ref_ultraTextEditor.Text = "";
									return;
								}
								// The size and colour tables are reloaded before the child row is
								// added.
								this.tailleTableAdapter1.Fill(this.gestion_commercialeDataSet1.taille);
								this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
								this.ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].AddNew();
							}
						}
					}
					else if (this.type_comboBox.SelectedItem.ToString() == FormFicheArticle.meuble && this.ref_ultraGrid.Rows[this.ref_ultraGrid.Rows.Count - 1].ChildBands["prop_meuble_ref_ref"].Rows.Count == 0)
					{
						this.ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].Hidden = false;
						if (MessageBox.Show("Voulez vous attribuer une couleur particulières à cette référence ?", "GESTION COULEUR MEUBLE", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							if (this.grill_coul.ShowDialog() == DialogResult.OK)
							{
								this.code_couleur = this.grill_coul.code_couleur;
								this.couleur = this.grill_coul.libelle_couleur;
							}
							else
							{
								this.ref_ultraTextEditor.Text = "";
								return;
							}
							this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
							this.ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].AddNew();
						}
					}
				}
				// The editor is emptied only after the reference has been added.
				this.ref_ultraTextEditor.Text = "";
			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
			}
		}
	}
}
