/*
 * Works out the Lodeom reduction for the current payslip of one employee and job. It also fills
 * the form's coefficient, limit and split fields. A payslip already validated with a stored row
 * just returns the stored amounts. Otherwise earlier payslips since a start date are summed:
 * gross, employer contributions, reductions already granted and a minimum-wage reference. The
 * current period is added, a formula is chosen from the `_renfort_lodeom` setting, the result is
 * capped, the amounts already granted are subtracted, and the remainder is split into retirement,
 * unemployment and cgss parts. The current period's fields (gross, contribution totals, hours) are
 * read, so they need their values before the call; any exception makes it return 0.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.DefautMail;
using BraleZo.Printings;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.PAYE

{
    public partial class Form_bulletin_paie_2019 : System.Windows.Forms.Form
    {
        // 2019 - Nouveau calcul lodeom
        private decimal Calcul_Lodeom_2019()


        {
            // Running result for the period, returned at the end; it is reset to 0 by the outer
            // catch.
            decimal Calcul_Lodeom_2019 = 0;
            // Every step sits in this try, so a null column converted with Convert.ToDecimal or a
            // failed query ends in the catch with a result of 0.
            try
            {
                // tx_ccn1 feeds both the sliding-scale formulas and the split at the end. For
                // example, with `to_red_lodeom` at 30 it starts at 30.78.
                decimal tx_ccn1=to_red_lodeom+new decimal(0.78);
                // 2022
                if (debut_periode >= Convert.ToDateTime("01/01/2022"))
                {
                    // For periods starting in 2022 or later the rate no longer depends on
                    // `to_red_lodeom`. It is 31.95 when the workforce check for the year of
                    // `fin_periode` is false and `_plus_49` is not "O", otherwise 32.35. Both date
                    // strings read the same in day-first and month-first cultures.
                    if (Class_paye.EffectifPacteSuperieurOuEgal(50, this.fin_periode.Year) == false && Class_infos_paye._plus_49!="O")
                    {
                        tx_ccn1 = (decimal)31.95;
                    }
                    else
                    tx_ccn1 = (decimal)32.35;
                }
                // A validated payslip returns the stored lodeom plus retirement reduction and
                // recomputes nothing. In that case `coeff_lodeom`, the limits and the three split
                // fields are not written by this method.
                if (deja_valide == true && drcot != null)
                {
        
                    Calcul_Lodeom_2019 = Convert.ToDecimal(drcot["cotsal_montant_lodeom"]) + Convert.ToDecimal(drcot["cotsal_reduction_retraite"]);
                }
                else
                {

                    // Day-rate employees get a reference built from the monthly minimum wage
                    // prorated by days; the else branch uses hours.
                    if (forfait_jour == true)
                    {
                        // brut_annuel sums gross pay, smic_annuel the minimum-wage reference,
                        // rfc_sal the reductions already granted and rfc_pat the employer
                        // contributions, all over the accumulation window.
                        decimal brut_annuel=0,smic_annuel=0,rfc_sal=0,rfc_pat=0;
                        BraleZo.BD.ClassBD bd;
                        bd= new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance() );
                        // Default start of the window is January 1 of the current period's year.
                        System.DateTime debut_annee = Convert.ToDateTime("01/01/"+debut_periode.Year);

                        // These parameters stay on the shared command and serve all three queries
                        // of this branch.
                        bd.AjouterParam("@num_sala", num_sala);
                        bd.AjouterParam("@num_paye", num_paye);
                        bd.AjouterParam("@num_emploi", num_emploi);
                        
                       
                        try
                        {
                        // The latest end date of an earlier payslip for this employee and job with
                        // a positive `cotsal_REDUCTION_fillon` becomes the window start, but never
                        // earlier than January 1. Example: one ending 31 March this year moves the
                        // start to 31 March; one from last year leaves January 1.
                        bd.Cmd.CommandText="select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_REDUCTION_fillon>0 and cotsal_num_paye<@num_paye ";
                            DataTable dt_date=new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_date);
                            // MAX over no rows still returns one row holding null, whose text is
                            // empty, so the default start is kept.
                            if (dt_date.Rows.Count > 0 && dt_date.Rows[0]["date"].ToString().Trim() != "")
                            {
                                debut_annee = Convert.ToDateTime(dt_date.Rows[0]["date"]);
                                if (debut_annee < Convert.ToDateTime("01/01/" + debut_periode.Year))
                                    debut_annee = Convert.ToDateTime("01/01/" + debut_periode.Year);
                            }
                        
                        }
                        catch(Exception exc)
                        {
                            // A failure here only shows the message and the calculation goes on
                            // with the January 1 start.
                            System.Windows.Forms.MessageBox.Show(exc.ToString());
                        }
                        
                        // Each earlier payslip in the window yields its gross, its hours and
                        // lodeom plus retirement reduction under one column name. It also yields
                        // the monthly minimum wage in force at its start and `cotpat`, the sum of
                        // its employer contribution columns. A null in any of these summed columns
                        // makes `cotpat` null, and the loop then skips it.
                        bd.Cmd.CommandText = "select paye_id,paye_debut_periode  , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite as cotsal_montant_lodeom,  (select tc_smic_mensuel from taux_cotisation where tc_debut_periode in  (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode  and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_mensuel  ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp  +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat  from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                        DataTable dt1 = new DataTable();
                 
                        // @date is added only now, after the first query ran, and is bound for the
                        // two queries that follow.
                        bd.AjouterParam("@date", debut_annee);

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt1);

                        bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala  and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                        DataTable dt_etab_oui = new DataTable();

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_etab_oui);
                        foreach (DataRow row in dt1.Rows)
                        {
                            // Empty-text checks skip null columns so a missing value adds nothing
                            // instead of throwing.
                            if (row["cotpat"].ToString().Trim().Length > 0)
                            {
                                rfc_pat += Convert.ToDecimal(row["cotpat"]);
                            }
                            if (row["cotsal_salaire_brut"].ToString().Trim() != "")
                            {
                                brut_annuel = brut_annuel + Convert.ToDecimal(row["cotsal_salaire_brut"]);
                            }
                            // rfc_sal is later subtracted, so this payslip receives only the
                            // difference between the cumulative reduction and what was already
                            // granted.
                            if (row["cotsal_montant_lodeom"].ToString().Trim() != "")
                            {
                                rfc_sal = rfc_sal + Convert.ToDecimal(row["cotsal_montant_lodeom"]);
                            }
                       
                            // Each earlier payslip counts one full monthly reference unless the
                            // next two tests change it.
                            decimal coeff_smic=1;
                            if (Convert.ToDateTime(row["paye_debut_periode"]) <date_debut_emploi)
                            
                            {
                                // A payslip starting before the job start date is prorated as (30
                                // − start day) / 30. Example: start on the 10th gives 20/30 =
                                // 0.67.
                                coeff_smic = Math.Round((30-(decimal)date_debut_emploi.Day)/30 , 2, MidpointRounding.AwayFromZero );
                            }
                            // A payslip with zero total hours adds nothing to the reference,
                            // whatever the proration gave.
                            if (Convert.ToDecimal(row["cotsal_total_heures"]) == 0)
                            {
                                coeff_smic = 0;
                            }
                            smic_annuel = smic_annuel + coeff_smic* Convert.ToDecimal(row["tc_smic_mensuel"]) ;
                        }
                        // First and last day of the current month. Example: period starting 15
                        // March gives 1 March and 31 March.
                        DateTime debut_mois =debut_periode.AddDays((-debut_periode.Day + 1));
                        DateTime fin_mois=debut_mois.AddMonths(1).AddDays(-1);
            
                        brut_annuel = brut_annuel + this.salaire_brut ;
                        // The current period's three contribution totals join the cumulative
                        // employer contributions used as the cap.
                        rfc_pat += this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;

                        // Full month only when the job ends strictly after the month's last day;
                        // an end on that last day falls to the final else.
                        if (this.date_fin_emploi > fin_mois && this.date_debut_emploi <=debut_mois)
                        {
                            smic_annuel = smic_annuel + this._smic_mensuel ;
                        }
                        else if(this.date_debut_emploi >debut_mois && this.date_fin_emploi < fin_mois)
                        {
                           
                            decimal coeff_smic = 1;
                            // Hired and left inside the month: (end day − start day + 1) / 30.
                            // Example: 5th to 20th gives 16/30 = 0.53.
                            coeff_smic = Math.Round(((decimal)this.date_fin_emploi.Day - this.date_debut_emploi.Day+1) / 30, 2, MidpointRounding.AwayFromZero);
                            smic_annuel = smic_annuel + coeff_smic * this._smic_mensuel;
                        }
                        else if(this.date_debut_emploi >debut_mois)
                        {
                            decimal coeff_smic = 1;
                            // Hired during the month and still employed at its end: (30 − start
                            // day) / 30. Example: start on the 11th gives 19/30 = 0.63.
                            coeff_smic = Math.Round((30 - (decimal)this.date_debut_emploi.Day) / 30, 2, MidpointRounding.AwayFromZero);
                            smic_annuel = smic_annuel + coeff_smic * this._smic_mensuel;
                    }
                       else 
                        {
                            decimal coeff_smic = 1;
                            // Remaining case, normally leaving during the month: end day / 30,
                            // plus nbh_iccp / 30 added as extra coefficient. Note that a hire on
                            // the first day of the month falls here too when leaving in the month.
                            coeff_smic = Math.Round(((decimal)this.date_fin_emploi.Day) / 30, 2, MidpointRounding.AwayFromZero);
                            // Example: a job ending on 30 April after a full month gives 30/30 =
                            // 1.00 plus `nbh_iccp` / 30 times the monthly reference.
                            smic_annuel = smic_annuel + ((this.nbh_iccp / 30) + coeff_smic) * this._smic_mensuel;
                    }
                        // "S" selects the enhanced scheme with a plateau. Thresholds are 1.7, 2.5
                        // and 3.5 times the minimum-wage reference. The lower two tests compare
                        // the annual gross as well.
                        if (Class_infos_paye._renfort_lodeom.ToUpper() == "S")
                        {
                            limite_exo_renfort_lodeom = (decimal)1.7;
                            limite_renfort_lodeom = (decimal)2.5;
                            limite_max_renfort_lodeom = (decimal)3.5;

                            // At or above the top threshold no reduction applies and
                            // `limite_lodeom_emp` is zeroed as well.
                            if (brut_annuel >= limite_max_renfort_lodeom*smic_annuel)
                            {
                                coeff_lodeom = 0;
                                limite_lodeom_emp = 0;
                                Calcul_Lodeom_2019 = 0;
                            }
                            else if (brut_annuel <= limite_exo_renfort_lodeom * smic_annuel)
                            {
                                coeff_lodeom = to_red_lodeom;
                                // Up to the lower threshold the flat rate applies to the gross.
                                // Example: gross 20,000 at a rate of 30 gives 6,000.00.
                                Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                            }
                            else if (brut_annuel < limite_renfort_lodeom * smic_annuel)
                            {
                                coeff_lodeom = to_red_lodeom;
                                // Between 1.7 and 2.5 times the reference, the reduction is frozen
                                // at the value computed on 1.7 times the reference, not on the
                                // actual gross.
                                Calcul_Lodeom_2019 = Math.Round(limite_exo_renfort_lodeom * smic_annuel   * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                            }
                            else
                            {
                                // From 2.5 to 3.5 times the reference the coefficient falls to 0
                                // at 3.5. Example with tx_ccn1 32.35 and gross = 3 × reference:
                                // 1.7 × 32.35 × (3.5/3 − 1) = 9.166. A zero gross takes one of the
                                // first two tests, so this division never sees zero.
                                coeff_lodeom =Math.Round((decimal)1.7 * tx_ccn1 * ((decimal)3.5 * smic_annuel / brut_annuel-1), 3, MidpointRounding.AwayFromZero);
                                Calcul_Lodeom_2019 =Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                            }
                        }
                        else if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                        {
                            // With "O" there is no plateau: flat up to 1.7 times the reference,
                            // then sliding down to zero at 2.7. This branch leaves
                            // `limite_lodeom_emp` as it was.
                            limite_exo_renfort_lodeom = (decimal)1.7;
                            limite_renfort_lodeom = (decimal)2.7;
                            limite_max_renfort_lodeom = (decimal)2.7;

                            if (brut_annuel >= limite_max_renfort_lodeom * smic_annuel)
                            {
                                coeff_lodeom = 0;
                                Calcul_Lodeom_2019 = 0;
                            }
                            else if (brut_annuel <=limite_exo_renfort_lodeom*smic_annuel)
                            {
                                coeff_lodeom = to_red_lodeom;
                                Calcul_Lodeom_2019 =Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
         
                            }
                            else
                            {
                               // At gross = 1.7 × reference the factor 1.7 × (2.7/1.7 − 1) equals
                               // 1, so the coefficient starts at tx_ccn1. Example at gross = 2 ×
                               // reference with 32.35: 54.995 × 0.35 = 19.248.
                               coeff_lodeom = Math.Round((decimal)1.7 * tx_ccn1 * ((decimal)2.7 * smic_annuel / brut_annuel-1), 3, MidpointRounding.AwayFromZero);
                                Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                            }
                        }
                        else
                        {

                            // Default scheme: flat up to 1.3 times the reference, sliding down to
                            // zero at 2.2. `limite_lodeom_emp` records the gross whenever a
                            // reduction applies.
                            limite_exo_lodeom = (decimal)1.3;
                            limite_lodeom = (decimal)2.2;
                            limite_max_lodeom = (decimal)2.2;

                            if (brut_annuel >= limite_max_lodeom*smic_annuel)
                            {
                                coeff_lodeom = 0;
                                limite_lodeom_emp=0;
                                Calcul_Lodeom_2019 = 0;
                            }
                            else if (brut_annuel <=limite_exo_lodeom*smic_annuel)
                            {
                                coeff_lodeom = to_red_lodeom;
                                 limite_lodeom_emp=brut_annuel;
                                Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
         
                            }
                            else
                            {
                                limite_lodeom_emp=brut_annuel;
                             // At gross = 1.3 × reference, 1.3 × (2.2/1.3 − 1) / 0.9 = 0.9 / 0.9 =
                             // 1, so the coefficient equals tx_ccn1 there and reaches 0 at 2.2
                             // times the reference.
                             coeff_lodeom = Math.Round((decimal)1.3 * tx_ccn1/(decimal)0.9 * ((decimal)2.2 * smic_annuel / brut_annuel-1), 3, MidpointRounding.AwayFromZero);
                                Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                            }
                        }
                        // The cumulative reduction cannot exceed the cumulative employer
                        // contributions of the window plus the current period.
                        if (Calcul_Lodeom_2019 > rfc_pat )
                        {
                            Calcul_Lodeom_2019 = rfc_pat;
                        }
                        // Amounts granted on earlier payslips are removed. The result can go
                        // negative, e.g. cumulative 1,200 with 1,350 already granted gives −150.
                        Calcul_Lodeom_2019 = Calcul_Lodeom_2019 - rfc_sal ;
                        // Except for periods starting in December, this period's amount is capped
                        // at its own three contribution totals; negative amounts are not bounded
                        // here.
                        if (Calcul_Lodeom_2019 > this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp && debut_periode.Month < 12)
                        {
                            Calcul_Lodeom_2019 = this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;
                        }
                        // Retirement share is amount × 6.01 / tx_ccn1, capped at `tot_crr_pp`.
                        // Example: 323.50 with tx_ccn1 32.35 gives 60.10.
                        decimal ti_retraite = (decimal)6.01 / tx_ccn1;

                        reduction_retraite = Math.Round(Calcul_Lodeom_2019 * ti_retraite, 2, MidpointRounding.AwayFromZero);
                        if (reduction_retraite > this.tot_crr_pp)
                        {
                            reduction_retraite = this.tot_crr_pp;
                        }
                        decimal ti_cgss = (decimal)4.05 / tx_ccn1;

                        // Unemployment share has no cap. With the same example, 323.50 × 4.05 /
                        // 32.35 = 40.50.
                        reduction_chomage = Math.Round(Calcul_Lodeom_2019 * ti_cgss, 2, MidpointRounding.AwayFromZero);
                        // cgss takes the remainder, so the three parts add back exactly to the
                        // result: 323.50 − 60.10 − 40.50 = 222.90.
                        reduction_cgss = Calcul_Lodeom_2019 - reduction_retraite - reduction_chomage;



                    }
                    else
                    {
              
                        // Same accumulators as the day-rate branch plus overtime amounts and the
                        // overtime reduction granted, which counts against the contribution cap.
                        decimal heures_sup_annuel = 0, brut_annuel=0,smic_annuel=0,rfc_sal=0,rfc_pat=0,red_h_sup_annuel=0;
                        BraleZo.BD.ClassBD bd;
                        bd= new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance() );
                        System.DateTime debut_annee = Convert.ToDateTime("01/01/"+debut_periode.Year);

                        bd.AjouterParam("@num_sala", num_sala);
                        bd.AjouterParam("@num_paye", num_paye);
                        bd.AjouterParam("@num_emploi", num_emploi);
             
                       
                        try
                        {
                         // Same window-start lookup as the day-rate branch, with the same January
                         // 1 floor and the same message-only failure.
                         bd.Cmd.CommandText="select max(paye_fin_periode) as date from paye join cotisation_sal on paye_id=cotsal_num_paye  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_REDUCTION_fillon>0 and cotsal_num_paye<@num_paye ";
                            DataTable dt_date=new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_date);
                            if (dt_date.Rows.Count > 0 && dt_date.Rows[0]["date"].ToString().Trim() != "")
                            {
                                debut_annee = Convert.ToDateTime(dt_date.Rows[0]["date"]);
                                if (debut_annee < Convert.ToDateTime("01/01/" + debut_periode.Year))
                                    debut_annee = Convert.ToDateTime("01/01/" + debut_periode.Year);
                            }
                        
                        }
                        catch(Exception exc)
                        {
                            System.Windows.Forms.MessageBox.Show(exc.ToString());
                        }
                        
                        // Differs from the day-rate query only by taking the hourly minimum wage
                        // in force at each payslip's start.
                        bd.Cmd.CommandText = "select paye_id,paye_debut_periode  , cotsal_salaire_brut, cotsal_total_heures,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_montant_lodeom+cotsal_reduction_retraite as cotsal_montant_lodeom,  (select tc_smic_horaire from taux_cotisation where tc_debut_periode in  (select max(tc_debut_periode) from taux_cotisation where tc_debut_periode <=paye_debut_periode  and (tc_fin_periode is null or tc_fin_periode>paye_debut_periode))) as tc_smic_horaire  ,cotsal_heures_base,cotsal_salaire_base, cotsal_reduction_hsup_pp as redhsup  , (cotsal_mt_maladie_pp+cotsal_mt_vieillesse_pp_plaf+cotsal_mt_vieillesse_pp_deplaf+cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+cotsal_mt_fnal_pp_deplaf+cotsal_mt_transport_pp+cotsal_mt_ass_chomage_pp +cotsal_mt_arcco_non_cadre_1_pp+cotsal_mt_arcco_non_cadre_2_pp+cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+cotsal_mt_agirc_cadre_C_pp+cotsal_mt_cet_cadre_ABC_pp+cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp  +cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+cotsal_mt_apec_B_pp+cotsal_mt_cplt_af-cotsal_mt_ded_af+cotsal_mt_compl_maladie_pp +cotsal_mt_AGS_pp + cotsal_mt_syndicat  ) as cotpat  from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi and cotsal_num_paye<@num_paye ";
                        DataTable dt1 = new DataTable();
                 
                        bd.AjouterParam("@date", debut_annee);

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt1);

                        // Fetches element rows with `ep_rub` 501 for this employee and job in the
                        // window; the loop turns them into extra hours.
                        bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@num_sala  and ep_emploi=@num_emploi  and paye_debut_periode>=@date and paye_id<@num_paye and ep_rub=501 ";
                        DataTable dt_etab_oui = new DataTable();

                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_etab_oui);
                        foreach (DataRow row in dt1.Rows)
                        {
                            // Overtime reduction granted on earlier payslips, later added to the
                            // lodeom amount when checking the contribution cap.
                            if (row["redhsup"].ToString().Trim().Length > 0)
                            {
                                red_h_sup_annuel += Convert.ToDecimal(row["redhsup"]);
                            }
                            if (row["cotpat"].ToString().Trim().Length > 0)
                            {
                                rfc_pat += Convert.ToDecimal(row["cotpat"]);
                            }
                            if (row["cotsal_salaire_brut"].ToString().Trim() != "")
                            {
                                brut_annuel = brut_annuel + Convert.ToDecimal(row["cotsal_salaire_brut"]);
                            }
                            if (row["cotsal_mt_heures_sup"].ToString().Trim() != "")
                            {
                                heures_sup_annuel = heures_sup_annuel + Convert.ToDecimal(row["cotsal_mt_heures_sup"]);
                            }
                            if (row["cotsal_montant_lodeom"].ToString().Trim() != "")
                            {
                                rfc_sal = rfc_sal + Convert.ToDecimal(row["cotsal_montant_lodeom"]);
                            }
                            // Reference hours of the payslip; a null total throws and the method
                            // returns 0.
                            decimal tot_heures = Convert.ToDecimal(row["cotsal_total_heures"]) ;
                            // Each 501 element of this payslip is converted to hours by dividing
                            // its amount by the base hourly rate. Example: 250 with base 1,500
                            // over 151.67 hours gives a rate of about 9.8899 and 25.28 hours.
                            if (dt_etab_oui.Rows.Count > 0 && dt_etab_oui.Select("paye_id=" + row["paye_id"].ToString()).Length>0)
                            {
                                DataRow[] dr_acte = dt_etab_oui.Select("paye_id=" + row["paye_id"].ToString());
                                for(int j=0;j<dr_acte.Length;j++)
                                {
                                    // A zero base salary or zero base hours would divide by zero,
                                    // so that element adds no hours.
                                    if (Convert.ToDecimal(row["cotsal_salaire_base"]) == 0 || Convert.ToDecimal(row["cotsal_heures_base"]) == 0) continue;
                                    decimal nb_heures_acte = Math.Round(Convert.ToDecimal(dr_acte[j]["ep_montant"])/(Convert.ToDecimal(row["cotsal_salaire_base"])/Convert.ToDecimal(row["cotsal_heures_base"])),2,MidpointRounding.AwayFromZero);
                                    
                                    tot_heures +=nb_heures_acte;
                                }
                                
                            }
                            // The date test uses the current payslip's start, not the row's.
                            // Before 2012, overtime hours are removed from every earlier payslip's
                            // reference hours.
                            if (debut_periode < Convert.ToDateTime("01/01/2012") && row["cotsal_nb_heures_sup"].ToString().Trim() != "")
                            {
                                tot_heures = tot_heures - Convert.ToDecimal(row["cotsal_nb_heures_sup"]);
                            }
                            // For a "PRO" contract code in the first row of `dt`, the reference
                            // uses the payslip's own base hourly rate instead of the minimum wage.
                            // It adds nothing when base hours are zero.
                            if(dt.Rows[0]["cont_code"].ToString().ToUpper()=="PRO")
                            {
                                if (Convert.ToDecimal(row["cotsal_heures_base"]) != 0)
                                {smic_annuel = smic_annuel + tot_heures * Convert.ToDecimal(row["cotsal_salaire_base"]) / Convert.ToDecimal(row["cotsal_heures_base"]);
                                }
                            }
                            else
                            smic_annuel = smic_annuel + tot_heures * Convert.ToDecimal(row["tc_smic_horaire"]);
                        }
                        brut_annuel = brut_annuel + this.salaire_brut ;
                        heures_sup_annuel = heures_sup_annuel + this.mt_h_sup_exo;
                        // Current period's overtime reduction joins the cumulative one before the
                        // cap test.
                        red_h_sup_annuel =red_h_sup_annuel + this.red_h_sup_pp;
                        rfc_pat += this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;

                        // Current period hours: before 2012 worked hours plus `nbh_iccp` less
                        // exempt overtime hours. A "PRO" contract below the minimum uses its own
                        // `taux_horaire`. Example otherwise: 151.67 hours at 10.00 adds 1,516.70.
                        if (debut_periode < Convert.ToDateTime("01/01/2012"))
                        {
                            smic_annuel = smic_annuel + (this.tot_heures_trav +this.nbh_iccp- nb_h_sup_exo) * _smic_horaire;
                        }
                        else if(dt.Rows[0]["cont_code"].ToString().ToUpper()=="PRO" && taux_horaire < _smic_horaire)
                        {
                            smic_annuel=smic_annuel + (this.tot_heures_trav+this.nbh_iccp) * taux_horaire;
                        }
                            else
                        {
                            smic_annuel = smic_annuel + (this.tot_heures_trav+this.nbh_iccp) * _smic_horaire;
                    }
                            // Same three schemes and thresholds as the day-rate branch, applied to
                            // the hour-based reference.
                            if (Class_infos_paye._renfort_lodeom.ToUpper() == "S")
                            {
                                limite_exo_renfort_lodeom = (decimal)1.7;
                                limite_renfort_lodeom = (decimal)2.5;
                                limite_max_renfort_lodeom = (decimal)3.5;

                                if (brut_annuel >= limite_max_renfort_lodeom*smic_annuel)
                                {
                                    coeff_lodeom = 0;
                                    limite_lodeom_emp = 0;
                                    Calcul_Lodeom_2019 = 0;
                                }
                                else if (brut_annuel <= limite_exo_renfort_lodeom * smic_annuel)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);
                                }
                                else if (brut_annuel < limite_renfort_lodeom * smic_annuel)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    // Plateau: between 1.7 and 2.5 times the reference the amount
                                    // stays at its value for 1.7 times the reference.
                                    Calcul_Lodeom_2019 = Math.Round(limite_exo_renfort_lodeom * smic_annuel  * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                                }
                                else
                                {
                                    // At gross = 2.5 × reference, 1.7 × (3.5/2.5 − 1) = 0.68, so
                                    // the sliding coefficient starts at 0.68 × tx_ccn1 and reaches
                                    // 0 at 3.5.
                                    coeff_lodeom = Math.Round((decimal)1.7 * tx_ccn1 * ((decimal)3.5 * smic_annuel / brut_annuel-1), 3, MidpointRounding.AwayFromZero);
                                    Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                                }
                            }
                            else if (Class_infos_paye._renfort_lodeom.ToUpper() == "O")
                            {
                                limite_exo_renfort_lodeom = (decimal)1.7;
                                limite_renfort_lodeom = (decimal)2.7;
                                limite_max_renfort_lodeom = (decimal)2.7;

                                if (brut_annuel >= limite_max_renfort_lodeom*smic_annuel)
                                {
                                    coeff_lodeom = 0;
                                    Calcul_Lodeom_2019 = 0;
                                }
                                else if (brut_annuel <=limite_exo_renfort_lodeom*smic_annuel)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                                }
                                else
                                {
                                    coeff_lodeom = Math.Round((decimal)1.7 * tx_ccn1 * ((decimal)2.7 * smic_annuel / brut_annuel-1), 3, MidpointRounding.AwayFromZero);
                                    Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                                }
                            }
                            else
                            {

                                limite_exo_lodeom = (decimal)1.3;
                                limite_lodeom = (decimal)2.2;
                                limite_max_lodeom = (decimal)2.2;

                                if (brut_annuel >= limite_max_lodeom*smic_annuel)
                                {
                                    coeff_lodeom = 0;
                                    limite_lodeom_emp = 0;
                                    Calcul_Lodeom_2019 = 0;
                                }
                                else if (brut_annuel <=limite_exo_lodeom*smic_annuel)
                                {
                                    coeff_lodeom = to_red_lodeom;
                                    limite_lodeom_emp = brut_annuel;
                                    Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                                }
                                else
                                {
                                    limite_lodeom_emp = brut_annuel;
                                 // Same sliding formula as the day-rate branch: the coefficient
                                 // equals tx_ccn1 at 1.3 times the reference and 0 at 2.2.
                                 coeff_lodeom = Math.Round((decimal)1.3 * tx_ccn1/(decimal)0.9 * ((decimal)2.2 * smic_annuel / brut_annuel-1), 3, MidpointRounding.AwayFromZero);
                                    Calcul_Lodeom_2019 = Math.Round(brut_annuel * coeff_lodeom / 100, 2, MidpointRounding.AwayFromZero);

                                }
                            }
                        // Lodeom plus overtime reduction cannot exceed employer contributions.
                        // Example: contributions 5,000, overtime 800, computed 4,500 gives 5,000 −
                        // 800 = 4,200.
                        if (Calcul_Lodeom_2019 + red_h_sup_annuel > rfc_pat )
                        {
                            Calcul_Lodeom_2019 = rfc_pat - red_h_sup_annuel;
                        }
                        Calcul_Lodeom_2019 = Calcul_Lodeom_2019 - rfc_sal ;
                        // Same non-December cap on this period's three contribution totals as the
                        // day-rate branch.
                        if (Calcul_Lodeom_2019 > this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp && debut_periode.Month < 12)
                        {
                            Calcul_Lodeom_2019 = this.tot_cgss_pp + this.tot_crr_pp + this.tot_assedic_pp;
                        }
                        {

                            // Same split as the day-rate branch; the extra braces only scope the
                            // local rates.
                            decimal ti_retraite = (decimal)6.01 / tx_ccn1;

                            reduction_retraite = Math.Round(Calcul_Lodeom_2019 * ti_retraite, 2, MidpointRounding.AwayFromZero);
                            if (reduction_retraite > this.tot_crr_pp)
                            {
                                reduction_retraite = this.tot_crr_pp;
                            }
                            {
                                decimal ti_cgss = (decimal)4.05 / tx_ccn1;

                                reduction_chomage = Math.Round(Calcul_Lodeom_2019 * ti_cgss, 2, MidpointRounding.AwayFromZero);
                                reduction_cgss = Calcul_Lodeom_2019 - reduction_retraite - reduction_chomage;
                            }
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                // The error is logged with the current company name, and the result becomes 0.
                // Fields written before the failure keep the values already given to them.
                BraleZo.RecupErreur.ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                Calcul_Lodeom_2019 = 0;
            }
            // Period amount, which can be negative when earlier payslips were granted more than
            // the cumulative total.
            return Calcul_Lodeom_2019;
        }

    }
}
