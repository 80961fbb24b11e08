/*
 * Computes the reduction stored in cotsal_REDUCTION_fillon for the current payslip as a
 * year-to-date regularisation. Earlier payslips of the same employee and job since a restart date
 * are read, their gross pay, minimum-wage reference and reductions already granted are cumulated,
 * and the current payslip's figures are added. The rate coef_actu/0.6 × (1.6 × reference / gross −
 * 1) is then applied to the cumulated gross. The returned amount is that cumulative figure minus
 * what earlier payslips already took, so it can be negative. Three branches (forfait_jour,
 * Class_societe._cpost below 97000, and the rest) differ in how the reference and coefficients are
 * built, and most paths also split the amount into reduction_retraite, reduction_chomage and
 * reduction_cgss.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.PAYE;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : Form
    {
        /// <summary>
        /// Returns this payslip's reduction, or 0 when nothing is due or when an exception occurs.
        /// The reduction_* fields are left untouched when the early return for a validated payslip
        /// is taken, and whenever cumulated gross pay is zero.
        /// </summary>
        private decimal Calcul_fillon_2019()
        {
            // Every query below goes through the same classBd.Cmd. Each parameter is added through
            // AjouterParam before the first query whose text names it, and @date is only added
            // once the restart date is known.
            ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                decimal fillon = 0M;
                decimal taux_reduction_fillon = 0M;
                // A validated payslip is not recomputed. The saved cotsal_REDUCTION_fillon and
                // cotsal_reduction_retraite from drcot are summed and returned without any query
                // and without setting the reduction fields.
                if (this.deja_valide && this.drcot != null)
                {
                    fillon = Convert.ToDecimal(this.drcot["cotsal_REDUCTION_fillon"]) + Convert.ToDecimal(this.drcot["cotsal_reduction_retraite"]);
                    return fillon;
                }
                // Year-to-date accumulators: cumulated gross, cumulated minimum-wage reference and
                // reductions already granted. All start at zero, so an employee with no earlier
                // payslip is computed on the current month alone.
                decimal salaire_base_brut = 0.0M;
                decimal smic_calcul = 0.0M;
                decimal cotpat = 0.0M;
                decimal reduction_anterieure = 0.0M;
                // The cumulation window defaults to 1 January of the payslip's year. "01/01/"
                // gives the same date whether the culture reads the day or the month first.
                DateTime debut_nouvelle_periode = Convert.ToDateTime(("01/01/" + this.debut_periode.Year.ToString()));
                // num_paye also bounds every history query to payslips with a smaller id, so the
                // current payslip is never counted twice.
                classBd.AjouterParam("@num_sala", this.num_sala);
                classBd.AjouterParam("@num_paye", this.num_paye);
                classBd.AjouterParam("@num_emploi", this.num_emploi);
                // Day-rate branch: the minimum-wage reference is a monthly minimum wage prorated
                // by days of presence rather than built from hours.
                if (this.forfait_jour)
                {
                    try
                    {
                        // Finds the end date of the latest earlier payslip with a positive
                        // reduction; history is then read only from payslips starting on or after
                        // that date. MAX returns one row holding NULL when nothing matches, which
                        // the empty-string test below catches.
                        classBd.Cmd.CommandText = "select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                            " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_REDUCTION_fillon>0 and cotsal_num_paye<@num_paye ";
                        DataTable table = new DataTable();
                        classBd.DataAdapter.SelectCommand = classBd.Cmd;
                        classBd.DataAdapter.Fill(table);
                        if (table.Rows.Count > 0 && table.Rows[0]["date"].ToString().Trim() != "")
                        {
                            debut_nouvelle_periode = Convert.ToDateTime(table.Rows[0]["date"]);
                            // The restart date is never earlier than 1 January. For example, a
                            // last reduced payslip ending 31 December of the previous year still
                            // gives a window starting 1 January of this year.
                            if (debut_nouvelle_periode < Convert.ToDateTime("01/01/" + this.debut_periode.Year.ToString()))
                                debut_nouvelle_periode = Convert.ToDateTime("01/01/" + this.debut_periode.Year.ToString());
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure of the lookup is shown to the user, and the calculation
                        // continues with the window at 1 January.
                        MessageBox.Show(ex.ToString());
                    }
                    // cotsal_montant_lodeom is aliased to lodeom plus pension reduction, so reduction_anterieure
                    // sums what earlier payslips already deducted. cotpat sums the employer
                    // contributions that cap the reduction.
                    string cmdText = "select paye_id,paye_debut_periode  , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite as cotsal_montant_lodeom,  " +
                " (select tc_smic_mensuel from taux_cotisation where tc_debut_periode in " +
                " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode  and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_mensuel  " +
                ",cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp  +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat  " +
                " from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                    DataTable dataTable1 = new DataTable();
                    // @date is needed by both history queries below but not by the lookup above,
                    // so it is added only now, after the restart date is settled.
                    classBd.AjouterParam("@date", debut_nouvelle_periode);
                    classBd.Cmd.CommandText = cmdText;
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(dataTable1);
                    classBd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                        " and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                    DataTable dataTable2 = new DataTable();
                    classBd.DataAdapter.SelectCommand = classBd.Cmd;
                    classBd.DataAdapter.Fill(dataTable2);
                    // Each earlier payslip adds its employer contributions, gross and granted
                    // reduction. It also adds a share of the monthly minimum wage taken from the
                    // rate row in force at that payslip's start.
                    foreach (DataRow row in dataTable1.Rows)
                    {
                        if (row["cotpat"].ToString().Trim().Length > 0)
                            cotpat += Convert.ToDecimal(row["cotpat"]);
                        if (row["cotsal_salaire_brut"].ToString().Trim() != "")
                            salaire_base_brut += Convert.ToDecimal(row["cotsal_salaire_brut"]);
                        if (row["cotsal_montant_lodeom"].ToString().Trim() != "")
                            reduction_anterieure += Convert.ToDecimal(row["cotsal_montant_lodeom"]);
                        decimal diviseur = 1M;
                        // A payslip starting before the employment start date counts only part of
                        // a month on a 30-day basis. A start on the 11th gives (30 − 11)/30 =
                        // 0.6333, rounded to 0.63 of the monthly minimum wage.
                        if (Convert.ToDateTime(row["paye_debut_periode"]) < this.date_debut_emploi)
                            diviseur = Math.Round((30M - Convert.ToDecimal(this.date_debut_emploi.Day))/ 30M, 2, MidpointRounding.AwayFromZero);
                        // Zero total hours overrides the proration: the payslip adds no minimum
                        // wage while its gross still counts. A NULL total hours throws, and the
                        // method then returns 0 through the outer catch.
                        if (Convert.ToDecimal(row["cotsal_total_heures"]) == 0.0M)
                            diviseur = 0.0M;
                        smic_calcul += diviseur * Convert.ToDecimal(row["tc_smic_mensuel"]);
                    }
                    // debut and fin are the first and last day of the current pay month.
                    DateTime debut = this.debut_periode.AddDays((-this.debut_periode.Day + 1));
                    // For a period starting 15/02/2021, debut is 01/02/2021 and fin is 28/02/2021.
                    DateTime fin = debut.AddMonths(1).AddDays((-1));
                    // The current payslip is added after the history. Its employer contributions
                    // are the tot_cgss_pp, tot_crr_pp and tot_assedic_pp totals, the same three
                    // funds the amount is split across at the end.
                    salaire_base_brut += this.salaire_brut;
                    cotpat += this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;
                    // Employment that starts on or before the first day and ends strictly after
                    // the last day counts one full monthly minimum wage. An employment ending
                    // exactly on the last day falls through to the final else.
                    if (this.date_fin_emploi > fin && this.date_debut_emploi <= debut)
                        smic_calcul += this._smic_mensuel;
                    else if (this.date_debut_emploi > debut && this.date_fin_emploi < fin)
                    {
                        // meme mois
                        decimal diviseur = 1M;
                        // Start and end both inside the month count inclusive days over 30. The
                        // 5th to the 20th gives 16/30 = 0.5333, rounded to 0.53.
                        diviseur = Math.Round(((decimal) this.date_fin_emploi.Day - (decimal) this.date_debut_emploi.Day + 1M) / 30M,2, MidpointRounding.AwayFromZero);
                        smic_calcul += diviseur * this._smic_mensuel;
                    }
                    else if (this.date_debut_emploi > debut)
                    {
                        decimal diviseur = 1M;
                        // Started after the 1st and not ending before the last day: (30 − start
                        // day)/30. A start on the 16th gives 14/30 = 0.4667, rounded to 0.47.
                        diviseur = Math.Round((30M - Convert.ToDecimal(this.date_debut_emploi.Day)) / 30M, 2, MidpointRounding.AwayFromZero);
                        smic_calcul += diviseur * this._smic_mensuel;
                    }
                    else
                    {
                        decimal diviseur = 1M;
                        // Remaining case, started on or before the 1st and ending on or before the
                        // last day. It counts the end day over 30 plus nbh_iccp/30 unrounded: an
                        // end on the 20th with nbh_iccp 3 gives 0.67 + 0.1 = 0.77. An end on the
                        // 31st gives 1.03 plus the nbh_iccp part.
                        diviseur = Math.Round(Convert.ToDecimal(this.date_fin_emploi.Day) / 30M, 2, MidpointRounding.AwayFromZero);
                        smic_calcul += (this.nbh_iccp / 30M + diviseur) * this._smic_mensuel;
                    }
                    // With no gross pay the ratio below would divide by zero, so fillon stays 0 and
                    // no reduction field is set.
                    if (salaire_base_brut > 0.0M)
                    {
                        // coef_actu depends on the payslip date and company size. It is used both
                        // in the rate formula and later to split the amount between funds, so all
                        // three must use the same value.
                        decimal coef_actu = 0.3205M;
                        if (this.debut_periode < Convert.ToDateTime("01/01/2020"))
                        {
                            // paye avant 2020
                            coef_actu = 0.3214M;
                            // vérification si l'entreprise doit appliquer SMIC 20 ou 50
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(20, this.fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                            {
                                // Below 20 staff and without the _plus_19 flag, coefficient 0.3214
                                // applies. With reference 1500 and gross 2000: 1.6 × 1500 / 2000 −
                                // 1 = 0.2, and 0.3214/0.6 × 0.2 = 0.1071.
                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                // When gross equals the reference, the bracket is 0.6 and the rate
                                // equals coef_actu exactly. The cap only bites when cumulated
                                // gross is below the reference.
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }
                            else
                            {
                                // At least 20 staff for fin_periode's year, or the _plus_19 flag
                                // set to "O", selects the higher coefficient.
                                coef_actu = 0.3254M;
                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }

                        }
                        else
                        {
                            // paye depuis 2020
                            coef_actu = 0.3205M;
                            if (this.debut_periode >= Convert.ToDateTime("01/01/2022"))
                            {
                                // paye 2022
                                coef_actu = 0.3195M;
                            }
                            // vérification si l'entreprise doit appliquer SMIC 20 ou 50
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(50, this.fin_periode.Year) && Class_infos_paye._plus_49 != "O")
                            {
                                // From 2020 the size threshold is 50 staff, checked through
                                // EffectifPacteSuperieurOuEgal(50, …) or the _plus_49 flag. 0.3205
                                // or 0.3195 applies below it.
                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }
                            else
                            {
                                // At or above the threshold, 0.3245 applies, or 0.3235 for
                                // payslips from 2022.
                                coef_actu = 0.3245M;
                                if (this.debut_periode >= Convert.ToDateTime("01/01/2022"))
                                {
                                    coef_actu = 0.3235M;
                                }

                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }
                        }
                        // The rate is rounded to four decimals before any amount is computed. It
                        // is negative once cumulated gross exceeds 1.6 times the cumulated
                        // reference.
                        taux_reduction_fillon = Math.Round(taux_reduction_fillon, 4, MidpointRounding.AwayFromZero);
                        if (taux_reduction_fillon < 0.0M)
                        {
                            // When nothing is due year to date, all earlier reductions are taken
                            // back by returning their negation. With none granted, fillon stays 0.
                            if (reduction_anterieure > 0.0M)
                                fillon = -reduction_anterieure;
                        }
                        else
                        {
                            // Gross 2000 at rate 0.1068 gives a cumulative 213.60; with 150.00
                            // already granted, this month's fillon is 63.60.
                            decimal fillon_inter = Math.Round(salaire_base_brut * taux_reduction_fillon, 2, MidpointRounding.AwayFromZero);
                            // The cumulative reduction cannot exceed the cumulative employer
                            // contributions. Earlier deductions are then subtracted, so fillon is
                            // this month's regularisation and may be negative.
                            if (fillon_inter > cotpat)
                                fillon_inter = cotpat;
                            fillon = fillon_inter - reduction_anterieure;
                        }
                        // Except in December, a positive amount is limited to this month's
                        // contributions of the three funds. A December payslip, or a negative
                        // amount, passes unchanged.
                        if (fillon > this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp && this.debut_periode.Month < 12)
                            fillon = this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;
                        // The pension share is 0.0601/coef_actu of the amount, capped at this
                        // month's tot_crr_pp. 213.60 with coef 0.3205 gives 213.60 × 0.18752 =
                        // 40.05.
                        decimal coef_crr = 601M / 10000M / coef_actu;
                        this.reduction_retraite = Math.Round(fillon * coef_crr, 2, MidpointRounding.AwayFromZero);
                        if (this.reduction_retraite > this.tot_crr_pp)
                            this.reduction_retraite = this.tot_crr_pp;
                        // The unemployment share is 0.0405/coef_actu, capped at tot_assedic_pp. In
                        // the same example, 213.60 × 0.12637 = 26.99.
                        decimal coef_chomage = 405M / 10000M / coef_actu;
                        this.reduction_chomage = Math.Round(fillon * coef_chomage, 2, MidpointRounding.AwayFromZero);
                        if (this.reduction_chomage > this.tot_assedic_pp)
                            this.reduction_chomage = this.tot_assedic_pp;
                        // The remainder goes to reduction_cgss, so the three fields add up to
                        // fillon: 213.60 − 40.05 − 26.99 = 146.56. Anything cut off by the two
                        // caps lands here.
                        this.reduction_cgss = fillon - this.reduction_retraite - this.reduction_chomage;
                    }
                }
                else
                {
                    // Hours-based branch used when Class_societe._cpost is below 97000. No
                    // employer-contribution cap applies here, and the amount is not limited to
                    // this month's contributions.
                    if (Class_societe._cpost < 97000)
                    {
                        try
                        {
                            // Same restart-date lookup as the day-rate branch, but it looks for a
                            // positive cotsal_montant_lodeom instead of a positive
                            // cotsal_REDUCTION_fillon.
                            classBd.Cmd.CommandText = "select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                                " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_montant_lodeom>0 and cotsal_num_paye<@num_paye ";
                            DataTable table = new DataTable();
                            classBd.DataAdapter.SelectCommand = classBd.Cmd;
                            classBd.DataAdapter.Fill(table);
                            if (table.Rows.Count > 0 && table.Rows[0]["date"].ToString().Trim() != "")
                            {
                                debut_nouvelle_periode = Convert.ToDateTime(table.Rows[0]["date"]);
                                if (debut_nouvelle_periode < Convert.ToDateTime("01/01/" + this.debut_periode.Year.ToString()))
                                    debut_nouvelle_periode = Convert.ToDateTime("01/01/" + this.debut_periode.Year.ToString());
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                        // Earlier reductions are read as the fillon, pension and unemployment
                        // shares summed. The hourly minimum wage is the latest rate row starting
                        // on or before each payslip, without the end-date test the other two
                        // branches apply.
                        string cmdText = "select paye_id,paye_debut_periode,  cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_reduction_fillon+cotsal_reduction_retraite+cotsal_reduction_chomage " +
                            " as cotsal_reduction_fillon,  (select tc_smic_horaire from taux_cotisation where tc_debut_periode in " +
                        " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode)) as  tc_smic_horaire " +
                        " ,cotsal_heures_base,cotsal_salaire_base from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                        " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                        DataTable dataTable1 = new DataTable();
                        classBd.AjouterParam("@date", debut_nouvelle_periode);
                        classBd.Cmd.CommandText = cmdText;
                        classBd.DataAdapter.SelectCommand = classBd.Cmd;
                        classBd.DataAdapter.Fill(dataTable1);
                        // Loads the earlier elem_paye lines of rubric 501 in the window. Each one
                        // is turned into extra reference hours for its payslip in the loop below.
                        classBd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala " +
                            " and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                        DataTable dataTable2 = new DataTable();
                        classBd.DataAdapter.SelectCommand = classBd.Cmd;
                        classBd.DataAdapter.Fill(dataTable2);
                        // Unprefixed accumulators hold payslips before oct2019; the curr_* ones
                        // hold payslips from oct2019 onward.
                        decimal mt_hsup = 0.0M;
                        decimal curr_salaire_base_brut = 0.0M;
                        decimal curr_mt_hsup = 0.0M;
                        decimal curr_smic_calcul = 0.0M;
                        decimal curr_reduction_anterieure = 0.0M;
                        // Payslips before oct2019 and payslips from oct2019 onward are cumulated
                        // separately. Each group gets its own rate and formula, and the two
                        // results are added into fillon.
                        foreach (DataRow row in dataTable1.Rows)
                        {
                            if (Convert.ToDateTime(row["paye_debut_periode"]) < this.oct2019)
                            {
                                if (row["cotsal_salaire_brut"].ToString().Trim() != "")
                                    salaire_base_brut += Convert.ToDecimal(row["cotsal_salaire_brut"]);
                                if (row["cotsal_mt_heures_sup"].ToString().Trim() != "")
                                    mt_hsup = Convert.ToDecimal(row["cotsal_mt_heures_sup"]) + mt_hsup;
                                if (row["cotsal_reduction_fillon"].ToString().Trim() != "")
                                    reduction_anterieure += Convert.ToDecimal(row["cotsal_reduction_fillon"]);
                                // Reference hours for one earlier payslip start from its total
                                // hours.
                                decimal heures = Convert.ToDecimal(row["cotsal_total_heures"]);
                                // Select filters the rubric-501 rows already loaded, so no query
                                // is sent per payslip. Each amount becomes hours at the payslip's
                                // base hourly rate: 150.00 with base 1500.00 over 151.67 hours
                                // gives 150 / 9.8899 = 15.17 hours.
                                if (dataTable2.Rows.Count > 0 && dataTable2.Select(("paye_id=" + row["paye_id"].ToString())).Length != 0)
                                {
                                    DataRow[] dataRowArray = dataTable2.Select("paye_id=" + row["paye_id"].ToString());
                                    for (int index = 0; index < dataRowArray.Length; ++index)
                                    {
                                        // A zero base salary or zero base hours skips the
                                        // conversion, so no division by zero occurs.
                                        if (Convert.ToDecimal(row["cotsal_salaire_base"]) == 0.0M || Convert.ToDecimal(row["cotsal_heures_base"]) == 0.0M)
                                            continue;
                                        decimal nb_min_asso = Math.Round(Convert.ToDecimal(dataRowArray[index]["ep_montant"]) / (Convert.ToDecimal(row["cotsal_salaire_base"]) / Convert.ToDecimal(row["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                        heures += nb_min_asso;
                                    }
                                }
                                // Overtime hours are removed only when the current payslip starts
                                // before 2012. The test reads the current payslip's date, not the
                                // history row's.
                                if (this.debut_periode < Convert.ToDateTime("01/01/2012") && row["cotsal_nb_heures_sup"].ToString().Trim() != "")
                                    heures -= Convert.ToDecimal(row["cotsal_nb_heures_sup"]);
                                // For contract code PRO on dt's first row, hours are valued at the
                                // payslip's own base hourly rate instead of the minimum wage. With
                                // zero base hours, that payslip adds nothing to the reference.
                                if (this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                                {
                                    if (Convert.ToDecimal(row["cotsal_heures_base"]) != 0.0M)
                                        smic_calcul += heures * Convert.ToDecimal(row["cotsal_salaire_base"]) / Convert.ToDecimal(row["cotsal_heures_base"]);
                                }
                                else
                                   smic_calcul += heures * Convert.ToDecimal(row["tc_smic_horaire"]);
                            }
                            else
                            {
                                if (row["cotsal_salaire_brut"].ToString().Trim() != "")
                                    curr_salaire_base_brut += Convert.ToDecimal(row["cotsal_salaire_brut"]);
                                if (row["cotsal_mt_heures_sup"].ToString().Trim() != "")
                                    curr_mt_hsup = Convert.ToDecimal(row["cotsal_mt_heures_sup"]) + curr_mt_hsup;
                                if (row["cotsal_reduction_fillon"].ToString().Trim() != "")
                                    curr_reduction_anterieure += Convert.ToDecimal(row["cotsal_reduction_fillon"]);
                                // Same hour computation as the earlier group, summed into the
                                // curr_* accumulators for payslips from oct2019 onward.
                                decimal heures = Convert.ToDecimal(row["cotsal_total_heures"]);
                                if (dataTable2.Rows.Count > 0 && dataTable2.Select(("paye_id=" + row["paye_id"].ToString())).Length != 0)
                                {
                                    DataRow[] dataRowArray = dataTable2.Select("paye_id=" + row["paye_id"].ToString());
                                    for (int index = 0; index < dataRowArray.Length; ++index)
                                    {
                                        if (Convert.ToDecimal(row["cotsal_salaire_base"]) == 0.0M || Convert.ToDecimal(row["cotsal_heures_base"]) == 0.0M)
                                            continue;
                                        decimal nb_min_asso = Math.Round(Convert.ToDecimal(dataRowArray[index]["ep_montant"]) / (Convert.ToDecimal(row["cotsal_salaire_base"]) / Convert.ToDecimal(row["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                        heures += nb_min_asso;
                                    }
                                }
                                if (this.debut_periode < Convert.ToDateTime("01/01/2012") && row["cotsal_nb_heures_sup"].ToString().Trim() != "")
                                    heures -= Convert.ToDecimal(row["cotsal_nb_heures_sup"]);
                                if (this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                                {
                                    if (Convert.ToDecimal(row["cotsal_heures_base"]) != 0.0M)
                                        curr_smic_calcul += heures * Convert.ToDecimal(row["cotsal_salaire_base"]) / Convert.ToDecimal(row["cotsal_heures_base"]);
                                }
                                else
                                    curr_smic_calcul += heures * Convert.ToDecimal(row["tc_smic_horaire"]);
                            }
                        }
                        // The current payslip's gross and exempt overtime go to the group its
                        // start date belongs to.
                        if (this.debut_periode < this.oct2019)
                        {
                            salaire_base_brut += this.salaire_brut;
                            mt_hsup += this.mt_h_sup_exo;
                        }
                        else
                        {
                            curr_salaire_base_brut += this.salaire_brut;
                            curr_mt_hsup += this.mt_h_sup_exo;
                        }
                        // Current-month reference: worked hours plus nbh_iccp, minus exempt
                        // overtime before 2012, times the hourly minimum wage. 151.67 hours at
                        // 10.15 gives about 1539.45.
                        if (this.debut_periode < Convert.ToDateTime("01/01/2012"))
                            smic_calcul = smic_calcul + (this.tot_heures_trav + this.nbh_iccp - this.nb_h_sup_exo) * this._smic_horaire;
                        else
                        if (this.debut_periode < this.oct2019)
                        {
                            // A PRO contract paid below the hourly minimum wage values its hours
                            // at its own taux_horaire, so the reference follows the lower pay.
                            if (this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && this.taux_horaire < this._smic_horaire)
                                smic_calcul = smic_calcul + (this.tot_heures_trav + this.nbh_iccp) * this.taux_horaire;
                            else
                                smic_calcul = smic_calcul + (this.tot_heures_trav + this.nbh_iccp) * this._smic_horaire;
                        }
                        else
                        if (this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" && this.taux_horaire < this._smic_horaire)
                            curr_smic_calcul = curr_smic_calcul + (this.tot_heures_trav + this.nbh_iccp) * this.taux_horaire;
                        else
                            curr_smic_calcul = curr_smic_calcul + (this.tot_heures_trav + this.nbh_iccp) * this._smic_horaire;
                        // Earlier group uses coefficient 0.2815, or 0.2855 with at least 20 staff
                        // or the _plus_19 flag. With zero gross in this group, the reduction
                        // fields are not assigned here.
                        if (salaire_base_brut > 0.0M)
                        {
                            decimal coef_actu = 0.2815M;
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(20, this.fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                            {
                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }
                            else
                            {
                                coef_actu = 0.2855M;
                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }
                            taux_reduction_fillon = Math.Round(taux_reduction_fillon, 4, MidpointRounding.AwayFromZero);
                            // Same negative-rate handling as elsewhere: earlier reductions of this
                            // group are reversed, or fillon stays 0 if there were none.
                            if (taux_reduction_fillon < 0.0M)
                            {
                                if (reduction_anterieure > 0.0M)
                                    fillon = -reduction_anterieure;
                            }
                            else
                                fillon = Math.Round(salaire_base_brut * taux_reduction_fillon, 2, MidpointRounding.AwayFromZero) - reduction_anterieure;
                            // Only a pension share is split off here, at 0.0601/coef_actu and
                            // uncapped, with the rest in reduction_cgss. reduction_chomage is not
                            // assigned anywhere in this branch.
                            decimal coef_crr = 601M / 10000M / coef_actu;
                            this.reduction_retraite = Math.Round(fillon * coef_crr, 2, MidpointRounding.AwayFromZero);
                            this.reduction_cgss = fillon - this.reduction_retraite;
                        }
                        // From October 2019 the rate is 0.322, or 0.326 for larger companies. This
                        // result is added to fillon without being split, so the reduction_* fields
                        // reflect only the earlier group.
                        if (curr_salaire_base_brut > 0.0M)
                        {
                            decimal coef_actu = 0.322M;
                            if (!Class_paye.EffectifPacteSuperieurOuEgal(20, this.fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                            {
                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * curr_smic_calcul / curr_salaire_base_brut - 1.0M);
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }
                            else
                            {

                                coef_actu = 0.326M;
                                taux_reduction_fillon = coef_actu / 0.6M * (1.6M * curr_smic_calcul / curr_salaire_base_brut - 1.0M);
                                if (taux_reduction_fillon > coef_actu)
                                    taux_reduction_fillon = coef_actu;
                            }
                            taux_reduction_fillon = Math.Round(taux_reduction_fillon, 4, MidpointRounding.AwayFromZero);
                            // A negative rate for the later group reverses only that group's
                            // earlier reductions, added to whatever the earlier group already put
                            // in fillon.
                            if (taux_reduction_fillon < 0.0M)
                            {
                                if (curr_reduction_anterieure > 0.0M)
                                    fillon += -curr_reduction_anterieure;

                            }
                            else
                                fillon = fillon + Math.Round(curr_salaire_base_brut * taux_reduction_fillon, 2, MidpointRounding.AwayFromZero) - curr_reduction_anterieure;
                        }
                    }
                    else
                    {
                        // Remaining branch: a single cumulation without the oct2019 split. An
                        // employer-contribution cap here also counts the overtime reduction.
                        try
                        {
                            // Same restart-date lookup keyed on a positive cotsal_montant_lodeom.
                            classBd.Cmd.CommandText = "select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye " +
                                " where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_montant_lodeom>0 and cotsal_num_paye<@num_paye ";
                            DataTable table = new DataTable();
                            classBd.DataAdapter.SelectCommand = classBd.Cmd;
                            classBd.DataAdapter.Fill(table);
                            if (table.Rows.Count > 0 && table.Rows[0]["date"].ToString().Trim() != "")
                            {
                                debut_nouvelle_periode = Convert.ToDateTime(table.Rows[0]["date"]);
                                if (debut_nouvelle_periode < Convert.ToDateTime("01/01/" + this.debut_periode.Year.ToString()))
                                    debut_nouvelle_periode = Convert.ToDateTime("01/01/" + this.debut_periode.Year.ToString());
                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                        // Per earlier payslip, reads the employer overtime reduction (redhsup) and
                        // the employer contribution sum (cotpat). Earlier reductions are read as
                        // the fillon plus pension shares only.
                        string cmdText = "select paye_id,paye_debut_periode,cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup," +
                            "cotsal_reduction_fillon+cotsal_reduction_retraite as cotsal_reduction_fillon,  (select tc_smic_horaire from taux_cotisation where tc_debut_periode in  " +
                        " (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_horaire " +
            " ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf" +
            "+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp" +
            "+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp  +cotsal_mt_agff_cadre_B_pp" +
            "+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  )" +
            " as cotpat  from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                        DataTable dataTable1 = new DataTable();
                        classBd.AjouterParam("@date", debut_nouvelle_periode);
                        classBd.Cmd.CommandText = cmdText;
                        classBd.DataAdapter.SelectCommand = classBd.Cmd;
                        classBd.DataAdapter.Fill(dataTable1);
                        classBd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala and ep_emploi=@num_emploi " +
                            " and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                        DataTable dataTable2 = new DataTable();
                        classBd.DataAdapter.SelectCommand = classBd.Cmd;
                        classBd.DataAdapter.Fill(dataTable2);
                        decimal mt_hsup = 0.0M;
                        decimal red_hsup = 0.0M;
                        foreach (DataRow row in dataTable1.Rows)
                        {
                            // red_hsup cumulates the employer overtime reduction already granted. That
                            // amount is deducted from the room left under the contribution cap.
                            if (row["redhsup"].ToString().Trim().Length > 0)
                                red_hsup += Convert.ToDecimal(row["redhsup"]);
                            if (row["cotpat"].ToString().Trim().Length > 0)
                                cotpat += Convert.ToDecimal(row["cotpat"]);
                            if (row["cotsal_salaire_brut"].ToString().Trim() != "")
                                salaire_base_brut += Convert.ToDecimal(row["cotsal_salaire_brut"]);
                            if (row["cotsal_mt_heures_sup"].ToString().Trim() != "")
                                mt_hsup = Convert.ToDecimal(row["cotsal_mt_heures_sup"]) + mt_hsup;
                            if (row["cotsal_reduction_fillon"].ToString().Trim() != "")
                                reduction_anterieure += Convert.ToDecimal(row["cotsal_reduction_fillon"]);
                            // Reference hours per earlier payslip follow the same rules as the
                            // other hours-based branch: rubric-501 amounts converted at the base
                            // hourly rate, overtime removed before 2012, and PRO valued at the
                            // base rate.
                            decimal heures = Convert.ToDecimal(row["cotsal_total_heures"]);
                            if (dataTable2.Rows.Count > 0 && dataTable2.Select(("paye_id=" + row["paye_id"].ToString())).Length != 0)
                            {
                                DataRow[] dataRowArray = dataTable2.Select("paye_id=" + row["paye_id"].ToString());
                                for (int index = 0; index < dataRowArray.Length; ++index)
                                {
                                    if (Convert.ToDecimal(row["cotsal_salaire_base"]) == 0.0M || Convert.ToDecimal(row["cotsal_heures_base"]) == 0.0M)
                                        continue;
                                    decimal nb_min_asso = Math.Round(Convert.ToDecimal(dataRowArray[index]["ep_montant"]) / (Convert.ToDecimal(row["cotsal_salaire_base"]) / Convert.ToDecimal(row["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                                    heures = nb_min_asso + heures;
                                }
                            }
                            if (this.debut_periode < Convert.ToDateTime("01/01/2012") && row["cotsal_nb_heures_sup"].ToString().Trim() != "")
                                heures -= Convert.ToDecimal(row["cotsal_nb_heures_sup"]);
                            if (this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO")
                            {
                                if (Convert.ToDecimal(row["cotsal_heures_base"]) != 0.0M)
                                    smic_calcul += heures * Convert.ToDecimal(row["cotsal_salaire_base"]) / Convert.ToDecimal(row["cotsal_heures_base"]);
                            }
                            else
                               smic_calcul += heures * Convert.ToDecimal(row["tc_smic_horaire"]);
                        }
                        // The current payslip adds its gross, exempt overtime, employer overtime
                        // reduction and this month's contributions of the three funds.
                        salaire_base_brut += this.salaire_brut;
                        mt_hsup += mt_h_sup_exo;
                        red_hsup += this.red_h_sup_pp;
                        cotpat += this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;
                        if (this.debut_periode < Convert.ToDateTime("01/01/2012"))
                            smic_calcul = smic_calcul + (this.tot_heures_trav + this.nbh_iccp - this.nb_h_sup_exo) * this._smic_horaire;
                        else if (this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "PRO" ||
                            this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "APE" ||
                            this.dt.Rows[0]["cont_code"].ToString().ToUpper() == "AP")
                        {
                            if (this.taux_horaire < this._smic_horaire)
                                smic_calcul = smic_calcul + (this.tot_heures_trav + this.nbh_iccp) * this.taux_horaire;
                            else
                                smic_calcul = smic_calcul + (this.tot_heures_trav + this.nbh_iccp) * this._smic_horaire;
                        }
                        else
                        {
                            smic_calcul = smic_calcul + (this.tot_heures_trav + this.nbh_iccp) * this._smic_horaire;
                        }
                        if (salaire_base_brut > 0.0M)
                        {
                            // Coefficient choice matches the day-rate branch: date bands before
                            // 2020, from 2020 and from 2022, with the 20- or 50-staff threshold.
                            decimal coef_actu = 0.3205M;
                            if (this.debut_periode < Convert.ToDateTime("01/01/2020"))
                            {
                                // paye avant 2020
                                coef_actu = 0.3214M;
                                // vérification si l'entreprise doit appliquer SMIC 20 ou 50
                                if (!Class_paye.EffectifPacteSuperieurOuEgal(20, this.fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                                {
                                    taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                    if (taux_reduction_fillon > coef_actu)
                                        taux_reduction_fillon = coef_actu;
                                }
                                else
                                {
                                    coef_actu = 0.3254M;
                                    taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                    if (taux_reduction_fillon > coef_actu)
                                        taux_reduction_fillon = coef_actu;
                                }

                            }
                            else
                            {
                                // paye depuis 2020
                                coef_actu = 0.3205M;
                                if (this.debut_periode >= Convert.ToDateTime("01/01/2022"))
                                {
                                    // paye 2022
                                    coef_actu = 0.3195M;
                                }
                                // vérification si l'entreprise doit appliquer SMIC 20 ou 50
                                if (!Class_paye.EffectifPacteSuperieurOuEgal(50, this.fin_periode.Year) && Class_infos_paye._plus_49 != "O")
                                {
                                    taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                    if (taux_reduction_fillon > coef_actu)
                                        taux_reduction_fillon = coef_actu;
                                }
                                else
                                {
                                    coef_actu = 0.3245M;
                                    if (this.debut_periode >= Convert.ToDateTime("01/01/2022"))
                                    {
                                        coef_actu = 0.3235M;
                                    }

                                    taux_reduction_fillon = coef_actu / 0.6M * (1.6M * smic_calcul / salaire_base_brut - 1.0M);
                                    if (taux_reduction_fillon > coef_actu)
                                        taux_reduction_fillon = coef_actu;
                                }
                            }
                            taux_reduction_fillon = Math.Round(taux_reduction_fillon, 4, MidpointRounding.AwayFromZero);
                            if (taux_reduction_fillon < 0.0M)
                            {
                                if (reduction_anterieure > 0.0M)
                                    fillon = -reduction_anterieure;
                            }
                            else
                            {
                                decimal fillon_inter = Math.Round(salaire_base_brut * taux_reduction_fillon, 2, MidpointRounding.AwayFromZero);
                                // The reduction plus the overtime reduction may not exceed the
                                // employer contributions. If the overtime reduction alone exceeds
                                // them, fillon_inter becomes negative.
                                if (fillon_inter + red_hsup > cotpat)
                                    fillon_inter = cotpat - red_hsup;
                                // With cotpat 300, red_hsup 50 and fillon_inter 280, the cap cuts
                                // fillon_inter to 250, from which earlier reductions are then
                                // subtracted.
                                fillon = fillon_inter - reduction_anterieure;
                            }
                            // The monthly limit and the three-way split below work as in the
                            // day-rate branch, so the three fields again sum to fillon.
                            if (fillon > this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp && this.debut_periode.Month < 12)
                                fillon = this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;
                            decimal coef_crr = 601M / 10000M / coef_actu;
                            this.reduction_retraite = Math.Round(fillon * coef_crr, 2, MidpointRounding.AwayFromZero);
                            if (this.reduction_retraite > this.tot_crr_pp)
                                this.reduction_retraite = this.tot_crr_pp;
                            decimal coef_chomage = 405M / 10000M / coef_actu;
                            this.reduction_chomage = Math.Round(fillon * coef_chomage, 2, MidpointRounding.AwayFromZero);
                            if (this.reduction_chomage > this.tot_assedic_pp)
                                this.reduction_chomage = this.tot_assedic_pp;
                            this.reduction_cgss = fillon - this.reduction_retraite - this.reduction_chomage;
                        }
                    }
                }
                
                // Reached by every path except the validated one; fillon is 0 when the cumulated
                // gross was zero.
                return fillon;
            }
            catch (Exception ex)
            {
                // Any failure outside the inner lookups, such as a failed history query or an
                // unconvertible value, is logged with the current company name and Program.maj,
                // and the payslip gets no reduction.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0.0M;
            }
        }
    }
}
