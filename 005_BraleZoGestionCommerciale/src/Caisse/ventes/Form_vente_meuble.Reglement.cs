/*
 * Runs the payment step of a furniture sale form. Enter-key handlers move the user from the seller
 * field to the delivery date, the comment grid and the payment button. Raz_regl and Init_reglts
 * set up the payment grid and the remaining amount, and Ajouter_regl adds one payment row at a
 * time. Each addition recomputes the remainder from the deposit plus all grid amounts, and a zero
 * remainder leads to Fin_reglement. Fin_reglement asks for confirmation and then either shows the
 * recap tab or validates an express sale directly. Every handler reports exceptions through
 * ClassErreur.Erreur, tagged with the current company name and Program.maj, instead of letting
 * them reach the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infa = Infragistics.Win;
using BD = BraleZo.BD;
using Infragistics.Win;
using Norme = BraleZo.Norme;
using Utilisateur = BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Out = BraleZo.Outils;
using Soc = BraleZo.ComptaPaye;
using Prn = BraleZo.Printings;
using Erreur = BraleZo.RecupErreur;
using System.Linq;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_meuble : Form
    {
        /// <summary>
        /// Pressing Enter in the seller combo moves focus to the delivery date editor; other keys
        /// are left to the combo.
        /// </summary>
        private void Vendeur_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.date_liv_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Pressing Enter on the delivery date puts the last row of the comment grid into edit mode
        /// on its "comm" cell. With an empty grid, the row index is -1, so the exception ends up in
        /// the catch below.
        /// </summary>
        private void Date_liv_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    comm_ultraGrid.Focus();
                    comm_ultraGrid.Rows[comm_ultraGrid.Rows.Count - 1].Cells["comm"].Activate();
                    comm_ultraGrid.PerformAction(UltraGridAction.BelowCellEditMode);
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Pressing Enter in the remark editor jumps straight to the payment button.
        /// </summary>
        private void Rem_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.regl_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Clicking the payment button hands over to Passer_reglt; any exception it throws is
        /// reported here.
        /// </summary>
        private void Regl_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Passer_reglt();
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selects the whole date text on entry, so typing replaces the value instead of inserting
        /// into it.
        /// </summary>
        private void Date_liv_ultraDateTimeEditor1_Enter(object sender, System.EventArgs e)
        {
            try
            {
                this.date_liv_ultraDateTimeEditor1.SelectAll();
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the comment grid either adds another comment line or, on an empty comment,
        /// leaves the grid for the payment button.
        /// </summary>
        private void Comm_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press stops the grid from also handling Enter itself,
                    // for example by moving to another row.
                    e.SuppressKeyPress = true;
                    // Commits the pending cell edit, so that Value and Text below reflect what the
                    // user just typed.
                    comm_ultraGrid.UpdateData();
                    if (comm_ultraGrid.ActiveRow.Cells["comm"].Value == DBNull.Value || comm_ultraGrid.ActiveRow.Cells["comm"].Text.Trim() == "")
                    {
                        this.regl_ultraButton1.Focus();
                    }
                    else
                    {
                        this.Ajout_ligne_comm();
                    }
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prepares the payment panel from the sale total shown on the form. Rows already in the
        /// payment grid are kept and counted.
        /// </summary>
        private void Init_reglts()
        {
            try
            {
                cheq_num = 1;
                cheq_banq = "";
                // Proposes the client's name and first name as the default cheque holder, cut to
                // 20 characters.
                cheq_nom = nom_ultraLabel.Text.Trim() + " " + prenom_ultraLabel.Text.Trim();
                if (cheq_nom.Length > 20)
                {
                    cheq_nom = cheq_nom.Substring(0, 20);
                }
                this._montant = Convert.ToDecimal(this.total_ultraLabel.Text);
                mt_ultraLabel4.Text = this._montant.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // The paid total starts from mt_accompte and adds every grid row. For example, a
                // total of 500 with a deposit of 100 and grid rows worth 150 gives a remainder of
                // 250, which is pre-filled as the next amount.
                decimal total_reglt = this.mt_accompte;
                foreach (UltraGridRow row in reglt_ultraGrid.Rows)
                {
                    total_reglt += Convert.ToDecimal(row.Cells["Montant"].Value);
                }
                // Unlike the remainder labels, this total is written with the default ToString,
                // without the "N" format.
                regl_ultraLabel5.Text = total_reglt.ToString();
                this._reste = this._montant - total_reglt;
                ultraLabel20.Text = reste_ultraLabel6.Text = this._reste.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                this.mt_ultraMaskedEdit1.Value = this._reste;
                mode_comboBox1.Focus();
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Clears all payments for the sale: the gift-cheque selection, the change to give back,
        /// and the cheque and payment lists. It then rebuilds the grid, starting from the
        /// reservation deposit.
        /// </summary>
        private void Raz_regl()
        {
            try
            {
                this._kdo_id = 0;
                this._remarque_kdo = "";
                this._a_rendre = 0;
                _compte_soc = 0;
                tab_cheq = new List<Norme.Class_cheq_encaiss>();
                tab_regl = new List<Norme.Reglement>();
                // Deletes from the front until the grid is empty. Delete(false) asks for no
                // prompt, so the BeforeRowsDeleted handler does not cancel these deletions.
                while (reglt_ultraGrid.Rows.Count > 0)
                {
                    reglt_ultraGrid.Rows[0].Delete(false);
                }
                // Here the remainder is based on _accompte_res, whereas Init_reglts and
                // Ajouter_regl subtract mt_accompte.
                this._reste = this._montant - this._accompte_res;
                this.regl_ultraLabel5.Text = "0,00";
                ultraLabel20.Text = reste_ultraLabel6.Text = this._reste.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                mt_ultraMaskedEdit1.Text = (_montant - _accompte_res).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // Reloads the payment modes, so the lookups for the deposit row below read current
                // data.
                mode_reglementTableAdapter.Fill(gestion_comm.mode_reglement);
                this._nb_cheq = 0;
                // A reservation deposit is shown as a grid row, using the payment mode set in
                // Class_params._accompte_reglement. The first matching mode_reglement row supplies
                // its id and label.
                if (this._accompte_res > 0)
                {
                    if(Class_params._accompte_reglement > 0)
                    {
                        UltraGridRow row = this.reglt_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["mr_id"].Value = Convert.ToInt32(gestion_comm.mode_reglement.Select("mr_id=" + Class_params._accompte_reglement)[0]["mr_id"]);
                        row.Cells["MODE"].Value = gestion_comm.mode_reglement.Select("mr_id=" + Class_params._accompte_reglement)[0]["mr_libelle"].ToString();
                        row.Cells["Montant"].Value = this._accompte_res;
                    }
                    else
                    {
                        // When no payment mode is configured for deposits, the user is told and no
                        // deposit row is added.
                        MessageBox.Show("Problème : le règlement associé aux accomptes pour les réservation n'a pas été défini dans les parametres !");
                    }
                }
                this.ActiveControl = this.mode_comboBox1;
                mode_comboBox1.Focus();
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Adds one payment from the selected mode and the typed amount. It then updates the total
        /// and the remainder, and ends the payment step once the remainder reaches zero.
        /// </summary>
        private void Ajouter_regl()
        {
            try
            {
                // Both an amount and a payment mode are required; without them, focus returns to
                // the missing field and nothing is added.
                if (this.mt_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un montant !");
                    this.mt_ultraMaskedEdit1.Focus();
                    return;
                }
                if (mode_comboBox1.SelectedItem == null)
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez sélectionner un mode de règlement !");
                    mode_comboBox1.Focus();
                    return;
                }
                // A gift cheque must be picked in a list dialog that receives the amount. Only one
                // gift cheque per sale is allowed, tracked by _kdo_id.
                if (Convert.ToInt32(this.mode_comboBox1.SelectedValue) == Class_params._cheq_kdo_reglement)//si c'est un chèque cadeau
                {
                    if (this._kdo_id > 0)
                    {
                        MessageBox.Show("Un seul chèque cadeau possible par vente pour le moment!");
                        return;
                    }
                    using (BraleZo.GestionCommerciale.cheques_cadeau.Form_liste_cheques_cadeau frm = new cheques_cadeau.Form_liste_cheques_cadeau(Convert.ToDecimal(this.mt_ultraMaskedEdit1.Value)))
                    {
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            DateTime date = frm._date; ;
                            // Keeps a text remark built from the chosen gift cheque's id, client
                            // and date, along with its id, for later use in the sale.
                            this._remarque_kdo = "Chèq kdo " + frm._kdo_id + " : " + frm._client + " " + date.ToShortDateString();
                            this._kdo_id = frm._kdo_id;
                        }
                        else
                        {
                            // Cancelling the gift-cheque dialog clears the selection and leaves
                            // before any grid row is created.
                            this._kdo_id = 0;
                            this._remarque_kdo = "";
                            MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                            return;
                        }
                    }
                }
                // The row is created before the special cases below, because the cheque branch may
                // still remove it.
                UltraGridRow row = this.reglt_ultraGrid.DisplayLayout.Bands[0].AddNew();
                row.Cells["mr_id"].Value = this.mode_comboBox1.SelectedValue;
                row.Cells["MODE"].Value = this.mode_comboBox1.Text;
                row.Cells["Montant"].Value = Convert.ToDecimal(this.mt_ultraMaskedEdit1.Text);
                // For mode value 1, when the amount typed exceeds the remainder on a sale with a
                // positive total, the row records only the remainder and the difference is shown
                // as change. For example, a remainder of 42.50 and an amount of 50 store 42.50,
                // set rendu to 7.50, and make the new remainder zero.
                if (Convert.ToInt32(this.mode_comboBox1.SelectedValue) == 1 && Convert.ToDecimal(this.mt_ultraMaskedEdit1.Text) > Convert.ToDecimal(this.reste_ultraLabel6.Text) && _montant > 0)
                {
                    row.Cells["Montant"].Value = Convert.ToDecimal(this.reste_ultraLabel6.Text);
                    this._a_rendre = Convert.ToDecimal(this.mt_ultraMaskedEdit1.Text) - Convert.ToDecimal(this.reste_ultraLabel6.Text);
                    row.Cells["rendu"].Value = _a_rendre;
                    BraleZo.GestionCommerciale.divers.Form_message mess = new BraleZo.GestionCommerciale.divers.Form_message("RENDRE : " + this._a_rendre.ToString() + " €");
                    mess.ShowDialog();
                }
                else if (Convert.ToInt32(this.mode_comboBox1.SelectedValue) == 2)//si c'est un chèque
                {
                    // The cheque is counted only once its details are confirmed. If the details
                    // dialog is cancelled, the grid row is removed and nothing is added to tab_cheq.
                    Form_cheque_encaiss frm_cheq = new Form_cheque_encaiss(Convert.ToDecimal(this.mt_ultraMaskedEdit1.Text), cheq_nom, cheq_banq, cheq_num.ToString());
                    if (frm_cheq.ShowDialog() == DialogResult.OK)
                    {
                        this._nb_cheq++;
                        this.cheq_nom = frm_cheq.nom;
                        this.cheq_banq = frm_cheq.banq;
                        try
                        {
                            // The next cheque number proposed is the one just entered plus one. A
                            // number that is not numeric leaves cheq_num unchanged.
                            this.cheq_num = Convert.ToInt32(frm_cheq.num_cheq) + 1;
                        }
                        catch (Exception) { }
                        // The row count passed here already includes the row added above, so it is
                        // that row's 1-based position in the grid.
                        Norme.Class_cheq_encaiss cheque = new Norme.Class_cheq_encaiss(frm_cheq.nom, frm_cheq.banq, frm_cheq.num_cheq, frm_cheq.echeance, Convert.ToDecimal(mt_ultraMaskedEdit1.Text), this.reglt_ultraGrid.Rows.Count, 0, frm_cheq.echange);
                        this.tab_cheq.Add(cheque);
                        DateTime d = frm_cheq.echeance;
                        row.Cells["echeance"].Value = d.ToShortDateString();
                        row.Cells["NOM"].Value = frm_cheq.nom;
                        row.Cells["BANQUE"].Value = frm_cheq.banq;
                        row.Cells["num_cheque"].Value = frm_cheq.num_cheq;
                    }
                    else
                    {
                        row.Delete(false);
                        mode_comboBox1.Focus();
                        return;
                    }
                }
                // The paid total is recomputed from scratch over all rows plus mt_accompte, rather
                // than adding only the new amount.
                decimal total_reglt = this.mt_accompte;
                foreach (UltraGridRow row_ in reglt_ultraGrid.Rows)
                {
                    total_reglt += Convert.ToDecimal(row_.Cells["Montant"].Value);
                }
                this.regl_ultraLabel5.Text = total_reglt.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // When cheq_uniqt is set, the remainder is neither recomputed nor checked. The
                // amount field is simply cleared for the next entry.
                if (!this.cheq_uniqt)
                {
                    this._reste = this._montant - total_reglt;
                    ultraLabel20.Text = reste_ultraLabel6.Text = this._reste.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    // An exact match ends the payment step; otherwise, the remainder is pre-filled
                    // as the next amount.
                    if (this._reste == 0)
                    {
                        this.Fin_reglement();
                    }
                    else
                    {
                        this.mt_ultraMaskedEdit1.Text = this._reste.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                        mode_comboBox1.Focus();
                    }
                }
                else
                {
                    this.mt_ultraMaskedEdit1.Text = "";
                    mt_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Asks for confirmation according to the sign of _reste: a plain confirmation at zero, and
        /// warnings for an amount still due or an overpayment. It moves on to Valider only after a
        /// Yes. Nothing happens when cheq_uniqt is set.
        /// </summary>
        private void Fin_reglement()
        {
            try
            {
                if (!this.cheq_uniqt)
                {
                    if (this._reste == 0)
                    {
                        if (MessageBox.Show("Les règlements correspondent bien au montant à régler.\nValider ?", "MONTANT OK", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.Valider();
                        }
                    }
                    else if (this._reste > 0)
                    {
                        if (MessageBox.Show("Il reste : " + this._reste.ToString() + " € à régler !\nÊtes vous sûr(e) de vouloir valider quand même ?", "RESTE A PAYER : " + this._reste.ToString(), MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            this.Valider();
                        }
                    }
                    else if (this._reste < 0)
                    {
                        // The overpayment is shown as a positive amount by negating the negative
                        // remainder.
                        if (MessageBox.Show("Il y a un trop payé de : " + (-this._reste).ToString() + " € !\nÊtes vous sûr(e) de vouloir valider quand même ?", "TROP PAYE : " + (-this._reste).ToString(), MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            this.Valider();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// An express sale goes straight to Valider_transaction(true). Any other sale first shows
        /// the recap tab for a final check.
        /// </summary>
        private void Valider()
        {
            try
            {
                if (!this._vente_express)
                {
                    Passer_valid();
                }
                else//si c'est une vente express
                {
                    Valider_transaction(true);
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Fills the recap labels first, so the "valid" tab shows current data when it is selected.
        /// </summary>
        private void Passer_valid()
        {
            try
            {
                this.Recap_vente();
                this.ultraTabControl1.Tabs["valid"].Active = true;
                this.ultraTabControl1.Tabs["valid"].Selected = true;
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Enter in the payment mode combo moves to the amount field.
        /// </summary>
        private void Mode_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.mt_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Enter in the amount field adds the payment, in the same way as the add button.
        /// </summary>
        private void Mt_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.Ajouter_regl();
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Ajout_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Ajouter_regl();
        }
        /// <summary>
        /// The validate button and the other validate button below both run the same confirmation
        /// as an exact match in Ajouter_regl, so a sale can also be validated with a remainder
        /// left.
        /// </summary>
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Fin_reglement();
        }
        private void Form_reglements_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// The toolbar reset button clears all entered payments and restores the deposit row.
        /// </summary>
        private void Raz_regl_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Raz_regl();
        }
        /// <summary>
        /// Cancels any row deletion that would show the grid's confirmation prompt, so users cannot
        /// remove payment rows from the grid. Deletions called with Delete(false) do not request
        /// the prompt and are not stopped by this check.
        /// </summary>
        private void Reglt_ultraGrid_BeforeRowsDeleted(object sender, Infa.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if(e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Regl_valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Fin_reglement();
        }
        /// <summary>
        /// Prints after the sale when a ticket or a price note is requested, when automatic tickets
        /// are configured, or when Class_vente.kdoAleatoire is set.
        /// </summary>
        private void Editer_tiket_note(DateTime date)
        {
            try
            {
                if (this._tiket || this._note_de_prix || Class_params._tiket_auto || Class_vente.kdoAleatoire)
                {
                    // A direct printer is assumed when a ticket was requested or when a ticket
                    // port or USB printer is configured. In that case, the last ticket is
                    // reprinted; otherwise, a price note is printed through visu_2.
                    if (this._tiket || Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")//si c'est imprimante direct on la connait pas en direct il y a le test juste après!
                    {
                        // nb_tiket_credit sets the number of copies, and a value of zero still
                        // prints one copy. The same rule applies to the price-note branch.
                        if (Class_params.nb_tiket_credit == 0)
                        {
                            Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, this.caisse, "", "", false);
                        }
                        else
                        {
                            for (int i = 0; i < Class_params.nb_tiket_credit; i++)
                            {
                                Class_vente.ImprimerDernierTicket(false, Class_params.num_poste, this.caisse, "", "", false);
                            }
                        }
                    }
                    else
                    {
                        // visu_2 is reset and shown only for the print, then hidden again; the
                        // date is passed only to this branch.
                        this.visu_2.Raz();
                        this.visu_2.Show();
                        if (Class_params.nb_tiket_credit == 0)
                        {
                            this.visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);
                        }
                        else
                        {
                            for (int i = 0; i < Class_params.nb_tiket_credit; i++)
                            {
                                this.visu_2.Impr_note_de_prix(date, true, Class_params.num_poste, Utilisateur.Class_user._id);
                            }
                        }
                        this.visu_2.Hide();
                    }
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Copies the sale total, client identity and address, phone numbers, seller and delivery
        /// date into the recap labels.
        /// </summary>
        private void Recap_vente()
        {
            try
            {
                recap_total_ultraLabel2.Text = total_ultraLabel.Text;
                recap_cli_ultraLabel.Text = nom_ultraLabel.Text + " " + prenom_ultraLabel.Text + "\n" + this.adr1_ultraLabel.Text + "\n" + this.adr2_ultraLabel.Text + "\n" + this.cpost_ultraLabel.Text + " " + this.ville_ultraLabel.Text + "\nTel : " + this.tel_ultraLabel.Text + "\nGsm : " + this.gsm_ultraLabel.Text;
                recap_vendeur_ultraLabel12.Text = vendeur_comboBox1.Text;
                recap_date_liv_ultraLabel12.Text = this.date_liv_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // The remainder panel appears only when something is still due. Its label is
                // rewritten with the "0.00" format and a euro sign, replacing the "N" text set
                // elsewhere.
                if (this._reste > 0)
                {
                    recap_reste_ultraPanel2.Visible = true;
                    ultraLabel20.Text = this._reste.ToString("0.00") + " €";
                }
                else
                {
                    recap_reste_ultraPanel2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Erreur.ClassErreur.Erreur(ex.ToString(), Soc.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
