/*
 * Switches the article form's fields to the layout for each article type and runs the small
 * creation and update dialogs around them. Each Prop… method enables, disables, fills or hides a
 * fixed set of controls. Some also open a modal editor: AfficheElemsLot for lots and packs, and
 * the menu designer for variable menus. The Creation… methods and Verif_marque/Creer_marque add
 * missing reference data when a combo has no matching entry, then reload the bound table and
 * select the new row. The database writes open a fresh ClassBD connection per call. The bound
 * tables in the form's datasets are refilled afterwards so the combos show the new rows. Every
 * failure is passed to ClassErreur.Erreur with the company name and the assembly version rather
 * than thrown.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.article.menu;
using BraleZo.GestionCommerciale.stocks.article.ampoule;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.sav;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form
    {
        #region Methode privee

        /// <summary>
        /// Offers to create a tyre speed index when the speed combo has no selected item, then
        /// reselects the newly created entry.
        /// </summary>
        private void CreationPnVitesse()
        {
            try
            {
                // _creat_pnvit acts as a re-entrancy guard: while the prompt or dialog is open it
                // is true, so a nested call triggered by focus or selection events falls through
                // instead of raising a second prompt.
                if (!_creat_pnvit && pnvitesse_comboBox4.SelectedItem == null)
                {
                    _creat_pnvit = true;

                    if (System.Windows.Forms.MessageBox.Show("Voulez vous créer un nouvel indice de vitesse de pneu ?", "INDICE VITESSE PNEU NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (var t = new stocks.pneus.Form_pn_indice_vitesse())
                        {
                            if (t.ShowDialog() == DialogResult.OK)
                            {
                                // The table is refilled from the database so the row saved by the
                                // dialog becomes visible to the combo before it is selected.
                                pneu_indice_vitesseTableAdapter.Fill(dataSet_4.pneu_indice_vitesse);

                                // The dialog returns no identifier, so the row with the highest
                                // pniv_id is taken as the one just created; Select with a max()
                                // aggregate returns every row whose id equals the maximum, and [0]
                                // takes the first.
                                pnvitesse_comboBox4.SelectedValue = Convert.ToInt32(dataSet_4.pneu_indice_vitesse.Select("pniv_id>=max(pniv_id)")[0]["pniv_id"]);
                            }
                        }

                    }
                    // The guard is released whether the user answered Yes or No, so the next empty
                    // selection prompts again.
                    _creat_pnvit = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }

        /// <summary>
        /// Same flow as CreationPnVitesse, for tyre tread patterns, guarded by _creatdess and
        /// reselecting by the highest pnd_id.
        /// </summary>
        private void CreationPnDessin()
        {
            try
            {
                if (!_creatdess && pndessin_comboBox3.SelectedItem == null)
                {
                    _creatdess = true;

                    if (System.Windows.Forms.MessageBox.Show("Voulez vous créer un nouveau dessin de pneu ?", "DESSIN PNEU NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (var t = new stocks.pneus.Form_pn_dessin())
                        {
                            if (t.ShowDialog() == DialogResult.OK)
                            {
                                pneu_dessinTableAdapter.Fill(dataSet_4.pneu_dessin);

                                pndessin_comboBox3.SelectedValue = Convert.ToInt32(dataSet_4.pneu_dessin.Select("pnd_id>=max(pnd_id)")[0]["pnd_id"]);
                            }
                        }

                    }
                    _creatdess = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }

        /// <summary>
        /// Offers to create a sub-family when none is selected; unlike the tyre lookups, the dialog
        /// exposes the new identifier through t._id, which is used directly after the refill.
        /// </summary>
        private void CreationSousFamille()
        {
            try
            {
                if (!_creat_soufam && sous_fam_comboBox1.SelectedItem == null)
                {
                    _creat_soufam = true;

                    if (System.Windows.Forms.MessageBox.Show("Voulez vous créer une nouvelle sous famille ?", "SOUS FAMILLE NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (var t = new Form_grille_sous_famille())
                        {
                            if (t.ShowDialog() == DialogResult.OK)
                            {
                                // Refill must come before the SelectedValue assignment, otherwise
                                // the new id is not yet in the bound table and the combo cannot
                                // select it.
                                sous_familleTableAdapter.Fill(dataSet_vetement.sous_famille);

                                sous_fam_comboBox1.SelectedValue = t._id;
                            }
                        }

                    }
                    _creat_soufam = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }

        /// <summary>
        /// Category counterpart of CreationSousFamille, guarded by _creat_cat and selecting the id
        /// returned by Form_grille_categorie.
        /// </summary>
        private void CreationCategorie()
        {
            try
            {
                if (!_creat_cat && cat_comboBox2.SelectedItem == null)
                {
                    _creat_cat = true;

                    if (System.Windows.Forms.MessageBox.Show("Voulez vous créer une nouvelle catégorie ?", "CATEGORIE NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (var t = new Form_grille_categorie())
                        {
                            if (t.ShowDialog() == DialogResult.OK)
                            {
                                categorieTableAdapter.Fill(dataSet_vetement.categorie);

                                cat_comboBox2.SelectedValue = t._id;
                            }
                        }

                    }
                    _creat_cat = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }

        /// <summary>
        /// Checks the typed brand against the local marque table and records in _creer_marque
        /// whether the user agreed to create it; the actual insert is left to Creer_marque.
        /// </summary>
        private void Verif_marque()
        {
            try
            {
                if (marqueComboBox1.Text.Trim().Length > 0)
                {
                    // Once _creer_marque is true the check is skipped entirely; Creer_marque
                    // resets it in its finally block.
                    if (!_creer_marque)
                    {
                        // The match is a prefix search: typing "Bo" matches any label starting
                        // with "Bo". Single quotes are doubled because the text is embedded in a
                        // DataTable filter expression, where a lone quote would end the literal.
                        if (dataSet_article.marque.Select("m_libelle like '" + marqueComboBox1.Text.Replace("'", "''") + "%'").Length == 0)
                        {
                            if (System.Windows.Forms.MessageBox.Show("La marque : " + marqueComboBox1.Text + " n'existe pas . Souhaitez vous la créer? ", "CREATION MARQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }

        /// <summary>
        /// Inserts a brand named marq after a second confirmation, returns true only when the
        /// insert committed and the combo was refreshed, and always clears _creer_marque.
        /// </summary>
        private bool Creer_marque(string marq)
        {
            if (System.Windows.Forms.MessageBox.Show("Voulez vous créer la marque : " + marq + " ?", "CONFIRMATION CREATION", MessageBoxButtons.YesNo) == DialogResult.No) { return false; }

            var cmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                             Class_var.Get_catalog(),
                                             Class_var.Get_serveur(),
                                             Class_var.Get_instance());
            try
            {
                // Connection, transaction and command are tied together before any statement runs,
                // so the id lookup and the insert share one transaction.
                cmd.Cmd.Connection.Open();
                cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                cmd.Cmd.Transaction = cmd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(cmd, BraleZo.Utilisateur.Class_user._id);

                // Brand ids are partitioned by agency into blocks of 5000, so each agency numbers
                // its own brands without colliding with others.
                int cpartition = 5000;
                int agence = BraleZo.ComptaPaye.Class_agence.ag_id;
                // Bounds are exclusive on both sides. For agency 3: @mat1 = 15000, @mat2 = 20000,
                // and the query looks at ids 15001–19999.
                cmd.AjouterParam("@mat1", agence * cpartition);
                cmd.AjouterParam("@mat2", (agence + 1) * cpartition);
                // The CASE turns the NULL produced by max over an empty range into 0, so
                // ExecuteScalar always yields a number.
                cmd.Cmd.CommandText = "select case when max(m_id) is null then 0 else max(m_id) end from marque where m_id>@mat1 and m_id<@mat2";
                int id_marque = Convert.ToInt32(cmd.Cmd.ExecuteScalar());

                // An empty range (0) restarts numbering at the block base; for agency 3 the first
                // brand gets 15000 + 1 = 15001, while an existing maximum of 15007 gives 15008.
                if (id_marque == 0)
                {
                    id_marque = agence * cpartition;
                }

                id_marque++;


                cmd.Cmd.CommandText = "insert into marque (m_id,m_libelle) values (@m_id,@m_libelle)";
                cmd.AjouterParam("@m_id", id_marque);
                cmd.AjouterParam("@m_libelle", marq);

                cmd.Cmd.ExecuteScalar();
                // Commit happens before the table refill; the refill reads through the table
                // adapter's own connection and would not see uncommitted rows.
                cmd.Trans.Commit();

                cmd.Cmd.Connection.Close();
                marqueTableAdapter.Fill(dataSet_article.marque);
                // Selecting by the computed id works because the refill above has just loaded the
                // inserted row.
                marqueComboBox1.SelectedValue = id_marque;

                return true;

            }
            catch (System.Data.Common.DbException ex)
            {
                // A completed transaction reports a null Connection, so this check avoids calling
                // Rollback on a transaction that has already ended.
                if (cmd.Trans != null && cmd.Trans.Connection != null) { cmd.Trans.Rollback(); }
                cmd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

                return false;
            }
            finally
            {
                // Runs on every path, including the successful return; the connection may already
                // be closed at this point.
                cmd.Cmd.Connection.Close();
                // Resetting the flag here lets Verif_marque ask again for the next unknown brand
                // whatever the outcome.
                _creer_marque = false;
            }
        }
        /// <summary>
        /// Layout for transport-cost articles: quantity, packaging, unit, supplier and purchase
        /// price are cleared and locked, and cost and price figures are set to zero, leaving family
        /// and VAT editable.
        /// </summary>
        private void PropFraisTransport()
        {
            try
            {
                capa_ultraMaskedEdit.Value = null;
                capa_ultraMaskedEdit.Enabled = false;

                conditionnement_comboBox.SelectedItem = null;
                conditionnement_comboBox.Enabled = false;

                unite_comboBox.SelectedItem = null;
                unite_comboBox.Enabled = false;

                famille_comboBox.Enabled = true;

                fourn_comboBox1.SelectedItem = null;
                fourn_comboBox1.Enabled = false;

                gestion_comboBox.Enabled = false;
                // Management mode is forced to the combo's second entry (index 1) and locked, as
                // in most of the restricted layouts below.
                gestion_comboBox.SelectedIndex = 1;

                code_tva_comboBox.Enabled = true;
                code_tva_comboBox.SelectedValue = 0;

                puaht_ultraMaskedEdit.Value = 0;
                puaht_ultraMaskedEdit.Enabled = false;

                pump_ultraLabel.Text = "0";
                prix_revient_ultraLabel23.Text = "0";
                puvttc_ultraMaskedEdit.Value = 0;

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }
        /// <summary>
        /// Recipe layout: locks the quantity fields and management mode, then opens or loads the
        /// component lot through AfficheElemsLot.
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

                // With mmodif false, the lot dialog only opens when nvo is true or the article has
                // no stored lot; otherwise the stored lot is just displayed.
                AfficheElemsLot(false,true);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }
        /// <summary>
        /// Variable-menu layout: locks prices and hides VAT, and when nvo is true launches the menu
        /// designer, which needs a family before it can start.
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

                // For an existing article only the control states change; the designer is not
                // opened.
                if (nvo)
                {
                    puaht_ultraMaskedEdit.Value = 0;
                    pump_ultraLabel.Text = "0";

                    // The designer receives the family id, so the method stops here and returns
                    // focus to the family combo instead of passing a null value.
                    if(famille_comboBox.SelectedItem==null)
                    {
                        MessageBox.Show("Vous devez d'abord sélectionner une famille !");
                        famille_comboBox.Focus();
                        return;
                    }
                    // 0 is passed as the menu id alongside the chosen family and the trimmed
                    // label.
                    using (Form_conception_menu t = new Form_conception_menu(0, Convert.ToInt32(famille_comboBox.SelectedValue),libelle_ultraTextEditor.Text.Trim()))
                    {
                        if (t.ShowDialog() == DialogResult.OK)
                        {
                            // t._menu carries the identifier returned by the designer; the form is
                            // reset with Raz(true) and then SelectionnerArt is given that
                            // identifier, so the form shows the article produced by the designer.
                            int menu = t._menu;

                            

                            Raz(true);

                            SelectionnerArt(menu);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
        }
        /// <summary>
        /// Fixed-menu layout: locks quantities, management mode, VAT and purchase price, then shows
        /// the stored or new lot.
        /// </summary>
        private void PropMenu()
        {
            try
            {
                capa_ultraMaskedEdit.Enabled = false;
                // The VAT combo is made visible here but hidden again a few lines below, so its
                // final state is hidden.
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }

        /// <summary>
        /// Layout tied to the family labelled 'ARDP': the family is forced to that entry when it
        /// exists, and VAT, coefficient and sale price are locked.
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

                // The family is looked up by exact label in the locally loaded famille table. When
                // none exists the user is warned and the family combo keeps its current value, but
                // is still disabled below.
                if (gestion_commercialeDataSet1.famille.Select("fam_libelle='ARDP'").Length == 0)
                {
                    MessageBox.Show("Vous devez créer une famille ARDP d'abord !");
                }
                else
                {
                    famille_comboBox.SelectedValue = gestion_commercialeDataSet1.famille.Select("fam_libelle='ARDP'")[0]["fam_id"];
                }
                famille_comboBox.Enabled = false;



                gestion_comboBox.Enabled = false;

                code_tva_comboBox.SelectedValue = 0;
                code_tva_comboBox.Enabled = false;

                // The coefficient is pinned to 1 and locked.
                coeff_ultraMaskedEdit.Value = 1;
                coeff_ultraMaskedEdit.Enabled = false;

                puvttc_ultraMaskedEdit.Enabled = false;


            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }

        /// <summary>
        /// Book layout: shows the author/publisher panel in place of the packaging row and loads
        /// the stored author and publisher for an existing article.
        /// </summary>
        private void PropLivre()
        {
            try
            {
                pack_panel.Hide();
                capa_ultraMaskedEdit.Enabled = false;
                conditionnement_comboBox.Enabled = false;
                unite_comboBox.Enabled = false;
                gestion_comboBox.Enabled = true;

                livre_ultraPanel1.Enabled = true;
                livre_ultraPanel1.BringToFront();
                // The panel is laid over the packaging row and stretched to the form width minus 7
                // pixels, with a 7-pixel left margin.
                livre_ultraPanel1.Top = conditionnement_comboBox.Top;
                int distBorder = 7;
                livre_ultraPanel1.Width = this.Width - distBorder;
                livre_ultraPanel1.Left = distBorder;

                if (nvo)
                {
                    auteur_comboBox2.SelectedItem = null;
                    editeur_comboBox1.SelectedItem = null;

                }
                else
                {
                    // The filter is built from the id label's text, so it expects a numeric id;
                    // when no prop_livre row exists both combos are cleared instead of keeping a
                    // previous article's values.
                    if (dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text).Length > 0)
                    {
                        auteur_comboBox2.SelectedValue = dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text)[0]["pl_auteur"];
                        editeur_comboBox1.SelectedValue = dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text)[0]["pl_editeur"];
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }
        /// <summary>
        /// Tyre layout: shows the tyre panel over the packaging row, enables the supplier and fills
        /// brand, size, speed index and tread from prop_pneu for an existing article.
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

                // When nvo is true all four tyre combos are cleared; an empty speed or tread
                // selection is what lets CreationPnVitesse and CreationPnDessin offer to create an
                // entry.
                if (nvo)
                {
                    pnmarque_comboBox2.SelectedItem = null;
                    pntaille_comboBox1.SelectedItem = null;
                    pnvitesse_comboBox4.SelectedItem = null;
                    pndessin_comboBox3.SelectedItem = null;

                }
                else
                {
                    // All four values come from the same first prop_pneu row matching the article
                    // id; with no row, the combos are cleared.
                    if (dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text).Length > 0)
                    {
                        pnmarque_comboBox2.SelectedValue = dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_marque"];
                        pntaille_comboBox1.SelectedValue = dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_taille"];
                        pnvitesse_comboBox4.SelectedValue = dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_vitesse"];
                        pndessin_comboBox3.SelectedValue = dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_dessin"];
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }

        /// <summary>
        /// Pack layout: family, VAT and management mode are locked because AfficheElemsLot derives
        /// family and VAT from the pack's first element.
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
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }
        /// <summary>
        /// Resets the restrictions set by the other layouts for ordinary articles; it has no
        /// try/catch, so an exception here reaches the caller.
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
        /// <summary>
        /// Furniture layout: sets whether the reference can be typed freely, then shows the
        /// reference grid with a colour label on every child row.
        /// </summary>
        private void PropMeuble()
        {
            try
            {
                code_tva_comboBox.Visible = true;

                // Free reference entry is the inverse of the automatic reference parameter: true
                // when _vet_ref_auto is false, false when it is true.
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


                // MultiBand view is needed so the prop_meuble child band can be shown under each
                // reference row.
                ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;

                // The child table is refilled before the band is unhidden, so the grid rows
                // reflect the current database state.
                prop_meubleTableAdapter1.Fill(gestion_commercialeDataSet1.prop_meuble);
                ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].Hidden = false;
                // Only data rows of the child band are visited. Each row's "Couleur" cell is
                // filled from the couleur row whose coul_id equals pm_couleur. An id with no
                // matching colour makes [0] throw, which stops the loop and is logged.
                foreach (UltraGridRow d in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"], null))
                {
                    d.Cells["Couleur"].Value = gestion_commercialeDataSet1.couleur.Select("coul_id=" + d.Cells["pm_couleur"].Value.ToString())[0]["coul_libelle"].ToString();
                }
                // Passing true expands every band level, so all furniture child rows are visible
                // at once.
                ref_ultraGrid.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }
        /// <summary>
        /// Dimension-priced layout: quantity fields are locked and management mode is forced to
        /// index 1, while family, supplier, VAT and both prices stay editable.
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
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }

        /// <summary>
        /// Snack layout: sets the same control states as PropPrixDim.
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
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }
        /// <summary>
        /// Writes a new family id straight to the article row, outside any transaction, and does
        /// nothing when the id label is blank.
        /// </summary>
        private void ModifierFamille(int fam)
        {
            var cmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                                    Class_var.Get_catalog(),
                                                    Class_var.Get_serveur(),
                                                    Class_var.Get_instance());
            try
            {
                // A blank id means the article has no row yet, so there is nothing to update.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    cmd.AjouterParam("@fam", fam);
                    cmd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));
                    cmd.Cmd.CommandText = "update article set art_famille=@fam where art_id=@art";
                    cmd.Cmd.Connection.Open();

                    cmd.Cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
            finally
            {
                // Closing in finally covers both the early skip and a failed update.
                cmd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Loads or edits the component list of a lot, pack or recipe, then copies its cost and
        /// price into the form and fills the composition grid.
        /// </summary>
        private void AfficheElemsLot(bool mmodif, bool recette)
        {
            try
            {
                Form_lot t;
                // When nvo is true there is no stored article, so id 0 is passed; otherwise the
                // current id lets Form_lot load the existing components.
                if (nvo)
                {
                    t = new Form_lot(0, type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                }
                else
                {
                    t = new Form_lot(Convert.ToInt32(id_ultraLabel.Text), type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);

                    // An existing article with no stored components is treated as a modification,
                    // so the dialog opens instead of showing an empty list.
                    if (t.tab_elem_lot == null) { mmodif = true; }
                  }
                // Both operands are plain bools, so the non-short-circuit | gives the same result
                // as ||.
                if (nvo | mmodif)
                {
                    if (t.ShowDialog() == DialogResult.OK)
                    {
                       if (t.tab_elem_lot == null)
                        {
                            MessageBox.Show("La liste de lots est nulle !");
                        }
                        else
                        {
                            tab_elem_lots = t.tab_elem_lot;
                        }
                    
                    }
                    else
                    {
                        // On cancel, tab_elem_lots keeps whatever value it held before, and the
                        // code below still runs with it.
                        MessageBox.Show("saisie lot annulée");
                    }
                }
                else
                {
                    tab_elem_lots = t.tab_elem_lot;
                }
                // pack is compared against the type combo's text; for packs the first component
                // dictates the article's family and VAT.
                if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    if (tab_elem_lots == null)
                    {
                        MessageBox.Show("Pas d'élements ! Veuillez saisir le pack !");
                    }
                    else
                    {
                        // The stored article is updated through ModifierFamille only when the
                        // pack's first element belongs to a different family from the current
                        // selection; a null selection skips the update but the combo is still set.
                        if (famille_comboBox.SelectedValue != null && Convert.ToInt32(famille_comboBox.SelectedValue) != (int)tab_elem_lots[0]._famille)
                        {
                            ModifierFamille(tab_elem_lots[0]._famille);
                        }
                        famille_comboBox.SelectedValue = tab_elem_lots[0]._famille;
                        // Two lookups: the first component's article row gives art_tva, then the
                        // TVA row with that id gives the tva_id selected in the combo.
                        code_tva_comboBox.SelectedValue = Convert.ToInt32(Class_params.data.gestion_comm1.TVA.Select(
                                               "tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id="
                                               + tab_elem_lots[0]._art.ToString())[0]["art_tva"].ToString())[0]["tva_id"]);
                    }
                }
                // Cost and TTC price are read from the dialog even when it was cancelled or not
                // shown.
                decimal mtt_revient = t.revient;
                decimal mtt_vttc = t.prix_ttc;

                // The cost price fills the purchase price field and both cost labels.
                puaht_ultraMaskedEdit.Text = mtt_revient.ToString();
                prix_revient_ultraLabel23.Text = mtt_revient.ToString();
                pump_ultraLabel.Text = mtt_revient.ToString();
                if (nvo)
                {
                    // "N" formatting follows the current culture: 12.5 becomes "12.50" under en-US
                    // and "12,50" under fr-FR.
                    puvttc_ultraMaskedEdit.Text = mtt_vttc.ToString("N", CultureInfo.CurrentCulture);
                    if (type_comboBox.SelectedItem.ToString() == pack)
                    {
                        // A new pack takes its quantity from the first component and its unit from
                        // "U".
                        capa_ultraMaskedEdit.Value = t.tab_elem_lot[0]._qte;
                        unite_comboBox.SelectedValue = "U";
                    }
                }
                // The grid is rebuilt from scratch on every call, so no rows remain from an
                // earlier load.
                ultraDataSource2.Rows.Clear();
                if (tab_elem_lots != null)
                {
                    for (int m = 0; m < tab_elem_lots.Length; m++)
                    {
                        // A grid row is added before the null check, so a null slot in the array
                        // leaves a blank row and keeps row positions aligned with the array.
                        ultraDataSource2.Rows.Add();
                        if (tab_elem_lots[m] != null)
                        {
                            var l = Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[m]._art.ToString())[0];
                            string libelle = l["art_libelle"].ToString();
                            // The label is extended only when the article has a unit. Example:
                            // "Eau" with capacity 1.5, unit "L" and a packaging entry yields "Eau
                            // 1.5 L" followed by the packaging label. Packaging is ignored when
                            // the unit is blank.
                            if (l["art_unite"].ToString().Trim() != "")
                            {
                                libelle = libelle + " " + l["art_capacite"].ToString() + " " + l["art_unite"].ToString();
                                if (l["art_conditionnement"].ToString().Trim() != "")
                                {
                                    libelle = libelle + " " + Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + l["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                }
                            }
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Article"] = libelle;
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Qté"] = tab_elem_lots[m]._qte;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Pas de lot défini !");
                }
                // The panel is shown whether or not a lot was found, so a missing lot appears as
                // an empty grid after the warning.
                pack_panel.Show();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }

        /// <summary>
        /// Opens the bulb properties form for the current article without blocking this form, as an
        /// MDI child when this form has an MDI parent.
        /// </summary>
        private void PropAmpoule()
        {
            try
            {
                // A blank id label makes Convert.ToInt32 throw, so the window does not open and
                // the error is logged.
                var t = new FormPropAmpoule(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                if (MdiParent != null)
                {
                    t.MdiParent = MdiParent;
                }
                t.Show();
                t.Activate();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }
        /// <summary>
        /// Stamps today's date as the stock control date and sets the article's art_actif to 'O',
        /// both in one transaction.
        /// </summary>
        private void ValiderArt()
        {
            var cmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                 Class_var.Get_catalog(),
                                 Class_var.Get_serveur(),
                                 Class_var.Get_instance());
            try
            {
                cmd.Cmd.Connection.Open();
                cmd.Trans = cmd.Cmd.Connection.BeginTransaction();
                cmd.Cmd.Transaction = cmd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(cmd, BraleZo.Utilisateur.Class_user._id);
                if (id_ultraLabel.Text.Trim() != "")
                {
                    // DateTime.Today carries no time part, so the stored control date is at
                    // midnight.
                    cmd.Cmd.CommandText = " update stock_article set sa_date_control=@date where sa_art=@id";
                    cmd.AjouterParam("@date", DateTime.Today);
                    cmd.AjouterParam("@id", Convert.ToInt32(id_ultraLabel.Text));
                    cmd.Cmd.ExecuteNonQuery();

                    // @id was added for the previous statement and stays attached to the command,
                    // so this update reuses it without adding it again.
                    cmd.Cmd.CommandText = "update article set art_actif='O' where art_id=@id";
                    cmd.Cmd.ExecuteNonQuery();
                }
                // The commit and confirmation message also run when the id is blank, in which case
                // no statement was executed.
                cmd.Trans.Commit();
                cmd.Cmd.Connection.Close();
                MessageBox.Show("Date de controle mise à jour.");

            }
            catch (System.Data.Common.DbException ex)
            {
                // Unlike Creer_marque, only a null transaction is checked before rolling back.
                if (cmd.Trans != null) { cmd.Trans.Rollback(); }
                cmd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
            finally
            {
                cmd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the per-agency sale prices of article.art_id and hides their group box when there
        /// are none.
        /// </summary>
        private void RemplirPrixAgence()
        {
            try
            {
                prix_vente_agenceTableAdapter.FillBy_art(dataSet2.prix_vente_agence, article.art_id);
                // The group box is only ever hidden here; showing it again for an article that has
                // prices is left to other code.
                if (dataSet2.prix_vente_agence.Rows.Count == 0) { pva_ultraGroupBox4.Visible = false; }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_versions.Version(System.Reflection.Assembly.GetExecutingAssembly().FullName));

            }
        }



        #endregion
    }
}
