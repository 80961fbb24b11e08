/*
 * Holds nested helper types and static data for the pose agenda form. Calendrier pairs a
 * Syncfusion calendar with a date and an index. Info_coml_bon_commande_habitat pairs a count with
 * a pose date.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Syncfusion.WinForms.Input.Enums;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormAgendaPose : Form
    {
        public class Calendrier
        {
            public Syncfusion.WinForms.Input.SfCalendar sf_calendrier;
            public DateTime date_en_cours;
            public int index;
        }
        static public int quotacommercial = 3;
        /// <summary>
        /// Both holiday tables are static, so every instance of the form shares them.
        /// </summary>
        static public Hashtable jours_feries = new Hashtable();
        static public Hashtable jours_feries_mobiles = new Hashtable();

        public class Info_coml_bon_commande_habitat
        {
            public int Nb { get; set; }
            public DateTime icbc_date_pose { get; set; }
        }
    }
}
