/*
 * Touch dialog for picking a VAT rate. On Load it reads the tva table ordered by rate and builds
 * one large button per row, whose Tag holds tva_id. Clicking a rate button stores that id in
 * tva_id and closes with OK. ANNULER closes with Cancel and leaves tva_id at -1. Callers read
 * tva_id after ShowDialog returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Choix du taux de TVA d'un article inconnu à l'écran tactile : un bouton par taux de la table tva.
    /// tva_id sur OK.
    /// </summary>
    public class FormChoixTVA : Form
    {
        /// <summary>
        /// -1 means no rate chosen; it is reset on every Load so a reused dialog does not return an
        /// earlier choice.
        /// </summary>
        public int tva_id = -1;
        private FlowLayoutPanel tva_flowLayoutPanel;
        private UltraButton annul_ultraButton;

        public FormChoixTVA()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Charger()
        {
            try
            {
                // Clearing first keeps buttons from doubling if the dialog is loaded again.
                tva_flowLayoutPanel.Controls.Clear();
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select tva_id, tva_taux, tva_libelle from tva order by tva_taux";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    UltraButton butt = new UltraButton();
                    butt.Size = new Size(200, 70);
                    butt.Font = new Font("Microsoft Sans Serif", 14F);
                    string lib = r["tva_libelle"].ToString().Trim();
                    // The rate is shown with at most two decimals, then the libellé on a second
                    // line: 20.00 shows as 20 %. A null rate leaves only the libellé.
                    butt.Text = (r["tva_taux"] == DBNull.Value ? "" : Convert.ToDecimal(r["tva_taux"]).ToString("0.##") + " %") + (lib.Length > 0 ? "\n" + lib : "");
                    // Boxed int; Butt_Click unboxes it with an (int) cast, so the Tag must stay an
                    // int.
                    butt.Tag = Convert.ToInt32(r["tva_id"]);
                    butt.Click += Butt_Click;
                    tva_flowLayoutPanel.Controls.Add(butt);
                }
            }
            catch (Exception ex)
            {
                // On a database error the panel stays empty and only ANNULER can close the dialog.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Butt_Click(object sender, EventArgs e)
        {
            tva_id = (int)((UltraButton)sender).Tag;
            DialogResult = DialogResult.OK;
        }

        private void FormChoixTVA_Load(object sender, EventArgs e)
        {
            tva_id = -1;
            Charger();
        }

        private void Annul_ultraButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            tva_flowLayoutPanel = new FlowLayoutPanel();
            annul_ultraButton = new UltraButton();
            SuspendLayout();
            tva_flowLayoutPanel.Dock = DockStyle.Fill;
            tva_flowLayoutPanel.Name = "tva_flowLayoutPanel";
            tva_flowLayoutPanel.Padding = new Padding(6);
            annul_ultraButton.Dock = DockStyle.Bottom;
            annul_ultraButton.Name = "annul_ultraButton";
            annul_ultraButton.Size = new Size(440, 60);
            annul_ultraButton.Text = "ANNULER";
            annul_ultraButton.Click += Annul_ultraButton_Click;
            ClientSize = new Size(440, 330);
            Controls.Add(tva_flowLayoutPanel);
            Controls.Add(annul_ultraButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormChoixTVA";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CHOIX DU TAUX DE TVA";
            Load += FormChoixTVA_Load;
            ResumeLayout(false);
        }
    }
}
