/*
 * Lets the user browse, check and edit the entries of one account shown in ultraGrid1. Keyboard
 * shortcuts, toolbar buttons and menu items are routed either to the helpers defined here or to
 * other members of the form, such as Suivant, Precedant, Regul, Lettrage and Enregistrer. The
 * helpers share form fields: equi, dern_let and coul_let for the lettering balance check, surb for
 * the highlight toggle, exo_id for the closed-year test, _option to choose between the general and
 * the client view, poste for the current account, and rech for search mode. Changing the account
 * of entries writes every selected row in one transaction. It then refills the dataset table that
 * matches _option and redraws the grid with Charge_grille. Each failure the helpers catch goes to
 * ClassErreur.Erreur, tagged with the current company name and Program.maj.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using Infragistics.Win;
using BraleZo.BD;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.RecupErreur;


namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : Form
    {
        /// <summary>
        /// Works in two passes over the grid. The first pass sums debit minus credit for each
        /// non-empty lettering code. The second pass paints every row whose code does not net to
        /// zero. For example, code A with a debit of 100 and a credit of 60 nets to 40, so both
        /// rows get coul_let and equi becomes false. Adding a third A row with a credit of 40
        /// brings the total to 0, and the rows are painted back to the form BackColor.
        /// </summary>
        void Verfie_equilibre_lettrage()
        {
            try
            {
                // Reset first, so equi ends false only if this scan finds at least one unbalanced
                // group.
                equi = true;
                Hashtable tab = new Hashtable();
                foreach (UltraGridRow r in this.ultraGrid1.Rows)
                {
                    // The text is trimmed, so a code made only of spaces counts as no lettering
                    // and the row is skipped.
                    string let = r.Cells["let"].Text.Trim();
                    if (let != "")
                    {
                        decimal diff = 0;
                        // An empty or DBNull amount counts as zero, so a row with neither debit
                        // nor credit still creates its key with a total of 0.
                        if (r.Cells["debit"].Value != null && r.Cells["debit"].Value != DBNull.Value)
                        {
                            diff += Convert.ToDecimal(r.Cells["debit"].Value);
                        }
                        if (r.Cells["credit"].Value != null && r.Cells["credit"].Value != DBNull.Value)
                        {
                            diff -= Convert.ToDecimal(r.Cells["credit"].Value);
                        }
                        // The first row of a code creates the entry, and later rows of the same
                        // code add their difference to the running total.
                        if (!tab.ContainsKey(let))
                        {
                            tab.Add(let, diff);
                        }
                        else
                        {
                            tab[let] = Convert.ToDecimal(tab[let]) + diff;
                        }
                    }
                }
                // A second pass is needed because a group's total is only final once every row has
                // been read.
                foreach (UltraGridRow rr in this.ultraGrid1.Rows)
                {
                    string let = rr.Cells["let"].Text.Trim();
                    if (let != "")
                    {
                        // The key exists because the first pass added every non-empty trimmed code
                        // of the same Rows collection.
                        if (Convert.ToDecimal(tab[let]) != 0)
                        {
                            equi = false;
                            rr.Appearance.BackColor = coul_let;
                            // Overwritten for each unbalanced row, so it ends as the code of the
                            // last such row in grid order. It is not cleared when every group
                            // balances.
                            dern_let = let; 
                        }
                        else
                        {
                            // Rows of balanced groups and rows without a code are repainted, which
                            // clears colours left by an earlier check or by the highlight toggle.
                            rr.Appearance.BackColor = this.BackColor;
                        }
                    }
                    else
                    {
                        rr.Appearance.BackColor = this.BackColor;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
        /// <summary>
        /// Moves the selected entries to another account, or to another client when _option is "C".
        /// The user must pass a chain of guards before the account picker opens: a selection must
        /// exist, the year must be open, and the selected rows are scanned for their earliest date
        /// and for blocking flags. The first failing guard shows its message and ends the operation
        /// without any database change.
        /// </summary>
        void ChangerDeCompte()
        {
            try
            {
                if (this.ultraGrid1.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner des lignes à modifier !");
                }
                else
                {
                    // A positive exo_id marks a closed year, as the message says, and no
                    // modification is allowed there.
                    if (exo_id > 0)
                    {
                        MessageBox.Show("Modifications impossibles pour un exercice cloturé !!");
                    }
                    else
                    {
                        bool jo_c = false;
                        bool lett = false;
                        bool valid = false;
                        bool lt = false;

                        // Starts at today and only moves down, so plus_ANC holds the earlier of
                        // today and the oldest selected entry date.
                        DateTime plus_ANC = DateTime.Today;
                        foreach (UltraGridRow r in this.ultraGrid1.Selected.Rows)
                        {
                            // The Selected flag is checked again on each row of the selection
                            // before it counts.
                            if (r.Selected)
                            {
                                if (Convert.ToDateTime(r.Cells["ec_date_ecr"].Value) < plus_ANC)
                                    plus_ANC = Convert.ToDateTime(r.Cells["ec_date_ecr"].Value);
                                // A row counts as lettered if either the stored ec_lettrage or the
                                // displayed let column is filled.
                                if (r.Cells["ec_lettrage"].Text.Trim().Length > 0 || r.Cells["let"].Text.Trim().Length > 0)
                                {
                                    lett = true;
                                }
                                if (r.Cells["ec_lt"].Text.Trim().Length > 0)
                                {
                                    lt = true;
                                }
                                // The validation and central-client-account checks run only
                                // outside the client view (_option "C").
                                if (_option != "C" && r.Cells["ec_date_valid"].Text.Trim().Length > 0)
                                {
                                    valid = true;
                                }
                                if (_option != "C" && Convert.ToInt32(r.Cells["ec_poste"].Value) == Class_parametres.poste_client_centralisateur)
                                {
                                    jo_c = true;
                                }
                            }
                        }
                        // Only the first matching condition is reported. For example, a row that
                        // is both lettered and validated shows only the lettering message.
                        if (jo_c)
                        {
                            MessageBox.Show("Modifications écritures centralisateur client impossible !!");
                        }
                        else if (lett)
                        {
                            MessageBox.Show("Modifications impossibles pour des lignes lettrées. Veuillez d'abord les délettrer !!");
                        }
                        else if (valid)
                        {
                            MessageBox.Show("Modifications impossibles pour des lignes validées. Opération annulée");
                        }
                        else if (plus_ANC < Class_societe._date_creation )
                        {
                            MessageBox.Show("Modifications impossibles pour des lignes dont la date est inférieure à la date de création !!");
                        }
                        else if (plus_ANC <= Class_societe._verrou || plus_ANC <= Class_societe._date_situation)
                        {
                            MessageBox.Show("Modifications impossibles pour des lignes dont la date est inférieure à la date de verrou !!");
                        }
                        else if (plus_ANC < Class_societe._date_situation)
                        {
                            MessageBox.Show("Modifications impossibles pour des lignes dont la date est inférieure à la date de situation !!");
                        }
                        else
                        {
                            // Users above level 1 are refused outright for dates up to the start
                            // of the current year and for balance-justification lines.
                            if (Class_user._niveau > 1)
                            {
                                if (plus_ANC <= Class_societe._date_deb_exo_courant)
                                {
                                    System.Windows.Forms.MessageBox.Show("Modifications impossible pour des lignes dont la date est inférieure à la date de début d'exercice !!");
                                    return;
                                }
                                else if (lt)
                                {
                                    System.Windows.Forms.MessageBox.Show("Modifications impossibles pour des lignes de justification de solde !!");
                                    return;
                                }
                            }
                            else
                            {
                                // Users at level 1 or below may override each of these two blocks.
                                // Each one asks its own Yes/No question, and answering anything
                                // but Yes to either ends the operation.
                                if (plus_ANC <= Class_societe._date_deb_exo_courant)
                                {
                                    if (System.Windows.Forms.MessageBox.Show("Modifications impossible pour des lignes dont la date est inférieure à la date de début d'exercice !!\n" + "Voulez vous quand même forcer la modification ?? ", "Probleme", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                        return;
                                }
                                if (lt)
                                {
                                    if (System.Windows.Forms.MessageBox.Show("Modifications impossibles pour des lignes de justification de solde !!\n" + "Voulez vous quand même forcer la modification ?? ", "Probleme", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                                        return;
                                }
                            }
                            // In the client view, the new value comes from the clients dialog and
                            // goes into ecriture_client.ec_client. Otherwise, the
                            // chart-of-accounts dialog supplies the value for
                            // ecriture_comptable.ec_poste.
                            if (_option == "C")
                            {
                                if (clients.ShowDialog() == DialogResult.OK)
                                {
                                    // The picked client id and name are read from the dialog after
                                    // it returns OK, and the name is shown in the confirmation.
                                    int n = clients._cc_id;
                                    string intit = clients._cc_nom;
                                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le compte des écritures sélectionnées pour le compte : " + intit + " : " + n + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // A new ClassBD is built for each operation from the
                                        // connection settings held in Class_var.
                                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                        try
                                        {
                                            bd.Cmd.Connection.Open();
                                            // All updates share one transaction, so if a
                                            // DbException interrupts the loop, the rows already
                                            // written are rolled back together.
                                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                            bd.Cmd.Transaction = bd.Trans;
                                            // Called inside the transaction with the current user
                                            // id, before any update runs.
                                            ClassBD.ChargerUtilCour(bd, Class_user._id);
                                            bd.Cmd.CommandText = " update ecriture_client set ec_client=@poste where ec_id=@id";
                                            // @poste is set once for the whole batch, and @id is
                                            // supplied for each selected row just before it runs.
                                            bd.AjouterParam("@poste", n);
                                            foreach (UltraGridRow r in this.ultraGrid1.Selected.Rows)
                                            {
                                                if (r.Selected)
                                                {
                                                    bd.AjouterParam("@id", Convert.ToInt32(r.Cells["ec_id"].Value));
                                                    bd.Cmd.ExecuteNonQuery();
                                                }
                                            }
                                            // The commit happens only after every selected row has
                                            // been updated.
                                            bd.Trans.Commit();
                                            bd.Cmd.Connection.Close();
                                            System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");
                                            // Refills the dataset table that matches the current
                                            // view, then redraws the grid so it shows the entries
                                            // as they now stand in the database.
                                            if (_option != "C")
                                                visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                                            else
                                                visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                                            Charge_grille();
                                        }
                                        catch (System.Data.Common.DbException e1)
                                        {
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                        }
                                        catch (Exception e2)
                                        {
                                            BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                        }
                                        finally
                                        {
                                            bd.Cmd.Connection.Close();
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // In the general view, the target comes from the chart-of-accounts
                                // form, opened as a modal dialog.
                                Form_plan_comptable comptes = new Form_plan_comptable(true);
                                if (comptes.ShowDialog() == DialogResult.OK)
                                {
                                    int n = comptes.pc_poste;
                                    // The central client account is refused as a target, because,
                                    // as the message says, client entries must be entered with a
                                    // client chosen.
                                    if (n == Class_parametres.poste_client_centralisateur)
                                    {
                                        MessageBox.Show("Vous ne pouvez pas modifier une écriture pour le centralisateur client...Il vous faut faire une saisie pour cela et sélectionner un client ");
                                    }
                                    else
                                    {
                                        string intit = comptes.pc_intit;
                                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir modifier le compte des écritures sélectionnées pour le compte : " + intit + " : " + n + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                            try
                                            {
                                                bd.Cmd.Connection.Open();
                                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                                bd.Cmd.Transaction = bd.Trans;
                                                ClassBD.ChargerUtilCour(bd, Class_user._id);
                                                // Same transaction pattern as the client branch, but
                                                // this one updates the account number of the
                                                // general-ledger entries.
                                                bd.Cmd.CommandText = " update ecriture_comptable set ec_poste=@poste where ec_id=@id";
                                                bd.AjouterParam("@poste", n);
                                                foreach (UltraGridRow r in this.ultraGrid1.Selected.Rows)
                                                {
                                                    if (r.Selected)
                                                    {
                                                        bd.AjouterParam("@id", Convert.ToInt32(r.Cells["ec_id"].Value));
                                                        bd.Cmd.ExecuteNonQuery();
                                                    }
                                                }
                                                bd.Trans.Commit();
                                                bd.Cmd.Connection.Close();
                                                System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");
                                                if (_option != "C")
                                                    visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                                                else
                                                    visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                                                Charge_grille();
                                            }
                                            catch (System.Data.Common.DbException e1)
                                            {
                                                bd.Trans.Rollback();
                                                bd.Cmd.Connection.Close();
                                                BraleZo.RecupErreur.ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                            }
                                            catch (Exception e2)
                                            {
                                                BraleZo.RecupErreur.ClassErreur.Erreur(e2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                            }
                                            finally
                                            {
                                                bd.Cmd.Connection.Close();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Toggles between two displays. On the first call, every row whose lettering code equals
        /// the active row's code turns yellow and all other rows take the form colour. The next
        /// call clears surb and reruns Verfie_equilibre_lettrage, which repaints the unbalance
        /// colours. If the active row has no code, nn is empty, so every row without lettering
        /// turns yellow.
        /// </summary>
        void Surblettrage()
        {
            try
            {
                if (surb == false)
                {
                    // surb is set even when there is no active row, so the next call goes straight
                    // back to the balance view.
                    surb = true;
                   
                    if (this.ultraGrid1.ActiveRow != null)
                    {
                        string nn = this.ultraGrid1.ActiveRow.Cells["let"].Text.Trim();
                        foreach (UltraGridRow r in this.ultraGrid1.Rows)
                        {
                            if (r.Cells["let"].Text.Trim() == nn)
                                r.Appearance.BackColor = Color.Yellow;
                            else
                                r.Appearance.BackColor = this.BackColor;
                        }
                    }
                }
                else
                {
                    surb = false;
                    Verfie_equilibre_lettrage();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Proposes a file name built from the form caption, with "/" replaced by "_" so the
        /// caption stays a valid file name. For example, a caption "X/Y" gives "X_Y.xlsx".
        /// </summary>
        void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formulas are not exported, so the file holds only the values shown in the
                    // grid.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Shows the small context menu with the lettering date, but only when the active row has
        /// both a lettering code and a lettering date.
        /// </summary>
        void MontrerPointage()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Cells["ec_lettrage"].Text.Trim().Length > 0 && ultraGrid1.ActiveRow.Cells["ec_date_let"].Text.Trim().Length > 0)
                {
                    // The menu item text becomes "Pointé le" followed by the short date form of
                    // ec_date_let.
                    pointéToolStripMenuItem.Text = "Pointé le " + Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ec_date_let"].Text).ToShortDateString();
                    pointéToolStripMenuItem.Visible = true;
                    // Uses the on-screen rectangle of the active row's debit cell. Subtracting the
                    // row height from its top opens the menu one row higher than that cell.
                    Point p = this.ultraGrid1.ActiveRow.Cells["debit"].GetUIElement().Rect.Location;
                    contextMenuStrip2.Show(this.ultraGrid1, p.X, p.Y - ultraGrid1.ActiveRow.Height);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Closes the lettering-date menu if it is open. The grid KeyDown handler calls this first
        /// on every key, so the menu disappears as soon as the user types.
        /// </summary>
        void CacherPointage()
        {
            try
            {
                if (contextMenuStrip2.Visible)
                    contextMenuStrip2.Close();
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        /// <summary>
        /// Opens the original invoice file of the active row, but only for the FG and AC journals.
        /// The row's ec_ref, converted to an integer, identifies the file for
        /// Class_var.VisualiserFichier.
        /// </summary>
        void VoirFacOrigine()
        {
            try
            {
                if (ultraGrid1.ActiveRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez sélectionner une ligne !");
                }
                else
                {
                    // The journal is compared by its displayed text, exactly "FG" or "AC", with no
                    // trimming.
                    if (ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "FG" || ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "AC")
                    {
                        Class_var.VisualiserFichier(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ec_ref"].Value));
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Visualisation facture d'origine non prévue pour journal autre que AC et FG");
                    }
                }
            }
            catch(Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Links a file to the active row through Class_var.CopierFichier. It passes the account
        /// label, the ec_ref number and the entry date. It is limited to the same two journals as
        /// viewing, and other journals get the viewing message.
        /// </summary>
        void AssocierFacOrigine()
        {
            try
            {
                if (ultraGrid1.ActiveRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez sélectionner une ligne !");
                }
                else
                {
                    if (ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "FG" || ultraGrid1.ActiveRow.Cells["ec_journal"].Text == "AC")
                    {
                        Class_var.CopierFichier(ultraGrid1.ActiveRow.Cells["pc_intitule"].Text, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ec_ref"].Value), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["ec_date_ecr"].Value));
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Visualisation facture d'origine non prévue pour journal autre que AC et FG");
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Calls Raz when the form loads.
        /// </summary>
        private void Form_visu_compte_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Routes shortcuts on the form. Conditions are tested in order, so Ctrl+F9 is caught by
        /// the association branch before the plain F9 branch can run. Ctrl+S, Ctrl+T and Ctrl+C
        /// leave the key press unsuppressed, while the other handled keys suppress it.
        /// </summary>
        private void Form_visu_compte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Visu_autre();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                // Left and Right move to the previous or next account only when neither date
                // editor has focus. Inside the editors, the arrows keep their normal role.
                if ((this.ActiveControl != deb_ultraDateTimeEditor1 && this.ActiveControl != fin_ultraDateTimeEditor1))
                {
                    e.SuppressKeyPress = true;
                    Suivant(poste);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                if ((this.ActiveControl != deb_ultraDateTimeEditor1 && this.ActiveControl != fin_ultraDateTimeEditor1))
                {
                    e.SuppressKeyPress = true;
                    Precedant(poste);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                // The function keys F2 to F6 and F8 are tested without checking modifiers, so
                // Ctrl+F2 also opens the adjustment.
                e.SuppressKeyPress = true;
                Regul();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                e.SuppressKeyPress = true;
                Recherche();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                e.SuppressKeyPress = true;
                Cheque();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                e.SuppressKeyPress = true;
                Effet();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F6)
            {
                e.SuppressKeyPress = true;
                Visu_fac();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F7 && poste.ToString().StartsWith("511"))
            {
                // The bank action answers F7 only when the current account number, as text, starts
                // with "511".
                e.SuppressKeyPress = true;
                Banque();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                e.SuppressKeyPress = true;
                Visu_autre();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.S && e.Control)
            {
                Enregistrer();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.T && e.Control)
            {
                ToutLettrer();
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                // Ctrl+F9 associates a file with the entry. A plain F9 only views it.
                AssocierFacOrigine();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                e.SuppressKeyPress = true;
                VoirFacOrigine();
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.C)
            {
                // Ctrl+C changes the account of the selected entries. It goes through every guard
                // in ChangerDeCompte.
                ChangerDeCompte();
            }
            else if(e.Control && e.KeyCode == System.Windows.Forms.Keys.L)
            {
                // Ctrl+L letters the current selection.
                e.SuppressKeyPress = true;
                LettrerSelection();
            }
        }

        private void Form_visu_compte_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void Form_visu_compte_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the layout through ModifierTaille each time the form becomes visible. It does
        /// nothing when the form is hidden.
        /// </summary>
        private void Form_visu_compte_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    ModifierTaille();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prec_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar arrows call the same navigation as the Left and Right keys.
            Precedant(poste);
        }

        private void Suiv_toolStripButton1_Click(object sender, EventArgs e)
        {
            Suivant(poste);
        }

        /// <summary>
        /// Refreshes only when Enregistrer returns true. The matching dataset table is then
        /// refilled and the grid reloaded. If saving fails, the current grid is left as is.
        /// </summary>
        private void Actu_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Enregistrer())
                {
                    if (_option != "C")
                        visu_compteTableAdapter.Fillcour(gestion_comm.visu_compte);
                    else
                        visu_compte_cliTableAdapter1.Fillcour(gestion_comm.visu_compte_cli);
                    Charge_grille();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the option list as soon as the combo gets focus.
        /// </summary>
        private void Option_toolStripComboBox1_Enter(object sender, EventArgs e)
        {
            try
            {
                option_toolStripComboBox1.DroppedDown = true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Return validates the option the same way that leaving the combo does.
        /// </summary>
        private void Option_toolStripComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Option_toolStripComboBox1_Leave(sender, e);
        }

        private void Option_toolStripComboBox1_DropDownClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refuses to leave without a chosen option. It shows a message and puts focus back on the
        /// combo; otherwise it applies the choice through Change_option.
        /// </summary>
        private void Option_toolStripComboBox1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (option_toolStripComboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner une option");
                    option_toolStripComboBox1.Focus();
                }
                else
                    Change_option();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints through the form's Imprimer routine.
        /// </summary>
        private void ImprimerctrlPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Regul_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Regul();
        }

        private void Cheque_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cheque();
        }

        private void Effet_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Effet();
        }

        /// <summary>
        /// Creates the SEPA transfer file through Sepa.
        /// </summary>
        private void GénérerFichierVirementSEPAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sepa();
        }

        private void Rech_ecr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Recherche();
        }

        /// <summary>
        /// Return in the start-date editor moves focus to the end date. Return in the end-date
        /// editor reloads the grid for the new range.
        /// </summary>
        private void Deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                fin_ultraDateTimeEditor1.Focus();
        }

        private void Fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Charge_grille();
        }

        /// <summary>
        /// Selects the whole date on entry, so typing replaces it instead of inserting into it.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                deb_ultraDateTimeEditor1.SelectAll();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fin_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                fin_ultraDateTimeEditor1.SelectAll();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Any key first hides the lettering-date menu. In search mode (rech not empty), Return
        /// reactivates the active row by its index. Otherwise Return letters the row and then sends
        /// a Down key, so the cursor moves to the next row.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            CacherPointage();
            if (e.KeyCode == Keys.Return)
            {
                if (rech != "")
                {
                    ReactiverLigne(ultraGrid1.ActiveRow.Index);
                }
                else
                {
                    Lettrage();
                    SendKeys.Send("{Down}");
                }
            }
            else if (e.KeyCode == Keys.P)
            {
                // The P key shows the lettering date of the active row, if it has one.
                MontrerPointage();
            }
        }

        /// <summary>
        /// A double click on any cell letters the row, as Return does outside search mode.
        /// </summary>
        private void UltraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            Lettrage();
        }

        private void UltraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void UltraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels the menu unless the active row is also selected. The invoice item appears only
        /// for AC entries. The change-account item needs an open year (exo_id 0) and either a user
        /// level below 4 or the ua_compta_saisie_saisie_modif right.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected)
                {
                    if ((ultraGrid1.ActiveRow.Cells["ec_journal"].Value).ToString() == "AC")
                    {
                        fac_toolStripMenuItem1.Visible = true;
                    }
                    else
                    {
                        fac_toolStripMenuItem1.Visible = false;
                    }
                    if (exo_id == 0 && (Class_user._niveau < 4 || (bool)Class_user.tab_droits["ua_compta_saisie_saisie_modif"]))
                    {
                        modifierLeComptectrlCToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        modifierLeComptectrlCToolStripMenuItem.Visible = false;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Shows the journal of the entry through Visu_jo.
        /// </summary>
        private void Jo_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Visu_jo();
        }

        private void Fac_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Visu_fac();
        }

        /// <summary>
        /// Saves the four grid background colours and forces them to white for printing. It prints
        /// the grid, then puts the saved colours back on screen.
        /// </summary>
        private void ImprimerTableauToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Color bck = ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor;
            Color bck2 = ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2;
            Color bck4 = ultraGrid1.DisplayLayout.Appearance.BackColor;
            Color bck3 = ultraGrid1.DisplayLayout.Appearance.BackColor2;
            this.ultraGrid1.DisplayLayout.Appearance.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance.BackColor2 = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = System.Drawing.Color.White;
            ultraGridPrintDocument1.Print();
            this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = bck;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = bck2;
            ultraGrid1.DisplayLayout.Appearance.BackColor = bck4;
            ultraGrid1.DisplayLayout.Appearance.BackColor2 = bck3;
        }

        /// <summary>
        /// The save button calls Enregistrer without refreshing the grid, unlike the refresh
        /// button.
        /// </summary>
        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }      

        /// <summary>
        /// Sends the entries to the bank through Banque. F7 does the same, but only for accounts
        /// starting with "511".
        /// </summary>
        private void EnvoyerVersBanqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Banque();
        }

        /// <summary>
        /// The menu item toggles the same same-code highlight as Surblettrage.
        /// </summary>
        private void MettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Surblettrage();
        }

        private void VoirUnAutreCompteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Visu_autre();
        }

        private void Pointage_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts the Excel export, which asks for a file name first.
        /// </summary>
        private void ExporterVersExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// In the amount box, Return filters by amount, PageDown filters by reference and PageUp
        /// filters by label. Down arrow gives focus back to the grid through ActiverGrille.
        /// </summary>
        private void Montant_toolStripTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Filtrer_montant();
            else if (e.KeyCode == System.Windows.Forms.Keys.Next)
                Filtrer_Ref();
            else if (e.KeyCode == System.Windows.Forms.Keys.Prior)
                Filtrer_Lib();
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                ActiverGrille();
            }
        }
    }
}
