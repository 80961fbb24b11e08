/*
 * Event handlers and actions for a sales list shown in the grid ultraGrid1. The batch actions
 * change the cash register and sub-register or the payment mode of every selected row, each run
 * inside one database transaction. Other actions print or export the grid, print a ticket or price
 * note for the active row, and show a running total of the selection. Selection is the shared
 * state: activating a row also selects it, so the batch actions and the selection total both see
 * it. Edits are allowed only when `modifs` is true or `Class_user._niveau` is 1 or less, and each
 * successful commit ends by calling `Raz()`.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using OurUltraGrid = Infragistics.Win.UltraWinGrid;
using System.Linq;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.datasets;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes : Form
    {
        


        /// <summary>
        /// Moves every selected row to another register, and to another sub-register when that
        /// option is on. It asks for confirmation, then updates the `vente`, `vente_ardp` and
        /// `reglement` tables row by row in a single transaction.
        /// </summary>
        private void Changer_sous_caisse()
        {

            // Rights gate: without `modifs` and with a user level above 1, the method does nothing
            // and shows no message.
            if (modifs || Class_user._niveau <= 1)
            {
                try
                {
                    // The `using` block disposes the picker dialog after reading its values,
                    // whether or not the user confirms.
                    using (global::BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2 Flic = new global::BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2())
                    {
                        if (Flic.ShowDialog() == DialogResult.OK)
                        {

                            int caisse = Flic._caisse;
                            int sous_caisse = Flic._sous_caisse;

                            
                            string lib = Flic._lib;

                            // The selected rows are counted here only for the confirmation text;
                            // the update loop below checks `Selected` again for each row.
                            int nb_lig = 0;
                            foreach (OurUltraGrid.UltraGridRow l in ultraGrid1.Rows)
                            { if (l.Selected) { nb_lig++; } }


            
                            string question = "Êtes vous sûr(e) de vouloir affecter les " + nb_lig.ToString() + " lignes sélectionnées à la caisse n° " + caisse.ToString();


                            // The sub-register option counts as on for any value other than "N" or
                            // blank. For example "O" is on, while "N" or "  " is off; this same
                            // test is repeated everywhere below.
                            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                            {

                                question = question + " : sous-caisse n° " + sous_caisse.ToString() + " [ " + lib + " ] ";
                            }
                            if (MessageBox.Show(question, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                  
     
                            {
                                // Without sub-registers, only `v_caisse` changes. The row is
                                // matched by the old register plus article, post, timestamp and
                                // user.
                                string nouv = @"update vente set v_caisse=@caisse where v_caisse=@vcaisse  and v_art=@art and v_poste=@poste and v_date=@heure and v_util=@util ";
                                // Two sub-register variants exist because
                                // `v_sous_caisse=@vsous_caisse` never matches a NULL column in
                                // SQL. Rows with no current sub-register need the `is null` form
                                // below.
                                string avec_sous_caisse = @"update vente set v_caisse=@caisse,v_sous_caisse=@sous_caisse  where v_caisse=@vcaisse  and v_art=@art and v_poste=@poste and v_date=@heure and v_util=@util " +
                                    " and v_sous_caisse=@vsous_caisse ";
                                string sans_sous_caisse = @"update vente set v_caisse=@caisse,v_sous_caisse=@sous_caisse  where v_caisse=@vcaisse  and v_art=@art and v_poste=@poste and v_date=@heure and v_util=@util " +
                                    " and v_sous_caisse is null ";

                                // The linked `vente_ardp` lines follow the register change. They
                                // are matched on article, timestamp and old register only.
                                string ardp = @"update vente_ardp set va_caisse=@caisse where  va_art=@art and va_date=@heure and va_caisse=@vcaisse";
                                // Payments are matched by old register, old sub-register and
                                // timestamp. They have the same NULL-aware split as the sales
                                // update, plus a register-only form when sub-registers are off.
                                string reglt_avec_sous_caisse = " update reglement set regl_caisse=@caisse,regl_sous_caisse=@sous_caisse  where regl_caisse=@vcaisse " +
                                " and regl_sous_caisse=@vsous_caisse and regl_date=@heure ";
                                string reglt_null_sous_caisse = " update reglement set regl_caisse=@caisse,regl_sous_caisse=@sous_caisse  where regl_caisse=@vcaisse " +
                                " and regl_sous_caisse is null and regl_date=@heure ";
                                string reglt_sans_sous_caisse = " update reglement set regl_caisse=@caisse  where regl_caisse=@vcaisse" +
                                " and regl_date=@heure";


                                // Connection settings all come from `Class_var`, so this command
                                // targets the current database.
                                BD.ClassBD bd4 = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
    Class_var.Get_serveur(), Class_var.Get_instance());

                                // Every parameter is registered once with a placeholder. The loop
                                // overwrites the values per row, and all six statements share this
                                // one parameter collection. `@vcaisse` is the form field
                                // `this.caisse`, the register currently shown, while `@caisse` is
                                // the local value chosen in the dialog.
                                bd4.AjouterParam("@art", DBNull.Value);
                                bd4.AjouterParam("@poste", DBNull.Value);
                                bd4.AjouterParam("@heure", DBNull.Value);
                                bd4.AjouterParam("@util", DBNull.Value);
                                bd4.AjouterParam("@vcaisse", this.caisse);
                                bd4.AjouterParam("@vsous_caisse", DBNull.Value);
                                bd4.AjouterParam("@caisse", caisse);
                                bd4.AjouterParam("@sous_caisse", sous_caisse);
                                try
                                {
                                    // Opening the connection, beginning the transaction and
                                    // attaching it to the command must happen in this order. The
                                    // command must carry the transaction before any
                                    // `ExecuteNonQuery`, so that all selected rows commit or roll
                                    // back together.
                                    bd4.Cmd.Connection.Open();
                                    bd4.Trans = bd4.Cmd.Connection.BeginTransaction();
                                    bd4.Cmd.Transaction = bd4.Trans;


                                    // This runs on the same command and transaction before any
                                    // update statement.
                                    BraleZo.BD.ClassBD.ChargerUtilCour(bd4, Class_user._id);

                                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                    {
                                        bd4.Cmd.CommandText = avec_sous_caisse;
                                    }
                                    else
                                    {
                                        bd4.Cmd.CommandText = nouv;
                                    }
                                    // `result` sums only the rows touched by the `vente` updates;
                                    // the `vente_ardp` and `reglement` counts are discarded.
                                    int result = 0;

                                    foreach (OurUltraGrid.UltraGridRow l in ultraGrid1.Rows)
                                    {
                                        if (l.Selected)
                                        {
                                            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                            {
                                                bd4.Cmd.CommandText = avec_sous_caisse;
                                            }
                                            else
                                            {
                                                bd4.Cmd.CommandText = nouv;
                                            }
                                            // Key values are read from the grid cells, and integer
                                            // keys go through `ToString()` before
                                            // `Convert.ToInt32`.
                                            bd4.Cmd.Parameters["@art"].Value = Convert.ToInt32(l.Cells["v_art"].Value.ToString());
                                            bd4.Cmd.Parameters["@poste"].Value = Convert.ToInt32(l.Cells["v_poste"].Value.ToString());
                                            bd4.Cmd.Parameters["@heure"].Value = Convert.ToDateTime(l.Cells["v_date"].Value);
                                            bd4.Cmd.Parameters["@util"].Value = Convert.ToInt32(l.Cells["v_util"].Value.ToString());
                                            // The row's current sub-register picks the statement.
                                            // For example, a row with `v_sous_caisse` = 3 sets
                                            // `@vsous_caisse`=3 and uses `avec_sous_caisse`. A row
                                            // with NULL sets DBNull and uses `sans_sous_caisse`,
                                            // whose `is null` test can match it.
                                            if (l.Cells["v_sous_caisse"].Value != DBNull.Value && l.Cells["v_sous_caisse"].Value != null)
                                            {
                                                bd4.Cmd.Parameters["@vsous_caisse"].Value = Convert.ToInt32(l.Cells["v_sous_caisse"].Value.ToString());
                                                if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                                {
                                                    bd4.Cmd.CommandText = avec_sous_caisse;
                                                }
                                            }
                                            else
                                            {
                                                bd4.Cmd.Parameters["@vsous_caisse"].Value = DBNull.Value;
                                                if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                                {
                                                    bd4.Cmd.CommandText = sans_sous_caisse;
                                                }
                                            }

                                            // The sales update runs first so its affected-row
                                            // count can be added to `result` before `CommandText`
                                            // is reused for the linked tables.
                                            result = result + bd4.Cmd.ExecuteNonQuery();
                                            // The same parameter values, already set for this row,
                                            // drive the `vente_ardp` update.
                                            bd4.Cmd.CommandText = ardp;
                                            bd4.Cmd.ExecuteNonQuery();

                                            if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                            {
                                                // The payment statement follows the NULL state of
                                                // `@vsous_caisse` set above, for the same reason as
                                                // the sales update.
                                                bd4.Cmd.CommandText = bd4.Cmd.Parameters["@vsous_caisse"].Value == DBNull.Value ? reglt_null_sous_caisse : reglt_avec_sous_caisse;
                                            }
                                            else
                                            {
                                                bd4.Cmd.CommandText = reglt_sans_sous_caisse;
                                            }

                                            bd4.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                    // The commit happens only after every selected row has gone
                                    // through all three updates.
                                    bd4.Trans.Commit();
                                    bd4.Cmd.Connection.Close();

                                    // The count shown is the number of `vente` rows changed, which
                                    // can be lower than the number selected if some rows no longer
                                    // match.
                                    MessageBox.Show("Modifications effectuées avec succès ! " + result.ToString() + " lignes modifiées.");
                                    Raz();
                                }
                                catch (DbException d)
                                {
                                    // On a database error the whole batch is rolled back, so no
                                    // row keeps a partial move across the three tables.
                                    bd4.Trans.Rollback();
                                    bd4.Cmd.Connection.Close();
                                    ClassErreur.Erreur("Erreur ! Opération annulée !\n" + d.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                }
                                catch (Exception ex)
                                {
                                    // Other exceptions, such as a failed cell conversion, are
                                    // reported with the same cancellation message.
                                    ClassErreur.Erreur("Erreur ! Opération annulée !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                }
                                finally
                                {
                                    // The `finally` block closes the connection on every path,
                                    // including after success and after rollback.
                                    bd4.Cmd.Connection.Close();
                                }

                            }
                        }
                    }
                }
                catch (Exception r)
                {
                    // This outer handler covers errors from opening or reading the picker dialog.
                    ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }


        /// <summary>
        /// Prints the grid as it is currently shown, with a title header, after the user confirms
        /// in the print dialog. An empty grid prints nothing and shows no dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count != 0)
                {
                    // The page margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                    // side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company texts two lines below the
                    // centered title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant +
                      " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing starts only on OK; cancelling the dialog leaves the document
                    // unprinted.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }




        /// <summary>
        /// Exports the grid to an Excel file whose default name comes from the window title.
        /// </summary>
        private void Excel()
        {
            try
            {
                // The name passes through `NormaliserNomFichier` before it is shown in the save
                // dialog; the ".xlsx" suffix is added first.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The export writes the grid to the path chosen in the dialog.
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        
        /// <summary>
        /// Changes the payment mode of every selected sale in one transaction. It is gated by the
        /// same rights test as the register change.
        /// </summary>
        private void Changer_mode()
        {

            if (modifs || Class_user._niveau <= 1)
            {
                try
                {
                    Form_grille_mode_reglement f = new Form_grille_mode_reglement(true, 1,ref grid);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // A payment mode tied to a company account is refused here; the message
                        // sends the user to edit the sale itself.
                        if (f._compte_soc > 0)
                        {
                            MessageBox.Show("Vous ne pouvez pas modifier un mode de réglement contre un compte société ! Vous devez modifier la vente !");
                            return;
                        }
    

                        // The sale is matched by timestamp, article, post and user only, with no
                        // register filter.
                        string sql_maj = @"update vente set v_modp=@mode where v_date=@heure and v_art=@art and v_poste=@poste and v_util=@util";

                        BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());

                        bd.AjouterParam("@art", DBNull.Value);
                        bd.AjouterParam("@poste", DBNull.Value);
                        bd.AjouterParam("@heure", DBNull.Value);
                        bd.AjouterParam("@util", DBNull.Value);
                        // Only the first entry of `tab_regl` from the dialog is applied, and every
                        // selected row gets that same mode.
                        bd.AjouterParam("@mode", f.tab_regl[0].mode);

                        try
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;

                            bd.Cmd.CommandText = sql_maj;
                            
                            // As in the register change, this runs inside the transaction before
                            // the updates.
                            ClassBD.ChargerUtilCour(bd, Class_user._id);
                            int result = 0;

                            foreach (OurUltraGrid.UltraGridRow l in ultraGrid1.Rows)
                            {
                                if (l.Selected)
                                {
                                    bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(l.Cells["v_art"].Value.ToString());
                                    bd.Cmd.Parameters["@poste"].Value = Convert.ToInt32(l.Cells["v_poste"].Value.ToString());
                                    bd.Cmd.Parameters["@heure"].Value = Convert.ToDateTime(l.Cells["v_date"].Value);
                                    bd.Cmd.Parameters["@util"].Value = Convert.ToInt32(l.Cells["v_util"].Value.ToString());
                                    // Each selected row reuses the one prepared statement with new
                                    // key values, and affected counts are summed for the final
                                    // message.
                                    result = result + bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // A single commit covers all rows; a `DbException` in the loop rolls
                            // them all back below.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();

                            MessageBox.Show("Modifications effectuées avec succès ! " + result.ToString() + " lignes modifiées.");
                            Raz();
                        }
                        catch (DbException d)
                        {
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            ClassErreur.Erreur("Erreur ! Opération annulée !\n" + d.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception r)
                        {
                            ClassErreur.Erreur("Erreur ! Opération annulée !\n" + r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            // The connection is closed on every path.
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
                catch (Exception r)
                {
                    ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }






        /// <summary>
        /// The user table is filled before `Raz()`, so the dataset has its users loaded first.
        /// </summary>
        private void Form_visu_ventes_Load(object sender, EventArgs e)
        {

            utilisateurTableAdapter.Fill(gestion_comm.utilisateur);
            Raz();
        }

        /// <summary>
        /// Ticket printing for the active row: a row with a delivery-note number prints by that
        /// number. Otherwise the ticket is rebuilt from the row's timestamp, post and user, with
        /// empty or zero values for the other arguments.
        /// </summary>
        private void Tiket_toolStripButton1_Click(object sender, EventArgs e)
        {

            if (ultraGrid1.ActiveRow != null)
            {
                if (ultraGrid1.ActiveRow.Cells["v_bl"].Value != null && ultraGrid1.ActiveRow.Cells["v_bl"].Value != DBNull.Value)
                {
                    Impr_tiket(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_bl"].Value));
                }
                else
                {

                    Impr_tiket(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value),"","","",0,
                  Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value),
                    "",0,0,0);
                }
            }
        }

        /// <summary>
        /// Activating a row also selects it, so a keyboard or click move makes that row part of the
        /// selection used by the batch actions and the selection total.
        /// </summary>
        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            ultraGrid1.ActiveRow.Selected = true;
        }

        /// <summary>
        /// `mvts.Raz()` is called before `mvts.Show()` each time the button is clicked.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            mvts.Raz();
            mvts.Show();
        }

        /// <summary>
        /// Keyboard shortcuts: F3 prints a ticket, Ctrl+P prints a price note, Backspace opens
        /// `mvts` and Escape calls `Fermer()`. For the first three, `SuppressKeyPress` stops the
        /// key from also reaching the focused control.
        /// </summary>
        private void Form_visu_ventes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F3)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid1.ActiveRow != null)
                    {
                        if (ultraGrid1.ActiveRow.Cells["v_bl"].Value != null  && ultraGrid1.ActiveRow.Cells["v_bl"].Value != DBNull.Value)
                        {
                            Impr_tiket(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_bl"].Value));
                        }
                        else
                        {
                            // Ctrl+F3 sets `demandeNom` before printing a ticket, but only for
                            // rows without a delivery-note number.
                            if (e.Control) { demandeNom = true; }
                            Impr_tiket(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value),"","","",0, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),
                          Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value),"",0,0,0);
                        }
                    }
                }
                else if (e.KeyCode == Keys.P && e.Control)
                {
                    e.SuppressKeyPress = true;
                    
                    if (ultraGrid1.ActiveRow != null)
                    {
                        if (ultraGrid1.ActiveRow.Cells["v_bl"].Value != null && ultraGrid1.ActiveRow.Cells["v_bl"].Value != DBNull.Value)
                        {
                            Impr_note_de_prix(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_bl"].Value));
                        }
                        else
                        {
                            Impr_note_de_prix(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value), false, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),
                          Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value));
                        }
                    }
                }
                else if (e.KeyCode == Keys.Back)
                {
                    e.SuppressKeyPress = true;
                    
                    mvts.Raz();
                    mvts.Show();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Fermer();
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Price note for the active row. A company whose type is "meuble", with `_reglement` on
        /// and an invoice number on the row, gets the invoice edit form. Otherwise the note is
        /// printed by delivery-note number, or by timestamp, post and user.
        /// </summary>
        private void Note_prix_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {


                if (ultraGrid1.ActiveRow != null)
                {
                    if (Class_params._reglement && ultraGrid1.ActiveRow.Cells["v_fac"].Value != null && ultraGrid1.ActiveRow.Cells["v_fac"].Value != DBNull.Value && Class_societe._type_societe == "meuble")
                    {
                        Form_edit_fac_meuble f = new Form_edit_fac_meuble(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_fac"].Value));
                        f.Show();
                    }
                    else
                        if (ultraGrid1.ActiveRow.Cells["v_bl"].Value != null  && ultraGrid1.ActiveRow.Cells["v_bl"].Value != DBNull.Value)
                    {
                        Impr_note_de_prix(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_bl"].Value));
                    }
                    else
                    {

                        Impr_note_de_prix(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["v_date"].Value), false, Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_poste"].Value),
                      Convert.ToInt32(ultraGrid1.ActiveRow.Cells["v_util"].Value));
                    }
                }

            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Forwards to `Selectionner_tout()`.
        /// </summary>
        private void SélectionnerToutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Selectionner_tout();
        }

        /// <summary>
        /// Forwards to `Contrepasser()`.
        /// </summary>
        private void ContrepasserLesLignesSélectionnéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Contrepasser();
        }

        /// <summary>
        /// Both this menu item and the register menu item below open the same `Changer_sous_caisse`
        /// flow, whose dialog returns both a register and a sub-register.
        /// </summary>
        private void ChangerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changer_sous_caisse();
        }

        private void ChangerLesLignesSélectionnéesDeCaisseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changer_sous_caisse();
        }

        /// <summary>
        /// Forwards to `Imprimer()`.
        /// </summary>
        private void Impr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Forwards to `Excel()`.
        /// </summary>
        private void Excel_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Forwards to `Visu_fac()`.
        /// </summary>
        private void Visu_fac_toolStripButton2_Click(object sender, EventArgs e)
        {
            Visu_fac();
        }

        /// <summary>
        /// Forwards to `Changer_mode()`.
        /// </summary>
        private void ChangerDeModeDeRèglementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Changer_mode();
        }

        private void UltraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Turns off the grid's built-in delete confirmation prompt.
        /// </summary>
        private void UltraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Opens the column chooser non-modally on this grid, so the grid stays usable while it is
        /// open.
        /// </summary>
        private void ChoixDesColonnesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_affichage_colonnes visu = new Form_affichage_colonnes(ultraGrid1);
                visu.Show();
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Shows the count and TTC sum of the selected rows to users below level 5; for other users
        /// the panel is left untouched.
        /// </summary>
        private void UltraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                if (Class_user._niveau < 5)
                {

                
                    if (ultraGrid1.Selected.Rows.Count > 0)
                    {
                        sel_ultraPanel1.Visible = true;
                        decimal ttc;

                        ttc = 0;
                        // The sum uses the displayed text of the TTC cell, and blank cells are
                        // skipped but still counted. For example, "10,50", "" and "4" give "3
                        // lignes pour : 14,50 €", parsed with the current culture by
                        // `Convert.ToDecimal`.
                        foreach (UltraGridRow r in ultraGrid1.Selected.Rows)
                        {
                            if (r.Cells["TTC"].Text.Trim() != "")
                            { ttc = ttc + Convert.ToDecimal(r.Cells["TTC"].Text); }
                        }
                        sel_ultraLabel3.Text = ultraGrid1.Selected.Rows.Count.ToString() + " lignes pour : " + ttc.ToString() + " €";
                    }
                    else
                    {
                        sel_ultraPanel1.Visible = false;
                    }
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Shows whole transactions that contain a negative line. The self-join on `v_date` pulls
        /// in every row sharing a timestamp with any line whose `v_ht` or `v_qte` is below zero.
        /// </summary>
        private void VoirLesTransactionsAvecLignesNégativesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var query = from s in gestion_comm.vente_vetement.AsEnumerable()
                            join s1 in gestion_comm.vente_vetement.AsEnumerable()
                            on s.v_date equals s1.v_date
                            where s.v_ht < 0 ||
                            s.v_qte < 0
                            select s1;
                // A transaction with two negative lines would yield each row twice from the join;
                // `Distinct` keeps one copy of each `DataRow`.
                var distinct = query.Distinct();


                // Binding to a plain `DataRow` list exposes the `DataRow` properties as grid
                // columns, which is why the next lines hide `RowError`, `RowState`, `Table`,
                // `ItemArray` and `HasErrors`.
                ventevetementBindingSource.DataSource = distinct.ToList();
                ultraGrid1.DisplayLayout.Bands[0].Columns["RowError"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["RowState"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Table"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ItemArray"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["HasErrors"].Hidden = true;

            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        /// <summary>
        /// Totals are recomputed each time a column filter changes, so they follow the filtered
        /// rows.
        /// </summary>
        private void UltraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            CalculerTotal();

        }

        /// <summary>
        /// Enter in the date field moves focus to the next control, as Tab does.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// All of the date text is selected on entry, so typing replaces the date instead of
        /// inserting into it.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
