/*
 * Handles the payment step of a retail sale form. It checks that a client and a salesperson are
 * chosen, then switches to the payment tab. Entered payments build up as rows in a grid, with
 * special handling for gift cheques, cash limits, change to give back and cheque details. The
 * amount still due is recomputed after each payment. When it reaches zero, or when the user
 * validates by hand, the sale is confirmed and dispatched by document type to
 * EnregistrerBonCommande and/or Valider_transaction. The methods share form fields such as
 * _montant, _reste, mt_accompte, tab_cheq, _kdo_id and the cheq_ defaults, and most of them catch
 * any exception and report it through ClassErreur.Erreur instead of rethrowing.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.GestionCommerciale.divers;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Formulaire de ventes au détail
    /// </summary>
    public partial class Form_vente_habitat : Form
    {
        private void Ajout_ligne_comm()
        {
        }
        /// <summary>
        /// Gate before the payment tab opens. With no client it opens the client chooser and stops,
        /// and with no salesperson it focuses that combo and stops. Only when both are set are the
        /// "reglt" tab activated and selected.
        /// </summary>
        private void Passer_reglt()
        {
            try
            {
                if (clientC == null)
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                    ChoixClient();
                    return;
                }
                if (commercialComboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un commercial !");
                    commercialComboBox.Focus();
                    return;
                }

                ultraTabControl1.Tabs["reglt"].Active = true;
                ultraTabControl1.Tabs["reglt"].Selected = true;
            }
            catch (Exception ex)
            {
                // The exception is reported with the current company name and Program.maj and then
                // swallowed, so the caller keeps running and the tab stays as it was.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
       
        /// <summary>
        /// Computes the amount due from the total label's text. It then adds mt_accompte and every
        /// grid row's Montant to get what is already paid, and pre-fills the amount box with the
        /// difference. Example: total 250,00, deposit 50 and one row of 100 give a paid total of
        /// 150, so _reste and the amount box both become 100.
        /// </summary>
        private void Init_reglts()
        {
            try
            {
                // The cheque number restarts at 1 and the bank is emptied, so these are the
                // defaults shown by the first cheque dialog; Ajouter_regl then carries each
                // entered cheque's values forward.
                cheq_num = 1;
                cheq_banq = "";
                //nom pour cheques pour admin_soc
                cheq_nom = cliUltraLabel.Text;
                // Keeps at most the first 20 characters, so a 25-character client name is cut to
                // 20.
                if (cheq_nom.Length > 20)
                    cheq_nom = cheq_nom.Substring(0, 20);

                // Parsing uses the current culture. Text that doesn't parse throws, and the catch
                // below then skips the rest of the set-up.
                _montant = Convert.ToDecimal(total_ultraLabel.Text);
                mt_ultraLabel4.Text = _montant.ToString("N", CultureInfo.CurrentCulture);
                decimal mt_total_regle = mt_accompte;
                //calcul du nb sous total restant a regler
                foreach (UltraGridRow rg in reglt_ultraGrid.Rows)
                {
                    mt_total_regle += Convert.ToDecimal(rg.Cells["Montant"].Value);
                }
                // Unlike the other amount labels, this one uses the default ToString without the
                // "N" format.
                regl_ultraLabel5.Text = mt_total_regle.ToString();
                _reste = _montant - mt_total_regle;

                // The same remaining amount is written into both labels.
                ultraLabel20.Text=reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                mt_ultraMaskedEdit1.Value = _reste;
               mode_comboBox1.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    
        /// <summary>
        /// Resets the whole payment state: the gift cheque, change due, company account, cheque and
        /// payment lists, the grid rows and all amounts. It also reloads payment modes filtered by
        /// the user's level. Afterwards _montant and _reste are 0 until Init_reglts runs again.
        /// </summary>
        private void Raz_regl()
        {
            try
            {
                _kdo_id = 0;
                _remarque_kdo = "";
                _a_rendre = 0;
                _compte_soc = 0;
                tab_cheq = new List<Class_cheq_encaiss>();
                tab_regl = new List<Reglement>();
                // Deletes the first row until none are left. Passing false means no prompt is
                // raised, so Reglt_ultraGrid_BeforeRowsDeleted doesn't cancel these deletions.
                while (reglt_ultraGrid.Rows.Count > 0)
                {
                    reglt_ultraGrid.Rows[0].Delete(false);
                }
                mt_ultraLabel4.Text = regl_ultraLabel5.Text = accompte1_ultraLabel25.Text = reste_ultraLabel6.Text = "0,00";
                _accompte_res = _montant = _reste = 0;
                // Both operands were just set to 0, so _reste stays 0 here.
                _reste = _montant - _accompte_res;
                regl_ultraLabel5.Text = "0,00";
                ultraLabel20.Text=reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                mt_ultraMaskedEdit1.Text = (_montant - _accompte_res).ToString("N", CultureInfo.CurrentCulture);

                //requête
                mode_reglementTableAdapter.FillByActifNiveau(gestion_comm.mode_reglement, (byte)Class_user._niveau);

                // The cheque counter is reset only after the payment modes have been reloaded.
                _nb_cheq = 0;
                this.ActiveControl=mode_comboBox1;
                mode_comboBox1.Focus();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Adds one payment of the selected mode and amount. It runs the mode-specific checks and
        /// dialogs, records the row, then recomputes the paid and remaining totals. Each early
        /// return leaves the totals untouched.
        /// </summary>
        private void Ajouter_regl()
        {
            try
            {
                // Only emptiness is checked here. Non-numeric text fails later in
                // Convert.ToDecimal and ends in the catch.
                if (mt_ultraMaskedEdit1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un montant !");
                    mt_ultraMaskedEdit1.Focus();
                    return;
                }
                if (mode_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un mode de règlement !");
                    mode_comboBox1.Focus();
                    return;
                }
                //-----------CH Kdo-------------
                if (Convert.ToInt32(mode_comboBox1.SelectedValue) == Class_params._cheq_kdo_reglement)
                {
                    if (_kdo_id > 0)
                    {
                        MessageBox.Show("Un seul chèque cadeau possible par vente pour le moment!");
                        return;
                    }
                    // The list dialog receives the amount entered. On OK it stores the cheque id
                    // and builds a remark from id, client and date; on cancel it clears both and
                    // returns before any grid row exists.
                    using (cheques_cadeau.Form_liste_cheques_cadeau frm = new cheques_cadeau.Form_liste_cheques_cadeau(Convert.ToDecimal(mt_ultraMaskedEdit1.Value)))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            DateTime kdo_date  = frm._date;
                            _remarque_kdo = "Chèq kdo " + frm._kdo_id + " : " + frm._client + " " + kdo_date.ToShortDateString();
                            _kdo_id = frm._kdo_id;
                        }
                        else
                        {
                            _kdo_id =0;
                            _remarque_kdo = "";
                            MessageBox.Show("Vous n'avez pas sélectionner de chèque cadeau ! Opération annulée !");
                            return;
                        }
                    }
                }
                //-----------Espece-------------
                if (Convert.ToInt32(mode_comboBox1.SelectedValue) == 1
                     && (Convert.ToDecimal(mt_ultraMaskedEdit1.Text)) > 1000)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer un règlement en espèces supérieur à 1000€");
                    return;
                }
                //-----------autres modes-------------
                UltraGridRow row = reglt_ultraGrid.DisplayLayout.Bands[0].AddNew();
                row.Cells["mr_id"].Value = mode_comboBox1.SelectedValue;
                row.Cells["MODE"].Value = mode_comboBox1.Text;
                row.Cells["Montant"].Value = Convert.ToDecimal(mt_ultraMaskedEdit1.Text);
                //----------Espece TROP PERCU------------
                if (Convert.ToInt32(mode_comboBox1.SelectedValue) == 1
                    && (Convert.ToDecimal(mt_ultraMaskedEdit1.Text)) > (Convert.ToDecimal(reste_ultraLabel6.Text)) && _montant>0)
                {
                    row.Cells["Montant"].Value = Convert.ToDecimal(reste_ultraLabel6.Text);
                    //a rendre en especes
                    _a_rendre = Convert.ToDecimal(mt_ultraMaskedEdit1.Text) - Convert.ToDecimal(reste_ultraLabel6.Text);
                    row.Cells["rendu"].Value=_a_rendre;
                    Form_message frmmessage = new Form_message("RENDRE : " + _a_rendre.ToString() + " €");
                    frmmessage.ShowDialog();
                }
                //----------Chèques-------------
                else if (Convert.ToInt32(mode_comboBox1.SelectedValue) == 2)
                {
                    Form_cheque_encaiss frm = new Form_cheque_encaiss(Convert.ToDecimal(mt_ultraMaskedEdit1.Text), cheq_nom, cheq_banq, cheq_num.ToString());
                    // If the cheque dialog is cancelled, the grid row is removed and nothing is
                    // added to tab_cheq.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _nb_cheq++;
                        cheq_nom = frm.nom;
                        cheq_banq = frm.banq;
                        try
                        {
                            // A numeric cheque number sets the next default to number + 1. A
                            // non-numeric one is ignored by the empty catch, and the previous
                            // cheq_num is kept.
                            cheq_num = Convert.ToInt32(frm.num_cheq) + 1;//si numero incrémentable
                        }
                        catch (Exception) {}
                        // The position argument is the grid row count, which at this point already
                        // includes the new row.
                        Class_cheq_encaiss cheq = new Class_cheq_encaiss(frm.nom, frm.banq, frm.num_cheq, frm.echeance, Convert.ToDecimal(mt_ultraMaskedEdit1.Text), reglt_ultraGrid.Rows.Count, 0, frm.echange);
                        tab_cheq.Add(cheq);
                        DateTime date = frm.echeance;
                        row.Cells["echeance"].Value = date.ToShortDateString();
                        row.Cells["NOM"].Value = frm.nom;
                        row.Cells["BANQUE"].Value = frm.banq;
                        row.Cells["num_cheque"].Value = frm.num_cheq;
                    }
                    else
                    {
                        row.Delete(false);
                        mode_comboBox1.Focus();
                        return;
                    }
                }
                //------Calcul restant à régler------
                decimal mt_total_regle = mt_accompte;
                //calcul du nb sous total restant a regler
                foreach (UltraGridRow rg in reglt_ultraGrid.Rows)
                {
                    mt_total_regle += Convert.ToDecimal(rg.Cells["Montant"].Value);
                }
                regl_ultraLabel5.Text = mt_total_regle.ToString("N", CultureInfo.CurrentCulture);

                // When cheq_uniqt is set, the remaining amount isn't recomputed and the amount box
                // is cleared for the next entry. Otherwise a remaining of exactly 0 calls
                // Fin_reglement by itself, for example rows of 120 and 80 on a 200 sale.
                if (!cheq_uniqt)
                {
                    _reste = _montant - mt_total_regle;
                    ultraLabel20.Text=reste_ultraLabel6.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                    if (_reste == 0)
                        Fin_reglement();
                    //------Montant suivant------
                    else
                    {
                        mt_ultraMaskedEdit1.Text = _reste.ToString("N", CultureInfo.CurrentCulture);
                        mode_comboBox1.Focus();
                    }
                }
                else
                {
                    mt_ultraMaskedEdit1.Text = "";
                    mt_ultraMaskedEdit1.Focus();
                }
               
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Decides whether to call Valider. Nothing happens while cheq_uniqt is set. A company of
        /// type "VIN" validates without any question, and for other types the prompt depends on the
        /// sign of _reste.
        /// </summary>
        private void Fin_reglement()
        {
            try
            {
                if (!cheq_uniqt) // on ne valide pas si la se5rie de règlement est faire pur des cheques uniques
                {
                    if (Class_societe._type_societe == "VIN")
                    {
                        Valider();
                    }

                    else if (_reste == 0)
                    {
                        if (MessageBox.Show("Les règlements correspondent bien au montant à régler.\nValider ?", "MONTANT OK", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            Valider();
                        }
                    }
                    //--------il reste a régler plus au moins que 0
                    else if ( _reste>0)
                    {
                        //si pas d'acompte sur le client ou BC
                        if (dt_client_transfert.Select("ct_num_cli=" + clientC.cc_id).Length == 0 && _reste==_montant)
                        {
                            if (Class_user._niveau > 4)
                            {
                                MessageBox.Show("Vous ne pouvez pas valider un bon de commande sans acompte !!!\nEnregistrement annulé...");
                                return;
                            }
                            if (MessageBox.Show("Vous ne devriez pas valider un bon de commande sans acompte !!!\nÊtes vous quand même sûr(e) de vouloir le faire ?", "PAS D ACOMPTE", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // A positive remaining asks for confirmation showing the unpaid amount;
                        // answering No leaves the sale unvalidated.
                        if (MessageBox.Show("Il reste : " + _reste.ToString() + " € à régler !\nÊtes vous sûr(e) de vouloir valider quand même ?", "RESTE A PAYER : " + _reste.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            Valider();
                        }
                    }
                    else if ( _reste<0)
                    {
                        // A negative remaining is an overpayment, shown as a positive number by
                        // multiplying by -1.
                        if (MessageBox.Show("Il y a un trop payé de : " + ((-1) * _reste).ToString() + " € !\nÊtes vous sûr(e) de vouloir valider quand même ?", "TROP PAYE : " + ((-1) * _reste).ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            Valider();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

       

       

        /// <summary>
        /// Dispatches on the document type text. An order (stbc) is saved with false. An invoice or
        /// credit note (stfac, stavoir) first saves its linked order with true when _bon_id is set,
        /// then runs Valider_transaction(true). For non-"VIN" companies without an order the user
        /// must confirm, and No returns before the transaction.
        /// </summary>
        private void Valider()
        {
            try
            {
                if (typeDocComboBox.SelectedItem.ToString() == stbc)
                {
                    EnregistrerBonCommande( false);
                }
                else if (typeDocComboBox.SelectedItem.ToString() == stfac || typeDocComboBox.SelectedItem.ToString() == stavoir)
                {
                    if (Class_societe._type_societe == "VIN")
                    {
                        if (_bon_id > 0)
                        {
                            EnregistrerBonCommande( true);
                        }

                        Valider_transaction(true);
                    }
                    else
                    {
                        if (_bon_id != 0)
                        {
                            EnregistrerBonCommande( true);
                        }
                        else if (MessageBox.Show("Opération 'dangereuse'... Vous êtes sûr(e) de vouloir valider cette facture sans bon de commande ?!\nLe stock ne sera pas décompté et aucun 'suivi' associé à cette facture !!! ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            return;
                        }

                        Valider_transaction(true);
                    }
                
                }
                else
                {
                    MessageBox.Show("Validation type " + typeDocComboBox.SelectedItem.ToString() + " non prévue ! ");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rewrites the sale lines' prices for the chosen VAT status. Exempt lines go through
        /// CalculExodepuisTTC with the article's rate and get tva_id 0. The 2,1% box converts only
        /// lines with tva_id 8 whose article isn't Tva_fix, setting tva_id 2. Otherwise any line
        /// whose tva_id differs from the article's own rate is restored to it.
        /// </summary>
        private void RecalculerTVA()
        {
            try
            {
                //--------------Client Exonéré---------------
                if (tva_exo_checkBox1.Checked)
                {
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        // Rows without an article id are skipped.
                        if (row.Cells["art_id"].Value != null)
                        {
                            ClassArticle article = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), 
                                (ClassBD)null);
                            //----------recalcul du puvttc---------
                            row.Cells["art_puvttc"].Value = CalculExodepuisTTC(Convert.ToDecimal(row.Cells["art_puvttc"].Value), article.art_tva);
                            row.Cells["PU"].Value = CalculExodepuisTTC(Convert.ToDecimal(row.Cells["PU"].Value), article.art_tva);
                            row.Cells["Montant"].Value = CalculExodepuisTTC(Convert.ToDecimal(row.Cells["Montant"].Value), article.art_tva);

                            //----------tva0---------
                            row.Cells["tva_id"].Value = 0;
                        }
                    }
                }
                //--------------Client 2,1%---------------
                else if (tva210_checkBox1.Checked)
                {
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null && Convert.ToInt32(row.Cells["tva_id"].Value) ==8)
                        {
                            ClassArticle article = new ClassArticle(Convert.ToInt32(
                                row.Cells["art_id"].Value), (ClassBD)null); 
                            if (!article.Tva_fix)
                            {
                                //----------recalcul du puvttc---------
                                row.Cells["art_puvttc"].Value = CalculTtc210Depuis85(Convert.ToDecimal(row.Cells["art_puvttc"].Value));
                                row.Cells["PU"].Value = CalculTtc210Depuis85(Convert.ToDecimal(row.Cells["PU"].Value));
                                row.Cells["Montant"].Value = CalculTtc210Depuis85(Convert.ToDecimal(row.Cells["Montant"].Value));
                                row.Cells["tva_id"].Value = 2;
                            }
                        }
                    }
                }
                else
                {
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["art_id"].Value != null)
                        {
                            ClassArticle article = new ClassArticle(
                                Convert.ToInt32(row.Cells["art_id"].Value), 
                                false, (ClassBD)null);
                            //----------recalcul du puvttc---------
                            if (article.art_tva != Convert.ToInt32(row.Cells["tva_id"].Value))
                            {
                                row.Cells["art_puvttc"].Value = article.art_puvttc;
                                row.Cells["PU"].Value = article.art_puvttc;
                                
                                // The old rate is removed and the new one applied, each rounded to
                                // 2 decimals away from zero. Example: Montant 110 with old rate 10
                                // and new rate 20 gives 100,00 HT, then 120,00. A tva_id missing
                                // from the TVA table makes Select()[0] throw, which the catch
                                // handles.
                                decimal mt_ht = (Math.Round(Convert.ToDecimal(row.Cells["Montant"].Value) / (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + row.Cells["tva_id"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero));
                                decimal mt_ttc =Math.Round( mt_ht* (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + article.art_tva)[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                row.Cells["Montant"].Value = mt_ttc;
                                row.Cells["tva_id"].Value = article.art_tva;
                            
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

        /// <summary>
        /// Return in the mode combo moves focus to the amount box, so modes can be picked and
        /// amounts entered from the keyboard.
        /// </summary>
        private void Mode_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int nb = mode_comboBox1.Items.Count;
                if (e.KeyCode == Keys.Return)
                {
                    mt_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Return in the amount box adds the payment, the same as the add button.
        /// </summary>
        private void Mt_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Ajouter_regl();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ajout_ultraButton1_Click(object sender, EventArgs e)
        {
            Ajouter_regl();
        }

        /// <summary>
        /// Manual validation, used when the remaining amount isn't zero and so Ajouter_regl didn't
        /// call Fin_reglement.
        /// </summary>
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Fin_reglement();
        }

        private void Form_reglements_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Deletions that would show the grid's confirmation prompt are cancelled, so that path
        /// can't remove rows. Code calls with Delete(false) raise no prompt and go through.
        /// </summary>
        private void Reglt_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// This button calls the same Fin_reglement as the other validation button.
        /// </summary>
        private void Regl_valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Fin_reglement();
        }

        /// <summary>
        /// Copies the total into the recap and shows the remaining panel only when something is
        /// still due. It rewrites ultraLabel20 with the "0.00" format and a euro sign, replacing
        /// the "N" format used elsewhere.
        /// </summary>
        private void Recap_vente()
        {
            try
            {
                recap_total_ultraLabel2.Text = total_ultraLabel.Text;
                if (_reste > 0)
                {
                    recap_reste_ultraPanel2.Visible = true;
                    ultraLabel20.Text = _reste.ToString("0.00") + " €";
                }
                else
                {
                    recap_reste_ultraPanel2.Visible = false;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
