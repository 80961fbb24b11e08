/*
 * Keeps process-wide static state: the version number Maj used in error captions, boolean
 * switches, database connection settings, a shared Societe and a calculator process. Settings are
 * stored by the set_ methods and read by the get_ methods, which exple_transaction hands to
 * BD.ClassBD, and arrondir rounds amounts to a fixed step.
 */
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using System;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.DSN.Classe
{
    public class C_Var
    {
        /// <summary>
        /// Appended to the current company name as the caption of every error report in this class.
        /// </summary>
        public const int Maj = 271;

        public static bool Tactile = false;

        public static bool Compta = true;

        public static int MultAg = 10000;

        public const bool CodePeriode = true;

        public static System.IO.StreamReader reader;

        #region             integration des variables globales          

        public static void set_type(String type)
        {
            _bd_type = type;
        }

        public static void set_serveur(String serveur)
        {
            _serveur = serveur;
        }

        public static void set_catalog(String catalog)
        {
            _catalog = catalog;
        }

        public static void set_instance(String instance)
        {
            _instance = instance;
        }

        public static String get_bd_type() { return _bd_type; }

        public static String get_serveur() { return _serveur; }

        /// <summary>
        /// Ignores _catalog and set_catalog: the name comes from the connection of a new
        /// DsnEntities context, which is disposed before returning.
        /// </summary>
        public static String get_catalog() {
            using (DsnEntities dataContext = new DsnEntities()) { return dataContext.Database.Connection.Database; } 
        }

        public static String get_instance() { return _instance; }

        /// <summary>
        /// Defaults used until the matching setter runs.
        /// </summary>
        private static string _bd_type = "sql";
        private static string _serveur = ".";
        private static string _catalog = "TeddyDB";
        private static string _instance = "sqlexpress2008";

        #endregion  integration des variables globales

        #region             calculette

        public static System.Diagnostics.Process calc = null;

        public static string rep_calc = string.Empty;

        /// <summary>
        /// Starts calc.exe without the shell so its standard output can be redirected. If Start
        /// fails, the error is logged and calc keeps the unstarted Process object.
        /// </summary>
        public static void calculette()
        {
            try
            {
                calc = new System.Diagnostics.Process();
                calc.StartInfo.UseShellExecute = false;
                calc.StartInfo.RedirectStandardOutput = true;
                calc.StartInfo.FileName = "calc.exe";
                calc.Start();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Societe.NomCourant + " v." + Maj);
                return;
            }
        }

        private static void calc_Disposed(Object sender, EventArgs e)
        {
            MessageBox.Show("disposed :" + calc.StandardOutput.ToString());
            return;
        }

        private static void calc_OutputDataReceived(Object sender, System.Diagnostics.DataReceivedEventArgs e)
        {
            MessageBox.Show("output :" + calc.StandardOutput.ToString());
            return;
        }

        private static void calc_Exited(Object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("exited :");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + Maj);

            }
        }

        #endregion          calculette

        /// <summary>
        /// Rounds x to the nearest multiple of numerator/denominator, with halves going away from
        /// zero. For example, x=2.37 with 5 and 100 gives 237+2.5=239.5, truncated to 239, minus
        /// 239%5=4 gives 235, so 2.35. A scaled value outside int range, or a zero numerator or
        /// denominator, throws, which is logged and yields 0.
        /// </summary>
        public static decimal arrondir(decimal x, int numerator, int denominator)
        {
            try
            {
                int i = (int)Math.Truncate(x * denominator + Math.Sign(x) * numerator / 2.0m);
                return (i - (i % numerator)) / (decimal)denominator;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + Maj);
                return 0m;
            }
        }

        /// <summary>
        /// The transaction must be attached to Cmd before executing. On failure it is rolled back
        /// after logging, and the connection is closed in every case.
        /// </summary>
        private void exple_transaction()
        {
            BD.ClassBD bd = new BD.ClassBD(get_bd_type(), get_catalog(), get_serveur(), get_instance());
            bd.Cmd.Parameters.Clear();
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                bd.AjouterParam("@", DBNull.Value);
                bd.Cmd.Parameters["@"].Value = 0;
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Societe.NomCourant + " " + Maj);

                bd.Trans.Rollback();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        #region variables 
        /// <summary>
        /// A single Societe shared by all callers, created when C_Var's static fields are
        /// initialized.
        /// </summary>
        public static Societe soc = new Societe();
        #endregion variables
    }
}
