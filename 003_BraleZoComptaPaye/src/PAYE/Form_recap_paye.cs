/*
 * Builds a per-employee recap of one pay run in emp_dataGridView and, when employees paid by
 * transfer are found, opens FormVirementSepa with a recipient list for their net pay. It loads the
 * run's contribution rows, retirement contribution rows and pay elements once. It then adds one
 * grid row per employee with gross, employer charges, total cost, net, withholding and leave
 * balance, followed by a separator row and a totals row. Two year-to-date queries then adjust each
 * employee's leave cell, matched through the row Tag. Last, each tagged row is checked for
 * transfer payment and bank details before the list goes to the transfer form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_recap_paye : Form
    {
        /// <summary>
        /// Appends rows after any already in emp_dataGridView and never clears it. Each branch
        /// wraps its work in a try block, so an exception is reported through ClassErreur and not
        /// rethrown, and the grid may then keep only part of its rows. The method reads the members
        /// num_paye, debut, fin and trait. It adds to total_heures and tot_brut_emp.
        /// </summary>
        private void Charger_recap_par_employe()
        {
            // Context for the error report. The accrued-leave loop sets it to
            // "gridIndex;employeeId", so a failure there names the row. It stays empty if the
            // failure happens before that loop.
            string donnees = "";
            // Both branches run the same queries and fill the grid the same way. Both add
            // rubrics starting with 7 to the gross total row.
            if (debut_periode != Class_constantes.date_nulle)
            {
                // One ClassBD instance serves every query in this branch. Each step changes
                // Cmd.CommandText and assigns SelectCommand again before filling.
                ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // charge_pat sums the employer-side contribution columns and subtracts the
                // reduction columns. It also subtracts this employee's rubrics 5102 to 5106 for
                // the run. Only the CASE-wrapped columns turn NULL into 0. A NULL in any other
                // column makes the whole expression NULL. sal_conges is the droits_conges
                // entitlement for the year in which this run starts, or NULL when there is no row.
                // Rows are sorted by last name, then first name.
                _bd.Cmd.CommandText = "select cotsal_num_sala,pers_nom+' '+pers_prenom as nom, " +
                    " (select case when  dc_droit is null then 0 else dc_droit end " +
                       " from droits_conges " +
                       " where dc_sal=cotsal_num_sala and dc_annee=(select datepart(year,paye_debut_periode) " +
                                                                    "from paye where paye_id=@num_paye) " +
                       " ) " +
                       "  as sal_conges " +
                    " ,cotsal_salaire_brut,cotsal_salaire_net," +
                    " cotsal_mt_vieillesse_pp_deplaf+ cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+ cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+ " +
                    " cotsal_mt_fnal_pp_deplaf+ cotsal_mt_transport_pp+ cotsal_mt_prevoyance_pp+ cotsal_mt_AGS_pp+cotsal_mt_ass_chomage_pp + " +
                    " cotsal_mt_arcco_non_cadre_1_pp + cotsal_mt_arcco_non_cadre_2_pp+ cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+ " +
                    " cotsal_mt_agirc_cadre_C_pp+ cotsal_mt_cet_cadre_ABC_pp+ cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp+cotsal_mutuelle_pp+ " +
                    " cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+ cotsal_mt_apec_B_pp+cotsal_mt_taxe_apprentissage+ " +
                    " cotsal_mt_contribution_dvlpt_apprent+cotsal_mt_participation_formation+ cotsal_mt_participation_formation_cdd+cotsal_mt_participation_construction_20 " +
                    " + cotsal_mt_taxe_salaire +cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_pp+cotsal_forf_gmp_mens_cadre_pp+ cotsal_mt_vieillesse_pp_plaf+cotsal_mt_maladie_pp" +
                    "-cotsal_reduction_hsup_pp-cotsal_REDUCTION_fillon-cotsal_montant_lodeom-cotsal_reduction_retraite " +
                    "+cotsal_mt_forfait_social+(case when cotsal_mt_forfait_social_bis is null then 0 else cotsal_mt_forfait_social_bis end )" +
                    "+cotsal_mt_syndicat+cotsal_mt_cplt_af+cotsal_mt_ded_af" +
                    " + case when cotsal_mt_penibilite_univ is null then 0 else cotsal_mt_penibilite_univ end " +
                    " + case when cotsal_mt_penibilite_1_fac is null then 0 else cotsal_mt_penibilite_1_fac end " +
                    " + case when cotsal_mt_penibilite_plus_fac is null then 0 else cotsal_mt_penibilite_plus_fac end " +
                    " + case when cotsal_mt_compl_maladie_pp is null then 0 else cotsal_mt_compl_maladie_pp end " +
                    " - (select case when sum(ep_montant) is null then 0 else sum(ep_montant) end from elem_paye where (ep_rub>=5102 and ep_rub<=5106) and ep_num_paye=@num_paye and ep_sal=cotsal_num_sala) " +
                    " + case when cotsal_mt_indem_rupconv_retr is null then 0 else cotsal_mt_indem_rupconv_retr end " +
                    " as charge_pat, " +
                    " cotsal_total_heures,cotsal_mutuelle_po " +
                    " ,cotsal_net_a_payer ,cotsal_retenue_pas,cotsal_taux_pas " +
					" from cotisation_sal as c join salarie as s on cotsal_num_sala=sal_id " +
					" join personne as p on pers_id=sal_pers " +
					" where cotsal_num_paye=@num_paye " +
					" order by nom";
               
                try
                {
                    // @num_paye stays attached to the command, so the next two fills reuse it
                    // without adding it again.
                    _bd.AjouterParam("@num_paye", num_paye);
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    DataTable dt = new DataTable();
                    // dt now holds one row per employee in this pay run, with the computed
                    // charge_pat and sal_conges columns.
                    _bd.DataAdapter.Fill(dt);

                    DataTable dtretr = new DataTable();
                    // Retirement rows for the whole run are loaded once. The loop filters them per
                    // employee with DataTable.Select instead of running one query per employee.
                    _bd.Cmd.CommandText = "select * from cotisation_retraite where cr_num_paye=@num_paye";

                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    _bd.DataAdapter.Fill(dtretr);

                    // All pay elements of the run are loaded in one query and filtered per
                    // employee in memory, as for the retirement rows.
                    _bd.Cmd.CommandText = "select * from elem_paye where ep_num_paye=@num_paye";
                    DataTable dtelemp = new DataTable();
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    _bd.DataAdapter.Fill(dtelemp);

                    // tot_ch_sal, tot_net and mt_ch are run-wide totals for the totals row.
                    // tot_ind is reset for each employee.
                    decimal tot_ind = 0;
                    decimal tot_ch_sal = 0;
                    decimal tot_net = 0;
                    decimal mt_ch = 0;
                    // total_heures is reset here and summed over the employees. tot_brut_emp is
                    // only added to in this method.
                    total_heures = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        tot_ind = 0;
                        total_heures += Convert.ToDecimal(dr["cotsal_total_heures"]);
                        // The stored gross goes into the total first. The pay-element adjustments
                        // below are added to both this total and the employee's mt_brut.
                        tot_brut_emp += Convert.ToDecimal(dr["cotsal_salaire_brut"]);

                        // A NULL charge_pat comes back as DBNull, whose text is empty, so it adds
                        // nothing. Rounding keeps 2 decimals with midpoints away from zero, for
                        // example 850.455 becomes 850.46.
                        if (dr["charge_pat"].ToString().Trim() != "") tot_ch_sal += Math.Round(Convert.ToDecimal(dr["charge_pat"]), 2, MidpointRounding.AwayFromZero);
                        decimal mt_brut = Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                        // The filter compares ep_sal with the employee id as a number. An employee
                        // with no pay elements gets no adjustment, and mt_brut stays at the stored
                        // gross.
                        foreach (DataRow dr1 in dtelemp.Select("ep_sal=" + dr["cotsal_num_sala"].ToString()))
                        {
                            // The tests are checked in order. Codes starting with "510", which
                            // include the 5102 to 5106 range subtracted in the SQL, are caught
                            // here before the "54" test. They only change tot_ind, never the
                            // gross.
                            if (dr1["ep_rub"].ToString().StartsWith("6") || dr1["ep_rub"].ToString().StartsWith("510")) //indem ou avantages nature
                            {
                                tot_ind += Convert.ToDecimal(dr1["ep_montant"]);
                            }
                            else if (dr1["ep_rub"].ToString().StartsWith("7"))
                            {
                                // Rubrics starting with 7 reduce tot_ind and raise this employee's
                                // gross and the gross total row.
                                tot_ind -= Convert.ToDecimal(dr1["ep_montant"]);
                                mt_brut += Convert.ToDecimal(dr1["ep_montant"]);
                                tot_brut_emp += Convert.ToDecimal(dr1["ep_montant"]);
                            }
                            else if (dr1["ep_rub"].ToString().StartsWith("54"))//H sup
                            {
                                // For codes 542 to 547, ep_montant is multiplied by ep_heures and
                                // rounded to 2 decimals. For example, 12.345 × 3 = 37.035, which
                                // becomes 37.04. Any other code starting with "54", such as "540"
                                // or "5410", adds ep_montant as it is.
                                if (dr1["ep_rub"].ToString()=="542"|| dr1["ep_rub"].ToString() == "543" || dr1["ep_rub"].ToString() == "544" ||
                                    dr1["ep_rub"].ToString() == "545" || dr1["ep_rub"].ToString() == "546" || dr1["ep_rub"].ToString() == "547")
                                {
                                    tot_brut_emp += Math.Round(Convert.ToDecimal(dr1["ep_montant"]) *Convert.ToDecimal(dr1["ep_heures"]), 2, MidpointRounding.AwayFromZero);
                                    mt_brut += Math.Round(Convert.ToDecimal(dr1["ep_montant"]) * Convert.ToDecimal(dr1["ep_heures"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    tot_brut_emp += Convert.ToDecimal(dr1["ep_montant"]);
                                    mt_brut += Convert.ToDecimal(dr1["ep_montant"]);
                                }
                            }
                        }
                        // A NULL employee mutual contribution has empty text and is skipped.
                        // Otherwise it is added to tot_ind.
                        if(dr["cotsal_mutuelle_po"].ToString().Trim().Length>0)
                            tot_ind += Convert.ToDecimal(dr["cotsal_mutuelle_po"]);
                        // The net is summed for both the totals row and tot_net_label.
                        tot_net += Convert.ToDecimal(dr["cotsal_net_a_payer"]);

                        emp_dataGridView.Rows.Add();
                        // The employee id in Tag marks this as an employee row. The separator and
                        // totals rows keep a null Tag, and the later leave and transfer loops rely
                        // on that to skip them.
                        emp_dataGridView.Rows[emp_dataGridView.RowCount - 1].Tag = dr["cotsal_num_sala"];
                        string nom = dr["nom"].ToString().Trim();
                        int int_long = 25;
                        // Names longer than 25 characters are cut to their first 25 characters.
                        if (nom.Length > int_long) nom = nom.Substring(0, int_long);
                        emp_dataGridView[nom_Column1.Index, emp_dataGridView.RowCount - 1].Value = nom;

                        // The cell is left empty when there is no entitlement row. The later
                        // Convert.ToDecimal on that null cell value gives 0, so the leave
                        // arithmetic still works.
                        if(dr["sal_conges"].ToString().Trim().Length>0)
                            emp_dataGridView[conges_Column1.Index, emp_dataGridView.RowCount - 1].Value = Convert.ToDecimal(dr["sal_conges"]).ToString("0.0");

                        // The gross is stored as a decimal, while most other amount columns
                        // receive strings.
                        emp_dataGridView[brut_Column1.Index, emp_dataGridView.RowCount - 1].Value = mt_brut;

                        // Employer charges for this employee start from the rounded charge_pat, or
                        // 0 when it is NULL. The retirement amounts below are added to them.
                        decimal mt_ch_sal = 0;
                        if (dr["charge_pat"].ToString().Trim() != "") mt_ch_sal = Math.Round(Convert.ToDecimal(dr["charge_pat"]), 2, MidpointRounding.AwayFromZero);
                        // The withholding is shown as it comes from the database and summed into
                        // mt_ch for the PAS column of the totals row.
                        if (dr["cotsal_retenue_pas"].ToString().Trim().Length > 0)
                        {
                            emp_dataGridView[Column_pas.Index, emp_dataGridView.RowCount - 1].Value = dr["cotsal_retenue_pas"];
                            mt_ch +=Convert.ToDecimal(dr["cotsal_retenue_pas"]);
                        }
                        // The withholding rate is shown with one decimal and left empty when NULL.
                        if (dr["cotsal_taux_pas"].ToString().Trim().Length > 0)
                            emp_dataGridView[Column_taux.Index, emp_dataGridView.RowCount - 1].Value = Convert.ToDecimal(dr["cotsal_taux_pas"]).ToString("0.0");
                        // Each matching retirement row adds cr_mt_A + cr_mt_B + cr_mt_C +
                        // cr_mt_forfait. For example, charge_pat 850.46 plus a row of 100, 0, 0
                        // and 5 gives 955.46.
                        if (dtretr.Rows.Count > 0 && dtretr.Select("cr_num_sala=" + dr["cotsal_num_sala"].ToString()).Length != 0)
                        {
                            foreach (DataRow dr1 in dtretr.Select("cr_num_sala=" + dr["cotsal_num_sala"].ToString()))
                            {
                                tot_ch_sal += Convert.ToDecimal(dr1["cr_mt_A"]) + Convert.ToDecimal(dr1["cr_mt_B"]) + Convert.ToDecimal(dr1["cr_mt_C"]) + Convert.ToDecimal(dr1["cr_mt_forfait"]);
                                mt_ch_sal += Convert.ToDecimal(dr1["cr_mt_A"]) + Convert.ToDecimal(dr1["cr_mt_B"]) + Convert.ToDecimal(dr1["cr_mt_C"]) + Convert.ToDecimal(dr1["cr_mt_forfait"]);
                            }
                        }
                        emp_dataGridView[cot_pat_Column1.Index, emp_dataGridView.RowCount - 1].Value = mt_ch_sal.ToString();
                        // Total employer cost is the adjusted gross plus the employer charges. For
                        // example, 2000 + 955.46 = 2955.46.
                        emp_dataGridView[charge_Column1.Index, emp_dataGridView.RowCount - 1].Value = (mt_brut + mt_ch_sal).ToString();
                        emp_dataGridView[Net_Column1.Index, emp_dataGridView.RowCount - 1].Value = Convert.ToDecimal(dr["cotsal_net_a_payer"]).ToString();
                    }
                    // A separator row puts trait in the five amount columns. It has no Tag, so
                    // later loops ignore it.
                    emp_dataGridView.Rows.Add();
                    emp_dataGridView[brut_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[cot_pat_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[Net_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[charge_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[Column_pas.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    // The totals row has no Tag either. Its cost column adds tot_ch_sal to
                    // tot_brut_emp, so it includes whatever tot_brut_emp held before this call.
                    emp_dataGridView.Rows.Add();
                    emp_dataGridView[brut_Column1.Index, emp_dataGridView.RowCount - 1].Value = tot_brut_emp.ToString();
                    emp_dataGridView[cot_pat_Column1.Index, emp_dataGridView.RowCount - 1].Value = tot_ch_sal.ToString();
                    emp_dataGridView[Net_Column1.Index, emp_dataGridView.RowCount - 1].Value = tot_net.ToString();
                    emp_dataGridView[charge_Column1.Index, emp_dataGridView.RowCount - 1].Value = (tot_ch_sal + tot_brut_emp).ToString();
                    emp_dataGridView[Column_pas.Index, emp_dataGridView.RowCount - 1].Value = mt_ch.ToString();
                    // The height fits the header plus every row at the template height, so the
                    // grid needs no vertical scrolling when all rows have that height.
                    emp_dataGridView.Height = emp_dataGridView.ColumnHeadersHeight + emp_dataGridView.RowCount * emp_dataGridView.RowTemplate.Height + 2;

                    // Sums the leave acquired by each employee over pay runs that start on or
                    // after 1 January of debut's year and end on or before fin.
                    _bd.Cmd.CommandText = "select cotsal_num_sala, case when sum(cotsal_cp_acquis) is null then 0 else sum(cotsal_cp_acquis) end  as cong from cotisation_sal as c "+
                    " join paye as p on  paye_id=cotsal_num_paye where paye_debut_periode>=@date and paye_fin_periode<=@fin "+
                    " group by cotsal_num_sala";
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    // Clear removes the rows but keeps the earlier columns. Fill adds the cong
                    // column beside them, and only cotsal_num_sala and cong are read afterwards.
                    dt.Clear();
                    // Day and month are both 01, so the parse gives 1 January whether the current
                    // culture reads day or month first. @num_paye is still attached to the command
                    // but is not used by this text.
                    _bd.AjouterParam("@date", Convert.ToDateTime("01/01/" + debut.Year.ToString()));
                    _bd.AjouterParam("@fin", fin);
                    _bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dgvr in emp_dataGridView.Rows)
                        {
                            if (dgvr.Tag != null)
                            {
                                donnees = dgvr.Index.ToString() + ";" + dgvr.Tag.ToString();
                                // Entitlement plus acquired leave, for example 25.0 + 12.5 = 37.5,
                                // stored as a "0.0" string. If an employee has no row in this
                                // result, indexing [0] throws, and the catch reports it with the
                                // donnees set just above.
                                dgvr.Cells[conges_Column1.Index].Value = (Convert.ToDecimal(dgvr.Cells[conges_Column1.Index].Value) + Convert.ToDecimal(dt.Select("cotsal_num_sala=" + dgvr.Tag.ToString())[0]["cong"])).ToString("0.0");
                            }
                        }
                    }

                    // Sums the rubric 300 hours per employee over the same date window. The loop
                    // below subtracts them from the leave cell.
                    _bd.Cmd.CommandText = "select ep_sal,sum(ep_heures) as cong from elem_paye as c "
                    + " join paye  on  paye_id=ep_num_paye where paye_debut_periode>=@date and "
                    + " ep_rub=300 and paye_fin_periode<=@fin "
                    + " group by ep_sal ";
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    dt.Clear();
                    _bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dgvr in emp_dataGridView.Rows)
                        {
                            if (dgvr.Tag != null)
                            {
                                // Unlike the previous loop, employees without a match are skipped
                                // here. For example, 37.5 − 7 = 30.5 is stored as a decimal, not
                                // as a formatted string.
                                if (dt.Select("ep_sal=" + dgvr.Tag.ToString()).Length != 0)
                                {
                                    dgvr.Cells[conges_Column1.Index].Value = Convert.ToDecimal(dgvr.Cells[conges_Column1.Index].Value) - Convert.ToDecimal(dt.Select("ep_sal=" + dgvr.Tag.ToString())[0]["cong"]);
                                }
                            }
                        }
                    }

                    // The label shows the run's net total with two decimals.
                    tot_net_label.Text = tot_net.ToString("0.00");
                    List<ClassDestinataireVirementSepa> lst = new List<ClassDestinataireVirementSepa>();
                    foreach (DataGridViewRow dgvr in emp_dataGridView.Rows)
                    {
                        if (dgvr.Tag != null)
                        {
                            int id_salarie = Convert.ToInt32(dgvr.Tag.ToString());
                            // Returns sal_pers only for employees with mode 'V' whose emploi has
                            // no end date or ends after fin. Other employees get no row and are
                            // left out of the transfer list.
                            _bd.Cmd.CommandText = "select sal_pers from salarie " +
                                " join emploi on emp_num_sala=sal_id and (emp_date_fin is null or  emp_date_fin>@fin) "+
                                " where sal_mode_reglement='V' and sal_id=@idsal ";
                            // Clearing drops @num_paye, @date and the previous pass's values, so
                            // each pass runs with only @idsal and @fin.
                            _bd.Cmd.Parameters.Clear();
                            _bd.AjouterParam("@idsal", id_salarie);
                            _bd.AjouterParam("@fin", fin);
                            DataTable dtsal = new DataTable();
                            _bd.DataAdapter.SelectCommand = _bd.Cmd;
                            _bd.DataAdapter.Fill(dtsal);
                            if (dtsal.Rows.Count > 0)
                            {
                                Int32 id_pers = Convert.ToInt32(dtsal.Rows[0]["sal_pers"]);
                                // The net is read back from the string written to the Net cell
                                // earlier in this method.
                                decimal mt = Convert.ToDecimal(dgvr.Cells[Net_Column1.Index].Value);
                                // A net of zero or less, or a person id of zero or less, leaves
                                // the employee out of the list without any message.
                                if (mt > 0 && id_pers > 0)
                                {
                                    // The fourth argument is 42100000 plus the employee id. For
                                    // example, employee 57 gives 42100057.
                                    ClassDestinataireVirementSepa dest = new ClassDestinataireVirementSepa(id_pers, "P", mt, 42100000 + id_salarie);
                                    // An empty BIC stops the whole method. The message names the
                                    // employee, any recipients already collected are dropped, no
                                    // transfer form opens, and the grid keeps its filled rows.
                                    if (dest.BIC.Trim().Length > 0)
                                    {
                                        lst.Add(dest);
                                    }
                                    else
                                    {
                                        MessageBox.Show("problème sur compte bancaire non reconnu alors qu'il est en mode virement pour " + dgvr.Cells["nom_Column1"].Value.ToString() + ". Opération annulée");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // The transfer form opens only when at least one recipient passed all the
                    // checks.
                    if (lst.Count > 0)
                    {


                        FormVirementSepa form_pr = new FormVirementSepa(System.DateTime.Today, lst, true);
                        // The form is shown only if it has not already been disposed during
                        // construction.
                        if (!form_pr.IsDisposed)
                        {
                            // When this form is an MDI child, the transfer form joins the same MDI
                            // parent. Otherwise it opens as a separate window.
                            if (MdiParent != null)
                            {
                                form_pr.MdiParent = MdiParent;
                                form_pr.Show();
                            }
                            else
                                form_pr.Show();
                        }
                    }
                }
                catch (Exception er)
                {
                    // The report combines the row context with the full exception text, tagged
                    // with the current company name and Program.maj. Nothing is rethrown.
                    ClassErreur.Erreur(donnees + "\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
              
            }
            else
            {
                // This branch runs when debut_periode equals the null date. Its steps match the
                // branch above.
                string donnees2 = "";
                // This branch builds its own connection object, _bd1, and reuses it for all of its
                // queries in the same order as the first branch.
                ClassBD _bd1 = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                _bd1.Cmd.CommandText = "select cotsal_num_sala,pers_nom+' '+pers_prenom as nom, " +
                    " (select case when  dc_droit is null then 0 else dc_droit end " +
                       " from droits_conges " +
                       " where dc_sal=cotsal_num_sala and dc_annee=(select datepart(year,paye_debut_periode) " +
                                                                    "from paye where paye_id=@num_paye) " +
                       " ) " +
                       "  as sal_conges " +
                    " ,cotsal_salaire_brut,cotsal_salaire_net," +
                    " cotsal_mt_vieillesse_pp_deplaf+ cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+ cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+ " +
                    " cotsal_mt_fnal_pp_deplaf+ cotsal_mt_transport_pp+ cotsal_mt_prevoyance_pp+ cotsal_mt_AGS_pp+cotsal_mt_ass_chomage_pp + " +
                    " cotsal_mt_arcco_non_cadre_1_pp + cotsal_mt_arcco_non_cadre_2_pp+ cotsal_mt_arcco_cadre_A_pp+cotsal_mt_agirc_cadre_B_pp+ " +
                    " cotsal_mt_agirc_cadre_C_pp+ cotsal_mt_cet_cadre_ABC_pp+ cotsal_mt_agff_A_pp+cotsal_mt_agff_non_cadre_2_pp+cotsal_mutuelle_pp+ " +
                    " cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+ cotsal_mt_apec_B_pp+cotsal_mt_taxe_apprentissage+ " +
                    " cotsal_mt_contribution_dvlpt_apprent+cotsal_mt_participation_formation+ cotsal_mt_participation_formation_cdd+cotsal_mt_participation_construction_20 " +
                    " + cotsal_mt_taxe_salaire +cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_pp+cotsal_forf_gmp_mens_cadre_pp+ cotsal_mt_vieillesse_pp_plaf+cotsal_mt_maladie_pp" +
                    "-cotsal_reduction_hsup_pp-cotsal_REDUCTION_fillon-cotsal_montant_lodeom-cotsal_reduction_retraite " +
                    "+cotsal_mt_forfait_social+(case when cotsal_mt_forfait_social_bis is null then 0 else cotsal_mt_forfait_social_bis end )" +
                    "+cotsal_mt_syndicat+cotsal_mt_cplt_af+cotsal_mt_ded_af" +
                    " + case when cotsal_mt_penibilite_univ is null then 0 else cotsal_mt_penibilite_univ end " +
                    " + case when cotsal_mt_penibilite_1_fac is null then 0 else cotsal_mt_penibilite_1_fac end " +
                    " + case when cotsal_mt_penibilite_plus_fac is null then 0 else cotsal_mt_penibilite_plus_fac end " +
                    " + case when cotsal_mt_compl_maladie_pp is null then 0 else cotsal_mt_compl_maladie_pp end " +
                    " - (select case when sum(ep_montant) is null then 0 else sum(ep_montant) end from elem_paye where (ep_rub>=5102 and ep_rub<=5106) and ep_num_paye=@num_paye and ep_sal=cotsal_num_sala) " +
                    " + case when cotsal_mt_indem_rupconv_retr is null then 0 else cotsal_mt_indem_rupconv_retr end " +
                    " as charge_pat, " +
                    " cotsal_total_heures,cotsal_mutuelle_po " +
                    " ,cotsal_net_a_payer ,cotsal_retenue_pas,cotsal_taux_pas " +
                    " from cotisation_sal as c join salarie as s on cotsal_num_sala=sal_id " +
                    " join personne as p on pers_id=sal_pers " +
                    " where cotsal_num_paye=@num_paye " +
                    " order by nom";
                try
                {
                    // As in the first branch, @num_paye stays on the command for the retirement
                    // and pay-element fills that follow.
                    _bd1.AjouterParam("@num_paye", num_paye);
                    _bd1.DataAdapter.SelectCommand = _bd1.Cmd;
                    DataTable dt = new DataTable();
                    _bd1.DataAdapter.Fill(dt);

                    DataTable dtretr = new DataTable();
                    _bd1.Cmd.CommandText = "select * from cotisation_retraite where cr_num_paye=@num_paye";

                    _bd1.DataAdapter.SelectCommand = _bd1.Cmd;
                    _bd1.DataAdapter.Fill(dtretr);

                    _bd1.Cmd.CommandText = "select * from elem_paye where ep_num_paye=@num_paye";
                    DataTable dtelemp = new DataTable();
                    _bd1.DataAdapter.SelectCommand = _bd1.Cmd;
                    _bd1.DataAdapter.Fill(dtelemp);

                    decimal tot_ind = 0; 
                    decimal tot_ch_sal = 0;
                    decimal tot_net = 0;
                    decimal mt_ch = 0;
                    total_heures = 0;
                    // The per-employee loop below matches the first branch step for step,
                    // including the rounding of charge_pat and the 25-character name limit.
                    foreach (DataRow dr in dt.Rows)
                    {
                        tot_ind = 0;
                        total_heures += Convert.ToDecimal(dr["cotsal_total_heures"]);
                        tot_brut_emp += Convert.ToDecimal(dr["cotsal_salaire_brut"]);

                        if (dr["charge_pat"].ToString().Trim() != "") tot_ch_sal += Math.Round(Convert.ToDecimal(dr["charge_pat"]), 2, MidpointRounding.AwayFromZero);
                        decimal mt_brut = Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                        // Pay elements are classified by the text prefix of ep_rub. "6" and "510"
                        // come first, then "7", then "54". Codes matching none of these leave both
                        // gross values unchanged.
                        foreach (DataRow dr1 in dtelemp.Select("ep_sal=" + dr["cotsal_num_sala"].ToString()))
                        {
                            if (dr1["ep_rub"].ToString().StartsWith("6") || dr1["ep_rub"].ToString().StartsWith("510")) //indem ou avantages nature
                            {
                                tot_ind += Convert.ToDecimal(dr1["ep_montant"]);
                            }
                            else if (dr1["ep_rub"].ToString().StartsWith("7"))
                            {
                                tot_ind -= Convert.ToDecimal(dr1["ep_montant"]);
                                mt_brut += Convert.ToDecimal(dr1["ep_montant"]);
                                tot_brut_emp += Convert.ToDecimal(dr1["ep_montant"]);
                            }
                            else if (dr1["ep_rub"].ToString().StartsWith("54"))//H sup
                            {
                                // The exact codes 542 to 547 add ep_montant × ep_heures rounded to
                                // 2 decimals. Other "54" codes add ep_montant directly.
                                if (dr1["ep_rub"].ToString() == "542" || dr1["ep_rub"].ToString() == "543" || dr1["ep_rub"].ToString() == "544" ||
                                    dr1["ep_rub"].ToString() == "545" || dr1["ep_rub"].ToString() == "546" || dr1["ep_rub"].ToString() == "547")
                                {
                                    tot_brut_emp += Math.Round(Convert.ToDecimal(dr1["ep_montant"]) * Convert.ToDecimal(dr1["ep_heures"]), 2, MidpointRounding.AwayFromZero);
                                    mt_brut += Math.Round(Convert.ToDecimal(dr1["ep_montant"]) * Convert.ToDecimal(dr1["ep_heures"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    tot_brut_emp += Convert.ToDecimal(dr1["ep_montant"]);
                                    mt_brut += Convert.ToDecimal(dr1["ep_montant"]);
                                }
                            }
                        }
                        if (dr["cotsal_mutuelle_po"].ToString().Trim().Length > 0)
                            tot_ind += Convert.ToDecimal(dr["cotsal_mutuelle_po"]);
                        tot_net += Convert.ToDecimal(dr["cotsal_net_a_payer"]);

                        emp_dataGridView.Rows.Add();
                        // The Tag holds the employee id, which later steps use to tell employee
                        // rows from the separator and totals rows.
                        emp_dataGridView.Rows[emp_dataGridView.RowCount - 1].Tag = dr["cotsal_num_sala"];
                        string nom = dr["nom"].ToString().Trim();
                        int int_long = 25;
                        if (nom.Length > int_long) nom = nom.Substring(0, int_long);
                        emp_dataGridView[nom_Column1.Index, emp_dataGridView.RowCount - 1].Value = nom;

                        if (dr["sal_conges"].ToString().Trim().Length > 0)
                            emp_dataGridView[conges_Column1.Index, emp_dataGridView.RowCount - 1].Value = Convert.ToDecimal(dr["sal_conges"]).ToString("0.0");

                        emp_dataGridView[brut_Column1.Index, emp_dataGridView.RowCount - 1].Value = mt_brut;

                        decimal mt_ch_sal = 0;
                        if (dr["charge_pat"].ToString().Trim() != "") mt_ch_sal = Math.Round(Convert.ToDecimal(dr["charge_pat"]), 2, MidpointRounding.AwayFromZero);
                        if (dr["cotsal_retenue_pas"].ToString().Trim().Length > 0)
                        {
                            emp_dataGridView[Column_pas.Index, emp_dataGridView.RowCount - 1].Value = dr["cotsal_retenue_pas"];
                            mt_ch += Convert.ToDecimal(dr["cotsal_retenue_pas"]);
                        }
                        if (dr["cotsal_taux_pas"].ToString().Trim().Length > 0)
                            emp_dataGridView[Column_taux.Index, emp_dataGridView.RowCount - 1].Value = Convert.ToDecimal(dr["cotsal_taux_pas"]).ToString("0.0");
                        // The retirement amounts raise both this employee's charges and the run
                        // total by the same sum.
                        if (dtretr.Rows.Count > 0 && dtretr.Select("cr_num_sala=" + dr["cotsal_num_sala"].ToString()).Length != 0)
                        {
                            foreach (DataRow dr1 in dtretr.Select("cr_num_sala=" + dr["cotsal_num_sala"].ToString()))
                            {
                                tot_ch_sal += Convert.ToDecimal(dr1["cr_mt_A"]) + Convert.ToDecimal(dr1["cr_mt_B"]) + Convert.ToDecimal(dr1["cr_mt_C"]) + Convert.ToDecimal(dr1["cr_mt_forfait"]);
                                mt_ch_sal += Convert.ToDecimal(dr1["cr_mt_A"]) + Convert.ToDecimal(dr1["cr_mt_B"]) + Convert.ToDecimal(dr1["cr_mt_C"]) + Convert.ToDecimal(dr1["cr_mt_forfait"]);
                            }
                        }
                        emp_dataGridView[cot_pat_Column1.Index, emp_dataGridView.RowCount - 1].Value = mt_ch_sal.ToString();
                        emp_dataGridView[charge_Column1.Index, emp_dataGridView.RowCount - 1].Value = (mt_brut + mt_ch_sal).ToString();
                        emp_dataGridView[Net_Column1.Index, emp_dataGridView.RowCount - 1].Value = Convert.ToDecimal(dr["cotsal_net_a_payer"]).ToString();
                    }
                    // Separator and totals rows are added without a Tag, so the leave and transfer
                    // loops skip them.
                    emp_dataGridView.Rows.Add();
                    emp_dataGridView[brut_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[cot_pat_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[Net_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[charge_Column1.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView[Column_pas.Index, emp_dataGridView.RowCount - 1].Value = trait;
                    emp_dataGridView.Rows.Add();
                    emp_dataGridView[brut_Column1.Index, emp_dataGridView.RowCount - 1].Value = tot_brut_emp.ToString();
                    emp_dataGridView[cot_pat_Column1.Index, emp_dataGridView.RowCount - 1].Value = tot_ch_sal.ToString();
                    emp_dataGridView[Net_Column1.Index, emp_dataGridView.RowCount - 1].Value = tot_net.ToString();
                    emp_dataGridView[charge_Column1.Index, emp_dataGridView.RowCount - 1].Value = (tot_ch_sal + tot_brut_emp).ToString();
                    emp_dataGridView[Column_pas.Index, emp_dataGridView.RowCount - 1].Value = mt_ch.ToString();
                    emp_dataGridView.Height = emp_dataGridView.ColumnHeadersHeight + emp_dataGridView.RowCount * emp_dataGridView.RowTemplate.Height + 2;

                    // Year-to-date acquired leave per employee, using the same window as the first
                    // branch: 1 January of debut's year up to fin.
                    _bd1.Cmd.CommandText = "select cotsal_num_sala, case when sum(cotsal_cp_acquis) is null then 0 else sum(cotsal_cp_acquis) end  as cong from cotisation_sal as c " +
                    " join paye as p on  paye_id=cotsal_num_paye where paye_debut_periode>=@date and paye_fin_periode<=@fin " +
                    " group by cotsal_num_sala";
                    _bd1.DataAdapter.SelectCommand = _bd1.Cmd; 
                    dt.Clear();
                    // @num_paye is still on the command. @date and @fin are added for this query
                    // and stay on it for the rubric 300 query that follows.
                    _bd1.AjouterParam("@date", Convert.ToDateTime("01/01/" + debut.Year.ToString()));
                    _bd1.AjouterParam("@fin", fin);
                    _bd1.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dgvr in emp_dataGridView.Rows)
                        {
                            if (dgvr.Tag != null)
                            {
                                donnees2 = dgvr.Index.ToString() + ";" + dgvr.Tag.ToString();
                                // If an employee row has no result row, [0] throws, and donnees2
                                // names the grid index and employee in the error report.
                                dgvr.Cells[conges_Column1.Index].Value = (Convert.ToDecimal(dgvr.Cells[conges_Column1.Index].Value) + Convert.ToDecimal(dt.Select("cotsal_num_sala=" + dgvr.Tag.ToString())[0]["cong"])).ToString("0.0");
                            }
                        }
                    }

                    _bd1.Cmd.CommandText = "select ep_sal,sum(ep_heures) as cong from elem_paye as c "
                    + " join paye  on  paye_id=ep_num_paye where paye_debut_periode>=@date and "
                    + " ep_rub=300 and paye_fin_periode<=@fin "
                    + " group by ep_sal ";
                    _bd1.DataAdapter.SelectCommand = _bd1.Cmd;
                    dt.Clear();
                    _bd1.DataAdapter.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow dgvr in emp_dataGridView.Rows)
                        {
                            if (dgvr.Tag != null)
                            {
                                if (dt.Select("ep_sal=" + dgvr.Tag.ToString()).Length != 0)
                                {
                                    // Rubric 300 hours are subtracted only for employees that have
                                    // a result row. The cell then holds a decimal.
                                    dgvr.Cells[conges_Column1.Index].Value = Convert.ToDecimal(dgvr.Cells[conges_Column1.Index].Value) - Convert.ToDecimal(dt.Select("ep_sal=" + dgvr.Tag.ToString())[0]["cong"]);
                                }
                            }
                        }
                    }

                    tot_net_label.Text = tot_net.ToString("0.00");
                    List<ClassDestinataireVirementSepa> lst = new List<ClassDestinataireVirementSepa>();
                    foreach (DataGridViewRow dgvr in emp_dataGridView.Rows)
                    {
                        if (dgvr.Tag != null)
                        {
                            int id_salarie = Convert.ToInt32(dgvr.Tag.ToString());
                            // Only employees with mode 'V' and an emploi still open after fin
                            // yield a person id for the transfer list.
                            _bd1.Cmd.CommandText = "select sal_pers from salarie " +
                                " join emploi on emp_num_sala=sal_id and (emp_date_fin is null or  emp_date_fin>@fin) "+
                                "  where sal_mode_reglement='V' and sal_id=@idsal ";
                            _bd1.Cmd.Parameters.Clear();
                            _bd1.AjouterParam("@idsal", id_salarie);
                            _bd1.AjouterParam("@fin", fin);
                            DataTable dtsal = new DataTable();
                            _bd1.DataAdapter.SelectCommand = _bd1.Cmd;
                            _bd1.DataAdapter.Fill(dtsal);
                            if (dtsal.Rows.Count > 0)
                            {
                                Int32 id_pers = Convert.ToInt32(dtsal.Rows[0]["sal_pers"]);
                                decimal mt = Convert.ToDecimal(dgvr.Cells[Net_Column1.Index].Value);
                                if(mt>0&& id_pers > 0)
                                {
                                    // The recipient is built from the person id, the kind "P", the
                                    // net and 42100000 plus the employee id.
                                    ClassDestinataireVirementSepa dest = new ClassDestinataireVirementSepa(id_pers, "P", mt, 42100000 + id_salarie);
                                    // A single employee without a BIC cancels the whole transfer
                                    // step after showing the message.
                                    if (dest.BIC.Trim().Length > 0)
                                    {
                                        lst.Add(dest);
                                    }
                                    else
                                    {
                                        MessageBox.Show("problème sur compte bancaire non reconnu alors qu'il est en mode virement pour " + dgvr.Cells["nom_Column1"].Value.ToString() + ". Opération annulée");
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    if (lst.Count > 0)
                    {
                        

                        // The form receives today's date, the recipient list and true.
                        FormVirementSepa form_pr = new FormVirementSepa(System.DateTime.Today, lst, true);
                        if (!form_pr.IsDisposed)
                        {
                            if(MdiParent!=null)
                            {
                                form_pr.MdiParent = MdiParent;
                                form_pr.Show();
                            }
                            else
                                form_pr.Show();
                        }
                    }
                }
                catch (Exception er)
                {
                    // donnees2 holds the last leave-loop context, or stays empty if the failure
                    // came earlier.
                    ClassErreur.Erreur(donnees2 + "\n" + er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }
    }
}
