using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest.PARAMS
{
    public partial class Form_options_divers
    {
        private System.ComponentModel.IContainer components = null;
        private UltraGrid codes_ultraGrid;
        private Panel edition_panel;
        private UltraTextEditor cod_id_ultraTextEditor;
        private UltraTextEditor cod_poste_ultraTextEditor;
        private UltraButton enr_ultraButton;
        private UltraButton suppr_ultraButton;
        private Panel choix_panel;
        private UltraTextEditor libelle_ultraTextEditor;
        private UltraTextEditor ttc_ultraTextEditor;
        private CheckBox tva_checkBox;
        private UltraButton ajouter_ultraButton;
        private UltraButton valider_ultraButton;
        private ListBox choisies_listBox;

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
            this.codes_ultraGrid = new UltraGrid();
            this.edition_panel = new Panel();
            this.cod_id_ultraTextEditor = new UltraTextEditor();
            this.cod_poste_ultraTextEditor = new UltraTextEditor();
            this.enr_ultraButton = new UltraButton();
            this.suppr_ultraButton = new UltraButton();
            this.choix_panel = new Panel();
            this.libelle_ultraTextEditor = new UltraTextEditor();
            this.ttc_ultraTextEditor = new UltraTextEditor();
            this.tva_checkBox = new CheckBox();
            this.ajouter_ultraButton = new UltraButton();
            this.valider_ultraButton = new UltraButton();
            this.choisies_listBox = new ListBox();
            this.SuspendLayout();
            // 
            // codes_ultraGrid
            // 
            this.codes_ultraGrid.Dock = DockStyle.Fill;
            this.codes_ultraGrid.Name = "codes_ultraGrid";
            this.codes_ultraGrid.Click += new System.EventHandler(this.Codes_ultraGrid_Click);
            // 
            // edition_panel
            // 
            this.edition_panel.Dock = DockStyle.Bottom;
            this.edition_panel.Height = 96;
            this.edition_panel.Controls.Add(new UltraLabel { Text = "Code", Location = new System.Drawing.Point(8, 10), Size = new System.Drawing.Size(120, 22) });
            this.cod_id_ultraTextEditor.Location = new System.Drawing.Point(130, 8);
            this.cod_id_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.edition_panel.Controls.Add(this.cod_id_ultraTextEditor);
            this.edition_panel.Controls.Add(new UltraLabel { Text = "Poste comptable", Location = new System.Drawing.Point(8, 38), Size = new System.Drawing.Size(120, 22) });
            this.cod_poste_ultraTextEditor.Location = new System.Drawing.Point(130, 36);
            this.cod_poste_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.edition_panel.Controls.Add(this.cod_poste_ultraTextEditor);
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
            // choix_panel
            // 
            this.choix_panel.Dock = DockStyle.Bottom;
            this.choix_panel.Height = 200;
            this.choix_panel.Controls.Add(new UltraLabel { Text = "Libellé", Location = new System.Drawing.Point(8, 10), Size = new System.Drawing.Size(120, 22) });
            this.libelle_ultraTextEditor.Location = new System.Drawing.Point(130, 8);
            this.libelle_ultraTextEditor.Size = new System.Drawing.Size(250, 22);
            this.choix_panel.Controls.Add(this.libelle_ultraTextEditor);
            this.choix_panel.Controls.Add(new UltraLabel { Text = "Montant TTC", Location = new System.Drawing.Point(8, 38), Size = new System.Drawing.Size(120, 22) });
            this.ttc_ultraTextEditor.Location = new System.Drawing.Point(130, 36);
            this.ttc_ultraTextEditor.Size = new System.Drawing.Size(120, 22);
            this.choix_panel.Controls.Add(this.ttc_ultraTextEditor);
            this.tva_checkBox.Text = "Soumis à TVA";
            this.tva_checkBox.Checked = true;
            this.tva_checkBox.Location = new System.Drawing.Point(260, 36);
            this.tva_checkBox.Size = new System.Drawing.Size(130, 22);
            this.choix_panel.Controls.Add(this.tva_checkBox);
            this.ajouter_ultraButton.Text = "Ajouter";
            this.ajouter_ultraButton.Location = new System.Drawing.Point(130, 64);
            this.ajouter_ultraButton.Size = new System.Drawing.Size(120, 26);
            this.ajouter_ultraButton.Click += new System.EventHandler(this.Ajouter_ultraButton_Click);
            this.valider_ultraButton.Text = "Valider";
            this.valider_ultraButton.Location = new System.Drawing.Point(260, 64);
            this.valider_ultraButton.Size = new System.Drawing.Size(120, 26);
            this.valider_ultraButton.Click += new System.EventHandler(this.Valider_ultraButton_Click);
            this.choix_panel.Controls.Add(this.ajouter_ultraButton);
            this.choix_panel.Controls.Add(this.valider_ultraButton);
            this.choisies_listBox.Location = new System.Drawing.Point(8, 96);
            this.choisies_listBox.Size = new System.Drawing.Size(372, 96);
            this.choix_panel.Controls.Add(this.choisies_listBox);
            // 
            // Form_options_divers
            // 
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ClientSize = new System.Drawing.Size(520, 520);
            this.Controls.Add(this.codes_ultraGrid);
            this.Controls.Add(this.edition_panel);
            this.Controls.Add(this.choix_panel);
            this.Name = "Form_options_divers";
            this.Load += new System.EventHandler(this.Form_options_divers_Load);
            this.ResumeLayout(false);
        }
    }
}
