/*
 * Captures the header and lines of a supplier purchase document on a WinForms form that works in
 * delivery-note (bon), invoice or credit-note (avoir) mode. NvoAvoir and ImportProforma put the
 * form into credit-note or invoice mode, resetting doc_id to 0 and setting the bon and avoir
 * flags. VerifBlsNonRapp and VerifierEntete read those flags to pick which database table to
 * query. VerifierEntete checks the required header fields and warns about likely duplicates before
 * a save, and ChargerInfosFac copies the header editors and grid rows into a Class_facture_achat
 * passed by reference. Each method catches its own exceptions and logs them through
 * ClassErreur.Erreur instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Printings;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.Norme;
using BraleZo.Printings;

using BraleZo.Utilisateur;
using AutoUpdaterDotNET;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.Cashlogy;
using System.Management;
using Infragistics.Win.Misc;
using BraleZo.Outils;
using BraleZo.GestionCommerciale.stocks.facture.proforma;
using BraleZo.FormulairePDF;
using System.Linq;

namespace BraleZo.GestionCommerciale.stocks
{ 
    /// <summary>
    /// Purchase document entry form whose methods share state through the mode flags and the header
    /// editors rather than through parameters, so every check reads whatever the editors hold at
    /// that moment.
    /// </summary>
    public class FormFactureAchatold : System.Windows.Forms.Form
    {
        /// <summary>
        /// True when a delivery note is being entered: VerifierEntete then searches bon_livraison
        /// for duplicates and VerifBlsNonRapp skips its query. False for invoices and credit notes.
        /// </summary>
        private bool bon;
        /// <summary>
        /// Credit-note flag: NvoAvoir sets it and ImportProforma clears it.
        /// </summary>
        private bool avoir;
        /// <summary>
        /// Id of the document being edited, 0 for a new one; both duplicate queries exclude this id
        /// so a saved document never matches itself, and ChargerInfosFac copies it into fac.id.
        /// </summary>
        private int doc_id;
        /// <summary>
        /// When true, ChargerInfosFac builds flat lines that also carry current-minus-new
        /// differences, and in the child-band layout it fills no lines at all.
        /// </summary>
        private bool _modif = false;
        /// <summary>
        /// When true, ChargerInfosFac reads each row's ea_ecotaxe and subtracts it from that line's
        /// VAT amount.
        /// </summary>
        private bool _taxe_exo = false;
        protected internal Infragistics.Win.Misc.UltraGroupBox doc_ultraGroupBox1;
        private ComboBox stock_comboBox;
        private ComboBox fourn_comboBox;
        private UltraDateTimeEditor date_ultraDateTimeEditor1;
        private UltraTextEditor ref_ultraTextEditor;
        /// <summary>
        /// Its text counts as empty when it is blank or only ",", both in VerifierEntete and in
        /// ChargerInfosFac.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_ultraMaskedEdit1;
        /// <summary>
        /// Typed HT total of the paper document; used in the duplicate search and copied to
        /// fac.tot_ht only when its text is not blank.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ht_saisi_ultraMaskedEdit1;
        private GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private ToolStripDropDownButton nvo_toolStripDropDownButton1;
        private ToolStripDropDownButton entrees_non_valid_toolStripDropDownButton1;
        private ToolStripButton suppr_toolStripButton1;
        private ToolStripButton sauv_toolStripButton1;
        /// <summary>
        /// Lines grid: band 0 holds one row per article line, and when band 1 is shown its child
        /// rows split a line into sub-lines (see ChargerInfosFac).
        /// </summary>
        private UltraGrid vente_ultraGrid;

        /// <summary>
        /// Switches the form into credit-note entry: title AVOIR, reference limited to 4
        /// characters, new and unvalidated-entries buttons hidden, save and delete shown. doc_id 0
        /// marks a new document, and bon=false makes the later checks use the invoice tables.
        /// </summary>
        private void NvoAvoir()
        {
            try
            {
                MessageBox.Show("Vous devez saisir les quantités et montants en positif !");
                doc_ultraGroupBox1.Text = "AVOIR";
                ref_ultraTextEditor.MaxLength = 4;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                doc_id = 0;
                bon = false;
                avoir = true;
                doc_ultraGroupBox1.Enabled = true;
                fourn_comboBox.Focus();
            }
            catch (Exception exc)
            {
                // Errors are logged, not rethrown, so a failure leaves the form in whatever
                // partial state the earlier steps reached.
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + "585");

            }

        }

        /// <summary>
        /// After a warning, returns false when the selected supplier still has delivery notes with
        /// bl_saisi='O' and no bl_fac link; the message says the stock may be wrong if an invoice
        /// is entered separately for them. In delivery-note mode it returns true without querying.
        /// </summary>
        private bool VerifBlsNonRapp()
        {
            // Starts true, so delivery-note mode and an exception thrown before the count is
            // checked both report nothing blocking.
            bool ret = true;
            ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (bon == false)
                {
                    // A null SelectedValue converts to 0 with Convert.ToInt32.
                    cnx.AjouterParam("@fourn", Convert.ToInt32(fourn_comboBox.SelectedValue));
                    cnx.Cmd.CommandText = "select count(1) from bon_livraison where bl_fournisseur=@fourn " +
                       " and bl_saisi='O' and bl_fac is null";
                    // The connection is opened only around ExecuteScalar and closed right after;
                    // the count comes back as an object and is converted to int.
                    cnx.Cmd.Connection.Open();
                    int nb = Convert.ToInt32(cnx.Cmd.ExecuteScalar());
                    cnx.Cmd.Connection.Close();
                    if (nb > 0)
                    {

                        System.Windows.Forms.MessageBox.Show("Attention ! Vous êtes sur le point de saisir une facture " +
                           "alors qu'il y a des bons de livraisons non facturés/rapprochés pour " +
                           "ce fournisseur !\n" +
                           "Vous devriez vérifier qu'il ne s'agit pas d'un rapprochement BL/Facture " +
                           "sinon les stocks risquent d'etre faussés!");
                        ret = false;
                    }

                }
                return ret;
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + "585");
                return ret;
            }
        }


        /// <summary>
        /// Validates the header before a save and returns false at the first failing check,
        /// focusing the editor at fault. The order is supplier, stock, date, reference, HT amount,
        /// VAT amount, then a database search for documents with the same date and amounts.
        /// Class_params.compta makes the two amounts mandatory; without it the user may confirm
        /// leaving them blank.
        /// </summary>
        private bool VerifierEntete()
        {
            try
            {
                if (fourn_comboBox.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez absolument sélectionner un fournisseur !");
                    fourn_comboBox.Focus();
                    return false;
                }
                if (stock_comboBox.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez absolument sélectionner un stock !");
                    stock_comboBox.Focus();
                    return false;
                }

                if (date_ultraDateTimeEditor1.Value == null)
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez absolument sélectionner une date !");
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }


                // référence de la pièce
                if (ref_ultraTextEditor.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez absolument saisir la référence de la pièce !\n" +
                        "Celle-ci vous permet d'identifier le document correspondant plus facilement.", "ABSCENCE DE REFERENCE");
                    ref_ultraTextEditor.Focus();
                    return false;
                }
                // With compta on, a blank HT amount blocks the save outright; otherwise a Yes
                // answer lets it through blank, and only No returns false.
                if (ht_saisi_ultraMaskedEdit1.Text.Trim() == "")
                {
                    if (Class_params.compta)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez absolument saisir le montant hors taxe  indiqué sur le document " +
                            "pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                        ht_saisi_ultraMaskedEdit1.Focus();
                        return false;
                    }
                    else
                    {
                        if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de ne pas vouloir saisir le montant hors taxe\n" +
                            "Celui-ci permet de vérifier qu'il n'y a pas d'erreur de saisie et de calculer la valeur du stock au plus proche , de calculer les marges, etc...",
                            "ABSCENCE DE MONTANT HT", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            ht_saisi_ultraMaskedEdit1.Focus();
                            return false;
                        }

                    }
                }
                if (tva_ultraMaskedEdit1.Text.Trim() == "" || tva_ultraMaskedEdit1.Text.Trim() == ",")
                {
                    if (Class_params.compta)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez absolument saisir le montant de la TVA  indiqué sur le document " +
                            "pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                        tva_ultraMaskedEdit1.Focus();
                        return false;
                    }
                    else
                    {
                        if (System.Windows.Forms.MessageBox.Show("Êtes vous sûr(e) de ne pas vouloir saisir le montant de la TVA\n" +
                                         "Celui-ci permet de vérifier qu'il n'y a pas d'erreur de saisie et de calculer la valeur du stock au plus proche , de calculer les marges, etc...",
                                         "ABSCENCE DE MONTANT TVA", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            tva_ultraMaskedEdit1.Focus();
                            return false;
                        }

                    }

                }


                // Duplicate search: in delivery-note mode bon_livraison is matched on date and HT
                // only, and in invoice mode facture_achat is matched on date, HT and VAT, both
                // excluding doc_id.
                if (bon)
                {

                    ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // The joins to fournisseur and personne bring in pers_nom, so the warning can
                    // name the supplier of each match.
                    cnx.Cmd.CommandText = "select * from bon_livraison join fournisseur on bl_fournisseur=fourn_id " +
                        " join personne on fourn_pers=pers_id where bl_date_bon=@date and bl_total_ht=@ht " +
                       "and bl_id<>@id ";
                    cnx.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                    cnx.AjouterParam("@ht",Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                    cnx.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                    cnx.AjouterParam("@id", doc_id);
                    cnx.DataAdapter.SelectCommand = cnx.Cmd;
                    DataTable table = new DataTable();
                    cnx.DataAdapter.Fill(table);
                    if (table.Rows.Count > 0)
                    {
                        bool nonval = false;
                        String fourn = "";
                        foreach (DataRow rw in table.Rows)
                        {
                            // A match whose bl_saisi is not O counts as an unvalidated note and is
                            // only reported as a hint; each validated match is listed as " Fourn
                            // = name bl = ref; ".
                            if (rw["bl_saisi"].ToString().ToUpper() != "O")
                                nonval = true;
                            else
                                fourn += " Fourn  = " + rw["pers_nom"].ToString() + " bl = " + rw["bl_ref_bon"].ToString() + "; ";

                        }
                        String msg = "";
                        if (nonval)
                            msg = "Vous avez un/des BLs non validés => voir BLs non validés ";
                        if (fourn.Trim() != "")
                            msg += "\nVous avez des bons dont les fournisseurs qui suivent qui ont déjà été enregistrés:\n"
                               + fourn + "\nVeuillez vérifier que ce ne sont pas les mêmes bons. ";

                        // The dialog defaults to No (Button2), so pressing Enter cancels; any
                        // answer other than No returns true at once.
                        if (System.Windows.Forms.MessageBox.Show("Attention !!! Vous avez déjà enregistré des bons à la même date et au même montant!\n"
                           + "Vous risquez d'enregistrer un bon en double !\n" + msg + " Êtes vous sûr(e) de vouloir enregistrer ce bon ?"
                           , "BL EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.No)
                            return true;

                        return false;

                    }
                }
                else
                {

                    ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Unlike the delivery-note query, this one also matches the VAT total, so two
                    // invoices with the same date and HT but a different VAT are not flagged.
                    cnx.Cmd.CommandText = "select * from facture_achat where fa_date_facture=@date and fa_total_ht=@ht "
                       + "and fa_total_tva=@tva and fa_id<>@id";
                    cnx.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                    cnx.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                    cnx.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                    cnx.AjouterParam("@id", doc_id);
                    cnx.DataAdapter.SelectCommand = cnx.Cmd;
                    DataTable table = new DataTable();
                    cnx.DataAdapter.Fill(table);
                    if (table.Rows.Count > 0)
                    {
                        bool nonval = false;
                        String pieces = "";
                        foreach (DataRow rw in table.Rows)
                        {
                            // fa_enregistrement below 1000 counts as unvalidated: a match with
                            // 1042 adds " N° = 1042" to the list, while one with 7 only sets
                            // nonval.
                            if (Convert.ToInt32(rw["fa_enregistrement"]) < 1000)
                                nonval = true;
                            else
                                pieces += " N° = " + rw["fa_enregistrement"].ToString();

                        }
                        String msg = "";
                        if (nonval)
                            msg = "Vous avez une/des factures non validées => voir factures non validées ";
                        if (pieces.Trim() != "")
                            msg += "\nVous avez les factures dont les numéros d'enregistrement suivent qui ont déjà été enregistrées:\n"
                               + pieces + "\nVeuillez vérifier que ce ne sont pas les mêmes factures. ";

                        // Only a No answer blocks here; Yes falls through to the final return
                        // true.
                        if (System.Windows.Forms.MessageBox.Show("Attention !!! Vous avez déjà enregistré des factures à la même date et au même montant!\n"
                           + "Vous risquez d'enregistrer une facture en double !\n" + msg + " Êtes vous sûr(e) de vouloir enregistrer cette facture ?"
                           , "FACTURE EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return false;
                    }


                }
                return true;
            }
            catch (Exception exc)
            {
                // Any exception, including a failed query or amount conversion, is logged and
                // returns false, so the save is refused.
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + "585");

                return false;
            }

        }

        /// <summary>
        /// Lets the user pick a supplier proforma in Form_visu_proforma_fourn and copies it into
        /// the form as a new invoice. Header fields come from proforma_fourn, and the grid gets one
        /// row per elem_proforma line in ep_ligne order. It can then mark the proforma validated
        /// (pf_etat='V') in its own transaction; the invoice itself is not saved here.
        /// </summary>
        private void ImportProforma()
        {
            try
            {
                using (Form_visu_proforma_fourn frm = new Form_visu_proforma_fourn(true))
                {
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // _prof_id is read after the dialog returns OK, while it is still inside
                        // the using block and not yet disposed.
                        int prof_id = frm._prof_id;
                        ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // The @prof_id parameter stays on cnx.Cmd and is reused by both selects
                        // and by the later update.
                        cnx.AjouterParam("@prof_id", prof_id);
                        cnx.Cmd.CommandText = " select * from proforma_fourn where pf_id=@prof_id";
                        DataTable tabprof = new DataTable();
                        cnx.DataAdapter.SelectCommand = cnx.Cmd;
                        cnx.DataAdapter.Fill(tabprof);

                        cnx.Cmd.CommandText = " select * from elem_proforma where ep_prof=@prof_id order by ep_ligne asc";
                        DataTable tabelem = new DataTable();
                        cnx.DataAdapter.SelectCommand = cnx.Cmd;
                        cnx.DataAdapter.Fill(tabelem);
                        // The proforma's supplier, date with the time dropped, reference and HT
                        // total fill the header; VAT is left for the user.
                        foreach (DataRow rowprof in tabprof.Rows)
                        {
                            fourn_comboBox.SelectedValue = Convert.ToInt32(rowprof["pf_fournisseur"]);
                            date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(rowprof["pf_date_facture"]).Date;
                            ref_ultraTextEditor.Text = rowprof["pf_ref_fac"].ToString();
                            ht_saisi_ultraMaskedEdit1.Value = Convert.ToDecimal(rowprof["pf_total_ht"]);
                        }
                        // Each line is appended with AddNew on band 0 and then written through
                        // Rows[Count - 1], the row just added.
                        foreach (DataRow rowelem in tabelem.Rows)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = rowelem["ep_ligne"].ToString();
                            // The reference text comes from the cached ref_article table, matched
                            // on both ra_id and ra_art; a line with a blank ep_ref gets no
                            // reference.
                            if (rowelem["ep_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value
                                = Class_params.data.gestion_comm1.ref_article.Select("ra_id="+ rowelem["ep_ref"].ToString()
                                + " and ra_art="+ rowelem["ep_art"].ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value
                                = rowelem["ep_ref"];
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = rowelem["ep_art"];
                            // Label, unit price and VAT rate come from the cached article table,
                            // not from the proforma line; only quantity and HT amount are taken
                            // from the proforma. Select(...)[0] throws when an article is missing
                            // from the cache, which ends the import through the outer catch and
                            // leaves the rows added so far in the grid.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value
                                = Class_params.data.gestion_comm1.article.Select("art_id=" + rowelem["ep_art"].ToString())[0]["art_libelle"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value
                                = Class_params.data.gestion_comm1.article.Select("art_id=" + rowelem["ep_art"].ToString())[0]["art_puaht"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value
                                = Class_params.data.gestion_comm1.article.Select("art_id=" + rowelem["ep_art"].ToString())[0]["art_tva"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(rowelem["ep_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Convert.ToDecimal(rowelem["ep_ht"]);

                        }
                        // A final blank row is added after the imported lines.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        sauv_toolStripButton1.Visible = true;
                        suppr_toolStripButton1.Visible = true;
                        nvo_toolStripDropDownButton1.Visible = false;
                        entrees_non_valid_toolStripDropDownButton1.Visible = false;
                        // Same mode switch as NvoAvoir, but for an invoice: doc_id 0, with bon and
                        // avoir both false.
                        doc_ultraGroupBox1.Text = "FACTURE";
                        ref_ultraTextEditor.MaxLength = 4;
                        nvo_toolStripDropDownButton1.Visible = false;
                        entrees_non_valid_toolStripDropDownButton1.Visible = false;
                        sauv_toolStripButton1.Visible = true;
                        suppr_toolStripButton1.Visible = true;
                        doc_id = 0;
                        bon = false;
                        avoir = false;
                        doc_ultraGroupBox1.Enabled = true;
                        if (MessageBox.Show("PROFORMA importée avec succès ! Voulez vous la valider ?",
                            "VALIDATION PROFORMA", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            try
                            {
                                // The update runs in a transaction on the opened connection;
                                // ClassBD.ChargerUtilCour gets the same cnx and the current user
                                // id before the update, so it runs on that transaction.
                                cnx.Cmd.Connection.Open();
                                cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
                                cnx.Cmd.Transaction = cnx.Trans;
                                ClassBD.ChargerUtilCour(cnx, Class_user._id);
                                cnx.Cmd.CommandText = "update proforma_fourn set pf_etat='V' where pf_id=@prof_id";

                                cnx.Cmd.ExecuteNonQuery();
                                cnx.Trans.Commit();
                                cnx.Cmd.Connection.Close();
                                MessageBox.Show("PROFORMA VALIDEE AVEC SUCCES");


                            }
                            catch (System.Data.Common.DbException ex)
                            {
                                // On a database error the transaction is rolled back if it was
                                // begun; other exceptions are only logged, with a different tag,
                                // and no rollback is done.
                                if (cnx.Trans != null)
                                    cnx.Trans.Rollback();
                                cnx.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "585");

                            }
                            catch (Exception exv)
                            {
                                ClassErreur.Erreur(exv.ToString(), Class_societe._nom_courant + " v." + "585");

                            }
                            finally
                            {
                                // The finally block closes the connection whichever path was
                                // taken.
                                cnx.Cmd.Connection.Close();
                            }
                        }
                        // Focus moves to the VAT editor, the one header amount not filled from the
                        // proforma.
                        tva_ultraMaskedEdit1.Focus();
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + "585");

            }

        }

        /// <summary>
        /// Copies the header editors and the grid lines into fac and returns true; any exception is
        /// logged and returns false, leaving fac partly filled. Two layouts are handled: with band
        /// 1 hidden, each band-0 row becomes one line at its own row index; with band 1 shown, each
        /// parent row expands into its kept child rows.
        /// </summary>
        private Boolean ChargerInfosFac(ref Class_facture_achat fac)
        {
            try
            {
                fac.id = doc_id;
                fac.date_piece = Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date;
                fac.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                fac.stock = Convert.ToInt32(stock_comboBox.SelectedValue);
                // Blank HT or VAT text leaves fac.tot_ht or fac.tot_tva untouched rather than
                // setting it to zero.
                if (ht_saisi_ultraMaskedEdit1.Text.Trim() != "")
                    fac.tot_ht = Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Text);
                if (tva_ultraMaskedEdit1.Text.Trim() != "" && tva_ultraMaskedEdit1.Text.Trim() != ",")
                    fac.tot_tva = Convert.ToDecimal(tva_ultraMaskedEdit1.Text);

                fac.ref_piece = ref_ultraTextEditor.Text;
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {

                    // The array has one slot per grid row, the trailing blank row included; a row
                    // without art_id leaves a null slot at its index.
                    fac.tab_lignes = new Class_ligne_fac[vente_ultraGrid.Rows.Count];

                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                             decimal eco = 0;
                            if (_taxe_exo)
                            {
                                // A DBNull ea_ecotaxe counts as 0.
                                eco = row.Cells["ea_ecotaxe"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["ea_ecotaxe"].Value) : 0;
                            }
                            // The last two constructor arguments are Qté minus nvoqte and the
                            // rounded Mt. HT minus nvoht. For example, Qté 10 and nvoqte 7 give 3,
                            // and Mt. HT 50 and nvoht 30 give 20. A blank nvoqte or nvoht counts
                            // as 0, so the full value is passed.
                            if (_modif)
                            {
                                decimal nq = 0;
                                if (row.Cells["nvoqte"].Value != DBNull.Value)
                                    nq = Convert.ToDecimal(row.Cells["nvoqte"].Value);
                                decimal nm = 0;
                                if (row.Cells["nvoht"].Value != DBNull.Value)
                                    nm = Math.Round(Convert.ToDecimal(row.Cells["nvoht"].Value), 5, MidpointRounding.AwayFromZero);
                                decimal qt = row.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0;
                                int stdep = 0;
                                // With a TTC amount, VAT is TTC - HT - eco (TTC 120, HT 100 and
                                // eco 2 give 18). Without one, VAT is 0 and the HT amount is
                                // passed in the TTC slot.
                                if (row.Cells["Mt. TTC"].Value != DBNull.Value)
                                {
                                    if (row.Cells["ligne"].Value == null || row.Cells["ligne"].Value == DBNull.Value)
                                        String.Concat("1 Probleme ligne ", row.Index.ToString(), " numero d eligne manquant ! Merci de prévenir votre fournisseur !");
                                    Class_ligne_fac elem_tmp = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value),
                                        stdep, Convert.ToInt16(row.Cells["ligne"].Value), qt,
                                        Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero),
                                        Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value) - eco,
                                        Convert.ToDecimal(row.Cells["Mt. TTC"].Value), qt - nq, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero) - nm);
                                    fac.tab_lignes[row.Index] = elem_tmp;
                                }
                                else
                                {
                                    if (row.Cells["ligne"].Value == null || row.Cells["ligne"].Value == DBNull.Value)
                                        String.Concat("2 Probleme ligne ", row.Index.ToString(), " numero d eligne manquant ! Merci de prévenir votre fournisseur !");
                                    Class_ligne_fac elem_tmp = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value),
                                        stdep, Convert.ToInt16(row.Cells["ligne"].Value), qt,
                                        Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero),
                                        0, Convert.ToDecimal(row.Cells["Mt. HT"].Value), qt - nq, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero) - nm);
                                    fac.tab_lignes[row.Index] = elem_tmp;
                                }

                            }

                            else
                            {

                                // New-document branch: the 11-argument constructor also gets the
                                // eco amount, numc as the text "0" and
                                // Class_constantes.date_nulle. A DBNull Mt. TTC or Mt. HT makes
                                // Convert.ToDecimal throw, so the whole load returns false.
                                decimal qt = row.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0;
                                int numc = 0;
                                int stdep = 0;
                                if (row.Cells["ligne"].Value == null || row.Cells["ligne"].Value == DBNull.Value)
                                    String.Concat("3 Probleme ligne ", row.Index.ToString(), " numero d eligne manquant ! Merci de prévenir votre fournisseur !");
                                Class_ligne_fac elem_tmp = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value),
                                    stdep, Convert.ToInt16(row.Cells["ligne"].Value), qt, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero),
                                    Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value) - eco
                                    , Convert.ToDecimal(row.Cells["Mt. TTC"].Value), 0, numc.ToString(), eco, Class_constantes.date_nulle);
                                fac.tab_lignes[row.Index] = elem_tmp;

                            }
                        }

                    }

                }
                else
                {
                    // Child-band layout: the array size is the sum, over rows with an article, of
                    // each row's child count minus one.
                    int nb_lig = 0;
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                            nb_lig += Convert.ToInt32(row.ChildBands[0].Rows.Count - 1);
                        }
                    }
                    fac.tab_lignes = new Class_ligne_fac[nb_lig];
                    int cpt = 0;
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                            // Lines are built only when _modif is false; otherwise every slot of
                            // the array stays null.
                            if (!_modif)
                            {
                                int numc = 0;
                                foreach (UltraGridRow rowc in row.ChildBands[0].Rows)
                                {
                                    decimal qt = rowc.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(rowc.Cells["Qté"].Value) : 0;
                                    // A child row with zero quantity or a non-null Tag is skipped
                                    // and takes no slot and no number.
                                    if (qt != 0 && rowc.Tag == null)
                                    {
                                        numc++; // numero de ligne dans la cmde ( pour du sav il peut y avoir des lignes secondaires dans une meme cmde)
                                        int stdep = 0;
                                        if (rowc.Cells["ra_id"].Value != null && rowc.Cells["ra_id"].Value != DBNull.Value)
                                        {
                                            String.Concat("ref id  ", row.Index.ToString(), " ra id ... !");
                                            stdep = Convert.ToInt16(rowc.Cells["ra_id"].Value);//choix manuel du stock
                                        }
                                        // The first kept child carries the parent's amounts and
                                        // the number ligne*100; later ones get ligne*100+numc with
                                        // zero amounts. For example, parent ligne 3 with children
                                        // of quantity 2, 0 and 5 gives 300 with the amounts and
                                        // 302 with zeros, and the zero-quantity child is skipped.
                                        if (numc == 1)
                                        {
                                            int code_mess = 0;
                                            if (row.Cells["colis"].Value != null && row.Cells["colis"].Value != DBNull.Value)
                                                code_mess = Convert.ToInt32(row.Cells["colis"].Value);// pour noter quel code d'erreur dans la ligne si il y a eu un pb à l 'enregistrement
                                            if (row.Cells["ligne"].Value == null || row.Cells["ligne"].Value == DBNull.Value)
                                                String.Concat("4 Probleme ligne ", row.Index.ToString(), " numero d eligne manquant ! Merci de prévenir votre fournisseur !");
                                            Class_ligne_fac elem_tmp = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value),
                                                stdep, Convert.ToInt16(row.Cells["ligne"].Value) * 100, qt, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero),
                                                Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value),
                                                Convert.ToDecimal(row.Cells["Mt. TTC"].Value), 0, code_mess);
                                            fac.tab_lignes[cpt] = elem_tmp;
                                        }
                                        else
                                        {
                                            if (row.Cells["ligne"].Value == null || row.Cells["ligne"].Value == DBNull.Value)
                                                String.Concat("5 Probleme ligne ", row.Index.ToString(), " numero de ligne manquant ! Merci de prévenir votre fournisseur !");

                                            Class_ligne_fac elem_tmp = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value),
                                                stdep, Convert.ToInt16(row.Cells["ligne"].Value) * 100 + numc, qt, 0, 0, 0, 0, 0);
                                            fac.tab_lignes[cpt] = elem_tmp;
                                        }
                                        // cpt advances only for kept child rows, so they fill the
                                        // array from index 0 without gaps; when fewer rows are
                                        // kept than were counted, the remaining slots stay null.
                                        cpt++;
                                    }
                                }

                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "585");
                return false;
            }
        }

    }

}
