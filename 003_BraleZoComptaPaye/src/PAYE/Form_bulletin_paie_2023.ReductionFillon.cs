/*
 * Computes the degressive employer-contribution reduction for the current payslip as a running
 * total from 1 January of the payslip's year, and returns this payslip's share of it. It reads
 * earlier payslips of the same employee and job (those with a lower id) from cotisation_sal,
 * elem_paye and taux_cotisation, then adds the current payslip's values held in the form's fields.
 * One of three paths builds the yearly reference and the gross base: a flat-day path on the
 * monthly SMIC, a mainland path (postcode below 97000) on hourly SMIC split at oct2019, and an
 * overseas path on hourly SMIC. Each path, when its gross base is positive, also writes the fields
 * reduction_retraite, reduction_cgss and, in most branches, reduction_chomage. A validated payslip
 * with a stored row skips all of this and returns the stored amounts.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinTabControl;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        /// <summary>
        /// Calcul de la reduction fillon 2019 s'il n'existe pas deja
        /// </summary>
        private decimal Calcul_fillon_2019()
        {
            // One ClassBD serves every query in the method, so the parameters added on its command
            // stay in place and are reused by each later CommandText. No connection is opened
            // explicitly here; the queries only go through the data adapter's Fill.
            ClassBD cbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_var.Get_instance());
            // red_fillon stays 0 when the gross base is not positive, or when the rate is negative
            // and nothing was granted earlier in the year. SMICH and SMICM collect the yearly
            // reference, in hourly-SMIC and monthly-SMIC terms, used by the paths below.
            decimal red_fillon = 0, red_taux = 0, SMICH = 0, SMICM = 0, SBRUT;
            try
            {
                // A payslip already validated returns what it stored (reduction plus retirement
                // share) and nothing is recomputed.
                if (deja_valide && drcot != null)
                {
                    // This path only runs when deja_valide is true and drcot is set; with drcot
                    // null the whole calculation runs even on a validated payslip. The fields
                    // reduction_retraite, reduction_chomage and reduction_cgss are not touched
                    // here. A null in either column makes the conversion throw, which the catch
                    // below turns into a return of 0.
                    red_fillon = Convert.ToDecimal(drcot["cotsal_REDUCTION_fillon"]) + Convert.ToDecimal(drcot["cotsal_reduction_retraite"]);
                    return red_fillon;
                }
                // SBRUT is the gross base for the year so far including this payslip, SBPPR the
                // year's employer contributions used as a cap, and montdeja the total already
                // granted on earlier payslips of the year.
                SBRUT = 0;
                decimal SBPPR = 0;
                decimal montdeja = 0;
                // Every query sums from 1 January of the payslip's year and only counts payslips
                // with a lower id, so the reduction is recomputed over the year and the current
                // payslip is never counted twice.
                string date = "01/01/" + debut_periode.Year;
                // The string is parsed with the current culture; since day and month are both 01
                // it gives 1 January of the payslip's year whether the culture reads day or month
                // first.
                DateTime debut_be = Convert.ToDateTime(date);

                // These four parameters are added once and serve every query below; @num_paye is
                // compared with a strict "less than", so the payslip being computed is never read
                // back from the database.
                cbd.AjouterParam("@num_sala", num_sala);
                cbd.AjouterParam("@num_paye", num_paye);
                cbd.AjouterParam("@num_emploi", num_emploi);
                cbd.AjouterParam("@date", debut_be);
                // Items under rubric 720 for this employee and job earlier in the year; they are
                // only used from 2025 on.
                cbd.Cmd.CommandText = "select * from  elem_paye " +
                                    " join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                                    " and ep_emploi=@num_emploi " +
                                    " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=720 ";
                // dt720 is filled before the path is chosen so that both the flat-day path and the
                // overseas path can add its ep_montant values; the mainland path does not read it.
                DataTable dt720 = new DataTable();
                cbd.DataAdapter.SelectCommand = cbd.Cmd;
                cbd.DataAdapter.Fill(dt720);
                // In this path the yearly reference is built from monthly SMIC amounts and day
                // ratios, not from hours worked.
                if (forfait_jour)
                {

                    // Same value as above; the date is rebuilt before the path's own query.
                    date = "01/01/" + debut_periode.Year;

                    debut_be = Convert.ToDateTime(date);
                    // For each earlier payslip of the year this gets the monthly SMIC in force
                    // when it started, the reductions already granted, and the sum of employer
                    // contributions (cotpat) that limits the reduction.
                    string requete = "select paye_id,paye_debut_periode  , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,"+
                            " cotsal_montant_lodeom+cotsal_reduction_retraite  + cotsal_reduction_fillon  as cotsal_montant_lodeom, " +
                            " (select tc_smic_mensuel from taux_cotisation where tc_debut_periode in " +
                            " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode " +
                            " and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode)))" + @" as tc_smic_mensuel  " +

                           " ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup " +
                           " , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+" +
                             "cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp " +
                             "+cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+" +
                             "cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp " +
                             " +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp " +
                             "+cotsal_mt_AGS_pp + cotsal_mt_syndicat " +
                           ") as cotpat " +
                           " from  cotisation_sal " +
                           " join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +

                           " where " +
                           "cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                    // dtcot1 gets one row per earlier payslip of the year for this employee and
                    // job, with the SMIC and the contribution sums already computed by the query.
                    DataTable dtcot1 = new DataTable();
                    // The parameter is added again with the same date before this query.
                    cbd.AjouterParam("@date", debut_be);
                    cbd.Cmd.CommandText = requete;
                    cbd.DataAdapter.SelectCommand = cbd.Cmd;
                    cbd.DataAdapter.Fill(dtcot1);



                    cbd.Cmd.CommandText = "select * from  elem_paye " +
                                           " join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                                           " and ep_emploi=@num_emploi " +
                                           " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                    DataTable dt501 = new DataTable();
                    cbd.DataAdapter.SelectCommand = cbd.Cmd;
                    cbd.DataAdapter.Fill(dt501);
                    // Columns that come back null give an empty string from ToString, so the blank
                    // tests skip them instead of letting Convert.ToDecimal fail.
                    // cotsal_total_heures and tc_smic_mensuel have no such test.
                    foreach (DataRow dr in dtcot1.Rows)
                    {
                        if (dr["cotpat"].ToString().Trim().Length > 0)
                        {
                            SBPPR += Convert.ToDecimal(dr["cotpat"]);
                        }
                        if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                            SBRUT += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                        if (dr["cotsal_montant_lodeom"].ToString().Trim() != "")
                            montdeja += Convert.ToDecimal(dr["cotsal_montant_lodeom"]);
                        // By default each earlier payslip adds one full monthly SMIC to the
                        // reference.
                        decimal coefnb = 1;
                        // For the month the job started in, the monthly SMIC is prorated over a
                        // 30-day month. Example: a start on the 10th gives round((30 − 10) / 30,
                        // 2) = 0.67.
                        if (Convert.ToDateTime(dr["paye_debut_periode"]) < date_debut_emploi)
                            coefnb = Math.Round((30 - date_debut_emploi.Day) / 30m, 2, MidpointRounding.AwayFromZero);
                        // A past payslip with no hours adds no SMIC reference.
                        if(Convert.ToDecimal(dr["cotsal_total_heures"])==0)
                        {
                            coefnb = 0;
                        }
                        // Example: two earlier full months with a monthly SMIC of 1800 add 3600; a
                        // month with a 0.67 ratio adds 1206.
                        SMICM += coefnb*Convert.ToDecimal(dr["tc_smic_mensuel"]);



                    }
                    // From 2025 the items under rubric 720 from earlier payslips and the current
                    // mt_ppv are counted in the gross pay base.
                    if (debut_periode >= Convert.ToDateTime("01/01/2025"))
                    {
                        // From 2025 every rubric 720 item of earlier payslips of the year is added
                        // in full; a null ep_montant here would make the conversion throw.
                        foreach (DataRow dre in dt720.Rows)
                        {
                            SBRUT += Convert.ToDecimal(dre["ep_montant"]);

                        }
                        // mt_ppv is added once, for the current payslip only.
                        SBRUT += mt_ppv;
                    }
                    // debmois is the first day of the payslip's month and finmois its last.
                    // Example: a period starting on 15 March gives 1 March and 31 March.
                    DateTime debmois = debut_periode.AddDays(-debut_periode.Day + 1);
                    DateTime finmois = debmois.AddMonths(1).AddDays(-1);
                    // The current payslip's gross pay and this month's employer contributions
                    // (cgss, crr and assedic shares) close the yearly totals.
                    SBRUT += salaire_brut;
                    SBPPR += (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);
                    // This month's SMIC reference: the full monthly SMIC when the job covers the
                    // whole month, otherwise a share of it on a 30-day basis.
                    if (date_fin_emploi > finmois && date_debut_emploi <= debmois)
                    {
                        // The job starts on or before the first of the month and ends after its
                        // last day, so a full monthly SMIC is added.
                        SMICM +=_smic_mensuel;
                    }
                    else
                    {
                        // The job both starts after the first and ends before the last day of this
                        // month.
                        if (date_debut_emploi > debmois && date_fin_emploi < finmois)
                        {
                            decimal coefnb = 1;
                            // Start and end in the same month: the days worked, both ends counted,
                            // over 30. Example: from the 5th to the 20th gives 16 / 30, which
                            // rounds to 0.53.
                            coefnb = Math.Round((Convert.ToDecimal(date_fin_emploi.Day) - Convert.ToDecimal(date_debut_emploi.Day) + 1m) / 30m, 2, MidpointRounding.AwayFromZero);
                            SMICM += coefnb * _smic_mensuel;
                        }
                                       
                        else
                        {
                            // Otherwise exactly one end of the job falls in this month. A start
                            // after the first day uses the days left over 30. Example: a start on
                            // the 2nd gives round(28 / 30, 2) = 0.93.
                            if (date_debut_emploi > debmois)
                            {
                                decimal coefnb = 1;
                                coefnb = Math.Round((30 - date_debut_emploi.Day) / 30m, 2, MidpointRounding.AwayFromZero);
                                SMICM += coefnb * _smic_mensuel;
                            }
                            else
                            {
                                decimal coefnb = 1;
                                // An end date equal to finmois fails both earlier tests, because
                                // they need an end after or before the last day, so it lands here.
                                // Example: a job covering all of March and ending on the 31st
                                // gives round(31 / 30, 2) = 1.03, plus nbh_iccp / 30.
                                coefnb = Math.Round(date_fin_emploi.Day / 30m, 2, MidpointRounding.AwayFromZero);
                                // In the month the job ends, the end day over 30, plus nbh_iccp /
                                // 30 for the paid leave compensation.
                                SMICM +=(nbh_iccp/30m+coefnb)  *_smic_mensuel;
                            }
                        }
                    }
                    // A gross base of zero or less skips the rate and share calculation, so
                    // red_fillon stays 0 and the three share fields keep whatever values they held
                    // before the call.
                    if (SBRUT > 0)
                    {

                        // This first value is replaced in both branches below before it is used.
                        decimal tx_fillon = 0.3205m;
                        if (debut_periode < Convert.ToDateTime("01/01/2020"))
                        {
                            tx_fillon = 0.3214m;
                            // The lower cap is used only when
                            // Class_paye.EffectifPacteSuperieurOuEgal(20, year of fin_periode) is
                            // false and Class_infos_paye._plus_19 is not "O"; either one switches
                            // to the higher cap.
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                            {
                                // Degressive formula: the rate is tx_fillon at 1 SMIC and falls to
                                // zero at 1.6 SMIC. Example: with SMICM 1800 and SBRUT 2000,
                                // 0.3214 / 0.6 × (1.6 × 0.9 − 1) = 0.2357.
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICM / SBRUT - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;

                            }
                            else
                            {
                                // Higher cap for the same degressive formula; the computed rate is
                                // again limited to tx_fillon.
                                tx_fillon = 0.3254m;
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICM / SBRUT - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;
                            }
                        }
                        else
                        {
                            // From 2020 on the mainland cap is chosen by the last matching year
                            // test, so the tests must stay in ascending date order; a later year
                            // placed first would be overwritten by an earlier one.
                            tx_fillon = 0.3205m;
                            if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                                tx_fillon = 0.3195m;
                            if (debut_periode >= Convert.ToDateTime("01/01/2023"))
                                tx_fillon = 0.3191M;
                            if (debut_periode >= Convert.ToDateTime("01/01/2024"))
                                tx_fillon = 0.3194M;
                            // From 2020 the test uses 50 and _plus_49 in place of 20 and _plus_19.
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) && Class_infos_paye._plus_49 != "O")
                            {
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICM / SBRUT - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;

                            }
                            else
                            {
                                // The higher-cap branch repeats the same ascending year tests with
                                // its own values, so its order matters just as much.
                                tx_fillon = 0.3245m;
                                if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                                    tx_fillon = 0.3235m;
                                if (debut_periode >= Convert.ToDateTime("01/01/2023"))
                                    tx_fillon = 0.3231M;
                                if (debut_periode >= Convert.ToDateTime("01/01/2024"))
                                    tx_fillon = 0.3234M;
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICM / SBRUT - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;
                            }
                        }

                        // For categories AG and PS the rate is forced negative, so the reduction
                        // becomes zero for the year and any amount granted on earlier payslips is
                        // recovered.
                        if(categorie.ToUpper()=="AG" || categorie.ToUpper() == "PS")
                        {
                            // Any negative value would do; with the rounding below it stays
                            // negative and leads to the recovery branch.
                            red_taux = -1m;
                        }

                        // The rate is rounded to four decimals before it is applied and before the
                        // sign test, so a rate just below zero that rounds to zero counts as no
                        // reduction, not as a recovery.
                        red_taux=Math.Round(red_taux, 4, MidpointRounding.AwayFromZero);
                        // With a negative rate and nothing granted earlier (montdeja zero or
                        // below), red_fillon stays 0.
                        if (red_taux < 0)
                        {
                            if (montdeja > 0)
                                red_fillon = -montdeja;
                        }
                        else
                        {
                            // The yearly reduction, limited to the year's employer contributions;
                            // what was already granted on earlier payslips is taken off, so the
                            // result is this payslip's share of the year's total.
                            decimal red_fillon1 = Math.Round(SBRUT * red_taux, 2, MidpointRounding.AwayFromZero);
                            // Example: a yearly reduction of 1500.00 against yearly employer
                            // contributions SBPPR of 1200.00 is cut to 1200.00 before montdeja is
                            // subtracted.
                            if (red_fillon1 > SBPPR)
                                red_fillon1 = SBPPR;
                            red_fillon = red_fillon1 - montdeja;
                        }
                        // Before December this payslip's amount cannot exceed this month's cgss,
                        // crr and assedic contributions. Example: with 300.00 of those in June,
                        // 450.00 becomes 300.00; in December 450.00 stays. A negative amount is
                        // never raised by this test.
                        if (red_fillon > (tot_cgss_pp + tot_crr_pp + tot_assedic_pp) && debut_periode.Month<12)
                            red_fillon = (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);
                        // Retirement, unemployment and social security shares: see the same steps
                        // in the general case below.
                        decimal tx_ca = 0.0601m / tx_fillon;

                        reduction_retraite = Math.Round(red_fillon * tx_ca, 2, MidpointRounding.AwayFromZero);
                        if (reduction_retraite > tot_crr_pp)
                            reduction_retraite = tot_crr_pp;
                        decimal tx_ca_cho = 0.0405m / tx_fillon;
                        // Example: with tx_fillon 0.3194 and red_fillon 100.00, the unemployment
                        // share is round(100 × 0.0405 / 0.3194, 2) = 12.68. With the retirement
                        // share at 18.82, reduction_cgss is 100.00 − 18.82 − 12.68 = 68.50.
                        reduction_chomage = Math.Round(red_fillon * tx_ca_cho, 2, MidpointRounding.AwayFromZero);
                        if (reduction_chomage > tot_assedic_pp)
                            reduction_chomage = tot_assedic_pp;
                        // A negative red_fillon gives negative shares; the caps only lower values
                        // above them, so they do not change a negative share.
                        reduction_cgss = red_fillon - reduction_retraite - reduction_chomage;
                    }
                }
                else
                {
                    // Postcodes below 97000 take the mainland path. This path splits the year at
                    // oct2019: each part gets its own reference, its own rates and its own
                    // recovery of earlier amounts.
                    if (Class_societe._cpost < 97000)
                    {
                        // Same 1 January date as above, rebuilt for the mainland path's queries.
                        date = "01/01/" + debut_periode.Year;

                        debut_be = Convert.ToDateTime(date);
                        // This query takes the latest rate row starting on or before the payslip,
                        // with no check on its end date.
                        string requete = "select paye_id,paye_debut_periode,  cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup," +
                                         "cotsal_reduction_fillon+cotsal_reduction_retraite+cotsal_montant_lodeom as cotsal_reduction_fillon, " +
                                        " (select tc_smic_horaire from taux_cotisation where tc_debut_periode in " +
                                        " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode))" + @" as  tc_smic_horaire" +
                                        @" ,cotsal_heures_base,cotsal_salaire_base from  cotisation_sal 
                           join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date 

                           where 
                            cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                        DataTable dtcot1 = new DataTable();
                        cbd.AjouterParam("@date", debut_be);
                        cbd.Cmd.CommandText = requete;
                        cbd.DataAdapter.SelectCommand = cbd.Cmd;
                        cbd.DataAdapter.Fill(dtcot1);



                        cbd.Cmd.CommandText = "select * from  elem_paye " +
                                               " join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                                               " and ep_emploi=@num_emploi " +
                                               " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                        // dt501 holds every rubric 501 item of earlier payslips of the year; the
                        // loop below picks each payslip's items by filtering on paye_id.
                        DataTable dt501 = new DataTable();
                        cbd.DataAdapter.SelectCommand = cbd.Cmd;
                        cbd.DataAdapter.Fill(dt501);
                        // Totals with a 2 suffix cover payslips from oct2019 on; the others cover
                        // payslips before it.
                        decimal heures_sup = 0, SBRUT2 = 0, heures_sup2 = 0, SMICH2 = 0, montdeja2 = 0;
                        // Each earlier payslip goes to exactly one of the two parts, depending on
                        // whether its period starts before oct2019.
                        foreach (DataRow dr in dtcot1.Rows)
                        {
                            if (Convert.ToDateTime(dr["paye_debut_periode"]) < oct2019)
                            {

                                if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                                    SBRUT += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                                if (dr["cotsal_mt_heures_sup"].ToString().Trim() != "")
                                    heures_sup += Convert.ToDecimal(dr["cotsal_mt_heures_sup"]);
                                if (dr["cotsal_reduction_fillon"].ToString().Trim() != "")
                                    montdeja += Convert.ToDecimal(dr["cotsal_reduction_fillon"]);
                                // A null in cotsal_total_heures makes this conversion throw; the
                                // hours are read without the blank test used for the amounts
                                // above.
                                decimal heures_trav = Convert.ToDecimal(dr["cotsal_total_heures"]);
                                // The filter string "paye_id=" plus the payslip's id selects that
                                // payslip's rubric 501 rows; the first two tests only skip the
                                // loop when there is nothing to add.
                                if (dt501.Rows.Count > 0)
                                    if (dt501.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                                        foreach (DataRow drr in dt501.Select("paye_id=" + dr["paye_id"].ToString()))
                                        {
                                            // Rubric 501 amounts are turned into hours at the
                                            // payslip's base hourly rate, salaire_base /
                                            // heures_base. Example: 150.00 at 1500.00 / 151.67
                                            // gives 15.17 h.
                                            if (Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                                            decimal heures_501 = Math.Round(Convert.ToDecimal(drr["ep_montant"]) /
                                                (Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                            heures_trav += heures_501;
                                        }
                                // Before 2012 overtime hours are taken out of the hours used for
                                // the SMIC reference.
                                if (debut_periode < Convert.ToDateTime("01/01/2012"))
                                    if (dr["cotsal_nb_heures_sup"].ToString().Trim() != "")
                                        heures_trav -= Convert.ToDecimal(dr["cotsal_nb_heures_sup"]);
                                // The hours are valued at the hourly SMIC in force for that past
                                // payslip. Example: 150 h at an hourly SMIC of 10.00 adds 1500.00.
                                SMICH += heures_trav * Convert.ToDecimal(dr["tc_smic_horaire"]);

                            }
                            else
                            {
                                //fillon
                                if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                                    SBRUT2 += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                                if (dr["cotsal_mt_heures_sup"].ToString().Trim() != "")
                                    heures_sup2 += Convert.ToDecimal(dr["cotsal_mt_heures_sup"]);
                                if (dr["cotsal_reduction_fillon"].ToString().Trim() != "")
                                    montdeja2 += Convert.ToDecimal(dr["cotsal_reduction_fillon"]);
                                decimal heures_trav = Convert.ToDecimal(dr["cotsal_total_heures"]);
                                if (dt501.Rows.Count > 0)
                                    if (dt501.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                                        foreach (DataRow drr in dt501.Select("paye_id=" + dr["paye_id"].ToString()))
                                        {
                                            if (Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                                            decimal heures_501 = Math.Round(Convert.ToDecimal(drr["ep_montant"]) /
                                                (Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                            heures_trav += heures_501;
                                        }
                                if (debut_periode < Convert.ToDateTime("01/01/2012"))
                                    if (dr["cotsal_nb_heures_sup"].ToString().Trim() != "")
                                        heures_trav -= Convert.ToDecimal(dr["cotsal_nb_heures_sup"]);
                                // For a contract coded PRO the reference uses the contract's own
                                // hourly rate instead of the SMIC.
                                if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                                {
                                    // Rows with zero base hours add nothing to the reference,
                                    // which keeps the division by cotsal_heures_base from running
                                    // on zero.
                                    if (Convert.ToDecimal(dr["cotsal_heures_base"]) != 0)
                                        SMICH2 += heures_trav * Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"]);
                                }
                                else
                                    SMICH2 += heures_trav * Convert.ToDecimal(dr["tc_smic_horaire"]);
                            }
                        }
                        // The current payslip joins the part its own period start falls in, so the
                        // current gross pay feeds one part only.
                        if (debut_periode < oct2019)
                        {
                            SBRUT += salaire_brut;
                            heures_sup += mt_h_sup_exo;
                        }
                        else
                        {

                            SBRUT2 += salaire_brut;
                            heures_sup2 += mt_h_sup_exo;

                        }
                        // Before 2012 the current payslip's reference uses worked hours plus
                        // nbh_iccp minus exempt overtime hours, all at the current hourly SMIC;
                        // after that no overtime is taken out.
                        if (debut_periode < Convert.ToDateTime("01/01/2012"))
                            SMICH += (tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire;
                        else

                        {
                            if (debut_periode < oct2019)
                            {
                                //on prend le taux horaire si c'est un professionnel

                                if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && taux_horaire<_smic_horaire)
                                {
                                    // A PRO contract paid below the hourly SMIC is valued at its
                                    // own taux_horaire; at or above the SMIC the SMIC is used.
                                    SMICH += (tot_heures_trav  + nbh_iccp) * taux_horaire;
                                }
                                else
                                    SMICH += (tot_heures_trav + nbh_iccp) * _smic_horaire;
                            }
                            else
                                SMICH2 += (tot_heures_trav + nbh_iccp) * _smic_horaire;
                        }
                        // The earlier part uses its own caps and the earlier-part totals SBRUT,
                        // SMICH and montdeja.
                        if (SBRUT > 0)
                        {

                            decimal tx_fillon = 0.2815m;
                            // Same 20 / _plus_19 test as the flat-day path before 2020, here
                            // choosing between the two earlier-part caps.
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                            {
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICH / SBRUT - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;
                            }
                            else
                            {
                                tx_fillon = 0.2855m;
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICH / SBRUT - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;
                            }
                            // Rounded to four decimals before the sign test, as in the other
                            // paths.
                            red_taux = Math.Round(red_taux, 4, MidpointRounding.AwayFromZero);
                            if (red_taux < 0)
                            {
                                if (montdeja > 0)
                                    red_fillon =  -montdeja;
                            }
                            else
                            {
                                // In this part the amount is neither limited by SBPPR nor by the
                                // month's contributions.
                                red_fillon = Math.Round(SBRUT * red_taux, 2, MidpointRounding.AwayFromZero) - montdeja;
                            }



                            // Here only a retirement share is split off; the rest goes to
                            // reduction_cgss.
                            decimal tx_ca = 0.0601m / tx_fillon;

                            // Example: with tx_fillon 0.2815 and red_fillon 100.00 the retirement
                            // share is round(100 × 0.0601 / 0.2815, 2) = 21.35, and reduction_cgss
                            // takes the other 78.65.
                            reduction_retraite = Math.Round(red_fillon * tx_ca, 2, MidpointRounding.AwayFromZero);
                            reduction_cgss = red_fillon - reduction_retraite;
                        }
                        // The later part is added to red_fillon from the earlier part, so both
                        // parts of the year go into one total.
                        if (SBRUT2 > 0)
                        {
                            // The later part has its own caps and uses SBRUT2, SMICH2 and
                            // montdeja2 in place of the earlier-part totals.
                            decimal tx_fillon = 0.322m;
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                            {
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICH2 / SBRUT2 - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;
                            }
                            else
                            {
                                tx_fillon = 0.326m;
                                red_taux = tx_fillon / 0.6m * (1.6m * SMICH2 / SBRUT2 - 1m);
                                if (red_taux > tx_fillon)
                                    red_taux = tx_fillon;
                            }
                            // Rounded to four decimals so a tiny negative rate counts as zero and
                            // not as a recovery.
                            red_taux = Math.Round(red_taux, 4, MidpointRounding.AwayFromZero);
                            if (red_taux < 0)
                            {
                                // Only the later part's earlier grants are taken back here;
                                // red_fillon keeps whatever the earlier part computed.
                                if (montdeja2 > 0)
                                    red_fillon += -montdeja2;
                            }
                            else
                            {
                                decimal red_fillon1 = Math.Round(SBRUT2 * red_taux, 2, MidpointRounding.AwayFromZero);

                                // Example: 40.00 from the earlier part, a later-part amount of
                                // 260.00 and montdeja2 of 200.00 give 40.00 + 60.00 = 100.00.
                                red_fillon += red_fillon1 - montdeja2;
                            }
                            // The shares are computed again on the combined red_fillon, with the
                            // later part's tx_fillon, and replace the values set by the earlier
                            // part. Example: 100.00 at 0.322 gives 18.66 retirement, 12.58
                            // unemployment and 68.76 for reduction_cgss.
                            decimal tx_ca = 0.0601m / tx_fillon;
                            reduction_retraite = Math.Round(red_fillon * tx_ca, 2, MidpointRounding.AwayFromZero);
                            if (reduction_retraite > tot_crr_pp)
                                reduction_retraite = tot_crr_pp;
                            decimal tx_ca_cho = 0.0405m / tx_fillon;
                            reduction_chomage = Math.Round(red_fillon * tx_ca_cho, 2, MidpointRounding.AwayFromZero);
                            if (reduction_chomage > tot_assedic_pp)
                                reduction_chomage = tot_assedic_pp;
                            reduction_cgss = red_fillon - reduction_retraite - reduction_chomage;
                        }
                    }
                    else
                    {

                        // Overseas path: postcodes of 97000 or more.
                        date = "01/01/" + debut_periode.Year;

                        debut_be = Convert.ToDateTime(date);
                        // Overseas case: like the mainland query, but it also gets cotpat and the
                        // overtime reduction (redhsup), and the rows are ordered by payslip id.
                        string requete = "select paye_id,paye_debut_periode,  cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup," +
                           "cotsal_reduction_fillon+cotsal_reduction_retraite  + cotsal_montant_lodeom  as cotsal_reduction_fillon," +
                           " (select tc_smic_horaire from taux_cotisation where tc_debut_periode in " +
                           " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode " +
                           " and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode)))" +
                            @" as tc_smic_horaire  
                           ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup
                           , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+
                                                      cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+ cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp 
                        +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+ cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp 
                           +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat     ) as cotpat
                           from  cotisation_sal
                           join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date

                           where 
                            cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye  order by paye_id asc";
                        DataTable dtcot1 = new DataTable();
                        // @date is added again with the same value before this path's query.
                        cbd.AjouterParam("@date", debut_be);
                        cbd.Cmd.CommandText = requete;
                        cbd.DataAdapter.SelectCommand = cbd.Cmd;
                        cbd.DataAdapter.Fill(dtcot1);



                        cbd.Cmd.CommandText = "select * from  elem_paye " +
                                               " join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                                               " and ep_emploi=@num_emploi " +
                                               " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                        // Rubric 501 items of earlier payslips, turned into hours in the loop
                        // below exactly as in the mainland path.
                        DataTable dt501 = new DataTable();
                        cbd.DataAdapter.SelectCommand = cbd.Cmd;
                        cbd.DataAdapter.Fill(dt501);
                        // red_hsup collects the overtime reductions of the year, which share the
                        // SBPPR cap with the reduction computed here.
                        decimal heures_sup = 0, red_hsup = 0;
                        // Unlike the mainland path there is no split at oct2019: all earlier
                        // payslips of the year feed one set of totals.
                        foreach (DataRow dr in dtcot1.Rows)
                        {
                            if (dr["redhsup"].ToString().Trim().Length > 0)
                            {
                                red_hsup += Convert.ToDecimal(dr["redhsup"]);
                            }
                            if (dr["cotpat"].ToString().Trim().Length > 0)
                            {
                                SBPPR += Convert.ToDecimal(dr["cotpat"]);
                            }
                            if (dr["cotsal_salaire_brut"].ToString().Trim() != "")
                                SBRUT += Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                            if (dr["cotsal_mt_heures_sup"].ToString().Trim() != "")
                                heures_sup += Convert.ToDecimal(dr["cotsal_mt_heures_sup"]);
                            if (dr["cotsal_reduction_fillon"].ToString().Trim() != "")
                                montdeja += Convert.ToDecimal(dr["cotsal_reduction_fillon"]);
                            // As in the mainland path, hours come from cotsal_total_heures plus
                            // rubric 501 amounts turned into hours.
                            decimal heures_trav = Convert.ToDecimal(dr["cotsal_total_heures"]);
                            if (dt501.Rows.Count>0)
                                if (dt501.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                                    foreach (DataRow drr in dt501.Select("paye_id=" + dr["paye_id"].ToString()))
                                    {
                                        if (Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                                        decimal heures_501 = Math.Round(Convert.ToDecimal(drr["ep_montant"]) /
                                            (Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                        heures_trav += heures_501;
                                    }
                            if (debut_periode < Convert.ToDateTime("01/01/2012"))
                                if (dr["cotsal_nb_heures_sup"].ToString().Trim() != "")
                                    heures_trav -= Convert.ToDecimal(dr["cotsal_nb_heures_sup"]);
                            // For a contract coded PRO the reference uses its own hourly rate;
                            // rows with zero base hours add nothing, so there is no division by
                            // zero.
                            if (dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                            {
                                if (Convert.ToDecimal(dr["cotsal_heures_base"]) != 0)
                                    SMICH += heures_trav * Convert.ToDecimal(dr["cotsal_salaire_base"]) / Convert.ToDecimal(dr["cotsal_heures_base"]);
                            }
                            else
                                SMICH += heures_trav * Convert.ToDecimal(dr["tc_smic_horaire"]);
                        }
                        // From 2025 the rubric 720 items of earlier payslips and the current
                        // mt_ppv join the gross base, as in the flat-day path.
                        if (debut_periode >= Convert.ToDateTime("01/01/2025"))
                        {
                            foreach (DataRow dre in dt720.Rows)
                            {
                                SBRUT += Convert.ToDecimal(dre["ep_montant"]);

                            }
                            SBRUT += mt_ppv;
                        }
                        // The current payslip's gross pay, exempt overtime amount, overtime
                        // reduction and this month's employer contributions close the yearly
                        // totals.
                        SBRUT += salaire_brut;
                        heures_sup += mt_h_sup_exo;
                        red_hsup += red_h_sup_pp;
                        SBPPR += (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);

                        // Before 2012 exempt overtime hours are not counted in the current
                        // payslip's SMIC reference.
                        if (debut_periode < Convert.ToDateTime("01/01/2012"))
                            SMICH += (tot_heures_trav + nbh_iccp - nb_h_sup_exo) * _smic_horaire;
                        else
                        {

                            // From 2012 the current payslip's reference is worked hours plus
                            // nbh_iccp at the current hourly SMIC.
                            SMICH += (tot_heures_trav + nbh_iccp) * _smic_horaire;
                        }
                        // A gross base of zero or less leaves red_fillon at 0 and the share fields
                        // unchanged.
                        if (SBRUT > 0)
                        {

                            decimal tx_fillon = 0.3205m;
                            // Before 2020 the overseas path uses the same caps and 20 / _plus_19
                            // test as the flat-day path.
                            if (debut_periode < Convert.ToDateTime("01/01/2020"))
                            {
                                tx_fillon = 0.3214m;
                                if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                                {
                                    red_taux = tx_fillon / 0.6m * (1.6m * SMICH / SBRUT - 1m);
                                    if (red_taux > tx_fillon)
                                        red_taux = tx_fillon;

                                }
                                else
                                {
                                    tx_fillon = 0.3254m;
                                    red_taux = tx_fillon / 0.6m * (1.6m * SMICH / SBRUT - 1m);
                                    if (red_taux > tx_fillon)
                                        red_taux = tx_fillon;
                                }
                            }
                            else
                            {
                                tx_fillon = 0.3205m;
                                if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                                    tx_fillon = 0.3195m;
                                if (debut_periode >= Convert.ToDateTime("01/01/2023"))
                                    tx_fillon = 0.3191M;
                                if (debut_periode >= Convert.ToDateTime("01/01/2024"))
                                    tx_fillon = 0.3194M;
                                // Example: with smic_mensuel0101 at 1800 and _smic_mensuel at
                                // 1850, coef is 0.9730 (rounded); a _smic_mensuel of zero in that
                                // window would throw, and the catch returns 0.
                                decimal coef = 1;
                                if (debut_periode >= Convert.ToDateTime("01/11/2024") && debut_periode < Convert.ToDateTime("01/01/2025"))
                                    coef = smic_mensuel0101 / _smic_mensuel;
                                // Same 50 / _plus_49 test as in the flat-day path from 2020.
                                if (!Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) && Class_infos_paye._plus_49 != "O")
                                {
                                    // In November and December 2024 coef rescales the reference:
                                    // coef = smic_mensuel0101 / _smic_mensuel. With coef = 1 the
                                    // formula is the plain one, so outside that window the result
                                    // is unchanged.
                                    red_taux = tx_fillon / (0.6m * coef) * (1.6m * coef * SMICH / SBRUT - 1m);
                                    if (red_taux > tx_fillon)
                                        red_taux = tx_fillon;

                                }
                                else
                                {

                                    // The higher caps follow the same ascending year order as the
                                    // lower ones above.
                                    tx_fillon = 0.3245m;
                                    if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                                        tx_fillon = 0.3235m;
                                    if (debut_periode >= Convert.ToDateTime("01/01/2023"))
                                        tx_fillon = 0.3231M;
                                    if (debut_periode >= Convert.ToDateTime("01/01/2024"))
                                        tx_fillon = 0.3234M;
                                    // Same coef-adjusted formula as the lower-cap branch, capped
                                    // at the higher tx_fillon.
                                    red_taux = tx_fillon / (0.6m * coef) * (1.6m * coef * SMICH / SBRUT - 1m);
                                    if (red_taux > tx_fillon)
                                        red_taux = tx_fillon;
                                }
                            }
                            // Categories AG and PS take the recovery branch below, whatever the
                            // computed rate.
                            if (categorie.ToUpper() == "AG" || categorie.ToUpper() == "PS")
                            {
                                red_taux = -1m;
                            }

                            // Rounded before the sign test, so a rate that rounds to 0.0000 still
                            // computes an amount, which is 0.
                            red_taux = Math.Round(red_taux, 4, MidpointRounding.AwayFromZero);
                            if (red_taux < 0)
                            {
                                // A zero or negative rate takes back everything granted earlier in
                                // the year. This branch tests montdeja != 0, while the other
                                // branches test montdeja > 0.
                                if (montdeja != 0)
                                    red_fillon =  -montdeja;
                            }
                            else
                            {
                                // Example: SBRUT 20000.00 at a rate of 0.0500 gives 1000.00 for
                                // the year before the caps.
                                decimal red_fillon1 = Math.Round(SBRUT * red_taux, 2, MidpointRounding.AwayFromZero);
                                // The year's reduction plus the overtime reduction may not exceed
                                // the year's employer contributions (SBPPR); when it would, the
                                // reduction is cut to SBPPR minus red_hsup, which can make it
                                // negative.
                                if (red_fillon1 + red_hsup > SBPPR)
                                    red_fillon1 = SBPPR - red_hsup;
                                // Subtracting what earlier payslips already granted leaves this
                                // payslip's share; it can be negative when the year's total has
                                // gone down.
                                red_fillon = red_fillon1 - montdeja;

                            }
                            // Before December the amount taken this month is limited to this
                            // month's employer contributions; in December the cap is lifted so the
                            // whole year can be settled.
                            if (red_fillon > (tot_cgss_pp + tot_crr_pp + tot_assedic_pp) && debut_periode.Month < 12)
                                red_fillon = (tot_cgss_pp + tot_crr_pp + tot_assedic_pp);
                            // The share ratios use the tx_fillon chosen above, so the retirement
                            // and unemployment shares follow that period's cap.
                            decimal tx_ca = 0.0601m / tx_fillon;

                            // The share charged against retirement is the 0.0601 part of the total
                            // rate. Example: with tx_fillon 0.3194 and red_fillon 100.00, the
                            // retirement share is round(100 × 0.0601 / 0.3194) = 18.82, then
                            // capped at tot_crr_pp.
                            reduction_retraite = Math.Round(red_fillon * tx_ca, 2, MidpointRounding.AwayFromZero);
                            if (reduction_retraite > tot_crr_pp)
                                reduction_retraite = tot_crr_pp;
                            // The unemployment share is the 0.0405 part of the total rate, capped
                            // at tot_assedic_pp. Whatever the two caps leave goes to
                            // reduction_cgss, so the three shares always add up to red_fillon.
                            decimal tx_ca_cho = 0.0405m / tx_fillon;
                            reduction_chomage = Math.Round(red_fillon * tx_ca_cho, 2, MidpointRounding.AwayFromZero);
                            if (reduction_chomage > tot_assedic_pp)
                                reduction_chomage = tot_assedic_pp;
                            reduction_cgss = red_fillon - reduction_retraite - reduction_chomage;
                        }

                    }
                }
                // Any exception is logged and the reduction returned is 0; the shares that were
                // already set are left as they are.
                return red_fillon;
            }
            catch (Exception ex)
            {
                // The full exception text, with its stack trace, is logged with the current
                // company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // On any failure the caller gets 0, even when part of the calculation had already
                // run.
                return 0;
            }
        }
    }
}
#pragma warning restore IDE1006 // Styles de nommage
