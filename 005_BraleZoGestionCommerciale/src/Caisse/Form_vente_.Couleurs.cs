/*
 * Adds one static colour field, LightPink by default, to this form class.
 */
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {

        /// <summary>
        /// Not readonly, so any assignment changes it for every user.
        /// </summary>
        public static System.Drawing.Color coul_caisse_arrete = System.Drawing.Color.LightPink;
    }
}
