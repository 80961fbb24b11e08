using System;
using System.Diagnostics;
using System.Threading;
using BraleZo.RecupErreur;

namespace BraleZo.Variables
{
    public partial class Class_constantes
    {
        private static Process programme_clavier;

        /// <summary>
        /// Clavier visuel des écrans tactiles. Le clavier de Windows n'existe pas ici : on lance,
        /// dans un thread, le programme que nomme la variable d'environnement BRALEZO_CLAVIER
        /// (par exemple onboard), une seule copie à la fois ; sans elle, rien ne s'ouvre.
        /// </summary>
        public static void lancer_thread_clavier(bool relancer)
        {
            string programme = Environment.GetEnvironmentVariable("BRALEZO_CLAVIER");
            if (string.IsNullOrWhiteSpace(programme)) return;
            Thread t = new Thread(() =>
            {
                try
                {
                    lock (typeof(Class_constantes))
                    {
                        if (programme_clavier != null && !programme_clavier.HasExited)
                        {
                            if (!relancer) return;
                            programme_clavier.Kill();
                        }
                        programme_clavier = Process.Start(programme);
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), "Class_constantes.lancer_thread_clavier");
                }
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
