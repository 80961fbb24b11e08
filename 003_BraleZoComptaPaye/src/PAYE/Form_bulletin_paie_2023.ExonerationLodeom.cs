/*
 * Computes the LODEOM employer-contribution reduction for the current payslip and splits it across
 * three contribution groups. It first picks the full-reduction rate from the period date and the
 * company headcount. It then sums the year's earlier payslips for the same employee and job with
 * this month's figures, giving a year-to-date gross pay and a year-to-date minimum-wage reference.
 * It places that gross in one of three banded schemes, chosen by Class_infos_paye._renfort_lodeom,
 * and subtracts reductions already taken earlier in the year. The difference is returned and is
 * also divided among the fields reduction_retraite, reduction_chomage and reduction_cgss, and
 * coeff_lodeom is set as a side effect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.RecupErreur;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        #region Methode Calcul_Lodeom_2019

        //Calcul des cotisations à réduire pour les exonérations lodeom

        private decimal Calcul_Lodeom_2019()
        {
            // Percentage applied to gross pay in the lowest band. It is also the divisor when the
            // final reduction is split into retirement, unemployment and remaining shares.
            decimal _limite_exo_secu = 0;
            decimal _calcul_lodeom = 0;
            decimal _reduction = 0;
            
            // Any exception is logged through ClassErreur and the method then returns 0, so the
            // caller cannot tell a failure apart from a true zero reduction.
            try
            {
                //Taux réduction patronale déplafonné

                //décret n° 2021-1080 applicable au 1 janvier 2021
                _limite_exo_secu = to_red_lodeom + Convert.ToDecimal(0.78);

                //Loi de finances du 28 décembre 2021 NOR : ECOP2100275L applicable au 1 janvier 2022
                if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                {

                    // The rate depends on headcount: the company counts as 50 or more when either
                    // the headcount check passes or _plus_49 is "O". The three date blocks below
                    // are not exclusive. For a 2024 period all three run and the last assignment
                    // wins, so they must stay in ascending date order.
                    if (Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) == false && Class_infos_paye._plus_49 != "O")
                    {
                        _limite_exo_secu = Convert.ToDecimal(3.1950);
                    }
                    else{
                        _limite_exo_secu = Convert.ToDecimal(3.2350);
                    }
                }

                //Loi de finances du 30 décembre 2022 NOR : ECOP2237449L
                if (debut_periode >= Convert.ToDateTime("01/01/2023"))
                {

                    if (Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) == false && Class_infos_paye._plus_49 != "O")
                    {
                        _limite_exo_secu = Convert.ToDecimal(3.1910);
                    }
                    else{
                        _limite_exo_secu = Convert.ToDecimal(3.2310);
                    }
                }

                 //Loi de finances du 29 décembre 2023 NOR : COMB2332228L
                if (debut_periode >= Convert.ToDateTime("01/01/2024"))
                {

                    if (Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) == false && Class_infos_paye._plus_49 != "O")
                    {
                        _limite_exo_secu = Convert.ToDecimal(3.1940);
                    }
                    else{
                        _limite_exo_secu = Convert.ToDecimal(3.2340);
                    }
                }
                

                // On récup dans  cotisation salarie et si déjà fait rien à faire
                if (deja_valide && drcot != null) // on est en modif
                {
                    // On an already-validated payslip, the stored amounts are returned as is. On
                    // this path coeff_lodeom and the reduction_* fields are not recomputed.
                    _calcul_lodeom = Convert.ToDecimal(drcot["cotsal_montant_lodeom"]) + Convert.ToDecimal(drcot["cotsal_reduction_retraite"]);
                    return _calcul_lodeom;
                }

                // _agri_2015 collects the year-to-date employer contributions and later caps the
                // reduction. _red_retraite_calc collects the reductions already granted on earlier
                // payslips. _mini is the year-to-date minimum-wage reference that the band
                // thresholds are multiplied by.
                decimal _sal_brut = 0;
                decimal _mini = 0;
                decimal _sal_brut_total = 0;
                decimal _red_retraite_calc = 0;
                decimal _agri_2015 = 0;

                // One command object serves both queries below, so parameters added here stay
                // attached for the second query as well.
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Salaire des périodes précédentes
                //On passe en paramètre la date début année
                DateTime _date_debut_annee = Convert.ToDateTime("01/01/" + debut_periode.Year);

                // Only payslips with a lower number than the current one are read, so the current
                // month is added separately after the loops.
                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@num_paye", num_paye);
                BD.AjouterParam("@num_emploi", num_emploi);

                // Day-rate (forfait jour) employees use the monthly minimum wage, prorated by
                // days. The else branch uses the hourly minimum wage multiplied by hours worked.
                if (forfait_jour == true)
                {
                    _date_debut_annee = Convert.ToDateTime("01/01/" + debut_periode.Year);
                    // Reads every earlier payslip of the year. The cotsal_montant_lodeom alias
                    // returns the sum of the lodeom, retirement and fillon reductions already
                    // taken. tc_smic_mensuel is taken from the rate row in force at each payslip's
                    // start date. cotpat sums the employer contributions of that payslip.
                    string YY = "select paye_id,paye_debut_periode  " +
                    " , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite  + cotsal_reduction_fillon  as cotsal_montant_lodeom, " +
                    " (select tc_smic_mensuel from taux_cotisation " +
                    "   where tc_debut_periode in(select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode  and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_mensuel "+
                    " ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup " +
                    " , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp " +
                    " +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp " +
                    " +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat " +
                    " from " +
                    " cotisation_sal " +
                    " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                    " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";


                    DataTable _dt_liste_sal = new DataTable();

                    // @date must be added before both fills. The second query reuses the same
                    // command and its parameters, including this one.
                    BD.AjouterParam("@date", _date_debut_annee);
                    BD.Cmd.CommandText = YY;
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(_dt_liste_sal);

                    // Récupération du complément congés payés versé sur les salaires bruts

                    BD.Cmd.CommandText = "select * from " +
                                        " elem_paye " +
                                        " join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                                        " and ep_emploi=@num_emploi " +
                                        " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";

                    DataTable _dt_congalim_sal = new DataTable();

                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(_dt_congalim_sal);

                    #region calcul des éléments en base puis on ajoute ceux de cette fiche

                    // Builds the year-to-date totals from earlier payslips. Blank columns are
                    // skipped rather than converted, so a payslip with no stored value adds
                    // nothing.
                    foreach (DataRow dr in _dt_liste_sal.Rows)
                    {
                        // Retraite déjà calculé : on va le déduire des cotisations patronales
                        if (dr["cotpat"].ToString().Trim().Length > 0)
                        {
                            _agri_2015 += Convert.ToDecimal(dr["cotpat"]);
                        }

                        if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                        {
                            _sal_brut += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                        }

                        if (dr["cotsal_montant_lodeom"].ToString().Trim() != "")
                        {
                            _red_retraite_calc += Convert.ToDecimal(dr["cotsal_montant_lodeom"]);
                        }

                        decimal _prop = 1;
                        // A payslip that starts before the hire date counts only part of a monthly
                        // minimum wage, on a 30-day month. For example, a hire on the 16th gives
                        // (30 − 16) / 30 = 0.4667, rounded to 0.47.
                        if (Convert.ToDateTime(dr["paye_debut_periode"]) < date_debut_emploi)
                        {
                            _prop = Math.Round(((Decimal)30 - date_debut_emploi.Day) / (Decimal)(30), 2, MidpointRounding.AwayFromZero);
                        }

                        // A payslip with zero hours adds nothing to the minimum-wage reference,
                        // even if it was prorated above.
                        if (Convert.ToDecimal(dr["cotsal_total_heures"]) == (decimal)0)
                        {
                            _prop = 0;
                        }

                        _mini += _prop * Convert.ToDecimal(dr["tc_smic_mensuel"]);
                    }

                    // on ajoute le salaire de la période

                    DateTime _date_mois = debut_periode.AddDays((-debut_periode.Day + 1));
                    // Month bounds of the current period. For a period starting 15 March, these
                    // are 1 March and 31 March.
                    DateTime _date_deb_mois = _date_mois;
                    DateTime _date_fin_mois = _date_deb_mois.AddMonths(1).AddDays(-1);

                    _sal_brut += salaire_brut;
                    _agri_2015 += tot_cgss_pp + tot_crr_pp + tot_assedic_pp;

                    // Employment covering the whole month adds one full monthly minimum wage.
                    if (date_fin_emploi > _date_fin_mois && date_debut_emploi <= _date_deb_mois)
                    {
                        _mini += _smic_mensuel;
                    }
                    else
                    {
                        // Hired and leaving inside the same month: the prorated share counts days
                        // inclusive.
                        if (date_debut_emploi > _date_deb_mois && date_fin_emploi < _date_fin_mois)
                        {
                            decimal _prop2 = 1;
                            // For example, hired on the 10th and leaving on the 20th gives (20 −
                            // 10 + 1) / 30 = 0.3667, rounded to 0.37.
                            _prop2 = Math.Round(((Decimal)date_fin_emploi.Day - (Decimal)date_debut_emploi.Day + 1) / 30, 2, MidpointRounding.AwayFromZero);
                            _mini += _prop2 * _smic_mensuel;
                        }
                        else
                        {
                            if (date_debut_emploi > _date_deb_mois)
                            {
                                decimal _prop2 = 1;
                                // Hired during the month and still employed at its end: (30 −
                                // start day) / 30, the same rule as for the earlier payslips.
                                _prop2 = Math.Round(((Decimal)30 - date_debut_emploi.Day) / 30, 2, MidpointRounding.AwayFromZero);
                                _mini += _prop2 * _smic_mensuel;
                            }
                            else
                            {
                                decimal _prop2 = 1;
                                // Remaining case, leaving during the month: the share is end day /
                                // 30. nbh_iccp / 30 is added to that proportion before multiplying
                                // by the monthly minimum wage.
                                _prop2 = Math.Round(((Decimal)(date_fin_emploi.Day)) / 30, 2, MidpointRounding.AwayFromZero);
                                _mini += (nbh_iccp / 30 + _prop2) * _smic_mensuel;
                            }
                        }
                    }

                    //Si renfort 2019 accepté on met le taux + 0.9%, seuils modifiés
                    if (Class_infos_paye._renfort_lodeom.ToUpper() == "S")
                    {
                        // Scheme "S" uses three thresholds, in multiples of _mini: a full rate up
                        // to 1.7, a flat amount up to 2.5, then a falling rate that reaches zero
                        // at 3.5.
                        limite_exo_renfort_lodeom = Convert.ToDecimal(1.7);
                        limite_renfort_lodeom = Convert.ToDecimal(2.5);
                        limite_max_renfort_lodeom = Convert.ToDecimal(3.5);

                        // At or above the top threshold no reduction applies. The year-to-date
                        // figures are used, so a high-paid month can cancel the reduction for the
                        // whole year.
                        if (_sal_brut >= limite_max_renfort_lodeom * _mini) //On est au dela du pour cent max
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            _calcul_lodeom = 0;
                        }
                        else
                        {
                            // Lowest band: reduction = gross × full rate / 100.
                            if (_sal_brut <= limite_exo_renfort_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else if (_sal_brut < limite_renfort_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                // In this middle band the amount is fixed on 1.7 × _mini rather
                                // than on actual pay. It stays flat between the two thresholds.
                                _calcul_lodeom = Math.Round((limite_exo_renfort_lodeom * _mini * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // The falling band joins the flat band at 2.5 × _mini. There, 3.5
                                // / 2.5 − 1 = 0.4 and 1.7 × 0.4 = 0.68, so the amount is 2.5 ×
                                // 0.68 = 1.7 × the flat base. For example, with a rate of 3.194,
                                // _mini of 1800 and gross of 5400: 1.7 × 3.194 × (6300 / 5400 − 1)
                                // = 0.905, giving 48.87.
                                coeff_lodeom = Math.Round(Convert.ToDecimal(1.7) * _limite_exo_secu * (limite_max_renfort_lodeom * _mini / _sal_brut - 1), 3, MidpointRounding.AwayFromZero);
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                    {
                        // Scheme "O" has only two thresholds: a full rate up to 1.7 × _mini, then
                        // a falling rate that reaches zero at 2.7 × _mini.
                        limite_exo_renfort_lodeom = Convert.ToDecimal(1.7);
                        limite_renfort_lodeom = Convert.ToDecimal(2.7);
                        limite_max_renfort_lodeom = Convert.ToDecimal(2.7);

                        if (_sal_brut >= limite_max_renfort_lodeom * _mini) //On est au dela du pour cent max
                        {
                            coeff_lodeom = 0;
                            _calcul_lodeom = 0;
                        }
                        else
                        {
                            if (_sal_brut <= limite_exo_renfort_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // At gross = 1.7 × _mini, the term (2.7 / 1.7 − 1) equals 1 / 1.7,
                                // so the coefficient equals the full rate. The formula therefore
                                // joins the lowest band without a jump.
                                coeff_lodeom = Math.Round(Convert.ToDecimal(1.7) * _limite_exo_secu * (Convert.ToDecimal(2.7) * _mini / _sal_brut - 1), 3, MidpointRounding.AwayFromZero);
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        // Default scheme: a full rate up to 1.3 × _mini, then a falling rate that
                        // reaches zero at 2.2 × _mini.
                        limite_exo_lodeom = Convert.ToDecimal(1.3);
                        limite_lodeom = Convert.ToDecimal(2.2);
                        limite_max_lodeom = Convert.ToDecimal(2.2);

                        if (_sal_brut >= limite_max_lodeom * _mini) //On est au dela du pour cent max
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            _calcul_lodeom = 0;
                        }
                        else
                        {
                            if (_sal_brut <= limite_exo_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                limite_lodeom_emp = _sal_brut;
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                limite_lodeom_emp = _sal_brut;
                                // The factor 1.30 / 0.90 makes the coefficient equal the full rate
                                // at 1.3 × _mini, because 2.2 / 1.3 − 1 = 0.9 / 1.3. For example,
                                // with a rate of 3.194, _mini of 1800 and gross of 3000: 4.6136 ×
                                // (3960 / 3000 − 1) = 1.476, giving 44.28.
                                coeff_lodeom = Math.Round((Convert.ToDecimal(1.30) * _limite_exo_secu) / Convert.ToDecimal(0.90) * (limite_max_lodeom * _mini / _sal_brut - 1), 3, MidpointRounding.AwayFromZero);

                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    // Categories AG and PS get no reduction, whatever band they fall in.
                    if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                    {
                        _calcul_lodeom = 0;

                    }

                    // The year-to-date reduction can never exceed the year-to-date employer
                    // contributions it offsets.
                    if (_calcul_lodeom > _agri_2015)
                    {
                        _calcul_lodeom = _agri_2015;
                    }

                    // The month's reduction is the year-to-date entitlement minus what earlier
                    // payslips already took. It may come out negative when the yearly total drops.
                    _reduction = _calcul_lodeom - _red_retraite_calc;
                    // Before December, the month's amount is capped at this month's contributions
                    // in the three groups. In December no cap applies, so the full yearly balance
                    // is settled.
                    if (_reduction > (tot_cgss_pp + tot_crr_pp + tot_assedic_pp) && debut_periode.Month < 12)
                    {
                        _reduction = (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);
                    }

                    // The retirement share is the fraction 0.601 of the full rate. For example,
                    // with a reduction of 100 and a rate of 3.194, retirement gets 18.82,
                    // unemployment gets 12.68 and the rest gets 68.50.
                    decimal _coeff_red_retraite = Convert.ToDecimal(0.601) / _limite_exo_secu;
                    reduction_retraite = Math.Round((_reduction * _coeff_red_retraite), 2, MidpointRounding.AwayFromZero);
                    // The retirement share is capped at this month's retirement contributions. Any
                    // excess stays in reduction_cgss, because that is computed as the remainder.
                    if (reduction_retraite > tot_crr_pp)
                    {
                        reduction_retraite = tot_crr_pp;
                    }


                    decimal _coeff_red_chomage = Convert.ToDecimal(0.405) / _limite_exo_secu;
                    reduction_chomage = Math.Round((_reduction * _coeff_red_chomage), 2, MidpointRounding.AwayFromZero);

                    // The remainder absorbs rounding and the retirement cap, so the three shares
                    // always add up to _reduction.
                    reduction_cgss = _reduction - reduction_retraite - reduction_chomage;
                    #endregion
                }
                else
                {
                    // Hourly branch. It also tracks the overtime employer reduction (_red_hsup),
                    // which later shares the contribution cap with the lodeom reduction.
                    decimal _sup_brut = 0;
                    decimal _red_hsup = 0;

                    _date_debut_annee = Convert.ToDateTime("01/01/" + debut_periode.Year);
                    string YY = "select paye_id,paye_debut_periode  " +
                    " , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite  + cotsal_reduction_fillon  as cotsal_montant_lodeom, " +
                    " (select tc_smic_horaire from taux_cotisation " +
                    "   where tc_debut_periode in(select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode  and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_horaire "+
                    " ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup " +
                    " , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp " +
                    " +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp " +
                    " +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat " +
                    " from " +
                    " cotisation_sal " +
                    " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                    " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";


                    DataTable _dt_liste_sal = new DataTable();

                    BD.AjouterParam("@date", _date_debut_annee);
                    BD.Cmd.CommandText = YY;
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(_dt_liste_sal);

                    // Récupération du complément congés payés versé sur les salaires bruts

                    BD.Cmd.CommandText = "select * from " +
                                        " elem_paye " +
                                        " join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                                        " and ep_emploi=@num_emploi " +
                                        " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";

                    DataTable _dt_congalim_sal = new DataTable();

                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(_dt_congalim_sal);
                    
                        #region calcul des éléments en base puis on ajoute ceux de cette fiche

                    // Builds the year-to-date totals from earlier payslips, with hours-based
                    // minimum wage and the same blank-column skipping as the day-rate loop.
                    foreach (DataRow dr in _dt_liste_sal.Rows)
                    {

                        if (dr["redhsup"].ToString().Trim().Length > 0)
                        {
                            _red_hsup += Convert.ToDecimal(dr["redhsup"]);
                        }

                        // Retraite déjà calculé : on va le déduire des cotisations patronales
                        if (dr["cotpat"].ToString().Trim().Length > 0)
                        {
                            _agri_2015 += Convert.ToDecimal(dr["cotpat"]);
                        }

                        if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                        {
                            _sal_brut += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                        }

                        if (dr["cotsal_mt_heures_sup"].ToString().Trim() != "")
                        {
                            _sup_brut += Convert.ToDecimal(dr["cotsal_mt_heures_sup"]);
                        }

                        if (dr["cotsal_montant_lodeom"].ToString().Trim() != "")
                        {
                            _red_retraite_calc += Convert.ToDecimal(dr["cotsal_montant_lodeom"]);
                        }

                        // Hours worked on that payslip, before adding paid-leave supplement hours.
                        decimal _nhtrav = Convert.ToDecimal(dr["cotsal_total_heures"]);

                        // Paid-leave supplements (rubric 501) on that payslip are turned into
                        // hours, so that the minimum-wage reference matches the gross pay that
                        // includes them.
                        if (_dt_congalim_sal.Rows.Count > 0 && _dt_congalim_sal.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                        {
                            foreach (DataRow dr_cong in _dt_congalim_sal.Select("paye_id=" + dr["paye_id"].ToString()))
                            {
                                if (Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                                // The amount is divided by the base hourly rate. For example, 150
                                // over a base of 1800 for 151.67 hours gives 150 / 11.8679 = 12.64
                                // hours. The row is skipped when the base pay or base hours is
                                // zero, to avoid dividing by zero.
                                decimal _nbh_cong = Math.Round(Convert.ToDecimal(dr_cong["ep_montant"]) / (Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                _nhtrav += _nbh_cong;
                            }
                        }

                        // For periods before 2012, overtime hours are removed from the hours that
                        // count toward the minimum-wage reference.
                        if (debut_periode < Convert.ToDateTime("01/01/2012"))
                        {
                            if (dr["cotsal_nb_heures_sup"].ToString().Trim() != "")
                            {
                                _nhtrav = _nhtrav - Convert.ToDecimal(dr["cotsal_nb_heures_sup"]);
                            }
                        }

                        // Contracts with code PRO value their hours at the employee's own base
                        // hourly rate instead of the minimum wage. A zero base-hours value adds
                        // nothing.
                        if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                        {
                            if (Convert.ToDecimal(dr["cotsal_heures_base"]) != 0)
                            {
                                _mini += _nhtrav * Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"]);
                            }
                        }
                        else
                        {
                            // Other contracts use the hourly minimum wage in force for that
                            // payslip's period.
                            _mini += _nhtrav * Convert.ToDecimal(dr["tc_smic_horaire"]);
                        }
                    }

                    // Adds the current payslip's figures to the year-to-date totals, including its
                    // overtime reduction and its contributions in the three groups.
                    _sal_brut += salaire_brut;
                    _sup_brut += mt_h_sup_exo;
                    _red_hsup += red_h_sup_pp;
                    _agri_2015 = _agri_2015 + tot_cgss_pp + tot_crr_pp + tot_assedic_pp;

                    
                    // Current month's reference: hours worked plus nbh_iccp, at the hourly minimum
                    // wage. Before 2012, exempt overtime hours are subtracted.
                    if (debut_periode < Convert.ToDateTime("01/01/2012"))
                    {
                        _mini = (_mini + ((tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire));
                    }
                    else
                    {
                        //si salaire inférieur au smic, on prend le taux horaire du salarié
                        if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && taux_horaire < _smic_horaire)
                        {
                            // A PRO contract paid below the minimum wage uses its own hourly rate,
                            // which lowers the reference and so the thresholds.
                            _mini = (_mini + ((tot_heures_trav + nbh_iccp) * taux_horaire));
                        }
                        else
                        {
                            _mini = (_mini + ((tot_heures_trav + nbh_iccp) * _smic_horaire));
                        }
                    }

                    //Si renfort 2019 accepté on met le taux + 0.9%, seuils modifiés
                    if (Class_infos_paye._renfort_lodeom.ToUpper() == "S")
                    {
                        // Same three-band "S" scheme as the day-rate branch, applied to the hourly
                        // totals.
                        limite_exo_renfort_lodeom = Convert.ToDecimal(1.7);
                        limite_renfort_lodeom = Convert.ToDecimal(2.5);
                        limite_max_renfort_lodeom = Convert.ToDecimal(3.5);

                        if (_sal_brut >= limite_max_renfort_lodeom * _mini) //On est au dela du pour cent max
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            _calcul_lodeom = 0;
                        }
                        else
                        {
                            if (_sal_brut <= limite_exo_renfort_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else if (_sal_brut < limite_renfort_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                _calcul_lodeom = Math.Round((limite_exo_renfort_lodeom * _mini * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else{
                                // The falling band runs from 2.5 × _mini, where it equals the flat
                                // amount, down to zero at 3.5 × _mini.
                                coeff_lodeom = Math.Round(Convert.ToDecimal(1.7) * _limite_exo_secu * (limite_max_renfort_lodeom * _mini / _sal_brut - 1), 3, MidpointRounding.AwayFromZero);
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                    {
                        limite_exo_renfort_lodeom = Convert.ToDecimal(1.7);
                        limite_renfort_lodeom = Convert.ToDecimal(2.7);
                        limite_max_renfort_lodeom = Convert.ToDecimal(2.7);

                        if (_sal_brut >= limite_max_renfort_lodeom * _mini) //On est au dela du pour cent max
                        {
                            coeff_lodeom = 0;
                            _calcul_lodeom = 0;
                        }
                        else
                        {
                            if (_sal_brut <= limite_exo_renfort_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // The coefficient equals the full rate at 1.7 × _mini and falls to
                                // zero at 2.7 × _mini.
                                coeff_lodeom = Math.Round(Convert.ToDecimal(1.7) * _limite_exo_secu * (Convert.ToDecimal(2.7) * _mini / _sal_brut - 1), 3, MidpointRounding.AwayFromZero);
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                    else
                    {
                        limite_exo_lodeom = Convert.ToDecimal(1.3);
                        limite_lodeom = Convert.ToDecimal(2.2);
                        limite_max_lodeom = Convert.ToDecimal(2.2);

                        if (_sal_brut >= limite_max_lodeom * _mini) //On est au dela du pour cent max
                        {
                            coeff_lodeom = 0;
                            limite_lodeom_emp = 0;
                            _calcul_lodeom = 0;
                        }
                        else
                        {
                            if (_sal_brut <= limite_exo_lodeom * _mini)
                            {
                                coeff_lodeom = _limite_exo_secu;
                                limite_lodeom_emp = _sal_brut;
                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                limite_lodeom_emp = _sal_brut;
                                // The coefficient equals the full rate at 1.3 × _mini and falls to
                                // zero at 2.2 × _mini.
                                coeff_lodeom = Math.Round((Convert.ToDecimal(1.30) * _limite_exo_secu) / Convert.ToDecimal(0.90) * (limite_max_lodeom * _mini / _sal_brut - 1), 3, MidpointRounding.AwayFromZero);

                                _calcul_lodeom = Math.Round((_sal_brut * coeff_lodeom) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                        // The lodeom reduction and the overtime reduction together may not exceed
                        // the employer contributions. For example, with 500 of contributions, 40
                        // of overtime reduction and a computed 480, the result is cut to 460.
                        if (_calcul_lodeom + _red_hsup > _agri_2015)
                        {
                            _calcul_lodeom = _agri_2015 - _red_hsup;
                        }

                        if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                        {
                            _calcul_lodeom = 0;
                        }

                        // As in the day-rate branch, earlier reductions are subtracted, and before
                        // December the result is capped at this month's contributions.
                        _reduction = _calcul_lodeom - _red_retraite_calc;
                        if (_reduction > (tot_cgss_pp + tot_crr_pp + tot_assedic_pp) && debut_periode.Month < 12)
                        {
                            _reduction = (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);
                        }

                        // Split over retirement, unemployment and the remainder, with the same
                        // fractions of the full rate as in the day-rate branch.
                        decimal _coeff_red_retraite = Convert.ToDecimal(0.601) / _limite_exo_secu;
                        reduction_retraite = Math.Round((_reduction * _coeff_red_retraite), 2, MidpointRounding.AwayFromZero);

                        if (reduction_retraite > tot_crr_pp)
                        {
                            reduction_retraite = tot_crr_pp;
                        }

                        decimal _coeff_red_chomage = Convert.ToDecimal(0.405) / _limite_exo_secu;
                        reduction_chomage = Math.Round((_reduction * _coeff_red_chomage), 2, MidpointRounding.AwayFromZero);

                        // The remainder keeps the three shares summing exactly to _reduction.
                        reduction_cgss = _reduction - reduction_retraite - reduction_chomage;
                        #endregion
                }
                // Returns this month's reduction, not the year-to-date amount. The edit path above
                // returns stored values instead.
                return _reduction;
            }
            catch (Exception e)
            {
                // The error is logged with the current company name and Program.maj, and then
                // execution falls through to return 0.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            return 0;
        }
        #endregion
    }
}
