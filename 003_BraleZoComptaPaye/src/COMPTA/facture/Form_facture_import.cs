/*
 * Captures an import invoice in three header blocks (transit agent, local agent fees, customs
 * taxes) plus a grid of amounts per customs family, and keeps every total and ratio in step as the
 * user types. Value-changed events on the header editors feed three total routines, which write
 * the total into a disabled editor and the group box caption. The transit total also spreads
 * freight over the grid rows in proportion to each row's euro amount, and the agent total spreads
 * agent fees the same way. The grid's calc manager then derives each family's cost price and
 * coefficient from those ratios. Saving first checks that the per-family amounts add up to the
 * header values, then runs a database transaction.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA.facture
{
    public partial class Form_facture_import : Form
    {
        /// <summary>
        /// Set by the first Nvo call, which also reveals the save button that starts hidden; later
        /// calls do nothing.
        /// </summary>
        private Boolean _nvo = false;

        /// <summary>
        /// Last computed transit total: euro goods value plus freight.
        /// </summary>
        decimal tot_transitaire;
        /// <summary>
        /// Last computed agent total; calcul_ratio_agent reads it, so it must be recomputed before
        /// the agent ratios are.
        /// </summary>
        decimal tot_agent;
        /// <summary>
        /// Last computed sum of the six customs tax editors.
        /// </summary>
        decimal tot_douane;


        public Form_facture_import()
        {
            // Controls must exist before Appliquer_couleur walks the form to recolour it.
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void raz()
        {
            try
            {
                // Both adapters have ClearBeforeFill set, so refilling after a supplier or family
                // is added replaces the rows rather than appending them.
                fournisseur1TableAdapter.Fill(compta_paye_DataSet.fournisseur1);
                elem_fac_importTableAdapter.Fill(dataSet1.elem_fac_import);
                // The three supplier combos start with no selection only when the table holds more
                // than one supplier; otherwise the binding's first row stays selected.
                if (compta_paye_DataSet.fournisseur1.Rows.Count > 1)
                {
                    fourn_douane_comboBox1.SelectedItem = null;
                    fourn_local_comboBox1.SelectedItem = null;
                    fourn_trans_comboBox1.SelectedItem = null;
                }
                // Focus starts on the transit supplier, the first field of the entry sequence.
                ActiveControl = fourn_trans_comboBox1;
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void vider_grille()
        {
           
        }
        private void Nvo()
        {
            try
            {
                if (!_nvo)
                {
                    _nvo = true;
                    // Ctrl+S still calls Enregistrer even while this button is hidden.
                    enr_toolStripButton1.Visible = true;
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        private void calcul_tot_frais_trans()
        {
            try
            {
                // An empty editor counts as zero, so a partly filled block still gives a total.
                tot_transitaire = 0;
                if (val_trans_euro_ultraMaskedEdit4.Text.Trim() != "")
                    tot_transitaire += Convert.ToDecimal(val_trans_euro_ultraMaskedEdit4.Text);

                if (fret_charges_trans_ultraMaskedEdit5.Text.Trim() != "")
                    tot_transitaire += Convert.ToDecimal(fret_charges_trans_ultraMaskedEdit5.Text);

                
                total_trans_euros_ultraMaskedEdit6.Value = tot_transitaire;
                trans_ultraGroupBox1.Text = "FACTURE TRANSITAIRE : " + tot_transitaire.ToString("0.00") + " €";
                // Freight ratios depend on the euro value and on freight, which are the same two
                // inputs as this total, so they are refreshed here.
                calcul_ratio_fret();
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void calcul_valeur_euro()
        {
            try
            {
                // An empty rate text makes Convert.ToDecimal throw, and the catch reports it; a
                // zero rate is skipped to avoid dividing by zero.
                Decimal lTaux = Convert.ToDecimal(taux_change_ultraMaskedEdit3.Text);
                // The origin-currency value is divided by the rate, so the rate is read as origin
                // units per euro: 1000 / 1.0850 = 921.6589… rounds to 921.66. Setting the euro
                // editor fires its ValueChanged, which recomputes the transit total and freight
                // ratios. Only a rate change triggers this handler.
                if (lTaux != 0 && val_trans_origine_ultraMaskedEdit2.Text.Trim() != "")
                    val_trans_euro_ultraMaskedEdit4.Value = Math.Round(Convert.ToDecimal(val_trans_origine_ultraMaskedEdit2.Text) / lTaux, 2,MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        private void calcul_tot_frais_agent()
        {
            try
            {
                // Five fee editors feed this total, and the designer wires each of them to the
                // same handler.
                tot_agent = 0;
                if (had_local_ultraMaskedEdit5.Text.Trim() != "")
                    tot_agent += Convert.ToDecimal(had_local_ultraMaskedEdit5.Text);

                if (frais_fixe_local_ultraMaskedEdit4.Text.Trim() != "")
                    tot_agent += Convert.ToDecimal(frais_fixe_local_ultraMaskedEdit4.Text);

                if (tva_local_ultraMaskedEdit3.Text.Trim() != "")
                    tot_agent += Convert.ToDecimal(tva_local_ultraMaskedEdit3.Text.Trim());

                if (taxe_info_locale_ultraMaskedEdit2.Text.Trim() != "")
                    tot_agent += Convert.ToDecimal(taxe_info_locale_ultraMaskedEdit2.Text);

                if (frais_non_tax_local_ultraMaskedEdit1.Text.Trim() != "")
                    tot_agent += Convert.ToDecimal(frais_non_tax_local_ultraMaskedEdit1.Text);
               
                total_local_ultraMaskedEdit6.Value = tot_agent;
                agent_ultraGroupBox2.Text = "FRAIS AGENT LOCAL : " + tot_agent.ToString("0.00") + " €";
                // Runs after tot_agent is updated because the ratios read that field.
                calcul_ratio_agent();
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void calcul_ratio_fret()
        {
            try
            {
                // A zero or empty euro goods value leaves existing ratios unchanged, since it is
                // the divisor.
                if (val_trans_euro_ultraMaskedEdit4.Text.Trim() != "")
                    if (Convert.ToDecimal(val_trans_euro_ultraMaskedEdit4.Text) != 0)
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in ultraGrid.Rows)
                        {
                            // Rows with no euro amount are skipped. Ratio = freight × row euro /
                            // total euro, so freight 150, row 300, total 1000 gives 45.00. The
                            // grid formula then adds this value into the row's cost price.
                            if (ligne.Cells["effi_montant_euro"].Value != null && ligne.Cells["effi_montant_euro"].Value != System.DBNull.Value)
                                ligne.Cells["ratio_fret"].Value = Math.Round(Convert.ToDecimal(fret_charges_trans_ultraMaskedEdit5.Value) * Convert.ToDecimal(ligne.Cells["effi_montant_euro"].Value) /
                                                                            Convert.ToDecimal(val_trans_euro_ultraMaskedEdit4.Value), 2,MidpointRounding.AwayFromZero);
                        }
                    }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        private void calcul_ratio_agent()
        {
            try
            {
                // Uses the same proportional split as the freight ratio: agent total 80, row 300,
                // euro total 1000 gives 24.00. With a tax of 10, total_revient_famille = 300 + 24
                // + 45 + 10 = 379, and Coeff = 379 / 300 = 1.263.
                if (tot_agent != 0 && val_trans_euro_ultraMaskedEdit4.Text.Trim() != "" && Convert.ToDecimal(val_trans_euro_ultraMaskedEdit4.Text) != 0)
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in this.ultraGrid.Rows)
                    {
                        if (ligne.Cells["effi_montant_euro"].Value != null && ligne.Cells["effi_montant_euro"].Value != System.DBNull.Value)
                            ligne.Cells["ratio_agent"].Value = Math.Round(tot_agent * Convert.ToDecimal(ligne.Cells["effi_montant_euro"].Value) /
                                                                        Convert.ToDecimal(val_trans_euro_ultraMaskedEdit4.Value), 2,MidpointRounding.AwayFromZero);
                    }
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private Boolean verifie_montant_douanes()
        {
            try
            {
                // Sums the per-family origin and euro amounts so they can be compared exactly with
                // the header values.
                Decimal cumul_devise = 0;
                Decimal cumul_euro = 0;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in this.ultraGrid.Rows)
                {
                    if (ligne.Cells["effi_montant_origine"].Value != null && ligne.Cells["effi_montant_origine"].Value != System.DBNull.Value)
                        cumul_devise += Convert.ToDecimal(ligne.Cells["effi_montant_origine"].Value);
                    if (ligne.Cells["effi_montant_euro"].Value != null && ligne.Cells["effi_montant_euro"].Value != System.DBNull.Value)
                        cumul_euro += Convert.ToDecimal(ligne.Cells["effi_montant_euro"].Value);
                }

                // The header texts are converted without an empty check, so an empty header throws
                // and the catch returns false, which blocks the save.
                if (cumul_euro != Convert.ToDecimal(val_trans_euro_ultraMaskedEdit4.Text) || cumul_devise != Convert.ToDecimal(val_trans_origine_ultraMaskedEdit2.Text))
                {
                    // A mismatch does not block on its own: Yes continues the save and No cancels
                    // it.
                    if (MessageBox.Show("Attention le cumul des montants par famille douaniere est différent du total. " +
                                        "Total dans la monnaie d'origine : " + val_trans_origine_ultraMaskedEdit2.Text + " ; Cumul : " + cumul_devise + "\n" +
                                        " Total en euros : " + val_trans_euro_ultraMaskedEdit4.Text + " ; Cumul : " + cumul_euro + "\n" +
                                        " Êtes vous certain(e) de vouloir quand même enregistrer cette facture ?", "Cumul des Montants des familles différent du montant total !", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Any failure during the check counts as a refusal to save.
                return false;
            }
        }

        private void calcul_total_douane()
        {
            try
            {
                tot_douane = 0;

                // All six customs fields are wired to one handler, so editing any of them
                // recomputes this sum. The total affects only the display and does not feed the
                // grid, whose per-row tax is entered by hand.
                if (octroi1_douane_ultraMaskedEdit5.Text.Trim() != "")
                    tot_douane += Convert.ToDecimal(octroi1_douane_ultraMaskedEdit5.Text);
                if (octroi2_douane_ultraMaskedEdit4.Text.Trim() != "")
                    tot_douane += Convert.ToDecimal(octroi2_douane_ultraMaskedEdit4.Text);
                if (droits_douane_ultraMaskedEdit7.Text.Trim() != "")
                    tot_douane += Convert.ToDecimal(droits_douane_ultraMaskedEdit7.Text);
                if (autre_taxe_douane_ultraMaskedEdit6.Text.Trim() != "")
                    tot_douane += Convert.ToDecimal(autre_taxe_douane_ultraMaskedEdit6.Text);
                if (tva_douane_ultraMaskedEdit3.Text.Trim() != "")
                    tot_douane += Convert.ToDecimal(tva_douane_ultraMaskedEdit3.Text);
                if (tsm_douane_ultraMaskedEdit2.Text.Trim() != "")
                    tot_douane += Convert.ToDecimal(tsm_douane_ultraMaskedEdit2.Text);

                total_douane_ultraMaskedEdit1.Value = tot_douane;
                douane_ultraGroupBox3.Text = "TAXES DOUANIERES : " + tot_douane.ToString("0.00") + " €";
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private Boolean Enregistrer()
        {
             // A false result from the check, whether it came from the user's No or from an
             // exception, returns false without opening a connection.
             if (verifie_montant_douanes())
             {
                 ClassBD dCondition = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                 try
                 {
                     dCondition.Cmd.Connection.Open();
                     // The transaction is attached to the command so that every statement run
                     // through dCondition joins it.
                     dCondition.Trans = dCondition.Cmd.Connection.BeginTransaction();
                     dCondition.Cmd.Transaction = dCondition.Trans;

                     // Runs inside the transaction with the current user's id.
                     ClassBD.ChargerUtilCour(dCondition, BraleZo.Utilisateur.Class_user._id);
                     
                     dCondition.Trans.Commit();
                     dCondition.Cmd.Connection.Close();

                     return true;
                 }
                 catch (System.Data.Common.DbException dbex)
                 {
                     // The rollback is skipped when no transaction was assigned.
                     if (dCondition.Trans != null)
                         dCondition.Trans.Rollback();
                     dCondition.Cmd.Connection.Close();
                     ClassErreur.Erreur(dbex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                     return false;
                 }
                 catch (Exception ex)
                 {
                     ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                     return false;
                 }
                 finally
                 {
                     // Runs on every path, including success. Calling DbConnection.Close on an
                     // already closed connection is allowed, so the earlier Close calls do no
                     // harm.
                     dCondition.Cmd.Connection.Close();
                 }
             }
             return false;
        }

        private void fam_douane()
        {

            try
            {
                Form_famille_douane lForm = new Form_famille_douane();
                lForm.ShowDialog();
                // Reloads after the family dialog whatever its result, so new families appear as
                // grid rows.
                raz();
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        private void fournisseur()
        {
            try
            {
                // The using block disposes the dialog, and suppliers are reloaded only when it
                // closes with OK.
                using (Form_fiche_fournisseur lForm = new Form_fiche_fournisseur(true))
                    if (lForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        raz();
                    }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        #region "EVENEMENTS"
        private void Form_facture_import_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Form_facture_import_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in the designer, so the form sees every key first. Enter is
                // swallowed and replaced by Tab so that it moves to the next field.
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
                else if (e.Control)
                {
                    if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        //menu actions
        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo();
        }
        private void toolStrip1_Click(object sender, EventArgs e)
        {

        }
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void ajouterFamilleDouaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fam_douane();
        }
        private void ajouterFournisseurToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fournisseur();
        }
        //euros
        private void taux_change_ultraMaskedEdit3_ValueChanged(object sender, EventArgs e)
        {
            calcul_valeur_euro();
        }

        /// <summary>
        /// Shared by the euro value and freight editors, both of which feed the transit total.
        /// </summary>
        private void val_trans_euro_ultraMaskedEdit4_ValueChanged(object sender, EventArgs e)
        {
            calcul_tot_frais_trans();
        }
        //agent local
        private void had_local_ultraMaskedEdit5_ValueChanged(object sender, EventArgs e)
        {
            calcul_tot_frais_agent();
        }
        //douane
        private void octroi1_douane_ultraMaskedEdit5_ValueChanged(object sender, EventArgs e)
        {
            calcul_total_douane();
        }
        private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Entering an origin amount fills the euro cell from the header rate, but only
                // when the euro cell is empty. A value already typed in that cell is never
                // overwritten.
                if (e.Cell.Column.Key == "effi_montant_origine")
                {
                    if (e.Cell.Row.Cells["effi_montant_euro"].Value == null || e.Cell.Row.Cells["effi_montant_euro"].Value == System.DBNull.Value)
                    {
                        if (taux_change_ultraMaskedEdit3.Text.Trim() != "" && e.Cell.Value != System.DBNull.Value && e.Cell.Value != null)
                            e.Cell.Row.Cells["effi_montant_euro"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) /
                                                                    Convert.ToDecimal(taux_change_ultraMaskedEdit3.Text), 2,MidpointRounding.AwayFromZero);
                    }
                }
                // Any change to a row's euro amount changes its share, so both ratio columns are
                // redistributed across all rows.
                if (e.Cell.Column.Key == "effi_montant_euro")
                {
                    calcul_ratio_fret();
                    calcul_ratio_agent();
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Read-only cells, such as the family label and the computed columns, are skipped
                // with Tab. Editable cells go straight into edit mode so that typing replaces the
                // value.
                if (!ultraGrid.ActiveCell.CanEnterEditMode)
                    SendKeys.Send("{TAB}");
                else
                    //si la cellule active peut etre modifiée
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// On entry the grid starts at the first row's origin amount, the first column the user
        /// fills; the count check avoids indexing an empty grid.
        /// </summary>
        private void ultraGrid_Enter(object sender, EventArgs e)
        {
            try
            {
                // verification de la presence de lignes dans la grille
                if (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Cells["effi_montant_origine"].Activate();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion




    }
}
