/*
 * Declares a class nested in Form_bulletin_paie_2019 that only holds values: one int retr_id and
 * fourteen public decimal fields, with no methods or constructor.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : System.Windows.Forms.Form
    {
        public class Cot_retr_sup
        {

            public int retr_id;
            /// <summary>
            /// The to_ and mt_ fields each come in six, split by emp or sal and by A, B or C.
            /// Unassigned fields stay at zero.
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
            /// <summary>
            /// The two forfait fields are not split by A, B or C.
            /// </summary>
            public decimal mt_sal_forfait;
            public decimal mt_emp_forfait;
        }
    }
}
