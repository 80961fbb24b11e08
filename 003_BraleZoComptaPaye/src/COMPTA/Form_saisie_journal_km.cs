/*
 * Lets the user key accounting entries into a grid, keeps the debit and credit totals balanced,
 * and writes the lines to the database in one transaction. Load calls Raz, which calls
 * Choix_journal to pick a journal and an optional automatic counterpart account, and then
 * Debut_saisie to add the first row. Pressing Enter in the grid moves through date, account,
 * label, reference, debit and credit, and each amount calls Nouvelle_ligne to append rows. Cell
 * updates refresh the shared debit and credit fields, which Verif and the Enter handling read.
 * Enregistrer validates with Verif, inserts every row, and then either starts a new batch or
 * disposes the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye.DIVERS;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using Infragistics.Win;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_saisie_journal_km : Form
    {
        Form_choix_exercice exo = new Form_choix_exercice(false);
        /// <summary>
        /// Journal chooser dialog. The same instance is shown again each time Choix_journal runs,
        /// including after a successful save.
        /// </summary>
        Form_choix_journal journ = new Form_choix_journal(false);
        string code_jo = "";
        string intit = "";
        /// <summary>
        /// No code shown here assigns this, so it stays 0, and zero makes Choix_journal label the
        /// title as the current fiscal year.
        /// </summary>
        int exo_id;
        /// <summary>
        /// Running totals of the grid, set only by Calcul_montants_periode. Verif compares them
        /// before saving. AfterCellActivate uses their difference to prefill amounts, and the Enter
        /// handler uses it to decide between opening the account picker and saving.
        /// </summary>
        decimal debit, credit;

        /// <summary>
        /// Entry mode flag. Most grid handlers act only while it is true. When it is false, Raz
        /// restyles rows instead, F1 no longer saves and Escape closes the form.
        /// </summary>
        bool saisie = true;
        /// <summary>
        /// Entry option. Enter on the account cell opens the picker only for "S" or "M". "G" turns
        /// off amount and label prefilling and makes any non-null cell update recompute the totals.
        /// </summary>
        string option_saisie = "S";

        /// <summary>
        /// Chart-of-accounts picker, used both for a row's account and for the automatic
        /// counterpart account.
        /// </summary>
        Form_plan_comptable plan = new Form_plan_comptable(false);
        /// <summary>
        /// Client picker. The Enter handler recreates it if it has been disposed, because a
        /// disposed form can't be shown again.
        /// </summary>
        Form_liste_client list_cli = new Form_liste_client();

        string _gs_libelle = "";
        int _gs_id = 0;
        int _ref = 0;
        /// <summary>
        /// Account that receives an automatic opposite line for each entered line. Zero means no
        /// automatic counterpart.
        /// </summary>
        int cpt_contrepartie = 0;

        /// <summary>
        /// Colors applied to the reference column when the journal code is AC or FG, so the
        /// reference stands out in those journals.
        /// </summary>
        Color back_ref = Color.Maroon;
        Color front_ref = Color.White;

        DateTime date_min = Convert.ToDateTime("01/01/2012");

        /// <summary>
        /// Highlight given to the editable cell that has focus. coul_cell_prec keeps the cell's
        /// previous background so BeforeExitEditMode can restore it.
        /// </summary>
        Color coul_cell_activ = Color.LightGreen;
        Color coul_cell_prec = Color.White;
        /// <summary>
        /// AfterCellUpdate does its recalculation and lookups only while this is true.
        /// </summary>
        bool calc = true;
        /// <summary>
        /// Set when the user cancels the journal choice. Enregistrer then disposes the form instead
        /// of starting a new batch. It is public so callers can read it.
        /// </summary>
        public bool _fermer = false;
        /// <summary>
        /// Becomes true once the user agrees to enter a line for an earlier year, so the question
        /// is not asked again while this form lives.
        /// </summary>
        bool anter = false;

        public Form_saisie_journal_km()
        {
            // The chart-of-accounts table is filled here because AfterCellUpdate looks up account
            // titles in it with Select.
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            Class_var.data.plan_comptableTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.plan_comptable);
        }
        /// <summary>
        /// Shows the journal dialog and, on OK, stores the code and title, puts them in the window
        /// title and the group box header, and asks whether to use an automatic counterpart.
        /// Cancelling the dialog only sets _fermer; the caller decides whether to close.
        /// </summary>
        void Choix_journal()
        {
            try
            {
                if (journ.ShowDialog() == DialogResult.OK)
                {
                    code_jo = journ.code;
                    intit = journ.intitule;
                    Text = intit;
                    // Example: for the title "ACHATS" with exo_id 0, the window title becomes
                    // "ACHATS" followed by spaces and "EXERCICE COURANT".
                    if (exo_id == 0) { Text += "         EXERCICE COURANT"; }
                    else { Text += "         EXERCICE CLOS EN " + exo_id; }
                    ultraGroupBox1.Text = code_jo + "     " + intit;
                    // The counterpart is cleared before the question, so an account chosen for a
                    // previous journal never carries over.
                    cpt_contrepartie = 0;

                    if (System.Windows.Forms.MessageBox.Show("Voulez vous passer une contrepartie dans un unique compte pour chaque ligne ?",
                        "CONTRE PARTIE AUTO", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The account picked in the plan dialog becomes the counterpart.
                        // Cancelling shows a notice and leaves the counterpart at 0.
                        if (plan.ShowDialog() == DialogResult.OK)
                        {
                            cpt_contrepartie = plan.pc_poste;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Pas de contre partie automatique");
                            cpt_contrepartie = 0;
                        }
                    }

                }
                else
                {
                    _fermer = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Recomputes the totals from every grid row that has an account and shows them with the
        /// balance. A row with both a debit and a credit counts only the debit, because the credit
        /// is read in an else branch. Example: debits 100 and credits 60 give labels 100.00 and
        /// 60.00 and a balance of "40.00 DB". Equal totals show "0.00 CR".
        /// </summary>
        void Calcul_montants_periode()
        {
            try
            {
                debit = 0;
                credit = 0;
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Cells["ec_poste"].Value != DBNull.Value)
                    {
                        if (row.Cells["debit"].Value != DBNull.Value)
                        {
                            debit += Convert.ToDecimal(row.Cells["debit"].Value);
                        }
                        else if (row.Cells["credit"].Value != DBNull.Value)
                        {
                            credit += Convert.ToDecimal(row.Cells["credit"].Value);
                        }
                    }
                }
                per_cred_ultraLabel.Text = credit.ToString("0.00");
                per_deb_ultraLabel.Text = debit.ToString("0.00");
                if (debit > credit) { per_solde_ultraLabel.Text = (debit - credit).ToString("0.00") + " DB"; }
                else { per_solde_ultraLabel.Text = (credit - debit).ToString("0.00") + " CR"; }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prepares the form for entry. It resets the account picker, reloads the client table used
        /// for client names, sets the grid look for the current mode, asks for the journal and then
        /// starts entry.
        /// </summary>
        void Raz()
        {
            try
            {
                plan.Raz(false);
                // client_credit is reloaded so that names looked up by AfterCellUpdate include
                // clients added since the last load.
                Class_var.data.client_creditTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.client_credit);

                if (saisie)
                {
                    // In entry mode the designer's sort on ec_ref is removed and header clicks no
                    // longer sort. Rows then stay in the order they were typed, which
                    // Nouvelle_ligne (last row, row before it) and Verif (consecutive dates)
                    // depend on.
                    visucompteBindingSource.Sort = "";
                    this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
                }
                else
                {
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = this.BackColor;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.AliceBlue;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;

                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.Orange;
                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = Color.AliceBlue;
                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraGrid1.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
                }
                Choix_journal();
                // The window is shown and entry started only if the form was not disposed in the
                // meantime.
                if (!IsDisposed)
                {
                    Show();
                    Debut_saisie();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid on a plain white background. It saves the grid and row colors, turns
        /// them white, hides row selectors and removes row spacing, then prints through the print
        /// dialog with a header of journal title, company and date.
        /// </summary>
        void Imprimer()
        {
            try
            {
                Color coul_gris = ultraGrid1.DisplayLayout.Appearance.BackColor;
                Color coul_lign_blanc = ultraGrid1.DisplayLayout.Appearance.BackColor2;

                Color coul_gris_rang = ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor;
                Color coul_lign_blanc_rang = ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2;

                ultraGrid1.DisplayLayout.Appearance.BackColor = Color.White;
                ultraGrid1.DisplayLayout.Appearance.BackColor2 = Color.White;

                ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
                ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;

                ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
                ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;

                // With an empty grid nothing is printed, and the restore steps inside this block
                // do not run.
                if (ultraGrid1.Rows.Count != 0)
                {
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int mar = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mar;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mar;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mar;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mar;
                    string titre = ultraGroupBox1.Text;
                    ultraGridPrintDocument1.DocumentName = titre;
                    ultraGridPrintDocument1.Header.TextCenter = titre;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                    // Restores the saved colors. Row spacing is set back to 2, the value the
                    // designer uses.
                    ultraGrid1.DisplayLayout.Appearance.BackColor = coul_gris;
                    ultraGrid1.DisplayLayout.Appearance.BackColor2 = coul_lign_blanc;
                    ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = coul_gris_rang;
                    ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = coul_lign_blanc_rang;
                    ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.Default;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file whose default name is the group box title, with "/"
        /// replaced by "_" because "/" can't appear in a file name. Example: "AC/01 ACHATS"
        /// suggests "AC_01 ACHATS.xlsx".
        /// </summary>
        void Excel()
        {
            try
            {
                string titre = ultraGroupBox1.Text;
                saveFileDialog1.FileName = titre.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Empties the grid and resets the totals, the debit and credit labels and the journal
        /// code, ready for a new batch.
        /// </summary>
        void Raz_saisie()
        {
            try
            {
                while (ultraGrid1.Rows.Count > 0)
                {
                    // Delete(false) removes the row without a prompt, so BeforeRowsDeleted skips
                    // its confirmation and its lettered-row check.
                    ultraGrid1.Rows[0].Delete(false);
                }
                debit = 0;
                credit = 0;
                per_cred_ultraLabel.Text = "0,00";
                per_deb_ultraLabel.Text = "0,00";
                code_jo = "";
                intit = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Shows the save button, highlights the reference column for AC and FG journals, adds the
        /// first row stamped with the journal code, and puts its date cell into edit mode.
        /// </summary>
        void Debut_saisie()
        {
            try
            {
                enr_toolStripButton1.Visible = true;
                enr_toolStripButton1.Enabled = true;

                if (code_jo == "AC" || code_jo == "FG")
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].CellAppearance.BackColor = back_ref;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ec_ref"].CellAppearance.ForeColor = front_ref;
                }

                ultraGrid1.DisplayLayout.Bands[0].AddNew();
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_journal"].Value = code_jo;

                ultraGrid1.Focus();
                // Row 0 is the row just added, since the grid is empty when entry starts, whether
                // from Raz or after Raz_saisie.
                ultraGrid1.ActiveCell = ultraGrid1.Rows[0].Cells["ec_date_ecr"];
                ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Saves the grid lines after Verif passes. It opens a dedicated connection and transaction
        /// and prepares one parameter set that is reused for every row. Each row becomes either a
        /// general-ledger insert or a client-ledger insert followed by a general-ledger insert on
        /// the client control account. A failure rolls back the whole batch.
        /// </summary>
        void Enregistrer()
        {
            try
            {
                // Commits the cell being edited into the data source so its value takes part in
                // the check and the inserts.
                ultraGrid1.UpdateData();

                if (Verif() && saisie == true)
                {
                    BraleZo.BD.ClassBD cls_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    //nouvelle connexion  pour lancer la transaction d'enregistrement
                    // on l'ouvre
                    cls_bd.Cmd.Connection.Open();

                    // on demande l'ouverture d'une transaction
                    cls_bd.Trans = cls_bd.Cmd.Connection.BeginTransaction();

                    // on rattache la transaction à la commande
                    cls_bd.Cmd.Transaction = cls_bd.Trans;

                    try
                    {
                        BraleZo.BD.ClassBD.ChargerUtilCour(cls_bd, Utilisateur.Class_user._id);
                        cls_bd.AjouterParam("@ec_journal", code_jo);
                        // The entry number is computed once per save, inside the transaction, so
                        // every line of this batch shares the same @ec_ag. If the parameter
                        // already exists, it is overwritten rather than added a second time.
                        if (cls_bd.Cmd.Parameters.Contains("@ec_ag"))
                        {
                            cls_bd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(cls_bd);
                        }
                        else
                        {
                            cls_bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(cls_bd));
                        }

                        // client
                        string req1 = "insert into ecriture_client " +
                            " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, ec_date_util,ec_exo_cpt,ec_ag " +
                                ") values " +
                            " (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag " +
                                ")";

                        // compta
                        string req2 = "insert into ecriture_comptable " +
                            " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, ec_date_util,ec_exo_cpt,ec_ag " +
                                ") values " +
                            " (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, @ec_date_util,@ec_exo_cpt,@ec_ag " +
                                ")";

                        // Each parameter is declared once with a placeholder value. The loop below
                        // only overwrites the values for each row, so the parameter list stays the
                        // same for both insert statements.
                        cls_bd.Cmd.CommandText = req2;

                        cls_bd.AjouterParam("@ec_poste", DBNull.Value);
                        cls_bd.AjouterParam("@ec_date_ecr", DBNull.Value);
                        cls_bd.AjouterParam("@journal", code_jo);
                        cls_bd.AjouterParam("@ec_code_ana", DBNull.Value);
                        cls_bd.AjouterParam("@ec_libelle", DBNull.Value);
                        cls_bd.AjouterParam("@ec_ref", DBNull.Value);
                        cls_bd.AjouterParam("@ec_montant", DBNull.Value);
                        cls_bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                        cls_bd.AjouterParam("@ec_lettrage", DBNull.Value);
                        cls_bd.AjouterParam("@ec_date_let", DBNull.Value);
                        cls_bd.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                        cls_bd.AjouterParam("@ec_date_util", DateTime.Now);
                        cls_bd.AjouterParam("@ec_exo_cpt", DBNull.Value);

                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            // Deleted rows, rows without an account and rows with neither a debit
                            // nor a credit are not saved. The blank row that Nouvelle_ligne leaves
                            // at the end falls in these cases.
                            if (!row.IsDeleted && row.Cells["ec_poste"].Value != DBNull.Value)
                            {
                                if ((row.Cells["debit"].Value != DBNull.Value) || (row.Cells["credit"].Value != DBNull.Value))
                                {
                                    cls_bd.Cmd.Parameters["@ec_date_ecr"].Value = Convert.ToDateTime(row.Cells["ec_date_ecr"].Value);
                                    cls_bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(row.Cells["ec_poste"].Value);
                                    cls_bd.Cmd.Parameters["@ec_libelle"].Value = row.Cells["ec_libelle"].Value.ToString();
                                    cls_bd.Cmd.Parameters["@ec_ref"].Value = row.Cells["ec_ref"].Value.ToString();

                                    // The amount is always saved as a positive value with a
                                    // direction flag: "D" when the debit cell is filled, otherwise
                                    // "C" with the credit amount.
                                    if (row.Cells["debit"].Value != DBNull.Value)
                                    { cls_bd.Cmd.Parameters["@ec_montant"].Value = row.Cells["debit"].Value; cls_bd.Cmd.Parameters["@ec_deb_cred"].Value = "D"; }
                                    else { cls_bd.Cmd.Parameters["@ec_montant"].Value = row.Cells["credit"].Value; cls_bd.Cmd.Parameters["@ec_deb_cred"].Value = "C"; }

                                    // Rows with an account below 10000, the client control
                                    // account, or a client id are client candidates. Only those
                                    // with a client id switch to the client insert, with @ec_poste
                                    // replaced by the client id. Other rows in this branch keep
                                    // the command text already set.
                                    if (Convert.ToInt32(row.Cells["ec_poste"].Value) < 10000
                                        || Convert.ToInt32(row.Cells["ec_poste"].Value) == Class_parametres.poste_client_centralisateur
                                        || (row.Cells["ec_cli"].Value != null && row.Cells["ec_cli"].Value != DBNull.Value))
                                    {
                                        if (row.Cells["ec_cli"].Value != null && row.Cells["ec_cli"].Value != DBNull.Value)
                                        {
                                            cls_bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(row.Cells["ec_cli"].Value);
                                            cls_bd.Cmd.CommandText = req1;
                                        }

                                    }
                                    else
                                    {
                                        // Any other account is written to the general ledger only.
                                        cls_bd.Cmd.CommandText = req2;
                                    }

                                    // A lettering value made only of spaces counts as none. The
                                    // lettering date is kept only when lettering is present.
                                    if (row.Cells["ec_lettrage"].Value != DBNull.Value && row.Cells["ec_lettrage"].Value.ToString().Trim() != "")
                                    {
                                        cls_bd.Cmd.Parameters["@ec_lettrage"].Value = row.Cells["ec_lettrage"].Value.ToString();

                                        if (row.Cells["ec_date_let"].Value != null && row.Cells["ec_date_let"].Value != DBNull.Value)
                                        { cls_bd.Cmd.Parameters["@ec_date_let"].Value = Convert.ToDateTime(row.Cells["ec_date_let"].Value); }
                                        else
                                        { cls_bd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value; }
                                    }
                                    else
                                    {
                                        cls_bd.Cmd.Parameters["@ec_lettrage"].Value = DBNull.Value;
                                        cls_bd.Cmd.Parameters["@ec_date_let"].Value = DBNull.Value;
                                    }
                                    // Lines with a zero amount are skipped.
                                    if (Convert.ToDecimal(cls_bd.Cmd.Parameters["@ec_montant"].Value) != 0)
                                    {
                                        cls_bd.Cmd.ExecuteNonQuery();

                                        // Example: a row for client 42 with a debit of 150 first
                                        // inserts into ecriture_client with ec_client 42, D, 150.
                                        // It then inserts the same amount and direction into
                                        // ecriture_comptable on the client control account, and
                                        // the command text is set back to the general-ledger
                                        // insert.
                                        if (cls_bd.Cmd.CommandText == req1)
                                        {
                                            cls_bd.Cmd.CommandText = req2;
                                            cls_bd.Cmd.Parameters["@ec_poste"].Value = Class_parametres.poste_client_centralisateur;
                                            cls_bd.Cmd.ExecuteNonQuery();

                                        }
                                    }
                                }
                            }
                        }
                        // After the commit the user chooses to close (the form is disposed) or to
                        // start a new batch. For a new batch the grid and journal are cleared and
                        // the journal is asked for again, and cancelling that choice disposes the
                        // form.
                        cls_bd.Trans.Commit();
                        cls_bd.Cmd.Connection.Close();
                        if (System.Windows.Forms.MessageBox.Show("ECRITURES ENREGISTREES AVEC SUCCES \nVoulez vous saisir d'autres écritures ?",
                            "NOUVELE SAISIE ?", MessageBoxButtons.YesNo) == DialogResult.No) { Dispose(); }
                        else
                        {
                            ultraGroupBox1.Text = "";
                            Raz_saisie();
                            Choix_journal();
                            if (_fermer)
                            {
                                Dispose();
                            }
                            else
                            {
                                Debut_saisie();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any error during the inserts rolls back the whole batch, so none of its
                        // lines are kept, and the error is reported.
                        cls_bd.Trans.Rollback();
                        cls_bd.Cmd.Connection.Close();

                        ClassErreur.Erreur("Une erreur s'est produite lors de l'enregistrement. Enregistrement annulé !\n" + ex.ToString(),
                            Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    finally
                    {
                        cls_bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true only if the batch balances and the user confirms. First the overall totals
        /// must match. Then each row is checked against the lock date, and runs of consecutive rows
        /// with the same date must balance before the date changes. Finally a confirmation dialog
        /// is shown. Any exception is reported and gives false.
        /// </summary>
        bool Verif()
        {
            try
            {
                // debit and credit come from Calcul_montants_periode, so they reflect the last
                // recalculation and not a fresh sum.
                if (debit != credit)
                {
                    MessageBox.Show("Total DEBIT différent de Total CREDIT. Ecriture non équilibrée. Enregistrement annulé !");
                    return false;
                }
                else
                {
                    decimal deb, cred;
                    deb = 0; cred = 0;
                    // The start value differs from any entered date, so the first row always opens
                    // a new group with both sums at zero, and that comparison passes.
                    DateTime date_n = Convert.ToDateTime("01/01/2000");
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        // A row dated on or before the lock date rejects the whole batch and
                        // activates that row.
                        if (Convert.ToDateTime(row.Cells["ec_date_ecr"].Value) <= Class_societe._verrou)
                        {
                            MessageBox.Show("La date ne peut être inférieure à la date de verrou !");
                            row.Activate();
                            ultraGrid1.Focus();
                            return false;
                        }
                        // Example: rows dated 05/03 D100, 05/03 C100, 06/03 D50. When the third
                        // row is reached, the 05/03 group is compared (100 = 100) and the sums
                        // restart at zero for 06/03.
                        if (date_n != Convert.ToDateTime(row.Cells["ec_date_ecr"].Value))
                        {
                            if (cred != deb)
                            {
                                MessageBox.Show("Ecritures non equilibrées au " + date_n.ToShortDateString());
                                row.Activate();
                                return false;
                            }
                            else
                            {
                                cred = 0;
                                deb = 0;
                            }
                        }
                        date_n = Convert.ToDateTime(row.Cells["ec_date_ecr"].Value);
                        if (row.Cells["debit"].Value != DBNull.Value)
                        {
                            deb += Convert.ToDecimal(row.Cells["debit"].Value);
                        }
                        else if (row.Index != (ultraGrid1.Rows.Count - 1) || row.Cells["ec_poste"].Value != DBNull.Value)
                        {
                            cred += Convert.ToDecimal(row.Cells["credit"].Value);
                        }
                    }


                    if (MessageBox.Show("Les écritures sont équilibrées, confirmez vous la validation ?",
                        "VALIDATION", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        ultraGrid1.Focus();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Called after an amount is entered. It commits the edit and, if the last row has an
        /// account, appends an optional counterpart row and then a blank row that copies the
        /// journal and date. The date cell of the new last row is then activated. If the last row
        /// has no account, no row is added and the date cell of the last row is activated.
        /// </summary>
        void Nouvelle_ligne()
        {
            try
            {
                ultraGrid1.UpdateData();
                if (ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value != null && ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value != DBNull.Value) {


                    // The counterpart row is added only when a counterpart is set and the last row
                    // is not already on that account, so a counterpart line never produces another
                    // one.
                    if (cpt_contrepartie > 0 && Convert.ToInt32(ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value) != cpt_contrepartie)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_journal"].Value = code_jo;
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_date_ecr"].Value = ultraGrid1.Rows[(ultraGrid1.Rows.Count - 2)].Cells["ec_date_ecr"].Value;
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value = cpt_contrepartie;
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Value = ultraGrid1.Rows[(ultraGrid1.Rows.Count - 2)].Cells["ec_ref"].Value;
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_libelle"].Value = ultraGrid1.Rows[(ultraGrid1.Rows.Count - 2)].Cells["ec_libelle"].Value;

                        // The amount goes to the opposite side. Example: with counterpart 5120, a
                        // row on 6060 with debit 80 gets a row on 5120 with credit 80, carrying
                        // the same date, reference and label.
                        if (ultraGrid1.Rows[ultraGrid1.Rows.Count - 2].Cells["debit"].Value != null && ultraGrid1.Rows[ultraGrid1.Rows.Count - 2].Cells["debit"].Value != DBNull.Value)
                        { ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["credit"].Value = ultraGrid1.Rows[(ultraGrid1.Rows.Count - 2)].Cells["debit"].Value; }
                        else
                        { ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["debit"].Value = ultraGrid1.Rows[(ultraGrid1.Rows.Count - 2)].Cells["credit"].Value; }
                    }



                    // The blank row copies its date from the row before it, so a batch keeps one
                    // date until the user changes it.
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_journal"].Value = code_jo;
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_date_ecr"].Value = ultraGrid1.Rows[(ultraGrid1.Rows.Count - 2)].Cells["ec_date_ecr"].Value;
                }

                ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_date_ecr"];
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Fin_saisie()
        {
            try
            {
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Starting the form means running the full reset and journal choice.
        /// </summary>
        private void Form_visu_journal_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Form-level shortcuts. KeyPreview is on, so the form sees keys before the grid. F1 saves
        /// in entry mode. Escape closes only outside entry mode. Ctrl+P prints and Ctrl+X exports.
        /// SuppressKeyPress stops the key from reaching the grid, so Ctrl+X does not also cut the
        /// cell.
        /// </summary>
        private void Form_visu_journal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 && saisie == true) { e.SuppressKeyPress = true; Enregistrer(); }
            else if (e.KeyCode == Keys.Escape)
            {
                if (saisie == false)
                {
                    DialogResult = DialogResult.Cancel;
                    Dispose();
                }
            }
            else if (e.KeyCode == Keys.P && e.Control) { e.SuppressKeyPress = true; Imprimer(); }
            else if (e.KeyCode == Keys.X && e.Control) { e.SuppressKeyPress = true; Excel(); }
        }

        /// <summary>
        /// Enter drives the entry order: date, account, label, reference, debit, credit. Each
        /// column checks its value before moving on, and the amount columns append new rows.
        /// SuppressKeyPress stops the grid's own Enter handling.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && saisie == true && ultraGrid1.ActiveCell != null)
                {
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveCell.Column.Key == "ec_poste")
                        {
                            if (option_saisie == "S" || option_saisie == "M")
                            {
                                // Typed text or unbalanced totals open the account picker, with
                                // the typed text as the search. Enter on an empty account while
                                // the totals balance saves the batch.
                                if (ultraGrid1.ActiveCell.Text != "" || debit != credit)
                                {
                                    plan.rech_ultraTextEditor1.Text = ultraGrid1.ActiveCell.Text;
                                    if (plan.ShowDialog() == DialogResult.OK)
                                    {
                                        // Picking the client control account opens the client
                                        // list. The chosen client id goes into both ec_cli and the
                                        // account cell, and the client name goes into the title.
                                        // Cancelling the client list leaves the row unchanged.
                                        if (plan.pc_poste == Class_parametres.poste_client_centralisateur)
                                        {
                                            if (list_cli.IsDisposed)
                                            {
                                                list_cli = new Form_liste_client();
                                            }
                                            if (list_cli.ShowDialog() == DialogResult.OK)
                                            {
                                                ultraGrid1.ActiveCell.Row.Cells["ec_cli"].Value = list_cli._cc_id;
                                                ultraGrid1.ActiveCell.Value = list_cli._cc_id;
                                                ultraGrid1.ActiveCell.Row.Cells["pc_intitule"].Value = list_cli._cc_nom;
                                                ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["ec_libelle"];
                                            }
                                        }
                                        else
                                        {
                                            // For an ordinary account any earlier client id is
                                            // cleared, so Enregistrer routes the row to the
                                            // general ledger.
                                            ultraGrid1.ActiveCell.Row.Cells["ec_cli"].Value = DBNull.Value;
                                            ultraGrid1.ActiveCell.Value = plan.pc_poste;
                                            ultraGrid1.ActiveCell.Row.Cells["pc_intitule"].Value = plan.pc_intit;
                                            ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["ec_libelle"];
                                        }
                                    }
                                }
                                else { Enregistrer(); }
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "ec_date_ecr")
                        {
                            if (ultraGrid1.ActiveCell.Text.Trim() != "")
                            {
                                try
                                {
                                    // This only checks that the text parses as a date. After an
                                    // error message the cursor still moves on to the account cell.
                                    Convert.ToDateTime(ultraGrid1.ActiveCell.Text);
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("Vous devez renseigner la zone date correctement!");
                                }

                                ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["ec_poste"];
                            }
                            else
                            {
                                MessageBox.Show("Vous devez renseigner la zone date !");
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "ec_libelle")
                        {
                            if (ultraGrid1.ActiveCell.Text.Trim() != "")
                            {
                                ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["ec_ref"];
                            }
                            else
                            {
                                MessageBox.Show("Vous devez renseigner la zone libellé !");
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "ec_ref")
                        {
                            // The reference is optional, so Enter always moves on to the debit
                            // cell.
                            ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["debit"];
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "debit")
                        {
                            if (ultraGrid1.ActiveCell.Text.Trim() != "")
                            {
                                try
                                {
                                    // "." is replaced by "," before conversion, matching a culture
                                    // that uses a comma as the decimal separator. Example: "12.50"
                                    // becomes "12,50" and gives 12.50. Filling the debit clears
                                    // the credit, so a row carries one side only.
                                    ultraGrid1.ActiveCell.Value = Convert.ToDecimal(ultraGrid1.ActiveCell.Text.Replace(".", ","));
                                    ultraGrid1.ActiveCell.Row.Cells["credit"].Value = DBNull.Value;
                                    Nouvelle_ligne();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("ERREUR dans la saisie! Vous devez saisir un nombre decimal !\n" + ex.ToString());
                                }
                            }
                            else
                            {
                                // An empty debit means the amount is a credit, so the cursor moves
                                // to the credit cell.
                                ultraGrid1.ActiveCell = ultraGrid1.ActiveCell.Row.Cells["credit"];
                            }
                        }
                        else if (ultraGrid1.ActiveCell.Column.Key == "credit")
                        {
                            if (ultraGrid1.ActiveCell.Text.Trim() != "")
                            {
                                try
                                {
                                    ultraGrid1.ActiveCell.Value = Convert.ToDecimal(ultraGrid1.ActiveCell.Text.Replace(".", ","));
                                    ultraGrid1.ActiveCell.Row.Cells["debit"].Value = DBNull.Value;
                                    Nouvelle_ligne();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("ERREUR dans la saisie! Vous devez saisir un nombre decimal !\n" + ex.ToString());
                                }
                            }
                            else
                            {
                                // With both amounts empty the row is refused. An empty credit with
                                // a debit already filled just moves on to a new row.
                                if (ultraGrid1.ActiveCell.Row.Cells["debit"].Value == DBNull.Value)
                                { MessageBox.Show("Vous devez absolument entrer un montant au crédit ou au débit !"); }
                                else { Nouvelle_ligne(); }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// On each cell activation in entry mode, an editable cell is highlighted and opened for
        /// editing, and a read-only cell is skipped by sending Tab. Outside option "G", empty
        /// fields are prefilled to speed up entry.
        /// </summary>
        private void UltraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (saisie == true)
                {
                    if (ultraGrid1.ActiveCell.CanEnterEditMode == true)
                    {
                        coul_cell_prec = ultraGrid1.ActiveCell.Appearance.BackColor;
                        ultraGrid1.ActiveCell.Appearance.BackColor = coul_cell_activ;

                        if (option_saisie != "G")
                        {

                            // An amount cell is prefilled with the amount needed to balance.
                            // Example: debit 100 and credit 250 give 150 in the debit cell when it
                            // is activated.
                            if (ultraGrid1.ActiveCell.Column.Key == "debit" && debit < credit)
                            {
                                ultraGrid1.ActiveCell.Value = credit - debit;
                            }
                            else if (ultraGrid1.ActiveCell.Column.Key == "credit" && debit > credit)
                            {
                                ultraGrid1.ActiveCell.Value = debit - credit;
                            }
                            else if (ultraGrid1.ActiveCell.Column.Key == "ec_libelle" && ultraGrid1.ActiveCell.Value == DBNull.Value && ultraGrid1.ActiveCell.Row.Index > 0)
                            {
                                // An empty label or reference on any row after the first copies
                                // the value from the row above.
                                ultraGrid1.ActiveCell.Value = ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index - 1].Cells["ec_libelle"].Value.ToString();
                            }
                            else if (ultraGrid1.ActiveCell.Column.Key == "ec_ref" && ultraGrid1.ActiveCell.Value == DBNull.Value && ultraGrid1.ActiveCell.Row.Index > 0)
                            {
                                ultraGrid1.ActiveCell.Value = ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index - 1].Cells["ec_ref"].Value.ToString();
                            }
                        }

                        ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the totals, account titles and date warnings up to date after each committed cell
        /// change in entry mode.
        /// </summary>
        private void UltraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (saisie == true && calc == true)
                {
                    if (option_saisie == "G")
                    {
                        if (e.Cell.Value != DBNull.Value)
                        {
                            calc = false;
                            calc = true;
                            Calcul_montants_periode();
                        }
                    }
                    // Any change to an amount refreshes the totals and labels that Verif and the
                    // prefill logic read.
                    if (e.Cell.Column.Key == "debit" || e.Cell.Column.Key == "credit")
                    {
                        Calcul_montants_periode();
                    }
                    if (e.Cell.Column.Key == "ec_poste" && e.Cell.Value != DBNull.Value)
                    {
                        // Accounts above 100000 take their title from the client table when a
                        // client id is present, and otherwise from the chart of accounts. Lower
                        // values are looked up as client ids. When no row matches, indexing [0]
                        // throws and the catch reports it.
                        if (Convert.ToInt32(e.Cell.Value) > 100000) // poste de client
                        {
                            if (e.Cell.Row.Cells["ec_cli"].Value != DBNull.Value && e.Cell.Row.Cells["ec_cli"].Value != null)
                            {
                                e.Cell.Row.Cells["pc_intitule"].Value = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + e.Cell.Row.Cells["ec_cli"].Value.ToString())[0]["pers_nom"];
                            }
                            else
                            {
                                e.Cell.Row.Cells["pc_intitule"].Value = Class_var.data.compta_paye_DataSet1.plan_comptable.Select("pc_poste=" + e.Cell.Value.ToString())[0]["pc_intitule"];
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["pc_intitule"].Value = Class_var.data.compta_paye_DataSet1.client_credit.Select("cc_id=" + e.Cell.Value.ToString())[0]["pers_nom"];
                        }
                    }
                    // A date before the start of the fiscal year or before the lock date only
                    // triggers a warning here and is left in the cell. Verif refuses the batch for
                    // dates on or before the lock date.
                    if (e.Cell.Column.Key == "ec_date_ecr"
                        && e.Cell.Value != null && e.Cell.Value != DBNull.Value
                        && (Convert.ToDateTime(e.Cell.Value).Date < Class_societe._date_deb_exo_courant
                        || Convert.ToDateTime(e.Cell.Value).Date < Class_societe._verrou))
                    {
                        if (Convert.ToDateTime(e.Cell.Value).Date < Class_societe._date_deb_exo_courant)
                        {
                            System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas saisir d'écriture à une date antérieur au début de l'exercice !");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas saisir d'écriture à une date antérieur au verrouillage !");
                        }
                    }
                    else if (e.Cell.Column.Key == "ec_date_ecr"
                        && e.Cell.Value != null && e.Cell.Value != DBNull.Value
                        && anter == false)
                    {
                        DateTime date_n = DateTime.Today;
                        // A date in an earlier calendar year than today asks once whether an entry
                        // for the previous year is meant. Any answer other than No sets anter, so
                        // the question is not asked again.
                        if (date_n.Year > Convert.ToDateTime(e.Cell.Value).Date.Year
                        && System.Windows.Forms.MessageBox.Show("Voulez vous saisir une écriture pour l'exercice antérieur ?",
                                 "EXERCICE PRECEDANT",
                                 System.Windows.Forms.MessageBoxButtons.YesNo) != DialogResult.No)
                        {
                            anter = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Totals are recomputed so that deleted lines no longer count toward the balance.
            Calcul_montants_periode();
        }

        private void UltraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the grid's built-in delete prompt with a French confirmation. It also refuses
        /// the deletion if a selected row has the gray lettered background and the user's level is
        /// 2 or more. Deletions made with Delete(false) come without a prompt and skip both checks.
        /// </summary>
        private void UltraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (e.DisplayPromptMsg == true)
                {
                    e.DisplayPromptMsg = false;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?",
                        "SUPPRESSION", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        foreach (UltraGridRow row in e.Rows)
                        {
                            if (row.CellAppearance.BackColor == Color.Gainsboro && Class_user._niveau >= 2)
                            {
                                MessageBox.Show("Vous ne pouvez pas supprimer une écriture qui a été lettrée . Vous devez d'abord délettrer");
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                // Restores the background saved in AfterCellActivate. Amount text has "." turned
                // into "," so the value converts under a comma-decimal culture.
                ultraGrid1.ActiveCell.Appearance.BackColor = coul_cell_prec;
                if (ultraGrid1.ActiveCell.Column.Key == "debit" || ultraGrid1.ActiveCell.Column.Key == "credit")
                {
                    if (ultraGrid1.ActiveCell.Text.Trim() != "")
                    { ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ","); }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
        }
        private void UltraGrid1_AfterExitEditMode(object sender, EventArgs e)
        {
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Whenever the window becomes active, the grid gets focus and the active cell goes back
        /// into edit mode, so typing can continue at once.
        /// </summary>
        private void Form_saisie_journal_km_Activated(object sender, EventArgs e)
        {
            ultraGrid1.Focus();
            ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
        }

        /// <summary>
        /// When the user closes the window with more than one row (a blank row is always present),
        /// they are asked about saving. Yes cancels the close so they can save, and No closes and
        /// discards the lines. Example: one filled line plus the blank row gives 2 rows, so the
        /// question appears.
        /// </summary>
        private void Form_saisie_journal_km_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (ultraGrid1.Rows.Count > 1)
                    {
                        if (MessageBox.Show("Vous avez saisie des lignes. Souhaitez vous les enregistrer avant de fermer le menu ?",
                            "LIGNES NON ENREGISTREES",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        { e.Cancel = true; }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
