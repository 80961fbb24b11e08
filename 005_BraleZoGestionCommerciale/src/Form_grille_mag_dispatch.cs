/*
 * Loads the magasin_dispatch rows into the DataTable `dt`, which is bound to an editable grid. The
 * ENREGISTRER button then rewrites the whole table from `dt` in one transaction and closes the
 * form. `Charger` fills `dt` and `Enr_button_Click` reads it back, so loading has to happen first.
 * The save deletes every stored row and re-inserts each row that was not deleted in the grid. Rows
 * without a number are numbered after the highest existing one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Destinataires du dispatch (table magasin_dispatch) : libellé, et soit l'agence (magasin de la
    /// société), soit le client avec son stock et son fournisseur chez le client ; ENREGISTRER
    /// remplace la liste en une transaction (un nouveau destinataire prend le numéro suivant).
    /// </summary>
    public class Form_grille_mag_dispatch : Form
    {
        private DataGridView dest_dataGridView;
        private Button enr_button;
        /// <summary>
        /// Filled by Charger and bound to the grid; the save reads each row's RowState to leave out
        /// rows deleted in the grid.
        /// </summary>
        private DataTable dt;

        public Form_grille_mag_dispatch()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Runs after InitializeComponent because it sets the grid's DataSource and column
            // headers.
            Charger();
        }

        /// <summary>
        /// Each call builds a separate ClassBD, so loading and saving each use their own command
        /// and connection.
        /// </summary>
        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select md_id, md_libelle, md_agence, md_client, md_stk_cli, md_fourn_cli from magasin_dispatch order by md_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                dest_dataGridView.DataSource = dt;
                // The number cannot be typed in; rows added in the grid get theirs at save time.
                dest_dataGridView.Columns["md_id"].ReadOnly = true;
                dest_dataGridView.Columns["md_id"].HeaderText = "N°";
                dest_dataGridView.Columns["md_libelle"].HeaderText = "Libellé";
                dest_dataGridView.Columns["md_agence"].HeaderText = "N° agence";
                dest_dataGridView.Columns["md_client"].HeaderText = "N° client";
                dest_dataGridView.Columns["md_stk_cli"].HeaderText = "Stock client";
                dest_dataGridView.Columns["md_fourn_cli"].HeaderText = "Fournisseur chez le client";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enr_button_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited into dt, so a value still being typed is saved too.
            dest_dataGridView.EndEdit();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // The highest existing number is found before the delete. Deleted rows are skipped
                // because their fields cannot be read. Example: numbers 1, 2 and 5 plus two new
                // rows give the new rows 6 and 7.
                int max = 0;
                foreach (DataRow r in dt.Rows)
                    if (r.RowState != DataRowState.Deleted && r["md_id"] != DBNull.Value)
                        max = Math.Max(max, Convert.ToInt32(r["md_id"]));
                // Emptying the table and re-inserting every remaining row makes grid deletions
                // take effect. A failure rolls back to the previous contents.
                bd.Cmd.CommandText = "delete from magasin_dispatch";
                bd.Cmd.ExecuteNonQuery();
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                        continue;
                    if (r["md_id"] == DBNull.Value)
                        r["md_id"] = ++max;
                    // The command is reused for every row, so the previous row's parameters must
                    // be removed first.
                    bd.Cmd.Parameters.Clear();
                    bd.Cmd.CommandText = "insert into magasin_dispatch (md_id, md_libelle, md_agence, md_client, md_stk_cli, md_fourn_cli) " +
                        "values (@id, @lib, @agence, @client, @stk, @fourn)";
                    bd.AjouterParam("@id", r["md_id"]);
                    bd.AjouterParam("@lib", r["md_libelle"]);
                    bd.AjouterParam("@agence", r["md_agence"]);
                    bd.AjouterParam("@client", r["md_client"]);
                    bd.AjouterParam("@stk", r["md_stk_cli"]);
                    bd.AjouterParam("@fourn", r["md_fourn_cli"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                dt.AcceptChanges();
                Close();
            }
            catch (Exception ex)
            {
                // Trans is not set if Open or BeginTransaction failed; the empty catch lets the
                // original error still be reported.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void InitializeComponent()
        {
            dest_dataGridView = new DataGridView();
            enr_button = new Button();
            SuspendLayout();
            dest_dataGridView.Dock = DockStyle.Fill;
            dest_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dest_dataGridView.Name = "dest_dataGridView";
            enr_button.Dock = DockStyle.Bottom;
            enr_button.Name = "enr_button";
            enr_button.Size = new Size(700, 35);
            enr_button.Text = "ENREGISTRER";
            enr_button.Click += Enr_button_Click;
            ClientSize = new Size(700, 400);
            Controls.Add(dest_dataGridView);
            Controls.Add(enr_button);
            Name = "Form_grille_mag_dispatch";
            Text = "DESTINATAIRES DU DISPATCH";
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
