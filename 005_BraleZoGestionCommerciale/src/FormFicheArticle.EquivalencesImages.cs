/*
 * Holds the article form's helper routines that read and write the article's family, pack
 * contents, control date, per-agency prices, equivalence links and images, plus its label printing
 * and reference search. Each write opens its own ClassBD connection, and the multi-statement
 * writes run inside one transaction; errors are passed to ClassErreur.Erreur instead of being
 * rethrown, so the form stays open. The methods share form state: the nvo flag for an unsaved
 * article, the article id shown in id_ultraLabel or held in article.art_id, and tab_elem_lots for
 * pack contents. Equivalence edits call ChargerEquivalence after reloading dataSet1.equivalence,
 * and ChargerEquivalence walks that table recursively through ChercherDest and ChercherOrig to
 * fill the grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;
using BraleZo.Printings;
using System.Data.OleDb;
using System.Management;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BraleZo.GestionCommerciale.stocks;
using System.Linq;
using BraleZo.GestionCommerciale.stocks.article.ampoule;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        /// <summary>
        /// Saves the family straight to the database for the article whose id is in id_ultraLabel.
        /// An empty label, as for an unsaved article, runs no statement, but the finally block
        /// still closes the connection. AfficheElemsLot calls this when a pack's first element has
        /// a different family.
        /// </summary>
        private void ModifierFamille(int fam)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The connection is opened only inside this test, because nothing is written when
                // there is no article id yet.
                if (id_ultraLabel.Text.Trim().Length > 0)
                {
                    bd.AjouterParam("@fam", fam);
                    bd.AjouterParam("@art", Convert.ToInt32(id_ultraLabel.Text));
                    bd.Cmd.CommandText = "update article set art_famille=@fam where art_id=@art";
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // The error is logged with the current company name and Program.maj, and it is not
                // rethrown, so the caller carries on as if the update had run.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Opens the lot editor and then copies its cost, price and element list onto this form.
        /// The dialog appears for a new article or when mmodif is set, and also when a saved
        /// article has no stored elements. The method then rebuilds the pack grid and shows
        /// pack_panel.
        /// </summary>
        private void AfficheElemsLot(bool mmodif, bool recette)
        {
            try
            {
                Form_lot form_lot = null;
                if (nvo)
                {
                    // A new article has no id yet, so 0 is passed to Form_lot.
                    form_lot = new Form_lot(0, type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                }
                else
                {
                    form_lot = new Form_lot(Convert.ToInt32(id_ultraLabel.Text), type_comboBox.SelectedItem.ToString(), libelle_ultraTextEditor.Text);
                    // A saved article with no stored elements is forced into edit mode so that its
                    // composition can be entered.
                    if (form_lot.tab_elem_lot == null) { mmodif = true; }
                }
                if ((nvo) || (mmodif))
                {
                    if (form_lot.ShowDialog() == DialogResult.OK)
                    {
                        if (form_lot.tab_elem_lot == null)
                        {
                            MessageBox.Show("La liste de lots est nulle !");
                        }
                        else
                        {
                            // tab_elem_lots is replaced only when the user clicks OK and the list
                            // is non-null. Cancelling keeps the previous list.
                            tab_elem_lots = form_lot.tab_elem_lot;
                        }
                    }
                    else
                    {
                        MessageBox.Show("saisie lot annulée");
                    }
                }
                else
                {
                    // In read-only mode the stored list is taken as it is, and it may be null. The
                    // null case is reported further down.
                    tab_elem_lots = form_lot.tab_elem_lot;
                }
                if (type_comboBox.SelectedItem.ToString() == pack)
                {
                    if (tab_elem_lots == null)
                    {
                        MessageBox.Show("Pas d'élements ! Veuillez saisir le pack !");
                    }
                    else
                    {
                        // For a pack, the first element decides the family. When that family
                        // differs from the combo box, it is saved at once through ModifierFamille
                        // and then shown in the combo. If tab_elem_lots[0] is null, this throws
                        // and the outer catch logs it.
                        if (famille_comboBox.SelectedValue != null&& Convert.ToInt32(famille_comboBox.SelectedValue) != tab_elem_lots[0]._famille) { ModifierFamille(tab_elem_lots[0]._famille); }
                        famille_comboBox.SelectedValue = tab_elem_lots[0]._famille;
                        // Reads the first element's art_tva from the cached article table, then
                        // selects the TVA row with that id and takes its tva_id. A missing article
                        // row or TVA row makes Select return an empty array, so [0] throws and the
                        // error is only logged.
                        code_tva_comboBox.SelectedValue = Convert.ToInt32(Class_params.data.gestion_comm1.TVA.Select("tva_id="+Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[0]._art.ToString())[0]["art_tva"].ToString())[0]["tva_id"]);
                    }
                }
                // Cost and TTC price are read from the lot form even when its dialog was cancelled
                // or never shown.
                decimal pua = form_lot.revient;
                decimal pttc = form_lot.prix_ttc;
                // The same cost value fills the purchase price field and the cost and PUMP labels.
                puaht_ultraMaskedEdit.Text = pua.ToString();
                prix_revient_ultraLabel23.Text = pua.ToString();
                pump_ultraLabel.Text = pua.ToString();
                // The selling price, capacity and unit are prefilled only for a new article, so an
                // existing article keeps its own values.
                if (nvo)
                {
                    puvttc_ultraMaskedEdit.Text = pttc.ToString("N", CultureInfo.CurrentCulture);
                    if (type_comboBox.SelectedItem.ToString() == pack)
                    {
                        // A pack's capacity is the first element's quantity, and its unit is set
                        // to "U".
                        capa_ultraMaskedEdit.Value = form_lot.tab_elem_lot[0]._qte;
                        unite_comboBox.SelectedValue = "U";
                    }
                }
                // The grid is cleared and rebuilt on every call, so it always mirrors the current
                // tab_elem_lots.
                ultraDataSource2.Rows.Clear();
                if(tab_elem_lots != null)
                {
                    for (int i = 0; i < tab_elem_lots.Length; i++)
                    {
                        // A grid row is added even for a null element, so the grid has as many
                        // rows as the array; a null element leaves its row blank.
                        ultraDataSource2.Rows.Add();
                        if (tab_elem_lots[i] != null)
                        {
                            System.Data.DataRow row = Class_params.data.gestion_comm1.article.Select("art_id=" + tab_elem_lots[i]._art.ToString())[0];
                            string libprod = row["art_libelle"].ToString();
                            // The capacity, unit and packaging are appended only when a unit is
                            // set. For example, label "Eau", capacity 1.5, unit "L" and a
                            // conditionnement row whose cond_libelle is "Pack" give "Eau 1.5 L
                            // Pack".
                            if (row["art_unite"].ToString().Trim() != "")
                            {
                                libprod += " " + row["art_capacite"].ToString() + " " + row["art_unite"].ToString();
                                if (row["art_conditionnement"].ToString().Trim() != "")
                                {
                                    libprod += " " + Class_params.data.gestion_comm1.conditionnement.Select("cond_id=" + row["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                }
                            }
                            // Rows.Count - 1 addresses the row added just above.
                            ultraDataSource2.Rows[ultraDataSource2.Rows.Count - 1]["Article"] = libprod;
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
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " "  + Program.maj);

            }
        }

        /// <summary>
        /// Opens the ampoule properties form without blocking, as an MDI child when this form is
        /// one. An empty id makes Convert.ToInt32 throw, and that is only logged.
        /// </summary>
        private void PropAmpoule()
        {
            try
            {
                BraleZo.GestionCommerciale.stocks.article.ampoule.FormPropAmpoule fpa = new BraleZo.GestionCommerciale.stocks.article.ampoule.FormPropAmpoule(Convert.ToInt32(id_ultraLabel.Text), libelle_ultraTextEditor.Text);
                if (MdiParent != null) fpa.MdiParent = MdiParent;
                fpa.Show();
                fpa.Activate();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Sets today's date as the control date on every stock_article row of the article and
        /// marks the article active ('O'). Both updates run in one transaction. With an empty id
        /// the transaction commits with no statement, and the confirmation message is still shown.
        /// </summary>
        private void ValiderArt()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // The transaction is attached to the command before ChargerUtilCour, so every
                // statement using bd.Cmd runs inside it.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                if(id_ultraLabel.Text.Trim()!="")
                {
                    bd.Cmd.CommandText = " update stock_article set sa_date_control=@date where sa_art=@id";
                    bd.AjouterParam("@date", DateTime.Today);
                    bd.AjouterParam("@id", Convert.ToInt32(id_ultraLabel.Text));
                    bd.Cmd.ExecuteNonQuery();
                    // The second statement reuses the @id parameter already added; @date stays in
                    // the collection but this statement does not reference it.
                    bd.Cmd.CommandText = "update article set art_actif='O' where art_id=@id";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Date de controle mise à jour.");
            }
            catch (System.Data.Common.DbException exbd)
            {
                // Only database exceptions roll back here. Any other exception is just logged, and
                // the finally block closes the connection.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(exbd.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the agency prices of article.art_id into dataSet2.prix_vente_agence. The group box
        /// is hidden when there are none; this method never sets it visible again.
        /// </summary>
        private void RemplirPrixAgence()
        {
            try
            {
                prix_vente_agenceTableAdapter.FillBy_art(dataSet2.prix_vente_agence, article.art_id);
                if (dataSet2.prix_vente_agence.Rows.Count == 0)
                    pva_ultraGroupBox4.Visible = false;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lists every article linked to art_id directly or through a chain of equivalence rows,
        /// whatever the direction of each link. For example, with rows 1→2, 3→2 and 4→1 and a start
        /// of 1, the search collects 2, 1, 3 and 4, and the grid shows 2, 3 and 4.
        /// </summary>
        private void ChargerEquivalence(int art_id)
        {
            try
            {
                //tableau de clé id,éléments art_libelle  
                System.Collections.Hashtable tab = new System.Collections.Hashtable();
                // Both directions are searched because a link may be stored with the article as
                // either orig_id or dest_id.
                ChercherDest(art_id, ref tab);
                ChercherOrig(art_id, ref tab);
                // Rows are removed one at a time from the top until none remain; false turns off
                // the delete confirmation prompt.
                while (equiv_ultraGrid1.Rows.Count > 0)
                {
                    equiv_ultraGrid1.Rows[0].Delete(false);
                }
                foreach (string id in tab.Keys)
                {
                    // The walk comes back to the starting article through its own links, so it is
                    // skipped here.
                    if (Convert.ToInt32(id) != art_id)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridRow newrow = equiv_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        newrow.Cells["art_id"].Value = id;
                        newrow.Cells["art_libelle"].Value = tab[id];
                        // The code shown is the first ref_article row for that id. An article with
                        // no reference makes [0] throw, which stops the rest of the grid from
                        // filling and is only logged.
                        newrow.Cells["code"].Value = gestion_commercialeDataSet1.ref_article.Select("ra_art=" + id)[0]["ra_ref"];
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Adds each destination of art_id with its label, then searches from that article in both
        /// directions. The ContainsKey test keeps a cycle such as 1→2→1 from recursing forever,
        /// because an id is expanded only the first time it is added.
        /// </summary>
        private void ChercherDest(int art_id, ref System.Collections.Hashtable tab)
        {
            try
            {
                // art_id is an int, so the filter expression is always a plain number comparison.
                DataRow[] row = dataSet1.equivalence.Select("orig_id=" + art_id.ToString());
                foreach (DataRow r in row)
                {
                    if (!tab.ContainsKey(r["dest_id"].ToString()))
                    {
                        tab.Add(r["dest_id"].ToString(), r["dest_libelle"].ToString());
                        ChercherOrig(Convert.ToInt32(r["dest_id"]), ref tab);
                        ChercherDest(Convert.ToInt32(r["dest_id"]), ref tab);
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// This mirrors ChercherDest for rows where art_id is the destination, adding their
        /// origins. The two methods call each other, so together they reach every article connected
        /// to the start.
        /// </summary>
        private void ChercherOrig(int art_id, ref System.Collections.Hashtable tab)
        {
            try
            {
                DataRow[] row = dataSet1.equivalence.Select("dest_id=" + art_id.ToString());
                foreach (DataRow r in row)
                {
                    if (!tab.ContainsKey(r["orig_id"].ToString()))
                    {
                        tab.Add(r["orig_id"].ToString(), r["orig_libelle"].ToString());
                        ChercherOrig(Convert.ToInt32(r["orig_id"]), ref tab);
                        ChercherDest(Convert.ToInt32(r["orig_id"]), ref tab);
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick an article in the search dialog rechl, preloaded with the typed text,
        /// and links it to the current article. For an unsaved article only a message is shown and
        /// nothing is stored.
        /// </summary>
        private void NvoEquiv()
        {
            try
            {
                rechl.laisse_affiche = true;
                rechl.RechercherArticle(equiv_ultraTextEditor1.Text);
                if (rechl.ShowDialog() == DialogResult.OK)
                {
                    int id = rechl.art_id;
                    //vérification si déjà existant
                    if (nvo)
                        MessageBox.Show("equivalence a faire pour nouvel article\n "+
                            "En attendant , enregistrer l'article puis ajouter les équivalences");
                    else
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            ClassBD.ChargerUtilCour(bd, Class_user._id);
                            bd.AjouterParam("@art", article.art_id);
                            bd.AjouterParam("@eq", id);
                            // The insert runs only when the pair is absent in both directions, so
                            // a link is stored at most once. For example, if (5, 9) exists, adding
                            // 9 from article 5 or 5 from article 9 inserts nothing.
                            bd.Cmd.CommandText = "if not exists (select pe_art from piece_equiv " +
                                " where pe_art=@art and pe_equiv=@eq) " +
                                " and not exists (select pe_art from piece_equiv " +
                                " where pe_art=@eq and pe_equiv=@art) " +
                                " insert into piece_equiv (pe_art,pe_equiv) " +
                                " values (@art,@eq) ";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            equiv_ultraTextEditor1.Text = "";
                            // The whole equivalence table is reloaded before the grid is rebuilt,
                            // so the new link appears together with any links it now chains to.
                            equivalenceTableAdapter.Fill(dataSet1.equivalence);
                            ChargerEquivalence(article.art_id);
                        }
                        catch (System.Data.Common.DbException exbd)
                        {
                            // Rollback is attempted only while the transaction still has a
                            // connection.
                            if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            ClassErreur.Erreur(exbd.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception ex)
                        {
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Removes the direct link between the current article and the selected grid row, in either
        /// stored direction, after a yes/no confirmation. An article shown only through a chain,
        /// such as 3 reached through 2, has no direct row with the current article, so the delete
        /// affects nothing and it stays listed.
        /// </summary>
        private void SupprimerEquiv()
        {
            try
            {
                // The confirmation shows the selected row's code and label, and the delete runs
                // only when the active row is selected and the user answers Yes.
                if (equiv_ultraGrid1.ActiveRow.Selected && MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le code :" + equiv_ultraGrid1.ActiveRow.Cells["code"].Value.ToString() + " des équivalences ?", "SUPPRESSION " + equiv_ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        bd.AjouterParam("@art", article.art_id);
                        bd.AjouterParam("@eq", Convert.ToInt32(equiv_ultraGrid1.ActiveRow.Cells["art_id"].Value));
                        bd.Cmd.CommandText = "delete from piece_equiv where (pe_art=@art and pe_equiv=@eq) " +
                            " or (pe_art=@eq and pe_equiv=@art)";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        equiv_ultraTextEditor1.Text = "";
                        equivalenceTableAdapter.Fill(dataSet1.equivalence);
                        ChargerEquivalence(article.art_id);
                    }
                    catch (System.Data.Common.DbException exbd)
                    {
                        if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(exbd.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fills dataSet1.prix_mini through a new table adapter on every call.
        /// </summary>
        private void ChargerPrixMini()
        {
            try
            {
                BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter tac = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter();
                tac.Fill(dataSet1.prix_mini);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }       

        /// <summary>
        /// Replaces all agency prices of the article with the prices now in the grid. It deletes
        /// them all, then inserts one row per agency that has a price, in a single transaction.
        /// Returns true after commit and false on any exception.
        /// </summary>
        private bool EnregistrerPva()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                foreach (UltraGridRow row in pva_ultraGrid1.Rows)
                {
                    // Typed text is turned into a decimal after replacing "." with ",". For
                    // example, under a culture that uses a decimal comma, "12.50" becomes "12,50"
                    // and then 12.50.
                    if (row.Cells["pva_prix"].Text.Trim() != "")
                        row.Cells["pva_prix"].Value = Convert.ToDecimal(row.Cells["pva_prix"].Text.Replace(".", ","));

                }
                // UpdateData commits pending cell edits before the rows are read for insertion.
                pva_ultraGrid1.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@art", article.art_id);                
                bd.Cmd.CommandText = "delete from prix_vente_agence where pva_art=@art";                
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into prix_vente_agence (pva_art,pva_prix,pva_agence) " +
                    " values (@art,@prix,@agence)";
                // Both parameters are added once with DBNull and then reassigned for each row, so
                // the same insert command is reused.
                bd.AjouterParam("@prix", DBNull.Value);
                bd.AjouterParam("@agence", DBNull.Value);
                foreach (UltraGridRow row in pva_ultraGrid1.Rows)
                {

                    // Rows without a price are skipped, so clearing a price removes that agency's
                    // row after the delete above.
                    if (row.Cells["pva_prix"].Value != null && row.Cells["pva_prix"].Value!= DBNull.Value)
                    {
                        bd.Cmd.Parameters["@prix"].Value = Convert.ToDecimal(row.Cells["pva_prix"].Value);
                        bd.Cmd.Parameters["@agence"].Value = Convert.ToInt32(row.Cells["ag_id"].Value);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }


                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement des prix agence effectué avec succès");
                // Reloads the saved prices from the database into dataSet2.
                RemplirPrixAgence();
                return true;
            }
            catch (System.Data.Common.DbException exbd)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(exbd.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Opens a label printing form and does nothing when Class_parametres._actif is false. For
        /// a "vetement" company, answering No opens the single-code form and Yes opens the colour
        /// and size form. Both pass the article only when arti is above 0; otherwise the
        /// constructor without parameters is used.
        /// </summary>
        private void ImprEtiq(int arti)
        {
            try
            {
                if (!Class_parametres._actif) return;
                if (Class_societe._type_societe == "vetement")
                {
                    if (MessageBox.Show("Voulez imprimer le détail COULEUR+TAILLE ?", "DETAIL", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        if (arti > 0)
                        { 
                            BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquette_vetement_code_unique fpa = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquette_vetement_code_unique(arti);
                            fpa.Show();
                            fpa.BringToFront();
                        }
                        else
                        {
                            BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquette_vetement_code_unique fpa = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquette_vetement_code_unique();
                            fpa.Show();
                            fpa.BringToFront();
                        }
                    }
                    else
                    {
                        if (arti > 0)
                        {
                            BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquettes_vetements fpa = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquettes_vetements(arti);
                            fpa.Show();
                            fpa.BringToFront();
                        }
                        else
                        {
                            BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquettes_vetements fpa = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquettes_vetements();
                            fpa.Show();
                            fpa.BringToFront();
                        }
                    }

                }
                else
                {
                    // For other company types, arti is passed as it is, including 0 or a negative
                    // value.
                    BraleZo.GestionCommerciale.stocks.Form_edit_etiquettes_impr fpa = new BraleZo.GestionCommerciale.stocks.Form_edit_etiquettes_impr(arti);
                    fpa.Show();
                    fpa.BringToFront();
                }

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens the promotions form as a modal dialog, only when Class_parametres._actif is true.
        /// </summary>
        private void Promos()
        {
            try
            {
                if (!Class_parametres._actif) return;
                Form_promos fpa = new Form_promos();
                fpa.ShowDialog();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds an image row holding the article id, the chosen file path and the file's bytes from
        /// ClassOutils.ImageToBinary. It then writes image_article to the database at once through
        /// the table adapter. An empty id_ultraLabel makes Convert.ToInt32 throw after the row has
        /// been added, and the error is only logged.
        /// </summary>
        private void AjouterImage()
        {
            try
            {
                if (!Class_parametres._actif) return;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridRow row = image_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    row.Cells["ia_art"].Value = Convert.ToInt32(id_ultraLabel.Text);
                    row.Cells["ia_path"].Value = openFileDialog1.FileName;
                    row.Cells["ia_image"].Value = ClassOutils.ImageToBinary(openFileDialog1.FileName);
                    image_ultraGrid1.UpdateData();
                    image_articleTableAdapter.Update(dataSet_stock.image_article);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes nothing by itself. It commits the grid's pending changes, such as rows already
        /// deleted there, and saves every pending change in image_article through the adapter, so
        /// it must run after the row is removed in the grid.
        /// </summary>
        private void SupprimerImage()
        {
            try
            {
                image_ultraGrid1.UpdateData();
                image_articleTableAdapter.Update(dataSet_stock.image_article);

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the sales detail form for the article only when it has an id. The MDI parent is
        /// set only while the new form is not already disposed.
        /// </summary>
        private void DetailVentes()
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    BraleZo.GestionCommerciale.stocks.article.Form_detail_vente_produit_periode fpa = new BraleZo.GestionCommerciale.stocks.article.Form_detail_vente_produit_periode(Convert.ToInt32(id_ultraLabel.Text));
                    if (!fpa.IsDisposed && MdiParent!=null)  fpa.MdiParent = MdiParent;
                    fpa.Show();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the photo form with the given caption and image bytes; a blank caption opens
        /// nothing.
        /// </summary>
        private void Image(string text, byte[] image)
        {
            try
            {
                if (text.Trim() != "")
                {
                    BraleZo.GestionCommerciale.stocks.article.Form_photo_article fpa = new BraleZo.GestionCommerciale.stocks.article.Form_photo_article(text, image);
                    fpa.Show();
                    fpa.BringToFront();
                    fpa.Activate();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Filters the article grid by reference. With the checkbox ticked the reference must match
        /// exactly; unticked, it must contain at least 3 characters and may match anywhere in
        /// ra_ref. More than 50 matches leave the current filter as it is. With no match,
        /// ChercherDilicom is tried, and a message appears only when it returns false.
        /// </summary>
        private void ChercherRef()
        {
            try
            {
                string ref_texte = rech_ref_ultraTextEditor.Text.Trim();
                // A 13-character reference starting with one of the listed pairs keeps its first 7
                // characters and gets "999999" in place of the rest. For example, "2612345678901"
                // becomes "2612345999999". The change is written back into the text box, so the
                // search below uses it.
                if (ref_texte.Length == 13)
                {
                    if (ref_texte.StartsWith("02") || ref_texte.StartsWith("26") || ref_texte.StartsWith("24") || ref_texte.StartsWith("22") || ref_texte.StartsWith("28") || ref_texte.StartsWith("29") || ref_texte.StartsWith("27") || ref_texte.StartsWith("23") || ref_texte.StartsWith("21") || ref_texte.StartsWith("25"))
                    {
                        rech_ref_ultraTextEditor.Text = ref_texte.Substring(0, 7) + "999999";
                    }
                }
                if (ref_ent_ultraCheckEditor1.Checked)
                {
                    // Single quotes are doubled so the typed text stays inside the quoted string
                    // literal of the DataTable.Select expression.
                    DataRow[] rows = gestion_commercialeDataSet1.ref_article.Select("ra_ref = '" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    if (rows.Length != 0)
                    {
                        if (rows.Length > 50)
                        {
                            MessageBox.Show("Trop de références trouvées veuillez rajouter des caracteres!");
                        }
                        else
                        {
                            string fil = "";
                            foreach (DataRow dw in rows)
                            {
                                if (fil.Trim() != "")
                                {
                                    fil += " or ";
                                }
                                // The filter chains one test per matching reference. For example,
                                // references for articles 12 and 40 give "art_id=12 or art_id=40".
                                fil += "art_id=" + dw["ra_art"].ToString();
                            }
                            articleBindingSource.Filter = fil;
                            if (rech_ultraGrid.Rows.Count > 0)
                            {
                                // The first filtered row becomes active and selected and is
                                // scrolled to the top of the grid.
                                rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                rech_ultraGrid.ActiveRow.Selected = true;
                                rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                            }
                        }
                    }
                    else
                    {
                        if (!ChercherDilicom(rech_ref_ultraTextEditor.Text.Trim()))
                        {
                            MessageBox.Show("Aucun article dont la référence est  " + rech_ref_ultraTextEditor.Text);
                        }
                    }
                }
                else
                {
                    // At least 3 characters are needed, so two or fewer show a warning and clear
                    // the filter, which shows every article again.
                    if (rech_ref_ultraTextEditor.Text.Trim().Length > 2)
                    {
                        // The pattern has % on both sides, so it matches the text anywhere in the
                        // reference, not only at its start.
                        DataRow[] rows = gestion_commercialeDataSet1.ref_article.Select("ra_ref like '%" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'");
                        if (rows.Length != 0)
                        {
                            if (rows.Length > 50)
                            {
                                MessageBox.Show("Trop de références trouvées veuillez rajouter des caracteres!");
                            }
                            else
                            {
                                string fil = "";
                                foreach (DataRow dw in rows)
                                {
                                    if (fil.Trim() != "")
                                    {
                                        fil += " or ";
                                    }
                                    fil += "art_id=" + dw["ra_art"].ToString();
                                }
                                articleBindingSource.Filter = fil;
                                if (rech_ultraGrid.Rows.Count > 0)
                                {
                                    rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                    rech_ultraGrid.ActiveRow.Selected = true;
                                    rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                                }
                            }
                        }
                        else
                        {
                            if (!ChercherDilicom(rech_ref_ultraTextEditor.Text.Trim()))
                            {
                                MessageBox.Show("Aucun article dont la référence commence par  " + rech_ref_ultraTextEditor.Text);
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
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
