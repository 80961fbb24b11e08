/*
 * Event handlers of the sales form. The document-type selector switches the form between quote,
 * purchase order and invoice/credit-note modes. For each mode it sets the _devis and _bonCommande
 * flags, the background colours, the visible tabs and buttons, and the document date. Other
 * handlers keep the delivery and installation dates aligned, limit discounts typed in the sales
 * grid, keep the two VAT checkboxes exclusive and pass clicks to the form's own methods. Each
 * handler that catches exceptions reports them through ClassErreur.Erreur, with the current
 * company name and Program.maj, instead of letting them propagate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Form de vente effectué avec table des contacts donc 
    /// on sélectionne une adresse éventuellement de livraison
    /// On a l'écrit d'un devis et la vente
    /// </summary>
    public partial class Form_vente_habitat : Form
    {
        /// <summary>
        /// Puts the form into the mode of the selected document type by comparing its text with
        /// stdevis and stbc; any other item is treated as an invoice or credit note.
        /// </summary>
        private void TypeDocComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Hides the order-only fields first, so that only the stbc branch makes them
                // visible again.
                num_dossier_label1.Visible = num_dossier_textBox1.Visible =
                    poseur_perso_checkBox1.Visible = prise_cote_ok_checkBox1.Visible = false;
                if (typeDocComboBox.SelectedItem != null)
                {
                    titre_ultraLabel1.Text = typeDocComboBox.SelectedItem.ToString();
                    if (typeDocComboBox.SelectedItem.ToString() == stdevis)
                    {
                        // A quote is refused when _bon_id is positive; the selection is set back
                        // to stbc and the quote setup is skipped.
                        if (_bon_id > 0)
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer un devis à partir d'un bon de commande !");
                            this.typeDocComboBox.SelectedItem = stbc;
                            return;
                        }
                        // If the form is already in order mode, the user must confirm the switch
                        // to a quote; answering No puts stbc back and leaves the order setup
                        // unchanged.
                        if (_bonCommande &&
                            MessageBox.Show("Voulez vous changer le type bon de commande en devis ?", "CONFIRMATION DEVIS",
                                MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.typeDocComboBox.SelectedItem = stbc;
                            return;
                        }

                        // In quote mode the down payment panel and the payment and validation tabs
                        // are hidden, so no payment can be entered on a quote.
                        accompte_panel3.Visible = ultraTabControl1.Tabs["reglt"].Visible =
                            ultraTabControl1.Tabs["valid"].Visible = false;

                        // The BackColor2 colours show the mode: coul_devis for quotes, coul_bon
                        // for orders, coul_comptant for invoices and when nothing is selected.
                        vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                        ultraGroupBox7.ContentAreaAppearance.BackColor2 = ultraGroupBox8.ContentAreaAppearance.BackColor2 =
                            ultraGroupBox9.ContentAreaAppearance.BackColor2 = coul_devis;
                        _devis = true;
                        facturer_ultraButton1.Visible = false;

                        // The save and cancel quote buttons are visible only in this branch; the
                        // other branches hide them again.
                        sauv_devis_ultraButton1.Visible = annul_devis_ultraButton1.Visible = true;
                    }
                    else if (typeDocComboBox.SelectedItem.ToString() == stbc)
                    {
                        // Only a new order (_bon_id of 0) takes today's date; an order loaded with
                        // a positive id keeps its stored date.
                        if (_bon_id == 0)
                        {
                            dateDocUltraDateTimeEditor.DateTime = DateTime.Today;
                        }
                        sauv_devis_ultraButton1.Visible = annul_devis_ultraButton1.Visible = false;
                        num_dossier_label1.Visible = num_dossier_textBox1.Visible =
                            poseur_perso_checkBox1.Visible = prise_cote_ok_checkBox1.Visible = true;
                        accompte_panel3.Visible = ultraTabControl1.Tabs["reglt"].Visible = true;

                        vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon;
                        ultraGroupBox7.ContentAreaAppearance.BackColor2 = ultraGroupBox8.ContentAreaAppearance.BackColor2 =
                            ultraGroupBox9.ContentAreaAppearance.BackColor2 = coul_bon;
                        // The validate button's label names the document it will validate:
                        // "VALIDER BON" here, "VALIDER FACTURE" in invoice mode.
                        regl_valid_ultraButton1.Text = "VALIDER BON";
                        _bonCommande = true;

                        if (_bon_id > 0)
                        {
                            // provenance d'un bon de commande
                            facturer_ultraButton1.Visible = true; // facturer								
                            // Adds the invoice entry to the selector so a loaded order can be
                            // moved on to an invoice.
                            typeDocComboBox.Items.Add(stfac);
                        }
                        else if (_bon_id < 0 & _ancienne_saisie) //  Ancienne_saisie_vente	V2 Habitat
                        {
                            // nouveau bon factu compta sans versement
                            facturer_ultraButton1.Visible = true; // facturer								
                            // A negative _bon_id combined with _ancienne_saisie, which the
                            // old-sale checkbox sets, also gets the invoice button and entry.
                            typeDocComboBox.Items.Add(stfac);
                        }
                        else
                        {
                            facturer_ultraButton1.Visible = false;
                        }
                    }
                    else
                    {
                        // facture ou avoir
                        if (Class_societe._type_societe == "habitat" & _bon_id == 0)
                        {
                            // The warning is shown only to a habitat company on a document with
                            // _bon_id of 0; it only informs, and the invoice setup continues after
                            // it.
                            MessageBox.Show(
                                "Attention , vous vous apprétez à facturer une vente sans passer par un bon de commande !!!\nCela aura pour effet de ne pas avoir de suivi logitistique (Destockage article, bon livraison , prise de cotes,  etc...)",
                                "AVERTISSEMENT");
                        }
                        dateDocUltraDateTimeEditor.DateTime = DateTime.Today;
                        // Sets both flags to false, so later code treats the document as a direct
                        // sale.
                        accompte_panel3.Visible = ultraTabControl1.Tabs["reglt"].Visible = true;
                        _devis = false;
                        _bonCommande = false;
                        vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_comptant;
                        ultraGroupBox7.ContentAreaAppearance.BackColor2 = ultraGroupBox8.ContentAreaAppearance.BackColor2 =
                            ultraGroupBox9.ContentAreaAppearance.BackColor2 = coul_comptant;
                        regl_valid_ultraButton1.Text = "VALIDER FACTURE";
                        facturer_ultraButton1.Visible = true; // facturer							
                        dateDocUltraDateTimeEditor.DateTime = DateTime.Today;
                        // This runs after the show above, so in invoice or credit-note mode the
                        // payment tab ends up hidden while the down payment panel stays visible.
                        ultraTabControl1.Tabs["reglt"].Visible = false;
                    }
                }
                else
                {
                    // With no selection the form falls back to the cash-sale look and shows the
                    // down payment panel and payment tab.
                    accompte_panel3.Visible = ultraTabControl1.Tabs["reglt"].Visible = true;
                    _devis = false;
                    _bonCommande = false;
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_comptant;
                    ultraGroupBox7.ContentAreaAppearance.BackColor2 = ultraGroupBox8.ContentAreaAppearance.BackColor2 =
                        ultraGroupBox9.ContentAreaAppearance.BackColor2 = coul_comptant;

                    sauv_devis_ultraButton1.Visible = annul_devis_ultraButton1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text with the company name and Program.maj; the form
                // stays in whatever state it reached before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void AccompteRèglementClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the client down payment or settlement entry from the menu.
            AccompteRèglementClient();
        }

        private void CliUltraLabel_Click(object sender, EventArgs e)
        {
            // Clicking the client label opens client selection.
            ChoixClient();
        }

        private void AdrLivrUltraLabel_Click(object sender, EventArgs e)
        {
            // Clicking the delivery address label loads the delivery addresses.
            ChargerAdresseL();
        }

        private void ContactCliUltraLabel_Click(object sender, EventArgs e)
        {
            // Clicking the contact label loads the client's contacts.
            ChargerContact();
        }

        // charge une liste de bons non validé

        private void Liste_bc_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Lists the purchase orders.
            ListeBons();
        }

        /// <summary>
        /// Keeps the installation date from falling before the delivery date. For example, with
        /// delivery on the 12th and installation on the 10th, installation becomes the 12th. A
        /// later installation date is left alone.
        /// </summary>
        private void DateLivrUltraDateTimeEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Compares only the Date parts, so the time of day never triggers a change.
                if (datePoseUltraDateTimeEditor1.DateTime.Date < dateLivrUltraDateTimeEditor.DateTime.Date)
                {
                    datePoseUltraDateTimeEditor1.DateTime = dateLivrUltraDateTimeEditor.DateTime.Date;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        // Utiliser un accompte sur un comptant pour virer en bon de commande

        private void Accompte_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Starts down payment entry from the toolbar.
            SaisieAccompte();
        }

        /// <summary>
        /// The button has two roles. In order mode it moves the document to invoice; in invoice or
        /// credit-note mode it ends the payment.
        /// </summary>
        private void Facturer_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // If no item is selected, ToString throws a NullReferenceException, which the
                // catch below logs.
                if (typeDocComboBox.SelectedItem.ToString() == stbc)
                {
                    // Passe du dev/bc --> fac
                    typeDocComboBox.Items.Add(stfac);
                    // Selecting stfac puts the form through the invoice setup of the type handler;
                    // the date is then set to today.
                    this.typeDocComboBox.SelectedItem = stfac;
                    dateDocUltraDateTimeEditor.DateTime = DateTime.Today;
                }
                else if (typeDocComboBox.SelectedItem.ToString() == stfac || typeDocComboBox.SelectedItem.ToString() == stavoir)
                {
                    // For invoices and credit notes the button closes the payment through
                    // Fin_reglement.
                    Fin_reglement();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Total_ultraLabel_DoubleClick_1(object sender, EventArgs e)
        {
            // Double-clicking the total applies a discount to the whole sale.
            Remise_globale();
        }

        /// <summary>
        /// The two VAT options are mutually exclusive. Checking this box unchecks the exemption
        /// box, whose own handler also calls RecalculerTVA, so VAT may be recalculated twice.
        /// </summary>
        private void Tva210_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tva210_checkBox1.Checked && tva_exo_checkBox1.Checked)
                {
                    tva_exo_checkBox1.Checked = false;
                }
                // Recalculates even when the box is unchecked, so removing the rate also updates
                // the totals.
                RecalculerTVA();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Mirror of the handler above: checking the exemption clears the other rate box before
        /// RecalculerTVA.
        /// </summary>
        private void Tva_exo_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (tva_exo_checkBox1.Checked && tva210_checkBox1.Checked)
                {
                    tva210_checkBox1.Checked = false;
                }
                RecalculerTVA();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // Sdm Salon de la maison - HABITAT

        private void Sdm_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the checkbox state into salon_dela_maison, which the rest of the form
                // reads.
                if (sdm_checkBox1.Checked)
                {
                    salon_dela_maison = true;
                }
                else
                {
                    salon_dela_maison = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ObservationUltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Controle_reglement_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the payment check.
            ControleReglements();
        }

        private void Raz_reglt_ultraButton1_Click(object sender, EventArgs e)
        {
            // Clears the payment entries with Raz_regl before Init_reglts sets them up again.
            Raz_regl();
            Init_reglts();
        }


        /// <summary>
        /// Rejects an amount edit whose implied discount exceeds remise_max_util percent. It
        /// applies only outside init and vidage, only to the Montant column, only when
        /// remise_max_util is positive, and only when the article family's fam_remise_possible is
        /// not "X".
        /// </summary>
        private void Vente_ultraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                // Actif seulement si remise_max_util > 0
                if (!init && !vidage && e.Cell.Column.Key == "Montant")
                {
                    if (remise_max_util > 0)
                    {
                        // Remise accordée sur des articles
                        if (Class_params.dt_familles.Select("fam_id=" + e.Cell.Row.Cells["art_famille"].Text)[0]["fam_remise_possible"]
                                .ToString().ToUpper() != "X")
                        {
                            // Controle de remise par article
                            decimal dMontant = Convert.ToDecimal(e.Cell.Row.Cells["Qté"].Value) * Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value);
                            var dRemise = Convert.ToDecimal(e.NewValue);
                            // The zero check prevents a division by zero. Example: Qté 2 and PU 50
                            // give 100; a new Montant of 85 gives (100-85)*100/100 = 15. With
                            // remise_max_util at 10, 15 > 11, so the edit is refused, because one
                            // point of margin is allowed.
                            if (dMontant != 0 && (dMontant - dRemise) * 100 / dMontant > remise_max_util + 1)
                            {
                                MessageBox.Show("Votre taux maximal de remise est de " + remise_max_util + " % !");
                                // Setting Cancel keeps the cell's previous value.
                                e.Cancel = true;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Vente_ultraGrid_AfterCellCancelUpdate(object sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// When VerifierDatePoseQuota accepts the new installation date, the delivery date is set
        /// to match. Delivery then no longer comes before installation, so the delivery handler
        /// above leaves the dates as they are.
        /// </summary>
        private void DatePoseUltraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (VerifierDatePoseQuota())
                {
                    // Les jours de pose sont validables ,on change la datalivraison
                    if (datePoseUltraDateTimeEditor1.DateTime.Date != dateLivrUltraDateTimeEditor.DateTime.Date)
                    {
                        dateLivrUltraDateTimeEditor.DateTime =
                            datePoseUltraDateTimeEditor1.DateTime.Date;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Sauv_devis_ultraButton1_Click(object sender, EventArgs e)
        {
            // Saves the current quote, passing false to EnregistrerDevis.
            EnregistrerDevis(false);
        }

        /// <summary>
        /// In the purchase price and amount columns, a typed '.' is replaced by ',' before it
        /// reaches the cell.
        /// </summary>
        private void Vente_ultraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // If the grid has no active cell, this throws and the error is logged instead of
                // the key being handled.
                if (vente_ultraGrid.ActiveCell.Column.Key == "art_pruht" || vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                {
                    if (e.KeyChar == '.')
                    {
                        e.KeyChar = ',';
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Marks the entry as an old sale. It sets _ancienne_saisie, shows its panel and paints the
        /// grid and tab crimson.
        /// </summary>
        private void Ancienne_vente_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ancienne_vente_checkBox1.Checked)
                {
                    ancienne_vente_panel4.Visible = true;
                    _ancienne_saisie = true;
                    // Stores the current colours before painting, so that unchecking restores
                    // exactly what was shown before.
                    anc_coul_vente = vente_ultraGrid.DisplayLayout.Appearance.BackColor2;
                    coul_tab = ultraTabControl2.Appearance.BackColor;
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = ultraTabControl2.Appearance.BackColor = System.Drawing.Color.Crimson;
                }
                else
                {
                    ancienne_vente_panel4.Visible = false;
                    _ancienne_saisie = false;
                    // Puts back the colours saved when the box was checked.
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = anc_coul_vente;
                    ultraTabControl2.Appearance.BackColor = coul_tab;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Annul_devis_ultraButton1_Click(object sender, EventArgs e)
        {
            // Cancels the current quote.
            AnnulerDevis();
        }

        private void Observ_richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void UltraDataSource1_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {

        }

        private void Import_insitu_ultraButton1_Click(object sender, EventArgs e)
        {
            // Imports the InSitu file.
            ImporterFichierInSitu();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the components container before the base Form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
