/*
 * Declares a plain data holder nested in the form: an integer id, decimal fields grouped by
 * prefix, side and letter, and two forfait amounts, with no methods.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : System.Windows.Forms.Form
    {
        public class Cot_retr_sup
        {
            public int retr_id;
            /// <summary>
            /// The to_ and mt_ fields come in emp and sal variants for each of A, B and C; until
            /// assigned, each is 0.
            /// </summary>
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
            public decimal mt_sal_forfait;
            public decimal mt_emp_forfait;
        }
    }
}
