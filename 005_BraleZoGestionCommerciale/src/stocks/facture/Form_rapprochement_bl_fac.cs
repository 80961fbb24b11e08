/*
 * Runs a screen that links a supplier's delivery notes to one purchase invoice and checks the
 * invoice totals against them. The user either starts a new header, which OK saves to get doc_id,
 * or picks an unvalidated invoice from the drop-down; Charger_bl_fac_fourn then fills the grid
 * with that supplier's notes. Ticking a row sets both its "selection" cell and its Selected flag,
 * and Calculer_montants sums the ticked rows into the totals labels. Saving writes the header and
 * then sets or clears bl_fac on every grid row. Validating runs VerifDates, Verifier_montants,
 * Sauver, Modif_tva, Enregistrer_lignes_bl_compta and Valider_document in that order, then calls
 * Raz.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using System.Data.Common;


namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_rapprochement_bl_fac : System.Windows.Forms.Form
    {
        /// <summary>
        /// Id of the invoice header being worked on; 0 means none has been written yet.
        /// Enregistrer_entete writes the saved id back here through its out parameter, and
        /// Reset_grille and Nvo_fac set it back to 0.
        /// </summary>
        private int doc_id = 0;
        /// <summary>
        /// Supplier id used to load the grid. The combo box handler and Ancien_fac set it.
        /// Charger_bl_fac_fourn converts it to Int16, so an id above 32767 throws and the catch
        /// there logs it.
        /// </summary>
        private int fourn = 0;
        /// <summary>
        /// Running VAT and HT sums of the ticked rows. Calculer_montants sets both to zero and
        /// rebuilds them on each call.
        /// </summary>
        private decimal tva_calc = 0;
        private decimal ht_calc = 0;
        /// <summary>
        /// Passed by reference to the amount-difference dialog. In this form it is only cleared, by
        /// Raz.
        /// </summary>
        private Hashtable tab_tva = new Hashtable();

        public Form_rapprochement_bl_fac()
        {
            // The controls must exist before Appliquer_couleur is given the form.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Puts the screen back to its start state. It reloads the supplier and VAT tables and
        /// rebuilds the list of unvalidated reconciliations, then calls Reset_grille.
        /// </summary>
        private void Raz()
        {
            try
            {
                tab_tva.Clear();
                // In accounting mode the date picker cannot go before the lock date. VerifDates
                // later rejects a date equal to it.
                if ((Class_params.compta))
                {
                    this.date_ultraDateTimeEditor1.MinDate = BraleZo.ComptaPaye.Class_societe._verrou;
                }
                this.suppr_toolStripButton1.Visible = false;
                this.nvo_toolStripButton1.Visible = true;
                // The supplier table must be filled before the drop-down labels below are built,
                // because each label looks up the supplier name in it.
                this.fournisseurTableAdapter.FillBy(this.gestion_comm.fournisseur);
                this.tvaTableAdapter1.Fill(this.gestion_comm.TVA);
                // Keeps out rows with no supplier id, since the combo's ValueMember is fourn_id
                // and Convert.ToInt32 on a null value would fail.
                this.fournisseurBindingSource.Filter = "fourn_id is not null";
                this.fourn_comboBox.DisplayMember = "pers_nom";
                this.fourn_comboBox.SelectedItem = null;
                this.facture_achatTableAdapter1.FillByfac_rapp_non_valid(this.gestion_comm.facture_achat);
                if (this.gestion_comm.facture_achat.Rows.Count == 0)
                {
                    this.non_valid_toolStripDropDownButton1.Visible = false;
                }
                else
                {
                    non_valid_toolStripDropDownButton1.Visible = true;
                }
                this.non_valid_toolStripDropDownButton1.DropDownItems.Clear();
                if (this.gestion_comm.facture_achat.Rows.Count > 0)
                {
                    non_valid_toolStripDropDownButton1.Visible = true;
                    foreach (DataRow d in this.gestion_comm.facture_achat.Rows)
                    {
                        // Builds a label such as "Fourn : <name> Date : <short date> Ref :<ref>
                        // Mt. HT : ... Util ( <user> )". Select(...)[0] throws when the invoice's
                        // supplier is not in the filled table; the catch logs it and the rest of
                        // Raz, Reset_grille included, is skipped.
                        String L = "Fourn : " +
                            this.gestion_comm.fournisseur.Select("fourn_id=" + d["fa_fournisseur"].ToString())[0]["pers_nom"].ToString() +
                            " Date : " +
                            System.Convert.ToDateTime(d["fa_date_facture"]).ToShortDateString() +
                            " Ref :" + d["fa_ref_fac"].ToString() +
                            " Mt. HT : " + d["fa_total_ht"].ToString() +
                            " Mt. TVA :" + d["fa_total_tva"].ToString() +
                            " Util ( " + d["fa_util"].ToString() + " )";
                        non_valid_toolStripDropDownButton1.DropDownItems.Add(L, null, non_valid_toolStripMenuItem1_Click);
                        // The item's Tag keeps fa_id as a string.
                        // non_valid_toolStripMenuItem1_Click reads it back to set doc_id.
                        non_valid_toolStripDropDownButton1.DropDownItems[non_valid_toolStripDropDownButton1.DropDownItems.Count - 1].Tag = d["fa_id"].ToString();
                    }                    
                }
                else
                {
                    non_valid_toolStripDropDownButton1.Visible = false;
                }
                Reset_grille();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clears the header fields, the totals and the grid, and disables the header box until
        /// Nvo_fac enables it again.
        /// </summary>
        private void Reset_grille()
        {
            try
            {
                this.sauv_toolStripButton1.Visible = false;
                this.suppr_toolStripButton1.Visible = false;
                this.valid_toolStripButton1.Visible = false;
                this.ultraGroupBox1.Enabled = false;
                this.fourn_comboBox.SelectedItem = null;
                // Resetting the date here can raise the editor's date events. The ValueChanged
                // handler does nothing.
                this.date_ultraDateTimeEditor1.Value = System.DateTime.Today;
                this.ref_ultraTextEditor.Text = "";
                this.tot_ht_calc_ultraLabel.Text = "0,00";
                this.tot_ttc_calc_ultraLabel.Text = "0,00";
                this.tot_tva_calc_ultraLabel.Text = "0,00";
                this.ht_saisi_ultraMaskedEdit1.Text = "";
                this.tva_ultraMaskedEdit1.Text = "";
     
                // Delete(false) removes the row without a confirmation prompt. Index 0 is deleted
                // again and again because each delete shifts the remaining rows down.
                while (this.ultraGrid1.Rows.Count > 0)
                {
                    this.ultraGrid1.Rows[0].Delete(false);
                }
                this.doc_id = 0;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Checks the header fields in the order they are entered and puts focus on the first one
        /// that fails. Supplier and date are always required, and the reference only needs a Yes
        /// confirmation. HT and VAT are required in accounting mode; otherwise the user must
        /// confirm leaving them empty.
        /// </summary>
        private bool Verifier_entete()
        {
            try
            {
                if (this.fourn_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un fournisseur !");
                    this.fourn_comboBox.Focus();
                    return false;
                }
                if (this.date_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez absolument sélectionner une date !");
                    this.date_ultraDateTimeEditor1.Focus();
                    return false;
                }
                if ((this.ref_ultraTextEditor.Text.Trim() == ""))
                {
                    if (MessageBox.Show("Êtes vous sûre de ne pas vouloir saisir la référence de la pièce ?\nCelle-ci vous permet d'identifier le document correspondant plus facilement.","ABSCENCE DE REFERENCE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.ref_ultraTextEditor.Focus();
                        return false;
                    }
                }
                if (this.ht_saisi_ultraMaskedEdit1.Text.Trim() == "")
                {
                    if (Class_params.compta)
                    {
                        MessageBox.Show("Vous devez absolument saisir le montant hors taxe  indiqué sur le document pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                        this.ht_saisi_ultraMaskedEdit1.Focus();
                        return false;
                    }
                    else
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de ne pas vouloir saisir le montant hors taxe\nCelui-ci permet de vérifier qu'il n'y a pas d'erreur de saisie et de calculer la valeur du stock au plus proche , de calculer les marges, etc...", "ABSCENCE DE MONTANT HT", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.ht_saisi_ultraMaskedEdit1.Focus();
                            return false;
                        }
                    }
                }
                // An empty masked double editor shows only the decimal separator, so "," counts as
                // no VAT entered.
                if (this.tva_ultraMaskedEdit1.Text.Trim() == "" || tva_ultraMaskedEdit1.Text.Trim()==",")
                {
                    if (Class_params.compta)
                    {
                        MessageBox.Show("Vous devez absolument saisir le montant de la TVA  indiqué sur le document pour vous assurer qu'il n'y a pas d'erreur de saisie !");
                        this.tva_ultraMaskedEdit1.Focus();
                        return false;
                    }
                    else
                    {
                        if (MessageBox.Show("Êtes vous sûr(e) de ne pas vouloir saisir le montant de la TVA\nCelui-ci permet de vérifier qu'il n'y a pas d'erreur de saisie et de calculer la valeur du stock au plus proche , de calculer les marges, etc...", "ABSCENCE DE MONTANT TVA", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.tva_ultraMaskedEdit1.Focus();
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Copies the header fields into fac and returns false if a conversion throws. When HT or
        /// VAT is empty, that total is not set and keeps whatever Class_facture_achat gave it.
        /// </summary>
        private bool Charger_infos_fac(ref Class_facture_achat fac)
        {
            try
            {
                fac.id = doc_id;
                fac.date_piece = System.Convert.ToDateTime(this.date_ultraDateTimeEditor1.Value).Date;
                fac.fourn = System.Convert.ToInt32(this.fourn_comboBox.SelectedValue);
                fac.stock = 1;
                if (ht_saisi_ultraMaskedEdit1.Text.Trim() != "")
                {
                    fac.tot_ht = System.Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Text);
                }
                if (tva_ultraMaskedEdit1.Text.Trim() != "" && tva_ultraMaskedEdit1.Text.Trim() != ",")
                {
                    fac.tot_tva = System.Convert.ToDecimal(tva_ultraMaskedEdit1.Text);

                }
                fac.ref_piece = ref_ultraTextEditor.Text;
                return true;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Handler for the OK button. It checks the header, writes it and then loads the supplier's
        /// delivery notes. For a new invoice doc_id is 0 going in and holds the new header id
        /// coming out.
        /// </summary>
        private void Creer_entete()
        {
            try
            {

                Class_facture_achat fac = new Class_facture_achat(false, "R");
                if (Verifier_entete())
                {
                    Charger_infos_fac(ref fac);
                    fac.id = doc_id;
                    if (fac.Enregistrer_entete(out doc_id))
                    {
                        // The grid is loaded only after the header is written, because the query
                        // receives doc_id.
                        Charger_bl_fac_fourn();
                    }
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reloads the grid for doc_id and fourn. Rows whose bl_fac is set are ticked again,
        /// nvo_tva is reset from bl_total_tva, and the totals are recomputed. Ticks and VAT
        /// corrections not yet saved are lost on each reload, including the reload after the edit
        /// dialog.
        /// </summary>
        private void Charger_bl_fac_fourn()
        {
            try
            {
                this.ultraGroupBox1.Enabled = false;
                // The adapter clears the table before each fill, so earlier rows are replaced
                // rather than added to.
                this.bon_livraisonTableAdapter.FillBy_fac_fourn(this.dataSet_2.Bon_livraison, doc_id, Convert.ToInt16(fourn));
                if (this.dataSet_2.Bon_livraison.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de BL à rapprocher pour ce fournisseur !");
                }
                if (doc_id != 0)
                {
                    foreach (UltraGridRow u in this.ultraGrid1.Rows)
                    {
                        // For an existing invoice, a non-null bl_fac is treated as already linked.
                        // The row's Selected flag and its "selection" cell are both set, because
                        // totals and saving need both.
                        if (u.Cells["bl_fac"].Value != null && u.Cells["bl_fac"].Value != DBNull.Value )
                        {
                            u.Selected = true;
                            u.Cells["selection"].Value = true;
                        }
                    }
                }
                foreach (UltraGridRow u in this.ultraGrid1.Rows)
                {
                    // nvo_tva is an unbound column, so it starts empty. Copying the stored VAT in
                    // makes the difference 0 in Modif_tva until the user edits it.
                    u.Cells["nvo_tva"].Value = u.Cells["bl_total_tva"].Value;

                }
                this.sauv_toolStripButton1.Visible = true;
                this.valid_toolStripButton1.Visible = true;
                Calculer_montants();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the header for a new entry. It hides the new and unvalidated buttons so only one
        /// document is worked on at a time.
        /// </summary>
        private void Nvo_fac()
        {
            try
            {
                this.ref_ultraTextEditor.MaxLength = 4;
                this.nvo_toolStripButton1.Visible = false;
                this.non_valid_toolStripDropDownButton1.Visible = false;
                this.sauv_toolStripButton1.Visible = true;
                this.suppr_toolStripButton1.Visible = true;
                doc_id = 0;
                this.ultraGroupBox1.Enabled = true;
                this.fourn_comboBox.Focus();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads an unvalidated invoice chosen from the drop-down. It fills the header from the
        /// facture_achat row that Raz loaded, locks the header, then reloads the grid.
        /// </summary>
        private void Ancien_fac()
        {
            try
            {

                if (doc_id != 0)
                {
                    this.sauv_toolStripButton1.Visible = true;
                    this.suppr_toolStripButton1.Visible = true;
                    this.nvo_toolStripButton1.Visible = false;
                    this.non_valid_toolStripDropDownButton1.Visible = false;
                    // The row must exist in the table filled by Raz, otherwise [0] throws and the
                    // catch logs it.
                    DataRow d = this.gestion_comm.facture_achat.Select("fa_id=" + doc_id.ToString())[0];
                    this.fourn_comboBox.SelectedValue = System.Convert.ToInt32(d["fa_fournisseur"]);
                    // fourn is set directly as well as through the combo, so the grid query gets
                    // the invoice's supplier even if the selection change does not fire.
                    fourn = System.Convert.ToInt32(d["fa_fournisseur"]);
                    this.date_ultraDateTimeEditor1.Value = System.Convert.ToDateTime(d["fa_date_facture"]).Date;
                    this.ref_ultraTextEditor.Text = d["fa_ref_fac"].ToString();
                    // Formatted with "N" in the current culture. Under a French culture, 1234.5
                    // becomes "1 234,50".
                    ht_saisi_ultraMaskedEdit1.Text = System.Convert.ToDecimal(d["fa_total_ht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    tva_ultraMaskedEdit1.Text = System.Convert.ToDecimal(d["fa_total_tva"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    this.ultraGroupBox1.Enabled = false;
                }

                Class_facture_achat fac = new Class_facture_achat(false, "R");
                Charger_infos_fac(ref fac);
                Charger_bl_fac_fourn();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// In accounting mode the entered HT and VAT must match the computed labels, or be
        /// corrected through Diff_montants, before a final confirmation. Otherwise there is only
        /// the confirmation.
        /// </summary>
        private bool Verifier_montants()
        {
            try
            {
                if (Class_params.compta)
                {
                    // The label text was written with "N" in the current culture, so it parses
                    // back the same way; "1 234,50" gives 1234.50.
                    if (System.Convert.ToDecimal(this.tot_ht_calc_ultraLabel.Text) != System.Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value))
                    {
                        if (!Diff_montants())
                        {
                            return false;
                        }
                    }
                    // This runs after any HT correction, so it compares the VAT that Diff_montants
                    // may have just changed.
                    if (System.Convert.ToDecimal(this.tva_ultraMaskedEdit1.Value) != System.Convert.ToDecimal(this.tot_tva_calc_ultraLabel.Text))
                    {
                        if (!Diff_montants())
                        {
                            return false;
                        }
                    }
                    if (MessageBox.Show("Les montants sont exacts. Enregistrer ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (MessageBox.Show("Enregistrer ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Asks whether to correct the entered amounts. No returns false and stops the save.
        /// </summary>
        private bool Diff_montants()
        {
            try
            {
                if (MessageBox.Show("Les montants saisis sont différents des montants calculés !! Souhaitez vous modifier les montants saisis ?", "CORRECTION MONTANT", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
                else
                {
                    // The dialog is built and shown here, and its result is read when it closes.
                    Form_fac_achat_diff_montant f = new Form_fac_achat_diff_montant(Convert.ToDecimal(ht_saisi_ultraMaskedEdit1.Value), Convert.ToDecimal(tva_ultraMaskedEdit1.Value), Convert.ToDecimal(tot_ht_calc_ultraLabel.Text), Convert.ToDecimal(tot_tva_calc_ultraLabel.Text), tab_tva);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's values overwrite the entered fields. If the entered VAT
                        // still differs from the computed total, the message is shown and false is
                        // returned, so the save does not go ahead.
                        ht_saisi_ultraMaskedEdit1.Value = f._ht_saisi;
                        tva_ultraMaskedEdit1.Value = f._tva_saisi;
                        // si le montant de tva saisi est différent du montant calculé 
                        if (System.Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) != System.Convert.ToDecimal(tva_ultraMaskedEdit1.Value))
                        {
                            bool zero = false;
                            if (!zero)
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
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Handler for Valider. Date checks run first, so amount dialogs are never shown for a date
        /// that would be refused.
        /// </summary>
        private void FinVente()
        {
            try
            {
                if (!VerifDates()) { return; }
                if (Verifier_montants())
                {
                    Enregistrer();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Works only while the delete button is visible, that is once a document has been opened
        /// or started. After the delete, Raz reloads the list.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if (this.suppr_toolStripButton1.Visible && MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?",
                    "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Class_facture_achat fac = new Class_facture_achat(false, "R");
                    fac.id = doc_id;
                    fac.Supprimer();
                    Raz();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the header and then the delivery-note links. It does nothing while the save
        /// button is hidden, which blocks Ctrl+S before a document is loaded. Enregistrer_rapp_bl
        /// returns nothing, so true here means the header was written.
        /// </summary>
        private bool Sauver(bool razi)
        {
            try
            {
                if (this.sauv_toolStripButton1.Visible)
                {
                    Class_facture_achat fac = new Class_facture_achat(false, "R");
                    // Verifier_entete runs before Charger_infos_fac, so its focus-and-return
                    // checks stop the save before any value is copied.
                    if (Verifier_entete() && Charger_infos_fac(ref fac))
                    {
                        if (fac.Enregistrer_entete(out doc_id))
                        {
                            Enregistrer_rapp_bl(razi);
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Updates bl_fac for every grid row in one transaction. Ticked rows point to doc_id and
        /// all others are set to null, which also unlinks notes that were unticked. razi decides
        /// whether the screen is reset afterwards.
        /// </summary>
        private void Enregistrer_rapp_bl(bool razi)
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                bd.AjouterParam("@fac", doc_id);
                // One command object serves the whole loop. Only @bl_id and CommandText change on
                // each row.
                bd.AjouterParam("@bl_id", DBNull.Value);

                try
                {
                    foreach (UltraGridRow u in this.ultraGrid1.Rows)
                    {
                        bd.Cmd.Parameters["@bl_id"].Value = Convert.ToInt32(u.Cells["bl_id"].Value);
                        // Both the row's Selected flag and its checkbox must be true. This is the
                        // same test Calculer_montants uses, so the saved links match the totals
                        // shown.
                        if (u.Selected && ((bool)u.Cells["selection"].Value) == true)
                        {
                            bd.Cmd.CommandText = "update bon_livraison set bl_fac=@fac where bl_id=@bl_id";
                            bd.Cmd.ExecuteNonQuery();

                        }
                        else
                        {
                            bd.Cmd.CommandText = "update bon_livraison set bl_fac=null where bl_id=@bl_id";
                            bd.Cmd.ExecuteNonQuery();

                        }
                    }

                    // The commit happens only after every row is updated. The first failure rolls
                    // back all of them.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                catch (Exception e)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    // On failure the method returns before Raz, so the user's entries stay on
                    // screen.
                    return;
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }

                if (razi)
                {
                    Raz();
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Final validation step. It asks for confirmation when the date is in the future, with No
        /// as the default button, then saves, applies VAT corrections, builds the accounting lines
        /// and validates the document.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                if (this.date_ultraDateTimeEditor1.DateTime.Date > System.DateTime.Now)
                {
                    // message d'alerte si la date saisie est supérieure à celle du jour
                    if (MessageBox.Show("Attention la date est supérieure à la date du jour ! \nDate saisie : "
                        + this.date_ultraDateTimeEditor1.DateTime.ToShortDateString()
                        + "\nÊtes vous sûr(e) de vouloir enregistrer la facture à la date sélectionnée ?",
                        "DATE SUPER>IEURE A DATE Du JOUR !!!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2
                        ) == DialogResult.No)
                    {
                        this.date_ultraDateTimeEditor1.Focus();
                        return;
                    }
                }
                Class_facture_achat fac = new Class_facture_achat(false, "R");
                // The account label comes from the free-text field. The combo handler pre-fills it
                // with the supplier name, and the user can change it, up to 30 characters.
                string lib_fourn = this.fourn_ultraTextEditor1.Text.Trim();
                fac.lib_fourn = lib_fourn;
                // The document takes the computed totals, not the entered ones. Verifier_montants
                // has already made sure they match in accounting mode.
                fac.tot_ht = Convert.ToDecimal(this.tot_ht_calc_ultraLabel.Text);
                fac.tot_tva = Convert.ToDecimal(this.tot_tva_calc_ultraLabel.Text);
                fac.fourn = Convert.ToInt32(this.fourn_comboBox.SelectedValue);
                fac.date_piece = this.date_ultraDateTimeEditor1.DateTime.Date;
                fac.id = doc_id;
                fac.ref_piece = this.ref_ultraTextEditor.Text.Trim();
                // Order matters here. Sauver writes the header and the bl_fac links first. Modif_tva
                // then changes line 1, and the accounting lines are read from elem_bon after it, so
                // those lines carry the corrected VAT.
                if (Sauver(false))
                {
                    // enregistrer la différence de TVA 
                    if (Modif_tva())
                    {
                        if (Enregistrer_lignes_bl_compta(ref fac))
                        {
                            if (fac.Valider_document())
                            {
                                MessageBox.Show("Document enregistré avec succès");
                                Raz();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool Modif_tva()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called on the same connection and transaction before the updates, so it runs
                // inside the same unit of work.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                string Sql = " update bon_livraison set bl_total_tva=@nvo_tva where bl_id=@bon";
                string Sql2 = "update elem_bon set eb_tva=eb_tva+@diff where eb_bon=@bon and eb_ligne=1";
                bd.AjouterParam("@diff", DBNull.Value);
                bd.AjouterParam("@bon", DBNull.Value);
                bd.AjouterParam("@nvo_tva", DBNull.Value);

                foreach (UltraGridRow u in this.ultraGrid1.Rows)
                {
                    // The difference is taken before the grid is reloaded. Raz afterwards
                    // refreshes bl_total_tva, so running it again gives diff 0.
                    decimal diff = System.Convert.ToDecimal(u.Cells["nvo_tva"].Value) - System.Convert.ToDecimal(u.Cells["bl_total_tva"].Value);
                    if (diff != 0)
                    {
                        bd.Cmd.Parameters["@bon"].Value = Convert.ToInt32(u.Cells["bl_id"].Value);
                        bd.Cmd.Parameters["@nvo_tva"].Value = Convert.ToDecimal(u.Cells["nvo_tva"].Value);
                        bd.Cmd.Parameters["@diff"].Value = diff;
                        bd.Cmd.CommandText = Sql;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = Sql2;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (DbException e)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Sums HT and the corrected VAT (nvo_tva, not bl_total_tva) over rows that are both
        /// Selected and ticked. Example: two ticked rows of 100.00 HT with 20.00 VAT and 50.00 HT
        /// with 10.00 VAT show "150,00", "30,00" and "180,00" under a French culture.
        /// </summary>
        private void Calculer_montants()
        {
            try
            {
                tva_calc = 0;
                ht_calc = 0;
                foreach (UltraGridRow u in this.ultraGrid1.Rows)
                {
                    // The cast to bool works because "selection" defaults to false. A null cell
                    // value would throw, and the catch would log it.
                    if (u.Selected && ((bool)u.Cells["selection"].Value) == true)
                    {
                        tva_calc += System.Convert.ToDecimal(u.Cells["nvo_tva"].Value);
                        ht_calc += System.Convert.ToDecimal(u.Cells["bl_total_ht"].Value);
                    }
                }
                this.tot_ht_calc_ultraLabel.Text = ht_calc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                this.tot_tva_calc_ultraLabel.Text = tva_calc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                this.tot_ttc_calc_ultraLabel.Text = (ht_calc + tva_calc).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds one invoice line for each elem_bon row of each ticked delivery note and stores
        /// the array on fac. Valider_document then uses it.
        /// </summary>
        private bool Enregistrer_lignes_bl_compta(ref Class_facture_achat fac)
        {
            try
            {                
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DataTable dt = new DataTable();
                bd.Cmd.CommandText = "select * from elem_bon where eb_bon=@id";
                // The adapter opens and closes the connection itself during Fill, so no explicit
                // Open is needed here.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.AjouterParam("@id", DBNull.Value);
                foreach (UltraGridRow u in this.ultraGrid1.Rows)
                {
                    if (u.Selected && ((bool)u.Cells["selection"].Value) == true)
                    {
                        bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(u.Cells["bl_id"].Value);
                        // Each Fill adds to the same DataTable, so dt ends up holding the lines of
                        // all ticked notes together.
                        bd.DataAdapter.Fill(dt);
                    }
                }

                // The array is sized after all fills, so its length equals the total number of
                // lines.
                fac.tab_lignes = new Class_ligne_fac[dt.Rows.Count];
                int i = 0;
                foreach (DataRow d in dt.Rows)
                {
                    int eb_ref = 0;
                    // An empty eb_ref becomes 0. A non-empty value goes through Int16, so it must
                    // stay within ±32767.
                    if (d["eb_ref"].ToString().Trim() != "")
                    {
                        eb_ref = System.Convert.ToInt16(d["eb_ref"]);
                    }
                    int eb_art = eb_ref;
                    decimal qte = d["eb_qte"].ToString().Trim() != "" ? System.Convert.ToDecimal(d["eb_qte"]) : 0;
                    Int32 id = 0;
                    // HT is rounded to 2 places with midpoints away from zero, so 12.345 becomes
                    // 12.35. The total adds the unrounded eb_tva to that rounded HT.
                    Class_ligne_fac l = new Class_ligne_fac(
                        System.Convert.ToInt32(d["eb_art"]), 
                        eb_art, 
                        1, 
                        qte,
                        Math.Round(System.Convert.ToDecimal(d["eb_ht"]),2,MidpointRounding.AwayFromZero),
                        System.Convert.ToDecimal(d["eb_tva"]),
                        Math.Round(System.Convert.ToDecimal(d["eb_ht"]), 2, MidpointRounding.AwayFromZero)+
                        System.Convert.ToDecimal(d["eb_tva"]),                        
                        0, 
                        id);
                    fac.tab_lignes[i] = l;
                    i = i + 1;
                }
                return true;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Refuses an invoice date on or before the lock date or the situation date. It also
        /// refuses a date earlier than the latest date among the ticked notes.
        /// </summary>
        private bool VerifDates()
        {
            try
            {
                if (this.date_ultraDateTimeEditor1.DateTime <= BraleZo.ComptaPaye.Class_societe._verrou)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer cette facture au : " +
                            this.date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                            " alors que la comptabilité est verrouillée au : " + BraleZo.ComptaPaye.Class_societe._verrou.ToShortDateString());
                    return false;
                }
                if (this.date_ultraDateTimeEditor1.DateTime <= BraleZo.ComptaPaye.Class_societe._date_situation)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer cette facture au : " +
                            this.date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                            " alors que la comptabilité a date situation au : " + BraleZo.ComptaPaye.Class_societe._date_situation.ToShortDateString());
                    return false;
                }
                // This string parses to 1 January 1900 whether the culture reads day or month
                // first, so any real note date is later.
                DateTime max_date = Convert.ToDateTime("01/01/1900");
                // on vérifie qu'il n'y a pas de date de bon supérieure à cette dernière
                foreach (UltraGridRow u in this.ultraGrid1.Rows)
                {
                    // Only the checkbox is tested here, not the row's Selected flag. Example:
                    // ticked notes dated 3 May and 10 May with an invoice dated 8 May are refused,
                    // and the message shows 10 May.
                    if ((bool)u.Cells["selection"].Value)
                    {
                        DateTime dat = Convert.ToDateTime(u.Cells["bl_date_bon"].Value);
                        if (dat > max_date)
                        {
                            max_date = dat;
                        }
                    }
                }
                if (this.date_ultraDateTimeEditor1.DateTime < max_date)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer cette facture au : " +
                            this.date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                            " alors qu'il y a des BLS avec des dates supérieures : " + max_date.ToShortDateString());
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        #region évènements

        private void Form_rapprochement_bl_fac_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Form_rapprochement_bl_fac_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Ctrl+S even when a child control has focus.
            // razi=true resets the screen after a successful link save.
            if (e.KeyCode == Keys.S && e.Control)
            {
                Sauver(true);
            }
        }

        private void ok_ultraButton_Click(object sender, EventArgs e)
        {
            Creer_entete();
        }

        private void fourn_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return moves through the header fields in order: supplier, date, reference, HT,
                // VAT, then the OK button.
                if (e.KeyCode == Keys.Return)
                {
                    this.date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception e1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.ref_ultraTextEditor.Focus();
                }
            }
            catch (Exception e1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.ht_saisi_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception e1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ht_saisi_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.tva_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception e1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void tva_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.ok_ultraButton.Focus();
                }
            }
            catch (Exception e1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void fourn_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection, as after Raz or Reset_grille, leaves fourn and the label text
                // unchanged.
                if (this.fourn_comboBox.SelectedItem != null)
                {
                    fourn = System.Convert.ToInt32(this.fourn_comboBox.SelectedValue);
                    // Pre-fills the account label from the chosen supplier's displayed name.
                    fourn_ultraTextEditor1.Text = fourn_comboBox.Text.Trim();
                }
            }
            catch (Exception e1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void nvo_fac_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Nvo_fac();
        }

        private void non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag was set in Raz to the fa_id string of the clicked entry.
                this.doc_id = System.Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
                Ancien_fac();
            }
            catch (Exception e1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void sauv_toolStripButton1_Click(object sender, EventArgs e)
        {
            Sauver(true);
        }

        private void annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Discards all unsaved entries and reloads the start state.
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler ?", "ANNULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Raz();
            }
        }

        private void valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            FinVente();
        }

      
        #endregion

        /// <summary>
        /// The "editer" button opens the delivery note in FormFactureAchat as a modal dialog. The
        /// grid is then reloaded so it shows changes made there.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {

                if (e.Cell.Column.Key == "editer")
                {
                    FormFactureAchat f = new FormFactureAchat(Convert.ToInt32(e.Cell.Row.Cells["bl_id"].Value), true);
                    f.ShowDialog();

                    Charger_bl_fac_fourn();
                }
            }
            catch (Exception E)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                // Toggles the checkbox and the row's Selected flag together. Both must be true for
                // the row to count in totals, links and accounting lines.
                if (e.Cell.Column.Key == "selection")
                {
                    if ((bool)e.Cell.Value == false)
                    {
                        e.Cell.Value = true;
                        e.Cell.Row.Selected = true;
                    }
                    else
                    {
                        e.Cell.Value = false;
                        e.Cell.Row.Selected = false;
                    }
                    Calculer_montants();
                }
            }
            catch (Exception E)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveCell.Column.Key == "nvo_tva")
                {
                    // Turns a typed dot into the comma decimal separator, so "19.98" is stored as
                    // 19,98 under a comma culture. The totals are recomputed from it at once.
                    ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                    Calculer_montants();
                }
            }
            catch (Exception E)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // On nvo_tva, Return moves to the same column one row down. On the last row it
                    // stays where it is.
                    if (ultraGrid1.ActiveCell.Column.Key == "nvo_tva" && ultraGrid1.ActiveCell.Row.Index < ultraGrid1.Rows.Count - 1)
                    {
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index + 1].Cells[ultraGrid1.ActiveCell.Column.Index];
                    }
                    else if (ultraGrid1.ActiveCell.Column.Key == "selection")
                    {
                        // Return on the checkbox does the same as a double-click: it toggles the
                        // value and the row selection together, then recomputes.
                        if ((bool)ultraGrid1.ActiveCell.Value == false)
                        {
                            ultraGrid1.ActiveCell.Value = true;
                            ultraGrid1.ActiveCell.Row.Selected = true;
                        }
                        else
                        {
                            ultraGrid1.ActiveCell.Value = false;
                            ultraGrid1.ActiveCell.Row.Selected = false;
                        }
                        Calculer_montants();
                    }
                    else if (ultraGrid1.ActiveCell.Column.Key == "editer")
                    {
                        FormFactureAchat f = new FormFactureAchat(Convert.ToInt32(ultraGrid1.ActiveCell.Row.Cells["bl_id"].Value), true);
                        f.ShowDialog();

                        Charger_bl_fac_fourn();
                    }

                }
            }
            catch (Exception E)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Most grid columns are NoEdit, so this mainly puts nvo_tva straight into edit
                // mode when it is activated.
                if (ultraGrid1.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
            }
            catch (Exception E)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void date_ultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// These checks only warn and put focus back on the editor; the date is left as it is.
        /// VerifDates and Enregistrer check the date again when saving.
        /// </summary>
        private void date_ultraDateTimeEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            try
            {
                if (this.date_ultraDateTimeEditor1.DateTime.Date > System.DateTime.Today)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture à une date supérieure à la date du jour !");
                    this.date_ultraDateTimeEditor1.Focus();
                    return;
                }
                if (this.date_ultraDateTimeEditor1.DateTime.Date < BraleZo.ComptaPaye.Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture à une date inférieure à la date de début d'exercice !");
                    this.date_ultraDateTimeEditor1.Focus();
                    return;
                }
                if (this.date_ultraDateTimeEditor1.DateTime.Date < BraleZo.ComptaPaye.Class_societe._verrou)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture à une date inférieure à la date de verrou !");
                    this.date_ultraDateTimeEditor1.Focus();
                }

            }
            catch (Exception E)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


    }
}
