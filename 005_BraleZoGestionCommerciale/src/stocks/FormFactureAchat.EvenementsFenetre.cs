/*
 * Event handlers for a document-entry window. Loading sets three display options and clears the
 * form unless an existing document is being modified. A supplier change on a saved document is
 * written in one database transaction across bon_livraison, or across facture_achat, echeancier
 * and ecriture_comptable. Grid handlers steer the active cell, number new rows, autosave every
 * fifth row and recompute line amounts when free units are spread over the paid total. The
 * handlers share the form's _visu, _modif, init, bon, doc_id and art fields, and each reports
 * exceptions through RecupErreur with the company name and version.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using Infragistics.Win;




namespace BraleZo.GestionCommerciale.stocks
{
#pragma warning disable IDE1006 // Styles d'affectation de noms
    public partial class FormFactureAchat : Form
#pragma warning restore IDE1006 // Styles d'affectation de noms
    {

#pragma warning disable IDE1006 // Styles d'affectation de noms
        /// <summary>
        /// Copies the company's purchase display settings into the three check editors. Raz then
        /// runs only for a new entry (_modif false), so a form opened on an existing document keeps
        /// its loaded data.
        /// </summary>
        private void Form_facture_achat_Load(object sender, System.EventArgs e)
#pragma warning restore IDE1006 // Styles d'affectation de noms
        {
            try
            {
                // This one is the negation of achat_affiche_marge_coeff, unlike the two following
                // settings, which are copied unchanged.
                this.margecoeffultraCheckEditor1.Checked = !societe_parametres.FormParamsDivers.achat_affiche_marge_coeff;
                this.puvultraCheckEditor1.Checked = societe_parametres.FormParamsDivers.achat_affiche_prix_vente;
                this.calc_stock_ultraCheckEditor1.Checked = societe_parametres.FormParamsDivers.achat_calcul_stock;

                if (!_modif)
                {
                    Raz();
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Reassigns the supplier of the current document after checking dates and getting a choice
        /// from the supplier list dialog; every statement runs in one transaction on a fresh
        /// connection, and the form is hidden after a commit.
        /// </summary>
        private void ChangerFournisseur()
        {
            try
            {
                // Dates are compared without their time part. An invoice dated on the lock date or
                // the situation date is refused, while one dated exactly on the start of the
                // current fiscal year passes that third test.
                if (ComptaPaye.Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date ||
                            ComptaPaye.Class_societe._date_situation >= date_ultraDateTimeEditor1.DateTime.Date||
                             ComptaPaye.Class_societe._date_deb_exo_courant > date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date de la facture est inférieure à la date de verrouillage .\nVous ne pouvez plus changer le fournisseur !", "OPERATION ANNULEE");
                    return;
                }

                if (ComptaPaye.Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date de la facture est inférieure à la date de verrouillage .\nVous ne pouvez plus changer le fournisseur !", "OPERATION ANNULEE");
                    return;
                }
                using (ComptaPaye.COMPTA.Form_liste_fourn frm = new ComptaPaye.COMPTA.Form_liste_fourn())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // poste comes from the supplier still selected in fourn_comboBox, read
                        // before the change, and nvo_poste from the supplier chosen in the dialog;
                        // both take the first row returned by TableFourn.
                        int poste = Convert.ToInt32(Class_params.TableFourn(Convert.ToInt32(fourn_comboBox.SelectedValue)).Rows[0]["fourn_poste"]);
                        int fourn=frm._cc_id;
                        int nvo_poste = Convert.ToInt32(Class_params.TableFourn(frm._cc_id).Rows[0]["fourn_poste"]);
                        string nom = frm._cc_nom.Trim();
                        // ChargerUtilCour runs after the connection opens and before the
                        // transaction starts, so it is not part of what a rollback undoes.
                        BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            bd.Cmd.Connection.Open();
                            BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            // For a delivery note (bon true), only the bl_fournisseur column
                            // changes. Otherwise the invoice, its due dates and its accounting
                            // lines are all updated.
                            if (bon)
                            {
                                string q = "update bon_livraison set " +
                                           "bl_fournisseur=@fourn where bl_id=@fac_id ";
                                // Parameters stay on bd.Cmd when CommandText changes, so @fourn
                                // and @fac_id are reused by the echeancier update, and @ref, @lib,
                                // @date and @ec_ag by both ecriture_comptable updates.
                                bd.AjouterParam("@fourn", fourn);
                                bd.AjouterParam("@fac_id", doc_id);
                                bd.Cmd.CommandText = q;
                                bd.Cmd.ExecuteNonQuery();

                            }
                            else
                            {
                                string q = "update facture_achat set " +
                                          "fa_fournisseur=@fourn " +
                                          " where fa_id=@fac_id";
                                bd.AjouterParam("@fourn", fourn);
                                bd.AjouterParam("@fac_id", doc_id);
                                bd.Cmd.CommandText = q;
                                bd.Cmd.ExecuteNonQuery();

                                // @ref is fa_enregistrement from the in-memory facture_achat row
                                // with this doc_id; that row must exist there. The value links
                                // ech_num_fac in echeancier and ec_ref in ecriture_comptable to
                                // this invoice.
                                bd.AjouterParam("@ref", gestion_comm1.facture_achat.Select("fa_id=" + doc_id)[0]["fa_enregistrement"].ToString());

                                q = "update echeancier set " +
                                      "ech_fourn=@fourn " +
                                      ",ech_lib_fourn=@fourn_lib where ech_num_fac=@ref";

                                bd.Cmd.CommandText = q;
                                // The name is cut to 30 characters before it becomes
                                // ech_lib_fourn. For example, a 42-character name keeps only its
                                // first 30.
                                if (nom.Length > 30)
                                {
                                    nom = nom.Substring(0, 30);
                                }
                                bd.AjouterParam("@fourn_lib", nom);
                                bd.Cmd.ExecuteNonQuery();

                                // Targets only the supplier-side lines of the entry: journal AC,
                                // same date, ec_exo_cpt null, same reference, and account from
                                // 40100000 up to but excluding 40200000. They get the new
                                // supplier's account, a new ec_ag and a new label.
                                q = "update ecriture_comptable set " +
                                        "ec_poste=@poste" +
                                        ",ec_ag=@ec_ag" +
                                        ",ec_libelle=@lib " +
                                        " where ec_journal='AC' and ec_date_ecr=@date " +
                                        " and ec_exo_cpt is null and " +
                                        " ec_ref=@ref " +
                                        " and ec_poste>=40100000 and ec_poste<40200000";

                                // For example, name "DUPONT SA" and reference "F123" give "DUPONT
                                // SA FA F123". Longer results are cut to 30 characters.
                                string lib = nom + " FA " + ref_ultraTextEditor.Text.Trim();
                                if (lib.Length > 30)
                                {
                                    lib = lib.Substring(0, 30);
                                }

                                bd.AjouterParam("@lib", lib);
                                bd.Cmd.CommandText = q;
                                // The parameter is reused if already on the command, else added.
                                // Calculer_num_ecriture receives bd, so it runs on the same open
                                // connection and transaction.
                                if (bd.Cmd.Parameters.Contains("@ec_ag"))
                                {

                                    bd.Cmd.Parameters["@ec_ag"].Value = ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                                }
                                else
                                {
                                    bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                                }

                                bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                                bd.AjouterParam("@poste", nvo_poste);
                                bd.AjouterParam("@ancien_poste", poste);

                                // If no supplier line matched, the whole change is rolled back and
                                // abandoned, unless import is set; then zero rows are tolerated
                                // and the second update still runs.
                                if (bd.Cmd.ExecuteNonQuery() <= 0 && !import)
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    MessageBox.Show("Problème dans la mise à jour de l'ecriture comptable pour le compte fournisseur\nEnregistrement annulé ");
                                    return;
                                }

                                // Lines of the same entry with an account above 40200000 keep
                                // their account but get the same ec_ag and label as the supplier
                                // line. A line on exactly 40200000 falls in neither range.
                                q = "update ecriture_comptable set " +
                                      "ec_ag=@ec_ag" +
                                       ",ec_libelle=@lib " +
                                       " where ec_journal='AC' and ec_date_ecr=@date " +
                                       " and ec_exo_cpt is null and " +
                                       " ec_ref=@ref " +
                                       " and ec_poste>40200000";

                                bd.Cmd.CommandText = q;
                                bd.Cmd.ExecuteNonQuery();


                            }

                            // The commit covers every statement above. After it, the form is
                            // hidden rather than closed.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Changement effectué avec succès!");
                            this.Hide();

                        }
                        catch (DbException ex)
                        {
                            // Trans is null when the failure happens before BeginTransaction, for
                            // example while opening the connection. A rollback is attempted only
                            // when a transaction exists.
                            if (bd.Trans != null)
                                bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            RecupErreur.ClassErreur.Erreur("Opération annulée !\n" + ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                            return;
                        }
                        catch (Exception ex)
                        {
                            // Non-database exceptions are reported without an explicit rollback
                            // here; the finally block still closes the connection.
                            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                            return;
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }

                    }
                    else
                    {
                        // Shown when the supplier list dialog is closed with anything other than
                        // OK; nothing is written.
                        MessageBox.Show("Changement fournisseur annulé !");
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur("Opération  annulée !\n" + ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Prints the grid with a header built from the group box title, the supplier, the date and
        /// the three total labels; nothing happens on an empty grid.
        /// </summary>
        private void ImprimerGrille()
        {
            try
            {
                if (vente_ultraGrid.Rows.Count == 0)
                {
                    return;
                }

                // The grid's gradient colour is swapped for white while printing and restored
                // afterwards, whether or not the user confirms the print dialog.
                Color coul_temp = vente_ultraGrid.DisplayLayout.Appearance.BackColor2;
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = Color.White;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = doc_ultraGroupBox1.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextCenter += "\n" + fourn_comboBox.Text +
                                                    " le " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                                                    "\nTOTAL HT : " + tot_ht_calc_ultraLabel.Text +
                                                    " TVA : " + tot_tva_calc_ultraLabel.Text +
                                                    " TTC : " + tot_ttc_calc_ultraLabel.Text; printDialog1.Document = ultraGridPrintDocument1;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
                vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_temp;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// When the form becomes visible in edit mode (_visu false), the menu of non-validated
        /// entries opens automatically along with whichever of its two submenus are visible.
        /// </summary>
        private void Form_facture_achat_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == true)
            {
                if (_visu == false)
                {
                    if (entrees_non_valid_toolStripDropDownButton1.Visible == true)
                    {
                        // The tool strip is made the active control first so the dropdown opens
                        // with focus on it.
                        this.ActiveControl = toolStrip1;
                        entrees_non_valid_toolStripDropDownButton1.ShowDropDown();

                        if (fac_non_valid_toolStripMenuItem1.Visible == true)
                        {
                            fac_non_valid_toolStripMenuItem1.ShowDropDown();

                        }
                        if (bon_non_valid_toolStripMenuItem1.Visible == true)
                        {
                            bon_non_valid_toolStripMenuItem1.ShowDropDown();
                        }

                    }
                }
            }
        }

        private void Entrees_non_valid_toolStripDropDownButton1_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Confirming the header fields hands over to CreerEntete.
        /// </summary>
        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {

            CreerEntete();
        }

                private void Form_facture_achat_KeyDown(object sender, KeyEventArgs e)
        {
            if (_visu == false)
            {
                if ((e.KeyCode == Keys.S) && (e.Control))
                {
                    e.SuppressKeyPress = true;
                    Sauver(true);
                }
                else if ((e.KeyCode == Keys.I) && (e.Shift))
                {
                    e.SuppressKeyPress = true;
                    InsererLigne();
                }
                else if (e.KeyCode == Keys.F1)
                {
                    FinVente();
                }
                else if ((e.Control) && (e.KeyCode == Keys.P))
                {
                    ImprimerGrille();
                }

                            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Dispose();
                }
            }

            // Tested outside the mode check, so Ctrl+X calls Excel both in edit and in view mode.
            if ((e.KeyCode == Keys.X) && (e.Control))
            {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        /// <summary>
        /// Moves the active cell in the top band only when the form is not initialising or in view
        /// mode. Editable cells are highlighted and opened for editing; read-only cells are skipped
        /// with a Tab or sent back to "ligne".
        /// </summary>
        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            if (init == false)
            {
                if (_visu == false)
                {
                    if ((vente_ultraGrid.ActiveRow as Infragistics.Win.UltraWinGrid.UltraGridRow).Band.Index == 0)
                    {
                        try
                        {
                            if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                            {
                                vente_ultraGrid.ActiveCell.Appearance.BackColor = coul_cell_activ;
                                vente_ultraGrid.Focus();
                                vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                            }
                            else
                            {
                                vente_ultraGrid.Focus();

                                // On a row with no article (art_id null or DBNull), a read-only
                                // cell other than "ligne" sends the cursor back to "ligne".
                                // Otherwise Tab moves on, which activates the next cell and runs
                                // this handler again.
                                if ((vente_ultraGrid.ActiveCell.Column.Key != "ligne") && ((vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null) || (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == System.DBNull.Value)))
                                {
                                    vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                                }
                                else
                                {
#pragma warning disable S125 // Sections of code should not be commented out
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
#pragma warning restore S125 // Sections of code should not be commented out
                                }

                            }

                            if (vente_ultraGrid.ActiveCell.Column.Key == "Mt. HT")
                            {
                                if (vente_ultraGrid.ActiveRow.Index < 3)
                                {
                                    // The tip appears only for the first three rows and moves down
                                    // 20 pixels per row index; for row index 2 it sits at the
                                    // grid's Top + 40.
                                    toolTip1.Show("Mettre la zone HT à 0 si montant HT inconnu\npour passer à la colonne TTC", this, ok_ultraButton.Left, vente_ultraGrid.Top + 20 * vente_ultraGrid.ActiveRow.Index);
                                }
                            }
                            else
                            {
                                toolTip1.Hide(this);
                            }

                            // When the current article's art_code_gestion is "N", the quantity
                            // cell is skipped with a Tab.
                            if ((art != null) && (art.art_code_gestion == "N") && (vente_ultraGrid.ActiveCell.Column.Key == "Qté"))
                            {
                                System.Windows.Forms.SendKeys.Send("{TAB}");
                            }


                            // Until an article is set, only the "Référence" and "ligne" cells may
                            // stay active on that row.
                            if ((vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null) || (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == System.DBNull.Value))
                            {
                                if ((vente_ultraGrid.ActiveCell.Column.Key != "Référence") && (vente_ultraGrid.ActiveCell.Column.Key != "ligne"))
                                {
                                    vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);

                        }
                    }
                }
            }

            // Runs even during initialisation or in view mode: read-only cells of child band rows
            // are always tabbed past.
            if ((vente_ultraGrid.ActiveRow as Infragistics.Win.UltraWinGrid.UltraGridRow).Band.Index > 0)
            {
                if (vente_ultraGrid.ActiveCell.CanEnterEditMode == false)
                {
#pragma warning disable S125 // Sections of code should not be commented out
                    System.Windows.Forms.SendKeys.Send("{TAB}");
#pragma warning restore S125 // Sections of code should not be commented out
                }
            }

        }
        /// <summary>
        /// Spreads the value of free units over the invoice, only while the free-units box is
        /// checked. The first pass values each line's free units; coef scales totals so that paid
        /// plus free value comes back to the displayed HT total. The second pass writes each line's
        /// new amount to "nvo ht" and their sum to nvo_ht_ultraLabel16.
        /// </summary>
        private void CalculNvoMtsGratuites()
        {
            try
            {
                if (gratuites_ultraCheckEditor1.Checked == true)
                {

                    // Parsed from the label text with the current culture.
                    decimal total_ht = System.Convert.ToDecimal(tot_ht_calc_ultraLabel.Text);
                    decimal total_ht_gratuit_avant = 0;

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        if (r.Cells["gratuits"].Text.Trim().Length > 0)
                        {
                            decimal gratuits = System.Convert.ToDecimal(r.Cells["gratuits"].Text);
                            decimal qte_payé = System.Convert.ToDecimal(r.Cells["Qté"].Text) - gratuits;
                            decimal pu = System.Convert.ToDecimal(r.Cells["PU"].Text);

                            // The unit price is derived from the line's HT amount divided by the
                            // paid quantity, so any discount in Mt. HT carries over. When every
                            // unit is free (paid quantity 0), the PU cell is kept.
                            if (qte_payé != 0)
                            {
                                pu = System.Convert.ToDecimal(r.Cells["Mt. HT"].Text) / qte_payé;
                            }
                            total_ht_gratuit_avant += gratuits * pu;
                        }
                    }

                    //montant accordé
                    decimal coef = total_ht / (total_ht + total_ht_gratuit_avant);

                    // Example: line A with Qté 12, 2 free and Mt. HT 100 gives 10 paid units at
                    // 10, so free value 20; line B with Mt. HT 50 has no free units. With a total
                    // of 150, coef is 150/170, A becomes 120 × coef = 105.88 and B becomes 44.12.
                    // If total plus free value is 0, decimal division throws and the error is
                    // reported.
                    decimal total_calculé = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        if (r.Cells["Mt. HT"].Text.Trim().Length > 0)
                        {
                            decimal total_ht_ligne = System.Convert.ToDecimal(r.Cells["Mt. HT"].Text) * coef;

                            if (r.Cells["gratuits"].Text.Trim().Length > 0)
                            {
                                decimal gratuits = System.Convert.ToDecimal(r.Cells["gratuits"].Text);
                                decimal qte_payé = System.Convert.ToDecimal(r.Cells["Qté"].Text) - gratuits;
                                decimal pu = System.Convert.ToDecimal(r.Cells["PU"].Text);

                                if (qte_payé != 0)
                                {
                                    pu = System.Convert.ToDecimal(r.Cells["Mt. HT"].Text) / qte_payé;
                                }

                                //Montant gratuit
                                decimal tot_gra = gratuits * pu;

                                total_ht_ligne = (System.Convert.ToDecimal(r.Cells["Mt. HT"].Text) + tot_gra) * coef;
                            }
                            // Each line is rounded to cents away from zero before being added, so
                            // the displayed total is the sum of rounded lines and can differ from
                            // the HT total by a few cents.
                            r.Cells["nvo ht"].Value = Math.Round(total_ht_ligne, 2, MidpointRounding.AwayFromZero);
                            total_calculé += Math.Round(total_ht_ligne, 2, MidpointRounding.AwayFromZero);

                        }
                    }
                    nvo_ht_ultraLabel16.Text = total_calculé.ToString();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);

            }

        }

        /// <summary>
        /// For each new top-band row outside initialisation: autosaves every fifth row, adds a
        /// BandDL child row when dateLimite is on, numbers the row and puts the cursor on "ligne".
        /// </summary>
        private void Vente_ultraGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (init == false)
            {
                if (e.Row.Band.Index == 0)
                {
                    try
                    {

                        if (vente_ultraGrid.Rows.Count >= 5)
                        {
                            int reste = 0;
                            // Only the remainder is used. With 10 rows it is 0, so Sauver(false)
                            // runs; with 7 it is 2 and nothing is saved.
                            Math.DivRem(vente_ultraGrid.Rows.Count, 5, out reste);
                            if (reste == 0)
                            {
                                Sauver(false);
                            }

                        }

                        if (Class_params.dateLimite)
                        {
                            if (e.Row.ChildBands["BandDL"].Rows.Count == 0)
                            {
                                // The new row is made active first so that AddNew on BandDL
                                // creates the child under this row.
                                vente_ultraGrid.ActiveRow = e.Row;

                                vente_ultraGrid.DisplayLayout.Bands["BandDL"].AddNew();
                            }
                        }

                        // The count already includes the inserted row, so the third row gets ligne
                        // 3.
                        e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Focus();
                        e.Row.Cells["ligne"].Activate();
                    }
                    catch (Exception ex)
                    {
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                    }
                }
            }
        }
    }
}
