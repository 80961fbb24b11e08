using System;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3
    {
        // Cadres et libellés que la mise en page (Form_bulletin_paie_4.Designer.cs) et le calcul
        // des charges placent, déclarés nulle part ailleurs pour ce bulletin.
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel base_non_ded_panel;
        private System.Windows.Forms.Panel to_emp_non_ded_panel;
        private System.Windows.Forms.Panel mt_emp_non_ded_panel9;
        private System.Windows.Forms.Panel to_sal_nonded_panel10;
        private System.Windows.Forms.Panel mt_sal_non_ded_panel11;
        private System.Windows.Forms.Label rds_label;
        private System.Windows.Forms.Label cpf_h_label2;
        private System.Windows.Forms.Label cpf_qte_label;
        private System.Windows.Forms.Label cpf_text_label;

        private void Imprim_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(false);
        }
    }
}
