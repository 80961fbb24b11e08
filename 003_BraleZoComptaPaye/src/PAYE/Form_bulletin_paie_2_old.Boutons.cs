/*
 * Routes the toolbar print button click to Imprimer, passing false.
 */
using System;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2_old
    {
        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }
    }
}
