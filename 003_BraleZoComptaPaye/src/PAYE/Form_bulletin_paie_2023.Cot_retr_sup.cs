/*
 * A plain data record, nested in the payslip form, for one supplementary retirement contribution:
 * an id, label and mandatory flag, then bases A, B and C, each with employer and employee figures,
 * plus a type and two flat amounts. It has no methods or checks.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {
        public class Cot_retr_sup
        {
            public int retr_id;
            /// <summary>
            /// Starts as an empty string, not null, until it is assigned.
            /// </summary>
            public string libelle = "";
            public bool obligatoire;

            public decimal base_A;
            public decimal base_B;
            public decimal base_C;

            public decimal to_emp_A;
            public decimal to_emp_B;
            public decimal to_emp_C;

            public decimal to_sal_A;
            public decimal to_sal_B;
            public decimal to_sal_C;

            public decimal mt_emp_A;
            public decimal mt_emp_B;
            public decimal mt_emp_C;

            public decimal mt_sal_A;
            public decimal mt_sal_B;
            public decimal mt_sal_C;

            public string type = "";
            /// <summary>
            /// Flat employee and employer amounts are kept apart from the per-band A, B and C
            /// fields.
            /// </summary>
            public decimal mt_sal_forfait;
            public decimal mt_emp_forfait;
        }
    }
}
