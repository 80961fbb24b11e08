/*
 * Loads every credit client, with name and monthly gift limit, into a DataTable bound to the grid,
 * where only the limit column can be edited. Saving walks that table and writes only rows in the
 * Modified state. It reuses one parameterised update inside a transaction, then accepts the
 * changes and reloads the grid. Errors are reported through ClassErreur. A failed save rolls back
 * and leaves the edits in the grid for another try.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Nombre de cadeaux offerts par mois à chaque client en compte (client_credit.cc_nb_limite_cadeau,
    /// 0 sans limite) : la vente d'un cadeau au-delà de ce nombre est proposée en vente à crédit.
    /// Les limites modifiées sont enregistrées ensemble.
    /// </summary>
    public class FormLimiteCadeauxClient : Form
    {
        /// <summary>
        /// Charger replaces this table on each load, and Enregistrer reads the row states of the
        /// table currently bound to the grid.
        /// </summary>
        private DataTable dt = new DataTable();

        private System.ComponentModel.IContainer components;
        private UltraGrid ultraGrid;
        private UltraButton enr_ultraButton;
        private UltraButton fermer_ultraButton;

        public FormLimiteCadeauxClient()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        /// <summary>
        /// Each call builds a new database object from the Class_var connection settings; nothing
        /// is shared between loads and saves.
        /// </summary>
        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // isnull turns a missing limit into 0, so the grid shows 0 rather than an empty
                // cell.
                bd.Cmd.CommandText = "select cc_id as client, pers_nom as nom, pers_prenom as prenom, isnull(cc_nb_limite_cadeau,0) as limite_cadeaux "
                    + " from client_credit join personne on pers_id=cc_pers order by pers_nom, pers_prenom";
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    // Only limite_cadeaux can be edited; the id and name columns are read-only.
                    c.CellActivation = c.Key == "limite_cadeaux" ? Activation.AllowEdit : Activation.NoEdit;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enregistre les limites modifiées (une limite vide ou négative vaut 0 : sans limite).
        /// </summary>
        private bool Enregistrer()
        {
            // This pushes a cell still being edited into the DataTable, so its row is marked
            // Modified before the loop runs; without it the last edit could be skipped.
            ultraGrid.UpdateData();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.Cmd.CommandText = "update client_credit set cc_nb_limite_cadeau=@nb where cc_id=@cli";
                // Both parameters are added once with a value of 0, and each row overwrites their
                // values before executing.
                bd.AjouterParam("@nb", 0);
                bd.AjouterParam("@cli", 0);
                foreach (DataRow r in dt.Rows)
                {
                    // Rows the user did not touch are skipped, so only changed limits are written.
                    if (r.RowState != DataRowState.Modified)
                    {
                        continue;
                    }
                    // An empty cell counts as 0, and the next line clamps negatives to 0; for
                    // example, -3 is stored as 0.
                    int nb = r["limite_cadeaux"] == DBNull.Value ? 0 : Convert.ToInt32(r["limite_cadeaux"]);
                    bd.Cmd.Parameters["@nb"].Value = nb < 0 ? 0 : nb;
                    bd.Cmd.Parameters["@cli"].Value = r["client"];
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                // After the commit, the rows go back to Unchanged, so a second save does not
                // rewrite them.
                dt.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                // The rollback has its own try because Trans is still null if opening the
                // connection failed.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            if (Enregistrer())
            {
                // The form reloads only after a successful save, to show the stored values; on
                // failure, the edits stay in the grid.
                Charger();
            }
        }

        private void Fermer_ultraButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ultraGrid = new UltraGrid();
            this.enr_ultraButton = new UltraButton();
            this.fermer_ultraButton = new UltraButton();
            this.SuspendLayout();
            // 
            // ultraGrid
            // 
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.Location = new Point(12, 12);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(560, 400);
            this.ultraGrid.TabIndex = 0;
            // 
            // enr_ultraButton
            // 
            this.enr_ultraButton.Location = new Point(324, 422);
            this.enr_ultraButton.Name = "enr_ultraButton";
            this.enr_ultraButton.Size = new Size(120, 34);
            this.enr_ultraButton.TabIndex = 1;
            this.enr_ultraButton.Text = "Enregistrer";
            this.enr_ultraButton.Click += new EventHandler(this.Enr_ultraButton_Click);
            // 
            // fermer_ultraButton
            // 
            this.fermer_ultraButton.Location = new Point(452, 422);
            this.fermer_ultraButton.Name = "fermer_ultraButton";
            this.fermer_ultraButton.Size = new Size(120, 34);
            this.fermer_ultraButton.TabIndex = 2;
            this.fermer_ultraButton.Text = "Fermer";
            this.fermer_ultraButton.Click += new EventHandler(this.Fermer_ultraButton_Click);
            // 
            // FormLimiteCadeauxClient
            // 
            this.ClientSize = new Size(584, 468);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.enr_ultraButton);
            this.Controls.Add(this.fermer_ultraButton);
            this.Name = "FormLimiteCadeauxClient";
            this.Text = "LIMITE DE CADEAUX PAR CLIENT (PAR MOIS)";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
