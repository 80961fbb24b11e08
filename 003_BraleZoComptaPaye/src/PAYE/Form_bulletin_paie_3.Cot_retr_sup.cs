/*
 * Groups in the payslip form a plain field holder, Cot_retr_sup, which stores, for one retr_id,
 * employer and employee figures in A, B and C variants plus separate flat values; it has no logic,
 * so callers fill and read the fields directly.
 */
using BraleZo.BD;
using BraleZo.Printings;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{ 
    public partial class Form_bulletin_paie_3 : Form
    {
        /// <summary>
        /// The body is empty, so this static constructor runs no setup of its own.
        /// </summary>
        static Form_bulletin_paie_3()
        {
        }

        public class Cot_retr_sup            // Pour mettre en variables Info colonne Cotisation
        {
            /// <summary>
            /// Stays 0 until a caller assigns it, like every decimal below.
            /// </summary>
            public int retr_id;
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
            /// <summary>
            /// Kept apart from the lettered A/B/C fields, so nothing here combines the two sets.
            /// </summary>
            public decimal mt_sal_forfait;
            public decimal mt_emp_forfait;
        }
    }
}
