/*
 * Runs the second step of building a rental contract. It loads a reservation's prices and its
 * recorded payments into editable fields, then keeps the total, the amount paid and the amount
 * left to pay up to date as prices, payments or options change. At the end it writes the
 * reservation back, saves new payments in one transaction and opens the contract edition. Every
 * price change ends in Calculer_montant, which always ends in Calcul_reste. Grid events, the
 * total's ValueChanged and Leave on the price fields all funnel into these two methods. Contrat
 * runs only when Maj_res succeeds, because Maj_res sets the contract number that the payments use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Infragistics.Win;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using System.Drawing;
using BraleZo.Utilisateur;
using BraleZo.Printings;
using BraleZo.Autogest.PARAMS;

namespace BraleZo.Autogest {
    public partial class Form_detail_prix : Form {
        /// <summary>
        /// Options shown as "Divers". This list is replaced by the reservation's list in
        /// Charger_infos and by the dialog's list in AjouterDivers, then copied back to the
        /// reservation in Maj_res.
        /// </summary>
        List<Option_divers> liste_option = new List<Option_divers>();
        /// <summary>
        /// Owning form. The Précédant button activates it, and it is disposed together with its
        /// res_parent once the contract is issued.
        /// </summary>
        public Form_conducteur cond_parent;
        /// <summary>
        /// Reservation being priced. Maj_res writes its fields and saves them through
        /// Modifier_reservation.
        /// </summary>
        Class_reservation reserv;
        /// <summary>
        /// rachat_f is the rounded franchise amount set by Calculer_montant and read by Maj_res.
        /// deja_regle is the sum of the grid amounts from Calcul_reste. rachat_th is the number of
        /// days times the category's buy-back rate.
        /// </summary>
        decimal rachat_f, deja_regle, rachat_th;
        /// <summary>
        /// Charger_infos must run after InitializeComponent, because it writes into the controls.
        /// Focus then goes to the payment amount editor.
        /// </summary>
        public Form_detail_prix(ref Class_reservation resa, Form_conducteur parent) {
            InitializeComponent();
            reserv = resa;
            this.cond_parent = parent;
            Charger_infos();
            this.ActiveControl = ajouter_reglt_ultraTextEditor;
        }
        /// <summary>
        /// Locks every price editor, the total and the discount when the current company name,
        /// lowercased, contains a fixed literal and the user level is 4 or more. In all other cases
        /// the designer settings stay as they are.
        /// </summary>
        void Droits() {
            try{
                if (Class_societe._nom_courant.ToLower().Contains("lanvelin") && Class_user._niveau >= 4)
                {
                    locttc_ultraTextEditor.ReadOnly = true;
                    livttc_ultraTextEditor.ReadOnly = true;
                    ass2ttc_ultraTextEditor.ReadOnly = true;
                    rachat_f_ultraTextEditor.ReadOnly = true;
                    totalttc_ultraTextEditor.ReadOnly = true;
                    remise_ultraTextEditor1.ReadOnly = true;

                } 

            }catch(Exception ex){
                // Errors are logged with the company name and program version and are not
                // rethrown, so loading continues.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }
        void Charger_infos() {
            try {
                Droits();
                // The category table must be filled before the next line reads the rate from it.
                this.CATEGORIE_locTableAdapter.Fill(this.dataSet1.CATEGORIE_loc);
                // Takes the first category row matching reserv.cat; 5 days at a rate of 8.00 gives
                // 40.00. If no row matches, indexing throws, the catch logs the error and the
                // remaining fields keep their designer defaults.
                this.rachat_th = reserv.nb_jours * Convert.ToDecimal(this.dataSet1.CATEGORIE_loc.Select("catloc_cat='" + reserv.cat + "'")[0]["catloc_rachat"]);
                // Shows the price before discount, because Maj_res stores loc with the discount
                // already removed. With loc 90 and remise 10 this shows 100.00, and
                // Calculer_montant takes the 10 off again.
                locttc_ultraTextEditor.Text = ((reserv.loc)+reserv.remise).ToString("0.00");                
                livttc_ultraTextEditor.Text = (reserv.livraison).ToString("0.00");                
                ass2ttc_ultraTextEditor.Text = (reserv.ass2).ToString("0.00");
                rachat_f_ultraTextEditor.Text = (reserv.franchise).ToString("0.00");
                remise_ultraTextEditor1.Text = reserv.remise.ToString("0.00");
                
                
                  if (reserv.franchise > 0) {

                    // Raises CheckedChanged. Since a franchise is stored, the handler keeps the
                    // loaded amount and only recalculates.
                    rachat_ultraCheckEditor1.Checked = true;

                }
                // A caution of zero or less falls back to the company's default caution.
                if (reserv.caution > 0) {

                    caution_ultraTextEditor.Text = reserv.caution.ToString("0.00");

                } else {
                    caution_ultraTextEditor.Text = Form_infos_societe.infos_soc.caution.ToString("0.00");
                
                }
                // A mode of 0 means none was stored. The combo is then left empty, which Maj_res
                // rejects.
                if (reserv.mode_caution > 0) {
                    mode_caution_ultraComboEditor.Value = reserv.mode_caution;

                }
                
                // The form now holds the same list object as the reservation.
                liste_option = reserv.liste_option;
                if (reserv.liste_option.Count > 0) {
                    decimal somme = 0;
                    foreach (Option_divers o in reserv.liste_option) {
                        somme = somme + o.ttc;

                    }
                    divers_ultraTextEditor1.Text = somme.ToString("0.00");
                
                }

                // Loads payments already recorded for this contract. These rows carry no "O" mark,
                // so Contrat never inserts them again.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select  regl_mode,regl_montant,regl_date,mr_libelle  from reglement join mode_reglement on mr_id=regl_mode "
                    + " where regl_fac=" + reserv.contrat;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                string nom = "";
                foreach (DataRow r in dt.Rows) {
                    // Rows.Add raises RowsAdded before the amount is set, so that recalculation
                    // counts the new row as 0. Calculer_montant at the end recomputes with all the
                    // amounts in place.
                    reglt_dataGridView1.Rows.Add();
                    reglt_dataGridView1[montant_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = r["regl_montant"];
                    reglt_dataGridView1[date_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = Convert.ToDateTime(r["regl_date"]).ToShortDateString();
                    // The hidden column keeps the payment mode id as text; Contrat converts it
                    // back to Int16.
                    reglt_dataGridView1[mode_inser_Column.Index, reglt_dataGridView1.RowCount - 1].Value = (r["regl_mode"]).ToString();
                    nom = r["mr_libelle"].ToString();
                    reglt_dataGridView1[mode_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = nom;
                }
                Calculer_montant();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
                 
        }
        /// <summary>
        /// Computes total = location + delivery + second driver + franchise + divers − discount.
        /// Dots become commas so that either separator is accepted. Example: 100 + 20 + 15 + 40 + 5
        /// − 10 = 170.00. If a field fails to parse, the error is logged and the total keeps its
        /// previous value.
        /// </summary>
        void Calculer_montant() {
            try {
                // Rounds half away from zero to 2 decimals, so 12.345 becomes 12.35. Only this
                // amount is rounded; the others are added as typed.
                rachat_f = Math.Round(Convert.ToDecimal(rachat_f_ultraTextEditor.Text.Replace(".", ",")), 2, MidpointRounding.AwayFromZero);
                // Setting the total raises ValueChanged, which already calls Calcul_reste. The
                // explicit call after it still runs.
                totalttc_ultraTextEditor.Text = (Convert.ToDecimal(locttc_ultraTextEditor.Text.Replace(".", ",")) + 
                    Convert.ToDecimal(livttc_ultraTextEditor.Text.Replace(".", ",")) + 
                    Convert.ToDecimal(ass2ttc_ultraTextEditor.Text.Replace(".", ",")) + 
                    Convert.ToDecimal(rachat_f_ultraTextEditor.Text.Replace(".", ",")) +
                    Convert.ToDecimal(divers_ultraTextEditor1.Text.Replace(".", ",")) -
                    Convert.ToDecimal(remise_ultraTextEditor1.Text.Replace(".", ","))).ToString("0.00");
                // Always ends a total update by refreshing the paid and remaining amounts.
                Calcul_reste();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }
        /// <summary>
        /// Adds up the Montant cells; an empty cell counts as 0. With a total of 170 and payments
        /// of 50 and 70, the paid amount is 120.00 and 50.00 is left. Overpayment shows as a
        /// negative remainder.
        /// </summary>
        void Calcul_reste() {
            try {
                deja_regle = 0;
                foreach (DataGridViewRow dgvr in reglt_dataGridView1.Rows) {
                    deja_regle = deja_regle + Convert.ToDecimal(dgvr.Cells[montant_Column1.Index].Value);
                }
                deja_regle_ultraTextEditor.Text = deja_regle.ToString("0.00");
                // The total is parsed without replacing dots, since this form wrote it with "0.00"
                // in the current culture.
                decimal reste = Convert.ToDecimal(totalttc_ultraTextEditor.Text) - deja_regle;
                reste_a_payer_ultraTextEditor.Text = reste.ToString("0.00");
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }
        /// <summary>
        /// Copies the edited values into the reservation, then checks the total, caution, caution
        /// mode and contract number. Returns true only after Modifier_reservation runs. The fields
        /// are written before the checks, so a refusal leaves the in-memory reservation changed but
        /// not saved.
        /// </summary>
        bool Maj_res() {
            try {
                reserv.ass2 = Convert.ToDecimal(ass2ttc_ultraTextEditor.Text.Replace(".", ","));
                reserv.livraison = Convert.ToDecimal(livttc_ultraTextEditor.Text.Replace(".", ","));
                // loc is stored net of the discount; Charger_infos adds the discount back for
                // display.
                reserv.loc = Convert.ToDecimal(locttc_ultraTextEditor.Text.Replace(".", ",")) - Convert.ToDecimal(remise_ultraTextEditor1.Text.Replace(".", ","));
                reserv.TVA = 0;
                // Takes the value from the last Calculer_montant call, not the field text.
                reserv.franchise = rachat_f;
                reserv.liste_option = liste_option;

                reserv.remise = Convert.ToDecimal(remise_ultraTextEditor1.Text.Replace(".", ","));
                // A total of 100 with 120 already paid is refused outright.
                if (Convert.ToDecimal(totalttc_ultraTextEditor.Text) < deja_regle) {
                  System.Windows.Forms.MessageBox.Show ("Le montant du contrat est inférieur à la somme réglée !\nVous devez modifier cette somme.");
                    return false;
                }
                // A total of 170 with 120 paid asks for Yes/No confirmation; answering No cancels.
                if (deja_regle < Convert.ToDecimal(totalttc_ultraTextEditor.Text )) {
                    if (System.Windows.Forms.MessageBox.Show("Le montant total n'a pas été réglé.\nVoulez vous quand même continuer ?",
                        "REGLEMENT INCOMPLET", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) {
                        return false;
                    }
                }
                if (caution_ultraTextEditor.Text.Trim().Length == 0) {
                    System.Windows.Forms.MessageBox.Show("Vous devez enregistrer une caution !");
                    caution_ultraTextEditor.Focus();
                    return false;
                }
                // An empty caution is caught first, because Convert would throw on it; a zero or
                // negative caution is then refused.
                reserv.caution = Convert.ToDecimal(caution_ultraTextEditor.Text.Replace(".", ","));
                if (reserv.caution <= 0) {
                    System.Windows.Forms.MessageBox.Show("La caution doit être supérieure à 0 !");
                    caution_ultraTextEditor.Focus();
                    return false;
                }
                if (mode_caution_ultraComboEditor.SelectedItem == null) {
                    System.Windows.Forms.MessageBox.Show("Vous devez selectionner un mode de règlement pour la caution!");
                    mode_caution_ultraComboEditor.Focus();
                    return false;
                }
                reserv.mode_caution = Convert.ToInt32(mode_caution_ultraComboEditor.SelectedItem.DataValue.ToString());

                // 0 means no contract number yet. One is requested from Num_contrat using finloc,
                // and a returned 0 stops the process.
                if (reserv.contrat == 0) {
                    reserv.contrat = Class_reservation.Num_contrat(reserv.finloc);
                    if (reserv.contrat == 0) {
                        System.Windows.Forms.MessageBox.Show("Problème dans l'établissement du n° du contrat veuillez prévenir votre forunisseur !");
                        return false;
                    }

                }
                // Stamps the current login and the current time on the contract.
                reserv.logincont = Class_user._login;
                reserv.date_contrat = DateTime.Now;
                reserv.Modifier_reservation();
                return true;
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
        
        }
        /// <summary>
        /// Checks that the amount is not empty and not zero and that a mode is chosen, then appends
        /// a row marked "O" for Contrat to insert. Negative amounts pass, since only zero is
        /// refused.
        /// </summary>
        void Ajouter_regl() {
            try {
                if (ajouter_reglt_ultraTextEditor.Text.Trim().Length == 0) {
                    System.Windows.Forms.MessageBox.Show("Le montant du règlement ne peut être nul.\nVous devez entrer une valeur  !");
                    return;
                }
                decimal montant = Convert.ToDecimal(ajouter_reglt_ultraTextEditor.Text.Replace(".", ","));
                if (montant == 0) {
                    System.Windows.Forms.MessageBox.Show("Le montant du règlement ne peut être nul.\nVous devez entrer une valeur différente de 0 !");
                    return;
                }
                DateTime date = DateTime.Now;

                if (mode_reglt_ultraComboEditor.SelectedItem == null) {
                    System.Windows.Forms.MessageBox.Show("Vous devez choisir un mode de reglement ! ");
                    return;
                }
                if (mode_reglt_ultraComboEditor.SelectedItem.DataValue == null) {
                    System.Windows.Forms.MessageBox.Show("Valeur nulle pour mode reglement!");
                    return;

                }
                // Adding the row, then setting Montant, raises CellValueChanged on that column, so
                // the totals include the real amount.
                reglt_dataGridView1.Rows.Add();
                reglt_dataGridView1[date_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = (date.ToShortDateString());
                reglt_dataGridView1[mode_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = mode_reglt_ultraComboEditor.Text;
                reglt_dataGridView1[montant_Column1.Index, reglt_dataGridView1.RowCount - 1].Value = (montant);
                reglt_dataGridView1[mode_inser_Column.Index, reglt_dataGridView1.RowCount - 1].Value = ((mode_reglt_ultraComboEditor.SelectedItem.DataValue).ToString());//lemode
                // The "O" mark makes Contrat insert this row.
                reglt_dataGridView1[ajoutColumn.Index, reglt_dataGridView1.RowCount - 1].Value = "O";
                ajouter_reglt_ultraTextEditor.Focus();
                // Clears the amount and the mode so the next payment can be entered.
                ajouter_reglt_ultraTextEditor.Text = "";
                mode_reglt_ultraComboEditor.SelectedItem = null;
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }
        /// <summary>
        /// Needs Maj_res to succeed first. It then inserts each row marked "O" within one
        /// transaction, commits, unmarks the rows and either opens the contract edition or hands
        /// the reservation to EditionManager. Finally it closes the chain of forms. Database errors
        /// roll back, other errors are only logged, and the connection is always closed.
        /// </summary>
        void Contrat() {
            if (Maj_res()) {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                try {
                    Class_reglement reglt = new Class_reglement();
                    // One payment object is reused for every row; only the date, amount and mode
                    // change between inserts.
                    reglt.contrat = reserv.contrat;
                    reglt.cli = reserv.cli_num;

                    foreach (DataGridViewRow r in reglt_dataGridView1.Rows) {
                        if (r.Cells[ajoutColumn.Index].Value != null && r.Cells[ajoutColumn.Index].Value != DBNull.Value && r.Cells[ajoutColumn.Index].Value.ToString() == "O") {//nouveau
                            // The date cell holds a short date string, so the time of day is lost
                            // when it is parsed back.
                            reglt.date = Convert.ToDateTime(r.Cells[date_Column1.Index].Value);
                            reglt.montant = Convert.ToDecimal(r.Cells[montant_Column1.Index].Value);
                            reglt.mode = Convert.ToInt16(r.Cells[mode_inser_Column.Index].Value ); 
                            reglt.ajouter(ref bd);
                        }
                    }
                    bd.Trans.Commit();
                    // Unmarking the rows after the commit keeps a second Contrat call from
                    // inserting them again.
                    foreach (DataGridViewRow r in reglt_dataGridView1.Rows) {
                        r.Cells[ajoutColumn.Index].Value = null;
                    }
                    Edit_contrat_3 editcont = new Edit_contrat_3(reserv.contrat);
                    BraleZo.Autogest.MANAGERS.EditionManager.NouvelleResa = this.reserv;
                    // ModeEdition chooses between showing the edit dialog modally and initialising
                    // EditionManager with the NouvelleResa set just above.
                    if (!Main_start.ModeEdition)
                    {
                        editcont.ShowDialog();
                    }
                    else
                    {
                        BraleZo.Autogest.MANAGERS.EditionManager.Init();
                    }

                    // When devis_id is positive, the reservation form is disposed. Otherwise it is
                    // reset and brought to the front for a new entry.
                    if (cond_parent.res_parent.devis_id > 0) {
                        cond_parent.res_parent.Dispose();
                    } else {
                        cond_parent.res_parent.Raz();
                        cond_parent.res_parent.Activate();
                    }
                    this.cond_parent.Dispose();
                    this.Dispose();
                } catch(System.Data.Common.DbException ex){
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    bd.Trans.Rollback();
                } catch (Exception ex) {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    
                } finally {
                    bd.Cmd.Connection.Close();
                }
            }
        
        }
        /// <summary>
        /// Replaces the options only when the dialog returns OK. The sum is recomputed either way,
        /// so options of 3.00 and 2.50 give 5.50, and a cancel just reapplies the current list.
        /// </summary>
        void AjouterDivers() {
            try {
                Form_options_divers div = new Form_options_divers(true);
                if (div.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    liste_option = div.liste_option;

                }

                decimal somme = 0;
                foreach (Option_divers o in liste_option) {

                    somme = somme + o.ttc;
                }
                divers_ultraTextEditor1.Text = somme.ToString("0.00");
                Calculer_montant();
            } catch (Exception ex) {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);

            }
        }
        /// <summary>
        /// Shared by several editors: the text turns black while editing and white again after
        /// editing.
        /// </summary>
        private void Nom_ultraTextEditor1_AfterEnterEditMode(object sender, EventArgs e) {
            ((UltraTextEditor)sender).Appearance.ForeColor = Color.Black;
        }

        private void Nom_ultraTextEditor1_AfterExitEditMode(object sender, EventArgs e) {
            ((UltraTextEditor)sender).Appearance.ForeColor = Color.White;

        }

        /// <summary>
        /// Closes only this form; nothing is saved, since Maj_res is not called.
        /// </summary>
        private void Annul_toolStripButton1_Click(object sender, EventArgs e) {
            this.Dispose();
        }

        /// <summary>
        /// Leaves this form open and brings the owning form forward.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e) {
            this.cond_parent.Activate();
        }

      

        private void Continuer_toolStripButton1_Click(object sender, EventArgs e) {
            Contrat();


        }

        /// <summary>
        /// Shared by the price fields and the discount. Empty text shows a message and takes focus
        /// back; otherwise the value is rewritten with two decimals, so "12,5" becomes "12,50", and
        /// the total is recalculated.
        /// </summary>
        private void Locht_ultraTextEditor_Leave(object sender, EventArgs e) {
            if (((UltraTextEditor)sender).Text.Trim() == "") {
                System.Windows.Forms.MessageBox.Show("Vous devez renseigner le prix !");
                ((UltraTextEditor)sender).Focus();
            } else {
                try { ((UltraTextEditor)sender).Text = (Convert.ToDecimal(((UltraTextEditor)sender).Text)).ToString("0.00"); Calculer_montant(); } catch(Exception ex){
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    
                } 
            }
        }

        /// <summary>
        /// Shared by the total and paid editors, so any change to either recomputes the remainder.
        /// </summary>
        private void Deja_regle_ultraTextEditor_ValueChanged(object sender, EventArgs e) {
            Calcul_reste();

        }

        private void UltraButton1_Click(object sender, EventArgs e) {
            Ajouter_regl();

        }

        private void Reglt_dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            Calcul_reste();

        }

        private void Reglt_dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            Calcul_reste();
        }

        private void Reglt_dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            // Only Montant changes on data rows matter; RowIndex −1 is the header.
            if (e.ColumnIndex == montant_Column1.Index && e.RowIndex >= 0) {
                Calcul_reste();
            }
        }

        private void Form_detail_prix_Load(object sender, EventArgs e) {
            // Both combos read this table through separate binding sources, so their selections
            // stay independent.
            this.mode_reglementTableAdapter.Fill(this.dataSet1.mode_reglement);
        }

        private void Ajouter_reglt_ultraTextEditor_Enter(object sender, EventArgs e) {
            try {
                ajouter_reglt_ultraTextEditor.SelectAll();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }

        private void Ajouter_reglt_ultraTextEditor_KeyDown(object sender, KeyEventArgs e) {
            try {
                // Enter on a non-zero amount moves focus to the mode combo. An empty or invalid
                // amount makes Convert throw, and the error is logged.
                if (e.KeyCode == Keys.Return) {
                    if (Convert.ToDecimal(ajouter_reglt_ultraTextEditor.Text) != 0) {
                        mode_reglt_ultraComboEditor.Focus();

                    } else {
                        System.Windows.Forms.MessageBox.Show("Vous devez entrer un montant différent de Zéro !");
                    }

                }
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }

        private void Mode_reglt_ultraComboEditor_KeyDown(object sender, KeyEventArgs e) {
            try {
                // Enter in the combo adds the payment when the amount is non-zero and a mode is
                // selected.
                if (e.KeyCode == Keys.Return) {
                    if (Convert.ToDecimal(ajouter_reglt_ultraTextEditor.Text) != 0) {
                        if (mode_reglt_ultraComboEditor.SelectedItem != null) {
                            Ajouter_regl();
                        } else {
                            System.Windows.Forms.MessageBox.Show("Vous devez sélectionner un mode de règlement !");
                        }

                    } else {
                        System.Windows.Forms.MessageBox.Show("Vous devez entrer un montant différent de Zéro !");
                    }

                }
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }

        private void Rachat_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e) {
            try {
                // When checked and no franchise is stored, proposes rachat_th. When checked and
                // one is stored, the current text is kept. When unchecked, sets the amount to
                // 0,00.
                if (rachat_ultraCheckEditor1.Checked) {
                    if (reserv.franchise == 0) {
                        rachat_f_ultraTextEditor.Text = rachat_th.ToString("0.00");
                    }

                } else {
                    rachat_f_ultraTextEditor.Text = "0,00";
                }
                Calculer_montant();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        
        }

        /// <summary>
        /// Turns dots into commas before the editor leaves edit mode, because the Leave handler
        /// parses the text without any replacement.
        /// </summary>
        private void Locttc_ultraTextEditor_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e) {
            try {
                ((UltraTextEditor)sender).Text = ((UltraTextEditor)sender).Text.Replace(".", ",");
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Caution_ultraTextEditor_Enter(object sender, EventArgs e) {
            try {
                caution_ultraTextEditor.SelectAll();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Selecting all the text lets the next keystroke replace the whole value.
        /// </summary>
        private void Locttc_ultraTextEditor_Enter(object sender, EventArgs e) {
            try {
                locttc_ultraTextEditor.SelectAll();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Livttc_ultraTextEditor_Enter(object sender, EventArgs e) {
            try {
                livttc_ultraTextEditor.SelectAll();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Ass2ttc_ultraTextEditor_Enter(object sender, EventArgs e) {
            try {
                ass2ttc_ultraTextEditor.SelectAll();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Rachat_f_ultraTextEditor_Enter(object sender, EventArgs e) {
            try {
                rachat_f_ultraTextEditor.SelectAll();
            } catch(Exception ex){
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Locttc_ultraTextEditor_Click(object sender, EventArgs e) {
            locttc_ultraTextEditor.SelectAll();
        }

        /// <summary>
        /// Does the same as the toolbar's contract button.
        /// </summary>
        private void ContratultraButton1_Click(object sender, EventArgs e) {
            Contrat();
        }

        private void Divers_ultraButton1_Click(object sender, EventArgs e) {
            AjouterDivers();
        }

    }
}
