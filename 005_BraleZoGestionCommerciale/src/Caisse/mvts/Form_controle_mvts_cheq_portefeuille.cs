/*
 * Shows, for confirmation, the portfolio cheques whose ch_encaiss cell is filled in the caller's
 * grid, with one readable line each, plus a count and the total the caller passes in. The rows are
 * copied as text into a local table, so the dialog only reads the grid. The caller gets its answer
 * from the dialog result set by the two buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse.mvts
{
    /// <summary>
    /// Confirmation des mouvements de chèques portefeuille marqués dans la grille de
    /// caisse.Form_reports_cheque_portefeuilles_echus (colonne ch_encaiss : O remise en banque,
    /// I impayé, un id de mode : échange contre ce mode) : la liste des chèques concernés et leur
    /// total ; Valider rend OK, Annuler Cancel.
    /// </summary>
    public class Form_controle_mvts_cheq_portefeuille : Form
    {
        private DataTable dt = new DataTable();

        private Label titre_label;
        private DataGridView dataGridView1;
        private Label total_label;
        private Panel boutons_panel;
        private Button valider_button;
        private Button annuler_button;

        public Form_controle_mvts_cheq_portefeuille(ref UltraGrid grille, decimal tot_montant)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            dt.Columns.Add("mouvement", typeof(string));
            dt.Columns.Add("nom", typeof(string));
            dt.Columns.Add("banque", typeof(string));
            dt.Columns.Add("numero", typeof(string));
            dt.Columns.Add("date", typeof(string));
            dt.Columns.Add("echeance", typeof(string));
            dt.Columns.Add("montant", typeof(string));
            foreach (UltraGridRow r in grille.Rows)
            {
                string action = r.Cells["ch_encaiss"].Text.Trim();
                // Rows with a blank action are skipped, which also guarantees that Mouvement
                // receives a non-empty string.
                if (action == "") continue;
                dt.Rows.Add(Mouvement(action), r.Cells["ch_nom"].Text.Trim(), r.Cells["ch_banque"].Text.Trim(), r.Cells["ch_num_cheq"].Text.Trim(),
                    r.Cells["ch_date"].Text.Trim(), r.Cells["ch_date_echeance"].Text.Trim(), r.Cells["ch_montant"].Text.Trim());
            }
            dataGridView1.DataSource = dt;
            // The total is not summed from the rows: it is the caller's tot_montant, while the
            // count is the number of rows kept.
            total_label.Text = dt.Rows.Count + " chèque(s) pour un total de " + tot_montant.ToString("N2") + " €";
        }

        private static string Mouvement(string action)
        {
            if (action == "O") return "REMISE EN BANQUE";
            if (action == "I") return "IMPAYE";
            // A code that starts with a digit is looked up as a mode id. Any other code is
            // filtered with -1, which matches nothing, so the raw code is shown, as in "ECHANGE
            // X".
            DataRow[] mr = Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + (char.IsDigit(action[0]) ? action : "-1"));
            return "ECHANGE " + (mr.Length > 0 ? mr[0]["mr_libelle"].ToString().Trim() : action);
        }

        /// <summary>
        /// The grid is added first, so it is docked last and fills the space left by the title, the
        /// total and the button panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.titre_label = new Label();
            this.dataGridView1 = new DataGridView();
            this.total_label = new Label();
            this.boutons_panel = new Panel();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Height = 40;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.titre_label.Text = "Confirmez les mouvements de chèques portefeuille";
            this.titre_label.TextAlign = ContentAlignment.MiddleLeft;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.total_label.Dock = DockStyle.Bottom;
            this.total_label.Height = 28;
            this.total_label.TextAlign = ContentAlignment.MiddleRight;
            this.valider_button.Text = "Valider";
            this.valider_button.Location = new Point(180, 10);
            this.valider_button.Size = new Size(116, 30);
            this.valider_button.DialogResult = DialogResult.OK;
            this.annuler_button.Text = "Annuler";
            this.annuler_button.Location = new Point(330, 10);
            this.annuler_button.Size = new Size(116, 30);
            this.annuler_button.DialogResult = DialogResult.Cancel;
            this.boutons_panel.Dock = DockStyle.Bottom;
            this.boutons_panel.Height = 50;
            this.boutons_panel.Controls.AddRange(new Control[] { this.valider_button, this.annuler_button });
            this.ClientSize = new Size(760, 420);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.total_label);
            this.Controls.Add(this.boutons_panel);
            this.AcceptButton = this.valider_button;
            this.CancelButton = this.annuler_button;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CONTROLE DES MOUVEMENTS DE CHEQUES PORTEFEUILLE";
            this.Name = "Form_controle_mvts_cheq_portefeuille";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
