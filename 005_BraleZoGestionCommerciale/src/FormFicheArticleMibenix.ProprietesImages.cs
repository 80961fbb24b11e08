/*
 * Switches the article sheet's controls between article kinds (recipe, menu, variable menu, pack,
 * price-dimension product, or all open) and runs the sheet's secondary actions: lot editing,
 * equivalence lookup, reference and id search, image storage, control-date validation and HT price
 * calculation. Most methods read the current article from id_ultraLabel, where blank text means
 * the article has no saved id yet, and check the nvo flag for a new entry. Database writes open
 * their own ClassBD connection. Searches only set articleBindingSource.Filter on data already
 * loaded in the in-memory DataSets. Most methods catch every exception and pass it to
 * ClassErreur.Erreur with the current company name, so a failing step ends the method without
 * reaching the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Globalization;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks.facture.proforma;
using BraleZo.RecupErreur;
using System.Security.Cryptography;
using BraleZo.Norme;
using System.Security.Policy;
using System.Runtime.Remoting.Contexts;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;



namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : Form
    {
        #region Proprietés

        /// <summary>
        /// Modification des controles en mode recette
        /// </summary>
        private void PropRecette()
        {
            try
            {
                // Stock management is locked on index 1, the entry PropPack marks as automatic.
                // The lot elements are then loaded with mmodif false, so an existing recipe opens
                // the lot dialog only when it has no elements yet.
                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;
                AfficheElemsLot(false, true);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Modification des controles pour le menu variable (suite a partir de famille 2.8.9)
        /// </summary>
        private void PropMenuVariable()
        {
            try
            {
                // The VAT box is forced to its first entry, hidden and locked, and the HT purchase
                // price is locked, before any new-menu handling.
                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;
                code_tva_comboBox.Enabled = false;
                code_tva_comboBox.SelectedIndex = 0;
                code_tva_comboBox.Visible = false;
                puaht_ultraMaskedEdit.Enabled = false;
                // Only a new variable menu opens the design dialog; for an existing one the method
                // ends once the controls are locked.
                if (nvo)//c'est un menu variable, on affiche le form de conception du menu
                {
                    puaht_ultraMaskedEdit.Value = 0;
                    pump_ultraLabel.Text = "0";
                    // The design form needs a family id, so without a selected family the user is
                    // warned and focus moves to the family box; prices stay at zero and nothing is
                    // created.
                    if (famille_comboBox.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez d'abord sélectionner une famille !");
                        famille_comboBox.Focus();
                        return;
                    }
                    // The design form gets 0 as menu id, the selected family id and the trimmed
                    // label; the using block disposes it once the dialog closes.
                    using (stocks.article.menu.Form_conception_menu form = new stocks.article.menu.Form_conception_menu(0, System.Convert.ToInt32(famille_comboBox.SelectedValue), libelle_ultraTextEditor.Text.Trim()))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // On OK the sheet is cleared with Raz(true) and then loaded with the
                            // article whose id the design form returns, replacing the unsaved
                            // entry on screen.
                            int id = form._menu;
                            Raz(true);
                            this.SelectionnerArt(id);
                        }
                    }

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Modification des controles en mode menu
        /// </summary>
        private void PropMenu()
        {
            try
            {
                // Showing and then hiding the VAT box leaves it hidden, on its first entry and
                // locked. The HT price is locked and the lot elements are loaded as for a pack,
                // with mmodif false.
                code_tva_comboBox.Visible = true;
                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;
                code_tva_comboBox.Enabled = false;
                code_tva_comboBox.SelectedIndex = 0;
                code_tva_comboBox.Visible = false;
                puaht_ultraMaskedEdit.Enabled = false;
                AfficheElemsLot(false, false);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Modification des controles en mode menu fixe (1)
        /// </summary>
        private void PropPack()
        {
            try
            {
                // Family is locked because, for a pack, AfficheElemsLot sets it from the first
                // element of the lot; the supplier box stays open.
                famille_comboBox.Enabled = false;
                fourn_comboBox1.Enabled = true;
                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;//en auto
                code_tva_comboBox.Enabled = false;
                // Loads the pack elements, or asks for them for a new or empty pack, which also
                // sets family and VAT from the first element.
                AfficheElemsLot(false, false);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Reouverture de tous les controles
        /// </summary>
        private void PropTout()
        {
            // Hides the lot panel and reopens the boxes that the other Prop methods lock. The VAT
            // box's Enabled state and the price editors are left as they are.
            pack_panel.Hide();
            code_tva_comboBox.Visible = true;
            famille_comboBox.Enabled = true;
            fourn_comboBox1.Enabled = true;
            gestion_comboBox.Enabled = true;
        }

        /// <summary>
        /// Modification des controles en mode produit a prix diférents
        /// </summary>
        private void PropPrixDim()
        {
            try
            {
                // Unlike menus and packs, VAT and both prices stay editable here. Only stock
                // management is locked on index 1, and no lot dialog is opened.
                famille_comboBox.Enabled = true;
                fourn_comboBox1.Enabled = true;
                gestion_comboBox.Enabled = false;
                gestion_comboBox.SelectedIndex = 1;//en auto
                code_tva_comboBox.Enabled = true;
                puaht_ultraMaskedEdit.Enabled = true;
                puvttc_ultraMaskedEdit.Enabled = true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Modification de la famille d'un article
        /// </summary>
        private void ModifierFamille(int fam)
        {
            // A new connection is built on each call; the finally block closes it whether or not
            // the update ran.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // A blank id means there is no saved row, so nothing is written. AfficheElemsLot
                // still changes the family shown in the box after this call.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    bd.AjouterParam("@fam", fam);
                    bd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));
                    bd.Cmd.CommandText = @"update article set art_famille=@fam where art_id=@art";
                    // The connection is opened only once both parameters are set, and only when
                    // there is an article to update.
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                }
            }
            catch (Exception er)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.RecupErreur.ClassErreur.Ligne());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Affichage des elements du lot pour un pack ou une recette
        /// </summary>
        private void AfficheElemsLot(bool mmodif, bool recette)
        {
            try
            {
                // Form_lot gets 0 as article id for a new entry and the saved id otherwise, plus
                // the type text and label. It is read both for the element list and for the cost
                // and TTC prices.
                Form_lot f;
                if (nvo)
                {
                    f = new Form_lot(0, type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                }
                else
                {
                    f = new Form_lot(Convert.ToInt32(id_ultraLabel.Text), type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                    // An existing article with no lot elements is handled as an edit, so the user
                    // is asked to enter them rather than being shown an empty lot.
                    if (f.tab_elem_lot == null)
                    {
                        mmodif = true;
                    }
                }
                // For a new entry or an edit the dialog is shown, and only an OK with a non-null
                // list replaces tab_elem_lots; after a cancel the field keeps what it held before.
                // Otherwise the list read by Form_lot is taken as is, null included.
                if (nvo || mmodif)
                {//en saisie ou modif, on va saisir ou modif les elems du lot
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (f.tab_elem_lot == null)
                        {
                            MessageBox.Show("La liste de lots est nulle !");
                        }
                        else
                        {
                            tab_elem_lots = f.tab_elem_lot;
                        }
                    }
                    else
                    {
                        MessageBox.Show("saisie lot annulée");
                    }
                }
                else
                {
                    tab_elem_lots = f.tab_elem_lot;
                }
                // For a pack, family and VAT follow element 0. Example: element 0 is article 15 of
                // family 3 while the box shows family 5; the saved article is moved to family 3,
                // the box is set to 3, and VAT becomes the art_tva of article 15 found in the
                // shared TVA table.
                if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    if (tab_elem_lots == null)
                    {
                        MessageBox.Show("Pas d'élements ! Veuillez saisir le pack !");
                    }
                    else//on recupere la famille du premier elem de l'article
                    {
                        if (famille_comboBox.SelectedValue != null && Convert.ToInt32(famille_comboBox.SelectedValue) != tab_elem_lots[0]._famille)
                        {
                            ModifierFamille(tab_elem_lots[0]._famille);
                        }
                        famille_comboBox.SelectedValue = tab_elem_lots[0]._famille;
                        // Both Select calls take index [0], so the first element's article must be
                        // in the cached article table and its art_tva in the TVA table. Otherwise
                        // the exception is logged and the price and grid steps below do not run.
                        code_tva_comboBox.SelectedValue = Convert.ToInt32(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[0]._art.ToString())[0]["art_tva"].ToString())[0]["tva_id"]);
                    }
                }
                // Prices are read from the lot form whatever the dialog result. The cost price
                // fills the HT purchase price, the cost label and the PUMP label. The TTC price,
                // formatted "N" in the current culture, is copied only for a new article, so an
                // existing article keeps its sale price.
                decimal rev = f.revient;
                decimal ttc = f.prix_ttc;
                puaht_ultraMaskedEdit.Text = rev.ToString();
                prix_revient_ultraLabel23.Text = rev.ToString();
                pump_ultraLabel.Text = rev.ToString();
                if (nvo)
                {
                    puvttc_ultraMaskedEdit.Text = ttc.ToString("N", CultureInfo.CurrentCulture);
                }
                // The element grid is rebuilt from scratch with one row per slot of tab_elem_lots;
                // a null slot leaves an empty row.
                ultraDataSource2.Rows.Clear();
                if (tab_elem_lots != null)
                {
                    for (int i = 0; i < tab_elem_lots.Length; i++)
                    {
                        ultraDataSource2.Rows.Add();
                        if (tab_elem_lots[i] != null)
                        {
                            // The display label is built from the cached article row. Example:
                            // label "Water", capacity 1.5, unit "L" and a packaging labelled
                            // "Pack" give "Water 1.5 L Pack". Capacity and packaging are appended
                            // only when the unit is not blank.
                            DataRow dr = Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[i]._art.ToString())[0];
                            string libell = dr["art_libelle"].ToString();
                            if (dr["art_unite"].ToString().Trim() != "")
                            {//il y a une capacité et une unité
                                libell += " " + dr["art_capacite"].ToString() + " " + dr["art_unite"].ToString();
                                if (dr["art_conditionnement"].ToString().Trim() != "")
                                {//il y a un conditionnement
                                    libell += " " + Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + dr["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                }
                            }
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Article"] = libell;
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Qté"] = tab_elem_lots[i]._qte;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Pas de lot défini !");
                }
                // The panel is shown even when no lot is defined, after the warning.
                pack_panel.Show();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Modification des controles en mode gestion d'ampoules
        /// </summary>
        private void PropAmpoule()
        {
            try
            {
                // A blank id makes Convert.ToInt32 throw, and the exception is logged. Otherwise
                // the property window opens non-modal and joins the MDI parent when there is one.
                stocks.article.ampoule.FormPropAmpoule frm = new stocks.article.ampoule.FormPropAmpoule(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                if (MdiParent != null)
                {
                    frm.MdiParent = MdiParent;
                }
                frm.Show();
                frm.Activate();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Valider la date de controle
        /// </summary>
        private void ValiderArt()
        {
            // Both updates share one transaction, so the control date and the active flag change
            // together or not at all.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // ChargerUtilCour receives the current user id on the same connection and
                // transaction, before the updates run.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                if (id_ultraLabel.Text.Trim() != "")
                {
                    bd.Cmd.CommandText = " update stock_article set sa_date_control=@date where sa_art=@id";
                    // The date is today with no time part. Parameters stay attached to the
                    // command, so the second update reuses @id to set art_actif to 'O' on the same
                    // article.
                    bd.AjouterParam("@date", DateTime.Today);
                    bd.AjouterParam("@id", Convert.ToInt32(id_ultraLabel.Text));
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = @"update article set art_actif='O' where art_id=@id";
                    bd.Cmd.ExecuteNonQuery();
                }
                // With a blank id an empty transaction is committed and the confirmation message
                // is still shown.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Date de controle mise à jour.");
            }
            catch (System.Data.Common.DbException er)
            {
                // Only database errors roll back the transaction. Other exceptions are only
                // logged, and the finally block closes the connection in both cases.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Chercher les équivalences
        /// </summary>
        private void ChercherDest(int art_id, ref Hashtable tab)
        {
            try
            {
                // ChercherDest and ChercherOrig call each other to gather every article linked to
                // art_id through the equivalence table, in either direction. Results are keyed by
                // id text with the label as value. The key check stops an article from being
                // visited twice, which ends the recursion on cycles. Example, starting from A with
                // rows A→B and B→C: B is added, ChercherOrig(B) adds A itself, then
                // ChercherDest(B) adds C. So the start article is in the result whenever it has a
                // link, unless the caller added it first.
                foreach (DataRow dr in dataSet1.equivalence.Select("orig_id=" + art_id.ToString()))
                {
                    if (!tab.ContainsKey(dr["dest_id"].ToString()))
                    {
                        tab.Add(dr["dest_id"].ToString(), dr["dest_libelle"].ToString());
                        this.ChercherOrig(Convert.ToInt32(dr["dest_id"]), ref tab);
                        this.ChercherDest(Convert.ToInt32(dr["dest_id"]), ref tab);
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Chercher les équivalences
        /// </summary>
        private void ChercherOrig(int art_id, ref Hashtable tab)
        {
            try
            {
                // Mirrors ChercherDest: it follows the rows whose destination is art_id back to
                // their origin, then explores each new origin in both directions.
                foreach (DataRow dr in dataSet1.equivalence.Select("dest_id=" + art_id.ToString()))
                {
                    if (!tab.ContainsKey(dr["orig_id"].ToString()))
                    {
                        tab.Add(dr["orig_id"].ToString(), dr["orig_libelle"].ToString());
                        this.ChercherOrig(Convert.ToInt32(dr["orig_id"]), ref tab);
                        this.ChercherDest(Convert.ToInt32(dr["orig_id"]), ref tab);
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Chargement des prix mini pour l'onglet prix mini
        /// </summary>
        private void ChargerPrixMini()
        {
            try
            {
                // Refills dataSet1.prix_mini from the database, using a new table adapter on each
                // call.
                new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter().Fill(dataSet1.prix_mini);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Impression etiq
        /// </summary>
        private void ImprEtiq(int arti)
        {
            // When Class_parametres._actif is false, label printing returns without any message,
            // as do the other actions gated the same way.
            if (!Class_parametres._actif)
            {
                return;
            }

            try
            {
                // The label window opens non-modal for the article id passed in, which need not be
                // the one shown on the sheet.
                stocks.Form_edit_etiquettes_impr frm = new stocks.Form_edit_etiquettes_impr(arti);
                frm.Show();
                frm.BringToFront();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        private void Promos()
        {
            try
            {
                // Same gate as label printing. The promotions window is modal.
                if (!Class_parametres._actif)
                    return;

                Form_promos frm = new Form_promos();
                frm.ShowDialog();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Ajout image
        /// </summary>
        private void AjouterImage()
        {
            if (!Class_parametres._actif)
            {
                return;
            }

            try
            {
                // The new grid row gets the article id, the chosen file path and the file's bytes
                // from ClassOutils.ImageToBinary. UpdateData pushes the grid edit into
                // dataSet_stock.image_article, and the adapter then writes it to the database.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridRow row = image_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    row.Cells["ia_art"].Value = Convert.ToInt32(id_ultraLabel.Text);
                    row.Cells["ia_path"].Value = openFileDialog1.FileName;
                    row.Cells["ia_image"].Value = BraleZo.Variables.ClassOutils.ImageToBinary(openFileDialog1.FileName);
                    image_ultraGrid1.UpdateData();
                    image_articleTableAdapter.Update(dataSet_stock.image_article);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Supprimer une image
        /// </summary>
        private void SupprimerImage()
        {
            try
            {
                // Commits whatever changes are pending in the image grid into the DataSet, then
                // the adapter sends them to the database. A row still being edited in the grid
                // would not reach the table without UpdateData.
                image_ultraGrid1.UpdateData();
                image_articleTableAdapter.Update(dataSet_stock.image_article);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Detail des ventes d'articles selon date si coché
        /// </summary>
        private void DetailVentes()
        {
            try
            {
                // Nothing opens for an unsaved article. Otherwise the sales detail window opens
                // non-modal and joins the MDI parent.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    stocks.article.Form_detail_vente_produit_periode frm = new stocks.article.Form_detail_vente_produit_periode(Convert.ToInt32(id_ultraLabel.Text));
                    if (!frm.IsDisposed && MdiParent != null)
                    {
                        frm.MdiParent = MdiParent;
                    }
                    frm.Show();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Afficher l'image bare
        /// </summary>
        private void Image(string text, byte[] image)
        {
            try
            {
                // A blank caption opens nothing. Otherwise the photo window gets the caption and
                // the image bytes and is brought to the front.
                if (text.Trim() != "")
                {
                    stocks.article.Form_photo_article frm = new stocks.article.Form_photo_article(text, image);
                    frm.Show();
                    frm.BringToFront();
                    frm.Activate();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Chercher une ref dans la liste des art
        /// </summary>
        private void ChercherRef()
        {
            try
            {
                //si 13 caracteres on gere le code poid
                string ref2 = rech_ref_ultraTextEditor.Text.Trim();
                // A 13-character reference starting with one of these prefixes keeps its first 7
                // characters, and the rest becomes "999999". Example: "2112345012345" becomes
                // "2112345999999", so the weight part is ignored. The changed text is also written
                // back into the search box.
                if (ref2.Length == 13 && (ref2.StartsWith("02") || ref2.StartsWith("26") || ref2.StartsWith("24") || ref2.StartsWith("22") || ref2.StartsWith("28") || ref2.StartsWith("29") || ref2.StartsWith("27") || ref2.StartsWith("23") || ref2.StartsWith("21") || ref2.StartsWith("25")))
                {
                    rech_ref_ultraTextEditor.Text = ref2.Substring(0, 7) + "999999";//on prends pas en compte le poids
                }

                if (ref_ent_ultraCheckEditor1.Checked)//recherche stricte
                {
                    // Strict search matches the whole reference; single quotes are doubled for the
                    // DataTable expression. When nothing matches, the current filter stays in
                    // place.
                    DataRow[] dra = gestion_commercialeDataSet1.ref_article.Select("ra_ref = '" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    if (dra.Length != 0)
                    {
                        // More than 50 matches is refused and the user must type more characters,
                        // which keeps the OR filter short.
                        if (dra.Length > 50)
                        {
                            MessageBox.Show("Trop de références trouvées veuillez rajouter des caracteres!");
                        }
                        else
                        {
                            // The matched article ids are joined into an OR filter. Example:
                            // references on articles 12 and 40 give "art_id=12 or art_id=40"; two
                            // references on the same article only repeat the term.
                            string filtre = "";
                            foreach (DataRow dr in dra)
                            {
                                if (filtre.Trim() != "")
                                {
                                    filtre += " or ";
                                }
                                filtre += "art_id=" + dr["ra_art"].ToString();
                            }
                            articleBindingSource.Filter = filtre;
                            // The first filtered row is made active, selected and scrolled to the
                            // top.
                            if (rech_ultraGrid.Rows.Count > 0)
                            {
                                rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                rech_ultraGrid.ActiveRow.Selected = true;
                                rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                            }
                        }
                    }
                }
                else//recherche entiere
                {
                    // The contains search needs at least 3 characters. Shorter text clears the
                    // filter, so the full list shows again.
                    if (rech_ref_ultraTextEditor.Text.Trim().Length > 2)
                    {
                        // Same as the strict branch, but the pattern like '%…%' matches any
                        // reference that contains the text.
                        DataRow[] dra = gestion_commercialeDataSet1.ref_article.Select("ra_ref like '%" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'");
                        if (dra.Length != 0)
                        {
                            if (dra.Length > 50)
                            {
                                MessageBox.Show("Trop de références trouvées veuillez rajouter des caracteres!");
                            }
                            else
                            {
                                string filtre = "";
                                foreach (DataRow dr in dra)
                                {
                                    if (filtre.Trim() != "")
                                    {
                                        filtre += " or ";
                                    }
                                    filtre += "art_id=" + dr["ra_art"].ToString();
                                }
                                articleBindingSource.Filter = filtre;
                                if (rech_ultraGrid.Rows.Count > 0)
                                {
                                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                    rech_ultraGrid.ActiveRow.Selected = true;
                                    rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous devez entrer au moins 3 caracteres !");
                        articleBindingSource.Filter = "";
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Chercher un article dans la liste des ars par id
        /// </summary>
        private void ChercherId()
        {
            try
            {
                // The typed text becomes the right side of "art_id=", so at least one character is
                // required. When no row remains after filtering, the user is told.
                if (id_ultraMaskedEdit1.Text.Trim().Length >= 1)
                {
                    string str = "art_id=" + id_ultraMaskedEdit1.Text.Trim();
                    articleBindingSource.Filter = str;
                    if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                        rech_ultraGrid.ActiveRow.Selected = true;
                        rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                    }
                    else
                    {
                        MessageBox.Show("Aucun article dont l' id est  " + id_ultraMaskedEdit1.Text);
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez entrer au moins un chiffre !");
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        public void ChercherId(int id)
        {
            try
            {
                // Filters the list on the given id and activates the row, with no message when
                // nothing matches.
                string str = "art_id=" + id.ToString();
                articleBindingSource.Filter = str;
                if (rech_ultraGrid.Rows.Count > 0)
                {
                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    rech_ultraGrid.ActiveRow.Selected = true;
                    rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Appeler le proforma par famille
        /// </summary>
        /// <param name="today">true si on recupere des achats d aujourd'hui sinon on prends les lqs des 3 mois precedents</param>
        private void Proforma(bool today)
        {
            try
            {
                // Opens only for a saved article; today is passed to the proforma view unchanged.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    Form_visu_proforma_famille frm = new Form_visu_proforma_famille(Convert.ToInt32(id_ultraLabel.Text), today);
                    frm.Show();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Confirmer la modification du type d'article
        /// </summary>
        private void ModifType()
        {
            try
            {
                // A Yes answer only unlocks the type box; nothing is saved here.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le type de cet article ?\nAttention ceci peut avoir des consééquences sur le stock , etc...", "TYPE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    type_comboBox.Enabled = true;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Liste des articles
        /// </summary>
        private void ListeArticles()
        {
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }

                stocks.article.article2.Form_grille_article frm = new stocks.article.article2.Form_grille_article();
                if (!frm.IsDisposed)
                {
                    // When the list window is disposed, Grilart_Disposed runs Raz(true), so this
                    // sheet starts over.
                    frm.Disposed += new EventHandler(Grilart_Disposed);
                    if (MdiParent != null)
                    {
                        frm.MdiParent = MdiParent;
                    }
                    frm.Show();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        private void ListeValidRecu()
        {
            try
            {
                // This action is not gated by Class_parametres._actif. A blank id makes
                // Convert.ToInt32 throw, and the exception is logged.
                stocks.article.Form_liste_valid_liv_art frm = new stocks.article.Form_liste_valid_liv_art(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                if (MdiParent != null && !frm.IsDisposed)
                {
                    frm.MdiParent = MdiParent;
                }
                frm.Show();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        private void Grilart_Disposed(object sender, EventArgs e)
        {
            // Clears the sheet when the article list window opened by ListeArticles goes away.
            Raz(true);
        }

        /// <summary>
        /// Gérer les commentaires liées a l'article
        /// </summary>
        private void Commentaire()
        {
            try
            {
                if (!Class_parametres._actif)
                {
                    return;
                }

                // Comments need a saved article id; the comment window is modal.
                if (id_ultraLabel.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez d'abord créer l'article avant de pouvoir y rattacher des commentaires");
                }
                else
                {
                    stocks.article.Form_commentaire_art frm = new stocks.article.Form_commentaire_art(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text.Trim());
                    frm.ShowDialog();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        /// <summary>
        /// Gérer les fiches techniques de l'article
        /// </summary>
        private void FicheTech()
        {
            try
            {
                // The technical sheet window is modal and opens only for a saved article. Unlike
                // comments, it is not gated by Class_parametres._actif.
                if (id_ultraLabel.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez d'abord créer l'article avant de pouvoir y rattacher une fiche technique");
                }
                else
                {
                    stocks.article.Form_fiche_recette_2 frm = new stocks.article.Form_fiche_recette_2(Convert.ToInt32(id_ultraLabel.Text));
                    frm.ShowDialog();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }


        /// <summary>
        /// Mettre à jour le prix unitaire de vente HT
        /// </summary>
        private void CalculPUVHT()
        {
            try
            {
                // Needs both a VAT code and a TTC price; otherwise the HT sale price is cleared
                // and the margin is left as it was.
                if (code_tva_comboBox.SelectedItem != null && puvttc_ultraMaskedEdit.Text.Trim().Length > 0)
                {
                    decimal tva = 1;
                    // A VAT code whose label contains "np", in any case, uses divisor 1, so HT
                    // equals TTC; other codes use 1 + rate/100. Example: TTC 12.00 at rate 20
                    // gives 12.00 / 1.20 = 10.00, rounded to 2 places with midpoints away from
                    // zero.
                    if (gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        tva = 1;
                    }
                    else
                        tva = 1 + Convert.ToDecimal(gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    decimal p = Math.Round(Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) / tva, 2, MidpointRounding.AwayFromZero);
                    puvhtultraMaskedEdit1.Value = p;
                    // Gross margin is the HT price minus the PUMP label rounded to 2 places: with
                    // PUMP 7.5 it is 10.00 − 7.50 = 2.50. A blank PUMP leaves the previous margin
                    // on screen.
                    if (pump_ultraLabel.Text.Trim().Length > 0)
                    {
                        decimal m = p - Math.Round(Convert.ToDecimal(pump_ultraLabel.Text.Trim()), 2, MidpointRounding.AwayFromZero);
                        marge_brute_ultraMaskedEdit1.Value = m;
                    }
                }
                else
                    puvhtultraMaskedEdit1.Value = null;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + ClassErreur.Ligne());
            }
        }

        #endregion
    }
}
