/*
 * Keeps a shared table of day/month keys and tests whether today's date is one of them.
 * Remplir_Jours_feries clears the static Hashtable, adds fixed "dd/MM" keys, then adds three keys
 * derived from the date that Paque computes for the current year. EstJourFérié fills the table on
 * first use and looks up today's key. Any exception goes to ClassErreur.Erreur, and a default
 * value is returned.
 */
using System;
using System.Collections;

namespace BraleZo.GestionCommerciale.divers
{
   public class ClassJoursFeries
    {
       /// <summary>
       /// liste des jours feriés 
       /// </summary>
       public static Hashtable jours_feries = new Hashtable();

       #region remplir_jours_feries
       public static void Remplir_Jours_feries()
       {
           try
           {
               // Clearing first lets a second call succeed, since Add throws on a key that is
               // already present.
               jours_feries.Clear();
               jours_feries.Add("01/01", true);
               jours_feries.Add("01/05", true);
               jours_feries.Add("08/05", true);
               jours_feries.Add("14/07", true);
               jours_feries.Add("15/08", true);
               jours_feries.Add("01/11", true);
               jours_feries.Add("11/11", true);
               jours_feries.Add("25/12", true);
               jours_feries.Add("20/12", true);

               // The indexer is used instead of Add, so a computed key that matches a fixed one
               // overwrites it instead of throwing. Paque's string is parsed back with the same
               // culture it was formatted in.
               jours_feries[Convert.ToDateTime(Paque(DateTime.Today.Year)).ToString("dd'/'MM")] = true;
               jours_feries[Convert.ToDateTime(Paque(DateTime.Today.Year)).AddDays(49).ToString("dd'/'MM")] = true;
               jours_feries[Convert.ToDateTime(Paque(DateTime.Today.Year)).AddDays(38).ToString("dd'/'MM")] = true;
           }
           catch (Exception ex)
           {
               BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "ERREUR");
           }
       }
       #region calcul paque
       public static string Paque(int year)
       {
           try
           {
               int day = 0;
               int quotient = 0;
               int reste = 0;


               // DivRem returns the quotient and writes the remainder, so only year mod 19 is kept
               // here.
               Math.DivRem(year, 19, out reste);
               int q_decimal = Math.DivRem(year, 100, out quotient);

               int q_siecle = Math.DivRem(q_decimal, 4, out quotient);

               int q_lune = Math.DivRem(((8 * q_decimal) + 13), 25, out quotient);

               int M = 0;
               // M is the remainder mod 30, in 0..29.
               Math.DivRem((((19 * reste) + q_decimal - q_siecle - q_lune + 15)), 30, out M);

               int q_40 = Math.DivRem(M, 28, out quotient);

               int q_29 = Math.DivRem(29, (M + 1), out quotient);

               int q_21 = Math.DivRem((21 - reste), 11, out quotient);

               // When q_40 is 0, this reduces to jj = M.
               int jj = (((q_40 * q_29 * q_21) - 1) * q_40) + M;


               int nn = Math.DivRem(year, 4, out quotient) + year + jj + 2 + q_siecle - q_decimal;

               int qnn = 0;
               Math.DivRem(nn, 7, out qnn);

               // Example for 2024: reste 10, q_decimal 20, q_siecle 5, q_lune 6, M 4, jj 4, nn
               // 2521, qnn 1, day 31, giving 1 April.
               day = 28 + jj - qnn;

               // The base date is 1 March of the given year.
               DateTime dt = new DateTime(year, 3, 1);

               dt = dt.AddDays(day);
               return dt.ToShortDateString();
           }
           catch (Exception ex)
           {
               BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "ERREUR");
               // On failure, the empty string makes Convert.ToDateTime throw inside
               // Remplir_Jours_feries.
               return "";
           }
       }
       #endregion

       #region Est Jours feriés
       public static bool EstJourFérié()
       {
           try
           {
               if (jours_feries.Count == 0)
               {
                   Remplir_Jours_feries();
               }
               // Keys carry no year, so a match depends only on the day and month.
               if (jours_feries.ContainsKey(DateTime.Today.ToString("dd'/'MM")))
               {
                   return true;
               }
               return false;
           }
           catch (Exception ex)
           {
               BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "ERREUR");
               return false;
           }
       }
       #endregion

       #endregion
    }
}
