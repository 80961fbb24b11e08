/*
 * Shows the charges of one rental contract and the payments already made, and lets the user add
 * new payments that are written to the database together. The constructor loads the reservation
 * into res. Charger_infos fills the charge labels, the payment-mode list, the deposit and the
 * payment grid, then calls Calcul_reste to work out the paid total and the balance. Ajouter_regl
 * appends a grid row marked "O" in the hidden ajoutColumn. Enregistrer inserts only those marked
 * rows inside one transaction and then clears the marks. The modif flag links adding to closing:
 * while rows are unsaved, closing the form asks whether to save first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.Autogest
{
    public partial class Form_reglement : Form
    {
        /// <summary>
        /// Reservation loaded once in the constructor; every charge, the contract number and the
        /// client number used later are read from it.
        /// </summary>
        Class_reservation res = new Class_reservation();
        /// <summary>
        /// Set when a payment row is added and cleared after a successful save; FormClosing reads
        /// it to decide whether to offer saving.
        /// </summary>
        bool modif = false;

        /// <summary>
        /// Loads the contract before anything else, because the closure check and Charger_infos
        /// both read res.
        /// </summary>
        public Form_reglement(int num_contrat)
        {
            InitializeComponent();
            contrat_ultraLabel.Text = "CONTRAT N° " + num_contrat.ToString();
            res.Charger_reservation( num_contrat);
            // A closed contract accepts payments only when the company setting
            // cloturer_contrat_non_regle is true; otherwise the user is warned and the form is
            // disposed without loading any data.
            if (res.clos == "O")
            {
                if (!Form_infos_societe.infos_soc.cloturer_contrat_non_regle)
                {
                    MessageBox.Show("Le contrat a été cloturé , Vous ne pouvez pas rajouter de règlement !");
                    this.Dispose();
                }
                else
                {
                    Charger_infos();
                    ActiveControl = ajouter_reglt_ultraTextEditor;
                }
               
            }
            else
            {
                Charger_infos();
                ActiveControl = ajouter_reglt_ultraTextEditor;
            }
        }

        /// <summary>
        /// Any exception in this chain is logged through ClassErreur instead of being shown, so a
        /// failed query leaves the labels at their previous or designer values.
        /// </summary>
        private void Charger_infos()
        {
            try
            {
                loc_ultraLabel.Text = res.loc.ToString("0.00");
                carb_ultraLabel.Text = res.carb.ToString("0.00");
                retard_ultraLabel.Text = res.retard.ToString("0.00");
                kmsup_ultraLabel.Text = res.kmsup.ToString("0.00");
                liv_ultraLabel.Text = res.livraison.ToString("0.00");
                ass2_ultraLabel.Text = res.ass2.ToString("0.00");
                rachat_ultraLabel.Text = res.franchise.ToString("0.00");
                dommages_ultraLabel.Text = res.dommages.ToString("0.00");
                lav_ultraLabel.Text = res.lav.ToString("0.00");
                tva_ultraLabel.Text = res.TVA.ToString("0.00");
                // HT is the sum of the nine charges minus the VAT amount, so TTC is treated as the
                // gross total; for example, charges summing to 120.00 with TVA 20.00 show HT
                // 100.00 and TTC 120.00.
                ht_ultraLabel.Text = (res.loc + res.carb + res.retard + res.kmsup + res.livraison + res.ass2 + res.franchise + res.dommages + res.lav - res.TVA).ToString("0.00");
                ttc_ultraLabel.Text = (res.loc + res.carb + res.retard + res.kmsup + res.livraison + res.ass2 + res.franchise + res.dommages + res.lav).ToString("0.00");
                // Defaults the payment date to today so a new payment needs only an amount and a
                // mode.
                date_ultraCalendarCombo1.Value = DateTime.Today;
                BraleZo.BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from mode_reglement order by mr_ordre asc ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The combo shows mr_libelle and returns mr_id as DataValue; Ajouter_regl stores
                // that id in the hidden mode_inser_Column for saving.
                this.mode_reglt_ultraComboEditor.DataSource = dt;
                this.mode_reglt_ultraComboEditor.DisplayMember = "mr_libelle";
                this.mode_reglt_ultraComboEditor.ValueMember = "mr_id";
                // Deposit query: the reservation's deposit amount joined to its mode label,
                // matched on the contract number.
                bd.Cmd.CommandText = "select rl_date_dem,rl_accompte,rl_mode_accompte,mr_libelle from reservation_loc join mode_reglement on mr_id=rl_mode_accompte  where rl_contrat=" + res.contrat;
                DataTable dt_accomp = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_accomp);
                // Existing payments for this contract; these rows are added to the grid without
                // the "O" mark, so Enregistrer never inserts them again.
                bd.Cmd.CommandText = "select  regl_mode,regl_montant,regl_date,mr_libelle  from reglement join mode_reglement on regl_mode=mr_id where regl_fac=" + res.contrat;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt1 = new DataTable();
                bd.DataAdapter.Fill(dt1);
                // Clearing first lets Annuler call this method to reload from the database, which
                // drops any rows added but not yet saved.
                reglt_dataGridView1.Rows.Clear();
                // Each deposit row overwrites the text, so the last one wins; if the value cannot
                // be converted, such as a DBNull, the error is ignored and the editor keeps its
                // earlier text, "0,00" from the designer.
                foreach (DataRow dr1 in dt_accomp.Rows)
                {
                    try
                    {
                        decimal val;
                        val = Convert.ToDecimal(dr1["rl_accompte"]);
                       this.accompte_ultraTextEditor1.Text = val.ToString("0.00");
                    }
                    catch (Exception )
                    {
                        
                      
                    }
                }
                foreach (DataRow dr in dt1.Rows) {
                    reglt_dataGridView1.Rows.Add();
                    reglt_dataGridView1[montant_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = dr["regl_montant"];
                    // The date is stored as short-date text, and Enregistrer converts it back with
                    // Convert.ToDateTime when saving.
                    reglt_dataGridView1[date_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = Convert.ToDateTime(dr["regl_date"]).ToShortDateString();
                    reglt_dataGridView1[mode_inser_Column.Index, reglt_dataGridView1.RowCount - 1].Value = dr["regl_mode"].ToString();
                    reglt_dataGridView1[mode_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = dr["mr_libelle"];
                }
                Calcul_reste();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }

        }

        /// <summary>
        /// Paid total is the deposit plus every grid amount, saved or not; the balance is TTC minus
        /// that total. Example: TTC 300,00, deposit 50,00 and one payment of 100,00 give 150,00
        /// paid and 150,00 left to pay.
        /// </summary>
        private void Calcul_reste()
        {
            try
            {
                // Both texts are parsed with the current culture; the form writes amounts with a
                // comma decimal separator throughout.
                decimal total = Convert.ToDecimal(accompte_ultraTextEditor1.Text);
                foreach (DataGridViewRow dr in reglt_dataGridView1.Rows) {
                    total = total + Convert.ToDecimal(dr.Cells[montant_Column1.Index].Value);
                }
                deja_regle_ultraTextEditor.Text = total.ToString("0.00");
                decimal reste_a_payer = Convert.ToDecimal(ttc_ultraLabel.Text) - total;
                // A negative balance only triggers a warning to refund the client; the value is
                // still displayed.
                if (reste_a_payer < 0)
                {
                    MessageBox.Show("Le reste à payer est négatif , vous devez rembourser le client !");
                }
                reste_a_payer_ultraTextEditor.Text = reste_a_payer.ToString("0.00");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }

        }
        /// <summary>
        /// The checks run in this order and each one stops the add: zero amount, amount above the
        /// current balance, no mode chosen, mode with a null value. Example: with 150,00 left to
        /// pay, entering 200 is rejected and nothing changes.
        /// </summary>
        private void Ajouter_regl()
        {
            try
            {
                // Dots are turned into commas before parsing so "12.5" is read the same as "12,5".
                decimal montant = Convert.ToDecimal(ajouter_reglt_ultraTextEditor.Text.Replace(".", ","));
                if (montant == 0)
                {
                    MessageBox.Show("Le montant du règlement ne peut être nul.\nVous devez entrer une valeur différente de 0 !");
                    return;
                }
                if (montant > Convert.ToDecimal(reste_a_payer_ultraTextEditor.Text))
                {
                    MessageBox.Show("Le montant que vous voulez enregistrer est supérieur au reste à payer ! ", "AJOUT ANNULE", MessageBoxButtons.OK);
                    return;
                }
                // A date value that cannot be converted throws here and is logged by the catch, so
                // no row is added.
                DateTime date = Convert.ToDateTime(date_ultraCalendarCombo1.Value);
                if (mode_reglt_ultraComboEditor.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez choisir un mode de reglement ! ");
                    return;
                }
                if (mode_reglt_ultraComboEditor.SelectedItem.DataValue==null)
                {
                    MessageBox.Show("Valeur nulle pour mode reglement!");
                    return;
                }
                // Marked before the row is filled so FormClosing will offer to save it.
                modif = true;
                reglt_dataGridView1.Rows.Add();
                reglt_dataGridView1[date_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = date.ToShortDateString();
                reglt_dataGridView1[mode_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = mode_reglt_ultraComboEditor.Text;
                reglt_dataGridView1[montant_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = montant.ToString("0.00");
                reglt_dataGridView1[mode_inser_Column.Index, reglt_dataGridView1.RowCount - 1].Value = mode_reglt_ultraComboEditor.SelectedItem.DataValue.ToString();
                // "O" in the hidden ajoutColumn is the only sign Enregistrer uses to choose rows
                // to insert.
                reglt_dataGridView1[ajoutColumn.Index, reglt_dataGridView1.RowCount - 1].Value = "O";
                ajouter_reglt_ultraTextEditor.Focus();
                // Resets the inputs for the next payment; the date is reset to DateTime.Now here,
                // not DateTime.Today as in Charger_infos.
                ajouter_reglt_ultraTextEditor.Text = "0,00";
                mode_reglt_ultraComboEditor.SelectedItem = null;
                date_ultraCalendarCombo1.Value = DateTime.Now;
                // Recalculating updates the balance, so the next amount is checked against what is
                // actually left.
                Calcul_reste();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        /// <summary>
        /// Opens the connection and starts a transaction on bd's command before the loop, so all
        /// marked rows are inserted under that one transaction. Returns true only after a commit.
        /// </summary>
        private bool Enregistrer()
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;

            try
            {
                // One Class_reglement object is reused for every row; contrat and cli stay fixed
                // and date, montant and mode are overwritten before each ajouter call.
                Class_reglement regl = new Class_reglement();
                regl.contrat = res.contrat;
                regl.cli = res.cli_num;
                foreach (DataGridViewRow dr in reglt_dataGridView1.Rows)
                {
                    // Rows loaded from the database have a null mark and are skipped; only rows
                    // added by Ajouter_regl pass all three checks.
                    if (dr.Cells[ajoutColumn.Index].Value != null)
                    {
                        if (dr.Cells[ajoutColumn.Index].Value != DBNull.Value)
                        {
                            if (dr.Cells[ajoutColumn.Index].Value.ToString() == "O")
                            {
                                regl.date = Convert.ToDateTime(dr.Cells[date_Column1.Index].Value);
                                regl.montant = Convert.ToDecimal(dr.Cells[montant_Column1.Index].Value);
                                regl.mode = Convert.ToInt16(dr.Cells[mode_inser_Column.Index].Value.ToString());
                                // bd is passed by reference because it carries the open connection
                                // and the transaction started above.
                                regl.ajouter(ref bd);
                            }
                        }
                    }
                }
                bd.Trans.Commit();
                // Clearing the marks only after the commit means a second save does not insert the
                // same payments again.
                foreach (DataGridViewRow dr in reglt_dataGridView1.Rows)
                {
                    dr.Cells[ajoutColumn.Index].Value = null;
                }
                modif = false;
                return true;
            }
            catch (System.Data.Common.DbException ex1)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex1.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                bd.Trans.Rollback();
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed after either
                // outcome.
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Reloads everything from the database, which throws away payments added since the last
        /// save.
        /// </summary>
        private void Annuler()
        {
            Charger_infos();
        }
        private void Ajout_ultraButton_Click(object sender, EventArgs e)
        {
            Ajouter_regl();
        }

        private void Form_reglement_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modif)
            {
                // Answering No closes without saving; answering Yes closes only if the save
                // succeeds, because a false return cancels the close.
                if (MessageBox.Show("Voulez vous enregistrer les modifications avant de fermer ce formulaire ?", "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {

                    if (!Enregistrer())
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // The result is ignored here; a failed save has already been logged and the marks
            // remain, so the rows can be saved later.
            Enregistrer();
        }

        private void Annul_toolStripButton_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        /// <summary>
        /// Pressing Enter moves the focus along the entry chain: amount, then mode, then date, then
        /// the Add button.
        /// </summary>
        private void Ajouter_reglt_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode==Keys.Return)
                {
                    this.mode_reglt_ultraComboEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Mode_reglt_ultraComboEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode==Keys.Return)
                {
                    this.date_ultraCalendarCombo1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Date_ultraCalendarCombo1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode==Keys.Return)
                {
                    ajout_ultraButton.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Runs when the amount editor leaves edit mode and turns dots into commas, so "45.90" is
        /// shown as "45,90" before Calcul_reste or Ajouter_regl parse it.
        /// </summary>
        private void Ajouter_reglt_ultraTextEditor_BeforeExitEditMode(object sender, Infragistics.Win.BeforeExitEditModeEventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraTextEditor )(sender)).Text = ((Infragistics.Win.UltraWinEditors.UltraTextEditor)(sender)).Text.Replace(".", ",");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
    }
}
