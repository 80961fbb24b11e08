/*
 * Computes year-to-date figures for the payslip being edited in this form. These are
 * family-allowance and sickness contribution bases that regularize earlier months, overtime and
 * withholding cumuls, the taxable-net cumul, paid-leave acquisition and ceiling cumuls. Each
 * method opens its own ClassBD from the Class_var connection settings and queries earlier paye,
 * cotisation_sal and elem_paye rows for the same employee (num_sala), usually for the same job
 * (num_emploi), from the first day of the year. It then adds the current payslip's form fields
 * such as salaire_brut and tot_heures_trav. Results come back through out parameters, return
 * values, form fields or labels, so the form's period, payslip and total fields must be filled
 * before any of them runs. Failures are logged through ClassErreur.Erreur and turned into sentinel
 * results such as -1, 0 or -1000.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.PAYE;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        #region calcul_sans_valider

        /// <summary>
        /// Returns four family-allowance bases that settle the year so far: base_deduction16 and
        /// base_complement16 for the 1.6 hourly-SMIC threshold, base_comp35 and base_ded35 for the
        /// 3.5 threshold. Each one compares year-to-date gross (current plus earlier payslips) with
        /// the threshold times year-to-date hours. It then yields either a reversal of bases
        /// already declared or the gross not yet declared. Any exception sets all four to -1.
        /// </summary>
        private void Calcul_comp_ded_af_2015(out decimal base_deduction16, out decimal base_complement16, out decimal base_ded35, out decimal base_comp35)
        {
            try
            {
                // All four outputs start at zero, so a branch that sets none of them returns
                // zeros. They are assigned again in the catch because out parameters must be
                // definitely assigned on every exit.
                base_deduction16 = 0;
                base_complement16 = 0;
                base_ded35 = 0;
                base_comp35 = 0;


                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Selects earlier payslips of the same employee and job whose period ends from the
                // first day of the year up to, but not including, debut_periode. The current
                // payslip is not read here; it comes from form fields.
                BD.Cmd.CommandText = "select paye_id,cotsal_salaire_brut,cotsal_total_heures,cotsal_base_cplt_af,cotsal_base_ded_af " +
                    " ,cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode " +
                    " from  cotisation_sal join paye on paye_id=cotsal_num_paye and cotsal_num_sala=@sal " +
                    " and cotsal_num_emploi=@emp " +
                    " and paye_fin_periode>=@deb and paye_fin_periode<@fin";

                BD.AjouterParam("@sal", num_sala);
                BD.AjouterParam("@emp", num_emploi);
                BD.AjouterParam("@deb", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                BD.AjouterParam("@fin", debut_periode);
                DataTable dt = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt);

                // Reads the rubric 501 lines of the same payslips. This second query reuses the
                // four parameters already added to BD.Cmd, which is why no parameter is added
                // before it.
                BD.Cmd.CommandText = "select * from  elem_paye " +
                    " join paye on paye_id=ep_num_paye and ep_sal=@sal " +
                    " and ep_emploi=@emp " +
                    " and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";

                DataTable dtep = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtep);

                decimal cumul_brut;
                cumul_brut = 0;
                decimal cumul_heures;
                cumul_heures = 0;
                decimal cumul_base_cplt;
                cumul_base_cplt = 0;
                decimal cumul_base_deduc;
                cumul_base_deduc = 0;
                decimal nb_h_legales;
                nb_h_legales = 0;


                // For each earlier payslip, gross and hours are summed, nb_h_legales keeps the
                // hours of payslips that began before the first cut-off, and the bases already
                // declared as complement and as deduction are summed separately. A null column
                // gives an empty string and is skipped.
                foreach (DataRow dr in dt.Rows)
                {
                    cumul_brut = cumul_brut + Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                    cumul_heures = cumul_heures + Convert.ToDecimal(dr["cotsal_total_heures"]);

                    if (Convert.ToDateTime(dr["paye_debut_periode"]) < Convert.ToDateTime("01/04/2016"))
                    {
                        nb_h_legales = nb_h_legales + Convert.ToDecimal(dr["cotsal_total_heures"]);
                    }

                    // Rubric 501 lines are matched to this payslip through a DataTable filter on
                    // paye_id. Their amounts add hours, not gross.
                    if (dtep.Select("paye_id=" + dr["paye_id"].ToString()).Length != 0)
                    {
                        foreach (DataRow dr1 in dtep.Select("paye_id=" + dr["paye_id"].ToString()))
                        {
                            // A rub 501 amount is turned into hours by dividing by the hourly rate
                            // of that payslip, salaire_base / heures_base. For example, 300.00 /
                            // (1800 / 150) = 25.00 hours. A zero heures_base or salaire_base
                            // adds no hours.
                            if (Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                            decimal ht = Math.Round(Convert.ToDecimal(dr1["ep_montant"]) / (Convert.ToDecimal(dr["cotsal_salaire_base"]) /
                    Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                            cumul_heures = cumul_heures + ht;

                            if (Convert.ToDateTime(dr["paye_debut_periode"]) < Convert.ToDateTime("01/04/2016"))
                            {
                                nb_h_legales = nb_h_legales + ht;
                            }



                        }
                    }




                    if (dr["cotsal_base_cplt_af"].ToString().Trim() != "")
                    {
                        cumul_base_cplt = cumul_base_cplt + Convert.ToDecimal(dr["cotsal_base_cplt_af"]);
                    }
                    if (dr["cotsal_base_ded_af"].ToString().Trim() != "")
                    {
                        cumul_base_deduc = cumul_base_deduc + Convert.ToDecimal(dr["cotsal_base_ded_af"]);
                    }
                }

                // The current payslip's hours count toward nb_h_legales only when the current
                // period ends between the first day of that year and the first cut-off.
                if (fin_periode >= Convert.ToDateTime("01/01/2016") && fin_periode < Convert.ToDateTime("01/04/2016"))
                {
                    nb_h_legales = nb_h_legales + tot_heures_trav;

                }


                // Before the first cut-off only the 1.6 threshold applies. Example: salaire_brut
                // 2000 plus cumul_brut 4000 gives 6000, and with smic_horaire0101 at 10 and 150 +
                // 300 + 0 hours the threshold is 1.6 × 10 × 450 = 7200. Since 6000 is below it,
                // 1000 of complement base already declared with 0 deducted gives base_deduction16
                // = 1000.
                if (fin_periode < Convert.ToDateTime("01/04/2016"))
                {

                    // The deduction needs a positive net of earlier complement minus deduction
                    // bases. With nothing to reverse, a low-paid year returns zeros.
                    if (salaire_brut + cumul_brut <
                   new decimal(1.6) * (smic_horaire0101) * (tot_heures_trav + cumul_heures + nbh_iccp) && cumul_base_cplt - cumul_base_deduc > 0)
                    {

                        base_deduction16 = (cumul_base_cplt - cumul_base_deduc);

                    }
                    // This test is the exact opposite of the amount test above, so at most one of
                    // the two 1.6 bases is set. Had the gross been 7200 or more in the example,
                    // base_complement16 would be that gross minus the net 1000 already declared.
                    if (salaire_brut + cumul_brut >=
                new decimal(1.6) * (smic_horaire0101) * (tot_heures_trav + cumul_heures + nbh_iccp))
                    {
                        base_complement16 = (salaire_brut + cumul_brut - cumul_base_cplt + cumul_base_deduc);
                    }
                }
                else if (fin_periode >= Convert.ToDateTime("01/04/2016") && fin_periode < Convert.ToDateTime("01/01/2017"))
                {

                    if (salaire_brut + cumul_brut <
                   new decimal(1.6) * (smic_horaire0101) * (tot_heures_trav + cumul_heures + nbh_iccp) && cumul_base_cplt - cumul_base_deduc > 0)
                    {
                        base_deduction16 = (cumul_base_cplt - cumul_base_deduc);

                    }
                    // Between the two cut-offs there is a middle band from 1.6 up to 3.5 times the
                    // SMIC amount. Pay at or above 3.5 goes to base_comp35 instead of the 1.6
                    // bases.
                    if (salaire_brut + cumul_brut >=
                    new decimal(1.6) * (smic_horaire0101) * (tot_heures_trav + cumul_heures + nbh_iccp)
                    && salaire_brut + cumul_brut <
                   new decimal(3.5) * (smic_horaire0101) * (tot_heures_trav + cumul_heures + nbh_iccp))
                    {
                        // Only the share of year-to-date gross earned in hours before the first
                        // cut-off stays under the 1.6 scheme. Example: 300 such hours out of 900
                        // total, with 27000 gross, give 300 / 900 × 27000 = 9000.00.
                        decimal rep35proportionnel = Math.Round(nb_h_legales / (tot_heures_trav + cumul_heures + nbh_iccp) *
                         (salaire_brut + cumul_brut), 2, MidpointRounding.AwayFromZero);


                        // If that share exceeds the net already declared, the difference is added
                        // as complement. Otherwise the surplus already declared is reversed as
                        // deduction; continuing the example with 10000 net declared,
                        // base_deduction16 is 10000 − 9000 = 1000.
                        if (rep35proportionnel > cumul_base_cplt - cumul_base_deduc)
                        {
                            base_complement16 = rep35proportionnel - cumul_base_cplt + cumul_base_deduc;
                        }
                        else

                        {
                            base_deduction16 = (cumul_base_cplt - cumul_base_deduc) - rep35proportionnel;

                        }


                    }
                    if (salaire_brut + cumul_brut >=
                     new decimal(3.5) * (smic_horaire0101) * (tot_heures_trav + cumul_heures + nbh_iccp))
                    {
                        // Pay at or above 3.5 times the SMIC amount makes the whole year-to-date
                        // gross not yet declared become base_comp35.
                        base_comp35 = (salaire_brut + cumul_brut - cumul_base_cplt + cumul_base_deduc);
                    }

                }
                else
                {

                    // From 2017 only the 3.5 threshold remains. Day-rate employees are compared
                    // with 3.5 monthly SMIC per payslip of the year so far instead of an hourly
                    // SMIC times hours.
                    if (forfait_jour)
                    {
                        // Example: three earlier payslips give dt.Rows.Count + 1 = 4 months, so
                        // the threshold is 3.5 × _smic_mensuel × 4. Below it, and outside
                        // categories AG and PS, the net already declared is reversed into
                        // base_ded35.
                        if (salaire_brut + cumul_brut <
                      new decimal(3.5) * _smic_mensuel * (dt.Rows.Count + 1)
                       && cumul_base_cplt - cumul_base_deduc > 0
                       && categorie.ToUpper() != "AG"
                       && categorie.ToUpper() != "PS"

                       )
                        {


                            base_ded35 = cumul_base_cplt - cumul_base_deduc;

                        }


                        // Categories AG and PS, compared without regard to case, always take the
                        // complement whatever the pay, and never the deduction.
                        if (salaire_brut + cumul_brut >=
                         new decimal(3.5) * _smic_mensuel * (dt.Rows.Count + 1)
                         || categorie.ToUpper() == "AG"
                         || categorie.ToUpper() == "PS"
                        ) ///on ignore ratio borne ici
                        {
                            base_comp35 = (salaire_brut + cumul_brut - cumul_base_cplt + cumul_base_deduc);
                        }


                    }
                    else
                    {
                        // Hourly employees keep the hourly comparison, with 3.5 as the only ratio.
                        if (salaire_brut + cumul_brut <
                      new decimal(3.5) * smic_horaire0101 * (tot_heures_trav + cumul_heures + nbh_iccp)
                       && cumul_base_cplt - cumul_base_deduc > 0
                       && categorie.ToUpper() != "AG"
                       && categorie.ToUpper() != "PS"

                       )
                        {


                            base_ded35 = cumul_base_cplt - cumul_base_deduc;

                        }


                        if (salaire_brut + cumul_brut >=
                         new decimal(3.5) * smic_horaire0101 * (tot_heures_trav + cumul_heures + nbh_iccp)
                         || categorie.ToUpper() == "AG"
                         || categorie.ToUpper() == "PS"

                        )
                        {
                            base_comp35 = (salaire_brut + cumul_brut - cumul_base_cplt + cumul_base_deduc);
                        }
                    }


                }


            }
            catch (Exception ex)
            {
                // -1 in every output is the error value; the exception text is logged with the
                // current company name.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                base_complement16 = -1;
                base_deduction16 = -1;
                base_comp35 = -1;
                base_ded35 = -1;
            }
        }
        /// <summary>
        /// Returns the sickness complement regularization for the year, compared with 2.5 times the
        /// SMIC amount. Below that amount, with earlier base declared and outside categories AG and
        /// PS, both outputs are the negatives of the base and amount already declared. At or above
        /// it, or for AG and PS, base_complement_mal is year-to-date gross minus the base already
        /// declared, and montant_complement_mal stays 0. No cut-off date is applied. Any exception
        /// sets both outputs to -1.
        /// </summary>
        private void Calcul_comp_ded_maladie(out decimal base_complement_mal, out decimal montant_complement_mal)
        {
            try
            {
                base_complement_mal = 0;
                montant_complement_mal = 0;


                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Uses the same window and earlier-payslip selection as the family-allowance
                // query, here reading the sickness base and amount already declared on each
                // payslip.
                BD.Cmd.CommandText = "select paye_id,cotsal_salaire_brut,cotsal_total_heures,cotsal_base_compl_maladie_pp,cotsal_mt_compl_maladie_pp " +
                    " ,cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode " +
                    " from  cotisation_sal join paye on paye_id=cotsal_num_paye and cotsal_num_sala=@sal " +
                    " and cotsal_num_emploi=@emp " +
                    " and paye_fin_periode>=@deb and paye_fin_periode<@fin";

                BD.AjouterParam("@sal", num_sala);
                BD.AjouterParam("@emp", num_emploi);
                BD.AjouterParam("@deb", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                BD.AjouterParam("@fin", debut_periode);
                DataTable dt = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt);

                // Fetches rubric 501 lines again, reusing the parameters already on BD.Cmd; their
                // amounts become hours as in the family-allowance calculation.
                BD.Cmd.CommandText = "select * from  elem_paye " +
                    " join paye on paye_id=ep_num_paye and ep_sal=@sal " +
                    " and ep_emploi=@emp " +
                    " and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";

                DataTable dtep = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dtep);

                decimal cumul_brut;
                cumul_brut = 0;
                decimal cumul_heures_per;
                cumul_heures_per = 0;
                decimal cumul_base_compl_maladie;
                cumul_base_compl_maladie = 0;
                decimal cumul_compl_maladie;
                cumul_compl_maladie = 0;


                foreach (DataRow dr in dt.Rows)
                {
                    cumul_brut = cumul_brut + Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                    cumul_heures_per = cumul_heures_per + Convert.ToDecimal(dr["cotsal_total_heures"]);

                    if (dtep.Select("paye_id=" + dr["paye_id"].ToString()).Length != 0)
                    {
                        foreach (DataRow dr1 in dtep.Select("paye_id=" + dr["paye_id"].ToString()))
                        {
                            // Same hour conversion as the family-allowance calculation. A zero
                            // heures_base or salaire_base adds no hours.
                            if (Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                            decimal ht = Math.Round(Convert.ToDecimal(dr1["ep_montant"]) / (Convert.ToDecimal(dr["cotsal_salaire_base"]) /
                    Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                            cumul_heures_per = cumul_heures_per + ht;
                        }
                    }




                    if (dr["cotsal_base_compl_maladie_pp"].ToString().Trim() != "")
                    {
                        cumul_base_compl_maladie = cumul_base_compl_maladie + Convert.ToDecimal(dr["cotsal_base_compl_maladie_pp"]);
                    }
                    if (dr["cotsal_mt_compl_maladie_pp"].ToString().Trim() != "")
                    {
                        cumul_compl_maladie = cumul_compl_maladie + Convert.ToDecimal(dr["cotsal_mt_compl_maladie_pp"]);
                    }
                }


                // Example: for a day-rate employee with five earlier payslips, the threshold is
                // 2.5 × _smic_mensuel × 6.
                if (forfait_jour)
                {
                    if (salaire_brut + cumul_brut <
                        new decimal(2.5) * _smic_mensuel * (dt.Rows.Count + 1)
                         && cumul_base_compl_maladie > 0
                         && categorie.ToUpper() != "AG"
                         && categorie.ToUpper() != "PS"

                       )
                    {


                        // This branch and the hourly one below are the only places
                        // montant_complement_mal is set, so the amount is reversed in full
                        // together with the base.
                        base_complement_mal = -(cumul_base_compl_maladie);
                        montant_complement_mal = -(cumul_compl_maladie);

                    }


                    if (salaire_brut + cumul_brut >=
                        new decimal(2.5) * _smic_mensuel * (dt.Rows.Count + 1)
                         || categorie.ToUpper() == "AG"
                         || categorie.ToUpper() == "PS"
                        )
                    {
                        // Example: 6000 year-to-date gross with 4000 already declared gives
                        // base_complement_mal 2000.
                        base_complement_mal = salaire_brut + cumul_brut - cumul_base_compl_maladie;
                    }
                }
                else
                {
                    if (salaire_brut + cumul_brut <
                  new decimal(2.5) * smic_horaire0101 * (tot_heures_trav + cumul_heures_per + nbh_iccp)
                   && cumul_base_compl_maladie > 0
                   && categorie.ToUpper() != "AG"
                   && categorie.ToUpper() != "PS"

                   )
                    {


                        base_complement_mal = -(cumul_base_compl_maladie);
                        montant_complement_mal = -(cumul_compl_maladie);

                    }


                    if (salaire_brut + cumul_brut >=
                     new decimal(2.5) * smic_horaire0101 * (tot_heures_trav + cumul_heures_per + nbh_iccp)
                     || categorie.ToUpper() == "AG"
                     || categorie.ToUpper() == "PS"
                    )
                    {
                        base_complement_mal = salaire_brut + cumul_brut - cumul_base_compl_maladie;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                base_complement_mal = -1;
                montant_complement_mal = -1;

            }
        }

        /// <summary>
        /// Writes three labels: mt_h_sup_exo of the current payslip, that value plus the earlier
        /// year-to-date cotsal_mt_heures_sup, and retenue_pas plus the earlier year-to-date
        /// cotsal_retenue_pas. Earlier payslips count when their number is below num_paye and their
        /// period starts in the year of debut_periode, for the same employee and job. Errors are
        /// logged and leave the labels unchanged.
        /// </summary>
        private void AfficherHsupEXoetPASCumul()
        {
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // There is no upper date bound; the num_paye comparison alone excludes the current
                // payslip and later ones.
                string sql = "select sum( cotsal_retenue_pas ) as pas, sum( cotsal_mt_heures_sup ) as hsup "
                 + " from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date"
                 + " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";

                DataTable dt = new DataTable();
                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@num_paye", num_paye);
                BD.AjouterParam("@num_emploi", num_emploi);
                BD.AjouterParam("@date", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                BD.Cmd.CommandText = sql;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt);

                decimal hsup_cumul;
                hsup_cumul = 0;
                decimal pas_cumul;
                pas_cumul = 0;



                // The aggregate query returns a single row. SUM over no rows is null, which
                // ToString gives as empty, so the first payslip of the year adds 0.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["hsup"].ToString().Trim().Length > 0)
                    {
                        hsup_cumul = hsup_cumul + Convert.ToDecimal(dr["hsup"]);
                    }


                    if (dr["pas"].ToString().Trim().Length > 0)
                    {
                        pas_cumul = pas_cumul + Convert.ToDecimal(dr["pas"]);
                    }
                }
                mt_hsup_compl_exo_label54.Text = (mt_h_sup_exo).ToString("0.00");
                mt_hsup_compl_cumul_label58.Text = (mt_h_sup_exo + hsup_cumul).ToString("0.00");
                mt_impot_pas_cumul_label59.Text = (pas_cumul + retenue_pas).ToString("0.00");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Returns the year-to-date taxable net including the current payslip. Through the out
        /// parameters it also gives year-to-date gross, net before tax and hours. Current values
        /// are read from the totals labels and tot_heures_trav, so those labels must already show
        /// this payslip's results. Earlier figures are summed over every job of the employee.
        /// </summary>
        private decimal Cumul_net_impo(out decimal cum_brut, out decimal cum_net, out decimal cum_heures)
        {

            decimal cumul_net_impo_val;
            cumul_net_impo_val = 0;


            // These conversions run before the try, so a label that does not parse as a decimal
            // throws to the caller.
            cum_brut = Convert.ToDecimal(tot_brut_label.Text);

            cum_net = Convert.ToDecimal(net_apayer_avant_ir_label7.Text);



            cum_heures = tot_heures_trav;


            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {

                BD.AjouterParam("@num_emploi", num_emploi);
                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@debut", Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()));
                BD.AjouterParam("@fin", fin_mois.Date);
                BD.AjouterParam("@paye", num_paye);
                // Counts payslips starting on or after the first day of fin_mois's year and ending
                // before fin_mois. It also counts this same payslip's other jobs with a lower job
                // number. AND binds tighter than OR, so the second branch is paye_id = @paye
                // together with the lower job number. Gross includes cotsal_tranche_C.
                BD.Cmd.CommandText = "select sum(cotsal_salaire_imposable) as net_impo "
                      + " ,sum(cotsal_total_heures) as tot_heures "
                      + " ,sum(cotsal_salaire_brut+cotsal_tranche_C) as tot_brut "
                      + " ,sum(cotsal_salaire_net) as tot_net "
                      + " from paye as p join  cotisation_sal as c on p.paye_id=c.cotsal_num_paye "
                      + " where cotsal_num_sala=@num_sala "
                      + " and ( (paye_debut_periode>=@debut and paye_fin_periode<@fin ) or "
                      + " paye_id=@paye and cotsal_num_emploi<@num_emploi ) ";

                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt = new DataTable();


                BD.DataAdapter.Fill(dt);


                // Any row count other than one shows a message and returns 0, with the out
                // parameters holding only the current payslip's values.
                if (dt.Rows.Count == 1)
                {

                    DataRow dr2 = dt.Rows[0];
                    // Example: 18000 earlier taxable net and 2500 on the label give 20500. With no
                    // earlier payslip the sum is null, and only the label value is returned.
                    if (dr2["net_impo"].ToString().Trim() != "")
                        cumul_net_impo_val = Convert.ToDecimal(dr2["net_impo"]) + Convert.ToDecimal(mt_net_imposable_label56.Text);
                    else
                        cumul_net_impo_val = Convert.ToDecimal(mt_net_imposable_label56.Text);

                    if (dr2["tot_heures"].ToString().Trim() != "")
                        cum_heures = cum_heures + Convert.ToDecimal(dr2["tot_heures"]);

                    if (dr2["tot_brut"].ToString().Trim() != "")
                        cum_brut = cum_brut + Convert.ToDecimal(dr2["tot_brut"]);

                    if (dr2["tot_net"].ToString().Trim() != "")
                        cum_net = cum_net + Convert.ToDecimal(dr2["tot_net"]);




                }
                else
                {
                    MessageBox.Show("Probleme recherche cumuls : " + dt.Rows.Count.ToString() + " lignes trouvées !");

                }


                return cumul_net_impo_val;



            }
            catch (InvalidCastException)
            {
                // A cast failure returns just the current taxable net. The out parameters keep
                // whatever was added before the failure.
                return Convert.ToDecimal(mt_net_imposable_label56.Text);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }

        }
        /// <summary>
        /// Computes paid leave for the year. For a payslip not yet validated, this month's
        /// acquisition is computed into the droits_conges field, capped at 2.5, and counted. Leave
        /// acquired on payslips after the last payslip carrying rubric 501 is then added, and pris
        /// receives the rubric 300 hours since that payslip. soldé is true when such a rubric 501
        /// payslip exists in the year. Returns 0 on error.
        /// </summary>
        private decimal Calcul_droits_conges(out decimal pris, out bool soldé)
        {
            decimal res;
            res = 0;

            #region pas_deja_validé

            // For an already validated payslip droits_conges stays 0 and res starts empty, because
            // the cumul query below then includes this payslip's stored value.
            droits_conges = 0;
            pris = 0;
            soldé = false;
            if (!deja_valide)


            {


                // Monthly acquisition is 2.5 in proportion to worked, maternity and
                // partial-unemployment hours over heures_base_mensuel, capped at a full month,
                // rounded to one decimal and passed through Class_var.Arrondir. Example: 121.33
                // hours on a 151.67 base give 2.5 × 0.79996 ≈ 1.9999, rounded to 2.0.
                droits_conges = Class_var.Arrondir(System.Math.Round(
                    new decimal(2.5) * Math.Min(tot_heures_trav + nb_heures_mater + nbh_chomage_partiel, heures_base_mensuel) / heures_base_mensuel, 1, MidpointRounding.AwayFromZero), 5, 10);

                // A base above 151.67 hours uses 151.67 as both cap and divisor, so 169 worked
                // hours on a 169-hour base still give 2.5.
                if (heures_base_mensuel > new decimal(151.67))
                {

                    droits_conges = Class_var.Arrondir(System.Math.Round(
                        new decimal(2.5) * Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), new decimal(151.67)) / new decimal(151.67), 1, MidpointRounding.AwayFromZero), 5, 10);



                }

                // With an incomplete period the calculation uses heures_base_mensuel_n instead. dt
                // tells whether elem_paye lines of another job exist on this payslip. dt2 sums
                // leave already acquired on this payslip by jobs with a lower number.
                if (periode_incomplete)    //on calcule les congés dû sur la nouvelle base aprés avoir vérifier que section non vide
                {
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    BD.Cmd.CommandText = "select * from elem_paye where ep_sal=@sal and ep_emploi<>@emp and ep_num_paye=@paye ";
                    BD.AjouterParam("@sal", num_sala);
                    BD.AjouterParam("@emp", num_emploi);
                    BD.AjouterParam("@paye", num_paye);

                    DataTable dt = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt);



                    BD.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c "
                       + " join paye as p on  p.paye_id=c.cotsal_num_paye "
                       + " where  p.paye_id=@paye and cotsal_num_emploi<@emp "
                       + " and cotsal_num_sala=@sal";


                    DataTable dt2 = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt2);
                    decimal dejapris;
                    dejapris = 0;



                    if (dt.Rows.Count > 0)
                    {
                        droits_conges = Class_var.Arrondir(System.Math.Round(
                            new decimal(2.5) * Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), heures_base_mensuel_n) / heures_base_mensuel_n, 1, MidpointRounding.AwayFromZero), 1, 10);

                        if (heures_base_mensuel_n > new decimal(151.67))
                        {
                            droits_conges = Class_var.Arrondir(System.Math.Round(
                                new decimal(2.5) * Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), new decimal(151.67)) / new decimal(151.67), 1, MidpointRounding.AwayFromZero), 1, 10);
                        }

                        if (dt2.Rows.Count > 0 && dt2.Rows[0]["cong"].ToString().Trim().Length > 0)
                        {
                            dejapris = Convert.ToDecimal(dt2.Rows[0]["cong"]);
                            // The jobs of one payslip share a single 2.5 ceiling. Example: 1.5
                            // already acquired plus 1.2 computed gives 2.7, so this job gets 2.5 −
                            // 1.5 = 1.0. Below the ceiling, the total is passed through Arrondir
                            // and this job keeps the difference.
                            if (droits_conges + dejapris >= new decimal(2.5))
                            {
                                droits_conges = new decimal(2.5) - dejapris;
                            }
                            else
                            {
                                decimal cumul = Class_var.Arrondir(dejapris + droits_conges, 5, 10);
                                droits_conges = cumul - dejapris;
                            }
                        }
                    }
                    else
                    {

                        droits_conges = Class_var.Arrondir(System.Math.Round(
                    new decimal(2.5) * Math.Min(tot_heures_trav + nb_heures_mater + nbh_chomage_partiel, heures_base_mensuel_n) / heures_base_mensuel_n, 1, MidpointRounding.AwayFromZero), 5, 10);
                        if (heures_base_mensuel_n > new decimal(151.67))
                        {

                            droits_conges = Class_var.Arrondir(System.Math.Round(
                                new decimal(2.5) * Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), new decimal(151.67)) / new decimal(151.67), 1, MidpointRounding.AwayFromZero), 5, 10);



                        }
                    }

                }


                // When the month has maternity hours but no worked hours, payslip numbers num_paye
                // − 12 to num_paye − 1 are checked for rubric 402. Twelve or more distinct such
                // payslips set this month's acquisition to 0.
                if (nb_heures_mater > 0 && tot_heures_trav == 0) //on vérifie qu'il a maintenu 1 an pour les conges
                {
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    BD.Cmd.CommandText = "select distinct(ep_num_paye) from elem_paye where ep_sal=@sal and ep_num_paye>=@dpaye and ep_num_paye<@paye and ep_rub=402";
                    BD.AjouterParam("@sal", num_sala);
                    BD.AjouterParam("@emp", num_emploi);
                    BD.AjouterParam("@dpaye", num_paye - 12);
                    BD.AjouterParam("@paye", num_paye);

                    DataTable dt = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(dt);
                    if (dt.Rows.Count >= 12)
                    {
                        droits_conges = 0;
                    }


                }

                // Applies a final cap of 2.5 for the month, whichever branch produced the value.
                if (droits_conges > new decimal(2.5))
                    droits_conges = new decimal(2.5);
                res = res + droits_conges;
            }
            #endregion

            #region cumul
            try
            {

                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                BD.AjouterParam("@date", Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()));
                int derniere_paye_soldee = 0;



                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@num_emploi", num_emploi);
                BD.AjouterParam("@paye", num_paye);
                // Finds the last payslip since the first day of fin_mois's year that carries
                // rubric 501: either an earlier payslip of this job, or this or an earlier payslip
                // of another job. CASE turns the null of an empty MAX into 0, so 0 means none and
                // soldé stays false.
                BD.Cmd.CommandText = "select case when max(ep_num_paye) is null then 0 else max(ep_num_paye) end  as paye from elem_paye " +
                "join paye on paye_id=ep_num_paye and " +
                " paye_debut_periode>=@date "

                + "  where ep_sal=@num_sala and ep_rub=501 and ((ep_num_paye<@paye and ep_emploi=@num_emploi)  or " +
                "  ep_num_paye<=@paye and ep_emploi<>@num_emploi) ";





                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable dt = new DataTable();
                dt.Clear();

                BD.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    derniere_paye_soldee = Convert.ToInt32(dt.Rows[0]["paye"]);
                    if (derniere_paye_soldee > 0)
                        soldé = true;
                }

                // ON DEDUIT LE CP DU CUMUL
                if (!deja_valide)
                {
                    // Sums leave acquired on payslips after that one. For an unvalidated payslip,
                    // only periods ending before fin_mois count, plus lower-numbered jobs of this
                    // payslip, since this month's value is already in res. For a validated one,
                    // periods ending on fin_mois are included.
                    BD.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c "
                       + " join paye as p on  p.paye_id=c.cotsal_num_paye "
                       + "  where ( p.paye_debut_periode>=@date and "
                 + "(p.paye_fin_periode<@fin "
                 + " or p.paye_id=@paye and cotsal_num_emploi<@num_emploi ))  "

                       + " and cotsal_num_sala=@num_sala and cotsal_num_paye>@num_paye";
                }
                else
                {
                    BD.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c "
                + " join paye as p on  p.paye_id=c.cotsal_num_paye "
                + "where ( p.paye_debut_periode>=@date and "
              + "(p.paye_fin_periode<=@fin "
              + " or p.paye_id=@num_paye and cotsal_num_emploi<@num_emploi ))  "
                + " and cotsal_num_sala=@num_sala  and cotsal_num_paye>@num_paye";


                }

                BD.DataAdapter.SelectCommand = BD.Cmd;
                // Clear removes rows but keeps the columns of the previous query. Fill then adds
                // the cong column, and the loop reads only that column.
                dt.Clear();
                // These parameters still apply because they are added before Fill runs. @num_paye
                // carries the last rubric 501 payslip, not num_paye.
                BD.AjouterParam("@fin", fin_mois);
                BD.AjouterParam("@num_paye", derniere_paye_soldee);




                BD.DataAdapter.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["cong"].ToString() != "")
                    {
                        res = res + Convert.ToDecimal(dr["cong"]);
                    }
                }



                //on calcule mtn les congés déjà pris       

                BD.Cmd.CommandText = "select sum(ep_heures) as cong from elem_paye as c "
                    + " join paye as p on  p.paye_id=c.ep_num_paye where p.paye_debut_periode>=@date and "
                    + "  c.ep_rub=300 and p.paye_fin_periode<=@fin  and ep_sal=@num_sala  and ep_num_paye>@num_paye ";

                // Leave taken is the sum of ep_heures on rubric 300 lines after the last rubric
                // 501 payslip, for all jobs of the employee, through fin_mois. It fills pris and
                // does not reduce the returned value.
                BD.DataAdapter.SelectCommand = BD.Cmd;
                dt.Clear();

                BD.DataAdapter.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["cong"].ToString() != "")
                    {
                        pris = pris + Convert.ToDecimal(dr["cong"]);
                    }
                }// fin on calcule mtn les congés déjà pris

                return (res);

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }

            #endregion

        }

        /// <summary>
        /// Returns dc_droit from droits_conges for the employee and the year of fin_mois, or -1000
        /// on any error. ExecuteScalar gives the first column of the first row. With no row it
        /// gives null, which Convert.ToDecimal turns into 0, while a database null throws
        /// InvalidCastException and ends in -1000. The connection is opened here and closed in
        /// finally on every path.
        /// </summary>
        private decimal Calcul_cp_base()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                BD.AjouterParam("@date", Convert.ToInt32(fin_mois.Year.ToString()));
                BD.AjouterParam("@sal", num_sala);

                BD.Cmd.CommandText = " select dc_droit from droits_conges "
                    + " where dc_annee=@date and dc_sal=@sal ";
                BD.Cmd.Connection.Open();
                decimal droit = Convert.ToDecimal(BD.Cmd.ExecuteScalar());

                return droit;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return (-1000);
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Loads the employee's year-to-date ceilings A and B, gross, and amounts in tranches A and
        /// B into cumul_A, cumul_B, cumul_brut, cumul_paye_A and cumul_paye_B. Payslips count when
        /// numbered below num_paye and starting in the year of debut_periode, across all jobs.
        /// Errors are logged; a query that fails leaves the fields as they were.
        /// </summary>
        private void Calcul_reguls()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                string sql = "select sum( cotsal_plafond_A ) as A, sum( cotsal_plafond_B ) as B, sum( cotsal_plafond_C) as C, sum(cotsal_salaire_brut) as brut,"
               + " sum(cotsal_tranche_A) as paye_A, sum(cotsal_tranche_B) as paye_B , sum(cotsal_tranche_C) as paye_C from "
                + " cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date"
                + " where cotsal_num_sala=@num_sala  and cotsal_num_paye<@num_paye ";



                DataTable dt = new DataTable();
                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@num_paye", num_paye);
                BD.AjouterParam("@num_emploi", num_emploi);
                BD.AjouterParam("@date", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                BD.Cmd.CommandText = sql;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt);

                // The fields are reset only once the query has succeeded. A null SUM then leaves
                // zeros rather than the previous payslip's cumuls.
                cumul_A = 0;
                cumul_B = 0;
                cumul_brut = 0;
                cumul_paye_A = 0;
                cumul_paye_B = 0;


                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["A"].ToString().Trim() != "")
                    {
                        cumul_A = Convert.ToDecimal(dr["A"]);
                    }
                    else
                    {
                        cumul_A = 0;
                    }
                    if (dr["B"].ToString().Trim() != "")
                    {
                        cumul_B = Convert.ToDecimal(dr["B"]);
                    }
                    else
                    {
                        cumul_B = 0;
                    }


                    if (dr["brut"].ToString().Trim() != "")
                    {
                        cumul_brut = Convert.ToDecimal(dr["brut"]);
                    }
                    else
                    {
                        cumul_brut = 0;
                    }


                    if (dr["paye_A"].ToString().Trim() != "")
                    {
                        cumul_paye_A = Convert.ToDecimal(dr["paye_A"]);
                    }
                    else
                    {
                        cumul_paye_A = 0;
                    }

                    if (dr["paye_B"].ToString().Trim() != "")
                    {
                        cumul_paye_B = Convert.ToDecimal(dr["paye_B"]);
                    }

                    // Gross is raised to the sum of the A and B tranches when that sum is larger.
                    // Example: 5000 gross with 4000 in A and 1500 in B gives cumul_brut 5500.
                    if (cumul_paye_A + cumul_paye_B > cumul_brut)
                    {
                        cumul_brut = cumul_paye_A + cumul_paye_B;
                    }


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
    }
}
