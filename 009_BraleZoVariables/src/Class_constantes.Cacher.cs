using System;
using BraleZo.RecupErreur;

namespace BraleZo.Variables
{
    public partial class Class_constantes
    {
        /// <summary>
        /// Cache le clavier visuel : ferme le programme que lancer_thread_clavier a ouvert, s'il
        /// tourne encore.
        /// </summary>
        public static void hidekeyboard()
        {
            try
            {
                lock (typeof(Class_constantes))
                {
                    if (clavier != null && !clavier.HasExited)
                    {
                        clavier.Kill();
                    }
                    clavier = null;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Class_constantes.hidekeyboard");
            }
        }
    }
}
