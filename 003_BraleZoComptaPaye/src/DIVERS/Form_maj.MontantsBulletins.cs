/*
 * Recomputes the stored payslip amount (ep_mt_bull) of every payslip element whose period starts
 * on or after a fixed cutoff, then writes each amount back. MajMontantsBull loads all elements,
 * joined with employee, job and contribution data, into one DataTable ordered by payslip, employee
 * and job, so each group's rows are contiguous. For each group with a base salary it derives a
 * plain and a raised hourly rate, then prices each row by its rubric code and stores the result in
 * the row. A second pass runs one update per row, matching the element by its key fields and its
 * loaded values. Errors are logged and rethrown; the rest is the form's designer disposal and
 * layout code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.SqlClient;


using Newtonsoft.Json;


using BraleZo.Utilisateur;

using BraleZo.BD;
using BraleZo.RecupErreur;


namespace BraleZo.ComptaPaye.DIVERS
{
/// 
/// Classe de maj de programme
/// 
public partial class Form_maj : Form
{
    static public int version_programme = 124;
    static public int version_bd = 317;

    static bool debug = false;

    private IContainer components = null;

    /// <summary>
    /// The select and the update both run on bd.Cmd and its parameter list, so the command text and
    /// parameters set in one pass are in place when the next pass starts.
    /// </summary>
    static private void MajMontantsBull(ref ClassBD bd)
    {
        // Holds the key and base values of the group being priced, so the catch block can say
        // which payslip, employee and job failed. It stays empty if the failure comes before the
        // first group.
        string s = "";
        try
        {
            // The cutoff string is parsed with Convert.ToDateTime under the current culture; only
            // payslips whose period starts on or after it are loaded.
            bd.AjouterParam("@pdeb", Convert.ToDateTime("01/01/2018"));
            // The ORDER BY on payslip, employee and job keeps each group's rows together, which
            // the group-change test in the loop relies on. The left join leaves the cotsal_*
            // columns null when no contribution row exists. Several columns are aliased (rub, lib,
            // montant, heures, dat1, dat2), and the code reads them by those aliases.
            bd.Cmd.CommandText = " select ep_num_paye,ep_sal,ep_emploi,paye_debut_periode,  pers_nom as nom,pers_prenom as prenom, pers_adr1 as adr1,pers_adr2 as adr2,pers_bdis as bdis,pers_date_naiss,pers_email,  pers_cpost as cpost,paye_validee,cotsal_heures_base,cotsal_salaire_base,  em.emp_libelle as emploi,cont_code, contrat.cont_libelle as contrat, c.ce_libelle as categorie,c.ce_code as code_cat, paye_debut_periode as debut_periode,paye_fin_periode as fin_periode, paye_date_paye as date_paye,sal_num_secu as num_secu,  emp_date_debut as date_debut,sal_date_anciennete as date_anciennete, emp_coef as coef,emp_heures_semaine as heures_semaine,  emp_salaire_base as salaire_base,sal_mode_reglement as mode_reglement, emp_date_fin as date_fin,  emp_forfait_jour ,  ep_dat1 as dat1,ep_dat2 as dat2,e.ep_rub as rub,e.ep_libelle as lib, e.ep_heures as heures,e.ep_montant as montant,ep_fix,ep_mt_bull, emp_categorie as categorie,emp_contrat as contrat, sal_conges as conges,emp_mut_pp as mut_pp,emp_mut_po as mut_po  ,cotsal_mut_po,cotsal_mut_pp ,emp_pourc_prelev , emp_id_taux_pas, emp_type_taux_pas  ,cotsal_taux_pas, cotsal_retenue_pas  ,cotsal_heures_base,cotsal_total_heures,cotsal_salaire_brut,cotsal_salaire_base  from paye as p  join elem_paye as e on p.paye_id=e.ep_num_paye  join salarie as s on s.sal_id=e.ep_sal  join emploi as em on em.emp_num_sala=e.ep_sal  and em.emp_id=e.ep_emploi  join personne as pe on pe.pers_id=s.sal_pers  join categorie_emploi as c on ce_code=emp_categorie  join contrat on cont_code=emp_contrat  left join cotisation_sal on cotsal_num_paye=paye_id and cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id  where  paye_debut_periode>=@pdeb order by ep_num_paye , ep_sal,ep_emploi ";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            // ep_mt_bull is loaded with the other columns so the first loop can overwrite it in
            // memory before the update pass reads it back.
            bd.DataAdapter.Fill(dt);
            // Hold the key of the current group. Starting at 0 makes the first row open a new
            // group unless all three of its keys are 0.
            int paye=0, sala=0, emploi=0;
            decimal taux_horaire_bis = 0, taux_horaire=0;
            foreach (DataRow r in dt.Rows)
            {
                // Rows whose cotsal_salaire_base is null or blank are not priced. They keep the
                // ep_mt_bull they were loaded with, and the second pass writes that value back
                // unchanged.
                if (r["cotsal_salaire_base"].ToString().Trim().Length > 0)
                {
                    // The hourly rates are recomputed only on the first row of each
                    // payslip/employee/job group. All later rows of the group reuse taux_horaire_bis and taux_horaire.
                    if (paye != Convert.ToInt32(r["ep_num_paye"]) || sala != Convert.ToInt32(r["ep_sal"]) || emploi != Convert.ToInt32(r["ep_emploi"]))
                    {
                        paye = Convert.ToInt32(r["ep_num_paye"]);
                        sala = Convert.ToInt32(r["ep_sal"]);
                        emploi = Convert.ToInt32(r["ep_emploi"]);
                        s = paye.ToString() + " " + sala.ToString() + " " + emploi.ToString() +
                            "sal_base=" + r["cotsal_salaire_base"].ToString() + "  heures base=" + r["cotsal_heures_base"].ToString();
                        // taux_horaire is the plain hourly rate, for example 1800.00 / 151.67 = 11.87. When
                        // base hours are zero, taux_horaire is 0.
                        taux_horaire = 0;
                        taux_horaire_bis = 0;
                        if (Convert.ToDecimal(r["cotsal_heures_base"]) != 0)
                            taux_horaire = Math.Round(Convert.ToDecimal(r["cotsal_salaire_base"]) / Convert.ToDecimal(r["cotsal_heures_base"]),2, MidpointRounding.AwayFromZero);
                        decimal montant = 0;
                        // Rescans the whole table for the rows of this group. The filter is built
                        // from the integer keys, so it matches on exact numbers.
                        foreach (DataRow r2 in dt.Select("ep_num_paye=" + paye.ToString() + " and ep_sal=" + sala.ToString() + " and ep_emploi=" + emploi.ToString()))
                        {
                            int r0 = Convert.ToInt32(r2["rub"]);
                            if (r0 >=5102 && r0 <= 5106)
                                montant += Convert.ToDecimal(r2["montant"]);
                            else
                                if (r0 == 500)     // 500 =primes
                            {
                                // Labels are lower-cased and matched as substrings, so accented
                                // and unaccented spellings are listed separately. A label that
                                // merely contains one of the words, such as "vol", also counts.
                                if (r2["lib"].ToString().ToLower().Contains("danger") || r2["lib"].ToString().ToLower().Contains("insalubr") ||
                                    r2["lib"].ToString().ToLower().Contains("froid") || r2["lib"].ToString().ToLower().Contains("polyvalence") ||
                                    r2["lib"].ToString().ToLower().Contains("risque") || r2["lib"].ToString().ToLower().Contains("vol") ||
                                    r2["lib"].ToString().ToLower().Contains("dimanche") || r2["lib"].ToString().ToLower().Contains("ferie") ||
                                    r2["lib"].ToString().ToLower().Contains("férié") || r2["lib"].ToString().ToLower().Contains("dépaysement") ||
                                    r2["lib"].ToString().ToLower().Contains("depaysement") ||
                                    r2["lib"].ToString().ToLower().Contains("détachement") || r2["lib"].ToString().ToLower().Contains("detachement") ||
                                    r2["lib"].ToString().ToLower().Contains("etranger") || r2["lib"].ToString().ToLower().Contains("étranger") ||
                                    r2["lib"].ToString().ToLower().Contains("production") || r2["lib"].ToString().ToLower().Contains("rendement"))
                                    montant += Convert.ToDecimal(r2["montant"]);
                            }
                            else if (r0 == 111 || r0 == 112 || r0 == 113 || r0 ==114)   // congés payés
                            {
                                // Paid-leave lines only count toward the raised rate for periods
                                // starting on or after this date. Here montant is a percentage of
                                // taux_horaire times hours, for example 11.87 × 10 × 10 / 100 = 11.87.
                                if(Convert.ToDateTime(r2["paye_debut_periode"]) >= Convert.ToDateTime("01 /06/2021"))
                                    montant += Math.Round(taux_horaire * Convert.ToDecimal(r2["heures"]) *  Convert.ToDecimal(r2["montant"]) / 100, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        // taux_horaire_bis is the raised hourly rate, for example (1800.00 + 200.00) / 151.67 =
                        // 13.19. When base hours are zero, taux_horaire_bis is 0.
                        if (Convert.ToDecimal(r["cotsal_heures_base"]) > 0)
                            taux_horaire_bis = Math.Round((Convert.ToDecimal(r["cotsal_salaire_base"]) + montant) / Convert.ToDecimal(r["cotsal_heures_base"]), 2, MidpointRounding.AwayFromZero);
                    }
                    // From here each row is priced with the two rates computed on its group's
                    // first row. Rubric 0, and any rubric that no branch below matches, keeps its
                    // loaded ep_mt_bull. Absence rubrics 300, 301, 304, 305 and 310 leave through
                    // continue, so they keep their loaded value too.
                    int rub = Convert.ToInt32(r["rub"]);
                    decimal mt = 0;
                    if (rub != 0)
                    {
                        if (rub == 100)
                        {
                            // For code 100, montant holds a percentage increase. Montant 25 with 4
                            // hours at taux_horaire_bis 13.19 gives 1.25 × 4 × 13.19 = 65.95.
                            mt = Math.Round((100 + Convert.ToDecimal(r["montant"])) / 100 * Convert.ToDecimal(r["heures"]) * taux_horaire_bis,2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 110)
                        {
                            // Rubric 110 prices the hours at 110% of the raised rate. For example,
                            // 10 hours at 13.19 gives 1.1 × 10 × 13.19 = 145.09.
                            mt = Math.Round(1.1M * Convert.ToDecimal(r["heures"]) * taux_horaire_bis,2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 125)
                        {
                            // For example, 8 hours at 13.19 gives 1.25 × 8 × 13.19 = 131.90.
                            mt = Math.Round(1.25M * Convert.ToDecimal(r["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 150)
                        {
                            // Rubrics 150 and 200 use fixed factors of 1.5 and 2. For example, 3
                            // hours at 13.19 gives 59.36 under 150 and 79.14 under 200.
                            mt = Math.Round(1.5M * Convert.ToDecimal(r["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 200)
                        {
                            mt = Math.Round(2.0M * Convert.ToDecimal(r["heures"]) * taux_horaire_bis,2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 106)  // rapell horaire normal
                        {
                            // Rubrics 106 and 105 price the hours at the raised rate with no
                            // increase. For example, 7 hours at 13.19 gives 92.33.
                            mt = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 105)
                        {
                            mt = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire_bis, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 107)
                        {
                            // Rubrics 107 and 108 use the same factors as 110 and 125, but
                            // multiply after the rate instead of before. The rounded result is the
                            // same.
                            mt = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire_bis * 1.1M, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 108)
                        {
                            mt = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire_bis * 1.25M, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 116 || rub == 111 || rub == 112 || rub == 113 || rub == 114 || rub == 115) // cp
                        {
                            // Paid-leave lines use the plain rate taux_horaire, not taux_horaire_bis. The percentage held
                            // in montant is applied to hours times taux_horaire.
                            mt = Math.Round(Convert.ToDecimal(r["montant"]) / 100 * Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 300 || rub == 310 || rub == 301 || rub == 304) // absences
                            continue;
     
                        else if (rub == 305) // minoration  ( forfait j )
                            continue;

                        else if (rub == 400 || rub == 401 || rub == 402) // indemnités
                        {
                            // When the hours equal the base hours, the whole base salary is
                            // deducted. Otherwise the hours are valued at taux_horaire and deducted.
                            if (Convert.ToDecimal(r["heures"]) == Convert.ToDecimal(r["cotsal_heures_base"]))   // temps complet
                            {
                                // For example, with a base of 1800.00 over 151.67 hours, a row of
                                // 151.67 hours gives -1800.00. A row of 80 hours at 11.87 instead
                                // gives -949.60. The comparison is exact, so any difference in
                                // hours takes the hourly branch.
                                mt = -Convert.ToDecimal(r["cotsal_salaire_base"]);
                            }
                            else
                                mt = -1 * Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 500 || rub == 510 || rub == 511 || rub == 550 || rub == 502 || rub.ToString().StartsWith("510"))   //  autres primes ou prime fixe
                        {
                            // The StartsWith test also catches any code whose digits begin with
                            // 510, such as 5100 to 5109, so rubrics 5102 to 5106 are stored as
                            // their plain amount as well.
                            mt = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 501)  //  primes forfaitaires non soumises
                        {
                            mt = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 520)   // heures supplémentaires
                        {
                            // Rubric 520 values the hours at the plain rate, not the raised one.
                            // For example, 5 hours at 11.87 gives 59.35.
                            mt = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 600)    //  remb de frais en nature (repas)
                        {
                            // Rubrics 600 and 610 store the amount negated. For example, a meal
                            // line of 4.50 gives -4.50.
                            mt = -1 * Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub == 610)    //  remb de frais en nature ( logement )
                        {
                            mt = -1 * Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if ((rub >=700 && rub < 800) || (rub >=7000 && rub < 8000))    //   remb de frais indemnités 
                        {
                            // Expense rubrics 700 to 799 and 7000 to 7999 store the entered
                            // amount, rounded to two decimals.
                            mt = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                        }
                        else if (rub >= 540 && rub <= 549 &&  r["montant"].ToString().Trim() != "")  // primes imposables base 100  congés =541  
                        {
                            // This branch only runs when montant is not blank. Rubrics 540 to 549
                            // with a blank montant match no branch and keep their loaded value.
                            mt = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            r["ep_mt_bull"] = mt;
                            if (rub == 542 || rub == 543  || rub == 544 || rub == 545 || rub == 546 || rub == 547)   //  asa , 13eme mois , 14eme mois ,15eme mois , 16eme mois , 17eme mois (saisies à la place des heures )
                            {
                                // For these rubrics, montant is a unit value and heures a count,
                                // and their product replaces the value set just above. For
                                // example, 100.00 × 3 gives 300.00.
                                mt = Math.Round(Convert.ToDecimal(r["montant"]) * Convert.ToDecimal(r["heures"]), 2, MidpointRounding.AwayFromZero);
                                r["ep_mt_bull"] = mt;
                            } 
                        }
                    }
                }
            }

            // The update's parameters start as null here; the loop sets every one of them again
            // for each row before running the command.
            bd.AjouterParam("@ep_rub", DBNull.Value);
            bd.AjouterParam("@ep_libelle", DBNull.Value);
            bd.AjouterParam("@ep_dat1", DBNull.Value);
            bd.AjouterParam("@ep_dat2", DBNull.Value);
            bd.AjouterParam("@ep_heures", DBNull.Value);
            bd.AjouterParam("@ep_montant", DBNull.Value);
            bd.AjouterParam("@mt", DBNull.Value);
            // The element is matched by payslip, employee, job, rubric and label. Its dates, hours
            // and amount must also match unless the stored column is null. Elements that share all
            // these values all receive the same amount.
            bd.Cmd.CommandText = "update elem_paye set ep_mt_bull=@mt where  ep_sal=@num_sala and ep_emploi=@num_emploi and ep_num_paye=@num_paye and ep_rub=@ep_rub  and ep_libelle=@ep_libelle and ( ep_dat1=@ep_dat1 or  ep_dat1 is null ) and ( ep_dat2=@ep_dat2 or ep_dat2 is null) and (ep_heures=@ep_heures or ep_heures is null )  and ( ep_montant=@ep_montant or ep_montant is null )  ";
            // Every loaded row is sent, including the ones the first loop skipped, which write
            // back their original ep_mt_bull.
            foreach (DataRow r in dt.Rows)
            {
                bd.AjouterParam("@num_sala", r["ep_sal"]);
                bd.AjouterParam("@num_emploi", r["ep_emploi"]);
                bd.AjouterParam("@num_paye", r["ep_num_paye"]);
                // A null or blank column reads as an empty string here, so it is sent as DBNull.
                // The amount is then stored as null, and the null-tolerant parts of the WHERE
                // clause still match.
                if (r["ep_mt_bull"].ToString().Trim().Length == 0)
                    bd.AjouterParam("@mt", DBNull.Value);
                else
                    bd.AjouterParam("@mt", Convert.ToDecimal(r["ep_mt_bull"]));
                if (r["montant"].ToString().Trim().Length == 0)
                    bd.AjouterParam("@ep_montant", DBNull.Value);
                else
                    bd.AjouterParam("@ep_montant", Convert.ToDecimal(r["montant"]));
                if (r["heures"].ToString().Trim().Length == 0)
                    bd.AjouterParam("@ep_heures", DBNull.Value);
                else
                    bd.AjouterParam("@ep_heures", Convert.ToDecimal(r["heures"]));
                if (r["dat1"].ToString().Trim().Length == 0)
                    bd.AjouterParam("@ep_dat1", DBNull.Value);
                else
                    bd.AjouterParam("@ep_dat1", Convert.ToDateTime(r["dat1"]));
                if (r["dat2"].ToString().Trim().Length == 0)
                    bd.AjouterParam("@ep_dat2", DBNull.Value);
                else
                    bd.AjouterParam("@ep_dat2", Convert.ToDateTime(r["dat2"]));
                int r0 = Convert.ToInt16(r["rub"]);

                bd.AjouterParam("@ep_rub", r0);
                bd.AjouterParam("@ep_libelle", r["lib"]);

                // Each row is written by its own ExecuteNonQuery. An exception stops the loop, and
                // the rows written before it stay updated.
                bd.Cmd.ExecuteNonQuery();
            }
            bd.Cmd.CommandText = "";
        }
        catch (Exception ex)
        {
            // The message joins the group description in s with the full exception text. The log
            // call also receives the current company name and Program.maj.
            string err = "Maj montants bulletins : " + s + "\n" + ex.ToString();

            ClassErreur.Erreur(err, Class_societe._nom_courant + " " + Program.maj.ToString());

            // Rethrows the same exception with its original stack trace, so the caller still sees
            // the failure after it has been logged.
            throw;
        }
    }

    /// <summary>
    /// Disposes the designer's component container only when called with disposing true. It then
    /// lets the Form base class release its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: it only sets scaling, client size, name and caption, and adds no controls.
    /// </summary>
    private void InitializeComponent()
    {
            this.SuspendLayout();
            // 
            // Form_maj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 306);
            this.Name = "Form_maj";
            this.Text = "MISE A JOUR DU PROGRAMME";
            this.ResumeLayout(false);

    }
}


}
