/*
 * Calcul_fillon_2019 works out a year-to-date reduction amount for the current payslip and splits
 * it across the form's reduction_retraite, reduction_chomage and reduction_cgss members. A payslip
 * that is already validated returns the values stored in drcot. Otherwise the code reads the prior
 * payslips of the same employee and job since 1 January from cotisation_sal and elem_paye. It sums
 * their gross pay, their prior reductions and a reference amount, then adds the current period's
 * figures. A coefficient derived from the ratio of reference to gross, capped by a date-dependent
 * ceiling, is applied to the cumulative gross, and the reductions already granted are subtracted,
 * so the result is this payslip's adjustment and can be negative. Any exception is logged and the
 * method returns 0.
 */
using BraleZo.BD;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;



namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
{
        /// <summary>
        /// Returns the amount to book on this payslip. When a full computation runs, it also
        /// overwrites the form's reduction_retraite, reduction_chomage and reduction_cgss members,
        /// so callers must read those after this call. There are three paths: forfait_jour, a
        /// _cpost below 97000 (split at oct2019), and all other cases.
        /// </summary>
        private decimal Calcul_fillon_2019()
    {
        // One command object serves every query in the method. Parameters therefore accumulate on
        // it, and the second query in each branch reuses those added for the first.
        ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

        decimal fillon;

        decimal fillon_final=0;
        decimal coef = 0;

        try
        {
            fillon = 0;
            coef = 0;

            // A validated payslip is not recomputed. The stored sum of the two columns is returned
            // directly, and the reduction_* members are left as they were.
            if (deja_valide == true && drcot != null)
            {
                fillon = Convert.ToDecimal(drcot["cotsal_REDUCTION_fillon"]) + Convert.ToDecimal(drcot["cotsal_reduction_retraite"]);
                fillon_final = fillon;
                return (fillon_final);
            }

			// These accumulators collect totals over the prior payslips of the year; the current
			// period's values are added after the loops.
			decimal salaire_base_brut = 0;
			decimal smic_calcul = 0;
            decimal reduction_anterieure = 0;
            decimal cotpat = 0;

			// Only payslips starting on or after 1 January of the current period's year, and
			// numbered below num_paye, are read, so the totals cover the year before this payslip.
			DateTime debut_nouvelle_periode = Convert.ToDateTime("01/01/" + debut_periode.Year.ToString());
			// These three parameters are shared by both queries of whichever branch runs. Each
			// branch adds @date itself before its first Fill.
			cbd.AjouterParam("@num_sala", num_sala);
			cbd.AjouterParam("@num_paye", num_paye);
			cbd.AjouterParam("@num_emploi", num_emploi);

			if (forfait_jour == true)
			{
				debut_nouvelle_periode = Convert.ToDateTime("01/01/" + debut_periode.Year.ToString());
				// For each prior payslip, this query returns gross pay, hours, a summed prior
				// reduction aliased cotsal_montant_lodeom, the monthly reference amount effective
				// at that payslip's start, and cotpat, a sum of many per-payslip columns.
				string str22 = "select paye_id,paye_debut_periode  , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite+cotsal_reduction_fillon as cotsal_montant_lodeom,  (select tc_smic_mensuel from taux_cotisation where tc_debut_periode in  (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode  and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_mensuel  ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp  +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat  from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
				DataTable dt22 = new DataTable();
				cbd.AjouterParam("@date", debut_nouvelle_periode);
				cbd.Cmd.CommandText = str22;
				cbd.DataAdapter.SelectCommand = cbd.Cmd;
				cbd.DataAdapter.Fill(dt22);

				cbd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala  and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
				DataTable dt23 = new DataTable();
				cbd.DataAdapter.SelectCommand = cbd.Cmd;
				cbd.DataAdapter.Fill(dt23);

				foreach (DataRow dr2 in dt22.Rows)
				{
					// Blank values are skipped because a DBNull converts to an empty string here
					// and would otherwise reach Convert.ToDecimal.
					if (dr2["cotpat"].ToString().Trim().Length > 0)
					{ 	cotpat = cotpat + Convert.ToDecimal(dr2["cotpat"]);	}
					if (dr2["cotsal_salaire_brut"].ToString().Trim() != "")
					{ salaire_base_brut = salaire_base_brut + Convert.ToDecimal(dr2["cotsal_salaire_brut"]); }
					if (dr2["cotsal_montant_lodeom"].ToString().Trim() != "")
					{ reduction_anterieure = reduction_anterieure + Convert.ToDecimal(dr2["cotsal_montant_lodeom"]); }
					decimal diviseur = 1;
					// A prior payslip that starts before date_debut_emploi is prorated by (30 −
					// start day) / 30, rounded to 2 decimals. For example, start day 16 gives
					// 14/30, which rounds to 0.47 of that month's reference.
					if (Convert.ToDateTime(dr2["paye_debut_periode"]) < date_debut_emploi)
					{
						diviseur = Math.Round((new decimal(30) - date_debut_emploi.Day) / new decimal(30), 2, MidpointRounding.AwayFromZero);
					}
					// A prior payslip with zero total hours adds nothing to the reference,
					// whatever its date.
					if (Convert.ToDecimal(dr2["cotsal_total_heures"]) == 0)
					{
						diviseur = 0;
					}
					smic_calcul = smic_calcul + (diviseur * Convert.ToDecimal(dr2["tc_smic_mensuel"]));
				}
				// debut and fin are the first and last day of debut_periode's month. For example,
				// 14 March gives 1 March and 31 March.
				DateTime debut = debut_periode.AddDays(-debut_periode.Day + 1);
				DateTime fin = debut.AddMonths(1).AddDays(-1);
				salaire_base_brut = salaire_base_brut + salaire_brut;
				cotpat = cotpat + tot_cgss_pp + tot_crr_pp + tot_assedic_pp;
				// Employment spanning the whole month adds the full _smic_mensuel. The branches
				// below prorate on a 30-day basis.
				if (date_fin_emploi > fin && date_debut_emploi <= debut)
				{
					smic_calcul = smic_calcul + _smic_mensuel;
				}
				else if (date_debut_emploi > debut && date_fin_emploi < fin)
				{
					decimal diviseur = 1;
					// Employment starting and ending inside the month uses (end day − start day +
					// 1) / 30. For example, days 10 to 20 give 11/30, which rounds to 0.37.
					diviseur = Math.Round((Convert.ToDecimal(date_fin_emploi.Day) - Convert.ToDecimal(date_debut_emploi.Day) + 1) / new decimal(30), 2, MidpointRounding.AwayFromZero);
					smic_calcul = smic_calcul + diviseur * _smic_mensuel;
				}
				else if (date_debut_emploi > debut)
				{
					decimal diviseur = 1;
					// Employment starting this month and not ending before its last day uses (30 −
					// start day) / 30, as for prior payslips.
					diviseur = Math.Round((30 - date_debut_emploi.Day) / new decimal(30), 2, MidpointRounding.AwayFromZero);
					smic_calcul = smic_calcul + diviseur * _smic_mensuel;
				}
				else
				{
					decimal diviseur = 1;
					// The remaining case is employment ending this month. It uses end day / 30
					// plus nbh_iccp / 30. For example, day 15 and nbh_iccp 3 give 0.5 + 0.1 = 0.6
					// of _smic_mensuel.
					diviseur = Math.Round(Convert.ToDecimal(date_fin_emploi.Day) / new decimal(30), 2, MidpointRounding.AwayFromZero);
					smic_calcul = smic_calcul + (((nbh_iccp / new decimal(30)) + diviseur) * _smic_mensuel);
				}

				// A zero cumulative gross skips the computation. This avoids dividing by zero;
				// fillon stays 0 and the reduction_* members keep their earlier values.
				if (salaire_base_brut > 0)
				{
					// coef_actu is both the cap on coef and the divisor used to split fillon
					// below. It depends on debut_periode and on the headcount test.
					decimal coef_actu = new decimal(32.05) / 100;
					if ((debut_periode < Convert.ToDateTime("01/01/2020")))
					{
						coef_actu = new decimal(32.14) / 100;
						// Before 2020 the headcount threshold is 20, and from 2020 it is 50. A
						// _plus_19 or _plus_49 value of "O" selects the higher ceiling even below
						// the threshold.
						if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
						{
							// Example with coef_actu 0.3191, smic_calcul 20000 and gross 25000:
							// 1.6 × 20000 / 25000 − 1 = 0.28, and 0.3191 / 0.6 × 0.28 ≈ 0.1489.
							// When gross equals smic_calcul the bracket is 0.6, so coef equals the
							// ceiling exactly.
							coef = (coef_actu/new decimal(0.6))*((new decimal(1.6) *smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
						else
						{
							coef_actu = new decimal(32.54) / 100;
							coef = (coef_actu/new decimal(0.6))*((new decimal(1.6) *smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
					}
					else
					{
						coef_actu = new decimal(32.05) / 100;
						if (debut_periode >= Convert.ToDateTime("01/01/2022"))
						{
							coef_actu = new decimal(31.95) / 100;
						}
						if (debut_periode >= Convert.ToDateTime("01/01/2023"))
						{
							coef_actu = new decimal(31.91) / 100;
						}
						if (!Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) && Class_infos_paye._plus_49 != "O")
						{
							coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
						else
						{

							coef_actu = new decimal(32.45) / 100;
							if (debut_periode >= Convert.ToDateTime("01/01/2022"))
							{
								coef_actu = new decimal(32.35) / 100;
							}
							if (debut_periode >= Convert.ToDateTime("01/01/2023"))
							{
								coef_actu = new decimal(32.31) / 100;
							}
							coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
					}

					// coef is rounded to 4 decimals before it is applied. When gross reaches 1.6 ×
					// smic_calcul, coef is zero or negative.
					coef = Math.Round(coef, 4, MidpointRounding.AwayFromZero);
					// Categories AG and PS are forced negative, so they only ever reverse
					// reductions granted earlier in the year.
					if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
					{
						coef = -1;
					}
					// With a negative coef, fillon becomes minus the prior reductions when those
					// are positive; otherwise it stays 0.
					if (coef < 0)
					{
						if (reduction_anterieure > 0)
						{
							fillon = 0 - reduction_anterieure;
						}
					}
					else
					{
						// The cumulative reduction is capped at the cumulative cotpat, which
						// includes this month's tot_cgss_pp + tot_crr_pp + tot_assedic_pp.
						// Continuing the example, 25000 × 0.1489 = 3722.50.
						decimal fillon_inter = Math.Round(salaire_base_brut * coef, 2, MidpointRounding.AwayFromZero);
						if (fillon_inter > cotpat)
						{
							fillon_inter = cotpat;
						}

						// Subtracting what earlier payslips already received leaves this month's
						// share. For example, 3722.50 − 3400 = 322.50.
						fillon = fillon_inter - reduction_anterieure;
					}
					// Outside December, this month's amount cannot exceed the current three
					// totals. December has no such cap, so it can take the whole yearly remainder.
					if (fillon > tot_cgss_pp + tot_crr_pp + tot_assedic_pp && debut_periode.Month < 12)
					{
						fillon = tot_cgss_pp + tot_crr_pp + tot_assedic_pp;
					}
					// Example split with fillon 322.50 and coef_actu 0.3191: the ratio
					// 0.0601/0.3191 gives 60.74 and the ratio 0.0405/0.3191 gives 40.93. Each part
					// is capped by its own current total.
					decimal coef_crr = new decimal(0.0601) / coef_actu;
					reduction_retraite = Math.Round(fillon * coef_crr, 2, MidpointRounding.AwayFromZero);
					if (reduction_retraite > tot_crr_pp)
					{ 	reduction_retraite = tot_crr_pp;	}

					decimal coef_chomage = new decimal(0.0405) / coef_actu;
					reduction_chomage = Math.Round(fillon * coef_chomage, 2, MidpointRounding.AwayFromZero);
					if (reduction_chomage > tot_assedic_pp)
					{ 	reduction_chomage = tot_assedic_pp;	}

					// reduction_cgss takes the remainder (220.83 in the example), so the three
					// parts always add up to fillon.
					reduction_cgss = fillon - reduction_retraite - reduction_chomage;

				}
			}
			else
            {
				// In the hourly path, the reference amount is hours times an hourly rate instead
				// of a monthly amount.
				if (Class_societe._cpost < 97000)
				{
					decimal curr_smic_calcul = 0;
					debut_nouvelle_periode = Convert.ToDateTime("01/01/" + debut_periode.Year.ToString());
					// Same per-payslip data as above, but with the hourly reference rate, and
					// without the tc_fin_periode filter or cotpat.
					string str22 = "select paye_id,paye_debut_periode,  cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_reduction_fillon+cotsal_reduction_retraite+cotsal_montant_lodeom as cotsal_reduction_fillon,  (select tc_smic_horaire from taux_cotisation where tc_debut_periode in  (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode)) as  tc_smic_horaire ,cotsal_heures_base,cotsal_salaire_base from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
					DataTable dt22 = new DataTable();
					cbd.AjouterParam("@date", debut_nouvelle_periode);
					cbd.Cmd.CommandText = str22;
					cbd.DataAdapter.SelectCommand = cbd.Cmd;
					cbd.DataAdapter.Fill(dt22);

					// Rows of rubric 501 from the same payslips. Their amounts are converted into
					// extra hours in the loop below.
					cbd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala  and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
					DataTable dt23 = new DataTable();
					cbd.DataAdapter.SelectCommand = cbd.Cmd;
					cbd.DataAdapter.Fill(dt23);
					decimal mt_hsup, curr_salaire_base_brut, curr_mt_hsup, curr_reduction_anterieure;
					mt_hsup = 0;
					curr_mt_hsup = 0;
					curr_reduction_anterieure = 0;
					curr_salaire_base_brut = 0;

					foreach (DataRow dr2 in dt22.Rows)
					{
						// Payslips starting before oct2019 feed the first set of accumulators;
						// later ones feed the curr_* set. Each set gets its own coefficient and
						// ceiling.
						if (Convert.ToDateTime(dr2["paye_debut_periode"]) < oct2019)
						{
							if (dr2["cotsal_salaire_brut"].ToString().Trim() != "")
							{ salaire_base_brut = salaire_base_brut + Convert.ToDecimal(dr2["cotsal_salaire_brut"]); }
							if (dr2["cotsal_mt_heures_sup"].ToString().Trim() != "")
							{ mt_hsup = mt_hsup + Convert.ToDecimal(dr2["cotsal_mt_heures_sup"]); }
							if (dr2["cotsal_reduction_fillon"].ToString().Trim() != "")
							{ reduction_anterieure = reduction_anterieure + Convert.ToDecimal(dr2["cotsal_reduction_fillon"]); }
							decimal heures = Convert.ToDecimal(dr2["cotsal_total_heures"]);
							if (dt23.Rows.Count > 0)
							{
								// dt23 is filtered by this payslip's paye_id. Each ep_montant is
								// divided by the hourly base rate. For example, 50 / (1700 /
								// 151.67) ≈ 4.46 extra hours.
								if (dt23.Select("paye_id=" + dr2["paye_id"].ToString()).Length > 0)
								{
									foreach (DataRow drep in dt23.Select("paye_id=" + dr2["paye_id"].ToString()))
									{
										// Rows are skipped when base salary or base hours is zero,
										// which avoids dividing by zero.
										if (Convert.ToDecimal(dr2["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr2["cotsal_heures_base"]) == 0) continue;
										decimal nb_min_asso = Math.Round((Convert.ToDecimal(drep["ep_montant"]) / (Convert.ToDecimal(dr2["cotsal_salaire_base"]) / Convert.ToDecimal(dr2["cotsal_heures_base"]))), 2, MidpointRounding.AwayFromZero);
										heures = heures + nb_min_asso;
									}
								}
							}
							// The pre-2012 overtime deduction tests the current payslip's start
							// date, not the row's own date.
							if (debut_periode < Convert.ToDateTime("01/01/2012"))
							{
								if (dr2["cotsal_nb_heures_sup"].ToString().Trim() != "")
								{ heures = heures - Convert.ToDecimal(dr2["cotsal_nb_heures_sup"]); }
							}

							// PRO contracts value hours at the payslip's own base rate instead of
							// tc_smic_horaire. dt must hold at least one row.
							if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
							{
								if (Convert.ToDecimal(dr2["cotsal_heures_base"])!=0)
								{ 
									smic_calcul = smic_calcul + heures * Convert.ToDecimal(dr2["cotsal_salaire_base"]) / Convert.ToDecimal(dr2["cotsal_heures_base"]);
								}
							}
							else
							{
									smic_calcul = smic_calcul + (heures * Convert.ToDecimal(dr2["tc_smic_horaire"]));
							}
							}
						else
						{
							if (dr2["cotsal_salaire_brut"].ToString().Trim() != "")
							{ curr_salaire_base_brut = curr_salaire_base_brut + Convert.ToDecimal(dr2["cotsal_salaire_brut"]); }
							if (dr2["cotsal_mt_heures_sup"].ToString().Trim() != "")
							{ curr_mt_hsup = curr_mt_hsup + Convert.ToDecimal(dr2["cotsal_mt_heures_sup"]); }
							if (dr2["cotsal_reduction_fillon"].ToString().Trim() != "")
							{ curr_reduction_anterieure = curr_reduction_anterieure + Convert.ToDecimal(dr2["cotsal_reduction_fillon"]); }
							decimal heures = Convert.ToDecimal(dr2["cotsal_total_heures"]);
							if (dt23.Rows.Count > 0)
							{
								if (dt23.Select("paye_id=" + dr2["paye_id"].ToString()).Length > 0)
								{
									foreach (DataRow drep in dt23.Select("paye_id=" + dr2["paye_id"].ToString()))
									{
											if (Convert.ToDecimal(dr2["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr2["cotsal_heures_base"]) == 0) continue;
											decimal nb_min_asso = Math.Round((Convert.ToDecimal(drep["ep_montant"]) / (Convert.ToDecimal(dr2["cotsal_salaire_base"]) / Convert.ToDecimal(dr2["cotsal_heures_base"]))), 2, MidpointRounding.AwayFromZero);
											heures = heures + nb_min_asso;
									}
								}
							}
							if (debut_periode < Convert.ToDateTime("01/01/2012"))
							{
								if (dr2["cotsal_nb_heures_sup"].ToString().Trim() != "")
								{ heures = heures - Convert.ToDecimal(dr2["cotsal_nb_heures_sup"]); }
							}

							if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
							{
								if (Convert.ToDecimal(dr2["cotsal_heures_base"]) != 0)
								{
									curr_smic_calcul = curr_smic_calcul + heures * Convert.ToDecimal(dr2["cotsal_salaire_base"]) / Convert.ToDecimal(dr2["cotsal_heures_base"]);
								}
							}
							else
							{
								curr_smic_calcul = curr_smic_calcul + (heures * Convert.ToDecimal(dr2["tc_smic_horaire"]));
							}
						}
					}

					// The current payslip's gross and overtime amount go to whichever side of
					// oct2019 debut_periode falls on.
					if (debut_periode < oct2019)
					{
						salaire_base_brut = salaire_base_brut + salaire_brut;
						mt_hsup = mt_hsup + mt_h_sup_exo;
					}
					else { curr_salaire_base_brut = curr_salaire_base_brut + salaire_brut;
						curr_mt_hsup = curr_mt_hsup + mt_h_sup_exo;
					}

					// The current reference is hours worked plus nbh_iccp. Before 2012,
					// nb_h_sup_exo is also subtracted. PRO contracts paid below _smic_horaire use
					// taux_horaire instead.
					if (debut_periode < Convert.ToDateTime("01/01/2012"))
					{
						smic_calcul = smic_calcul + (tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire;
					}
					else if (debut_periode < oct2019)
					{
						if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && taux_horaire < _smic_horaire)
						{
							smic_calcul = smic_calcul + (tot_heures_trav + nbh_iccp) * taux_horaire;
						}
						else
						{
							smic_calcul = smic_calcul + (tot_heures_trav + nbh_iccp) * _smic_horaire;
						}
					}
					else
					{
						if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && taux_horaire < _smic_horaire)
						{
							curr_smic_calcul = curr_smic_calcul + (tot_heures_trav + nbh_iccp) * taux_horaire;
						}
						else
						{
							curr_smic_calcul = curr_smic_calcul + (tot_heures_trav + nbh_iccp) * _smic_horaire;
						}
					}

						if (salaire_base_brut > 0)
						{
							// The pre-cut-off part has its own ceilings and uses only the 20
							// threshold. It applies no AG/PS override and no cotpat cap.
							decimal coef_actu = new decimal(0.2815);

							if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
							{
								coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
								if (coef > coef_actu)
								{
									coef = coef_actu;
								}
							}
							else
							{
								coef_actu = new decimal(0.2855);
								coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
								if (coef > coef_actu)
								{
									coef = coef_actu;
								}
							}
							coef = Math.Round(coef, 4, MidpointRounding.AwayFromZero);
							if (coef < 0)
							{
								if (reduction_anterieure > 0)
								{
									fillon = 0 - reduction_anterieure;
								}
							}
							else
							{
								fillon = Math.Round(salaire_base_brut * coef, 2, MidpointRounding.AwayFromZero) - reduction_anterieure;
							}
							decimal coef_crr = new decimal(0.0601) / coef_actu;
							reduction_retraite = Math.Round(fillon * coef_crr, 2, MidpointRounding.AwayFromZero);
							// This part splits fillon into only two pieces, with no chomage share
							// and no caps on either piece.
							reduction_cgss = fillon - reduction_retraite;
						}
						// The post-cut-off part uses its own reference,
						// curr_smic_calcul, and its own previously granted amount
						// curr_reduction_anterieure. Its result is added to fillon after the pre-cut-off part is
						// computed, not in place of it.
						if (curr_salaire_base_brut > 0)
						{
							// The post-cut-off ceilings use the same formula on the curr_* totals.
							decimal coef_actu = new decimal(0.3220);

							if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
							{
								coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * curr_smic_calcul / curr_salaire_base_brut) - 1);
								if (coef > coef_actu)
								{
									coef = coef_actu;
								}
							}
							else
							{
								coef_actu = new decimal(0.3260);
								coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * curr_smic_calcul / curr_salaire_base_brut) - 1);
								if (coef > coef_actu)
								{
									coef = coef_actu;
								}
							}
							coef = Math.Round(coef, 4, MidpointRounding.AwayFromZero);

							if (coef < 0)
							{
								if (curr_reduction_anterieure > 0)
								{
									fillon = fillon + (0 - curr_reduction_anterieure);
								}
							}
							else
							{
								fillon = fillon + Math.Round(curr_salaire_base_brut * coef, 2, MidpointRounding.AwayFromZero) - curr_reduction_anterieure;
							}
							// The split is recomputed on the combined fillon, replacing the values
							// set by the pre-cut-off part, and now includes the chomage share and
							// the caps.
							decimal coef_crr = new decimal(0.0601) / coef_actu;
							reduction_retraite = Math.Round(fillon * coef_crr, 2, MidpointRounding.AwayFromZero);
							if (reduction_retraite > tot_crr_pp)
							{ 	reduction_retraite = tot_crr_pp;	}
							decimal coef_chomage = new decimal(0.0405) / coef_actu;
							reduction_chomage = Math.Round(fillon * coef_chomage, 2, MidpointRounding.AwayFromZero);
							if (reduction_chomage > tot_assedic_pp)
							{ 	reduction_chomage = tot_assedic_pp;	}
							reduction_cgss = fillon - reduction_retraite - reduction_chomage;
					}
				}
				else
				{
					// When _cpost is not below 97000, a single set of totals is built. This path
					// has the same ceilings and AG/PS handling as forfait_jour, but an hourly
					// reference.
					debut_nouvelle_periode = Convert.ToDateTime("01/01/" + debut_periode.Year.ToString());
					string str22 = "select paye_id,paye_debut_periode,  cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_reduction_fillon+cotsal_reduction_retraite  +cotsal_montant_lodeom  as cotsal_reduction_fillon,  (select tc_smic_horaire from taux_cotisation where tc_debut_periode in  (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode  and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_horaire  ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp  +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat  from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
					DataTable dt22 = new DataTable();
					cbd.AjouterParam("@date", debut_nouvelle_periode);
					cbd.Cmd.CommandText = str22;
					cbd.DataAdapter.SelectCommand = cbd.Cmd;
					cbd.DataAdapter.Fill(dt22);

					cbd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala  and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
					DataTable dt23 = new DataTable();
					cbd.DataAdapter.SelectCommand = cbd.Cmd;
					cbd.DataAdapter.Fill(dt23);

				decimal mt_heures_sup;

				mt_heures_sup = 0;
				// tot_red_h_sup sums redhsup from prior payslips plus the current red_h_sup_pp. It
				// reduces the room left under the cotpat cap.
				decimal tot_red_h_sup = 0;

					foreach (DataRow dr2 in dt22.Rows)
					{
						if (dr2["redhsup"].ToString().Trim().Length > 0)
						{tot_red_h_sup = tot_red_h_sup + Convert.ToDecimal(dr2["redhsup"]); }
						if (dr2["cotpat"].ToString().Trim().Length > 0)
						{ cotpat = cotpat + Convert.ToDecimal(dr2["cotpat"]); }
						if (dr2["cotsal_salaire_brut"].ToString().Trim() != "")
						{ salaire_base_brut = salaire_base_brut + Convert.ToDecimal(dr2["cotsal_salaire_brut"]); }
						if (dr2["cotsal_mt_heures_sup"].ToString().Trim() != "")
						{ mt_heures_sup = mt_heures_sup + Convert.ToDecimal(dr2["cotsal_mt_heures_sup"]); }
						if (dr2["cotsal_reduction_fillon"].ToString().Trim() != "")
						{ reduction_anterieure = reduction_anterieure + Convert.ToDecimal(dr2["cotsal_reduction_fillon"]); }
						decimal heures = Convert.ToDecimal(dr2["cotsal_total_heures"]);
						if (dt23.Rows.Count > 0)
						{
							if (dt23.Select("paye_id=" + dr2["paye_id"].ToString()).Length > 0)
							{
								foreach (DataRow drep in dt23.Select("paye_id=" + dr2["paye_id"].ToString()))
								{
										if (Convert.ToDecimal(dr2["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr2["cotsal_heures_base"]) == 0) continue;
										decimal nb_min_asso = Math.Round((Convert.ToDecimal(drep["ep_montant"]) / (Convert.ToDecimal(dr2["cotsal_salaire_base"]) / Convert.ToDecimal(dr2["cotsal_heures_base"]))), 2, MidpointRounding.AwayFromZero);
										heures = heures + nb_min_asso;
								}
							}
						}

						if (debut_periode < Convert.ToDateTime("01/01/2012"))
						{
							if (dr2["cotsal_nb_heures_sup"].ToString().Trim() != "")
							{ heures = heures - Convert.ToDecimal(dr2["cotsal_nb_heures_sup"]); }
						}

						if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
						{
							if (Convert.ToDecimal(dr2["cotsal_heures_base"]) != 0)
							{
								smic_calcul = smic_calcul + (heures * Convert.ToDecimal(dr2["cotsal_salaire_base"]) / Convert.ToDecimal(dr2["cotsal_heures_base"]));
							}
						}
						else
						{
							smic_calcul = smic_calcul + (heures * Convert.ToDecimal(dr2["tc_smic_horaire"]));
						}

					}
					// The current payslip's gross and cotpat totals are added after the loop so
					// the caps cover the whole year.
					salaire_base_brut = salaire_base_brut + salaire_brut;
					mt_heures_sup = mt_heures_sup + mt_h_sup_exo;
					tot_red_h_sup = tot_red_h_sup + red_h_sup_pp;
					cotpat = cotpat + tot_cgss_pp + tot_crr_pp + tot_assedic_pp;
					if (debut_periode < Convert.ToDateTime("01/01/2012"))
					{
						smic_calcul = smic_calcul + (tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire;
					}
					else
					{
						smic_calcul = smic_calcul + (tot_heures_trav + nbh_iccp) * _smic_horaire;
					}
				// The formula and ceilings below match the forfait_jour path; only the cap on
				// fillon_inter differs.
				if (salaire_base_brut > 0)
				{
					decimal coef_actu = new decimal(32.05) / 100;
					if ((debut_periode < Convert.ToDateTime("01/01/2020")))
					{
						coef_actu = new decimal(32.14) / 100;
						if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
						{
							coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
						else
						{
							coef_actu = new decimal(32.54) / 100;
							coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
					}
					else
					{
						coef_actu = new decimal(32.05) / 100;
						if (debut_periode >= Convert.ToDateTime("01/01/2022"))
						{
							coef_actu = new decimal(31.95) / 100;
						}
						if (debut_periode >= Convert.ToDateTime("01/01/2023"))
						{
							coef_actu = new decimal(31.91) / 100;
						}
						if (!Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) && Class_infos_paye._plus_49 != "O")
						{
							coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
						else
						{
							
							coef_actu = new decimal(32.45) / 100;
							if (debut_periode >= Convert.ToDateTime("01/01/2022"))
							{
								coef_actu = new decimal(32.35) / 100;
							}
							if (debut_periode >= Convert.ToDateTime("01/01/2023"))
							{
								coef_actu = new decimal(32.31) / 100;
							}
							coef = (coef_actu / new decimal(0.6)) * ((new decimal(1.6) * smic_calcul / salaire_base_brut) - 1);
							if (coef > coef_actu)
							{
								coef = coef_actu;
							}
						}
					}

					coef = Math.Round(coef, 4, MidpointRounding.AwayFromZero);
					if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
					{
						coef = -1;
					}
					if (coef < 0)
					{
						if (reduction_anterieure > 0)
						{
							fillon = 0 - reduction_anterieure;
						}
					}
					else
					{
						decimal fillon_inter = Math.Round(salaire_base_brut * coef, 2, MidpointRounding.AwayFromZero);
						// The cap counts the overtime reductions already taken. For example,
						// 3722.50 + 200 > 3800, so fillon_inter becomes 3800 − 200 = 3600.
						if (fillon_inter+tot_red_h_sup>cotpat)
						{
							fillon_inter = cotpat - tot_red_h_sup;
						}

						fillon = fillon_inter - reduction_anterieure;
					}
					// This applies the same current-month cap as above, again skipped in December.
					if (fillon > tot_cgss_pp + tot_crr_pp + tot_assedic_pp && debut_periode.Month < 12)
					{	
						fillon = tot_cgss_pp + tot_crr_pp + tot_assedic_pp;
					}
					decimal coef_crr = new decimal(0.0601) / coef_actu;
					reduction_retraite = Math.Round(fillon * coef_crr, 2, MidpointRounding.AwayFromZero);
					if (reduction_retraite > tot_crr_pp)
					{ 	reduction_retraite = tot_crr_pp;	}

					decimal coef_chomage = new decimal(0.0405) / coef_actu;
					reduction_chomage = Math.Round(fillon * coef_chomage, 2, MidpointRounding.AwayFromZero);
					if (reduction_chomage > tot_assedic_pp)
						{ 	reduction_chomage = tot_assedic_pp;	}

					reduction_cgss = fillon - reduction_retraite - reduction_chomage;
				}

			}

			}

			// This is reached on every computed path; fillon is 0 when no branch assigned it.
			fillon_final=fillon;
	}


		

        catch (Exception err)
        {
            // The full exception text is logged along with the current company name and
            // Program.maj. Returning 0 means the payslip gets no reduction.
            ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            return (0);
        }

        return (fillon_final);
    }

}

}
