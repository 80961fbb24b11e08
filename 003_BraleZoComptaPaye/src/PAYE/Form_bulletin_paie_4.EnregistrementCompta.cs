/*
 * Posts one employee's monthly payslip to the accounting tables as paired debit and credit lines,
 * all inside a single database transaction, and in December also carries leave and DIF
 * entitlements into the next year. One command object is used throughout: its parameters are bound
 * once, and each posting then overwrites @num_cpt, @libelle, @deb_cred, @montant and @intitule
 * before running the account-creation query and the entry-insert query in that order. Amounts come
 * from form fields, label texts, hashtables and data tables filled earlier on the form. The method
 * returns true after commit, or false after rollback and an error report.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;



namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : Form
    {

        /// <summary>
        /// Returns true when every posting and the December carry-forward have been committed, and
        /// false when any statement threw. In that case the transaction is rolled back, the error
        /// is reported, and no line from this call stays in the database. Most postings come as a
        /// debit on a 6xxxxxxx charge account and a credit on a 4xxxxxxx account for the same
        /// amount and label. The employee's own account is 42100000 + num_sala, so num_sala 57
        /// gives 42100057.
        /// </summary>
        private bool Enregistrer_compta()
        {
            // Context text passed to the error report in the catch block. It is set only at the
            // first salary posting, so a failure before that point is reported with an empty
            // prefix.
            string msg = "";

            // Journal code used for every entry unless the bank-transfer branch further down
            // replaces it.
            string journal = "PA";

            // Creates the journal row with the label PAYE only when the code is not yet in
            // journal_comptable, so running it again does nothing.
            string req_jc = "if not exists (select jc_code from journal_comptable where jc_code=@journal) " +
                " begin insert into journal_comptable (jc_code,jc_intitule) values(@journal,'PAYE') end ";

            // Creates the ledger account with @intitule as its label only when the account number
            // is missing. The label of an existing account is never updated, so a changed
            // @intitule has no effect on accounts that already exist.
            string req_pc = " if not exists (select pc_poste from plan_comptable where pc_poste=@num_cpt) begin insert into plan_comptable (pc_poste,pc_intitule) values (@num_cpt,@intitule) end ";

            // Inserts an entry only when no row matches it on date, journal, account, label,
            // reference, amount and side. Posting the same payslip again therefore adds nothing.
            // Two lines that are identical on all of these fields within one call are also stored
            // only once.
            string req_ec = " if not exists ( select ec_date_ecr from ecriture_comptable where  ec_date_ecr=@date_ecr and ec_journal=@journal and ec_poste=@num_cpt and ec_libelle = @libelle " +
            " and ec_ref=@ref and ec_montant=@montant and ec_deb_cred=@deb_cred ) " +
            " insert into ecriture_comptable(ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag) " +
            "values(@date_ecr,@journal,@code_ana,@num_cpt,@libelle,@ref,@montant,@deb_cred, @lettrage,@date_let,@agent,@date_agent,@ec_ag)";

            // A new database object is built on each call from the connection settings held in
            // Class_var, so the parameters added below start fresh every time.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // The connection is opened and the transaction begun outside the try block. A failure
            // here goes straight to the caller, without a rollback and without the error report.
            bd.Cmd.Connection.Open();

            bd.Trans = bd.Cmd.Connection.BeginTransaction();

            // Every ExecuteNonQuery and the DataAdapter fill below run through bd.Cmd, so
            // attaching the transaction here places all writes in the single commit or rollback at
            // the end.
            bd.Cmd.Transaction = bd.Trans;


            try
            {
                string lib = "";

                // Every entry is dated fin_mois. The DBNull values are placeholders that each
                // posting overwrites; @code_ana, @lettrage and @date_let stay null on every line
                // written.
                bd.AjouterParam("@date_ecr", fin_mois);
                bd.AjouterParam("@journal", journal);
                bd.AjouterParam("@code_ana", DBNull.Value);
                bd.AjouterParam("@num_cpt", DBNull.Value);
                bd.AjouterParam("@libelle", DBNull.Value);
                // The empty strings force string concatenation, so the three numbers are joined
                // side by side rather than added. For example, num_paye 12, num_sala 34 and
                // num_emploi 1 give the reference "12341", shared by all lines of this payslip.
                bd.AjouterParam("@ref", num_paye + "" + num_sala + "" + num_emploi);
                bd.AjouterParam("@montant", DBNull.Value);
                bd.AjouterParam("@deb_cred", DBNull.Value);
                bd.AjouterParam("@let_point", DBNull.Value);
                bd.AjouterParam("@lettrage", DBNull.Value);
                bd.AjouterParam("@date_let", DBNull.Value);
                // Each line records user 0 and the current time as its author stamp.
                bd.AjouterParam("@agent", 0);
                bd.AjouterParam("@date_agent", DateTime.Now);
                bd.AjouterParam("@intitule", DBNull.Value);

                // @ec_ag is computed once through the same database object, inside the open
                // transaction, and is never changed afterwards. Every entry written by this call
                // therefore carries the same value.
                if (bd.Cmd.Parameters.Contains("@ec_ag"))
                {
                    bd.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(bd);
                }
                else
                {
                    bd.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd));
                }

                // journal comptable comptabilisation plan de paie
                bd.Cmd.CommandText = req_jc;
                bd.Cmd.ExecuteNonQuery();


                // montant remuneration due par compte 64110000
                msg = "remuneration due : " + num_sala + " " + remuneration_due;
                // First pair. The full remuneration_due is credited to the employee's own account,
                // and the account is created with the employee's name as its label.
                bd.Cmd.Parameters["@libelle"].Value = "REMUNERATION DUE ";

                bd.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = remuneration_due;
                bd.Cmd.Parameters["@intitule"].Value = nom;

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                lib = "SALAIRE " + nom;
                // Labels are cut to at most 30 characters. For example, "SALAIRE " (8 characters)
                // followed by a 25-character name gives 33 characters, cut down to 30. Shorter
                // text is kept whole, because Math.Min avoids an out-of-range Substring.
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 64110000;
                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                // The bonus and the benefits in kind are left out here because they are debited
                // separately below. For example, with a due of 2000, a bonus of 100 and benefits
                // of 150, 1750 goes to 64110000 and 100 to 64130000. If mt_av_nat equals the sum
                // of table_av_nat, the 150 is debited to 64148000 in the loop, and the debits add
                // back up to the 2000 credit.
                bd.Cmd.Parameters["@montant"].Value = remuneration_due - mt_bonus_csg - mt_av_nat;
                bd.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // The bonus pair is written for any non-zero amount, including negative ones,
                // unlike the mutual-insurance blocks, which require a positive amount.
                if (mt_bonus_csg != 0)
                {
                    lib = "BONUS EXCEPTIONNEL " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 64130000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = mt_bonus_csg;
                    bd.Cmd.Parameters["@intitule"].Value = "PRIMES ET GRATIFICATIONS";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }

                if (mut_po > 0)
                {
                    // The employee-account debit needs no account-creation query, because that
                    // account was created at the first posting. @intitule still holds the value
                    // from the previous step, but it is only read by the account-creation query.
                    bd.Cmd.Parameters["@libelle"].Value = "REGLT. MUTUELLE";
                    bd.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = mut_po;

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    lib = "Part. Sal. MUT. " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    // The credit to 43750000 balances the debit on the employee account, which
                    // lowers what is owed to the employee by the mut_po amount.
                    bd.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = mut_po;
                    bd.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }

                if (mut_pp > 0)
                {
                    // The charge is debited to 64520000 and credited to 43750000. Its label
                    // differs from the mut_po credit label, so the existence check in the insert
                    // query keeps both credits to 43750000 even when the amounts are equal.
                    lib = "Part.Pat MUT. Salar." + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 64520000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = mut_pp;
                    bd.Cmd.Parameters["@intitule"].Value = "COT.MUTUEL PERSONNEL";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();


                    lib = "Part. PAt. MUT. " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = mut_pp;
                    bd.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }


                // For each benefit-in-kind key, three lines are written with the same amount: a
                // debit on the employee account, then a credit on 64149000 and a debit on
                // 64148000. The last two share the label num_sala + " " + key. Each value is
                // converted with Convert.ToDecimal, so a value that cannot be converted throws and
                // rolls back the whole call.
                foreach (string cp_av_nat in table_av_nat.Keys)
                {
                    lib = cp_av_nat + " " + nom;
                    if (lib.Length > 30)
                    {
                        lib = lib.Substring(0, 30);
                    }
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[cp_av_nat]);

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    lib = num_sala + " " + cp_av_nat;
                    if (lib.Length > 30) lib = lib.Substring(0, 30);
                    bd.Cmd.Parameters["@libelle"].Value = lib;

                    bd.Cmd.Parameters["@num_cpt"].Value = 64149000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[cp_av_nat]);
                    bd.Cmd.Parameters["@intitule"].Value = "RETENUE AVANTAGES EN NATURE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 64148000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[cp_av_nat]);
                    bd.Cmd.Parameters["@intitule"].Value = "AVANTAGES EN NATURE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }


                // mise en place des charges sociales accumulées pendant l'édition
                decimal np = 0;
                // The np total collects the amounts credited in the following steps: CSG, RDS,
                // CGSS PO, CRR PO and ASSEDIC PO, minus any PO overtime reduction. It is debited
                // to 64110000 once these steps are done.
                decimal cp = 0;
                // charges sociales   SECURITE SOCIALE ,   PART. PAT.    SANTE    DEDUCTIBLE

                decimal csg_ded_ = 0;
                // The amounts on the form's labels are added to the overtime share. For example,
                // with non-deductible 40.00, deductible 100.00, an overtime base of 200 and rates
                // of 6.8 and 2.4, the overtime share is 200 × 9.2 / 100 = 18.40, rounded to 2
                // decimals away from zero, which gives 158.40. The label texts are parsed with the
                // current culture.
                csg_ded_ = Convert.ToDecimal(csg_non_ded_mt_label.Text) + Convert.ToDecimal(lab_csg_ded_mt_sal.Text) + Math.Round(Convert.ToDecimal(lab_csg_hsup_base.Text) * (Convert.ToDecimal(lab_csg_ded_to_sal.Text) + Convert.ToDecimal(csg_non_ded_to_label.Text)) / 100, 2, MidpointRounding.AwayFromZero);

                np += csg_ded_;

                lib = "C.S.G. " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();


                // RDS déductible   SECURITE SOCIALE
                csg_ded_ = Convert.ToDecimal(rds_mt_label.Text) + Math.Round(Convert.ToDecimal(lab_csg_hsup_base.Text) * Convert.ToDecimal(rds_to_label.Text) / 100, 2, MidpointRounding.AwayFromZero);

                np += csg_ded_;

                lib = "R.D.S. " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // CGSS PO   SECURITE SOCIALE
                csg_ded_ = tot_cgss_po;

                np += csg_ded_;

                lib = "CGSS PO " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // reduction heures supp PO    SECURITE SOCIALE
                if (red_h_sup_po > 0)
                {
                    // A positive overtime reduction is debited to 43100000 and subtracted from np.
                    // The debit total at 64110000 therefore drops by the same amount.
                    csg_ded_ = red_h_sup_po;

                    np -= csg_ded_;

                    lib = "RED H.SUP PO " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }

                // crr PO  crr
                csg_ded_ = tot_crr_po;

                np += csg_ded_;

                lib = "CRR PO " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 43730000;
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "CRR";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                csg_ded_ = tot_assedic_po;

                np += csg_ded_;
                // assedic PO  assedic
                lib = "ASSEDIC PO " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                // The date comparison is strict, so a fin_mois later than that date posts to
                // 43100000 and a fin_mois on or before it posts to 43740000. The date string is
                // parsed with the current culture, and the same split is repeated for ASSEDIC PP
                // below.
                if (fin_mois > Convert.ToDateTime("01/01/2011"))
                {
                    bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                }
                else
                {
                    bd.Cmd.Parameters["@num_cpt"].Value = 43740000;
                }
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "ASSEDIC";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // total charge patronales  salaires et appointements
                lib = "TOTAL PO " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 64110000;
                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                // The total debit is np plus charge_sal_retr_sup. For example, CSG 150, RDS 10,
                // CGSS 200, a reduction of 20, CRR 80 and ASSEDIC 50 give an np of 470, and with
                // charge_sal_retr_sup at 30 the debit is 500.
                bd.Cmd.Parameters["@montant"].Value = np + charge_sal_retr_sup;
                bd.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";


                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // The charge_sal_pp total starts from the CGSS PP amount and drops by any PP
                // overtime reduction. The net figure is what is credited to 43100000 after the
                // reduction block.
                decimal charge_sal_pp = 0;
                // cgss PP

                csg_ded_ = tot_cgss_pp;

                charge_sal_pp += csg_ded_;

                lib = "CGSS PP " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 64510000;
                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // reduction heures supp PP
                if (red_h_sup_pp > 0)
                {
                    csg_ded_ = red_h_sup_pp;

                    // For example, with CGSS PP at 300 and a reduction of 40, 300 is debited and
                    // 40 credited on 64510000, and the credit to 43100000 below is 260.
                    charge_sal_pp -= csg_ded_;

                    lib = "RED CGSS HSUP PP  " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 64510000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }

                lib = "CGSS PP  " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = charge_sal_pp;
                bd.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // CRR PP
                csg_ded_ = tot_crr_pp;

                lib = "CRR PP  " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 64530000;
                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                // The credit side reuses the CRR PP label built above, so both lines of the pair
                // carry the same text.
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 43730000;
                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "CRR";

                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();


                // ASSEDIC PP
                csg_ded_ = tot_assedic_pp;

                lib = "ASSEDIC PP  " + nom;
                lib = lib.Substring(0, Math.Min(30, lib.Length));
                bd.Cmd.Parameters["@libelle"].Value = lib;
                bd.Cmd.Parameters["@num_cpt"].Value = 64540000;
                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";
                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.Parameters["@libelle"].Value = lib;
                if (fin_mois > Convert.ToDateTime("01/01/2011"))
                {
                    bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                }
                else
                {
                    bd.Cmd.Parameters["@num_cpt"].Value = 43740000;
                }

                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                bd.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                bd.Cmd.CommandText = req_pc;
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = req_ec;
                bd.Cmd.ExecuteNonQuery();


                // transport
                csg_ded_ = Math.Round(Convert.ToDecimal(lab_transport_mt_emp.Text), 0, MidpointRounding.AwayFromZero);

                if (csg_ded_ > 0)
                {
                    bd.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala;
                    bd.Cmd.Parameters["@num_cpt"].Value = 63310000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "VERSEMENT DE TRANSPORT";

                    bd.Cmd.CommandText = req_pc;


                    bd.Cmd.CommandText = req_ec;

                    bd.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43100000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";

                    bd.Cmd.CommandText = req_pc;

                    bd.Cmd.CommandText = req_ec;
                }


                // The taxes and contributions from here on follow one pattern: a positive amount
                // creates and debits a 63xxxxxx charge account, then creates and credits the
                // matching 43xxxxxx or 44xxxxxx account under the same label. A zero or negative
                // amount writes nothing.
                csg_ded_ = Convert.ToDecimal(lab_taxe_salaire_mt_emp.Text);

                if (csg_ded_ > 0)
                {
                    lib = "TAXE/SALAIRE " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 63110000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "TAXE SUR LES SALAIRES";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 44711000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "TAXES SUR LES SALAIRES";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }
                csg_ded_ = Convert.ToDecimal(lab_taxe_apprentissage_mt_emp.Text);

                if (csg_ded_ > 0)
                {
                    lib = "TAXE APPRENTISSAGE " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 63350000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43763350;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }
                // This contribution uses the same two accounts as the apprenticeship tax above.
                // Only the label differs, which keeps the existence check from merging the two
                // lines when the amounts are equal.
                csg_ded_ = Convert.ToDecimal(lab_contrib_apprent_mt_emp.Text);

                if (csg_ded_ > 0)
                {
                    lib = "DVLPT APPRENTISSAGE " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 63350000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43763350;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }
                csg_ded_ = Convert.ToDecimal(lab_formation_mt_emp.Text);

                if (csg_ded_ > 0)
                {
                    lib = "PROV. FORM. CONT " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 63330000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43763330;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }
                // Uses the same accounts as the block above; the label adds CDD. Both labels are
                // cut to 30 characters, so they stay different only while the text before the cut
                // still differs.
                csg_ded_ = Convert.ToDecimal(lab_formation_cdd_mt_emp.Text);

                if (csg_ded_ > 0)
                {
                    lib = "PROV. FORM. CONT CDD " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 63330000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43763330;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }
                csg_ded_ = Convert.ToDecimal(lab_construction_mt_emp.Text);

                if (csg_ded_ > 0)
                {
                    lib = "PART. CONSTRUCTION " + nom;
                    lib = lib.Substring(0, Math.Min(30, lib.Length));
                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 63140000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.Parameters["@libelle"].Value = lib;
                    bd.Cmd.Parameters["@num_cpt"].Value = 43864000;
                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                    bd.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";

                    bd.Cmd.CommandText = req_pc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = req_ec;
                    bd.Cmd.ExecuteNonQuery();
                }

                // complementaire retraite
                if (tab_cot_retr_sup.Count > 0)
                {
                    foreach (object cp_retr in tab_cot_retr_sup.Keys)
                    {
                        lib = nom + " " + (dt_retraite_compl.Select("rc_id=" + cp_retr)[0]["rc_libelle"]).ToString();
                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                        bd.Cmd.Parameters["@libelle"].Value = lib;
                        bd.Cmd.Parameters["@intitule"].Value = (dt_retraite_compl.Select("rc_id=" + cp_retr)[0]["rc_organisme"]).ToString();
                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32((dt_retraite_compl.Select("rc_id=" + cp_retr)[0]["rc_poste"]));
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                        // The credit to the fund's rc_poste account is the sum of all eight
                        // shares. For example, mt_emp A/B/C/forfait of 50/20/0/5 and mt_sal
                        // A/B/C/forfait of 30/10/0/3 give a credit of 118.
                        csg_ded_ = ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_A + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_B + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_C +
                            ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_sal_A + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_sal_B + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_sal_C +
                            ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_sal_forfait + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_forfait;
                        bd.Cmd.Parameters["@montant"].Value = csg_ded_;

                        bd.Cmd.CommandText = req_pc;
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.CommandText = req_ec;
                        bd.Cmd.ExecuteNonQuery();

                        // The charge account rc_poste_charge is created under the same
                        // organisation label, then debited with only the four mt_emp shares, which
                        // is 75 in the example above. The label stays the same as on the credit
                        // line.
                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32((dt_retraite_compl.Select("rc_id=" + cp_retr)[0]["rc_poste_charge"]));

                        bd.Cmd.CommandText = req_pc;
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                        csg_ded_ = ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_A + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_B + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_C + ((Cot_retr_sup)tab_cot_retr_sup[cp_retr]).mt_emp_forfait;
                        bd.Cmd.Parameters["@montant"].Value = csg_ded_;

                        bd.Cmd.CommandText = req_ec;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                // net a payer
                csg_ded_ = Convert.ToDecimal(net_apayer_label7.Text);

                // A bank transfer is posted only for a positive net amount and a payment mode of
                // "v" or "V".
                if (csg_ded_ > 0 && mode_reglement.ToUpper() == "V")
                {
                    // The select runs with all the posting parameters still attached. The transfer
                    // is posted only when exactly one bank row is flagged bs_paye='O'; zero or
                    // several such rows skip the transfer.
                    bd.Cmd.CommandText = "select bs_poste,bs_journal from banque_societe where bs_paye='O'";

                    System.Data.DataTable dt_bs = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_bs);
                    if (dt_bs.Rows.Count == 1)
                    {
                        bd.Cmd.CommandText = req_ec;
                        // From this point @journal holds the bank journal. The ticket and
                        // indemnity lines below are therefore also written to that journal
                        // whenever this branch ran.
                        bd.Cmd.Parameters["@journal"].Value = dt_bs.Rows[0]["bs_journal"].ToString();
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dt_bs.Rows[0]["bs_poste"]);
                        bd.Cmd.Parameters["@montant"].Value = csg_ded_;
                        lib = "VIRT SALAIRE " + nom;
                        if (lib.Length > 30) lib = lib.Substring(0, 30);
                        bd.Cmd.Parameters["@libelle"].Value = lib;

                        // The credit on the bank account and the debit on the employee account
                        // share the label and amount. No account-creation query runs for the bank
                        // account, so it is used as it is in banque_societe.
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        bd.Cmd.Parameters["@deb_cred"].Value = "D";

                        bd.Cmd.ExecuteNonQuery();

                    }
                }
                if (dt_elem.Select("rub=610").Length > 0)
                {
                    // When no ticket account is set, the message is shown but the method carries
                    // on and commits the other postings; the rub 610 rows are simply not posted.
                    if (Class_infos_paye._cpt_tiket_resto == 0)
                    {
                        MessageBox.Show("Vous devez définir le compte de ticket restaurant pour que les éléments de retenue TICKET RESTAURANT soient comptabilisés !");
                    }
                    else
                    {
                        foreach (DataRow dr in dt_elem.Select("rub=610"))
                        {
                            decimal mt_eleme = Convert.ToDecimal(dr["montant"]);
                            // Rows with a zero amount are skipped, and negative amounts are posted
                            // as they are. Each row gives a credit on the ticket account and a
                            // debit on the employee account.
                            if (mt_eleme != 0)
                            {
                                lib = "RBT TR " + nom;
                                lib = lib.Substring(0, Math.Min(30, lib.Length));
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                bd.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._cpt_tiket_resto;
                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd.Cmd.Parameters["@montant"].Value = mt_eleme;
                                bd.Cmd.Parameters["@intitule"].Value = "TICKETS RESTAURANT";

                                bd.Cmd.CommandText = req_pc;
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.CommandText = req_ec;
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                                bd.Cmd.Parameters["@libelle"].Value = "REMBT TICKET RESTO";
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // The filter keeps rubric codes 700 to 799 and 7000 to 7999. The rub=700 term is
                // already covered by the 700–799 range.
                if (dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)").Length > 0)
                {
                    foreach (DataRow dr in dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)"))
                    {
                        bd.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        bd.Cmd.Parameters["@intitule"].Value = "INDEMNITES ET AVANTAGES DIVERS";

                        bd.Cmd.CommandText = req_pc;
                        bd.Cmd.ExecuteNonQuery();

                        // The amount is taken from the row with no zero check, so a zero row still
                        // writes a pair of lines.
                        bd.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(dr["montant"]);

                        bd.Cmd.CommandText = req_ec;
                        lib = dr["lib"].ToString().Trim();
                        lib = lib.Substring(0, Math.Min(30, lib.Length));

                        // The credit to the employee account uses the row's trimmed label. The
                        // matching debit to 64140000 adds the employee name, cut to 30 characters.
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                        bd.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        bd.Cmd.Parameters["@libelle"].Value = lib;
                        bd.Cmd.ExecuteNonQuery();

                        bd.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        lib = dr["lib"].ToString().Trim() + " " + nom;
                        lib = lib.Substring(0, Math.Min(30, lib.Length));
                        bd.Cmd.Parameters["@libelle"].Value = lib;
                        bd.Cmd.Parameters["@deb_cred"].Value = "D";

                        bd.Cmd.ExecuteNonQuery();
                    }

                }

                // Only a December payslip writes the leave carry-forward, keyed on the following
                // year. For example, fin_mois in December 2023 writes the row for 2024.
                if (fin_mois.Month == 12)
                {
                    int annee_suiv = fin_mois.Year + 1;
                    // Inserts the row for that employee and year when it is absent, and otherwise
                    // overwrites its entitlement and DIF values. Running it again therefore gives
                    // the same result.
                    bd.Cmd.CommandText = " if not exists (select dc_sal from droits_conges where dc_sal=@sal " +
                    " and dc_annee=@an) " +
                    " insert into droits_conges (dc_sal,dc_annee,dc_droit,dc_dif) " +
                    " values (@sal,@an,@droit,@dc_dif) else update droits_conges set " +
                    " dc_droit=@droit,dc_dif=@dc_dif where dc_sal=@sal and dc_annee=@an ";


                    bd.AjouterParam("@sal", num_sala);
                    bd.AjouterParam("@an", annee_suiv);
                    if (cp_acquis_label3.Text.Trim().Length > 0)
                    {
                        // Dots are replaced with commas before parsing, so "12.5" becomes "12,5",
                        // which reads as 12.5 under a comma-decimal culture. The following-year
                        // entitlement is added only when the acquired-leave text is not blank;
                        // otherwise @droit is 0.
                        bd.AjouterParam("@droit", Convert.ToDecimal(cp_acquis_label3.Text.Replace(".", ",")) + Convert.ToDecimal(cp_droits_suiv_label4.Text.Replace(".", ",")));
                    }
                    else
                    {
                        bd.AjouterParam("@droit", 0);
                    }
                    bd.AjouterParam("@dc_dif", 0);
                    if (_droit_dif)
                    {
                        int ipj = Convert.ToInt32(cpf_qte_label.Text);
                        // An employee whose seniority date is later than 1 January of that year
                        // gets a pro-rated share of 20. For example, a seniority date of 1 July
                        // gives 183 days to 31 December, and 183 / 365 × 20 = 10.03, which rounds
                        // to 10. The date strings are built day first.
                        if(date_anciennete > Convert.ToDateTime("01/01/" + fin_mois.Year))
                        {
                            TimeSpan ts = Convert.ToDateTime("31/12/" + fin_mois.Year) - date_anciennete;
                            ipj += (int)Math.Round((ts.TotalDays / 365 * 20), 0, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            ipj += 20;
                        }
                        // The accumulated DIF is capped at 120. For example, a current balance of
                        // 110 plus 20 is stored as 120.
                        if (ipj > 120) ipj = 120;
                        bd.Cmd.Parameters["@dc_dif"].Value = ipj;
                    }

                    bd.Cmd.ExecuteNonQuery();

                    // The employee record receives the same @droit and @dc_dif values that were
                    // just written to droits_conges, reusing the parameters already bound.
                    bd.Cmd.CommandText = " update salarie set sal_conges=@droit,sal_dif=@dc_dif " +
                    " where sal_id=@sal ";

                    bd.Cmd.ExecuteNonQuery();
                }

                // The commit comes only after every statement above has succeeded, so the postings
                // and the leave update are stored together or not at all.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback undoes every line written by this call. The error report includes
                // msg and the full exception text, followed by the current company name.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(msg + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
