/*
 * Posts one pay slip to the accounting tables as balanced debit and credit entries, all inside a
 * single database transaction. When the slip is being recalculated, Enregistrer_compta first
 * refuses any month at or before the lock or situation date, then sends the user to the journal
 * viewer to delete the old entries. It then registers one set of named parameters on a single
 * command and walks through net pay, gross salary, bonuses, benefits in kind, contributions,
 * taxes, supplementary pensions, pay items, withholding tax and net payment, overwriting only the
 * values that change before running the account query and then the entry query. Every amount is
 * stored as a positive number with a C or D flag carrying its sign. The whole run is committed at
 * the end, or rolled back on the first exception.
 */
using System;
using System.Linq;
using Classes = BraleZo.ComptaPaye.PAYE;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only after the commit; returns false when posting is refused, when the user
        /// declines, or when any query or conversion throws. It reads fields and label texts filled
        /// by the pay calculation, so those must be computed before it runs. It also overwrites the
        /// reduction_retraite and reduction_chomage fields with their capped values.
        /// </summary>
        private bool Enregistrer_compta()
        {
            // Assigned once, just before the first entry, with the employee number and net amount.
            // Any failure after that point is logged with this same text, whichever step actually
            // threw.
            string error = "";

            // Journal code used as @journal for every entry except the final salary transfer,
            // which switches @journal to the bank's own journal.
            string code_jal_paye = "PA";
            // Creates the journal row only when its code is missing, so the run works on a
            // database that has never held pay entries and does nothing on later runs.
            string req_jc = "if not exists (select jc_code from journal_comptable where jc_code=@journal) begin insert into journal_comptable (jc_code,jc_intitule) values(@journal,'PAYE') end ";
            // Creates the account with @intitule only when the account number is absent. An
            // existing account keeps its label, so a changed intitule below only affects accounts
            // created from then on.
            string req_pc = " if not exists (select pc_poste from plan_comptable where pc_poste=@num_cpt) begin insert into plan_comptable (pc_poste,pc_intitule) values (@num_cpt,@intitule) end ";
            // Inserts only when no row has the same date, journal, account, label, reference,
            // amount and side. Rerunning after a partial deletion therefore does not duplicate
            // lines, and two identical lines in one run are stored once. Analytic code, lettering
            // and agent columns are not part of that check.
            string req_ec = " if not exists ( select ec_date_ecr from ecriture_comptable where  ec_date_ecr=@date_ecr and ec_journal=@journal and ec_poste=@num_cpt and ec_libelle = @libelle and ec_ref=@ref and ec_montant=@montant and ec_deb_cred=@deb_cred )  insert into ecriture_comptable(ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana,@num_cpt,@libelle,@ref,@montant,@deb_cred, @lettrage,@date_let,@agent,@date_agent,@ec_ag)";

            // recalcul des écritures de paye
            if (_recalc)
            {
                // si la date de verrou de compta ou la date de situation est
                // supérieure à la date du bulletin -> annuler compta
                if (fin_mois <= Class_societe._verrou
                    | fin_mois <= Class_societe._date_situation)
                {
                    // Reached when fin_mois equals or precedes either company date. For example, a
                    // lock date of 31/03 with a pay month ending 31/03 blocks posting on the
                    // equality alone, so the month after the lock is the first one that can be
                    // posted.
                    System.Windows.Forms.MessageBox.Show("Date de verrouilage : "
                                    + Class_societe._verrou.ToShortDateString()
                                    + " et/ou date de situation : " + Class_societe._date_situation.ToShortDateString()
                                    + " supérieure à la date de la paye : " + fin_mois.ToShortDateString()
                                    + "\nComptabilisation impossible !",
                                    "COMPTABILISATION IMPOSSIBLE");
                    // Returns before any connection is opened, so nothing has been written.
                    return false;
                }

                // Old entries must go first because req_ec only skips exact duplicates. A
                // recalculated amount would otherwise be added next to the old line instead of
                // replacing it.
                System.Windows.Forms.MessageBox.Show("Pour comptabiliser les écritures il faut d'abord supprimer les anciennes, le journal d'écritures va apparaitre. Après avoir visualisé et vérifié que ce sont les bonnes écritures il faudra les supprimer"
                                       , "SUPRESSION ANCIENNES ECRITURES"
                                       , System.Windows.Forms.MessageBoxButtons.OK);

                // The last argument is built exactly like the @ref parameter below (num_paye,
                // num_sala and num_emploi concatenated), so the viewer and the new entries refer
                // to the same pay slip reference.
                BraleZo.ComptaPaye.COMPTA.Form_visu_journal form_visu_journal = new BraleZo.ComptaPaye.COMPTA.Form_visu_journal(true, null, "PA", "PAYE", fin_mois, 0, num_paye.ToString() + num_sala.ToString() + num_emploi.ToString());

                // Blocks until the viewer is closed. Nothing here checks that the deletion was
                // actually done; the next question relies on the user's answer.
                form_visu_journal.ShowDialog();

                // Answering No cancels with no database work. Answering Yes posts whatever old
                // entries remain untouched apart from identical lines.
                if (System.Windows.Forms.MessageBox.Show("Si suppression des écritures bien faite , voulez vous comptabiliser les élements maintenant ?", "COMPTABILISATION",
                                          System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    System.Windows.Forms.MessageBox.Show("Comptabilisation annulée");
                    return false;
                }
            }

            // Connection settings come from Class_var. The same ClassBD instance, with its single
            // command, carries every query in the rest of the method.
            BraleZo.BD.ClassBD cBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                               Class_var.Get_serveur(), Class_var.Get_instance());


            // The transaction is attached to the command before the first query, so every
            // statement below, including Calculer_num_ecriture and the bank lookup, runs inside it
            // and is undone together on rollback.
            cBD.Cmd.Connection.Open();
            cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
            cBD.Cmd.Transaction = cBD.Trans;

            try
            {
                string libelle = "";

                // paramètres communs
                cBD.AjouterParam("@date_ecr", fin_mois);

                // Each parameter used by the three queries is registered once, with DBNull where
                // the value changes per entry, so later blocks only overwrite Value. A value not
                // overwritten keeps whatever the previous block left, which makes the order of the
                // blocks significant.
                cBD.AjouterParam("@journal", code_jal_paye);
                // The analytic code is stored as NULL on every entry written here.
                cBD.AjouterParam("@code_ana", System.DBNull.Value); // CODE ANA

                cBD.AjouterParam("@num_cpt", System.DBNull.Value);
                cBD.AjouterParam("@libelle", System.DBNull.Value);
                // Shared reference for every entry of this slip. For example, pay 12, employee 57
                // and job 3 give "12573", the same string the journal viewer receives.
                cBD.AjouterParam("@ref", num_paye.ToString() + num_sala.ToString() + num_emploi.ToString());
                cBD.AjouterParam("@montant", System.DBNull.Value);
                cBD.AjouterParam("@deb_cred", System.DBNull.Value);
                cBD.AjouterParam("@let_point", System.DBNull.Value);
                cBD.AjouterParam("@lettrage", System.DBNull.Value);
                cBD.AjouterParam("@date_let", System.DBNull.Value);
                // The agent is always 0, and the timestamp is taken once, so all entries of the
                // run share the same creation time.
                cBD.AjouterParam("@agent", 0);
                cBD.AjouterParam("@date_agent", System.DateTime.Now);
                cBD.AjouterParam("@intitule", System.DBNull.Value);

                // The numbering value is computed once, before any entry, so every line of this
                // run carries the same value in ec_ag.
                if (cBD.Cmd.Parameters.Contains("@ec_ag"))
                    cBD.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(cBD);
                else
                    cBD.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(cBD));

                // Must run before the first entry so that journal PA exists when entries reference
                // it.
                cBD.Cmd.CommandText = req_jc;
                cBD.Cmd.ExecuteNonQuery();

                // *REMUNERATION DU SALAIRE - crediter compte 421* montant net a payer
                error = "remuneration due : " + num_sala.ToString()
                    + " " + remuneration_due.ToString();

                cBD.Cmd.Parameters["@libelle"].Value = "REMUNERATION DUE ";
                // Each employee has a personal account made of 42100000 plus num_sala. Employee 57
                // gets 42100057, and req_pc creates it labelled with the employee's name from
                // @intitule.
                cBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                // Amounts are always stored positive, with the side carrying the sign. A net due
                // of 1500 is credited 1500; a net due of -150 is debited 150.
                cBD.Cmd.Parameters["@deb_cred"].Value = remuneration_due > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = remuneration_due > 0 ? remuneration_due : -remuneration_due;
                cBD.Cmd.Parameters["@intitule"].Value = nom;

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                // The account is created even when the net is zero, but no zero-amount entry is
                // written.
                if (remuneration_due != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *SALAIRES APPOINTEMENTS *- debiter 641 - montant brut
                libelle = "SALAIRE " + nom;
                // Labels are cut to 30 characters here and at every later label. Labels built from
                // the same prefix and a long name can therefore end up identical, and the
                // deduplication check then depends on amount and account to tell them apart.
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
                // The salary charge excludes the summer bonuses and benefits in kind, which are
                // posted on their own accounts below. For example, net 2000, bonus 100 and
                // benefits 150 give a debit of 1750; if the result is negative, it is credited
                // instead.
                cBD.Cmd.Parameters["@deb_cred"].Value = remuneration_due - mt_bonus_csg - mt_av_nat > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = remuneration_due - mt_bonus_csg - mt_av_nat > 0 ? remuneration_due - mt_bonus_csg - mt_av_nat : -(remuneration_due - mt_bonus_csg - mt_av_nat);
                cBD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (remuneration_due - mt_bonus_csg - mt_av_nat != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }



                // primes estivales non comptabilisés dans salaire net
                if (mt_bonus_csg != 0)
                {
                    // Posts one debit per bonus entry in table_bonus_csg, on 64130000 with the
                    // bonus label and the employee's name. The loop runs only when the total
                    // mt_bonus_csg is non-zero.
                    foreach (string elem in table_bonus_csg.Keys)
                    {
                        libelle = elem + " " + nom;
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                        cBD.Cmd.Parameters["@libelle"].Value = libelle;
                        cBD.Cmd.Parameters["@num_cpt"].Value = 64130000;
                        cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                        // Each table value is converted to decimal. A value that cannot be
                        // converted throws and rolls back the whole posting.
                        cBD.Cmd.Parameters["@montant"].Value = System.Convert.ToDecimal(table_bonus_csg[elem]);
                        cBD.Cmd.Parameters["@intitule"].Value = "PRIMES ET GRATIFICATIONS";

                        cBD.Cmd.CommandText = req_pc;
                        cBD.Cmd.ExecuteNonQuery();

                        cBD.Cmd.CommandText = req_ec;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }
                // *REGLT. MUTUELLE *- debiter 42100121 mutuelle part patronale
                if (mut_po > 0)
                {
                    // No req_pc here, because the employee account was already ensured at the net
                    // pay step. @intitule still holds the previous block's text, but only req_pc
                    // reads it.
                    cBD.Cmd.Parameters["@libelle"].Value = "REGLT. MUTUELLE";
                    cBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mut_po;

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    // getre la mutuelle des employés -> soustraire des charges
                    libelle = "Part. Sal. MUT. " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    // The matching credit goes to 43750000 with the same amount mut_po, so the
                    // debit on the employee account and this credit balance.
                    cBD.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mut_po;
                    cBD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *COT.MUTUEL PERSONNEL *- debiter 6452 mutuelle part patronale personnelle
                if (mut_pp > 0)
                {
                    // The employer share for the employee is debited to 64520000 and credited to
                    // 43750000, both with mut_pp; the block is skipped when mut_pp is zero or
                    // negative.
                    libelle = "Part.Pat MUT. Salar." + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = 64520000;
                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mut_pp;
                    cBD.Cmd.Parameters["@intitule"].Value = "COT.MUTUEL PERSONNEL";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    // getre la mutuelle des employés -> soustraire des charges
                    libelle = "Part. PAt. MUT. " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = 43750000;
                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mut_pp;
                    cBD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // avantages en nature on debite le 421 pour baisser le salaire net pour verser acompte à urssaf
                foreach (string elem in table_av_nat.Keys)
                {
                    // For each benefit in kind, three entries use the same amount: a debit on the
                    // employee account, a credit on 64149000 and a debit on 64148000.
                    libelle = elem + " " + nom;

                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }
                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = System.Convert.ToDecimal(table_av_nat[elem]);

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    // crediter 641 et 645 de la valeur des av en nat pour les annuler

                    libelle = num_sala.ToString() + " " + elem;

                    // This second label starts with the employee number instead of the name, so
                    // the two charge-account lines below differ from the employee-account line.
                    if (libelle.Length > 30)
                    {
                        libelle = libelle.Substring(0, 30);
                    }

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    // The 64149000 and 64148000 lines share label, amount and reference but differ
                    // in account and side, so the duplicate check keeps both.
                    cBD.Cmd.Parameters["@num_cpt"].Value = 64149000;
                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = System.Convert.ToDecimal(table_av_nat[elem]);
                    cBD.Cmd.Parameters["@intitule"].Value = "RETENUE AVANTAGES EN NATURE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = 64148000;
                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = System.Convert.ToDecimal(table_av_nat[elem]);
                    cBD.Cmd.Parameters["@intitule"].Value = "AVANTAGES EN NATURE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }


                // total pour comptabilisation des cotisation
                decimal total_comptabilite = 0;
                // Accumulates the contribution amounts posted below (CSG, RDS, CGSS PO, CRR PO and
                // ASSEDIC PO, minus red_h_sup_po). The sum is later debited in one line to
                // 64110000.
                decimal mt = 0;

                // *C.S.G. *- crediter 431101 ou 4332* (montant des CSG+1 Pour impots des cotisations
                // apres 2011 s'ajoute une partie CSG sur les heures sup.
                mt = System.Convert.ToDecimal(csg_non_ded_mt_label.Text)
                    + System.Convert.ToDecimal(lab_csg_ded_mt_sal.Text)
                    + System.Math.Round(System.Convert.ToDecimal(lab_csg_hsup_base.Text) * (System.Convert.ToDecimal(lab_csg_ded_to_sal.Text)
                                                                                           + System.Convert.ToDecimal(csg_non_ded_to_label.Text)) / 100, 2, MidpointRounding.AwayFromZero);


                // The CSG amount is the two displayed CSG amounts plus the overtime base
                // multiplied by the sum of both CSG rates, rounded to cents half away from zero.
                // For example, base 200 with rates 6.80 and 2.40 adds 200 × 9.20 / 100 = 18.40.
                // Label texts are parsed with the current culture, and unparsable text throws.
                total_comptabilite = total_comptabilite + mt;

                libelle = "C.S.G. " + nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                // CSG, RDS, CGSS PO, the chômage adjustment and the net CGSS PP all land on the
                // same URSSAF third-party account, told apart only by their labels.
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                // A zero amount writes no entry, but req_pc above has already ensured that the
                // account exists.
                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *R.D.S. *- crediter 431103 ou 4332* (montant des CSG+1 Pour impots des cotisations
                // apres 2011 s'ajoute une partie RDS sur les heures sup.
                mt = System.Convert.ToDecimal(rds_mt_label.Text)
                    + System.Math.Round(System.Convert.ToDecimal(lab_csg_hsup_base.Text) * System.Convert.ToDecimal(rds_to_label.Text) / 100, 2, MidpointRounding.AwayFromZero);


                // The RDS amount is the displayed RDS amount plus the overtime base times the RDS
                // rate, rounded to cents. For example, base 200 at 0.50 adds 1.00.
                total_comptabilite = total_comptabilite + mt;

                libelle = "R.D.S. " + nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                // req_pc is not run because the account was ensured for CSG. @intitule is left at
                // "SECURITE SOCIALE".
                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *CGSS-PO* *- crediter 43110000* (part urssaf patronale)
                mt = tot_cgss_po;

                // The employer CGSS total is added to the running sum. Like RDS, it posts only the
                // third-party credit, with no req_pc and no charge line of its own; the charge
                // side comes later from TOTAL PO.
                total_comptabilite = total_comptabilite + mt;

                libelle = "CGSS PO " + nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;

                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;

                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *reduction chomage *- crediter 64110000* (montant de la reduction)
                if (mt_chom_part_csg_ded + mt_chom_part_csg_non_ded + mt_chom_part_rds - ecretement_csg != 0)
                {
                    // The adjustment is the three chômage shares minus the écrêtement. For
                    // example, 12 + 5 + 2 − 4 gives 15, which is credited to the URSSAF tiers
                    // account and debited to 64110000. The running total is not changed here.
                    mt = mt_chom_part_csg_ded + mt_chom_part_csg_non_ded
                       + mt_chom_part_rds - ecretement_csg;

                    libelle = "CSG RDS CHOM PART " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;
                    cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;

                    if (mt != 0)
                    {
                        cBD.Cmd.CommandText = req_ec;
                        cBD.Cmd.ExecuteNonQuery();
                    }

                    // déduire des charges

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    // The counter-entry reuses the same label and takes the opposite side on
                    // 64110000, so the two lines balance.
                    cBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
                    cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;

                    if (mt != 0)
                    {
                        cBD.Cmd.CommandText = req_ec;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }



                // *red CGSS PO* *- debiter 43110000* 
                if (red_h_sup_po > 0)
                {
                    // The overtime reduction is debited to URSSAF tiers and subtracted from the
                    // running total. The TOTAL PO charge line therefore shrinks by the same
                    // amount.
                    mt = red_h_sup_po;

                    total_comptabilite = total_comptabilite - mt;

                    libelle = "RED H.SUP PO " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;
                    cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;

                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *CRR PO* *- crediter 43116131* (montant part Patronale G?n?ral et Tranchr B)
                mt = tot_crr_po;

                // CRR PO is credited to the AGIRC tiers account, and req_pc creates that account
                // labelled "CRR" if it is missing.
                total_comptabilite = total_comptabilite + mt;

                libelle = "CRR PO " + nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_agirc_tiers;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "CRR";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *ASSEDIC PO* *- crediter 43740000* (montant part patronale)
                mt = tot_assedic_po;

                // The employer ASSEDIC amount goes to URSSAF tiers for months ending after
                // 01/01/2011, and to 43740000 before that.
                total_comptabilite = total_comptabilite + mt;

                libelle = "ASSEDIC PO " + nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;

                if (fin_mois > System.Convert.ToDateTime("01/01/2011"))
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;
                else
                    cBD.Cmd.Parameters["@num_cpt"].Value = 43740000;

                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *TOTAL PO* *- debiter 421100* 
                // commplition du 421 avec la partie patronale des cotisations dont le detail
                // est dans les comptes charges

                libelle = "TOTAL PO " + nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
                // A single charge line balances all the third-party credits accumulated above plus
                // charge_sal_retr_sup. For example, a running total of 820 with 30 gives a debit
                // of 850, and a negative sum is credited instead.
                cBD.Cmd.Parameters["@deb_cred"].Value = total_comptabilite + charge_sal_retr_sup > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = total_comptabilite + charge_sal_retr_sup > 0 ? total_comptabilite + charge_sal_retr_sup : -(total_comptabilite + charge_sal_retr_sup);
                cBD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (total_comptabilite + charge_sal_retr_sup != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *CGSS-PP+REDUCTION* *- crediter 43110011* (montant des CGSS-PP+ reduc)
                // comme en janvier 2011 les urssaf sont versé aux urssaf , on n'inclut reduc 
                // que si pour l'Assedic cotisations vers?es au GARP

                decimal total_comptabilite_palpp = 0;
                // Running total of the CGSS PP lines posted to the URSSAF charge account. It
                // becomes the single matching credit on URSSAF tiers.
                total_comptabilite_palpp = 0;
                mt = 0;

                // Both reductions are capped at their own contribution before any use. For
                // example, reduction_retraite 80 with tot_crr_pp 50 becomes 50. The fields
                // themselves are overwritten, so the capped values stay on the form.
                if (reduction_retraite > tot_crr_pp)
                    reduction_retraite = tot_crr_pp;

                // ajout car cas de retraite carti... et non inclus dans assiette brute
                if (reduction_chomage > tot_assedic_pp)
                    reduction_chomage = tot_assedic_pp;

                // The charge line includes both reductions, which are then credited back
                // separately. For example, CGSS PP 100, chômage reduction 10 and CGSS reduction 5
                // give a debit of 115.
                mt = tot_cgss_pp + reduction_chomage + reduction_cgss;

                total_comptabilite_palpp += mt;

                libelle = "CGSS PP " + nom;
                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_charges;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // The overtime reduction is credited to the URSSAF charge account and subtracted
                // from the running total. With the example above and 15 here, the total becomes
                // 100.
                if (red_h_sup_pp > 0)
                {
                    mt = red_h_sup_pp;

                    total_comptabilite_palpp -= mt;

                    libelle = "RED CGSS HSUP PP  " + nom;

                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_charges;
                    cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();

                    if (mt != 0)
                    {
                        cBD.Cmd.CommandText = req_ec;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }

                // *CGSS-PP* *- crediter 43110000*
                mt = total_comptabilite_palpp;
                // The net of the CGSS PP lines is credited to URSSAF tiers, so the charge and
                // tiers sides balance for this group.
                libelle = "CGSS PP  " + nom;

                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;

                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *REDUCTION CGSS* *- crediter ---* (montant de la reduction)
                mt = -reduction_cgss;
                // mt is the negated CGSS reduction, so a positive reduction of 5 gives mt −5. That
                // yields a credit of 5 on the charge account and, just below, a debit of 5 on
                // URSSAF tiers.
                libelle = "REDUCTION CGSS " + nom;

                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_charges;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // Mirror line on URSSAF tiers with the same label and the opposite side, keeping
                // the reduction balanced.
                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *CRR PP* - débit * crediter 43116131* (montant part PAtronale G?n?ral
                // et Tranchr B)

                mt = tot_crr_pp;
                // The employee CRR total is debited to the AGIRC charge account and credited to
                // AGIRC tiers with the same amount and label.
                libelle = "CRR PP  " + nom;

                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_agirc_charges;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_agirc_tiers;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "CRR";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *REDUCTION RETRAITE* *- crediter ---* (montant de la reduction)
                mt = -reduction_retraite;
                // Same pattern as the CGSS reduction, using the capped reduction_retraite. A
                // reduction of 50 credits the AGIRC charge account and debits AGIRC tiers by 50.
                libelle = "REDUCTION RETRAITE " + nom;

                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_agirc_charges;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_agirc_tiers;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "CRR";

                cBD.Cmd.CommandText = req_pc;
                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *ASSEDIC PP* - d?bit * crediter 43740000* (montant part patronale)

                mt = tot_assedic_pp;
                // The employee ASSEDIC total is debited to the ASSEDIC charge account and credited
                // to the ASSEDIC tiers account. Before 2011 the credit goes to 43740000 instead.
                libelle = "ASSEDIC PP  " + nom;

                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_assedic_charges;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";

                cBD.Cmd.CommandText = req_pc;

                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                // Same date switch as ASSEDIC PO, but the post-2011 account here is the ASSEDIC
                // tiers account rather than URSSAF tiers.
                if (fin_mois > System.Convert.ToDateTime("01/01/2011"))
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_assedic_tiers;
                else
                    cBD.Cmd.Parameters["@num_cpt"].Value = 43740000;

                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";

                cBD.Cmd.CommandText = req_pc;

                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *REDUCTION CHOMAGE* *- crediter ---* (montant de la reduction)

                mt = -reduction_chomage;
                // The capped chômage reduction is posted with the same negation trick: a reduction
                // of 10 credits the ASSEDIC charge account and debits the tiers account chosen by
                // the 2011 date test.
                libelle = "REDUCTION CHOMAGE  " + nom;

                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_assedic_charges;
                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";

                cBD.Cmd.CommandText = req_pc;

                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                if (fin_mois > System.Convert.ToDateTime("01/01/2011"))
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_assedic_tiers;
                else
                    cBD.Cmd.Parameters["@num_cpt"].Value = 43740000;

                cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                cBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";

                cBD.Cmd.CommandText = req_pc;

                cBD.Cmd.ExecuteNonQuery();

                if (mt != 0)
                {
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *COTISATIONS TRANSPORT * crediter 63364000 et debiter 43740000

                mt = System.Math.Round(System.Convert.ToDecimal(lab_transport_mt_emp.Text), 0, MidpointRounding.AwayFromZero);
                if (mt > 0)
                {
                    cBD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala.ToString();
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_transport_charges;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "VERSEMENT DE TRANSPORT";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.CommandText = req_ec;

                    cBD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + num_sala.ToString();
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_transport_tiers;


                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.CommandText = req_ec;
                }

                // *TAXE SALAIRES * crediter 635111 et debiter 64420000

                mt = System.Convert.ToDecimal(lab_taxe_salaire_mt_emp.Text);

                // Each tax block debits its charge account and credits its tiers account with the
                // same amount taken from the label. Zero or negative amounts post nothing.
                if (mt > 0)
                {
                    libelle = "TAXE/SALAIRE " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_taxe_salaire_charges;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "TAXE SUR LES SALAIRES";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_taxe_salaire_tiers;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "TAXES SUR LES SALAIRES";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *TAXE APPRENTISSAGE * crediter 637110 et debiter 43720000

                mt = System.Convert.ToDecimal(lab_taxe_apprentissage_mt_emp.Text);

                if (mt > 0)
                {
                    libelle = "TAXE APPRENTISSAGE " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_taxe_apprentissage_charges;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    // For periods starting on or after 01/01/2022, the tiers account is replaced
                    // by the URSSAF tiers account. This test uses debut_periode, whereas the 2011
                    // tests above use fin_mois.
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_taxe_apprentissage_tiers;

                    // a partir du 01/01/2022 tous les tiers passe sur ursaff code 4310000
                    if (debut_periode >= System.Convert.ToDateTime("01/01/2022"))
                        cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";

                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *PART CONTRIBUTION APPRENTISSAGE * crediter 637110 et debiter 43720000
                mt = System.Convert.ToDecimal(lab_contrib_apprent_mt_emp.Text);

                if (mt > 0)
                {
                    // This contribution uses the same charge and tiers accounts as the
                    // apprenticeship tax, with its own label so the duplicate check keeps both
                    // lines.
                    libelle = "DVLPT APPRENTISSAGE " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_taxe_apprentissage_charges;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_taxe_apprentissage_tiers;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *FORMATION CONT* crediter 631110 et debiter 43730000
                mt = System.Convert.ToDecimal(lab_formation_mt_emp.Text);

                if (mt > 0)
                {
                    // Continuing training is debited to its charge account and credited to its
                    // tiers account, or to URSSAF tiers for periods starting from 2022.
                    libelle = "PROV. FORM. CONT " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_formation_continue_charges;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_formation_continue_tiers;

                    // a partir du 01/01/2022 tous les tiers passe sur ursaff code 4310000
                    if (debut_periode >= System.Convert.ToDateTime("01/01/2022"))
                        cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *CONT FORM CDD* crediter 631110 et debiter 4373xxxx
                mt = System.Convert.ToDecimal(lab_formation_cdd_mt_emp.Text);

                if (mt > 0)
                {
                    // The CDD training contribution shares the accounts of continuing training and
                    // differs only by label. For a long name, truncation to 30 characters can make
                    // the two labels identical.
                    libelle = "PROV. FORM. CONT CDD " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_formation_continue_charges;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_formation_continue_tiers;

                    // a partir du 01/01/2022 tous les tiers passe sur ursaff code 4310000
                    if (debut_periode >= System.Convert.ToDateTime("01/01/2022"))
                        cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_ursaaf_tiers;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";


                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }

                // *PART.CONSTRUCTION* crediter 637110 et debiter 4373
                mt = System.Convert.ToDecimal(lab_construction_mt_emp.Text);

                if (mt > 0)
                {
                    // The construction participation has no 2022 switch and always credits its own
                    // tiers account.
                    libelle = "PART. CONSTRUCTION " + nom;
                    libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_construction_charges;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();

                    cBD.Cmd.Parameters["@libelle"].Value = libelle;
                    cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_construction_tiers;

                    cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                    cBD.Cmd.Parameters["@montant"].Value = mt;
                    cBD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";

                    cBD.Cmd.CommandText = req_pc;
                    cBD.Cmd.ExecuteNonQuery();
                    cBD.Cmd.CommandText = req_ec;
                    cBD.Cmd.ExecuteNonQuery();
                }


                // *RETRAITE SUPPLEMENTAIRE* debiter 645xxxx, crediter 431xxx
                if (tab_cot_retr_sup.Count > 0)
                {
                    // Keys of tab_cot_retr_sup are looked up in dt_retraite_compl by rc_id. A key
                    // with no matching row makes the [0] index throw, which rolls back the whole
                    // posting.
                    foreach (var elem in tab_cot_retr_sup.Keys)
                    {
                        // The label puts the name first and the scheme label after it, so
                        // truncation to 30 characters cuts the scheme label first.
                        libelle = nom + " " + dt_retraite_compl.Select("rc_id=" + elem)[0]["rc_libelle"].ToString();
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                        cBD.Cmd.Parameters["@libelle"].Value = libelle;
                        cBD.Cmd.Parameters["@intitule"].Value = dt_retraite_compl.Select("rc_id=" + elem)[0]["rc_organisme"].ToString();
                        cBD.Cmd.Parameters["@num_cpt"].Value = System.Convert.ToInt32(dt_retraite_compl.Select("rc_id=" + elem)[0]["rc_poste"]);

                        // The tiers line carries the employer and employee shares together:
                        // tranches A, B, C and the flat amounts. For example, employer A 30 and
                        // employee A 20 give a credit of 50 on rc_poste.
                        mt = ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_A + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_B + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_C +
                             ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_sal_A + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_sal_B + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_sal_C +
                             ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_sal_forfait + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_forfait;

                        cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                        cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                        cBD.Cmd.CommandText = req_pc;

                        cBD.Cmd.ExecuteNonQuery();

                        if (mt != 0)
                        {
                            cBD.Cmd.CommandText = req_ec;
                            cBD.Cmd.ExecuteNonQuery();
                        }

                        // The charge account comes from rc_poste_charge. req_pc creates it with
                        // the label and organisme still set from the tiers line.
                        cBD.Cmd.Parameters["@num_cpt"].Value = System.Convert.ToInt32(dt_retraite_compl.Select("rc_id=" + elem)[0]["rc_poste_charge"]);

                        cBD.Cmd.CommandText = req_pc;

                        cBD.Cmd.ExecuteNonQuery();

                        // Only the employer shares are debited to the charge account. In the
                        // example above this is 30, so the employee's 20 remains balanced by the
                        // net pay side.
                        mt = ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_A + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_B + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_C + ((Cot_retr_sup)tab_cot_retr_sup[elem]).mt_emp_forfait;

                        cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                        cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                        if (mt != 0)
                        {
                            cBD.Cmd.CommandText = req_ec;
                            cBD.Cmd.ExecuteNonQuery();
                        }

                    }
                }

                // *AJOUT DES ELEMENTS DE REMUNERATION*
                // après 2022 retours des tickets restos, tout dans un seul poste
                if (dt_elem.Select("rub=610").Length > 0)
                {
                    // An account of 0 means it was never configured. The user is warned, no ticket
                    // line is posted, and the rest of the run still commits.
                    if (Classes.Class_infos_paye._cpt_tiket_resto == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez définir le compte de ticket restaurant pour que les éléments de retenue TICKET RESTAURANT soient comptabilisés !");
                    }
                    else
                    {
                        // Each non-zero 610 row credits the ticket account and debits the employee
                        // account with the same amount.
                        foreach (System.Data.DataRow ligne in dt_elem.Select("rub=610"))
                        {
                            decimal mt_tr = System.Convert.ToDecimal(ligne["montant"]);
                            if (mt_tr != 0)
                            {
                                libelle = "RBT TR " + nom;
                                libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                                cBD.Cmd.Parameters["@libelle"].Value = libelle;
                                cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._cpt_tiket_resto;
                                cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                                cBD.Cmd.Parameters["@montant"].Value = mt_tr;
                                cBD.Cmd.Parameters["@intitule"].Value = "TICKETS RESTAURANT";

                                cBD.Cmd.CommandText = req_pc;
                                cBD.Cmd.ExecuteNonQuery();
                                cBD.Cmd.CommandText = req_ec;
                                cBD.Cmd.ExecuteNonQuery();

                                // CommandText is still req_ec, so only side, account and label
                                // change. The new label also keeps this line distinct from the
                                // credit for the duplicate check.
                                cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                                cBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                                cBD.Cmd.Parameters["@libelle"].Value = "REMBT TICKET RESTO";
                                cBD.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // comptabilisation des primes imposable ou non
                if ((dt_elem.Select(" rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)").Length > 0))
                {
                    // Selects rub 700, 700 to 799 and 7000 to 7999. The first clause is already
                    // covered by the second and changes nothing.
                    foreach (System.Data.DataRow ligne in dt_elem.Select(" rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)"))
                    {
                        mt = System.Convert.ToDecimal(ligne["montant"]);

                        // Ensures account 64140000 exists before its entries. Its label is set
                        // only if the account is created now.
                        cBD.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        cBD.Cmd.Parameters["@intitule"].Value = "INDEMNITES ET AVANTAGES DIVERS";
                        cBD.Cmd.CommandText = req_pc;

                        cBD.Cmd.ExecuteNonQuery();

                        // The amount is stored positive. The sides below follow the sign of the
                        // row: a positive amount credits the employee account and debits 64140000,
                        // and a negative one does the reverse.
                        cBD.Cmd.Parameters["@montant"].Value = mt > 0 ? mt : -mt;
                        cBD.Cmd.CommandText = req_ec;

                        // reduire le salaire net
                        libelle = ligne["lib"].ToString().Trim();
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                        // The employee-account line uses the row label alone, while the charge
                        // line appends the name. The two labels differ for the duplicate check
                        // even when the account numbers do not.
                        cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "C" : "D";
                        cBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        cBD.Cmd.Parameters["@libelle"].Value = libelle;
                        cBD.Cmd.ExecuteNonQuery();

                        // reduire les charges
                        cBD.Cmd.Parameters["@num_cpt"].Value = 64140000;
                        libelle = ligne["lib"].ToString().Trim() + " " + nom;
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));
                        cBD.Cmd.Parameters["@libelle"].Value = libelle;
                        cBD.Cmd.Parameters["@deb_cred"].Value = mt > 0 ? "D" : "C";
                        cBD.Cmd.ExecuteNonQuery();


                    }        // rub=700===================================
                }

                // *CONGES PAYES ANNEE SUIVANTE en janvier
                if (fin_mois.Month == 12)
                {
                    // The December slip writes leave rights for the following year. For example, a
                    // pay month ending 31/12/2022 writes year 2023.
                    int annee_fin_mois = fin_mois.Year + 1;
                    // Upsert: inserts the year row when it is missing, otherwise overwrites the
                    // rights and DIF for that employee and year.
                    cBD.Cmd.CommandText = " if not exists (select dc_sal from droits_conges where dc_sal=@sal "
                                + " and dc_annee=@an)  insert into droits_conges (dc_sal,dc_annee,dc_droit,dc_dif) "
                                + " values (@sal,@an,@droit,@dc_dif) else update droits_conges set  dc_droit=@droit,dc_dif=@dc_dif"
                                + " where dc_sal=@sal and dc_annee=@an ";

                    // These parameters are added only on the December path, on the same command,
                    // so the salarie update below can reuse @droit and @dc_dif.
                    cBD.AjouterParam("@sal", num_sala);
                    cBD.AjouterParam("@an", annee_fin_mois);

                    // Rights are acquired leave plus next-year rights. Dots are turned into commas
                    // before parsing so that "2.5" is read as 2,5. An empty acquired label stores
                    // 0.
                    if (cp_acquis_label3.Text.Trim().Length > 0)
                        cBD.AjouterParam("@droit", System.Convert.ToDecimal(cp_acquis_label3.Text.Replace(".", ","))
                                + System.Convert.ToDecimal(cp_droits_suiv_label4.Text.Replace(".", ",")));
                    else
                        cBD.AjouterParam("@droit", 0);

                    cBD.AjouterParam("@dc_dif", 0);

                    // dif est égal à anciennete + 20h EN 2020 
                    if (_droit_dif)
                    {
                        // An employee with seniority from before 1 January gets 20 hours.
                        // Otherwise the hours are prorated to 31 December: a start on 1 July gives
                        // 183 / 365 × 20, rounded to 10. The value is then held at 120 at most.
                        int dif = 0;
                        if (date_anciennete > System.Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()))
                            dif += (int)System.Math.Round((System.Convert.ToDateTime("31/12/" + fin_mois.Year.ToString()) - date_anciennete).TotalDays / 365 * 20, 0,
                                MidpointRounding.AwayFromZero);
                        else
                            dif += 20;

                        if (dif > 120)
                            dif = 120;

                        cBD.Cmd.Parameters["@dc_dif"].Value = dif;
                    }

                    cBD.Cmd.ExecuteNonQuery();

                    // 2020 on met à jour dif dans fiche sal
                    cBD.Cmd.CommandText = " update salarie set sal_conges=@droit,sal_dif=@dc_dif "
                                        + " where sal_id=@sal ";

                    // Copies the same rights and DIF values to the employee record inside the
                    // transaction, so both tables change together or not at all.
                    cBD.Cmd.ExecuteNonQuery();

                }

                // *PAS *- crediter 4421xxxx* (montant des PAS)
                if (retenue_pas > 0)
                {
                    // A configured account must be positive. Otherwise the user is warned, the
                    // withholding is not posted, and the run still commits.
                    if (Classes.Class_infos_paye._compte_pas > 0)
                    {
                        libelle = "PAS " + nom;
                        libelle = libelle.Substring(0, System.Math.Min(30, libelle.Length));

                        cBD.Cmd.Parameters["@libelle"].Value = libelle;
                        cBD.Cmd.Parameters["@num_cpt"].Value = Classes.Class_infos_paye._compte_pas;
                        cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                        cBD.Cmd.Parameters["@montant"].Value = retenue_pas;
                        cBD.Cmd.Parameters["@intitule"].Value = "PRELEVEMENT A LA SOURCE";

                        cBD.Cmd.CommandText = req_pc;
                        cBD.Cmd.ExecuteNonQuery();

                        cBD.Cmd.CommandText = req_ec;
                        cBD.Cmd.ExecuteNonQuery();

                        // The matching debit on the employee account reuses req_ec and the amount,
                        // changing only side, account and label.
                        cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                        cBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        cBD.Cmd.Parameters["@libelle"].Value = "PRELEVEMENT A LA SOURCE";
                        cBD.Cmd.ExecuteNonQuery();
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("Vous devez définir un compte dans les paramétrages de paye pour le prélèvement à la source ! ");
                }


                // *REGLEMENT - verser salaire net Mode de règlement V : debit 4211xxx*
                mt = System.Convert.ToDecimal(netAPaerEurolabel33.Text);

                // Only a positive net paid by transfer (mode V, in any letter case) gets a payment
                // entry.
                if (mt > 0
                    && mode_reglement.ToUpper() == "V")
                {
                    // charge compte virement
                    cBD.Cmd.CommandText = "select bs_poste,bs_journal from banque_societe where bs_paye='O'";
                    // The lookup runs on the same command and transaction. The extra parameters
                    // are ignored by this query, which needs no parameters of its own.
                    System.Data.DataTable dt_tmp = new System.Data.DataTable();
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    cBD.DataAdapter.Fill(dt_tmp);
                    // Exactly one pay bank must be flagged. With zero or several rows, no payment
                    // entry is written and no message is shown.
                    if (dt_tmp.Rows.Count == 1)
                    {
                        cBD.Cmd.CommandText = req_ec;

                        // @journal is switched to the bank's journal for both payment lines.
                        // Because this is the last block, no later entry inherits that value.
                        cBD.Cmd.Parameters["@journal"].Value = dt_tmp.Rows[0]["bs_journal"].ToString();
                        cBD.Cmd.Parameters["@deb_cred"].Value = "C";
                        cBD.Cmd.Parameters["@num_cpt"].Value = System.Convert.ToInt32(dt_tmp.Rows[0]["bs_poste"]);
                        cBD.Cmd.Parameters["@montant"].Value = mt;
                        libelle = "VIRT SALAIRE " + nom;
                        if (libelle.Length > 30)
                        {
                            libelle = libelle.Substring(0, 30);
                        }
                        cBD.Cmd.Parameters["@libelle"].Value = libelle;
                        cBD.Cmd.ExecuteNonQuery();

                        // The debit on the employee account keeps the same label and amount, which
                        // balances the bank credit.
                        cBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + num_sala;
                        cBD.Cmd.Parameters["@deb_cred"].Value = "D";
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }

                // commit transaction
                cBD.Trans.Commit();
                // The connection is closed after the commit. The finally block closes it again on
                // every path.
                cBD.Cmd.Connection.Close();

                // The success message appears only on recalculation. A first posting returns
                // silently.
                if (_recalc)
                    System.Windows.Forms.MessageBox.Show("Comptabilisation faite.");

                return true;
            }
            catch (System.Exception ex)
            {
                // Undoes every entry, account, journal and leave row written by this run, so a
                // failure leaves the tables as they were before the call.
                cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                // The log message combines the last context text with the full exception, tagged
                // with the current company name and Program.maj.
                BraleZo.RecupErreur.ClassErreur.Erreur(error + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs after the return value is chosen, whether the commit succeeded or the
                // rollback ran.
                cBD.Cmd.Connection.Close();
            }
        }

    }
}
