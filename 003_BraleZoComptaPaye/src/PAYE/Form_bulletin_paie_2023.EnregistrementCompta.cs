/*
 * Posts one payslip's amounts as double-entry lines in the PA payroll journal, all inside one
 * database transaction. When _recalc is set, Enregistrer_compta first checks the lock and
 * situation dates and has the user delete the earlier entries through the journal viewer. It then
 * reuses a single command and its parameter set for every statement, changing only the parameters
 * each step needs, so values carry over from step to step. Three guarded SQL texts create the
 * journal, create accounts and insert entries only when they are missing. The whole run commits at
 * the end, or rolls back on any exception.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        /// <summary>
        /// Returns true once every entry is committed. Returns false when the payslip date is
        /// locked, when the user declines to continue after the deletion step, or when any
        /// statement throws, in which case the transaction is rolled back.
        /// </summary>
        private bool Enregistrer_compta()
        {
            // Context text prepended to the error log in the catch block. It is set once, before
            // the first amount is posted, so every failure is reported with the remuneration
            // line's employee number and amount.
            string info_erreur = "";
            // Journal code for the payroll entries. It is bound to @journal for every line until
            // the bank-transfer step replaces it with the bank's own journal.
            string code_jal_paye = "PA";
            // Creates the payroll journal row on first use, so the entries inserted below always
            // find their journal. On later runs the guard makes it a no-op.
            string req_jc = "if not exists (select jc_code from journal_comptable where jc_code=@journal) begin insert into journal_comptable (jc_code,jc_intitule) values(@journal,'PAYE') end ";
            // Creates a chart-of-accounts row from @num_cpt and @intitule only when that account
            // number is absent. An existing account keeps its title, so changing @intitule for an
            // account that already exists has no effect.
            string req_pc = " if not exists (select pc_poste from plan_comptable where pc_poste=@num_cpt) begin insert into plan_comptable (pc_poste,pc_intitule) values (@num_cpt,@intitule) end ";
            // Inserts an entry only if no row already has the same date, journal, account, label,
            // reference, amount and side. Re-running the posting therefore does not duplicate
            // identical lines, and two genuinely identical lines in one run are stored once.
            string req_ec = " if not exists ( select ec_date_ecr from ecriture_comptable where  ec_date_ecr=@date_ecr and ec_journal=@journal and ec_poste=@num_cpt and ec_libelle = @libelle and ec_ref=@ref and ec_montant=@montant and ec_deb_cred=@deb_cred )  insert into ecriture_comptable(ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana,@num_cpt,@libelle,@ref,@montant,@deb_cred, @lettrage,@date_let,@agent,@date_agent,@ec_ag)";
            // Recalculation mode: entries for this payslip may already exist. They must be removed
            // by hand before new ones are written, because the guarded insert skips only exact
            // duplicates, not changed amounts.
            if (_recalc)
            {
                // Refuses when the end of the pay month falls on or before either closing date.
                // For example, a lock date of 31/03 with fin_mois 31/03 is refused, because the
                // comparison is <=.
                if (fin_mois <= Class_societe._verrou || fin_mois <= Class_societe._date_situation)
                {
                    MessageBox.Show("Date de verrouilage : " + Class_societe._verrou.ToShortDateString() + " et/ou date de situation : " + Class_societe._date_situation.ToShortDateString() + " supérieure à la date de la paye : " + fin_mois.ToShortDateString() + "\nComptabilisation impossible !", "COMPTABILISATION IMPOSSIBLE");
                    return false;
                }
                MessageBox.Show("Pour comptabiliser les écritures il faut d'abord supprimer les anciennes, le journal d'écritures va apparaitre. Après avoir visualisé et vérifié que ce sont les bonnes écritures il faudra les supprimer", "SUPRESSION ANCIENNES ECRITURES");
                // Opens the journal viewer filtered on the PA journal, the pay month and this
                // payslip's reference. The reference is the three numbers concatenated without a
                // separator, e.g. payslip 12, employee 5, job 1 gives "1251". That matches the
                // @ref bound below.
                Form_visu_journal form_visu_journal = new Form_visu_journal(true, null, "PA", "PAYE", fin_mois, 0, num_paye.ToString() + num_sala.ToString() + num_emploi.ToString());
                form_visu_journal.ShowDialog();
                // Answering No stops here, before any connection is opened, so nothing is written.
                if (MessageBox.Show("Si suppression des écritures bien faite , voulez vous comptabiliser les élements maintenant ?", "COMPTABILISATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Comptabilisation annulée");
                    return false;
                }
            }
            // One ClassBD instance holds the connection, the command and the transaction for the
            // whole method. Every statement below goes through classBD.Cmd.
            ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            classBD.Cmd.Connection.Open();
            // The transaction is attached to the command, so every ExecuteNonQuery and the bank
            // lookup take part in it. A single Commit or Rollback covers them all.
            classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
            classBD.Cmd.Transaction = classBD.Trans;
            try
            {
                string libelle = "";
                // Every parameter used by the three SQL texts is declared once up front, with
                // DBNull placeholders. Later steps only assign .Value, and any parameter a step
                // does not assign keeps the value from the previous step.
                classBD.AjouterParam("@date_ecr", fin_mois);
                classBD.AjouterParam("@journal", code_jal_paye);
                classBD.AjouterParam("@code_ana", DBNull.Value);
                classBD.AjouterParam("@num_cpt", DBNull.Value);
                classBD.AjouterParam("@libelle", DBNull.Value);
                // Same payslip reference as in the viewer filter. It stays unchanged for every
                // entry of this run.
                classBD.AjouterParam("@ref", num_paye.ToString() + num_sala.ToString() + num_emploi.ToString());
                classBD.AjouterParam("@montant", DBNull.Value);
                classBD.AjouterParam("@deb_cred", DBNull.Value);
                classBD.AjouterParam("@let_point", DBNull.Value);
                classBD.AjouterParam("@lettrage", DBNull.Value);
                classBD.AjouterParam("@date_let", DBNull.Value);
                // Every entry is stamped with agent 0 and with a single timestamp taken here.
                classBD.AjouterParam("@agent", 0);
                classBD.AjouterParam("@date_agent", DateTime.Now);
                classBD.AjouterParam("@intitule", DBNull.Value);
                // The entry number is computed through the open transaction and assigned once. If
                // @ec_ag is already present its value is replaced, otherwise it is added. It is
                // not changed afterwards, so all lines of this payslip share it.
                if (classBD.Cmd.Parameters.Contains("@ec_ag"))
                {
                    classBD.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(classBD);
                }
                else
                {
                    classBD.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(classBD));
                }
                // The journal must exist before the first entry is inserted, so this runs first.
                classBD.Cmd.CommandText = req_jc;
                classBD.Cmd.ExecuteNonQuery();
                info_erreur = "remuneration due : " + num_sala + " " + remuneration_due;
                classBD.Cmd.Parameters["@libelle"].Value = "REMUNERATION DUE ";
                // The employee's own account is 42100000 plus the employee number, e.g. employee
                // 15 gives 42100015. Its title comes from the employee name.
                classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                // Amounts are always stored positive, and the sign goes into the side. For
                // example, remuneration_due 1500 is credited 1500, while -200 is debited 200.
                classBD.Cmd.Parameters["@deb_cred"].Value = ((remuneration_due > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((remuneration_due > 0m) ? remuneration_due : (-remuneration_due));
                classBD.Cmd.Parameters["@intitule"].Value = nom;
                // The employee account is created here even when the amount is zero. Later steps
                // that post to 42100000 + num_sala (mutual, benefits in kind, tickets, deductions,
                // transfer) run req_ec without req_pc and rely on this creation.
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                // Zero amounts are skipped throughout the method, so no zero-value entry is
                // written.
                if (remuneration_due != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Labels are cut to 30 characters. Math.Min keeps Substring from throwing when the
                // text is shorter.
                libelle = "SALAIRE " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
                // The salary line excludes the bonus and benefit-in-kind amounts, which are posted
                // on their own lines. For example, 2000 - 100 - 50 gives a debit of 1850. A
                // negative result flips the entry to a credit of the absolute value.
                classBD.Cmd.Parameters["@deb_cred"].Value = ((remuneration_due - mt_bonus_csg - mt_av_nat > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((remuneration_due - mt_bonus_csg - mt_av_nat > 0m) ? (remuneration_due - mt_bonus_csg - mt_av_nat) : (-(remuneration_due - mt_bonus_csg - mt_av_nat)));
                classBD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (remuneration_due - mt_bonus_csg - mt_av_nat != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // mt is reused as the current amount for each block. total_comptabilite collects
                // employee contributions, and total_comptabilite_palpp collects employer
                // URSSAF-side amounts.
                decimal mt = default(decimal);
                decimal total_comptabilite = default(decimal);
                decimal total_comptabilite_palpp = default(decimal);
                decimal mt_net = default(decimal);
                // Each bonus entry is debited separately to 64130000 with its own key as the
                // label. Their sum is mt_bonus_csg, which was removed from the salary line above.
                if (mt_bonus_csg != 0m)
                {
                    foreach (string elem in table_bonus_csg.Keys)
                    {
                        libelle = elem + " " + nom;
                        libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                        classBD.Cmd.Parameters["@libelle"].Value = libelle;
                        classBD.Cmd.Parameters["@num_cpt"].Value = 64130000;
                        classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                        // No side test is made here: each value is posted as a debit as it stands,
                        // and zero values are inserted too.
                        classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_bonus_csg[elem]);
                        classBD.Cmd.Parameters["@intitule"].Value = "PRIMES ET GRATIFICATIONS";
                        classBD.Cmd.CommandText = req_pc;
                        classBD.Cmd.ExecuteNonQuery();
                        classBD.Cmd.CommandText = req_ec;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                }
                // Employee share of the mutual: debited to the employee account and credited to
                // 43750000. The employee account already exists, so req_pc is run only for
                // 43750000.
                if (mut_po > 0m)
                {
                    classBD.Cmd.Parameters["@libelle"].Value = "REGLT. MUTUELLE";
                    classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mut_po;
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    libelle = "Part. Sal. MUT. " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mut_po;
                    classBD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Employer share of the mutual: debited to 64520000 as a charge and credited to
                // the same 43750000 account as the employee share.
                if (mut_pp > 0m)
                {
                    libelle = "Part.Pat MUT. Salar." + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = 64520000;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mut_pp;
                    classBD.Cmd.Parameters["@intitule"].Value = "COT.MUTUEL PERSONNEL";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    libelle = "Part. PAt. MUT. " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mut_pp;
                    classBD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Each benefit in kind produces three entries of the same amount. The employee
                // account is debited, 64149000 is credited and 64148000 is debited. The loop runs
                // even when table_av_nat is empty and then writes nothing.
                foreach (string elem in table_av_nat.Keys)
                {
                    libelle = elem + " " + nom;
                    // Same 30-character cut as elsewhere, written as an explicit length test.
                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[elem]);
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    // This second label starts with the employee number rather than the name. It
                    // is shared by the 64149000 and 64148000 lines.
                    libelle = num_sala + " " + elem;
                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = 64149000;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[elem]);
                    classBD.Cmd.Parameters["@intitule"].Value = "RETENUE AVANTAGES EN NATURE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = 64148000;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(table_av_nat[elem]);
                    classBD.Cmd.Parameters["@intitule"].Value = "AVANTAGES EN NATURE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // CSG amount plus the overtime CSG, rounded half away from zero. For example, an
                // overtime base of 200 with rates of 6.8 and 2.4 adds round(200 × 9.2 / 100) =
                // 18.40.
                mt = csg_non_ded_mt + csg_ded_mt_sal + Math.Round(csg_hsup_base * (csg_ded_to_sal + csg_non_ded_to) / 100m, 2, MidpointRounding.AwayFromZero);
                // total_comptabilite accumulates the employee-side contributions credited to social bodies.
                // The total is debited back to salaries in a single line at "TOTAL PO".
                total_comptabilite += mt;
                libelle = "C.S.G. " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                // C.S.G., R.D.S., CGSS PO and the partial-unemployment CSG/RDS below are all
                // credited to the same URSSAF third-party account.
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The overtime RDS is computed the same way, e.g. a base of 200 at 0.5 adds 1.00.
                mt = rds_mt + Math.Round(csg_hsup_base * rds_to / 100m, 2, MidpointRounding.AwayFromZero);
                total_comptabilite += mt;
                libelle = "R.D.S. " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                // req_pc is not run for R.D.S. and CGSS PO, because the same account was created
                // in the C.S.G. step. The @intitule value left over from that step is therefore
                // not used.
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                mt = tot_cgss_po;
                total_comptabilite += mt;
                libelle = "CGSS PO " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The partial-unemployment CSG/RDS, net of the capping amount, is posted with both
                // its sides: a credit to the social body and a debit to salaries. It is kept out
                // of total_comptabilite so that it is not debited twice.
                if (mt_chom_part_csg_ded + mt_chom_part_csg_non_ded + mt_chom_part_rds - ecretement_csg != 0m)
                {
                    // The CSG/RDS amounts net of ecretement_csg, e.g. 30 + 10 + 5 - 5 = 40, giving
                    // a credit of 40 to the third-party account and a debit of 40 to salaries.
                    mt = mt_chom_part_csg_ded + mt_chom_part_csg_non_ded + mt_chom_part_rds - ecretement_csg;
                    libelle = "CSG RDS CHOM PART " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                    classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                    classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                    if (mt != 0m)
                    {
                        classBD.Cmd.CommandText = req_ec;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
                    classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                    classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                    if (mt != 0m)
                    {
                        classBD.Cmd.CommandText = req_ec;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                }
                // The employee-side overtime reduction lowers total_comptabilite. A positive
                // amount is debited to the URSSAF third-party account, which offsets part of the
                // credits above.
                if (red_h_sup_po > 0m)
                {
                    mt = red_h_sup_po;
                    total_comptabilite -= mt;
                    libelle = "RED H.SUP PO " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                    classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                    classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The CRR employee share goes to the AGIRC third-party account, whose chart entry
                // is created with the title CRR.
                mt = tot_crr_po;
                total_comptabilite += mt;
                libelle = "CRR PO " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "CRR";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                mt = tot_assedic_po;
                total_comptabilite += mt;
                libelle = "ASSEDIC PO " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                // Pay months after 01/01/2011 post the ASSEDIC employee share to the URSSAF
                // third-party account. Earlier months use the fixed account 43740000.
                if (fin_mois > Convert.ToDateTime("01/01/2011"))
                {
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                }
                else
                {
                    classBD.Cmd.Parameters["@num_cpt"].Value = 43740000;
                }
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                libelle = "TOTAL PO " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
                // The salary debit for employee contributions also includes charge_sal_retr_sup.
                // For example, if total_comptabilite is 450.00 and charge_sal_retr_sup is 30.00, the debit is
                // 480.00.
                classBD.Cmd.Parameters["@deb_cred"].Value = ((total_comptabilite + charge_sal_retr_sup > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((total_comptabilite + charge_sal_retr_sup > 0m) ? (total_comptabilite + charge_sal_retr_sup) : (-(total_comptabilite + charge_sal_retr_sup)));
                classBD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (total_comptabilite + charge_sal_retr_sup != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Start of the employer side. total_comptabilite_palpp collects the URSSAF charges
                // and is credited once to the third-party account further down.
                total_comptabilite_palpp = default(decimal);
                // The reductions are capped at the matching employer totals. For example, a
                // retirement reduction of 120 against tot_crr_pp of 100 is cut to 100.
                if (reduction_retraite > tot_crr_pp)
                {
                    reduction_retraite = tot_crr_pp;
                }
                if (reduction_chomage > tot_assedic_pp)
                {
                    reduction_chomage = tot_assedic_pp;
                }
                // The CGSS PP charge is posted gross, including the unemployment and CGSS
                // reductions. Each reduction is reversed afterwards on its own pair of lines.
                mt = tot_cgss_pp + reduction_chomage + reduction_cgss;
                total_comptabilite_palpp += mt;
                libelle = "CGSS PP " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_charges;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The employer overtime reduction is credited to the URSSAF charges account and
                // lowers the amount later credited to the URSSAF third-party account.
                if (red_h_sup_pp > 0m)
                {
                    mt = red_h_sup_pp;
                    total_comptabilite_palpp -= mt;
                    libelle = "RED CGSS HSUP PP  " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                    classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                    classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    if (mt != 0m)
                    {
                        classBD.Cmd.CommandText = req_ec;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                }
                // A single credit to the URSSAF third-party account for all employer URSSAF
                // amounts. For example, 800 gross minus a 50 overtime reduction gives 750.
                libelle = "CGSS PP  " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((total_comptabilite_palpp > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((total_comptabilite_palpp > 0m) ? total_comptabilite_palpp : (-total_comptabilite_palpp));
                classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (total_comptabilite_palpp != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // mt is negated so that a positive reduction takes the credit side on the charge
                // account. For example, reduction_cgss 60 gives mt -60: the charge is credited 60
                // and the third party debited 60.
                mt = -reduction_cgss;
                libelle = "REDUCTION CGSS " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_charges;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Mirror line on the URSSAF third-party account with the opposite side. Each
                // reduction pair therefore balances on its own.
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The employer CRR is posted as a charge and third-party pair of equal amounts,
                // both skipped when zero.
                mt = tot_crr_pp;
                libelle = "CRR PP  " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_charges;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "CRR";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Same negation as for the CGSS reduction. The capped retirement reduction credits
                // the AGIRC charges account and debits the AGIRC third-party account.
                mt = -reduction_retraite;
                libelle = "REDUCTION RETRAITE " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_charges;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_tiers;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "CRR";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The employer ASSEDIC charge is paired with a third-party credit. The third-party
                // account depends on the same 2011 switch, but after 2011 it uses
                // _compte_assedic_tiers, not the URSSAF account used for the employee share.
                mt = tot_assedic_pp;
                libelle = "ASSEDIC PP  " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_charges;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                if (fin_mois > Convert.ToDateTime("01/01/2011"))
                {
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_tiers;
                }
                else
                {
                    classBD.Cmd.Parameters["@num_cpt"].Value = 43740000;
                }
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The capped unemployment reduction is reversed from the ASSEDIC charge. It was
                // included in the CGSS PP gross amount above.
                mt = -reduction_chomage;
                libelle = "REDUCTION CHOMAGE  " + nom;
                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_charges;
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                if (fin_mois > Convert.ToDateTime("01/01/2011"))
                {
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_tiers;
                }
                else
                {
                    classBD.Cmd.Parameters["@num_cpt"].Value = 43740000;
                }
                classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                classBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
                classBD.Cmd.CommandText = req_pc;
                classBD.Cmd.ExecuteNonQuery();
                if (mt != 0m)
                {
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                mt = transport_mt_emp;
                if (mt > 0m)
                {
                    classBD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_transport_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "VERSEMENT DE TRANSPORT";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_transport_tiers;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.CommandText = req_ec;
                }
                // Each of the following employer levies is written only when positive: a debit to
                // its charges account and a credit to its third-party account for the same amount.
                mt = taxe_salaire_mt_emp;
                if (mt > 0m)
                {
                    libelle = "TAXE/SALAIRE " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_salaire_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "TAXE SUR LES SALAIRES";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_salaire_tiers;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "TAXES SUR LES SALAIRES";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The apprenticeship tax and the continuing-training provisions credit the URSSAF
                // third-party account instead of their own from periods starting on or after
                // 01/01/2022. The development contribution and the construction participation keep
                // their own third-party accounts.
                mt = taxe_apprentissage_mt_emp;
                if (mt > 0m)
                {
                    libelle = "TAXE APPRENTISSAGE " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_tiers;
                    // This overrides the account number assigned on the line above. req_pc then
                    // creates the URSSAF account if needed.
                    if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                    {
                        classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                    }
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Posted to the same charges and third-party accounts as the apprenticeship tax,
                // with no 2022 switch.
                mt = contrib_apprent_mt_emp;
                if (mt > 0m)
                {
                    libelle = "DVLPT APPRENTISSAGE " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_tiers;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Continuing-training provision: a charge debit and a third-party credit. The 2022
                // switch sends the credit to URSSAF.
                mt = formation_mt_emp;
                if (mt > 0m)
                {
                    libelle = "PROV. FORM. CONT " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_tiers;
                    if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                    {
                        classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                    }
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // The CDD training provision uses the same pair of accounts and the same 2022
                // switch as the general provision.
                mt = formation_cdd_mt_emp;
                if (mt > 0m)
                {
                    libelle = "PROV. FORM. CONT CDD " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_tiers;
                    if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                    {
                        classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
                    }
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Construction participation: a charge and third-party pair, both set from
                // Class_infos_paye.
                mt = construction_mt_emp;
                if (mt > 0m)
                {
                    libelle = "PART. CONSTRUCTION " + nom;
                    libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_construction_charges;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.Parameters["@libelle"].Value = libelle;
                    classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_construction_tiers;
                    classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    classBD.Cmd.Parameters["@montant"].Value = mt;
                    classBD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
                    classBD.Cmd.CommandText = req_pc;
                    classBD.Cmd.ExecuteNonQuery();
                    classBD.Cmd.CommandText = req_ec;
                    classBD.Cmd.ExecuteNonQuery();
                }
                // One pass per supplementary pension scheme. Its total is credited to the scheme's
                // third-party account, and only the employer part is debited to the scheme's
                // charge account.
                if (tab_cot_retr_sup.Count > 0)
                {
                    foreach (object retr_id in tab_cot_retr_sup.Keys)
                    {
                        // Scheme label, organisation and accounts are looked up in
                        // dt_retraite_compl by rc_id. If no row matches, indexing [0] throws and
                        // the whole posting is rolled back.
                        libelle = nom + " " + dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_libelle"];
                        libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                        classBD.Cmd.Parameters["@libelle"].Value = libelle;
                        classBD.Cmd.Parameters["@intitule"].Value = dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_organisme"].ToString();
                        classBD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_poste"]);
                        // All eight parts, employer and employee, e.g. 40 + 25 = 65 credited to
                        // rc_poste. A negative total becomes a debit.
                        mt = ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_A + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_B + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_C + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_A + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_B + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_C + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_sal_forfait + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_forfait;
                        classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                        classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                        classBD.Cmd.CommandText = req_pc;
                        classBD.Cmd.ExecuteNonQuery();
                        if (mt != 0m)
                        {
                            classBD.Cmd.CommandText = req_ec;
                            classBD.Cmd.ExecuteNonQuery();
                        }
                        // The charge account is created with the organisation name still held in
                        // @intitule from this iteration.
                        classBD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_poste_charge"]);
                        classBD.Cmd.CommandText = req_pc;
                        classBD.Cmd.ExecuteNonQuery();
                        // Only the employer parts (the mt_emp_ fields) are debited here. The
                        // mt_sal_ parts stay on the third-party credit; the TOTAL PO line above
                        // adds charge_sal_retr_sup to its salary debit.
                        mt = ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_A + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_B + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_C + ((Cot_retr_sup)tab_cot_retr_sup[retr_id]).mt_emp_forfait;
                        classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                        classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                        if (mt != 0m)
                        {
                            classBD.Cmd.CommandText = req_ec;
                            classBD.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                // Rubric 610 rows are meal-ticket deductions. Without a configured account, a
                // message is shown and the step is skipped, but the rest of the posting still
                // commits.
                if (dt_elem.Select("rub=610").Length != 0)
                {
                    if (Class_infos_paye._cpt_tiket_resto == 0)
                    {
                        MessageBox.Show("Vous devez définir le compte de ticket restaurant pour que les éléments de retenue TICKET RESTAURANT soient comptabilisés !");
                    }
                    else
                    {
                        DataRow[] array = dt_elem.Select("rub=610");
                        foreach (DataRow dataRow in array)
                        {
                            decimal mt_tr = Convert.ToDecimal(dataRow["montant"]);
                            // Each non-zero row credits the ticket account and debits the employee
                            // account with the stored amount, without a sign test.
                            if (mt_tr != 0m)
                            {
                                libelle = "RBT TR " + nom;
                                libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                                classBD.Cmd.Parameters["@libelle"].Value = libelle;
                                classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._cpt_tiket_resto;
                                classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                                classBD.Cmd.Parameters["@montant"].Value = mt_tr;
                                classBD.Cmd.Parameters["@intitule"].Value = "TICKETS RESTAURANT";
                                classBD.Cmd.CommandText = req_pc;
                                classBD.Cmd.ExecuteNonQuery();
                                classBD.Cmd.CommandText = req_ec;
                                classBD.Cmd.ExecuteNonQuery();
                                // CommandText is still req_ec, so changing only side, account and
                                // label writes the matching debit to the employee account.
                                classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                                classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                                classBD.Cmd.Parameters["@libelle"].Value = "REMBT TICKET RESTO";
                                classBD.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Rows with rubric 700, 700–799 or 7000–7999 are each listed once, even when two
                // conditions match.
                if (dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)").Length != 0)
                {
                    DataRow[] array2 = dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)");
                    foreach (DataRow dataRow2 in array2)
                    {
                        mt = Convert.ToDecimal(dataRow2["montant"]);
                        classBD.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        classBD.Cmd.Parameters["@intitule"].Value = "INDEMNITES ET AVANTAGES DIVERS";
                        // req_pc here only ensures 64140000 exists. The amount and side are set
                        // afterwards for the entries.
                        classBD.Cmd.CommandText = req_pc;
                        classBD.Cmd.ExecuteNonQuery();
                        classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
                        classBD.Cmd.CommandText = req_ec;
                        libelle = dataRow2["lib"].ToString().Trim();
                        libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                        // A positive amount credits the employee account with the row label and
                        // debits 64140000 with the label plus the name. A negative amount swaps
                        // both sides.
                        classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
                        classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        classBD.Cmd.Parameters["@libelle"].Value = libelle;
                        classBD.Cmd.ExecuteNonQuery();
                        classBD.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        libelle = dataRow2["lib"].ToString().Trim() + " " + nom;
                        libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                        classBD.Cmd.Parameters["@libelle"].Value = libelle;
                        classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
                        classBD.Cmd.ExecuteNonQuery();
                    }
                }
                // In December the leave rights for the next year are written along with the
                // entries, inside the same transaction.
                if (fin_mois.Month == 12)
                {
                    // Rights computed from a December payslip are stored under the following year,
                    // e.g. 2023 stores 2024.
                    int year = fin_mois.Year + 1;
                    // Inserts the row for the employee and year, or updates it if it already
                    // exists, so re-posting December overwrites rather than duplicates.
                    classBD.Cmd.CommandText = " if not exists (select dc_sal from droits_conges where dc_sal=@sal  and dc_annee=@an)  insert into droits_conges (dc_sal,dc_annee,dc_droit,dc_dif)  values (@sal,@an,@droit,@dc_dif) else update droits_conges set  dc_droit=@droit,dc_dif=@dc_dif where dc_sal=@sal and dc_annee=@an ";
                    classBD.AjouterParam("@sal", num_sala);
                    classBD.AjouterParam("@an", year);
                    // The new rights are the acquired leave plus the following-period rights.
                    // @dc_dif stays 0 unless _droit_dif is set.
                    classBD.AjouterParam("@droit", cp_acquis + cp_droits_suiv);
                    classBD.AjouterParam("@dc_dif", 0);
                    if (_droit_dif)
                    {
                        int dif = 0;
                        // An employee who started after 1 January gets a prorated 20. For example,
                        // a start on 01/07 leaves 183 days to 31/12: 183 / 365 × 20 = 10.03,
                        // rounded to 10. A start on 1 January itself gets the full 20.
                        if ((date_anciennete > Convert.ToDateTime("01/01/" + fin_mois.Year)) ? true : false)
                        {
                            TimeSpan timeSpan = Convert.ToDateTime("31/12/" + fin_mois.Year) - date_anciennete;
                            dif += (int)Math.Round(timeSpan.TotalDays / 365.0 * 20.0, 0, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            dif += 20;
                        }
                        // The accumulated value is capped at 120.
                        if (dif > 120)
                        {
                            dif = 120;
                        }
                        classBD.Cmd.Parameters["@dc_dif"].Value = dif;
                    }
                    classBD.Cmd.ExecuteNonQuery();
                    // The employee record is updated with the same @droit and @dc_dif values bound
                    // for the droits_conges statement.
                    classBD.Cmd.CommandText = " update salarie set sal_conges=@droit,sal_dif=@dc_dif  where sal_id=@sal ";
                    classBD.Cmd.ExecuteNonQuery();
                }
                // Income tax withheld at source is credited to the configured account and debited
                // to the employee account. If no account is set, only a message is shown and
                // nothing is posted for it.
                if (retenue_pas > 0m)
                {
                    if (Class_infos_paye._compte_pas > 0)
                    {
                        libelle = "PAS " + nom;
                        libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
                        classBD.Cmd.Parameters["@libelle"].Value = libelle;
                        classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_pas;
                        classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                        classBD.Cmd.Parameters["@montant"].Value = retenue_pas;
                        classBD.Cmd.Parameters["@intitule"].Value = "PRELEVEMENT A LA SOURCE";
                        classBD.Cmd.CommandText = req_pc;
                        classBD.Cmd.ExecuteNonQuery();
                        classBD.Cmd.CommandText = req_ec;
                        classBD.Cmd.ExecuteNonQuery();
                        // CommandText is still req_ec, so the debit reuses the same amount.
                        classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                        classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        classBD.Cmd.Parameters["@libelle"].Value = "PRELEVEMENT A LA SOURCE";
                        classBD.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez définir un compte dans les paramétrages de paye pour le prélèvement à la source ! ");
                    }
                }
                // The net pay is posted only for payment mode V (compared in upper case) and only
                // when positive.
                mt_net = net_a_payer;
                if (mt_net > 0m && mode_reglement.ToUpper() == "V")
                {
                    // The company bank used for payroll is read through the same command and
                    // transaction. Its extra bound parameters do not affect the query.
                    classBD.Cmd.CommandText = "select bs_poste,bs_journal from banque_societe where bs_paye='O'";
                    DataTable dataTable = new DataTable();
                    classBD.DataAdapter.SelectCommand = classBD.Cmd;
                    classBD.DataAdapter.Fill(dataTable);
                    // The bank pair is written only when exactly one bank has bs_paye = 'O'. With
                    // none or several, the net pay is silently left unposted.
                    if (dataTable.Rows.Count == 1)
                    {
                        classBD.Cmd.CommandText = req_ec;
                        // From here the entries go to the bank's journal instead of PA. The
                        // @journal parameter is not set back, as these are the last entries.
                        classBD.Cmd.Parameters["@journal"].Value = dataTable.Rows[0]["bs_journal"].ToString();
                        classBD.Cmd.Parameters["@deb_cred"].Value = "C";
                        classBD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dataTable.Rows[0]["bs_poste"]);
                        classBD.Cmd.Parameters["@montant"].Value = mt_net;
                        string libelle_virt = "VIRT SALAIRE " + nom;
                        if (libelle_virt.Length > 30)
                        {
                            libelle_virt = libelle_virt.Substring(0, 30);
                        }
                        classBD.Cmd.Parameters["@libelle"].Value = libelle_virt;
                        classBD.Cmd.ExecuteNonQuery();
                        // The matching debit to the employee account, for the same net amount in
                        // the bank journal.
                        classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        classBD.Cmd.Parameters["@deb_cred"].Value = "D";
                        classBD.Cmd.ExecuteNonQuery();
                    }
                }
                // Commit happens only after every step has run without an exception.
                classBD.Trans.Commit();
                classBD.Cmd.Connection.Close();
                // The confirmation is shown only in recalculation mode. A normal run returns
                // silently.
                if (_recalc)
                {
                    MessageBox.Show("Comptabilisation faite.");
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception undoes every entry, account, journal and leave-right change made
                // in this call.
                classBD.Trans.Rollback();
                classBD.Cmd.Connection.Close();
                // The log carries info_erreur, the exception text, the current company name and
                // Program.maj.
                ClassErreur.Erreur(info_erreur + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every exit path, after the Close calls in the try and catch blocks.
                classBD.Cmd.Connection.Close();
            }
        }
    }
}
