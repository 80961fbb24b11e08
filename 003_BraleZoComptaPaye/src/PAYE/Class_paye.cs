/*
 * Reads and writes payroll data through the shared typed dataset and through `ClassBD` commands,
 * and computes several payroll figures: rubric labels, a yearly hours entitlement stored as `dif`,
 * a withholding rate taken from a stepped salary table, prorated headcounts, and an
 * apprenticeship-tax exemption test. The headcount methods build on each other.
 * `CalculerEffectifMoyenPeriodeParMois` gives one yearly average, and
 * `EffectifPacteSuperieurOuEgal` compares several years of those averages against a threshold,
 * keeping the results in static fields. Every method catches its own exceptions and passes them to
 * `ClassErreur.Erreur` with the current company name and `Program.maj`, then returns null, zero,
 * false, -1 or "Erreur" instead of throwing. `Calcul_droits_dif` is the only method that writes to
 * the database, updating both `salarie` and `droits_conges`.
 */
using BraleZo.BD;
using BraleZo.Printings;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Static helper class with no instance state; the only state shared between calls is the set
    /// of static headcount fields used by `EffectifPacteSuperieurOuEgal`.
    /// </summary>
    public class Class_paye
    {
        /// <summary>
        /// While false, `EffectifPacteSuperieurOuEgal` recomputes the yearly averages; while true,
        /// it reuses whatever values the static fields below already hold. None of the shown
        /// methods assigns it.
        /// </summary>
        static bool dejaCalcEff;
        /// <summary>
        /// Average headcounts for one to five years before the year passed to
        /// `EffectifPacteSuperieurOuEgal`, filled lazily as that method walks back year by year.
        /// Because they are static, every caller and thread shares them.
        /// </summary>
        static decimal eff_1;
        static decimal eff_2;
        static decimal eff_3;
        static decimal eff_4;
        static decimal eff_5;
        /// <summary>
        /// Average headcount of the year passed to `EffectifPacteSuperieurOuEgal`; it is only
        /// consulted when the previous year's average is zero or negative.
        /// </summary>
        static decimal eff_courant;


        /// <summary>
        /// Loads the pay records selected by the table adapter's `FillBy_non_valid` query into the
        /// shared `paye` table of the global dataset and hands back a reference to that same table.
        /// </summary>
        public static void Charger_paye_non_valid(out DataTable dt)
        {
            // Assigned first so that the out parameter is null, not unassigned, when the fill
            // throws and the catch block runs.
            dt=null;
            try
            {
                Class_var.data.payeTableAdapter1.FillBy_non_valid(Class_var.data.compta_paye_DataSet1.paye);
                // The caller receives the dataset's own table, not a separate copy, so later fills
                // of `paye` by either loader change what the caller holds.
                dt=Class_var.data.compta_paye_DataSet1.paye;
            }
            catch (Exception ex)
            {
                // Standard error path of this class: the full exception text goes to
                // `ClassErreur.Erreur`, labelled with the current company name and `Program.maj`,
                // and execution continues with `dt` still null.
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Same as `Charger_paye_non_valid` but uses the adapter's plain `Fill`, loading into the
        /// same shared `paye` table.
        /// </summary>
        public static void Charger_payes(out DataTable dt)
        {
            dt=null;
            try
            {
                Class_var.data.payeTableAdapter1.Fill(Class_var.data.compta_paye_DataSet1.paye);
                dt=Class_var.data.compta_paye_DataSet1.paye;
            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Maps a payroll rubric code to its display label through a fixed switch. Unknown codes
        /// give "Inconnu", and an exception gives "Erreur", so the result is never null.
        /// </summary>
        public static string LibelleRubrique(int rubrique)
        {
            try
            {

                // Default for any code not listed below, for example 109 or a negative number.
                string S="Inconnu";
                switch (rubrique)
                {
                    case 105:
                        S="Heures comp 0 %";
                        break;
                    case 106:
                        S="Heures comp 0 % exo";
                        break;
                    case 107:
                        S="Heures comp 10 %";
                        break;
                    case 108:
                        S="Heures comp 25 %";
                        break;
                    case 110:
                        S="Heures supp 10 %";
                        break;
                    case 125:
                        S="Heures supp 25 %";
                        break;
                    case 150:
                        S="Heures supp 50 %";
                        break;
                    case 200:
                        S="Heures supp 100 %";
                        break;
                    case 111:
                        S="Majoration dimanche matin 10 %";
                        break;
                    case 112:
                        S="Majoration dimanche apres midi 25 %";
                        break;
                    case 113:
                        S="Majoration nuit 10 %";
                        break;
                    case 114:
                        S="Majoration jour férié 100 %";
                        break;
                    case 115:
                        S="Majoration nuit 25 %";
                        break;
                    case 116:
                        S="Majoration divers";
                        break;
                    case 300:
                        S="Congé payé";
                        break;
                    case 400:
                        S="Absence autorisée";
                        break;
                    case 401:
                        S="Absence injustifiée";
                        break;
                    case 402:
                        S="Congé maternité / paternité/Accident travail";
                        break;
                    case 302:
                        S="Congé formation";
                        break;
                    case 301:
                        S="Congé mariage/pacs/naissance/adoption/dc";
                        break;
                    case 304:
                        S="Récup heures dimanche";
                        break;
                    case 305:
                        S="Autres récupération";
                        break;
                    case 520:
                        S="Paiement du repos compensateur";
                        break;
                    case 500:
                        S="Prime";
                        break;
                    case 501:
                        S="Prime ICCP";
                        break;
                    case 502:
                        S="Prime précarité";
                        break;
                    case 720:
                        S="Prime exceptionnelle defisc";
                        break;
                    case 540:
                        S="Bonus exceptionnel(forfait soc 20 %)";
                        break;
                    case 541:
                        S="Bonus sousmis csg rds uniquement";
                        break;
                    case 543:
                        S="Indemnité activité partielle 70 % (6.20)";
                        break;
                    case 544:
                        S="Indemnité chomage partielle spécifique 3.80";
                        break;
                    case 545:
                        S="Indemnité activité partielle 70 % 3.80";
                        break;
                    case 546:
                        S="Indemnité chomage partielle spécifique exo";
                        break;
                    case 547:
                        S="Indemnité activité partielle 70 % exo";
                        break;
                    case 548:
                        S="Complément garanti du net activité partiel 6.20";
                        break;
                    case 511:
                        S="Mutuelle part patronale";
                        break;
                    case 5102:
                        S="Avantage nature en repas";
                        break;
                    case 5103:
                        S="Avantage nature en logement";
                        break;
                    case 5104:
                        S="Avantage nature en véhicule";
                        break;
                    case 5105:
                        S="Avantage nature en NTIC";
                        break;
                    case 5106:
                        S="Avantage nature autre";
                        break;
                    case 600:
                        S="Retenue sur salaire";
                        break;
                    case 610:
                        S="Remboursement ticket resto";
                        break;
                    case 700:
                        S="Indemnités de départ";
                        break;
                    case 7003:
                        S="Indemnité légale de mise à la retraite par employeur";
                        break;
                    case 7004:
                        S="Indemnité conventionnelle mise à la retraite par employeur";
                        break;
                    case 7005:
                        S="Indemnité légale de départ à la retraite du salarié";
                        break;
                    case 7006:
                        S="Indemnité conventionnelle de départ à la retraite du salarié";
                        break;
                    case 7007:
                        S="Indemnité legale de licenciement";
                        break;
                    case 710:
                        S="Indemnité rupture conventionnelle(soumis forfait social)";
                        break;
                    case 707:
                        S="Frais professionels remboursés au forfait";
                        break;
                    case 709:
                        S="Frais professionels remboursés au réel";
                        break;
                    case 999:
                        S="commentaires";
                        break;
                }


                return S;
            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
                // Returned only if something inside the try throws, so callers can tell a failure
                // apart from an unknown code.
                return "Erreur";
            }
        }

        /// <summary>
        /// Returns the remaining hours of `dif` entitlement for one employee at the end of the
        /// month `fin_mois`, and outputs in `pris` the hours of rubric 302 already taken. When a
        /// usable stored value exists for the year and the contract is not ending, it uses that
        /// value. Otherwise it recomputes the entitlement from contract seniority and saves the
        /// result back to the database.
        /// </summary>
        public static int Calcul_droits_dif(out int pris, bool _droit_dif,
            int num_sala, DateTime fin_mois, bool fin_contrat)
        {

            // When the employee has no entitlement flag, nothing is queried: `pris` is set to 0
            // and 0 is returned.
            if (_droit_dif)
            {
                bool loiblanchisseur=false;
                int dif=0;
                pris=0;
                // One `ClassBD` instance serves every query below. Parameters added with
                // `AjouterParam` stay on its command, so a later statement can use `@fin`,
                // `@num_sala` or `@annee` added here; parameter names must not be reused with a
                // different meaning.
                ClassBD _AccesBD = new ClassBD(Class_var.Get_bd_type(),
            Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    _AccesBD.Cmd.CommandText="select dc_dif from droits_conges where dc_sal=@num_sala and dc_annee=@annee ";
                    // `@date` is the first of January of `fin_mois`'s year, built by parsing a
                    // day-first string with the current culture; it bounds the hours-taken sum in
                    // the first branch.
                    _AccesBD.AjouterParam("@date", Convert.ToDateTime("01/01/"+fin_mois.Year));
                    _AccesBD.AjouterParam("@fin", fin_mois);
                    _AccesBD.AjouterParam("@num_sala", num_sala);
                    _AccesBD.AjouterParam("@annee", fin_mois.Year);
                    DataTable dt=new DataTable();
                    _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                    _AccesBD.DataAdapter.Fill(dt);
                    // Takes the stored value only when a row exists for this employee and year,
                    // its `dc_dif` is not blank, and the contract is not ending. An ending
                    // contract always goes through the recalculation in the else branch.
                    if (dt.Rows.Count>0&&dt.Rows[0]["dc_dif"].ToString().Trim()!=""&&!fin_contrat)
                    {
                        dif=Convert.ToInt32(dt.Rows[0]["dc_dif"]);
                        // The stored value is capped at 120 before hours taken are subtracted; for
                        // example, a stored 150 becomes 120.
                        if (dif>120)
                        {
                            dif=120;
                        }

                        // Hours booked under rubric 302 on pay periods that start on or after the
                        // first of January and end on or before `fin_mois`, so only the current
                        // year's usage is deducted from the stored figure.
                        _AccesBD.Cmd.CommandText="select sum(ep_heures) as cong from elem_paye as c "+
                            " join paye as p on "+
                            " p.paye_id=c.ep_num_paye where p.paye_debut_periode>=@date and "+
                            " c.ep_rub=302 and p.paye_fin_periode<=@fin "+
                            " and ep_sal=@num_sala ";
                        DataTable dt2=new DataTable();
                        _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                        dt2.Clear();
                        _AccesBD.DataAdapter.Fill(dt2);
                        foreach (DataRow dr in dt2.Rows)
                        {
                            // A SUM over no matching rows comes back as DBNull, which prints as an
                            // empty string; the check skips it, so `pris` stays 0.
                            if (dr["cong"].ToString()!="")
                            {
                                pris+=Convert.ToInt32(dr["cong"]);
                            }
                        }
                        // No floor is applied, so `dif` goes negative when more hours were taken
                        // than the capped stored value; for example, 120 - 130 gives -10.
                        dif-=pris;
                    }
                    else
                    {
                        // Recalculation path. It fetches the employee's earliest start date across
                        // contracts whose code is not PRO, APN or APE, joined with rubric 302
                        // lines on pay periods ending before `@dateo`. Only `debut` is used
                        // afterwards; the `dif` column of this result is not read.
                        _AccesBD.Cmd.CommandText="select min(emp_date_debut) as debut,sum(ep_heures) as dif "+
                            " from salarie "+
                            " join emploi on emp_num_sala=sal_id "+
                            "  and ( emp_contrat<>'PRO' and emp_contrat<>'APN' and emp_contrat<>'APE') "+ // //pas pour extra ou different
                        " left join paye on paye_fin_periode<@dateo "+
                        " left join elem_paye on "+
                            " ep_num_paye=paye_id and ep_sal=sal_id and ep_rub=302 "+
                            " where sal_id=@sal ";
                        // `@dateo` is the day after `fin_mois`, so the strict `<` in the join
                        // still includes pay periods ending on `fin_mois` itself.
                        _AccesBD.AjouterParam("@dateo", fin_mois.Date.AddDays(1));
                        _AccesBD.AjouterParam("@sal", num_sala);
                        _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                        DataTable dt2=new DataTable();
                        _AccesBD.DataAdapter.Fill(dt2);
                        // recherche du salaire si des cdd
                        _AccesBD.Cmd.CommandText="select count(1) as nb_cdd "+
                            " from emploi "+
                            " where emp_num_sala=@sal "+
                            "  and ( emp_contrat<>'PRO' and emp_contrat<>'APN' and emp_contrat<>'APE' and emp_contrat<>'CDI'  and emp_contrat<>'CDL') "; //pas pour extra ou different

                        _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                        DataTable dt3=new DataTable();
                        _AccesBD.DataAdapter.Fill(dt3);
                        // `loiblanchisseur` becomes true when the employee has at least one
                        // contract whose code is none of PRO, APN, APE, CDI or CDL. It lowers the
                        // seniority needed to earn hours from more than 365 days to more than 120
                        // days.
                        if (dt3.Rows.Count>0&&Convert.ToInt32(dt3.Rows[0]["nb_cdd"])>0)
                        {
                            loiblanchisseur=true;
                        }
                        // With no result row, a message box reports that the calculation is
                        // impossible and `dif` is returned as it is, which is still 0 here.
                        if (dt2.Rows.Count==0)
                        {
                            System.Windows.Forms.MessageBox.Show("Calcul du dif pas possible pour ce salarié !");
                            return dif;
                        }
                        // A blank `debut` means no contract matched the filters. The entitlement
                        // is then 0, and the method returns 0 without running the update below.
                        if (dt2.Rows[0]["debut"].ToString().Trim()=="")
                        {
                            dif=0;
                        }
                        else
                        {
                            DateTime debut=Convert.ToDateTime(dt2.Rows[0]["debut"]);
                            // Seniority is counted from a fixed reference date, or from the first
                            // contract start when that is later, so earlier service is ignored.
                            DateTime debut2=Convert.ToDateTime("01/05/2004");// 01/05/2004

                            if (debut>debut2)
                            {
                                debut2=debut;
                            }
                            // By default, seniority is measured up to the first of January of
                            // `fin_mois`'s year, so the current year's service is not yet counted.
                            TimeSpan diff=Convert.ToDateTime("01/01/"+fin_mois.Year.ToString())-debut2;

                            // fin du contrat on calcul les dif pour le salarié
                            if (fin_contrat)
                            {
                                // For an ending contract, seniority runs up to `fin_mois` instead,
                                // so service in the final year also earns hours.
                                diff=fin_mois-debut2;

                            }

                            // A start after the measuring date gives a negative span, which yields
                            // 0 instead of a negative entitlement.
                            if (diff.TotalDays<0)
                            {
                                dif=0;
                            }
                            else
                            {
                                // Twenty hours are earned per 365 days of seniority, rounded half
                                // away from zero. For example, 730 days gives 40; 200 days gives
                                // round(10.96) = 11 with `loiblanchisseur` set, but 0 without it,
                                // because 200 is not above 365.
                                if (loiblanchisseur)
                                {
                                    if (diff.TotalDays>120)
                                    {
                                        dif=(int)Math.Round(diff.TotalDays/365*20, 0, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dif=0;
                                    }
                                }
                                else
                                {
                                    if (diff.TotalDays>365)
                                    {
                                        dif=(int)Math.Round(diff.TotalDays/365*20, 0, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        dif=0;
                                    }
                                }
                            }
                            // The same 120-hour ceiling as the stored path; for example, 2500 days
                            // gives 137, which is reduced to 120.
                            if (dif>120)
                            {
                                dif=120;
                            }

                            // Unlike the first branch, there is no lower date bound here: every
                            // rubric 302 hour up to `fin_mois` is deducted from the entitlement
                            // built over the whole seniority.
                            _AccesBD.Cmd.CommandText="select sum(ep_heures) as cong from elem_paye as c "+
                                " join paye as p on "+
                                " p.paye_id=c.ep_num_paye where  "+
                                " c.ep_rub=302 and p.paye_fin_periode<=@fin "+
                                " and ep_sal=@num_sala ";
                            DataTable dt2b=new DataTable();
                            _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                            dt2b.Clear();
                            _AccesBD.DataAdapter.Fill(dt2b);
                            foreach (DataRow dr in dt2b.Rows)
                            {
                                if (dr["cong"].ToString()!="")
                                {
                                    pris+=Convert.ToInt32(dr["cong"]);
                                }
                            }
                            // As in the first branch, the result can fall below zero and is
                            // written as it is.
                            dif-=pris;
                            // `@dif` is added only now because it depends on the subtraction just
                            // above; the updates also reuse the `@num_sala` and `@annee`
                            // parameters added at the start.
                            _AccesBD.AjouterParam("@dif", dif);
                            try
                            {
                                // `ExecuteNonQuery` needs an open connection, unlike
                                // `DataAdapter.Fill`, which opens and closes a closed connection
                                // by itself.
                                _AccesBD.Cmd.Connection.Open();

                                // The new value is written both to the employee record and to the
                                // yearly rights row. If the `droits_conges` row for the year is
                                // missing, the second UPDATE matches no rows and only `salarie`
                                // changes.
                                _AccesBD.Cmd.CommandText="update salarie set sal_dif=@dif where sal_id=@num_sala";
                                _AccesBD.Cmd.ExecuteNonQuery();
                                _AccesBD.Cmd.CommandText="update droits_conges set dc_dif=@dif where dc_sal=@num_sala and dc_annee=@annee";
                                _AccesBD.Cmd.ExecuteNonQuery();
                                
                            }
                            catch (Exception ex)
                            {
                                string mess_err=ex.ToString();
                                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());

                            }
                            finally
                            {
                                // Closing in `finally` releases the connection even when an update
                                // throws. A failed update is only logged, and the computed `dif`
                                // is still returned.
                                _AccesBD.Cmd.Connection.Close();
                            }

                        }

                    }
                    // Reached by the stored path and by the recalculation path; `pris` holds the
                    // deducted hours either way.
                    return dif;
                }
                catch (Exception ex)
                {
                    string mess_err=ex.ToString();
                    ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
                    // On any query or conversion failure the entitlement is reported as 0, while
                    // `pris` keeps whatever it had accumulated before the exception.
                    return 0;
                }
            }
            else
            {
                // `pris` must be assigned on every path because it is an out parameter.
                pris=0;
                return 0;
            }
        }
        /// <summary>
        /// Picks a rate from a stepped table keyed on a taxable salary amount. The table used
        /// depends on `annee`: 2022 and later, 2020 to 2021, or earlier years.
        /// </summary>
        public static decimal CalculTauxPAs(decimal salaire_impo, int annee)
        {
            // -1 marks failure. Every salary value matches one of the first two tests of whichever
            // table applies, so a normal run always replaces it.
            decimal taux=-1;
            try
            {
                decimal _salaire_impo=salaire_impo;
                // Each `if` is tested in turn, and a higher threshold overwrites the rate set by a
                // lower one, so the last threshold reached wins. The thresholds must stay in
                // ascending order for this to work.
                if (annee>=2022)
                {
                    // Example with year 2022 and a salary of 2000: the tests at 1652, 1752 and
                    // 1931 pass, the test at 2108 fails, and the result is 2.1.
                    if (_salaire_impo<1652)
                    {
                        taux=0;
                    }
                    if (_salaire_impo>=1652)
                    {
                        taux=.5M;
                    }
                    if (_salaire_impo>=1752)
                    {
                        taux=1.3M;
                    }
                    if (_salaire_impo>=1931)
                    {
                        taux=2.1M;
                    }
                    if (_salaire_impo>=2108)
                    {
                        taux=2.9M;
                    }
                    if (_salaire_impo>=2328)
                    {
                        taux=3.5M;
                    }
                    if (_salaire_impo>=2455)
                    {
                        taux=4.1M;
                    }
                    if (_salaire_impo>=2540)
                    {
                        taux=5.3M;
                    }
                    if (_salaire_impo>=2794)
                    {
                        taux=7.5M;
                    }
                    if (_salaire_impo>=3454)
                    {
                        taux=9.9M;
                    }
                    if (_salaire_impo>=4420)
                    {
                        taux=11.9M;
                    }
                    if (_salaire_impo>=5021)
                    {
                        taux=13.8M;
                    }
                    if (_salaire_impo>=5816)
                    {
                        taux=15.8M;
                    }
                    if (_salaire_impo>=6968)
                    {
                        taux=17.9M;
                    }
                    if (_salaire_impo>=7747)
                    {
                        taux=20;
                    }
                    if (_salaire_impo>=8805)
                    {
                        taux=24;
                    }
                    if (_salaire_impo>=12107)
                    {
                        taux=28;
                    }
                    if (_salaire_impo>=16087)
                    {
                        taux=33;
                    }
                    if (_salaire_impo>=24554)
                    {
                        taux=38;
                    }
                    if (_salaire_impo>=53670)
                    {
                        taux=43;
                    }
                }
                else if (annee>=2020)
                {
                    // Same cascade with this period's thresholds; a salary of 2000 in 2021 passes
                    // 1900 but not 2075, giving 2.1.
                    if (_salaire_impo<1626)
                    {
                        taux=0;
                    }
                    if (_salaire_impo>=1626)
                    {
                        taux=.5M;
                    }
                    if (_salaire_impo>=1724)
                    {
                        taux=1.3M;
                    }
                    if (_salaire_impo>=1900)
                    {
                        taux=2.1M;
                    }
                    if (_salaire_impo>=2075)
                    {
                        taux=2.9M;
                    }
                    if (_salaire_impo>=2292)
                    {
                        taux=3.5M;
                    }
                    if (_salaire_impo>=2417)
                    {
                        taux=4.1M;
                    }
                    if (_salaire_impo>=2500)
                    {
                        taux=5.3M;
                    }
                    if (_salaire_impo>=2750)
                    {
                        taux=7.5M;
                    }
                    if (_salaire_impo>=3400)
                    {
                        taux=9.9M;
                    }
                    if (_salaire_impo>=4350)
                    {
                        taux=11.9M;
                    }
                    if (_salaire_impo>=4942)
                    {
                        taux=13.8M;
                    }
                    if (_salaire_impo>=5725)
                    {
                        taux=15.8M;
                    }
                    if (_salaire_impo>=6858)
                    {
                        taux=17.9M;
                    }
                    if (_salaire_impo>=7625)
                    {
                        taux=20;
                    }
                    if (_salaire_impo>=8667)
                    {
                        taux=24;
                    }
                    if (_salaire_impo>=11917)
                    {
                        taux=28;
                    }
                    if (_salaire_impo>=15833)
                    {
                        taux=33;
                    }
                    if (_salaire_impo>=24167)
                    {
                        taux=38;
                    }
                    if (_salaire_impo>=52825)
                    {
                        taux=43;
                    }
                }
                else
                {


                    // Used for every year before 2020, with different thresholds and rate steps; a
                    // salary of 2000 passes 1948 but not 2117, giving 3.5.
                    if (_salaire_impo<1610)
                    {
                        taux=0;
                    }
                    if (_salaire_impo>=1610)
                    {
                        taux=.5M;
                    }
                    if (_salaire_impo>=1707)
                    {
                        taux=1.5M;
                    }
                    if (_salaire_impo>=1837)
                    {
                        taux=2.5M;
                    }
                    if (_salaire_impo>=1948)
                    {
                        taux=3.5M;
                    }
                    if (_salaire_impo>=2117)
                    {
                        taux=4.5M;
                    }
                    if (_salaire_impo>=2377)
                    {
                        taux=6;
                    }
                    if (_salaire_impo>=2784)
                    {
                        taux=7.5M;
                    }
                    if (_salaire_impo>=3176)
                    {
                        taux=9;
                    }
                    if (_salaire_impo>=3696)
                    {
                        taux=10.5M;
                    }
                    if (_salaire_impo>=4365)
                    {
                        taux=12;
                    }
                    if (_salaire_impo>=4910)
                    {
                        taux=14;
                    }
                    if (_salaire_impo>=5730)
                    {
                        taux=16;
                    }
                    if (_salaire_impo>=6855)
                    {
                        taux=18;
                    }
                    if (_salaire_impo>=7620)
                    {
                        taux=20;
                    }
                    if (_salaire_impo>=9070)
                    {
                        taux=24;
                    }
                    if (_salaire_impo>=11945)
                    {
                        taux=28;
                    }
                    if (_salaire_impo>=16230)
                    {
                        taux=33;
                    }
                    if (_salaire_impo>=24770)
                    {
                        taux=38;
                    }
                    if (_salaire_impo>=52300)
                    {
                        taux=43;
                    }
                }
                // The returned value is one of the table rates as written, from 0 up to 43.
                return taux;

            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
                // Same sentinel as the initial value; callers cannot tell an exception apart from
                // the unassigned case.
                return decimal.MinusOne;
            }
        }
        /// <summary>
        /// Remplis effectif du jour et à 31/12 de l'annee consideree
        /// </summary>
        public static void Calcul_effectif_cgss(DateTime debut, DateTime fin, ref int effectif,
            ref int effectif_31_12_1, ref int eff_fin_periode)
        {
            // Computes three headcounts for the period from `debut` to `fin`: `eff_fin_periode`,
            // `effectif`, and `effectif_31_12_1` when it arrives as zero. Only contracts whose
            // code starts with CD, other than CDR, and whose category is neither PS nor AG are
            // counted. A failure is logged, and the ref values keep whatever was assigned before
            // the exception.
            ClassBD _AccesBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // Headcount on the closing day: contracts started before `@fin` and not ended by it,
            // each counted as its weekly hours divided by 35 and summed. The CASE turns an empty
            // sum into 0.
            string requete="select "+
            "  case when sum(emp_heures_semaine/35) is null then 0 else sum(emp_heures_semaine/35) end "+
            "  from emploi "+
// on teste la semaine de travail mais au jour de fin
" where ( (emp_date_debut<@fin and (emp_date_fin is null or emp_date_fin>@fin))  ) "+
" and (emp_contrat like 'CD%'  and emp_contrat<>'CDR') "+
" and (emp_categorie<>'PS' and emp_categorie<>'AG') ";
            // Parameters are added once and shared by both queries below, since they run on the
            // same command.
            _AccesBD.AjouterParam("@deb", debut.Date);
            _AccesBD.AjouterParam("@fin", fin.Date);
            // calcul au 01/01 du debut de periode
            DateTime deb_1_a_1=Convert.ToDateTime("01/01/"+(debut.Year-1).ToString());
            DateTime fin_1_a_1=Convert.ToDateTime("31/12/"+(debut.Year-1).ToString());
            _AccesBD.AjouterParam("@deb1", deb_1_a_1);
            _AccesBD.AjouterParam("@fin1", fin_1_a_1);

            DateTime deb_2_a_1=Convert.ToDateTime("01/01/"+(debut.Year-2).ToString());
            DateTime fin_2_a_1=Convert.ToDateTime("31/12/"+(debut.Year-2).ToString());
            _AccesBD.AjouterParam("@deb2", deb_2_a_1);
            _AccesBD.AjouterParam("@fin2", fin_2_a_1);

            DateTime deb_3_a_1=Convert.ToDateTime("01/01/"+(debut.Year-3).ToString());
            DateTime fin_3_a_1=Convert.ToDateTime("31/12/"+(debut.Year-3).ToString());
            _AccesBD.AjouterParam("@deb3", deb_3_a_1);
            _AccesBD.AjouterParam("@fin3", fin_3_a_1);

            DateTime deb_4_a_1=Convert.ToDateTime("01/01/"+(debut.Year-4).ToString());
            DateTime fin_4_a_1=Convert.ToDateTime("31/12/"+(debut.Year-4).ToString());
            _AccesBD.AjouterParam("@deb4", deb_4_a_1);
            _AccesBD.AjouterParam("@fin4", fin_4_a_1);

            DateTime deb_5_a_1=Convert.ToDateTime("01/01/"+(debut.Year-5).ToString());
            DateTime fin_5_a_1=Convert.ToDateTime("31/12/"+(debut.Year-5).ToString());
            _AccesBD.AjouterParam("@deb5", deb_5_a_1);
            _AccesBD.AjouterParam("@fin5", fin_5_a_1);


            try
            {
                // The connection is opened explicitly because `ExecuteScalar` needs it; the `Fill`
                // that follows then leaves it open, and `finally` closes it.
                _AccesBD.Cmd.Connection.Open();
                _AccesBD.Cmd.CommandText=requete;
                // `eff_fin_periode` receives the closing-day figure converted to an integer,
                // independently of the prorated figure computed next.
                int eff=Convert.ToInt32(_AccesBD.Cmd.ExecuteScalar());
                eff_fin_periode=eff;
                // nouveau calcul d'effectif au prorata du temps

                string requete2="select * from "+
            " emploi "+
" where ( (emp_date_debut<=@deb and (emp_date_fin is null or emp_date_fin>@deb))  or (emp_date_debut>=@deb and emp_date_debut<@fin) "+
" or (emp_date_fin>=@deb and emp_date_fin<@fin)  ) "+
" and (emp_contrat like 'CD%'  and emp_contrat<>'CDR') "+
" and (emp_categorie<>'PS' and emp_categorie<>'AG') ";
                // Selects contracts that overlap the period in any way: running on `debut`,
                // starting inside the period, or ending inside it.
                _AccesBD.Cmd.CommandText=requete2;

                DataTable dt2=new DataTable();
                _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                _AccesBD.DataAdapter.Fill(dt2);
                // Running total of full-time equivalents, each weighted by how much of the period
                // the contract covers.
                double eff_du_jour=0;
                foreach (DataRow dr in dt2.Rows)
                {
                    // border à finsaison et debut saison
                    DateTime deb2=debut;
                    DateTime fin2=fin;
                    // Clips the contract to the period: the counting window starts at the later of
                    // `debut` and the contract start.
                    if (Convert.ToDateTime(dr["emp_date_debut"])>debut)
                    {
                        deb2=Convert.ToDateTime(dr["emp_date_debut"]);
                    }
                    // A blank end date means an open contract, which runs to `fin`; otherwise the
                    // window ends at the earlier of `fin` and the contract end.
                    if (dr["emp_date_fin"].ToString().Trim()!=""&&
                        Convert.ToDateTime(dr["emp_date_fin"])<fin)
                    {
                        fin2=Convert.ToDateTime(dr["emp_date_fin"]);
                    }
                    // Contracts of 35 weekly hours or more count as 1; shorter ones count as hours
                    // divided by 35, for example 28 hours gives 0.8. Hours above 35 are not scaled
                    // up.
                    double prorate_de_temps=1;
                    if (Convert.ToInt32(dr["emp_heures_semaine"])<35)
                    {
                        prorate_de_temps=Convert.ToInt32(dr["emp_heures_semaine"])/35.0;
                    }
                    // Weight equals the covered days divided by the period's days, times the time
                    // fraction. For example, 15 of 30 days at 28 hours gives 0.5 × 0.8 = 0.4. A
                    // period where `fin` equals `debut` makes the divisor zero.
                    eff_du_jour+=(fin2-deb2).TotalDays/(fin-debut).TotalDays
                        *prorate_de_temps;

                }
                // The prorated total is rounded to a whole number, half away from zero; for
                // example, 2.5 becomes 3 and 2.4 becomes 2.
                eff_du_jour=Math.Round(eff_du_jour, 0, MidpointRounding.AwayFromZero);
                effectif=(int)eff_du_jour;

                // A nonzero value passed in is kept; only a zero is replaced by the prorated
                // headcount just computed.
                if (effectif_31_12_1==0)
                {
                    // on prend eff moy or eff_du_jour;
                    effectif_31_12_1=effectif;
                }
            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // Closes the connection opened above, whether or not the queries succeeded.
                _AccesBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Returns the average monthly full-time-equivalent headcount for `annee`, computed month
        /// by month with the same prorating rules as `Calcul_effectif_cgss`. Months with no one
        /// employed are left out of the average. The method returns 0 when every month is empty,
        /// and -1 on error.
        /// </summary>
        public static decimal CalculerEffectifMoyenPeriodeParMois(int annee)
        {
            try
            {
                decimal Eff_moy=0;
                // The first of January is built from a day-first string parsed with the current
                // culture; `fin` is always one month after `debut`.
                DateTime debut=Convert.ToDateTime("01/01/"+annee.ToString());
                DateTime fin=debut.AddMonths(1);
                ClassBD _AccesBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                int nbMois=0;
                double somme=0;
                // Runs once for each month of `annee`, twelve times in all, ending when `debut`
                // moves into the next year.
                while (debut.Year==annee)
                {
                    _AccesBD.AjouterParam("@deb", debut.Date);
                    _AccesBD.AjouterParam("@fin", fin.Date);

                    // Any contract that starts before the month ends and either has no end date or
                    // ends on or after the month's first day.
                    string requete2="select * from "+
                " emploi "+
                // mais + jour ont le borde ici
                " where  (emp_date_debut<@fin and (emp_date_fin is null or emp_date_fin>=@deb)) "+

                " and (emp_contrat like 'CD%' and emp_contrat<>'CDR' ) " +
                " and (emp_categorie<>'PS' and emp_categorie<>'AG') ";
                    _AccesBD.Cmd.CommandText=requete2;

                    DataTable dt2=new DataTable();
                    _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                    _AccesBD.DataAdapter.Fill(dt2);
                    double eff_du_mois=0;

                    foreach (DataRow dr in dt2.Rows)
                    {
                        // border à finsaison et debut saison
                        DateTime deb2=debut;
                        DateTime fin2=fin;
                        // The clipping mirrors `Calcul_effectif_cgss`. For example, in a 31-day
                        // month, a 17.5-hour contract starting on the 16th counts 16/31 × 0.5 ≈
                        // 0.258.
                        if (Convert.ToDateTime(dr["emp_date_debut"])>debut)
                        {
                            deb2=Convert.ToDateTime(dr["emp_date_debut"]);
                        }
                        if (dr["emp_date_fin"].ToString().Trim()!=""&&
                            Convert.ToDateTime(dr["emp_date_fin"])<fin)
                        {
                            fin2=Convert.ToDateTime(dr["emp_date_fin"]);
                        }
                        double prorate_de_temps=1;
                        if (Convert.ToInt32(dr["emp_heures_semaine"])<35)
                        {
                            prorate_de_temps=Convert.ToInt32(dr["emp_heures_semaine"])/35.0;
                        }
                        eff_du_mois+=(fin2-deb2).TotalDays/(fin-debut).TotalDays
                            *prorate_de_temps;

                    }
                    // Each month is rounded to two decimals before it is added, so the 0.258 above
                    // contributes 0.26.
                    eff_du_mois=Math.Round(eff_du_mois, 2, MidpointRounding.AwayFromZero);

                    // Only months with a nonzero headcount count toward the divisor. For example,
                    // six months at 10 and six empty months average to 10, not 5.
                    if (eff_du_mois != 0)
                    {
                        nbMois++;
                    }

                        somme +=eff_du_mois;
                    debut=debut.AddMonths(1);
                    fin=fin.AddMonths(1);
                }
                // With no staffed month at all, the average stays 0. Callers treat 0 and the -1
                // error value alike, as "no data for that year".
                if (nbMois>0)
                {
                    Eff_moy=(decimal)Math.Round(somme/nbMois, 2, MidpointRounding.AwayFromZero);
                }
                return Eff_moy;

            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
                return decimal.MinusOne;
            }

        }
        /// <summary>
        /// Tells whether average headcount has reached the threshold `nb`, judged over the years
        /// before `annee`. The method walks back one year at a time and stops at the first year
        /// with no positive average; every year from the previous one back to the last staffed year
        /// must then reach `nb`. For `annee` before 2020 it looks at no more than three past years,
        /// and from 2020 onward at no more than five.
        /// </summary>
        static public bool EffectifPacteSuperieurOuEgal(int nb, int annee)
        {
            bool OK=true;
            try
            {
                // Stored company flags set to "O" short-circuit the thresholds 11, 20 and 50 to
                // true without any headcount query; other thresholds are always computed.
                if (nb==11&&Class_infos_paye._plus_9=="O")
                    return true;
                if (nb==20&&Class_infos_paye._plus_19=="O")
                    return true;
                if (nb==50&&Class_infos_paye._plus_49=="O")
                    return true;

                // When `dejaCalcEff` is false, each year's average is computed only at the point
                // where it is needed, so a method that returns early never queries the older
                // years.
                if (!dejaCalcEff)
                {
                    eff_courant=CalculerEffectifMoyenPeriodeParMois(annee);
                    eff_1=CalculerEffectifMoyenPeriodeParMois(annee-1);
                }
                // When the previous year has no positive average, only the current year's average
                // decides the result.
                if (eff_1<=decimal.Zero)
                {
                    if (eff_courant >=nb)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                if (!dejaCalcEff)
                {
                    eff_2=CalculerEffectifMoyenPeriodeParMois(annee-2);
                }
                // Only the previous year was staffed, so it alone must reach `nb`.
                if (eff_2<=decimal.Zero)
                {
                    if (eff_1>=nb)
                    {
                        return true;
                    }
                    return false;
                }
                if (!dejaCalcEff)
                {
                    eff_3=CalculerEffectifMoyenPeriodeParMois(annee-3);
                }
                // Two staffed years: both must reach `nb`. For example, with `nb` = 50, averages
                // of 55 and 49 give false.
                if (eff_3<=decimal.Zero)
                {
                    if (eff_2>=nb&&eff_1>=nb)
                    {
                        return true;
                    }
                    return false;
                }

                // Before 2020 the check stops at three past years, even if older years were
                // staffed.
                if (annee<2020)
                {
                    if (eff_3>=nb&&eff_2>=nb&&eff_1>=nb)
                    {
                        return true;
                    }
                    return false;
                }

                //a compter du 01/01/2020* De 50 à 99 équivalents temps plein *Depuis plus de quatre ans 
                if (!dejaCalcEff)
                {
                    eff_4=CalculerEffectifMoyenPeriodeParMois(annee-4);
                }
                // From 2020 onward the window extends; with the fourth year empty, years one to
                // three must all reach `nb`.
                if (eff_4<=decimal.Zero)
                {
                    if (eff_3>=nb&&eff_2>=nb&&eff_1>=nb)
                    {
                        return true;
                    }
                    return false;
                }
                if (!dejaCalcEff)
                {
                    eff_5=CalculerEffectifMoyenPeriodeParMois(annee-5);
                }
                // Four staffed years: all four must reach `nb`. For example, with `nb` = 50 and
                // averages of 55, 52, 48 and 60, the 48 makes the result false.
                if (eff_5<=decimal.Zero)
                {
                    if (eff_4>=nb&&eff_3>=nb
                        &&eff_2>=nb&&eff_1>=nb)
                    {
                        return true;
                    }
                    return false;
                }

                // Five staffed years: all five must reach `nb`; older years are never consulted.
                if (eff_5>=nb&&eff_4>=nb&&eff_3>=nb
                    &&eff_2>=nb&&eff_1>=nb)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
                // Any failure, including a database error inside the averaging, is logged and
                // treated as the threshold not being reached.
                return false;
            }
        }
        /// <summary>
        /// Checks that every row of `retraite_complementaire` has `rc_obligatoire` set to "O" or
        /// "N" after trimming. If any row has another value, including blank or NULL, it shows one
        /// message telling the user where to fill it in. An empty table produces no message.
        /// </summary>
        public static void VerifRetraiteComplementaireObligatoire()
        {
            ClassBD _AccesBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                _AccesBD.Cmd.CommandText="select * from retraite_complementaire";
                DataTable dt2=new DataTable();
                _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                _AccesBD.DataAdapter.Fill(dt2);
                // Despite its name, `NOK` stays true while all rows are valid and turns false at
                // the first row that is not, after which it stays false.
                bool NOK=true;
                if (dt2.Rows.Count>0)
                {
                    foreach (var item in dt2.Rows)
                    {
                        string oblig=((DataRow)item)["rc_obligatoire"].ToString().Trim();
                        // A NULL value prints as an empty string, so it fails this test just like
                        // a blank.
                        if (oblig != "O" && oblig!="N")
                        {
                            NOK=false;
                        }
                    }
                    // The message is shown once, however many rows are invalid.
                    if (!NOK)
                    {
                        MessageBox.Show("Vous devez remplir le caractère obligatoire"+
                            " ou facultatif des "+
                            "'retraites complémentaires/prevoyance etc... pour le"+
                            " calcul du montant net social avant juillet 2023"
                            +"\nPour faire cela , vous devez aller"+
                            " dans fiche salarié : Options : ajouter des cotisations"+
                          " suppémentaires : Tableau de cotisations complémentaires"+
                          " : dernière colonne de chaque ligne a renseigner avec"+
                          " 'O' ou 'N' ");
                                     
                    }
                }

            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                _AccesBD.Cmd.Connection.Close();
            }


        }
        /// <summary>
        /// Returns true when the pay record before `num_paye` includes at least one APE or APN
        /// contract and its total employer cost is no more than six times the monthly minimum-wage
        /// figure in force. In every other case, including a missing row, a NULL amount or any
        /// other error, it returns false.
        /// </summary>
        public static bool ExoTaxeApprentissage(int num_paye, DateTime debut_periode)
        {
            bool OK=false;
            try
            {
                ClassBD _AccesBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Every query below looks at the pay record numbered one less than `num_paye`, not
                // `num_paye` itself.
                int _paye=num_paye-1;
                _AccesBD.AjouterParam("@paye", _paye);
                // Counts that pay record's contribution rows whose contract code is APE or APN; a
                // single such row is enough to go on to the cost test.
                _AccesBD.Cmd.CommandText=" select "+
                    "  count(1) as nbapp "+
                    "  from cotisation_sal "+
                    "  join emploi on cotsal_num_sala=emp_num_sala and cotsal_num_emploi=emp_id "+
                    "  and "+
                    " ( emp_contrat='APE' or emp_contrat='APN') "+
                    "  where cotsal_num_paye=@paye";
                DataTable dt = new DataTable();
                _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                _AccesBD.DataAdapter.Fill(dt);
                if (dt.Rows.Count >0&&Convert.ToInt32(dt.Rows[0]["nbapp"])>=1)
                {
                    // The cost total is the gross salary plus the employer contribution columns
                    // and a set of other charges, minus the reductions. Benefit-in-kind rubrics
                    // 5102 to 5106 are then subtracted, and rubrics from 700 to 799 and from 7000
                    // to 7999 are added. Only some columns are wrapped in CASE, so a NULL in any
                    // unwrapped column makes the total NULL.
                    _AccesBD.Cmd.CommandText=" select "+
            " sum( "+
            " cotsal_salaire_brut "+
            " +  cotsal_mt_vieillesse_pp_deplaf+ cotsal_mt_alloc_fam_pp+cotsal_mt_AT_pp+ cotsal_mt_contrib_sol_pp+cotsal_mt_fnal_pp_plaf+ cotsal_mt_fnal_pp_deplaf+ cotsal_mt_transport_pp+ "+
            " cotsal_mt_prevoyance_pp+ "+
            " cotsal_mt_AGS_pp+cotsal_mt_ass_chomage_pp "+
            " + cotsal_mt_arcco_non_cadre_1_pp + cotsal_mt_arcco_non_cadre_2_pp+ cotsal_mt_arcco_cadre_A_pp "+
            " +cotsal_mt_agirc_cadre_B_pp+ cotsal_mt_agirc_cadre_C_pp+ cotsal_mt_cet_cadre_ABC_pp+ cotsal_mt_agff_A_pp+ "+
            " cotsal_mt_agff_non_cadre_2_pp+cotsal_mutuelle_pp+ cotsal_mt_agff_cadre_B_pp+cotsal_mt_prevoyance_cadre_A_pp+ cotsal_mt_apec_B_pp+ "+
            " cotsal_mt_taxe_apprentissage+ "+
            " cotsal_mt_contribution_dvlpt_apprent+cotsal_mt_participation_formation+ cotsal_mt_participation_formation_cdd+cotsal_mt_participation_construction_20 + "+
            " cotsal_mt_taxe_salaire +cotsal_mt_deplaf_hors_lopom_pp+cotsal_mt_plaf_hors_lopom_pp+ "+
            " cotsal_forf_gmp_mens_cadre_pp+ cotsal_mt_vieillesse_pp_plaf+cotsal_mt_maladie_pp "+
            " -cotsal_reduction_hsup_pp-cotsal_REDUCTION_fillon-cotsal_montant_lodeom "+
            " -cotsal_reduction_retraite "+
            " +cotsal_mt_forfait_social "+
            " +(case when cotsal_mt_forfait_social_bis is null then 0 else "+
            " cotsal_mt_forfait_social_bis end ) "+
            " +cotsal_mt_syndicat+cotsal_mt_cplt_af+cotsal_mt_ded_af "+
            " + case when cotsal_mt_penibilite_univ is null then 0 else cotsal_mt_penibilite_univ end "+
            " + case when cotsal_mt_penibilite_1_fac is null then 0 else cotsal_mt_penibilite_1_fac end "+
            " + case when cotsal_mt_penibilite_plus_fac is null then 0 else cotsal_mt_penibilite_plus_fac end "+
            " + case when cotsal_mt_compl_maladie_pp is null then 0 else cotsal_mt_compl_maladie_pp end "+
            " + case when cotsal_mt_indem_rupconv_retr is null then 0 else cotsal_mt_indem_rupconv_retr end "+
            " ) "+
            " - (select case when sum(ep_montant) is null then 0 else sum(ep_montant) end from elem_paye where ep_rub>=5102 "+
            " and ep_rub<=5106 and ep_num_paye=@paye ) "+
            " + (select case when sum(ep_montant) is null then 0 else sum(ep_montant) end from elem_paye where ((ep_rub>=700 and ep_rub<800) "+
            " or  (ep_rub>=7000 and ep_rub<8000) ) and ep_num_paye=@paye ) "+
            " as masse "+

            " from cotisation_sal "+
            " where cotsal_num_paye=@paye";
                    DataTable dt2 = new DataTable();
                    _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                    _AccesBD.DataAdapter.Fill(dt2);
                    if (dt2.Rows.Count>0)
                    {
                        // A NULL total becomes DBNull here, and `Convert.ToDecimal` throws on it;
                        // the catch then returns false.
                        decimal masse=Convert.ToDecimal(dt2.Rows[0]["masse"]);

                        // on rajoute les retraites
                        DataTable dt4=new DataTable();
                        // Pension contributions are kept in a separate table with one row per
                        // record. The A, B, C and flat amounts of every row for the pay record are
                        // added to the total.
                        _AccesBD.Cmd.CommandText="select * from cotisation_retraite where cr_num_paye=@paye";
                        _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                        _AccesBD.DataAdapter.Fill(dt4);
                        foreach (DataRow dr in dt4.Rows)
                        {
                            masse+=Convert.ToDecimal(dr["cr_mt_A"])+Convert.ToDecimal(dr["cr_mt_B"])
                                +Convert.ToDecimal(dr["cr_mt_C"])+Convert.ToDecimal(dr["cr_mt_forfait"]);
                        }

                        // Fetches the monthly minimum-wage figure from the rate row whose validity
                        // covers `@debut`, with an open end date meaning still valid.
                        _AccesBD.Cmd.CommandText="select tc_smic_mensuel "+
                            " from taux_cotisation "+
                            " where tc_debut_periode<=@debut "+
                            " and (tc_fin_periode is null or tc_fin_periode >@debut) ";
                        // `@debut` is the first day of the month before `debut_periode`; for
                        // example, a period starting on the 15th of a month uses the first day of
                        // the previous month.
                        DateTime _debut=Convert.ToDateTime("01/"+debut_periode.Month+"/"+debut_periode.Year);
                        _debut=_debut.AddMonths(-1);
                        _AccesBD.AjouterParam("@debut", _debut);
                        DataTable dt3 = new DataTable();
                        _AccesBD.DataAdapter.SelectCommand=_AccesBD.Cmd;
                        _AccesBD.DataAdapter.Fill(dt3);
                        if (dt3.Rows.Count>0)
                        {
                            decimal smic_mens=Convert.ToDecimal(dt3.Rows[0]["tc_smic_mensuel"]);
                            // The limit is inclusive. For example, with a monthly figure of 1700,
                            // any total up to 10200 gives true.
                            if (masse<=6*smic_mens)
                            {
                                return true;
                            }
                        }
                    }
                }
                // Reached when there is no apprentice contract, no total row or no rate row; `OK`
                // is still false then.
                return OK;
            }
            catch (Exception ex)
            {
                string mess_err=ex.ToString();
                ClassErreur.Erreur(mess_err, Class_societe._nom_courant + " " + Program.maj.ToString());
                // Any failure counts as no exemption.
                return false;
            }
        }
    }
}
