/*
 * Shows the price breakdown and payments of a rental contract on its return, recomputes totals and
 * VAT from the editable price fields, and records new payments. The constructor loads the
 * contract's prices, the deposit and the existing payments. It then sets init to false and runs
 * Calculer_montant, which feeds Calcul_reste. Calcul_reste sums the deposit and the grid amounts,
 * and when nothing remains to pay it closes the contract through Contrat. Contrat first saves the
 * prices with Maj_res, then inserts only the grid rows flagged as newly added inside one database
 * transaction.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Drawing;
using System.Data.Common;
using System.Windows.Forms;
using BraleZo.BD;
using UltraWinEditors = Infragistics.Win.UltraWinEditors;

namespace BraleZo.Autogest
{
    public partial class Form_retour_prix : Form
    {


       /// <summary>
       /// Parent return form; it is disposed together with this form once the contract is saved.
       /// </summary>
       public Form_retour retour_parent;

        private Class_reservation reserv; // le contrat consideré
        /// <summary>
        /// Written by Calculer_montant and copied into the reservation by Maj_res, so Maj_res
        /// relies on a prior recalculation.
        /// </summary>
        private decimal tva;  // somme tva payee
        /// <summary>
        /// Deposit plus every payment in the grid, refreshed only by Calcul_reste; Maj_res compares
        /// it with the total.
        /// </summary>
        private decimal deja_regle;
        /// <summary>
        /// Set once the remaining amount reaches zero and never reset, so later grid changes stop
        /// recomputing totals or re-triggering Contrat.
        /// </summary>
        private bool fin;  // controle sortie boucle
        /// <summary>
        /// True while Charger_infos fills the grid, so the RowsAdded events it raises do not run
        /// Calcul_reste on a half-loaded grid.
        /// </summary>
        private bool init = true; // controle boucle

                                  
        
        public Form_retour_prix(Class_reservation res, Form_retour parent)
        {
            InitializeComponent();
            reserv = res;
            retour_parent = parent;
           
            Charger_infos();

            // Charger_infos can already have run Contrat, which disposes this form when the
            // contract is fully paid on load, so focus is only set on a live form.
            if (!this.IsDisposed)
                this.ActiveControl = ajouter_reglt_ultraTextEditor;
        }


        private void Charger_infos()
        {
            try
            {
                // Maj_res stores loc as the displayed location price minus the discount, so the
                // discount is added back here to show the price before discount; e.g. loc 90 and
                // remise 10 display 100,00.
                locttc_ultraTextEditor.Text = (reserv.loc + reserv.remise).ToString("0.00");
                livttc_ultraTextEditor.Text = reserv.livraison.ToString("0.00");
                ass2ttc_ultraTextEditor.Text = reserv.ass2.ToString("0.00");
                rachat_f_ultraTextEditor.Text = reserv.franchise.ToString("0.00");
                carb_ultraTextEditor.Text = reserv.carb.ToString("0.00");
                lav_ultraTextEditor.Text = reserv.lav.ToString("0.00");
                retard_ultraTextEditor.Text = reserv.retard.ToString("0.00");
                km_sup_ultraTextEditor.Text = reserv.kmsup.ToString("0.00");
                dommages_ultraTextEditor.Text = reserv.dommages.ToString("0.00");
                remise_ultraTextEditor1.Text = reserv.remise.ToString("0.00");
                
                decimal x = 0;
                // Options are shown only as a single summed amount; they are added to the total
                // later but are left out of the VAT base.
                foreach (Option_divers o in reserv.liste_option)
                {
                    x += Convert.ToDecimal(o.ttc);
                }
               

                options_ultraTextEditor1.Text = x.ToString("0.00");

                //Selection mode accompte
               ClassBD cd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
               // The inner join drops the contract's row when its deposit mode has no matching
               // payment mode, leaving the deposit at its designer value of 0,00.
               cd.Cmd.CommandText = "select rl_date_dem,rl_accompte,rl_mode_accompte,mr_libelle" +
                                        " from reservation_loc join mode_reglement on mr_id=rl_mode_accompte " +
                                        " where rl_contrat=@contrat";
               var param_contrat = cd.Cmd.CreateParameter();
               param_contrat.ParameterName = "@contrat";
               param_contrat.Value = reserv.contrat;
               cd.Cmd.Parameters.Add(param_contrat);
               DataTable dtres = new DataTable();
               cd.DataAdapter.SelectCommand = cd.Cmd;
               cd.DataAdapter.Fill(dtres);
               // Each row overwrites the deposit field, so with several rows the last one wins.
               foreach (DataRow row in dtres.Rows)
               {
                   // try par precaution
                   try
                   {
                       decimal acc = Convert.ToDecimal(row["rl_accompte"]);
                       accompte_ultraTextEditor1.Text = acc.ToString("0.00");
                   }
                   catch (Exception e)
                   {
                       ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                   }
               }       


                 // Reuses the same command, so the @contrat parameter added above still binds the
                 // contract number here.
                 cd.Cmd.CommandText = "select  regl_mode,regl_montant,regl_date,mr_libelle" + "  from reglement join mode_reglement on mr_id=regl_mode where regl_fac=@contrat";

                cd.DataAdapter.SelectCommand = cd.Cmd;
                DataTable dt = new DataTable();
                cd.DataAdapter.Fill(dt);
                // Rows loaded from the database get no value in the hidden add flag column, so
                // Contrat never inserts them again.
                foreach (DataRow row in dt.Rows)
                {
                    reglt_dataGridView1.Rows.Add();
                    reglt_dataGridView1[montant_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = row["regl_montant"];
                    // Dates are kept as short date text in the grid; Contrat parses this text back
                    // when it saves new rows.
                    reglt_dataGridView1[date_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = Convert.ToDateTime(row["regl_date"]).ToShortDateString();
                    // The hidden mode column holds the payment mode id that Contrat later converts
                    // to Int16.
                    reglt_dataGridView1[mode_inser_Column.Index, reglt_dataGridView1.RowCount - 1].Value = row["regl_mode"].ToString();
                    reglt_dataGridView1[mode_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = row["mr_libelle"].ToString();
                }
                // Loading is complete, so grid events and the calculation below may now update the
                // remaining amount.
                init = false;
                Calculer_montant();
                

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }




        private void Calculer_montant()
        {
            try
            {


                // Texts are normalised to a comma before Convert.ToDecimal, which parses with the
                // current culture, so a dot typed by the user still reads as a decimal separator.
                // The discount is subtracted once, leaving the net location price inside the
                // total.
                decimal montant_ttc = Convert.ToDecimal(locttc_ultraTextEditor.Text.Replace(".", ","))
                                     + Convert.ToDecimal(livttc_ultraTextEditor.Text.Replace(".", ","))
                                     + Convert.ToDecimal(ass2ttc_ultraTextEditor.Text.Replace(".", ","))
                                     + Convert.ToDecimal(rachat_f_ultraTextEditor.Text.Replace(".", ","))
                                     + Convert.ToDecimal(lav_ultraTextEditor.Text.Replace(".", ","))
                                     + Convert.ToDecimal(retard_ultraTextEditor.Text.Replace(".", ","))
                                     + Convert.ToDecimal(km_sup_ultraTextEditor.Text.Replace(".", ","))
                                     + Convert.ToDecimal(dommages_ultraTextEditor.Text.Replace(".", ","))
                                     - Convert.ToDecimal(remise_ultraTextEditor1.Text.Replace(".", ","));

                                       
                
               

                // calcul du total ht
                decimal montant_ht = Math.Round(montant_ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero);

                // calcul de la tva
                tva = montant_ttc - montant_ht;

                // affichage de la tva
                tva_ultraTextEditor.Text = tva.ToString("0.00");



                // Fuel and options are added after the VAT split. For example, with a rate of
                // 0.20, a VAT base of 120,00 gives 100,00 excluding tax and 20,00 VAT; 30,00 of
                // fuel then makes a total of 150,00 while the VAT stays 20,00.
                totalttc_ultraTextEditor.Text = (montant_ttc + Convert.ToDecimal(carb_ultraTextEditor.Text.Replace(".", ","))+ Convert.ToDecimal(options_ultraTextEditor1.Text.Replace(".", ","))).ToString("0.00");
              




                
                // Recomputes the amount still due against the new total; this does nothing before
                // loading ends or after the contract has been closed.
                Calcul_reste();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }


        private void Calcul_reste()
        {
            if (!fin && !init)
            {
                try
                {
                    // Parsed without the dot replacement because this field is only written
                    // through ToString("0.00").
                    deja_regle = Convert.ToDecimal(accompte_ultraTextEditor1.Text);
                    // An empty montant cell, such as that of a row just added by Ajouter_regl
                    // before its amount is set, converts to zero.
                    foreach (DataGridViewRow row in reglt_dataGridView1.Rows)
                    {
                       deja_regle += Convert.ToDecimal(row.Cells[montant_Column1.Index].Value);
                    }   

                    deja_regle_ultraTextEditor.Text = deja_regle.ToString("0.00");

                    decimal reste = Convert.ToDecimal(totalttc_ultraTextEditor.Text) - deja_regle;
                    // An overpayment only warns and returns before the remaining amount field is
                    // updated, so that field keeps its previous value.
                    if (reste < 0)
                    {
                        MessageBox.Show("Le reste à payer est négatif , vous devez rembourser le client !");
                        return;
                    }

                    reste_a_payer_ultraTextEditor.Text = reste.ToString("0.00");
                    // An exact balance closes the contract automatically; the flag is set before
                    // Contrat so the grid events Contrat may cause cannot re-enter this path.
                    if (reste == 0)
                    {
                        if (!init)
                        {
                            fin = true;
                            reserv.clos = "O";
                            Contrat();
                        }
                    }
                }
                catch (Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                }
            }
        }

        /// <summary>
        /// Copies the price fields back into the reservation and saves them, returning true only
        /// when Modifier_reservation reports at least one affected row. A payment total above the
        /// contract total blocks saving. A shortfall needs the user's confirmation and, depending
        /// on a company setting, may still close the contract.
        /// </summary>
        private bool Maj_res()
        {
            try
            {


                reserv.ass2 = Convert.ToDecimal(ass2ttc_ultraTextEditor.Text.Replace(".", ","));
                reserv.livraison = Convert.ToDecimal(livttc_ultraTextEditor.Text.Replace(".", ","));
                // Stores the net location price, which is the counterpart of the addition made in
                // Charger_infos.
                reserv.loc = Convert.ToDecimal(locttc_ultraTextEditor.Text.Replace(".", ",")) - Convert.ToDecimal(remise_ultraTextEditor1.Text.Replace(".", ","));
                reserv.TVA = tva;
                reserv.franchise = Convert.ToDecimal(rachat_f_ultraTextEditor.Text.Replace(".", ","));
                reserv.carb = Convert.ToDecimal(carb_ultraTextEditor.Text.Replace(".", ","));
                reserv.lav = Convert.ToDecimal(lav_ultraTextEditor.Text.Replace(".", ","));
                reserv.kmsup = Convert.ToDecimal(km_sup_ultraTextEditor.Text.Replace(".", ","));
                reserv.retard = Convert.ToDecimal(retard_ultraTextEditor.Text.Replace(".", ","));
                reserv.dommages = Convert.ToDecimal(dommages_ultraTextEditor.Text.Replace(".", ","));
                reserv.remise = Convert.ToDecimal(remise_ultraTextEditor1.Text.Replace(".", ","));

                // Uses the deja_regle value from the last Calcul_reste run, so it reflects the
                // grid as it was when it was last recomputed.
                if (Convert.ToDecimal(totalttc_ultraTextEditor.Text) < deja_regle)
                {
                    MessageBox.Show("Le montant du contrat est inférieur à la somme réglée !\n" +
                                    "Vous devez modifier cette somme.");
                    return false;
                }

                if (deja_regle<Convert.ToDecimal(totalttc_ultraTextEditor.Text))
                {
                    if (MessageBox.Show("Le montant total n'a pas été réglé.\n" +
                                    "Voulez vous quand même continuer ?", "REGLEMENT INCOMPLET", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }

                    // Closing a contract that still has an amount due is only offered when the
                    // company settings allow it, and the prompt defaults to No.
                    if (Form_infos_societe.infos_soc.cloturer_contrat_non_regle)
                    {
                        if (MessageBox.Show("Voulez vous cloturer le contrat malgré le reste à régler ?", "CLOTURE ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            reserv.clos = "O";
                        }

                    }

                }

                

                // The values are assigned to the reservation before the checks above, so a refusal
                // leaves them changed in memory but not saved.
                if (reserv.Modifier_reservation() > 0)
                    return true;

                return false;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
        }



        /// <summary>
        /// Validates the entered amount and the selected payment mode, then appends a grid row
        /// flagged "O" as new. Nothing is written to the database here; Contrat saves the row. A
        /// negative amount passes the check; unparsable text throws and is logged by the catch.
        /// </summary>
        private void Ajouter_regl()
        {
            try
            {
                // test montant vide
                decimal montant = Convert.ToDecimal(ajouter_reglt_ultraTextEditor.Text.Replace(".", ","));
                if (montant == 0)
                {
                    MessageBox.Show("Le montant du règlement ne peut être nul.\n" +
                                    "Vous devez entrer une valeur différente de 0 !");
                    return;
                }

                
                DateTime date = DateTime.Now;

                // verification du mode de règlement
                if (mode_reglt_ultraComboEditor.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez choisir un mode de reglement ! ");
                    return;
                }

                // Guards against a selected list item that carries no mode id, since Contrat needs
                // the id to insert the payment.
                if (mode_reglt_ultraComboEditor.SelectedItem.DataValue == null)
                {
                    MessageBox.Show("Valeur nulle pour mode reglement!");
                    return;
                }

                
                // ajout du règlement dans la grid view
                reglt_dataGridView1.Rows.Add();
                // Rows.Add above already raised RowsAdded with an empty amount, which counts as
                // zero in Calcul_reste.
                reglt_dataGridView1[mode_inser_Column.Index, reglt_dataGridView1.RowCount - 1].Value = mode_reglt_ultraComboEditor.Value;
                reglt_dataGridView1[date_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = date.ToShortDateString();
                reglt_dataGridView1[mode_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = mode_reglt_ultraComboEditor.Text;
                reglt_dataGridView1[ajoutColumn.Index, reglt_dataGridView1.RowCount - 1].Value = "O";
                // The amount is set last so that the CellValueChanged recomputation, which may
                // close the contract, sees a row whose mode, date and new flag are already filled.
                reglt_dataGridView1[montant_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = montant;

                
                // clear champs pour ajout eventuel d'autre détail les champs pour entrer l'ajout
                ajouter_reglt_ultraTextEditor.Focus();
                ajouter_reglt_ultraTextEditor.Text = "0,00";
                // Clearing the selection forces a mode to be chosen again for the next payment.
                mode_reglt_ultraComboEditor.SelectedItem = null;
             }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }






        /// <summary>
        /// Saves the prices first and continues only if Maj_res succeeds. It then inserts the
        /// flagged payments in one transaction, shows the contract edit dialog and, for a closed
        /// contract, offers the invoice. Finally it disposes both this form and the parent return
        /// form. Closing the connection in finally runs on every path.
        /// </summary>
        private void Contrat()
        {
            // modification eventuelle des prix
            if (Maj_res())
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.Connection.Open();
                // The transaction is attached to the shared command so every payment inserted
                // through ajouter(ref bd) can be committed together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                try
                {

                    // ajout des règlements éventuels

                    Class_reglement cls_regle = new Class_reglement();
                    // A single Class_reglement instance is reused for each inserted row, with its
                    // fields overwritten every time.
                    cls_regle.contrat = reserv.contrat;
                    foreach (DataGridViewRow row in reglt_dataGridView1.Rows)
                    {

                        if (row.Cells[ajoutColumn.Index].Value != null)
                        {
                            if (row.Cells[ajoutColumn.Index].Value != DBNull.Value)
                            {
                                // Only rows added in this session carry "O"; rows loaded from the
                                // database have no flag and are skipped.
                                if (row.Cells[ajoutColumn.Index].Value.ToString() == "O")
                                {
                                    cls_regle.contrat = reserv.contrat;
                                    cls_regle.cli = reserv.cli_num;
                                    // The cell holds short date text, so the saved payment date
                                    // has no time of day.
                                    cls_regle.date = Convert.ToDateTime(row.Cells[date_Column1.Index].Value);
                                    cls_regle.montant = Convert.ToDecimal(row.Cells[montant_Column1.Index].Value);
                                    cls_regle.mode = Convert.ToInt16(row.Cells[mode_inser_Column.Index].Value);

                                    // On a failed insert the method returns without committing,
                                    // and the connection is closed in finally.
                                    if (!cls_regle.ajouter(ref bd))
                                    {
                                        MessageBox.Show("Problème enregistrement règlement");
                                        return;
                                    }
                                }
                            }
                        }

                    }
                    foreach (DataGridViewRow row in reglt_dataGridView1.Rows)
                    {

                        // Clearing the flags prevents a later call from inserting the same
                        // payments twice; this column is not the amount column, so no
                        // recomputation is triggered.
                        row.Cells[ajoutColumn.Index].Value = null;
                    }

                    // Payments become persistent only here; the reservation itself was already
                    // saved by Maj_res before the transaction began.
                    bd.Trans.Commit();

                    Edit_contrat_3 edit_r3 = new Edit_contrat_3(reserv.contrat);
                    edit_r3.ShowDialog();
                    
                    if (reserv.clos == "O")
                    {
                        if (MessageBox.Show("Editer facture ?", "EDITION FACTURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            FormFacture locfac = new FormFacture(reserv.contrat, false);
                            locfac.ShowDialog();
                        }
                    }


                   
                    // Disposing the parent first ends the whole return sequence once the contract
                    // has been saved.
                    retour_parent.Dispose(); // on détruit le form parent
                    this.Dispose();

                    
                }
                catch (DbException e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    // Only database errors roll back; other exceptions are logged with the
                    // transaction left uncommitted.
                    bd.Trans.Rollback();
                }
                catch (Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }


        }


        /// <summary>
        /// Text is switched to black while editing and back to white when editing ends.
        /// </summary>
        private void Nom_ultraTextEditor1_AfterEnterEditMode(object sender, EventArgs e)
        {
            ((UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.Black;
        }

        private void Nom_ultraTextEditor1_AfterExitEditMode(object sender, EventArgs e)
        {
            ((UltraWinEditors.UltraTextEditor)sender).Appearance.ForeColor = Color.White;
        }

        /// <summary>
        /// Closes only this form; the parent return form stays open.
        /// </summary>
        private void Annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Brings the parent return form back to the front before closing this one.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            retour_parent.Activate();
            this.Dispose();
        }

        /// <summary>
        /// Saves the contract even when payments remain due; Maj_res asks for confirmation in that
        /// case.
        /// </summary>
        private void Continuer_toolStripButton1_Click(object sender, EventArgs e)
        {
            Contrat();
        }

        /// <summary>
        /// Shared Leave handler of the price editors: it refuses an empty price, rewrites the text
        /// as two decimals and recomputes every total.
        /// </summary>
        private void Locht_ultraTextEditor_Leave(object sender, EventArgs e)
        {
            if (((UltraWinEditors.UltraTextEditor)sender).Text.Trim() == "")
            {
                // Focus is sent back to the empty field so that the user fills it before moving
                // on.
                MessageBox.Show("Vous devez renseigner le prix !");
                ((UltraWinEditors.UltraTextEditor)sender).Focus();
                return;
            }

            try
            {
                ((UltraWinEditors.UltraTextEditor)sender).Text = Convert.ToDecimal(((UltraWinEditors.UltraTextEditor)sender).Text).ToString("0.00");
                Calculer_montant();
            }
            catch (Exception er)
            {

                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }

        }

        private void Deja_regle_ultraTextEditor_ValueChanged(object sender, EventArgs e)
        {

        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Ajouter_regl();
        }

        private void Reglt_dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Calcul_reste();
        }

        private void Reglt_dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Calcul_reste();
        }

        /// <summary>
        /// Only changes to the amount column affect what has been paid; the negative row index
        /// excludes header cells.
        /// </summary>
        private void Reglt_dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == montant_Column1.Index && e.RowIndex>=0)
            {
                Calcul_reste();
            }
        }

        private void Form_retour_prix_Load(object sender, EventArgs e)
        {
            // Fills the payment modes listed by the combo, whose display and value members are
            // mr_libelle and mr_id.
            this.mode_reglementTableAdapter.Fill(this.dataSet1.mode_reglement);
        }

        private void Ajouter_reglt_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves from the amount field to the mode list, and Enter there adds the
                // payment, so a payment can be entered from the keyboard alone.
                if (e.KeyCode == Keys.Return)
                {
                    mode_reglt_ultraComboEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Ajouter_reglt_ultraTextEditor_Enter(object sender, EventArgs e)
        {
            try
            {
                // afin de voir le prix directement surligné
                ajouter_reglt_ultraTextEditor.SelectAll();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Mode_reglt_ultraComboEditor_KeyDown(object sender, KeyEventArgs e)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Locttc_ultraTextEditor_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            try
            {
                // car affichage 
                ((UltraWinEditors.UltraTextEditor)sender).Text=((UltraWinEditors.UltraTextEditor)sender).Text.Replace(".", ",");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
