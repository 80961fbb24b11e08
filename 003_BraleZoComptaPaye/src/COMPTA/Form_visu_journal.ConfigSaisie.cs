/*
 * Handles the journal-entry grid form's editing actions and its set-up for a new entry. The
 * editing actions are: moving the selected lines to another journal in one database transaction
 * after a balance check, reopening a dated line in a child form, toggling a running balance
 * column, and viewing or attaching the original invoice of AC and FG lines. Set-up runs from
 * Mode_saisie through Choix_option, which branches to Choix_journal, Choix_guide or a separate
 * quick-entry form. Charger_guide and Choix_compte then fill ultraGrid1 from the chosen guide and
 * account pickers. These methods share ultraGrid1 and form fields such as code_jo, intit, exo_id,
 * _gs_id, plan and guide.
 */
using BraleZo.BD;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_journal : Form
    {
        #region CHANGER JOURNAL
        /// <summary>
        /// Runs only when Verif_equilibre accepts the selection, then asks for a target journal
        /// with Form_choix_journal(true), confirms, and updates ec_journal for each selected row
        /// inside a single transaction.
        /// </summary>
        private void Change_journal()
        {
            try
            {
                if (Verif_equilibre())
                {
                    Form_choix_journal jo = new Form_choix_journal(true);
                    if (jo.ShowDialog() == DialogResult.OK)
                    {
                        string cod = jo.code;
                        string inti = jo.intitule;
                        DialogResult re = MessageBox.Show("Êtes vous sûr(e) de vouloir modifer le journal des lignes sélectionnées pour le jounral: " + inti + " code : " + cod + " ?",
                      "CONFIRMATION", MessageBoxButtons.YesNo);
                        if (re == DialogResult.Yes)
                        {
                            // The connection is built from the database type, catalog, server and
                            // instance held by Class_var.
                            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {
                                // The connection must be open before BeginTransaction, and the
                                // transaction is set on the command so every later ExecuteNonQuery
                                // runs inside it.
                                BD.Cmd.Connection.Open();
                                //démarrage transaction
                                BD.Trans = BD.Cmd.Connection.BeginTransaction();
                                BD.Cmd.Transaction = BD.Trans;
                                // ChargerUtilCour runs with the current user id on the same
                                // command and transaction, before any update is sent.
                                ClassBD.ChargerUtilCour(BD, BraleZo.Utilisateur.Class_user._id);

                                //journal
                                BD.Cmd.CommandText = "update ecriture_comptable set ec_journal=@journ  where ec_id=@ec_id ";
                                // Both parameters are added once, with DBNull as a placeholder for
                                // the id; the loop only swaps the @ec_id value, so one command
                                // text serves every row.
                                BD.AjouterParam("@journ", cod);
                                BD.AjouterParam("@ec_id", DBNull.Value);

                                // With no selected row, Verif_equilibre still returns true (sum 0,
                                // no client account), so the dialogs appear and the commit runs
                                // with no update.
                                foreach (UltraGridRow gri in ultraGrid1.Selected.Rows)
                                {
                                    BD.Cmd.Parameters["@ec_id"].Value = gri.Cells["ec_id"].Value;
                                    BD.Cmd.ExecuteNonQuery();
                                }
                                // The commit comes only after every row is updated, so a
                                // DbException on any row also undoes the rows already updated.
                                BD.Trans.Commit();
                                BD.Cmd.Connection.Close();
                                MessageBox.Show("Enregistrement effectué avec succès !");
                                Raz_change();
                            }
                            catch (DbException ex)
                            {
                                // Rollback is the only path that undoes the updates; the
                                // connection is closed here and again in the finally block.
                                BD.Trans.Rollback();
                                BD.Cmd.Connection.Close();
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            catch (Exception ex)
                            {
                                // Other exceptions are only logged here; the finally block still
                                // closes the connection.
                                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                            }
                            finally
                            {
                                // Runs on every path; closing an already closed ADO.NET connection
                                // raises no error, so the earlier Close calls do no harm.
                                BD.Cmd.Connection.Close();
                            }
                        }
                        else
                        { MessageBox.Show("Opération annulée !"); }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion CHANGER JOURNAL

        #region MODIF.JOURNAL
        /// <summary>
        /// Reopens the active row's date in a new modal Form_visu_journal, built with the current
        /// journal code, title and exercise, then calls Raz_change once that form closes.
        /// </summary>
        private void Modif_journal()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    UltraGridRow gri = ultraGrid1.ActiveRow;
                    // A row with an empty date cell is ignored and no message is shown.
                    if (gri.Cells["ec_date_ecr"].Text.Trim().Length > 0)
                    {
                        //JO
                        DateTime dat = Convert.ToDateTime(gri.Cells["ec_date_ecr"].Value);
                        // The lock date itself is refused: with _verrou at 31/12, a row dated
                        // 31/12 gets the warning and only dates after it open the child form.
                        if (dat <= Class_societe._verrou)
                        {
                            MessageBox.Show("Vous ne pouvez pas saisir d'écriture antérieur à la date de verrouillage", "VERROU AU " + Class_societe._verrou.ToShortDateString());
                        }
                        else
                        {
                            Form_visu_journal jo = new Form_visu_journal(true, null, code_jo, intit, dat, exo_id);
                            jo.ShowDialog();
                            Raz_change();
                        }
                    }
                }
                else
                { MessageBox.Show("Vous devez sélectionner une ligne !"); }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion MODIF.JOURNAL

        #region VERIF_EQUILIBRE
        /// <summary>
        /// Returns true only when the exercise is open, no selected row has text in both debit and
        /// credit, debits minus credits sum to zero, and no row uses the client centralizing
        /// account.
        /// </summary>
        private bool Verif_equilibre()
        {
            // Stays false until every check has passed, so the catch block also returns false.
            bool retour = false;
            bool client = false;
            try
            {
                // An exo_id above zero is treated as a closed exercise, and the check stops before
                // reading any row.
                if (exo_id > 0)
                {
                    MessageBox.Show("Vous ne pouvez effectuer d'opération sur un exercice cloturé !");
                    return false;
                }

                decimal mtt = 0;
                foreach (UltraGridRow gri in ultraGrid1.Selected.Rows)
                {
                    // The first row with both amounts filled stops the check; it is activated and
                    // the grid is focused so the user lands on it.
                    if (gri.Cells["debit"].Text.Trim().Length > 0 && gri.Cells["credit"].Text.Length > 0)
                    {
                        MessageBox.Show("Vous avez une valeur dans la colonne crédit et débit : ceci est interdit");
                        gri.Activate();
                        ultraGrid1.Focus();
                        return false;
                    }
                    // Debits add and credits subtract, e.g. debit 100 on one row and credits 60
                    // and 40 on two others give 100 - 60 - 40 = 0, which counts as balanced.
                    if (gri.Cells["debit"].Value != DBNull.Value && gri.Cells["debit"].Value != null)
                    {
                        mtt = mtt + Convert.ToDecimal(gri.Cells["debit"].Value);
                    }
                    if (gri.Cells["credit"].Value != DBNull.Value && gri.Cells["credit"].Value != null)
                    {
                        mtt = mtt - Convert.ToDecimal(gri.Cells["credit"].Value);
                    }
                    // Only records that a client centralizing account is present; it is checked
                    // after the loop, so an unbalanced selection gets the balance message first.
                    if (gri.Cells["ec_poste"].Value != DBNull.Value && gri.Cells["ec_poste"].Value != null)
                    {
                        if (Convert.ToInt32(gri.Cells["ec_poste"].Value) == Class_parametres.poste_client_centralisateur)
                        {
                            client = true;
                        }
                    }
                }
                // The comparison is on decimal values, so the total must be exactly zero with no
                // tolerance.
                if (mtt == 0)
                {
                    if (client == false)
                    {
                        retour = true;
                    }
                    else
                    {
                        MessageBox.Show("Parmi les lignes sélectionnées figure un compte client centralisateur 41 ! Vous ne pouvez pas effectuer cette opération !");
                        retour = false;
                    }
                }
                else
                {
                    MessageBox.Show("Les lignes sélectionnées ne sont pas équilibrées ! Vous ne pouvez pas effectuer cette opération !");
                    retour = false;
                }

                return retour;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return retour;
            }
        }
        #endregion VERIF_EQUILIBRE

        #region SOLDE
        /// <summary>
        /// Toggles the Solde column; showing it recomputes a running balance over all grid rows in
        /// their current order, and hiding it leaves the computed values in place.
        /// </summary>
        private void Solde()
        {
            try
            {
                if (ultraGrid1.DisplayLayout.Bands[0].Columns["Solde"].Hidden)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Solde"].Hidden = false;
                    decimal sld = 0;
                    // Cumulative example: debit 100, then credit 30, then debit 50 gives Solde
                    // 100, 70 and 120 on the three rows.
                    foreach (UltraGridRow ro in ultraGrid1.Rows)
                    {
                        // Blank cells are skipped by testing their text, so an empty debit or
                        // credit adds nothing to the running total.
                        if (ro.Cells["debit"].Text.Trim().Length > 0)
                        {
                            sld = sld + Convert.ToDecimal(ro.Cells["debit"].Value);
                        }
                        if (ro.Cells["credit"].Text.Trim().Length > 0)
                        {
                            sld = sld - Convert.ToDecimal(ro.Cells["credit"].Value);
                        }
                        ro.Cells["Solde"].Value = sld;
                    }
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Solde"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion SOLDE

        #region VoirFacOrigine

        /// <summary>
        /// Shows the original invoice file of the active row, but only for the FG and AC journals,
        /// by passing the row's ec_ref as an integer to Class_var.VisualiserFichier.
        /// </summary>
        private void VoirFacOrigine()
        {
            try
            {
                if (ultraGrid1.ActiveRow == null)
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
                else
                {
                    // The journal test compares the cell's displayed text exactly, so the case and
                    // spacing must match.
                    if (this.ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "FG" || this.ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "AC")
                    {
                        // A non-numeric ec_ref makes Convert.ToInt32 throw; the exception is
                        // caught and logged below.
                        Class_var.VisualiserFichier(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ec_ref"].Value));
                    }
                    else
                    {
                        MessageBox.Show("Visualisation facture d'origine non prévue pour journal autre que AC et FG");
                    }
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant +
                                  " v." + Program.maj);
            }
        }

        #endregion VoirFacOrigine

        #region AssocierFacOrigine

        /// <summary>
        /// Links an original invoice file to the active FG or AC row by passing the account title,
        /// the integer ec_ref and the entry date to Class_var.CopierFichier.
        /// </summary>
        private void AssocierFacOrigine()
        {
            try
            {
                if (ultraGrid1.ActiveRow == null)
                {
                    MessageBox.Show("Vous devez sélectionner une ligne !");
                }
                else
                {
                    if (this.ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "FG" || this.ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "AC")
                    {
                        Class_var.CopierFichier(this.ultraGrid1.ActiveRow.Cells["pc_intitule"].Text,
                                         Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["ec_ref"].Value),
                                         Convert.ToDateTime(this.ultraGrid1.ActiveRow.Cells["ec_date_ecr"].Value));
                    }
                    else
                    {
                        // Other journals get the same message as the viewing action.
                        MessageBox.Show("Visualisation facture d'origine non prévue pour journal autre que AC et FG");
                    }
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant +
                                  " v." + Program.maj);
            }
        }

        #endregion

        #region CONFIG

        /// <summary>
        /// Clears the grid and resets the entry totals, period labels, journal code and title, and
        /// the prorata flag, then re-enables the start date editor.
        /// </summary>
        private void Raz_saisie()
        {
            try
            {
                // Rows are always removed at index 0 because the collection shrinks after each
                // delete; Delete(false) removes them without a confirmation prompt.
                while (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Delete(false);
                }
                // Resetting the flag lets the prorata be computed again for the next entry.
                _prorata_deja_calc = false;
                debit = 0;
                credit = 0;
                this.per_cred_ultraLabel.Text = "0,00";
                this.per_deb_ultraLabel.Text = "0,00";
                code_jo = "";
                intit = "";
                deb_ultraDateTimeEditor1.Enabled = true;
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Turns the form into single-date entry: the period label becomes " Le : ", the end date
        /// and its "au" label are hidden, and then the entry option is asked for.
        /// </summary>
        private void Mode_saisie()
        {
            try
            {
                // The colours are applied before the option dialog, so the form is styled
                // whichever branch follows.
                BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
                this.Text = "";
                this.per_ultraLabel1.Text = " Le : ";
                this.au_ultraLabel2.Visible = false;
                this.fin_ultraDateTimeEditor1.Visible = false;
                this.Choix_option();
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks for the entry option and stores it in option_saisie. S and M lead to journal
        /// choice, and M also shows the tools menu. G leads to guide choice, and K hands over to
        /// the quick-entry form. Cancelling disposes this form.
        /// </summary>
        private void Choix_option()
        {
            try
            {
                using (Form_option_saisie_comptable fos = new Form_option_saisie_comptable())
                {
                    if (fos.ShowDialog() == DialogResult.OK)
                    {
                        option_saisie = fos.option;
                        // An option outside S, M, G and K is stored but triggers nothing more.
                        switch (option_saisie)
                        {
                            case "S":
                                this.Text = "SAISIE LIBRE";
                                Choix_journal();
                                break;
                            case "M":
                                this.Text = "MODIFICATIONS D'ECRITURES";
                                this.outils_toolStripDropDownButton1.Visible = true;
                                Choix_journal();
                                break;
                            case "G":
                                this.Text = "SAISIE GUIDEE";
                                Choix_guide();
                                break;
                            // The quick-entry form may set _fermer during construction or during
                            // Show; it is checked after each step and the form is disposed if set.
                            case "K":
                                //fermeture de cette forme et apppel de saisie comptable rapide en mdichild
                                Form_saisie_journal_km inst = new Form_saisie_journal_km();
                                if (inst._fermer)
                                {
                                    inst.Dispose();
                                }
                                else
                                {
                                    if (!inst.IsDisposed)
                                    {
                                        inst.MdiParent = this.MdiParent;
                                        inst.Show();
                                        if (inst._fermer)
                                        {
                                            inst.Dispose();
                                        }
                                        else
                                        {
                                            inst.Activate();
                                        }
                                        // This form is disposed once the quick-entry form has been
                                        // shown. If the quick-entry form closed itself during
                                        // construction, this form stays open.
                                        this.Dispose();
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Cancelling the option dialog closes this form, which also ends the loop
                        // that Choix_guide starts when a guide is cancelled.
                        this.Dispose();
                    }
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Guide

        /// <summary>
        /// Reuses the guide list form unless it is null or disposed, and calls SetRecherche before
        /// each showing. OK stores the guide id and label, puts the label on the group box and
        /// focuses the date.
        /// </summary>
        private void Choix_guide()
        {
            try
            {
                if (guide == null || guide.IsDisposed)
                {
                    guide = new Form_liste_guide_saisie();
                }
                guide.SetRecherche();
                if (guide.ShowDialog() == DialogResult.OK)
                {
                    _gs_id = guide._gs_id;
                    _gs_libelle = guide._gs_libelle;
                    this.ultraGroupBox1.Text = _gs_libelle;
                    deb_ultraDateTimeEditor1.Focus();
                }
                else
                {
                    // Cancelling the guide reopens the option dialog, which may call Choix_guide
                    // again; the cycle ends once another option is chosen or the option dialog is
                    // cancelled.
                    Choix_option();
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion Guide

        /// <summary>
        /// Fills the active grid cell with an account chosen through the shared plan form, using a
        /// poste filter picked by the option letter. For C it uses the client list instead.
        /// </summary>
        private void Choix_compte(string option)
        {
            try
            {
                // The previous search text is cleared so the plan list opens unfiltered by text.
                plan.rech_ultraTextEditor1.Text = "";
                switch (option)
                {
                    // Filter values by letter: F 401, T 4, P 421, G 455, I 21. X or an unknown
                    // letter keeps whatever filter plan already holds.
                    case "F":
                        plan.poste_filtre = 401;
                        break;

                    case "T":
                        plan.poste_filtre = 4;
                        break;

                    case "C":
                        using (Form_liste_client ind = new Form_liste_client())
                        {
                            if (ind.ShowDialog() == DialogResult.OK)
                            {
                                // The chosen client id goes into ec_cli while the active cell gets
                                // the centralizing account, so the row holds both the account and
                                // the client.
                                this.ultraGrid1.ActiveRow.Cells["ec_cli"].Value = ind._cc_id;
                                this.ultraGrid1.ActiveCell.Value = Class_parametres.poste_client_centralisateur;
                                // SendKeys moves focus to the next cell as if the user had pressed
                                // Tab.
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }
                        }
                        break;

                    case "P":
                        plan.poste_filtre = 421;
                        break;

                    case "G":
                        plan.poste_filtre = 455;
                        break;

                    case "I":
                        plan.poste_filtre = 21;
                        break;

                    case "X":
                        break;
                }
                // C has already been handled through the client list, so only the other letters
                // show the plan form.
                if (option != "C")
                {
                    if (plan.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGrid1.ActiveCell.Value = plan.pc_poste;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        // A cancelled pick leaves the active cell unchanged.
                        MessageBox.Show("Pas de compte choisi !");
                    }
                }
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the grid from the guide's element rows, only when the grid is empty. Elements of
        /// guide _gs_id are taken in eg_num_ligne order, and each becomes one grid row dated from
        /// the start date editor. Parts coded V are locked, and a rule pass runs after all rows are
        /// added.
        /// </summary>
        private void Charger_guide()
        {
            if (ultraGrid1.Rows.Count == 0)
            {
                //remplissage guide
                try
                {
                    if (Class_var.data.compta_paye_DataSet1.elem_guide.Rows.Count == 0)
                    {
                        // Only a warning; processing continues, and the Select below then returns
                        // no rows.
                        MessageBox.Show("elements guide vide !");
                    }

                    // The filter is a DataTable expression built from the numeric guide id, and
                    // the sort keeps the guide's line order.
                    DataRow[] rows = Class_var.data.compta_paye_DataSet1.elem_guide.Select("eg_guide=" + _gs_id.ToString(), "eg_num_ligne asc");
                    foreach (DataRow row in rows)
                    {
                        // AddNew appends the row, so it is reached afterwards as the last row of
                        // the grid.
                        ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_journal"].Value = row["eg_journal"].ToString();
                        // For AC and FG the reference is a computed invoice number for the start
                        // date, locked and coloured with back_ref and front_ref.
                        if (row["eg_journal"].ToString() == "AC" || row["eg_journal"].ToString() == "FG")
                        {
                            // calcul du numéro de facture
                            if (row["eg_journal"].ToString() == "AC")
                            {
                                _ref = Class_var.Calculer_num_fac_achat(this.deb_ultraDateTimeEditor1.DateTime, null);
                            }
                            if (row["eg_journal"].ToString() == "FG")
                            {
                                _ref = Class_var.Calculer_num_fac_fg(deb_ultraDateTimeEditor1.DateTime, null);
                            }
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Activation = Activation.NoEdit;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Value = _ref;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Appearance.BackColor = back_ref;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Appearance.ForeColor = front_ref;
                        }
                        else
                        {
                            // For other journals, an eg_ref_code of V locks the reference, and
                            // eg_ref_lig is kept in the cell Tag.
                            if (row["eg_ref_code"].ToString() == "V")
                            {
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Activation = Activation.NoEdit;
                            }
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Tag = row["eg_ref_lig"].ToString();
                            // A line number with no value copies the reference of an earlier grid
                            // row, 1-based: eg_ref_lig 2 reads Rows[1]. That line must already be
                            // in the grid, or the lookup throws and the load stops in the catch.
                            if (row["eg_ref_lig"].ToString().Trim().Length > 0 && row["eg_ref_val"].ToString().Trim().Length == 0)
                            {
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Value = ultraGrid1.Rows[Convert.ToInt32(row["eg_ref_lig"]) - 1].Cells["ec_ref"].Value;
                            }
                            else
                            {
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Value = row["eg_ref_val"].ToString();
                            }
                        }
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_date_ecr"].Value = deb_ultraDateTimeEditor1.DateTime.Date;
                        // A fixed account (V) puts a client value, when present, into both
                        // ec_poste and ec_cli, and otherwise puts eg_cpt_val. A non-fixed account
                        // keeps its code in the ec_poste Tag.
                        if (row["eg_cpt_code"].ToString() == "V")
                        {
                            if (row["eg_cli_val"].ToString().Trim() != "")
                            {
                                //client
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value = row["eg_cli_val"];
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Activation = Activation.NoEdit;
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_cli"].Value = row["eg_cli_val"];
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Activation = Activation.NoEdit;
                            }
                            else
                            {
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value = row["eg_cpt_val"];
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Activation = Activation.NoEdit;
                            }
                        }
                        else
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Tag = row["eg_cpt_code"].ToString();
                        }
                        // The label follows the same pattern as the reference: V locks it,
                        // eg_lib_lig goes to the Tag, and a line number with an empty value copies
                        // that earlier row's label.
                        if (row["eg_lib_code"].ToString() == "V")
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_libelle"].Activation = Activation.NoEdit;
                        }
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_libelle"].Tag = row["eg_lib_lig"].ToString();
                        if (row["eg_lib_lig"].ToString().Trim().Length > 0 && row["eg_lib_val"].ToString().Trim().Length == 0)
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_libelle"].Value = ultraGrid1.Rows[Convert.ToInt32(row["eg_lib_lig"]) - 1].Cells["ec_libelle"].Value;
                        }
                        else
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_libelle"].Value = row["eg_lib_val"].ToString();
                        }
                        // The tooltip shows the source line number, so the user can see where a
                        // copied label comes from.
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_libelle"].ToolTipText = row["eg_lib_lig"].ToString();
                        // D (in any case) makes the debit side editable and locks credit; any
                        // other value does the reverse. The amount goes into the cell and its rule
                        // goes into the cell Tag and tooltip.
                        if (row["eg_deb_cred"].ToString().ToUpper() == "D")
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["credit"].Activation = Activation.NoEdit;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["debit"].Activation = Activation.AllowEdit;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["debit"].Value = row["eg_mt_val"];
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["debit"].Tag = row["eg_mt_regle"];
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["debit"].ToolTipText = row["eg_mt_regle"].ToString();
                        }
                        else
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["debit"].Activation = Activation.NoEdit;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["credit"].Activation = Activation.AllowEdit;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["credit"].Value = row["eg_mt_val"];
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["credit"].Tag = row["eg_mt_regle"];
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["credit"].ToolTipText = row["eg_mt_regle"].ToString();
                        }
                        // A fixed amount (V) locks both sides and overrides the editable side set
                        // just above.
                        if (row["eg_mt_cod"].ToString() == "V")
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["credit"].Activation = Activation.NoEdit;
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["debit"].Activation = Activation.NoEdit;
                        }

                    }
                    // The rule pass runs only after every guide row is in the grid, and only on
                    // debit or credit cells whose value is not DBNull.
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Cells["debit"].Value != DBNull.Value)
                        {
                            Interprete_regle(row.Cells["debit"]);
                        }
                        if (row.Cells["credit"].Value != DBNull.Value)
                        {
                            Interprete_regle(row.Cells["credit"]);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        #endregion CONFIG
    }
}
