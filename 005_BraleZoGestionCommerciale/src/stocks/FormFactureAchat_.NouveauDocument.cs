/*
 * Switches the purchase form into a new document mode (delivery note, invoice or credit note),
 * fills grid lines from an article picker or from a supplier proforma, and checks the header
 * before saving. NvoBon, NvoFac, NvoAvoir and ImportProforma set the shared flags nvo, bon and
 * avoir, and later steps read them: AfficheFicheArticle warns about consignment stock only when
 * bon is false, VerifBlsNonRapp queries only for non-delivery documents, and VerifierEntete picks
 * the delivery-note or invoice duplicate search from bon. Every method catches its exceptions and
 * reports them through ClassErreur.Erreur with the current company name instead of letting them
 * escape.
 */
namespace BraleZo.GestionCommerciale.stocks
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.GestionCommerciale.stocks.facture.proforma;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    public partial class FormFactureAchat_ : Form
    {
        /// <summary>
        /// Puts the form into new delivery-note mode: shows the order, save and delete buttons,
        /// hides the new-document and unvalidated-entries menus, and enables the header group for
        /// input.
        /// </summary>
        private void NvoBon()
        {
            try
            {
                commande_toolStripButton1.Visible = true;
                doc_ultraGroupBox1.Text = "BON DE LIVRAISON";
                depot_v_ultraLabel10.Visible = true;
                // Delivery-note references may be up to 10 characters, while invoices and credit
                // notes set this limit to 4.
                ref_ultraTextEditor.MaxLength = 10;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                // The flags are what the save checks read later: bon true makes VerifierEntete
                // search bon_livraison and makes VerifBlsNonRapp skip its query.
                this.nvo = true;
                this.bon = true;
                this.avoir = false;
                this.doc_ultraGroupBox1.Enabled = true;
                // Input starts with the supplier, the first field VerifierEntete checks.
                fourn_comboBox.Focus();
            }
            catch (Exception exc)
            {
                // The error is only logged, so the form can stay partly switched if a control
                // throws midway.
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

		/// <summary>
		/// Works in two modes chosen by art: 0 opens a modal article picker and fills the active
		/// grid row from the chosen article, while any other value shows the article card as an MDI
		/// child and searches it only when art is positive. A negative value opens or activates the
		/// card without searching.
		/// </summary>
		private void AfficheFicheArticle(int art)
        {
            try
            {
                if (art == 0)
                {
                    // The picker is kept between calls and rebuilt only when it was never created
                    // or has been disposed.
                    if (fichArticle == null || fichArticle.IsDisposed)
                        fichArticle = new FormFicheArticle(false);

                    // Cancelling the picker leaves the active row unchanged.
                    if (fichArticle.ShowDialog() != DialogResult.OK)
                        return;

                    ClassArticle art1 = new ClassArticle(fichArticle.artIdSel);
                    // Référence and art_id are written before the type check, so the rejected
                    // branch below must clear them again.
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art1.ref0;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art1.art_id;

                    // Types P, M and R are refused: the reference, ref_id and article id cells are
                    // emptied and the cursor goes back to the "ligne" cell, so the user must
                    // choose the unit article.
                    if (art1.art_type == "P" || art1.art_type == "M" || art1.art_type == "R")
                    {
                        MessageBox.Show(
                            "Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                        vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                        return;
                    }

                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art1.art_libelle;
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art1.ref0;
                    vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art1.art_tva;

                    // Articles whose management code is exactly "N" skip price, stock and
                    // quantity, so those cells keep whatever the row held before.
                    if (art1.art_code_gestion != "N")
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = (object)art1.art_puaht;
                        vente_ultraGrid.ActiveRow.Cells["Stock"].Value = (object)art1._art_stk_tot;
                        // Stock first shows the article's total stock; when a display stock is
                        // configured (greater than 0) and the article has a row for it, that
                        // stock's sa_qte replaces it, e.g. a setting of 2 filters "sa_stock=2" and
                        // takes the first match.
                        if (Class_params._stock_affich_saisie_fac > 0 && art1.tab_qte_stock.Rows.Count > 0 &&
                            art1.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length != 0)
                            vente_ultraGrid.ActiveRow.Cells["Stock"].Value =
                                art1.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac)[0][
                                    "sa_qte"];
                        // With a soda tax and _taxe_exo set, the tax is taken out of the unit
                        // price and stored separately: art_puaht 10.50 and tax 0.30 give PU 10.20,
                        // with ea_ecotaxe and taxe_u both 0.30.
                        if (art1._taxe_soda > 0.0M && _taxe_exo)
                        {
                            vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = (object)art1._taxe_soda;
                            vente_ultraGrid.ActiveRow.Cells["PU"].Value = (object)(art1.art_puaht - art1._taxe_soda);
                            vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value = (object)art1._taxe_soda;
                        }

                        // A default quantity of 1 is set only for articles that passed the
                        // management-code check above.
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = (object)1;
                    }

                    // This test upper-cases the code, unlike the "N" test above; the consignment
                    // warning appears only for invoices and credit notes, because bon is true for
                    // delivery notes.
                    if (art1.art_code_gestion.ToUpper() == "D" && !bon)
                    {
                        MessageBox.Show("Article en dépot-vente , la facture ne touchera pas au stock !");
                    }

                    // TraiterType runs after the row's fields are filled, so it sees the chosen
                    // article's values.
                    TraiterType();
                    // When the article is bought in packs of more than one, the mult and QtéFac
                    // columns are revealed and mult shows achatMult joined to achatQté as text,
                    // e.g. "x" and 6 give "x6"; QtéFac becomes editable.
                    if (art1.achatQté > 1)
                    {
                        UltraGrid ultraGrid1 = vente_ultraGrid;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                        UltraGrid ultraGrid2 = vente_ultraGrid;
                        ultraGrid2.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                        vente_ultraGrid.ActiveRow.Cells["mult"].Value = art1.achatMult + art1.achatQté.ToString();
                        vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                    }
                    else
                    {
                        // The columns are not hidden again here, so once an earlier row revealed
                        // them they stay visible with this row's cells blank or disabled.
                        vente_ultraGrid.ActiveRow.Cells["mult"].Value = (object)"";
                        vente_ultraGrid.ActiveRow.Cells["QtéFac"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }

                    vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Value = (object)art1.art_puvttc;
                    // Sends a Tab so focus leaves the filled cell and moves on in the grid.
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // Without an MDI parent the card cannot be opened, so nothing happens.
                    if (MdiParent == null)
                        return;
                    bool flag = false;
                    // Every open article card, if there are several, gets the search and
                    // activation; flag then prevents a new one from being created.
                    foreach (Form mdiChild in MdiParent.MdiChildren)
                    {
                        if (mdiChild.GetType() == typeof(FormFicheArticle))
                        {
                            flag = true;
                            if (art > 0)
                                ((FormFicheArticle) mdiChild).ChercherId(art);
                            mdiChild.Activate();
                        }
                    }

                    if (flag)
                        return;
                    // A new card is created only when none is open; it must be shown before
                    // ChercherId and Activate are called.
                    FormFicheArticle formFicheArticle = new FormFicheArticle();
                    if (MdiParent == null)
                        return;
                    formFicheArticle.MdiParent = MdiParent;
                    formFicheArticle.Show();
                    if (art > 0)
                        formFicheArticle.ChercherId(art);
                    formFicheArticle.Activate();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Puts the form into new invoice mode, like NvoBon but with the "FACTURE" caption, a
        /// 4-character reference and bon false, so saving runs the invoice duplicate search and the
        /// unmatched delivery-note check.
        /// </summary>
        private void NvoFac()
        {
            try
            {
                commande_toolStripButton1.Visible = true;
                doc_ultraGroupBox1.Text = "FACTURE";
                ref_ultraTextEditor.MaxLength = 4;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                nvo = true;
                bon = false;
                avoir = false;
                doc_ultraGroupBox1.Enabled = true;
                // New invoices start with VAT entered per line.
                tva_ligne_radioButton1.Checked = true;
                fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Puts the form into new credit-note mode; it first reminds the user that quantities and
        /// amounts are typed as positive values, and sets avoir true with bon false.
        /// </summary>
        private void NvoAvoir()
        {
            try
            {
                // Unlike NvoBon and NvoFac, this does not change the order button's visibility or
                // the VAT radio choice, so they keep their earlier state.
                MessageBox.Show("Vous devez saisir les quantités et montants en positif !");
                doc_ultraGroupBox1.Text = "AVOIR";
                ref_ultraTextEditor.MaxLength = 4;
                nvo_toolStripDropDownButton1.Visible = false;
                entrees_non_valid_toolStripDropDownButton1.Visible = false;
                sauv_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                nvo = true;
                bon = false;
                avoir = true;
                doc_ultraGroupBox1.Enabled = true;
                fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Returns false only for an invoice or credit note whose supplier has delivery notes
        /// already entered (bl_saisi 'O') but not yet linked to an invoice (bl_fac null); e.g. two
        /// such notes show the warning and give false. Delivery notes, a count of 0 and errors all
        /// return true, since flag starts true.
        /// </summary>
        private bool VerifBlsNonRapp()
        {
            var flag = true;
            var bdCmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (!bon)
                {
                    // A null selected supplier converts to 0 and simply matches no notes.
                    bdCmd.AjouterParam("@fourn", Convert.ToInt32(fourn_comboBox.SelectedValue));
                    bdCmd.Cmd.CommandText =
                        "select count(1) from bon_livraison where bl_fournisseur=@fourn  and bl_saisi='O' and bl_fac is null";
                    // The connection is opened just for the scalar count and closed again straight
                    // after.
                    bdCmd.Cmd.Connection.Open();
                    var objVerif = Convert.ToInt32(bdCmd.Cmd.ExecuteScalar());
                    bdCmd.Cmd.Connection.Close();
                    if (objVerif > 0)
                    {
                        MessageBox.Show(
                            "Attention ! Vous êtes sur le point de saisir une facture alors qu'il y a des bons de livraisons non facturés/rapprochés pour ce fournisseur !\nVous devriez vérifier qu'il ne s'agit pas d'un rapprochement BL/Facture sinon les stocks risquent d'etre faussés!");
                        flag = false;
                    }
                }

                return flag;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return flag;
            }
        }

        /// <summary>
        /// Checks the header fields in order (supplier, stock, date, reference, HT amount, VAT
        /// amount); the first missing one shows a message, gets focus and makes the result false.
        /// Once all are filled, it searches for a document already saved with the same date and
        /// amounts, excluding the current doc_id, and asks before allowing a possible duplicate.
        /// </summary>
        private bool VerifierEntete()
        {
            bool flag;
            try
            {
                if (fourn_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un fournisseur !");
                    fourn_comboBox.Focus();
                    flag = false;
                }
                else if (stock_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un stock !");
                    stock_comboBox.Focus();
                    flag = false;
                }
                else if (date_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner une date !");
                    date_ultraDateTimeEditor1.Focus();
                    flag = false;
                }
                else if (ref_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show(
                        "Vous devez absolument saisir la référence de la pièce !\nCelle-ci vous permet d'identifier le document correspondant plus facilement.",
                        "ABSCENCE DE REFERENCE");
                    ref_ultraTextEditor.Focus();
                    flag = false;
                }
                else if (ht_saisi_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show(
                        "Vous devez absolument saisir le montant hors taxe  indiqué sur le document pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                    ht_saisi_ultraMaskedEdit1.Focus();
                    flag = false;
                }
                else if (tva_ultraMaskedEdit1.Text.Trim() == "" || tva_ultraMaskedEdit1.Text.Trim() == ",")
                {
                    MessageBox.Show(
                        "Vous devez absolument saisir le montant de la TVA  indiqué sur le document pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                    tva_ultraMaskedEdit1.Focus();
                    flag = false;
                }
                else
                {
                    // Delivery notes are matched on date and HT total only, joined to the
                    // supplier's person record so the supplier name can be listed.
                    if (this.bon)
                    {
                        ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance());
                        classBd.Cmd.CommandText =
                            "select * from bon_livraison join fournisseur on bl_fournisseur=fourn_id  join personne on fourn_pers=pers_id where bl_date_bon=@date and bl_total_ht=@ht and bl_id<>@id ";
                        classBd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                        classBd.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                        classBd.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                        classBd.AjouterParam("@id", doc_id);
                        classBd.DataAdapter.SelectCommand = classBd.Cmd;
                        var dataTable = new DataTable();
                        classBd.DataAdapter.Fill(dataTable);
                        if (dataTable.Rows.Count > 0)
                        {
                            var flag1 = false;
                            var str2 = "";

                            // Matches not yet entered (bl_saisi other than "O") only raise the
                            // unvalidated flag; entered ones are listed with supplier name and
                            // note reference.
                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                if (dataRow["bl_saisi"].ToString().ToUpper() != "O")
                                    flag1 = true;
                                else
                                    str2 = str2 + " Fourn  = " + dataRow["pers_nom"] + " bl = " + dataRow["bl_ref_bon"] + "; ";
                            }

                            var str3 = "";
                            if (flag1)
                                str3 = "Vous avez un/des BLs non validés => voir BLs non validés ";
                            if (str2.Trim() != "")
                                str3 = str3 +
                                       "\nVous avez des bons dont les fournisseurs qui suivent qui ont déjà été enregistrés:\n" +
                                       str2 + "\nVeuillez vérifier que ce ne sont pas les mêmes bons. ";
                            // The default button is No; answering No returns false at once, and
                            // Yes falls through to flag = true.
                            if (MessageBox.Show(
                                    "Attention !!! Vous avez déjà enregistré des bons à la même date et au même montant!\nVous risquez d'enregistrer un bon en double !\n" +
                                    str3 + " Êtes vous sûr(e) de vouloir enregistrer ce bon ?",
                                    "BL EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button2) == DialogResult.No)
                                return false;
                        }
                    }
                    else
                    {
                        var classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance());
                        // Invoices are matched on date, HT and VAT totals together.
                        classBd.Cmd.CommandText =
                            "select * from facture_achat where fa_date_facture=@date and fa_total_ht=@ht and fa_total_tva=@tva and fa_id<>@id";
                        classBd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                        classBd.AjouterParam("@ht", Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value));
                        classBd.AjouterParam("@tva", Convert.ToDecimal(tva_ultraMaskedEdit1.Value));
                        classBd.AjouterParam("@id", doc_id);
                        classBd.DataAdapter.SelectCommand = classBd.Cmd;
                        var dataTable = new DataTable();
                        classBd.DataAdapter.Fill(dataTable);

                        if (dataTable.Rows.Count > 0)
                        {
                            var flag1 = false;
                            var str2 = "";
                            var str3 = "";

                            foreach (DataRow dataRow in dataTable.Rows)
                            {
                                // A registration number below 1000 marks an unvalidated invoice
                                // and only sets the flag, while 1000 or more is listed, e.g. 999
                                // counts as unvalidated and 1005 appears as " N° = 1005".
                                if (Convert.ToInt32(dataRow["fa_enregistrement"]) < 1000)
                                    flag1 = true;
                                else
                                    str2 = str2 + " N° = " + dataRow["fa_enregistrement"];
                            }

                            if (flag1)
                                str3 = "Vous avez une/des factures non validées => voir factures non validées ";
                            if (str2.Trim() != "")
                                str3 = str3 +
                                       "\nVous avez les factures dont les numéros d'enregistrement suivent qui ont déjà été enregistrées:\n" +
                                       str2 + "\nVeuillez vérifier que ce ne sont pas les mêmes factures. ";
                            if (MessageBox.Show(
                                    "Attention !!! Vous avez déjà enregistré des factures à la même date et au même montant!\nVous risquez d'enregistrer une facture en double !\n" +
                                    str3 + " Êtes vous sûr(e) de vouloir enregistrer cette facture ?",
                                    "FACTURE EN DOUBLE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button2) == DialogResult.No)
                                return false;
                        }
                    }
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed query or number conversion, makes the check
                // fail so saving stops.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Lets the user choose a supplier proforma in a dialog, loads its header and lines, copies
        /// the header into the form controls and appends one grid row per line, then switches to
        /// new invoice mode and can mark the proforma validated. Cancelling the dialog changes
        /// nothing.
        /// </summary>
        private void ImportProforma()
        {
            try
            {
                using (Form_visu_proforma_fourn visuProformaFourn = new Form_visu_proforma_fourn(true))
                {
                    if (visuProformaFourn.ShowDialog() == DialogResult.OK)
                    {
                        var profId = visuProformaFourn._prof_id;
                        var bdCmd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance());
                        // The same @prof_id parameter serves both the header and the line queries
                        // on one command.
                        bdCmd.AjouterParam("@prof_id", profId);
                        bdCmd.Cmd.CommandText = " select * from proforma_fourn where pf_id=@prof_id";
                        var table = new DataTable();
                        bdCmd.DataAdapter.SelectCommand = bdCmd.Cmd;
                        bdCmd.DataAdapter.Fill(table);
                        bdCmd.Cmd.CommandText =
                            " select * from elem_proforma where ep_prof=@prof_id order by ep_ligne asc";
                        var dataTable = new DataTable();
                        bdCmd.DataAdapter.SelectCommand = bdCmd.Cmd;
                        bdCmd.DataAdapter.Fill(dataTable);
                        // Header values fill supplier, date, reference and HT total; VAT is left
                        // for the user to type.
                        foreach (DataRow dataRow in table.Rows)
                        {
                            fourn_comboBox.SelectedValue = Convert.ToInt32(dataRow["pf_fournisseur"]);
                            date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dataRow["pf_date_facture"]).Date;
                            ref_ultraTextEditor.Text = dataRow["pf_ref_fac"].ToString();
                            ht_saisi_ultraMaskedEdit1.Value = Convert.ToDecimal(dataRow["pf_total_ht"]);
                        }

                        // Each line adds a new row, and the code then writes to the last row,
                        // Rows.Count - 1, which is assumed to be the one just added.
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value =
                                dataRow["ep_ligne"].ToString();
                            if (dataRow["ep_ref"].ToString().Trim() != "")
                            {
                                // The reference text comes from the cached ref_article table by
                                // ra_id and ra_art; if no match exists, indexing [0] throws, the
                                // outer handler logs it, and rows added so far stay in the grid.
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"]
                                    .Value = Class_params.data.gestion_comm1.ref_article.Select(
                                    "ra_id=" + dataRow["ep_ref"] + " and ra_art=" + dataRow["ep_art"])[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ref_id"].Value =
                                    dataRow["ep_ref"];
                            }

                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value =
                                dataRow["ep_art"];
                            // Label, unit price and VAT rate come from the cached article table,
                            // so PU shows the article's current price while Mt. HT keeps the
                            // proforma's own amount.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value =
                                Class_params.data.gestion_comm1.article.Select("art_id=" + dataRow["ep_art"])[0][
                                    "art_libelle"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value =
                                Class_params.data.gestion_comm1.article.Select("art_id=" + dataRow["ep_art"])[0][
                                    "art_puaht"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value =
                                Class_params.data.gestion_comm1.article.Select("art_id=" + dataRow["ep_art"])[0][
                                    "art_tva"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value =
                                Convert.ToDecimal(dataRow["ep_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value =
                                Convert.ToDecimal(dataRow["ep_ht"]);
                        }

                        // One extra empty row is added at the end for further input.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        sauv_toolStripButton1.Visible = true;
                        suppr_toolStripButton1.Visible = true;
                        nvo_toolStripDropDownButton1.Visible = false;
                        entrees_non_valid_toolStripDropDownButton1.Visible = false;
                        doc_ultraGroupBox1.Text = "FACTURE";
                        ref_ultraTextEditor.MaxLength = 4;
                        nvo_toolStripDropDownButton1.Visible = false;
                        entrees_non_valid_toolStripDropDownButton1.Visible = false;
                        sauv_toolStripButton1.Visible = true;
                        suppr_toolStripButton1.Visible = true;
                        nvo = true;
                        bon = false;
                        avoir = false;
                        doc_ultraGroupBox1.Enabled = true;
                        // On Yes, pf_etat becomes 'V' inside a transaction, with ChargerUtilCour
                        // run on the same command and transaction before the update.
                        if (MessageBox.Show("PROFORMA importée avec succès ! Voulez vous la valider ?", "VALIDATION PROFORMA", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                bdCmd.Cmd.Connection.Open();
                                bdCmd.Trans = bdCmd.Cmd.Connection.BeginTransaction();
                                bdCmd.Cmd.Transaction = bdCmd.Trans;
                                ClassBD.ChargerUtilCour(bdCmd, Class_user._id);
                                bdCmd.Cmd.CommandText = "update proforma_fourn set pf_etat='V' where pf_id=@prof_id";
                                bdCmd.Cmd.ExecuteNonQuery();
                                bdCmd.Trans.Commit();
                                bdCmd.Cmd.Connection.Close();
                                MessageBox.Show("PROFORMA VALIDEE AVEC SUCCES");
                            }
                            catch (DbException ex)
                            {
                                // A database error rolls back the transaction and is logged; the
                                // imported grid rows remain either way.
                                if (bdCmd.Trans != null)
                                    bdCmd.Trans.Rollback();
                                bdCmd.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                            }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + 585);
                            }
                            finally
                            {
                                bdCmd.Cmd.Connection.Close();
                            }
                        }

                        // Focus goes to the VAT amount because the import does not fill it and
                        // VerifierEntete requires it.
                        tva_ultraMaskedEdit1.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
    }
}
