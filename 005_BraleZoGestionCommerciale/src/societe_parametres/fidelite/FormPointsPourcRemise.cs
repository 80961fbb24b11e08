/*
 * Keeps the loyalty discount tiers, where a number of points spent buys a discount percentage, and
 * works in one of two modes chosen by the constructor. Charger reads every tier from the database,
 * sorted by points, into the shared Class_params table. Raz copies that table into the grid,
 * filtering it in choice mode. In edit mode, saving deletes every stored tier and inserts the
 * grid's rows in one transaction, then reloads. In choice mode, picking a row fills the public
 * fields and closes the dialog with OK.
 */
namespace BraleZo.GestionCommerciale.societe_parametres.fidelite
{
    using BraleZo.BD;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Class_societe = BraleZo.ComptaPaye.Class_societe;
    using Class_var = BraleZo.GestionCommerciale.Class_var;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Paliers de remise des clients fidèles : tant de points dépensés donnent tant de pour cent
    /// de remise (table points_pourc_remise, chargée dans Class_params._dt_points_pourc_remise).
    /// Sans argument, la fenêtre édite les paliers ; avec les points du client, elle offre les
    /// paliers qu'il atteint et rend le choix dans pourcRemise et pointsDepenses.
    /// </summary>
    public class FormPointsPourcRemise : Form
    {
        private DataGridView grille;
        private ToolStrip toolStrip1;
        private ToolStripButton enr_toolStripButton;
        private ToolStripButton ok_toolStripButton;
        private Label points_label;

        private readonly bool choix;
        private readonly int points_client;
        private DataTable dt;

        public decimal pourcRemise;
        public int pointsDepenses;

        /// <summary>Édition des paliers.</summary>
        public FormPointsPourcRemise()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>Choix d'un palier que les points du client atteignent.</summary>
        public FormPointsPourcRemise(int points)
        {
            // Must be set before InitializeComponent, which reads choix to show or hide the
            // buttons and label and to make the grid read-only.
            choix = true;
            points_client = points;
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Lit les paliers dans Class_params._dt_points_pourc_remise (points croissants).
        /// </summary>
        public static void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select ppr_points, ppr_pourc from points_pourc_remise order by ppr_points";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable t = new DataTable();
                bd.DataAdapter.Fill(t);
                // The shared table is replaced only after a successful fill; on error the previous
                // tiers stay in place.
                Class_params._dt_points_pourc_remise = t;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Raz()
        {
            try
            {
                Charger();
                // Grid edits go to this copy, so the shared table changes only through a save
                // followed by a reload.
                dt = Class_params._dt_points_pourc_remise.Copy();
                // The grid column lookups below expect both columns to be present.
                if (!dt.Columns.Contains("ppr_points")) dt.Columns.Add("ppr_points", typeof(int));
                if (!dt.Columns.Contains("ppr_pourc")) dt.Columns.Add("ppr_pourc", typeof(decimal));
                if (choix)
                {
                    // Example: a client with 150 points and tiers at 100 and 200 sees only the 100
                    // tier.
                    dt.DefaultView.RowFilter = "ppr_points <= " + points_client;
                    points_label.Text = "Points du client : " + points_client;
                }
                grille.DataSource = dt.DefaultView;
                grille.Columns["ppr_points"].HeaderText = "Points";
                grille.Columns["ppr_pourc"].HeaderText = "% remise";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Remplace les paliers par ceux de la grille (lignes sans points ou sans pourcentage
        /// ignorées), dans une transaction, puis les relit.
        /// </summary>
        private bool Enregistrer()
        {
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Commits a cell still being edited so its value reaches dt before the rows are
                // read.
                grille.EndEdit();
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                ClassBD.ChargerUtilCour(cBD, Class_user._id);
                // The whole table is rewritten; if any insert fails, the rollback restores the old
                // tiers.
                cBD.Cmd.CommandText = "delete from points_pourc_remise";
                cBD.Cmd.ExecuteNonQuery();
                foreach (DataRow r in dt.Rows)
                {
                    // Reading the fields of a deleted row throws, so deleted rows are skipped.
                    if (r.RowState == DataRowState.Deleted) continue;
                    if (r["ppr_points"] == DBNull.Value || r["ppr_pourc"] == DBNull.Value) continue;
                    // Cleared on each pass so the parameters from the previous row do not pile up.
                    cBD.Cmd.Parameters.Clear();
                    cBD.Cmd.CommandText = "insert into points_pourc_remise (ppr_points, ppr_pourc) values (@ppr_points, @ppr_pourc)";
                    cBD.AjouterParam("@ppr_points", Convert.ToInt32(r["ppr_points"]));
                    cBD.AjouterParam("@ppr_pourc", Convert.ToDecimal(r["ppr_pourc"]));
                    cBD.Cmd.ExecuteNonQuery();
                }
                cBD.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Errors from the rollback are swallowed so that the original error is the one
                // reported.
                try { if (cBD.Trans != null) cBD.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
            finally
            {
                // Runs on both success and failure, so the connection never stays open.
                cBD.Cmd.Connection.Close();
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Enregistrer())
            {
                // Reloading shows what was really stored: rows sorted by points and incomplete
                // rows dropped.
                Raz();
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty new-row placeholder has no bound row, so it is ignored.
                if (grille.CurrentRow == null || grille.CurrentRow.IsNewRow) return;
                DataRowView v = (DataRowView)grille.CurrentRow.DataBoundItem;
                pointsDepenses = Convert.ToInt32(v["ppr_points"]);
                pourcRemise = Convert.ToDecimal(v["ppr_pourc"]);
                // Setting DialogResult closes a modal dialog, returning OK with the two fields
                // filled.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void FormPointsPourcRemise_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// A double-click on a data row acts like Valider, but only in choice mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.grille = new DataGridView();
            this.toolStrip1 = new ToolStrip();
            this.enr_toolStripButton = new ToolStripButton();
            this.ok_toolStripButton = new ToolStripButton();
            this.points_label = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.grille)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.enr_toolStripButton, this.ok_toolStripButton });
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Visible = !choix;
            this.enr_toolStripButton.Click += new EventHandler(this.Enr_toolStripButton_Click);
            this.ok_toolStripButton.Text = "Valider";
            this.ok_toolStripButton.Visible = choix;
            this.ok_toolStripButton.Click += new EventHandler(this.Ok_toolStripButton_Click);
            this.points_label.Dock = DockStyle.Top;
            this.points_label.Height = 28;
            this.points_label.Visible = choix;
            this.points_label.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            this.grille.Dock = DockStyle.Fill;
            this.grille.AllowUserToAddRows = !choix;
            this.grille.AllowUserToDeleteRows = !choix;
            this.grille.ReadOnly = choix;
            this.grille.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grille.MultiSelect = false;
            this.grille.Name = "grille";
            this.grille.CellDoubleClick += (s, e) => { if (choix && e.RowIndex >= 0) Ok_toolStripButton_Click(s, e); };
            this.ClientSize = new Size(360, 320);
            this.Controls.Add(this.grille);
            this.Controls.Add(this.points_label);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormPointsPourcRemise";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REMISE FIDELITE : POINTS ET POURCENTAGES";
            this.Load += new EventHandler(this.FormPointsPourcRemise_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grille)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
