using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    partial class Form_cloture_caisse
    {
        /// <summary>numéro de version des messages d'erreur de la clôture</summary>
        private static readonly int sous_version = Class_var._version;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Barre d'outils (Clôturer, fermer le programme après), titre, puis sur le fond déroulant
        /// trois tableaux placés par le code les uns sous les autres : règlements par mode, ventes
        /// par famille et taux, nombre de ventes et panier moyen par agence.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.clotur_toolStripButton1 = new ToolStripButton();
            this.titre_label = new Label();
            this.edit_label = new Label();
            this.fermer_checkBox1 = new CheckBox();
            this.fond_panel = new Panel();
            this.modp_panel1 = new Panel();
            this.label1 = new Label();
            this.recap_dataGridView = new DataGridView();
            this.mode_Column1 = new DataGridViewTextBoxColumn();
            this.montant_Column1 = new DataGridViewTextBoxColumn();
            this.ventes_panel = new Panel();
            this.ventes_label = new Label();
            this.credit_label3 = new Label();
            this.dataGridView1 = new DataGridView();
            this.fam_Column1 = new DataGridViewTextBoxColumn();
            this.ctva_Column1 = new DataGridViewTextBoxColumn();
            this.ht_Column1 = new DataGridViewTextBoxColumn();
            this.tva_Column1 = new DataGridViewTextBoxColumn();
            this.ttc_Column1 = new DataGridViewTextBoxColumn();
            this.credit_Column1 = new DataGridViewTextBoxColumn();
            this.divers_panel = new Panel();
            this.label2 = new Label();
            this.nb_dataGridView = new DataGridView();
            this.nb_ag_Column1 = new DataGridViewTextBoxColumn();
            this.nb_nb_ventes_Column1 = new DataGridViewTextBoxColumn();
            this.nb_panier_moyen_Column1 = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.recap_dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nb_dataGridView)).BeginInit();
            this.SuspendLayout();
            // toolStrip1
            this.clotur_toolStripButton1.Text = "Clôturer la caisse";
            this.clotur_toolStripButton1.Click += (s, e) => Sauver();
            this.toolStrip1.Items.Add(this.clotur_toolStripButton1);
            // titre
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Height = 36;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold);
            this.titre_label.TextAlign = ContentAlignment.MiddleCenter;
            this.edit_label.Dock = DockStyle.Bottom;
            this.edit_label.Height = 22;
            this.fermer_checkBox1.Dock = DockStyle.Bottom;
            this.fermer_checkBox1.Height = 24;
            this.fermer_checkBox1.Text = "Fermer le programme après la clôture";
            // grilles : lignes ajoutées par le code seulement
            Grille(this.recap_dataGridView, this.mode_Column1, "Mode de règlement", this.montant_Column1, "Montant");
            Grille(this.dataGridView1, this.fam_Column1, "Famille", this.ctva_Column1, "TVA", this.ht_Column1, "HT",
                this.tva_Column1, "Montant TVA", this.ttc_Column1, "TTC", this.credit_Column1, "dont crédit");
            Grille(this.nb_dataGridView, this.nb_ag_Column1, "Agence", this.nb_nb_ventes_Column1, "Nb ventes",
                this.nb_panier_moyen_Column1, "Panier moyen");
            // panneaux (hauteur et position fixées par le code)
            Panneau(this.modp_panel1, this.label1, "REGLEMENTS PAR MODE", this.recap_dataGridView, 10);
            Panneau(this.ventes_panel, this.ventes_label, "VENTES PAR FAMILLE", this.dataGridView1, 230);
            this.credit_label3.Dock = DockStyle.Bottom;
            this.credit_label3.Height = 22;
            this.ventes_panel.Controls.Add(this.credit_label3);
            Panneau(this.divers_panel, this.label2, "NOMBRE DE VENTES ET PANIER MOYEN", this.nb_dataGridView, 450);
            this.fond_panel.Dock = DockStyle.Fill;
            this.fond_panel.AutoScroll = true;
            this.fond_panel.Visible = false;
            this.fond_panel.Controls.Add(this.modp_panel1);
            this.fond_panel.Controls.Add(this.ventes_panel);
            this.fond_panel.Controls.Add(this.divers_panel);
            // Form_cloture_caisse
            this.ClientSize = new Size(900, 700);
            this.Controls.Add(this.fond_panel);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fermer_checkBox1);
            this.Controls.Add(this.edit_label);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Form_cloture_caisse";
            this.Load += (s, e) => Charger_infos();
            ((System.ComponentModel.ISupportInitialize)(this.recap_dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nb_dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void Grille(DataGridView grille, params object[] colonnes)
        {
            grille.Dock = DockStyle.Fill;
            grille.ReadOnly = true;
            grille.AllowUserToAddRows = false;
            grille.AllowUserToDeleteRows = false;
            grille.RowHeadersVisible = false;
            grille.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            for (int i = 0; i + 1 < colonnes.Length; i += 2)
            {
                DataGridViewTextBoxColumn c = (DataGridViewTextBoxColumn)colonnes[i];
                c.HeaderText = (string)colonnes[i + 1];
                grille.Columns.Add(c);
            }
        }

        private static void Panneau(Panel panneau, Label titre, string texte, DataGridView grille, int haut)
        {
            titre.Dock = DockStyle.Top;
            titre.Height = 24;
            titre.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            titre.Text = texte;
            panneau.Location = new Point(10, haut);
            panneau.Size = new Size(860, 200);
            panneau.Controls.Add(grille);
            panneau.Controls.Add(titre);
        }
    }
}
