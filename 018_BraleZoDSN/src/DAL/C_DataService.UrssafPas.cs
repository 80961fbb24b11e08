/*
 * Partial C_DataService members that total the amounts due to URSSAF, read and update income-tax
 * withholding (PAS) data, and check the database at start-up. The URSSAF total combines three
 * sources: per-employee amounts summed from the passed list, amounts recomputed from rates for
 * APN/APE contracts, and rows read with the shared ClassBd command from the partial-unemployment
 * table when that table exists. The PAS members open a short-lived DsnEntities context per call,
 * log failures through ClassErreur, and return "", null or 0. The start-up checks report problems
 * in a message box, and Check_MAJ_BDD_Paye ends the process on failure.
 */
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Récupére le montant total a payer a l'urssaf
        /// </summary>
        public decimal F_GetMontantTotalUrssafV2(List<C_CotisationSalarieV2> listCotisationV2)
        {
            // The sums below run over every employee in the list, so an empty list gives zero for
            // each component.
            decimal retour = 0;
            //==========urssaf
            decimal urssaf1 = listCotisationV2.Sum(dro => Convert.ToDecimal(dro.MtFnalPpPlaf));
            decimal urssaf2 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtFnalPpDeplaf));
            decimal urssaf3 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtTransportPp));//Cet élément n’a plus d’usage à compter de la DSN V152'sauf base CARSAT
            decimal urssaf4 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtCpltAf));
            decimal urssaf5 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtHLopomPlaf));
            decimal urssaf6 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtDedAf));
            decimal urssaf7 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtSyndicat));
            decimal urssaf8 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtForfsoc));
            decimal urssaf9 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtForfsocbis));
            decimal urssaf10 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtCsgRds));
            // A null amount here or in the next two sums counts as zero instead of failing; the
            // earlier sums use Convert.ToDecimal without .Value.
            decimal urssaf11 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtPenUniv ?? 0));
            decimal urssaf12 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtPen1Fac ?? 0));
            decimal urssaf13 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtPenPlusFac ?? 0));
            decimal urssaf14 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtAgs));
            decimal urssaf15 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.MtRedHsupPat));
            decimal urssaf16 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.RedLodeom));
            decimal urssaf17 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.ReductionFillon));
            decimal urssaf18 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.Ctp635_complementaire_maladie_montant));
            decimal urssaf19 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.Ctp003_Heure_Supp_PO));
            decimal urssaf20 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.Ctp992_TA));
            decimal urssaf21 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.Ctp987_FP_cdd));
            decimal urssaf22 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.Ctp959_FP_inf11));
            decimal urssaf23 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.Ctp971_FP_sup11));
            decimal urssaf24 = listCotisationV2.Sum(Dro => Convert.ToDecimal(Dro.Mt_indem_rupconv_retr ?? 0));
            decimal urssaf2bis = 0; decimal urssaf3bis = 0; decimal urssaf4bis = 0; decimal urssaf5bis = 0;
            decimal urssaf11bis = 0;
            decimal urssaf12bis = 0;
            decimal urssaf13bis = 0;
            decimal urssaf14bis = 0;
            // Contracts other than APN and APE add their stored amounts; APN and APE rows are
            // recomputed from rates instead. Example: gross 1500, apprentice base 1000, ToAt 2
            // adds 500 × 2 / 100 = 10 to urssaf11bis and 1000 × 2 / 100 = 20 to urssaf3bis.
            foreach (C_CotisationSalarieV2 dro in listCotisationV2)
            {
                if (dro.Contrat != "APN" && dro.Contrat != "APE")
                {
                    urssaf2bis += dro.MtAssChomage;
                    urssaf3bis += dro.MtAt;
                    urssaf4bis += dro.MtPlaf;
                    urssaf5bis += dro.MtDeplaf;
                }
                else
                {
                    // The .Value calls throw InvalidOperationException when the gross pay, the
                    // apprentice base or the apprentice rates are null, which aborts the whole
                    // total.
                    urssaf11bis += (dro.Salaire_Brut.Value - dro.BaseApprenti.Value) * dro.ToAt / 100;
                    urssaf12bis += (dro.Salaire_Brut.Value - dro.BaseApprenti.Value) * dro.To_Deplaf_Apprenti.Value / 100;
                    urssaf13bis += (dro.Salaire_Brut.Value - dro.BaseApprenti.Value) * dro.To_Plaf_Apprenti.Value / 100;
                    urssaf14bis += (dro.Salaire_Brut.Value - dro.BaseApprenti.Value) * dro.AssChomage / 100;
                    // The base-related part is added only for a positive apprentice base;
                    // otherwise only the gross-minus-base part above counts.
                    if (dro.BaseApprenti.Value > 0)
                    {
                        urssaf2bis += dro.BaseApprenti.Value * dro.AssChomage / 100;
                        urssaf3bis += dro.BaseApprenti.Value * dro.ToAt / 100;
                        urssaf4bis += dro.BaseApprenti.Value * dro.ToPlaf / 100;
                        urssaf5bis += dro.BaseApprenti.Value * dro.ToDeplaf / 100;
                    }
                }
            }
            // Each component is rounded to a whole amount on its own, with halves going away from
            // zero (12.5 → 13, −12.5 → −13). This is done before adding, so 0.5 + 0.5 gives 1 + 1
            // = 2 rather than 1.
            urssaf1 = Math.Round(urssaf1, MidpointRounding.AwayFromZero);
            urssaf2 = Math.Round(urssaf2, MidpointRounding.AwayFromZero);
            urssaf3 = Math.Round(urssaf3, MidpointRounding.AwayFromZero);
            urssaf4 = Math.Round(urssaf4, MidpointRounding.AwayFromZero);
            urssaf5 = Math.Round(urssaf5, MidpointRounding.AwayFromZero);
            urssaf6 = Math.Round(urssaf6, MidpointRounding.AwayFromZero);
            urssaf7 = Math.Round(urssaf7, MidpointRounding.AwayFromZero);
            urssaf8 = Math.Round(urssaf8, MidpointRounding.AwayFromZero);
            urssaf9 = Math.Round(urssaf9, MidpointRounding.AwayFromZero);
            urssaf2bis = Math.Round(urssaf2bis, MidpointRounding.AwayFromZero);
            urssaf3bis = Math.Round(urssaf3bis, MidpointRounding.AwayFromZero);
            urssaf4bis = Math.Round(urssaf4bis, MidpointRounding.AwayFromZero);
            urssaf5bis = Math.Round(urssaf5bis, MidpointRounding.AwayFromZero);
            urssaf10 = Math.Round(urssaf10, MidpointRounding.AwayFromZero);
            urssaf11 = Math.Round(urssaf11, MidpointRounding.AwayFromZero);
            urssaf12 = Math.Round(urssaf12, MidpointRounding.AwayFromZero);
            urssaf13 = Math.Round(urssaf13, MidpointRounding.AwayFromZero);
            urssaf14 = Math.Round(urssaf14, MidpointRounding.AwayFromZero);
            urssaf15 = Math.Round(urssaf15, MidpointRounding.AwayFromZero);
            urssaf16 = Math.Round(urssaf16, MidpointRounding.AwayFromZero);
            urssaf17 = Math.Round(urssaf17, MidpointRounding.AwayFromZero);
            urssaf18 = Math.Round(urssaf18, MidpointRounding.AwayFromZero);
            urssaf19 = Math.Round(urssaf19, MidpointRounding.AwayFromZero);
            urssaf20 = Math.Round(urssaf20, MidpointRounding.AwayFromZero);
            urssaf11bis = Math.Round(urssaf11bis, MidpointRounding.AwayFromZero);
            urssaf12bis = Math.Round(urssaf12bis, MidpointRounding.AwayFromZero);
            urssaf13bis = Math.Round(urssaf13bis, MidpointRounding.AwayFromZero);
            urssaf14bis = Math.Round(urssaf14bis, MidpointRounding.AwayFromZero);
            urssaf21 = Math.Round(urssaf21, MidpointRounding.AwayFromZero);
            urssaf22 = Math.Round(urssaf22, MidpointRounding.AwayFromZero);
            urssaf23 = Math.Round(urssaf23, MidpointRounding.AwayFromZero);
            urssaf24 = Math.Round(urssaf24, MidpointRounding.AwayFromZero);

            // Components 6, 15, 16, 17 and 19 are subtracted as reductions or deductions, and all
            // the others are added. Components 20 to 24 are left out at this step.
            retour = urssaf1 + urssaf2 + urssaf3 + urssaf4 + urssaf5 - urssaf6 + urssaf7 + urssaf8 + urssaf9 + urssaf2bis + urssaf3bis + urssaf4bis + urssaf5bis + urssaf10 + urssaf11 + urssaf12 + urssaf13 + urssaf14 - urssaf15 - urssaf16 - urssaf17 + urssaf18 - urssaf19 + urssaf11bis + urssaf12bis + urssaf13bis + urssaf14bis;
            // The enum value of the norm in use is compared as an integer, and components 20 to 24
            // are added only from value 8 upward.
            if ((int)C_DsnService.NormeUtilisee >= 8)
                retour = retour + urssaf20 + urssaf21 + urssaf22 + urssaf23 + urssaf24;

            // The partial-unemployment amounts are read only when that table exists, so databases
            // without it still give a total.
            if (F_TableExists("cotisation_chomage_partiel"))
            {
                // ClassBd.Cmd is shared, so parameters left by a previous command are cleared
                // before @deb and @fin are added.
                ClassBd.Cmd.Parameters.Clear();

                // Only pays whose whole period lies within P_DebutPeriode to P_FinPeriode are
                // joined to their partial-unemployment rows.
                ClassBd.Cmd.CommandText = "select * from paye join cotisation_chomage_partiel on paye_id=ccp_num_paye  and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                ClassBd.AjouterParam("@deb", P_DebutPeriode);
                ClassBd.AjouterParam("@fin", P_FinPeriode);
                DataTable maDataTableChomage = new DataTable();
                ClassBd.DataAdapter.SelectCommand = ClassBd.Cmd;
                ClassBd.DataAdapter.Fill(maDataTableChomage);
                foreach (DataRow dr in maDataTableChomage.Rows)
                {
                    // For each row, the RDS, deductible CSG and non-deductible CSG amounts are
                    // added.
                    retour = retour + Convert.ToDecimal(dr["ccp_montant_rds"]) + Convert.ToDecimal(dr["ccp_montant_csg_ded"]) + Convert.ToDecimal(dr["ccp_montant_csg_non_ded"]);
                    // A blank capping value is skipped; any other value is converted and
                    // subtracted.
                    if (dr["ccp_ecretement"].ToString().Trim() != "")
                        retour = retour - Convert.ToDecimal(dr["ccp_ecretement"]);
                }
            }
            // The COVID-19 exemption amount held by this class is deducted from the total.
            retour = retour - Exo_covid19;
            // The recalculated OETH contribution is added only when an OETH declaration is flagged
            // and the amount is non-zero.
            if (C_DeclarationSocialeNominative.P_decl_OETH && C_DeclarationSocialeNominative.P_oeth_cont_reelle_due != 0)//new add acompte nouveau recalcul de la ligne OETHA023
                retour += C_DeclarationSocialeNominative.P_oeth_cont_reelle_due;

            return retour;
        }

        /// <summary>
        /// Sums the withholding of every pay that starts exactly on debut. It returns "" when that
        /// sum is zero or an error is logged; otherwise it returns the sum rounded to a whole
        /// amount and formatted with two digits before the separator (1234.4 → "1234.00", 5 →
        /// "05.00").
        /// </summary>
        public static string CotisationSal_get_Montant_PAS(DateTime debut)
        {
            string resultat = "";
            try
            {
                decimal? retenue002 = 0;
                using (DsnEntities context = new DsnEntities())
                {
                    // Joins each contribution row to its pay so the filter can use the pay's start
                    // date.
                    var result = from c in context.cotisation_sal
                                 join p in context.paye on c.cotsal_num_paye equals p.paye_id
                                 select new
                                 {
                                     Montant_PAS = c.cotsal_retenue_pas,
                                     DebutPeriode = p.paye_debut_periode,
                                 };


                    var where = from n in result
                                where n.DebutPeriode == debut
                                select n.Montant_PAS;

                    var titi = where.ToList();
                    if (titi != null)
                    {
                        // Sum over nullable decimals skips null withholdings and gives 0 for no
                        // rows, which sends the result to the "" case.
                        retenue002 = titi.Sum();
                        if (retenue002 != 0)
                        {
                            retenue002 = Math.Round(retenue002.Value, MidpointRounding.AwayFromZero);
                            // The format uses the current culture, so the decimal separator
                            // follows the workstation settings.
                            resultat = retenue002.Value.ToString("00.00");
                        }

                    }
                }
            }
            catch (Exception exception)
            { ClassErreur.Erreur(exception.ToString(), "Entity framework"); }

            return resultat;
        }

        /// <summary>
        /// The connection object is taken from a context that is not disposed here, so the
        /// connection stays usable by the caller.
        /// </summary>
        public static DbConnection Get_DbConnection()
        {
            // Stays null when creating the context fails; the error is logged and null is
            // returned.
            DbConnection resultat = null;
            try
            {
                DsnEntities context = new DsnEntities();
                {
                    resultat = context.Database.Connection;

                }
            }
            catch (Exception exception)
            { ClassErreur.Erreur(exception.ToString(), "Entity framework"); }
            return resultat;
        }
        public static List<string> DSN_Version_To_List()
        {
            // Returns null rather than an empty list, both when DSN_Version has no rows and when
            // the query fails, so callers must test for null.
            List<string> retour = null;

            try
            {

                using (DsnEntities context = new DsnEntities())
                {

                    List<string> vMListe = context.DSN_Version.Select(e => e.NumVersion).ToList();

                    if (vMListe != null && vMListe.Count > 0)
                    {
                        retour = vMListe;
                    }

                }
            }
            catch (Exception exception)
            { ClassErreur.Erreur(exception.ToString(), "Entity framework"); }

            return retour;
        }

        /// <summary>
        /// Adds up MtPrevoyancePp over all employees, giving 0 for an empty list. On an exception
        /// it shows a message and returns −1 as the failure value.
        /// </summary>
        private decimal GetMontantPrevoyance(List<C_CotisationSalarieV2> listCotisationV2)
        {

            try
            {

                decimal montant;
                montant = 0;
                foreach (C_CotisationSalarieV2 c in listCotisationV2)
                {
                    montant += c.MtPrevoyancePp;
                }
                return montant;

            }
            catch (Exception exception)
            { MessageBox.Show("Probleme GetMOntantPrevoyance dataservice:\n\n" + exception.ToString()); return -1; }
        }


        /// <summary>
        /// Probes the emploi table's emp_boeth column; on any failure it informs the user and ends
        /// the application.
        /// </summary>
        public static void Check_MAJ_BDD_Paye()
        {
            try
            {
                using (DsnEntities context = new DsnEntities())
                {
                    // The value read is discarded; what matters is whether the query succeeds
                    // against the current schema and connection.
                    string retour = context.emploi.Select(e => e.emp_boeth).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {

                // The lowercased exception text is matched against the French provider-failure
                // message to tell a connection problem apart from an outdated schema.
                if (ex.ToString().ToLower().Contains("échec du fournisseur sous-jacent"))
                {
                    System.Windows.Forms.MessageBox.Show("IMPOSSIBLE DE SE CONNECTER A LA BASE DE DONNEES , VERIFIEZ LA CHAINE DE CONNEXION\n" + ex.ToString());

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Une mise à jour du logiciel COMPTA PAYE / GESTION COMMERCIALE est nécessaire\n" + ex.ToString());

                }
                // Environment.Exit(0) ends the process at once with exit code 0 after the Windows
                // Forms shutdown request.
                System.Windows.Forms.Application.Exit();
                System.Environment.Exit(0);
            }



        }

        public static void Check_Existance_Champs()
        {
            ClassBD bd = ClassBd;
            // The shared connection is opened before the try, so a failure to open propagates to
            // the caller without the message box or the finally.
            bd.Cmd.Connection.Open();
            try
            {
                using (DsnEntities context = new DsnEntities())
                {


                    // Requête SQL pour vérifier si une colonne existe
                    string query = @"
                                    SELECT 1 
                                    FROM INFORMATION_SCHEMA.COLUMNS 
                                    WHERE TABLE_NAME = @nom_table 
                                    AND COLUMN_NAME = @nom_colonne";


                    bd.Cmd.CommandText = query;
                    bd.Cmd.Parameters.Clear();
                    bd.AjouterParam("@nom_table", "cotisation_sal");
                    bd.AjouterParam("@nom_colonne", "cotsal_mt_heures_sup_exo_fisc");

                    // The query returns 1 when the column exists and no row otherwise;
                    // ExecuteScalar gives null for no row, and this triggers the warning.
                    var exist = bd.Cmd.ExecuteScalar();

                    if (exist == null)
                        MessageBox.Show("INFORMATION:\n\n Le champ 'cotsal_mt_heures_sup_exo_fisc' n'est pas présent dans la table 'cotisation_sal' de votre base de données.\n" +
              "Merci de faire la mise à jour de votre programme GESTION COMMERCIALE et vous assurer que la version est supérieure ou égale à 587.",
              "ATTENTION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            catch (Exception exception)
            {
                MessageBox.Show("Impossible de vérifier l'existence de certains champs dans la base de données:\n\n" + exception.ToString());
                return;
            }
            finally
            {
                // Closes the shared connection after the check on both the success and the error
                // path.
                bd.Cmd.Connection.Close();
            }


        }

        public static List<Infos_PAS> Dsn_Retour_Get_XML_Data_PAS()
        {
            List<Infos_PAS> listeXML = new List<Infos_PAS>();
            // Only DSN return rows with nature code "94" are read.
            string CodeNature_PAS = "94";

            try
            {
                listeXML.Clear();

                using (DsnEntities context = new DsnEntities())
                {
                    listeXML = context.DSN_Retour.Where(e => (e.CodeNature == CodeNature_PAS)).Select(e => new Infos_PAS
                    {
                        XML_Data = e.XMLData,
                        DateProd = e.DateProduction
                    }).ToList();

                    if (listeXML != null && listeXML.Count > 0)
                    {
                        foreach (var liste in listeXML)
                        {
                            if (!string.IsNullOrEmpty(liste.XML_Data))
                            {
                                // Charger le fichier XML
                                XmlDocument xmlDoc = new XmlDocument();
                                // With no resolver, external DTDs and entities referenced by the
                                // stored XML are not fetched.
                                xmlDoc.XmlResolver = null;
                                // If a stored document fails to parse, the catch logs it and the
                                // method returns the list as built so far, with identifiers set
                                // only for the entries before it.
                                xmlDoc.LoadXml(liste.XML_Data);
                                // Trouver la balise <ns2:rapport>
                                XmlNodeList rapportNodes = xmlDoc.GetElementsByTagName("ns2:rapport");


                                // Vérifier si la balise existe
                                if (rapportNodes.Count > 0)
                                {
                                    // Récupérer le premier nœud <rapport>
                                    XmlNode rapportNode = rapportNodes[0];

                                    // Lire les valeurs des attributs
                                    liste.Identifiant = rapportNode.Attributes["identifiant"]?.InnerText;

                                }


                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), "PAS"); }

            return listeXML;
        }

        /// <summary>
        /// Converts the matricule to a short, which throws on non-numeric text or on values outside
        /// −32768 to 32767; the error is then logged and nothing is saved. Every emploi row with
        /// that number gets the rate, the identifier and rate type "01".
        /// </summary>
        public static void Emploi_Update_Info_PAS_By_Matricule(string mMatricule, string mTauxPAS, string mIdentifiant)
        {
            try
            {
                short Matricule = Convert.ToInt16(mMatricule);
                using (DsnEntities context = new DsnEntities())
                {
                    List<emploi> listEmploi = context.emploi.Where(e => e.emp_num_sala == Matricule).ToList();

                    if (listEmploi != null && listEmploi.Count > 0)
                    {

                        foreach (var emp in listEmploi)
                        {
                            // The rate is read with "." as the decimal separator whatever the
                            // workstation culture.
                            emp.emp_pourc_prelev = Convert.ToDecimal(mTauxPAS, System.Globalization.CultureInfo.InvariantCulture);
                            emp.emp_id_taux_pas = mIdentifiant;
                            emp.emp_type_taux_pas = "01";
                        }



                    }
                    // When no row matches, this saves nothing.
                    context.SaveChanges();


                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), "PAS"); }

        }
        /// <summary>
        /// Returns the rate identifier of the last row with that matricule in query order, or ""
        /// when there is none or an error was logged.
        /// </summary>
        public static string Emploi_Get_Info_PAS_By_Matricule(string mMatricule)
        {
            string resulat = "";
            try
            {
                short Matricule = Convert.ToInt16(mMatricule);
                using (DsnEntities context = new DsnEntities())
                {
                    List<emploi> listEmploi = context.emploi.Where(e => e.emp_num_sala == Matricule).ToList();

                    if (listEmploi != null && listEmploi.Count > 0)
                    {

                        foreach (var emp in listEmploi)
                        {
                            resulat = emp.emp_id_taux_pas;
                        }

                    }


                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), "PAS"); }

            return resulat;
        }
        /// <summary>
        /// Totals the withholding of every contribution row for the pay number found from
        /// debut_periode. It returns 0 when there are no rows, when all values are null, or on a
        /// logged error. Unlike CotisationSal_get_Montant_PAS, the total is not rounded.
        /// </summary>
        public static decimal CotisationSal_Get_montant_Total_PAS(DateTime debut_periode)
        {
            decimal? resultat = null;
            try
            {
                Int16 numpaye = Paye_Get_Num_Paye(debut_periode);
                using (DsnEntities context = new DsnEntities())
                {
                    List<decimal?> listePas = context.cotisation_sal.Where(c => c.cotsal_num_paye == numpaye).Select(c => c.cotsal_retenue_pas).ToList();

                    if (listePas != null && listePas.Count > 0)
                    {
                        resultat = listePas.Sum();
                    }

                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), "Montant total DGFIP"); }

            return resultat ?? 0;
        }
        /// <summary>
        /// When no body has the given code, asks the user for it and saves it; returns null when
        /// that is cancelled. Database errors are not caught here.
        /// </summary>
        public static DSN_Organisme_Protection_Social F_GetOrganismeProtectionSocial(string codeOps)
        {
            DSN_Organisme_Protection_Social ops;
            using (DsnEntities context = new DsnEntities())
            {
                // The context is disposed before the creation call, so the lookup and any creation
                // use separate contexts.
                ops = context.DSN_Organisme_Protection_Social.FirstOrDefault(s => s.ops_code == codeOps);
            }
            if (ops == null)
                C_DsnService.CreateDsnOrganismeProtectionSocial(ref ops, new C_VersementOps { LibelleOps = codeOps }, null, (C_Enum.EModaliteValorisation)Enum.Parse(typeof(C_Enum.EModaliteValorisation), codeOps, true), codeOps);
            return ops;
        }
    }
}
