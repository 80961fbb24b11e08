/*
 * Loads every sale line of a cash register, or of one sub-register, whose article has art_type
 * 'C'. It recomputes each quantity from the line's TTC and the price in force at the sale time.
 * Only lines whose rounded quantity would change are kept in the grid. Charger runs once from the
 * constructor. Valider writes the kept quantities in one transaction and closes with OK. Annuler
 * or Escape closes with Cancel. Both paths dispose the form themselves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Recalcul des quantités des ventes de carburant (articles art_type 'C') d'une caisse, ou
    /// d'une de ses sous-caisses, en fonction du prix de vente : quantité = TTC de la ligne / prix
    /// TTC en vigueur à l'heure de la vente (Class_params.Calcul_prix_ventettc_date), au
    /// centilitre. La grille montre les lignes dont la quantité change ; Valider les enregistre.
    /// </summary>
    public class FormRecalculQteCarburantCaisse : Form
    {
        private int caisse;
        /// <summary>
        /// A value of 0 or less means the whole register.
        /// </summary>
        private int sous_caisse;
        /// <summary>
        /// Lines to correct; Valider reads v_id and nouvelle_quantite from it.
        /// </summary>
        private DataTable dt = new DataTable();

        private Label titre_label;
        private DataGridView dataGridView1;
        private Panel boutons_panel;
        private Button valider_button;
        private Button annuler_button;

        public FormRecalculQteCarburantCaisse(int caisse, int sous_caisse)
        {
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            titre_label.Text = "Quantités carburants recalculées caisse " + caisse + (sous_caisse > 0 ? " sous-caisse " + sous_caisse : "");
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The sub-register filter is added only when sous_caisse > 0.
                bd.Cmd.CommandText = "select v_id, v_date, v_art, v_libelle, v_qte, v_ht+v_tva as ttc from vente "
                    + " where v_caisse=@caisse and v_art in (select art_id from article where art_type='C') "
                    + (sous_caisse > 0 ? " and v_sous_caisse=@sous_caisse " : "")
                    + " order by v_date";
                bd.AjouterParam("@caisse", caisse);
                bd.AjouterParam("@sous_caisse", sous_caisse);
                DataTable lignes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(lignes);
                dt = new DataTable();
                dt.Columns.Add("v_id", typeof(long));
                dt.Columns.Add("date", typeof(DateTime));
                dt.Columns.Add("article", typeof(string));
                dt.Columns.Add("ttc", typeof(decimal));
                dt.Columns.Add("prix", typeof(decimal));
                dt.Columns.Add("quantite", typeof(decimal));
                dt.Columns.Add("nouvelle_quantite", typeof(decimal));
                foreach (DataRow r in lignes.Rows)
                {
                    // Lines without an amount or an article are skipped, since no price or
                    // quantity can be derived.
                    if (r["ttc"] == DBNull.Value || r["v_art"] == DBNull.Value) continue;
                    decimal prix_ht;
                    decimal prix = Class_params.Calcul_prix_ventettc_date(Convert.ToInt32(r["v_art"]), Convert.ToDateTime(r["v_date"]), out prix_ht);
                    // A zero or negative price would break the division, so those lines are not
                    // proposed.
                    if (prix <= 0) continue;
                    decimal ttc = Convert.ToDecimal(r["ttc"]);
                    decimal qte = r["v_qte"] == DBNull.Value ? 0 : Convert.ToDecimal(r["v_qte"]);
                    // Example: a TTC of 60.00 at 1.799 per litre gives 33.3518…, rounded to 33.35.
                    decimal nouv = Math.Round(ttc / prix, 2, MidpointRounding.AwayFromZero);
                    // Both sides are rounded to 2 decimals, so a stored 33.349 equals 33.35 and
                    // the line is not listed.
                    if (nouv == Math.Round(qte, 2, MidpointRounding.AwayFromZero)) continue;
                    dt.Rows.Add(Convert.ToInt64(r["v_id"]), r["v_date"], r["v_libelle"].ToString().Trim(), ttc, prix, qte, nouv);
                }
                dataGridView1.DataSource = dt;
                // Hidden but kept, because the update locates each line by it.
                dataGridView1.Columns["v_id"].Visible = false;
                if (dt.Rows.Count == 0)
                    titre_label.Text += " : aucune quantité à corriger";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Valider()
        {
            // With nothing to save, Valider behaves as Annuler.
            if (dt.Rows.Count == 0)
            {
                Annuler();
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The connection is opened explicitly so the transaction can start. All updates
                // commit together or none do.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // v_caisse in the where clause keeps the update to the register that was loaded.
                bd.Cmd.CommandText = "update vente set v_qte=@qte where v_id=@v_id and v_caisse=@caisse";
                // Parameters are created once, and only their values change for each row.
                bd.AjouterParam("@qte", DBNull.Value);
                bd.AjouterParam("@v_id", DBNull.Value);
                bd.AjouterParam("@caisse", caisse);
                foreach (DataRow r in dt.Rows)
                {
                    bd.Cmd.Parameters["@qte"].Value = r["nouvelle_quantite"];
                    bd.Cmd.Parameters["@v_id"].Value = r["v_id"];
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show(dt.Rows.Count + " ligne(s) de vente carburant recalculée(s).");
                // DialogResult is set before Dispose closes the form.
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (Exception ex)
            {
                // A failing rollback is ignored so the connection is still closed and the original
                // error reported. The form stays open.
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Annuler()
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        private void InitializeComponent()
        {
            this.titre_label = new Label();
            this.dataGridView1 = new DataGridView();
            this.boutons_panel = new Panel();
            this.valider_button = new Button();
            this.annuler_button = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.titre_label.Dock = DockStyle.Top;
            this.titre_label.Height = 40;
            this.titre_label.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold);
            this.titre_label.TextAlign = ContentAlignment.MiddleLeft;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.valider_button.Text = "Valider";
            this.valider_button.Location = new Point(180, 10);
            this.valider_button.Size = new Size(116, 30);
            this.valider_button.Click += (s, e) => Valider();
            this.annuler_button.Text = "Annuler";
            this.annuler_button.Location = new Point(330, 10);
            this.annuler_button.Size = new Size(116, 30);
            this.annuler_button.Click += (s, e) => Annuler();
            this.boutons_panel.Dock = DockStyle.Bottom;
            this.boutons_panel.Height = 50;
            this.boutons_panel.Controls.AddRange(new Control[] { this.valider_button, this.annuler_button });
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.titre_label);
            this.Controls.Add(this.boutons_panel);
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Annuler(); };
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RECALCUL QUANTITES CARBURANTS";
            this.Name = "FormRecalculQteCarburantCaisse";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
