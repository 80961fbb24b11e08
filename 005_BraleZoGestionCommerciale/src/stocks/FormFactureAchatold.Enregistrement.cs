/*
 * Saves a purchase document from this form and fills its item grid. CreerEntete stores only the
 * header so lines can follow, Sauver stores header and lines without validating, and Enregistrer
 * stores, validates, then either closes the form or resets it for another document. Each save
 * builds a Class_facture_achat from the form's bon flag and a type of "F", or "A" when avoir is
 * set, and runs VerifierEntete then ChargerInfosFac before Enregistrer_entete writes doc_id.
 * ChercherArt turns the reference typed in the active grid cell into article, label, VAT, price
 * and stock cells, using a search form chosen by company type. VerifierMontants compares the
 * entered HT and VAT with the calculated labels and hands mismatches to DiffMontants, which groups
 * lines by VAT rate in the shared tab_tva table and can move a VAT gap onto one line; VerifierQtes
 * checks child-band quantities against each line's quantity.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Norme;
using Infragistics.Shared;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchatold : Form
    {
        /// <summary>
        /// Stores the document header alone, so doc_id exists before lines are saved, and gives an
        /// empty grid a first row. Unlike Enregistrer, a failed stock/cash position check for the
        /// date only warns and does not stop the save.
        /// </summary>
        private void CreerEntete()
        {
            try
            {
                #region verif position stock caisse bloquees

                // When the check fails for the chosen date the header can still be saved;
                // Enregistrer runs the same check and returns early on it, so validation waits
                // until it passes.
                if (!Class_facture_achat.Verifier_position_stock_caisse(date_ultraDateTimeEditor1.DateTime.Date))
                {
                    MessageBox.Show("Vous pouvez enregistrer les lignes de la facture mais ne pourrez pas la valider tant que les clotures de caisses ne seront pas faites !");

                }

                #endregion verif position stock caisse bloquees

                // "F" by default, "A" when avoir is set; Sauver and Enregistrer make the same
                // choice.
                string type_doc = "F";
                if (avoir)
                {
                    type_doc = "A";
                }

                Class_facture_achat facture = new Class_facture_achat(bon, type_doc);


                // The result of ChargerInfosFac is ignored here, whereas Sauver and Enregistrer
                // stop when it returns false.
                if (VerifierEntete())
                {
                    ChargerInfosFac(ref facture);
                    if (facture.Enregistrer_entete(out doc_id))
                    {
                        // doc_id is first filled by Enregistrer_entete's out parameter and then
                        // replaced by facture.id, so the object's id is the value kept.
                        doc_id = facture.id;
                        // A band-0 row is added only when the grid has no rows, giving the user a
                        // first line to type into once the header exists.
                        if (vente_ultraGrid.Rows.Count == 0)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                    }
                }
            }

            #region catch

            catch (Exception ex)
            {
                // Every method here logs the exception text with the current company name through
                // RecupErreur and swallows it, so callers never see the exception; the bool
                // methods return false instead.
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + 585 );
            } 
            #endregion catch
        }

        /// <summary>
        /// Intermediate save: header and lines are written with Enregistrer_lignes(false) and
        /// Valider_document is never called, so the document stays unvalidated.
        /// </summary>
        private void Sauver()
        {
            try
            {
                // The method does nothing while the save toolbar button is hidden.
                if (sauv_toolStripButton1.Visible)
                {
                    string type_doc = "F";
                    if (avoir)
                    {
                        type_doc = "A";
                    }

                    Class_facture_achat facture = new Class_facture_achat(bon, type_doc);
                    if (VerifierEntete())
                    {
                        if (ChargerInfosFac(ref facture))
                        {
                            if (facture.Enregistrer_entete(out doc_id))
                            {
                                // The bool result of Enregistrer_lignes is not checked, so the
                                // confirmation appears as soon as the header save succeeds.
                                facture.Enregistrer_lignes(false);

                                MessageBox.Show("Document sauvegardé");
                            }
                        }
                    }
                }
            }

            #region catch

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + 585 );
            } 
            #endregion catch
        }

        /// <summary>
        /// Full save: VerifierEntete, ChargerInfosFac, Enregistrer_entete, Enregistrer_lignes(true)
        /// and Valider_document run in that order, each only if the previous one returned true. A
        /// false result anywhere stops silently here, leaving any message to the called method.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                #region verif position stock caisse bloquees

                // Unlike CreerEntete, a failed stock/cash position check for the date aborts the
                // whole save with no message from this method.
                if (!Class_facture_achat.Verifier_position_stock_caisse(date_ultraDateTimeEditor1.DateTime.Date))
                {
                    return;
                }

                #endregion verif position stock caisse bloquees

                #region verif date

                // Only the date part is compared with the current time, so today's date always
                // passes and any later day asks for confirmation; the dialog defaults to No
                // (Button2).
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Now)
                {
                    if (MessageBox.Show("Attention la date est supérieure à la date du jour ! " +
                        "\nDate saisie : " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                        "\nÊtes vous sûr(e) de vouloir enregistrer la facture à la date sélectionnée ?",
                        "DATE SUPER>IEURE A DATE Du JOUR !!!",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // Answering No puts focus back on the date field and nothing is saved.
                        this.date_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }

                #endregion verif date


                string type_doc = "F";
                if (avoir)
                {
                    type_doc = "A";
                }

                Class_facture_achat facture = new Class_facture_achat(bon, type_doc);

                // Supplier label, totals and supplier id are copied only when bon is false;
                // ChargerInfosFac later receives the same object by reference.
                if (!bon)
                {
                    string lib_fourn = fourn_ultraTextEditor1.Text.Trim();
                    // The supplier label keeps at most its first 30 characters, e.g. a
                    // 42-character name keeps characters 0 to 29.
                    if (lib_fourn.Length > 30)
                    {
                        lib_fourn = lib_fourn.Substring(0, 30);
                    }
                    facture.lib_fourn = lib_fourn;
                    // Totals are parsed from the calculated-total labels, not the entered amounts;
                    // Convert.ToDecimal uses the current culture, so the label text must be in
                    // that number format.
                    facture.tot_ht = Convert.ToDecimal(tot_ht_calc_ultraLabel.Text);
                    facture.tot_tva = Convert.ToDecimal(tot_tva_calc_ultraLabel.Text); ;
                    // Convert.ToInt32 turns a null SelectedValue into 0.
                    facture.fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                }


                if (VerifierEntete())
                {
                    // The edit flag is passed to the document before any save step runs.
                    facture._modif = _modif;

                    if (ChargerInfosFac(ref facture))
                    {
                        if (facture.Enregistrer_entete(out doc_id))
                        {
                            // Lines are saved with true here, against false in Sauver, and the
                            // document is validated only when that call returns true.
                            if (facture.Enregistrer_lignes(true))
                            {
                                if (facture.Valider_document())
                                {
                                    // In edit mode the form closes with DialogResult.OK so the
                                    // caller can tell the save succeeded.
                                    if (_modif)
                                    {
                                        MessageBox.Show("Document enregistré avec succès.");
                                        this.DialogResult = DialogResult.OK;
                                        this.Close();
                                    }
                                    else
                                    {
                                        bool creer_nouveau = false;
                                        // bon and avoir are copied before Raz() runs, so the next
                                        // document's type is chosen from the values that applied
                                        // to the document just saved.
                                        bool isbon = bon;
                                        bool isavoir = avoir;
                                        // Yes only records the choice; the form is reset either
                                        // way and the new document is opened afterwards.
                                        if (MessageBox.Show("Document enregistré avec succès.\nVoulez vous enregistrer un autre document du même type ?", "NOUVEL ENREGISTREMENT ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            creer_nouveau = true;
                                        }

                                        // doc_id is cleared to 0 whatever the answer, before the
                                        // form is reset.
                                        doc_id = 0;
                                        Raz();
                                        if (creer_nouveau)
                                        {
                                            // bon is tested first, so a form with both bon and
                                            // avoir set opens NvoBon; otherwise avoir selects
                                            // NvoAvoir and the default is NvoFac.
                                            if (isbon)
                                            {
                                                NvoBon();
                                            }
                                            else
                                                if (isavoir)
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
            }
            #region catch

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + 585 );
            } 
            #endregion catch
        }

        /// <summary>
        /// Resolves the reference typed in the active grid cell into an article for that line. The
        /// company type picks the search form: rech2 for "pieces detachees", rech_gen for
        /// "vetement", rech otherwise. A single exact match in ref_article is taken directly; any
        /// other count opens the search dialog prefilled with the typed text, and cancelling moves
        /// the cursor to the "ligne" cell. Each branch returns when done.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                #region pieces detachees
                if (Class_societe._type_societe == "pieces detachees")
                {
                    // rech2 reloads its articles before each lookup; the other two branches query
                    // their search form's data set as already loaded.
                    rech2.charger_art();
                    // Exactly one matching row is required; zero or several matches fall through
                    // to the dialog so the user chooses.
                    if (rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveCell.Text + "'").Length == 1)
                    {
                        this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveCell.Text + "'")[0]["ra_ref"];
                        // art_id is looked up again from the reference just written into the cell,
                        // then used to build the ClassArticle held in the art field.
                        this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value + "'")[0]["ra_art"];
                        art = new ClassArticle(Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value), _calc_stock, null);

                    }
                    else
                    {
                        rech2.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech2.ShowDialog() == DialogResult.OK)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.reference;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech2.art_id;
                            art = new ClassArticle(rech2.art_id, _calc_stock, null);
                        }
                        else
                        {
                            // On cancel the cursor goes back to the "ligne" cell and the row's
                            // cells are left as they were.
                            this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }

                    // The article type is read from the search form's type field in both the
                    // direct-match and the dialog paths.
                    switch (rech2.type)
                    {
                        case "P":
                        case "M":
                        case "R":
                            // Types P, M and R are refused with the message; the reference, ref_id
                            // and art_id cells are cleared to DBNull so the line holds no article.
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            break;

                        default:
                            // In this branch label, reference and VAT come from the shared
                            // Class_params.data article table and rech2's ref_article table,
                            // filtered on the art_id just set, instead of from the art object.
                            this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech2.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                            this.vente_ultraGrid.ActiveRow.Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_tva"];
                            
                            #region non pilote par le stock

                            // Price, stock and a default quantity of 1 are filled only when
                            // art_code_gestion is not "N"; for "N" those cells keep their values.
                            if (art.art_code_gestion != "N")
                            {
                                this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puaht"];
                                // The stock shown is the quantity reported by the search form,
                                // rech2.qte.
                                this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech2.qte;
                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            }

                            #endregion non pilote par le stock

                            // TraiterType runs after the cells are filled and before focus moves
                            // on.
                            TraiterType();

                            // SendKeys queues a TAB keystroke for the active window, moving the
                            // grid to the next cell as if the user pressed it.
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            break;
                    }
                    return;
                }
                #endregion pieces detachees

                #region vetement
                else if (Class_societe._type_societe == "vetement")
                {
                    // Unlike rech2, rech_gen is not reloaded before the lookup.
                    if (rech_gen.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveCell.Text + "'").Length == 1)
                    {
                        this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_gen.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveCell.Text + "'")[0]["ra_ref"];
                        this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_gen.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value + "'")[0]["ra_art"];
                        art = new ClassArticle(Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value), _calc_stock, null);
                    }
                    else
                    {
                        rech_gen.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech_gen.ShowDialog() == DialogResult.OK)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech_gen.reference;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech_gen.art_id;
                            art = new ClassArticle(rech_gen.art_id, _calc_stock, null);
                        }
                        else
                        {
                            this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }

                    // Refused types return at once, so the TAB after the switch is sent only for
                    // an accepted article.
                    switch (rech_gen.type)
                    {
                        case "P":
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;

                        default:

                            // If the active row is in a child band, its parent row and that row's
                            // Référence cell become active first, so the article values land on
                            // the band-0 line.
                            if (vente_ultraGrid.ActiveRow.Band.Index > 0)
                            {
                                vente_ultraGrid.ActiveRow = vente_ultraGrid.ActiveRow.ParentRow;
                                this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["Référence"];
                            }

                            #region init ligne 1

                            // These values come from the article loaded above.
                            this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                            // This branch does not call TraiterType, unlike the other two.
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                            this.vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                            #region non pilote par le stock

                            if (art.art_code_gestion != "N")
                            {
                                this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                                // The stock cell takes rech_gen.qte from the search form rather
                                // than a value from art.
                                this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = rech_gen.qte;
                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            }

                            #endregion non pilote par le stock


                            #endregion init ligne 1

                            break;
                    }
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    return;

                }
                #endregion vetement

                else
                {
                    // Default branch, used for any company type other than the two above.
                    if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveCell.Text + "'").Length == 1)
                    {
                        //verif si l'article est désactivé
                        if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text + "'")[0]["ra_art"].ToString())[0]["art_actif"].ToString() == "N")
                        {
                            MessageBox.Show("Cet article a été désactivé ! Si vous souhaitez l'enregistrer il faut d'abord le réactiver.");
                            this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }

                        //lors de la recup d'une ref dans un listing, le programme peut passer 2 fois dans cette proc , il ne faut pas réacharger les valueslist dans ce cas
                        if (this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null
                            && this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value
                            && Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value) == Convert.ToInt32(rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Text.Trim() + "'")[0]["ra_art"]))
                        {
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            return;
                        }


                        this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveCell.Text + "'")[0]["ra_ref"];
                        this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value + "'")[0]["ra_art"];
                        art = new ClassArticle(Convert.ToInt32(this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value), _calc_stock, null);

                    }
                    else
                    {
                        rech.rech_ultraTextEditor.Text = vente_ultraGrid.ActiveCell.Text;
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.reference;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = rech.art_id;
                            art = new ClassArticle(rech.art_id, _calc_stock, null);
                        }
                        else
                        {
                            this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
                            return;
                        }
                    }

                    // Same refusal of types P, M and R as the other branches, keyed here on
                    // rech.type.
                    switch (rech.type)
                    {
                        case "P":
                        case "M":
                        case "R":
                            MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = DBNull.Value;
                            this.vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                            break;

                        default:
                            // Label, reference and VAT come from the art object loaded above.
                            this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                            this.vente_ultraGrid.ActiveRow.Cells["TVA"].Value = art.art_tva;
                            #region non pilote par le stock

                            if (art.art_code_gestion != "N")
                            {
                                this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht;
                                // Stock defaults to the article's total stock, _art_stk_tot.
                                this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art._art_stk_tot;
                                // When Class_params._stock_affich_saisie_fac is above 0 and
                                // art.tab_qte_stock has a row whose sa_stock equals it, that row's
                                // sa_qte replaces the total; e.g. with the setting 2 and rows for
                                // stocks 1 and 2, the stock-2 quantity is shown.
                                if (Class_params._stock_affich_saisie_fac > 0 && art.tab_qte_stock.Rows.Count > 0 && art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac).Length > 0)
                                {
                                    this.vente_ultraGrid.ActiveRow.Cells["Stock"].Value = art.tab_qte_stock.Select("sa_stock=" + Class_params._stock_affich_saisie_fac)[0]["sa_qte"];
                                }
                                // With a positive _taxe_soda and _taxe_exo set, the tax goes into
                                // ea_ecotaxe and taxe_u and is taken out of the unit price:
                                // art_puaht 10.00 with a tax of 0.50 gives PU 9.50.
                                if (art._taxe_soda > 0 && _taxe_exo)
                                {
                                    vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value = art._taxe_soda;
                                    this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puaht - art._taxe_soda;
                                    vente_ultraGrid.ActiveRow.Cells["taxe_u"].Value = art._taxe_soda;
                                }
                                this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            }
                            // Code "D", compared case-insensitively, only shows the message that
                            // the invoice will not touch stock; it is skipped when bon is true,
                            // and the line is filled either way.
                            if (art.art_code_gestion.ToUpper() == "D" && bon == false)
                            {
                                MessageBox.Show("Article en dépot-vente , la facture ne touchera pas au stock !");
                            }

                            #endregion non pilote par le stock

                            TraiterType();

                            System.Windows.Forms.SendKeys.Send("{TAB}");
                            break;
                    }
                    return;
                }
            }

            #region catch

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + 585 );
            } 
            #endregion catch
        }

        /// <summary>
        /// on verifie les montants et le taux de TVA
        /// </summary>
        /// <returns></returns>
        private bool VerifierMontants()
        {
            try
            {
                // With Class_params.compta set, each mismatch must be resolved through
                // DiffMontants or the method returns false; without it, mismatches only change the
                // wording of the final confirmation.
                if (Class_params.compta)
                {
                    // Thanks to the && short-circuit, DiffMontants runs only when calculated and
                    // entered HT differ; it returns true only when its dialog came back OK, after
                    // which the entered fields hold the dialog's amounts.
                    if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value) && !DiffMontants(false))
                    {
                        return false;
                    }
                    if (Convert.ToDecimal(tva_ultraMaskedEdit1.Value) != Convert.ToDecimal(tot_tva_calc_ultraLabel.Text))
                    {
                        // A VAT gap under 0.1 offers ventilation: entered 20.05 against calculated
                        // 20.00 gives 0.05, so DiffMontants(true); a gap of 0.10 or more, e.g.
                        // 20.50 against 20.00, takes the plain correction path.
                        if (Math.Abs(Convert.ToDecimal(tva_ultraMaskedEdit1.Value) - Convert.ToDecimal(tot_tva_calc_ultraLabel.Text)) < (decimal)0.1)
                        {
                            if (!DiffMontants(true))
                                return false;
                        }
                        else
                        {
                            if (!DiffMontants(false))
                                return false;
                        }
                    }

                    // Even with matching amounts the user must confirm; No cancels the save.
                    if (MessageBox.Show("Les montants sont exacts. Enregistrer?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    // ok turns false only when an amount differs and DiffMontants did not succeed;
                    // both comparisons run, so the user may face two correction prompts.
                    bool ok = true;
                    if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) != Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value) && !DiffMontants(false))
                    {
                        ok = false;
                    }
                    // In this mode any VAT gap, however small, goes through DiffMontants(false)
                    // with no ventilation offer.
                    if (Convert.ToDecimal(tva_ultraMaskedEdit1.Value) != Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) && !DiffMontants(false))
                    {
                        ok = false;
                    }
                    // Either way the user gets a final Yes/No; the wording differs, but No returns
                    // false and Yes returns true in both cases.
                    if (ok)
                    {
                        if (MessageBox.Show("Montants exacts !\nEnregistrer ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Différence entre montant saisi et calculé !\nEnregistrer quand même ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

                return true;
            }

            #region catch

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + 585 );
            }
            // Reached only after an exception, which counts as a failed check.
            return false; 
            #endregion catch
        }

        /// <summary>
        /// For each top-level line with an article, the Qté values of its first child band must add
        /// up to the line's Qté; the message speaks of colour and size. With band 1 hidden nothing
        /// is checked and true is returned.
        /// </summary>
        private bool VerifierQtes()
        {
            try
            {
                if (vente_ultraGrid.DisplayLayout.Bands[1].Hidden)
                {
                    return true;
                }

                foreach (UltraGridRow ugRow in vente_ultraGrid.Rows)
                {
                    // Top-level rows without an art_id are skipped.
                    if (ugRow.Cells["art_id"].Value != null && ugRow.Cells["art_id"].Value != DBNull.Value)
                    {
                        string libelle_art_err = ugRow.Cells["Libelle"].Value.ToString();
                        decimal qte_lig_1 = Convert.ToDecimal(ugRow.Cells["Qté"].Value);

                        decimal cumul_qte_stock = decimal.Zero;
                        foreach (UltraGridRow stkRow in ugRow.ChildBands[0].Rows)
                        {
                            // Child rows with a Tag set or an empty Qté add nothing to the sum.
                            if (stkRow.Tag == null && stkRow.Cells["Qté"].Value != null && stkRow.Cells["Qté"].Value != DBNull.Value)
                            {
                                cumul_qte_stock += Convert.ToDecimal(stkRow.Cells["Qté"].Value);
                            }
                        }

                        // The sum must equal the line quantity exactly: Qté 5 with children 2 and
                        // 2 gives 4, so the message shows, that line's Qté cell is activated and
                        // false is returned at the first such line.
                        if (cumul_qte_stock != qte_lig_1)
                        {
                            MessageBox.Show("La somme des quantités par couleur et taille n'est pas égale à la Quantité entrée pour l'article : " + libelle_art_err + "\nVous devez corriger cela avant de valider !");
                            ugRow.Cells["Qté"].Activate();
                            return false;
                        }
                    }
                }

                return true;
            }

            #region catch

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + 585 );
            }
            return false; 
            #endregion catch
        }

        #region TVA

        /// <summary>
        /// Builds per-VAT-rate totals in tab_tva, asks whether to correct the entered amounts (or,
        /// when ventil_tva is true, whether to spread the VAT), then opens the correction dialog.
        /// Returns true only when the dialog reports OK and any VAT difference left could be placed
        /// on one line; refusals, missing cells and failures return false.
        /// </summary>
        private bool DiffMontants(bool ventil_tva)
        {
            try
            {
                // tab_tva is a form field passed to the dialog below, so it is cleared first and
                // totals from an earlier call are not added to.
                tab_tva.Clear();//on vide la table

                foreach (UltraGridRow ugRow in vente_ultraGrid.Rows)
                {
                    if (ugRow.Cells["art_id"].Value != null && ugRow.Cells["art_id"].Value != DBNull.Value)
                    {
                        // Any article line lacking TVA, Mt. HT or Mt. TTC stops the method with a
                        // message and false, before any question is asked.
                        if (ugRow.Cells["TVA"].Value == null || ugRow.Cells["TVA"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TVA non renseignée !");
                            return false;
                        }
                        // Lines are grouped by the text of their TVA cell; a new base_tva entry is
                        // added the first time a value is seen.
                        string tva = ugRow.Cells["TVA"].Value.ToString();
                        if (!tab_tva.ContainsKey(tva))
                        {
                            tab_tva.Add(tva, new BraleZo.GestionCommerciale.stocks.base_tva());
                        }


                        if (ugRow.Cells["Mt. HT"].Value == null || ugRow.Cells["Mt. HT"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne HT non renseignée !");
                            return false;
                        }
                        ((base_tva)tab_tva[tva]).base_ht += Convert.ToDecimal(ugRow.Cells["Mt. HT"].Value);

                        if (ugRow.Cells["Mt. TTC"].Value == null || ugRow.Cells["Mt. TTC"].Value == DBNull.Value)
                        {
                            MessageBox.Show("Problème colonne TTC non renseignée !");
                            return false;
                        }
                        ((base_tva)tab_tva[tva]).tva += Convert.ToDecimal(ugRow.Cells["Mt. TTC"].Value) - Convert.ToDecimal(ugRow.Cells["Mt. HT"].Value);
                    }
                }

                // The question depends on ventil_tva; answering No returns false and leaves the
                // entered amounts unchanged.
                if (ventil_tva)
                {
                    if (MessageBox.Show("La TVA saisie est légérement différente de la TVA calculée ! Souhaitez vous ventiler la TVA ?",
                                    "VENTILATION TVA",
                                    MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else
                {
                    if (MessageBox.Show("Les montants saisis sont différents des montants calculés !! Souhaitez vous modifier les montants saisis ?",
                                    "CORRECTION MONTANT",
                                    MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }

                // The dialog receives entered HT, entered VAT, calculated HT, calculated VAT and
                // the per-rate table, in that order.
                Form_fac_achat_diff_montant dial = new Form_fac_achat_diff_montant(Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value),
                    Convert.ToDecimal(tva_ultraMaskedEdit1.Value), Convert.ToDecimal(tot_ht_calc_ultraLabel.Text),
                    Convert.ToDecimal(tot_tva_calc_ultraLabel.Text), tab_tva);
                // The constructor shows the dialog; the entered HT and VAT are overwritten only when
                // it reports OK.
                if (dial.DialogResult == DialogResult.OK)
                {
                    // The dialog's amounts replace the entered HT and VAT fields.
                    ht_saisi_ultraMaskedEdit1.Value = dial._ht_saisi;
                    tva_ultraMaskedEdit1.Value = dial._tva_saisi;

                    // If the new entered VAT still differs from the calculated VAT, the difference
                    // is pushed onto a single grid line.
                    if (Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) != Convert.ToDecimal(tva_ultraMaskedEdit1.Value))
                    {
                        // diff_tva is calculated minus entered: calculated 20.00 and entered 20.05
                        // give -0.05.
                        decimal diff_tva = Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) - Convert.ToDecimal(tva_ultraMaskedEdit1.Value);

                        bool vent_ok = false;
                        // Rows are scanned in grid order and only the first one with a positive
                        // rate whose line VAT (TTC minus HT) exceeds |diff_tva| changes; its Mt.
                        // TTC drops by diff_tva, so with -0.05 a TTC of 120.00 becomes 120.05 and
                        // that line's VAT grows by 0.05.
                        foreach (UltraGridRow ugRow in vente_ultraGrid.Rows)
                        {
                            if (Convert.ToDecimal(ugRow.Cells["TVA"].Value) > 0)
                            {
                                if (Convert.ToDecimal(ugRow.Cells["Mt. TTC"].Value) - Convert.ToDecimal(ugRow.Cells["Mt. HT"].Value) > Math.Abs(diff_tva))
                                {
                                    ugRow.Cells["Mt. TTC"].Value = Convert.ToDecimal(ugRow.Cells["Mt. TTC"].Value) - diff_tva;
                                    vent_ok = true;
                                    break;
                                }
                            }
                        }
                        // If no line's VAT is larger than the gap, no line is changed and false is
                        // returned with a message.
                        if (!vent_ok)
                        {
                            MessageBox.Show("La ventilation de TVA a échoué !");
                            return false;
                        }
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }

            #region catch

            catch (Exception ex)
            {
                // Exceptions are logged and count as a refusal.
                RecupErreur.ClassErreur.Erreur(ex.ToString() , Class_societe._nom_courant + " " + 585 );
                return false;
            } 
            #endregion catch
        } 
        #endregion TVA

    }
}
