using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using System.ComponentModel;
using System.Windows.Forms;

namespace BraleZo.Autogest
{
    public partial class Form_postes_ventes : Form
    {
        private IContainer components;
        private ToolStrip toolStrip1;
        public UltraGroupBox ultraGroupBox4;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;

        private UltraMaskedEdit domm_ultraMaskedEdit;
        private UltraMaskedEdit ret_ultraMaskedEdit;
        private UltraMaskedEdit carb_ultraMaskedEdit;
        private UltraMaskedEdit lav_ultraMaskedEdit;
        private UltraMaskedEdit ass2_ultraMaskedEdit;
        private UltraMaskedEdit liv_ultraMaskedEdit;
        private UltraMaskedEdit loc_ultraMaskedEdit;
        private UltraMaskedEdit franch_ultraMaskedEdit;
        private UltraLabel ultraLabel8;
        private ToolStripButton enr_toolStripButton1;
        private UltraMaskedEdit kmsup_ultraMaskedEdit;
        private UltraLabel ultraLabel9;
    }
}
