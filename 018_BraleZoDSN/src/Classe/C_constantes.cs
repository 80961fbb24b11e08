/*
 * Holds payroll constants and a shared static thread that lancer_thread_clavier raises to highest
 * priority and starts, passing the cacher flag as its argument.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Classe
{
    public class C_constantes
    {
        public const int maj = 0x0100 + 17;//271

        public const int rub_indemnite_inflation = 730;

        /// <summary>
        /// Parsed with the current culture at type initialization; day and month are both 01, so
        /// either order gives 1 January 1920.
        /// </summary>
        public static DateTime date_nulle = Convert.ToDateTime("01/01/1920");

        public const decimal NbHBase = 151.67M;

        public const decimal NbJBase = 21.67M;

        public static System.Threading.Thread clav_thread;

       

        internal delegate void ThreadCacherClavierDelegateHandler();

        internal delegate void ThreadMontrerClavierDelegateHandler();

        internal delegate void ThreadMoveClavierDelegateHandler();

        /// <summary>
        /// clav_thread must already be assigned a parameterized thread that has not started; a
        /// null, started or finished thread throws, and the exception is reported through
        /// ClassErreur.Erreur instead of propagating.
        /// </summary>
        public static void lancer_thread_clavier(bool cacher)
        {
            try { 
            
            clav_thread.Priority = System.Threading.ThreadPriority.Highest;
            clav_thread.Start(cacher);
            }
            catch (Exception e) { ClassErreur.Erreur(e.ToString(), "lancer thread clavier"); }
            
        }

        public static void hidekeyboard() {


        }

        public static void movekeyboard() {

        
        }

    }
}
