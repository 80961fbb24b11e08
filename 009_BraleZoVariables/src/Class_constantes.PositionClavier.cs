// Stands in for the placement of the on-screen keyboard window (a host program started by
// lancer_thread_clavier): there is no window API for another program here, so the keyboard
// places itself and its height is the one the post declares (BRALEZO_CLAVIER_HAUTEUR, in pixels).
using System;

namespace BraleZo.Variables
{
    /// <summary>
    /// Le clavier visuel vu des écrans de recherche : sa hauteur à l'écran (0 sans clavier déclaré).
    /// </summary>
    public class ClavierVisuel
    {
        public int Height
        {
            get
            {
                int h;
                return int.TryParse(Environment.GetEnvironmentVariable("BRALEZO_CLAVIER_HAUTEUR"), out h) && h > 0 ? h : 0;
            }
        }
    }

    public partial class Class_constantes
    {
        /// <summary>
        /// Le clavier visuel des écrans tactiles.
        /// </summary>
        public static ClavierVisuel clavier = new ClavierVisuel();

        /// <summary>
        /// Demande au clavier visuel de se placer en (x, y) : le programme du clavier se place lui-même.
        /// </summary>
        public static void movekeyboard(int x, int y)
        {
        }
    }
}
