/*
 * Nested payslip-form class that only stores values, with no logic: an id plus employer and
 * employee TO values and amounts for A, B and C.
 */
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        #region Cotisations de retraite supplémentaire
        public class Cot_retr_sup
        {
            /// <summary>
            /// Nothing here checks or sets this id, so callers must fill it.
            /// </summary>
            public int retr_id;

            /* TO employeur */
            public decimal to_emp_A;
            public decimal to_emp_B;
            public decimal to_emp_C;

            /* TO salarié */
            public decimal to_sal_A;
            public decimal to_sal_B;
            public decimal to_sal_C;

            /* Montant cotisation salariale et patronale */
            public decimal mt_emp_A;
            public decimal mt_emp_B;
            public decimal mt_emp_C;
            public decimal mt_sal_A;
            public decimal mt_sal_B;
            public decimal mt_sal_C;
            /// <summary>
            /// Forfait amounts are stored separately, and nothing here derives or sums them from
            /// the A, B and C fields.
            /// </summary>
            public decimal mt_sal_forfait;
            public decimal mt_emp_forfait;
        }
        #endregion
    }
}
