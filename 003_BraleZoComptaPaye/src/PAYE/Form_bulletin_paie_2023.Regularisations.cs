/*
 * Computes year-to-date cumulative payroll figures for the current employee's payslip. It sums the
 * contribution rows of the earlier payslips of the same calendar year and stores the totals in the
 * form's cumul_ fields. Any database or conversion error is passed to ClassErreur.Erreur instead
 * of being raised, which leaves whatever cumul_ values were already assigned.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using BraleZo.Variables;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using System.Data;
using Newtonsoft.Json;

namespace BraleZo.ComptaPaye.PAYE
{
	public partial class Form_bulletin_paie_2023 : Form
	{
        private void Calcul_reguls()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                                                                Class_var.Get_instance());

            // The whole query and the accumulation are wrapped in a single try, so a failure
            // partway through leaves the fields only partly reset.
            try
            {
                String text;
                DataTable regul2 = new DataTable();
                // total des cotisations depuis le debut de l'annee et tranches
                text = "select sum( cotsal_plafond_A ) as A, sum( cotsal_plafond_B ) as B, sum( cotsal_plafond_C) as C, " +
                       " sum(cotsal_salaire_brut) as brut, " +
                       " sum(cotsal_tranche_A) as paye_A, sum(cotsal_tranche_B) as paye_B , sum(cotsal_tranche_C) as paye_C ," +
                       " sum(cotsal_base_cet) as paye_cet " +
                       " from  cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@date " +
                       " where cotsal_num_sala=@num_sala " +
                       " and cotsal_num_paye<@num_paye ";

                BD.AjouterParam("@num_sala", num_sala);
                BD.AjouterParam("@num_paye", num_paye);
                BD.AjouterParam("@num_emploi", num_emploi);
                // The start date is the first of January of the payslip's period year. Day and
                // month are both 1, so the date reads the same whatever day/month order is used.
                BD.AjouterParam("@date", Convert.ToDateTime("01/01/" + debut_periode.Year.ToString()));

                BD.Cmd.CommandText =text;
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(regul2);

                // cumul depuis le debut de l'annee
                cumul_A = 0;
                // The fields are zeroed before the loop so that totals from an earlier call do not
                // carry over when a later sum comes back null.
                cumul_paye_C = 0;
                cumul_paye_cet = 0;
                cumul_B = 0;
                cumul_brut = 0;
                cumul_paye_A = 0;
                cumul_paye_B = 0;

                // An aggregate without GROUP BY returns exactly one row, so this loop runs once.
                // When no earlier payslip matches, every sum is NULL, and DBNull turns into an
                // empty string here.
                foreach (DataRow row in regul2.Rows)
                {
                    if (row["A"].ToString().Trim() != "")
                        cumul_A = Convert.ToDecimal(row["A"]);
                    else
                        cumul_A = 0;

                    if (row["B"].ToString().Trim() != "")
                        cumul_B = Convert.ToDecimal(row["B"]);
                    else
                        cumul_B = 0;

                    if (row["brut"].ToString().Trim() != "")
                        cumul_brut = Convert.ToDecimal(row["brut"]);
                    else
                        cumul_brut = 0;

                    if (row["paye_A"].ToString().Trim() != "")
                        cumul_paye_A = Convert.ToDecimal(row["paye_A"]);
                    else
                        cumul_paye_A = 0;

                    // paye_B, paye_C and paye_cet stay at the 0 set above when the sum is null.
                    if (row["paye_B"].ToString().Trim() != "")
                        cumul_paye_B = Convert.ToDecimal(row["paye_B"]);
                    if (row["paye_C"].ToString().Trim() != "")
                        cumul_paye_C = Convert.ToDecimal(row["paye_C"]);
                    if (row["paye_cet"].ToString().Trim() != "")
                        cumul_paye_cet = Convert.ToDecimal(row["paye_cet"]);

                    // Brut is never allowed below the paid tranches A plus B. For example, paye_A
                    // 30000 and paye_B 5000 against brut 34000 raise cumul_brut to 35000.
                    if (cumul_paye_A + cumul_paye_B > cumul_brut)
                        cumul_brut = cumul_paye_A + cumul_paye_B;

                }

            }
            catch (Exception EEE)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(EEE.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
    }
}
