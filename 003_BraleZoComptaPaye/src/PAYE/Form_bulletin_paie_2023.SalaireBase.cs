/*
 * Computes a payslip's base salary and hourly rate from the employee row in dt and the
 * contribution parameters in dt_cot, then computes the income-tax withholding and emails the
 * payslip as a PDF. Calculer_salaire_base writes the shared fields salaire_base, taux_horaire,
 * heures_base_mensuel, tot_heures_trav and taux_horaire_bis, along with two labels and a grid row
 * caption. CalculerRetenuePAS reads salaire_imposable and taux_pas and writes taux_pas,
 * retenue_pas and the rate identifiers. Once deja_valide is set, both keep stored values instead
 * of recomputing the salary floors or the withholding. Both log any exception through ClassErreur
 * instead of throwing. Mail prints the form to a PDF and hands it to either the default mailer or
 * a Form_mail window.
 */
using BraleZo;
using BraleZo.ComptaPaye.DIVERS.mail;
using BraleZo.DefautMail;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        /// <summary>
        /// The stored salaire_base has two meanings: above 1000 it is a monthly amount, otherwise a
        /// percentage of the monthly minimum wage. On unvalidated payslips, standard contracts are
        /// raised to the hourly minimum wage and then to the agreed grade minimum, while the APE,
        /// APN, PRO and JEU codes only get the percentage conversion. Partial periods and day-rate
        /// contracts then adjust hours or base, and taux_horaire_bis adds qualifying extras to the
        /// base.
        /// </summary>
        private void Calculer_salaire_base()
        {
            try
            {
                // Only the first row of dt_cot and of dt is read; an empty table throws and ends
                // in the catch below.
                _smic_mensuel = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]);
                _smic_horaire = Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_horaire"]);
                salaire_base = Convert.ToDecimal(dt.Rows[0]["salaire_base"]);

                // On a validated payslip, the base saved at validation wins over the employee's
                // current base when that column is filled.
                if (deja_valide && dt.Rows[0]["cotsal_salaire_base"].ToString().Trim() != "")
                {
                    salaire_base = Convert.ToDecimal(dt.Rows[0]["cotsal_salaire_base"]);
                }

                // Rounded to cents with midpoints away from zero, e.g. 1800 / 151.67 = 11.868 →
                // 11.87; a zero heures_base_mensuel throws DivideByZeroException, caught below.
                taux_horaire = decimal.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);

                if (!deja_valide)
                {
                    // Contracts other than these four codes get the minimum-wage floors; the four
                    // codes go to the else-if branch below.
                    if (code_contrat != "APE" && code_contrat != "APN" && code_contrat != "PRO" && code_contrat != "JEU")
                    {
                        // Above 1000 the base is an amount: if its rate is under the hourly
                        // minimum wage, the rate becomes that minimum and the base is rebuilt from
                        // it, e.g. 11.52 × 151.67 = 1747.24.
                        if (salaire_base > 1000m)
                        {
                            if (taux_horaire < _smic_horaire)
                            {
                                taux_horaire = _smic_horaire;
                                salaire_base = decimal.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else if (taux_horaire < _smic_horaire)
                        {
                            // At or below 1000 the base is a percentage of the monthly minimum
                            // wage, prorated by hours against 151.67 unless hours equal 151.67,
                            // e.g. 80 with a 1500.00 minimum and 120 hours gives 80 × 1500 × 120 /
                            // 151.67 / 100 = 949.43.
                            if (heures_base_mensuel != 151.67m)
                            {
                                salaire_base = decimal.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / 151.67m / 100m, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                salaire_base = decimal.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100m, 2, MidpointRounding.AwayFromZero);
                            }

                            // The rate is recomputed from the converted amount so later steps use
                            // an hourly figure instead of the percentage.
                            taux_horaire = decimal.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                        }

                        // Either payroll setting turns on the grade-minimum check; an empty grid
                        // or a coeff missing from it only shows a message and keeps the base
                        // computed above, and a coeff of 0 or less skips the check.
                        if (Class_infos_paye._prime_anciennete_salaire_mini_conv || Class_infos_paye._salaire_base_salaire_mini_conv)
                        {
                            if (!Form_param_paye.VerifGrilleCoeffs())
                            {
                                MessageBox.Show("Vous avez paramétré le calcul du salaire de base en fonction des coeffs et minimum de salaires conventionnels  hors le tableau de coeffs et salaires de bases conventionnel ne contient aucun élément ...il faudrait donc commencer par le renseigner...");
                            }
                            else if (coeff > 0)
                            {
                                if (dt_coeff_sal_conv.Select("smccm_coeff=" + coeff).Length == 0)
                                {
                                    MessageBox.Show("Problème coeff " + coeff.ToString() + " non trouvé dans le tableau... le programme ne peut calculer la prime d'ancienneté basée sur le salaire minimum conventionnel...");
                                }
                                else
                                {
                                    // The first grid row matching the coeff supplies the minimum;
                                    // any further matching rows are ignored.
                                    decimal salaire_mini_conv = Convert.ToDecimal(dt_coeff_sal_conv.Select("smccm_coeff=" + coeff)[0]["smccm_montant"]);
                                    // Applied only when the grade minimum is above the monthly
                                    // minimum wage and the current base is below the grade
                                    // minimum.
                                    if (salaire_mini_conv > Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) && salaire_base < salaire_mini_conv)
                                    {
                                        if (heures_base_mensuel != 151.67m)
                                        {
                                            // Same percentage rule as the wage floor, but against
                                            // the agreed grade minimum, always starting from the
                                            // stored percentage (100 when the stored base is an
                                            // amount) rather than the adjusted base.
                                            salaire_base = decimal.Round((Convert.ToDecimal(dt.Rows[0]["salaire_base"]) > 1000m ? 100m : Convert.ToDecimal(dt.Rows[0]["salaire_base"])) * salaire_mini_conv * heures_base_mensuel / 151.67m / 100m, 2, MidpointRounding.AwayFromZero);
                                        }
                                        else
                                        {
                                            // At exactly 151.67 hours the grade minimum is taken
                                            // without proration, e.g. 100 × 2000.00 / 100 =
                                            // 2000.00.
                                            salaire_base = decimal.Round((Convert.ToDecimal(dt.Rows[0]["salaire_base"]) > 1000m ? 100m : Convert.ToDecimal(dt.Rows[0]["salaire_base"])) * salaire_mini_conv / 100m, 2, MidpointRounding.AwayFromZero);
                                        }

                                        taux_horaire = decimal.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                            }
                        }
                    }
                    else if (salaire_base <= 110m && heures_base_mensuel > 50m)
                    {
                        // For APE, APN, PRO and JEU, a base of at most 110 with more than 50 hours
                        // is a percentage of the monthly minimum wage, prorated only below 151.67
                        // hours, so more hours use the full monthly amount; other bases stay as
                        // entered.
                        if (heures_base_mensuel < 151.67m)
                        {
                            salaire_base = decimal.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) * heures_base_mensuel / 151.67m / 100m, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            salaire_base = decimal.Round(Convert.ToDecimal(dt.Rows[0]["salaire_base"]) * Convert.ToDecimal(dt_cot.Rows[0]["tc_smic_mensuel"]) / 100m, 2, MidpointRounding.AwayFromZero);
                        }

                        taux_horaire = decimal.Round(salaire_base / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // The labels show the base and rate before the day-rate and partial-period steps
                // below, which can still change salaire_base.
                salaire_base_label.Text = salaire_base.ToString("0.00");
                taux_horaire_label.Text = taux_horaire.ToString("0.00");

                if (forfait_jour)
                {
                    // For day-rate contracts, the rub 0 rows give worked hours and, in a partial
                    // period, a base amount; with several rows the last non-empty value wins.
                    foreach (DataRow item in dt.Select("rub=0"))
                    {
                        if (item["heures"].ToString() != "" && Convert.ToDecimal(item["heures"].ToString()) > 0m)
                        {
                            tot_heures_trav = Convert.ToDecimal(item["heures"].ToString());
                        }

                        if (periode_incomplete && item["montant"].ToString().Trim().Length > 0)
                        {
                            salaire_base = Convert.ToDecimal(item["montant"]);
                        }
                    }
                }
                else if (periode_incomplete)
                {
                    // In a partial period, the last rub 0 row with positive hours replaces the
                    // monthly base hours, which taux_horaire_bis below also divides by.
                    foreach (DataRow item2 in dt.Select("rub=0"))
                    {
                        if (item2["heures"].ToString() != "" && Convert.ToDecimal(item2["heures"].ToString()) > 0m)
                        {
                            heures_base_mensuel = Convert.ToDecimal(item2["heures"].ToString());
                        }
                    }

                    if (heures_base_mensuel != 151.67m)
                    {
                        elem_heures_base_row.Cells[Column_lib.Index].Value = "SALAIRE DE BASE POUR " + heures_base_mensuel.ToString() + " H";
                        // The base becomes the hours paid at the current rate, e.g. 100 h × 11.87
                        // = 1187.00, and the grid row caption shows the new hours.
                        salaire_base = decimal.Round(taux_horaire * heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // somme gathers the extras added to the base for taux_horaire_bis: rubs 5102–5106
                // at their amounts, rub 500 rows whose lowercased label contains one of the listed
                // words, and rubs 111–114 from the cutoff date.
                decimal somme = default(decimal);
                foreach (DataRow row in dt_elem.Rows)
                {
                    int rub = Convert.ToInt32(row["rub"]);
                    if (rub >= 5102 && rub <= 5106)
                    {
                        somme += Convert.ToDecimal(row["montant"]);
                    }
                    else if (rub == 500 && (row["lib"].ToString().ToLower().Contains("danger") || row["lib"].ToString().ToLower().Contains("insalubr") || row["lib"].ToString().ToLower().Contains("froid") || row["lib"].ToString().ToLower().Contains("polyvalence") || row["lib"].ToString().ToLower().Contains("risque") || row["lib"].ToString().ToLower().Contains("vol") || row["lib"].ToString().ToLower().Contains("dimanche") || row["lib"].ToString().ToLower().Contains("ferie") || row["lib"].ToString().ToLower().Contains("férié") || row["lib"].ToString().ToLower().Contains("dépaysement") || row["lib"].ToString().ToLower().Contains("depaysement") || row["lib"].ToString().ToLower().Contains("détachement") || row["lib"].ToString().ToLower().Contains("detachement") || row["lib"].ToString().ToLower().Contains("etranger") || row["lib"].ToString().ToLower().Contains("étranger") || row["lib"].ToString().ToLower().Contains("production") || row["lib"].ToString().ToLower().Contains("rendement")))
                    {
                        somme += Convert.ToDecimal(row["montant"]);
                    }
                    else if ((rub == 111 || rub == 112 || rub == 113 || rub == 114) && debut_periode >= Convert.ToDateTime("01/06/2021"))
                    {
                        // For rubs 111–114, montant is applied as a percentage to hours at the
                        // rate, e.g. 11.87 × 10 h × 25 / 100 = 29.675 → 29.68.
                        somme += decimal.Round(taux_horaire * Convert.ToDecimal(row["heures"]) * Convert.ToDecimal(row["montant"]) / 100m, 2, MidpointRounding.AwayFromZero);
                    }
                }

                // For example, (1800.00 + 120.00) / 151.67 = 12.659 → 12.66.
                taux_horaire_bis = decimal.Round((salaire_base + somme) / heures_base_mensuel, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                // Errors are logged with the company name and Program.maj rather than rethrown, so
                // the caller continues with whatever fields were set before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CalculerRetenuePAS()
        {
            try
            {
                // Only periods from the cutoff date on unvalidated payslips are recomputed;
                // validated ones keep taux_pas and retenue_pas unchanged.
                if (debut_periode >= Convert.ToDateTime("01/01/2019") && !deja_valide)
                {
                    if (tauxPasNeutre)
                    {
                        // With the neutral-rate option, the rate comes from
                        // Class_paye.CalculTauxPAs for the taxable salary and the period's year,
                        // replacing any stored rate and its identifiers.
                        taux_pas = Class_paye.CalculTauxPAs(salaire_imposable, debut_periode.Year);
                        id_taux_pas = "";
                        type_taux_pas = "23";
                    }

                    // For example, 2000.00 × 1.5 / 100 = 30.00; a negative result, from a negative
                    // taxable salary or rate, zeroes both the rate and the amount.
                    retenue_pas = decimal.Round(salaire_imposable * taux_pas / 100m, 2, MidpointRounding.AwayFromZero);
                    if (retenue_pas < 0m)
                    {
                        taux_pas = default(decimal);
                        retenue_pas = default(decimal);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true when the payslip was sent or the mail window was opened, and false when
        /// automatic sending failed or an exception occurred; after a successful automatic send
        /// this form is disposed.
        /// </summary>
        public bool Mail(bool envoiAuto)
        {
            string chemin_trav = "c:\\GC\\pdfs\\";
            try
            {
                // Slashes in the title become underscores and the result is normalised, because
                // the title becomes the PDF file name under chemin_trav.
                Text = Class_var.NormaliserNomFichier(Text.Trim().Replace("/", "_").Replace("\\", "_"));
                PrintForm printForm = new PrintForm(this, false)
                {
                    Text = Class_var.NormaliserNomFichier(Text.Trim().Replace("/", "_").Replace("\\", "_")),
                    Name = Class_var.NormaliserNomFichier(Text.Trim().Replace("/", "_").Replace("\\", "_"))
                };
                _ = printForm.Name;
                printForm.Printpdf(this, chemin_trav, true, false);
                // The attachment path is the fixed folder plus the print name, with ".pdf"
                // appended when missing.
                string chemin_mail = chemin_trav + printForm.Name.Trim();
                if (!chemin_mail.EndsWith(".pdf"))
                {
                    chemin_mail += ".pdf";
                }

                string mailText = nom + ",\nVous trouverez en pièce jointe votre bulletin de paye du " + periode_label.Text + ".\n\n    Cordialement.\n";
                if (Class_parametres.mail_par_defaut)
                {
                    string mailObject = "Bulletin de paye du " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString();
                    if (envoiAuto)
                    {
                        // In automatic mode the form is hidden while sending and disposed after
                        // the mailer returns.
                        Hide();
                    }

                    DefaultMailer.EnvoyerMail(mail_cli, mailObject, mailText, chemin_mail, envoiAuto, DIVERS.Form_param_mail._cc.Trim());
                    if (envoiAuto)
                    {
                        Dispose();
                        return true;
                    }
                }
                else
                {
                    Form_mail form_mail = new Form_mail(mail_cli, "Bulletin de paye du " + debut_periode.ToShortDateString() + " au " + fin_periode.ToShortDateString() + " ", chemin_mail, mailText);
                    if (envoiAuto)
                    {
                        Hide();
                        // Polls every 500 ms, with no time limit, until the PDF exists, then sends
                        // without user interaction.
                        while (!System.IO.File.Exists(chemin_mail))
                        {
                            System.Threading.Thread.Sleep(500);
                        }

                        if (form_mail.Envoyer(false, 0))
                        {
                            form_mail.Dispose();
                            Dispose();
                            return true;
                        }

                        // When automatic sending fails, the mail window is shown for manual
                        // sending and false is returned, leaving this form hidden.
                        form_mail.Show();
                        return false;
                    }

                    form_mail.Show();
                }

                // Reached for every non-automatic send, through either mailer.
                ActiveControl = toolStrip1;
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
