/*
 * Contributes one piece of the partial form class: a private static integer that starts at 90.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using BraleZo.Printings;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinCalcManager;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : Form
    {
        /// <summary>
        /// Static and not readonly, so every instance of the form shares this one value, and any
        /// change to it applies to all of them.
        /// </summary>
        private static int max_index = 90;
    }
}
