/*
 * Computes a year-to-date catch-up of a salary contribution reduction for one employee and job on
 * the current pay. Calcul_regul_fillon sums figures from earlier pays in a window: gross bases,
 * overtime amounts, reductions already granted, and hours weighted by an hourly rate. It then adds
 * the current pay's figures, which it reads from the form's fields. The window starts on January 1
 * of debut_periode's year, or later, at the end of the last earlier pay with a positive
 * cotsal_montant_lodeom. A rate chosen by period and headcount is applied to the summed base, and
 * the reductions already granted are subtracted, so the result can be negative.
 */
using System;
using System.Windows.Forms;
using System.Data;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    public class Form_bulletin_paie_4 : Form
    {
        /// <summary>
        /// Hourly rate applied to the current pay's hours. Also the threshold below which a PRO
        /// contract uses its own taux_horaire instead.
        /// </summary>
        private decimal _smic_horaire;
        private int num_paye;
        private int num_sala;
        private int num_emploi;
        /// <summary>
        /// Headcount compared against 20, together with Class_infos_paye._plus_19, to pick between
        /// the two constant sets of each period.
        /// </summary>
        private int effectif_31_12;
        private decimal tot_heures_trav;
        private DateTime debut_periode;
        private decimal salaire_base;
        private decimal taux_horaire;
        private decimal salaire_brut;
        /// <summary>
        /// Current pay's overtime amount; added to mt_hsup, which only the pre-2012 formula
        /// subtracts from the base.
        /// </summary>
        private decimal mt_h_sup_exo;
        /// <summary>
        /// Subtracted from the current pay's hours only for periods before 2012.
        /// </summary>
        private decimal nb_h_sup_exo;
        /// <summary>
        /// Divisor for coef_smic when a PRO contract's salaire_base is above 100.
        /// </summary>
        private decimal smic_mensuel0101;
        /// <summary>
        /// Added to tot_heures_trav when weighting the current pay's hours.
        /// </summary>
        private decimal nbh_iccp;
        /// <summary>
        /// Its first row supplies cont_code and salaire_base, so it must hold at least one row
        /// before the calculation runs.
        /// </summary>
        private DataTable dt;

        //calcul regul taux horaire 2013 
        private decimal Calcul_regul_fillon()
        {
            // One connection object carries the parameters shared by all three queries below.
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
            try
            {


                decimal cotsal_reduction_fillon = 0, montant_tmt = 0;
                string ztmp;
                DataTable dtcot;
                decimal tranche_A, mt_hsup, tot_heures_cot;
                DateTime date_deb;
                // January 1 of the pay's year; "01/01/" reads the same whether the culture puts
                // the day or the month first.
                date_deb = Convert.ToDateTime("01/01/" + debut_periode.Year);
                // These parameters stay registered on cBD and are reused by every following query.
                cBD.AjouterParam("@num_sala", num_sala);
                cBD.AjouterParam("@num_paye", num_paye);
                cBD.AjouterParam("@num_emploi", num_emploi);
				try
				{
					// Latest period end among earlier pays of this employee and job that have a
					// positive cotsal_montant_lodeom amount.
					cBD.Cmd.CommandText =
                        "select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye " +
						" where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_montant_lodeom>0 and cotsal_num_paye<@num_paye ";
					DataTable dttmp = new DataTable();
					cBD.DataAdapter.SelectCommand = cBD.Cmd;
					cBD.DataAdapter.Fill(dttmp);
					// MAX over no rows returns one row with a null date, so the empty-string test
					// keeps date_deb at January 1.
					if (dttmp.Rows.Count > 0 && dttmp.Rows[0]["date"].ToString().Trim() != "")
					{
						date_deb = Convert.ToDateTime(dttmp.Rows[0]["date"]);
						// The window is clamped to the current year, so a date from an earlier
						// year never widens it.
						if(date_deb< Convert.ToDateTime("01/01/" + debut_periode.Year))
						{
							date_deb = Convert.ToDateTime("01/01/" + debut_periode.Year);
						}
					}
				}
				catch (Exception ex)
				{
					// On failure the window simply stays at January 1 and the calculation goes on.
					MessageBox.Show(ex.ToString());
				}
				// The subquery picks tc_smic_horaire from the taux_cotisation row with the latest
				// start on or before each pay's own start. Each earlier pay is therefore weighted
				// by the rate that applied to it.
				ztmp =
                    "select paye_id,  cotsal_salaire_brut,cotsal_tranche_A,cotsal_tranche_B," +
                    " cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_reduction_fillon," +
                    " (select tc_smic_horaire from taux_cotisation where tc_debut_periode in " +
                    " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode)) as " +
                    " tc_smic_horaire ,cotsal_heures_base,cotsal_salaire_base from " +
                    " cotisation_sal " +
                    " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                    " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";

                dtcot = new DataTable();
                // @date has to be added before the next two queries run, since both filter on it.
                cBD.AjouterParam("@date", date_deb);
                cBD.Cmd.CommandText = ztmp;
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtcot);
                // requeter elem paye 501
                cBD.Cmd.CommandText =
                    "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                    " and ep_emploi=@num_emploi " +
                    " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                DataTable dtelem = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dtelem);
                // Totals over earlier pays; tranche_A receives both tranche columns.
                tranche_A = 0;
                mt_hsup = 0;
                tot_heures_cot = 0;
                foreach (DataRow dr in dtcot.Rows)
                {
                    // Blank or null columns are skipped rather than converted.
                    if (dr["cotsal_tranche_A"].ToString().Trim() != "")
                    {
                        tranche_A += Convert.ToDecimal(dr["cotsal_tranche_A"]);
                    }

                    if (dr["cotsal_tranche_B"].ToString().Trim() != "")
                    {
                        tranche_A += Convert.ToDecimal(dr["cotsal_tranche_B"]);
                    }

                    if (dr["cotsal_mt_heures_sup"].ToString().Trim() != "")
                    {
                        mt_hsup += Convert.ToDecimal(dr["cotsal_mt_heures_sup"]);
                    }

                    if (dr["cotsal_reduction_fillon"].ToString().Trim() != "")
                    {
                        cotsal_reduction_fillon += Convert.ToDecimal(dr["cotsal_reduction_fillon"]);
                    }

                    // Starts from the pay's total hours; the elem_paye amounts and the pre-2012
                    // overtime below adjust it.
                    decimal h_sup = Convert.ToDecimal(dr["cotsal_total_heures"]);
                    // ajouter les trajets saisis dans les éléments de paye avec les heures sup
                    if (dtelem.Rows.Count > 0 && dtelem.Select("paye_id=" + dr["paye_id"]).Length > 0)
                    {
                        // Each 501 amount is converted to hours at that pay's base rate. Example:
                        // 50 / (1500 / 150) = 5 hours added.
                        DataRow[] dre = dtelem.Select("paye_id=" + dr["paye_id"]);
                        for (int i = 0; i < dre.Length; i++)
                        {
                            decimal heure = Math.Round(Convert.ToDecimal(dre[i]["ep_montant"]) /
                                                       (Convert.ToDecimal(dr["cotsal_salaire_base"]) /
                                                        Convert.ToDecimal(dr["cotsal_heures_base"])), 2,
                                MidpointRounding.AwayFromZero);
                            h_sup += heure;

                        }
                    }
                    // Before 2012 overtime hours are removed, matching the formula below that also
                    // removes the overtime amount from the base.
                    if (debut_periode < Convert.ToDateTime("01/01/2012") && dr["cotsal_nb_heures_sup"].ToString().Trim() != "")
                    {
                        h_sup -= Convert.ToDecimal(dr["cotsal_nb_heures_sup"]);
                    }

                    // dans les smicards : PRO le calcul se fait en taux horaire donc utilisation du taux de la paye concernée
                    if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                    {
                        // PRO contracts weight hours by that pay's own base rate; other contracts
                        // use that pay's tc_smic_horaire. A zero heures_base contributes nothing.
                        if (Convert.ToDecimal(dr["cotsal_heures_base"]) != 0)
                        {
                            tot_heures_cot += h_sup *
                                              Convert.ToDecimal(dr["cotsal_salaire_base"]) /
                                              Convert.ToDecimal(dr["cotsal_heures_base"]);
                        }
                    }
                    else
                    {
                        // autres contrats
                        tot_heures_cot += h_sup * Convert.ToDecimal(dr["tc_smic_horaire"]);
                    }
                }

                // ajouter ceux de la paye les heures sup exo sont déjà dans les heures sup
                tranche_A += salaire_brut;
                // The current pay's overtime; its exempt hours are already inside tot_heures_trav.
                mt_hsup += mt_h_sup_exo;

                // Current pay's hours, weighted like the earlier pays but at the form's rates.
                if (debut_periode < Convert.ToDateTime("01/01/2012"))
                {
                    //smic horaire années N-1
                    tot_heures_cot += (tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire;
                }
                else
                {
                    //PRO smicard taux horaire sinon smic horaire du mois de l'année N-1
                    if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && taux_horaire < _smic_horaire)
                    {
                        // A PRO contract paid below _smic_horaire weights its hours by its own
                        // rate.
                        tot_heures_cot += (tot_heures_trav + nbh_iccp) * taux_horaire;
                    }
                    else
                    {
                        tot_heures_cot += (tot_heures_trav + nbh_iccp) * _smic_horaire;
                    }
                }

                // calculer le taux

                if (debut_periode >= Convert.ToDateTime("01/01/2015"))
                {
					// Rate = coefficient × (1.6 × tot_heures_cot / tranche_A − 1), capped per
					// period and headcount. Example for 2018 with a small headcount: hours 1600,
					// base 2000 gives 0.469 × 0.28 = 0.13132, under the 0.2814 cap. A zero
					// tranche_A throws and the outer catch returns 0.
					if (debut_periode >= Convert.ToDateTime("01/01/2018"))
					{
						if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
						{
							montant_tmt = Convert.ToDecimal(0.469) * ((Convert.ToDecimal(1.6) * tot_heures_cot / tranche_A) - 1);
							if(montant_tmt > Convert.ToDecimal(0.2814)) { montant_tmt = Convert.ToDecimal(0.2814); }
						}
						else
						{
							montant_tmt = Convert.ToDecimal(0.2854) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * tot_heures_cot / tranche_A) - 1);
							if (montant_tmt > Convert.ToDecimal(0.2854)) { montant_tmt = Convert.ToDecimal(0.2854); }
						}
					}
					else if(debut_periode >= Convert.ToDateTime("01/01/2017"))
					{
						if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
						{
							montant_tmt = Convert.ToDecimal(0.2809) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * tot_heures_cot / tranche_A) - 1);
							if(montant_tmt > Convert.ToDecimal(0.2809)) { montant_tmt = Convert.ToDecimal(0.2809); }
						}
						else
						{
							montant_tmt = Convert.ToDecimal(0.2849) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * tot_heures_cot / tranche_A) - 1);
							if (montant_tmt > Convert.ToDecimal(0.2849)) { montant_tmt = Convert.ToDecimal(0.2849); }
						}
					}
					else if (debut_periode >= Convert.ToDateTime("01/01/2016"))
					{
						if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
						{
							montant_tmt = Convert.ToDecimal(0.467) * ((Convert.ToDecimal(1.6) * tot_heures_cot / tranche_A) - 1);
							if(montant_tmt > Convert.ToDecimal(0.2802)) { montant_tmt = Convert.ToDecimal(0.2802); }
						}
						else
						{
							montant_tmt = Convert.ToDecimal(0.2842) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * tot_heures_cot / tranche_A) - 1);
							if (montant_tmt > Convert.ToDecimal(0.2842)) { montant_tmt = Convert.ToDecimal(0.2842); }
						}
					}
					else
					{
						//Ajout 2 - Mois incomplet / un coef de smic doit être appliqué au neutraliseur pour les Pro de -100h 
						decimal coef_smic = 1;
						// Example: a PRO salaire_base of 80 gives coef_smic 0.8. A value of 151.67
						// is divided by smic_mensuel0101 instead.
						if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
						{
							if (Convert.ToDecimal(dt.Rows[0]["salaire_base"]) <= 100)
							{
								coef_smic = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / 100;
							}
							else
							{
								coef_smic = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / smic_mensuel0101;
							}
						}
						if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
						{
							montant_tmt = Convert.ToDecimal(0.2795) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / tranche_A) - 1);
							if(montant_tmt > Convert.ToDecimal(0.2795)) { montant_tmt = Convert.ToDecimal(0.2795); }
						}
						else
						{
							montant_tmt = Convert.ToDecimal(0.4725) * ((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / tranche_A) - 1);
							if (montant_tmt > Convert.ToDecimal(0.2835)) { montant_tmt = Convert.ToDecimal(0.2835); }
						}
					}

				}
                else
                {
                    //Ajout 2 - Mois incomplet / un coef de smic doit être appliqué au neutraliseur pour les Pro de -100h 
                    decimal coef_smic = 1;
                    if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                    {
                        if (Convert.ToDecimal(dt.Rows[0]["salaire_base"]) <= 100)
                        {
                            coef_smic = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / 100;
                        }
                        else
                        {
                            coef_smic = Convert.ToDecimal(dt.Rows[0]["salaire_base"]) / smic_mensuel0101;
                        }
                    }
                    // Before 2012 the base excludes mt_hsup, _plus_19 is not checked, and no cap
                    // is applied.
                    if (debut_periode < Convert.ToDateTime("01/01/2012"))
                    {
                        if (effectif_31_12 < 20)
                        {
                            montant_tmt = Convert.ToDecimal(0.281) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / (tranche_A - mt_hsup)) - 1);
                        }
                        else
                        {
                            montant_tmt = Convert.ToDecimal(0.26) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / (tranche_A - mt_hsup)) - 1);
                        }
                    }
                    else if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                    {
						if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
						{
							montant_tmt = Convert.ToDecimal(0.281) / Convert.ToDecimal(0.6) *((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / tranche_A) - 1);
							if(montant_tmt > Convert.ToDecimal(0.281)) { montant_tmt = Convert.ToDecimal(0.281); }
						}
						else
						{
							montant_tmt = Convert.ToDecimal(0.26) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / tranche_A) - 1);
							if (montant_tmt > Convert.ToDecimal(0.26)) { montant_tmt = Convert.ToDecimal(0.26); }
						}
                    }
                    else
                    {
						// Periods in 2012 use the same constants and caps as 2013.
						if (effectif_31_12 < 20 && Class_infos_paye._plus_19 != "O")
						{
							montant_tmt = Convert.ToDecimal(0.281) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / tranche_A) - 1);
							if(montant_tmt > Convert.ToDecimal(0.281)) { montant_tmt = Convert.ToDecimal(0.281); }
						}
						else
						{
							montant_tmt = Convert.ToDecimal(0.26) / Convert.ToDecimal(0.6) * ((Convert.ToDecimal(1.6) * coef_smic * tot_heures_cot / tranche_A) - 1);
							if (montant_tmt > Convert.ToDecimal(0.26)) { montant_tmt = Convert.ToDecimal(0.26); }
						}
                    }
                }

                // The rate is kept to four decimals before it is applied to the base, e.g. 0.13132
                // becomes 0.1313.
                montant_tmt = Math.Round(montant_tmt, 4, MidpointRounding.AwayFromZero);
                // A negative rate grants nothing for the year, so any reduction already given is
                // returned as a negative amount to take it back.
                if (montant_tmt < 0)
                {
                    // pas de réduction. par contre il y a eu des anciennes RF qui ont été régularisées
                    if (cotsal_reduction_fillon > 0)
                    {
                        return -(cotsal_reduction_fillon);
                    }
                    return 0;

                }
                else
                {
                    // Year-to-date reduction minus what earlier pays already granted. Example:
                    // round(2000 × 0.1313, 2) = 262.60, less 200 gives 62.60.
                    decimal mt_fill = Math.Round(tranche_A * montant_tmt, 2, MidpointRounding.AwayFromZero) - cotsal_reduction_fillon;
                    return mt_fill;
                }

            }
            catch (Exception e)
            {
                // Any error, including a division by zero or a missing dt row, is logged and
                // yields a regularisation of 0.
                RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }

        }

    }
}
