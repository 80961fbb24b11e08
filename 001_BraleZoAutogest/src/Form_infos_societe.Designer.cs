using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.Autogest
{
    public partial class Form_infos_societe
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton enr_toolStripButton;
        private TableLayoutPanel tableLayoutPanel1;
        private UltraTextEditor nom_courant_ultraTextEditor;
        private UltraTextEditor raison_sociale_ultraTextEditor;
        private UltraTextEditor forme_juridique_ultraTextEditor;
        private UltraTextEditor capital_ultraTextEditor;
        private UltraTextEditor siret_ultraTextEditor;
        private UltraTextEditor registre_com_ultraTextEditor;
        private UltraTextEditor gerant_ultraTextEditor;
        private UltraTextEditor adresse1_ultraTextEditor;
        private UltraTextEditor adresse2_ultraTextEditor;
        private UltraTextEditor cpost_ultraTextEditor;
        private UltraTextEditor bdis_ultraTextEditor;
        private UltraTextEditor tel_ultraTextEditor;
        private UltraTextEditor email_ultraTextEditor;
        private UltraTextEditor tva_ultraTextEditor;
        private UltraTextEditor ass2_ultraTextEditor;
        private UltraTextEditor retard_admis_ultraTextEditor;
        private UltraTextEditor age_min_ultraTextEditor;
        private UltraTextEditor caution_ultraTextEditor;
        private UltraTextEditor num_agence_ultraTextEditor;
        private UltraTextEditor num_assist_ultraTextEditor;
        private UltraTextEditor nb_impression_ultraTextEditor;
        private UltraCheckEditor deja_client_ultraCheckEditor;
        private UltraCheckEditor cloturer_ultraCheckEditor;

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
            this.nom_courant_ultraTextEditor = new UltraTextEditor();
            this.raison_sociale_ultraTextEditor = new UltraTextEditor();
            this.forme_juridique_ultraTextEditor = new UltraTextEditor();
            this.capital_ultraTextEditor = new UltraTextEditor();
            this.siret_ultraTextEditor = new UltraTextEditor();
            this.registre_com_ultraTextEditor = new UltraTextEditor();
            this.gerant_ultraTextEditor = new UltraTextEditor();
            this.adresse1_ultraTextEditor = new UltraTextEditor();
            this.adresse2_ultraTextEditor = new UltraTextEditor();
            this.cpost_ultraTextEditor = new UltraTextEditor();
            this.bdis_ultraTextEditor = new UltraTextEditor();
            this.tel_ultraTextEditor = new UltraTextEditor();
            this.email_ultraTextEditor = new UltraTextEditor();
            this.tva_ultraTextEditor = new UltraTextEditor();
            this.ass2_ultraTextEditor = new UltraTextEditor();
            this.retard_admis_ultraTextEditor = new UltraTextEditor();
            this.age_min_ultraTextEditor = new UltraTextEditor();
            this.caution_ultraTextEditor = new UltraTextEditor();
            this.num_agence_ultraTextEditor = new UltraTextEditor();
            this.num_assist_ultraTextEditor = new UltraTextEditor();
            this.nb_impression_ultraTextEditor = new UltraTextEditor();
            this.deja_client_ultraCheckEditor = new UltraCheckEditor();
            this.cloturer_ultraCheckEditor = new UltraCheckEditor();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.Add(this.enr_toolStripButton);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Nom courant", Dock = DockStyle.Fill });
            this.nom_courant_ultraTextEditor.Name = "nom_courant_ultraTextEditor";
            this.nom_courant_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.nom_courant_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Raison sociale", Dock = DockStyle.Fill });
            this.raison_sociale_ultraTextEditor.Name = "raison_sociale_ultraTextEditor";
            this.raison_sociale_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.raison_sociale_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Forme juridique", Dock = DockStyle.Fill });
            this.forme_juridique_ultraTextEditor.Name = "forme_juridique_ultraTextEditor";
            this.forme_juridique_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.forme_juridique_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Capital", Dock = DockStyle.Fill });
            this.capital_ultraTextEditor.Name = "capital_ultraTextEditor";
            this.capital_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.capital_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Siret", Dock = DockStyle.Fill });
            this.siret_ultraTextEditor.Name = "siret_ultraTextEditor";
            this.siret_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.siret_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "RCS", Dock = DockStyle.Fill });
            this.registre_com_ultraTextEditor.Name = "registre_com_ultraTextEditor";
            this.registre_com_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.registre_com_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Gérant", Dock = DockStyle.Fill });
            this.gerant_ultraTextEditor.Name = "gerant_ultraTextEditor";
            this.gerant_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.gerant_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Adresse", Dock = DockStyle.Fill });
            this.adresse1_ultraTextEditor.Name = "adresse1_ultraTextEditor";
            this.adresse1_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.adresse1_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Adresse (suite)", Dock = DockStyle.Fill });
            this.adresse2_ultraTextEditor.Name = "adresse2_ultraTextEditor";
            this.adresse2_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.adresse2_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Code postal", Dock = DockStyle.Fill });
            this.cpost_ultraTextEditor.Name = "cpost_ultraTextEditor";
            this.cpost_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.cpost_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Ville", Dock = DockStyle.Fill });
            this.bdis_ultraTextEditor.Name = "bdis_ultraTextEditor";
            this.bdis_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.bdis_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Téléphone", Dock = DockStyle.Fill });
            this.tel_ultraTextEditor.Name = "tel_ultraTextEditor";
            this.tel_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.tel_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Email", Dock = DockStyle.Fill });
            this.email_ultraTextEditor.Name = "email_ultraTextEditor";
            this.email_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.email_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Taux de TVA", Dock = DockStyle.Fill });
            this.tva_ultraTextEditor.Name = "tva_ultraTextEditor";
            this.tva_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.tva_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Assurance complémentaire (par jour)", Dock = DockStyle.Fill });
            this.ass2_ultraTextEditor.Name = "ass2_ultraTextEditor";
            this.ass2_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.ass2_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Retard admis (minutes)", Dock = DockStyle.Fill });
            this.retard_admis_ultraTextEditor.Name = "retard_admis_ultraTextEditor";
            this.retard_admis_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.retard_admis_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Âge minimum du conducteur", Dock = DockStyle.Fill });
            this.age_min_ultraTextEditor.Name = "age_min_ultraTextEditor";
            this.age_min_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.age_min_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Caution", Dock = DockStyle.Fill });
            this.caution_ultraTextEditor.Name = "caution_ultraTextEditor";
            this.caution_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.caution_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "N° d'agence", Dock = DockStyle.Fill });
            this.num_agence_ultraTextEditor.Name = "num_agence_ultraTextEditor";
            this.num_agence_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.num_agence_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "N° d'assistance", Dock = DockStyle.Fill });
            this.num_assist_ultraTextEditor.Name = "num_assist_ultraTextEditor";
            this.num_assist_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.num_assist_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Nombre d'impressions du contrat", Dock = DockStyle.Fill });
            this.nb_impression_ultraTextEditor.Name = "nb_impression_ultraTextEditor";
            this.nb_impression_ultraTextEditor.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Controls.Add(this.nb_impression_ultraTextEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Déjà client", Dock = DockStyle.Fill });
            this.deja_client_ultraCheckEditor.Name = "deja_client_ultraCheckEditor";
            this.tableLayoutPanel1.Controls.Add(this.deja_client_ultraCheckEditor);
            this.tableLayoutPanel1.Controls.Add(new UltraLabel { Text = "Clôturer un contrat non réglé", Dock = DockStyle.Fill });
            this.cloturer_ultraCheckEditor.Name = "cloturer_ultraCheckEditor";
            this.tableLayoutPanel1.Controls.Add(this.cloturer_ultraCheckEditor);
            // 
            // Form_infos_societe
            // 
            this.ClientSize = new System.Drawing.Size(640, 700);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_infos_societe";
            this.Text = "Informations société";
            this.Load += new System.EventHandler(this.Form_infos_societe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
