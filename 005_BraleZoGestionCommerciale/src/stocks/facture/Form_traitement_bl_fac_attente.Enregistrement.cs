/*
 * Saves a pending supplier delivery note or invoice from the grid form and checks it before that,
 * with two per-row helpers that store a supplier reference or a purchase multiplier for an
 * article. Each write path builds its own ClassBD, opens its connection, starts a transaction,
 * attaches it to the command, calls ClassBD.ChargerUtilCour with the current user id, then runs
 * its SQL and commits. Each of the three writing methods closes the connection in its finally
 * block, and a DbException rolls back the transaction, when one was begun, before it is logged
 * through ClassErreur. Grid rows are read by column name (ID, REF, MULT_ART, HT, TVA and others),
 * so those columns must exist in the grid. VerifierPourValidation opens no connection itself; it
 * reads the form and relies on CalculerTotaux and DiffMontants.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_traitement_bl_fac_attente : Form
    {
        /// <summary>
        /// Stores the row's REF text as a reference for the row's article and returns true only
        /// after a commit. If a supplier is selected and the reference is already in dt_ref, it is
        /// inserted into reference_fournisseur for that supplier after confirmation. If no supplier
        /// is selected and the reference exists, the save is refused. Otherwise the reference is
        /// appended to ref_article. ChargerRefs is called after each successful insert.
        /// </summary>
        private bool MajRef(UltraGridRow rw)
        {
            // The connection is opened only on the write branches, after every message box, so no
            // transaction is held while the user answers dialogs.
            ClassBD ctecom3 =
                new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
            try
            {
                // An empty reference returns false without any message.
                if (rw.Cells["REF"].Text.Trim().Length == 0)
                    return false;
                // The ID cell holds the article id; without it there is nothing to attach the
                // reference to.
                if (rw.Cells["ID"].Text.Trim().Length == 0)
                {
                    int num = (int) MessageBox.Show(
                        "Aucun article de la base de données n'est reconnu pour cette ligne " +
                        (rw.Index + 1) + " : " + rw.Cells["DESIGNATION_ART"].Text);
                    ctecom3.Trans.Rollback();
                    ctecom3.Cmd.Connection.Close();
                    return false;
                }

                // Answering No shows a cancellation message and returns false; nothing is written.
                if (MessageBox.Show("Voulez mettre à jour la référence  : " +
                                    rw.Cells["REF"].Text + " pour l'article : " +
                                    rw.Cells["DESIGNATION_ART"].Text + " ? ", "CONFIRMATION",
                        MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                {
                    int num = (int) MessageBox.Show("Enregistrement référence annulé");
                    return false;
                }

                if (fourn_comboBox.SelectedItem != null)
                {
                    // dt_ref is searched on ra_ref with a DataTable.Select filter built from the
                    // trimmed reference. A match means the reference already belongs to an
                    // article, and that article's id comes from ra_art of the first match.
                    if (dt_ref.Select("ra_ref='" + rw.Cells["REF"].Text.Trim() + "'").Length != 0)
                    {
                        // Loaded only to show the existing article's label and id in the
                        // confirmation text.
                        ClassArticle classArticle =
                            new ClassArticle(
                                Convert.ToInt32(
                                    dt_ref.Select("ra_ref='" + rw.Cells["REF"].Text.Trim() + "'")[0]["ra_art"]),
                                ctecom3);
                        // Any answer other than OK returns false without writing.
                        if (MessageBox.Show(
                                "La référence : " + rw.Cells["REF"].Text.Trim() + " existe déjà pour l'article " +
                                classArticle.libelle_complet + " id=" + classArticle.art_id +
                                "\nSi vous voulez l'attribuer au fournisseur " + fourn_comboBox.Text +
                                " , cliquez sur OK.", "ATTRIBUTION REFERENCE A UN FOURNISSEUR PARTICULIER?",
                                MessageBoxButtons.OKCancel) !=
                            DialogResult.OK)
                            return false;
                        // The transaction is begun only now, after the user has confirmed.
                        ctecom3.Cmd.Connection.Open();
                        ctecom3.Trans = ctecom3.Cmd.Connection.BeginTransaction();
                        ctecom3.Cmd.Transaction = ctecom3.Trans;
                        ClassBD.ChargerUtilCour(ctecom3, Class_user._id);
                        ctecom3.AjouterParam("@fourn", Convert.ToInt32(fourn_comboBox.SelectedValue));
                        ctecom3.AjouterParam("@art", Convert.ToInt32(rw.Cells["ID"].Text));
                        ctecom3.AjouterParam("@ref", rw.Cells["REF"].Text.Trim());
                        // On this branch the link goes into reference_fournisseur, keyed by
                        // supplier, article and reference; ref_article is not touched.
                        ctecom3.Cmd.CommandText =
                            "insert into reference_fournisseur (rf_fourn,rf_art,rf_ref) values (@fourn,@art,@ref) ";
                        ctecom3.Cmd.ExecuteNonQuery();
                        ctecom3.Trans.Commit();
                        ctecom3.Cmd.Connection.Close();
                        // Called after the commit, so dt_ref reflects the new reference before the
                        // next lookup.
                        ChargerRefs();
                        return true;
                    }
                }
                else if (dt_ref.Select("ra_ref='" + rw.Cells["REF"].Text.Trim() + "'").Length != 0)
                {
                    ClassArticle classArticle =
                        new ClassArticle(
                            Convert.ToInt32(
                                dt_ref.Select("ra_ref='" + rw.Cells["REF"].Text.Trim() + "'")[0]["ra_art"]), ctecom3);
                    int num = (int) MessageBox.Show(
                        "Aucun Fournisseur sélectionné et la référence : " + rw.Cells["REF"].Text.Trim() +
                        " existe déjà pour l'article " + classArticle.libelle_complet + " id=" +
                        classArticle.art_id +
                        "\nSi vous voulez l'attribuer à un fournisseur en particulier vous devez d'abord sélectionner le fournisseur.\nEnregistrement annulé.");
                    return false;
                }

                // Reached when the reference is not in dt_ref, whether or not a supplier is
                // selected.
                ctecom3.Cmd.Connection.Open();
                ctecom3.Trans = ctecom3.Cmd.Connection.BeginTransaction();
                ctecom3.Cmd.Transaction = ctecom3.Trans;
                ClassBD.ChargerUtilCour(ctecom3, Class_user._id);
                ctecom3.AjouterParam("@art", Convert.ToInt32(rw.Cells["ID"].Text));
                ctecom3.AjouterParam("@ref", rw.Cells["REF"].Text.Trim());
                // ra_id is numbered per article, and the next value is the article's current
                // maximum plus one. Example: an article with ra_id 1 and 2 gets 3. An article with
                // no reference yet returns DBNull, read as 0, so it gets 1.
                ctecom3.Cmd.CommandText = "select max(ra_id) from ref_article where ra_art=@art";
                var max_ra = ctecom3.Cmd.ExecuteScalar();
                int ra_id = max_ra is DBNull ? 0 : Convert.ToInt32(max_ra);
                int num1 = ra_id + 1;
                ctecom3.AjouterParam("@id", num1);
                ctecom3.Cmd.CommandText = "insert into ref_article (ra_id,ra_art,ra_ref) values (@id,@art,@ref) ";
                ctecom3.Cmd.ExecuteNonQuery();
                ctecom3.Trans.Commit();
                ctecom3.Cmd.Connection.Close();
                ChargerRefs();
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null when the failure came before BeginTransaction, so a rollback is
                // attempted only when a transaction exists.
                if (ctecom3.Trans != null)
                    ctecom3.Trans.Rollback();
                ctecom3.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // The finally block still closes the connection after this log.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every return path, including the early returns taken before the
                // connection was opened.
                ctecom3.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Saves the row's MULT_ART integer as the article's purchase multiplier in
        /// mult_achat_article. The row for the article is inserted if absent and updated otherwise.
        /// Returns true only after a commit. Each validation failure or refusal shows a message and
        /// returns false before the connection is opened.
        /// </summary>
        private bool MajMultArt(UltraGridRow rw)
        {
            ClassBD ctecom3 =
                new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
            try
            {
                if (rw.Cells["ID"].Text.Trim().Length == 0)
                {
                    int num = (int) MessageBox.Show(
                        "Aucun article de la base de données n'est reconnu pour cette ligne " +
                        (rw.Index + 1) + " : " + rw.Cells["DESIGNATION_ART"].Text);
                    return false;
                }

                if (rw.Cells["MULT_ART"].Text.Trim().Length == 0)
                {
                    int num = (int) MessageBox.Show("Aucun multiplicateur n'a été donné pour cette ligne " +
                                                    (rw.Index + 1) + " : " + rw.Cells["DESIGNATION_ART"].Text);
                    return false;
                }

                // The converted value is discarded; this block only checks that the text parses as
                // an Int32. For example, "12" passes, while "1.5" or "abc" shows the message and
                // returns false.
                try
                {
                    Convert.ToInt32(rw.Cells["MULT_ART"].Text);
                }
                catch (Exception)
                {
                    int num = (int) MessageBox.Show("Le multiplicateur : " +
                                                    rw.Cells["MULT_ART"].Text +
                                                    "  doit être un entier pour cette ligne " +
                                                    (rw.Index + 1) + " : " + rw.Cells["DESIGNATION_ART"].Text);
                    return false;
                }

                // Confirmation comes before the connection is opened, so declining leaves nothing
                // open.
                if (MessageBox.Show("Voulez mettre à jour le multiplicateur à : " +
                                    rw.Cells["MULT_ART"].Text + " pour l'article : " +
                                    rw.Cells["DESIGNATION_ART"].Text + " ? ", "CONFIRMATION",
                        MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                {
                    int num2 = (int) MessageBox.Show("Enregistrement multiplicateur annulé");
                    return false;
                }

                ctecom3.Cmd.Connection.Open();
                ctecom3.Trans = ctecom3.Cmd.Connection.BeginTransaction();
                ctecom3.Cmd.Transaction = ctecom3.Trans;
                ClassBD.ChargerUtilCour(ctecom3, Class_user._id);
                if (rw.Cells["ID"].Text.Trim().Length > 0)
                {
                    int art_id = Convert.ToInt32(rw.Cells["ID"].Text.Trim());
                    // One batch does the upsert: it inserts when no row exists for maa_art,
                    // otherwise it updates maa_mult and maa_qte of that row.
                    ctecom3.Cmd.CommandText =
                        " if not exists (select maa_art from mult_achat_article where maa_art=@art)  insert into mult_achat_article (maa_art,maa_mult,maa_qte)  values (@art,@mult,@qte)  else update mult_achat_article set maa_mult=@mult,maa_qte=@qte where maa_art=@art ";
                    ctecom3.AjouterParam("@art", art_id);
                    // The marker written to maa_mult on this path is "*"; the save in
                    // EnregistrerDoc writes "x".
                    ctecom3.AjouterParam("@mult", "*");
                    // maa_qte receives the multiplier text, already checked above as an integer.
                    ctecom3.AjouterParam("@qte", Convert.ToInt32(rw.Cells["MULT_ART"].Text));
                    ctecom3.Cmd.ExecuteNonQuery();
                    ctecom3.Trans.Commit();
                    ctecom3.Cmd.Connection.Close();
                    return true;
                }

                int num3 = (int) MessageBox.Show("Aucun article de la base de données n'est reconnu pour cette ligne " +
                                                 (rw.Index + 1) + " : " + rw.Cells["DESIGNATION_ART"].Text);
                ctecom3.Trans.Rollback();
                ctecom3.Cmd.Connection.Close();
                return false;
            }
            catch (DbException ex)
            {
                // Same rule as in MajRef: a rollback is attempted only when a transaction was
                // begun.
                if (ctecom3.Trans != null)
                    ctecom3.Trans.Rollback();
                ctecom3.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                ctecom3.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Writes the document header to bl_fac_attente and replaces all its lines in
        /// elem_bl_fac_attente. In the same transaction it updates purchase multipliers, the
        /// supplier link and the stored image. A positive value in the form field id updates that
        /// document; otherwise a new id is allocated and assigned to the field. Shows a success
        /// message and returns true after the commit; on failure it restores id and returns false.
        /// </summary>
        public bool EnregistrerDoc()
        {
            // Names the step in progress (the header or a line number) and is prefixed to the
            // logged exception, so the log shows where the save stopped.
            var lib_erreur = "";
            // Kept so that a failed save of a new document puts id back to its previous value
            // instead of keeping an id that was never committed.
            var id_avant = id;
            ClassBD ctecom3 =
                new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
            try
            {
                // Future dates are refused before any connection is opened, and focus moves to the
                // date editor so the user can correct it.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {
                    int num = (int) MessageBox.Show("La date du document : " +
                                                    date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                                                    " est supérieure à la date du jour : " +
                                                    DateTime.Today.ToShortDateString() +
                                                    "\nCeci n'est pas permis , vous devez la modifier... ");
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }

                // The document type code comes from the combo position: index 1 gives "B", 2 gives
                // "I", 3 gives "A", and index 0 or any other value keeps "F".
                var str1 = "F";
                if (doc_type_comboBox1.SelectedIndex == 1)
                    str1 = "B";
                else if (doc_type_comboBox1.SelectedIndex == 2)
                    str1 = "I";
                else if (doc_type_comboBox1.SelectedIndex == 3)
                    str1 = "A";
                ctecom3.Cmd.Connection.Open();
                ctecom3.Trans = ctecom3.Cmd.Connection.BeginTransaction();
                ctecom3.Cmd.Transaction = ctecom3.Trans;
                ClassBD.ChargerUtilCour(ctecom3, Class_user._id);
                lib_erreur = " Problème entete...";
                // For an existing document only the listed header columns change; bfa_remarque and
                // bfa_date_saisie keep their stored values because the update text does not name
                // them.
                if (id > 0)
                {
                    ctecom3.Cmd.CommandText =
                        "update bl_fac_attente  set bfa_fournisseur=@bfa_fournisseur,bfa_fournisseur_libelle=@bfa_fournisseur_libelle,bfa_date=@bfa_date, bfa_total_ht=@bfa_total_ht,bfa_total_tva=@bfa_total_tva,bfa_doc=@bfa_doc,bfa_util=@bfa_util,bfa_ref_fac=@bfa_ref_fac  where bfa_id=@id ";
                }
                else
                {
                    // The new id is the table-wide maximum plus one, read inside the transaction.
                    // With a highest bfa_id of 41 the document gets 42, and an empty table gives
                    // 1.
                    ctecom3.Cmd.CommandText =
                        " select case when max(bfa_id) is null then 0 else  max(bfa_id) end from bl_fac_attente ";
                    // id is assigned here, before the insert runs, which is why both catch blocks
                    // restore id_avant.
                    id = (int) ctecom3.Cmd.ExecuteScalar() + 1;
                    ctecom3.Cmd.CommandText =
                        " insert into bl_fac_attente ( bfa_id,bfa_fournisseur,bfa_fournisseur_libelle,bfa_date  ,bfa_total_ht,bfa_total_tva,bfa_doc,bfa_util,bfa_ref_fac,bfa_remarque,bfa_date_saisie)  values ( @id,@bfa_fournisseur,@bfa_fournisseur_libelle,@bfa_date  ,@bfa_total_ht,@bfa_total_tva,@bfa_doc,@bfa_util,@bfa_ref_fac,@bfa_remarque,@bfa_date_saisie) ";
                }

                // These parameters are set for both statements; the update text simply does not
                // use @bfa_remarque or @bfa_date_saisie.
                ctecom3.AjouterParam("@bfa_remarque", DBNull.Value);
                ctecom3.AjouterParam("@bfa_date_saisie", DateTime.Now);
                ctecom3.AjouterParam("@id", id);
                // Without a selected supplier the document is saved with a NULL supplier id but
                // still keeps the typed supplier label.
                if (fourn_comboBox.SelectedItem != null)
                    ctecom3.AjouterParam("@bfa_fournisseur", Convert.ToInt32(fourn_comboBox.SelectedValue));
                else
                    ctecom3.AjouterParam("@bfa_fournisseur", DBNull.Value);
                ctecom3.AjouterParam("@bfa_fournisseur_libelle", fourn_ultraTextEditor1.Text.Trim());
                var ctecom1 = ctecom3;
                var name1 = "@bfa_date";
                var dateTime1 = date_ultraDateTimeEditor1.DateTime;
                // Only the date part is stored; the time from the editor is dropped.
                var date1 = dateTime1.Date;
                ctecom1.AjouterParam(name1, date1);
                // Empty totals are stored as NULL rather than zero. Non-empty text must parse as a
                // decimal, or the save ends in the general catch.
                if (ht_saisi_ultraMaskedEdit1.Text.Trim().Length > 0)
                    ctecom3.AjouterParam("@bfa_total_ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Text));
                else
                    ctecom3.AjouterParam("@bfa_total_ht", DBNull.Value);
                if (tva_ultraMaskedEdit1.Text.Trim().Length > 0)
                    ctecom3.AjouterParam("@bfa_total_tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Text));
                else
                    ctecom3.AjouterParam("@bfa_total_tva", DBNull.Value);
                ctecom3.AjouterParam("@bfa_doc", str1);
                ctecom3.AjouterParam("@bfa_util", Class_user._id);
                ctecom3.AjouterParam("@bfa_ref_fac", ref_ultraTextEditor.Text.Trim());
                ctecom3.Cmd.ExecuteNonQuery();
                // Lines are deleted and rewritten from the grid rather than matched. Rows removed
                // in the grid disappear from the database, and the remaining lines are renumbered.
                ctecom3.Cmd.CommandText = "delete from elem_bl_fac_attente where ebfa_blfac=@id";
                ctecom3.Cmd.ExecuteNonQuery();
                var num1 = 0;
                // Lines are numbered from 1 in the grid's current row order. The same parameter
                // names are set again for each row before its insert.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    ++num1;
                    lib_erreur = "Elément ligne " + num1;
                    ctecom3.AjouterParam("@ebfa_ligne", num1);
                    // Rows with no recognised article are still saved, with a NULL article id, and
                    // keep their reference and document label.
                    if (row.Cells["ID"].Text.Trim().Length > 0)
                    {
                        ctecom3.AjouterParam("@ebfa_art", Convert.ToInt32(row.Cells["ID"].Text));
                    }
                    else
                    {
                        ctecom3.AjouterParam("@ebfa_art", DBNull.Value);
                    }

                    ctecom3.AjouterParam("@ebfa_ref", row.Cells["REF"].Text.Trim());
                    ctecom3.AjouterParam("@ebfa_libelle", row.Cells["DESIGNATION_DOC"].Text.Trim());
                    if (row.Cells["QTE DOC"].Text.Trim().Length > 0)
                        ctecom3.AjouterParam("@ebfa_qte", Convert.ToDecimal(row.Cells["QTE DOC"].Text.Trim()));
                    else
                        ctecom3.AjouterParam("@ebfa_qte", DBNull.Value);
                    if (row.Cells["HT"].Text.Trim().Length > 0)
                        ctecom3.AjouterParam("@ebfa_ht", Convert.ToDecimal(row.Cells["HT"].Text.Trim()));
                    else
                        ctecom3.AjouterParam("@ebfa_ht", DBNull.Value);
                    if (row.Cells["TVA"].Text.Trim().Length > 0)
                        ctecom3.AjouterParam("@ebfa_tva", Convert.ToDecimal(row.Cells["TVA"].Text.Trim()));
                    else
                        ctecom3.AjouterParam("@ebfa_tva", DBNull.Value);
                    if (row.Cells["ECOTAXE"].Text.Trim().Length > 0)
                        ctecom3.AjouterParam("@ebfa_ecotaxe", Convert.ToDecimal(row.Cells["ECOTAXE"].Text.Trim()));
                    else
                        ctecom3.AjouterParam("@ebfa_ecotaxe", DBNull.Value);
                    ctecom3.Cmd.CommandText =
                        "insert into elem_bl_fac_attente  (ebfa_blfac,ebfa_ligne,ebfa_art,ebfa_ref,ebfa_libelle,ebfa_qte,ebfa_ht,ebfa_tva,ebfa_ecotaxe)  values (@id,@ebfa_ligne,@ebfa_art,@ebfa_ref,@ebfa_libelle,@ebfa_qte,@ebfa_ht,@ebfa_tva,@ebfa_ecotaxe) ";
                    ctecom3.Cmd.ExecuteNonQuery();
                    // The multiplier is written only when the row has an article, a multiplier and
                    // a true maj_mult cell. The cast requires maj_mult to hold a bool value.
                    if (row.Cells["ID"].Text.Trim().Length > 0 && row.Cells["MULT_ART"].Text.Trim().Length > 0 &&
                        (bool) row.Cells["maj_mult"].Value)
                    {
                        ctecom3.Cmd.CommandText =
                            " if not exists (select maa_art from mult_achat_article where maa_art=@ebfa_art)  insert into mult_achat_article (maa_art,maa_mult,maa_qte)  values (@ebfa_art,@mult,@qte)  else update mult_achat_article set maa_mult=@mult,maa_qte=@qte where maa_art=@ebfa_art ";
                        // Upserts mult_achat_article for the line's article id, using "x" as
                        // maa_mult.
                        ctecom3.AjouterParam("@mult", "x");
                        ctecom3.AjouterParam("@qte", Convert.ToInt32(row.Cells["MULT_ART"].Text));
                        ctecom3.Cmd.ExecuteNonQuery();
                    }
                  }

                // Records the pair made of the supplier id and the supplier label typed on the
                // document in lien_fournisseur_modele. The pair is added only if it is not already
                // there, so repeated saves add no second copy.
                if (fourn_comboBox.SelectedItem != null)
                {
                    ctecom3.Cmd.CommandText =
                        " if not exists (select lfm_fourn from lien_fournisseur_modele  where lfm_fourn=@bfa_fournisseur and lfm_modele=@mod)   insert into lien_fournisseur_modele (lfm_fourn,lfm_modele) values (@bfa_fournisseur,@mod)";
                    ctecom3.AjouterParam("@mod", fourn_ultraTextEditor1.Text.Trim());
                    ctecom3.Cmd.ExecuteNonQuery();
                }

                // pathDoc names a file on disk whose bytes are stored under this document id. If
                // the file cannot be read, an exception is thrown, the save ends in the general
                // catch and id is restored.
                if (pathDoc.Trim().Length > 0)
                {
                    var buffer = File.ReadAllBytes(pathDoc);
                    // The image is inserted only when none exists for this id, so saving an
                    // existing document again keeps the first stored image.
                    ctecom3.Cmd.CommandText =
                        "if not exists (select ida_id  from image_doc_attente where ida_id=@id )  insert into image_doc_attente (ida_id,ida_image) values (@id,@ida_image)";
                    ctecom3.AjouterParam("@ida_image", buffer);
                    ctecom3.Cmd.ExecuteNonQuery();
                }

                // The header, lines, multipliers, supplier link and image are committed together
                // here.
                ctecom3.Trans.Commit();
                ctecom3.Cmd.Connection.Close();
                int num2 = (int) MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Restores the id the form had before the call, so a later save of a new document
                // allocates an id again.
                id = id_avant;
                if (ctecom3.Trans != null)
                    ctecom3.Trans.Rollback();
                ctecom3.Cmd.Connection.Close();
                ClassErreur.Erreur(lib_erreur + "\n" + ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Other errors, such as a bad decimal or an unreadable file, also restore the id,
                // and the finally block closes the connection.
                id = id_avant;
                ClassErreur.Erreur(lib_erreur + "\n" + ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                ctecom3.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Checks the form before validation and returns true only if every check passes. All
        /// header checks run first so the user sees each failing message: type, supplier,
        /// reference, accounting lock date, future date and a negative credit note. Entered totals
        /// are then compared with computed totals, line sums with the computed labels, and each
        /// line is checked for missing values and margins. Any exception is logged and gives false.
        /// </summary>
        private bool VerifierPourValidation()
        {
            bool flag;
            try
            {
                flag = true;
                // Recomputes the totals first, since the comparisons below read
                // tot_ht_calc_ultraLabel, tot_tva_calc_ultraLabel and tot_ttc_calc_ultraLabel.
                CalculerTotaux();
                if (doc_type_comboBox1.SelectedItem == null)
                {
                    int num = (int) MessageBox.Show("Vous devez sélectionner un type de document !");
                    flag = false;
                }

                if (fourn_comboBox.SelectedItem == null)
                {
                    int num = (int) MessageBox.Show("Vous devez sélectionner un fournisseur !");
                    flag = false;
                }

                if (ref_ultraTextEditor.Text.Trim().Length == 0)
                {
                    int num = (int) MessageBox.Show("Vous devez entrer la référence du document !");
                    flag = false;
                }

                // Class_societe._verrou is the cut-off: a document dated on or before it is
                // refused, so a date equal to the lock day fails and the next day passes.
                if (date_ultraDateTimeEditor1.DateTime.Date <= Class_societe._verrou)
                {
                    int num = (int) MessageBox.Show(
                        "Vous ne pouvez pas enregistrer de facture a une date antérieure au verrouillage de la comptabilité ou date de situation comptable");
                    flag = false;
                }

                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {
                    int num = (int) MessageBox.Show("La date du document : " +
                                                    date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                                                    " est supérieure à la date du jour : " +
                                                    DateTime.Today.ToShortDateString() +
                                                    "\nCeci n'est pas permis , vous devez la modifier... ");
                    flag = false;
                }

                // For type AVOIR, amounts must be entered as positive, so a negative computed HT
                // total is rejected. An empty label skips this check.
                if (doc_type_comboBox1.Text == "AVOIR" && ((tot_ht_calc_ultraLabel).Text.Trim().Length > 0 &&
                                                           Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) <
                                                           new decimal(0)))
                {
                    int num = (int) MessageBox.Show(
                        "Vous avez sélectionné le type AVOIR  mais le montant de la facture semble être négatif !\nPour le type AVOIR les quantités et montants doivent être saisis en positif , sinon sélectionner facture...");
                    flag = false;
                }

                // Header errors stop validation here, after all of them have been shown.
                if (!flag)
                    return false;
                // When the entered HT differs from the computed HT, DiffMontants(false) decides
                // whether to go on, and a false result stops validation.
                if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != Convert.ToDecimal((object) ht_saisi_ultraMaskedEdit1.Value))
                {
                    if (!DiffMontants(false))
                        return false;
                }

                if (Convert.ToDecimal(tva_ultraMaskedEdit1.Value) != Convert.ToDecimal(tot_tva_calc_ultraLabel.Text))
                {
                    // new decimal(10, 0, 0, false, 2) is 0.10. A VAT gap below that goes to
                    // DiffMontants(true), otherwise to DiffMontants(false). Example: 20.05 entered
                    // against 20.00 computed is a gap of 0.05, so DiffMontants(true) is called.
                    if (Math.Abs(Convert.ToDecimal(tva_ultraMaskedEdit1.Value) -
                                 Convert.ToDecimal(tot_tva_calc_ultraLabel.Text)) <
                        new decimal(10, 0, 0, false, 2))
                    {
                        if (!DiffMontants(true))
                            return false;
                    }
                    else if (!DiffMontants(false))
                        return false;
                }

                // num1 and num2 sum HT and TTC over rows that have an article, each plus that
                // row's eco-tax when present. flag1 turns false if any line has HT above TTC.
                decimal num1 = 0, num2 = 0;
                var flag1 = true;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["ID"].Text.Trim() != "")
                    {
                        num1 += Convert.ToDecimal(row.Cells["HT"].Value);
                        if (row.Cells["ECOTAXE"].Text.Trim().Length > 0)
                            num1 += Convert.ToDecimal(row.Cells["ECOTAXE"].Value);
                        num2 += Convert.ToDecimal(row.Cells["TTC"].Value);
                        if (row.Cells["ECOTAXE"].Text.Trim().Length > 0)
                            num2 += Convert.ToDecimal(row.Cells["ECOTAXE"].Value);
                        // Absolute values are compared so negative lines are checked too: HT -12
                        // with TTC -10 fails because 12 > 10.
                        if (Math.Abs(Convert.ToDecimal(row.Cells["HT"].Value)) >
                            Math.Abs(Convert.ToDecimal(row.Cells["TTC"].Value)))
                        {
                            int num3 = (int) MessageBox.Show("Problème incohérence ligne " + (row.Index + 1) +
                                                             " article " + row.Cells["Libelle"].Text +
                                                             " montant HT > Montant TTC !!!");
                            flag1 = false;
                        }
                    }

                    // Checked on every row, with or without an article. The first Pack, Menu or
                    // Recette type ends validation at once.
                    if (row.Cells["type"].Text == "P" || row.Cells["type"].Text == "M" || row.Cells["type"].Text == "R")
                    {
                        int num3 = (int) MessageBox.Show("Problème type article : l'article : " +
                                                         row.Cells["DESIGNATION_ART"].Text +
                                                         " est du type Pack , Menu ou Recette... vous ne pouvez pas le saisir...Enregistrement annulé. ");
                        return false;
                    }
                }

                if (!flag1)
                    return false;
                // Uses exact decimal equality: the line sums must match the computed labels to the
                // last digit, otherwise validation stops.
                if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != num1)
                {
                    int num3 = (int) MessageBox.Show("Le total des lignes HT = " + num1 +
                                                     " est différent du total HT calculé : " + tot_ht_calc_ultraLabel.Text +
                                                     "\nEnregistrement annulé !");
                    return false;
                }

                if (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) != num2)
                {
                    int num3 = (int) MessageBox.Show("Le total des lignes TTC = " + num2 +
                                                     " est différent du total TTC calculé : " +
                                                     tot_ttc_calc_ultraLabel.Text +
                                                     "\nEnregistrement annulé !");
                    return false;
                }

                // Final per-line pass: messages add up, and flag ends false if any line lacks its
                // article, quantity, HT or VAT.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                     var index = row.Index + 1;
                    if (row.Cells["ID"].Text.Trim().Length == 0)
                    {
                        int num3 = (int) MessageBox.Show("L'article " + row.Cells["DESIGNATION_DOC"].Text.Trim() + " ligne " + index + " n'a pas été trouvé.");
                        flag = false;
                    }
                    if (row.Cells["QTE"].Text.Trim().Length == 0)
                    {
                        int num3 = (int) MessageBox.Show("La quantité n'a pas été calculée :  article " + row.Cells["DESIGNATION_DOC"].Text.Trim() + " ligne " + index + ".");
                        flag = false;
                    }

                    if (row.Cells["HT"].Text.Trim().Length == 0)
                    {
                        int num3 = (int) MessageBox.Show("Le montant HT n'a pas été calculé :  article " + row.Cells["DESIGNATION_DOC"].Text.Trim() + " ligne " + index + ".");
                        flag = false;
                    }

                    if (row.Cells["TVA"].Text.Trim().Length == 0)
                    {
                        int num3 = (int) MessageBox.Show("Le montant TVA n'a pas été calculé :  article " + row.Cells["DESIGNATION_DOC"].Text.Trim() + " ligne " + index + ".");
                        flag = false;
                    }

                    // Margin and coefficient checks apply unless gestion is "N", compared without
                    // regard to case. An empty cell skips its check; a margin below 0 or a
                    // coefficient below 1 fails.
                    if (row.Cells["gestion"].Text.ToUpper() != "N")
                    {
                        if (row.Cells["Marge nvo"].Text.Trim().Length > 0 &&
                            Convert.ToDecimal(row.Cells["Marge nvo"].Text) < new decimal(0))
                        {
                            int num3 = (int) MessageBox.Show(
                                "La nouvelle marge calculée est négative :  article " + row.Cells["DESIGNATION_DOC"].Text.Trim() + " ligne " +
                                index + ".");
                            flag = false;
                        }

                        if (row.Cells["Coeff nvo"].Text.Trim().Length > 0 &&
                            Convert.ToDecimal(row.Cells["Coeff nvo"].Text) < new decimal(1))
                        {
                            int num3 = (int) MessageBox.Show(
                                "Le nouveau coefficient calculé est inférieur à 1 :  article " + row.Cells["DESIGNATION_DOC"].Text.Trim() + " ligne " + index + ".");
                            flag = false;
                        }
                    }
                }

                return flag;
            }
            catch (Exception ex)
            {
                // The exception text is logged with the current company name followed by 603.
                var str1 = ex.ToString();
                var str2 = Class_societe._nom_courant;
                var str3 = " ";

                var num = 603;
                ClassErreur.Erreur(str1, str2 + str3 + num);
                flag = false;
                return flag;
            }
        }
    }
}
