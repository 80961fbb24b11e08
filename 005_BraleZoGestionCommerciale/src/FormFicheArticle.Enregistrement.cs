/*
 * Saves the article shown in this form and keeps the related stock rows in step with it.
 * Enregistrer reads the form's controls into a ClassArticle, checks the fields each article type
 * needs, and saves it. After saving it opens follow-up dialogs depending on the type and settings,
 * then reloads or closes the form. MajStock writes one stock_article row per stock for a given
 * reference inside a single transaction. RecalculDuPrixDeRevient opens the cost-price
 * recalculation window for the article whose id is in id_ultraLabel.
 */
using System;
using System.Data;
using System.Windows.Forms;


using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.caisse.ventes;
using Infragistics.Win;
using BraleZo.GestionCommerciale.stocks.article;

using BraleZo.GestionCommerciale.clients;
using System.Timers;
using BraleZo.GestionCommerciale.stocks.piece_detachees;




namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {


        /// <summary>
        /// Creates or updates the stock_article rows for reference ref_id across every stock in
        /// gestion_commercialeDataSet1.stock, using the active row of rech_ultraGrid as the
        /// article. It does nothing when Class_parametres._actif is false and only handles article
        /// type "V". All writes share one transaction, so either every stock gets its row or none
        /// does.
        /// </summary>
        private void MajStock(int ref_id)
        {

            // A new ClassBD is built from the current Class_var settings on each call, so the
            // connection and transaction belong to this method alone.
            ClassBD cmd_curseur = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // This return happens inside the try, so the finally block still closes the
                // connection.
                if (Class_parametres._actif == false)
                    return;

                cmd_curseur.Cmd.Connection.Open();

                // Any art_type other than "V" shows the message and returns. The connection was
                // already opened and is closed by the finally block.
                if (rech_ultraGrid.ActiveRow.Cells["art_type"].Value.ToString() != "V")
               {
                   System.Windows.Forms.MessageBox.Show("Le type est different de vetement on ne traite pas le cas pour l'instant : on ne crée pas de stock rattaché a chaque référence ( maj_stock) !");
                    return;
                }

                // The transaction must be attached to the command before any ExecuteNonQuery, or
                // the statements would run outside it and could not be rolled back.
                cmd_curseur.Trans = cmd_curseur.Cmd.Connection.BeginTransaction();
                cmd_curseur.Cmd.Transaction = cmd_curseur.Trans;
                bool InsertionOk = false;
                // InsertionOk becomes true as soon as any reference row has no child rows in the
                // prop_vet_ref_ref band. For example, three references with only one of them
                // lacking child rows still selects the insert path.
                foreach (UltraGridRow row in ref_ultraGrid.Rows)
                {
                    if (row.ChildBands["prop_vet_ref_ref"].Rows.Count == 0)//On n insert pas si il y a des prop associés a cette ref
                    {
                        InsertionOk = true;
                    }
                }

                if (InsertionOk==true) 
                {
                    // The insert starts each stock at quantity 0 and stock value 0. The article,
                    // stock and reference come from the parameters.
                    cmd_curseur.Cmd.CommandText = "insert into stock_article         (sa_stock,sa_art,sa_ref,sa_qte,sa_valeur_stk) " +
                                                    " values(@sa_stock,@sa_art,@sa_ref,0,0) ";


                }
                else //On est en mode modif
                {
                    // The update path only moves the existing (sa_stock, sa_art) row to the new
                    // reference. Quantity and value are left unchanged.
                    cmd_curseur.Cmd.CommandText = "update stock_article set sa_ref=@sa_ref" +
                                                " where  sa_stock=@sa_stock and sa_art=@sa_art";
                }
                // The parameters are added once, before the loop. @sa_stock starts as DBNull and
                // gets its real value on each pass, so the single command is reused for every
                // stock row.
                cmd_curseur.AjouterParam("@sa_stock",System.DBNull.Value);
                cmd_curseur.AjouterParam("@sa_art",rech_ultraGrid.ActiveRow.Cells["art_id"].Value);
                cmd_curseur.AjouterParam("@sa_ref",ref_id);

                // One statement runs per stock. For example, two rows in the stock table with
                // stk_id 1 and 2 produce two inserts or updates for the same article and ref_id.
                foreach (DataRow stock_row in gestion_commercialeDataSet1.stock.Rows)
                {
                    cmd_curseur.Cmd.Parameters["@sa_stock"].Value = stock_row["stk_id"];
                    cmd_curseur.Cmd.Parameters["@sa_art"].Value = Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value);

                    cmd_curseur.Cmd.ExecuteNonQuery();
                    
                }

             

                // The commit comes only after the loop, so an exception on any stock row rolls
                // back the rows already written.
                cmd_curseur.Trans.Commit();
                cmd_curseur.Cmd.Connection.Close();
            }
            catch (Exception erreur)
            {
                // Trans is null when the failure happened before BeginTransaction, for example
                // while opening the connection or reading the grid. In that case there is nothing
                // to roll back.
                if (cmd_curseur.Trans != null)
                    cmd_curseur.Trans.Rollback();
                cmd_curseur.Cmd.Connection.Close();
                // The error is reported with the current company name and Program.maj rather than
                // rethrown, so the caller never sees the exception.
                ClassErreur.Erreur(erreur.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // returns and the error path.
                cmd_curseur.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Opens FormRecalculRevientCarburantStats, which is not modal, for the article id held in
        /// id_ultraLabel. Any exception raised along the way is reported through ClassErreur
        /// instead of being thrown.
        /// </summary>
        private void RecalculDuPrixDeRevient()
        {
            try
            {

                // When no type is selected, SelectedItem is null and this call throws. The catch
                // then reports it, so the window opens only when a type is chosen.
                type_comboBox.SelectedItem.ToString();

                // An empty label means no article is loaded. Text that is not numeric makes
                // Convert.ToInt32 throw, and the catch reports it.
                if (id_ultraLabel.Text.Length > 0)
                {
                    FormRecalculRevientCarburantStats form_stats = new FormRecalculRevientCarburantStats(Convert.ToInt32(id_ultraLabel.Text));
                    form_stats.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez selectionner un article");
                }

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Saves the article being edited. It copies the controls into a ClassArticle, checks the
        /// fields required by the selected type, then calls article.Enregistrer. On success it runs
        /// the follow-up dialogs and either reloads the form or closes it when it is modal. A
        /// missing required field shows a message, focuses the control and returns without saving.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                // Nothing is saved when Class_parametres._actif is false or Class_params._degrade
                // is true.
                if (Class_parametres._actif == false)
                    return;

                if (Class_params._degrade)
                    return;


                ClassArticle article = new ClassArticle(nvo);
                // The lot elements collected in tab_elem_lots go with the article, so
                // Verifications and Enregistrer see them.
                article.tab_elem_lot = tab_elem_lots;

                // Verifications receives the article by ref and gates the whole save. When it
                // returns false nothing further happens here.
                if (Verifications(ref article))
                {
                    if (type_comboBox.SelectedItem.ToString() == piece_detachee)
                    {
                        int type_piece_id = 0;
                        int[] vehicules_ids = null;

                        // A spare part needs a part type. The SelectedValue read just after this
                        // check is safe to convert only because SelectedItem is not null.
                        if (type_piece_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé. Vous devez sélectionner un type pour la pièce !");
                            type_piece_comboBox1.Focus();
                            return;
                        }

                        type_piece_id = Convert.ToInt32(type_piece_comboBox1.SelectedValue);

                        // Compatible vehicles are required and collected only for a new article.
                        // For an existing one, vehicules_ids stays null when passed to
                        // ChargerPropVeh.
                        if (nvo == true)
                        {
                            if (vehicules_toolStripDropDownButton3.DropDownItems.Count == 0)
                            {
                                MessageBox.Show("Enregistrement annulé. Vous devez sélectionner les vehicules compatibles avec cette pièce !");

                                prop_piece.Show();
                                prop_piece.Activate();

                                return;
                            }

                            // Each menu entry of the vehicles drop-down holds a vehicle id in its
                            // Tag. For example, two entries tagged 7 and 12 give the array {7,
                            // 12}.
                            vehicules_ids = new int[vehicules_toolStripDropDownButton3.DropDownItems.Count];

                            for (int i = 0; i < vehicules_toolStripDropDownButton3.DropDownItems.Count; i++)
                            {
                                vehicules_ids[i] = Convert.ToInt32(vehicules_toolStripDropDownButton3.DropDownItems[i].Tag);
                            }
                        }



                        article.ChargerPropVeh(type_piece_id, vehicules_ids);
                    }


                    // These type checks are independent if blocks compared against the type combo
                    // text. Only the block matching the selected type collects its properties.
                    if (type_comboBox.SelectedItem.ToString() == livre)
                    {
                        int auteur_id = 0;
                        int editeur_id = 0;

                        // The author is checked before the editor. If both are missing, only the
                        // author message appears, and the editor is checked on the next attempt.
                        if (auteur_comboBox2.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un auteur. ");
                            auteur_comboBox2.Focus();
                            return;
                        }
                        auteur_id = Convert.ToInt32(auteur_comboBox2.SelectedValue);
                        if (editeur_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un éditeur. ");
                            editeur_comboBox1.Focus();
                            return;
                        }
                        editeur_id = Convert.ToInt32(editeur_comboBox1.SelectedValue);

                        article.ChargerPropLivre(auteur_id, editeur_id);
                    }

                    // The four tyre properties are checked in order: brand, size, speed index,
                    // then tread pattern. The first one missing stops the save.
                    if (type_comboBox.SelectedItem.ToString() == pneu)
                    {
                        int marque_id = 0;
                        int taille_id = 0;
                        int vitesse_id = 0;
                        int dessin_id = 0;

                        if (pnmarque_comboBox2.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner une marque de pneu.");
                            pnmarque_comboBox2.Focus();
                            return;
                        }
                        marque_id = Convert.ToInt32(pnmarque_comboBox2.SelectedValue);
                        if (pntaille_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner une taille de pneu.");
                            pntaille_comboBox1.Focus();
                            return;
                        }
                        taille_id = Convert.ToInt32(pntaille_comboBox1.SelectedValue);
                        if (pnvitesse_comboBox4.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un indice de vitesse pour le pneu.");
                            pnvitesse_comboBox4.Focus();
                            return;
                        }
                        vitesse_id = Convert.ToInt32(pnvitesse_comboBox4.SelectedValue);
                        if (pndessin_comboBox3.SelectedItem == null)
                        {
                            MessageBox.Show("Enregistrement annulé ! Vous devez sélectionner un dessin pour le pneu.");
                            pndessin_comboBox3.Focus();
                            return;
                        }
                        dessin_id = Convert.ToInt32(pndessin_comboBox3.SelectedValue);
                        article.ChargerPropPneu(marque_id, taille_id, vitesse_id, dessin_id);
                    }

                    // The minimum price is always set. An empty, DBNull, zero or negative value
                    // becomes 0, and for example 12.50 is kept as 12.50.
                    if (prix_mini_ultraMaskedEdit1.Value != null && prix_mini_ultraMaskedEdit1.Value != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value) > 0)
                        {
                            article.prix_mini = Convert.ToDecimal(prix_mini_ultraMaskedEdit1.Value);
                        }
                        else
                            article.prix_mini = 0;

                    }
                    else
                        article.prix_mini = 0;

                    // The minimum coefficient follows the same rule as the minimum price: only a
                    // positive entry is kept, anything else becomes 0.
                    if (coeff_min_ultraMaskedEdit1.Value != null && coeff_min_ultraMaskedEdit1.Value != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value) > 0)
                        {
                            article.coeff_mini = Convert.ToDecimal(coeff_min_ultraMaskedEdit1.Value);
                        }
                        else
                            article.coeff_mini = 0;
                    }
                    else
                        article.coeff_mini = 0;

                    // Unlike the minimum price, the soda tax is assigned only when it is positive.
                    // Otherwise _taxe_soda keeps the value the ClassArticle already holds.
                    if (taxe_soda_ultraMaskedEdit1.Value != null && taxe_soda_ultraMaskedEdit1.Value != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value) > 0)
                        {
                            article._taxe_soda = Convert.ToDecimal(taxe_soda_ultraMaskedEdit1.Value);
                        }
                    }

                    // The second price and the selling price excluding tax are copied whenever
                    // they are present, with no sign check.
                    if (prix_2_ultraMaskedEdit1.Value != null && prix_2_ultraMaskedEdit1.Value != System.DBNull.Value)
                    {
                        article._prix_2 = Convert.ToDecimal(prix_2_ultraMaskedEdit1.Value);
                    }

                    if (puvht_ultraMaskedEdit1.Value != null && puvht_ultraMaskedEdit1.Value != System.DBNull.Value)
                    {
                        article._puvht = Convert.ToDecimal(puvht_ultraMaskedEdit1.Value);
                    }

                    // The furniture eco-contribution is assigned only when it is positive, like
                    // the soda tax.
                    if (ecomeuble_ultraMaskedEdit2.Value != null && ecomeuble_ultraMaskedEdit2.Value != System.DBNull.Value)
                    {
                        if (Convert.ToDecimal(ecomeuble_ultraMaskedEdit2.Value) > 0)
                        {
                            article._eco_mobilier = Convert.ToDecimal(ecomeuble_ultraMaskedEdit2.Value);
                        }
                    }

                    if (a_monter_ultraCheckEditor1.Checked == true)
                        article._a_monter_soi_meme = true;
                    else
                        article._a_monter_soi_meme = false;

                    // Free-text fields are trimmed before saving, so input made only of spaces is
                    // stored as an empty string.
                    article._materiau = materiau_ultraTextEditor1.Text.Trim();

                    article._dimensions = dim_ultraTextEditor1.Text.Trim();

                    article._code_ecomobilier = code_ecomobilier_ultraTextEditor1.Text.Trim();

                    article.mDimApresTransfo = dimAprTransfoultraTextEditor1.Text.Trim();

                    /////////////////Spécific Vetements/////////////////////////

                    if (specifiquecomboBox1.SelectedItem != null)
                    {
                        // Each clothing attribute stores the combo's SelectedValue, or -1 when
                        // nothing is selected.
                        article.mSpecifique = Convert.ToInt32(specifiquecomboBox1.SelectedValue);
                    }
                    else
                        article.mSpecifique = -1;
                    if (procedecomboBox2.SelectedItem != null)
                        article.mProcede = Convert.ToInt32(procedecomboBox2.SelectedValue);
                    else
                        article.mProcede = -1;

                    if (natureFinitioncomboBox3.SelectedItem != null)
                        article.mNatureFinition = Convert.ToInt32(natureFinitioncomboBox3.SelectedValue);
                    else
                        article.mNatureFinition = -1;

                    if (textilecomboBox4.SelectedItem != null)
                        article.mTextile = Convert.ToInt32(textilecomboBox4.SelectedValue);
                    else
                        article.mTextile = -1;

                    if (cuirAnimalcomboBox5.SelectedItem != null)
                        article.mCuirAnimal = Convert.ToInt32(cuirAnimalcomboBox5.SelectedValue);
                    else
                        article.mCuirAnimal = -1;

                    if (cuirEtatSurfacecomboBox6.SelectedItem != null)
                        article.mCuirEtatSurface = Convert.ToInt32(cuirEtatSurfacecomboBox6.SelectedValue);
                    else
                        article.mCuirEtatSurface = -1;

                    if (cuirTypeFinitioncomboBox7.SelectedItem != null)
                        article.mCuirTypeFinition = Convert.ToInt32(cuirTypeFinitioncomboBox7.SelectedValue);
                    else
                        article.mCuirTypeFinition = -1;

                    if (styleCopiecomboBox8.SelectedItem != null)
                        article.mStyleCopie = Convert.ToInt32(styleCopiecomboBox8.SelectedValue);
                    else
                        article.mStyleCopie = -1;

                    if (imitationcomboBox9.SelectedItem != null)
                        article.mImitation = Convert.ToInt32(imitationcomboBox9.SelectedValue);
                    else
                        article.mImitation = -1;

                    ///////////////////////////////////////////////////////////

                    if (marqueComboBox1.SelectedItem != null && marqueComboBox1.Text.Trim().Length > 0)
                        article.marque = Convert.ToInt32(marqueComboBox1.SelectedValue);
                    else
                        article.marque = 0;

                    // Purchase quantity and multiplier are read only when the quantity is greater
                    // than 1. For example, 12 with "/" is accepted, while 1 or a blank field
                    // leaves achatQté and achatMult as ClassArticle set them. Text that is not
                    // numeric throws here and is reported by the catch.
                    if (achatQtéultraMaskedEdit1.Text.Trim().Length > 0 && Convert.ToInt32( achatQtéultraMaskedEdit1.Value) > 1)
                    {
                        article.achatQté = Convert.ToInt32(achatQtéultraMaskedEdit1.Value);

                        if (achatMultcomboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Vous devez sélectionner un multiplicateur");
                            achatMultcomboBox1.Focus();
                            return;
                        }

                        article.achatMult = Convert.ToString(achatMultcomboBox1.SelectedItem);
                        // Only the two operators "/" and "*" are accepted. Any other selected item
                        // cancels the save.
                        if (article.achatMult != "/" && article.achatMult != "*")
                        {
                            MessageBox.Show("Vous devez choisir multiplicateur entre / et * ");
                            achatMultcomboBox1.Focus();
                            return;
                        }

                    }

                    article.url_image = url_image_ultraTextEditor1.Text.Trim();


                    // The supply delay is set only when the field has text, and Convert.ToInt32
                    // reads that text directly.
                    if (duree_appro_jours_ultraMaskedEdit1.Text.Trim().Length > 0)
                        article.duree_approvisionnement_jours = Convert.ToInt32(duree_appro_jours_ultraMaskedEdit1.Text);

                    // Every follow-up step below runs only when ClassArticle.Enregistrer returns
                    // true. After that point, article.art_id is the id the article was saved
                    // under.
                    if (article.Enregistrer() == true)
                    {

                        // A new snack article opens FormRubriqueSnack twice in a row, first with
                        // the third argument true, then false. Each is a modal dialog, so the
                        // second opens only after the first closes.
                        if (this.nvo && this.type_comboBox.SelectedItem != null && this.type_comboBox.SelectedItem.ToString() == snack)
                        {
                            FormRubriqueSnack form = new FormRubriqueSnack(article.art_id, this.libelle_ultraTextEditor.Text, true, false);
                            form.ShowDialog();
                            FormRubriqueSnack form_options = new FormRubriqueSnack(article.art_id, this.libelle_ultraTextEditor.Text, false, false);
                            form_options.ShowDialog();
                        }

                        // This else-if chain runs at most one branch. With the cadencier setting
                        // on, a new article offers the product sheet and an existing one calls
                        // MajUnPrixCadencier, so PrixDim runs only when the setting is off and a
                        // new article has type "d".
                        if (nvo == true && Class_params.cadencier == true)
                        {
                            if (MessageBox.Show("S'il s'agit d'une fiche produit vous devez l'enregistrer \nSinon annulez la saisie", "FICHE PRODUIT ?",
                                MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                            {                              
                                BraleZo.GestionCommerciale.stocks.article.FormFicheProduitCad _fiche_produit = new stocks.article.FormFicheProduitCad(article.art_id);
                                _fiche_produit.ShowDialog();
                            }

                        }
                        else if (Class_params.cadencier == true)
                        {
                            MajUnPrixCadencier();
                        }
                        else if (nvo == true && article.art_type == "d")
                        {
                            PrixDim(article.art_id);
                        }


                        // Reloading the form applies only to the non-modal form. The modal case is
                        // handled after artIdSel is set.
                        if (this.Modal == false)
                        {
                            if (saisie_ref_libre)
                            {
                                Raz(true);
                                if (nvo == true)
                                {
                                    // The label and id come from the saved article object, not
                                    // from the form controls. This holds even though Raz(true)
                                    // runs first.
                                    recherche_ultraTextEditor.Text = article.art_libelle;
                                }
                                SelectionnerArt(article.art_id);
                            }
                            else
                            {
                                if (nvo == true)
                                {
                                    // Without free reference entry, a new article must go through
                                    // the size/colour/family grid. The grid receives the id,
                                    // label, family, purchase price and supplier just saved.
                                    Form_grille_taille_coul_fam _fiche = new Form_grille_taille_coul_fam(article.art_id, article.art_libelle, article.art_famille, famille_comboBox.Text, article.art_pruht, article.fournisseur);

                                    if (_fiche.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        Raz(true);
                                        SelectionnerArt(article.art_id);
                                    }
                                    else
                                    {
                                        // Cancelling the grid removes the article that was just
                                        // saved through article.Supprimer, so a new article never
                                        // remains without its grid.
                                        article.Supprimer();
                                        MessageBox.Show("L'article n'a pas été enregistré ");
                                    }
                                }
                                else
                                {
                                    Raz(true);
                                    SelectionnerArt(article.art_id);
                                }
                            }

                        }

                        // artIdSel gets the saved id even when the grid was cancelled and the
                        // article removed.
                        artIdSel = article.art_id;

                        // In modal use, setting DialogResult to OK closes the form and tells the
                        // caller that the save succeeded.
                        if (this.Modal == true)
                        {
                            Raz(true);
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }

                    }
                }

            }
            catch (Exception erreur)

            {
                // Any exception, including a failed conversion of a field or an error inside the
                // save, is reported with the company name and Program.maj, and the form stays
                // open.
                ClassErreur.Erreur(erreur.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
