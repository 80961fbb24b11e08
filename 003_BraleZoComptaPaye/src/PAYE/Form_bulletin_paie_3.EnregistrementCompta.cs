/*
 * Writes one employee's monthly payslip into the accounting tables as a single database
 * transaction. The method opens its own connection, registers every SQL parameter once, and then
 * runs a long chain of blocks. Each block overwrites only the parameters it needs and then runs
 * the same two statements: add the account to the chart if missing, then insert the ledger line if
 * no identical one exists. After the ledger lines, December payslips also refresh next year's
 * leave rights, and transfer payslips get a bank entry for the net pay. Any exception rolls
 * everything back, is logged through ClassErreur, and makes the method return false.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using System;
using System.Data;
using System.Drawing.Text;
using System.Linq;
using System.Resources;
using System.Windows.Forms;


namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3 : Form
    {
        private bool Enregistrer_compta()
        {
            // Holds the current entry label; most blocks build it as a prefix plus this.nom and
            // cut it to at most 30 characters.
            var libelle = "";
            // Added to the front of the logged error text; it stays empty if the failure happens
            // before the first ledger line is prepared.
            var info_erreur = "";
            // Journal code used by every entry except the final bank transfer, which switches
            // @journal to the bank's own journal.
            var code_jal_paye = "PA";
            // Makes sure the payroll journal row exists before any entry refers to it; if it
            // already exists, nothing changes.
            var cmd_journal_comptable = "if not exists (select jc_code from journal_comptable where jc_code=@journal) begin " +
            " insert into journal_comptable (jc_code,jc_intitule) values(@journal,'PAYE') end ";
            // Adds @num_cpt to plan_comptable with @intitule as its title only when the account is
            // missing, so an existing account keeps its current title.
            var cmd_plan_comptable = " if not exists (select pc_poste from plan_comptable where pc_poste=@num_cpt) " +
               "begin insert into plan_comptable (pc_poste,pc_intitule) values (@num_cpt,@intitule) end ";
            // Inserts a ledger line only when no row matches on date, journal, account, label,
            // reference, amount and side. Running the method again for the same payslip therefore
            // adds no duplicates, and two identical lines within one run are stored once.
            var cmd_ecr_cpt = " if not exists ( select ec_date_ecr from ecriture_comptable where " +
    " ec_date_ecr=@date_ecr and ec_journal=@journal and ec_poste=@num_cpt and ec_libelle = @libelle and ec_ref=@ref and ec_montant=@montant and ec_deb_cred=@deb_cred ) " +
    " insert into ecriture_comptable(ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag) " +
    "values(@date_ecr,@journal,@code_ana,@num_cpt,@libelle,@ref,@montant,@deb_cred, @lettrage,@date_let,@agent,@date_agent,@ec_ag)";

            // Running total that first sums the lines for the first contribution group and feeds
            // the "TOTAL PO" debit, then is reset and reused for the CGSS PP net credit.
            decimal tot_debit = 0;
            System.Data.DataRow[] rt_elemt;
            // Scratch amount for the line being posted; most blocks reassign it before use.
            decimal mts_both = 0;
            // Opens a separate connection built from the connection settings in Class_var; the
            // form's other database objects are not part of this transaction.
            BD.ClassBD bd_comptable = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The transaction must be attached to Cmd before any statement runs, including the
            // numbering call below, so that all writes commit or roll back together.
            bd_comptable.Cmd.Connection.Open();
            bd_comptable.Trans = bd_comptable.Cmd.Connection.BeginTransaction();
            bd_comptable.Cmd.Transaction = bd_comptable.Trans;
            try
            {
                // Every parameter that any statement uses is created here, once, because later
                // code only assigns .Value through the indexer; an indexer lookup on a name that
                // was never added would throw.
                bd_comptable.AjouterParam("@date_ecr", this.fin_mois);
                bd_comptable.AjouterParam("@journal", code_jal_paye);
                bd_comptable.AjouterParam("@code_ana", System.DBNull.Value);
                bd_comptable.AjouterParam("@num_cpt", System.DBNull.Value);
                bd_comptable.AjouterParam("@libelle", System.DBNull.Value);
                // Reference shared by all lines of this payslip, built by joining the three
                // numbers as text with no separator, e.g. num_paye 12, num_sala 5, num_emploi 3
                // give "1253".
                bd_comptable.AjouterParam("@ref", num_paye.ToString() + num_sala.ToString() + num_emploi.ToString());
                bd_comptable.AjouterParam("@montant", System.DBNull.Value);
                bd_comptable.AjouterParam("@deb_cred", System.DBNull.Value);
                bd_comptable.AjouterParam("@let_point", System.DBNull.Value);
                bd_comptable.AjouterParam("@lettrage", System.DBNull.Value);
                bd_comptable.AjouterParam("@date_let", System.DBNull.Value);
                bd_comptable.AjouterParam("@agent", 0);
                bd_comptable.AjouterParam("@date_agent", System.DateTime.Now);
                bd_comptable.AjouterParam("@intitule", System.DBNull.Value);
                // @ec_ag is computed once, inside the transaction, so every line written in this
                // run carries the same value; the check avoids adding the parameter twice if it is
                // already present.
                if (bd_comptable.Cmd.Parameters.Contains("@ec_ag"))
                {
                    bd_comptable.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(bd_comptable);
                }
                else
                {
                    bd_comptable.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(bd_comptable));
                }

                // The journal must exist first, because every later insert uses @journal.
                bd_comptable.Cmd.CommandText = cmd_journal_comptable; 
                bd_comptable.Cmd.ExecuteNonQuery();
                // The message names the employee and the gross amount so that a logged failure
                // shows which payslip was being posted.
                info_erreur = "remuneration due : " + num_sala.ToString() + " " + remuneration_due.ToString();
                bd_comptable.Cmd.Parameters["@libelle"].Value = "REMUNERATION DUE " ;
                // The employee's own account is 42100000 plus num_sala, e.g. num_sala 57 gives
                // 42100057; the employee's name becomes the title of that account when it is
                // created.
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = remuneration_due;
                bd_comptable.Cmd.Parameters["@intitule"].Value = nom;
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // on passe les salaires 
                libelle = "SALAIRE " + this.nom;
                // Cuts the label to at most 30 characters: a 25-character nom gives "SALAIRE "
                // plus the name, 33 characters, stored as its first 30.
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64110000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                // The salary debit leaves out the bonus and the benefits in kind, which are posted
                // on their own lines. For example, remuneration_due 2000, mt_bonus_csg 100 and
                // mt_av_nat 50 give 1850 here and 100 on 64130000.
                bd_comptable.Cmd.Parameters["@montant"].Value = remuneration_due - mt_bonus_csg - mt_av_nat;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();

                // The bonus line is skipped only when the amount is exactly zero, so a negative
                // bonus is still posted as a debit.
                if (mt_bonus_csg != 0)
                {
                    libelle = "BONUS EXCEPTIONNEL " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64130000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mt_bonus_csg;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "PRIMES ET GRATIFICATIONS";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }
                // The mutual insurance amount mut_po is debited to the employee account and
                // credited to 43750000, and only when it is strictly positive.
                if (mut_po > 0)
                {
                    // No chart upsert is needed for the employee account, because it was created
                    // with the gross-pay line above.
                    bd_comptable.Cmd.Parameters["@libelle"].Value = "REGLT. MUTUELLE";
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mut_po;
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    libelle = "Part. Sal. MUT. " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mut_po;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // The mut_pp amount is debited to 64520000 and credited to 43750000, each line
                // with its own label.
                if (mut_pp > 0)
                {
                    libelle = "Part.Pat MUT. Salar." + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64520000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mut_pp;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "COT.MUTUEL PERSONNEL";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    libelle = "Part. PAt. MUT. " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mut_pp;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // Each benefit in kind in table_av_nat produces three lines: a debit to the
                // employee account, a credit to 64149000 and a debit to 64148000, all for the
                // value stored under that key.
                foreach (string key in table_av_nat.Keys)
                {
                    libelle = key + " " + this.nom;
                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    // The stored value is converted with Convert.ToDecimal; a value that cannot be
                    // converted throws, which rolls back the whole payslip.
                    bd_comptable.Cmd.Parameters["@montant"].Value = System.Convert.ToDecimal(table_av_nat[key]);
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    // This label is shared by the 64149000 credit and the 64148000 debit; those
                    // two lines still differ by account and side, so the duplicate check keeps
                    // both.
                    libelle = num_sala.ToString() + " " + key;
                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64149000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = System.Convert.ToDecimal(table_av_nat[key]);
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "RETENUE AVANTAGES EN NATURE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    // Reuses the label built for the 64149000 line just above.
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64148000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = System.Convert.ToDecimal(table_av_nat[key]);
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "AVANTAGES EN NATURE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // The first group's contributions below are added into tot_debit, except the RED
                // H.SUP line, which is subtracted.
                mts_both = 0;
                // The CSG amount is the two displayed CSG amounts plus the CSG on the
                // lab_csg_hsup_base base at the sum of both rates, rounded to two decimals, with
                // midpoints rounded away from zero. For example, base 200 and rates 5.1 and 2.4
                // give 200 × 7.5 / 100 = 15.00. Label text that is empty or not a number makes
                // Convert.ToDecimal throw, which rolls everything back.
                mts_both = System.Convert.ToDecimal(this.csg_non_ded_mt_label.Text) +
                System.Convert.ToDecimal(lab_csg_ded_mt_sal.Text) +
                System.Math.Round(System.Convert.ToDecimal(this.lab_csg_hsup_base.Text) * (System.Convert.ToDecimal(this.lab_csg_ded_to_sal.Text) + System.Convert.ToDecimal(this.csg_non_ded_to_label.Text)) / 100, 2, MidpointRounding.AwayFromZero);
                tot_debit += mts_both;
                libelle = "C.S.G. " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // The RDS line follows the same pattern: the displayed amount plus
                // lab_csg_hsup_base × rds_to_label / 100, rounded to two decimals. No chart upsert
                // is needed because 43100000 was created on the CSG line.
                mts_both = System.Convert.ToDecimal(this.rds_mt_label.Text) + System.Math.Round(System.Convert.ToDecimal(this.lab_csg_hsup_base.Text) * System.Convert.ToDecimal(this.rds_to_label.Text) / 100, 2, MidpointRounding.AwayFromZero);
                tot_debit += mts_both;
                libelle = "R.D.S. " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // The tot_cgss_po total is credited to 43100000 as it stands.
                mts_both = tot_cgss_po;
                tot_debit += mts_both;
                libelle = "CGSS PO " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();

                // When red_h_sup_po is positive it is debited to 43100000 and taken out of
                // tot_debit, so the "TOTAL PO" charge is reduced by the same amount.
                if (red_h_sup_po > 0)
                {
                    mts_both = red_h_sup_po;
                    tot_debit = tot_debit - mts_both;
                    libelle = "RED H.SUP PO " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // The tot_crr_po amount is credited to 43730000 and added to the running total.
                mts_both = tot_crr_po;
                tot_debit = tot_debit + mts_both;
                libelle = "CRR PO " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43730000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "CRR";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();


                // The ASSEDIC PO credit is added to tot_debit before the account is chosen.
                mts_both = tot_assedic_po;
                tot_debit = tot_debit + mts_both;
                libelle = "ASSEDIC PO " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                // The credit account depends on whether fin_mois falls after the cutoff date in
                // the code; the literal is parsed with the current culture's date format.
                if (this.fin_mois > System.Convert.ToDateTime("01/01/2011"))
                {
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                }
                else
                {
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 	43740000;
                }
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();

                // Debits 64110000 with the net of the lines above plus charge_sal_retr_sup. For
                // example, CSG 50, RDS 5, CGSS PO 100, RED H.SUP 10, CRR 30 and ASSEDIC 20 give
                // 195, and with charge_sal_retr_sup 8 the debit is 203.
                libelle = "TOTAL PO " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64110000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                bd_comptable.Cmd.Parameters["@montant"].Value = tot_debit + charge_sal_retr_sup;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // tot_debit now restarts to hold the CGSS PP net amount, which the credit further
                // down uses.
                tot_debit = 0;
                mts_both = tot_cgss_pp;
                tot_debit += mts_both;
                libelle = "CGSS PP " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64510000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // A positive red_h_sup_pp is credited back to 64510000 and taken out of the CGSS
                // PP total. For example, tot_cgss_pp 300 and red_h_sup_pp 40 leave 260 for the
                // 43100000 credit.
                if (red_h_sup_pp > 0)
                {
                    mts_both = red_h_sup_pp;
                    tot_debit = tot_debit - mts_both;
                    libelle = "RED CGSS HSUP PP  " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64510000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // The label has two spaces after "PP", unlike the 64510000 debit label; the lines
                // also differ by account and side.
                libelle = "CGSS PP  " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = tot_debit ;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();

                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();

                // CRR PP is not added to tot_debit; it is posted as a debit to 64530000 and a
                // matching credit to 43730000 under the same label.
                mts_both = tot_crr_pp;
                libelle = "CRR PP  " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64530000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // Same label and amount as the debit just written; only the account and side
                // change.
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43730000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "CRR";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();

                // ASSEDIC PP is debited to 64540000, and the same amount is credited to the
                // account picked by the same date rule as ASSEDIC PO.
                mts_both = tot_assedic_pp;
                libelle = "ASSEDIC PP  " + this.nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64540000;
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // Keeps the ASSEDIC PP label for the credit line.
                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                if (this.fin_mois > System.Convert.ToDateTime("01/01/2011"))
                {
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                }
                else
                {
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 	43740000;
                }
                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                bd_comptable.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                bd_comptable.Cmd.ExecuteNonQuery();
                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                bd_comptable.Cmd.ExecuteNonQuery();
                // The transport amount is rounded to whole units with midpoints away from zero,
                // e.g. 12.5 becomes 13.
                mts_both = System.Math.Round(System.Convert.ToDecimal(this.lab_transport_mt_emp.Text), 0, MidpointRounding.AwayFromZero);
                if (mts_both > 0)
                {
                    bd_comptable.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala.ToString();
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 63310000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "VERSEMENT DE TRANSPORT";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala.ToString();
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43100000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                }

                // Each employer tax below is posted only when its displayed amount is strictly
                // positive, as a debit to a charge account and an equal credit to a liability
                // account.
                mts_both = System.Convert.ToDecimal(this.lab_taxe_salaire_mt_emp.Text);
                if (mts_both > 0)
                {
                    libelle = "TAXE/SALAIRE " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 63110000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "TAXE SUR LES SALAIRES";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 44711000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "TAXES SUR LES SALAIRES";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // The two apprenticeship amounts share the 63350000 and 43763350 accounts; their
                // different label prefixes keep the duplicate check from merging them when the
                // amounts are equal.
                mts_both = System.Convert.ToDecimal(this.lab_taxe_apprentissage_mt_emp.Text);
                if (mts_both > 0)
                {
                    libelle = "TAXE APPRENTISSAGE " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 63350000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43763350;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // Uses the same accounts and titles as the apprenticeship tax, under the "DVLPT
                // APPRENTISSAGE" label.
                mts_both = System.Convert.ToDecimal(this.lab_contrib_apprent_mt_emp.Text);
                if (mts_both > 0)
                {
                    libelle = "DVLPT APPRENTISSAGE " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 63350000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43763350;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // Continuing training is debited to 63330000 and credited to 43763330.
                mts_both = System.Convert.ToDecimal(this.lab_formation_mt_emp.Text);
                if (mts_both > 0)
                {
                    libelle = "PROV. FORM. CONT " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 63330000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43763330;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }
                // The CDD variant uses the same two accounts as the line above, told apart by its
                // longer label prefix.
                mts_both = System.Convert.ToDecimal(this.lab_formation_cdd_mt_emp.Text);
                if (mts_both > 0)
                {
                    libelle = "PROV. FORM. CONT CDD " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 63330000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43763330;

                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();

                }
                // The construction amount is debited to 63140000 and credited to 43864000.
                mts_both = System.Convert.ToDecimal(this.lab_construction_mt_emp.Text);
                if (mts_both > 0)
                {
                    libelle = "PART. CONSTRUCTION " + this.nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 63140000;

                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                    bd_comptable.Cmd.Parameters["@num_cpt"].Value = 43864000;
                    bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                    bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                    bd_comptable.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
                    bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                    bd_comptable.Cmd.ExecuteNonQuery();
                    bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // Each entry of tab_cot_retr_sup maps a retirement scheme id to a Cot_retr_sup
                // holding the amounts for that scheme.
                if (tab_cot_retr_sup.Count > 0)
                {
                    foreach (object id_retraite in tab_cot_retr_sup.Keys)
                    {
                        // Takes the first dt_retraite_compl row whose rc_id matches; if no row
                        // matches, indexing [0] throws and the whole payslip rolls back.
                        System.Data.DataRow retraite_courante = this.dt_retraite_compl.Select("rc_id=" + id_retraite)[0];
                        Cot_retr_sup cot_courante = (Cot_retr_sup)tab_cot_retr_sup[id_retraite];
                        libelle = this.nom + " " + retraite_courante["rc_libelle"].ToString();
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                        bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                        bd_comptable.Cmd.Parameters["@intitule"].Value = retraite_courante["rc_organisme"].ToString();
                        bd_comptable.Cmd.Parameters["@num_cpt"].Value = System.Convert.ToInt32(retraite_courante["rc_poste"]);
                        bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                        // The credit to the scheme's rc_poste account is the sum of all eight
                        // amounts, employer and employee. For example, employer A 10, B 5, C 0,
                        // flat 2 and employee A 8, B 4, C 0, flat 1 give 30.
                        mts_both = cot_courante.mt_emp_A + cot_courante.mt_emp_B + cot_courante.mt_emp_C +
                            cot_courante.mt_sal_A + cot_courante.mt_sal_B + cot_courante.mt_sal_C +
                            cot_courante.mt_sal_forfait + cot_courante.mt_emp_forfait;
                        bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                        bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                        bd_comptable.Cmd.ExecuteNonQuery();
                        bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                        bd_comptable.Cmd.ExecuteNonQuery();
                        // The charge account rc_poste_charge is added to the chart with the same
                        // rc_organisme title before its debit.
                        bd_comptable.Cmd.Parameters["@num_cpt"].Value = System.Convert.ToInt32(retraite_courante["rc_poste_charge"]);
                        bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                        bd_comptable.Cmd.ExecuteNonQuery();
                        bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                        // The debit to the charge account carries only the four employer amounts,
                        // 17 in the example above; the employee share is not debited here.
                        mts_both = cot_courante.mt_emp_A + cot_courante.mt_emp_B + cot_courante.mt_emp_C + cot_courante.mt_emp_forfait;
                        bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                        bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                        bd_comptable.Cmd.ExecuteNonQuery();
                    }
                }

                // Rows with rub 610 are the ticket restaurant deductions; with no such row,
                // nothing is posted.
                rt_elemt = this.dt_elem.Select("rub=610");
                if (rt_elemt.Length == 0)
                {
                }
                else
                {
                    // A zero account number shows a message box and skips only these lines;
                    // posting goes on, and the message appears while the transaction is still
                    // open.
                    if (Class_infos_paye._cpt_tiket_resto == 0)
                    {
                        MessageBox.Show("Vous devez définir le compte de ticket restaurant pour que les éléments de retenue TICKET RESTAURANT soient comptabilisés !");
                    }
                    else
                    {
                        rt_elemt = this.dt_elem.Select("rub=610");
                        for (int l = 0; l < rt_elemt.Length; l++)
                        {

                            // Rows with a zero amount are skipped.
                            mts_both = System.Convert.ToDecimal(rt_elemt[l]["montant"]);
                            if (mts_both != 0)
                            {
                                libelle = "RBT TR " + this.nom;
                                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                                bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                                bd_comptable.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._cpt_tiket_resto;
                                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                                bd_comptable.Cmd.Parameters["@intitule"].Value = "TICKETS RESTAURANT";
                                bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                                bd_comptable.Cmd.ExecuteNonQuery();
                                bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                                bd_comptable.Cmd.ExecuteNonQuery();
                                // CommandText is still cmd_ecr_cpt, so this runs the guarded
                                // insert again with the same amount, debiting the employee account
                                // under its own label.
                                bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd_comptable.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                                bd_comptable.Cmd.Parameters["@libelle"].Value = "REMBT TICKET RESTO";
                                bd_comptable.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Selects the rows for rubrics 700 to 799 and 7000 to 7999; when there are none,
                // the block is skipped.
                if (this.dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)").Length == 0) { }
                else
                {
                    rt_elemt = this.dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)");                   
                    for (int l = 0; l < rt_elemt.Length; l++)
                    {
                        System.Data.DataRow element_courant = rt_elemt[l];
                        // 64140000 is added to the chart before each row's lines are written; the
                        // upsert does nothing after the first row.
                        bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        bd_comptable.Cmd.Parameters["@intitule"].Value = "INDEMNITES ET AVANTAGES DIVERS";
                        bd_comptable.Cmd.CommandText = cmd_plan_comptable;
                        bd_comptable.Cmd.ExecuteNonQuery();
                        bd_comptable.Cmd.Parameters["@montant"].Value = 
                            System.Convert.ToDecimal(element_courant["montant"]);
                        bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                        // The label for the employee-account credit is the row's lib, trimmed and
                        // cut to 30 characters; the matching debit adds this.nom.
                        libelle = element_courant["lib"].ToString().Trim();
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                        bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                        bd_comptable.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                        bd_comptable.Cmd.ExecuteNonQuery();
                        // The debit to 64140000 reuses the row's amount, which can be negative or
                        // zero because it is not filtered.
                        bd_comptable.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        libelle = element_courant["lib"].ToString().Trim() + " " +this.nom;
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                        bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                        bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                        bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                        bd_comptable.Cmd.ExecuteNonQuery();
                    }
                }


                // Only a December payslip writes the leave rights for the following year, into
                // droits_conges and salarie.
                if (this.fin_mois.Month == 12)
                {
                    int annee = this.fin_mois.Year + 1;
                    // Updates the existing row for the employee and year, or inserts one.
                    bd_comptable.Cmd.CommandText = " if not exists (select dc_sal from droits_conges where dc_sal=@sal " +
                    " and dc_annee=@an)  insert into droits_conges (dc_sal,dc_annee,dc_droit,dc_dif)  values (@sal,@an,@droit,@dc_dif) " +
                    " else update droits_conges set  dc_droit=@droit,dc_dif=@dc_dif where dc_sal=@sal and dc_annee=@an ";
                    // These parameters are new on this connection, so they are added here rather
                    // than only assigned.
                    bd_comptable.AjouterParam("@sal", num_sala);
                    bd_comptable.AjouterParam("@an", annee);
                    if (this.cp_acquis_label3.Text.Trim().Length > 0)
                    {
                        // Replacing "." with "," lets a value written with a dot be parsed where
                        // the comma is the decimal separator; the two labels are summed into
                        // @droit.
                        bd_comptable.AjouterParam("@droit", System.Convert.ToDecimal(this.cp_acquis_label3.Text.Replace(".", ",")) +
                        System.Convert.ToDecimal(this.cp_droits_suiv_label4.Text.Replace(".", ",")));
                    }
                    else
                    {
                        bd_comptable.AjouterParam("@droit", 0);
                    }
                    bd_comptable.AjouterParam("@dc_dif", 0);
                    // @dc_dif stays 0 unless _droit_dif is set.
                    if (this._droit_dif)
                    {
                        int droit_diff = 0;
                        // A seniority date later than the first of January of fin_mois's year is
                        // prorated from that date to the end of the year. For example, 183 days
                        // gives 183 / 365 × 20 = 10.03, rounded to 10. An earlier date gets the
                        // full 20.
                        if (this.date_anciennete > System.Convert.ToDateTime($"01/01/{this.fin_mois.Year}"))
                        {
                            TimeSpan tt = System.Convert.ToDateTime($"31/12/{this.fin_mois.Year}") - this.date_anciennete;
                            droit_diff += (int)System.Math.Round(tt.TotalDays / 365.0 * 20.0, 0, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            droit_diff += 20;
                        }
                        // The result is capped at 120.
                        if (droit_diff > 120)
                        {
                            droit_diff = 120;
                        }
                        bd_comptable.Cmd.Parameters["@dc_dif"].Value = droit_diff;
                    }
                    // Runs the droits_conges upsert before CommandText is switched to the salarie
                    // update.
                    bd_comptable.Cmd.ExecuteNonQuery();
                    // Copies the same @droit and @dc_dif values onto the employee row identified
                    // by @sal.
                    bd_comptable.Cmd.CommandText = " update salarie set sal_conges=@droit,sal_dif=@dc_dif " +
                     " where sal_id=@sal ";
                    bd_comptable.Cmd.ExecuteNonQuery();
                }

                // The net pay is taken from the label; bank entries are written only for a
                // positive amount when mode_reglement is "V", in either case.
                mts_both = System.Convert.ToDecimal(net_apayer_label7.Text);
                if (mts_both > 0 && this.mode_reglement.ToUpper() == "V")
                {
                    // Looks up the company bank account flagged for payroll. Its result replaces
                    // CommandText, which is why cmd_ecr_cpt is set again below.
                    bd_comptable.Cmd.CommandText = "select bs_poste,bs_journal from banque_societe where " +
                    " bs_paye='O'";
                    System.Data.DataTable dt_banq_bulpaie = new System.Data.DataTable();
                    bd_comptable.DataAdapter.SelectCommand = bd_comptable.Cmd;
                    bd_comptable.DataAdapter.Fill(dt_banq_bulpaie);
                    // Exactly one flagged bank is required; with none or several, no transfer
                    // entry is written and no error is raised.
                    if (dt_banq_bulpaie.Rows.Count == 1)
                    {
                        bd_comptable.Cmd.CommandText = cmd_ecr_cpt;
                        // These two lines use the bank's journal instead of the payroll journal;
                        // @journal is not reset afterwards, and nothing else runs after them.
                        bd_comptable.Cmd.Parameters["@journal"].Value = dt_banq_bulpaie.Rows[0]["bs_journal"].ToString();
                        bd_comptable.Cmd.Parameters["@deb_cred"].Value = "C";
                        bd_comptable.Cmd.Parameters["@num_cpt"].Value = System.Convert.ToInt32(dt_banq_bulpaie.Rows[0]["bs_poste"]);
                        bd_comptable.Cmd.Parameters["@montant"].Value = mts_both;
                        libelle = "VIRT SALAIRE " + this.nom;
                        if (libelle.Length > 30)
                        {
                            libelle = libelle.Substring(0, 30);
                        }
                        bd_comptable.Cmd.Parameters["@libelle"].Value = libelle;
                        // Credits the bank account; the bank account is not added to
                        // plan_comptable.
                        bd_comptable.Cmd.ExecuteNonQuery();
                        // The same label and amount are debited to the employee account.
                        bd_comptable.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        bd_comptable.Cmd.Parameters["@deb_cred"].Value = "D";
                        bd_comptable.Cmd.ExecuteNonQuery();
                    }
                }
                
         
                // Commits every statement of this run together, then closes the connection before
                // returning.
                bd_comptable.Trans.Commit();
                bd_comptable.Cmd.Connection.Close();
                return true;
            }
            catch (Exception e)
            {
                // Undoes every chart, journal, ledger and leave write of this run, so a payslip is
                // never half posted.
                bd_comptable.Trans.Rollback();
                bd_comptable.Cmd.Connection.Close();
                // Logs the payslip context from info_erreur with the full exception text, tagged
                // with the current company name and Program.maj.
                ClassErreur.Erreur(info_erreur + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path; closing a connection that is already closed is allowed, so
                // the earlier Close calls do no harm.
                bd_comptable.Cmd.Connection.Close();

            }
        }
    }
}
