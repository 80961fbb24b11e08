/*
 * Runs the monthly payslip edition screen. The user picks a month, a year and an employee entry;
 * the code then loads the employees and the paye for that month, prints or exports payslips,
 * contribution reports and transfer lists, and can mark the paye as validated. The constructor
 * that takes a paye number reads that paye's period and flag and selects its month and year. The
 * Load event and every later month or year change refill dt_emp, fin_periode and num_paye through
 * Charger_employes. Valider routes on the employee combo index, and every call to Valider_paye is
 * guarded by a successful Enregistrer_elems. The payslip form class is chosen by comparing
 * fin_periode with fixed cutoffs.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye.COMPTA.visu;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.ComptaPaye.PAYE.editions;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_edition_bulletins : Form
    {
        /// <summary>
        /// Employees whose job overlaps the selected month, filled by Charger_employes with columns
        /// nom, num_sala, num_emploi and pers_email. Its row order is the order of the combo
        /// entries after the two fixed items. The bulk print, validation and mail paths all iterate
        /// this table.
        /// </summary>
        private DataTable dt_emp = new DataTable();

        /// <summary>
        /// num_paye is the paye currently targeted, and Charger_employes resets it to the paye
        /// starting in the selected month. dern_paye keeps the number given to the constructor, so
        /// num_paye == dern_paye means the user is still on the paye the form was opened for.
        /// </summary>
        int dern_paye, num_paye;
        /// <summary>
        /// date_deb is the first day of the selected month, rebuilt by the month and year handlers.
        /// dern_date_deb is the start of the opened paye. fin_periode is the end of the selected
        /// period and decides every choice of payslip form.
        /// </summary>
        DateTime date_deb, dern_date_deb, fin_periode;
        /// <summary>
        /// _valid is true while the opened paye is not flagged 'O', so it means the paye can still
        /// be validated. _pdf holds the latest answer to the PDF question and is shared by the bulk
        /// and validation runs.
        /// </summary>
        bool _valid, _pdf, _deja_edit;
 
        /// <summary>
        /// Cleared only by Charger_infos_par_num once exactly one paye is found. While it is true,
        /// Charger_employes skips all loading, so the month and year set by code before the period
        /// is known run no query.
        /// </summary>
        private bool _init = true;

        /// <summary>
        /// Cutoffs that fin_periode is compared with to pick the payslip layout. They are parsed
        /// with the current culture, so the strings are read day first only under a day-first
        /// culture.
        /// </summary>
        private static DateTime d2019 = Convert.ToDateTime("01/01/2019");
        private static DateTime d2022 = Convert.ToDateTime("01/01/2022");

        /// <summary>
        /// With this constructor no paye is read and _init stays true. Charger_employes then loads
        /// nothing and only its rights check on the toolbar runs.
        /// </summary>
        public Form_edition_bulletins()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Opens the form on an existing paye. num_paye and dern_paye both take the given number
        /// before Charger_infos_par_num selects the paye's month and year. The validate toolbar
        /// button is shown only when that paye is still open.
        /// </summary>
        public Form_edition_bulletins(int num_paye)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Class_paye.VerifRetraiteComplementaireObligatoire();
            this.num_paye = num_paye;
            dern_paye = num_paye;
            
            Charger_infos_par_num();
            if (_valid)
            {
                valider_toolStripButton1.Visible = true;
            }
            
        }

        /// <summary>
        /// Reads the paye row by its id. Exactly one row sets _valid, the month and year controls,
        /// dern_date_deb and fin_periode, then clears _init. Zero or several rows only show a
        /// message and leave _init true. Setting SelectedIndex and Value fires the change handlers,
        /// which still see _init true and skip the employee load, so the load waits for the Load
        /// event.
        /// </summary>
        private void Charger_infos_par_num()
        {
            ClassBD Cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // The notice appears only while today is before the hard-coded literal; after that
            // date this block does nothing.
            if (DateTime.Today < Convert.ToDateTime("01/07/2016"))
            {
                MessageBox.Show("Suite à une modification dans les enregistrements au niveau des cotisations sociales\ndes erreurs ont pu apparaitre dans la ou les declarations sociales CRR depuis janvier 2016\nMerci de reediter les cotisations CRR et de verifier qu'elles correspodnent bien a celles que vous avez déclaré\nEn cas de différence, il faudra completer la déclaration du mois d'avril ou du 2e trimestre 2016 en conséquence\nN'hesitez pas a demander conseil !");
            }

            try
            {
                // The aliases give the column names that the row reads below.
                Cbd.Cmd.CommandText = ((" select paye_id as num_paye," +
                                "paye_debut_periode as debut_periode, paye_fin_periode as fin_periode," +
                                "paye_validee as validee,paye_date_paye as date_paye  from paye where paye_id =@num_paye "));
                Cbd.DataAdapter.SelectCommand = Cbd.Cmd;
                Cbd.AjouterParam("@num_paye", num_paye);
                DataTable dt = new DataTable();
                Cbd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de paye trouvée pour paye n° " + num_paye.ToString() + ".\nPrévenez votre fournisseur.");
                    return;
                }
                else if (dt.Rows.Count == 1)
                {
                    // Any stored value other than 'O', compared without case, makes _valid true.
                    // For example 'o' counts as validated, while 'N' or an empty value counts as
                    // open.
                    _valid = dt.Rows[0]["validee"].ToString().ToUpper() == "O" ? false : true;
                    // The combo index is zero-based, so a period ending in month 3 selects index
                    // 2.
                    mois_comboBox.SelectedIndex = Convert.ToDateTime(dt.Rows[0]["fin_periode"]).Month - 1;
                    annee_numericUpDown1.Value = Convert.ToDateTime(dt.Rows[0]["fin_periode"]).Year;

                    // Kept so the month and year handlers can tell whether the user is still on
                    // the opened paye's month.
                    dern_date_deb = Convert.ToDateTime(dt.Rows[0]["debut_periode"]);
                    fin_periode = Convert.ToDateTime(dt.Rows[0]["fin_periode"]);
                    _init = false;
                }
                else
                {
                    MessageBox.Show("Probleme nombre de payes supérieur à 1 ; contactez votre fournisseur!");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }    
        }

        /// <summary>
        /// Refreshes dt_emp, the employee combo, fin_periode and num_paye for the selected month
        /// and year. The table and the combo are cleared first, so repeated month changes do not
        /// add up rows.
        /// </summary>
        private void Charger_employes()
        {
            if (!_init)
            {
                dt_emp.Clear();
                empl_comboBox.Items.Clear();
                ClassBD Cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());                
                // A job qualifies if it started by the month end and is still running at that end,
                // or if it ended inside the month. A job that starts mid-month with no end date
                // matches the first branch.
                Cbd.Cmd.CommandText = @"select pers_nom+' '+pers_prenom as nom, emp_num_sala as num_sala ,emp_id as num_emploi 
                                    , pers_email  from personne as p
                                    join salarie as s on pers_id=sal_pers 
                                    join emploi as e 
                                    on emp_num_sala=sal_id 
                                    and ( (emp_date_debut<=@fin and (emp_date_fin is null or 
                                    emp_date_fin>=@fin)) 
                                    or (emp_date_fin>=@debut and emp_date_fin<=@fin) 
                                    ) ";

                // This setting fixes both the combo order and the print order, because later loops
                // walk dt_emp in the order it was filled.
                if (Class_parametres._edit_paye_ordre_anciennte)
                {
                    Cbd.Cmd.CommandText += " order by sal_date_anciennete asc,emp_num_sala asc,emp_id asc";
                }
                else
                {
                    Cbd.Cmd.CommandText += " order by pers_nom,pers_prenom,emp_id ";
                }
                // Built as "01/month/year" and parsed with the current culture. Index 1 gives
                // "01/2/" followed by the year, the first day of month 2 under a day-first
                // culture. @fin is that date plus one month minus one day, the last day of the
                // month, e.g. day 29 for month 2 in a leap year.
                DateTime date = Convert.ToDateTime("01/" + (mois_comboBox.SelectedIndex + 1).ToString() + "/" + annee_numericUpDown1.Value.ToString());
                Cbd.AjouterParam("@debut", date);
                Cbd.AjouterParam("@fin", date.AddMonths(1).AddDays(-1));
                Cbd.DataAdapter.SelectCommand = Cbd.Cmd;
                Cbd.DataAdapter.Fill(dt_emp);
                // The command keeps @debut and @fin from the first query. A paye starting inside
                // the month supplies the real period end; otherwise the calendar month end is
                // used. If several payes match, the first row returned is used.
                Cbd.Cmd.CommandText = "select paye_fin_periode from paye where paye_debut_periode>=@debut and paye_debut_periode<=@fin";
                DataTable dt = new DataTable();
                Cbd.DataAdapter.SelectCommand = Cbd.Cmd;
                Cbd.DataAdapter.Fill(dt);
                
                if (dt.Rows.Count > 0)
                {
                    fin_periode = Convert.ToDateTime(dt.Rows[0]["paye_fin_periode"]);
                }
                else
                {
                    fin_periode = date.AddMonths(1).AddDays(-1);
                }
                try
                {   
                    // The combo order is index 0 "TOUS", index 1 the recap entry, then one entry
                    // per dt_emp row, so the k-th employee sits at index k+2. With no rows the
                    // combo stays empty, which Valider tests.
                    if (dt_emp.Rows.Count == 0)
                    {
                        MessageBox.Show("PAS D'EMPLOYE POUR CETTE PERIODE. EDITION IMPOSSIBLE !");
                    }
                    else
                    {
                        empl_comboBox.Items.Add("TOUS");
                        empl_comboBox.Items.Add("Récapitulatif de la paye");
                        foreach (DataRow dr in dt_emp.Rows)
                        {
                            empl_comboBox.Items.Add(dr["nom"].ToString());
                        }
                        empl_comboBox.SelectedIndex = 0;
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    return;
                }
                // init num:paye pour impression direkt des payes individuelles sans edition des tous d'abord...
                try
                {   
                    // Sets num_paye so one employee can be printed without running the bulk
                    // edition first. The command still carries @debut. The connection is opened by
                    // hand because ExecuteScalar needs an open connection, whereas
                    // DataAdapter.Fill opens and closes it itself.
                    Cbd.Cmd.CommandText = "select paye_id from paye where paye_debut_periode=@debut";
                    Cbd.Cmd.Connection.Open();
                    num_paye = Convert.ToInt32(Cbd.Cmd.ExecuteScalar());
                    
                }
                catch (System.IndexOutOfRangeException)
                {
                    MessageBox.Show("PAS DE PAYE ENREGISTREE POUR CETTE PERIODE !");
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
                finally
                {
                    Cbd.Cmd.Connection.Close();
                }
            }
            // This runs even when loading was skipped. Without the test flag or the
            // edition-validation right, the whole toolbar, validate button included, is hidden.
            if (!Class_societe.testPaye && !(bool)Class_user.tab_droits["ua_paye_paye_edition_valid"])
            {
                toolStrip1.Visible = false;
            }
        }

        /// <summary>
        /// Handles the Ok button according to the employee combo index. The display options go into
        /// static fields of the payslip classes before any check, so every payslip form created
        /// afterwards reads them.
        /// </summary>
        private void Valider()
        {
            bool detail = DétailcheckBox1.Checked;
            bool cp0 = cp0checkBox1.Checked;

            Form_bulletin_paie_3.detail = detail;
            Form_bulletin_paie_3.cp0 = cp0;

            Form_bulletin_paie_2019.detail = detail;
            Form_bulletin_paie_2019.cp0 = cp0;

            Form_bulletin_paie_2022.detail = detail;
            Form_bulletin_paie_2022.cp0 = cp0;

            Form_bulletin_paie_2023.detail = detail;
            Form_bulletin_paie_2023.cp0 = cp0;

            // Same rights test as at the end of Charger_employes. Without the right nothing is
            // printed, not even a single payslip.
            if (!Class_societe.testPaye && !(bool)Class_user.tab_droits["ua_paye_paye_edition_valid"])
            {
                MessageBox.Show("Validation paye impossible à ce niveau !");
                return;
            }
            try
            {
                _pdf = false;
                // An empty combo means Charger_employes found no employee or never loaded, so
                // nothing can be printed.
                if (empl_comboBox.Items.Count == 0)
                {
                    MessageBox.Show("PAS D'EMPLOYE POUR CETTE PERIODE. EDITION IMPOSSIBLE !");
                    return;
                }
                
                // The reminder shows only when fin_periode equals this literal exactly.
                if (fin_periode == Convert.ToDateTime("30/06/2016"))
                {
                    MessageBox.Show("N'oubliez pas de donner la fiche d'information DSN qui vous a été remise par votre assistant de GALNEVEL ainsi que le courrier relatif à votre passage en DSN à vos employés !\nCECI EST OBLIGATOIRE ! Si vous n'avez pas eu les fiches d'informations, veuillez nous contacter au plus vite ! \nDans le courrier vous devez leur indiquer votre date de passage à la DSN : \n- Juillet 2016 si vous avez eu plus de 50 000€ de cotisation CGSS en 2014\n- Janvier 2017 si vous avez eu moins ");
                }

                // Index 0 is the bulk path. The && chain is evaluated left to right and stops at
                // the first false. The validation question is asked only if Editer_tout returned
                // true, the form is still on the paye it was opened with, and that paye is open.
                // Enregistrer_elems then prints everything again, and only its success leads to
                // Valider_paye.
                if (empl_comboBox.SelectedIndex == 0)
                {
                    if (MessageBox.Show("Impression de tous les bulletins ?", "TOUS ?", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }

                    if (MessageBox.Show("Voulez imprimer les bulletins sous format pdf ?", "IMPRESSION PDF", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        _pdf = true;
                    }

                    if ((Editer_tout(dt_emp, num_paye, fin_periode, _pdf, recalcul_elems_checkBox1.Checked)) && (num_paye==dern_paye) 
                        && (_valid) && (MessageBox.Show("Souhaitez-vous valider la paye maintenant ?","VALIDATION PAYE",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2)==DialogResult.Yes) && (Enregistrer_elems()))
                    {
                        Valider_paye();
                    }
                }
                else if (empl_comboBox.SelectedIndex == 1)
                {
                    // Index 1 only shows the recap; nothing is printed.
                    Form_recap_paye frm_recap = new Form_recap_paye(fin_periode);
                    
                    // A form that is already disposed right after construction is skipped instead
                    // of shown.
                    if (!frm_recap.IsDisposed)
                    {
                        frm_recap.Show();
                    }
                }
                else
                {
                    try
                    {
                        // Apostrophes are doubled so that a name containing one still works in the
                        // DataTable filter. Every row with exactly that name is used, so a person
                        // with two jobs in the month gets one payslip window per job.
                        DataRow[] drs = dt_emp.Select("nom='" + empl_comboBox.SelectedItem.ToString().Replace("'", "''") + "'");

                        foreach (DataRow dr in drs)
                        {
                            // Layout by period end: before d2019 one of two older forms, split at
                            // an earlier literal; before d2022 the 2019 form; before a later
                            // literal, or whenever detailed contributions are ticked, the 2022
                            // form; otherwise the 2023 form. Only this single-employee path lets
                            // the detail box change the form class.
                            if (fin_periode < d2019)
                            {
                                if (fin_periode < Convert.ToDateTime("01/01/2017"))
                                {
                                    Form_bulletin_paie_2_old bulletin = new Form_bulletin_paie_2_old(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false);
                                    bulletin.Show();
                                }
                                else
                                {
                                    Form_bulletin_paie_3 bulletin = new Form_bulletin_paie_3(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false);
                                    bulletin.Show();
                                }

                            }
                            else if(fin_periode < d2022)
                            {
                                Form_bulletin_paie_2019 bulletin = new Form_bulletin_paie_2019(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false, recalcul_elems_checkBox1.Checked, false);
                                bulletin.Show();
                            }
                            else if(fin_periode < Convert.ToDateTime("01/07/2023") || detail)
                            {
                                Form_bulletin_paie_2022 bulletin = new Form_bulletin_paie_2022(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false, recalcul_elems_checkBox1.Checked, false);
                                bulletin.Show();
                            }
                            else
                            {
                                Form_bulletin_paie_2023 bulletin = new Form_bulletin_paie_2023(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false, recalcul_elems_checkBox1.Checked, false);
                                bulletin.Show();
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    }
                    
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Worker body that runs EditionThread and logs any exception it lets through.
        /// </summary>
        void Bg_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                EditionThread();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Bg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Repeats the bulk-and-validate chain of Valider with the current _pdf, without the TOUS
        /// and PDF questions that come before it there.
        /// </summary>
        private void EditionThread()
        {
            try
            {
                if ((Editer_tout(dt_emp, num_paye, fin_periode, _pdf, recalcul_elems_checkBox1.Checked)) && (num_paye == dern_paye)
                        && (_valid) && (MessageBox.Show("Souhaitez-vous valider la paye maintenant ?", "VALIDATION PAYE", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes) && (Enregistrer_elems()))
                {
                    Valider_paye();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints every payslip again, passing true as the fourth constructor argument where
        /// Editer_tout passes false, then the contribution reports and the bank transfers. It
        /// returns false when the printer dialog is cancelled, when a payslip form ends with
        /// DialogResult Cancel, or when an exception is logged. Unlike Editer_tout it asks again
        /// about PDF, overwriting _pdf, and it never offers to skip the reports.
        /// </summary>
        private bool Enregistrer_elems()
        {
                bool ok = true;
                try
                {
                    _pdf = false;
                    if (MessageBox.Show("Voulez imprimer les bulletins sous format pdf ?","IMPRESSION PDF",MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        _pdf = true;
                    }
                    else
                    {
                        if (printDialog1.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                    
                    // Same cutoffs as Editer_tout, so each period gets the same layout family in
                    // both passes.
                    foreach (DataRow dr in dt_emp.Rows)
                    {
                        if (fin_periode < d2019)
                        {
                            Form_bulletin_paie_3 form_paie = new Form_bulletin_paie_3(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, true);
                            form_paie.Show();
                            
                            if (_pdf)
                            {
                                form_paie.Imprimer(_pdf);
                            }
                            else
                            {
                                form_paie.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            }

                            // A form ending with Cancel stops the whole loop: the remaining
                            // employees are not printed and no report is produced.
                            if (form_paie.DialogResult == DialogResult.Cancel)
                            {
                                ok = false;
                                MessageBox.Show("Probleme dans la validation. Validation annulée. ");
                                return false;
                            }
                            form_paie.Dispose();
                        }
                        else if (fin_periode < d2022)                    
                        {
                            Form_bulletin_paie_2019 form_paie2019 = new Form_bulletin_paie_2019(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, true, recalcul_elems_checkBox1.Checked, false);
                            form_paie2019.Show();
                            
                            if (_pdf)
                            {
                                form_paie2019.Imprimer(_pdf);
                            }
                            else
                            {
                                form_paie2019.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            }

                            if (form_paie2019.DialogResult == DialogResult.Cancel)
                            {
                                ok = false;
                                MessageBox.Show("Probleme dans la validation. Validation annulée. ");
                                return false;
                            }

                            form_paie2019.Dispose();
                        }
                        else if (fin_periode < Convert.ToDateTime("01/07/2023"))
                        {
                            Form_bulletin_paie_2022 form_paie2022 = new Form_bulletin_paie_2022(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, true, recalcul_elems_checkBox1.Checked, false);
                            form_paie2022.Show();

                            if (_pdf)
                            {
                                form_paie2022.Imprimer(_pdf);
                            }
                            else
                            {
                                form_paie2022.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            }

                            if (form_paie2022.DialogResult == DialogResult.Cancel)
                            {
                                ok = false;
                                MessageBox.Show("Probleme dans la validation. Validation annulée. ");
                                return false;
                            }

                            form_paie2022.Dispose();
                        }
                        else
                        {
                            Form_bulletin_paie_2023 form_paie2023 = new Form_bulletin_paie_2023(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, true, recalcul_elems_checkBox1.Checked, false);
                            form_paie2023.Show();

                            if (_pdf)
                            {
                                form_paie2023.Imprimer(_pdf);
                            }
                            else
                            {
                                form_paie2023.Imprimer(printDialog1.PrinterSettings.PrinterName);
                            }

                            if (form_paie2023.DialogResult == DialogResult.Cancel)
                            {
                                ok = false;
                                MessageBox.Show("Probleme dans la validation. Validation annulée. ");
                                return false;
                            }

                            form_paie2023.Dispose();
                        }
                        
                        
                    }
                    // The printer name is passed even in PDF mode; Editer_cotisations reads it
                    // only for paper output.
                    Editer_cotisations(fin_periode, _pdf, printDialog1.PrinterSettings.PrinterName);
                    // The bank transfer list for num_paye goes through the same PDF or printer
                    // switch and is disposed after printing.
                    Form_virt_bancaire frm_virts = new Form_virt_bancaire(num_paye, false);
                    if (!frm_virts.IsDisposed)
                    {
                        frm_virts.Show();
                        if (_pdf)
                        {
                            frm_virts.Imprimer(true, _pdf);
                        }
                        else
                        {
                            frm_virts.Imprimer(true, printDialog1.PrinterSettings.PrinterName);
                        }
                        frm_virts.Dispose();
                    }
                    

                    return ok;
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                    return false;
                }
            }

        /// <summary>
        /// This method is static and takes everything as parameters, so it can run without this
        /// form's state. It returns false when the printer dialog is cancelled or an exception
        /// escapes, and true otherwise, even if the user declines the summaries.
        /// </summary>
        public static bool Editer_tout(DataTable dt_emp, int num_paye, DateTime fin_periode, bool pdf, bool recalcul)
        {
            try
            {
                // Answering No only skips the reports after the loop; the payslips still print.
                bool edit_recap = true;
                if (MessageBox.Show("Voulez vous éditer les récaps et les cotisations ?", "IMPRESSION RECAPS", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    edit_recap = false;
                }
                // The printer dialog appears only for paper output; cancelling it prints nothing.
                // For PDF, the default printer settings stay in place but the name is not used.
                PrintDialog impr = new PrintDialog();
                if (!pdf && impr.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // Each row's form is created, shown, printed and disposed before the next, so the
                // output follows dt_emp order. recalcul reaches only the 2019 and later forms.
                foreach (DataRow dr in dt_emp.Rows)
                {
                    if (fin_periode < d2019)
                    {
                        Form_bulletin_paie_3 bulletin = new Form_bulletin_paie_3(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false);
                        bulletin.Show();

                        if (pdf)
                        {
                            bulletin.Imprimer(pdf);
                        }
                        else
                        {
                            bulletin.Imprimer(impr.PrinterSettings.PrinterName);
                        }
                        bulletin.Dispose();
                    }
                    else if (fin_periode < d2022)
                    {
                        Form_bulletin_paie_2019 form_paie2019 = new Form_bulletin_paie_2019(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false, recalcul, false);
                        form_paie2019.Show();

                        if (pdf)
                        {
                            form_paie2019.Imprimer(pdf);
                        }
                        else
                        {
                            form_paie2019.Imprimer(impr.PrinterSettings.PrinterName);
                        }

                        form_paie2019.Dispose();
                    }
                    else if (fin_periode < Convert.ToDateTime("01/07/2023"))
                    {
                        Form_bulletin_paie_2022 form_paie2022 = new Form_bulletin_paie_2022(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false, recalcul, false);
                        form_paie2022.Show();

                        if (pdf)
                        {
                            form_paie2022.Imprimer(pdf);
                        }
                        else
                        {
                            form_paie2022.Imprimer(impr.PrinterSettings.PrinterName);
                        }

                        form_paie2022.Dispose();
                    }
                    else
                    {
                        Form_bulletin_paie_2023 form_paie2023 = new Form_bulletin_paie_2023(Convert.ToInt32(dr["num_sala"]), Convert.ToInt32(dr["num_emploi"]), num_paye, false, recalcul, false);
                        form_paie2023.Show();

                        if (pdf)
                        {
                            form_paie2023.Imprimer(pdf);
                        }
                        else
                        {
                            form_paie2023.Imprimer(impr.PrinterSettings.PrinterName);
                        }

                        form_paie2023.Dispose();
                    }

                    
                }
                // The reports and the transfer list use the printer chosen once at the top, so a
                // single dialog covers the whole run.
                if (edit_recap)
                {
                    Editer_cotisations(fin_periode, pdf, impr.PrinterSettings.PrinterName);
                    Form_virt_bancaire frm_virts = new Form_virt_bancaire(num_paye, false);
                    if (!frm_virts.IsDisposed)
                    {
                        frm_virts.Show();
                        if (pdf)
                        {
                            frm_virts.Imprimer(true, pdf);
                        }
                        else
                        {
                            frm_virts.Imprimer(true, impr.PrinterSettings.PrinterName);
                        }
                        frm_virts.Dispose();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        /// <summary>
        /// Opens the comparison form for date_deb to fin_periode, sets paye_validee to 'O' for
        /// num_paye, sets DialogResult to OK and disposes this form. If the update fails, the error
        /// is logged and the form stays open. date_deb comes from the month and year handlers, so
        /// it is the first day of the selected month.
        /// </summary>
        private void Valider_paye()
        {
            Form_compare_charge_perso_compta frm_compare = new Form_compare_charge_perso_compta(date_deb, fin_periode);
            if (!frm_compare.IsDisposed)
            {
                frm_compare.Show();
            }

            ClassBD Cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            Cbd.Cmd.CommandText = "update paye set paye_validee='O' where paye_id=@num_paye";
            Cbd.AjouterParam("@num_paye", num_paye);

            try
            {
                
                Cbd.Cmd.Connection.Open();
                Cbd.Cmd.ExecuteNonQuery();
                Cbd.Cmd.Connection.Close();
                // DialogResult is set before Dispose so that a caller waiting on this form sees
                // OK.
                this.DialogResult = DialogResult.OK;
                // Only for a period ending exactly on this literal, the DIF table is also opened
                // before the form closes.
                if (fin_periode == Convert.ToDateTime("31/12/2014"))
                {
                    Tableau_dif();
                }
                this.Dispose();
                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return;
            }
            finally
            {
                Cbd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Shows a notice, then opens and activates the DIF table form; any exception is logged.
        /// </summary>
        private void Tableau_dif()
        {
            try
            {
                MessageBox.Show("Le DIF prend fin le 31/12/2014 pour laisser place au CPF en 2015 ! \nVous devez avertir vos employés et leur donner le solde de leur DIF acquis au 31/12/2014 !");
                Form_tableau_dif frm = new Form_tableau_dif();
                frm.Show();
                frm.Activate();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints, in a fixed order, the recap, the Form_edit_fillon, Form_edit_lodeom and
        /// Form_edit_hsup reports, then the URSSAF, CRR, supplementary pension and tax
        /// declarations. Each goes to PDF or to nomImprimante. The first exception stops the
        /// remaining reports and is logged.
        /// </summary>
        public static void Editer_cotisations(DateTime fin_periode, bool pdf, string nomImprimante)
        {
            try
            {
                // Every report follows the same steps: build it, skip it if it is already
                // disposed, show it, print it, dispose it.
                Form_recap_paye frm_recap = new BraleZo.ComptaPaye.PAYE.Form_recap_paye(fin_periode);
                if (!frm_recap.IsDisposed)
                {
                    frm_recap.Show();
                    if (pdf)
                    {
                        frm_recap.Imprimer(pdf);
                    }
                    else
                    {
                        frm_recap.Imprimer(nomImprimante);
                    }
                    frm_recap.Dispose();
                }

                Form_edit_fillon frm_fillon = new Form_edit_fillon(fin_periode);
                if (!frm_fillon.IsDisposed)
                {
                    frm_fillon.Show();
                    if (pdf)
                    {
                        frm_fillon.Imprimer(true, pdf);
                    }
                    else
                    {
                        frm_fillon.Imprimer(true, nomImprimante);
                    }
                    frm_fillon.Dispose();
                }

                Form_edit_lodeom frm_lodeom = new Form_edit_lodeom(fin_periode);
                if (!frm_lodeom.IsDisposed)
                {
                    frm_lodeom.Show();
                    if (pdf)
                    {
                        frm_lodeom.Imprimer(true, pdf);
                    }
                    else
                    {
                        frm_lodeom.Imprimer(true, nomImprimante);
                    }
                    frm_lodeom.Dispose();
                }

                Form_edit_hsup frm_hsup = new Form_edit_hsup(fin_periode);
                if (!frm_hsup.IsDisposed)
                {
                    frm_hsup.Show();
                    if (pdf)
                    {
                        frm_hsup.Imprimer(true, pdf);
                    }
                    else
                    {
                        frm_hsup.Imprimer(true, nomImprimante);
                    }
                    frm_hsup.Dispose();
                }

                Form_decl_ursaaf_internet frm_ursaaf = new Form_decl_ursaaf_internet(fin_periode, false);
                if (!frm_ursaaf.IsDisposed)
                {
                    frm_ursaaf.Show();
                    if (pdf)
                    {
                        frm_ursaaf.Imprimer(true, pdf);
                    }
                    else
                    {
                        frm_ursaaf.Imprimer(true, nomImprimante);
                    }

                }
                frm_ursaaf.Dispose();

                Form_decl_crr frm_crr = new Form_decl_crr(fin_periode, false);
                if (!frm_crr.IsDisposed)
                {
                    frm_crr.Show();
                    if (pdf)
                    {
                        frm_crr.Imprimer(true, pdf);
                    }
                    else
                    {
                        frm_crr.Imprimer(true, nomImprimante);
                    }
                    frm_crr.Dispose();
                }
                Form_decl_retr_supp frm_rs = new Form_decl_retr_supp(fin_periode, false);
                if (!frm_rs.IsDisposed)
                {
                    frm_rs.Show();
                    if (pdf)
                    {
                        frm_rs.Imprimer(true, pdf);
                    }
                    else
                    {
                        frm_rs.Imprimer(true, nomImprimante);
                    }
                    frm_rs.Dispose();
                }
                Form_decl_taxes frm_taxes = new Form_decl_taxes(fin_periode, false);
                if (!frm_taxes.IsDisposed)
                {
                    frm_taxes.Show();
                    if (pdf)
                    {
                        frm_taxes.Imprimer(true, pdf);
                    }
                    else
                    {
                        frm_taxes.Imprimer(true, nomImprimante);
                    }
                }
                frm_taxes.Dispose();

                // A period ending in month 12 builds the URSSAF, CRR and tax declarations a second
                // time with their flag set to true; any other month adds nothing.
                if (fin_periode.Month == 12)
                {
                    Form_decl_ursaaf_internet frm_ursaaf_bis = new Form_decl_ursaaf_internet(fin_periode, true);
                    if (!frm_ursaaf_bis.IsDisposed)
                    {
                        frm_ursaaf_bis.Show();
                        if (pdf)
                        {
                            frm_ursaaf_bis.Imprimer(true, pdf);
                        }
                        else
                        {
                            frm_ursaaf_bis.Imprimer(true, nomImprimante);
                        }
                    }
                    frm_ursaaf_bis.Dispose();

                    Form_decl_crr frm_crr_bis = new Form_decl_crr(fin_periode, true);
                    if (!frm_crr_bis.IsDisposed)
                    {
                        frm_crr_bis.Show();
                        if (pdf)
                        {
                            frm_crr_bis.Imprimer(true, pdf);
                        }
                        else
                        {
                            frm_crr_bis.Imprimer(true, nomImprimante);
                        }
                    }
                    frm_crr_bis.Dispose();                   

                    Form_decl_taxes frm_taxes_bis = new Form_decl_taxes(fin_periode, true);
                    if (!frm_taxes_bis.IsDisposed)
                    {
                        frm_taxes_bis.Show();
                        if (pdf)
                        {
                            frm_taxes_bis.Imprimer(true, pdf);
                        }
                        else
                        {
                            frm_taxes_bis.Imprimer(true, nomImprimante);
                        }
                    }
                    frm_taxes_bis.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens FormVirements for num_paye; an exception is logged.
        /// </summary>
        private void Virements()
        {
            try
            {
                FormVirements vir = new FormVirements(num_paye);
                if (!vir.IsDisposed)
                {
                    vir.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens FormListeVirements for num_paye; an exception is logged.
        /// </summary>
        private void Virements2()
        {
            try
            {
                FormListeVirements vir = new FormListeVirements(num_paye);
                if (!vir.IsDisposed)
                {
                    vir.Show();
                }
            }
            catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Sets Cancel as the result before disposing, so a caller using ShowDialog gets Cancel.
        /// </summary>
        private void Annuler()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        /// <summary>
        /// Stops when the mail settings check fails. Otherwise it copies the display options into
        /// the static payslip fields and opens FormEmployesMails with dt_emp, num_paye, fin_periode
        /// and a label made of the month name followed directly by the year, e.g. "MARS" and the
        /// year with no space.
        /// </summary>
        private void EnvoyerMail()
        {
            try
            {

                if (!Form_param_mail.VerifierParamsMails(false))
                {
                    return;
                }

                bool detail = DétailcheckBox1.Checked;
                bool cp0 = cp0checkBox1.Checked;

                Form_bulletin_paie_3.detail = detail;
                Form_bulletin_paie_3.cp0 = cp0;

                Form_bulletin_paie_2019.detail = detail;
                Form_bulletin_paie_2019.cp0 = cp0;

                Form_bulletin_paie_2022.detail = detail;
                Form_bulletin_paie_2022.cp0 = cp0;

                FormEmployesMails frm = new FormEmployesMails(dt_emp, num_paye, mois_comboBox.Text + annee_numericUpDown1.Value.ToString(), fin_periode);

                frm.Show();
                frm.BringToFront();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Sepa()
        {
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler even when a child
        /// control has the focus.
        /// </summary>
        private void Form_edition_bulletins_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Annuler();
        }

        private void Annul_button_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Valid_button1_Click(object sender, EventArgs e)
        {
            Valider();
        }


        /// <summary>
        /// Rebuilds date_deb from the controls and reloads the employees. The validate button is
        /// then shown only on the opened paye's own month and only while that paye is open.
        /// </summary>
        private void Mois_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            date_deb = Convert.ToDateTime("01/" + (mois_comboBox.SelectedIndex+1).ToString() + "/" + annee_numericUpDown1.Value.ToString());
            Charger_employes();
            if(date_deb.Date!=dern_date_deb.Date || !_valid)
            {
                valider_toolStripButton1.Visible = false;
            }
            else
            {
                valider_toolStripButton1.Visible = true;
            }
        }

        /// <summary>
        /// Same steps as the month handler, for a change of year.
        /// </summary>
        private void Annee_numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            date_deb = Convert.ToDateTime("01/" + (mois_comboBox.SelectedIndex + 1).ToString() + "/" + annee_numericUpDown1.Value.ToString());
            Charger_employes();
            if (date_deb.Date != dern_date_deb.Date || !_valid)
            {
                valider_toolStripButton1.Visible = false;
            }
            else
            {
                valider_toolStripButton1.Visible = true;
            }
        }

        /// <summary>
        /// Prints everything through Enregistrer_elems and validates only if it returned true.
        /// </summary>
        private void Valider_toolStripButton1_Click(object sender, EventArgs e)
        {
            if (Enregistrer_elems())
            {
                Valider_paye();
            }
        }

        /// <summary>
        /// Worker body with the same chain as the validate button, logging any exception.
        /// </summary>
        void Bg1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (Enregistrer_elems())
                {
                    Valider_paye();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            
        }

        void Bg1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// First real employee load, since the constructor clears _init when it finds a paye.
        /// </summary>
        private void Form_edition_bulletins_Load(object sender, EventArgs e)
        {
            try
            {
                Charger_employes();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void VirtsultraButton2_Click(object sender, EventArgs e)
        {
            Virements();
        }

        /// <summary>
        /// The PDF question comes first. On No a cancelled printer dialog ends the handler; in PDF
        /// mode the printer name passed along is not used.
        /// </summary>
        private void CotisultraButton1_Click(object sender, EventArgs e)
        {
            bool pdf = false;
            if (MessageBox.Show("Edition en pdf ?", "PDF?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                pdf = true;
            }
            else if (printDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Editer_cotisations(fin_periode, pdf, printDialog1.PrinterSettings.PrinterName);
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            Virements2();
        }

        /// <summary>
        /// Enter moves on to the year only once a month has been chosen.
        /// </summary>
        private void Mois_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && mois_comboBox.SelectedItem != null)
                annee_numericUpDown1.Focus();
        }

        /// <summary>
        /// Enter moves from the year to the employee list.
        /// </summary>
        private void Annee_numericUpDown1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                empl_comboBox.Focus();
        }

        /// <summary>
        /// Enter moves from the employee list to the Ok button.
        /// </summary>
        private void Empl_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                valid_ultraButton1.Focus();
        }

        private void Mail_ultraButton2_Click(object sender, EventArgs e)
        {
            EnvoyerMail();
        }

        private void Sepa_ultraButton2_Click(object sender, EventArgs e)
        {
            Sepa();
        }


        /// <summary>
        /// Holds a name and two ids; the constructor copies its arguments into the public fields.
        /// </summary>
        public class Employe
        {
            public string nom = "";
            public int sal_id, emp_id;
            public Employe(string _nom, int _sal_id, int _emp_id)
            {
                nom = _nom;
                sal_id = _sal_id;
                emp_id = _emp_id;
            }
        }
    }
}
