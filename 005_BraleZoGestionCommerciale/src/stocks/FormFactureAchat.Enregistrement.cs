/*
 * Fills a purchase invoice or purchase note object from the form's controls and grid, then
 * persists it in one of three ways: header only, draft save, or final registration with
 * validation. ChargerInfosFac is the shared step that reads the header fields, turns grid rows
 * into a line array and checks expiry-date quantities, returning false on the first failed check
 * or exception. CreerEntete, Sauver and Enregistrer each build a Class_facture_achat typed "F" or
 * "A", call VerifierEntete, then ChargerInfosFac, then Enregistrer_entete, which writes the header
 * id back into the doc_id field. Because ChargerInfosFac copies doc_id into fac.id, the header
 * must exist before lines are loaded for them to attach to the right document. Only Enregistrer
 * goes on to Valider_document, then closes, disposes or resets the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.Variables;
using Infragistics.Win.UltraWinEditors;
using BraleZo.Norme;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : Form
    {
        /// <summary>
        /// Returns true when every row passed its checks and false after showing a message or
        /// logging an exception; on false, fac may already be partly filled, so callers must not
        /// persist it.
        /// </summary>
        private bool ChargerInfosFac(ref Class_facture_achat fac)
        {

            try
            {
                // Inventories are only reloaded when the form is editable; the table is cleared
                // before Fill so repeated calls do not append duplicate rows, and only inventories
                // dated on or after the invoice date are kept.
                if (!_visu)
                {
                    // Chargement des inventaires
                    ClassBD bd0 = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd0.Cmd.CommandText = " select * from inventaire join elem_inventaire on inv_id=ev_id where inv_date>=@date  order by inv_libelle asc";
                    bd0.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                    bd0.DataAdapter.SelectCommand = bd0.Cmd;
                    dt_inventaire.Clear();
                    bd0.DataAdapter.Fill(dt_inventaire);
                }

                // doc_id is still 0 when no header has been saved yet, and the header save then
                // creates a new record.
                fac.id = doc_id;
                fac.date_piece = Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date;
                fac.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                fac.stock = Convert.ToInt32(stock_comboBox.SelectedValue);
                // An empty field leaves tot_ht untouched, so a total set by the caller beforehand
                // (Enregistrer sets it from the computed label) survives unless a value was typed
                // here.
                if (ht_saisi_ultraMaskedEdit1.Text.Trim() != "")
                {
                    fac.tot_ht = Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Text);
                }
                // A text of just a comma is treated as empty as well, since Convert.ToDecimal
                // would throw on it and send the whole method to the catch block.
                if ((tva_ultraMaskedEdit1.Text.Trim() != "") && tva_ultraMaskedEdit1.Text.Trim() != ",")
                {
                    fac.tot_tva = Convert.ToDecimal(tva_ultraMaskedEdit1.Text);
                }
                fac.ref_piece = ref_ultraTextEditor.Text;

                // With band 1 hidden there is one slot per grid row, filled at row.Index, so rows
                // without an article leave null slots in the array.
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    fac.tab_lignes = new Class_ligne_fac[vente_ultraGrid.Rows.Count];
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        // Rows with a null or blank art_id are skipped and their slot stays null.
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                            decimal ecotaxe = 0;

                            // The ecotaxe is only read when _taxe_exo is set; otherwise it stays 0
                            // and nothing is subtracted from the VAT amount below.
                            if (_taxe_exo)
                            {
                                ecotaxe = row.Cells["ea_ecotaxe"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["ea_ecotaxe"].Value) : 0;
                            }
                            // In modification mode each line also carries the difference between
                            // the old and new values, e.g. Qté 10 and nvoqte 8 give a quantity
                            // change of 2; a DBNull new value counts as 0, so the whole old value
                            // becomes the difference.
                            if (_modif)
                            {
                                decimal nvo_qte = 0;
                                decimal nvo_ht = 0;
                                if (row.Cells["nvoqte"].Value != DBNull.Value)
                                {
                                    nvo_qte = Convert.ToDecimal(row.Cells["nvoqte"].Value);
                                }
                                if (row.Cells["nvoht"].Value != DBNull.Value)
                                {
                                    // Amounts are rounded to five decimals with midpoints away
                                    // from zero, so 1.234565 becomes 1.23457, the same rounding
                                    // applied to Mt. HT below so the subtraction compares like
                                    // with like.
                                    nvo_ht = Math.Round(Convert.ToDecimal(row.Cells["nvoht"].Value), 5, MidpointRounding.AwayFromZero);
                                }
                                decimal qte = row.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0;
                                int art = 0;
                                // With a TTC amount, VAT is derived as TTC minus HT minus ecotaxe,
                                // e.g. 120 − 100 − 2 gives 18.
                                if (row.Cells["Mt. TTC"].Value != DBNull.Value)
                                {
                                    Class_ligne_fac lf = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), art, Convert.ToInt16(row.Cells["ligne"].Value), qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5 , MidpointRounding.AwayFromZero), Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value) - ecotaxe, Convert.ToDecimal(row.Cells["Mt. TTC"].Value), qte - nvo_qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5 , MidpointRounding.AwayFromZero) - nvo_ht);
                                    fac.tab_lignes[row.Index] = lf;
                                }
                                else
                                {
                                    // Without a TTC amount the VAT is set to 0 and the HT amount
                                    // is passed in the TTC position.
                                    Class_ligne_fac lf = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), art, Convert.ToInt16(row.Cells["ligne"].Value), qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), 0, Convert.ToDecimal(row.Cells["Mt. HT"].Value), qte - nvo_qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero) - nvo_ht);
                                    fac.tab_lignes[row.Index] = lf;
                                }
                            }
                            else
                            {

                                decimal qte = row.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(row.Cells["Qté"].Value) : 0;
                                int art = 0;
                                int inv_num = 0;
                                // The line's expiry date stays at date_nulle unless the expiry
                                // option is on and the DL column is shown, in which case the row's
                                // DL cell is used.
                                DateTime datelimite = Class_constantes.date_nulle;
                                if (Class_params.dateLimite && !vente_ultraGrid.DisplayLayout.Bands[0].Columns["DL"].Hidden)
                                {
                                    datelimite = Convert.ToDateTime(row.Cells["DL"].Value).Date;

                                }
                                List<Achat_date_limite> L_date = new List<Achat_date_limite>();
                                // When expiry dates are split over child rows, each split is
                                // validated and collected, and their quantities must add up to the
                                // line quantity.
                                if (Class_params.dateLimite && row.ChildBands["BandDL"].Rows.Count > 0)
                                {
                                    decimal total_qte_date = 0;
                                    foreach (UltraGridRow ligneDL in row.ChildBands["BandDL"].Rows)
                                    {
                                        // Child rows with a blank quantity are ignored completely:
                                        // their date is not checked and they add nothing to the
                                        // total.
                                        if (ligneDL.Cells["adl_qte"].Text.Trim().Length > 0)
                                        {
                                            // Dates shorter than six characters are rejected
                                            // before parsing; the offending cell is activated so
                                            // the user lands on it.
                                            if (ligneDL.Cells["adl_date"].Text.Trim().Length < 6)
                                            {
                                                MessageBox.Show("Vous devez entrer une date valide à la ligne " + row.Cells["ligne"].Text);
                                                ligneDL.Cells["adl_date"].Activate();
                                                return false;
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    // This first conversion only checks that the text
                                                    // parses; a parse failure falls into the catch below
                                                    // with the same message.
                                                    Convert.ToDateTime(ligneDL.Cells["adl_date"].Text);
                                                    // An expiry date earlier than the invoice date is
                                                    // refused.
                                                    if (Convert.ToDateTime(ligneDL.Cells["adl_date"].Text) < date_ultraDateTimeEditor1.DateTime.Date)
                                                    {
                                                        MessageBox.Show("Vous devez entrer une date valide à la ligne " + row.Cells["ligne"].Text + "\nLa date ne doit pas être inférieure à la date de la facture");
                                                        ligneDL.Cells["adl_date"].Activate();
                                                        return false;
                                                    }
                                                }
                                                catch (Exception)
                                                {
                                                    MessageBox.Show("Vous devez entrer une date valide à la ligne " + row.Cells["ligne"].Text);
                                                    ligneDL.Cells["adl_date"].Activate();
                                                    return false;
                                                }
                                            }

                                            // VERIFIER L'INTEGRITE
                                            total_qte_date = total_qte_date + Convert.ToDecimal(ligneDL.Cells["adl_qte"].Text.Replace(".", ","));
                                            Achat_date_limite l_date = new Achat_date_limite();
                                            l_date.adl_art = Convert.ToInt32(row.Cells["art_id"].Value);
                                            // The point is replaced with a comma before
                                            // conversion, so a quantity typed as 2.5 is read as
                                            // 2,5 under a culture whose decimal separator is a
                                            // comma.
                                            l_date.adl_qte = Convert.ToDecimal(ligneDL.Cells["adl_qte"].Text.Replace(".", ","));
                                            l_date.adl_date = Convert.ToDateTime(ligneDL.Cells["adl_date"].Text);

                                            L_date.Add(l_date);

                                        }

                                    }
                                    // Exact decimal equality is required: a line of 10 split as 6
                                    // and 4 passes, while 6 and 3 stops the whole load with false.
                                    if (qte != total_qte_date)
                                    {
                                        MessageBox.Show("problème de cohérence entre quantité et quantité des Dates limites...");
                                        return false;
                                    }
                                }


                                // Here the inventory number is passed as the text "0", along with
                                // the ecotaxe and the expiry date worked out above.
                                Class_ligne_fac lf = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), art, Convert.ToInt16(row.Cells["ligne"].Value), qte, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value) - ecotaxe, Convert.ToDecimal(row.Cells["Mt. TTC"].Value), 0, inv_num.ToString(), ecotaxe, datelimite);
                                lf.ldate = L_date;

                                // With free goods enabled the line also takes its new HT from the
                                // "nvo ht" column and, when filled, the number of free units.
                                if (gratuites_ultraCheckEditor1.Checked)
                                {
                                    lf.nvo_ht = Convert.ToDecimal(row.Cells["nvo ht"].Value);
                                    if (row.Cells["gratuits"].Text.Trim().Length > 0)
                                    {
                                        lf.qte_gratuits = Convert.ToDecimal(row.Cells["gratuits"].Text);
                                    }

                                }
                                fac.tab_lignes[row.Index] = lf;
                            }
                        }
                    }
                }
                else
                {
                    // With band 1 shown, each article row can produce several lines; the array is
                    // sized from the child row count minus one per article row.
                    int nb_lignes = 0;
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "")
                        {
                            nb_lignes += Convert.ToInt32(row.ChildBands[0].Rows.Count - 1);
                        }
                    }

                    fac.tab_lignes = new Class_ligne_fac[nb_lignes];
                    int num = 0;
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        // In modification mode no line is built here, so the array keeps its null
                        // slots.
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value.ToString().Trim() != "" && !_modif)
                        {
                            int lig = 0;
                            foreach (UltraGridRow rowB1 in row.ChildBands[0].Rows)
                            {
                                decimal qteB = rowB1.Cells["Qté"].Value != DBNull.Value ? Convert.ToDecimal(rowB1.Cells["Qté"].Value) : 0;
                                // Child rows with a zero quantity or a non-null Tag are skipped,
                                // and lig counts only the rows kept.
                                if (qteB != 0 && rowB1.Tag == null)
                                {

                                    lig++;
                                    int inv_num = 0;

                                    // Without an ra_id the line's inventory number stays 0.
                                    if (rowB1.Cells["ra_id"].Value != null && rowB1.Cells["ra_id"].Value != DBNull.Value)
                                    {
                                        inv_num = Convert.ToInt32(rowB1.Cells["ra_id"].Value);
                                    }

                                    // The first kept child row carries the parent row's amounts
                                    // and parcel count under line number ligne × 100; later ones
                                    // get ligne × 100 + lig with zero amounts, e.g. ligne 3 gives
                                    // 300, then 302, 303.
                                    if (lig == 1)
                                    {
                                        int colis = 0;
                                        if (row.Cells["colis"].Value != null && row.Cells["colis"].Value != DBNull.Value)
                                        {
                                            colis = Convert.ToInt32(row.Cells["colis"].Value);
                                        }
                                        // In this layout the VAT is TTC minus HT, with no ecotaxe
                                        // deduction.
                                        Class_ligne_fac lf = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), inv_num, Convert.ToInt16(row.Cells["ligne"].Value) * 100, qteB, Math.Round(Convert.ToDecimal(row.Cells["Mt. HT"].Value), 5, MidpointRounding.AwayFromZero), Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - Convert.ToDecimal(row.Cells["Mt. HT"].Value), Convert.ToDecimal(row.Cells["Mt. TTC"].Value), 0, colis);
                                        fac.tab_lignes[num] = lf;
                                    }
                                    else
                                    {
                                        Class_ligne_fac lf = new Class_ligne_fac(Convert.ToInt32(row.Cells["art_id"].Value), inv_num, Convert.ToInt16(row.Cells["ligne"].Value) * 100 + lig, qteB, 0, 0, 0, 0, 0);
                                        fac.tab_lignes[num] = lf;
                                    }
                                    // num only moves on kept rows, so any slots left after the
                                    // last kept row remain null.
                                    num++;
                                }
                            }
                        }
                    }
                }

                // The VAT mode is coded "H" for computed on total HT, "T" for on total TTC and
                // empty for per line.
                if (tva_total_ht_radioButton1.Checked)
                {
                    fac.fa_tva = "H";
                }
                else if (tvatotal_ttc_radioButton1.Checked)
                {
                    fac.fa_tva = "T";
                }
                else if (tva_ligne_radioButton1.Checked)
                {
                    fac.fa_tva = "";
                }
                else
                {
                    // With no mode selected the user is warned but loading still succeeds with the
                    // per-line code.
                    MessageBox.Show("problème radio button calcul tva non sélectionné!");
                    fac.fa_tva = "";
                }



                return true;

            }
            catch (Exception e)
            {
                // Any exception is logged with the current company name and Program.maj, and the
                // caller gets false.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }



        private void CreerEntete()
        {
            try
            {
                // A failed stock or cash position check only warns here; the header is still
                // created.
                if (!Class_facture_achat.Verifier_position_stock_caisse(date_ultraDateTimeEditor1.DateTime.Date))
                {
                    MessageBox.Show("Vous pouvez enregistrer les lignes de la facture mais ne pourrez pas la valider tant que les clotures de caisses ne seront pas faites !");
                }

                string str_avoir = "F";
                if (avoir)
                {
                    str_avoir = "A";
                }

                Class_facture_achat fac = new Class_facture_achat(bon, str_avoir);
                if (VerifierEntete())
                {
                    // The result of ChargerInfosFac is not checked here, so the header save runs
                    // even when a line check failed.
                    ChargerInfosFac(ref fac);
                    if (fac.Enregistrer_entete(out doc_id))
                    {
                        // doc_id first receives the out value and is then replaced with fac.id.
                        doc_id = fac.id;
                        // An empty grid gets a first blank row in band 0 so entry can begin
                        // straight after the header exists.
                        if (vente_ultraGrid.Rows.Count == 0)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Sauver(bool mess)
        {
            try
            {
                // Nothing is saved while the save button is hidden, which makes this a no-op in
                // that state.
                if (sauv_toolStripButton1.Visible)            
                {
                    string str_avoir = "F";
                    if (avoir)
                    {
                        str_avoir = "A";
                    }
                    // A new note gets its header first through CreerEntete, so doc_id is set
                    // before ChargerInfosFac copies it; other new documents get their header from
                    // the Enregistrer_entete call below.
                    if (doc_id == 0)
                    {
                        if (bon)
                        {
                            CreerEntete();
                        }
                    }
                    Class_facture_achat fac = new Class_facture_achat(bon, str_avoir);
                    if (VerifierEntete())
                    {
                        if (ChargerInfosFac(ref fac))
                        {
                            if (fac.Enregistrer_entete(out doc_id))
                            {
                                // Lines are saved without validation, and the confirmation message
                                // does not depend on this call's result.
                                fac.Enregistrer_lignes(false);
                                if (mess)
                                {
                                    MessageBox.Show("Document sauvegardé");
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Problème de sauvegarde...\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {

            try
            {
                // Unlike CreerEntete, a failed stock or cash position check aborts registration
                // here without a message.
                if (!Class_facture_achat.Verifier_position_stock_caisse(date_ultraDateTimeEditor1.DateTime.Date))
                {
                    return;
                }
                // The gap is counted in whole days, e.g. an invoice dated two days after today
                // gives 2 and triggers the prompt, with No as the default button.
                TimeSpan duree = date_ultraDateTimeEditor1.DateTime.Date.Subtract(DateTime.Now.Date);
                if (duree.Days > 0)
                {
                    if (MessageBox.Show("Attention la date est supérieure à la date du jour ! \nDate saisie : " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                                       "\nÊtes vous sûr(e) de vouloir enregistrer la facture à la date sélectionnée ?", "DATE SUPER>IEURE A DATE Du JOUR !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        date_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }

                string str_avoir = "F";
                if (avoir)
                {
                    str_avoir = "A";
                }

                Class_facture_achat fac = new Class_facture_achat(bon, str_avoir);
                // For invoices, the supplier label and the computed totals are set first;
                // ChargerInfosFac may then replace the totals with values typed in the header
                // fields.
                if (!bon)
                {
                    string temp = fourn_ultraTextEditor1.Text.Trim();

                    if (temp.Length > 30) // Pour le LOT_FOURNISSEUR CHAR(30) 
                    {
                        temp = temp.Substring(0, 30);
                    }

                    fac.id = doc_id;
                    fac.lib_fourn = temp;
                    fac.tot_ht = Convert.ToDecimal(tot_ht_calc_ultraLabel.Text);
                    fac.tot_tva = Convert.ToDecimal(tot_tva_calc_ultraLabel.Text);
                    fac.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                }
                if (VerifierEntete() )
                {
                    fac._modif = _modif;
                    if (ChargerInfosFac(ref fac))
                    {
                        // The && short-circuits: lines are saved only after the header is, and the
                        // document is validated only when both saves succeed.
                        if (fac.Enregistrer_entete(out doc_id) && fac.Enregistrer_lignes(true))
                        {
                            if (fac.Valider_document())
                            {
                                // In modification mode the form closes with OK once the document
                                // is registered.
                                if (_modif)
                                {
                                    MessageBox.Show("Document enregistré avec succès.");
                                    DialogResult = DialogResult.OK;
                                    Close();

                                }
                                else
                                {
                                    bool nouveau = false;
                                    // The document type is copied into locals before Raz runs, and
                                    // the choice of the next blank document is made from these
                                    // copies.
                                    bool typebon = bon;
                                    bool typeavoir = avoir;
                                    // A purchase note disposes the form right away, without
                                    // offering a new document.
                                    if (avoir)
                                    {
                                        Dispose();
                                        return;
                                    }
                                    if (MessageBox.Show("Document enregistré avec succès.\nVoulez vous enregistrer un autre document du même type ?", "NOUVEL ENREGISTREMENT ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        nouveau = true;
                                    }
                                    // doc_id is reset so the next document starts without a header
                                    // and gets a new one on its first save.
                                    doc_id = 0;
                                    Raz();
                                    if (nouveau)
                                    {
                                        if (typebon)
                                        {
                                            NvoBon();
                                        }
                                        else if (typeavoir)
                                        {
                                            NvoAvoir();
                                        }

                                        else
                                        {
                                            NvoFac();
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // Errors from any step are logged with the company name and Program.maj, and the
                // form stays open.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
    }
}
