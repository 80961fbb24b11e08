/*
 * Computes, for the payslip shown in this form, year-to-date figures read from the cotisation_sal,
 * elem_paye, paye and droits_conges tables. These are contribution adjustment bases split at 1.6
 * and 3.5 times smic_horaire0101, cumulative taxable net, gross, net and hours, paid-leave
 * entitlement and days taken, and plafond and tranche cumuls. Each method builds a fresh ClassBD
 * from Class_var's connection settings. It filters on form fields such as num_sala, num_emploi,
 * num_paye and the period dates, and adds the current payslip's own figures from fields or labels.
 * Results go back through out parameters, return values, or the droits_conges and cumul_* fields.
 * Failures are logged through ClassErreur.Erreur and replaced by sentinel values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3 : Form
    {
        /// <summary>
        /// Sets the four bases to zero or to a positive amount, depending on which date regime
        /// fin_periode falls in and where the year's total gross sits against 1.6 or 3.5 times
        /// smic_horaire0101 multiplied by total hours. If anything throws, all four come back as
        /// -1, so callers can tell a failure from a zero base.
        /// </summary>
        private void Calcul_comp_ded_af_2015(out decimal base_deduction16, out decimal base_complement16, out decimal base_ded35, out decimal base_comp35)
        {
            // salaires sur periode en cours ramenes à horaire 35 heures
            // et cumules année précedente (seulement pour calcul plafond 16 anterieur à 2016)
            try
            {
                // Out parameters are zeroed first so every branch that sets none of them still
                // returns 0. This also satisfies the rule that an out parameter must be assigned
                // before the method returns.
                base_deduction16 = 0;
                base_complement16 = 0;
                base_ded35 = 0;
                base_comp35 = 0;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                    Class_var.Get_catalog(),
                                    Class_var.Get_serveur(),
                                    Class_var.Get_instance());
                // Loads the earlier payslips of this employee and job whose paye_fin_periode falls
                // from 1 January of debut_periode's year up to, but not including, debut_periode.
                // The current period is excluded because its figures come from the form fields
                // salaire_brut and tot_heures_trav.
                bd.Cmd.CommandText = "select paye_id,cotsal_salaire_brut,cotsal_total_heures,cotsal_base_cplt_af,cotsal_base_ded_af  "
                                    + ",cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode  "
                                    + "from  cotisation_sal join paye on paye_id=cotsal_num_paye "
                                    + "and cotsal_num_sala=@sal  and cotsal_num_emploi=@emp  and paye_fin_periode>=@deb and paye_fin_periode<@fin";

                // These parameters are added once and stay on bd.Cmd. The second query reuses all
                // four, so it must keep the same parameter names.
                bd.AjouterParam("@sal", num_sala);
                bd.AjouterParam("@emp", num_emploi);
                // Both this string and the date literals below are parsed with the thread's
                // current culture. A day-first culture reads "01/04/2016" as 1 April 2016.
                bd.AjouterParam("@deb", System.Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                bd.AjouterParam("@fin", debut_periode);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Fetches the rubric 501 lines over the same window. The join brings in paye_id,
                // which the loop below uses to pick each payslip's lines with DataTable.Select.
                bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye "
                                    + "and ep_sal=@sal  and ep_emploi=@emp  and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";
                DataTable dt_r = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_r);

                // These hold the year-to-date sums for earlier payslips. h_anciennes keeps only
                // the hours of periods starting before 01/04/2016.
                decimal bruts = 0;
                decimal heures = 0;
                decimal cplt16 = 0;
                decimal ded16 = 0;
                decimal h_anciennes = 0;
                // A NULL cotsal_base_cplt_af or cotsal_base_ded_af converts to an empty string
                // through ToString, so it is skipped rather than passed to ToDecimal.
                foreach (DataRow dr in dt.Rows)
                {
                    bruts += System.Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                    heures += System.Convert.ToDecimal(dr["cotsal_total_heures"]);
                    if (System.Convert.ToDateTime(dr["paye_debut_periode"]) < System.Convert.ToDateTime("01/04/2016"))
                    {
                        h_anciennes += System.Convert.ToDecimal(dr["cotsal_total_heures"]);
                    }
                    // For each payslip with rubric 501 lines, each line's amount is converted to
                    // hours and added to heures, and to h_anciennes when the period began before
                    // 01/04/2016.
                    if (dt_r.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                    {
                        // il y a de la prime
                        foreach (DataRow dr_r in dt_r.Select("paye_id=" + dr["paye_id"].ToString()))
                        {
                            // Turns the rubric amount into hours at the payslip's own hourly rate
                            // (base salary / base hours), rounded to 2 places. Example: amount
                            // 150, base 1500 over 150 h gives a rate of 10, so 15.00 h. If base
                            // salary or base hours is zero, the rubric adds no hours.
                            if (System.Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || System.Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                            decimal heures_sup = decimal.Round(System.Convert.ToDecimal(dr_r["ep_montant"]) /
                                         (System.Convert.ToDecimal(dr["cotsal_salaire_base"]) /
                                         System.Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                            heures += heures_sup;
                            if (System.Convert.ToDateTime(dr["paye_debut_periode"]) < System.Convert.ToDateTime("01/04/2016"))
                            {
                                h_anciennes += heures_sup;
                            }
                        }
                    }
                    if (dr["cotsal_base_cplt_af"].ToString().Trim() != "")
                    {
                        cplt16 += System.Convert.ToDecimal(dr["cotsal_base_cplt_af"]);
                    }
                    if (dr["cotsal_base_ded_af"].ToString().Trim() != "")
                    {
                        ded16 += System.Convert.ToDecimal(dr["cotsal_base_ded_af"]);
                    }
                }
                // For periods ending from 1 January to 31 March 2016, the current month's worked
                // hours also count as hours before the 01/04/2016 switch.
                if ((fin_periode >= System.Convert.ToDateTime("01/01/2016"))
                    && (fin_periode < System.Convert.ToDateTime("01/04/2016")))
                {
                    // calcul complementaire 35h mensuelles en 2016 avant bascule 35H annualisée
                    h_anciennes += this.tot_heures_trav;
                }
                // Three regimes follow, chosen by fin_periode: before 01/04/2016, from then to the
                // end of 2016, and from 2017 onward. Example: smic_horaire0101 10, with
                // tot_heures_trav + heures + nbh_iccp = 300, gives a 1.6 threshold of 4800. A
                // gross of 4000 with cplt16 - ded16 = 500 yields base_deduction16 = 500, while a
                // gross of 5000 yields base_complement16 = 5000 - 500 = 4500.
                if (fin_periode < System.Convert.ToDateTime("01/04/2016"))
                {
                    // tant que l'on ne passe pas aux dispositifs CICE simple et DEFAF
                    if (salaire_brut + bruts < 1.6m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp)
                          && (cplt16 - ded16) > 0)
                    {
                        // Below the threshold, the net of earlier complements over deductions
                        // becomes a deduction, but only when that net is positive.
                        base_deduction16 = cplt16 - ded16;
                    }
                    if (salaire_brut + bruts >= 1.6m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp))
                    {
                        base_complement16 = salaire_brut + bruts - cplt16 + ded16;
                    }
                }
                else if ((fin_periode < System.Convert.ToDateTime("01/01/2017"))
                    && (fin_periode >= System.Convert.ToDateTime("01/04/2016")))
                {
                    // bascule dispositifs bascule CICE simple 16 et DEFAF
                    if (salaire_brut + bruts < 1.6m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp) && (cplt16 - ded16) > 0)
                    {
                        base_deduction16 = cplt16 - ded16;
                    }
                    if (salaire_brut + bruts >= 1.6m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp)
                        && salaire_brut + bruts < 3.5m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp))
                    {
                        // il y a baisse de charges salariales (ded16) pour complement cice
                        decimal base_16_1234 = decimal.Round(h_anciennes / (tot_heures_trav + heures + nbh_iccp) * (salaire_brut + bruts), 2, MidpointRounding.AwayFromZero);
                        // Splits gross by the share of hours worked before 01/04/2016. Example:
                        // h_anciennes 150 out of 450 total hours, with gross 9000, gives
                        // base_16_1234 = 3000. If cplt16 - ded16 is 2000, base_complement16
                        // becomes 1000; if it is 3500, base_deduction16 becomes 500.
                        if (base_16_1234 > cplt16 - ded16)
                        {
                            base_complement16 = base_16_1234 - cplt16 + ded16;
                        }
                        else
                        {
                            base_deduction16 = cplt16 - ded16 - base_16_1234;
                        }
                    }
                    // At or above 3.5 times the minimum, the whole gross net of earlier
                    // complements and deductions goes to base_comp35, independently of the 1.6
                    // bases set above.
                    if (salaire_brut + bruts >= 3.5m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp))
                    {
                        // total des brut calcul complementaire cice avec calcul des heures sans complements 16 
                        base_comp35 = (salaire_brut + bruts - cplt16 + ded16);
                    }

                }
                else
                {
                    // bascule taux or developpement
                    if (salaire_brut + bruts < 3.5m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp) && (cplt16 - ded16) > 0)
                    {
                        // From 2017 only the 3.5 threshold applies, and the results go to
                        // base_ded35 and base_comp35. Both 16 bases stay at 0.
                        base_ded35 = cplt16 - ded16;
                    }
                    if (salaire_brut + bruts >= 3.5m * smic_horaire0101 * (tot_heures_trav + heures + nbh_iccp))
                    {
                        base_comp35 = salaire_brut + bruts - cplt16 + ded16;
                    }
                }
            }
            catch (Exception ex)
            {
                // The -1 values are set after logging so the caller gets a recognisable failure
                // marker instead of partial results.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                base_complement16 = -1;
                base_deduction16 = -1;
                base_comp35 = -1;
                base_ded35 = -1;
            }
        }

        /// <summary>
        /// Returns the year-to-date taxable net, and through out parameters the cumulative gross,
        /// net and hours. Each total is the current payslip's value plus the sum of earlier
        /// payslips for this employee across all jobs, plus lower-numbered jobs on this same
        /// payslip.
        /// </summary>
        private decimal Cumul_net_impo(out decimal cum_brut, out decimal cum_net, out decimal cum_heures)
        {
            decimal net_impo = 0;
            // The out values are read from the labels before the try. A label that fails to
            // convert therefore throws to the caller instead of being logged here.
            cum_brut = System.Convert.ToDecimal(tot_brut_label.Text);
            cum_net = System.Convert.ToDecimal(net_apayer_label7.Text);
            cum_heures = this.tot_heures_trav;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                    Class_var.Get_catalog(),
                                    Class_var.Get_serveur(),
                                    Class_var.Get_instance());
            try
            {
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@debut", System.Convert.ToDateTime("01/01/" + this.fin_mois.Year.ToString()));
                bd.AjouterParam("@fin", this.fin_mois.Date);
                bd.AjouterParam("@paye", num_paye);
                // SQL AND binds tighter than OR, so the second alternative means "this payslip and
                // a lower job number". Gross includes cotsal_tranche_C on top of
                // cotsal_salaire_brut.
                bd.Cmd.CommandText = "select sum(cotsal_salaire_imposable) as net_impo "
                                   + ",sum(cotsal_total_heures) as tot_heures "
                                   + " ,sum(cotsal_salaire_brut+cotsal_tranche_C) as tot_brut "
                                   + " ,sum(cotsal_salaire_net) as tot_net "
                                   + " from paye as p join  cotisation_sal as c on p.paye_id=c.cotsal_num_paye "
                                   + " where cotsal_num_sala=@num_sala "
                                   + " and ( (paye_debut_periode>=@debut and paye_fin_periode<@fin ) or  paye_id=@paye and cotsal_num_emploi<@num_emploi ) ";


                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtbl = new DataTable();
                bd.DataAdapter.Fill(dtbl);
                // An aggregate without GROUP BY returns exactly one row. Each SUM is NULL when no
                // payslip matches, which makes ToString return an empty string, so that total is
                // left unchanged.
                if (dtbl.Rows.Count == 1)
                {
                    DataRow dr = dtbl.Rows[0];
                    if (dr["net_impo"].ToString().Trim() != "")
                    {
                        // Example: earlier taxable net 12000 plus a current
                        // salaire_imposable_label value of 1500 gives 13500.
                        net_impo = System.Convert.ToDecimal(dr["net_impo"]) + System.Convert.ToDecimal(salaire_imposable_label.Text);
                    }
                    else
                    {
                        net_impo = System.Convert.ToDecimal(salaire_imposable_label.Text);
                    }
                    if (dr["tot_heures"].ToString().Trim() != "")
                    {
                        cum_heures = cum_heures + System.Convert.ToDecimal(dr["tot_heures"]);
                    }
                    if (dr["tot_brut"].ToString().Trim() != "")
                    {
                        cum_brut = cum_brut + System.Convert.ToDecimal(dr["tot_brut"]);
                    }
                    if (dr["tot_net"].ToString().Trim() != "")
                    {
                        cum_net = cum_net + System.Convert.ToDecimal(dr["tot_net"]);
                    }

                }
                else
                {
                    MessageBox.Show("Probleme recherche cumuls : " + dt.Rows.Count.ToString() + " lignes trouvées !");
                }
                return net_impo;
            }
            catch (System.InvalidCastException)
            {
                // A cast failure falls back to the current payslip's taxable amount alone. Any
                // other exception is logged and gives 0.
                return System.Convert.ToDecimal(salaire_imposable_label.Text);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }



        /// <summary>
        /// Returns paid-leave rights accrued since the last rubric 501 payslip this year, plus this
        /// month's entitlement when the payslip is not yet validated. The method also stores that
        /// entitlement in the droits_conges field, returns days taken through pris, and sets soldé
        /// when such a rubric 501 payslip exists.
        /// </summary>
        private decimal Calcul_droits_conges(out decimal pris, out bool soldé)
        {
            decimal droits = 0;
            droits_conges = 0;
            pris = 0;
            soldé = false;
            // Example: 100 hours worked with heures_base_mensuel 151.67 gives 2.5 × 100 / 151.67 =
            // 1.648, which decimal.Round at 1 place makes 1.6. That value is then passed to
            // Class_var.Arrondir with 5 and 10. Math.Min caps the hours at the base, so the ratio
            // never exceeds 1.
            if (!deja_valide)
            {
                droits_conges = Class_var.Arrondir(decimal.Round(
                                              (2.5m * Math.Min(this.tot_heures_trav + this.nb_heures_mater, heures_base_mensuel) / heures_base_mensuel)
                                              , 1, MidpointRounding.AwayFromZero),
                                                5, 10);
                // When the monthly base is above 151.67, 151.67 is used as both the cap and the
                // divisor instead.
                if (heures_base_mensuel > 151.67m)
                {
                    droits_conges = Class_var.Arrondir(decimal.Round(
                                             (2.5m * Math.Min(this.tot_heures_trav + this.nb_heures_mater, 151.67m) / 151.67m)
                                             , 1, MidpointRounding.AwayFromZero),
                                               5, 10);
                }
                // For an incomplete period, the entitlement is recomputed from
                // heures_base_mensuel_n, replacing the value computed above.
                if (periode_incomplete)
                {
                    // recalcul des droits calcules prorata n seulement pour periode globale sur differents contrats
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                          Class_var.Get_catalog(),
                                          Class_var.Get_serveur(),
                                          Class_var.Get_instance());
                    // Lines of other jobs (ep_emploi different from this one) on the same payslip
                    // decide which of the two recomputations below applies.
                    bd.Cmd.CommandText = "select * from elem_paye where ep_sal=@sal and ep_emploi<>@emp and ep_num_paye=@paye ";
                    bd.AjouterParam("@sal", num_sala);
                    bd.AjouterParam("@emp", num_emploi);
                    bd.AjouterParam("@paye", num_paye);
                    DataTable dt_r = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_r);
                    // Leave already acquired on this payslip under lower-numbered jobs, used to
                    // round the combined total rather than this job's share alone.
                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c "
                                        + " join paye as p on  p.paye_id=c.cotsal_num_paye where  p.paye_id=@paye "
                                        + "and cotsal_num_emploi<@emp  and cotsal_num_sala=@sal ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    decimal cong = 0;
                    if (dt_r.Rows.Count > 0)
                    {
                        // When other jobs share the payslip, Arrondir is called with 1 instead of
                        // 5 here. The final rounding with 5 is applied below to the combined
                        // total.
                        droits_conges = Class_var.Arrondir(decimal.Round(
                                               (2.5m * Math.Min(this.tot_heures_trav + this.nb_heures_mater, heures_base_mensuel_n) / heures_base_mensuel_n)
                                               , 1, MidpointRounding.AwayFromZero),
                                                 1, 10);
                        if (heures_base_mensuel_n > 151.67m)
                        {
                            droits_conges = Class_var.Arrondir(decimal.Round(
                                                   (2.5m * Math.Min(this.tot_heures_trav + this.nb_heures_mater, 151.67m) / 151.67m)
                                                   , 1, MidpointRounding.AwayFromZero),
                                                     1, 10);
                        }
                        if (dt.Rows.Count > 0 && dt.Rows[0]["cong"].ToString().Trim().Length > 0)
                        {
                            cong = System.Convert.ToDecimal(dt.Rows[0]["cong"]);
                            // Rounds the combined total, then keeps only this job's part of it. So
                            // cong + droits_conges equals the rounded total.
                            decimal total1 = Class_var.Arrondir(cong + droits_conges, 5, 10);
                            droits_conges = total1 - cong;
                        }
                    }
                    else
                    {
                        droits_conges = Class_var.Arrondir(decimal.Round(
                                               (2.5m * Math.Min(this.tot_heures_trav + this.nb_heures_mater, heures_base_mensuel_n) / heures_base_mensuel_n)
                                               , 1, MidpointRounding.AwayFromZero),
                                                 5, 10);
                        if (heures_base_mensuel_n > 151.67m)
                        {
                            droits_conges = Class_var.Arrondir(decimal.Round(
                                                   (2.5m * Math.Min(this.tot_heures_trav + this.nb_heures_mater, 151.67m) / 151.67m)
                                                   , 1, MidpointRounding.AwayFromZero),
                                                     5, 10);
                        }
                    }
                }

                // Clamps the entitlement: anything above 2.5 becomes 2.5, and anything below 0.5
                // becomes 0.
                if (droits_conges > 2.5m)
                {
                    droits_conges = 2.5m;
                }
                if (droits_conges < 0.5m)
                {
                    droits_conges = 0m;
                }
                droits += droits_conges;
            }
            // recherche des droits deja acquis

            try
            {
                // This part runs even when the payslip is already validated. In that case droits
                // holds only what is read from the database.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                     Class_var.Get_catalog(),
                                     Class_var.Get_serveur(),
                                     Class_var.Get_instance());

                bd.AjouterParam("@date", System.Convert.ToDateTime("01/01/" + this.fin_mois.Year.ToString()));
                int dernier_inactive;
                dernier_inactive = 0;
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.AjouterParam("@paye", num_paye);
                // Finds the latest rubric 501 payslip this year before the current one, or on the
                // current one under a lower job. CASE turns the NULL of an empty MAX into 0, so
                // dernier_inactive is 0 when none exists.
                bd.Cmd.CommandText = "select case when max(ep_num_paye) is null then 0 else max(ep_num_paye) end  as paye"
                         + " from elem_paye  join paye on paye_id=ep_num_paye and  paye_debut_periode>=@date  "
                + " where ep_sal=@num_sala and ep_rub=501 and  ( ep_num_paye<@paye or (ep_emploi<@num_emploi and ep_num_paye=@paye)) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtbl = new DataTable();
                dtbl.Clear();
                bd.DataAdapter.Fill(dtbl);
                if (dtbl.Rows.Count > 0)
                {
                    dernier_inactive = System.Convert.ToInt32(dtbl.Rows[0]["paye"]);
                    if (dernier_inactive > 0)
                    {
                        soldé = true;
                    }
                }
                // Both variants sum leave acquired this year on payslips numbered above
                // dernier_inactive. The validated variant uses <= @fin, which also takes in a
                // payslip ending exactly at fin_mois.
                if (!deja_valide)
                {
                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c "
                                       + " join paye as p on  p.paye_id=c.cotsal_num_paye where  ( "
                                       + " p.paye_debut_periode>=@date"
                                       + " and (p.paye_fin_periode<@fin or p.paye_id=@paye and cotsal_num_emploi<@num_emploi )) "
                                       + "and cotsal_num_sala=@num_sala and cotsal_num_paye>@num_paye";

                }
                else
                {
                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c "
                                       + " join paye as p on  p.paye_id=c.cotsal_num_paye where ( "
                                       + " p.paye_debut_periode>=@date"
                                       + " and (p.paye_fin_periode<=@fin or p.paye_id=@num_paye and cotsal_num_emploi<@num_emploi )) "
                                       + "and cotsal_num_sala=@num_sala  and cotsal_num_paye>@num_paye";

                }
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtbl.Clear();
                // @fin and @num_paye are added only now because the first query does not use them.
                // @num_paye must hold dernier_inactive, which is known only after that query has
                // run.
                bd.AjouterParam("@date", System.Convert.ToDateTime("01/01/" + this.fin_mois.Year.ToString()));
                bd.AjouterParam("@fin", this.fin_mois);
                bd.AjouterParam("@num_paye", dernier_inactive);
                bd.DataAdapter.Fill(dtbl);

                foreach (DataRow dr in dtbl.Rows)
                {
                    if (dr["cong"].ToString() != "")
                    {
                        droits += System.Convert.ToDecimal(dr["cong"]);
                    }
                }

                // Leave taken is the sum of ep_heures on rubric 300 lines since dernier_inactive,
                // up to fin_mois inclusive, for this employee across all jobs.
                bd.Cmd.CommandText = "select sum(ep_heures) as cong from elem_paye as c "
                                    + " join paye as p on  p.paye_id=c.ep_num_paye where p.paye_debut_periode>=@date and "
                                    + " c.ep_rub=300 and p.paye_fin_periode<=@fin  and ep_sal=@num_sala  "
                + " and ep_num_paye>@num_paye ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtbl.Clear();
                bd.DataAdapter.Fill(dtbl);
                foreach (DataRow dr in dtbl.Rows)
                {
                    if (dr["cong"].ToString() != "")
                    {
                        pris += System.Convert.ToDecimal(dr["cong"]);
                    }
                }
                return droits;


            }
            catch (Exception ex)
            {
                // After a failure pris and soldé keep whatever they held when the exception
                // occurred, and the returned rights are 0.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }


        /// <summary>
        /// Reads this employee's dc_droit value for fin_mois's year. With no matching row
        /// ExecuteScalar gives null, which Convert.ToDecimal turns into 0. A database NULL makes
        /// the conversion throw, so it ends in the error branch and returns -1000.
        /// </summary>
        private decimal Calcul_cp_base()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                    Class_var.Get_catalog(),
                                    Class_var.Get_serveur(),
                                    Class_var.Get_instance());
            try
            {
                bd.AjouterParam("@date", System.Convert.ToInt32(this.fin_mois.Year.ToString()));
                bd.AjouterParam("@sal", num_sala);

                bd.Cmd.CommandText = " select dc_droit from droits_conges  where dc_annee=@date and dc_sal=@sal ";
                // ExecuteScalar needs an open connection, unlike DataAdapter.Fill used elsewhere.
                // The finally block closes it on both the success and the error path.
                bd.Cmd.Connection.Open();
                return System.Convert.ToDecimal(bd.Cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // -1000 is returned so callers can tell a failure apart from a real zero
                // entitlement.
                return -1000;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Fills the cumul_* fields with this year's sums of plafonds A, B and C, gross, and
        /// tranches A, B and C. The sums cover payslips of this employee and job numbered below
        /// num_paye, starting from 1 January of debut_periode's year.
        /// </summary>
        private void Calcul_reguls()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                     Class_var.Get_catalog(),
                                     Class_var.Get_serveur(),
                                     Class_var.Get_instance());
            try
            {
                string comm = "select sum( cotsal_plafond_A ) as A, sum( cotsal_plafond_B ) as B, "
                            + "sum( cotsal_plafond_C) as C, "
                            + "sum(cotsal_salaire_brut) as brut, "
                + " sum(cotsal_tranche_A) as paye_A, sum(cotsal_tranche_B) as paye_B "
                + ", sum(cotsal_tranche_C) as paye_C "
                + "from  cotisation_sal "
                + " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date "
+ " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                DataTable dt = new DataTable();
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_paye", num_paye);
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.AjouterParam("@date", System.Convert.ToDateTime("01/01/" + this.debut_periode.Year.ToString()));

                bd.Cmd.CommandText = comm;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // The fields are reset only after Fill succeeds. If the query throws, they keep
                // their previous values.
                cumul_A = 0;
                cumul_B = 0;
                cumul_C = 0;
                cumul_brut = 0;
                cumul_paye_A = 0;
                cumul_paye_B = 0;
                cumul_paye_C = 0;
                // The aggregate gives a single row, and a NULL sum maps to 0. paye_B and paye_C
                // have no else branch, but they were already reset to 0 above.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.IsNull("A") == false)
                    {
                        cumul_A = System.Convert.ToDecimal(dr["A"]);
                    }
                    else
                    {
                        cumul_A = 0;
                    }
                    if (dr.IsNull("B") == false)
                    {
                        cumul_B = System.Convert.ToDecimal(dr["B"]);
                    }
                    else
                    {
                        cumul_B = 0;
                    }
                    if (dr.IsNull("C") == false)
                    {
                        cumul_C = System.Convert.ToDecimal(dr["C"]);
                    }
                    else
                    {
                        cumul_C = 0;
                    }
                    if (dr.IsNull("brut") == false)
                    {
                        cumul_brut = System.Convert.ToDecimal(dr["brut"]);
                    }
                    else
                    {
                        cumul_brut = 0;
                    }

                    if (dr.IsNull("paye_A") == false)
                    {
                        cumul_paye_A = System.Convert.ToDecimal(dr["paye_A"]);
                    }
                    else
                    {
                        cumul_paye_A = 0;
                    }
                    if (dr.IsNull("paye_B") == false)
                    {
                        cumul_paye_B = System.Convert.ToDecimal(dr["paye_B"]);
                    }
                    if (dr.IsNull("paye_C") == false)
                    {
                        cumul_paye_C = System.Convert.ToDecimal(dr["paye_C"]);
                    }
                    /* verif cumul brut inferieur  CDD regularisation*/
                    if (cumul_paye_A + cumul_paye_B + cumul_paye_C > cumul_brut)
                    {
                        // Gross is raised to the tranche total when that total is larger. Example:
                        // tranches 1000 + 500 + 0 against a gross of 1400 make cumul_brut 1500.
                        cumul_brut = cumul_paye_A + cumul_paye_B + cumul_paye_C;
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged only. Callers get no failure signal and read whatever the
                // cumul fields hold.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
