using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.Autogest
{
    public partial class Form_dommages
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton enr_toolStripButton;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraMaskedEdit aile_l_ultraMaskedEdit;
        private UltraMaskedEdit aile_p_ultraMaskedEdit;
        private UltraMaskedEdit aile_e_ultraMaskedEdit;
        private UltraMaskedEdit porte_l_ultraMaskedEdit;
        private UltraMaskedEdit porte_p_ultraMaskedEdit;
        private UltraMaskedEdit porte_e_ultraMaskedEdit;
        private UltraMaskedEdit capot_l_ultraMaskedEdit;
        private UltraMaskedEdit capot_p_ultraMaskedEdit;
        private UltraMaskedEdit capot_e_ultraMaskedEdit;
        private UltraMaskedEdit hayon_l_ultraMaskedEdit;
        private UltraMaskedEdit hayon_p_ultraMaskedEdit;
        private UltraMaskedEdit hayon_e_ultraMaskedEdit;
        private UltraMaskedEdit pc_l_ultraMaskedEdit;
        private UltraMaskedEdit pc_p_ultraMaskedEdit;
        private UltraMaskedEdit pc_e_ultraMaskedEdit;
        private UltraMaskedEdit toit_l_ultraMaskedEdit;
        private UltraMaskedEdit toit_p_ultraMaskedEdit;
        private UltraMaskedEdit toit_e_ultraMaskedEdit;
        private UltraMaskedEdit tache_ultraMaskedEdit;
        private UltraMaskedEdit brulure_ultraMaskedEdit;
        private UltraMaskedEdit nettoyage_ultraMaskedEdit;
        private UltraMaskedEdit declaration_ultraMaskedEdit;
        private UltraMaskedEdit prix_cle_ultraMaskedEdit;
        private UltraMaskedEdit prix_clignotant_ultraMaskedEdit;
        private UltraMaskedEdit prix_antenne_ultraMaskedEdit;
        private UltraMaskedEdit prix_kit_securite_ultraMaskedEdit;
        private UltraMaskedEdit prix_grad_carb_ultraMaskedEdit;
        private UltraMaskedEdit allume_cigare_ultraMaskedEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.enr_toolStripButton = new ToolStripButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.aile_l_ultraMaskedEdit = new UltraMaskedEdit();
            this.aile_p_ultraMaskedEdit = new UltraMaskedEdit();
            this.aile_e_ultraMaskedEdit = new UltraMaskedEdit();
            this.porte_l_ultraMaskedEdit = new UltraMaskedEdit();
            this.porte_p_ultraMaskedEdit = new UltraMaskedEdit();
            this.porte_e_ultraMaskedEdit = new UltraMaskedEdit();
            this.capot_l_ultraMaskedEdit = new UltraMaskedEdit();
            this.capot_p_ultraMaskedEdit = new UltraMaskedEdit();
            this.capot_e_ultraMaskedEdit = new UltraMaskedEdit();
            this.hayon_l_ultraMaskedEdit = new UltraMaskedEdit();
            this.hayon_p_ultraMaskedEdit = new UltraMaskedEdit();
            this.hayon_e_ultraMaskedEdit = new UltraMaskedEdit();
            this.pc_l_ultraMaskedEdit = new UltraMaskedEdit();
            this.pc_p_ultraMaskedEdit = new UltraMaskedEdit();
            this.pc_e_ultraMaskedEdit = new UltraMaskedEdit();
            this.toit_l_ultraMaskedEdit = new UltraMaskedEdit();
            this.toit_p_ultraMaskedEdit = new UltraMaskedEdit();
            this.toit_e_ultraMaskedEdit = new UltraMaskedEdit();
            this.tache_ultraMaskedEdit = new UltraMaskedEdit();
            this.brulure_ultraMaskedEdit = new UltraMaskedEdit();
            this.nettoyage_ultraMaskedEdit = new UltraMaskedEdit();
            this.declaration_ultraMaskedEdit = new UltraMaskedEdit();
            this.prix_cle_ultraMaskedEdit = new UltraMaskedEdit();
            this.prix_clignotant_ultraMaskedEdit = new UltraMaskedEdit();
            this.prix_antenne_ultraMaskedEdit = new UltraMaskedEdit();
            this.prix_kit_securite_ultraMaskedEdit = new UltraMaskedEdit();
            this.prix_grad_carb_ultraMaskedEdit = new UltraMaskedEdit();
            this.allume_cigare_ultraMaskedEdit = new UltraMaskedEdit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            this.toolStrip1.Items.Add(this.enr_toolStripButton);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Aile : rayure légère", Dock = DockStyle.Fill });
            this.aile_l_ultraMaskedEdit.Name = "aile_l_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.aile_l_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Aile : rayure profonde", Dock = DockStyle.Fill });
            this.aile_p_ultraMaskedEdit.Name = "aile_p_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.aile_p_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Aile : enfoncement", Dock = DockStyle.Fill });
            this.aile_e_ultraMaskedEdit.Name = "aile_e_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.aile_e_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Porte : rayure légère", Dock = DockStyle.Fill });
            this.porte_l_ultraMaskedEdit.Name = "porte_l_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.porte_l_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Porte : rayure profonde", Dock = DockStyle.Fill });
            this.porte_p_ultraMaskedEdit.Name = "porte_p_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.porte_p_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Porte : enfoncement", Dock = DockStyle.Fill });
            this.porte_e_ultraMaskedEdit.Name = "porte_e_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.porte_e_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Capot : rayure légère", Dock = DockStyle.Fill });
            this.capot_l_ultraMaskedEdit.Name = "capot_l_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.capot_l_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Capot : rayure profonde", Dock = DockStyle.Fill });
            this.capot_p_ultraMaskedEdit.Name = "capot_p_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.capot_p_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Capot : enfoncement", Dock = DockStyle.Fill });
            this.capot_e_ultraMaskedEdit.Name = "capot_e_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.capot_e_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Hayon : rayure légère", Dock = DockStyle.Fill });
            this.hayon_l_ultraMaskedEdit.Name = "hayon_l_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.hayon_l_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Hayon : rayure profonde", Dock = DockStyle.Fill });
            this.hayon_p_ultraMaskedEdit.Name = "hayon_p_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.hayon_p_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Hayon : enfoncement", Dock = DockStyle.Fill });
            this.hayon_e_ultraMaskedEdit.Name = "hayon_e_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.hayon_e_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Pare-choc : rayure légère", Dock = DockStyle.Fill });
            this.pc_l_ultraMaskedEdit.Name = "pc_l_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.pc_l_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Pare-choc : rayure profonde", Dock = DockStyle.Fill });
            this.pc_p_ultraMaskedEdit.Name = "pc_p_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.pc_p_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Pare-choc : enfoncement", Dock = DockStyle.Fill });
            this.pc_e_ultraMaskedEdit.Name = "pc_e_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.pc_e_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Toit : rayure légère", Dock = DockStyle.Fill });
            this.toit_l_ultraMaskedEdit.Name = "toit_l_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.toit_l_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Toit : rayure profonde", Dock = DockStyle.Fill });
            this.toit_p_ultraMaskedEdit.Name = "toit_p_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.toit_p_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Toit : enfoncement", Dock = DockStyle.Fill });
            this.toit_e_ultraMaskedEdit.Name = "toit_e_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.toit_e_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Tache sur siège", Dock = DockStyle.Fill });
            this.tache_ultraMaskedEdit.Name = "tache_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.tache_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Brûlure de siège", Dock = DockStyle.Fill });
            this.brulure_ultraMaskedEdit.Name = "brulure_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.brulure_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Nettoyage", Dock = DockStyle.Fill });
            this.nettoyage_ultraMaskedEdit.Name = "nettoyage_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.nettoyage_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Franchise déclaration de sinistre", Dock = DockStyle.Fill });
            this.declaration_ultraMaskedEdit.Name = "declaration_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.declaration_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Clé", Dock = DockStyle.Fill });
            this.prix_cle_ultraMaskedEdit.Name = "prix_cle_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.prix_cle_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Clignotant", Dock = DockStyle.Fill });
            this.prix_clignotant_ultraMaskedEdit.Name = "prix_clignotant_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.prix_clignotant_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Antenne", Dock = DockStyle.Fill });
            this.prix_antenne_ultraMaskedEdit.Name = "prix_antenne_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.prix_antenne_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Kit de sécurité", Dock = DockStyle.Fill });
            this.prix_kit_securite_ultraMaskedEdit.Name = "prix_kit_securite_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.prix_kit_securite_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Graduation de carburant", Dock = DockStyle.Fill });
            this.prix_grad_carb_ultraMaskedEdit.Name = "prix_grad_carb_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.prix_grad_carb_ultraMaskedEdit);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Allume-cigare", Dock = DockStyle.Fill });
            this.allume_cigare_ultraMaskedEdit.Name = "allume_cigare_ultraMaskedEdit";
            this.tableLayoutPanel1.Controls.Add(this.allume_cigare_ultraMaskedEdit);
            // 
            // Form_dommages
            // 
            this.ClientSize = new System.Drawing.Size(420, 720);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_dommages";
            this.Text = "Coût des dommages";
            this.Load += new System.EventHandler(this.Form_dommages_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
