/*
 * Sets up the article form and brings it back to a known state. ModifierCombo switches five combos
 * to owner drawing. MasquerMenus and CacherPrix hide toolbar items and price fields according to
 * the user's rights. Raz locks input, refills the lookup tables, loads the second prices and the
 * packaging table (adding three default rows if that table is empty), then can clear every field
 * through ResetGrille. NvoArt and Modifier share the nvo and modif flags and then call Activer to
 * unlock input. FiltrerFam and FiltrerGroupe build filter prefixes that Rechercher puts in front
 * of the label search, and they do nothing while Raz holds init at true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale
{
	public partial class FormFicheArticleMibenix
	{
		/// <summary>
		/// Passe les listes déroulantes en dessin personnalisé et suit leur changement d'état actif.
		/// </summary>
		private void ModifierCombo()
		{
            // Each combo gets the same DrawItem and EnabledChanged handlers. DrawMode has to be
            // OwnerDrawFixed, or the DrawItem handler is never raised.
            this.famille_comboBox.DrawItem += this.EnableDisplayCombo_DrawItem;
			this.famille_comboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.famille_comboBox.EnabledChanged += this.EnableDisplayCombo_EnabledChanged;

            this.fourn_comboBox1.DrawItem += this.EnableDisplayCombo_DrawItem;
            this.fourn_comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.fourn_comboBox1.EnabledChanged += this.EnableDisplayCombo_EnabledChanged;
			this.code_tva_comboBox.DrawItem += this.EnableDisplayCombo_DrawItem;
			this.code_tva_comboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.code_tva_comboBox.EnabledChanged += this.EnableDisplayCombo_EnabledChanged;

			this.type_comboBox.DrawItem += this.EnableDisplayCombo_DrawItem;
			this.type_comboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.type_comboBox.EnabledChanged += this.EnableDisplayCombo_EnabledChanged;
			this.gestion_comboBox.DrawItem += this.EnableDisplayCombo_DrawItem;
			this.gestion_comboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.gestion_comboBox.EnabledChanged += this.EnableDisplayCombo_EnabledChanged;
		}

        /// <summary>
        /// Masquer les menus en fonction des droits.
        /// </summary>
        private void MasquerMenus()
		{
			// Each right is looked up by key and unboxed to bool. If a lookup or cast throws, the
			// catch logs it, and every item after that point keeps the visibility it already had.
			try
			{
				// on affiche ou non les boutons
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_nvo"])
				{
					// Items are only ever hidden here, never made visible again, so a right that
					// is granted leaves the designer or earlier state as it was.
					this.nvo_toolStripButton.Visible = false;
				}
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_modif"])
				{
					this.modif_toolStripButton.Visible = false;
				}

				// si on a pas le droit aux infos du menu on ne l'affiche pas, chaque élement a son propre droits
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_infos"])
				{
					// The parent button and each of its drop-down items are checked against
					// separate rights, so a child item is hidden even when its parent is already
					// hidden.
					this.toolStripDropDownButton1.Visible = false;
				}
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_infos_histo_achats"])
				{
					// Drop-down items are found by their Name string in DropDownItems, so these
					// keys must match the designer names exactly.
					this.toolStripDropDownButton1.DropDownItems["historiqueDesAchatsToolStripMenuItem"].Visible = false;
				}
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_infos_justif"])
				{
					this.toolStripDropDownButton1.DropDownItems["justificationDuStockToolStripMenuItem"].Visible = false;
				}
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_infos_rectif"])
				{
					this.toolStripDropDownButton1.DropDownItems["rectificationsDeStockToolStripMenuItem"].Visible = false;
				}
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_infos_stats"])
				{
					this.toolStripDropDownButton1.DropDownItems["statistiquesToolStripMenuItem"].Visible = false;
				}
				if (!(bool)Class_user.tab_droits["ua_articles_fiche_outils"])
				{
					this.toolStripDropDownButton2.Visible = false;
				}
                // on affiche
				this.impressionDÉtiquettesToolStripMenuItem.Visible = true;
				// The three tools are shown only when the level is 3 or lower. For example, level
				// 2 shows them and level 4 hides them.
				if (Class_user._niveau <= 3)
				{
					this.intégrationArticlesComposésrecetteToolStripMenuItem.Visible = true;
					this.modificationsDeRéférencesToolStripMenuItem.Visible = true;
					this.importFichierModificationsPrixDeVentesToolStripMenuItem.Visible = true;
				}
				else
				{
					this.intégrationArticlesComposésrecetteToolStripMenuItem.Visible = false;
					this.modificationsDeRéférencesToolStripMenuItem.Visible = false;
					this.importFichierModificationsPrixDeVentesToolStripMenuItem.Visible = false;
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Masque les prix des articles si pas le droit de les voir.
		/// </summary>
		private void CacherPrix()
		{
			try
			{
				// The info drop-down is hidden here too, whatever MasquerMenus decided for it.
				this.toolStripDropDownButton1.Visible = false;
				this.prix_revient_ultraLabel23.Visible = false;
				this.puaht_ultraMaskedEdit.Visible = false;
				this.prix_fourn_ultraTextEditor1.Visible = false;
				this.coef_transport_ultraMaskedEdit.Visible = false;
				this.pump_ultraLabel.Visible = false;
				this.coeff_ultraMaskedEdit.Visible = false;
				this.taux_marge_ultraLabel27.Visible = false;

            }
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Liste des lot sans élément.
		/// </summary>
		public static void ListeLotsSansElem()
		{
            // The method is static and opens its own ClassBD, so it does not depend on any form
            // state.
            BraleZo.BD.ClassBD Bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
				// Picks articles of type P, M or R whose id never appears as el_lot in the lot
				// table.
				Bd.Cmd.CommandText = "select art_id,art_libelle,art_capacite from article where (art_type='P' or art_type='M' or art_type='R') and art_id not in  (select el_lot from lot)";
				DataTable tab_retour = new System.Data.DataTable();

				Bd.DataAdapter.Fill(tab_retour);

				// The question is shown only when at least one such article is found.
				if (tab_retour.Rows.Count > 0)
				{
					MessageBox.Show("Il y a des articles de type pack, lot , menu , recette sans élément.\nVoulez vous éditer la liste ?","EDITION",MessageBoxButtons.YesNo);
                }
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Raz valeurs champs saisie article.
		/// </summary>
		/// <param name="vide_grille"></param>
		private void Raz(bool vide_grille)
		{
			try
			{
				// Input is locked first, so the form stays read-only until NvoArt or Modifier
				// calls Activer.
				this.DeBloquerSaisie(false);
				if(Class_params._degrade)
				{
					toolStrip2.Visible = false;
                }
				// MaxLength is raised only when the parameter is above 30. For example, 50 gives
				// MaxLength 50, and 20 leaves the designer value in place.
				if (Class_params.libelleLongueur > 30)
				{
					this.libelle_ultraTextEditor.MaxLength = Class_params.libelleLongueur;
				}
				this.id_ultraLabel.Enabled = false;
				// While init is true, FiltrerFam and FiltrerGroupe return at once, so the combos
				// being refilled below do not start a search. It goes back to false at the end of
				// Raz.
				this.init = true;
				this.filtre_fami = "";
                // remplissage familles
                this.familleTableAdapter.Fill(this.gestion_comm1.famille);
				this.sous_familleTableAdapter.Fill(this.dataSet_vetement.sous_famille);
				this.societeTableAdapter.Fill(this.gestion_commercialeDataSet1.societe);
				this.rayonTableAdapter.Fill(this.dataSet2.rayon);
				this.ray_comboBox1.SelectedItem = null;
				this.tab_elem_lots = null;
				if (this.saisie_ref_libre)
				{
					this.ref_ultraTextEditor.Visible = true;
					this.ultraLabel1.Visible = true;
				}
				else
				{
					this.ref_ultraTextEditor.Visible = false;
					this.ultraLabel1.Visible = false;
				}
				this.type_comboBox.Enabled = true;
				this.control_ultraCheckEditor1.Checked = false;

                // The article, reference and stock tables are loaded only when both chargerArt and
                // chargerToutArt are set. Otherwise ref_article is emptied, which makes
                // VerifierRef refill it on its next call.
                if (this.chargerArt && chargerToutArt)
				{
					// fill referances
					this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
					//remplit grille article
					this.articleTableAdapter.Fill(this.gestion_commercialeDataSet1.article);

					// remplit grille stocks
                    stock_articleTableAdapter1.Fill(gestion_commercialeDataSet1.stock_article);
                }
				else
				{
					this.gestion_commercialeDataSet1.ref_article.Clear();
				}
				// remplissage familles
				this.familleTableAdapter1.Fill(this.gestion_commercialeDataSet1.famille);
                // remplissage conditionnement
                this.conditionnementTableAdapter1.Fill(this.gestion_commercialeDataSet1.conditionnement);
				// remplissage unites
				this.uniteTableAdapter1.Fill(this.gestion_commercialeDataSet1.unite);
				// REMPLISSAGE TVA
				this.tvaTableAdapter1.Fill(this.gestion_commercialeDataSet1.TVA);
				// TAILLE
				this.tailleTableAdapter1.Fill(this.gestion_commercialeDataSet1.taille);
				// COULEUR
				this.couleurTableAdapter1.Fill(this.gestion_commercialeDataSet1.couleur);
				// STOCK
				this.stockTableAdapter1.Fill(this.gestion_commercialeDataSet1.stock);
				// The colour combo is bound after the couleur table has been filled, so it shows
				// the fresh rows.
				this.mibenix_couleur_comboBox1.DataSource = this.gestion_commercialeDataSet1.couleur;
				// remplissage fournisseurs
				this.fournisseurTableAdapter1.Fill(this.gestion_comm1.fournisseur);
                // Suppliers whose id is 0 or negative are left out of the supplier list.
                this.fournisseurBindingSource.Filter = " fourn_id>0";

                this.collectionTableAdapter1.Fill(this.dataSet_4.collection);
				// Keeps families whose fam_actif is null or not 'N', and whose fam_compte_societe
				// is null or not 'O'. The same filter is applied again when the grid is cleared.
				this.familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
                this.groupeTableAdapter.Fill(this.gestion_commercialeDataSet1.groupe);
                this.groupecomboBox1.SelectedItem = null;

                //On charge les prix minis sur les articles si demandé dans les paramètres
                if (this.chargerArt)
				{
					// Minimum prices are loaded only when articles are loaded.
					this.ChargerPrixMini();
				}
                //On trie les articles en fonction du libéllé
				articleBindingSource.Sort = "art_libelle";
				this.ChargerColis();

				// A second ClassBD is used for the second prices and the packaging table, apart
				// from the one that ChargerColis opens.
				BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
				if(this.chargerArt)
				{
					//on recupère les prix 2
					bd.Cmd.CommandText="select * from prix_art_2 ";
					// The table is cleared before Fill so that reloading replaces its rows instead
					// of adding to them.
					dtPrix2.Clear();
					bd.DataAdapter.SelectCommand=bd.Cmd;
					bd.DataAdapter.Fill(dtPrix2);
					this.puvht_ultraMaskedEdit1.Value=DBNull.Value;
				}
                bd.Cmd.CommandText = "select * from colisage order by col_ordre, col_libelle ";
                // A new DataTable is built each time, and the combo is bound to that new instance
                // below.
                dtcolisage = new System.Data.DataTable();
				bd.DataAdapter.SelectCommand = bd.Cmd;
				bd.DataAdapter.Fill(dtcolisage);
                // An empty packaging table is seeded with ids 1 to 3 in a single transaction.
                // ChargerUtilCour is called with the current user id inside that transaction,
                // before the inserts.
                if (dtcolisage.Rows.Count == 0)
                {
                    try
                    {
                        // The connection is opened here by hand because ExecuteNonQuery needs an
                        // open connection, unlike DataAdapter.Fill, which opens and closes its
                        // own.
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                        bd.Cmd.CommandText = " insert into colisage (col_id,col_libelle) values (1,'PALETTE') ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = " insert into colisage (col_id,col_libelle) values (2,'BOITE') ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = " insert into colisage (col_id,col_libelle) values (3,'UNITE') ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Trans.Commit();

                        bd.Cmd.Connection.Close();
                    }
                    catch (System.Data.Common.DbException ex)
                    {
                        // Rollback runs only while the transaction is still tied to a connection.
                        // After a commit or rollback, Transaction.Connection is null.
                        if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    catch (Exception ex)
                    {
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        // Calling Close on a connection that is already closed does nothing, so
                        // this extra close after the ones above is harmless.
                        bd.Cmd.Connection.Close();
                    }

                    // The table is queried again so the combo picks up the seeded rows. If seeding
                    // failed, it stays empty.
                    bd.Cmd.CommandText = "select * from colisage order by col_ordre, col_libelle ";
                    dtcolisage = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtcolisage);

                }
                colisage_comboBox1.DataSource = dtcolisage;

                // With vide_grille set, every article field is cleared, the grid selection is
                // dropped, and both reference lists are narrowed to ra_art=0.
                if (vide_grille == true)
                {
                    this.ResetGrille();

                    if (this.rech_ultraGrid.ActiveRow != null)
                    {
                        this.rech_ultraGrid.ActiveRow = null;
                    }

                    this.refrefartBindingSource.Filter = "ra_art=0";
                    this.refarticleBindingSource.Filter = "ra_art=0";
                    this.rech_ref_ultraTextEditor.Text = "";
                    this.recherche_ultraTextEditor.Text = "";
                    if (this.chargerArt)
                    {
                        // Focus goes to the search box only when the article list has been loaded.
                        recherche_ultraTextEditor.Focus();
                    }
                    this.familleBindingSource.Filter = "(fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null or fam_compte_societe<>'O')";
					// This is cleared while init is still true, so FiltrerFam, if it runs, returns
					// without searching.
					fam_filtre_comboBox1.SelectedItem = null;
				}
                init = false;
            }
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Charger les colis.
		/// </summary>
		private void ChargerColis()
		{
			try
			{
				BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
				bd.Cmd.CommandText="select * from colis_article";
				bd.DataAdapter.SelectCommand=bd.Cmd;
				// Clearing first makes dt_colis hold only the rows from this load of
				// colis_article.
				dt_colis.Clear();
				bd.DataAdapter.Fill(dt_colis);
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Permet de filtrer le tableau des articles sur la famille.
		/// </summary>
		private void FiltrerFam()
		{
			try
			{
				if (!init)
				{
					if (this.fam_filtre_comboBox1.SelectedItem != null)
					{
						// For example, selected value 12 gives "art_famille=12 and ". The trailing
						// "and " relies on Rechercher always adding the label clause after it.
						filtre_fami = "art_famille=" + this.fam_filtre_comboBox1.SelectedValue.ToString() + " and ";
					}
					else
					{
						filtre_fami = "";
					}
					this.Rechercher();
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Permet de filtrer le tableau des articles sur le groupe.
		/// </summary>
		private void FiltrerGroupe()
		{
			try
			{
				if (!this.init)
				{
					if (this.groupecomboBox1.SelectedItem != null)
					{
						// For example, selected value 3 gives "fam_groupe=3 and ", which
						// Rechercher places in front of the family prefix.
						this.filtreGroupe = "fam_groupe=" + this.groupecomboBox1.SelectedValue.ToString() + " and ";
					}
					else
					{
						this.filtreGroupe = "";
					}
					this.Rechercher();
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// RAZ champs liés à l article.
		/// </summary>
		private void ResetGrille()
		{
			try
			{
				this.colisage_comboBox1.SelectedItem = null;
				this.mibenix_coeff_vente_ultraMaskedEdit3.Text = "";
				this.mibenix_puvht_ultraMaskedEdit2.Text = "";
				this.mibenix_puvttc_ultraMaskedEdit1.Text = "";
				this.mibenix_taux_marge_ultraLabel31.Text = "";
				this.code_hts_ultraDataSource3.Rows.Clear();
				this.mibenix_couleur_comboBox1.SelectedItem = null;
				this.mibenix_poids_ultraMaskedEdit1.Text = "";
				this.mibenix_ref_ultraTextEditor1.Text = "";
				this.mibenix_lib_ultraTextEditor2.Text = "";
				this.mibenix_poids_ultraMaskedEdit1.Text = "";
				this.mibenix_hts_ultraTextEditor1.Text = "";
				this.volume_ultraMaskedEdit1.Text = "";
				this.qty_colis_ultraMaskedEdit1.Text = "";
				this.qte_colis_ultraMaskedEdit1.Text = "";
				this.mibenix_tax_duty_comboBox1.SelectedItem = null;
				// The chained assignment clears both check boxes.
				vendable_checkBox1.Checked = tva_fix_checkBox1.Checked =false;
				code_tva_comboBox.Visible = true;
				this.id_ultraLabel.Enabled = false;
				this.ref_fourn_ultraTextEditor1.Text = "";
				ray_comboBox1.SelectedItem = null;
				ray_comboBox1.Text = "";
				// Prix mini
				this.prix_mini_ultraMaskedEdit1.Value = null;
				this.prix_mini_ultraMaskedEdit1.Text = "";
				// Coefficient de vente minimum
				this.coeff_min_ultraMaskedEdit1.Value = null;
				this.coeff_min_ultraMaskedEdit1.Text = "";
				this.nvo_toolStripButton.Visible = true;
				this.modif_toolStripButton.Visible = true;
				// Both flags are reset here, so any caller that sets nvo or modif has to do it
				// after calling Raz(true).
				this.nvo = false;
				this.modif = false;
				this.enr_toolStripButton.Visible = false;
				this.id_ultraLabel.Text = "";
				this.libelle_ultraTextEditor.Text = "";
				this.type_comboBox.SelectedItem = null;
				this.famille_comboBox.SelectedItem = null;
				this.ref_ultraTextEditor.Text = "";
				this.fourn_comboBox1.SelectedItem = null;
				// After being set to null, the type combo is set to its first entry. Setting
				// SelectedIndex to 0 needs at least one item, or the catch logs the error and the
				// remaining resets are skipped.
				this.type_comboBox.SelectedIndex = 0;
				this.gestion_comboBox.SelectedItem = null;
				this.commande_min_ultraMaskedEdit.Text = "0";
				this.stock_min_ultraMaskedEdit.Text = "0";
				this.val_stock_ultraLabel.Text = "";
				this.stock_ultraLabel.Text = "";
				this.date_creation_ultraLabel.Text = "";
				// The default amounts are written with a comma as the decimal separator.
				this.puaht_ultraMaskedEdit.Text = "0,0000";
				this.puvttc_ultraMaskedEdit.Text = "0,0000";
				code_tva_comboBox.SelectedItem = null;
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
				this.puaht_ultraMaskedEdit.Enabled = true ;
				this.puaht_ultraMaskedEdit.ReadOnly =false;
				this.puvttc_ultraMaskedEdit.Enabled = true;
				this.garantie_ultraMaskedEdit1.Value = null;
				this.garantie_ultraMaskedEdit1.Text = "";
				this.taxe_soda_ultraMaskedEdit1.Value = null;
				this.sous_fam_comboBox1.SelectedItem = null;
				this.colis_ultraMaskedEdit1.Value = null;
				this.prix_2_ultraMaskedEdit1.Value = null;
				this.prix_fourn_ultraTextEditor1.Text = "";
				this.prix_revient_ultraLabel23.Text = "";
				this.ref_fourn_ultraTextEditor1.Text = "";
				this.enr_toolStripButton.Enabled = false;
				gestion_comboBox.SelectedIndex = 0;
				this.prix_ultraGroupBox1.Visible = true;
				// When exactly one VAT rate exists, it is selected in advance.
				if (this.gestion_commercialeDataSet1.TVA.Rows.Count == 1)
				{
					code_tva_comboBox.SelectedIndex = 0;
				}

                achatMultcomboBox1.SelectedItem = null;
                achatQtéultraMaskedEdit1.Value = null;
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Rechercher article en fonction du libellé saisi.
		/// </summary>
		private void Rechercher()
		{
			try
			{
				// on recherche les lignes de la grille des articles contenant le texte saisi dans ar recherche_ultraTextEditor
				this.articleBindingSource.Filter = filtreGroupe + filtre_fami + "art_libelle like '" + this.recherche_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'";
                // on exclu les inactifs
                if (this.montre_actif_ultraCheckEditor1.Checked)
                {
                    this.articleBindingSource.Filter += " and art_actif='O' ";
                }

                // on sélectionne et scroll sur le premier élément
                if (this.rech_ultraGrid.Rows.Count > 0)
				{
					this.rech_ultraGrid.ActiveRow = this.rech_ultraGrid.Rows[0];
					this.rech_ultraGrid.ActiveRow.Selected = true;
					this.rech_ultraGrid.ActiveRowScrollRegion.FirstRow = this.rech_ultraGrid.ActiveRow;
				}

            }
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Créé l'article courant.
		/// </summary>
		private void NvoArt()
		{
			try
			{
				// Each guard returns without any message: an inactive parameter, degraded mode, or
				// no creation right.
				if (!BraleZo.ComptaPaye.Class_parametres._actif)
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
				// Creation is refused while either flag is set, so only one article can be edited
				// at a time.
				if (this.nvo || this.modif)
				{
					MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
				}
				else
				{
					// Raz(true) clears nvo and modif through ResetGrille, so nvo must be set after
					// this call.
					this.Raz(true);
					this.nvo = true;
					this.actif_ultraCheckEditor1.Checked = true;
					// The id can be typed in only when free article ids are allowed.
					if (Class_params._id_art_libre)
					{
						this.id_ultraLabel.Enabled = true;
					}
					this.modif = false;
					this.enr_toolStripButton.Visible = true;
					this.Activer();
					// The creation date shown is today's date in the short date format.
					this.date_creation_ultraLabel.Text = System.DateTime.Today.ToShortDateString();
					this.nvo_toolStripButton.Visible = false;
					this.modif_toolStripButton.Visible = false;
					this.libelle_ultraTextEditor.Focus();
					this.TraiterType();
				}
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Désactive - Réactive  les composants.
		/// </summary>
		private void Modifier()
		{
			// This method has no try block, so any exception goes up to its caller.
			if (!BraleZo.ComptaPaye.Class_parametres._actif)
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
			// si on a cliqué sur nouveau ou modifier plus d'un article il y a un problème
			if (this.nvo || this.modif)
			{
				MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir valider ou annuler les modifs en cours !");
			}
			else
			{
				// si on a sélectionné un article dans la grille on active sinon non
				if (this.rech_ultraGrid.ActiveRow != null && this.rech_ultraGrid.ActiveRow.Selected)
				{
					// si pas habitat center et fournisseur option l on interdit la modification
					if (!BraleZo.GestionCommerciale.habitat.Class_habitat.habitat_center && fourn_comboBox1 != null && Convert.ToInt32(this.fourn_comboBox1.SelectedValue) == 1)
					{
						MessageBox.Show("Vous ne pouvez pas modifier ct article");
						return;
					}
					this.Activer();
					// The type stays locked during a change, while NvoArt leaves it enabled
					// through Raz.
					this.type_comboBox.Enabled =false ;
					this.enr_toolStripButton.Visible = true;
					this.modif = true;
					this.nvo = false;
					this.lot_modif_ultraButton1.Visible = true;
					this.nvo_toolStripButton.Visible = false;
					this.modif_toolStripButton.Visible = false;

					this.libelle_ultraTextEditor.Focus();
				}
			}
		}

		/// <summary>
		/// Active/Désactive les controles de saisie infos article.
		/// </summary>
		/// <param name="debloc">true = controles actifs.</param>
		private void DeBloquerSaisie(bool debloc)
		{
			try
			{
				// When the parameter is inactive, the method returns before changing modifControl
				// or any group box.
				if (!BraleZo.ComptaPaye.Class_parametres._actif)
				{
					return;
				}
				// modifControl keeps the lock state last applied to the input group boxes.
				this.modifControl = debloc;

                this.produit_ultraGroupBox1.Enabled = debloc;

				this.stock_ultraGroupBox1.Enabled = debloc;
				this.prix_ultraGroupBox1.Enabled = debloc;
				this.ref_ultraGroupBox1.Enabled = debloc;
				this.ultraGroupBox1.Enabled = debloc;
				this.ultraGroupBox2.Enabled = debloc;
				this.ultraGroupBox3.Enabled = debloc;

                this.ultraGroupBox5.Enabled = debloc;
				this.ultraGroupBox6.Enabled = debloc;
				this.ultraGroupBox9.Enabled = debloc;
				this.images_ultraGroupBox5.Enabled = debloc;
            }
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Active/Désactive les controles de saisie info article.
		/// </summary>
		private void Activer()
		{
			try
			{
				if (!BraleZo.ComptaPaye.Class_parametres._actif)
				{
					return;
				}
				// Input is unlocked first, then Save and Cancel are shown and enabled.
				this.DeBloquerSaisie(true);
				this.enr_toolStripButton.Visible = true;
				this.enr_toolStripButton.Enabled = true;
				this.annul_toolStripButton1.Visible = true;
				this.annul_toolStripButton1.Enabled = true;
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
		}

		/// <summary>
		/// Vérifie que la référence est libre.
		/// </summary>
		/// <param name="refer">Référence à contrôler.</param>
		/// <returns>false si référence non libre.</returns>
		private bool VerifierRef(string refer)
		{
			bool ref_ok = true;
			try
			{
				// charge la grille des références si nouvelle on ne le fait pas !
				if (this.nvo == false || this.ref_ultraGrid.Rows.Count <= 0)
				{
					this.ref_articleTableAdapter1.Fill(this.gestion_commercialeDataSet1.ref_article);
				}
				// si il y a déjà un article qui possède cette référence
				if (this.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + (refer ?? "").Replace("'", "''") + "'").Length >=1)
				{
					MessageBox.Show("Cette référence existe dèjà ! Vous ne pouvez pas l'attribuer à cet article.");
					ref_ok = false;
				}
				return ref_ok;
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
				// If anything fails, the result is false, so the caller treats the reference as
				// taken.
				return false;
			}
		}

		/// <summary>
		/// Ajout d'une référence pour l'article courant.
		/// </summary>
		private void NvoRef()
		{
			try
			{
				if (!BraleZo.ComptaPaye.Class_parametres._actif)
				{
					return;
				}
				if (Class_params._degrade)
				{
					return;
				}
				// The row is added only when VerifierRef finds the reference free.
				if (!this.VerifierRef(this.ref_ultraTextEditor.Text))
				{
					return;
				}
				// A new row is added to the first band of the reference grid, and the input box is
				// then cleared for the next reference.
				this.ref_ultraGrid.DisplayLayout.Bands[0].AddNew();
				this.ref_ultraTextEditor.Text = "";
			}
			catch (Exception ex)
			{
				BraleZo.RecupErreur.ClassErreur.Erreur( ex.ToString(),BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
			}
        }

	}
}
