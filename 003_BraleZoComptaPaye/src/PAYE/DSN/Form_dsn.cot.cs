/*
 * Adds a nested holder to the DSN form that groups one rate with two base amounts, all public
 * decimals filled by its constructor.
 */
using System.Windows.Forms;

using BraleZo.Variables;


namespace BraleZo.ComptaPaye.PAYE.DSN
{
    public partial class Form_dsn : Form
    {

        public class cot
        {
            public decimal _assiette_plaf;
            public decimal _taux;
            public decimal _assiette_autre;

            /// <summary>
            /// Arguments arrive in a different order from the field declarations: assiette_autre
            /// first, then assiette_plaf, then taux.
            /// </summary>
            public cot(decimal assiette_autre, decimal assiette_plaf, decimal taux)
            {
                _assiette_autre = assiette_autre;
                _assiette_plaf = assiette_plaf;
                _taux = taux;
            }
        }

    }
}
