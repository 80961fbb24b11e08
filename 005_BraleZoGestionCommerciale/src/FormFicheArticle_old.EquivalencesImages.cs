/*
 * Helper routines for the article form: marking an article as checked, agency prices,
 * equivalences, minimum prices, label printing, promotions, images, a quick sales detail and
 * reference search. Most database writes create a fresh ClassBD per call, open its connection,
 * begin a transaction, attach it to the command, call ChargerUtilCour, run parameterized SQL and
 * commit, rolling back on a DbException. Every method catches its exceptions and reports them
 * through ClassErreur.Erreur rather than throwing. Equivalences are read from the in-memory
 * dataSet1.equivalence table, walked in both directions to collect every linked article, and
 * reloaded after each insert or delete. Reference search filters articleBindingSource from
 * ref_article rows and falls back to ChercherDilicom, which can prefill a new book article from
 * the dilicom_livres table.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.RecupErreur;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle_old: Form
    {


        /// <summary>
        /// Marks the displayed article as checked. It sets today's control date on its
        /// stock_article rows and sets art_actif to 'O', both in one transaction, so either both
        /// updates persist or neither does. Nothing is updated when id_ultraLabel is blank, but the
        /// confirmation message is still shown.
        /// </summary>
        private void ValiderArt()
        {
            ClassBD blc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                blc.Cmd.Connection.Open();
                blc.Trans = blc.Cmd.Connection.BeginTransaction();
                // The command must carry the transaction explicitly, because ADO.NET providers
                // such as SqlClient refuse to execute a command on a connection that has a pending
                // local transaction unless the command's Transaction is set.
                blc.Cmd.Transaction = blc.Trans;
                // ChargerUtilCour is called only once the transaction is attached to blc.Cmd, so
                // any command it issues through blc takes part in the same transaction.
                ClassBD.ChargerUtilCour(blc, BraleZo.Utilisateur.Class_user._id);
                if (id_ultraLabel.Text.Trim() != "")
                {
                    blc.Cmd.CommandText = " update stock_article set sa_date_control=@date where sa_art=@id";
                    blc.AjouterParam("@date", DateTime.Today);
                    // The @id parameter stays on the command and is reused by the second update
                    // below. @date also stays attached but is not referenced there.
                    blc.AjouterParam("@id", Convert.ToInt32(id_ultraLabel.Text));
                    blc.Cmd.ExecuteNonQuery();

                    blc.Cmd.CommandText = "update article set art_actif='O' where art_id=@id";
                    blc.Cmd.ExecuteNonQuery();
                }

                blc.Trans.Commit();
                blc.Cmd.Connection.Close();

                MessageBox.Show("Date de controle mise à jour.");

            }

            catch (DbException ex)
            {
                // Gérer l'exception.
                if (blc.Trans != null && blc.Trans.Connection != null) blc.Trans.Rollback();
                // The rollback just above runs only while the transaction is still pending.
                // ADO.NET sets a transaction's Connection to null once it is committed or rolled
                // back, so an error raised after Commit does not try to complete it a second time.
                blc.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {
                // Close is repeated in finally so that the connection is also released when a
                // non-database exception is caught. Closing an already closed connection does
                // nothing.
                blc.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the agency selling prices of the current article into dataSet2.prix_vente_agence
        /// and hides the agency price group box when the article has none. EnregistrerPva calls it
        /// again after a save.
        /// </summary>
        private void RemplirPrixAgence()
        {
            try
            {
                prix_vente_agenceTableAdapter.FillBy_art(dataSet2.prix_vente_agence, article.art_id);
                if (dataSet2.prix_vente_agence.Rows.Count == 0)
                    pva_ultraGroupBox4.Visible = false;
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        #region MODIF  EQUIVALENCE

        /// <summary>
        /// Rebuilds equiv_ultraGrid1 with every article linked to art_id through any chain of
        /// equivalences, whichever direction each link was stored in. Example: with links A→B and
        /// C→B and a start at A, ChercherDest finds B, then ChercherOrig(B) finds A and C, so the
        /// grid lists B and C.
        /// </summary>
        private void ChargerEquivalence(int art_id)
        {
            try
            {
                // tab maps an article id, as a string, to its label. It is shared by all the
                // recursive calls, and its keys act as the visited set that stops the recursion on
                // cycles.
                Hashtable tab = new Hashtable();
                ChercherDest(art_id, ref tab);
                ChercherOrig(art_id, ref tab);
                // Rows are deleted one at a time from the front until the grid is empty.
                // Delete(false) removes each row without a confirmation prompt.
                while (equiv_ultraGrid1.Rows.Count > 0)
                    equiv_ultraGrid1.Rows[0].Delete(false);
                foreach (string cle in tab.Keys)
                {
                    // The start article can itself end up in tab when a chain leads back to it;
                    // for example, B's origins include A. It is therefore skipped here.
                    if ((Convert.ToInt32(cle) != art_id))
                    {
                        UltraGridRow newrow = equiv_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        newrow.Cells["art_id"].Value = cle;
                        newrow.Cells["art_libelle"].Value = tab[cle];
                        // The displayed code is taken from the first ref_article row of that
                        // article. If the article has none, the indexing throws, the catch reports
                        // it, and the remaining equivalences are not added.
                        newrow.Cells["code"].Value = gestion_commercialeDataSet1.ref_article.Select("ra_art=" + cle)[0]["ra_ref"];
                    }
                }

            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Follows the links whose origin is art_id and adds each unseen destination with its label
        /// to tab, then explores both directions from that destination. Together with ChercherOrig,
        /// this is a depth-first walk over the equivalence table treated as undirected.
        /// </summary>
        private void ChercherDest(int art_id, ref Hashtable tab)
        {
            try
            {
                foreach (DataRow dr in dataSet1.equivalence.Select("orig_id=" + art_id.ToString()))
                {
                    // Only ids not yet in tab are added and recursed into. Without this check, a
                    // pair stored both ways, or any cycle, would recurse without end.
                    if (!tab.ContainsKey(dr["dest_id"].ToString()))
                    {
                        tab.Add(dr["dest_id"].ToString(), dr["dest_libelle"].ToString());
                        ChercherOrig(Convert.ToInt32(dr["dest_id"]), ref tab);
                        ChercherDest(Convert.ToInt32(dr["dest_id"]), ref tab);
                    }
                }
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Mirror of ChercherDest: it follows the links whose destination is art_id and adds each
        /// unseen origin with its label, then explores both directions from that origin.
        /// </summary>
        private void ChercherOrig(int art_id, ref Hashtable tab)
        {
            try
            {
                foreach (DataRow dr in dataSet1.equivalence.Select("dest_id=" + art_id.ToString()))
                {
                    if (!tab.ContainsKey(dr["orig_id"].ToString()))
                    {
                        tab.Add(dr["orig_id"].ToString(), dr["orig_libelle"].ToString());
                        ChercherOrig(Convert.ToInt32(dr["orig_id"]), ref tab);
                        ChercherDest(Convert.ToInt32(dr["orig_id"]), ref tab);
                    }
                }
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Lets the user pick an article in the search dialog rechl, pre-searched with the text
        /// typed in equiv_ultraTextEditor1, and links the picked article to the current one. When
        /// nvo is set, only a message is shown and nothing is written.
        /// </summary>
        private void NvoEquiv()
        {
            try
            {
                rechl.RechercherArticle(equiv_ultraTextEditor1.Text);
                if (rechl.ShowDialog() == DialogResult.OK)
                {
                    // art_court holds the id of the article picked in the dialog.
                    int art_court = rechl.art_id;
                    if (nvo)
                        MessageBox.Show("equivalence a faire pour nouvel article\n En attendant , enregistrer l'article puis ajouter les équivalences");
                    else
                    {
                        ClassBD blc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            blc.Cmd.Connection.Open();
                            blc.Trans = blc.Cmd.Connection.BeginTransaction();
                            blc.Cmd.Transaction = blc.Trans;
                            ClassBD.ChargerUtilCour(blc, BraleZo.Utilisateur.Class_user._id);
                            blc.AjouterParam("@art", article.art_id);
                            blc.AjouterParam("@eq", art_court);
                            // The pair is inserted only if it is absent in both orders, so
                            // piece_equiv holds at most one row for a pair. Example: with (12,34)
                            // already stored, linking 34 from article 12, or 12 from article 34,
                            // inserts nothing.
                            blc.Cmd.CommandText = "if not exists (select pe_art from piece_equiv  where pe_art=@art and pe_equiv=@eq)  and not exists (select pe_art from piece_equiv  where pe_art=@eq and pe_equiv=@art)  insert into piece_equiv (pe_art,pe_equiv)  values (@art,@eq) ";
                            blc.Cmd.ExecuteNonQuery();
                            blc.Trans.Commit();
                            blc.Cmd.Connection.Close();
                            equiv_ultraTextEditor1.Text = "";
                            // The in-memory equivalence table is refilled from the database before
                            // the grid is rebuilt, because ChercherDest and ChercherOrig read only
                            // dataSet1.equivalence.
                            equivalenceTableAdapter.Fill(dataSet1.equivalence);
                            ChargerEquivalence(article.art_id);
                        }
                        catch (DbException ex)
                        {
                            // Gérer l'exception.
                            if (blc.Trans != null && blc.Trans.Connection != null) blc.Trans.Rollback();
                            blc.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                        }
                        catch (Exception ex)
                        {
                            // Gérer l'exception.
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                        }
                        finally
                        {
                            blc.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Removes the link between the current article and the selected grid row. It first asks a
        /// Yes/No confirmation whose text shows that row's code and label.
        /// </summary>
        private void SupprimerEquiv()
        {
            try
            {
                if (equiv_ultraGrid1.ActiveRow.Selected == true)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le code :" + equiv_ultraGrid1.ActiveRow.Cells["code"].Value.ToString() + " des équivalences ?", "SUPPRESSION " + equiv_ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ClassBD blc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            blc.Cmd.Connection.Open();
                            blc.Trans = blc.Cmd.Connection.BeginTransaction();
                            blc.Cmd.Transaction = blc.Trans;
                            ClassBD.ChargerUtilCour(blc, BraleZo.Utilisateur.Class_user._id);
                            blc.AjouterParam("@art", article.art_id);
                            blc.AjouterParam("@eq", Convert.ToInt32(equiv_ultraGrid1.ActiveRow.Cells["art_id"].Value));
                            // Both orders are deleted because NvoEquiv stores a pair in whichever
                            // order it was created.
                            blc.Cmd.CommandText = "delete from piece_equiv where (pe_art=@art and pe_equiv=@eq)  or (pe_art=@eq and pe_equiv=@art)";
                            blc.Cmd.ExecuteNonQuery();
                            blc.Trans.Commit();
                            blc.Cmd.Connection.Close();
                            equiv_ultraTextEditor1.Text = "";
                            equivalenceTableAdapter.Fill(dataSet1.equivalence);
                            // Rebuilding from the refreshed table recomputes the whole chain, so
                            // articles that were reachable only through the removed link also
                            // disappear from the grid.
                            ChargerEquivalence(article.art_id);
                        }
                        catch (DbException ex)
                        {
                            // Gérer l'exception.
                            if (blc.Trans != null && blc.Trans.Connection != null) blc.Trans.Rollback();
                            blc.Cmd.Connection.Close();
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                        }
                        catch (Exception ex)
                        {
                            // Gérer l'exception.
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                        }
                        finally
                        {
                            blc.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        #endregion

        #region PRIX MINI
        /// <summary>
        /// Fills dataSet1.prix_mini through a new table adapter. Fill takes no article argument
        /// here, so what is loaded does not depend on the displayed article.
        /// </summary>
        private void ChargerPrixMini()
        {
            try
            {
                prix_miniTableAdapter blp = new prix_miniTableAdapter();
                blp.Fill(dataSet1.prix_mini);
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        #region PRIX AGENCE
        /// <summary>
        /// Saves the grid's agency prices for the current article as a full replacement. It deletes
        /// every prix_vente_agence row of the article, then inserts one row per grid row that has a
        /// price, all in one transaction. It returns true on success and false on any caught
        /// exception.
        /// </summary>
        private bool EnregistrerPva()
        {
            ClassBD blc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // This first pass rewrites typed prices. A dot is turned into a comma before
                // Convert.ToDecimal, which parses with the current culture, so "12.5" reads as
                // 12.5 where the comma is the decimal separator. Blank cells are left unchanged.
                foreach (UltraGridRow ugr in pva_ultraGrid1.Rows)
                {
                    if (ugr.Cells["pva_prix"].Text.Trim() != "")
                        ugr.Cells["pva_prix"].Value = Convert.ToDecimal(ugr.Cells["pva_prix"].Text.Replace(".", ","));
                }
                // UpdateData commits the grid's pending cell edits to its data source before the
                // values are read back below.
                pva_ultraGrid1.UpdateData();
                blc.Cmd.Connection.Open();
                blc.Trans = blc.Cmd.Connection.BeginTransaction();
                blc.Cmd.Transaction = blc.Trans;
                ClassBD.ChargerUtilCour(blc, BraleZo.Utilisateur.Class_user._id);
                blc.AjouterParam("@art", article.art_id);
                // Deleting first makes the save a full replacement: an agency whose price was
                // cleared in the grid ends up with no row.
                blc.Cmd.CommandText = "delete from prix_vente_agence where pva_art=@art";
                blc.Cmd.ExecuteNonQuery();

                blc.Cmd.CommandText = "insert into prix_vente_agence (pva_art,pva_prix,pva_agence)  values (@art,@prix,@agence)";
                // Both parameters are created once with DBNull, and only their values change for
                // each row, so the same insert command is executed repeatedly.
                blc.AjouterParam("@prix", DBNull.Value);
                blc.AjouterParam("@agence", DBNull.Value);
                foreach (UltraGridRow ugr in pva_ultraGrid1.Rows)
                {
                    // Rows whose price is null or DBNull are skipped. The ag_id cell gives the
                    // agency of each inserted price.
                    if (ugr.Cells["pva_prix"].Value != null && ugr.Cells["pva_prix"].Value != DBNull.Value)
                    {
                        blc.Cmd.Parameters["@prix"].Value = Convert.ToDecimal(ugr.Cells["pva_prix"].Value);
                        blc.Cmd.Parameters["@agence"].Value = Convert.ToInt32(ugr.Cells["ag_id"].Value);
                        blc.Cmd.ExecuteNonQuery();
                    }
                }
                blc.Trans.Commit();
                blc.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement des prix agence effectué avec succès");
                // Reloads the saved prices from the database so that the grid shows what was
                // actually stored.
                RemplirPrixAgence();
                return true;
            }
            catch (DbException ex)
            {
                // Gérer l'exception.
                if (blc.Trans != null && blc.Trans.Connection != null) blc.Trans.Rollback();
                blc.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                blc.Cmd.Connection.Close();
            }
        }

        #endregion

        #region Etiquette produits
        /// <summary>
        /// Opens a label printing window for article arti. For a company of type "vetement", the
        /// user chooses between one label per article code (No) and labels detailed by colour and
        /// size (Yes). An arti of 0 or less opens that window without an article. Other company
        /// types always pass arti to Form_edit_etiquettes_impr, even when it is 0.
        /// </summary>
        private void ImprEtiq(int arti)
        {
            try
            {
                if (Class_societe._type_societe == "vetement")
                {
                    if (MessageBox.Show("Voulez imprimer le détail COULEUR+TAILLE ?", "DETAIL", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        if (arti > 0)
                        {
                            Form_edit_etiquette_vetement_code_unique fed = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquette_vetement_code_unique(arti);
                            fed.Show();
                            fed.BringToFront();
                        }
                        else
                        {
                            Form_edit_etiquette_vetement_code_unique fed = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquette_vetement_code_unique();
                            fed.Show();
                            fed.BringToFront();
                        }

                    }
                    else
                    {
                        if (arti > 0)
                        {
                            Form_edit_etiquettes_vetements fed = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquettes_vetements(arti);
                            fed.Show();
                            fed.BringToFront();
                        }
                        else
                        {
                            Form_edit_etiquettes_vetements fed = new BraleZo.GestionCommerciale.stocks.vetement.Form_edit_etiquettes_vetements();
                            fed.Show();
                            fed.BringToFront();
                        }
                    }
                }
                else
                {
                    BraleZo.GestionCommerciale.stocks.Form_edit_etiquettes_impr fed = new BraleZo.GestionCommerciale.stocks.Form_edit_etiquettes_impr(arti);
                    fed.Show();
                    fed.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region PROMOS
        /// <summary>
        /// Opens the promotions window modally, so the article form waits until it is closed.
        /// </summary>
        private void Promos()
        {
            try
            {
                Form_promos fp = new Form_promos();
                fp.ShowDialog();

            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region photo article
        /// <summary>
        /// Adds a row for the chosen file to the image grid, with ia_art taken from id_ultraLabel
        /// and ia_path holding the full file path, then writes the changes to the database. A blank
        /// or non-numeric id label makes Convert.ToInt32 throw after the row is added; the catch
        /// then reports it.
        /// </summary>
        private void AjouterImage()
        {
            try
            {
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridRow ugr = image_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    ugr.Cells["ia_art"].Value = Convert.ToInt32(id_ultraLabel.Text);
                    ugr.Cells["ia_path"].Value = openFileDialog1.FileName;
                    image_ultraGrid1.UpdateData();
                    // TableAdapter.Update sends every pending change of
                    // dataSet_stock.image_article, not only the new row.
                    image_articleTableAdapter.Update(dataSet_stock.image_article);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes nothing itself. It commits the pending grid edits and has the adapter apply all
        /// pending inserts, updates and deletes of image_article to the database.
        /// </summary>
        private void SupprimerImage()
        {
            try
            {
                image_ultraGrid1.UpdateData();
                image_articleTableAdapter.Update(dataSet_stock.image_article);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region details rapides

        /// <summary>
        /// Opens the sales detail window of the displayed article, as an MDI child when this form
        /// has an MDI parent. Nothing happens when id_ultraLabel is blank.
        /// </summary>
        private void DetailVentes()
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    Form_detail_vente_produit_periode fdvpp = new BraleZo.GestionCommerciale.stocks.article.Form_detail_vente_produit_periode(Convert.ToInt32(id_ultraLabel.Text));
                    if (!fdvpp.IsDisposed && this.MdiParent != null)
                    {
                        fdvpp.MdiParent = this.MdiParent;
                    }
                    fdvpp.Show();
                }
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens Form_photo_article for a non-blank text, passing null as the second argument, and
        /// brings it to the front.
        /// </summary>
        private void Image(string text)
        {
            try
            {
                if (text.Trim() != "")
                {
                    Form_photo_article f = new Form_photo_article(text,null);
                    f.Show();
                    f.BringToFront();
                    f.Activate();
                }
            }
            catch (Exception ex)
            {
                // Gérer l'exception.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Searches gestion_commercialeDataSet1.ref_article by reference and filters
        /// articleBindingSource to the matching article ids. Exact mode (ref_ent_ultraCheckEditor1
        /// checked) compares the whole reference; otherwise a contains search needs at least 3
        /// characters. With no match, ChercherDilicom is tried, and the "no article" message
        /// appears only when it returns false.
        /// </summary>
        private void ChercherRef()
        {
            try
            {
                string ref_saisie = rech_ref_ultraTextEditor.Text.Trim();
                // A 13-character reference starting with one of these prefixes keeps its first 7
                // characters and gets 999999 appended. The text box itself is rewritten, so the
                // search below uses the new value. Example: 2612345678901 becomes 2612345999999.
                if (ref_saisie.Length == 13 && (ref_saisie.StartsWith("02") || ref_saisie.StartsWith("26") || ref_saisie.StartsWith("24") || ref_saisie.StartsWith("22") || ref_saisie.StartsWith("28") || ref_saisie.StartsWith("29") || ref_saisie.StartsWith("27") || ref_saisie.StartsWith("23") || ref_saisie.StartsWith("21") || ref_saisie.StartsWith("25")))
                {
                    rech_ref_ultraTextEditor.Text = ref_saisie.Substring(0, 7) + "999999";
                }

                if (ref_ent_ultraCheckEditor1.Checked)
                {
                    // Single quotes are doubled so that the typed text stays a string literal
                    // inside the DataTable.Select expression.
                    DataRow [] dr = gestion_commercialeDataSet1.ref_article.Select("ra_ref = '" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    if (dr.Length != 0)
                    {
                        // The limit counts matching reference rows, so an article with several
                        // matching references counts more than once.
                        if (dr.Length > 50)
                            MessageBox.Show("Trop de références trouvées veuillez rajouter des caracteres!");
                        else
                        {
                            // The filter ORs one art_id test per match, for example "art_id=12 or
                            // art_id=40". The same id may appear twice.
                            string filtre = "";
                            foreach (DataRow d in dr)
                            {
                                if (filtre.Trim() != "")
                                    filtre += " or ";
                                filtre += "art_id=" + d["ra_art"].ToString();
                            }

                            articleBindingSource.Filter = filtre;
                            // After filtering, the first visible row is made active and selected,
                            // and it is scrolled to the top of the grid.
                            if (rech_ultraGrid.Rows.Count > 0)
                            {
                                rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                                rech_ultraGrid.ActiveRow.Selected = true;
                                rech_ultraGrid.ActiveRowScrollRegion.FirstRow = rech_ultraGrid.ActiveRow;
                            }
                        }
                    }
                    else if (!ChercherDilicom(rech_ref_ultraTextEditor.Text.Trim()))
                    {
                        MessageBox.Show("Aucun article dont la référence est  " + rech_ref_ultraTextEditor.Text);
                    }
                }
                else
                {
                    // The contains search uses LIKE '%text%', which matches the typed text
                    // anywhere in the reference.
                    if (rech_ref_ultraTextEditor.Text.Trim().Length > 2)
                    {
                        DataRow[] dr = gestion_commercialeDataSet1.ref_article.Select("ra_ref like '%" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "%'");
                        if (dr.Length != 0)
                        {
                            if (dr.Length > 50)
                                MessageBox.Show("Trop de références trouvées veuillez rajouter des caracteres!");
                            else
                            {
                                string filtre = "";
                                foreach (DataRow d in dr)
                                {
                                    if (filtre.Trim() != "")
                                        filtre += " or ";
                                    filtre += "art_id=" + d["ra_art"].ToString();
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
                        else if (!ChercherDilicom(rech_ref_ultraTextEditor.Text.Trim()))
                        {
                            MessageBox.Show("Aucun article dont la référence commence par  " + rech_ref_ultraTextEditor.Text);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous devez entrer au moins 3 caracteres !");
                        // Clearing the filter shows all articles again when the input is too
                        // short.
                        articleBindingSource.Filter = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Looks up an EAN13 in the dilicom_livres table and, if the user accepts, fills the form
        /// with a new book article built from that row. It returns true only when the form was
        /// filled. It returns false when the table does not exist, the code is unknown, the user
        /// declines or an error occurs.
        /// </summary>
        private bool ChercherDilicom(string refer)
        {
            ClassBD blc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                //on regarde si la table des livres dillicom existe
                //---------------------------------------------------
                blc.Cmd.CommandText = " SELECT * FROM INFORMATION_SCHEMA.TABLES " +
                                    " WHERE TABLE_NAME = 'dilicom_livres' " +
                                    " AND TABLE_SCHEMA = 'dbo' ";
                        // These SELECTs run on a closed connection, because DataAdapter.Fill opens
                        // and closes it itself; the inserts below open it explicitly.
                        DataTable dtable = new DataTable();
                        blc.DataAdapter.SelectCommand = blc.Cmd;
                        blc.DataAdapter.Fill(dtable);
                // When schema dbo has no dilicom_livres table, false is returned without a
                // message, so ChercherRef shows its own.
                if(dtable.Rows.Count == 0)
                {
                    return false;
                }

                blc.Cmd.CommandText = " SELECT * FROM dilicom_livres where ean13=@code";
                blc.AjouterParam("@code", refer);
                blc.DataAdapter.SelectCommand = blc.Cmd;
                DataTable dts = new DataTable();
                blc.DataAdapter.Fill(dts);
                // This message is shown here, and ChercherRef then also shows its "no article"
                // message because false is returned.
                if (dts.Rows.Count == 0)
                {
                    MessageBox.Show("Référence non trouvée dans les EAN13 de la table DILICOM !");
                    return false;
                }

                // Only the first matching row is used.
                DataRow dr = dts.Rows[0];
                string libelle = dr["libelle_standard"].ToString().Trim();
                string code = dr["ean13"].ToString().Trim();
                string editeur = dr["editeur"].ToString().Trim();
                string auteur = dr["auteur"].ToString().Trim();
                // Convert.ToDecimal throws on a DBNull prix_ttc, which ends in the catch and
                // returns false.
                decimal pta = Convert.ToDecimal(dr["prix_ttc"]);
                string scolaire = dr["scolaire"].ToString().Trim();
                if (MessageBox.Show("Le livre : " + libelle + "\nAuteur : " + auteur + "\nEditeur : " + editeur + "\n a été trouvé dans la table Dilicom, Voulez vous l'importer en fiche article ? \nVous devrez ensuite compléter/corriger et enregistrer la fiche article ", "LIVRE TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // NvoArt is called only when the form is not already in new-article state, so
                    // the book is entered as a fresh article instead of overwriting the displayed
                    // one.
                    if (!nvo)
                        NvoArt();
                    libelle_ultraTextEditor.Text = libelle;
                    type_comboBox.SelectedItem = livre;
                    //auteur
                    if (dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'").Length != 0)
                    {
                        auteur_comboBox2.SelectedValue = dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'")[0]["aut_id"];
                    }
                    else
                    {
                        // An unknown author is created with id max(aut_id)+1. The case expression
                        // yields 0 for an empty table, so the first id is then 1. The insert runs
                        // outside any transaction, then dataSet_4.auteur is refilled so the new
                        // row can be selected by name.
                        blc.Cmd.CommandText = "select case when max(aut_id) is null then 0 else max(aut_id) end as idmax from auteur ";
                        DataTable dta = new DataTable();
                        blc.DataAdapter.SelectCommand = blc.Cmd;
                        blc.DataAdapter.Fill(dta);
                        int id = Convert.ToInt32(dta.Rows[0]["idmax"]);
                        ++id;

                        blc.Cmd.CommandText = "insert into auteur (aut_id,aut_nom,aut_prenom) values (@aut_id,@aut_nom,@aut_prenom)";
                        blc.AjouterParam("@aut_id", id);
                        blc.AjouterParam("@aut_nom", auteur);
                        blc.AjouterParam("@aut_prenom", "");
                        blc.Cmd.Connection.Open();
                        blc.Cmd.ExecuteNonQuery();
                        blc.Cmd.Connection.Close();
                        auteurTableAdapter.Fill(dataSet_4.auteur);
                        auteur_comboBox2.SelectedValue = dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'")[0]["aut_id"];
                    }

                    //EDITEUR
                    if (dataSet_4.editeur.Select("ed_nom='" + editeur.Replace("'", "''") + "'").Length != 0)
                        editeur_comboBox1.SelectedValue = dataSet_4.editeur.Select("ed_nom='" + editeur.Replace("'", "''") + "'")[0]["ed_id"];
                    else
                    {
                        // Publishers follow the same scheme: max(ed_id)+1, insert, refill
                        // dataSet_4.editeur, then select the new row by name.
                        blc.Cmd.CommandText = "select case when max(ed_id) is null then 0 else max(ed_id) end as idmax from editeur ";
                        DataTable dta = new DataTable();
                        blc.DataAdapter.SelectCommand = blc.Cmd;
                        blc.DataAdapter.Fill(dta);
                        int id = Convert.ToInt32(dta.Rows[0]["idmax"]);
                        ++id;

                        blc.Cmd.CommandText = "insert into editeur (ed_id,ed_nom) values (@ed_id,@ed_nom)";
                        blc.AjouterParam("@ed_id", id);
                        blc.AjouterParam("@ed_nom", editeur);
                        blc.Cmd.Connection.Open();
                        blc.Cmd.ExecuteNonQuery();
                        blc.Cmd.Connection.Close();
                        editeurTableAdapter.Fill(dataSet_4.editeur);
                        editeur_comboBox1.SelectedValue = dataSet_4.editeur.Select("ed_nom='" + editeur.Replace("'", "''") + "'")[0]["ed_id"];
                    }

                    // rayon livre=460
                    // tva code=2
                    famille_comboBox.SelectedValue = 460;
                    //reference
                    while (ref_ultraGrid.Rows.Count > 0)
                        ref_ultraGrid.Rows[0].Delete(false);
                    // The reference grid was emptied just above, so no reference of the previous
                    // article remains when the EAN13 is placed in ref_ultraTextEditor and NvoRef
                    // is called.
                    ref_ultraTextEditor.Text = code;
                    NvoRef();
                    // The Dilicom prix_ttc is used for the purchase price, the weighted average
                    // cost label and the cost price label alike.
                    puaht_ultraMaskedEdit.Value = pta;
                    pump_ultraLabel.Text = pta.ToString();
                    prix_revient_ultraLabel23.Text = pta.ToString();
                    code_tva_comboBox.SelectedValue = 2;
                    // A scolaire value of "1" keeps the selling price equal to that price, with
                    // coefficient 1.
                    if (scolaire == "1")
                    {
                        coeff_ultraMaskedEdit.Value = 1;
                        puvttc_ultraMaskedEdit.Value = pta;

                    }
                    else
                    {
                        // Non-school books get a 1.15 coefficient and the price is rounded to
                        // the cent. Example: 12.40 × 1.15 = 14.26.
                        decimal prix = Math.Round(pta * 1.15m, 2, MidpointRounding.AwayFromZero);
                        coeff_ultraMaskedEdit.Value = 1.15m;
                        puvttc_ultraMaskedEdit.Value = prix;
                        // prix has two decimals, so prix*100 is a whole number of cents. Example:
                        // 14.26 gives 1426.
                        int prixint = (int)(prix*100);
                        
                        // reste is the last digit of the cent amount; for 1426 it is 6.
                        int reste = Convert.ToInt32(prixint.ToString().Substring(prixint.ToString().Length - 1, 1));
                        // The price is moved to a multiple of 5 cents: last digits 1 to 4 round
                        // down to 0, 6 to 9 round up to the next 10, and 0 and 5 stay. Examples:
                        // 1426 becomes 1430 (14.30), 1423 becomes 1420 (14.20), and 1425 stays
                        // 14.25.
                        switch (reste)
                        {
                            case 0:
                            case 5:
                                break;
                            default:
                                if (reste < 5)
                                    prixint -= reste;
                                else
                                    prixint += (10 - reste);
                                prix = Math.Round((decimal)prixint / 100, 2, MidpointRounding.AwayFromZero);
                                puvttc_ultraMaskedEdit.Value = prix;
                                break;
                        }
                    }

                    

                    // true tells ChercherRef that the reference was handled, so its "no article"
                    // message is not shown. The user still has to complete and save the form.
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any failure, including one in the author or publisher insert, is reported and
                // false is returned. Rows already inserted stay in the database.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // finally closes the connection even when an insert failed while it was open.
                blc.Cmd.Connection.Close();
            }
        }

        #endregion 
    }
}
