using System;
using BraleZo.RecupErreur;

namespace BraleZo.Variables
{
    public partial class Class_constantes
    {
        /// <summary>
        /// Cache le programme_clavier visuel : ferme le programme que lancer_thread_clavier a ouvert, s'il
        /// tourne encore.
        /// </summary>
        public static void hidekeyboard()
        {
            try
            {
                lock (typeof(Class_constantes))
                {
                    if (programme_clavier != null && !programme_clavier.HasExited)
                    {
                        programme_clavier.Kill();
                    }
                    programme_clavier = null;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Class_constantes.hidekeyboard");
            }
        }
    }
}
