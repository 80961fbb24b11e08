/*
 * Posts the accounting entries for one payslip into the database inside a single transaction, then
 * returns true on commit or false after a rollback. It first makes sure the payroll journal
 * exists. Each pay component then follows the same pattern: set the shared parameters, make sure
 * the ledger account exists, and insert a debit or credit entry. One command object and one
 * parameter set are reused throughout, so a value set by one section stays in force until a later
 * section overwrites it. For a December payslip it also writes the next year's leave rights and
 * updates the employee record.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2_old : Form
    {
        /// <summary>
        /// Returns true after committing every entry, or false after rolling back and reporting the
        /// exception. Amounts come from form fields and from the on-screen label texts.
        /// </summary>
        private bool enregistrer_compta()
        {
            // Context text passed to the error report. It is set only once, at the gross-pay step,
            // so a failure in any later step still reports that gross-pay context.
            string mess_err = "";
            // Journal code used for every payroll entry except the bank transfer of the net pay.
            string journal_paye = "PA";
            // Creates the journal only when it is missing, so posting the same payslip again does
            // not fail on an existing journal.
            string sql_jc = "if not exists (select jc_code from journal_comptable where jc_code=@journal) begin insert into journal_comptable (jc_code,jc_intitule) values(@journal,'PAYE') end ";
            // Creates the ledger account only when it is missing, using @intitule as its title. An
            // account that already exists keeps its current title whatever @intitule holds.
            string sql_pc = " if not exists (select pc_poste from plan_comptable where pc_poste=@num_cpt) begin insert into plan_comptable (pc_poste,pc_intitule) values (@num_cpt,@intitule) end ";
            // The insert is skipped when an entry already matches on date, journal, account,
            // label, reference, amount and side. Reposting the same payslip therefore adds no
            // duplicates, and two identical lines produced in one run end up as a single entry.
            string sql_ec = " if not exists ( select ec_date_ecr from ecriture_comptable where  ec_date_ecr=@date_ecr and ec_journal=@journal and ec_poste=@num_cpt and ec_libelle = @libelle and ec_ref=@ref and ec_montant=@montant and ec_deb_cred=@deb_cred )  insert into ecriture_comptable(ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana,@num_cpt,@libelle,@ref,@montant,@deb_cred, @lettrage,@date_let,@agent,@date_agent,@ec_ag)";

            // Opening the connection and starting the transaction sit outside the try, so a
            // failure there reaches the caller rather than the error report below.
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            BD.Cmd.Connection.Open();
            // The transaction is attached to the command so that every statement below commits or
            // rolls back as one unit.
            BD.Trans = BD.Cmd.Connection.BeginTransaction();
            BD.Cmd.Transaction = BD.Trans;
            try
            {
                // ***********************************************
                // écriture de régularisation paye

                string intitule = "";

                // Every entry is dated at the end of the pay month.
                BD.AjouterParam("@date_ecr", fin_mois);
                BD.AjouterParam("@journal", journal_paye);
                BD.AjouterParam("@code_ana", DBNull.Value);
                BD.AjouterParam("@num_cpt", DBNull.Value);
                BD.AjouterParam("@libelle", DBNull.Value);
                // The reference concatenates the three numbers with no separator. For example,
                // payslip 12, employee 345 and job 1 give "123451".
                BD.AjouterParam("@ref", num_paye.ToString() + num_sala.ToString() + num_emploi.ToString());
                BD.AjouterParam("@montant", DBNull.Value);
                BD.AjouterParam("@deb_cred", DBNull.Value);
                BD.AjouterParam("@let_point", DBNull.Value);
                BD.AjouterParam("@lettrage", DBNull.Value);
                BD.AjouterParam("@date_let", DBNull.Value);
                // The parameters are registered once with null placeholders. Each section then
                // only changes their values, which is why the code uses Parameters[...] assignment
                // instead of adding parameters again.
                BD.AjouterParam("@agent", 0);
                BD.AjouterParam("@date_agent", DateTime.Now);
                BD.AjouterParam("@intitule", DBNull.Value);

                // Updates @ec_ag in place when BD already carries it, so the command never holds
                // two parameters with that name. The value is computed once and shared by every
                // entry of this posting.
                if (BD.Cmd.Parameters.Contains("@ec_ag"))
                {
                    BD.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(BD);
                }
                else
                {
                    BD.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(BD));
                }

                // The journal has to exist before any entry refers to it, so it is created first.
                BD.Cmd.CommandText = sql_jc;
                BD.Cmd.ExecuteNonQuery();

                // ***********************************************
                // salaire brut
                mess_err = "remuneration due : " + num_sala + " " + remuneration_due;
                // Credits the employee's own account, which is 42100000 plus the employee number.
                // For example, employee 57 gives account 42100057.
                BD.Cmd.Parameters["@libelle"].Value = "REMUNERATION DUE ";
                BD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = remuneration_due;
                // Here the employee's name becomes the title of the per-employee account when that
                // account is created.
                BD.Cmd.Parameters["@intitule"].Value = nom;
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                intitule = "SALAIRE " + nom;
                // Entry labels are cut to at most 30 characters. Names short enough are left
                // unchanged.
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 64110000; // Salaires appointements
                BD.Cmd.Parameters["@deb_cred"].Value = "D";
                // Debits wages with the gross amount minus the bonus and the in-kind benefits,
                // because those two are debited to their own accounts below. For example, 2000 due
                // with a bonus of 100 and benefits of 50 gives 1850.
                BD.Cmd.Parameters["@montant"].Value = remuneration_due - mt_bonus_csg - mt_av_nat;
                BD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // ***********************************************
                // bonus exceptionnel csg
                if (mt_bonus_csg != 0)
                {
                    intitule = "BONUS EXCEPTIONNEL " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 64130000; // prime gratification
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = mt_bonus_csg;
                    BD.Cmd.Parameters["@intitule"].Value = "PRIMES ET GRATIFICATIONS";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // ***********************************************
                // mutuelle
                if (mut_po > 0)
                {
                    // retenue mutuelle
                    BD.Cmd.Parameters["@libelle"].Value = "REGLT. MUTUELLE";
                    // Debits the employee account without running sql_pc, because that account was
                    // already ensured at the gross-pay step. @intitule still holds an earlier
                    // value, but it is only read by sql_pc.
                    BD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala; // personnel a payer
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = mut_po;
                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    intitule = "Part. Sal. MUT. " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    // Credits the employee share of the mutual insurance to the mutual-insurance
                    // payable account.
                    BD.Cmd.Parameters["@num_cpt"].Value = 43750000; // mutuelle a payer
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = mut_po;
                    BD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // cotisation patronale mutuelle
                if (mut_pp > 0)
                {
                    intitule = "Part.Pat MUT. Salar." + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    // The employer share is debited to the mutual-insurance expense account, then
                    // credited to the same payable account as the employee share.
                    BD.Cmd.Parameters["@num_cpt"].Value = 64520000; // cotis mutuelle
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = mut_pp;
                    BD.Cmd.Parameters["@intitule"].Value = "COT.MUTUEL PERSONNEL";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    intitule = "Part. PAt. MUT. " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43750000; // mutuelle a payer
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = mut_pp;
                    BD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // avantages en nature
                foreach (string key in table_av_nat.Keys)
                {
                    // Each in-kind benefit key yields three entries. The first debits the employee
                    // account with the key value. The second credits 64149000 and the third debits
                    // 64148000 with the same value. Table values are converted with
                    // Convert.ToDecimal, so a value that cannot be converted aborts the whole
                    // posting.
                    intitule = key + " " + nom;
                    if (intitule.Length > 30)
                    {
                        intitule = intitule.Substring(0, 30);
                    }

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[key]);
                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    // The second and third entries use the label "employee number + key" instead
                    // of the name, truncated to 30 characters.
                    intitule = num_sala + " " + key;
                    if (intitule.Length > 30)
                    {
                        intitule = intitule.Substring(0, 30);
                    }

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 64149000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[key]);
                    BD.Cmd.Parameters["@intitule"].Value = "RETENUE AVANTAGES EN NATURE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 64148000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[key]);
                    BD.Cmd.Parameters["@intitule"].Value = "AVANTAGES EN NATURE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // ***********************************************
                // cotisation salariale
                decimal total_charges_sal = 0, montant = 0;

                // CSG
                montant = Convert.ToDecimal(csg_non_ded_mt_label.Text) + Convert.ToDecimal(lab_csg_ded_mt_sal.Text) + Math.Round(Convert.ToDecimal(lab_csg_hsup_base.Text) * (Convert.ToDecimal(lab_csg_ded_to_sal.Text) + Convert.ToDecimal(csg_non_ded_to_label.Text)) / 100, 2, MidpointRounding.AwayFromZero);
                // The CSG amount adds the non-deductible and deductible amounts to the overtime
                // base times the sum of both rates divided by 100, rounded to 2 places away from
                // zero. For example, a base of 200 at 6.8 + 2.4 adds 18.40. The result is also
                // added to the running employee-contribution total.
                total_charges_sal += montant;

                intitule = "C.S.G. " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 43100000; // SECU SOCIALE
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // RDS
                montant = Convert.ToDecimal(rds_mt_label.Text) + Math.Round(Convert.ToDecimal(lab_csg_hsup_base.Text) * Convert.ToDecimal(rds_to_label.Text) / 100, 2, MidpointRounding.AwayFromZero);
                // The RDS amount is the RDS amount plus the overtime base times the RDS rate
                // divided by 100, rounded to 2 places. For example, 200 at 0.5 adds 1.00.
                total_charges_sal += montant;

                intitule = "R.D.S. " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 43100000; // SECU SOCIALE
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = montant;
                // No sql_pc here, because account 43100000 was ensured for the CSG line just
                // above.
                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // cot CGSS
                montant = tot_cgss_po;
                // The employee CGSS share is added to the total and credited to the same
                // social-security account.
                total_charges_sal += montant;  // CGSS
                intitule = "CGSS PO " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 43100000; // SECU SOCIALE
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // RED CGSS HSUP
                if (red_h_sup_po > 0)
                {
                    montant = red_h_sup_po;
                    // The overtime reduction is only applied when positive. It lowers the employee
                    // total and is posted as a debit to the social-security account.
                    total_charges_sal -= montant;  // CGSS
                    intitule = "RED H.SUP PO " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43100000; // SECU SOCIALE
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // CRR
                montant = tot_crr_po;
                // The employee CRR share is credited to its own payable account and added to the
                // total.
                total_charges_sal += montant;
                intitule = "CRR PO " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 43730000; // CRR
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "CRR";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // ASSEDIC
                montant = tot_assedic_po;
                total_charges_sal += montant;
                intitule = "ASSEDIC PO " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;

                // Chooses the payable account for the employee ASSEDIC share by comparing the
                // pay-month end with a fixed cutoff: after it the social-security account is used,
                // otherwise the ASSEDIC account.
                if (fin_mois > Convert.ToDateTime("01/01/2011"))
                {
                    BD.Cmd.Parameters["@num_cpt"].Value = 43100000; // CGSS
                }
                else
                {
                    BD.Cmd.Parameters["@num_cpt"].Value = 43740000; // assedic
                }

                // ASSEDIC
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // total salarial
                intitule = "TOTAL PO " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 64110000; // Salaires appointements
                BD.Cmd.Parameters["@deb_cred"].Value = "D";
                // Debits wages with the sum of the employee contributions plus
                // charge_sal_retr_sup. For example, CSG 100 + RDS 10 + CGSS 200 − reduction 20 +
                // CRR 50 + ASSEDIC 30 = 370, and with 40 of supplementary pension this gives 410.
                BD.Cmd.Parameters["@montant"].Value = total_charges_sal + charge_sal_retr_sup;
                BD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // cotisations patronales
                decimal total_charge_payer = 0;

                // CGSS
                montant = tot_cgss_pp;
                // The employer CGSS share is debited to expense and starts the running total that
                // is credited to social security below.
                total_charge_payer += montant;  // CGSS
                intitule = "CGSS PP " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 64510000;
                BD.Cmd.Parameters["@deb_cred"].Value = "D";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // RED CGSS HSUP
                if (red_h_sup_pp > 0)
                {
                    montant = red_h_sup_pp;
                    // A positive employer overtime reduction is credited back to the same expense
                    // account and subtracted from the running total.
                    total_charge_payer -= montant;  // CGSS
                    intitule = "RED CGSS HSUP PP  " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 64510000; // CGSS
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                intitule = "CGSS PP  " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 43100000;
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                // Credits social security with the net employer CGSS. For example, 500 minus a
                // reduction of 30 gives 470.
                BD.Cmd.Parameters["@montant"].Value = total_charge_payer;
                BD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // CRR
                montant = tot_crr_pp;

                intitule = "CRR PP  " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                // The employer CRR share is debited to its expense account, then credited to the
                // CRR payable account with the same label and amount. It is not added to any
                // running total.
                BD.Cmd.Parameters["@num_cpt"].Value = 64530000;
                BD.Cmd.Parameters["@deb_cred"].Value = "D";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.Parameters["@libelle"].Value = intitule;
                BD.Cmd.Parameters["@num_cpt"].Value = 43730000;
                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "CRR";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // ASSEDIC
                montant = tot_assedic_pp;

                intitule = "ASSEDIC PP  " + nom;
                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                BD.Cmd.Parameters["@libelle"].Value = intitule;
                // The employer ASSEDIC share is debited to expense, then credited to a payable
                // account chosen by the same cutoff test as the employee share.
                BD.Cmd.Parameters["@num_cpt"].Value = 64540000;
                BD.Cmd.Parameters["@deb_cred"].Value = "D";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.Parameters["@libelle"].Value = intitule;

                if (fin_mois > Convert.ToDateTime("01/01/2011"))
                {
                    BD.Cmd.Parameters["@num_cpt"].Value = 43100000; // cgss
                }
                else
                {
                    BD.Cmd.Parameters["@num_cpt"].Value = 43740000; // assedic
                }

                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                BD.Cmd.Parameters["@montant"].Value = montant;
                BD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                BD.Cmd.CommandText = sql_pc;
                BD.Cmd.ExecuteNonQuery();

                BD.Cmd.CommandText = sql_ec;
                BD.Cmd.ExecuteNonQuery();

                // ***********************************************
                // transport
                montant = Math.Round(Convert.ToDecimal(lab_transport_mt_emp.Text), 0, MidpointRounding.AwayFromZero);
                // Transport is first rounded to whole units away from zero, so 12.50 becomes 13.
                // Only a positive result enters the block.
                if (montant > 0)
                {
                    BD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala;
                    BD.Cmd.Parameters["@num_cpt"].Value = 63310000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "VERSEMENT DE TRANSPORT";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.CommandText = sql_ec;

                    BD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43100000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.CommandText = sql_ec;
                }

                // taxe sur salaire
                montant = Convert.ToDecimal(lab_taxe_salaire_mt_emp.Text);
                // Payroll tax is posted only when positive, as an expense debit and a tax-payable
                // credit of equal amount.
                if (montant > 0)
                {
                    intitule = "TAXE/SALAIRE " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 63110000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "TAXE SUR LES SALAIRES";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 44711000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "TAXES SUR LES SALAIRES";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // taxe apprentissage
                montant = Convert.ToDecimal(lab_taxe_apprentissage_mt_emp.Text);
                // The apprenticeship tax is posted only when positive, debited to 63350000 and
                // credited to 43763350.
                if (montant > 0)
                {
                    intitule = "TAXE APPRENTISSAGE " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 63350000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43763350;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // contribution developpement apprentissage
                montant = Convert.ToDecimal(lab_contrib_apprent_mt_emp.Text);
                // Uses the same two accounts as the apprenticeship tax. The different label keeps
                // sql_ec's duplicate check from merging it with that entry when the amounts are
                // equal.
                if (montant > 0)
                {
                    intitule = "DVLPT APPRENTISSAGE " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 63350000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43763350;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // provision formation continue
                montant = Convert.ToDecimal(lab_formation_mt_emp.Text);
                // The continuing-training provision is posted only when positive, on 63330000 and
                // 43763330.
                if (montant > 0)
                {
                    intitule = "PROV. FORM. CONT " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 63330000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43763330;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // provision formation continue CDD
                montant = Convert.ToDecimal(lab_formation_cdd_mt_emp.Text);
                // Uses the same accounts as the previous block. The "CDD" label keeps the two
                // provisions from being treated as the same entry.
                if (montant > 0)
                {
                    intitule = "PROV. FORM. CONT CDD " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 63330000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43763330;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // part construction
                montant = Convert.ToDecimal(lab_construction_mt_emp.Text);
                // The construction contribution is posted only when positive, on 63140000 and
                // 43864000.
                if (montant > 0)
                {
                    intitule = "PART. CONSTRUCTION " + nom;
                    intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 63140000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "D";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.Parameters["@libelle"].Value = intitule;
                    BD.Cmd.Parameters["@num_cpt"].Value = 43864000;
                    BD.Cmd.Parameters["@deb_cred"].Value = "C";
                    BD.Cmd.Parameters["@montant"].Value = montant;
                    BD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
                    BD.Cmd.CommandText = sql_pc;
                    BD.Cmd.ExecuteNonQuery();

                    BD.Cmd.CommandText = sql_ec;
                    BD.Cmd.ExecuteNonQuery();
                }

                // cotisations retraite compl
                if (tab_cot_retr_sup.Count > 0)
                {
                    // Each supplementary pension scheme is looked up in dt_retraite_compl by
                    // rc_id. The lookup indexes the first match, so a missing row throws and rolls
                    // back the whole posting.
                    foreach (object id in tab_cot_retr_sup.Keys)
                    {
                        intitule = nom + " " + dt_retraite_compl.Select("rc_id=" + id)[0]["rc_libelle"].ToString();
                        intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                        BD.Cmd.Parameters["@libelle"].Value = intitule;
                        // The scheme's organisation becomes the title of both accounts created for
                        // it. The scheme's own ledger account comes from rc_poste.
                        BD.Cmd.Parameters["@intitule"].Value = dt_retraite_compl.Select("rc_id=" + id)[0]["rc_organisme"].ToString();
                        BD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dt_retraite_compl.Select("rc_id=" + id)[0]["rc_poste"]);
                        BD.Cmd.Parameters["@deb_cred"].Value = "C";
                        // Credits the scheme account with the employer and employee parts
                        // together: tranches A, B and C plus the flat amounts.
                        montant = ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_A + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_B + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_C + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_sal_A + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_sal_B + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_sal_C + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_sal_forfait + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_forfait;
                        BD.Cmd.Parameters["@montant"].Value = montant;
                        BD.Cmd.CommandText = sql_pc;
                        BD.Cmd.ExecuteNonQuery();

                        BD.Cmd.CommandText = sql_ec;
                        BD.Cmd.ExecuteNonQuery();

                        // Makes sure the scheme's expense account exists, keeping the same label
                        // and title.
                        BD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dt_retraite_compl.Select("rc_id=" + id)[0]["rc_poste_charge"]);
                        BD.Cmd.CommandText = sql_pc;
                        BD.Cmd.ExecuteNonQuery();

                        BD.Cmd.Parameters["@deb_cred"].Value = "D";
                        // Debits the expense account with the employer part only. For example,
                        // employer A 30 + B 10 and employee A 20 give a credit of 60 and a debit
                        // of 40.
                        montant = ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_A + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_B + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_C + ((cot_retr_sup)tab_cot_retr_sup[id]).mt_emp_forfait;
                        BD.Cmd.Parameters["@montant"].Value = montant;
                        BD.Cmd.CommandText = sql_ec;
                        BD.Cmd.ExecuteNonQuery();
                    }
                }

                // ***********************************************
                // net a payer
                montant = Convert.ToDecimal(net_apayer_label7.Text);

                // The net pay is posted only when it is positive and the payment mode is "V" in
                // either case.
                if (montant > 0 && mode_reglement.ToUpper() == "V")
                {
                    BD.Cmd.CommandText = "select bs_poste,bs_journal from banque_societe where bs_paye='O'";
                    DataTable dt = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt);

                    // Posts only when exactly one bank row is flagged for payroll; with none or
                    // several, no net-pay entry is written.
                    if (dt.Rows.Count == 1)
                    {
                        BD.Cmd.CommandText = sql_ec;
                        // Switches @journal to the bank's journal. The value is not restored, so
                        // the ticket and back-pay entries that follow are written with this
                        // journal too.
                        BD.Cmd.Parameters["@journal"].Value = dt.Rows[0]["bs_journal"].ToString();
                        BD.Cmd.Parameters["@deb_cred"].Value = "C";
                        // Credits the bank account with the net pay, then debits the employee
                        // account with the same amount and label.
                        BD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dt.Rows[0]["bs_poste"]);
                        BD.Cmd.Parameters["@montant"].Value = montant;
                        intitule = "VIRT SALAIRE " + nom;
                        if (intitule.Length > 30)
                        {
                            intitule = intitule.Substring(0, 30);
                        }

                        BD.Cmd.Parameters["@libelle"].Value = intitule;
                        BD.Cmd.ExecuteNonQuery();

                        BD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        BD.Cmd.Parameters["@deb_cred"].Value = "D";
                        BD.Cmd.ExecuteNonQuery();
                    }
                }

                // ***********************************************
                // tickets restaurant
                if (dt_elem.Select("rub=610").Length > 0)
                {
                    // An account number of 0 means no meal-voucher account is set. The user is
                    // warned and these entries are skipped, but the rest of the posting still
                    // commits.
                    if (Class_infos_paye._cpt_tiket_resto == 0)
                    {
                        MessageBox.Show("Vous devez définir le compte de ticket restaurant pour que les éléments de retenue TICKET RESTAURANT soient comptabilisés !");
                    }
                    else
                    {
                        DataRow[] dro = dt_elem.Select("rub=610");
                        for (int i = 0; i < dro.Length; i++)
                        {
                            // Only non-zero rows of pay element 610 are posted. Each one credits
                            // the voucher account and debits the employee account.
                            decimal mont = Convert.ToDecimal(dro[i]["montant"]);
                            if (mont != 0)
                            {
                                intitule = "RBT TR " + nom;
                                intitule = intitule.Substring(0, Math.Min(30, intitule.Length));

                                BD.Cmd.Parameters["@libelle"].Value = intitule;
                                BD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._cpt_tiket_resto;
                                BD.Cmd.Parameters["@deb_cred"].Value = "C";
                                BD.Cmd.Parameters["@montant"].Value = mont;
                                BD.Cmd.Parameters["@intitule"].Value = "TICKETS RESTAURANT";
                                BD.Cmd.CommandText = sql_pc;
                                BD.Cmd.ExecuteNonQuery();

                                BD.Cmd.CommandText = sql_ec;
                                BD.Cmd.ExecuteNonQuery();

                                BD.Cmd.Parameters["@deb_cred"].Value = "D";
                                BD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                                // The debit side uses its own fixed label. @intitule is not read
                                // here because sql_pc is not run for the employee account.
                                BD.Cmd.Parameters["@libelle"].Value = "REMBT TICKET RESTO";
                                BD.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // ***********************************************
                // rappels
                if (dt_elem.Select("rub=700").Length > 0)
                {
                    // Each row of pay element 700 credits the employee account with the row's
                    // trimmed label and debits 64140000 with "label + name" cut to 30 characters.
                    DataRow[] dro = dt_elem.Select("rub=700");
                    for (int i = 0; i < dro.Length; i++)
                    {
                        DataRow dr = dro[i];
                        BD.Cmd.Parameters["@num_cpt"].Value = 64140000; // indemnites et avantages divers
                        BD.Cmd.Parameters["@intitule"].Value = "INDEMNITES ET AVANTAGES DIVERS";
                        BD.Cmd.CommandText = sql_pc;
                        BD.Cmd.ExecuteNonQuery();

                        // The amount is set once per row and serves both the credit and the debit.
                        BD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(dr["montant"]);
                        BD.Cmd.CommandText = sql_ec;
                        BD.Cmd.Parameters["@deb_cred"].Value = "C";
                        BD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        BD.Cmd.Parameters["@libelle"].Value = dr["lib"].ToString().Trim();
                        BD.Cmd.ExecuteNonQuery();

                        BD.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        intitule = dr["lib"].ToString().Trim() + " " + nom;
                        intitule = intitule.Substring(0, Math.Min(30, intitule.Length));
                        BD.Cmd.Parameters["@libelle"].Value = intitule;
                        BD.Cmd.Parameters["@deb_cred"].Value = "D";
                        BD.Cmd.ExecuteNonQuery();
                    }
                }

                // écriture conges payes en fin d'année
                if (fin_mois.Month == 12)
                {
                    // Leave rights are recorded against the year after the December pay month.
                    int annee_suiv = fin_mois.Year + 1;

                    BD.Cmd.CommandText = " if not exists (select dc_sal from droits_conges where dc_sal=@sal"
                                        + "  and dc_annee=@an) "
                                        + " insert into droits_conges (dc_sal,dc_annee,dc_droit,dc_dif) "
                                        + " values (@sal,@an,@droit,@dc_dif) "
                                        + " else update droits_conges set "
                                        + " dc_droit=@droit,dc_dif=@dc_dif where dc_sal=@sal and dc_annee=@an ";

                    BD.AjouterParam("@sal", num_sala);
                    BD.AjouterParam("@an", annee_suiv);
                    // Both label texts have "." replaced by "," before Convert.ToDecimal parses
                    // them with the current culture. Their sum is the rights stored for next year.
                    BD.AjouterParam("@droit", Convert.ToDecimal(cp_acquis_label3.Text.Replace(".", ",")) + Convert.ToDecimal(cp_droits_suiv_label4.Text.Replace(".", ",")));
                    // When the training-rights option is off, this 0 is what gets written to both
                    // the leave table and the employee record.
                    BD.AjouterParam("@dc_dif", 0);

                    if (_droit_dif)
                    {
                        // Starts from the quantity shown on the form, then adds the year's
                        // accrual.
                        int dif = Convert.ToInt32(dif_qte_label.Text);
                        if (date_anciennete > Convert.ToDateTime("01/01/" + fin_mois.Year))
                        {
                            TimeSpan nb_jour_acquis = Convert.ToDateTime("31/12/" + fin_mois.Year) - date_anciennete;
                            // For a seniority date later in the year, the accrual is prorated as
                            // 20 times days to the year's end divided by 365. For example, 183
                            // days give 10.03, rounded to 10.
                            dif += (int)Math.Round(nb_jour_acquis.TotalDays / 365 * 20, 0, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            dif += 20;
                        }

                        if (dif > 120)
                        {
                            // The accumulated quantity is capped at 120.
                            dif = 120;
                        }

                        BD.Cmd.Parameters["@dc_dif"].Value = dif;
                    }

                    // Inserts the employee's row for next year if it is missing, otherwise updates
                    // its rights.
                    BD.Cmd.ExecuteNonQuery();

                    // mise a jour des droit en cours dans fiche salarie
                    BD.Cmd.CommandText = " update salarie set "
                                        + "sal_conges=@droit"
                                        + ",sal_dif=@dc_dif "
                                        + " where sal_id=@sal ";

                    // Reuses @droit, @dc_dif and @sal set for the statement above, so the employee
                    // record matches the row just written.
                    BD.Cmd.ExecuteNonQuery();
                }

                // Every entry becomes permanent only here. Any exception before this point undoes
                // all of them.
                BD.Trans.Commit();
                BD.Cmd.Connection.Close();
                return true;
            }
            catch (Exception err)
            {
                // Rolls back everything written so far, then reports the stored context and the
                // exception text, with the current company name and Program.maj as the report's
                // title.
                BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
                ClassErreur.Erreur(mess_err + "\n" + err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs after both the return and the catch, so the connection is closed on every
                // path through the try.
                BD.Cmd.Connection.Close();
            }
        }
    }
}
