/*
 * Builds year-to-date figures for a payslip by adding the current month's values to sums read from
 * earlier payslips in the database. The methods share form fields: employee, job and payslip ids,
 * period dates, hour counts, and the shared `dt` table. `calcul_reguls` and `calcul_droits_conges`
 * write their results into fields. `calcul_regul_fillon` reads contract data from the first row of
 * `dt`, but `calcul_droits_conges` clears and refills that same table, so the order of calls
 * matters. Each method opens its own `ClassBD`, logs failures through `ClassErreur`, and returns a
 * fallback value instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2_old : Form
    {
        #region FONCTIONS

        /// <summary>
        /// Returns the cumulative taxable salary and, through the out parameters, the cumulative
        /// gross, net and hours for the calendar year up to `fin_mois`.
        /// </summary>
        private decimal cumul_net_impo(out decimal cum_brut, out decimal cum_net, out decimal cum_heures)
        {
            // The current payslip's amounts are parsed from the label texts in the current culture
            // and used as the starting totals.
            decimal ret_val = Convert.ToDecimal(salaire_imposable_label.Text);
            cum_brut = Convert.ToDecimal(tot_brut_label.Text);
            cum_net = Convert.ToDecimal(net_apayer_label7.Text);
            cum_heures = tot_heures_trav;
            // The out parameters are all assigned before the try block, so every return path below
            // leaves them holding at least the current month's values.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                bd.AjouterParam("@num_sala", num_sala);
                // "01/01/" reads the same in day-first and month-first cultures, so this always
                // parses as January 1 of `fin_mois`'s year.
                bd.AjouterParam("@debut", Convert.ToDateTime("01/01/" + fin_mois.Year));
                bd.AjouterParam("@fin", fin_mois.Date);
                // The strict `paye_fin_periode<@fin` leaves out a payslip ending on `fin_mois`
                // itself, whose amounts already come from the labels. Gross is rebuilt as tranche
                // A+B+C rather than read from a gross column.
                bd.Cmd.CommandText =
                    "select sum(cotsal_salaire_imposable) as net_impo ,sum(cotsal_total_heures) as tot_heures " +
                    " ,sum(cotsal_tranche_A+cotsal_tranche_B+cotsal_tranche_C) as tot_brut " +
                    " ,sum(cotsal_salaire_net) as tot_net " +
                    " from paye as p join " +
                    " cotisation_sal as c on p.paye_id=c.cotsal_num_paye " +
                    " where cotsal_num_sala=@num_sala" +
                    " and paye_debut_periode>=@debut and paye_fin_periode<@fin";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // An aggregate with no GROUP BY yields one row. Any other count is reported, and
                // the current-month totals are kept.
                if (dt.Rows.Count == 1)
                {
                    System.Data.DataRow dr = dt.Rows[0];
                    // SUM over no rows gives DBNull, whose string is empty, so the guard keeps the
                    // defaults, which already hold the current payslip's values.
                    if (dr["net_impo"].ToString().Trim() != "")
                    {
                        ret_val = ret_val + Convert.ToDecimal(dr["net_impo"]);
                    }
                    if (dr["tot_heures"].ToString().Trim() != "")
                    {
                        cum_heures = cum_heures + Convert.ToDecimal(dr["tot_heures"]);
                    }
                    if (dr["tot_brut"].ToString().Trim() != "")
                    {
                        cum_brut = cum_brut + Convert.ToDecimal(dr["tot_brut"]);
                    }
                    if (dr["tot_net"].ToString().Trim() != "")
                    {
                        cum_net = cum_net + Convert.ToDecimal(dr["tot_net"]);
                    }
                }
                else
                {
                    MessageBox.Show("Probleme recherche cumuls : " + dt.Rows.Count + " lignes trouvées !");
                }
                return ret_val;
            }
            catch (InvalidCastException)
            {
                // A cast failure returns only the current taxable salary. The out parameters keep
                // whatever had been accumulated before the failing conversion.
                return Convert.ToDecimal(salaire_imposable_label.Text);
            }
            catch (Exception exc)
            {
                // On other errors the return value is 0, while the out parameters still hold the
                // current or partly accumulated values.
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

        /// <summary>
        /// Returns the paid-leave days acquired this year, including this month's entitlement when
        /// the payslip is not yet validated. `pris` receives the sum of hours from rubric 300
        /// items. It also sets the `droits_conges` field to this month's entitlement, or to 0 when
        /// `deja_valide` is true.
        /// </summary>
        private decimal calcul_droits_conges(out decimal pris)
        {
            decimal ret = 0;
            droits_conges = 0;
            pris = 0;
            // Worked example: 120 hours against a 151.67 base gives 2.5×120/151.67 ≈ 1.978, which
            // is rounded to 2.0 and then passed through `Class_var.Arrondir`. Min caps the ratio
            // at 1, so part-time hours scale down while excess hours add nothing.
            if (!deja_valide)
            {
                //calcul du congé en fonction des heures travaillés sur la période
                //totheures travaillés /base horaire

                droits_conges = Class_var.Arrondir(
                        Math.Round(
                            new decimal(2.5) * Math.Min(tot_heures_trav, heures_base_mensuel) / heures_base_mensuel, 1,
                            MidpointRounding.AwayFromZero), 5,
                        10)
                    ;
                // When the monthly base exceeds 151.67 hours, 151.67 is used as the divisor
                // instead. For a 169-hour base, 151.67 hours already earns the full 2.5.
                if (heures_base_mensuel > new decimal(151.67))
                {
                    droits_conges = Class_var.Arrondir(
                            Math.Round(
                                new decimal(2.5) * Math.Min(tot_heures_trav, new decimal(151.67)) /
                                new decimal(151.67), 1, MidpointRounding.AwayFromZero), 5,
                            10);
                }
                // For an incomplete period, the result is recomputed with `heures_base_mensuel_n`,
                // which overrides the value computed above. The same 151.67 substitution applies.
                if (periode_incomplete)
                {
                    droits_conges = Class_var.Arrondir(
                        Math.Round(
                            new decimal(2.5) * Math.Min(tot_heures_trav, heures_base_mensuel_n) / heures_base_mensuel_n,
                            1, MidpointRounding.AwayFromZero), 5, 10);
                    if (heures_base_mensuel_n > new decimal(151.67))
                    {
                        droits_conges = Class_var.Arrondir(
                            Math.Round(
                                new decimal(2.5) * Math.Min(tot_heures_trav, new decimal(151.67)) /
                                new decimal(151.67), 1, MidpointRounding.AwayFromZero), 5, 10);
                    }
                }

                //plafonnage des droits
                if (droits_conges > (decimal)2.5)
                {
                    // Min already keeps the rounded value at or below 2.5; this cap bounds
                    // whatever `Arrondir` returns.
                    droits_conges = (decimal)2.5;
                }

                ret += droits_conges;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {

                // Unvalidated payslips use `<@fin` so the current payslip is not counted in the
                // stored sum, since its entitlement was computed above. Validated ones use
                // `<=@fin` so the stored current payslip is included.
                if (!deja_valide)
                {
                    // si la période n'est pas valide, on prend cp_acquis<fimois
                    bd.Cmd.CommandText =
                        "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                        " join paye as p on  p.paye_id=c.cotsal_num_paye where p.paye_debut_periode>=@date and p.paye_fin_periode<@fin " +
                        " and cotsal_num_sala=@num_sala";
                }
                else
                {
                    // on prend date acquis <= fin_mois
                    bd.Cmd.CommandText =
                        "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                        " join paye as p on  p.paye_id=c.cotsal_num_paye where p.paye_debut_periode>=@date and p.paye_fin_periode<=@fin " +
                        " and cotsal_num_sala=@num_sala";
                }
                bd.DataAdapter.SelectCommand = bd.Cmd;

                // `dt` is the form's shared table, not a local one. Clearing it drops the rows
                // other methods read, and `Fill` adds the "cong" column alongside any existing
                // ones.
                dt.Clear();
                // The parameters are added after the command text is set. They stay on the command
                // and are reused by the second query below.
                bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + fin_mois.Year));
                bd.AjouterParam("@fin", fin_mois);
                bd.AjouterParam("@num_sala", num_sala);
                bd.DataAdapter.Fill(dt);

                // SUM returns DBNull when there are no matching rows. Its empty string is skipped,
                // so `ret` keeps only this month's value.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    if (dr["cong"].ToString() != "")
                    {
                        ret += Convert.ToDecimal(dr["cong"]);
                    }
                }

                // Leave taken is the sum of `ep_heures` on rubric 300 elements. This query always
                // uses `<=@fin`, whether or not the payslip is validated.
                bd.Cmd.CommandText =
                    "select sum(ep_heures) as cong from elem_paye as c " +
                    " join paye as p on  p.paye_id=c.ep_num_paye where p.paye_debut_periode>=@date and " +
                    " c.ep_rub=300 and p.paye_fin_periode<=@fin " +
                    " and ep_sal=@num_sala ";
                bd.DataAdapter.SelectCommand = bd.Cmd;

                dt.Clear();
                bd.DataAdapter.Fill(dt);

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    if (dr["cong"].ToString() != "")
                    {
                        pris += (Convert.ToDecimal(dr["cong"]));
                    }
                }

                // `ret` = this month's entitlement (when not validated) + stored
                // `cotsal_cp_acquis` for the year. For example, 2.0 + 10.0 = 12.0.
                return ret;
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

        /// <summary>
        /// Reads the leave entitlement recorded in `droits_conges` for the employee and
        /// `fin_mois`'s year. Any failure is signalled by -1000, not 0.
        /// </summary>
        private decimal calcul_cp_base()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                // The year is passed as an integer, because `dc_annee` is compared with a number
                // here, not a date.
                bd.AjouterParam("@date", Convert.ToInt32(fin_mois.Year.ToString()));

                bd.AjouterParam("@sal", num_sala);
                bd.Cmd.CommandText = " select dc_droit from droits_conges "
                                     + " where dc_annee=@date and dc_sal=@sal ";
                // Unlike the `DataAdapter.Fill` calls elsewhere, `ExecuteScalar` needs an
                // explicitly opened connection, which the finally block closes.
                bd.Cmd.Connection.Open();
                // With no matching row, `ExecuteScalar` returns null and `Convert.ToDecimal` gives
                // 0. A DBNull value throws `InvalidCastException`, which is caught below.
                return Convert.ToDecimal(bd.Cmd.ExecuteScalar());
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return -1000;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Fills the form fields `cumul_A`/`B`/`C` (year-to-date ceilings), `cumul_brut`, and
        /// `cumul_paye_A`/`B`/`C` (year-to-date tranche amounts). These come from earlier payslips
        /// of the same employee and job.
        /// </summary>
        private void calcul_reguls()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            // Each month's ceiling is scaled up when its hours exceed 151.67. For example, a 3000
            // ceiling at 175 hours counts as 3000×175/151.67 ≈ 3461.46. The constant goes through
            // `Replace(",", ".")` because `decimal.ToString` follows the current culture, and a
            // comma would break the SQL literal.
            try
            {
                //on recupere les plafonds et assiettes depuis le début de l'année 
                string sql =
                    "select sum("
                    + " case when cotsal_total_heures>" + new decimal(151.67).ToString().Replace(",", ".") +
                    " then  cotsal_plafond_A*cotsal_total_heures/" + new decimal(151.67).ToString().Replace(",", ".") +
                    " else cotsal_plafond_A end "
                    + " ) as A,"
                    + " sum("
                    + " case when cotsal_total_heures>" + new decimal(151.67).ToString().Replace(",", ".") +
                    " then  cotsal_plafond_B*cotsal_total_heures/" + new decimal(151.67).ToString().Replace(",", ".") +
                    " else cotsal_plafond_B end "
                    + " ) as B,"
                    + " sum("
                    + " case when cotsal_total_heures>" + new decimal(151.67).ToString().Replace(",", ".") +
                    " then  cotsal_plafond_C*cotsal_total_heures/" + new decimal(151.67).ToString().Replace(",", ".") +
                    " else cotsal_plafond_C end "
                    + " ) as C,"
                    + " sum(cotsal_salaire_brut) as brut, "
                    + " sum(cotsal_tranche_A) as paye_A,"
                    + " sum(cotsal_tranche_B) as paye_B ,"
                    + " sum(cotsal_tranche_C) as paye_C"
                    + " from  cotisation_sal "
                    + " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date "
                    + " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                DataTable dt = new DataTable();
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_paye", num_paye);
                bd.AjouterParam("@num_emploi", num_emploi);
                // Earlier payslips are selected by id below `num_paye` and by a period start on or
                // after January 1 of `debut_periode`'s year.
                bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + debut_periode.Year));

                bd.Cmd.CommandText = sql;

                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(dt);
                // The fields are reset only after `Fill` succeeds. A query error therefore leaves
                // their previous values in place.
                cumul_A = 0;
                cumul_B = 0;
                cumul_C = 0;
                cumul_brut = 0;
                cumul_paye_A = 0;
                cumul_paye_B = 0;
                cumul_paye_C = 0;
                foreach (System.Data.DataRow dr in dt.Rows)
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

                    if (dr["C"].ToString().Trim() != "")
                    {
                        cumul_C = Convert.ToDecimal(dr["C"]);
                    }
                    else
                    {
                        cumul_C = 0;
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

                    // `paye_B` and `paye_C` have no else branch, but with a single aggregate row
                    // the reset above already leaves them at 0 for DBNull.
                    if (dr["paye_B"].ToString().Trim() != "")
                    {
                        cumul_paye_B = Convert.ToDecimal(dr["paye_B"]);
                    }

                    if (dr["paye_C"].ToString().Trim() != "")
                    {
                        cumul_paye_C = Convert.ToDecimal(dr["paye_C"]);
                    }

                    // Gross is raised to the tranche total when the tranches exceed it. For
                    // example, brut 5000 with tranches 3000+2500 gives `cumul_brut` 5500.
                    if (cumul_paye_A + cumul_paye_B + cumul_paye_C > cumul_brut)
                    {
                        cumul_brut = cumul_paye_A + cumul_paye_B + cumul_paye_C;
                    }
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns the year-to-date adjustment of the Fillon reduction. It recomputes the reduction
        /// rate over all relevant payslips plus the current one, then applies it to the cumulative
        /// salary and subtracts the reductions already granted.
        /// </summary>
        private decimal calcul_regul_fillon()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                decimal regul_old = 0;
                decimal regul_new = 0;
                decimal coef_fillon_sal = 1;
                // This reads the shared `dt` table, so it depends on `dt` still holding the
                // contract row. `calcul_droits_conges` clears that table.
                if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                {
                    // For "PRO" contracts, a `salaire_base` of 100 or less is read as a percentage
                    // (80 → 0.8). A higher value is divided by `smic_mensuel0101` (1200/1500 →
                    // 0.8).
                    if (Convert.ToDecimal(dt.Rows[0]["salaire_base"]) <= 100)
                    {
                        coef_fillon_sal = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / 100;
                    }
                    else
                    {
                        coef_fillon_sal = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / smic_mensuel0101;
                    }
                }
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_paye", num_paye);
                bd.AjouterParam("@num_emploi", num_emploi);
                // The cumulation starts at January 1, unless a later period end is found below.
                DateTime date_deb = Convert.ToDateTime("01/01/" + debut_periode.Year);
                try
                {
                    // Finds the latest period end of an earlier payslip with a positive
                    // `cotsal_montant_lodeom`. Payslips before it are then left out of the
                    // cumulation.
                    bd.Cmd.CommandText =
                        "select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_montant_lodeom>0 and cotsal_num_paye<@num_paye ";
                    DataTable dt1 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt1);
                    if (dt1.Rows.Count > 0 && dt1.Rows[0]["date"].ToString().Trim() != ""
                        && Convert.ToDateTime(dt1.Rows[0]["date"]) > date_deb)
                        date_deb = Convert.ToDateTime(dt1.Rows[0]["date"]);
                }
                catch (Exception ex)
                {
                    // A failure here is only shown to the user. The calculation continues from
                    // January 1.
                    MessageBox.Show(ex.ToString());
                }

                // For each earlier payslip, the SMIC hourly rate comes from the `taux_cotisation`
                // row with the latest start date on or before that payslip's period start.
                string sql =
                    "select  cotsal_salaire_brut,cotsal_tranche_A,cotsal_tranche_B, " +
                    " cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup," +
                    "cotsal_reduction_fillon, " +
                    " (select tc_smic_horaire from taux_cotisation where tc_debut_periode in " +
                    " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode)) as " +
                    " tc_smic_horaire from " +
                    " cotisation_sal " +
                    " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                    " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                DataTable dt_cotis = new DataTable();
                bd.AjouterParam("@date", date_deb);
                bd.Cmd.CommandText = sql;

                bd.DataAdapter.SelectCommand = bd.Cmd;

                bd.DataAdapter.Fill(dt_cotis);
                decimal salb = 0;
                decimal h_sup = 0;
                decimal hsa = 0;
                decimal fil = 0;
                // `salb` sums tranches A+B. `h_sup` sums overtime amounts, `fil` sums reductions
                // already granted, and `hsa` sums hours × SMIC hourly rate.
                foreach (System.Data.DataRow dr in dt_cotis.Rows)
                {
                    if (dr["cotsal_tranche_A"].ToString().Trim() != "")
                    {
                        salb = salb + Convert.ToDecimal(dr["cotsal_tranche_A"]);
                    }
                    if (dr["cotsal_tranche_B"].ToString().Trim() != "")
                    {
                        salb = salb + Convert.ToDecimal(dr["cotsal_tranche_B"]);
                    }
                    if (dr["cotsal_mt_heures_sup"].ToString().Trim() != "")
                    {
                        h_sup = h_sup + Convert.ToDecimal(dr["cotsal_mt_heures_sup"]);
                    }
                    if (dr["cotsal_reduction_fillon"].ToString().Trim() != "")
                    {
                        fil = fil + Convert.ToDecimal(dr["cotsal_reduction_fillon"]);
                    }

                    // `cotsal_total_heures` is converted without the empty-value check used for
                    // the other columns.
                    decimal tot_heures = Convert.ToDecimal(dr["cotsal_total_heures"]);
                    // For periods before 2012, overtime hours are removed from the hours valued at
                    // SMIC. The test uses the current payslip's `debut_periode`, not each row's
                    // date.
                    if (debut_periode < Convert.ToDateTime("01/01/2012"))
                    {
                        if (dr["cotsal_nb_heures_sup"].ToString().Trim() != "")
                        {
                            tot_heures -= Convert.ToDecimal(dr["cotsal_nb_heures_sup"]);
                        }
                    }

                    hsa += tot_heures * Convert.ToDecimal(dr["tc_smic_horaire"]);
                }
                // The current payslip is added: its gross, its exempt overtime amount, and its
                // worked hours plus `nbh_iccp` valued at `_smic_horaire`.
                salb += salaire_brut;
                h_sup += mt_h_sup_exo;
                if (debut_periode < Convert.ToDateTime("01/01/2012"))
                {
                    hsa += (tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire;
                }
                else
                {
                    hsa += (tot_heures_trav + nbh_iccp) * _smic_horaire;
                }
                // Rate = (T/0.6)×(1.6×coef×hsa/salb − 1), where T is 0.281 below 20 employees and
                // 0.26 otherwise. Before 2012 the divisor is salb − h_sup and no cap applies.
                if (debut_periode < Convert.ToDateTime("01/01/2012"))
                {
                    //on calcule suivant l'ancienne méthode 

                    if (effectif_31_12 < 20)
                    {
                        regul_old = (new decimal(0.281) / new decimal(0.6)) *
                                    (new decimal(1.6) * coef_fillon_sal * hsa / (salb - h_sup) - 1);
                    }
                    else
                    {
                        regul_old = (new decimal(0.26) / new decimal(0.6)) *
                                    (new decimal(1.6) * coef_fillon_sal * hsa / (salb - h_sup) - 1);
                    }
                }
                else
                {
                    // The 2013-and-later branch and the 2012 branch compute the same formula, both
                    // capped at T.
                    if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                    {
                        if (effectif_31_12 < 20)
                        {
                            regul_old = (new decimal(0.281) / new decimal(0.6)) *
                                        (new decimal(1.6) * coef_fillon_sal * hsa / (salb) - 1);

                            // Worked example: hsa = 151.67×9 = 1365.03, salb = 1600, coef = 1.
                            // Then 1.6×1365.03/1600 − 1 = 0.36503, and ×0.281/0.6 gives ≈ 0.1710,
                            // which is below the 0.281 cap.
                            if (regul_old > new decimal(0.281))
                            {
                                regul_old = new decimal(0.281);
                            }
                        }
                        else
                        {
                            regul_old = (new decimal(0.26) / new decimal(0.6)) *
                                        (new decimal(1.6) * coef_fillon_sal * hsa / (salb) - 1);
                            if (regul_old > new decimal(0.26))
                            {
                                regul_old = new decimal(0.26);
                            }
                        }
                    }
                    else
                    {
                        if (effectif_31_12 < 20)
                        {
                            regul_old = (new decimal(0.281) / new decimal(0.6)) *
                                        (new decimal(1.6) * coef_fillon_sal * hsa / (salb) - 1);
                            if (regul_old > new decimal(0.281))
                            {
                                regul_old = new decimal(0.281);
                            }
                        }
                        else
                        {
                            regul_old = (new decimal(0.26) / new decimal(0.6)) *
                                        (new decimal(1.6) * coef_fillon_sal * hsa / (salb) - 1);
                            if (regul_old > new decimal(0.26))
                            {
                                regul_old = new decimal(0.26);
                            }
                        }
                    }
                }
                // The rate is rounded to 3 decimals, so 0.17096 becomes 0.171. A zero divisor
                // above throws, and the outer catch returns 0.
                regul_old = Math.Round(regul_old, 3, MidpointRounding.AwayFromZero);
                // A negative rate means no reduction is due. The result then cancels every
                // reduction already granted (`-fil`), or is 0 if none was.
                if (regul_old < 0)
                {
                    if (fil > 0)
                    {
                        regul_new = -fil;
                    }
                }
                else
                {
                    // Continuing the example: 1600×0.171 = 273.60. With 250 already granted, the
                    // adjustment is 23.60. A negative result takes back an excess.
                    regul_new = Math.Round(salb * regul_old, 2, MidpointRounding.AwayFromZero) - fil;
                }

                return regul_new;
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Errors are logged and give an adjustment of 0.
                return 0;
            }
        }
        #endregion
    }
}
