using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest
{
    public partial class Form_lieux_livraison
    {
        private System.ComponentModel.IContainer components = null;
        private UltraGrid liste_ultraGrid;
        private DataSet1 DataSet1;
        private DataSet1TableAdapters.LIEU_livraisonTableAdapter LIEU_livraisonTableAdapter;
        private Panel edition_panel;
        private UltraButton enr_ultraButton;
        private UltraButton suppr_ultraButton;
        private UltraTextEditor ll_code_lieu_ultraTextEditor;
        private UltraTextEditor ll_lieu_ultraTextEditor;
        private UltraTextEditor ll_prix_ultraTextEditor;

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
            this.liste_ultraGrid = new UltraGrid();
            this.DataSet1 = new DataSet1();
            this.LIEU_livraisonTableAdapter = new DataSet1TableAdapters.LIEU_livraisonTableAdapter();
            this.edition_panel = new Panel();
            this.enr_ultraButton = new UltraButton();
            this.suppr_ultraButton = new UltraButton();
            this.ll_code_lieu_ultraTextEditor = new UltraTextEditor();
            this.ll_lieu_ultraTextEditor = new UltraTextEditor();
            this.ll_prix_ultraTextEditor = new UltraTextEditor();
            this.SuspendLayout();
            // 
            // liste_ultraGrid
            // 
            this.liste_ultraGrid.DataMember = "LIEU_livraison";
            this.liste_ultraGrid.DataSource = this.DataSet1;
            this.liste_ultraGrid.Dock = DockStyle.Fill;
            this.liste_ultraGrid.Name = "liste_ultraGrid";
            this.liste_ultraGrid.Click += new System.EventHandler(this.liste_ultraGrid_Click);
            // 
            // edition_panel
            // 
            this.edition_panel.Dock = DockStyle.Bottom;
            this.edition_panel.Height = 124;
            this.edition_panel.Controls.Add(new UltraLabel { Text = "Code", Location = new System.Drawing.Point(8, 10), Size = new System.Drawing.Size(120, 22) });
            this.ll_code_lieu_ultraTextEditor.Location = new System.Drawing.Point(130, 8);
            this.ll_code_lieu_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.edition_panel.Controls.Add(this.ll_code_lieu_ultraTextEditor);
            this.edition_panel.Controls.Add(new UltraLabel { Text = "Lieu", Location = new System.Drawing.Point(8, 38), Size = new System.Drawing.Size(120, 22) });
            this.ll_lieu_ultraTextEditor.Location = new System.Drawing.Point(130, 36);
            this.ll_lieu_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.edition_panel.Controls.Add(this.ll_lieu_ultraTextEditor);
            this.edition_panel.Controls.Add(new UltraLabel { Text = "Prix", Location = new System.Drawing.Point(8, 66), Size = new System.Drawing.Size(120, 22) });
            this.ll_prix_ultraTextEditor.Location = new System.Drawing.Point(130, 64);
            this.ll_prix_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.edition_panel.Controls.Add(this.ll_prix_ultraTextEditor);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Location = new System.Drawing.Point(130, 92);
            this.enr_ultraButton.Size = new System.Drawing.Size(120, 26);
            this.enr_ultraButton.Click += new System.EventHandler(this.Enr_ultraButton_Click);
            this.suppr_ultraButton.Text = "Supprimer";
            this.suppr_ultraButton.Location = new System.Drawing.Point(260, 92);
            this.suppr_ultraButton.Size = new System.Drawing.Size(120, 26);
            this.suppr_ultraButton.Click += new System.EventHandler(this.Suppr_ultraButton_Click);
            this.edition_panel.Controls.Add(this.enr_ultraButton);
            this.edition_panel.Controls.Add(this.suppr_ultraButton);
            // 
            // Form_lieux_livraison
            // 
            this.ClientSize = new System.Drawing.Size(520, 480);
            this.Controls.Add(this.liste_ultraGrid);
            this.Controls.Add(this.edition_panel);
            this.Name = "Form_lieux_livraison";
            this.Text = "Lieux de livraison";
            this.Load += new System.EventHandler(this.Form_lieux_livraison_Load);
            this.ResumeLayout(false);
        }
    }
}
