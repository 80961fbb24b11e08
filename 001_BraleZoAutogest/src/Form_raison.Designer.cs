using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest
{
    public partial class Form_raison
    {
        private System.ComponentModel.IContainer components = null;
        private UltraGrid liste_ultraGrid;
        private DataSet1 DataSet1;
        private DataSet1TableAdapters.raison_locTableAdapter raison_locTableAdapter;
        private Panel edition_panel;
        private UltraButton enr_ultraButton;
        private UltraButton suppr_ultraButton;
        private UltraTextEditor rais_id_ultraTextEditor;
        private UltraTextEditor rais_libelle_ultraTextEditor;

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
            this.raison_locTableAdapter = new DataSet1TableAdapters.raison_locTableAdapter();
            this.edition_panel = new Panel();
            this.enr_ultraButton = new UltraButton();
            this.suppr_ultraButton = new UltraButton();
            this.rais_id_ultraTextEditor = new UltraTextEditor();
            this.rais_libelle_ultraTextEditor = new UltraTextEditor();
            this.SuspendLayout();
            // 
            // liste_ultraGrid
            // 
            this.liste_ultraGrid.DataMember = "raison_loc";
            this.liste_ultraGrid.DataSource = this.DataSet1;
            this.liste_ultraGrid.Dock = DockStyle.Fill;
            this.liste_ultraGrid.Name = "liste_ultraGrid";
            this.liste_ultraGrid.Click += new System.EventHandler(this.liste_ultraGrid_Click);
            // 
            // edition_panel
            // 
            this.edition_panel.Dock = DockStyle.Bottom;
            this.edition_panel.Height = 96;
            this.edition_panel.Controls.Add(new UltraLabel { Text = "Code", Location = new System.Drawing.Point(8, 10), Size = new System.Drawing.Size(120, 22) });
            this.rais_id_ultraTextEditor.Location = new System.Drawing.Point(130, 8);
            this.rais_id_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.edition_panel.Controls.Add(this.rais_id_ultraTextEditor);
            this.edition_panel.Controls.Add(new UltraLabel { Text = "Libellé", Location = new System.Drawing.Point(8, 38), Size = new System.Drawing.Size(120, 22) });
            this.rais_libelle_ultraTextEditor.Location = new System.Drawing.Point(130, 36);
            this.rais_libelle_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.edition_panel.Controls.Add(this.rais_libelle_ultraTextEditor);
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Location = new System.Drawing.Point(130, 64);
            this.enr_ultraButton.Size = new System.Drawing.Size(120, 26);
            this.enr_ultraButton.Click += new System.EventHandler(this.Enr_ultraButton_Click);
            this.suppr_ultraButton.Text = "Supprimer";
            this.suppr_ultraButton.Location = new System.Drawing.Point(260, 64);
            this.suppr_ultraButton.Size = new System.Drawing.Size(120, 26);
            this.suppr_ultraButton.Click += new System.EventHandler(this.Suppr_ultraButton_Click);
            this.edition_panel.Controls.Add(this.enr_ultraButton);
            this.edition_panel.Controls.Add(this.suppr_ultraButton);
            // 
            // Form_raison
            // 
            this.ClientSize = new System.Drawing.Size(520, 480);
            this.Controls.Add(this.liste_ultraGrid);
            this.Controls.Add(this.edition_panel);
            this.Name = "Form_raison";
            this.Text = "Raisons de location";
            this.Load += new System.EventHandler(this.Form_raison_Load);
            this.ResumeLayout(false);
        }
    }
}
