/*
 * Captures a purchase invoice for either general expenses or fixed assets and posts it to the "FG"
 * accounting journal. The user first fills the header (supplier, date, 4-digit piece number,
 * type); the OK button validates it, locks the header and adds the first grid row. Lines are then
 * typed mostly by keyboard: Return on a label opens an account or asset-family dialog, then a
 * sector and coefficient dialog, then a VAT-code dialog. VAT is computed from the HT amount, or HT
 * is backed out of a typed TTC amount, and the footer totals are recalculated. Saving checks the
 * totals and looks for a likely duplicate, then writes every entry, any asset rows and the
 * supplier credit in one transaction. The reusable dialog fields and the saved TTC formula are
 * shared state across these steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_saisie_fac_FG_immos : Form
    {
        /// <summary>
        /// Created once and reused for every VAT-code choice. Choix_tva positions it and reads its
        /// _code_tva after an OK result.
        /// </summary>
        Form_liste_tva tva = new Form_liste_tva(true);
        /// <summary>
        /// Account picker reused for general-expense lines; Choix_compte sets poste_filtre to 6 and
        /// clears its search box before each display.
        /// </summary>
        Form_plan_comptable plan = new Form_plan_comptable(false);
        /// <summary>
        /// Asset-family picker used for the "Immobilisations" type. After OK, its _imput, _lib and
        /// _annees fill the Poste, Intitulé and Durée cells.
        /// </summary>
        Form_familles_immo famimo = new Form_familles_immo();
        /// <summary>
        /// Coefficient dialog shown by Choix_coeff1 for both sector paths; its _coeff_assuj goes
        /// into the hidden coeff cell.
        /// </summary>
        Form_coeff_assuj coeff = new Form_coeff_assuj();
        /// <summary>
        /// Sector dialog, shown only when the prorata option is on or the company type is
        /// "station"; its _secteur drives the posting branch chosen in Enregistrer.
        /// </summary>
        Form_choix_secteur_fg secteur = new Form_choix_secteur_fg();
        /// <summary>
        /// Fills compta_paye_DataSet.TVA in Raz. That local copy is what Calculer_totaux and
        /// Enregistrer search for "NP" codes, while Calculer_tva and the TTC back-out read the rate
        /// from Class_var.data.compta_paye_DataSet1.TVA.
        /// </summary>
        BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter tvatable = new DIVERS.compta_paye_DataSetTableAdapters.TVATableAdapter();
        /// <summary>
        /// Holds the designer formula of the Mt. TTC column, "[Mt. HT] + [TVA]". UltraGrid_KeyDown
        /// blanks the column formula so a TTC amount can be typed directly, and puts this saved
        /// text back afterwards.
        /// </summary>
        string _formule_ttc = "";
        /// <summary>
        /// The ControlBox of four dialogs is hidden here; the account picker keeps its own setting.
        /// </summary>
        public Form_saisie_fac_FG_immos()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            famimo.ControlBox = false;
            tva.ControlBox = false;
            coeff.ControlBox = false;
            secteur.ControlBox = false;
        }

        /// <summary>
        /// Resets the form for a new invoice. It runs on Load and again when the user asks for
        /// another invoice after a successful save.
        /// </summary>
        private void Raz()
        {
            try
            {
                date_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // The formula is read from the grid here, before any line editing can blank it.
                _formule_ttc = ultraGrid.DisplayLayout.Bands[0].Columns["Mt. TTC"].Formula;
                doc_ultraGroupBox1.Enabled = true;
                // Both lookup tables are refreshed so suppliers or VAT codes added elsewhere
                // appear without reopening the form.
                fournisseurTableAdapter.Fill(compta_paye_DataSet.fournisseur);
                tvatable.Fill(compta_paye_DataSet.TVA);
                // Index 0 is "Frais généraux". Setting it raises
                // Type_comboBox1_SelectedIndexChanged, which hides the Durée and code_immo columns
                // again.
                type_comboBox1.SelectedIndex = 0;
                ref_ultraTextEditor.Text = "";
                // Rows are always removed from index 0 until none remain. Passing false to Delete
                // asks the grid not to show its own delete confirmation for each row.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                fourn_comboBox.SelectedItem = null;
                fourn_comboBox.Focus();
            }
            catch (Exception ex)
            {
                // Every handler in this form reports exceptions the same way, tagging the full
                // exception text with the current company name and Program.maj.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Header check run by the OK button before line entry starts. It returns false and moves
        /// focus to the first failing field, so the header stays editable.
        /// </summary>
        private bool Verifier_entete()
        {
            try
            {
                if (fourn_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un fournisseur !");
                    fourn_comboBox.Focus();
                    return false;
                }
                // Uses <= so a date equal to the lock date is refused here, whereas the date's
                // Validating handler only rejects dates strictly before it.
                if (Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date <= Class_societe._verrou)
                {
                    MessageBox.Show("Vous ne pouvez saisir de facture à une date antérieure au verrouillage !");
                    date_ultraDateTimeEditor1.Focus();
                    return false;
                }
                if (type_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un type de facture !");
                    type_comboBox1.Focus();
                    return false;
                }
                // Leaves 1 character for the space, because the save appends a space and the piece
                // number to each line label. For example, piece "1234" gives a maximum of 29 - 4 =
                // 25, and 25 + 1 + 4 = 30 characters fit the label column's 30. With an empty
                // piece number the previous limit is kept.
                if (ref_ultraTextEditor.Text.Trim().Length > 0)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].MaxLength = 29 - ref_ultraTextEditor.Text.Trim().Length;
                }
                return true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }

        /// <summary>
        /// Disabling the header group freezes supplier, date, type and piece number for the rest of
        /// the entry. The new row raises AfterRowInsert, which focuses its Libelle cell.
        /// </summary>
        private void Debut_saisie()
        {
            try
            {
                doc_ultraGroupBox1.Enabled = false;
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sets the active row's TVA to rate × HT / 100, rounded to 2 decimals with halves away
        /// from zero. For example, HT 123.45 at 20 gives 24.69, and HT 0.25 at 10 gives 0.025,
        /// which rounds to 0.03. If the row's Code TVA is empty or matches no row, the Select or
        /// the [0] index throws, and the exception is logged with TVA left unchanged.
        /// </summary>
        private void Calculer_tva()
        {
            try
            {
                ultraGrid.Rows[ultraGrid.ActiveRow.Index].Cells["TVA"].Value = Math.Round((Convert.ToDecimal(Class_var.data.compta_paye_DataSet1.TVA.
                    Select("tva_id=" + ultraGrid.Rows[ultraGrid.ActiveRow.Index].Cells["Code TVA"].Value.ToString())[0]["tva_taux"]) * Convert.ToDecimal(ultraGrid.Rows[ultraGrid.ActiveRow.Index].Cells["Mt. HT"].Value)) / 100, 2, MidpointRounding.AwayFromZero);
                // Activating TVA moves the user onto the computed amount so it can be checked or
                // overwritten before going on.
                ultraGrid.Rows[ultraGrid.ActiveRow.Index].Cells["TVA"].Activate();
            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Recomputes the four footer labels from all grid rows. VAT of lines whose code label
        /// contains "NP" is summed separately and left out of both the VAT and the TTC totals.
        /// </summary>
        private void Calculer_totaux()
        {
            try
            {
                decimal TOT_HT = 0;
                decimal TOT_TVA = 0;
                decimal tot_tva_np = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {

                    // Empty HT or TVA cells count as zero rather than throwing. Lines with no VAT
                    // code fall into the ordinary VAT branch.
                    if (row.Cells["Mt. HT"].Value != null && row.Cells["Mt. HT"].Value != DBNull.Value)
                    {
                        TOT_HT += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                    }
                    // For example, row 1 with HT 100 and normal VAT 20, plus row 2 with HT 50 and
                    // an NP code of VAT 10, give HT 150, TVA 20, TTC 170 and NP 10.
                    if (row.Cells["Code TVA"].Value != null && row.Cells["Code TVA"].Value != DBNull.Value && compta_paye_DataSet.TVA.
                        Select("tva_id=" + row.Cells["Code TVA"].Value.ToString())[0]["tva_libelle"].ToString().Contains("NP"))
                    {
                        if (row.Cells["TVA"].Value != null && row.Cells["TVA"].Value != DBNull.Value)
                        {
                            tot_tva_np += Convert.ToDecimal(row.Cells["TVA"].Value);
                        }
                    }
                    else
                    {
                        if (row.Cells["TVA"].Value != null && row.Cells["TVA"].Value != DBNull.Value)
                        {
                            TOT_TVA += Convert.ToDecimal(row.Cells["TVA"].Value);
                        }
                    }

                }
                // The labels hold decimal.ToString in the current culture. Verifier and
                // Enregistrer parse the same text back with Convert.ToDecimal, so these labels are
                // the amounts actually posted.
                tot_ht_calc_ultraLabel.Text = TOT_HT.ToString();
                tot_tva_calc_ultraLabel.Text = TOT_TVA.ToString();
                tot_ttc_calc_ultraLabel.Text = (TOT_HT + TOT_TVA).ToString();
                tva_np_ultraLabel8.Text = tot_tva_np.ToString();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs on Return in a non-empty Libelle cell. It picks the account for the active row
        /// according to the invoice type, and on OK continues to the sector and coefficient choice.
        /// Cancelling either picker leaves the row unchanged and skips the coefficient step.
        /// </summary>
        private void Choix_compte()
        {
            try
            {
                if (type_comboBox1.SelectedIndex == 0)
                {
                    // Index 0 is general expenses: the chart of accounts is opened filtered with
                    // poste_filtre 6.
                    plan.poste_filtre = 6;
                    plan.rech_ultraTextEditor1.Text = "";
                    if (plan.ShowDialog() == DialogResult.OK)
                    {
                        ultraGrid.ActiveRow.Cells["Poste"].Value = plan.pc_poste;
                        ultraGrid.ActiveRow.Cells["Intitulé"].Value = plan.pc_intit;
                        Choix_coeff1();
                    }
                }
                else if (type_comboBox1.SelectedIndex == 1)
                {
                    // Index 1 is fixed assets: the family's imputation account, label and duration
                    // in years come from the family dialog.
                    if (famimo.ShowDialog() == DialogResult.OK)
                    {
                        ultraGrid.ActiveRow.Cells["Poste"].Value = famimo._imput;
                        ultraGrid.ActiveRow.Cells["Intitulé"].Value = famimo._lib;
                        ultraGrid.ActiveRow.Cells["Durée"].Value = famimo._annees;
                        Choix_coeff1();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Chooses the line's sector and coefficient. When the prorata option is not "O" (in any
        /// case) and the company type is not "station", the sector is forced to 2 and only the
        /// coefficient dialog appears. Otherwise the sector dialog comes first and the coefficient
        /// dialog only follows an OK.
        /// </summary>
        private void Choix_coeff1()
        {
            try
            {
                if (Class_parametres._option_prorata_tva.ToUpper() != "O" && Class_societe._type_societe != "station")
                {
                    ultraGrid.ActiveRow.Cells["secteur"].Value = 2;
                    if (coeff.ShowDialog() == DialogResult.OK)
                    {
                        ultraGrid.ActiveRow.Cells["coeff"].Value = coeff._coeff_assuj;
                        // Activating Code TVA raises AfterCellActivate, which opens the VAT
                        // dialog. The chain from label to account to coefficient to VAT therefore
                        // needs no extra keystroke.
                        ultraGrid.ActiveRow.Cells["Code TVA"].Activate();
                    }
                }
                else
                {
                    if (secteur.ShowDialog() == DialogResult.OK)
                    {
                        ultraGrid.ActiveRow.Cells["secteur"].Value = secteur._secteur;

                        if (coeff.ShowDialog() == DialogResult.OK)
                        {
                            ultraGrid.ActiveRow.Cells["coeff"].Value = coeff._coeff_assuj;
                            ultraGrid.ActiveRow.Cells["Code TVA"].Activate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Choix_tva()
        {
            try
            {
                // Places the VAT dialog below the piece-number editor, offset by the form's screen
                // position. The editor's Left and Bottom are measured inside its group box, so the
                // placement is only approximate.
                tva.Left = ref_ultraTextEditor.Left + this.Left;
                tva.Top = ref_ultraTextEditor.Bottom + this.Top;
                if (tva.ShowDialog() == DialogResult.OK)
                {
                    // The chosen code goes into whichever cell is active, which is Code TVA when
                    // called from AfterCellActivate.
                    ultraGrid.ActiveCell.Value = tva._code_tva;
                    ultraGrid.Focus();
                    // The queued TAB is delivered to the focused grid, moving it to the next cell,
                    // Mt. HT.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Pre-save check on the footer totals. Both zero checks block the save, while a zero or
        /// blank VAT only asks for confirmation. For example, HT 0 with TVA 5 gives TTC 5, which
        /// passes the first test but is rejected by the HT test.
        /// </summary>
        bool Verifier()
        {
            try
            {
                if (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) == 0)
                {
                    MessageBox.Show("Montant de la facture nulle enregistrement annulé ! ");
                    return false;
                }
                if (Convert.ToDecimal(tot_ht_calc_ultraLabel.Text) == 0)
                {
                    MessageBox.Show("Montant HT de la facture nulle enregistrement annulé ! ");
                    return false;
                }
                if (tot_tva_calc_ultraLabel.Text.Trim().Length == 0 || Convert.ToDecimal(tot_tva_calc_ultraLabel.Text) == 0)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ce document sans TVA ??", "DOCUMENT SANS TVA ??",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }

        /// <summary>
        /// Saves the invoice after the totals check, a duplicate warning and a final confirmation.
        /// Every insert shares one transaction on the lect connection, so any exception inside the
        /// inner try leaves nothing written.
        /// </summary>
        void Enregistrer()
        {
            try
            {
                if (Verifier())
                {
                    // Only the date part is kept, so the duplicate query and every entry use
                    // midnight of the invoice date.
                    var date_fac = Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date;
                    BD.ClassBD lect = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                        Class_var.Get_serveur(), Class_var.Get_instance());
                    // The duplicate key is the supplier's account number (fourn_poste), looked up
                    // by the selected fourn_id in the local supplier table, together with the TTC
                    // total and the date. These match the supplier credit line written at the end
                    // of a previous save.
                    lect.AjouterParam("@fourn", Convert.ToInt32(compta_paye_DataSet.fournisseur.Select("fourn_id=" +
                        fourn_comboBox.SelectedValue.ToString())[0]["fourn_poste"]));
                    lect.AjouterParam("@ttc", Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text));
                    lect.AjouterParam("@date", date_fac);
                    lect.Cmd.CommandText = "select * from ecriture_comptable where ec_poste=@fourn " +
                        "and ec_montant=@ttc and ec_date_ecr=@date and ec_journal='FG' ";
                    lect.DataAdapter.SelectCommand = lect.Cmd;
                    var dt_ex = new DataTable();
                    lect.DataAdapter.Fill(dt_ex);
                    if (dt_ex.Rows.Count > 0)
                    {
                        // The default button is No (Button2), so pressing Enter on the warning
                        // cancels. Only the first matching entry's label and reference are shown.
                        if (MessageBox.Show("Attention une facture du même montant et même date a déjà été saisie pour ce fournisseur, libelle :  "
                            + dt_ex.Rows[0]["ec_libelle"].ToString() + " ref : " + dt_ex.Rows[0]["ec_ref"].ToString() + ". Voulez vous quand même enregistrer celle ci ?"
                            , "ATTENTION DOUBLON ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            MessageBox.Show("Enregistrement annulé");
                            return;
                        }
                    }
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider cette facture ?" + "\n" +
                        "Montant HT = " + tot_ht_calc_ultraLabel.Text + " TVA = " + tot_tva_calc_ultraLabel.Text
                        + " Montant TTC = " + tot_ttc_calc_ultraLabel.Text, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The invoice number is requested for the invoice date. Zero or a negative
                        // value cancels the save before any connection is opened.
                        var numfac = Class_var.Calculer_num_fac_fg(date_fac, null);
                        if (numfac > 0)
                        {
                            lect.Cmd.Connection.Open();
                            lect.Trans = lect.Cmd.Connection.BeginTransaction();
                            lect.Cmd.Transaction = lect.Trans;
                            try
                            {
                                // The prorata percentage is read inside the transaction through
                                // the same lect object. It is only used by mixed-sector (3) lines.
                                decimal pourcent_prorata = Convert.ToDecimal(Class_var.Calcul_prorata(date_fac, lect)); //lire le coefficient de liquidation du prorata

                                // tva_ba collects recoverable VAT of non-NP lines posted as one
                                // VAT entry; tva_d_pro collects the full VAT of mixed-sector
                                // lines; tva_nd_pro collects the prorata share computed on those
                                // lines.
                                decimal tva_ba = 0;
                                decimal tva_d_pro = 0;
                                decimal tva_nd_pro = 0;
                                decimal tva_non_recup = 0;
                                ClassBD.ChargerUtilCour(lect, Utilisateur.Class_user._id);
                                // All entry parameters are declared once with placeholder values.
                                // Each insert below only overwrites the values that change, so
                                // date, journal "FG", reference numfac, user and the @ec_ag number
                                // are identical on every entry of this invoice.
                                lect.AjouterParam("@ec_poste", DBNull.Value);
                                lect.AjouterParam("@ec_date_ecr", date_fac);
                                lect.AjouterParam("@ec_journal", "FG");
                                lect.AjouterParam("@ec_code_ana", DBNull.Value);
                                lect.AjouterParam("@ec_libelle", DBNull.Value);
                                lect.AjouterParam("@ec_ref", numfac.ToString());
                                lect.AjouterParam("@ec_montant", DBNull.Value);
                                lect.AjouterParam("@ec_deb_cred", DBNull.Value);
                                lect.AjouterParam("@ec_lettrage", DBNull.Value);
                                lect.AjouterParam("@ec_date_let", DBNull.Value);
                                lect.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                                lect.AjouterParam("@ec_date_util", DateTime.Now);
                                lect.AjouterParam("@ec_exo_cpt", DBNull.Value);
                                lect.AjouterParam("@ec_lt", DBNull.Value);
                                // Calculer_num_ecriture runs once here, so all debit and credit
                                // lines of the invoice share that single value.
                                lect.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(lect));
                                string sql_insert_ecr = "insert into ecriture_comptable " +
                                    " ( ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, " +
                                     " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, " +
                                     " ec_exo_cpt,ec_lt,ec_ag) " +
                                     " values ( @ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref, " +
                                     " @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, " +
                                     " @ec_exo_cpt,@ec_lt,@ec_ag) ";

                                // The asset insert takes its label, date, analytic code and
                                // reference from the @ec_ parameters. It therefore must run after
                                // the line's entry parameters are set, as it does just below the
                                // entry insert. immo_amorti and immo_dern_dot start at 0.
                                lect.AjouterParam("@immo_code", DBNull.Value);
                                lect.AjouterParam("@immo_famille", DBNull.Value);
                                lect.AjouterParam("@immo_valeur_achat_ttc", DBNull.Value);
                                lect.AjouterParam("@immo_valeur_a_amortir", DBNull.Value);
                                lect.AjouterParam("@immo_valeur_fiscale", DBNull.Value);
                                lect.AjouterParam("@immo_type_amort", DBNull.Value);
                                lect.AjouterParam("@immo_duree", DBNull.Value);
                                lect.AjouterParam("@immo_imputation", DBNull.Value);
                                lect.AjouterParam("@immo_taux_tva", DBNull.Value);
                                lect.AjouterParam("@immo_fournisseur", DBNull.Value);
                                lect.AjouterParam("@immo_code_ana", DBNull.Value);
                                string sql_insert_immo = "insert into immobilisation " +
                                    " (immo_code,immo_libelle_immo,immo_famille,immo_date_acquis, " +
                                    " immo_valeur_achat_ttc,immo_valeur_a_amortir,immo_valeur_fiscale, " +
                                    " immo_type_amort,immo_duree,immo_amorti,immo_dern_dot,immo_imputation, " +
                                    " immo_taux_tva,immo_fournisseur,immo_code_ana,immo_reference) " +
                                    " Values (@immo_code,@ec_libelle,@immo_famille,@ec_date_ecr, " +
                                    " @immo_valeur_achat_ttc,@immo_valeur_a_amortir,@immo_valeur_fiscale, " +
                                    " @immo_type_amort,@immo_duree,0,0,@immo_imputation, " +
                                    " @immo_taux_tva,@immo_fournisseur,@ec_code_ana,@ec_ref) ";
                                string libelle;
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                                {
                                    // Lines whose TTC is zero are skipped, which drops the empty
                                    // trailing row left by the last Return.
                                    if (Convert.ToDecimal(row.Cells["mt. TTC"].Value) != 0) //eviter les lignes vides
                                    {
                                        decimal montant_ligne_val;
                                        // This comparison is case-sensitive. Without the exact "O"
                                        // option, every line is debited at HT and its VAT goes
                                        // either to the NP sum or to tva_ba according to the
                                        // code's label.
                                        if (Class_parametres._option_prorata_tva != "O")
                                        {
                                            montant_ligne_val = Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                                            if (row.Cells["Code TVA"].Value != null && row.Cells["Code TVA"].Value != DBNull.Value && compta_paye_DataSet.TVA.
                                                Select("tva_id=" + row.Cells["Code TVA"].Value.ToString())[0]["tva_libelle"].ToString().Contains("NP"))
                                            {
                                                tva_non_recup += Convert.ToDecimal(row.Cells["TVA"].Value);
                                            }
                                            else
                                            {
                                                tva_ba += Convert.ToDecimal(row.Cells["TVA"].Value);
                                            }
                                        }
                                        else
                                        {
                                            // Sector 1 carries the whole TTC as the charge and
                                            // adds nothing to any VAT sum.
                                            if (Convert.ToInt16(row.Cells["Secteur"].Value) == 1) //bailleur
                                            {
                                                montant_ligne_val = Convert.ToDecimal(row.Cells["Mt. TTC"].Value);
                                            }
                                            else if (Convert.ToInt16(row.Cells["Secteur"].Value) == 2) //secteur assujettis
                                            {
                                                // Sector 2 is treated like the no-prorata case: HT
                                                // is charged and the VAT is recoverable unless the
                                                // code is NP.
                                                montant_ligne_val = Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                                                if (row.Cells["Code TVA"].Value != null && row.Cells["Code TVA"].Value != DBNull.Value && compta_paye_DataSet.TVA.
                                                        Select("tva_id=" + row.Cells["Code TVA"].Value.ToString())[0]["tva_libelle"].ToString().Contains("NP"))
                                                {
                                                    tva_non_recup += Convert.ToDecimal(row.Cells["TVA"].Value);
                                                }
                                                else
                                                {
                                                    tva_ba += Convert.ToDecimal(row.Cells["TVA"].Value);
                                                }
                                            }
                                            else if (Convert.ToInt16(row.Cells["Secteur"].Value) == 3) //secteur mixte
                                            {
                                                // Sector 3 with an NP code is charged at HT like
                                                // sector 2. Other codes go through the prorata split
                                                // below.
                                                if (row.Cells["Code TVA"].Value != null && row.Cells["Code TVA"].Value != DBNull.Value && compta_paye_DataSet.TVA.
                                                    Select("tva_id=" + row.Cells["Code TVA"].Value.ToString())[0]["tva_libelle"].ToString().Contains("NP"))
                                                {
                                                    montant_ligne_val = Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                                                    tva_non_recup += Convert.ToDecimal(row.Cells["TVA"].Value);
                                                }
                                                else
                                                {
                                                    // For example, TVA 20 with a 30 % prorata gives
                                                    // TVA_NR 6.00, so a 120 TTC line is charged 114.
                                                    // tva_nd_pro grows by 6 and tva_d_pro by 20, which
                                                    // later produces a debit of 20 and a credit of 14 on
                                                    // the prorata VAT account.
                                                    decimal TVA_NR = Math.Round(pourcent_prorata / 100 * Convert.ToDecimal(row.Cells["TVA"].Value), 2, MidpointRounding.AwayFromZero);
                                                    montant_ligne_val = Convert.ToDecimal(row.Cells["Mt. TTC"].Value) - TVA_NR;
                                                    tva_nd_pro += TVA_NR; //montant tva non récup dans la méthode complement d'imputation pour pro rata
                                                    tva_d_pro += Convert.ToDecimal(row.Cells["TVA"].Value);
                                                }
                                            }
                                            else
                                            {
                                                // Any other sector stops the save: the transaction
                                                // is rolled back and no entry remains. A cell value
                                                // that converts to 0 also lands here.
                                                System.Windows.Forms.MessageBox.Show("Code Secteur : " + row.Cells["Secteur"].Value.ToString() + " inconnu ! Prévenez votre fournisseur !");
                                                lect.Trans.Rollback();
                                                lect.Cmd.Connection.Close();
                                                return;
                                            }

                                        }

                                        // The piece number is appended after a space. The
                                        // MaxLength set in Verifier_entete keeps the result within
                                        // 30 characters.
                                        libelle = row.Cells["Libelle"].Value.ToString().Trim();
                                        if (ref_ultraTextEditor.Text.Trim().Length > 0)
                                        {
                                            libelle += " " + ref_ultraTextEditor.Text.Trim();
                                        }



                                        // Poste goes through a string into Int32. An empty Poste,
                                        // for example after cancelling the account picker, throws
                                        // here, and the inner catch rolls back the whole invoice.
                                        lect.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(row.Cells["Poste"].Value.ToString());
                                        lect.Cmd.Parameters["@ec_code_ana"].Value = DBNull.Value; ;
                                        lect.Cmd.Parameters["@ec_libelle"].Value = libelle;
                                        lect.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                        lect.Cmd.Parameters["@ec_montant"].Value = montant_ligne_val;
                                        lect.Cmd.CommandText = sql_insert_ecr;
                                        lect.Cmd.ExecuteNonQuery();
                                        // Fixed-asset invoices also create one immobilisation row
                                        // per posted line. The amount to depreciate and the fiscal
                                        // value are the charged amount of the line, not its TTC.
                                        if (type_comboBox1.SelectedIndex == 1)
                                        {
                                            lect.Cmd.Parameters["@immo_code"].Value = row.Cells["code_immo"].Value.ToString();
                                            // The family is optional: empty, null or blank text
                                            // stores NULL instead of failing the Int16 conversion.
                                            if (row.Cells["fam_immo"].Value != null && row.Cells["fam_immo"].Value != DBNull.Value && row.Cells["fam_immo"].Value.ToString().Trim() != "")
                                            {
                                                lect.Cmd.Parameters["@immo_famille"].Value = Convert.ToInt16(row.Cells["fam_immo"].Value);
                                            }
                                            else
                                            {
                                                lect.Cmd.Parameters["@immo_famille"].Value = DBNull.Value;
                                            }

                                            lect.Cmd.Parameters["@immo_valeur_achat_ttc"].Value = Convert.ToDecimal(row.Cells["Mt. TTC"].Value);
                                            lect.Cmd.Parameters["@immo_valeur_a_amortir"].Value = montant_ligne_val;
                                            lect.Cmd.Parameters["@immo_valeur_fiscale"].Value = montant_ligne_val;
                                            // Depreciation type is always "L".
                                            lect.Cmd.Parameters["@immo_type_amort"].Value = "L";
                                            lect.Cmd.Parameters["@immo_duree"].Value = Convert.ToDecimal( row.Cells["Durée"].Value);
                                            lect.Cmd.Parameters["@immo_imputation"].Value = Convert.ToInt32(row.Cells["Poste"].Value.ToString());
                                            // This stores the VAT code id from the grid, the same
                                            // value used as tva_id in the lookups, not the rate.
                                            lect.Cmd.Parameters["@immo_taux_tva"].Value = Convert.ToInt16(row.Cells["Code TVA"].Value);
                                            lect.Cmd.Parameters["@immo_fournisseur"].Value = Convert.ToInt32(fourn_comboBox.SelectedValue);
                                            lect.Cmd.CommandText = sql_insert_immo;
                                            lect.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                                // Recoverable VAT is posted as one debit. Its account depends on
                                // the type (44562000 for assets, 44566000 for expenses), and it is
                                // created in the chart of accounts first if missing; the "if not
                                // exists" batch is SQL Server syntax.
                                if (tva_ba != 0) //TVA
                                {
                                    if (type_comboBox1.SelectedIndex == 1)
                                    {
                                        lect.Cmd.Parameters["@ec_poste"].Value = 44562000;
                                        lect.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where  pc_poste=@ec_poste) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste, 'TVA TOTment. DED/IMMO')";
                                        lect.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        lect.Cmd.Parameters["@ec_poste"].Value = 44566000;
                                        lect.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where  pc_poste=@ec_poste) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste, 'TVA TOTment. DED/B&S')";
                                        lect.Cmd.ExecuteNonQuery();
                                    }
                                    // Summary entries always take the label of the first grid row.
                                    // The "TVA " prefix can push the text past 30 characters,
                                    // hence the cut.
                                    string libv = "TVA " + ultraGrid.Rows[0].Cells["Libelle"].Value.ToString().Trim();
                                    if (ref_ultraTextEditor.Text.Trim().Length > 0)
                                    {
                                        libv += " " + ref_ultraTextEditor.Text.Trim();
                                    }
                                    // For example, "TVA " plus a 25-character label plus " 1234"
                                    // is 34 characters and is cut to its first 30.
                                    if (libv.Length > 30)
                                    {
                                        libv = libv.Substring(0, 30);
                                    }
                                    lect.Cmd.Parameters["@ec_code_ana"].Value = DBNull.Value; ;
                                    lect.Cmd.Parameters["@ec_libelle"].Value = libv; ;
                                    lect.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    lect.Cmd.Parameters["@ec_montant"].Value = tva_ba;

                                    lect.Cmd.CommandText = sql_insert_ecr;
                                    lect.Cmd.ExecuteNonQuery();
                                }
                                // The prorata pair is posted only when a mixed-sector line
                                // produced a non-zero prorata share. The account is 44562100 for
                                // assets or 44566200 for expenses.
                                if (tva_nd_pro != 0) //tva déductible prorata
                                {
                                    if (type_comboBox1.SelectedIndex == 1)
                                    {
                                        lect.Cmd.Parameters["@ec_poste"].Value = 44562100;
                                        lect.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where  pc_poste=@ec_poste) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste, 'TVA DED PRORATA/IMMO')";
                                        lect.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        lect.Cmd.Parameters["@ec_poste"].Value = 44566200;
                                        lect.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where  pc_poste=@ec_poste) " +
                                            " insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste, 'TVA RECUP PRORATA/B&S')";
                                        lect.Cmd.ExecuteNonQuery();
                                    }
                                    string libv = "TVA RECUP. PRORATA " + ultraGrid.Rows[0].Cells["Libelle"].Value.ToString().Trim();
                                    if (ref_ultraTextEditor.Text.Trim().Length > 0)
                                    {
                                        libv += " " + ref_ultraTextEditor.Text.Trim();
                                    }
                                    if (libv.Length > 30)
                                    {
                                        libv = libv.Substring(0, 30);
                                    }
                                    lect.Cmd.Parameters["@ec_code_ana"].Value = DBNull.Value; ;
                                    lect.Cmd.Parameters["@ec_libelle"].Value = libv; ;
                                    lect.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    // The debit carries the full VAT of the mixed lines
                                    // (tva_d_pro), not the prorata share.
                                    lect.Cmd.Parameters["@ec_montant"].Value = tva_d_pro;

                                    lect.Cmd.CommandText = sql_insert_ecr;
                                    lect.Cmd.ExecuteNonQuery();

                                    // The credit below reuses @ec_poste from the debit, so both
                                    // lines hit the same account.
                                    libv = "TVA NON RECUP. " + ultraGrid.Rows[0].Cells["Libelle"].Value.ToString().Trim();
                                    if (ref_ultraTextEditor.Text.Trim().Length > 0)
                                    {
                                        libv += " " + ref_ultraTextEditor.Text.Trim();
                                    }
                                    if (libv.Length > 30)
                                    {
                                        libv = libv.Substring(0, 30);
                                    }
                                    lect.Cmd.Parameters["@ec_libelle"].Value = libv; ;
                                    lect.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    // The credit is full VAT minus the prorata share, so the
                                    // account keeps a net debit equal to tva_nd_pro. With the
                                    // earlier numbers that is a debit of 20, a credit of 14 and a
                                    // net of 6.
                                    lect.Cmd.Parameters["@ec_montant"].Value = (tva_d_pro - tva_nd_pro);
                                    lect.Cmd.CommandText = sql_insert_ecr;
                                    lect.Cmd.ExecuteNonQuery();

                                }

                                // Only asset invoices post NP VAT. The amount is read back from
                                // the footer label, and the debit to 44562000 is matched by an
                                // equal credit to 74000000.
                                if (type_comboBox1.SelectedIndex == 1 && Convert.ToDecimal(tva_np_ultraLabel8.Text) != 0)
                                {
                                    //recup tva non recup 
                                    lect.Cmd.Parameters["@ec_poste"].Value = 44562000;
                                    lect.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where  pc_poste=@ec_poste) " +
                                        " insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste, 'TVA TOTment. DED/IMMO')";
                                    lect.Cmd.ExecuteNonQuery();
                                    string libv = "TVA NP RECUPERABLE " + ultraGrid.Rows[0].Cells["Libelle"].Value.ToString().Trim();
                                    if (ref_ultraTextEditor.Text.Trim().Length > 0)
                                    {
                                        libv += " " + ref_ultraTextEditor.Text.Trim();
                                    }
                                    if (libv.Length > 30)
                                    {
                                        libv = libv.Substring(0, 30);
                                    }
                                    lect.Cmd.Parameters["@ec_code_ana"].Value = DBNull.Value; ;
                                    lect.Cmd.Parameters["@ec_libelle"].Value = libv; ;
                                    lect.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                    lect.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(tva_np_ultraLabel8.Text);
                                    lect.Cmd.CommandText = sql_insert_ecr;
                                    lect.Cmd.ExecuteNonQuery();
                                    //créditer subvention
                                    lect.Cmd.Parameters["@ec_poste"].Value = 74000000;
                                    lect.Cmd.CommandText = "if not exists (select pc_poste from plan_comptable where  pc_poste=@ec_poste) " +
                                        " insert into plan_comptable (pc_poste,pc_intitule) values (@ec_poste, 'SUBVENTIONS')";
                                    lect.Cmd.ExecuteNonQuery();
                                    lect.Cmd.Parameters["@ec_code_ana"].Value = DBNull.Value; ;
                                    lect.Cmd.Parameters["@ec_libelle"].Value = libv; ;
                                    lect.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                    lect.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(tva_np_ultraLabel8.Text);
                                    lect.Cmd.CommandText = sql_insert_ecr;
                                    lect.Cmd.ExecuteNonQuery();
                                }
                                //creditier 401 fournisseurs
                                libelle = ultraGrid.Rows[0].Cells["Libelle"].Value.ToString().Trim();
                                if (ref_ultraTextEditor.Text.Trim().Length > 0)
                                {
                                    libelle += " " + ref_ultraTextEditor.Text.Trim();
                                }
                                // The supplier's account is looked up again from the local table
                                // by the selected fourn_id, as in the duplicate check.
                                lect.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(compta_paye_DataSet.fournisseur.
                                    Select("fourn_id=" + fourn_comboBox.SelectedValue.ToString())[0]["fourn_poste"]);
                                lect.Cmd.Parameters["@ec_code_ana"].Value = DBNull.Value; ;
                                lect.Cmd.Parameters["@ec_libelle"].Value = libelle;
                                lect.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                lect.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text);
                                lect.Cmd.CommandText = sql_insert_ecr;
                                lect.Cmd.ExecuteNonQuery();
                                // The commit comes only after the supplier credit, so a failure on
                                // any earlier insert leaves the invoice entirely unposted.
                                lect.Trans.Commit();
                                lect.Cmd.Connection.Close();

                                lect.Cmd.Connection.Close();
                                // Only runs after a successful commit. It passes the invoice
                                // number, the free-text supplier name, the supplier account and
                                // the TTC total to the follow-up dialog.
                                Options_enregistrement(numfac, fourn_ultraTextEditor1.Text,
                                    Convert.ToInt32(compta_paye_DataSet.fournisseur.Select("fourn_id=" +
                                        fourn_comboBox.SelectedValue.ToString())[0]["fourn_poste"]), Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text));

                            }
                            catch (Exception ex1)
                            {
                                // Rolls back every entry and asset row written so far and reports
                                // the error with a cancellation notice.
                                lect.Trans.Rollback();
                                lect.Cmd.Connection.Close();
                                RecupErreur.ClassErreur.Erreur("ERREUR, Enregistrement annulé !\n" + ex1.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally
                            {
                                // Runs on every exit from the inner try, including the early
                                // return for an unknown sector.
                                lect.Cmd.Connection.Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Problème dans la recherche du numéro de facture, enregistrement annulé !");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the post-save dialog modally with the invoice data, then asks whether to enter
        /// another invoice. Yes resets the form through Raz; No disposes it, closing the window.
        /// </summary>
        private void Options_enregistrement(int num_enreg, string lib, int tiers, decimal montant)
        {
            try
            {
                Form_facture_conf f = new Form_facture_conf(num_enreg, lib, tiers, montant, Convert.ToInt16(fourn_comboBox.SelectedValue),
                    fourn_ultraTextEditor1.Text, ref_ultraTextEditor.Text, Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date);
                f.ShowDialog();
                if (MessageBox.Show("Enregistrement réalisé avec succès !" + "\n" + "Voulez vous saisir une nouvelle facture de FG ou Immo ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Raz();
                }
                else
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Proposes a code of at most 10 characters for the asset on grid row ligne, unique against
        /// open assets in the database and against codes already on other grid rows. It runs from
        /// AfterCellUpdate when a label is entered and the code cell is still empty.
        /// </summary>
        private void CodeImmo(string lib, int ligne)
        {
            //codification automatique des immobilisations dans la colonne code_immo de la grid
            try
            {
                // The first 10 characters of the label are the starting code; for example,
                // "ORDINATEUR PORTABLE" becomes "ORDINATEUR".
                string temp = lib.Trim();
                if (temp.Length > 10)
                {
                    temp = temp.Substring(0, 10);
                }
                BD.ClassBD lect = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
                // Only assets whose immo_exo_cpt is null are compared, so codes stored with a
                // value there can be reused.
                lect.Cmd.CommandText = "select distinct immo_code from Immobilisation where immo_exo_cpt is null ";
                var dt_verif = new DataTable();
                lect.DataAdapter.SelectCommand = lect.Cmd;
                lect.DataAdapter.Fill(dt_verif);
                int nombrey = 0;
                // Single quotes are doubled so the label can sit inside the DataTable filter
                // literal.
                while (dt_verif.Select("immo_code='" + temp.Replace("'", "''") + "'").Length > 0)//vérifier si immo existe dans base
                {                                                            //si oui alors on rajoute un numéro 
                    nombrey++;
                    // A full 10-character code has its tail replaced by the counter, keeping the
                    // length at 10. For example, "ORDINATEUR" becomes "ORDINATEU1", then
                    // "ORDINATEU2", and at counter 10 two characters are replaced.
                    if (temp.Length == 10)
                    {
                        temp = temp.Substring(0, 10 - (nombrey.ToString().Length));
                        temp = temp + nombrey.ToString();
                    }
                    else
                    {
                        // A shorter code just gets the counter appended to its current value. For
                        // example, "PC" becomes "PC1", and if that is also taken it becomes
                        // "PC12".
                        temp = temp + nombrey.ToString(); //rajouter un numéro pour eviter de creer des doublons vu qu'on se base sur les 10 premiers caractères
                    }
                }
                // One pass over the grid: each other row whose code text equals the current
                // candidate bumps the counter again using the same rule as above.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Index != ligne && row.Cells["code_immo"].Text == temp)
                    {
                        nombrey++;
                        if (temp.Length == 10)
                        {
                            temp = temp.Substring(0, 10 - (nombrey.ToString().Length));
                            temp = temp + nombrey.ToString();
                        }
                        else
                        {
                            temp = temp + nombrey.ToString(); //rajouter un numéro pour eviter de creer des doublons vu qu'on se base sur les 10 premiers caractères
                        }
                    }

                }
                // Written straight into the cell, where the user can still overwrite it before
                // pressing Return.
                ultraGrid.Rows[ligne].Cells["code_immo"].Value = temp;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads the lookup tables and clears the form for the first invoice.
        /// </summary>
        private void Form_saisie_fac_FG_immos_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// A click on the form itself starts the same save path as Ctrl+S and the toolbar button.
        /// </summary>
        private void Form_saisie_fac_FG_immos_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Ctrl+S reaches this handler whichever control has
        /// focus.
        /// </summary>
        private void Form_saisie_fac_FG_immos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.S && e.Control)
            {
                Enregistrer();
            }
        }



        /// <summary>
        /// Return moves through the header in the order supplier, (free-text name), date, piece
        /// number, type and then the OK button. It only advances once a supplier is selected.
        /// </summary>
        private void Fourn_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && fourn_comboBox.SelectedItem != null)
                {
                    // A supplier whose name contains "DIVERS" in any case sends focus to the
                    // free-text box, so the real name can be typed. That name is later passed to
                    // Form_facture_conf.
                    if (fourn_comboBox.Text.ToUpper().Contains("DIVERS"))
                    {
                        fourn_ultraTextEditor1.Focus();
                    }
                    else
                    {
                        date_ultraDateTimeEditor1.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fourn_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selecting all text on entry lets a typed date replace the prefilled one.
        /// </summary>
        private void Date_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                date_ultraDateTimeEditor1.SelectAll();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The conversion only checks that the value is a date. If it throws, the
                    // exception is logged and focus stays on the date.
                    Convert.ToDateTime(date_ultraDateTimeEditor1.Value);
                    ref_ultraTextEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    type_comboBox1.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Type_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ok_ultraButton.Focus();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The duration and asset-code columns are shown only for asset invoices. While code_immo
        /// is hidden, AfterCellUpdate does not generate codes.
        /// </summary>
        private void Type_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (type_comboBox1.SelectedIndex == 0)
            {
                ultraGrid.DisplayLayout.Bands[0].Columns["Durée"].Hidden = true;
                ultraGrid.DisplayLayout.Bands[0].Columns["code_immo"].Hidden = true;
            }
            else
            {
                ultraGrid.DisplayLayout.Bands[0].Columns["Durée"].Hidden = false;
                ultraGrid.DisplayLayout.Bands[0].Columns["code_immo"].Hidden = false;
            }
        }

        /// <summary>
        /// The header must pass Verifier_entete before line entry starts; on failure the header
        /// stays editable and focus is on the faulty field.
        /// </summary>
        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Verifier_entete())
                {
                    Debut_saisie();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Drives the grid's keyboard flow. Code TVA opens the VAT dialog, editable cells enter
        /// edit mode at once, and read-only cells such as ligne, Poste and Intitulé are skipped
        /// with a TAB. Activating ligne on a new row therefore lands on Libelle, which sits right
        /// after it.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.Column.Key == "Code TVA")
                {
                    Choix_tva();
                }
                else
                {
                    if (ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                // Focus must be on the grid before activating the new row's label, so that the
                // edit-mode step in AfterCellActivate applies to it.
                ultraGrid.Focus();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Libelle"].Activate();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Recalculates dependent cells after an edit. Updates of Code TVA itself are ignored here
        /// because the VAT dialog path handles them.
        /// </summary>
        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key != "Code TVA")
                {
                    if (e.Cell.Column.Key == "Mt. HT")
                    {
                        Calculer_tva();
                    }
                    else if (e.Cell.Column.Key == "Mt. TTC")
                    {
                        // Only a non-zero TTC triggers anything. When HT is still empty or zero,
                        // HT and VAT are backed out of the typed TTC.
                        if (e.Cell.Value != null && e.Cell.Value != DBNull.Value && Convert.ToDecimal(e.Cell.Value) != 0)
                        {
                            if (ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Text.Trim() == ""
                                || ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Text.Trim() == "0" ||
                                Convert.ToDecimal(ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Text.Trim()) == 0)
                            {
                                // HT = TTC / (1 + rate / 100), rounded to 2 decimals with halves
                                // away from zero. For example, TTC 120 at 20 gives HT 100.00 and
                                // TVA 20.00; TTC 10 at 5.5 gives HT 9.48 and TVA 0.52. The rate is
                                // read through the active row's VAT code.
                                decimal montgant_ht = Math.Round(Convert.ToDecimal(e.Cell.Value) / (1 +
                                    (Convert.ToDecimal(Class_var.data.compta_paye_DataSet1.TVA.Select("tva_id=" +
                                    ultraGrid.Rows[ultraGrid.ActiveRow.Index].Cells["Code TVA"].Value.ToString())[0]["tva_taux"])) / 100), 2, MidpointRounding.AwayFromZero);

                                ultraGrid.Rows[e.Cell.Row.Index].Cells["Mt. HT"].Value = montgant_ht;
                                // VAT is taken as the difference so that HT + TVA reproduces the
                                // typed TTC exactly after rounding.
                                ultraGrid.Rows[e.Cell.Row.Index].Cells["TVA"].Value = Convert.ToDecimal(e.Cell.Value) - montgant_ht;
                                // The TTC formula, blanked so the amount could be typed, is
                                // restored now that HT and TVA agree with it.
                                ultraGrid.DisplayLayout.Bands[0].Columns["Mt. TTC"].Formula = _formule_ttc;

                            }
                            // Totals are refreshed whenever a non-zero TTC value is written to a
                            // cell, whether typed or produced by the formula.
                            Calculer_totaux();
                        }

                    }
                    else if (e.Cell.Column.Key == "Libelle")
                    {
                        // Asset codes are generated only for asset invoices and only when the code
                        // cell is still empty, so a code typed or corrected by the user is kept.
                        if (!ultraGrid.DisplayLayout.Bands[0].Columns["code_immo"].Hidden && e.Cell.Row.Cells["code_immo"].Text.Trim().Length == 0)
                        {
                            CodeImmo(e.Cell.Text, e.Cell.Row.Index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Handles Return for each column to keep entry on the keyboard. The null check avoids
        /// errors when no row exists yet.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell != null) //eviter les planté lorsque pas de cell active car pas de ligne !
                {
                    // Any key in a Libelle cell not yet in edit mode first switches it into edit
                    // mode.
                    if (ultraGrid.ActiveCell.Column.Key == "Libelle" && !ultraGrid.ActiveCell.IsInEditMode)
                    {
                        ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                    else if (e.KeyCode == Keys.Return)
                    {
                        if (ultraGrid.ActiveCell.Column.Key == "Libelle" && ultraGrid.ActiveCell.Text.Trim() != "")
                        {
                            Choix_compte();
                        }
                        else if (ultraGrid.ActiveCell.Column.Key == "Libelle" && ultraGrid.ActiveCell.Text.Trim() == "" && ultraGrid.Rows.Count > 1)
                        {
                            Enregistrer();
                        }
                        else if (ultraGrid.ActiveCell.Column.Key == "Mt. HT")
                        {
                            // An empty or zero HT means the user wants to type TTC instead: the
                            // TTC formula is blanked and the TTC cell activated. AfterCellUpdate
                            // then backs out HT and VAT.
                            if (ultraGrid.ActiveCell.Text.Trim() == "" || ultraGrid.ActiveCell.Text.Trim() == "0" ||
                                Convert.ToDecimal(ultraGrid.ActiveCell.Text.Replace(".", ",").Trim()) == 0)
                            {
                                ultraGrid.DisplayLayout.Bands[0].Columns["Mt. TTC"].Formula = "";
                                ultraGrid.Rows[ultraGrid.ActiveRow.Index].Cells["Mt. TTC"].Activate();

                            }
                            else
                            {
                                ultraGrid.DisplayLayout.Bands[0].Columns["Mt. TTC"].Formula = _formule_ttc;
                                // Dots are turned into commas before storing, so "12.5" is stored
                                // as "12,5", which assumes a comma decimal separator.
                                ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                            }
                        }
                        else if (ultraGrid.ActiveCell.Column.Key == "TVA" || ultraGrid.ActiveCell.Column.Key == "Mt. TTC")
                        {
                            ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                            // On VAT or TTC, an expense line is complete, so a new row is added
                            // and its ligne cell activated, which tabs on to Libelle. Asset lines
                            // tab on toward Durée and code_immo instead.
                            if (type_comboBox1.SelectedIndex == 0)
                            {
                                ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }
                            // Restores the TTC formula after a directly typed TTC has been
                            // handled.
                            ultraGrid.DisplayLayout.Bands[0].Columns["Mt. TTC"].Formula = _formule_ttc;
                        }
                        else if (ultraGrid.ActiveCell.Column.Key == "code_immo")
                        {
                            // An asset line cannot be finished with an empty code. The cell goes
                            // back into edit mode until something is typed.
                            if (ultraGrid.ActiveCell.Text.Trim() == "")
                            {
                                MessageBox.Show("Vous devez taper un code unique pour cette immo de 10 caractères maximum !");
                                ultraGrid.Focus();
                                ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                                return;
                            }
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                            ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                        }
                        else
                        {
                            // Any other column keeps non-empty text with dots turned into commas
                            // and moves on with TAB.
                            if (ultraGrid.ActiveCell.Text.Trim() != "")
                            {
                                ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Replace(".", ",");
                            }

                            SendKeys.Send("{TAB}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_fiche_fournisseur f = new Form_fiche_fournisseur(false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The supplier list is reloaded only when the new-supplier form returns OK, so
                    // the new supplier can be picked in the combo.
                    fournisseurTableAdapter.Fill(compta_paye_DataSet.fournisseur);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Keeps the footer totals in step after rows are removed.
            Calculer_totaux();
        }

        private void Date_ultraDateTimeEditor1_Leave(object sender, EventArgs e)
        {
            try
            {
                // A future date only triggers a warning; the value is kept.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {
                    MessageBox.Show("Attention vous allez saisir une facture dont la date est supérieure à la date du jour !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Checks the date against the start of the current fiscal year and then against the lock
        /// date. On failure it sets the editor's MinDate, resets the value to today and refocuses
        /// the editor rather than cancelling the event.
        /// </summary>
        private void Date_ultraDateTimeEditor1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime date = Convert.ToDateTime(date_ultraDateTimeEditor1.Value);

                if (date.Date < Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au début de l'exercice !");
                    date_ultraDateTimeEditor1.MinDate = Class_societe._date_deb_exo_courant;
                    date_ultraDateTimeEditor1.Value = DateTime.Today;
                    date_ultraDateTimeEditor1.Focus();
                }
                else
                {
                    date = Convert.ToDateTime(date_ultraDateTimeEditor1.Value);
                    if (date.Date < Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au verrouillage !");
                        date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
                        date_ultraDateTimeEditor1.Value = DateTime.Today;
                        date_ultraDateTimeEditor1.Focus();
                    }
                    else
                    {
                        // When the parameter is on and the date falls in an earlier calendar year
                        // than today, the user must confirm. Answering No resets the date to
                        // today.
                        if (DateTime.Today.Year > Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date.Year && Class_parametres.compta_verif_annee_prec)
                        {
                            if (MessageBox.Show("Voulez vous saisir des écritures pour l'année antérieure ?", "ANNEE PRECEDENTE", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                date_ultraDateTimeEditor1.Value = DateTime.Today;
                                date_ultraDateTimeEditor1.Focus();
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }



        private void Fourn_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the selected supplier's name into the free-text box, which may then be
                // edited for "DIVERS" suppliers. Its text is what the save passes on to
                // Form_facture_conf.
                fourn_ultraTextEditor1.Text = fourn_comboBox.Text;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar button runs the same save as Ctrl+S.
            Enregistrer();
        }
    }
}
