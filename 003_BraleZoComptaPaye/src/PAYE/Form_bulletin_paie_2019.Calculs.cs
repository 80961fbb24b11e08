/*
 * Computes the year-to-date figures that the payslip form combines with the current payslip: the
 * complement and deduction bases checked against 1.6 and 3.5 times the minimum wage, the sickness
 * complement base and amount, the yearly taxable, gross, net and hour totals, the paid-leave
 * rights and leave taken, the yearly leave entitlement, and the ceiling totals used for
 * regularisations. Each method builds its own ClassBD, binds the form's num_sala, num_emploi and
 * num_paye fields and reads cotisation_sal, paye and elem_paye for the year up to the current
 * period. It then adds the current payslip's values, which it takes from form fields and labels
 * such as salaire_brut, tot_heures_trav and the total labels. Results come back through out
 * parameters and return values, or are written into form fields such as droits_conges and cumul_A.
 * Failures are logged through RecupErreur with the " 602" suffix and become sentinel values (-1, 0
 * or -1000) instead of exceptions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Printings;
using System.Linq;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Description résumée de Form_bulletin_paie_2019.
    /// </summary>
    public partial class Form_bulletin_paie_2019 : System.Windows.Forms.Form
    {

        //-----------------------------------------
        //---- Contruction complement et deduction
        //-----------------------------------------
        private void Calcul_comp_ded_af_2015(out decimal base_deduction16, out decimal base_complement16, out decimal base_ded35, out decimal base_comp35)
        {
            try
            {
                // Every out parameter is set at the start of the try, so the method returns 0 for
                // any base that no branch below fills; the catch overwrites all four with -1.
                base_deduction16 = 0; base_complement16 = 0; base_ded35 = 0; base_comp35 = 0;
                var bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Reads the stored payslip lines for this employee and job whose period ends
                // between the first of January of the current start year and the start of the
                // current period. The current payslip is therefore left out, and its figures are
                // added later from salaire_brut, tot_heures_trav and nbh_iccp.
                bd.Cmd.CommandText = "select paye_id,cotsal_salaire_brut,cotsal_total_heures,cotsal_base_cplt_af,cotsal_base_ded_af " +
                        " ,cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode " +
                        " from  cotisation_sal join paye on paye_id=cotsal_num_paye and cotsal_num_sala=@sal " +
                        " and cotsal_num_emploi=@emp " +
                        " and paye_fin_periode>=@deb and paye_fin_periode<@fin";
                bd.AjouterParam("@sal", num_sala);
                bd.AjouterParam("@emp", num_emploi);
                // The year's first day is built as a "01/01/yyyy" string and parsed with
                // Convert.ToDateTime, like the other date cutoffs in this file.
                bd.AjouterParam("@deb", System.Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                bd.AjouterParam("@fin", debut_periode);
                DataTable dt, dt_heures_sup;
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // DataAdapter.Fill opens the connection if it is closed and closes it again
                // afterwards, so no explicit Open is needed here.
                bd.DataAdapter.Fill(dt);
                // on va chercher les différentes heures sup
                bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@sal " +
                        " and ep_emploi=@emp " +
                        " and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";
                // The command and its four parameters are reused as they are; only the text
                // changes, to list the rubric 501 elements of the same payslips. The join with
                // paye gives each row the paye_id matched below.
                dt_heures_sup = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_heures_sup);
                // sal_brut and nbh build up the prior gross and hours, with nbh also getting the
                // hours converted from rubric amounts; cplt and ded sum the prior complement and
                // deduction bases.
                Decimal sal_brut, nbh, cplt, ded;
                // variable servant au calcul avant avril 2016
                Decimal nbh_av_av = 0;
                sal_brut = 0; nbh = 0; cplt = 0; ded = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    sal_brut = sal_brut + System.Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                    nbh = nbh + System.Convert.ToDecimal(dr["cotsal_total_heures"]);
                    // nbh_av_av keeps the hours of payslips whose period starts before the April
                    // cutoff. It is used only in the middle band below to prorate the yearly
                    // gross.
                    if ((System.Convert.ToDateTime(dr["paye_debut_periode"]) < System.Convert.ToDateTime("01/04/2016")))
                    {
                        nbh_av_av = nbh_av_av + System.Convert.ToDecimal(dr["cotsal_total_heures"]);
                    }
                    // s'il y a des rubriques heures sup pour cette paye
                    if (dt_heures_sup.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                    {
                        // on calcule les heures réelles...
                        foreach (DataRow dr_heure_sup in dt_heures_sup.Select("paye_id=" + dr["paye_id"].ToString()))
                        {
                            // Converts an overtime amount into hours at the payslip's hourly rate
                            // (base salary / base hours). For example, 150 at 1500 over 151.67
                            // hours (9.8899 per hour) gives 15.17 hours, rounded to 2 decimals
                            // with halves away from zero. A payslip with a zero base salary or
                            // base hours adds no hours.
                            if (System.Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || System.Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                            decimal nb_h_rub = System.Math.Round(System.Convert.ToDecimal(dr_heure_sup["ep_montant"]) / (System.Convert.ToDecimal(dr["cotsal_salaire_base"]) / System.Convert.ToDecimal(dr["cotsal_heures_base"])), 2, System.MidpointRounding.AwayFromZero);
                            // Converted hours count toward the yearly total used in every
                            // hour-based threshold below.
                            nbh = nbh + nb_h_rub;
                            // s'il s'agit des heures faites avant avril 2016...
                            if ((System.Convert.ToDateTime(dr["paye_debut_periode"]) < System.Convert.ToDateTime("01/04/2016")))
                            {
                                nbh_av_av = nbh_av_av + nb_h_rub;
                            }
                        }
                    }
                    // A database null turns into an empty string through ToString. Testing for it
                    // keeps null columns out of the sums, because Convert.ToDecimal on DBNull
                    // throws InvalidCastException.
                    if ((dr["cotsal_base_cplt_af"].ToString().Trim() != ""))
                    {
                        cplt = cplt + System.Convert.ToDecimal(dr["cotsal_base_cplt_af"]);
                    }
                    if ((dr["cotsal_base_ded_af"].ToString().Trim() != ""))
                    {
                        ded = ded + System.Convert.ToDecimal(dr["cotsal_base_ded_af"]);
                    }
                }
                // When the current payslip itself ends in the window from January to the April
                // cutoff, its worked hours also count as pre-cutoff hours.
                if ((fin_periode >= System.Convert.ToDateTime("01/01/2016")) && (fin_periode < System.Convert.ToDateTime("01/04/2016")))
                {
                    // il faut calculer le deb_af
                    nbh_av_av = nbh_av_av + tot_heures_trav;
                }
                // Earliest band. The threshold is 1.6 × smic_horaire0101 × (current hours + prior
                // hours + nbh_iccp). For example, 9.67 × 151.67 hours gives 1466.65, and 1.6 times
                // that is 2346.64.
                if (fin_periode < System.Convert.ToDateTime("01/04/2016"))
                {
                    // on vérifie si la base de calcul des anciennes deductions etait superieure au salaire de base ...
                    if (sal_brut + salaire_brut < Convert.ToDecimal(1.6) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp) && cplt - ded > 0)
                    {
                        // Below the threshold, the net of the prior bases (cplt − ded) is taken
                        // back as a deduction base, but only when that net is positive. If it is
                        // zero or negative, nothing is set and the base stays 0.
                        base_deduction16 = cplt - ded;
                    }
                    // sinon on vérifie si la base de calcul des anciennes complément etait inferieur au salaire de base
                    if ((sal_brut + salaire_brut >= Convert.ToDecimal(1.6) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp)))
                    {
                        // This wage test is the opposite of the previous one, so the two
                        // assignments never both happen. The base is the yearly gross less the net
                        // already declared: gross 30000, cplt 25000, ded 1000 gives 30000 − 25000
                        // + 1000 = 6000.
                        base_complement16 = sal_brut + salaire_brut - cplt + ded;
                    }
                }
                else if (fin_periode >= System.Convert.ToDateTime("01/04/2016") && fin_periode < System.Convert.ToDateTime("01/01/2017"))
                {
                    // Middle band: below 1.6 times the minimum wage, the same reversal of the
                    // positive prior net applies as in the earliest band.
                    if (sal_brut + salaire_brut < Convert.ToDecimal(1.6) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp) && cplt - ded > 0)
                    {
                        base_deduction16 = cplt - ded;
                    }
                    // Between the 1.6 and 3.5 thresholds, only the share of the yearly gross that
                    // matches pre-cutoff hours stays under the old complement.
                    if (sal_brut + salaire_brut >= Convert.ToDecimal(1.6) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp) && sal_brut + salaire_brut < Convert.ToDecimal(3.5) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp))
                    {
                        // il faut calculer le total du complement/deduction sur l'année et regarder si c'est supérieur au SMIC annuel
                        decimal sal_com = System.Math.Round((nbh_av_av) / (tot_heures_trav + nbh + nbh_iccp) * (sal_brut + salaire_brut), 2, System.MidpointRounding.AwayFromZero);
                        // If the prorated amount is above what was already declared, the missing
                        // part becomes a complement base. Otherwise the excess already declared
                        // becomes a deduction base, so exactly one of the two is set in this band.
                        if (sal_com > cplt - ded)
                        {
                            base_complement16 = sal_com - cplt + ded;
                        }
                        else
                        {
                            base_deduction16 = cplt - ded - sal_com;
                        }
                    }
                    // At or above 3.5 times the minimum wage, the whole undeclared yearly gross
                    // goes into the 3.5 complement base instead of the 1.6 one.
                    if ((sal_brut + salaire_brut >= Convert.ToDecimal(3.5) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp)))
                    {
                        base_comp35 = sal_brut + salaire_brut - cplt + ded;
                    }
                }
            else
            {
            // From 2017, day-rate employees have no hours to multiply. The threshold becomes 3.5
            // times the monthly minimum wage per payslip of the year so far, and the 3.5 bases are used instead of the 1.6 ones.
            if (forfait_jour)
            {
            // dt.Rows.Count + 1 counts the stored lines plus the current payslip. With
            // _smic_mensuel at 1500 and two earlier lines, the threshold is 3.5 × 1500 × 3 =
            // 15750.
            if (sal_brut + salaire_brut < Convert.ToDecimal(3.5) * _smic_mensuel * (dt.Rows.Count + 1) && cplt - ded > 0)
            {
            base_ded35 = cplt - ded;
            }
            if ((sal_brut + salaire_brut >= Convert.ToDecimal(3.5) * _smic_mensuel * (dt.Rows.Count + 1)))
            {
            base_comp35 = sal_brut + salaire_brut - cplt + ded;
            }
            }
            else
            {
            // Hourly employees use the same 3.5 rule, with the hour-based threshold built from
            // smic_horaire0101.
            if (sal_brut + salaire_brut < Convert.ToDecimal(3.5) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp) && cplt - ded > 0)
            {
            base_ded35 = cplt - ded;
            }
            if ((sal_brut + salaire_brut >= Convert.ToDecimal(3.5) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp)))
            {
            base_comp35 = sal_brut + salaire_brut - cplt + ded;
            }
            }
            }
            }
            catch (System.Exception exp)
            {
                // The error is logged with the company name and the " 602" suffix, and then -1 is
                // given for all four bases.
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " 602");
                base_complement16 = -1; base_deduction16 = -1; base_comp35 = -1; base_ded35 = -1;
            }
        }
        //---------------------------------------------
        // Contruction complement et deduction maladie
        //---------------------------------------------
        private void Calcul_comp_ded_maladie(out decimal base_complement_mal, out decimal montant_complement_mal)
        {
            try
            {
                // Both outputs start at 0, so a yearly gross below the threshold with no prior
                // complement returns 0 and 0.
                base_complement_mal = 0;
                montant_complement_mal = 0;
                var bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
                // Uses the same year-to-date window and the same rubric 501 hour conversion as the
                // complement and deduction calculation, but reads the sickness complement base and
                // amount columns instead.
                bd.Cmd.CommandText = "select paye_id,cotsal_salaire_brut,cotsal_total_heures,cotsal_base_compl_maladie_pp,cotsal_mt_compl_maladie_pp " +
                        " ,cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode " +
                        " from  cotisation_sal join paye on paye_id=cotsal_num_paye and cotsal_num_sala=@sal " +
                        " and cotsal_num_emploi=@emp " +
                        " and paye_fin_periode>=@deb and paye_fin_periode<@fin";
                bd.AjouterParam("@sal", num_sala);
                bd.AjouterParam("@emp", num_emploi);
                bd.AjouterParam("@deb", System.Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                bd.AjouterParam("@fin", debut_periode);
                DataTable dt, dt_heures_sup;
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // on va chercher les différentes heures sup
                bd.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@sal " +
                        " and ep_emploi=@emp " +
                        " and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";
                dt_heures_sup = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_heures_sup);
                // Unlike the complement and deduction calculation, no pre-cutoff hours are
                // tracked, because a single threshold applies whatever the date.
                Decimal sal_brut, nbh, cplt, mt_cplt;
                sal_brut = 0; nbh = 0; cplt = 0; mt_cplt = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    sal_brut = sal_brut + System.Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                    nbh = nbh + System.Convert.ToDecimal(dr["cotsal_total_heures"]);
                    // s'il y a des rubriques heures sup pour cette paye
                    if (dt_heures_sup.Select("paye_id=" + dr["paye_id"].ToString()).Length > 0)
                    {
                        // on calcule les heures réelles...
                        foreach (DataRow dr_heure_sup in dt_heures_sup.Select("paye_id=" + dr["paye_id"].ToString()))
                        {
                            // Payslips with a zero base salary or zero base hours are skipped,
                            // which avoids dividing by zero when working out the hourly rate.
                            if (System.Convert.ToDecimal(dr["cotsal_salaire_base"]) == 0 || System.Convert.ToDecimal(dr["cotsal_heures_base"]) == 0) continue;
                            decimal nb_h_rub = System.Math.Round(System.Convert.ToDecimal(dr_heure_sup["ep_montant"]) / (System.Convert.ToDecimal(dr["cotsal_salaire_base"]) / System.Convert.ToDecimal(dr["cotsal_heures_base"])), 2, System.MidpointRounding.AwayFromZero);
                            nbh = nbh + nb_h_rub;
                        }
                    }
                    // Null sums are skipped by their empty ToString, just as in the other
                    // accumulations.
                    if (dr["cotsal_base_compl_maladie_pp"].ToString().Trim() != "")
                    {
                        cplt = cplt + System.Convert.ToDecimal(dr["cotsal_base_compl_maladie_pp"]);
                    }
                    if (dr["cotsal_mt_compl_maladie_pp"].ToString().Trim() != "")
                    {
                        mt_cplt = mt_cplt + System.Convert.ToDecimal(dr["cotsal_mt_compl_maladie_pp"]);
                    }
                }
                // on vérifie si la base de calcul des anciennes deductions etait superieure au salaire de base ...
                if (forfait_jour)
                {
                    if (sal_brut + salaire_brut < (Convert.ToDecimal(2.5) * _smic_mensuel * (dt.Rows.Count + 1)) && cplt > 0)
                    {
                        // Below the threshold, the base and the amount already declared are
                        // reversed as negative values. For example, cplt 4000 and mt_cplt 200
                        // return -4000 and -200.
                        base_complement_mal = -cplt;
                        montant_complement_mal = -mt_cplt;
                    }
                    if ((sal_brut + salaire_brut >= Convert.ToDecimal(2.5) * _smic_mensuel * (dt.Rows.Count + 1)))
                    {
                        // At or above the threshold, only the base is set, as the yearly gross
                        // minus the prior base, and montant_complement_mal stays 0.
                        base_complement_mal = sal_brut + salaire_brut - cplt;
                    }
                }
                else
                {
                    if (sal_brut + salaire_brut < Convert.ToDecimal(2.5) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp) && cplt > 0)
                    {
                        base_complement_mal = -cplt;
                        montant_complement_mal = -mt_cplt;
                    }
                    if ((sal_brut + salaire_brut >= Convert.ToDecimal(2.5) * smic_horaire0101 * (tot_heures_trav + nbh + nbh_iccp)))
                    {
                        base_complement_mal = sal_brut + salaire_brut - cplt;
                    }
                }
            }
            catch (System.Exception exp)
            {
                // On any failure, both outputs become -1 after logging.
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " 602");
                base_complement_mal = -1; montant_complement_mal = -1;
            }
        }
        //--------------------------------------
        // Calcul cumul Net impo sur l'année en
        // cours ainsi que les cumuls
        //--------------------------------------
        private decimal Cumul_net_impo(out decimal cum_brut, out decimal cum_net, out decimal cum_heures)
        {
            decimal salaire_imposable;
            // The cumulative totals start from the current payslip's gross label, net label and
            // worked hours, and the stored totals are added to them. These label conversions run
            // before the try, so a parse failure here goes up to the caller.
            salaire_imposable = 0; cum_brut = Convert.ToDecimal(tot_brut_label.Text);
            cum_net = Convert.ToDecimal(net_apayer_avant_ir_label7.Text);
            cum_heures = tot_heures_trav;
            BraleZo.BD.ClassBD bd =
                new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@debut", System.Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()));
                bd.AjouterParam("@fin", fin_mois.Date);
                bd.AjouterParam("@paye", num_paye);
                // The aggregate covers every job of the employee: payslips that start on or after
                // the first of January of fin_mois's year and end before fin_mois. It also
                // includes lines of the current payslip for jobs with a lower number than
                // num_emploi. Without GROUP BY, it returns one row, with null sums when nothing
                // matches.
                bd.Cmd.CommandText = "select sum(cotsal_salaire_imposable) as net_impo " +
                        " ,sum(cotsal_total_heures) as tot_heures" +
                        "  ,sum(cotsal_salaire_brut+cotsal_tranche_C) as tot_brut " +
                        "  ,sum(cotsal_salaire_net) as tot_net " +
                        "  from paye as p join  cotisation_sal as c on p.paye_id=c.cotsal_num_paye " +
                        "  where cotsal_num_sala=@num_sala " +
                        "  and ( (paye_debut_periode>=@debut and paye_fin_periode<@fin ) or " +
                        "  paye_id=@paye and cotsal_num_emploi<@num_emploi ) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_cumul_net = new DataTable();
                bd.DataAdapter.Fill(dt_cumul_net);
                // Any row count other than one shows a message box and returns 0, with the out
                // values holding only the current payslip's figures.
                if (dt_cumul_net.Rows.Count == 1)
                {
                    DataRow dt_net = dt_cumul_net.Rows[0];
                    if (dt_net["net_impo"].ToString().Trim() != "")
                    {
                        // The stored taxable total is added to the current taxable label; if the
                        // sum is null, only the label's value is returned.
                        salaire_imposable = System.Convert.ToDecimal(dt_net["net_impo"]) + Convert.ToDecimal(salaire_imposable_label.Text);
                    }
                    else
                    {
                        salaire_imposable = Convert.ToDecimal(salaire_imposable_label.Text);
                    }
                    if (dt_net["tot_heures"].ToString().Trim() != "")
                    {
                        cum_heures = cum_heures + System.Convert.ToDecimal(dt_net["tot_heures"]);
                    }
                    if (dt_net["tot_brut"].ToString().Trim() != "")
                    {
                        cum_brut = cum_brut + System.Convert.ToDecimal(dt_net["tot_brut"]);
                    }
                    if (dt_net["tot_net"].ToString().Trim() != "")
                    {
                        cum_net = cum_net + System.Convert.ToDecimal(dt_net["tot_net"]);
                    }
                }
                else
                {
                    MessageBox.Show("Probleme recherche cumuls : " + dt_cumul_net.Rows.Count.ToString() + " lignes trouvées !");
                }

                return salaire_imposable;
            }
            catch (System.InvalidCastException)
            {
                // A cast failure, for example on a label, returns only the current taxable salary,
                // and the out values keep whatever they had when it happened.
                return System.Convert.ToDecimal(salaire_imposable_label.Text);
            }
            catch (System.Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " 602");
                // Any other failure is logged and returns 0.
                return 0;
            }
        }

        //--------------------
        // Calcul des congés
        //-------------------
        private decimal Calcul_droits_conges(out decimal pris, out bool soldé)
        {
            decimal total;
            total = 0;
            // droits_conges is a form field that this method overwrites as a side effect. It is
            // reset to 0 so that a payslip already validated reports no new rights.
            droits_conges = 0;
            pris = 0;
            soldé = false;
            // Si la paye est validé, on ne calcul pas les droits
            if (deja_valide == false)
            {
                // 25 jours ouvrables
                droits_conges = Class_var.Arrondir(System.Math.Round((Convert.ToDecimal(2.5) * System.Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), heures_base_mensuel)) / heures_base_mensuel, 1, System.MidpointRounding.AwayFromZero),5,10);
                // heures de base mensuelle par défaut
                if (heures_base_mensuel > Convert.ToDecimal(151.67))
                {
                    // When the contract's monthly hours are above 151.67, 151.67 is used both as
                    // the cap and as the divisor. For example, 169 hours worked on a 169-hour base
                    // gives 2.5.
                    droits_conges = Class_var.Arrondir(System.Math.Round((Convert.ToDecimal(2.5) * System.Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), Convert.ToDecimal(151.67))) / Convert.ToDecimal(151.67), 1, System.MidpointRounding.AwayFromZero),5,10);
                }
                if (periode_incomplete == true)
                {
                    // For an incomplete period, two queries read other jobs' elements on the same
                    // payslip and the rights already earned on it by jobs with a lower number.
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                    Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
                    bd.Cmd.CommandText = "select * from elem_paye where ep_sal=@sal and ep_emploi<>@emp and ep_num_paye=@paye ";
                    bd.AjouterParam("@sal", num_sala);
                    bd.AjouterParam("@emp", num_emploi);
                    bd.AjouterParam("@paye", num_paye);
                    DataTable dt_passe = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_passe);

                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                                                            " join paye as p on  p.paye_id=c.cotsal_num_paye where " +
                                                            " p.paye_id=@paye and cotsal_num_emploi<@emp " +
                                                            " and cotsal_num_sala=@sal ";
                    DataTable dtt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtt);
                    decimal cong;
                    cong = 0;
                    // When other jobs share this payslip, the rights are recomputed on
                    // heures_base_mensuel_n, with Arrondir called with 1 instead of 5 as its
                    // middle argument.
                    if (dt_passe.Rows.Count > 0)
                    {
                        // 25 jours ouvrables
                        droits_conges = Class_var.Arrondir(System.Math.Round((Convert.ToDecimal(2.5) * System.Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), heures_base_mensuel_n)) / (heures_base_mensuel_n), 1, System.MidpointRounding.AwayFromZero),1,10);
                        if (heures_base_mensuel_n > Convert.ToDecimal(151.67))
                        {
                            droits_conges = Class_var.Arrondir(System.Math.Round((Convert.ToDecimal(2.5) * System.Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), Convert.ToDecimal(151.67))) / Convert.ToDecimal(151.67), 1, System.MidpointRounding.AwayFromZero),1,10);
                        }
                        if (dtt.Rows.Count > 0 && dtt.Rows[0]["cong"].ToString().Trim().Length > 0)
                        {
                            cong = Convert.ToDecimal(dtt.Rows[0]["cong"]);
                            // The combined rights of all jobs on the payslip are capped at 2.5.
                            // For example, 1.5 already earned and 1.2 computed gives 2.5 − 1.5 =
                            // 1.0.
                            if (droits_conges + cong >= Convert.ToDecimal(2.5))
                            {
                                droits_conges = Convert.ToDecimal(2.5) - cong;
                            }
                            else
                            {
                                // Otherwise the combined total is rounded, and this job keeps the
                                // difference, so the rounding applies to the sum and not to each
                                // job's share.
                                decimal conges = Class_var.Arrondir(cong + droits_conges,5,10);
                                droits_conges = conges - cong;
                            }
                        }
                    }
                    else
                    {
                        // 25 jours ouvrables
                        droits_conges = Class_var.Arrondir(System.Math.Round((Convert.ToDecimal(2.5) * System.Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), heures_base_mensuel_n)) / (heures_base_mensuel_n), 1, System.MidpointRounding.AwayFromZero),5,10);
                        // With no other job on the payslip, the same formula on
                        // heures_base_mensuel_n is used, with Arrondir called with 5 as its middle
                        // argument.
                        if (heures_base_mensuel_n > Convert.ToDecimal(151.67))
                        {
                            droits_conges = Class_var.Arrondir(System.Math.Round((Convert.ToDecimal(2.5) * System.Math.Min((tot_heures_trav + nb_heures_mater + nbh_chomage_partiel), Convert.ToDecimal(151.67))) / Convert.ToDecimal(151.67), 1, System.MidpointRounding.AwayFromZero),5,10);
                        }
                    }
                }
                // la base ne peut dépasser 25 jours ouvrables 
                if (droits_conges > Convert.ToDecimal(2.5))
                {
                    // The month's rights never go above 2.5, whichever branch computed them.
                    droits_conges = Convert.ToDecimal(2.5);
                }
                // total starts from this month's rights, or from 0 for a validated payslip, and
                // the earned rights found for the year are added to it.
                total = total + droits_conges;
            }

            // on ajoute le cumul de congés déjà acquis cette année (RPP changement d'emploi ou période complementaire)
            // Version du 10/08/2015
            try
            {
                // This second part runs even for a validated payslip, and it decides soldé, the
                // rights added to total and the leave taken.
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), Class_var.Get_serveur(),
                Class_var.Get_instance());
                bd.AjouterParam("@date",
             System.Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()));
                int cg_paye_soldé = 0;
                bd.AjouterParam("@num_sala", num_sala);
                // le num_emploi pour récupérer les paye antérieures à l'instant t (fin de périod)
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.AjouterParam("@paye", num_paye);
                // Finds the highest payslip number of the year that has a rubric 501 element,
                // either on earlier payslips of this job or on payslips up to this one for other
                // jobs. The CASE gives 0 when there is none.
                bd.Cmd.CommandText = "select case when max(ep_num_paye) is null then 0 else max(ep_num_paye) end  as paye from elem_paye " +
                                       " join paye on paye_id=ep_num_paye and  paye_debut_periode>=@date " +
                                       "  where ep_sal=@num_sala and ep_rub=501 " +
                                       "and ((ep_num_paye<@paye and ep_emploi=@num_emploi)  or  ep_num_paye<=@paye and ep_emploi<>@num_emploi) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt_soldé = new DataTable();
                dt_soldé.Clear();
                bd.DataAdapter.Fill(dt_soldé);
                if (dt_soldé.Rows.Count > 0)
                {
                    cg_paye_soldé = System.Convert.ToInt32(dt_soldé.Rows[0]["paye"]);
                    // Any such payslip marks the rights as soldé, and later sums only count
                    // payslips with a higher number.
                    if (cg_paye_soldé > 0) soldé = true;
                }
                if (deja_valide == false)
                {
                    // For a payslip not yet validated, payslips ending on fin_mois are left out,
                    // because this month's rights were computed above. The validated version uses
                    // <= so that the stored current payslip counts instead.
                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                                                            " join paye as p on  p.paye_id=c.cotsal_num_paye where " +
                                                            " ( p.paye_debut_periode>=@date and (p.paye_fin_periode<@fin " +
                                                            " or p.paye_id=@paye and cotsal_num_emploi<@num_emploi )) and cotsal_num_sala=@num_sala " +
                                                            " and cotsal_num_paye>@num_paye";
                }
                else
                {
                    bd.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                      " join paye as p on  p.paye_id=c.cotsal_num_paye where " +
                      " ( p.paye_debut_periode>=@date and (p.paye_fin_periode<=@fin " +
                      " or p.paye_id=@num_paye and cotsal_num_emploi<@num_emploi )) and cotsal_num_sala=@num_sala " +
                      " and cotsal_num_paye>@num_paye";
                }
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Clear removes the earlier rows but keeps their columns. The filled "cong" column
                // is added next to them, and the loops read only "cong".
                dt_soldé.Clear();
                bd.AjouterParam("@fin", fin_mois);
                // @fin and @num_paye are bound only now because the first query does not use them.
                // @num_paye holds cg_paye_soldé, while @paye still holds the current payslip
                // number.
                bd.AjouterParam("@num_paye", cg_paye_soldé);
                bd.DataAdapter.Fill(dt_soldé);
                foreach (DataRow dt_line in dt_soldé.Rows)
                {
                    if (dt_line["cong"].ToString() != "")
                    {
                        total = total + System.Convert.ToDecimal(dt_line["cong"]);
                    }
                }
                // Version du 10/08/2015 : on ajoute aussi les périodes fin complementaire de l'année en cours
                bd.Cmd.CommandText = "select sum(ep_heures) as cong from elem_paye as c " +
                                                            " join paye as p on  p.paye_id=c.ep_num_paye where " +
                                                            " p.paye_debut_periode>=@date and " +
                                                            " c.ep_rub=300 and p.paye_fin_periode<=@fin " +
                                                            " and ep_sal=@num_sala and ep_num_paye>@num_paye ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_soldé.Clear();
                bd.DataAdapter.Fill(dt_soldé);
                foreach (DataRow dt_line in dt_soldé.Rows)
                {
                    if (dt_line["cong"].ToString() != "")
                    {
                        pris = pris + System.Convert.ToDecimal(dt_line["cong"]);
                    }
                }

                // total is returned, while pris and soldé go back through the out parameters.
                return total;
            }
            catch (System.Exception exp3)
            {
                RecupErreur.ClassErreur.Erreur(exp3.ToString(), Class_societe._nom_courant + " 602");
                // After logging, 0 is returned, and pris and soldé keep any value already set
                // before the failure.
                return 0;
            }
        }
        /// <summary>
        /// Returns the leave entitlement stored in droits_conges for the employee and fin_mois's
        /// year. No row returns 0, because Convert.ToDecimal of a null ExecuteScalar result is 0,
        /// and any failure returns -1000.
        /// </summary>
        private decimal Calcul_cp_base()
        {
            // Calcul le droit à congés de l'année courante
            var bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // dc_annee is compared with the year as an integer and not with a date.
                bd.AjouterParam("@date", System.Convert.ToInt32(fin_mois.Year.ToString()));
                bd.AjouterParam("@sal", num_sala);
                bd.Cmd.CommandText = " select dc_droit from droits_conges " +
                 " where dc_annee=@date and dc_sal=@sal ";
                // ExecuteScalar, unlike DataAdapter.Fill, needs an open connection, and the
                // finally block closes it on every path.
                bd.Cmd.Connection.Open();
                return System.Convert.ToDecimal(bd.Cmd.ExecuteScalar());
            }
            catch (System.Exception exp)
            {
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " 602");
                // -1000 cannot be a real entitlement, so a caller can tell a failure apart from a
                // stored value of 0.
                return -1000;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        //\\\\\\\\\\\\\\\\\\\\\\\\\\
        //	 Calcul les reguls 
        //\\\\\\\\\\\\\\\\\\\\\\\\\\
        private void Calcul_reguls()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Sums the ceilings, the gross and the tranche amounts over every payslip of the
                // employee, for all jobs, that starts in the current year and has a lower number
                // than the current one.
                string req = "select sum( cotsal_plafond_A ) as A, sum( cotsal_plafond_B ) as B, sum( cotsal_plafond_C) as C, sum(cotsal_salaire_brut) as brut, " +
                                        " sum(cotsal_tranche_A) as paye_A, sum(cotsal_tranche_B) as paye_B , sum(cotsal_tranche_C) as paye_C " +
                                        "from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                                        " where cotsal_num_sala=@num_sala  and cotsal_num_paye<@num_paye ";
                System.Data.DataTable resultat = new System.Data.DataTable();
                bd.AjouterParam("@num_sala", num_sala);
                bd.AjouterParam("@num_paye", num_paye);
                bd.AjouterParam("@num_emploi", num_emploi);
                bd.AjouterParam("@date", System.Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                bd.Cmd.CommandText = req;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(resultat);
                // These form fields are reset before reading, so a query with no row leaves them
                // at 0.
                cumul_A = 0; cumul_B = 0; cumul_brut = 0; cumul_paye_A = 0; cumul_paye_B = 0;
                // An aggregate without GROUP BY gives a single row, so the loop runs at most once,
                // and each field is assigned from its own sum or set to 0 when the sum is null.
                foreach (DataRow resultat_ligne in resultat.Rows)
                {
                    // top important
                    if (resultat_ligne["A"].ToString().Trim() != "")
                    {
                        cumul_A = System.Convert.ToDecimal(resultat_ligne["A"]);
                    }
                    else
                    {
                        cumul_A = 0;
                    }
                    // top important
                    if (resultat_ligne["B"].ToString().Trim() != "")
                    {
                        cumul_B = System.Convert.ToDecimal(resultat_ligne["B"]);
                    }
                    else
                    {
                        cumul_B = 0;
                    }
                    // top important
                    if (resultat_ligne["brut"].ToString().Trim() != "")
                    {
                        cumul_brut = System.Convert.ToDecimal(resultat_ligne["brut"]);
                    }
                    else
                    {
                        cumul_brut = 0;
                    }
                    // top important
                    if (resultat_ligne["paye_A"].ToString().Trim() != "")
                    {
                        cumul_paye_A = System.Convert.ToDecimal(resultat_ligne["paye_A"]);
                    }
                    else
                    {
                        cumul_paye_A = 0;
                    }
                    // top important
                    if (resultat_ligne["paye_B"].ToString().Trim() != "")
                    {
                        cumul_paye_B = System.Convert.ToDecimal(resultat_ligne["paye_B"]);
                    }
                    // top important
                    if (cumul_paye_A + cumul_paye_B > cumul_brut)
                        cumul_brut = cumul_paye_A + cumul_paye_B;
                }
            }
            catch (System.Exception exp)
            {
                // After logging, the cumulative fields keep whatever values had been set before
                // the error.
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " 602");
            }
        }


    }




}
