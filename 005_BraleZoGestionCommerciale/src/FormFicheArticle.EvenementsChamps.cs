/*
 * Event handlers for the article form: each reacts to a field, menu or grid event and passes the
 * real work to form methods such as TraiterType, ControlePrixVente, Enregistrer or Raz. Almost
 * every handler wraps its body in try/catch and reports the exception through ClassErreur.Erreur,
 * so one bad value does not break the UI thread. Shared form state drives the behaviour. The init
 * flag silences prompts while fields are being filled by code. The nvo and modif flags select the
 * new-article and edit-article paths. The article field and id_ultraLabel identify the loaded
 * article. Return-key handlers pass focus along a chain of fields.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Zen.Barcode;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using ToolStripButton = System.Windows.Forms.ToolStripButton;
using ToolStripDropDownButton = System.Windows.Forms.ToolStripDropDownButton;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using UserControl = System.Windows.Forms.UserControl;
using System.IO.Compression;
using Syncfusion.XlsIO;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

#endregion

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticle : Form
    {
        /// <summary>
        /// Passes the type change to TraiterType; the try/catch keeps any failure inside the error
        /// report instead of letting it reach the event loop.
        /// </summary>
        private void Type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TraiterType();
            }
            catch (Exception ex)
            {
                // The report carries the full exception text with the current company name and
                // Program.maj; every catch block in this file uses this same pattern.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Gestion_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem can be null while the combo is cleared or rebinding, so nothing
                // happens until a real item is chosen.
                if (gestion_comboBox.SelectedItem != null)
                {
                    // Only the exact, case-sensitive text "Non" hides the stock panel; any other
                    // item shows it. The purchase-price check further down compares in upper case
                    // instead.
                    if (gestion_comboBox.SelectedItem.ToString() == "Non")
                        stock_gere_panel.Visible = false;
                    else
                        stock_gere_panel.Visible = true;
                    // The warning appears only for a user change on an article being edited: not
                    // while init is set by programmatic loading, and not for a new article.
                    if (!init && modif)
                        MessageBox.Show(
                            "Attention ! Modification du code gestion de l'article \nCeci peut entrainer des anomalies sur le stock de cet article" +
                            "\nSi vous êtes sur(e) de vouloir changer de mode de gestion veuillez vérifier que tout est cohérant pour ce produit après enregistrement ! Quantité en stock , valeur du stock , pump , etc... sinon assurez vous de bien faire les modifications nécessaires");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Delegates to DetailStock with no guard, so that method must cope with an unloaded
        /// article.
        /// </summary>
        private void Stock_detail_ultraButton1_Click(object sender, EventArgs e)
        {
            DetailStock();
        }

        private void Libelle_ultraTextEditor_AfterExitEditMode(object sender, EventArgs e)
        {
            try
            {
                // The duplicate-label check runs only when nvo is set; editing an existing
                // article's label is not checked.
                if (nvo)
                {
                    // Apostrophes are replaced by spaces in the editor itself, so the label that
                    // is saved changes too, and the quoted literal in the Select filter below
                    // cannot be cut short by a quote.
                    libelle_ultraTextEditor.Text = libelle_ultraTextEditor.Text.Replace("'", " ");
                    // DataTable.Select does an exact match on the trimmed label, and only against
                    // article rows already loaded into the dataset.
                    var tr = gestion_commercialeDataSet1.article.Select("art_libelle='" +
                                                                        libelle_ultraTextEditor.Text.Trim() + "'");

                    if (tr.Length != 0)
                        if (MessageBox.Show("Un article avec le même libellé existe déjà ! Êtes vous sûr(e) de vouloir continuer ?",
                            "ARTICLE AVEC MEME LIBELLE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Answering No resets the form with Raz(true); answering Yes keeps the
                            // input and lets the duplicate stand.
                            Raz(true);
                        }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Puvttc_ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // On Return the sale price is validated first. Then, when nvo or modif is set, the
                // save prompt is offered only if the reference grid already holds a row; otherwise
                // focus moves to the reference field so one can be entered.
                if (e.KeyCode == Keys.Return)
                {
                    ControlePrixVente();
                    if (nvo || modif)
                    {
                        if (ref_ultraGrid.Rows.Count > 0)
                        {
                            if (MessageBox.Show("Voulez vous enregistrer cet article ?", "VALIDATION",
                                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                                Enregistrer();
                        }
                        else
                        {
                            ref_ultraTextEditor.Focus();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Next)
                {
                    // Keys.Next is Page Down. Marking it handled and suppressed keeps the masked
                    // editor from acting on it before focus jumps to the second tab.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Tabs[1] is the second tab. ActiveControl is set before Focus so the target
                    // editor gets focus even while the tab is still switching.
                    ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];
                    this.ActiveControl = prix_2_ultraMaskedEdit1;
                    prix_2_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Eco_taxe_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return on the eco-tax field only moves on to the majo field; no price check
                // happens here.
                if (e.KeyCode == Keys.Return) majo_ultraMaskedEdit1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Majo_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The sale price is validated again after the majo field is entered, before
                    // moving to the minimum price.
                    ControlePrixVente();
                    prix_mini_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Puaht_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                // Skipped during init so that filling the field by code raises no prompts.
                if (!init)
                {
                    // An empty price blocks leaving the field and returns focus; a value of 0 is
                    // accepted here.
                    if (puaht_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez rentrer un prix d'achat !  (même si à 0)");
                        puaht_ultraMaskedEdit.Focus();
                        return;
                    }

                    // Convert.ToDecimal uses the current culture; text that does not parse throws
                    // and ends up in the catch with the purchase-price message.
                    var v_prix = Convert.ToDecimal(puaht_ultraMaskedEdit.Text);
                    // An empty transport coefficient stops the update: the message asks for 1 and
                    // no cost is recomputed.
                    if (coef_transport_ultraMaskedEdit.Text.Trim().Length == 0)
                    {
                        MessageBox.Show("problème sur le coeff de transport il ne doit pas etre vide ! Mettez 1 !");
                        return;
                    }

                    var v_coeftrans = Convert.ToDecimal(coef_transport_ultraMaskedEdit.Text);

                    // A coefficient below 1 is raised to 1 in both the variable and the editor.
                    // For example, 0.8 becomes 1, so a price of 10 gives a cost of 10.
                    if (v_coeftrans < 1)
                    {
                        v_coeftrans = 1;
                        coef_transport_ultraMaskedEdit.Value = 1;
                    }

                    // For managed stock (anything but "NON" in upper case), a price of zero or
                    // less only raises a warning; the cost computation below still runs.
                    if (gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON" && v_prix <= 0)
                        MessageBox.Show("Le prix d'achat doit être supérieur à zéro !\nPrix affiché=" + v_prix);
                    // For a new article the cost is price times coefficient. For example, 12.50 ×
                    // 1.2 = 15.00, shown as "N" (culture grouping) on the pump label and with four
                    // decimals as "15.0000" on the cost label.
                    if (nvo)
                    {
                        pump_ultraLabel.Text = (v_prix * v_coeftrans).ToString("N", CultureInfo.CurrentCulture);
                        prix_revient_ultraLabel23.Text = (v_prix * v_coeftrans).ToString("0.0000");
                    }
                    // For an existing article (modif, or an id shown), the pump is overwritten
                    // only when it is empty or not positive, or when the stock label reads zero,
                    // so an existing average with stock on hand is kept. Both labels must hold
                    // parseable numbers here.
                    if (modif || id_ultraLabel.Text.Trim() != "")
                        if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text) <= 0 ||
                            Convert.ToDecimal(stock_ultraLabel.Text) == 0)
                        {
                            pump_ultraLabel.Text = (v_prix * v_coeftrans).ToString("N", CultureInfo.CurrentCulture);
                            prix_revient_ultraLabel23.Text = (v_prix * v_coeftrans).ToString("0.0000");
                        }
                    // When the selected type equals ardp, the sale price editor takes the raw
                    // purchase price, without the transport coefficient.
                    if (type_comboBox.SelectedItem.ToString() == ardp) puvttc_ultraMaskedEdit.Value = v_prix;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Problème sur le prix d'achat :\n" + ex, Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Validation of the transport coefficient is left entirely to ControleCoeffPort.
        /// </summary>
        private void Coef_transport_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControleCoeffPort();
        }

        private void Rayon_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return) ref_ultraTextEditor.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Code_tva_comboBox_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the coefficient field triggers ControleCoeff; the margin label itself is
        /// refreshed by the TextChanged handler below.
        /// </summary>
        private void Coeff_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControleCoeff();
        }

        /// <summary>
        /// Leaving the sale price runs the same ControlePrixVente check used by the Return-key
        /// handlers.
        /// </summary>
        private void Puvttc_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {
            ControlePrixVente();
        }

        private void Prix_revient_ultraLabel23_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // While nvo is set, every change of the cost label is copied to the pump label.
                // After the purchase-price handler sets both labels, the pump therefore ends up
                // with the four-decimal text, for example "15.0000".
                if (nvo) pump_ultraLabel.Text = prix_revient_ultraLabel23.Text;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RecalculDuPrixDeRevientSurPériodePourStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The recalculation of cost over a period is left to RecalculDuPrixDeRevient.
            RecalculDuPrixDeRevient();
        }

        private void Lot_modif_ultraButton1_Click(object sender, EventArgs e)
        {
            // Opens the lot elements through AfficheElemsLot with its first flag set and its
            // second cleared.
            AfficheElemsLot(true, false);
        }

        private void Prix_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // With no article loaded the menu item does nothing.
                if (article != null)
                {
                    // Type "C", in any case, opens the fuel price form, which takes no article id;
                    // every other type opens Form_maj_prix for this art_id.
                    if (article.art_type.ToUpper() == "C")
                    {
                        var prix = new stocks.carburant.Form_maj_prix_carb();
                        // The dialog is shown only if its constructor has not already disposed it.
                        if (!prix.IsDisposed) prix.ShowDialog();
                    }
                    else
                    {
                        var prix = new Form_maj_prix(article.art_id);
                        if (!prix.IsDisposed) prix.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Coeff_ultraMaskedEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty coefficient leaves the margin label unchanged, since Convert.ToDecimal
                // would throw on an empty string.
                if (coeff_ultraMaskedEdit.Text.Trim() != "")
                {
                    var vcoef = Convert.ToDecimal(coeff_ultraMaskedEdit.Text);
                    // Markup on cost is (coef − 1) × 100, rounded to 2 decimals with midpoints
                    // away from zero. For example, a coefficient of 1.25 gives "25.00 %".
                    var ptc = Math.Round((vcoef - 1) * 100, 2, MidpointRounding.AwayFromZero);
                    taux_marge_ultraLabel27.Text = ptc.ToString("0.00") + " %";
                    // When sales are priced excluding tax, the label is overwritten with the
                    // margin on the selling price, (1 − 1/coef) × 100. For example, 1.25 gives
                    // 20.00 %. A coefficient of 0 throws DivideByZeroException, which lands in the
                    // catch.
                    if (societe_parametres.FormParamsDivers.vente_prix_ht)
                    {
                        var marge = Math.Round((1 - (1 / vcoef)) * 100, 2, MidpointRounding.AwayFromZero);
                        taux_marge_ultraLabel27.Text = marge.ToString("0.00") + " %";
                    }
                }
            }
            catch (Exception ex)
            {
                // The text that failed to convert is put before the exception so the bad input
                // shows in the report.
                ClassErreur.Erreur(coeff_ultraMaskedEdit.Text + "\n" + ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RéférenceGMVENDINGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a loaded article no dialog opens; the form receives the id and label.
                if (article != null)
                {
                    var r = new Form_ref_gm(article.art_id, article.art_libelle);
                    r.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Vehicules_toolStripDropDownButton3_Click(object sender, EventArgs e)
        {
            // prop_piece is a form instance kept by this form and shown modally; Activate
            // afterwards brings focus back to the article form.
            prop_piece.ShowDialog();
            Activate();
        }

        private void Valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            ValiderArt();
        }

        private void MiseÀAjourDeToutesLesÉtiquettesÉlectroniquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Either the electronic-label address or ses_adresse is enough to run Maj_tous;
                // only when both are blank does the user get the message.
                if (Class_params.adresse_etiquettes_electroniques.Trim() != "" ||
                    Class_params.ses_adresse.Trim().Length > 0)
                    stocks.stock.Form_etiket_electronique.Maj_tous();
                else
                    MessageBox.Show(
                        "Le programme n'est pas paramétré pour mettre à jour les étiquettes électronique [adresse du serveur d'étiquette absente]");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Equiv_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the equivalent field adds it through NvoEquiv.
                if (e.KeyCode == Keys.Return) NvoEquiv();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Supp_equiv_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                SupprimerEquiv();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Equiv_contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The menu is cancelled unless a row is both active and selected, so the delete
                // item always acts on a row the user has chosen.
                if (equiv_ultraGrid1.ActiveRow == null || !equiv_ultraGrid1.ActiveRow.Selected) e.Cancel = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Pva_valid_button1_Click(object sender, EventArgs e)
        {
            EnregistrerPva();
        }

        private void Ray_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke: the typed text is used as a prefix in a LIKE filter.
                // Apostrophes are doubled to escape them in the DataColumn expression, so "l'e"
                // becomes "l''e%".
                if (ray_comboBox1.Text.Trim() != "")
                {
                    var tr = dataSet2.rayon.Select("ray_libelle like '" + ray_comboBox1.Text.Trim().Replace("'", "''") + "%'");
                    // With no rayon matching the prefix, the user is asked whether to create one.
                    // This prompt can appear while a name is still being typed.
                    if (tr.Length == 0)
                    {
                        var res = MessageBox.Show(
                            "Le rayon recherché n'existe pas souhaitez vous le créer ?",
                            "CREATION RAYON", MessageBoxButtons.YesNo);
                        if (res == DialogResult.Yes)
                        {
                            var f = new stocks.article.Form_liste_rayon(false, false);
                            f.ShowDialog();
                            // After the rayon list dialog closes, the table is refilled from the
                            // database so a newly created rayon appears in the combo.
                            rayonTableAdapter.Fill(dataSet2.rayon);
                            ray_comboBox1.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Collection_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same prefix lookup and create-on-miss flow as the rayon combo, but applied to
                // collections, with Form_collection and collectionTableAdapter1.
                if (collection_comboBox2.Text.Trim() != "")
                {
                    var tr = dataSet_4.collection.Select("col_collection like '" +
                                                         collection_comboBox2.Text.Trim().Replace("'", "''") + "%'");
                    if (tr.Length == 0)
                    {
                        var res = MessageBox.Show(
                            "La collection recherchée n'existe pas souhaitez vous la créer ?",
                            "CREATION COLLECTION", MessageBoxButtons.YesNo);
                        if (res == DialogResult.Yes)
                        {
                            var f = new stocks.vetement.Form_collection();
                            f.ShowDialog();
                            // The refill is what makes a collection created in the dialog
                            // selectable right away.
                            collectionTableAdapter1.Fill(dataSet_4.collection);
                            collection_comboBox2.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void TransfertsDeStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The id label is the guard, but the form is built from article.art_id, so both
                // must refer to the loaded article.
                if (id_ultraLabel.Text.Trim() != "")
                {
                    var FormTrSt = new Form_liste_transferts(article.art_id);
                    // Shown without blocking; BringToFront and Activate put it in front of this
                    // form.
                    FormTrSt.Show();
                    FormTrSt.BringToFront();
                    FormTrSt.Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un article");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Affiche les tailles et couleurs associees
        /// </summary>
        private void VoirLesTaillesEtCouleursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VoirTaille();
        }

        private void Actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Active articles use the user's colour Class_user._coul2 and inactive ones use
                // dark gray, across the same seven group boxes (content and header gradient). The
                // tab area follows the split panel colour or turns gray.
                var couldef = Class_user._coul2;
                var couldefl = Color.DarkGray;
                if (actif_ultraCheckEditor1.Checked)
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = couldef;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = couldef;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = couldef;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = couldef;
                    equiv_ultraGroupBox1.ContentAreaAppearance.BackColor = couldef;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = couldef;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = couldef;
                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = couldef;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = couldef;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = couldef;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = couldef;
                    equiv_ultraGroupBox1.HeaderAppearance.BackColor2 = couldef;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = couldef;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = couldef;
                    ultraTabControl1.ClientAreaAppearance.BackColor = splitContainer1.Panel1.BackColor;
                }
                else
                {
                    produit_ultraGroupBox1.ContentAreaAppearance.BackColor = couldefl;
                    prix_ultraGroupBox1.ContentAreaAppearance.BackColor = couldefl;
                    ref_ultraGroupBox1.ContentAreaAppearance.BackColor = couldefl;
                    stock_ultraGroupBox1.ContentAreaAppearance.BackColor = couldefl;
                    equiv_ultraGroupBox1.ContentAreaAppearance.BackColor = couldefl;
                    ultraGroupBox2.ContentAreaAppearance.BackColor = couldefl;
                    ultraGroupBox3.ContentAreaAppearance.BackColor = couldefl;
                    produit_ultraGroupBox1.HeaderAppearance.BackColor2 = couldefl;
                    prix_ultraGroupBox1.HeaderAppearance.BackColor2 = couldefl;
                    ref_ultraGroupBox1.HeaderAppearance.BackColor2 = couldefl;
                    stock_ultraGroupBox1.HeaderAppearance.BackColor2 = couldefl;
                    equiv_ultraGroupBox1.HeaderAppearance.BackColor2 = couldefl;
                    ultraGroupBox2.HeaderAppearance.BackColor2 = couldefl;
                    ultraGroupBox3.HeaderAppearance.BackColor2 = couldefl;
                    ultraTabControl1.ClientAreaAppearance.BackColor = Color.Gray;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrixEtRefFournisseursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the loaded article's id and label; with no article loaded
                // the access to article throws and is reported by the catch.
                var f = new Form_prix_origine_fourn(article.art_id, article.art_libelle);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImpressionDÉtiquettesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls ImprEtiq with 0 instead of an article id, unlike the next handler, which
            // passes the loaded id.
            ImprEtiq(0);
        }

        private void ImprimerLesÉtiquettesDeLarticleSélectionnéToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraLabel.Text.Trim() != "")
                {
                    // The id label text is converted to int; the empty check above avoids a
                    // FormatException on an unloaded form.
                    ImprEtiq(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PromosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Promos();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            AjouterImage();
        }

        private void Image_ultraGrid1_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // When the grid would show its own prompt, it is replaced by this one. Answering
                // No cancels the deletion; deletions that arrive without a prompt pass straight
                // through.
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette image de la liste ?",
                            "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Image_ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Runs only once the rows have been removed from the grid; SupprimerImage handles the
            // rest.
            SupprimerImage();
        }

        private void Famille_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped during init so that loading an article does not refilter or warn.
                if (!init)
                    if (famille_comboBox.SelectedItem != null)
                    {
                        // Records whether a sub-family was selected before the filter changes,
                        // because filtering can move the selection.
                        var selectsousfam = true;
                        if (sous_fam_comboBox1.SelectedItem == null) 
                            selectsousfam = false;

                        // Keeps only sub-families with no family or with the selected family;
                        // SelectedValue is concatenated unquoted, so it must be numeric.
                        sousfamilleBindingSource.Filter = " soufam_famille is null or soufam_famille="
                            + famille_comboBox.SelectedValue;

                        // If nothing was selected before, the selection is cleared again so the
                        // new filter does not silently choose the first sub-family.
                        if (!selectsousfam) sous_fam_comboBox1.SelectedItem = null;

                        // While editing or creating, the selected family's row is read; an empty
                        // fam_poste_produit means the family is treated as unsellable. Focus then
                        // moves to the supplier combo. Indexing [0] requires the family row to be
                        // in the dataset.
                        if (modif || nvo)
                            if (gestion_commercialeDataSet1.famille.Select("fam_id=" + famille_comboBox.SelectedValue)[0]
                                    ["fam_poste_produit"].ToString()
                                    .Trim() == "")
                            {
                                MessageBox.Show("Attention famille invendable ! Vous ne devez la sélectionner que si " +
                                                "vous ne vendez pas cet article !");
                                this.ActiveControl = fourn_comboBox1;
                            }
                    }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Sous_fam_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same prefix lookup as the rayon combo, skipped during init; a miss passes
                // straight to CreationSousFamille without asking here.
                if (!init && sous_fam_comboBox1.Text.Trim() != "")
                    if (dataSet_vetement.sous_famille.Select("soufam_libelle like '" +
                                                             sous_fam_comboBox1.Text.Trim().Replace("'", "''") + "%'").Length == 0)
                        CreationSousFamille();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Cat_comboBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The category combo follows the sub-family pattern: skipped during init, escaped
                // prefix LIKE lookup, and CreationCategorie on a miss.
                if (!init && cat_comboBox2.Text.Trim() != "")
                    if (dataSet_vetement.categorie.Select("cat_libelle like '" + cat_comboBox2.Text.Trim().Replace("'", "''") + "%'")
                            .Length == 0)
                        CreationCategorie();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fam_filtre_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The family filter change is handled entirely by FiltrerFam.
            FiltrerFam();
        }

        private void SupprimerLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion, with any confirmation, is left to SupprArt.
            SupprArt();
        }

        private void Image_ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // The clicked cell's text and the raw ia_image bytes of the same row go to Image. The
            // cast needs the cell to hold a byte array; a DBNull value would make it throw.
            Image(e.Cell.Text, (byte[])e.Cell.Row.Cells["ia_image"].Value);
        }

        private void Rech_ref_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
        }

        private void ProformasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Proforma is called with false from the menu and with true from the toolbar button
            // below.
            Proforma(false);
        }

        private void ModifierLeTypeDeLarticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifType();
        }

        private void Proforma_toolStripButton1_Click(object sender, EventArgs e)
        {
            Proforma(true);
        }

        private void AchatsSurUnePériodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The id label is converted without an empty check, so with no article loaded the
                // FormatException ends up in the catch.
                var achats = new Form_achats_periode(Convert.ToInt32(id_ultraLabel.Text.Trim()));
                if (!achats.IsDisposed)
                {
                    // The form joins this form's MDI parent when there is one, and otherwise opens
                    // as a top-level window.
                    if (MdiParent != null)
                        achats.MdiParent = MdiParent;
                    achats.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ModiferLeMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ModifMenu();
        }

        private void Montre_actif_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, only articles with art_actif = 'O' stay in the list; an empty
                // filter shows all of them again.
                if (montre_actif_ultraCheckEditor1.Checked)
                    articleBindingSource.Filter = @"art_actif='O' ";
                else
                    articleBindingSource.Filter = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ListeArticlesModifsRapidesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListeArticles();
        }

        private void ListeDesValidationsDeRecusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListeValidRecu();
        }

        private void AttributionFournisseursarticlesRapideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var attfourn = new stocks.Form_attrib_fourn_article();
                if (!attfourn.IsDisposed)
                {
                    if (MdiParent != null)
                        attfourn.MdiParent = MdiParent;
                    // When the quick supplier-assignment form is closed and disposed, this form is
                    // reset through Raz(false).
                    attfourn.Disposed += Attfourn_Disposed;
                    attfourn.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Attfourn_Disposed(object sender, EventArgs e)
        {
            Raz(false);
        }

        private void Ref_ent_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void CommentaireArticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The comment handling is left to Commentaire.
            Commentaire();
        }

        private void UltraLabel48_Click(object sender, EventArgs e)
        {

        }

        private void Id_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Return in the id field searches with ChercherId when chargerToutArt is set,
                    // and otherwise loads the article by id with ChargerArtId.
                    if (chargerToutArt) ChercherId();
                    else ChargerArtId();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Famille_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return on the family combo continues the focus chain to the supplier combo.
                if (e.KeyCode == Keys.Return) fourn_comboBox1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
