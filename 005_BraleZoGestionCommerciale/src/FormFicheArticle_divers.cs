/*
 * Adjusts the article form to the chosen kind of article and offers to create missing lookup
 * values as they are needed. Each Prop method enables, disables, shows, fills or resets controls
 * for one kind of article, such as recipes, menus, books, tyres, spare parts, clothing, furniture,
 * refunds or fuel. The Creation methods run when a combo has no selected item: they ask the user,
 * open the matching dialog, reload the DataSet table and select the new value. Verif_marque and
 * Creer_marque share the _creer_marque flag: the first records whether the user agreed to create
 * an unknown brand, and the second inserts it, reloads the list and clears the flag. Most methods
 * catch any exception and pass its text to ClassErreur.Erreur together with
 * Class_societe._nom_courant and Program.maj, so the form stays open.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    partial class FormFicheArticle
    {
        #region Methodes ajouté
        /// <summary>
        /// Offers to create a tyre speed index when the combo holds no matching item, then selects
        /// the value the dialog added.
        /// </summary>
        private void CreationPnVitesse()
        {
            try
            {
                // _creat_pnvit stays true while the question and the dialog are open, so a nested
                // call made during that time does nothing.
                if (!_creat_pnvit && pnvitesse_comboBox4.SelectedItem == null)
                {
                    _creat_pnvit = true;
                    if (MessageBox.Show("Voulez vous créer un nouvel indice de vitesse de pneu ?", "INDICE VITESSE PNEU NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (stocks.pneus.Form_pn_indice_vitesse f = new stocks.pneus.Form_pn_indice_vitesse())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // The table is reloaded first so that the row saved by the dialog
                                // exists locally before it is selected.
                                this.pneu_indice_vitesseTableAdapter.Fill(this.dataSet_4.pneu_indice_vitesse);

                                // The filter keeps the rows whose pniv_id equals the table's
                                // maximum, so [0] is the row with the highest id. An empty table
                                // makes [0] throw, and the handler below logs that.
                                pnvitesse_comboBox4.SelectedValue = Convert.ToInt32(this.dataSet_4.pneu_indice_vitesse.Select("pniv_id>=max(pniv_id)")[0]["pniv_id"]);
                            }
                        }
                    }
                    // Cleared whether the user answered Yes or No or cancelled the dialog, so the
                    // next empty selection asks again.
                    _creat_pnvit = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Works like CreationPnVitesse for tyre tread patterns. It uses its own _creatdess guard,
        /// and it picks the row with the largest pnd_id after the reload.
        /// </summary>
        private void CreationPnDessin()
        {
            try
            {
                if (!_creatdess && pndessin_comboBox3.SelectedItem == null)
                {
                    _creatdess = true;
                    if (MessageBox.Show("Voulez vous créer un nouveau dessin de pneu ?", "DESSIN PNEU NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (stocks.pneus.Form_pn_dessin f = new stocks.pneus.Form_pn_dessin())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                this.pneu_dessinTableAdapter.Fill(this.dataSet_4.pneu_dessin);
                                pndessin_comboBox3.SelectedValue = Convert.ToInt32(this.dataSet_4.pneu_dessin.Select("pnd_id>=max(pnd_id)")[0]["pnd_id"]);
                            }
                        }
                    }
                    _creatdess = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Works like the tyre helpers for sub-families, but the id to select comes from the
        /// dialog's _id, not from the largest id in the reloaded table.
        /// </summary>
        private void CreationSousFamille()
        {
            try
            {
                if (!_creat_soufam && sous_fam_comboBox1.SelectedItem == null)
                {
                    _creat_soufam = true;
                    if (MessageBox.Show("Voulez vous créer une nouvelle sous famille ?", "SOUS FAMILLE NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (stocks.article.Form_grille_sous_famille f = new stocks.article.Form_grille_sous_famille())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                // The sub-family table is refilled before SelectedValue is set,
                                // because the combo can only select a value that is present in its
                                // bound table.
                                this.sous_familleTableAdapter.Fill(this.dataSet_vetement.sous_famille);

                                sous_fam_comboBox1.SelectedValue = f._id;
                            }
                        }
                    }
                    _creat_soufam = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Creates a category in the same way as CreationSousFamille. Only the question wording
        /// depends on the company type.
        /// </summary>
        private void CreationCategorie()
        {
            try
            {
                if (!_creat_cat && cat_comboBox2.SelectedItem == null)
                {
                    _creat_cat = true;
                    string message = "Voulez vous créer une nouvelle catégorie ?";
                    string titre = "CATEGORIE NON TROUVEE";

                    // For a "VIN" company the same table is presented as an appellation, so only
                    // the message and title change. The dialog and the table stay the same.
                    if (Class_societe._type_societe == "VIN")
                    {
                        message = "Voulez vous créer une nouvelle appellation ?";
                        titre = "APPELLATION NON TROUVEE";
                    }

                    if (MessageBox.Show(message, titre, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (stocks.article.Form_grille_categorie f = new stocks.article.Form_grille_categorie())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                this.categorieTableAdapter.Fill(this.dataSet_vetement.categorie);

                                cat_comboBox2.SelectedValue = f._id;
                            }
                        }
                    }
                    _creat_cat = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Decides whether an unknown brand typed into the combo should be created, and stores the
        /// user's answer in _creer_marque for Creer_marque to act on.
        /// </summary>
        private void Verif_marque()
        {
            try
            {
                // Asks only when the text is not blank, no creation is already pending, and no
                // brand label starts with the typed text. Single quotes are doubled so that a
                // quote in the text stays inside the filter's string literal. Typing "Bo" with an
                // existing "Bosch" finds a match, so no question is asked.
                if (marqueComboBox1.Text.Trim().Length > 0 && !_creer_marque && dataSet_article.marque.Select("m_libelle like '" + marqueComboBox1.Text.Replace("'", "''") + "%'").Length == 0)
                {
                    // For a "VIN" company the brand list holds vintages, so only the wording
                    // differs. Both branches set the same flag.
                    if (Class_societe._type_societe == "VIN")
                    {
                        if (MessageBox.Show("Le millésime : " + marqueComboBox1.Text + " n'existe pas . Souhaitez vous le créer ? ", "CREATION MILLESIME", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _creer_marque = true;
                        }
                        else
                        {
                            _creer_marque = false;
                        }
                    }
                    else if (MessageBox.Show("La marque : " + marqueComboBox1.Text + " n'existe pas . Souhaitez vous la créer ? ", "CREATION MARQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _creer_marque = true;
                    }
                    else
                    {
                        _creer_marque = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Inserts brand marq after a second confirmation and selects it in the combo. Returns true
        /// only when the insert is committed and the list is reloaded.
        /// </summary>
        private bool Creer_marque(string marq)
        {
            // A No here returns before the try block, so the finally below does not run and
            // _creer_marque keeps its value.
            if (Class_societe._type_societe == "VIN")
            {
                if (MessageBox.Show("Voulez vous créer le millésime : " + marq + " ?", "CONFIRMATION CREATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
            }
            else if (MessageBox.Show("Voulez vous créer la marque : " + marq + " ?", "CONFIRMATION CREATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return false;
            }

            // A new ClassBD is built from the current connection settings, so the insert uses its
            // own connection and transaction, not the form's table adapters.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // The transaction is attached to the command before any statement runs, so the id
                // lookup and the insert are committed together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // Each agency owns its own block of 5000 brand ids, and a new id is always taken
                // inside the block of the current agency.
                int nb_mat = 5000;

                int agence = Class_agence.ag_id;
                // The bounds are exclusive. For agency 2 the lookup covers ids 10001 to 14999.
                bd.AjouterParam("@mat1", agence * nb_mat);
                bd.AjouterParam("@mat2", (agence + 1) * nb_mat);
                bd.Cmd.CommandText = "select case when max(m_id) is null then 0 else max(m_id) end from marque where m_id>@mat1 and m_id<@mat2";
                // The CASE turns an empty range into 0. When the block is empty, the id starts at
                // the block base. For agency 2 that gives 10000, and after the increment 10001.
                // When the block already holds 10042, the next id is 10043.
                int _id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                if (_id == 0)
                {
                    _id = agence * nb_mat;
                }
                _id++;

                bd.Cmd.CommandText = "insert into marque (m_id,m_libelle) values (@m_id,@m_libelle)";
                bd.AjouterParam("@m_id", _id);
                bd.AjouterParam("@m_libelle", marq);

                // ExecuteScalar runs the insert. The result is ignored, because only the
                // statement's side effect is needed.
                bd.Cmd.ExecuteScalar();
                // The commit comes before the local reload, so that Fill reads the new row from
                // the database.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // The combo's table is refilled and then set to the new id, so the brand just
                // created is shown as the selection.
                this.marqueTableAdapter.Fill(dataSet_article.marque);
                this.marqueComboBox1.SelectedValue = _id;

                return true;
            }
            catch (DbException exs)
            {
                // Trans is only assigned after the connection opens, and is finished once the
                // reload after the commit runs: neither can be rolled back.
                if (bd.Trans != null && bd.Trans.Connection != null)
                {
                    // Rollback is attempted only while the transaction is still bound to a
                    // connection.
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(exs.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
                // Runs after the try block whatever its outcome, so a pending brand creation is
                // cleared after every attempt, successful or not.
                _creer_marque = false;
            }
        }
        /// <summary>
        /// Sets the form up for a recipe article: capacity, packaging, unit and stock-management
        /// fields are locked, and the management choice is forced to index 1.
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

                // The lot-related elements are shown or hidden by AfficheElemsLot with the
                // arguments false and true. The menu and pack setups pass false and false.
                AfficheElemsLot(false, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for a variable menu. Price and VAT are locked, the VAT combo is set to
        /// index 0 and hidden, and for a new article the menu is built at once in a dialog.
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

                // Only a new article is designed here. An existing one gets the modify-menu menu
                // item instead.
                if (this.nvo)
                {
                    puaht_ultraMaskedEdit.Value = 0;
                    pump_ultraLabel.Text = "0";

                    // The design dialog needs a family id, so it opens only after a family has
                    // been chosen. Otherwise focus goes back to the family combo.
                    if (famille_comboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez d'abord sélectionner une famille !");
                        famille_comboBox.Focus();
                    }
                    else
                    {
                        using (stocks.article.menu.Form_conception_menu f = new stocks.article.menu.Form_conception_menu(0, Convert.ToInt32(famille_comboBox.SelectedValue), libelle_ultraTextEditor.Text.Trim()))
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                int _id = f._menu;
                                // The form is reset before the new menu is loaded, so
                                // SelectionnerArt fills a cleared form with the article the dialog
                                // returned in _menu.
                                this.Raz(true);
                                SelectionnerArt(_id);
                            }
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for a fixed menu. The VAT combo is shown and then hidden again, so it
        /// ends up hidden and locked on index 0, and the purchase price is locked.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for an ARDP article. The family is forced to the one whose label is
        /// exactly 'ARDP', VAT is set to value 0, the coefficient to 1, and the price fields are
        /// locked.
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

                // With no 'ARDP' family the user is only warned. The code below still locks the
                // family combo and the other fields.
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
                coeff_ultraMaskedEdit.Value = 1;
                coeff_ultraMaskedEdit.Enabled = false;
                puvttc_ultraMaskedEdit.Enabled = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for a book: the book panel is laid over the packaging row, and the
        /// author and publisher are filled from prop_livre.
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
                // The panel takes the packaging combo's top and spans the form's width less a
                // 7-pixel left margin, so it covers the fields that books do not use.
                livre_ultraPanel1.Top = conditionnement_comboBox.Top;
                int marge = 7;
                livre_ultraPanel1.Width = this.Width - marge;
                livre_ultraPanel1.Left = marge;

                // A new article has no prop_livre row yet, so both combos are cleared. An existing
                // article with no row is cleared the same way.
                if (nvo)
                {
                    auteur_comboBox2.SelectedItem = null;
                    editeur_comboBox1.SelectedItem = null;
                }
                else if (this.dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text).Length > 0)
                {
                    auteur_comboBox2.SelectedValue = this.dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text)[0]["pl_auteur"];
                    editeur_comboBox1.SelectedValue = this.dataSet_4.prop_livre.Select("pl_art=" + id_ultraLabel.Text)[0]["pl_editeur"];
                }
                else
                {
                    auteur_comboBox2.SelectedItem = null;
                    editeur_comboBox1.SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for a tyre: the tyre panel is shown in place of the packaging row, and
        /// brand, size, speed index and tread are loaded from prop_pneu.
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

                // Selections are cleared for a new article, or when the article has no prop_pneu
                // row, so no values are carried over from the article shown before.
                if (nvo)
                {
                    pnmarque_comboBox2.SelectedItem = null;
                    pntaille_comboBox1.SelectedItem = null;
                    pnvitesse_comboBox4.SelectedItem = null;
                    pndessin_comboBox3.SelectedItem = null;
                }
                else if (this.dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text).Length > 0)
                {
                    pnmarque_comboBox2.SelectedValue = this.dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_marque"];
                    pntaille_comboBox1.SelectedValue = this.dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_taille"];
                    pnvitesse_comboBox4.SelectedValue = this.dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_vitesse"];
                    pndessin_comboBox3.SelectedValue = this.dataSet_4.prop_pneu.Select("pp_art=" + id_ultraLabel.Text)[0]["pp_dessin"];
                }
                else
                {
                    pnmarque_comboBox2.SelectedItem = null;
                    pntaille_comboBox1.SelectedItem = null;
                    pnvitesse_comboBox4.SelectedItem = null;
                    pndessin_comboBox3.SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for a spare part: the unit is forced to "U", the part type is loaded or
        /// asked for, and the vehicle list is opened in a drop-down.
        /// </summary>
        private void PropPieceDetachee()
        {
            try
            {
                code_tva_comboBox.Visible = true;
                unite_comboBox.SelectedValue = "U";
                int art = 0;
                unite_comboBox.Enabled = false;
                // A blank id, as on a new article, gives art 0, so FillBy_art loads no part-type
                // row and the user is asked to choose one.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    art = Convert.ToInt32(id_ultraLabel.Text);
                }
                this.prop_piece_auto_piecetableadapter.FillBy_art(this.garageDataset.prop_piece_auto_piece, art);
                if (garageDataset.prop_piece_auto_piece.Count > 0)
                {
                    // When a part-type row exists, the type combo takes the ppap_piece value of
                    // its first row.
                    type_piece_comboBox1.SelectedValue = Convert.ToInt32(this.garageDataset.prop_piece_auto_piece[0]["ppap_piece"]);
                }
                else
                {
                    ChoixTypePiece();
                }

                this.prop_pieceauto_piece__panel1.Show();
                this.prop_pieceauto_piece__panel1.BringToFront();

                this.vehicules_toolStripDropDownButton3.Visible = true;

                // prop_piece becomes owned by this form before it is loaded with the article's id
                // and label and bound to the vehicles button, which is then dropped down.
                this.AddOwnedForm(prop_piece);
                prop_piece.charger_article(art, libelle_ultraTextEditor.Text, ref vehicules_toolStripDropDownButton3);
                vehicules_toolStripDropDownButton3.ShowDropDown();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Asks for a part type in a grid dialog. Cancelling clears the article type and sends
        /// focus back to it, so a spare part is not left without a part type.
        /// </summary>
        private void ChoixTypePiece()
        {
            try
            {
                using (garage.Form_grille_type_piece f = new garage.Form_grille_type_piece(true))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        type_piece_comboBox1.SelectedValue = f._type_piece;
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for a pack: family, stock management and VAT are locked, management is
        /// forced to index 1, and the supplier stays editable.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Re-enables the general fields that the other setups lock and hides the pack panel. This
        /// is the only method here with no exception handler.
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
        /// Sets the form up for clothing: it shows the collection panel and the size and colour
        /// menu items, and fills the colour and size labels of the reference grid.
        /// </summary>
        private void PropVetements()
        {
            try
            {
                code_tva_comboBox.Visible = true;
                voirLesTaillesEtCouleursToolStripMenuItem.Visible = true;
                imprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem.Visible = true;

                // Free reference entry is the opposite of the automatic-reference parameter: with
                // automatic references on, the user cannot type one.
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

                // Only the prop_vet_ref_ref band is made visible in the grid before its rows are
                // read below.
                ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"].Hidden = false;

                prop_vetementTableAdapter1.Fill(gestion_commercialeDataSet1.prop_vetement);
                // Labels are filled only while a row of the search grid is active and selected, so
                // a new article with no selection skips this loop.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected == true)
                {
                    foreach (UltraGridRow row in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_vet_ref_ref"], null))
                    {
                        // Each row's colour and size ids are looked up in the couleur and taille
                        // tables. An id with no match makes [0] throw, which stops the loop and is
                        // logged.
                        row.Cells["Couleur"].Value = this.gestion_commercialeDataSet1.couleur.Select("coul_id=" + row.Cells["pv_couleur"].Value.ToString())[0]["coul_libelle"].ToString();
                        row.Cells["Taille"].Value = this.gestion_commercialeDataSet1.taille.Select("taille_id=" + row.Cells["pv_taille"].Value.ToString())[0]["taille_libelle"].ToString();
                    }
                }
                // All rows are expanded after the labels are set, so the references show without
                // manual expansion.
                ref_ultraGrid.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for furniture in the same way as clothing, but only colour labels are
        /// filled, and the loop runs whether or not a search row is selected.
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

                ref_ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;

                prop_meubleTableAdapter1.Fill(gestion_commercialeDataSet1.prop_meuble);
                ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"].Hidden = false;

                foreach (UltraGridRow row in ref_ultraGrid.Rows.GetRowEnumerator(GridRowType.DataRow, ref_ultraGrid.DisplayLayout.Bands["prop_meuble_ref_ref"], null))
                {
                    row.Cells["Couleur"].Value = this.gestion_commercialeDataSet1.couleur.Select("coul_id=" + row.Cells["pm_couleur"].Value.ToString())[0]["coul_libelle"].ToString();
                }

                ref_ultraGrid.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Sets the form up for an article priced by dimensions: family, supplier, VAT and both
        /// prices stay editable, and the dimension-price menu item is shown.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same setup as PropPrixDim, and it also shows the snack heading and options menu items.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for a refund: packaging, unit and supplier are cleared and locked, VAT
        /// value and cost fields are set to 0, and only a negative sale price is kept.
        /// </summary>
        private void PropRemboursement()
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
                gestion_comboBox.SelectedIndex = 1;
                code_tva_comboBox.Enabled = true;
                code_tva_comboBox.SelectedValue = 0;
                puaht_ultraMaskedEdit.Value = 0;
                puaht_ultraMaskedEdit.Enabled = false;
                pump_ultraLabel.Text = "0";
                prix_revient_ultraLabel23.Text = "0";

                // A null or non-negative price becomes 0, while a negative one stays. For example,
                // -15 is kept, and 20 or an empty value becomes 0.
                if (puvttc_ultraMaskedEdit.Value == null || !(Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) < 0))
                {
                    puvttc_ultraMaskedEdit.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for transport costs like PropRemboursement, except that the sale price
        /// is always reset to 0.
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets the form up for fuel: the sale price and the stock fields are locked, and the fuel
        /// drop-down button is shown.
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
                // Only a new fuel article takes management index 0, where most other setups force
                // index 1. An existing article keeps its stored choice.
                if (this.nvo)
                {
                    gestion_comboBox.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
    }

}
