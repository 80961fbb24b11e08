/*
 * Rebuilds the payslip figures for a pay run whose contributions are already stored, and reports
 * any exception through ClassErreur. It reads the saved contribution row from cotisation_sal for
 * the current num_sala, num_emploi and num_paye. For each contribution line it copies the base,
 * rates and stored amounts into the form's fields and adds the amounts into running totals shared
 * with the rest of the form. Extra retirement and welfare lines come from cotisation_retraite and
 * partial-activity lines from cotisation_chomage_partiel. It then applies the stored Lodeom and
 * Fillon reductions, works out paid-leave figures and calls CalculerRetenuePAS and
 * CalculerEvolutionRemuneration. It takes net to pay and taxable salary from the stored row, and
 * the employee data in dt, the rate table dt_cot and dt_retraite_compl must already be loaded.
 */
#pragma warning disable IDE1006 // Styles d'dnomination
#pragma warning disable CS0162 // Code inaccessible dtect

using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using System.Xml.XPath;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        /// <summary>
        /// All results land in form fields, not in a return value. Totals such as tot_charg_emp,
        /// tot_cgss_pp, tot_crr_pp, mt_cgss_sal's sibling fields and to_red_hsup_po are only added
        /// to here, so they keep whatever they held on entry and build on it.
        /// </summary>
        private void RecupChargesCotisationsDejaFait()
        {
            // One try block spans the whole method, so any failed conversion, missing column or
            // empty lookup stops the rebuild midway and leaves the fields filled so far.
            try
            {
                // red_fillon and to_red_lodeom are form fields that this method rebuilds, so they
                // are zeroed first. The other counters here are locals and start at zero on every
                // call.
                red_fillon = 0;
                decimal to_cgss_sal = 0;
                decimal to_emp = 0;
                decimal to_sal = 0;
                decimal mt_emp = 0;
                decimal mt_sal = 0;
                decimal mt_cgss_sal = 0;
                decimal mt_csg_nd = 0;
                to_red_lodeom = 0;
                decimal base_cot = 0;
                // Takes the gross value held on entry, before salaire_brut is reloaded from the
                // stored row below. It is replaced only when the exopro45 or CAE cap applies
                // further down.
                decimal mont_base_exo = salaire_brut;
                decimal mont_base_non_exo = 0;

                // The connection settings (database type, catalog, server, instance) come from
                // Class_var. The same bDClass command and adapter serve all three queries in this
                // method.
                BraleZo.BD.ClassBD bDClass = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bDClass.Cmd.CommandText = "select * from cotisation_sal " +
                                          " where cotsal_num_sala=@num_sala " +
                                          " and cotsal_num_emploi=@num_emploi " +
                                          " and cotsal_num_paye=@num_paye ";

                // These parameters stay attached to bDClass.Cmd. The later queries on
                // cotisation_retraite and cotisation_chomage_partiel change only CommandText and
                // reuse them, so these calls must come before those queries.
                bDClass.AjouterParam("@num_sala", num_sala);
                bDClass.AjouterParam("@num_paye", num_paye);
                bDClass.AjouterParam("@num_emploi", num_emploi);
                bDClass.DataAdapter.SelectCommand = bDClass.Cmd;
                
                // Only the first returned row is used. Any further rows for the same employee, job
                // and pay number are ignored.
                DataTable dtcot = new DataTable();
                bDClass.DataAdapter.Fill(dtcot);
                if (dtcot.Rows.Count > 0)
                    drcot = dtcot.Rows[0];
                else
                {
                    // With no stored row the user gets a message and the method returns.
                    // red_fillon and to_red_lodeom are then left at zero and every other field
                    // keeps its previous value.
                    MessageBox.Show("Pas de cotisation trouvée pour la paye de " + nom);
                    return;
                }

                base_A = 0;
                base_B = 0;

                // The monthly ceilings come from the stored row, not from current tables. They
                // feed the four-ceiling cap below and the APEC cap further on.
                plafond_A = Convert.ToDecimal(drcot["cotsal_plafond_A"]);
                plafond_B = Convert.ToDecimal(drcot["cotsal_plafond_B"]);

                if (forfait_jour)
                {
                    // Both branches read the stored gross. From here on salaire_brut is the stored
                    // figure for every base that uses it.
                    salaire_brut = Convert.ToDecimal(drcot["cotsal_salaire_brut"]);
                }
                else
                {
                    salaire_brut = Convert.ToDecimal(drcot["cotsal_salaire_brut"]);
                }

                decimal base_plaf_mut = salaire_brut;
                // Caps the base at four times the cumulative ceiling. Example: cumul_A 6000,
                // plafond_A 3000 and cumul_brut 30000 give a cap of 36000. A gross of 8000 would
                // reach 38000, so the base becomes 36000 - 30000 = 6000.
                if (cumul_brut + salaire_brut > 4 * (cumul_A + plafond_A))
                {
                    base_plaf_mut = 4 * (cumul_A + plafond_A) - cumul_brut;
                }
                // When earlier pay runs already go past the cap, the subtraction turns negative.
                // In that case the base is capped at this month's four ceilings.
                if (base_plaf_mut < 0) base_plaf_mut = 4 * plafond_A;

                //=========================================
                base_A = Convert.ToDecimal(drcot["cotsal_tranche_A"]);

                // base_A and base_B are the stored tranche bases. Base B being zero later skips
                // the tranche-2 retirement lines entirely.
                base_B = Convert.ToDecimal(drcot["cotsal_tranche_B"]);

                // base_apprenti_non_exo is set only for APE/APN contracts. For other contracts it
                // keeps its earlier value, but the later tests that read it are also limited to
                // APE/APN.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    // 10/02/2015 base apprenti
                    base_apprenti_non_exo = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                }

                // Splits the gross into an exempt part (mont_base_exo) and a non-exempt part
                // (mont_base_non_exo). This only happens when the gross exceeds an hourly-minimum
                // cap, so the non-exempt part stays zero otherwise.
                if (exopro45 || code_contrat == "CAE")
                {
                    // Example: _smic_horaire 11, tot_heures_trav 151.67 and nbh_iccp 0 give a cap
                    // of 1668.37. A gross of 2000 then gives an exempt part of 1668.37 and a
                    // non-exempt part of 331.63.
                    if (exopro45 && salaire_brut > _smic_horaire * (tot_heures_trav + nbh_iccp))
                    {
                        mont_base_exo = _smic_horaire * (tot_heures_trav + nbh_iccp);
                        mont_base_non_exo = salaire_brut - mont_base_exo;
                    }
                    // For CAE the cap is 1.3 times the same hourly amount: 1668.37 * 1.3 =
                    // 2168.881. A gross of 2500 then splits into 2168.881 and 331.119. This test
                    // runs after the exopro45 one, so for a CAE contract with exopro45 set this
                    // split is the one kept.
                    if (code_contrat == "CAE" && salaire_brut > _smic_horaire * (tot_heures_trav + nbh_iccp) * 1.3M)
                    {
                        mont_base_exo = _smic_horaire * (tot_heures_trav + nbh_iccp) * 1.3M;
                        mont_base_non_exo = salaire_brut - mont_base_exo;
                    }
                }
                // When part of the gross is not exempt, two extra lines are recorded on that part:
                // the mal_non_plaf health/old-age line and the mal_plaf capped old-age line. Their
                // amounts are added to the employer and employee totals.
                if (mont_base_non_exo > 0)
                {
                    base_cot = mont_base_non_exo;
                    mal_non_plaf_base = base_cot;
                    // The employer rate for the non-exempt line is the sum of five stored employer
                    // rates. Rates are percentages, as the division by 100 shows: a 7 percent rate
                    // on a 1000 base gives 70.00.
                    to_emp = Convert.ToDecimal(drcot["cotsal_maladie_pp"]) + Convert.ToDecimal(drcot["cotsal_vieillesse_pp_deplaf"]) + Convert.ToDecimal(drcot["cotsal_alloc_fam_pp"]) + Convert.ToDecimal(drcot["cotsal_contrib_sol_pp"]) + Convert.ToDecimal(drcot["cotsal_AT_pp"]);

                    mal_non_plaf_to_emp = to_emp;

                    mt_emp = Math.Round(to_emp * base_cot / 100, 2, MidpointRounding.AwayFromZero);
                    // The amount carried to the payslip is the sum of the five matching stored
                    // amounts from the row.
                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_maladie_pp"]) + Convert.ToDecimal(drcot["cotsal_mt_vieillesse_pp_deplaf"]) + Convert.ToDecimal(drcot["cotsal_mt_alloc_fam_pp"]) + Convert.ToDecimal(drcot["cotsal_mt_contrib_sol_pp"]) + Convert.ToDecimal(drcot["cotsal_mt_AT_pp"]);
                    mal_non_plaf_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;

                    // to_red_hsup_po sums employee-side rates throughout the method, separately
                    // from the amounts. Each employee rate that applies is added once at the place
                    // it is read.
                    to_sal = Convert.ToDecimal(drcot["cotsal_maladie_po"]) + Convert.ToDecimal(drcot["cotsal_vieillesse_po_deplaf"]);
                    to_red_hsup_po += to_sal;
                    mal_non_plaf_to_sal = to_sal;

                    mt_sal = Math.Round(to_sal * base_cot / 100, 2, MidpointRounding.AwayFromZero);
                    mt_sal = Convert.ToDecimal(drcot["cotsal_mt_maladie_po"]) + Convert.ToDecimal(drcot["cotsal_mt_vieillesse_po_deplaf"]);
                    mal_non_plaf_mt_sal = mt_sal;
                    mt_cgss_sal += mt_sal;
                    tot_cgss_po += mt_sal;

                    // The capped old-age line of the non-exempt part uses the same non-exempt base
                    // as the line above.
                    base_cot = mont_base_non_exo;
                    mal_plaf_base = base_cot;
                    to_emp = Convert.ToDecimal(drcot["cotsal_vieillesse_pp_plaf"]);
                    mal_plaf_to_emp = to_emp;

                    mt_emp = Math.Round(to_emp * base_cot / 100, 2, MidpointRounding.AwayFromZero);
                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_vieillesse_pp_plaf"]);
                    mal_plaf_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;

                    to_sal = Convert.ToDecimal(drcot["cotsal_vieillesse_po_plaf"]);
                    to_red_hsup_po += to_sal;
                    mal_plaf_to_sal = to_sal;

                    // The stored employee amount for capped old-age goes into both mt_cgss_sal and
                    // tot_cgss_po, as every employee-side line in this section does.
                    mt_sal = Convert.ToDecimal(drcot["cotsal_mt_vieillesse_po_plaf"]);
                    mal_plaf_mt_sal = mt_sal;
                    mt_cgss_sal += mt_sal;
                    tot_cgss_po += mt_sal;
                }

                // Main health line base: the full gross, replaced by the apprentice base for
                // APN/APE. For CAE or exopro45 it is replaced by the exempt part.
                base_cot = salaire_brut;
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                }

                // For CAE or exopro45 the employer health rate shown is zero and the base is the
                // exempt part. The amount itself is still taken from the stored row below.
                if (code_contrat == "CAE" || exopro45)
                {
                    to_emp = 0;
                    if (code_contrat == "CAE" || exopro45)
                    {
                        base_cot = mont_base_exo;
                    }
                }
                else
                {
                    // With lodeom set, each employer rate that the Lodeom reduction covers is
                    // added into to_red_lodeom. The same pattern repeats for old-age, retirement
                    // tranche A, unemployment, solidarity and FNAL rates.
                    if (lodeom)
                    {
                        to_red_lodeom += Convert.ToDecimal(drcot["cotsal_maladie_pp"]);
                    }

                    to_emp = Convert.ToDecimal(drcot["cotsal_maladie_pp"]);

                }

                // to_cgss_sal starts at zero, so at this point it holds only the employee health
                // rate, and that rate is what is added to to_red_hsup_po here.
                to_cgss_sal += Convert.ToDecimal(drcot["cotsal_maladie_po"]);
                to_red_hsup_po += to_cgss_sal;

                mal_base = base_cot;
                mal_to_emp = to_emp;
                mt_emp = Math.Round(to_emp * base_cot / 100, 2, MidpointRounding.AwayFromZero);
                // The amount recorded is the stored employer health amount from the row.
                mt_emp = Convert.ToDecimal(drcot["cotsal_mt_maladie_pp"]);
                mal_mt_emp = mt_emp;

                tot_charg_emp += mt_emp;
                tot_cgss_pp += mt_emp;

                to_sal = Convert.ToDecimal(drcot["cotsal_maladie_po"]);
                // Apprentices keep the employee health rate only when base_apprenti_non_exo is
                // positive, which also switches the base to it. Otherwise the rate shown is zero.
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    if (base_apprenti_non_exo > 0)
                    {
                        base_cot = base_apprenti_non_exo;
                    }
                    else
                    {
                        to_sal = 0;
                    }

                }

                mal_to_sal = to_sal;
                mt_sal = Math.Round(to_sal * base_cot / 100, 2, MidpointRounding.AwayFromZero);
                mt_sal = Convert.ToDecimal(drcot["cotsal_mt_maladie_po"]);
                mal_mt_sal = mt_sal;
                mt_cgss_sal += mt_sal;
                tot_cgss_po += mt_sal;

                // The complementary health line is recorded only when its stored base is non-zero.
                // Otherwise the comp_mal fields keep their earlier values and nothing is added to
                // the totals.
                decimal base_compl_maladie_pp = Convert.ToDecimal(drcot["cotsal_base_compl_maladie_pp"]);
                decimal mt_compl_maladie_pp = Convert.ToDecimal(drcot["cotsal_mt_compl_maladie_pp"]);
                if (base_compl_maladie_pp != 0)
                {
                    to_emp = Convert.ToDecimal(drcot["cotsal_to_compl_maladie_pp"]);

                    if (lodeom)
                    {
                        to_red_lodeom += to_emp;
                    }

                    base_cot = base_compl_maladie_pp;

                    comp_mal_base = base_cot;
                    comp_mal_to_emp = to_emp;
                    mt_emp = Math.Round(to_emp * base_cot / 100, 2, MidpointRounding.AwayFromZero);
                    mt_emp = mt_compl_maladie_pp;
                    comp_mal_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;
                }

                // The mutual-insurance parts are stored as amounts, not rates.
                mut_pp = Convert.ToDecimal(drcot["cotsal_mut_pp"]);
                mut_po = Convert.ToDecimal(drcot["cotsal_mut_po"]);

                if (mut_pp > 0 || mut_po > 0)
                {
                    // The employer part counts toward mt_cot_pat_prev, which later decides whether
                    // forfait social is recorded. The employee part is subtracted from
                    // mt_indemnites_non_impo and is added back into tot_charges_sal near the end.
                    mt_cot_pat_prev += mut_pp;
                    mut_mt_emp = mut_pp;
                    tot_charg_emp += mut_pp;
                    mut_mt_sal = mut_po;
                    mt_indemnites_non_impo -= mut_po;
                }

                // The work-accident base is the apprentice base for APE/APN, otherwise the exempt
                // part when a non-exempt part exists, otherwise the full gross.
                if (code_contrat == "APE" || code_contrat == "APN")
                {
                    base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                }
                else if (mont_base_non_exo > 0)
                {
                    base_cot = mont_base_exo;
                }
                else
                {
                    base_cot = salaire_brut;
                }
                AT_base = base_cot;

                // A PRO contract whose seniority date is before a fixed cutoff shows a zero
                // employer work-accident rate. The amount still comes from the stored row.
                if (dt.Rows[0]["contrat"].ToString().ToUpper() == "PRO" && Convert.ToDateTime(dt.Rows[0]["date_anciennete"]) < Convert.ToDateTime("01/01/2007"))
                {
                    to_emp = 0;
                }
                else
                {
                    to_emp = Convert.ToDecimal(drcot["cotsal_AT_pp"]);
                }
                AT_to_emp = to_emp;

                mt_emp = Convert.ToDecimal(drcot["cotsal_mt_AT_pp"]);
                AT_mt_emp = mt_emp;

                tot_charg_emp += mt_emp;
                tot_cgss_pp += mt_emp;

                // The capped old-age line starts from tranche A. As in the health line, CAE and
                // exopro45 use the exempt part with a zero employer rate.
                base_cot = base_A;

                if (code_contrat == "CAE" || exopro45)
                {
                    to_emp = 0;
                    if (code_contrat == "CAE" || exopro45)
                    {
                        base_cot = mont_base_exo;
                    }
                }
                else
                {
                    if (lodeom)
                    {
                        to_red_lodeom += Convert.ToDecimal(drcot["cotsal_vieillesse_pp_plaf"]);   // Base Lodeom
                    }

                    to_emp = Convert.ToDecimal(drcot["cotsal_vieillesse_pp_plaf"]);
                }
                // For apprentices the employee capped old-age rate is not added to to_cgss_sal.
                if (code_contrat != "APN" && code_contrat != "APE")
                {
                    to_cgss_sal += Convert.ToDecimal(drcot["cotsal_vieillesse_po_plaf"]);
                }
                vieil_plaf_base = base_cot;
                vieil_plaf_to_emp = to_emp;
                mt_emp = Convert.ToDecimal(drcot["cotsal_mt_vieillesse_pp_plaf"]);
                vieil_plaf_mt_emp = mt_emp;
                tot_charg_emp += mt_emp;
                tot_cgss_pp += mt_emp;
                // Apprentices get the employee capped old-age rate, and the non-exempt apprentice
                // base, only when that base is positive. Otherwise the employee rate shown is
                // zero.
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    if (base_apprenti_non_exo > 0)
                    {
                        base_cot = base_apprenti_non_exo;
                        to_sal = Convert.ToDecimal(drcot["cotsal_vieillesse_po_plaf"]);
                        to_red_hsup_po += to_sal;
                    }
                    else
                    {
                        to_sal = 0;
                    }

                }
                else
                {
                    to_sal = Convert.ToDecimal(drcot["cotsal_vieillesse_po_plaf"]);
                    to_red_hsup_po += to_sal;
                }
                vieil_plaf_to_sal = to_sal;
                mt_sal = Convert.ToDecimal(drcot["cotsal_mt_vieillesse_po_plaf"]);
                vieil_plaf_mt_sal = mt_sal;
                mt_cgss_sal += mt_sal;
                tot_cgss_po += mt_sal;
                // The uncapped old-age line follows the same rules as the capped one, but on the
                // full gross (or the exempt part for CAE/exopro45) instead of tranche A.
                base_cot = salaire_brut;
                if (code_contrat == "CAE" || exopro45)
                {
                    to_emp = 0;
                    if (code_contrat == "CAE" || exopro45)
                    {
                        base_cot = mont_base_exo;
                    }
                }
                else
                {
                    if (lodeom)
                    {
                        to_red_lodeom += Convert.ToDecimal(drcot["cotsal_vieillesse_pp_deplaf"]);
                    }
                    to_emp = Convert.ToDecimal(drcot["cotsal_vieillesse_pp_deplaf"]);
                }
                if (code_contrat != "APN" && code_contrat != "APE")
                {
                    to_cgss_sal += Convert.ToDecimal(drcot["cotsal_vieillesse_po_deplaf"]);
                }
                vieil_deplaf_base = base_cot;
                vieil_deplaf_to_emp = to_emp;
                mt_emp = Convert.ToDecimal(drcot["cotsal_mt_vieillesse_pp_deplaf"]);
                vieil_deplaf_mt_emp = mt_emp;

                tot_charg_emp += mt_emp;
                tot_cgss_pp += mt_emp;

                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    if (base_apprenti_non_exo > 0)
                    {
                        base_cot = base_apprenti_non_exo;
                        to_sal = Convert.ToDecimal(drcot["cotsal_vieillesse_po_deplaf"]);
                        to_red_hsup_po += to_sal;
                    }
                    else
                    {
                        to_sal = 0;
                    }

                }
                else
                {
                    to_sal = Convert.ToDecimal(drcot["cotsal_vieillesse_po_deplaf"]);
                    to_red_hsup_po += to_sal;
                }
                vieil_deplaf_to_sal = to_sal;
                mt_sal = Convert.ToDecimal(drcot["cotsal_mt_vieillesse_po_deplaf"]);
                vieil_deplaf_mt_sal = mt_sal;
                mt_cgss_sal += mt_sal;
                tot_cgss_po += mt_sal;

                // Retirement tranche 1 uses tranche A, or the apprentice base for APN/APE. Its
                // amounts go into tot_crr_pp and tot_crr_po rather than the health/old-age totals.
                base_cot = base_A;
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                }
                arcco1_base = base_cot;
                arcco1_to_emp = Convert.ToDecimal(drcot["cotsal_arcco_non_cadre_1_pp"]);
                if (lodeom)
                {
                    to_red_lodeom += Convert.ToDecimal(drcot["cotsal_arcco_non_cadre_1_pp"]);
                }

                arcco1_mt_emp = Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_1_pp"]);

                // The stored employer amount is read straight into three targets: the arcco1 field
                // (just above) and both totals.
                tot_charg_emp += Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_1_pp"]);
                tot_crr_pp += Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_1_pp"]);
                // As for the other lines, apprentices keep the employee rate only when a
                // non-exempt apprentice base exists.
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    if (base_apprenti_non_exo > 0)
                    {
                        base_cot = base_apprenti_non_exo;
                        to_sal = Convert.ToDecimal(drcot["cotsal_arcco_non_cadre_1_po"]);
                        to_red_hsup_po += to_sal;
                    }
                    else
                    {
                        to_sal = 0;
                    }
                }
                else
                {
                    to_sal = Convert.ToDecimal(drcot["cotsal_arcco_non_cadre_1_po"]);
                    to_red_hsup_po += to_sal;
                }
                arcco1_to_sal = to_sal;
                arcco1_mt_sal = Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_1_po"]);

                // The employee tranche-1 amount is added to both mt_cgss_sal and the retirement
                // total tot_crr_po.
                mt_cgss_sal += Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_1_po"]);
                tot_crr_po += Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_1_po"]);
                //============
                base_cot = base_B;


                // Tranche 2 is recorded only when base_B is non-zero. Otherwise the arcco2 fields
                // keep their previous values and nothing is added.
                if (base_cot != 0)
                {
                    arcco2_base = base_cot;
                    arcco2_to_emp = Convert.ToDecimal(drcot["cotsal_arcco_non_cadre_2_pp"]);

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_2_pp"]);
                    arcco2_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_crr_pp += mt_emp;

                    arcco2_to_sal = Convert.ToDecimal(drcot["cotsal_arcco_non_cadre_2_po"]);
                    to_red_hsup_po += Convert.ToDecimal(drcot["cotsal_arcco_non_cadre_2_po"]);

                    mt_sal = Convert.ToDecimal(drcot["cotsal_mt_arcco_non_cadre_2_po"]);
                    arcco2_mt_sal = mt_sal;
                    mt_cgss_sal += mt_sal;
                    tot_crr_po += mt_sal;
                }

                // The agff1 tranche-A line repeats the tranche-1 pattern: a tranche A or
                // apprentice base, an employer rate counted for Lodeom, and an employee rate kept
                // for apprentices only with a non-exempt base.
                base_cot = base_A;
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                }
                agff1_base = base_cot;
                agff1_to_emp = Convert.ToDecimal(drcot["cotsal_agff_A_pp"]);
                if (lodeom)
                {
                    to_red_lodeom += Convert.ToDecimal(drcot["cotsal_agff_A_pp"]);
                }
                mt_emp = Convert.ToDecimal(drcot["cotsal_mt_agff_A_pp"]);
                agff1_mt_emp = mt_emp;

                tot_charg_emp += mt_emp;
                tot_crr_pp += mt_emp;
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    if (base_apprenti_non_exo > 0)
                    {
                        base_cot = base_apprenti_non_exo;
                        to_sal = Convert.ToDecimal(drcot["cotsal_agff_A_po"]);
                        to_red_hsup_po += to_sal;
                    }
                    else
                    {
                        to_sal = 0;
                    }
                }
                else
                {
                    to_sal = Convert.ToDecimal(drcot["cotsal_agff_A_po"]);
                    to_red_hsup_po += to_sal;
                }
                agff1_to_sal = to_sal;
                mt_sal = Convert.ToDecimal(drcot["cotsal_mt_agff_A_po"]);
                agff1_mt_sal = mt_sal;
                mt_cgss_sal += mt_sal;
                tot_crr_po += mt_sal;

                base_cot = base_B;
                // Like tranche 2 above, the agff2 line exists only when base_B is non-zero.
                if (base_cot != 0)
                {
                    agff2_base = base_cot;
                    agff2_to_emp = Convert.ToDecimal(drcot["cotsal_agff_non_cadre_2_pp"]);

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_agff_non_cadre_2_pp"]);
                    agff2_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_crr_pp += mt_emp;

                    agff2_to_sal = Convert.ToDecimal(drcot["cotsal_agff_non_cadre_2_po"]);
                    to_red_hsup_po += Convert.ToDecimal(drcot["cotsal_agff_non_cadre_2_po"]);

                    mt_sal = Convert.ToDecimal(drcot["cotsal_mt_agff_non_cadre_2_po"]);
                    agff2_mt_sal = mt_sal;
                    mt_cgss_sal += mt_sal;
                    tot_crr_po += mt_sal;
                }
                //cet
                //=================
                base_cet = 0;

                // A NULL column gives an empty string through ToString, so this length test keeps
                // Convert.ToDecimal from being called on a missing value. The same guard is used
                // for every optional column below.
                if (drcot["cotsal_base_cet"].ToString().Trim().Length > 0)
                {
                    base_cet = Convert.ToDecimal(drcot["cotsal_base_cet"]);
                }
                // The cetABC line is recorded only for a non-zero stored base.
                if (base_cet != 0)
                {
                    cetABC_to_emp = Convert.ToDecimal(drcot["cotsal_cet_cadre_ABC_pp"]);

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_cet_cadre_ABC_pp"]);
                    cetABC_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_crr_pp += mt_emp;

                    cetABC_to_sal = Convert.ToDecimal(drcot["cotsal_cet_cadre_ABC_po"]);
                    to_red_hsup_po += Convert.ToDecimal(drcot["cotsal_cet_cadre_ABC_po"]);

                    mt_sal = Convert.ToDecimal(drcot["cotsal_mt_cet_cadre_ABC_po"]);
                    cetABC_mt_sal = mt_sal;
                    mt_cgss_sal += mt_sal;
                    tot_crr_po += mt_sal;

                }

                // Welfare for managerial staff applies when Class_infos_paye.Est_cadre accepts the
                // category code from dt. Its employer amount also counts toward mt_cot_pat_prev.
                if (Class_infos_paye.Est_cadre(dt.Rows[0]["code_cat"].ToString()))
                {
                    base_cot = base_A;

                    prev_cadres_base = base_cot;

                    prev_cadres_to_emp = Convert.ToDecimal(drcot["cotsal_prevoyance_cadre_A_pp"]);

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_prevoyance_cadre_A_pp"]);
                    prev_cadres_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    mt_cot_pat_prev += mt_emp;

                    tot_crr_pp += mt_emp;
                }

                // This query reuses the three parameters added for the first query, because only
                // CommandText changes.
                bDClass.Cmd.CommandText = "select * from cotisation_retraite " +
                                          "  where cr_num_sala=@num_sala " +
                                          "  and cr_num_emploi=@num_emploi " +
                                          "  and cr_num_paye=@num_paye ";

                DataTable dtcot_retr = new DataTable();
                bDClass.DataAdapter.SelectCommand = bDClass.Cmd;
                bDClass.DataAdapter.Fill(dtcot_retr);

                decimal mt_cot_retr_sup = 0;

                if (dtcot_retr.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtcot_retr.Rows)
                    {
                        // Each stored line is matched to its definition in dt_retraite_compl by
                        // rc_id. If no definition matches, indexing [0] throws and the outer catch
                        // ends the rebuild.
                        DataRow[] dsrc = dt_retraite_compl.Select("rc_id=" + dr["cr_retr_id"].ToString());
                        DataRow drc = dsrc[0];
                        Cot_retr_sup cot = new Cot_retr_sup();
                        cot.libelle = drc["rc_libelle"].ToString();
                        // A line is marked type P when its label starts with PREV or its
                        // organisation code starts with P, ignoring case. Otherwise type keeps the
                        // value Cot_retr_sup gives it.
                        if (drc["rc_libelle"].ToString().ToUpper().StartsWith("PREV") || drc["rc_code_organisme"].ToString().ToUpper().StartsWith("P"))
                        {
                            cot.type = "P";
                        }
                        cot.retr_id = Convert.ToInt32(dr["cr_retr_id"]);
                        // A line counts as mandatory only when rc_obligatoire is O, ignoring case.
                        cot.obligatoire = (drc["rc_obligatoire"].ToString().ToUpper() == "O") ? true : false;

                        // The tranche-A part is recorded when its stored employer amount is
                        // non-zero. When rc_imposable is O, the employer amount is also added to
                        // mt_imposable.
                        if (Convert.ToDecimal(dr["cr_mt_A"]) != 0)
                        {
                            cot.base_A = base_A;
                            to_emp = Convert.ToDecimal(dr["cr_taux_A"]);
                            cot.to_emp_A = to_emp;

                            mt_emp = Convert.ToDecimal(dr["cr_mt_A"]);
                            cot.mt_emp_A = mt_emp;
                            if (drc["rc_imposable"].ToString().ToUpper() == "O")
                                mt_imposable += mt_emp;

                            tot_charg_emp += mt_emp;
                            mt_cot_retr_sup += mt_emp;

                            to_sal = Convert.ToDecimal(dr["cr_taux_A_sal"]);
                            cot.to_sal_A = to_sal;
                            mt_sal = Convert.ToDecimal(dr["cr_mt_A_sal"]);
                            cot.mt_sal_A = mt_sal;

                            // Employee amounts of these lines go into charge_sal_retr_sup and
                            // mt_cgss_sal, but not into tot_cgss_po or tot_crr_po.
                            charge_sal_retr_sup += mt_sal;

                            mt_cgss_sal += mt_sal;

                            // Optional lines also feed the separate optional employer and employee
                            // totals.
                            if (cot.obligatoire == false)
                            {
                                tot_charge_emp_facultatif += mt_emp;
                                tot_charge_sal_facultatif += mt_sal;
                            }
                        }
                        // The tranche-B part tests the stored rate, not the amount, and also needs
                        // a non-zero base_B. So a line with a tranche-B rate but no tranche-B
                        // salary adds nothing.
                        if (Convert.ToDecimal(dr["cr_taux_B"]) != 0 && base_B != 0)
                        {
                            base_cot = base_B;
                            cot.base_B = base_cot;
                            to_emp = Convert.ToDecimal(dr["cr_taux_B"]);
                            cot.to_emp_B = to_emp;

                            mt_emp = Convert.ToDecimal(dr["cr_mt_B"]);
                            cot.mt_emp_B = mt_emp;

                            mt_cot_retr_sup += mt_emp;
                            if (drc["rc_imposable"].ToString().ToUpper() == "O")
                                mt_imposable += mt_emp;

                            tot_charg_emp += mt_emp;

                            to_sal = Convert.ToDecimal(dr["cr_taux_B_sal"]);
                            cot.to_sal_B = to_sal;
                            mt_sal = Convert.ToDecimal(dr["cr_mt_B_sal"]);
                            cot.mt_sal_B = mt_sal;

                            charge_sal_retr_sup += mt_sal;

                            mt_cgss_sal += mt_sal;

                            if (cot.obligatoire == false)
                            {
                                tot_charge_emp_facultatif += mt_emp;
                                tot_charge_sal_facultatif += mt_sal;
                            }
                        }
                        // A flat amount is recorded when non-zero, with the same taxable and
                        // optional handling as the tranche parts.
                        if (Convert.ToDecimal(dr["cr_mt_forfait"]) != 0)
                        {
                            mt_emp = Convert.ToDecimal(dr["cr_mt_forfait"]);
                            cot.mt_emp_forfait = mt_emp;
                            mt_cot_retr_sup += mt_emp;

                            tot_charg_emp += mt_emp;
                            if (drc["rc_imposable"].ToString().ToUpper() == "O")
                                mt_imposable += mt_emp;

                            
                            mt_sal = Convert.ToDecimal(dr["cr_mt_forfait_sal"]);
                            cot.mt_sal_forfait = mt_sal;

                            charge_sal_retr_sup += mt_sal;
                            mt_cgss_sal += mt_sal;
                            if (cot.obligatoire == false)
                            {
                                tot_charge_emp_facultatif += mt_emp;
                                tot_charge_sal_facultatif += mt_sal;
                            }
                        }
                        
                        // Mandatory lines always go to the statutory list, whatever their type.
                        // Other lines go to the welfare list when typed P, else to the
                        // supplementary-retirement list. Every line is also indexed by retr_id in
                        // tab_cot_retr_sup.
                        if (cot.obligatoire)
                        {
                            liste_cot_statutaire.Add(cot);
                        }
                        else if(cot.type == "P")
                        {
                            liste_cot_prevoyance.Add(cot);
                        }
                        else
                        {
                            liste_cot_retraite_sup.Add(cot);
                        }

                        tab_cot_retr_sup.Add(cot.retr_id, cot);
                    }
                }

                decimal perc_10 = 0, base_ded_10 = 0,
                    base_cplt_af = 0, base_ded_af = 0;

                // Family allowance is recorded only outside CAE/exopro45. Unlike most lines, its
                // rate comes from the rate table dt_cot and its amount is computed here: a 5.25
                // rate on 2000 gives 105.00.
                base_cot = salaire_brut;
                if (code_contrat == "CAE" || exopro45)
                {
                    to_emp = 0;
                    if (code_contrat == "CAE" || exopro45)
                    {
                        base_cot = mont_base_exo;
                    }
                }
                else
                {
                    if (lodeom)
                    {
                        to_red_lodeom += Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);
                    }
                    to_emp = Convert.ToDecimal(dt_cot.Rows[0]["tc_alloc_fam_pp"]);

                    alloc_fam_base = base_cot;
                    alloc_fam_to_emp = to_emp;

                    mt_emp = Math.Round(to_emp * base_cot / 100, 2, MidpointRounding.AwayFromZero);
                    alloc_fam_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;

                    // From a fixed period start onward, a complement and a deduction are read from
                    // the stored row. Their bases start at zero and stay zero when the columns are
                    // empty.
                    if (debut_periode >= Convert.ToDateTime("01/01/2015"))
                    {
                        base_cplt_af = 0;
                        base_ded_af = 0;
                        perc_10 = 0;

                        if (drcot["cotsal_base_cplt_af"].ToString().Trim().Length > 0)
                        {
                            base_cplt_af = Convert.ToDecimal(drcot["cotsal_base_cplt_af"]);
                        }

                        base_ded_10 = 0;

                        if (drcot["cotsal_base_ded_af"].ToString().Trim().Length > 0)
                        {
                            base_ded_af = Convert.ToDecimal(drcot["cotsal_base_ded_af"]);
                        }

                        if (perc_10 > 0)
                        {
                            to_red_lodeom += Convert.ToDecimal(drcot["cotsal_taux_cplt_af"]);
                            to_emp = Convert.ToDecimal(drcot["cotsal_taux_cplt_af"]);

                            base_cot = perc_10;

                            comp_af_base = base_cot;
                            comp_af_to_emp = to_emp;

                            mt_emp = Convert.ToDecimal(drcot["cotsal_mt_cplt_af"]);
                            comp_af_mt_emp = mt_emp;

                            tot_charg_emp += mt_emp;
                            tot_cgss_pp += mt_emp;
                        }
                        if (base_ded_10 > 0)
                        {
                            to_emp = -Convert.ToDecimal(drcot["cotsal_taux_cplt_af"]);

                            base_cot = base_ded_10;

                            ded_af_base = base_cot;
                            ded_af_to_emp = to_emp;

                            mt_emp = Convert.ToDecimal(drcot["cotsal_mt_ded_af"]);
                            ded_af_mt_emp = mt_emp;

                            tot_charg_emp += mt_emp;
                            tot_cgss_pp += mt_emp;
                        }
                        // A positive complement base adds its rate to to_red_lodeom even when
                        // lodeom is not set. Its amount is then added to the employer totals.
                        if (base_cplt_af > 0)
                        {
                            to_red_lodeom += Convert.ToDecimal(drcot["cotsal_taux_cplt_af"]);

                            to_emp = Convert.ToDecimal(drcot["cotsal_taux_cplt_af"]);

                            base_cot = base_cplt_af;

                            comp_af_base = base_cot;
                            comp_af_to_emp = to_emp;

                            mt_emp = Convert.ToDecimal(drcot["cotsal_mt_cplt_af"]);
                            comp_af_mt_emp = mt_emp;

                            tot_charg_emp += mt_emp;
                            tot_cgss_pp += mt_emp;
                        }
                        // The deduction is shown with the negated deduction rate. Its stored
                        // amount is added to the totals as stored, so a negative stored amount
                        // lowers them.
                        if (base_ded_af > 0)
                        {
                            to_emp = -Convert.ToDecimal(drcot["cotsal_taux_ded_af"]);

                            base_cot = base_ded_af;

                            ded_af_base = base_cot;
                            ded_af_to_emp = to_emp;

                            mt_emp = Convert.ToDecimal(drcot["cotsal_mt_ded_af"]);
                            ded_af_mt_emp = mt_emp;

                            tot_charg_emp += mt_emp;
                            tot_cgss_pp += mt_emp;
                        }
                    }
                }

                #region **** COTISATIONS ASSEDIC ****

                // Detailed mode or managerial staff take this branch. Categories AG and PS get no
                // AGS or unemployment lines in either branch.
                if (detail || Class_infos_paye.Est_cadre(dt.Rows[0]["code_cat"].ToString()))
                {
                    if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                    {
                        // Both lines here use the smaller of gross and the four-ceiling cap: a
                        // gross of 8000 with base_plaf_mut 6000 gives 6000. The AGS employee side
                        // is always zero.
                        base_cot = Math.Min(salaire_brut, base_plaf_mut);
                        ags_base = base_cot;
                        ags_to_emp = Convert.ToDecimal(drcot["cotsal_ags_pp"]);
                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_ags_pp"]);
                        ags_mt_emp = mt_emp;
                        tot_charg_emp += mt_emp;
                        tot_assedic_pp += mt_emp;

                        ags_to_sal = 0;
                        ags_mt_sal = 0;

                        // This inner test repeats the outer category condition, so the
                        // unemployment line is always recorded together with AGS in this branch.
                        if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                        {
                            base_cot = Math.Min(salaire_brut, base_plaf_mut);
                            ass_chom_base = base_cot;
                            decimal to_chome = Convert.ToDecimal(drcot["cotsal_ass_chomage_pp"]);
                            DateTime date_dr = Convert.ToDateTime("01/07/2013");
                            // Only when both the period start and the seniority date are on or
                            // after a fixed date can the rate change. CDD and CDO keep the stored
                            // rate.
                            if (debut_periode >= date_dr && date_anciennete >= date_dr)
                            {
                                if (code_contrat == "CDD")
                                {
                                    // pour prendre toujours 4.05% ne correspond plus a grand monde
                                }
                                else if (code_contrat == "CDO")
                                {
                                    // idem cdd
                                }
                                else if (code_contrat == "CDI" || code_contrat == "CDL")
                                {
                                    // For CDI/CDL the employer unemployment rate shown is zero
                                    // when all of these hold: hired on or before the 26th
                                    // birthday, hired before a cutoff date, job end more than
                                    // three months after hire, and period end within four months
                                    // of hire. The amount still comes from the stored row.
                                    if (date_naissance.AddYears(26) >= date_anciennete
                                       && date_anciennete < Convert.ToDateTime("01/10/2017")
                                       && date_fin_emploi > date_anciennete.AddMonths(3)
                                       && date_anciennete.AddMonths(4) >= fin_periode)
                                    {
                                        to_chome = 0;
                                    }
                                }
                            }
                            ass_chom_to_emp = to_chome;
                            mt_emp = Convert.ToDecimal(drcot["cotsal_mt_ass_chomage_pp"]);
                            ass_chom_mt_emp = mt_emp;

                            tot_charg_emp += mt_emp;

                            tot_assedic_pp += mt_emp;
                            if (lodeom)
                            {
                                // The rate added for Lodeom is the one after the exemption check,
                                // so an exempted hire adds zero.
                                to_red_lodeom += to_chome;
                            }
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                if (base_apprenti_non_exo > 0)
                                {
                                    base_cot = base_apprenti_non_exo;
                                    to_sal = Convert.ToDecimal(drcot["cotsal_ass_chomage_po"]);
                                    to_red_hsup_po += to_sal;
                                }
                                else
                                {
                                    to_sal = 0;
                                }

                            }
                            else
                            {
                                to_sal = Convert.ToDecimal(drcot["cotsal_ass_chomage_po"]);
                                to_red_hsup_po += to_sal;
                            }
                            ass_chom_to_sal = to_sal;
                            mt_sal = Convert.ToDecimal(drcot["cotsal_mt_ass_chomage_po"]);
                            ass_chom_mt_sal = mt_sal;

                            mt_cgss_sal += mt_sal;

                            tot_assedic_po += mt_sal;
                        }
                    }
                }
                else
                {
                    // Outside detailed mode and managerial staff, apprentices also switch both the
                    // AGS and unemployment bases to the apprentice base.
                    if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS")
                    {
                        base_cot = Math.Min(salaire_brut, base_plaf_mut);
                        if (code_contrat == "APN" || code_contrat == "APE")
                        {
                            base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                        }
                        ags_base = base_cot;
                        ags_to_emp = Convert.ToDecimal(drcot["cotsal_ags_pp"]);
                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_ags_pp"]);
                        ags_mt_emp = mt_emp;
                        tot_charg_emp += mt_emp;
                        tot_assedic_pp += mt_emp;

                        ags_to_sal = 0;
                        ags_mt_sal = 0;

                        base_cot = Math.Min(salaire_brut, base_plaf_mut);
                        if (code_contrat == "APN" || code_contrat == "APE")
                        {
                            base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                        }
                        ass_chom_base = base_cot;
                        // No young-hire exemption is checked in this branch, so the stored
                        // employer rate is shown as is.
                        decimal to_cot_ass = Convert.ToDecimal(drcot["cotsal_ass_chomage_pp"]);
                        ass_chom_to_emp = to_cot_ass;
                        if (lodeom)
                        {
                            to_red_lodeom += to_cot_ass;
                        }
                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_ass_chomage_pp"]);
                        ass_chom_mt_emp = mt_emp;

                        tot_charg_emp += mt_emp;

                        tot_assedic_pp += mt_emp;

                        if (code_contrat == "APN" || code_contrat == "APE")
                        {
                            if (base_apprenti_non_exo > 0)
                            {
                                base_cot = base_apprenti_non_exo;
                                to_sal = Convert.ToDecimal(drcot["cotsal_ass_chomage_po"]);
                                to_red_hsup_po += to_sal;
                            }
                            else
                            {
                                to_sal = 0;
                            }

                        }
                        else
                        {
                            to_sal = Convert.ToDecimal(drcot["cotsal_ass_chomage_po"]);
                            to_red_hsup_po += to_sal;
                        }
                        ass_chom_to_sal = to_sal;
                        mt_sal = Convert.ToDecimal(drcot["cotsal_mt_ass_chomage_po"]);
                        ass_chom_mt_sal = mt_sal;
                        mt_cgss_sal += mt_sal;

                        tot_assedic_po += mt_sal;

                    }
                }
                #endregion
                // For managerial staff the APEC base is tranche A plus tranche B capped at four
                // ceilings. Example: 3000 + 10000 with plafond_A 3000 gives 12000. A zero sum
                // records nothing.
                if (Class_infos_paye.Est_cadre(dt.Rows[0]["code_cat"].ToString()))
                {
                    base_cot = base_A + base_B;
                    if (base_cot > 4 * plafond_A)
                        base_cot = 4 * plafond_A;
                    if (base_cot > 0)
                    {
                        apecB_base = base_cot;
                        apecB_to_emp = Convert.ToDecimal(drcot["cotsal_apec_B_pp"]);
                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_apec_B_pp"]);
                        apecB_mt_emp = mt_emp;
                        tot_charg_emp += mt_emp;
                        tot_crr_pp += mt_emp;
                        apecB_to_sal = Convert.ToDecimal(drcot["cotsal_apec_B_po"]);
                        to_red_hsup_po += Convert.ToDecimal(drcot["cotsal_apec_B_po"]);
                        mt_sal = Convert.ToDecimal(drcot["cotsal_mt_apec_B_po"]);
                        apecB_mt_sal = mt_sal;
                        mt_cgss_sal += mt_sal;
                        tot_crr_po += mt_sal;

                    }
                }

                // The solidarity base is the exempt part when a non-exempt part exists, else the
                // gross. Apprentices use the apprentice base instead.
                if (mont_base_non_exo > 0)
                {
                    base_cot = mont_base_exo;
                }
                else
                {
                    base_cot = salaire_brut;
                }
                if (code_contrat == "APN" || code_contrat == "APE")
                {
                    base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                }
                to_emp = Convert.ToDecimal(drcot["cotsal_contrib_sol_pp"]);
                if (lodeom)
                {
                    to_red_lodeom += to_emp;
                }
                cont_sol_auto_base = base_cot;
                cont_sol_auto_to_emp = to_emp;

                mt_emp = Convert.ToDecimal(drcot["cotsal_mt_contrib_sol_pp"]);
                cont_sol_auto_mt_emp = mt_emp;

                tot_charg_emp += mt_emp;
                tot_cgss_pp += mt_emp;

                // Before a fixed date the headcount threshold for the capped FNAL line is 20, and
                // from then on it is 50. The _plus_19 and _plus_49 flags force the larger-employer
                // case.
                if (debut_periode < Convert.ToDateTime("01/01/2020"))
                {
                    if (!Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                    {
                        base_cot = base_A;
                        if (code_contrat == "APN" || code_contrat == "APE")
                        {
                            base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                        }
                        to_emp = Convert.ToDecimal(drcot["cotsal_fnal_pp_plaf"]);
                        if (lodeom)
                        {
                            to_red_lodeom += to_emp;
                        }
                        fnal_plaf_base = base_cot;
                        fnal_plaf_to_emp = to_emp;

                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_fnal_pp_plaf"]);
                        fnal_plaf_mt_emp = mt_emp;

                        tot_charg_emp += mt_emp;
                        tot_cgss_pp += mt_emp;
                    }
                }
                else if (!Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) && Class_infos_paye._plus_49 != "O")
                {
                    base_cot = base_A;
                    if (code_contrat == "APN" || code_contrat == "APE")
                    {
                        base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                    }
                    to_emp = Convert.ToDecimal(drcot["cotsal_fnal_pp_plaf"]);
                    if (lodeom)
                    {
                        to_red_lodeom += to_emp;
                    }
                    fnal_plaf_base = base_cot;
                    fnal_plaf_to_emp = to_emp;

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_fnal_pp_plaf"]);
                    fnal_plaf_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;
                }

                // This condition is the exact complement of the two small-employer tests above. So
                // each pay records either the capped FNAL line on tranche A or the uncapped one on
                // the gross, never both.
                if (debut_periode < Convert.ToDateTime("01/01/2020") && (Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) || Class_infos_paye._plus_19 == "O")
                    || debut_periode >= Convert.ToDateTime("01/01/2020") && (Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) || Class_infos_paye._plus_49 == "O"))
                {
                    base_cot = salaire_brut;
                    if (code_contrat == "APN" || code_contrat == "APE")
                    {
                        base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                    }

                    fnal_20_base = base_cot;

                    to_emp = Convert.ToDecimal(drcot["cotsal_fnal_pp_deplaf"]);
                    if (lodeom)
                    {
                        to_red_lodeom += to_emp;
                    }
                    fnal_20_to_emp = to_emp;

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_fnal_pp_deplaf"]);
                    fnal_20_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;
                }

                // The transport line needs a headcount of 11 or more, or _plus_9 set to O. CAE
                // contracts record nothing, and only their local rate is zeroed.
                if (Class_paye.EffectifPacteSuperieurOuEgal(11, fin_periode.Year) || Class_infos_paye._plus_9 == "O")
                {
                    if (code_contrat == "CAE")
                    {
                        to_emp = 0;
                    }
                    else
                    {
                        base_cot = salaire_brut;
                        if(code_contrat == "APN" || code_contrat == "APE")
                        {
                            base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                        }
                        transport_base = base_cot;
                        to_emp = Convert.ToDecimal(drcot["cotsal_transport_pp"]);
                        transport_to_emp = to_emp;

                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_transport_pp"]);
                        transport_mt_emp = mt_emp;

                        tot_charg_emp += mt_emp;
                        tot_cgss_pp += mt_emp;
                    }
                }

                // The union-fund line is skipped for AG and PS and for periods before a fixed
                // date.
                if (categorie.ToUpper() != "AG" && categorie.ToUpper() != "PS" && debut_periode >= Convert.ToDateTime("01/01/2015"))
                {
                    base_cot = salaire_brut;
                    to_emp = Convert.ToDecimal(drcot["cotsal_taux_syndicat"]);
                    syndicat_base = base_cot;
                    syndicat_to_emp = to_emp;

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_syndicat"]);
                    syndicat_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;
                }

                if (debut_periode >= Convert.ToDateTime("01/01/2017"))
                {
                    // From a fixed period start, the pénibilité line is recorded only when the
                    // stored rate is positive.
                    to_emp = Convert.ToDecimal(drcot["cotsal_taux_penibilite_univ"]);
                    if (to_emp > 0)
                    {
                        base_cot = salaire_brut;
                        penibilite_univ_base = base_cot;
                        penibilite_univ_to_emp = to_emp;
                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_penibilite_univ"]);
                        penibilite_univ_mt_emp = mt_emp;
                        tot_charg_emp += mt_emp;
                        tot_cgss_pp += mt_emp;
                    }
                }
                // The bis fields are zeroed each time, so they stay zero unless a bonus is
                // present.
                base_forf_socbis = 0;
                to_forf_socbis = 0;
                mt_forf_socbis = 0;
                if (debut_periode >= Convert.ToDateTime("01/08/2012"))
                {
                    // Forfait social applies when employer welfare or supplementary retirement
                    // amounts were gathered above and the headcount is at least 11.
                    if (mt_cot_pat_prev > 0 || mt_cot_retr_sup > 0)
                    {
                        if (Class_paye.EffectifPacteSuperieurOuEgal(11, fin_periode.Year))
                        {
                            base_forf_soc = Convert.ToDecimal(drcot["cotsal_base_forfait_social"]);
                            to_forf_soc = Convert.ToDecimal(drcot["cotsal_coeff_forfait_social"]);

                            mt_emp = Convert.ToDecimal(drcot["cotsal_mt_forfait_social"]);
                            mt_forf_soc = mt_emp;

                            tot_charg_emp += mt_emp;
                            tot_cgss_pp += mt_emp;
                        }
                    }
                    // The bis line depends only on mt_bonus_excep being positive, whatever the
                    // headcount.
                    if (mt_bonus_excep > 0)
                    {
                        base_forf_socbis = Convert.ToDecimal(drcot["cotsal_base_forfait_social_bis"]);
                        to_forf_socbis = Convert.ToDecimal(drcot["cotsal_coeff_forfait_social_bis"]);
                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_forfait_social_bis"]);
                        mt_forf_socbis = mt_emp;
                        tot_charg_emp += mt_emp;

                        tot_cgss_pp += mt_emp;
                    }
                }
                // Because && binds tighter than ||, the training levies run for every
                // non-apprentice. Apprentices get them only with a headcount of 11 or more. These
                // amounts go into tot_charg_emp but not tot_cgss_pp.
                if ((code_contrat != "APE" && code_contrat.ToString().ToUpper() != "APN") || Class_paye.EffectifPacteSuperieurOuEgal(11, fin_periode.Year))
                {
                    base_cot = salaire_brut;
                    taxe_apprentissage_base = base_cot;
                    to_emp = Convert.ToDecimal(drcot["cotsal_taxe_apprentissage"]);
                    taxe_apprentissage_to_emp = to_emp;

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_taxe_apprentissage"]);
                    taxe_apprentissage_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;

                    base_cot = salaire_brut;
                    contrib_apprent_base = base_cot;
                    to_emp = Convert.ToDecimal(drcot["cotsal_contribution_dvlpt_apprent"]);
                    contrib_apprent_to_emp = to_emp;

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_contribution_dvlpt_apprent"]);
                    contrib_apprent_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;

                    base_cot = salaire_brut;
                    formation_base = base_cot;
                    to_emp = Convert.ToDecimal(drcot["cotsal_participation_formation"]);
                    formation_to_emp = to_emp;

                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_participation_formation"]);
                    formation_mt_emp = mt_emp;

                    tot_charg_emp += mt_emp;

                    // The extra training levy for fixed-term-like contracts applies to CDD, CDR
                    // and CDO only.
                    if (code_contrat.ToString().ToUpper() == "CDD"
                        || code_contrat.ToString().ToUpper() == "CDR"
                        || code_contrat.ToString().ToUpper() == "CDO")
                    {
                        base_cot = salaire_brut;
                        formation_cdd_base = base_cot;
                        to_emp = Convert.ToDecimal(drcot["cotsal_participation_formation_cdd"]);
                        formation_cdd_to_emp = to_emp;

                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_participation_formation_cdd"]);
                        formation_cdd_mt_emp = mt_emp;

                        tot_charg_emp += mt_emp;
                    }
                    if (code_contrat.ToString().ToUpper() != "CUI")
                    {
                        // The construction levy uses the same headcount rule as the uncapped FNAL
                        // line. CUI contracts are excluded.
                        if (debut_periode < Convert.ToDateTime("01/01/2020") && (Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) || Class_infos_paye._plus_19 == "O")
                            || debut_periode >= Convert.ToDateTime("01/01/2020") && (Class_paye.EffectifPacteSuperieurOuEgal(50, fin_periode.Year) || Class_infos_paye._plus_49 == "O"))
                        {
                            base_cot = salaire_brut;
                            if (code_contrat == "APN" || code_contrat == "APE")
                            {
                                base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                            }
                            construction_base = base_cot;

                            to_emp = Convert.ToDecimal(drcot["cotsal_participation_construction_20"]);
                            construction_to_emp = to_emp;

                            mt_emp = Convert.ToDecimal(drcot["cotsal_mt_participation_construction_20"]);
                            construction_mt_emp = mt_emp;

                            tot_charg_emp += mt_emp;
                        }
                    }

                    // The salary tax is recorded only when its stored amount is positive.
                    // Class_infos_paye._taxe_salaire_avec_carbu chooses which prorata function to
                    // use.
                    if (Convert.ToDecimal(drcot["cotsal_mt_taxe_salaire"]) > 0)
                    {
                        int pro_rata = Class_infos_paye._taxe_salaire_avec_carbu ? Class_var.Calcul_prorata_avec_carbu(fin_periode, null) : Class_var.Calcul_prorata(fin_periode, null);

                        base_cot = salaire_brut;
                        if (debut_periode >= Convert.ToDateTime("01/01/2013"))
                        {
                            base_cot = Convert.ToDecimal(drcot["cotsal_base_taxe_salaire"]);
                        }
                        if (code_contrat == "APN" || code_contrat == "APE")
                        {
                            base_cot = Convert.ToDecimal(drcot["cotsal_base_apprenti"]);
                        }
                        base_taxe_sal = base_cot;
                        // The shown base keeps only the share not covered by the prorata
                        // percentage: a base of 2000 with a prorata of 25 gives 2000 * 75 / 100 =
                        // 1500.00.
                        base_cot = Math.Round(base_cot * (100 - pro_rata) / 100, 2, MidpointRounding.AwayFromZero);
                        taxe_salaire_base = base_cot;
                        to_emp = Convert.ToDecimal(drcot["cotsal_taxe_salaire"]);
                        taxe_salaire_to_emp = to_emp;

                        mt_emp = Convert.ToDecimal(drcot["cotsal_mt_taxe_salaire"]);
                        taxe_salaire_mt_emp = mt_emp;

                        tot_charg_emp += mt_emp;
                    }
                }
                
                // The line for the break or retirement indemnity is recorded only when
                // mt_indem_rupconv_retr is positive, with all three values read from the stored
                // row.
                if (mt_indem_rupconv_retr > 0)
                {
                    base_indem_rupconv_retr = Convert.ToDecimal(drcot["cotsal_base_indem_rupconv_retr"]);
                    to_indem_rupconv_retr = Convert.ToDecimal(drcot["cotsal_taux_indem_rupconv_retr"]);
                    mt_emp = Convert.ToDecimal(drcot["cotsal_mt_indem_rupconv_retr"]);
                    mt_cot_indem_rupconv_retr = mt_emp;

                    tot_charg_emp += mt_emp;
                    tot_cgss_pp += mt_emp;
                }
                // csg ded
                base_cot = Convert.ToDecimal(drcot["cotsal_base_csg"]);
                // Deductible CSG is an employee charge added into mt_cgss_sal. The non-deductible
                // CSG and rds below go into mt_csg_nd instead, which is subtracted separately in
                // the net formulas.
                csg_ded_base = base_cot;
                csg_ded_to_sal = Convert.ToDecimal(drcot["cotsal_csg_ded_impo_po"]);
                csg_ded_mt_sal = Convert.ToDecimal(drcot["cotsal_mt_csg_ded_impo_po"]);
                mt_cgss_sal += Convert.ToDecimal(drcot["cotsal_mt_csg_ded_impo_po"]);
                //csg and rds non ded
                {
                    // The non-deductible CSG and rds share the same stored CSG base.
                    base_cot = Convert.ToDecimal(drcot["cotsal_base_csg"]);

                    to_sal = Convert.ToDecimal(drcot["cotsal_csg_non_ded_impo_po"]);

                    csg_non_ded_base = base_cot;
                    csg_non_ded_to = to_sal;

                    mt_sal = Convert.ToDecimal(drcot["cotsal_mt_csg_non_ded_impo_po"]);

                    csg_non_ded_mt = mt_sal;

                    mt_csg_nd += mt_sal;
                    
                    rds_base = base_cot;
                    to_sal = Convert.ToDecimal(drcot["cotsal_crds_po"]);
                    mt_sal = Convert.ToDecimal(drcot["cotsal_mt_crds_po"]);
                    
                    rds_to = to_sal;
                    rds_mt = mt_sal;
                    
                    mt_csg_nd += mt_sal;
                }

                decimal nbheures_sup_exo = 0;
                decimal montant_hsup_exo = 0;
                decimal reduc_hsup_pp = 0;
                decimal reduc_hsup_po = 0;

                // Each overtime value is read only when its column is filled, and otherwise stays
                // at zero.
                if (drcot["cotsal_nb_heures_sup"].ToString().Trim().Length > 0)
                {
                    nbheures_sup_exo = Convert.ToDecimal(drcot["cotsal_nb_heures_sup"]);
                }
                if (drcot["cotsal_mt_heures_sup"].ToString().Trim().Length > 0)
                {
                    montant_hsup_exo = Convert.ToDecimal(drcot["cotsal_mt_heures_sup"]);
                }
                if (drcot["cotsal_mt_heures_sup_exo_fisc"].ToString().Trim().Length > 0)
                {
                    mthsupexofisc = Convert.ToDecimal(drcot["cotsal_mt_heures_sup_exo_fisc"]);
                }
                if (drcot["cotsal_reduction_hsup_po"].ToString().Trim().Length > 0)
                {
                    reduc_hsup_po = Convert.ToDecimal(drcot["cotsal_reduction_hsup_po"]);
                }
                if (drcot["cotsal_reduction_hsup_pp"].ToString().Trim().Length > 0)
                {
                    reduc_hsup_pp = Convert.ToDecimal(drcot["cotsal_reduction_hsup_pp"]);
                }
                // When any overtime exemption or reduction exists, the stored employee reduction
                // lowers mt_cgss_sal.
                if (mt_h_sup_exo > 0 || montant_hsup_exo > 0 || reduc_hsup_po != 0 || reduc_hsup_pp != 0)
                {
                    red_h_sup_po = reduc_hsup_po;
                    mt_cgss_sal -= red_h_sup_po;

                }
                // Since && binds tighter than ||, the employer overtime deduction applies after a
                // fixed date for everyone. Before it, it applies only to employers under 20
                // without _plus_19 set to O.
                if (debut_periode >= Convert.ToDateTime("01/10/2022") || !Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) && Class_infos_paye._plus_19 != "O")
                {
                    if (nb_h_sup_exo > 0 || nbheures_sup_exo > 0 || red_h_sup_po > 0)
                    {
                        red_h_sup_pp = reduc_hsup_pp;
                        base_cot = nbheures_sup_exo;

                        h_sup_exo_pp_base = base_cot;
                        if (nbheures_sup_exo > 0)
                        {
                            // The shown rate is 0.50 for the larger employers and 1.50 for the
                            // smaller ones. It is set only when stored overtime hours exist.
                            if (Class_paye.EffectifPacteSuperieurOuEgal(20, fin_periode.Year) || Class_infos_paye._plus_19 == "O")
                            {
                                h_sup_exo_pp_to_sal = 0.50M;
                            }
                            else
                            {
                                h_sup_exo_pp_to_sal = 1.50M;
                            }
                        }
                        h_sup_exo_pp_to_emp = red_h_sup_pp;

                        h_sup_exo_po_mt_sal = red_h_sup_po;
                        // When only an employee reduction exists, the shown base is the exempt
                        // overtime amount mt_h_sup_exo instead of the hour count.
                        if (red_h_sup_po > 0 && red_h_sup_pp <= 0)
                        {
                            h_sup_exo_pp_base = mt_h_sup_exo;
                        }

                        // The employer overtime reduction lowers employer charges and counts
                        // toward mt_allegement.
                        tot_charg_emp -= red_h_sup_pp;
                        mt_allegement += red_h_sup_pp;
                    }
                }
                reduc_lodeom = 0;

                // The stored Lodeom reduction is read when present. The retirement reduction is
                // added to it only when the Lodeom amount itself is non-zero.
                if (drcot["cotsal_montant_lodeom"].ToString().Trim().Length > 0)
                {
                    reduc_lodeom = Convert.ToDecimal(drcot["cotsal_montant_lodeom"]);
                    if (drcot["cotsal_reduction_retraite"].ToString().Trim().Length > 0 && reduc_lodeom != 0)
                    {
                        reduc_lodeom += Convert.ToDecimal(drcot["cotsal_reduction_retraite"]);
                    }
                }

                // A non-zero Lodeom reduction lowers both employer totals and raises
                // mt_allegement. It is shown through fillon_mt_emp.
                if (reduc_lodeom != 0)
                {
                    fillon_mt_emp = reduc_lodeom;
                    tot_cgss_pp -= reduc_lodeom;
                    tot_charg_emp -= reduc_lodeom;
                    mt_allegement += reduc_lodeom;
                }

                decimal montant_reduc_fillon = 0;

                if (drcot["cotsal_REDUCTION_fillon"].ToString().Trim().Length > 0)
                {
                    montant_reduc_fillon = Convert.ToDecimal(drcot["cotsal_REDUCTION_fillon"]);
                    // The retirement reduction joins the Fillon amount only when Lodeom is zero,
                    // so it is counted in exactly one of the two reductions.
                    if (drcot["cotsal_reduction_retraite"].ToString().Trim().Length > 0 && reduc_lodeom == 0)
                    {
                        montant_reduc_fillon += Convert.ToDecimal(drcot["cotsal_reduction_retraite"]);
                    }
                }

                // A non-zero Fillon reduction is applied the same way. If both reductions are
                // non-zero, fillon_mt_emp ends holding the Fillon amount while both are subtracted
                // from the totals.
                if (montant_reduc_fillon != 0)
                {
                    base_cot = salaire_brut;
                    red_fillon = montant_reduc_fillon;
                    fillon_base = base_cot;
                    fillon_mt_emp = red_fillon;
                    mt_allegement += red_fillon;
                    tot_charg_emp -= red_fillon;
                    tot_cgss_pp -= red_fillon;
                }

                // The third query again relies on the parameters added for the first one.
                bDClass.Cmd.CommandText = "select * from cotisation_chomage_partiel " +
                                          " where ccp_num_sala=@num_sala" +
                                          " and ccp_num_emploi=@num_emploi" +
                                          " and ccp_num_paye=@num_paye ";
                bDClass.DataAdapter.SelectCommand = bDClass.Cmd;
                DataTable dt_chom_part = new DataTable();
                bDClass.DataAdapter.Fill(dt_chom_part);
                if (dt_chom_part.Rows.Count > 0)
                {
                    // Each partial-activity row overwrites the 620 display fields and the
                    // mt_chom_part values, so with several rows the fields show the last row.
                    // mt_cgss_sal and mt_csg_nd add up every row.
                    foreach (DataRow drcp in dt_chom_part.Rows)
                    {
                        // For apprentices the partial-activity CSG and rds fields are zeroed and
                        // nothing is added to the totals.
                        if (code_contrat == "APE" || code_contrat == "APN")
                        {
                            csg_ded_base_620 = 0;
                            csg_ded_to_sal_620 = 0;
                            csg_ded_mt_sal_620 = 0;
                        }
                        else
                        {
                            base_cot = Convert.ToDecimal(drcp["ccp_base"]);
                            base_chom_part = base_cot;
                            csg_ded_base_620 = base_cot;
                            to_chom_part_csg_ded = Convert.ToDecimal(drcp["ccp_taux_csg_ded"]);
                            csg_ded_to_sal_620 = to_chom_part_csg_ded;
                            mt_chom_part_csg_ded = Convert.ToDecimal(drcp["ccp_montant_csg_ded"]);
                            csg_ded_mt_sal_620 = mt_chom_part_csg_ded;
                            mt_cgss_sal += Convert.ToDecimal(drcp["ccp_montant_csg_ded"]);
                        }
                        if (code_contrat == "APE" || code_contrat == "APN")
                        {
                            csg_non_ded_base_620 = 0;
                            csg_non_ded_mt_620 = 0;
                            csg_non_ded_to_620 = 0;
                            rds_base_620 = 0;
                            rds_mt_620 = 0;
                            rds_to_620 = 0;
                        }
                        else
                        {
                            base_cot = Convert.ToDecimal(drcp["ccp_base"]);
                            to_sal = Convert.ToDecimal(drcp["ccp_taux_csg_non_ded"]);
                            to_chom_part_csg_non_ded = to_sal;
                            csg_non_ded_base_620 = base_cot;
                            csg_non_ded_to_620 = to_sal;
                            mt_sal = Convert.ToDecimal(drcp["ccp_montant_csg_non_ded"]);
                            mt_chom_part_csg_non_ded = mt_sal;
                            csg_non_ded_mt_620 = mt_sal;
                            mt_csg_nd += mt_sal;
                            rds_base_620 = base_cot;
                            to_sal = Convert.ToDecimal(drcp["ccp_taux_rds"]);
                            to_chom_part_rds = to_sal;
                            mt_sal = Convert.ToDecimal(drcp["ccp_montant_rds"]);
                            mt_chom_part_rds = mt_sal;
                            rds_to_620 = to_sal;
                            rds_mt_620 = mt_sal;
                            mt_csg_nd += mt_sal;
                        }
                        // Capping (ecretement) is taken first from non-deductible CSG plus rds,
                        // then from deductible CSG. Example: rds 5, non-deductible 20 and
                        // deductible 30. A cap of 15 lowers mt_csg_nd by 15. A cap of 40 lowers it
                        // by 25 and mt_cgss_sal by 15, and a cap of 55 lowers mt_cgss_sal by the
                        // full 30.
                        if (drcp["ccp_ecretement"].ToString().Trim() != "" && Convert.ToDecimal(drcp["ccp_ecretement"]) != 0)
                        {
                            decimal ecretement = Convert.ToDecimal(drcp["ccp_ecretement"]);
                            MessageBox.Show("Presentation Ecretement sur bulletin a revoir, merci de prévenir bralezo !!!");
                            if (ecretement <= mt_chom_part_rds + mt_chom_part_csg_non_ded)
                            {
                                mt_csg_nd -= ecretement;
                            }
                            else
                            {
                                mt_csg_nd -= mt_chom_part_rds + mt_chom_part_csg_non_ded;
                                if (ecretement == mt_chom_part_rds + mt_chom_part_csg_non_ded + mt_chom_part_csg_ded)
                                {
                                    mt_cgss_sal -= mt_chom_part_csg_ded;
                                }
                                else
                                {
                                    mt_cgss_sal -= ecretement - (mt_chom_part_rds + mt_chom_part_csg_non_ded);
                                }
                            }
                        }
                    }
                }

                decimal mt_reduc_af = 0;
                // Without a family-allowance complement, the reduction is 1.8 percent of the
                // family-allowance base plus the stored deduction amount: a base of 2000 gives
                // 36.00 plus ded_af_mt_emp.
                if (base_cplt_af <= 0)
                {
                    mt_reduc_af = Math.Round(alloc_fam_base * 1.8M / 100, 2, MidpointRounding.AwayFromZero);
                    mt_reduc_af += ded_af_mt_emp;
                }
                // allegemnt_cotis gathers the overtime, Lodeom and Fillon reductions in
                // mt_allegement plus this family-allowance reduction.
                allegemnt_cotis = mt_allegement + mt_reduc_af;

                // Total employee charges are the CGSS-side employee amounts, the non-deductible
                // CSG and rds, and the employee mutual-insurance part.
                tot_charges_sal = mt_cgss_sal + mt_csg_nd + mut_po;


                // Paid-leave figures are worked out only for categories other than PS and AG.
                // Those two get zero acquired leave and zero rights.
                if (categorie != "PS" && categorie != "AG")
                {
                    decimal cp_base = Calcul_cp_base();

                    decimal add_cp = 0;
                    bool cp_egal_0 = false;

                    // The label names the year after the period start found in dt.
                    droits_conges_label.Text = "Droits Congés pour " + Convert.ToDateTime(dt.Rows[0]["debut_periode"]).AddYears(1).Year + " : ";
                    // Calcul_droits_conges returns next year's rights and sets add_cp and
                    // cp_egal_0. When cp_egal_0 is set, the leave base is forced to zero before
                    // the subtraction.
                    cp_droits_suiv = Calcul_droits_conges(out add_cp, out cp_egal_0);
                    if (cp_egal_0)
                        cp_base = 0;
                    // Acquired leave is the leave base minus add_cp: a base of 2.5 with add_cp 0.5
                    // gives 2.0.
                    cp_acquis = cp_base - add_cp;

                    // With _cp_0 or iccp set, both the acquired leave and next year's rights are
                    // zero.
                    if (_cp_0 || iccp)
                    {
                        cp_droits_suiv = 0;
                        cp_acquis = 0;
                    }
                }
                else
                {
                    cp_acquis = 0;
                    droits_conges = 0;
                    cp_droits_suiv = 0;
                }

                // CalculerRetenuePAS must run before the net formulas, because retenue_pas is
                // subtracted in net_a_payer.
                CalculerRetenuePAS();
                CalculerEvolutionRemuneration();

                // Due pay is gross plus bonus CSG, minus employee charges and non-deductible CSG,
                // plus the three partial-activity amounts. Example: 2000 + 0 - 300 - 150 + 0 gives
                // 1550. The two following lines add the non-taxable indemnities, and the last also
                // subtracts retenue_pas.
                remuneration_due = salaire_brut + mt_bonus_csg - mt_cgss_sal - mt_csg_nd + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0;
                net_a_payer_avant_ir = salaire_brut + mt_bonus_csg - mt_cgss_sal - mt_csg_nd + mt_indemnites_non_impo + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0;
                net_a_payer = salaire_brut + mt_bonus_csg - mt_cgss_sal - mt_csg_nd + mt_indemnites_non_impo - retenue_pas + mt_chom_part_620 + mt_chom_part_380 + mt_chom_part_0;
                net_a_payer = Convert.ToDecimal(drcot["cotsal_net_a_payer"]); // on prend le net a payer dfini dans cotisation
                // Taxable salary comes from the stored row, like net to pay.
                salaire_imposable = Convert.ToDecimal(drcot["cotsal_salaire_imposable"]);

                // Net social is read only when the stored column is filled, and otherwise keeps
                // its previous value.
                if (drcot["cotsal_mt_net_social"].ToString().Trim().Length > 0)
                {
                    mt_net_social = Convert.ToDecimal(drcot["cotsal_mt_net_social"]);
                }

                //Cumul net imposable de janvier  decembre n - 1
                mt_net_imposable_cumul = Cumul_net_impo(out cum_brut, out cum_net, out cum_heures);
            }
            catch (Exception e)
            {
                // The error goes to ClassErreur with the current company name and Program.maj, and
                // is not rethrown. The caller carries on with whatever fields were set before the
                // failure.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
