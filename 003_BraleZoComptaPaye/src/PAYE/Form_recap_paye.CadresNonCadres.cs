/*
 * Totals the tranche A, B and C contributions of cadres and non-cadres, counts employees by
 * contract type (apprentices, hors convention, convention), and shows the results in the form's
 * labels. One method chooses between two queries: one over every pay slip whose period overlaps
 * the form's period, and one over a single pay given by num_paye. Both branches apply the same
 * category and contract rules to each grouped row and accumulate into the form's totals fields
 * before writing the labels.
 */
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_recap_paye : Form
    {
        private void Charger_cadres_non_cadres()
        {
            // The totals are accumulated with += below, so they are zeroed first so that each load
            // starts from nothing.
            this.tot_non_cadres_A = 0m;
            this.tot_non_cadres_B = 0m;
            this.tot_cadres_A = 0m;
            this.tot_cadres_B = 0m;
            this.tot_cadres_C = 0m;
            // Connection settings come from the global Class_var, so the query runs against the
            // currently selected database.
            ClassBD CG = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // A null start date means the form was opened for one pay rather than a period, so the
            // num_paye query in the else branch is used.
            if (this.debut_periode != Class_constantes.date_nulle)
            {
                // The join conditions keep pay slips whose period overlaps [@deb, @fin]. For a
                // period of Jan 1 to Mar 31, a pay from Mar 1 to Mar 31 is kept and one starting
                // Apr 1 is not. Grouping by emp_num_sala gives one row per employee, category and
                // contract.
                CG.Cmd.CommandText = "select emp_num_sala,emp_categorie,emp_contrat,sum(cotsal_tranche_A) as A,sum(cotsal_tranche_B) as B,sum(cotsal_tranche_C) as C from cotisation_sal as c join " + " emploi on emp_num_sala=cotsal_num_sala and " + " emp_id=cotsal_num_emploi " + " join paye on paye_id=cotsal_num_paye " + " and paye_fin_periode>=@deb and " + " paye_debut_periode<=@fin " + " group by emp_categorie,emp_contrat,emp_num_sala ";
                try
                {
                    CG.AjouterParam("@deb", this.debut_periode);
                    CG.AjouterParam("@fin", this.fin_periode);
                    CG.DataAdapter.SelectCommand = CG.Cmd;
                    DataTable T_emp = new DataTable();
                    CG.DataAdapter.Fill(T_emp);
                    // Keys are employee numbers. The hashtables act as sets, so an employee who
                    // appears in several rows is counted once per group.
                    Hashtable Table_apprentis = new Hashtable();
                    Hashtable Table_hors_conv = new Hashtable();
                    Hashtable Table_conv = new Hashtable();
                    foreach (DataRow T_emp_row in T_emp.Rows)
                    {
                        string salarie = T_emp_row["emp_num_sala"].ToString();
                        // Categories EM, AM and IG, compared case-insensitively, count as
                        // non-cadres for tranches A and B. Any other category, including empty,
                        // counts as cadre and also adds tranche C.
                        if (T_emp_row["emp_categorie"].ToString().ToUpper() == "EM" || T_emp_row["emp_categorie"].ToString().ToUpper() == "AM" || T_emp_row["emp_categorie"].ToString().ToUpper() == "IG")
                        {
                            this.tot_non_cadres_A += Convert.ToDecimal(T_emp_row["A"]);
                            this.tot_non_cadres_B += Convert.ToDecimal(T_emp_row["B"]);
                        }
                        else
                        {
                            this.tot_cadres_A += Convert.ToDecimal(T_emp_row["A"]);
                            this.tot_cadres_B += Convert.ToDecimal(T_emp_row["B"]);
                            this.tot_cadres_C += Convert.ToDecimal(T_emp_row["C"]);
                        }
                        // Contract codes ANE, AEX, APE and APN count as apprentices. Any other
                        // code that does not start with CD, or category PS whatever the contract,
                        // is hors convention; the rest are convention. For example, CDD with EM is
                        // convention, CDI with PS is hors convention, and STA is hors convention.
                        if (T_emp_row["emp_contrat"].ToString().ToUpper() == "ANE" || T_emp_row["emp_contrat"].ToString().ToUpper() == "AEX")
                        {
                            if (!Table_apprentis.ContainsKey(salarie))
                            {
                                Table_apprentis.Add(salarie, salarie);
                            }
                        }
                        else if (T_emp_row["emp_contrat"].ToString().ToUpper() == "APE" || T_emp_row["emp_contrat"].ToString().ToUpper() == "APN")
                        {
                            if (!Table_apprentis.ContainsKey(salarie))
                            {
                                Table_apprentis.Add(salarie, salarie);
                            }
                        }
                        else if (!T_emp_row["emp_contrat"].ToString().ToUpper().StartsWith("CD") || T_emp_row["emp_categorie"].ToString().ToUpper() == "PS")
                        {
                            if (!Table_hors_conv.ContainsKey(salarie))
                            {
                                Table_hors_conv.Add(salarie, salarie);
                            }
                        }
                        else if (!Table_conv.ContainsKey(salarie))
                        {
                            Table_conv.Add(salarie, salarie);
                        }
                    }
                    // In this branch the counts are assigned, so each one is the number of
                    // distinct employee numbers in its set.
                    this.nb_apprentis = Table_apprentis.Count;
                    this.nb_hors_conv = Table_hors_conv.Count;
                    this.nb_conv = Table_conv.Count;
                    // The "0.00" format always shows two decimals with the current culture's
                    // separator, so 1234.5 becomes 1234.50.
                    this.non_cadre_A_label.Text = this.tot_non_cadres_A.ToString("0.00");
                    this.non_cadre_B_label.Text = this.tot_non_cadres_B.ToString("0.00");
                    this.cadre_A_label.Text = this.tot_cadres_A.ToString("0.00");
                    this.cadres_B_label.Text = this.tot_cadres_B.ToString("0.00");
                    this.apprentis_label.Text = this.nb_apprentis.ToString();
                    this.hors_conv_label.Text = this.nb_hors_conv.ToString();
                    this.conv_label.Text = this.nb_conv.ToString();
                }
                catch (Exception e)
                {
                    // Any failure in querying or converting, such as a NULL sum given to
                    // Convert.ToDecimal, is reported through ClassErreur with the current company
                    // name. The labels keep their earlier text.
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
            else
            {
                // For a single pay, rows are grouped by category and contract only, and count(1)
                // gives the number of joined contribution rows in each group.
                CG.Cmd.CommandText = "select count(1) as nb,emp_categorie,emp_contrat,sum(cotsal_tranche_A) as A,sum(cotsal_tranche_B) as B,sum(cotsal_tranche_C) as C from cotisation_sal as c join " + " emploi on emp_num_sala=cotsal_num_sala and " + " emp_id=cotsal_num_emploi " + " where cotsal_num_paye=@num_paye " + " group by emp_categorie,emp_contrat ";
                try
                {
                    CG.AjouterParam("@num_paye", this.num_paye);
                    CG.DataAdapter.SelectCommand = CG.Cmd;
                    DataTable T_emp = new DataTable();
                    CG.DataAdapter.Fill(T_emp);
                    int nb = 0;
                    foreach (DataRow T_emp_row in T_emp.Rows)
                    {
                        // nb holds the row count of the current group and is added whole to one of
                        // the three counters below.
                        nb = Convert.ToInt16(T_emp_row["nb"]);
                        if (T_emp_row["emp_categorie"].ToString().ToUpper() == "EM" || T_emp_row["emp_categorie"].ToString().ToUpper() == "AM" || T_emp_row["emp_categorie"].ToString().ToUpper() == "IG")
                        {
                            this.tot_non_cadres_A += Convert.ToDecimal(T_emp_row["A"]);
                            this.tot_non_cadres_B += Convert.ToDecimal(T_emp_row["B"]);
                        }
                        else
                        {
                            this.tot_cadres_A += Convert.ToDecimal(T_emp_row["A"]);
                            this.tot_cadres_B += Convert.ToDecimal(T_emp_row["B"]);
                            this.tot_cadres_C += Convert.ToDecimal(T_emp_row["C"]);
                        }
                        // The same contract rules as the period branch apply, but here they add
                        // group counts instead of collecting distinct employee numbers.
                        if (T_emp_row["emp_contrat"].ToString().ToUpper() == "ANE" || T_emp_row["emp_contrat"].ToString().ToUpper() == "AEX")
                        {
                            this.nb_apprentis += nb;
                        }
                        else if (T_emp_row["emp_contrat"].ToString().ToUpper() == "APE" || T_emp_row["emp_contrat"].ToString().ToUpper() == "APN")
                        {
                            this.nb_apprentis += nb;
                        }
                        else if (!T_emp_row["emp_contrat"].ToString().ToUpper().StartsWith("CD") || T_emp_row["emp_categorie"].ToString().ToUpper() == "PS")
                        {
                            this.nb_hors_conv += nb;
                        }
                        else
                        {
                            this.nb_conv += nb;
                        }
                    }
                    // The label updates match the period branch, so both modes fill the same
                    // labels.
                    this.non_cadre_A_label.Text = this.tot_non_cadres_A.ToString("0.00");
                    this.non_cadre_B_label.Text = this.tot_non_cadres_B.ToString("0.00");
                    this.cadre_A_label.Text = this.tot_cadres_A.ToString("0.00");
                    this.cadres_B_label.Text = this.tot_cadres_B.ToString("0.00");
                    this.apprentis_label.Text = this.nb_apprentis.ToString();
                    this.hors_conv_label.Text = this.nb_hors_conv.ToString();
                    this.conv_label.Text = this.nb_conv.ToString();
                }
                catch (Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }
    }
}
