/*
 * Computes the year-to-date regularisation of the employer charge reduction for the current
 * payslip. It reads the employee's earlier payslips for the same job since a start date and adds
 * the current payslip's totals, which it takes from form fields. From these it derives a capped
 * coefficient and returns the reduction that coefficient gives, minus what earlier payslips
 * already granted. The start date is January 1 of the current period's year, or a later month-end
 * if an earlier payslip of that year carried a positive cotsal_montant_lodeom.
 */
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Infragistics.Excel;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3 : Form
    {
        /// <summary>
        /// permet de récupérer les salaires brut et RG des 12 derniers mois
        /// </summary>
        /// <returns></returns> somme ds rgmt établi de allegement des charges patronales
        decimal Calcul_regul_fillon()
        {
            // All three queries run on Bd.Cmd and share the @num_sala, @num_paye and @num_emploi
            // parameters added below. @date is added only just before the second query, the first
            // one that uses it.
            ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {
                // tr_A_tmp accumulates tranche A plus tranche B, mt_sup_tmp the overtime amounts,
                // reduc_fillon_tmp the reductions already granted, and fillon the reference pay
                // (hours times an hourly rate). regul stays 0 when the coefficient is negative and
                // nothing was granted before.
                decimal regul = 0;
                decimal coeff = 0;
                decimal tr_A_tmp = 0, mt_sup_tmp = 0, reduc_fillon_tmp = 0;
                decimal fillon = 0;

                // Day and month are both 1, so this string reads the same under day-first or
                // month-first cultures.
                DateTime deb = Convert.ToDateTime("01/01/" + debut_periode.Year.ToString());
                int k = 0;

                Bd.AjouterParam("@num_sala", num_sala);
                Bd.AjouterParam("@num_paye", num_paye);
                Bd.AjouterParam("@num_emploi", num_emploi);

                // recherche de la date d'augmentation des tranches de la RG
                // date recherchée = le mois de referrence si aug < mois de référence, sinon en janvier de l'année en cours
                try
                {
                    // Finds the latest period end among earlier payslips of the same job that
                    // carried a positive cotsal_montant_lodeom. Later queries keep only payslips
                    // starting on or after that date.
                    Bd.Cmd.CommandText =
                        "select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                        " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_montant_lodeom>0 and cotsal_num_paye<@num_paye ";
                    DataTable dta = new DataTable();
                    Bd.DataAdapter.SelectCommand = Bd.Cmd;
                    Bd.DataAdapter.Fill(dta);
                    if (dta.Rows.Count > 0)
                    {
                        // With no matching row, MAX yields NULL, which converts to an empty
                        // string, so deb keeps its January 1 default.
                        if ((dta.Rows[0]["date"].ToString().Trim() != ""))
                        {
                            deb = Convert.ToDateTime(dta.Rows[0]["date"]);
                            // Example: if the last such payslip ended in November of the previous
                            // year, deb falls back to January 1 of the current year.
                            if (deb < Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()))
                            {
                                deb = Convert.ToDateTime("01/01/" + debut_periode.Year.ToString());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is only displayed, and the calculation goes on with deb as it
                    // stands.
                    MessageBox.Show(ex.ToString());
                }

                // recup parametres des 12 derniers mois
                string sql =
                    "select paye_id,  cotsal_salaire_brut,cotsal_tranche_A,cotsal_tranche_B," +
                    " cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_reduction_fillon, " +
                    " (select tc_smic_horaire from taux_cotisation where tc_debut_periode in " +
                    " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode)) as " +
                    " tc_smic_horaire ,cotsal_heures_base,cotsal_salaire_base from " +
                    " cotisation_sal " +
                    " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                    " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                DataTable dt1 = new DataTable();
                // Besides pay and hours, the second query returns for each payslip the
                // tc_smic_horaire of the taux_cotisation row with the latest tc_debut_periode on
                // or before that payslip's start.
                Bd.AjouterParam("@date", deb);
                Bd.Cmd.CommandText = sql;
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt1);

                // recup paiements enregistres en 501
                Bd.Cmd.CommandText =
                    "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                    " and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                // Rubric 501 entries of the same earlier payslips. The loop below matches them to
                // dt1 rows through paye_id.
                DataTable dt2 = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt2);

                foreach (DataRow dtRow in dt1.Rows)
                {
                    // Empty cells are skipped rather than converted, so a payslip without tranche
                    // B adds only its tranche A.
                    if (dtRow["cotsal_tranche_A"].ToString().Trim() != "")
                        tr_A_tmp = tr_A_tmp + Convert.ToDecimal(dtRow["cotsal_tranche_A"]);
                    if (dtRow["cotsal_tranche_B"].ToString().Trim() != "")
                        tr_A_tmp = tr_A_tmp + Convert.ToDecimal(dtRow["cotsal_tranche_B"]);

                    if (dtRow["cotsal_mt_heures_sup"].ToString().Trim() != "")
                        mt_sup_tmp = mt_sup_tmp + Convert.ToDecimal(dtRow["cotsal_mt_heures_sup"]);

                    if (dtRow["cotsal_reduction_fillon"].ToString().Trim() != "")
                        reduc_fillon_tmp = reduc_fillon_tmp + Convert.ToDecimal(dtRow["cotsal_reduction_fillon"]);

                    // Unlike the other columns, total hours are converted without an empty check.
                    decimal tot_h = Convert.ToDecimal(dtRow["cotsal_total_heures"]);

                    // si existe paiements enregistres en 501, recup heures payees sur ce rub
                    if ((dt2.Rows.Count > 0) && (dt2.Select("paye_id=" + dtRow["paye_id"].ToString()).Length > 0))
                    {
                        // Each rubric 501 amount becomes extra hours at the payslip's base hourly
                        // rate. Example: 150 with a base salary of 1500 over 151.67 hours is 150 /
                        // 9.8899 = 15.17 hours after rounding.
                        DataRow[] dr1 = dt2.Select("paye_id=" + dtRow["paye_id"].ToString());
                        for (k = 0; k < dr1.Length; k++)
                        {
                            // A zero base salary or zero base hours would make the rate undefined,
                            // so the amount is ignored.
                            if (Convert.ToDecimal(dtRow["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dtRow["cotsal_heures_base"]) == 0) continue;
                            decimal hert =
                                Math.Round(
                                    Convert.ToDecimal(dr1[k]["ep_montant"]) /
                                    (Convert.ToDecimal(dtRow["cotsal_salaire_base"]) /
                                     Convert.ToDecimal(dtRow["cotsal_heures_base"])), 2,
                                    MidpointRounding.AwayFromZero);
                            tot_h = tot_h + hert;
                        }
                    }

                    // si calcul ante 2012, les heures sup étaient comptabilisées en mém. temps ds le brut puis décomptées pr le calcul de l'allegement en hsup
                    // svnt équiv. avec heures non refacturées anté 2012
                    if ((debut_periode < Convert.ToDateTime("01/01/2012")) && (dtRow["cotsal_nb_heures_sup"].ToString().Trim() != "")) tot_h = tot_h - Convert.ToDecimal(dtRow["cotsal_nb_heures_sup"]);
                    // For PRO contracts, hours are valued at the payslip's own base hourly rate.
                    // For all other contracts they are valued at that period's hourly SMIC.
                    if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                    {
                        if (Convert.ToDecimal(dtRow["cotsal_heures_base"]) != 0)
                        {
                            fillon = fillon + ((tot_h * Convert.ToDecimal(dtRow["cotsal_salaire_base"]))
                                               / Convert.ToDecimal(dtRow["cotsal_heures_base"]));
                        }
                    }
                    else
                        fillon = fillon + (tot_h * Convert.ToDecimal(dtRow["tc_smic_horaire"]));
                }

                // calcul en cours de l'allegement
                tr_A_tmp = tr_A_tmp + salaire_brut;
                // The current payslip is added last. Its gross and exempt overtime come from form
                // fields, not from the queries, which only read payslips numbered below num_paye.
                mt_sup_tmp = mt_sup_tmp + mt_h_sup_exo;
                // Before 2012, exempt overtime hours are taken out of the current hours, as they
                // were for past rows. A PRO contract is valued at taux_horaire only when that rate
                // is below the SMIC.
                if (debut_periode < Convert.ToDateTime("01/01/2012"))
                    fillon = fillon + ((tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire);
                else
                    if ((dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO") && taux_horaire < _smic_horaire)
                    fillon = fillon + ((tot_heures_trav + nbh_iccp) * taux_horaire);
                else
                    fillon = fillon + ((tot_heures_trav + nbh_iccp) * _smic_horaire);

                if (debut_periode >= Convert.ToDateTime("01/01/2015"))
                {
                    // calcul règle 2018
                    if (debut_periode >= Convert.ToDateTime("01/01/2018"))
                    {
                        // Each branch applies the formula coefficient = multiplier × (1.6 × fillon
                        // / tr_A_tmp − 1), capped at the yearly maximum. The multiplier equals the
                        // cap divided by 0.6, for example 0.469 = 0.2814 / 0.6. The smaller cap
                        // applies only when effectif_31_12 is under 20 and _plus_19 is not "O".
                        if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                        {
                            // Example: fillon 20000 and tr_A_tmp 25000 give 1.6 × 0.8 − 1 = 0.28,
                            // so the coefficient is 0.469 × 0.28 = 0.13132, under the cap. A
                            // tr_A_tmp of zero throws here and ends in the outer catch.
                            coeff = 0.469m * ((1.6m * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2814m)
                                coeff = 0.2814m;
                        }
                        else
                        {
                            coeff = (0.2854m / 0.6m) * ((1.6m * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2854m)
                                coeff = 0.2854m;
                        }
                    }
                    // calcul règle 2017
                    else if (debut_periode >= Convert.ToDateTime("01/01/2017"))
                    {
                        if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                        {
                            coeff = (0.2809m / 0.6m) * ((1.6m * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2809m)
                                coeff = 0.2809m;
                        }
                        else
                        {
                            coeff = (0.2849m / 0.6m) * ((1.6m * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2849m)
                                coeff = 0.2849m;
                        }
                    }
                    // calcul règle 2016
                    else if (debut_periode >= Convert.ToDateTime("01/01/2016"))
                    {
                        if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                        {
                            coeff = 0.467m * ((1.6m * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2802m)
                                coeff = 0.2802m;
                        }
                        else
                        {
                            coeff = (0.2842m / 0.6m) * ((1.6m * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2842m)
                                coeff = 0.2842m;
                        }
                    }
                    // calcul règle 2015
                    else
                    {
                        // From 2015 onwards, only 2015 still scales the reference pay for PRO
                        // contracts. A salaire_base of 100 or less is read as a percentage, so 80
                        // gives 0.8. A larger value is divided by smic_mensuel0101.
                        decimal pour_temp_partiel = 1;
                        if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                            if (Convert.ToDecimal(dt.Rows[0]["salaire_base"]) <= 100)
                                pour_temp_partiel = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / 100;
                            else
                                pour_temp_partiel = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / smic_mensuel0101;


                        if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                        {
                            coeff = (0.2795m / 0.6m) *
                                    ((1.6m * pour_temp_partiel *
                                      fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2795m)
                                coeff = 0.2795m;
                        }
                        else
                        {
                            // 0.4725 is 0.2835 / 0.6.
                            coeff = 0.4725m *
                                    ((1.6m * pour_temp_partiel *
                                      fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.2835m)
                                coeff = 0.2835m;
                        }
                    }
                }
                else
                {
                    // Before 2015, every year uses the same PRO scaling as 2015.
                    decimal pour_temp_partiel = 1;
                    if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                        if (Convert.ToDecimal(dt.Rows[0]["salaire_base"]) <= 100)
                            pour_temp_partiel = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / 100;
                        else
                            pour_temp_partiel = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / smic_mensuel0101;


                    // calcul règle 2013 pour salaires <=2.5 SMIC
                    // allègement 2012, PAS 2011
                    if (debut_periode < Convert.ToDateTime("01/01/2012"))
                    {
                        // For periods before 2012, overtime amounts are removed from the gross
                        // pay. This branch has no cap and does not check _plus_19.
                        if (effectif_31_12 < 20)
                        {
                            coeff = (0.281m / 0.6m) * ((1.6m * pour_temp_partiel * fillon) / (tr_A_tmp - mt_sup_tmp) - 1);
                        }
                        else
                        {
                            coeff = (0.26m / 0.6m) * ((1.6m * pour_temp_partiel * fillon) / (tr_A_tmp - mt_sup_tmp) - 1);
                        }
                    }
                    else if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                    {
                        // 2013 and 2014 share the 2012 parameters. The branches below those dates
                        // handle periods in 2012 only.
                        if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                        {
                            coeff = (0.281m / 0.6m) * ((1.6m * pour_temp_partiel * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.281m)
                                coeff = 0.281m;
                        }
                        else
                        {
                            coeff = (0.26m / 0.6m) * ((1.6m * pour_temp_partiel * fillon) / (tr_A_tmp) - 1);
                            if (coeff > 0.26m)
                                coeff = 0.26m;
                        }
                    }
                    // allègement 2012
                    else if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
                    {
                        coeff = (0.281m / 0.6m) * ((1.6m * pour_temp_partiel * fillon) / (tr_A_tmp) - 1);
                        if (coeff > 0.281m)
                            coeff = 0.281m;
                    }
                    else
                    {
                        coeff = (0.26m / 0.6m) * ((1.6m * pour_temp_partiel * fillon) / (tr_A_tmp) - 1);
                        if (coeff > 0.26m)
                            coeff = 0.26m;
                    }
                }
                // Rounded to four decimals before it is applied, so 0.13132 becomes 0.1313.
                coeff = Math.Round(coeff, 4, MidpointRounding.AwayFromZero);

                // A negative coefficient means gross pay reached 1.6 times the reference pay.
                // Example: fillon 10000 against 20000 gives 0.8 − 1 = −0.2. Any reduction already
                // granted is then taken back in full.
                if (coeff < 0)
                {
                    if (reduc_fillon_tmp > 0)
                        regul = -reduc_fillon_tmp;
                }
                else
                {
                    // Example: 25000 × 0.1313 = 3282.50, minus 3000 already granted, gives a
                    // regularisation of 282.50. The result is negative when earlier payslips
                    // granted more than the year-to-date amount.
                    regul = Math.Round(tr_A_tmp * coeff, 2, MidpointRounding.AwayFromZero) - reduc_fillon_tmp;
                }

                return regul;
            }
            catch (Exception ex)
            {
                // Any exception, including a division by zero, is passed to ClassErreur.Erreur
                // with the company name and Program.maj. The method then returns 0, so no
                // regularisation is applied.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }
    }
}
