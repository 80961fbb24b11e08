/*
 * Edits the customs families table in a plain DataGridView. The constructor applies the user's
 * colours and loads every row, ordered by fd_id, into the private table dt that the grid is bound
 * to. Saving walks dt's row states over one open connection: added rows with a non-blank label get
 * an id, modified rows get their label updated. The table is then reloaded from the database,
 * which also drops any edit that was not saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA.facture
{
    /// <summary>
    /// Familles douanières (table famille_douane : fd_id, fd_libelle) dont la facture d'import
    /// répartit les montants : la liste se complète ou se corrige dans la grille, puis
    /// s'enregistre. Une famille sans libellé n'est pas enregistrée.
    /// </summary>
    public partial class Form_famille_douane : Form
    {
        private DataTable dt = new DataTable();

        public Form_famille_douane()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        /// <summary>
        /// Each call builds a new connection object from the current settings.
        /// </summary>
        private ClassBD Bd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            ClassBD bd = Bd();
            try
            {
                bd.Cmd.CommandText = "select fd_id, fd_libelle from famille_douane order by fd_id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The id cannot be typed in the grid, because saving computes new ids itself.
                dt.Columns["fd_id"].ReadOnly = true;
                famille_dataGridView.DataSource = dt;
                famille_dataGridView.Columns["fd_id"].HeaderText = "N°";
                famille_dataGridView.Columns["fd_libelle"].HeaderText = "Famille douanière";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Les lignes nouvelles prennent le numéro suivant ; les libellés modifiés sont mis à jour.
        /// </summary>
        private void Enregistrer_toolStripButton_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so that its row already has the Added or Modified
            // state.
            famille_dataGridView.EndEdit();
            ClassBD bd = Bd();
            try
            {
                // Both parameters are created once with placeholder values. Each row then only
                // changes their values and the command text.
                bd.AjouterParam("@id", 0);
                bd.AjouterParam("@libelle", "");
                bd.Cmd.Connection.Open();
                foreach (DataRow r in dt.Rows)
                {
                    // The Deleted test must come first: reading a column of a deleted row throws.
                    // Rows removed in the grid are skipped, so no delete is sent.
                    if (r.RowState == DataRowState.Deleted || r["fd_libelle"].ToString().Trim() == "")
                    {
                        continue;
                    }
                    bd.Cmd.Parameters["@libelle"].Value = r["fd_libelle"].ToString().Trim();
                    if (r.RowState == DataRowState.Added)
                    {
                        // With ids 1 to 3 the new row gets 4, and an empty table gives 0+1 = 1.
                        // Two new rows get 4 then 5, because each insert runs before the next
                        // select.
                        bd.Cmd.CommandText = "select coalesce(max(fd_id),0)+1 from famille_douane";
                        bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        bd.Cmd.CommandText = "insert into famille_douane (fd_id, fd_libelle) values (@id, @libelle)";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else if (r.RowState == DataRowState.Modified)
                    {
                        bd.Cmd.Parameters["@id"].Value = r["fd_id"];
                        bd.Cmd.CommandText = "update famille_douane set fd_libelle=@libelle where fd_id=@id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs on success and on failure, so the connection opened above is closed either
                // way.
                bd.Cmd.Connection.Close();
            }
            // Runs even after a reported error, replacing dt and the grid with what the database
            // now holds.
            Charger();
        }

        private void Fermer_toolStripButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
