/*
 * Implements the equivalence, agency-price, label, promotion, image and search actions of the
 * article form as methods that share its controls, datasets, `article.art_id` and the `nvo` flag.
 * Equivalences are read from the in-memory `dataSet1.equivalence` table and walked recursively in
 * both directions to collect every article linked to the current one, directly or through others.
 * Writes go through a new `ClassBD` command inside a transaction; afterwards the affected table is
 * refilled and the grid reloaded. Reference search filters `articleBindingSource` from
 * `ref_article` matches and can fall back to a `dilicom_livres` lookup that prefills a new book
 * article. Every method catches its own exceptions and hands them to `ClassErreur.Erreur` with the
 * company name and `Program.maj`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters;
using BraleZo.Printings;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using Infragistics.Win;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks;
using System.Collections;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.Norme;
using ZXing;
using Zen.Barcode;
using BraleZo.GestionCommerciale.stocks.vetement;
using System.Net.Mail;
using Syncfusion.XlsIO;
using BraleZo.Outils;
using BraleZo.Variables;
using Infragistics.Win.UltraWinCalcManager;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleHabitat : Form {
        /// <summary>
        /// Rebuilds `equiv_ultraGrid1` with every article reachable from `art_id` through
        /// equivalence rows, whichever direction each row points. The shared Hashtable maps an
        /// article id, as a string, to its label; `ChercherDest` and `ChercherOrig` fill it by
        /// mutual recursion. The starting article gets into the table as soon as any link leads
        /// back to it. For example, with A→B, `ChercherDest(A)` adds B, and `ChercherOrig(B)` then
        /// adds A. The display loop therefore skips `art_id` explicitly.
        /// </summary>
        void ChargerEquivalence(int art_id)
        {
            try
            {
                // Each reload starts from an empty table, so results from a previous article never
                // carry over.
                System.Collections.Hashtable tab = new System.Collections.Hashtable();
                ChercherDest(art_id, ref tab);
                ChercherOrig(art_id, ref tab);
                // Removes the first row until none are left, because the indexes shift after each
                // delete.
                while (equiv_ultraGrid1.Rows.Count > 0)
                { equiv_ultraGrid1.Rows[0].Delete(false); }
                // Hashtable enumeration follows hash order, not insertion order, so the order of
                // the grid rows is not defined.
                foreach (string art in tab.Keys)
                {
                    if (Convert.ToInt32(art) != art_id)
                    {
                        UltraGridRow row = equiv_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        row.Cells["art_id"].Value = art;
                        row.Cells["art_libelle"].Value = tab[art];
                        // Shows the first reference of the article found in `ref_article`. An
                        // equivalent with no reference makes `[0]` throw; the catch logs it, and
                        // rows added before that point stay in the grid.
                        row.Cells["code"].Value = gestion_commercialeDataSet1.ref_article.Select("ra_art=" + art)[0]["ra_ref"];
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds every article that `art_id` points to (rows where it is `orig_id`), then explores
        /// each new one in both directions. The `ContainsKey` guard is what ends the recursion on
        /// cycles such as A→B→A, because an id already in the table is never expanded twice.
        /// </summary>
        void ChercherDest(int art_id, ref System.Collections.Hashtable tab)
        {
            try
            {
                foreach (DataRow row in dataSet1.equivalence.Select("orig_id=" + art_id.ToString()))
                {
                    // Keys are strings, so ids are compared through `ToString()`;
                    // `ChargerEquivalence` converts them back with `Convert.ToInt32`.
                    if (!tab.ContainsKey(row["dest_id"].ToString()))
                    {
                        tab.Add(row["dest_id"].ToString(), row["dest_libelle"].ToString());
                        // The recursion continues from dest_id, so this pass walks further from
                        // the destination just added.
                        ChercherOrig(Convert.ToInt32(row["dest_id"]), ref tab);
                        ChercherDest(Convert.ToInt32(row["dest_id"]), ref tab);
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Mirror of `ChercherDest`: it adds the articles that point to `art_id` (rows where it is
        /// `dest_id`) and recurses from each new one in both directions. An exception at one level
        /// is logged there, and the caller's loop continues with its remaining rows.
        /// </summary>
        void ChercherOrig(int art_id, ref System.Collections.Hashtable tab)
        {
            try
            {
                foreach (DataRow row in dataSet1.equivalence.Select("dest_id=" + art_id.ToString()))
                {
                    // Same cycle guard as in `ChercherDest`; without it, two articles linked both
                    // ways would recurse until the stack overflowed.
                    if (!tab.ContainsKey(row["orig_id"].ToString()))
                    {
                        tab.Add(row["orig_id"].ToString(), row["orig_libelle"].ToString());
                        ChercherOrig(Convert.ToInt32(row["orig_id"]), ref tab);
                        ChercherDest(Convert.ToInt32(row["orig_id"]), ref tab);
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick an article in the `rechl` search dialog and stores a link between it
        /// and the current article in `piece_equiv`. Only saved articles can be linked: when `nvo`
        /// is set, a message is shown and nothing is written.
        /// </summary>
        void NvoEquiv()
        {
            try
            {
                // The search dialog is prefilled from the text typed in the equivalence editor;
                // Cancel leaves everything unchanged.
                rechl.RechercherArticle(equiv_ultraTextEditor1.Text);
                if (rechl.ShowDialog() == DialogResult.OK)
                {
                    int id = rechl.art_id;
                    if (nvo)
                    {
                        MessageBox.Show("equivalence a faire pour nouvel article\n En attendant , enregistrer l'article puis ajouter les équivalences");
                    }
                    else
                    {
                        ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            BD.Cmd.Connection.Open();
                            BD.Trans = BD.Cmd.Connection.BeginTransaction();
                            BD.Cmd.Transaction = BD.Trans;
                            BraleZo.BD.ClassBD.ChargerUtilCour(BD, BraleZo.Utilisateur.Class_user._id);
                            BD.AjouterParam("@art", article.art_id);
                            BD.AjouterParam("@eq", id);
                            // The insert runs only when the pair is absent in both directions, so
                            // each link is stored once. Adding B to A after A to B does nothing.
                            BD.Cmd.CommandText = "if not exists (select pe_art from piece_equiv  where pe_art=@art and pe_equiv=@eq)  and not exists (select pe_art from piece_equiv  where pe_art=@eq and pe_equiv=@art)  insert into piece_equiv (pe_art,pe_equiv)  values (@art,@eq) ";
                            BD.Cmd.ExecuteNonQuery();
                            // After commit the table is refilled from the database, because the
                            // grid is rebuilt from `dataSet1.equivalence` and not from
                            // `piece_equiv` directly.
                            BD.Trans.Commit();
                            BD.Cmd.Connection.Close();
                            equiv_ultraTextEditor1.Text = "";
                            equivalenceTableAdapter.Fill(dataSet1.equivalence);
                            ChargerEquivalence(article.art_id);
                        }
                        catch (System.Data.Common.DbException ex)
                        {
                            // After a successful commit the transaction's `Connection` is null, so
                            // a rollback is attempted only for work that is still pending.
                            if (BD.Trans != null && BD.Trans.Connection != null) BD.Trans.Rollback();
                            BD.Cmd.Connection.Close();
                            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception ex)
                        {
                            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            // Closing a connection that is already closed has no effect, so the
                            // earlier `Close` calls and this one can all run.
                            BD.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes the direct link between the current article and the selected grid row, in
        /// whichever direction it was stored. An article shown only through other articles has no
        /// direct row, so nothing is deleted and it reappears after the reload. With no active row,
        /// `ActiveRow` is null, and the resulting exception is logged by the outer catch.
        /// </summary>
        void SupprimerEquiv()
        {
            try
            {
                if (equiv_ultraGrid1.ActiveRow.Selected)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le code :" + equiv_ultraGrid1.ActiveRow.Cells["code"].Value.ToString() + " des équivalences ?", "SUPPRESSION " + equiv_ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString(),
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            BD.Cmd.Connection.Open();
                            BD.Trans = BD.Cmd.Connection.BeginTransaction();
                            BD.Cmd.Transaction = BD.Trans;
                            BraleZo.BD.ClassBD.ChargerUtilCour(BD, BraleZo.Utilisateur.Class_user._id);
                            BD.AjouterParam("@art", article.art_id);
                            BD.AjouterParam("@eq", System.Convert.ToInt32(equiv_ultraGrid1.ActiveRow.Cells["art_id"].Value));
                            // Both directions are deleted, matching the single-direction insert
                            // made by `NvoEquiv`.
                            BD.Cmd.CommandText = "delete from piece_equiv where (pe_art=@art and pe_equiv=@eq)  or (pe_art=@eq and pe_equiv=@art)";
                            BD.Cmd.ExecuteNonQuery();
                            BD.Trans.Commit();
                            BD.Cmd.Connection.Close();
                            equiv_ultraTextEditor1.Text = "";
                            equivalenceTableAdapter.Fill(dataSet1.equivalence);
                            ChargerEquivalence(article.art_id);
                        }
                        catch (System.Data.Common.DbException ex)
                        {
                            if (BD.Trans != null && BD.Trans.Connection != null) BD.Trans.Rollback();
                            BD.Cmd.Connection.Close();
                            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception ex)
                        {
                            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            BD.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the `prix_mini` table into `dataSet1` through a fresh adapter; any failure is
        /// logged and leaves the table as it was.
        /// </summary>
        void ChargerPrixMini()
        {
            try
            {
                BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter pmta = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_miniTableAdapter();
                pmta.Fill(dataSet1.prix_mini);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Replaces all agency sale prices of the current article with the rows of `pva_ultraGrid1`
        /// and returns true on success. The delete and the inserts share one transaction, so after
        /// a database error the rollback keeps the previous prices.
        /// </summary>
        bool EnregistrerPva()
        {
            ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Normalizes typed prices before they are saved. A dot is turned into a comma,
                // then parsed with the current culture, so under a comma-decimal culture "12.5"
                // becomes 12.5. Text that cannot be parsed throws before any database work, and
                // the method returns false.
                foreach (UltraGridRow row in pva_ultraGrid1.Rows)
                {
                    if (row.Cells["pva_prix"].Text.Trim() != "")
                    {
                        row.Cells["pva_prix"].Value = Convert.ToDecimal(row.Cells["pva_prix"].Text.Replace(".", ","));
                    }
                }
                // Commits pending cell edits to the grid's data source, so the loop below reads
                // the final values.
                pva_ultraGrid1.UpdateData();
                BD.Cmd.Connection.Open();
                BD.Trans = BD.Cmd.Connection.BeginTransaction();
                BD.Cmd.Transaction = BD.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(BD, BraleZo.Utilisateur.Class_user._id);
                BD.AjouterParam("@art", article.art_id);
                // Delete-then-insert: every agency row left with an empty price ends up with no
                // price row at all.
                BD.Cmd.CommandText = "delete from prix_vente_agence where pva_art=@art";
                BD.Cmd.ExecuteNonQuery();
                BD.Cmd.CommandText = "insert into prix_vente_agence (pva_art,pva_prix,pva_agence)  values (@art,@prix,@agence)";
                // The parameters are created once with null values; the loop below only reassigns
                // their values for each row.
                BD.AjouterParam("@prix", DBNull.Value);
                BD.AjouterParam("@agence", DBNull.Value);
                foreach (UltraGridRow row in pva_ultraGrid1.Rows)
                {
                    // Empty cells are skipped, so only agencies with a price get an inserted row.
                    if (row.Cells["pva_prix"].Value != null && row.Cells["pva_prix"].Value != DBNull.Value)
                    {
                        BD.Cmd.Parameters["@prix"].Value = Convert.ToDecimal(row.Cells["pva_prix"].Value);
                        BD.Cmd.Parameters["@agence"].Value = Convert.ToInt32(row.Cells["ag_id"].Value);
                        BD.Cmd.ExecuteNonQuery();
                    }
                }
                // The grid is reloaded only after commit, so it shows what the database now holds.
                BD.Trans.Commit();
                BD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement des prix agence effectué avec succès");
                RemplirPrixAgence();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (BD.Trans != null && BD.Trans.Connection != null) BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Opens the label-printing form that fits the company type. Nothing happens while
        /// `Class_parametres._active` is false. For "vetement" companies, the user chooses between
        /// one label per article code (No) and the per colour and size detail (Yes). A positive
        /// `arti` opens that form on that article; otherwise the parameterless constructor is used.
        /// </summary>
        void ImprEtiq(int arti)
        {
            try
            {
                if (!BraleZo.ComptaPaye.Class_parametres._actif)
                {
                    return;
                }
                if (BraleZo.ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    if (MessageBox.Show("Voulez imprimer le détail COULEUR+TAILLE ?", "DETAIL", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        if (arti > 0)
                        {
                            Form_edit_etiquette_vetement_code_unique ed = new Form_edit_etiquette_vetement_code_unique(arti);
                            ed.Show();
                            ed.BringToFront();
                        }
                        else
                        {
                            Form_edit_etiquette_vetement_code_unique ed = new Form_edit_etiquette_vetement_code_unique();
                            ed.Show();
                            ed.BringToFront();
                        }
                    }
                    else
                    {
                        if (arti > 0)
                        {
                            Form_edit_etiquettes_vetements ed = new Form_edit_etiquettes_vetements(arti);
                            ed.Show();
                            ed.BringToFront();
                        }
                        else
                        {
                            Form_edit_etiquettes_vetements ed = new Form_edit_etiquettes_vetements();
                            ed.Show();
                            ed.BringToFront();
                        }
                    }
                }
                else
                {
                    // Every other company type gets the generic label form, which receives `arti`
                    // even when it is zero or negative.
                    Form_edit_etiquettes_impr ed = new Form_edit_etiquettes_impr(arti);
                    ed.Show();
                    ed.BringToFront();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the promotions form modally; nothing happens while `Class_parametres._actif` is
        /// false.
        /// </summary>
        void Promos()
        {
            try
            {
                if (!BraleZo.ComptaPaye.Class_parametres._actif)
                {
                    return;
                }
                Form_promos pr = new Form_promos();
                pr.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds one image row for the current article and saves it at once through
        /// `image_articleTableAdapter`. The row stores the chosen file path and its binary content
        /// from `ImageToBinary`. The article id is read from `id_ultraLabel`, so an empty label
        /// makes `Convert.ToInt32` throw, and the error is logged.
        /// </summary>
        void AjouterImage()
        {
            try
            {
                if (!BraleZo.ComptaPaye.Class_parametres._actif)
                {
                    return;
                }
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridRow row = image_ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    row.Cells["ia_art"].Value = Convert.ToInt32(id_ultraLabel.Text);
                    row.Cells["ia_path"].Value = openFileDialog1.FileName;
                    row.Cells["ia_image"].Value = BraleZo.Variables.ClassOutils.ImageToBinary(openFileDialog1.FileName);
                    image_ultraGrid1.UpdateData();
                    // The adapter sends every pending change of `image_article`, not just the new
                    // row.
                    image_articleTableAdapter.Update(dataSet_stock.image_article);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Deletes nothing itself: it commits the grid's pending edits and pushes all pending
        /// changes of `image_article`, including rows already removed in the grid, to the database.
        /// </summary>
        void SupprimerImage()
        {
            try
            {

                image_ultraGrid1.UpdateData();
                image_articleTableAdapter.Update(dataSet_stock.image_article);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the sales detail over a period for the article shown in `id_ultraLabel`; an empty
        /// label opens nothing.
        /// </summary>
        void DetailVentes()
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    BraleZo.GestionCommerciale.stocks.article.Form_detail_vente_produit_periode frm =
                        new BraleZo.GestionCommerciale.stocks.article.Form_detail_vente_produit_periode(Convert.ToInt32(id_ultraLabel.Text));
                    // The detail form becomes an MDI child only when this form has an MDI parent;
                    // otherwise it opens as a free window.
                    if (!frm.IsDisposed && MdiParent != null)
                        frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the photo viewer with the given caption and bytes, and brings it to the front. A
        /// blank caption opens nothing; a null `text` throws, and the error is logged.
        /// </summary>
        void Image(string text, byte[] image)
        {
            try
            {
                if (text.Trim() != "")
                {
                    BraleZo.GestionCommerciale.stocks.article.Form_photo_article frm = new BraleZo.GestionCommerciale.stocks.article.Form_photo_article(text, image);
                    frm.Show();
                    frm.BringToFront();
                    frm.Activate();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Filters the article list by reference. When `ref_ent_ultraCheckEditor1` is checked, the
        /// match must be exact and any length is accepted. Otherwise the text must appear anywhere
        /// in the reference and be at least 3 characters long. More than 50 matching references are
        /// refused with a message. When nothing matches, the Dilicom lookup is tried before
        /// reporting a failure.
        /// </summary>
        void ChercherRef()
        {
            try
            {
                string val = rech_ref_ultraTextEditor.Text.Trim();
                // Only 13-character codes with one of the listed two-character prefixes are
                // rewritten.
                if (val.Length == 13)
                {
                    if (val.StartsWith("02") || val.StartsWith("26") || val.StartsWith("24") || val.StartsWith("22") ||
                        val.StartsWith("28") || val.StartsWith("29") || val.StartsWith("27") || val.StartsWith("23") ||
                        val.StartsWith("21") || val.StartsWith("25"))
                    {
                        // Keeps the first 7 characters and replaces the rest with "999999", for
                        // example "2612345001234" becomes "2612345999999". The text box itself is
                        // changed, so the rewritten value is the one searched and the one left for
                        // the user.
                        rech_ref_ultraTextEditor.Text = val.Substring(0, 7) + "999999";
                    }
                }
                if (ref_ent_ultraCheckEditor1.Checked)
                {
                    DataRow[] rows = gestion_commercialeDataSet1.ref_article.Select("ra_ref = '" + rech_ref_ultraTextEditor.Text.Trim().Replace("'", "''") + "'");
                    if (rows.Length != 0)
                    {
                        // The limit counts `ref_article` rows, so an article with several matching
                        // references counts once per reference.
                        if (rows.Length > 50)
                        {
                            MessageBox.Show("Trop de références trouvées veuillez rajouter des caracteres!");
                        }
                        else
                        {
                            // Builds an OR filter of article ids, such as "art_id=12 or
                            // art_id=40". An article matched by two references appears twice,
                            // which does not change the result.
                            string filter = "";
                            foreach (DataRow ra in rows)
                            {
                                if (filter.Trim() != "")
                                {
                                    filter += " or ";
                                }
                                filter += "art_id=" + ra["ra_art"].ToString();
                            }
                            // Once filtered, the first row of `rech_ultraGrid` becomes active and
                            // selected and is scrolled to the top.
                            articleBindingSource.Filter = filter;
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
                        // `ChercherDilicom` shows its own message when the table exists but lacks
                        // the code, so the user can see two messages in a row.
                        MessageBox.Show("Aucun article dont la référence est  " + rech_ref_ultraTextEditor.Text);
                    }
                }

                else
                    if (rech_ref_ultraTextEditor.Text.Trim().Length > 2)
                {
                    // The pattern puts `%` on both sides, so it matches the text anywhere in the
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
                            string filter = "";
                            foreach (DataRow ra in rows)
                            {
                                if (filter.Trim() != "")
                                {
                                    filter += " or ";
                                }
                                filter += "art_id=" + ra["ra_art"].ToString();
                            }
                            articleBindingSource.Filter = filter;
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
                    // Clearing the filter shows all articles again after a query that was too
                    // short.
                    MessageBox.Show("Vous devez entrer au moins 3 caracteres !");
                    articleBindingSource.Filter = "";
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

       /// <summary>
       /// Looks up `refer` as an EAN13 in `dilicom_livres` and, if the user agrees, prefills a new
       /// book article from it. It returns true only when the form was filled. It returns false
       /// when the table does not exist (silently), when the code is not found (with a message),
       /// when the user declines, or on any error. The article itself is not saved here, but a
       /// missing author or editor is inserted into the database immediately.
       /// </summary>
       private  bool ChercherDilicom(string refer)
        {
            BraleZo.BD.ClassBD BD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Checks that `dbo.dilicom_livres` exists before querying it, since that table may
                // be missing from the database.
                BD.Cmd.CommandText = " SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = 'dilicom_livres' AND TABLE_SCHEMA = 'dbo' ";
                DataTable tab1 = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(tab1);
                if (tab1.Rows.Count == 0)
                    return false;
                // `@code` stays on the command, so later queries and inserts that reuse `BD.Cmd`
                // carry this extra parameter too.
                BD.Cmd.CommandText = " SELECT * FROM dilicom_livres where ean13=@code";
                BD.AjouterParam("@code", refer);
                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable tab = new DataTable();
                BD.DataAdapter.Fill(tab);
                if (tab.Rows.Count == 0)
                {
                    MessageBox.Show("Référence non trouvée dans les EAN13 de la table DILICOM !");
                    return false;
                }
                DataRow row = tab.Rows[0];
                string titre = row["libelle_standard"].ToString().Trim();
                string ean = row["ean13"].ToString().Trim();
                string editeur = row["editeur"].ToString().Trim();
                string auteur = row["auteur"].ToString().Trim();
                // A null `prix_ttc` makes `Convert.ToDecimal` throw; the catch logs it and returns
                // false.
                decimal prix = Convert.ToDecimal(row["prix_ttc"]);
                string scolaire = row["scolaire"].ToString().Trim();
                if (MessageBox.Show("Le livre : " + titre + "\nAuteur : " + auteur + "\nEditeur : " + editeur + "\n a été trouvé dans la table Dilicom, Voulez vous l'importer en fiche article ? \nVous devrez ensuite compléter/corriger et enregistrer la fiche article ", "LIVRE TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Starts a new article through `NvoArt` unless the form is already on one, so
                    // an existing article is never overwritten by the import.
                    if (!nvo)
                    {
                        NvoArt();
                    }
                    libelle_ultraTextEditor.Text = titre;
                    type_comboBox.SelectedItem = livre;
                    // Authors are matched by exact name against the loaded `dataSet_4.auteur`
                    // table; quotes are doubled to keep the filter expression valid.
                    if (dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'").Length != 0)
                    {
                        auteur_comboBox2.SelectedValue = dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'")[0]["aut_id"];
                    }
                    else
                    {
                        // A new author id is the current maximum plus one, and an empty table
                        // gives 0, so the first id is 1. The table is refilled right after the
                        // insert so that the new author can be selected.
                        BD.Cmd.CommandText = "select case when max(aut_id) is null then 0 else max(aut_id) end as idmax from auteur ";
                        DataTable tabm = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(tabm);
                        int max = Convert.ToInt32(tabm.Rows[0]["idmax"]);
                        max++;
                        BD.Cmd.CommandText = "insert into auteur (aut_id,aut_nom,aut_prenom) values (@aut_id,@aut_nom,@aut_prenom)";
                        BD.AjouterParam("@aut_id", max);
                        BD.AjouterParam("@aut_nom", auteur);
                        BD.AjouterParam("@aut_prenom", "");
                        // The connection is opened only around `ExecuteNonQuery`;
                        // `DataAdapter.Fill` opens and closes a closed connection by itself.
                        BD.Cmd.Connection.Open();
                        BD.Cmd.ExecuteNonQuery();
                        BD.Cmd.Connection.Close();
                        auteurTableAdapter.Fill(dataSet_4.auteur);
                        auteur_comboBox2.SelectedValue = dataSet_4.auteur.Select("aut_nom='" + auteur.Replace("'", "''") + "'")[0]["aut_id"];
                    }

                    // Editors use the same lookup, then max-plus-one insert and refill as authors.
                    if (dataSet_4.editeur.Select("ed_nom='" + editeur.Replace("'", "''") + "'").Length != 0)
                    {
                        editeur_comboBox1.SelectedValue = dataSet_4.editeur.Select("ed_nom='" + editeur.Replace("'", "''") + "'")[0]["ed_id"];
                    }
                    else
                    {
                        BD.Cmd.CommandText = "select case when max(ed_id) is null then 0 else max(ed_id) end as idmax from editeur ";
                        DataTable tabm = new DataTable();
                        BD.DataAdapter.SelectCommand = BD.Cmd;
                        BD.DataAdapter.Fill(tabm);
                        int max = Convert.ToInt32(tabm.Rows[0]["idmax"]);
                        max++;
                        BD.Cmd.CommandText = "insert into editeur (ed_id,ed_nom) values (@ed_id,@ed_nom)";
                        BD.AjouterParam("@ed_id", max);
                        BD.AjouterParam("@ed_nom", editeur);
                        BD.Cmd.Connection.Open();
                        BD.Cmd.ExecuteNonQuery();
                        BD.Cmd.Connection.Close();
                        editeurTableAdapter.Fill(dataSet_4.editeur);
                        editeur_comboBox1.SelectedValue = dataSet_4.editeur.Select("ed_nom='" + editeur.Replace("'", "''") + "'")[0]["ed_id"];
                    }
                    // Fixed family, cleared reference list and fixed VAT code for imported books;
                    // the EAN becomes the article's only reference through `NvoRef`.
                    famille_comboBox.SelectedValue = 460;
                    while (ref_ultraGrid.Rows.Count > 0)
                        ref_ultraGrid.Rows[0].Delete(false);
                    ref_ultraTextEditor.Text = ean;
                    NvoRef();
                    puaht_ultraMaskedEdit.Value = prix;
                    pump_ultraLabel.Text = prix.ToString();
                    prix_revient_ultraLabel23.Text = prix.ToString();
                    code_tva_comboBox.SelectedValue = 2;
                    // When `scolaire` is "1", the sale price equals the catalogue price with a
                    // coefficient of 1.
                    if (scolaire == "1")
                    {
                        coeff_ultraMaskedEdit.Value = 1;
                        puvttc_ultraMaskedEdit.Value = prix;
                    }
                    else
                    {
                        // Non-school books get a 1.15 coefficient on the catalogue price, rounded
                        // to the cent with midpoints away from zero. For example, 12.40 becomes
                        // 14.26.
                        decimal puttc = Math.Round(prix * 1.15M, 2, MidpointRounding.AwayFromZero);
                        coeff_ultraMaskedEdit.Value = 1.15M;
                        puvttc_ultraMaskedEdit.Value = puttc;
                        // Works in cents: `puttc` already has 2 decimals, so the cast to int is
                        // exact. For example, 14.26 gives 1426, and its last digit is 6.
                        int val = (int)(puttc * 100);
                        int last = Convert.ToInt32(val.ToString().Substring(val.ToString().Length - 1, 1));
                        // A last digit of 0 or 5 is kept. Digits 1 to 4 round down to the lower
                        // ten cents and digits 6 to 9 round up to the next ten: 1426 becomes 1430,
                        // so 14.30, and 1423 becomes 1420, so 14.20. The coefficient field still
                        // shows 1.15 after this adjustment.
                        switch (last)
                        {
                            case 0: break;
                            case 5: break;
                            default:
                                {
                                    if (last < 5)
                                    {
                                        val -= last;
                                    }
                                    else
                                    {
                                        val += 10 - last;
                                    }
                                    puttc = Math.Round(Convert.ToDecimal(val) / 100, 2, MidpointRounding.AwayFromZero);
                                    puvttc_ultraMaskedEdit.Value = puttc;
                                }
                                break;
                        }
                    }
                    // The form is now filled, but the article still has to be saved by the user.
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // The `finally` block closes the connection on every path, including the early
                // returns.
                BD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Filters the article list to the id typed in `id_ultraMaskedEdit1` and selects the first
        /// row of `rech_ultraGrid` when the id exists. Empty input only shows a message and leaves
        /// the current filter in place.
        /// </summary>
        void ChercherId()
        {
            try
            {
                if (id_ultraMaskedEdit1.Text.Trim().Length >= 1)
                {
                    // The text is placed in the filter expression as it is, so a value that does
                    // not parse as a number makes the filter throw, and the catch logs it.
                    string filter = "art_id=" + id_ultraMaskedEdit1.Text.Trim();
                    articleBindingSource.Filter = filter;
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
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
