/*
 * Fills and saves a purchase invoice, credit note ("A" instead of "F") or delivery note from this
 * form's header controls and its sales grid, using Class_facture_achat. ChargerInfosFac is the
 * shared step that copies the date, supplier, stock, totals, reference, grid lines and VAT mode
 * into the document object. CreerEntete writes only the header. Sauver writes the header and lines
 * without validating. Enregistrer writes both, validates the document, then closes or resets the
 * form. Each save path builds a new Class_facture_achat, runs VerifierEntete, then
 * ChargerInfosFac, and feeds the id returned by Enregistrer_entete back into doc_id.
 */
namespace BraleZo.GestionCommerciale.stocks
{
    using BraleZo.ComptaPaye;
    using BraleZo.FormulairePDF;
    using BraleZo.GestionFacture;
    using BraleZo.Norme;
    using BraleZo.RecupErreur;
    using BraleZo.Variables;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class FormFactureAchat_ : Form
    {
        // Methods
        private bool ChargerInfosFac(ref Class_facture_achat fac) {
            // Any exception while reading or converting control values is logged and turns into a
            // false result, so callers that chain on the return value stop before saving.
            try {
                fac.id = this.doc_id;
                fac.date_piece = Convert.ToDateTime(this.date_ultraDateTimeEditor1.Value).Date;
                fac.fourn = Convert.ToInt32(this.fourn_comboBox.SelectedValue);
                fac.stock = Convert.ToInt32(this.stock_comboBox.SelectedValue);
                // An empty total field leaves tot_ht as it was, so a value a caller set before
                // this call survives.
                if (this.ht_saisi_ultraMaskedEdit1.Text.Trim() != "") {
                    fac.tot_ht = Convert.ToDecimal(this.ht_saisi_ultraMaskedEdit1.Text);
                }
                // A field holding only the decimal separator "," counts as empty; converting it
                // would throw.
                if ((this.tva_ultraMaskedEdit1.Text.Trim() != "") && (this.tva_ultraMaskedEdit1.Text.Trim() != ",")) {
                    fac.tot_tva = Convert.ToDecimal(this.tva_ultraMaskedEdit1.Text);
                }
                fac.ref_piece = this.ref_ultraTextEditor.Text;
                // A hidden child band means there is no per-lot breakdown, so each grid row maps
                // to one line.
                if (this.vente_ultraGrid.DisplayLayout.Bands[1].Hidden) {
                    // The array is sized to all rows and filled at row.Index, so a row without an
                    // article leaves a null slot at its position.
                    fac.tab_lignes = new Class_ligne_fac[this.vente_ultraGrid.Rows.Count];
                    foreach (UltraGridRow row in this.vente_ultraGrid.Rows) {
                        if ((row.Cells["art_id"].Value != null) && (row.Cells["art_id"].Value.ToString().Trim() != "")) {
                            decimal ecotaxe = 0M;
                            // The ecotaxe is read only when _taxe_exo is set; otherwise it stays 0
                            // and the whole TTC − HT difference counts as VAT.
                            if (this._taxe_exo) {
                                ecotaxe = (row.Cells["ea_ecotaxe"].Value != DBNull.Value) ? Convert.ToDecimal(row.Cells["ea_ecotaxe"].Value) : 0M;
                            }
                            Class_ligne_fac item;
                            // In modification mode each line also carries the change against its
                            // new values: quantity minus nvoqte and HT minus nvoht. For example,
                            // Qté 10 and nvoqte 8 give a quantity delta of 2.
                            if (this._modif) {
                                decimal nvoQte = 0M;
                                if (row.Cells["nvoqte"].Value != DBNull.Value) {
                                    nvoQte = Convert.ToDecimal(row.Cells["nvoqte"].Value);
                                }
                                decimal nvoHt = 0M;
                                if (row.Cells["nvoht"].Value != DBNull.Value) {
                                    nvoHt = Math.Round(Convert.ToDecimal(row.Cells["nvoht"].Value), 5, MidpointRounding.AwayFromZero);
                                }
                                decimal cond_qte = (row.Cells["Qté"].Value != DBNull.Value) ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0M;
                                // Without a TTC amount the line gets 0 VAT, and its HT amount is
                                // also passed as the TTC.
                                if (row.Cells["Mt. TTC"].Value != DBNull.Value) {
                                    item = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), 0, Convert.ToInt16(row.Cells["ligne"].Value), cond_qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), (Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value)) - ecotaxe, Convert.ToDecimal(row.Cells["Mt. TTC"].Value), cond_qte - nvoQte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero) - nvoHt);
                                    fac.tab_lignes[row.Index] = item;
                                } else {
                                    item = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), 0, Convert.ToInt16(row.Cells["ligne"].Value), cond_qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), 0M, Convert.ToDecimal(row.Cells["Mt. HT"].Value), cond_qte - nvoQte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero) - nvoHt);
                                    fac.tab_lignes[row.Index] = item;
                                }
                            } else {
                                decimal qte = (row.Cells["Qté"].Value != DBNull.Value) ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0M;
                                // The limit date stays date_nulle unless the date-limit setting is
                                // on and the DL column is shown.
                                DateTime maxValue = Class_constantes.date_nulle;
                                if ((Class_params.dateLimite && !this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden)) {
                                    maxValue = Convert.ToDateTime(row.Cells["DL"].Value).Date;
                                }

                                // HT is rounded to 5 decimals, half away from zero. VAT is TTC −
                                // HT − ecotaxe: for TTC 12.40, HT 10.00 and ecotaxe 0.40, VAT is
                                // 2.00.
                                item = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), 0, Convert.ToInt16(row.Cells["ligne"].Value), qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), (Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value)) - ecotaxe, Convert.ToDecimal(row.Cells["Mt. TTC"].Value), 0M, "0", ecotaxe, maxValue);
                                fac.tab_lignes[row.Index] = item;
                            }
                        }
                    }
                } else {
                    // The first pass counts child rows per article row, less one each, to size the
                    // array before a second pass fills it.
                    int nbLignes = 0;
                    using (IEnumerator<UltraGridRow> enumeratorCompte = this.vente_ultraGrid.Rows.GetEnumerator()) {
                        while (enumeratorCompte.MoveNext()) {
                            UltraGridRow current = enumeratorCompte.Current;
                            if ((current.Cells["art_id"].Value != null) && (current.Cells["art_id"].Value.ToString().Trim() != "")) {
                                nbLignes += Convert.ToInt32(current.ChildBands[0].Rows.Count - 1);
                            }
                        }
                    }
                    fac.tab_lignes = new Class_ligne_fac[nbLignes];
                    nbLignes = 0;
                    using (IEnumerator<UltraGridRow> enumeratorLignes = this.vente_ultraGrid.Rows.GetEnumerator()) {
                        while (enumeratorLignes.MoveNext()) {
                            UltraGridRow current = enumeratorLignes.Current;
                            // Lot lines are built only outside modification mode.
                            if (((current.Cells["art_id"].Value != null) && (current.Cells["art_id"].Value.ToString().Trim() != "")) && !this._modif) {
                                int numLot = 0;
                                foreach (UltraGridRow rowLot in current.ChildBands[0].Rows) {
                                    decimal qteLot = (rowLot.Cells["Qté"].Value != DBNull.Value) ? Convert.ToDecimal(rowLot.Cells["Qté"].Value) : 0M;
                                    // A lot row is kept only if its quantity is nonzero and its
                                    // Tag is unset. numLot counts only kept rows, so the first
                                    // kept lot is always numLot 1.
                                    if ((qteLot != 0M) && (rowLot.Tag == null)) {
                                        numLot++;
                                        int raId = 0;
                                        if ((rowLot.Cells["ra_id"].Value != null) && (rowLot.Cells["ra_id"].Value != DBNull.Value)) {
                                            raId = Convert.ToInt32(rowLot.Cells["ra_id"].Value);
                                        }
                                        // The first kept lot carries the parent row's amounts and
                                        // the colis count, under line number ligne × 100.
                                        if (numLot == 1) {
                                            int colis = 0;
                                            if ((current.Cells["colis"].Value != null) && (current.Cells["colis"].Value != DBNull.Value)) {
                                                colis = Convert.ToInt32(current.Cells["colis"].Value);
                                            }
                                            Class_ligne_fac ligneFac = new Class_ligne_fac(Convert.ToInt32(current.Cells["art_id"].Value), raId, (Convert.ToInt16(current.Cells["ligne"].Value) * 100), qteLot, Math.Round(Convert.ToDecimal(current.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), Convert.ToDecimal(current.Cells["Mt. TTC"].Value) - Convert.ToDecimal(current.Cells["Mt. HT"].Value), Convert.ToDecimal(current.Cells["Mt. TTC"].Value), 0M, (decimal)colis);
                                            fac.tab_lignes[nbLignes] = ligneFac;
                                        } else {
                                            Class_ligne_fac ligneLot = new Class_ligne_fac(Convert.ToInt32(current.Cells["art_id"].Value), raId, ((Convert.ToInt16(current.Cells["ligne"].Value) * 100) + numLot), qteLot, 0M, 0M, 0M, 0M, 0M);
                                            fac.tab_lignes[nbLignes] = ligneLot;
                                        }
                                        nbLignes++;
                                    }
                                }
                            }
                        }
                    }
                }
                // fa_tva records how VAT was computed: "H" on the HT total, "T" on the TTC total,
                // and empty for per-line VAT.
                if (this.tva_total_ht_radioButton1.Checked) {
                    fac.fa_tva = "H";
                } else if (this.tvatotal_ttc_radioButton1.Checked) {
                    fac.fa_tva = "T";
                } else if (this.tva_ligne_radioButton1.Checked) {
                    fac.fa_tva = "";
                } else {
                    // If no option is selected, the user is warned and per-line mode ("") is used.
                    MessageBox.Show("problème radio button calcul tva non sélectionné!");
                    fac.fa_tva = "";
                }
                return true;
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
                return false;
            }
        }

        /// <summary>
        /// Creates or updates only the header so that lines can be entered. It returns early,
        /// without saving, when a required default limit date is missing.
        /// </summary>
        private void CreerEntete() {
            try {
                if ( Class_params.dateLimite)   {
                    // When limit dates are in use, the default limit date must be later than
                    // today.
                    if (this.DLultraDateTimeEditor1.DateTime.Date <= DateTime.Today)   {
                        System.Windows.Forms.MessageBox.Show("Vous devez renseigner la date limite par défaut!");
                        this.DLultraDateTimeEditor1.Focus();
                        return;
                    }
                }
                // A failed cash-closure check here only warns. Enregistrer refuses to save in the
                // same case.
                if (!Class_facture_achat.Verifier_position_stock_caisse(this.date_ultraDateTimeEditor1.DateTime.Date)) {
                    MessageBox.Show("Vous pouvez enregistrer les lignes de la facture mais ne pourrez pas la valider tant que les clotures de caisses ne seront pas faites !");
                }
                string lettre = "F";
                if (this.avoir) {
                    lettre = "A";
                }
                Class_facture_achat fac = new Class_facture_achat(this.bon, lettre);
                if (this.VerifierEntete()) {
                    this.ChargerInfosFac(ref fac);
                    // doc_id is set again after ChargerInfosFac, which already copies it.
                    fac.id = this.doc_id;
                    // Enregistrer_entete writes its out value straight into doc_id, then doc_id is
                    // overwritten with fac.id once the save succeeds.
                    if (fac.Enregistrer_entete(out this.doc_id)) {
                        // Clearing nvo marks that a header now exists for this form.
                        this.nvo = false;
                        this.doc_id = fac.id;
                        // An empty grid gets one blank row so the user can start entering lines at
                        // once.
                        if ((this.vente_ultraGrid.Rows.Count == 0)) {
                            this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                    }
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// The full save: header, lines, then validation. Each step runs only if the one before it
        /// succeeded, because of the short-circuit &amp;&amp; chain.
        /// </summary>
        private void Enregistrer() {
            try {
                // Unlike CreerEntete, this stops silently when the cash-closure check fails, so no
                // document can be validated before the closures are done.
                if (!Class_facture_achat.Verifier_position_stock_caisse(this.date_ultraDateTimeEditor1.DateTime.Date)) {
                    return;
                }
                if (this.date_ultraDateTimeEditor1.DateTime.Date > DateTime.Now)
                {
                    string text = "Attention la date est supérieure à la date du jour ! \nDate saisie : " + this.date_ultraDateTimeEditor1.DateTime.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir enregistrer la facture à la date sélectionnée ?";
                    // A date later than today needs explicit confirmation. The default button is
                    // No (Button2), so pressing Enter cancels.
                    if (System.Windows.Forms.MessageBox.Show(text, "DATE SUPER>IEURE A DATE Du JOUR !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        this.date_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }
                string lettre = "F";
                if (this.avoir) {
                    lettre = "A";
                }
                Class_facture_achat fac = new Class_facture_achat(this.bon, lettre);
                fac.id = this.doc_id;
                // Unless it is a delivery note, the supplier label (cut to 30 characters) and the
                // computed totals are set first.
                if (!this.bon) {
                    // ChargerInfosFac runs afterwards and replaces tot_ht and tot_tva with the
                    // typed totals whenever those fields are not empty.
                    string text = this.fourn_ultraTextEditor1.Text.Trim();
                    if (text.Length > 30) {
                        text = text.Substring(0, 30);
                    }
                    fac.lib_fourn = text;
                    fac.tot_ht = Convert.ToDecimal(this.tot_ht_calc_ultraLabel.Text);
                    fac.tot_tva = Convert.ToDecimal(this.tot_tva_calc_ultraLabel.Text);
                    fac.fourn = Convert.ToInt32(this.fourn_comboBox.SelectedValue);
                }
                if (this.VerifierEntete()) {
                    // The modification flag is passed to the document before loading and saving,
                    // so it applies to the whole chain.
                    fac._modif = this._modif;
                    if (this.ChargerInfosFac(ref fac) && (fac.Enregistrer_entete(out this.doc_id) && (fac.Enregistrer_lignes(true) && fac.Valider_document()))) {
                        // In modification mode the form returns OK to its caller and closes.
                        if (this._modif) {
                            MessageBox.Show("Document enregistré avec succès.");
                            this.DialogResult = DialogResult.OK;
                            base.Close();
                        } else {
                            bool autre = false;
                            // The document type is read before Raz, so the follow-up choice uses
                            // the type of the document just saved.
                            bool estBon = this.bon;
                            bool estAvoir = this.avoir;
                            // A credit note ends the form right after saving, with no offer of
                            // another entry.
                            if (this.avoir) {
                                base.Dispose();
                                return;
                            }
                            if (MessageBox.Show("Document enregistré avec succès.\nVoulez vous enregistrer un autre document du même type ?", "NOUVEL ENREGISTREMENT ?", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                                autre = true;
                            }
                            // doc_id is set to 0 so the next save creates a new document instead
                            // of updating this one.
                            this.doc_id = 0;
                            this.Raz();
                            // The form is reset in every case. If the user asked for another
                            // document, a new one of the same kind is started.
                            if (autre) {
                                if (estBon) {
                                    this.NvoBon();
                                } else if (estAvoir) {
                                    this.NvoAvoir();
                                } else {
                                    this.NvoFac();
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        /// <summary>
        /// A draft save, allowed only while the save button is visible. It writes the header and
        /// then the lines with false, and does not validate the document.
        /// </summary>
        private void Sauver() {
            try {
                if (this.sauv_toolStripButton1.Visible) {
                    string lettre = "F";
                    if (this.avoir) {
                        lettre = "A";
                    }
                    Class_facture_achat fac = new Class_facture_achat(this.bon, lettre);
                    if (this.VerifierEntete()) {
                        fac.id = this.doc_id;
                        // Lines are written only if the form values loaded and the header save
                        // succeeded, since the header save sets doc_id.
                        if (this.ChargerInfosFac(ref fac) && fac.Enregistrer_entete(out this.doc_id)) {
                            // The result of Enregistrer_lignes is not checked, so the confirmation
                            // message appears once the header save has succeeded.
                            fac.Enregistrer_lignes(false);
                            MessageBox.Show("Document sauvegardé");
                        }
                    }
                }
            } catch (Exception ex) {
                // Errors are logged through ClassErreur with the current company name and the code
                // 585, as in the other methods here.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
    }
}
