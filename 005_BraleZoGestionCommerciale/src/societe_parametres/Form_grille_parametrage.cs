/*
 * Shows every column of every parametrage row in an editable grid and writes back only the cells
 * that changed. Charger fills the shared dt field and binds it to the grid. Enregistrer later
 * walks that same table, using each row's RowState and original values to build one update per
 * changed row inside a single transaction. After the commit, the table's changes are accepted and
 * Class_params.Charger_params is called.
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

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Les lignes de paramétrage (table parametrage) dans une grille, toutes colonnes : les
    /// valeurs modifiées sont enregistrées, puis relues dans Class_params (la ligne la plus récente
    /// fait foi).
    /// </summary>
    public class Form_grille_parametrage : Form
    {
        /// <summary>
        /// Charger replaces this table on each load, and Enregistrer reads its row states and
        /// original values.
        /// </summary>
        private DataTable dt = new DataTable();
        private UltraGrid ultraGrid;
        private UltraButton enr_ultraButton;
        private UltraButton fermer_ultraButton;

        public Form_grille_parametrage()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                // Newest row first, since the row with the highest param_id is the one that
                // counts.
                bd.Cmd.CommandText = "select * from parametrage order by param_id desc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
                // param_id is locked because saving uses it to find the row to update.
                if (ultraGrid.DisplayLayout.Bands[0].Columns.Exists("param_id"))
                    ultraGrid.DisplayLayout.Bands[0].Columns["param_id"].CellActivation = Activation.NoEdit;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enregistre les colonnes modifiées de chaque ligne (ligne désignée par param_id).
        /// </summary>
        private bool Enregistrer()
        {
            // Pushes any pending cell edit into dt so the row states checked below include it.
            ultraGrid.UpdateData();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState != DataRowState.Modified)
                        continue;
                    bd.Cmd.Parameters.Clear();
                    // The original param_id identifies the row in the where clause.
                    bd.AjouterParam("@param_id", r["param_id", DataRowVersion.Original]);
                    string affectations = "";
                    int i = 0;
                    foreach (DataColumn c in dt.Columns)
                    {
                        // Only changed columns are assigned. Example: if only param_caisse goes
                        // from M to J, the statement becomes update parametrage set
                        // param_caisse=@v0 where param_id=@param_id.
                        if (Equals(r[c, DataRowVersion.Original], r[c, DataRowVersion.Current]))
                            continue;
                        affectations += (i == 0 ? "" : ", ") + c.ColumnName + "=@v" + i;
                        bd.AjouterParam("@v" + i, r[c]);
                        i++;
                    }
                    // A row edited and then set back to its old values is still marked Modified
                    // but has nothing to write.
                    if (i == 0)
                        continue;
                    bd.Cmd.CommandText = "update parametrage set " + affectations + " where param_id=@param_id";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                // Accepting after the commit makes the current values the new originals, so a
                // second click does not send the same updates again.
                dt.AcceptChanges();
                Class_params.Charger_params();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (Exception ex)
            {
                // Rollback can itself fail, for instance when Open failed before any transaction
                // began. That error is dropped so the original one is logged.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            ultraGrid = new UltraGrid();
            enr_ultraButton = new UltraButton();
            fermer_ultraButton = new UltraButton();
            SuspendLayout();
            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid.Location = new Point(12, 12);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(860, 480);
            ultraGrid.TabIndex = 0;
            enr_ultraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            enr_ultraButton.Location = new Point(624, 502);
            enr_ultraButton.Name = "enr_ultraButton";
            enr_ultraButton.Size = new Size(120, 34);
            enr_ultraButton.TabIndex = 1;
            enr_ultraButton.Text = "Enregistrer";
            enr_ultraButton.Click += (s, e) => Enregistrer();
            fermer_ultraButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            fermer_ultraButton.Location = new Point(752, 502);
            fermer_ultraButton.Name = "fermer_ultraButton";
            fermer_ultraButton.Size = new Size(120, 34);
            fermer_ultraButton.TabIndex = 2;
            fermer_ultraButton.Text = "Fermer";
            fermer_ultraButton.Click += (s, e) => Close();
            ClientSize = new Size(884, 546);
            Controls.Add(ultraGrid);
            Controls.Add(enr_ultraButton);
            Controls.Add(fermer_ultraButton);
            Name = "Form_grille_parametrage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GRILLE DES PARAMETRES";
            ResumeLayout(false);
        }
    }
}
