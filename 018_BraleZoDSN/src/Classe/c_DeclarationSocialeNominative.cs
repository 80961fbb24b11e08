/*
 * Holds one nominative social declaration as a set of sub-group objects and keeps many static
 * flags and amounts shared by all instances, and offers static getters that total payroll
 * contribution rows for one year. Each getter builds its own ClassBD from the connection settings
 * of the one passed in, opens that command's connection and binds @an to the year string. It then
 * runs a query over cotisation_sal limited to pay records whose period starts in that year,
 * filling a DataTable through the caller's DataAdapter. Failures are reported through ClassErreur
 * and the connection is closed in finally, so callers get a default value instead of an exception.
 */
using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Static, so it is one list for the whole process and is shared by every declaration
        /// instance.
        /// </summary>
        public static List<DateTime> P_LISTE_REGULARISATION = new List<DateTime>();

        public DSN.DAL.C_DataService P_DsnDataService { get; set; }
        /// <summary>
        /// This flag and the amounts, dates and flags below are static, so a value set while
        /// building one declaration stays visible to any later one until something overwrites it.
        /// </summary>
        public static bool P_decl_OETH { get; set; }

        public static decimal P_oeth_brut_avant_ded { get; set; }
        public static decimal P_oeth_net_avant_ecr { get; set; }
        public static decimal P_oeth_net_apres_ecr { get; set; }
        public static decimal P_oeth_cont_reelle_due { get; set; }
        public static string P_oeth_ref_regl { get; set; }
        public static DateTime P_oeth_mois_regul { get; set; }
        public static bool P_oeth_regul { get; set; }
        public static bool P_M_1 { get; set; }
        public static bool P_Regulation_TEMP { get; set; }

        /// <summary>
        /// Instance connection holder, separate from the ClassBD argument that the static getters
        /// below take.
        /// </summary>
        public ClassBD P_ClassBd { get; set; }

        #region SOUS L-GROUPE Envoi
        public C_SousGroupeEnvoi P_Envoi { get; set; }
        #endregion
        #region SOUS LA GROUPE Emetteur
        public C_SousGroupeEmetteur P_Emetteur { get; set; }
        #endregion
        #region SOUS LA GROUPE Contact Emetteur
        public C_SousGroupeContactEmetteur P_ContactEmetteur { get; set; }
        #endregion
        #region SOUS LA GROUPE Destinataire CRE
        public C_SousGroupeDestinataireCre P_DestinataireCre { get; set; }
        #endregion
        #region SOUS LA GROUPE Declaration
        public C_SousGroupeDeclaration P_Declaration { get; set; }
        #endregion
        #region SOUS LA GROUPE Total Envoi
        public C_SousGroupeTotalEnvoi P_TotalEnvoi { get; set; }
        #endregion

        DateTime MoisRegul;
        public List<string> P_ListAnomalie { get; set; }

        /// <summary>
        /// A public static field rather than a property, shared like the static values above.
        /// </summary>
        public static DateTime pasFinPeriodePrincipale;

        #region Getters
        //fonction qui renvoie le montant de la masse salariale brute des salariés en CDD soumis à la CSB
        public static string F_getBaseContributionSpecifiqueCDD(string pAnnee, ClassBD pClassBd)
        {
            // Stays empty when the query fails or when the conversion below throws. For example,
            // with no matching rows SUM gives one row holding NULL, Convert.ToDecimal(DBNull)
            // throws, and the empty catch keeps "".
            string ret = "";
            // A fresh ClassBD is built from the caller's database type, catalog, server and
            // instance, so the query runs on its own command and connection rather than on the
            // caller's.
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            // Starts from an empty parameter list so that @an is the only parameter bound to the
            // command.
            ClassBD.Cmd.Parameters.Clear();
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                // Joins each contribution row to its employment on both salary number and
                // employment id, keeps only the contract codes CDD, CDO and CDR, and keeps only
                // pays whose period start falls in the year given in @an.
                ClassBD.Cmd.CommandText = " Select SUM(CSB.cotsal_salaire_brut) as MONTANT " +
                                          "FROM cotisation_sal CSB, emploi EMP WHERE EMP.emp_num_sala = CSB.cotsal_num_sala AND EMP.emp_id = CSB.cotsal_num_emploi " +
                                          "AND EMP.emp_contrat in ('CDD','CDO','CDR') " +
                                          "AND CSB.cotsal_num_paye in " +
                                          "(select PAY.paye_id from paye PAY WHERE (DATEPART(YEAR, paye_debut_periode) = @an))";

                DataTable table = new DataTable();
                // Points the caller's DataAdapter at this method's command, which replaces
                // whatever SelectCommand it held before. Because the connection is already open,
                // Fill leaves it open and the finally block closes it.
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    try
                    {
                        // Rounds to two decimals with halves going away from zero, so 1234.565
                        // becomes 1234.57. Convert.ToString uses the current culture, so the
                        // decimal separator in the returned text follows that culture.
                        ret = Convert.ToString(decimal.Round(Convert.ToDecimal(table.Rows[0][0]), 2, MidpointRounding.AwayFromZero));
                    }
                    catch { }
                }
            }
            catch (Exception Ex)
            {
                // Logs the full exception text with the current company name and version; the
                // method then returns whatever ret holds, here still "".
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Uses the same join, contract list and year filter as F_getBaseContributionSpecifiqueCDD
        /// but returns true as soon as at least one contribution row matches, without summing
        /// anything. Any query failure is logged and gives false.
        /// </summary>
        public static bool F_CDD_Exist(string pAnnee, ClassBD pClassBd)
        {
            bool ret = false;
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                ClassBD.Cmd.CommandText = " Select CSB.cotsal_num_sala  " +
                                          "FROM cotisation_sal CSB, emploi EMP WHERE EMP.emp_num_sala = CSB.cotsal_num_sala AND EMP.emp_id = CSB.cotsal_num_emploi " +
                                          "AND EMP.emp_contrat in ('CDD','CDO','CDR') " +
                                          "AND CSB.cotsal_num_paye in " +
                                          "(select PAY.paye_id from paye PAY WHERE (DATEPART(YEAR, paye_debut_periode) = @an))";

                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                // Every matching row is fetched even though only whether any row exists is used.
                if (table.Rows.Count > 0)
                {
                   ret = true;
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }


        //renvoy la base de calcul 
        public static decimal F_getMontantPEEC(string pAnnee, ClassBD pClassBd)
        {
            // Stays 0 when there is no matching row, when SUM yields NULL, or when the query
            // fails.
            decimal ret = 0;
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                // Unlike the two methods above, the contract filter is a LIKE on codes beginning
                // with "CD", so every contract code with that prefix counts, not just three listed
                // codes.
                ClassBD.Cmd.CommandText = " Select SUM(CSB.cotsal_salaire_brut) as MONTANT " +
                                          "FROM cotisation_sal CSB, emploi EMP WHERE EMP.emp_num_sala = CSB.cotsal_num_sala AND EMP.emp_id = CSB.cotsal_num_emploi " +
                                          "AND EMP.emp_contrat like 'CD%' " +
                                         "AND CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE (DATEPART(YEAR, paye_debut_periode) = @an))";
 

                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    try
                    {
                        // This total is returned unrounded, whereas the other single-amount
                        // getters round to two decimals.
                        ret = Convert.ToDecimal(table.Rows[0][0]);
                    }
                    catch { }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }



        /// <summary>
        /// Total gross salary for the year across all employees and contract types, rounded to two
        /// decimals away from zero. Gives 0 when nothing matches or the query fails.
        /// </summary>
        public static decimal F_getMasseSalariale(string pAnnee, ClassBD pClassBd)
        {
            decimal ret = 0;
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                // No contract or employment join here: every contribution row of a pay starting in
                // @an counts.
                ClassBD.Cmd.CommandText = " Select SUM(CSB.cotsal_salaire_brut) as MONTANT " +
                                          "FROM cotisation_sal CSB " +
                                         "WHERE CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE (DATEPART(YEAR, paye_debut_periode) = @an))";

                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    try
                    {
                        ret = decimal.Round(Convert.ToDecimal(table.Rows[0][0]), 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }


        /// <summary>
        /// Sums the participation-construction amount stored on each contribution row for pays
        /// starting in the given year, rounded to two decimals. Gives 0 when nothing matches.
        /// </summary>
        public static decimal F_getTotalParticipationConstruction(string pAnnee, ClassBD pClassBd)
        {
            decimal ret = 0;
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                ClassBD.Cmd.CommandText = " Select SUM(CSB.cotsal_mt_participation_construction_20) as MONTANT " +
                                          "FROM cotisation_sal CSB " +
                                         "WHERE CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE (DATEPART(YEAR, paye_debut_periode) = @an))";

                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    try
                    {
                        ret = decimal.Round(Convert.ToDecimal(table.Rows[0][0]), 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }


        /// <summary>
        /// Returns the gross salary of contribution rows that carry apprenticeship tax or the
        /// apprenticeship development contribution, and passes back the sum of that contribution
        /// through the out parameter.
        /// </summary>
        public static decimal F_getBaseTaxeApprentissage(string pAnnee, ClassBD pClassBd, out decimal mt_contribution_dvlpt_apprent)
        {
            decimal ret = 0;
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            // The out parameter is assigned before the try block so it holds 0 on every path,
            // including a failed query.
            mt_contribution_dvlpt_apprent = 0;
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                ClassBD.Cmd.CommandText = " Select SUM(CSB.cotsal_salaire_brut) as MONTANT , sum(csb.cotsal_mt_contribution_dvlpt_apprent) as mt_contribution_dvlpt_apprent " +
                                          " FROM cotisation_sal CSB " +
                                          "WHERE CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE (DATEPART(YEAR, paye_debut_periode) = @an)) " +
                                          "and  (csb.cotsal_mt_contribution_dvlpt_apprent >0 or cotsal_mt_taxe_apprentissage>0) ";

                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    try
                    {
                        ret = decimal.Round(Convert.ToDecimal(table.Rows[0][0]), 2, MidpointRounding.AwayFromZero);
                        // If the first conversion throws, this line is skipped and both values
                        // stay 0. If only this one throws, the gross total is already set while
                        // the out value stays 0.
                        mt_contribution_dvlpt_apprent = decimal.Round(Convert.ToDecimal(table.Rows[0]["mt_contribution_dvlpt_apprent"]), 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }


        /// <summary>
        /// Gross salary of contribution rows that carry a training participation amount, either the
        /// general one or the fixed-term one, for pays starting in the given year, rounded to two
        /// decimals.
        /// </summary>
        public static decimal F_getBaseFormation(string pAnnee, ClassBD pClassBd)
        {
            decimal ret = 0;
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                ClassBD.Cmd.CommandText = " Select SUM(CSB.cotsal_salaire_brut) as MONTANT " +
                                          "FROM cotisation_sal CSB " +
                                          "WHERE CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE (DATEPART(YEAR, paye_debut_periode) = @an)) " +
                                          "and  (csb.cotsal_mt_participation_formation >0 or cotsal_mt_participation_formation_cdd>0) ";

                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    try
                    {
                        ret = decimal.Round(Convert.ToDecimal(table.Rows[0][0]), 2, MidpointRounding.AwayFromZero);
                    }
                    catch { }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }



        //fonction qui renvoie le montant du salaire brut par salarié
        public static List<double> F_getSalaireBrutParSalarie(string pAnnee, ClassBD pClassBd)
        {
            // One total per employee number, in whatever order the server returns the groups,
            // since there is no ORDER BY. The employee numbers themselves are dropped, so
            // positions cannot be matched to employees or across the three per-employee lists.
            List<double> ret = new List<double>();
           
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                ClassBD.Cmd.CommandText = " Select CSB.cotsal_num_sala, SUM(CSB.cotsal_salaire_brut) " +
                                          "from cotisation_sal CSB " +
                                         "WHERE CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE(DATEPART(YEAR, paye_debut_periode) = @an)) " +
                                         "group BY cotsal_num_sala";
                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        double salaire = Convert.ToDouble(row[1]);
                        ret.Add(salaire);
                    }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }



        /// <summary>
        /// Same grouping and year filter as F_getSalaireBrutParSalarie, but sums the CSG base per
        /// employee number. The results carry the same unordered positions and the same
        /// partial-list behavior on a NULL sum.
        /// </summary>
        public static List<double> F_getCSGParSalarie(string pAnnee, ClassBD pClassBd)
        {
            List<double> ret = new List<double>();
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                ClassBD.Cmd.CommandText = " Select CSB.cotsal_num_sala, SUM(CSB.cotsal_base_csg) " +
                                          "from cotisation_sal CSB " +
                                         "WHERE CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE(DATEPART(YEAR, paye_debut_periode) = @an)) " +
                                         "group BY cotsal_num_sala";
                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        double salaire = Convert.ToDouble(row[1]);
                        ret.Add(salaire);
                    }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }

        /// <summary>
        /// Same grouping and year filter again, summing the salary-tax base per employee number. It
        /// returns an empty list when no pay starts in the year or when the query fails before any
        /// row is read.
        /// </summary>
        public static List<double> F_getBaseTaxeSalaireParSalarie(string pAnnee, ClassBD pClassBd)
        {
            List<double> ret = new List<double>();
            ClassBD ClassBD = new ClassBD(pClassBd.BDType, pClassBd.Catalog, pClassBd.AdresseServeur, pClassBd.Instance);
            try
            {
                ClassBD.Cmd.Connection.Open();
                ClassBD.AjouterParam("@an", pAnnee);
                ClassBD.Cmd.CommandText = " Select CSB.cotsal_num_sala, SUM(CSB.cotsal_base_taxe_salaire) " +
                                          "from cotisation_sal CSB " +
                                         "WHERE CSB.cotsal_num_paye in (select PAY.paye_id from paye PAY WHERE(DATEPART(YEAR, paye_debut_periode) = @an)) " +
                                         "group BY cotsal_num_sala";
                DataTable table = new DataTable();
                pClassBd.DataAdapter.SelectCommand = ClassBD.Cmd;
                pClassBd.DataAdapter.Fill(table);

                if (table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        double salaire = Convert.ToDouble(row[1]);
                        ret.Add(salaire);
                    }
                }
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            finally
            {
                ClassBD.Cmd.Connection.Close();
            }
            return ret;
        }
        #endregion

    }
}
