/*
 * Computes year-to-date figures for the payslip form from earlier pay records in the database:
 * contribution complement and deduction bases, cumulative taxable, gross, net and hours totals,
 * acquired and taken leave, a yearly leave base, and ceiling cumulations. Each method builds its
 * own ClassBD from the Class_var connection settings, adds named parameters, sets the command text
 * and fills a DataTable. The form fields these methods read (num_sala, num_emploi, num_paye, the
 * period dates, tot_heures_trav, the total labels) must be set before any of them is called.
 * Calcul_droits_conges writes the droits_conges field and Calcul_reguls writes the cumul_* fields.
 * Failures are logged through ClassErreur.Erreur, and the methods return sentinel values (-1, 0 or
 * -1000) instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : Form
    {
        /// <summary>
        /// Fills at most the bases of one threshold pair, chosen by where fin_periode falls against
        /// the cut-off dates. The year's earlier payslips are combined with the current
        /// salaire_brut, tot_heures_trav and nbh_iccp. When an exception is caught, all four
        /// outputs are set to -1 so the caller can tell failure apart from a zero base.
        /// </summary>
        private void Calcul_comp_ded_af_2015(out decimal base_deduction16,out decimal base_complement16,out decimal base_ded35,out decimal base_comp35)
        {
            try
            {
                
                // Out parameters must be assigned before the try can exit. Zero means no
                // adjustment for that base.
                base_deduction16 = 0;
                base_complement16 = 0;
                base_ded35 = 0;
                base_comp35 = 0;

                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Reads one row per earlier payslip of this employee and job whose end date lies
                // between January 1 of debut_periode's year and debut_periode, with the end bound
                // exclusive. The current payslip's own values come from form fields instead.
                BD.Cmd.CommandText = "select paye_id,cotsal_salaire_brut,cotsal_total_heures,cotsal_base_cplt_af,cotsal_base_ded_af" +
                                     "  ,cotsal_salaire_base,cotsal_heures_base,cotsal_nb_heures_sup,paye_debut_periode " +
                                     " from  cotisation_sal join paye on paye_id=cotsal_num_paye and cotsal_num_sala=@sal " +
                                     " and cotsal_num_emploi=@emp " +
                                     " and paye_fin_periode>=@deb and paye_fin_periode<@fin";

                // These parameters also serve the second query, because it reuses the same BD.Cmd.
                BD.AjouterParam("@sal", num_sala);
                BD.AjouterParam("@emp", num_emploi);
                BD.AjouterParam("@deb", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));
                BD.AjouterParam("@fin", debut_periode);

                DataTable DT = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(DT);

                // Keeps only elements with ep_rub=501 on the same set of payslips. Each one is
                // later turned into hours against its payslip.
                BD.Cmd.CommandText = "select * from  elem_paye join paye on paye_id=ep_num_paye and ep_sal=@sal " +
                                     " and ep_emploi=@emp " +
                                     " and paye_fin_periode>=@deb and paye_fin_periode<@fin and ep_rub=501 ";

                DataTable DT2= new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(DT2);

                decimal tot_brut_an = 0;
                decimal tot_heures_an = 0;
                decimal cp_base_deduit = 0;
                decimal cp_base_comp = 0;
                decimal tot_heures_an_2016=0;
                
                foreach (DataRow DR in DT.Rows)
                {
                    tot_brut_an = tot_brut_an + Convert.ToDecimal(DR["cotsal_salaire_brut"]);
                    tot_heures_an = tot_heures_an + Convert.ToDecimal(DR["cotsal_total_heures"]);
                    // Hours of payslips that start before the first cut-off date are also counted
                    // apart. They are used for the prorated complement in the middle band.
                    if (Convert.ToDateTime(DR["paye_debut_periode"]) < Convert.ToDateTime("01/04/2016"))
                    {
                        tot_heures_an_2016 = tot_heures_an_2016 + Convert.ToDecimal(DR["cotsal_total_heures"]);
                    }
                    // DataTable.Select filters the 501 elements already loaded, so this needs no
                    // further database call for each payslip.
                    if (DT2.Select("paye_id=" + DR["paye_id"].ToString()).Length != 0)
                    {
                        foreach (DataRow DR2 in DT2.Select("paye_id=" + DR["paye_id"].ToString()))
                        {
                            // Converts the amount into hours by dividing it by the payslip's
                            // hourly rate (salaire_base / heures_base), rounded to 2 decimals.
                            // Example: 300 / (1500 / 150) = 30 hours. A zero base throws
                            // DivideByZeroException, which ends in the catch with all outputs at
                            // -1.
                            decimal rup_he = Math.Round(Convert.ToDecimal(DR2["ep_montant"]) / (Convert.ToDecimal(DR["cotsal_salaire_base"]) / Convert.ToDecimal(DR["cotsal_heures_base"])), 2, MidpointRounding.AwayFromZero);
                            tot_heures_an = tot_heures_an + rup_he;
                            if (Convert.ToDateTime(DR["paye_debut_periode"]) < Convert.ToDateTime("01/04/2016"))
                            {
                                tot_heures_an_2016 = tot_heures_an_2016 + rup_he;
                            }
                        }
                    }
                    // A NULL column gives an empty string through DBNull.ToString(), so it is
                    // skipped instead of failing Convert.ToDecimal.
                    if (DR["cotsal_base_cplt_af"].ToString().Trim() != "")
                    {
                        cp_base_comp = cp_base_comp + Convert.ToDecimal(DR["cotsal_base_cplt_af"]);
                    }
                    if (DR["cotsal_base_ded_af"].ToString().Trim() != "")
                    {
                        cp_base_deduit = cp_base_deduit + Convert.ToDecimal(DR["cotsal_base_ded_af"]);
                    }
                }
                // The current payslip's hours join the pre-cut-off count only when its end date
                // lies between the two dates tested here.
                if (fin_periode >= Convert.ToDateTime("01/01/2016") && fin_periode < Convert.ToDateTime("01/04/2016"))
                {
                    tot_heures_an_2016 = tot_heures_an_2016 + tot_heures_trav;
                }
                if (fin_periode < Convert.ToDateTime("01/04/2016"))
                {
                    // The threshold is 1.6 × smic_horaire0101 × (current + earlier + nbh_iccp
                    // hours). Example: a rate of 10 with 1000 hours gives 16000. A gross of 15000
                    // with comp 500 and ded 100 gives base_deduction16 = 400. A gross of 17000
                    // gives base_complement16 = 17000 - 500 + 100 = 16600. Equality falls on the
                    // complement side.
                    if ((salaire_brut + tot_brut_an) < 1.6M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp) && cp_base_comp - cp_base_deduit > 0)
                    {
                        base_deduction16 = cp_base_comp - cp_base_deduit;
                    }
                    if ((salaire_brut + tot_brut_an) >= 1.6M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp))
                    {
                        base_complement16 = (salaire_brut + tot_brut_an) - cp_base_comp + cp_base_deduit;
                    }
                }
                else if (fin_periode >= Convert.ToDateTime("01/04/2016") && fin_periode < Convert.ToDateTime("01/01/2017"))
                {
                    if ((salaire_brut + tot_brut_an) < 1.6M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp) && cp_base_comp - cp_base_deduit > 0)
                    {
                        base_deduction16 = cp_base_comp - cp_base_deduit;
                    }
                    // Middle band: the yearly gross is at least 1.6 times and below 3.5 times the
                    // hours-based amount.
                    if ((salaire_brut + tot_brut_an) >= 1.6M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp) && (salaire_brut + tot_brut_an) < 3.5M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp))
                    {
                        // Prorates the yearly gross by the share of hours before the cut-off.
                        // Example: 600 of 1200 hours with a gross of 24000 gives 12000. The result
                        // is compared with the net already posted (comp - ded): a surplus goes to
                        // the complement base, and otherwise the shortfall, possibly 0, goes to
                        // the deduction base.
                        decimal tot_comp_af_calcul = Math.Round(tot_heures_an_2016 / (tot_heures_trav + tot_heures_an+nbh_iccp) * (salaire_brut + tot_brut_an), 2, MidpointRounding.AwayFromZero);
                        if (tot_comp_af_calcul > cp_base_comp - cp_base_deduit)
                        {
                            base_complement16 = tot_comp_af_calcul - cp_base_comp + cp_base_deduit;
                        }
                        else
                        {
                            base_deduction16 = cp_base_comp - cp_base_deduit - tot_comp_af_calcul;
                        }

                    }
                    // At or above 3.5 times, only base_comp35 is set. The middle-band test
                    // excludes this case, so the 16 pair stays 0.
                    if ((salaire_brut + tot_brut_an) >= 3.5M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp))
                    {
                        base_comp35 = (salaire_brut + tot_brut_an) - cp_base_comp + cp_base_deduit;
                    }
                }
                else
                {
                    // After the last cut-off, only the 35 pair can be filled.
                    if ((salaire_brut + tot_brut_an) < 3.5M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp) && cp_base_comp - cp_base_deduit > 0)
                    {
                        base_ded35 = cp_base_comp - cp_base_deduit;
                    }
                    if ((salaire_brut + tot_brut_an) >= 3.5M * smic_horaire0101 * (tot_heures_trav + tot_heures_an+nbh_iccp))
                    {
                        base_comp35 = (salaire_brut + tot_brut_an) - cp_base_comp + cp_base_deduit;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the company name and Program.maj. The -1 values act as the
                // failure sentinel for the caller.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                base_complement16 = -1;
                base_deduction16 = -1;
                base_comp35 = -1;
                base_ded35 = -1;
            }

        }

        /// <summary>
        /// Returns the yearly cumulative taxable salary including the current payslip label. The
        /// out parameters start from the current gross, net and hours and add the database sums.
        /// The label reads at the start sit outside the try, so a non-numeric label throws to the
        /// caller.
        /// </summary>
        private decimal Cumul_net_impo(out decimal cum_brut,out decimal cum_net, out decimal cum_heures )
        {
            decimal ret = 0;
            cum_brut = Convert.ToDecimal(tot_brut_label.Text);
            cum_net = Convert.ToDecimal(net_apayer_label7.Text);
            cum_heures = tot_heures_trav;
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                BD.AjouterParam("@num_emploi", num_emploi);
                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@debut", Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()));
                BD.AjouterParam("@fin", fin_mois.Date);
                BD.AjouterParam("@paye", num_paye);
                // Sums over all jobs of the employee for payslips within the year that end before
                // fin_mois. It also includes the current payslip's rows for jobs numbered below
                // num_emploi, because AND binds tighter than OR. The gross sum adds
                // cotsal_tranche_C.
                BD.Cmd.CommandText = "select sum(cotsal_salaire_imposable) as net_impo " +
                                   " ,sum(cotsal_total_heures) as tot_heures " +
                                   " ,sum(cotsal_salaire_brut+cotsal_tranche_C) as tot_brut " +
                                   " ,sum(cotsal_salaire_net) as tot_net " +
                                    " from paye as p join " +
                                    " cotisation_sal as c on p.paye_id=c.cotsal_num_paye " +
                                    " where cotsal_num_sala=@num_sala " +
                                    " and ( (paye_debut_periode>=@debut and paye_fin_periode<@fin ) or " +
                                    " paye_id=@paye and cotsal_num_emploi<@num_emploi ) ";

                BD.DataAdapter.SelectCommand = BD.Cmd;
                DataTable DT = new DataTable();
                BD.DataAdapter.Fill(DT);
                // An aggregate without GROUP BY yields one row. Its sums are NULL when nothing
                // matches, which the empty-string checks treat as zero.
                if (DT.Rows.Count == 1)
                {
                    DataRow DR = DT.Rows[0];
                    if (DR["net_impo"].ToString().Trim() != "")
                    {
                        ret = Convert.ToDecimal(DR["net_impo"]) + Convert.ToDecimal(salaire_imposable_label.Text);
                    }
                    else
                    {
                        ret = Convert.ToDecimal(salaire_imposable_label.Text);
                    }
                    if (DR["tot_heures"].ToString().Trim() != "")
                    {
                        cum_heures += Convert.ToDecimal(DR["tot_heures"]);
                    }
                    if (DR["tot_brut"].ToString().Trim() != "")
                    {
                        cum_brut += Convert.ToDecimal(DR["tot_brut"]);
                    }
                    if (DR["tot_net"].ToString().Trim() != "")
                    {
                        cum_net += Convert.ToDecimal(DR["tot_net"]);
                    }
               
                }
                else
                {
                    // Any other row count only shows a message, and ret stays 0.
                    MessageBox.Show("Probleme recherche cumuls : " + DT.Rows.Count.ToString() + " lignes trouvées !");
                }
                return ret;

            }
            catch (InvalidCastException)
            {
                // Falls back to the current taxable salary alone. The out parameters keep whatever
                // was already added to them.
                return Convert.ToDecimal(salaire_imposable_label.Text);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

        /// <summary>
        /// Returns the year's acquired leave: this month's droits_conges (skipped when deja_valide)
        /// plus acquisitions stored after the last payslip with a 501 element. Leave hours taken
        /// (ep_rub=300) after that same payslip are returned through pris.
        /// </summary>
        private decimal Calcul_droits_conges(out decimal pris)
        {
            decimal ret = 0;
            droits_conges = 0;
            pris = 0;
            if (!deja_valide)
            {
                
                // Computes 2.5 × min(hours, monthly base) / monthly base, rounded to one decimal
                // away from zero, then passes the result through Class_var.Arrondir. Example:
                // 75.835 of 151.67 hours gives 1.25 before rounding, then 1.3. A zero monthly base
                // throws outside the try.
                droits_conges = Class_var.Arrondir(Math.Round(2.5M * Math.Min(tot_heures_trav + nb_heures_mater, heures_base_mensuel) / heures_base_mensuel, 1, MidpointRounding.AwayFromZero), 5, 10);
                // Above 151.67 base hours, the ratio is taken against 151.67 instead. The full 2.5
                // is then reached at 151.67 worked hours.
                if (heures_base_mensuel > 151.67M)
                {
                    droits_conges = Class_var.Arrondir(Math.Round(2.5M * Math.Min(tot_heures_trav + nb_heures_mater, 151.67M) / 151.67M, 1, MidpointRounding.AwayFromZero), 5, 10);
                }
                // For an incomplete period, the base is heures_base_mensuel_n. DT holds the
                // current payslip's elements for other jobs, and DT2 holds the leave already
                // acquired on it by lower-numbered jobs.
                if (periode_incomplete)
                {
                    ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    BD.Cmd.CommandText = "select * from elem_paye where ep_sal=@sal and ep_emploi<>@emp and ep_num_paye=@paye ";
                    BD.AjouterParam("@sal", num_sala);
                    BD.AjouterParam("@emp", num_emploi);
                    BD.AjouterParam("@paye", num_paye);
                    DataTable DT = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(DT);
                    BD.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                       " join paye as p on  p.paye_id=c.cotsal_num_paye where  p.paye_id=@paye and cotsal_num_emploi<@emp " +
                       " and cotsal_num_sala=@sal ";

                    DataTable DT2 = new DataTable();
                    BD.DataAdapter.SelectCommand = BD.Cmd;
                    BD.DataAdapter.Fill(DT2);

                    decimal cp_sal_pris = 0;
                    if(DT.Rows.Count>0)
                    {
                        // When other jobs share the payslip, Arrondir is called with 1 instead of
                        // 5.
                        droits_conges = Class_var.Arrondir(Math.Round(2.5M * Math.Min(tot_heures_trav + nb_heures_mater, heures_base_mensuel_n) / heures_base_mensuel_n, 1, MidpointRounding.AwayFromZero), 1, 10);
                        if (heures_base_mensuel_n > 151.67M)
                        {
                            droits_conges = Class_var.Arrondir(Math.Round(2.5M * Math.Min(tot_heures_trav + nb_heures_mater, 151.67M) / 151.67M, 1, MidpointRounding.AwayFromZero), 1, 10);
                        }
                        if (DT2.Rows.Count > 0)
                        {
                            if (DT2.Rows[0]["cong"].ToString().Trim().Length > 0)
                            {
                                cp_sal_pris = Convert.ToDecimal(DT2.Rows[0]["cong"]);
                                // Rounds the combined total of the lower-numbered jobs' leave and
                                // this job's leave, then keeps only this job's share. Example:
                                // with 1.2 already acquired, droits_conges becomes Arrondir(1.2 +
                                // droits_conges, 5, 10) - 1.2.
                                decimal sup = Class_var.Arrondir(cp_sal_pris + droits_conges, 5, 10);
                                
                                droits_conges = sup - cp_sal_pris;
                            }

                        }
                        
                    }
                    else
                    {
                        droits_conges = Class_var.Arrondir(Math.Round(2.5M * Math.Min(tot_heures_trav + nb_heures_mater, heures_base_mensuel_n) / heures_base_mensuel_n, 1, MidpointRounding.AwayFromZero), 5, 10);
                        if (heures_base_mensuel_n > 151.67M)
                        {
                            droits_conges = Class_var.Arrondir(Math.Round(2.5M * Math.Min(tot_heures_trav + nb_heures_mater, 151.67M) / 151.67M, 1, MidpointRounding.AwayFromZero), 5, 10);
                        }
                    }
                   
                }
                // Caps a single month's acquisition at 2.5 whatever the hours.
                if (droits_conges > 2.5M)
                {
                    droits_conges = 2.5M;
                }
                ret += droits_conges;
            }
            // This part runs even when deja_valide, so a validated payslip still returns the
            // stored yearly sums.
            try
            {
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                int bulletin = 0;
                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@num_emploi", num_emploi);
                BD.AjouterParam("@paye", num_paye);
                // The CASE makes the query return 0 when no 501 element exists, so a row is always
                // present. Only payslips numbered above this bulletin are summed afterwards. dt is
                // a form-level table, so it is cleared before each fill.
                BD.Cmd.CommandText = "select case when max(ep_num_paye) is null then 0 else max(ep_num_paye) end  as paye from elem_paye  " +
                                     "where ep_sal=@num_sala and ep_rub=501";
                BD.DataAdapter.SelectCommand = BD.Cmd;
                dt.Clear();
                BD.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    bulletin = Convert.ToInt32(dt.Rows[0]["paye"]);
                }
                // When the payslip is not yet validated, payslips ending on fin_mois are excluded
                // (<@fin) because the current month was added above. The validated variant uses
                // <=@fin so the stored current payslip is counted.
                if (!deja_valide)
                {
                    BD.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                                " join paye as p on  p.paye_id=c.cotsal_num_paye where " +
                                " ( p.paye_debut_periode>=@date " +
                                " and (p.paye_fin_periode<@fin or p.paye_id=@paye and cotsal_num_emploi<@num_emploi )) " +
                                " and cotsal_num_sala=@num_sala and cotsal_num_paye>@num_paye"; 
                }
                else
                {
                    BD.Cmd.CommandText = "select sum(cotsal_cp_acquis) as cong from cotisation_sal as c " +
                                " join paye as p on  p.paye_id=c.cotsal_num_paye where " +
                                " ( p.paye_debut_periode>=@date " +
                                 "and (p.paye_fin_periode<=@fin or p.paye_id=@num_paye and cotsal_num_emploi<@num_emploi )) " +
                                " and cotsal_num_sala=@num_sala  and cotsal_num_paye>@num_paye";

                }
                BD.DataAdapter.SelectCommand = BD.Cmd;
                dt.Clear();
                // Parameters are named, so adding them after the command text is set works for
                // either variant. @paye was added earlier for the first variant.
                BD.AjouterParam("@date", Convert.ToDateTime("01/01/" + fin_mois.Year.ToString()));
                BD.AjouterParam("@fin", fin_mois );
                BD.AjouterParam("@num_paye", bulletin);
                BD.DataAdapter.Fill(dt);
                foreach (DataRow DR in dt.Rows)
                {
                    if (DR["cong"].ToString() != "")
                    {
                        ret = ret + Convert.ToDecimal(DR["cong"]);
                    }
                }

                // Sums the ep_rub=300 hours over the same year window and after the same bulletin,
                // reusing @date, @fin and @num_paye.
                BD.Cmd.CommandText = "select sum(ep_heures) as cong from elem_paye as c " +
                                    " join paye as p on  p.paye_id=c.ep_num_paye where p.paye_debut_periode>=@date and " +
                                    " c.ep_rub=300 and p.paye_fin_periode<=@fin " +
                                    " and ep_sal=@num_sala  and ep_num_paye>@num_paye ";

                BD.DataAdapter.SelectCommand = BD.Cmd;
                
                dt.Clear();
                BD.DataAdapter.Fill(dt);
                foreach (DataRow DR in dt.Rows)
                {
                    if (DR["cong"].ToString() != "")
                    {
                        pris = pris + Convert.ToDecimal(DR["cong"]);
                    }
                }
                return ret;
                
            }
            catch (Exception ex)
            {
                // Returns 0 on error. droits_conges and any pris already accumulated keep their
                // values.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }

        }

        /// <summary>
        /// Reads the stored leave right for the employee and fin_mois's year. With no matching row,
        /// ExecuteScalar gives null and Convert.ToDecimal(null) gives 0. A NULL value throws and
        /// yields -1000.
        /// </summary>
        private decimal Calcul_cp_base()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
           
            try
            {
                // The year is passed as an int to match dc_annee.
                BD.AjouterParam("@date", Convert.ToInt32(fin_mois.Year.ToString()));
                BD.AjouterParam("@sal", num_sala);
                BD.Cmd.CommandText = " select dc_droit from droits_conges " +
                 " where dc_annee=@date and dc_sal=@sal ";
                // ExecuteScalar needs an open connection, unlike DataAdapter.Fill. The finally
                // block closes it on every path.
                BD.Cmd.Connection.Open();
                return Convert.ToDecimal(BD.Cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return -1000;
            }
            finally
            {
                BD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Sets the cumul_* fields from the sums of this employee and job over payslips numbered
        /// below num_paye that start on or after January 1 of debut_periode's year.
        /// </summary>
        private void Calcul_reguls()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                string cmd1 = "select " +
                             " sum( cotsal_plafond_A ) as A, " +
                             " sum( cotsal_plafond_B ) as B, " +
                             " sum( cotsal_plafond_C) as C, " +
                             " sum(cotsal_salaire_brut) as brut, " +
                             "  sum(cotsal_tranche_A) as paye_A, " +
                             "  sum(cotsal_tranche_B) as paye_B ," +
                             "  sum(cotsal_tranche_C) as paye_C " +
                             "  from  cotisation_sal" +
                             "  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                             "  where cotsal_num_sala=@num_sala and cotsal_num_emploi=@num_emploi" +
                             "  and cotsal_num_paye<@num_paye " ;
                DataTable DT=new DataTable();
                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@num_paye", num_paye);
                BD.AjouterParam("@num_emploi", num_emploi);
                BD.AjouterParam("@date",Convert.ToDateTime("01/01/"+debut_periode.Year.ToString()));
                BD.Cmd.CommandText = cmd1;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(DT);
                // Resetting first leaves zeros when the query fails or returns nothing. paye_B and
                // paye_C have no else branch and rely on this reset.
                cumul_A = 0;
                cumul_B = 0;
                cumul_C = 0;
                cumul_brut = 0;
                cumul_paye_A = 0;
                cumul_paye_B = 0;
                cumul_paye_C = 0;
                foreach (DataRow DR in DT.Rows)
                {
                    if (DR["A"].ToString().Trim() != "")
                    {
                        cumul_A = Convert.ToDecimal(DR["A"]);
                    }
                    else
                    {
                        cumul_A = 0;
                    }
                    if (DR["B"].ToString().Trim() != "")
                    {
                        cumul_B = Convert.ToDecimal(DR["B"]);
                    }
                    else
                    {
                        cumul_B = 0;
                    }
                    if (DR["C"].ToString().Trim() != "")
                    {
                        cumul_C = Convert.ToDecimal(DR["C"]);
                    }
                    else
                    {
                        cumul_C = 0;
                    }
                    if (DR["brut"].ToString().Trim() != "")
                    {
                        cumul_brut = Convert.ToDecimal(DR["brut"]);
                    }
                    else
                    { 
                        cumul_brut = 0;
                    }
                    if (DR["paye_A"].ToString().Trim() != "")
                    {
                        cumul_paye_A = Convert.ToDecimal(DR["paye_A"]);
                    }
                    else
                    {
                        cumul_paye_A = 0;
                    }
                    if (DR["paye_B"].ToString().Trim() != "")
                    {
                        cumul_paye_B = Convert.ToDecimal(DR["paye_B"]);
                    }
                    if (DR["paye_C"].ToString().Trim() != "")
                    {
                        cumul_paye_C = Convert.ToDecimal(DR["paye_C"]);
                    }
                    // Raises the gross cumulation to the sum of the tranches when that sum is
                    // larger. Example: gross 3000 with tranches 2000 + 1500 + 0 gives cumul_brut
                    // 3500.
                    if (cumul_paye_A + cumul_paye_B + cumul_paye_C > cumul_brut)
                    {
                        cumul_brut = cumul_paye_A + cumul_paye_B + cumul_paye_C;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only logs. Fields already assigned before the failure keep their values.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
           

        }
    }
}
