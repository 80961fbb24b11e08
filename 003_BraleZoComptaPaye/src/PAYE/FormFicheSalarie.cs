/*
 * Edits one employee across three tables: the personne row, the salarie row that points to it
 * through sal_pers, and the emploi rows keyed by emp_num_sala. The chosen sal_id is kept in _sal,
 * and Charger uses it to reload all three DataTables into the grids after a search, a creation or
 * a save. Nouveau and Enregistrer each work in one transaction on their own connection; on failure
 * they roll back and log the error. The civility combo box stands in for the hidden pers_civ
 * column and writes its code back into the loaded personne row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Fiche salarié : l'identité (personne), les données du salarié (salarie) et ses emplois
    /// (emploi). Le salarié se choisit par la recherche à l'ouverture ou par Chercher ; Nouveau
    /// crée un salarié ; Enregistrer écrit les trois parties.
    /// </summary>
    public partial class FormFicheSalarie : Form
    {
        /// <summary>
        /// These are the keys of the loaded salarie and personne rows. Chercher, Nouveau and
        /// Charger set them, and Enregistrer uses them as the keys it writes to.
        /// </summary>
        int _sal;
        int _pers;
        DataTable dt_pers = new DataTable();
        DataTable dt_sal = new DataTable();
        DataTable dt_emplois = new DataTable();

        public FormFicheSalarie()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Sans salarié à choisir, la fiche reste ouverte pour en créer un (Nouveau).
            if (!Chercher() && Lire("select sal_id from salarie where sal_id>@id", 0).Rows.Count > 0)
            {
                // This is reached when the search is cancelled or fails while some salarie row has
                // a sal_id above 0.
                Dispose();
            }
        }

        ClassBD Bd()
        {
            return new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
        }

        DataTable Lire(string requete, int id)
        {
            ClassBD bd = Bd();
            bd.Cmd.CommandText = requete;
            bd.AjouterParam("@id", id);
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns true only when the user confirms a choice in the search dialog; a cancel leaves
        /// the current employee loaded.
        /// </summary>
        bool Chercher()
        {
            try
            {
                Form_rech_salarie f = new Form_rech_salarie(false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _sal = f._sal_id;
                    Charger();
                    return true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            return false;
        }

        void Charger()
        {
            try
            {
                dt_sal = Lire("select * from salarie where sal_id=@id", _sal);
                // With no salarie row or a null sal_pers, _pers becomes 0 and the personne lookup
                // uses 0.
                _pers = dt_sal.Rows.Count > 0 && dt_sal.Rows[0]["sal_pers"] != DBNull.Value ? Convert.ToInt32(dt_sal.Rows[0]["sal_pers"]) : 0;
                dt_pers = Lire("select * from personne where pers_id=@id", _pers);
                // The jobs are ordered by emp_id so the grid shows them in their numbering order.
                dt_emplois = Lire("select * from emploi where emp_num_sala=@id order by emp_id", _sal);
                personne_ultraGrid.DataSource = dt_pers;
                salarie_ultraGrid.DataSource = dt_sal;
                emplois_ultraGrid.DataSource = dt_emplois;
                // La civilité se choisit dans la liste (code 1, 2 ou 3), que la paye relit.
                personne_ultraGrid.DisplayLayout.Bands[0].Columns["pers_civ"].Hidden = true;
                int civ = 0;
                // A stored code 2 gives index 1 (MME); a code outside 1 to 3, or one that does not
                // parse, clears the choice with -1. When the index changes, SelectedIndexChanged
                // writes the same code back into the row.
                civ_toolStripComboBox.SelectedIndex = dt_pers.Rows.Count > 0 && int.TryParse(dt_pers.Rows[0]["pers_civ"].ToString().Trim(), out civ) && civ >= 1 && civ <= 3 ? civ - 1 : -1;
                if (dt_pers.Rows.Count > 0)
                {
                    Text = "Fiche salarié " + dt_pers.Rows[0]["pers_nom"].ToString().Trim() + " " + dt_pers.Rows[0]["pers_prenom"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Nouveau salarié : une personne et un salarié aux numéros suivants, actif.
        /// </summary>
        void Nouveau()
        {
            ClassBD bd = Bd();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // Both new keys are taken as max + 1 inside the transaction, so an empty table
                // starts at 1.
                bd.Cmd.CommandText = "select isnull(max(pers_id),0)+1 from personne";
                int pers = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                bd.Cmd.CommandText = "select isnull(max(sal_id),0)+1 from salarie";
                int sal = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                bd.Cmd.CommandText = "insert into personne (pers_id, pers_nom) values (@pers, @nom)";
                bd.AjouterParam("@pers", pers);
                bd.AjouterParam("@nom", "NOUVEAU SALARIE");
                bd.Cmd.ExecuteNonQuery();
                // The @pers parameter added for the first insert is still in the parameter list,
                // so the salarie row is linked to the new person without adding it again.
                bd.Cmd.CommandText = "insert into salarie (sal_id, sal_pers, sal_actif, sal_conges, sal_enfants) values (@sal, @pers, 'O', 0, 0)";
                bd.AjouterParam("@sal", sal);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // _sal is set only after the commit, so a failed creation leaves the previous
                // employee loaded.
                _sal = sal;
                Charger();
            }
            catch (Exception ex)
            {
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Ecrit la ligne de la personne et du salarié, et remplace les emplois du salarié.
        /// </summary>
        bool Enregistrer()
        {
            ClassBD bd = Bd();
            try
            {
                // UpdateData pushes pending cell edits into the DataTables before they are read.
                personne_ultraGrid.UpdateData();
                salarie_ultraGrid.UpdateData();
                emplois_ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                // The person is written before the salarie row; each update uses only the first
                // row of its table.
                Mettre_a_jour(bd, dt_pers, "personne", "pers_id", _pers);
                Mettre_a_jour(bd, dt_sal, "salarie", "sal_id", _sal);

                // Clear drops the parameters left by Mettre_a_jour, whose names could clash with
                // the ones used by the delete and the inserts.
                bd.Cmd.Parameters.Clear();
                // The jobs are replaced, not updated: all rows for this employee are deleted
                // first. Each grid row not marked Deleted is then inserted with every column of
                // the table.
                bd.Cmd.CommandText = "delete from emploi where emp_num_sala=@id";
                bd.AjouterParam("@id", _sal);
                bd.Cmd.ExecuteNonQuery();
                foreach (DataRow r in dt_emplois.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // This forces each job onto the current employee, even a row typed with
                    // another number.
                    r["emp_num_sala"] = _sal;
                    string colonnes = "", valeurs = "";
                    bd.Cmd.Parameters.Clear();
                    foreach (DataColumn c in dt_emplois.Columns)
                    {
                        colonnes += (colonnes == "" ? "" : ",") + c.ColumnName;
                        valeurs += (valeurs == "" ? "" : ",") + "@" + c.ColumnName;
                        bd.AjouterParam("@" + c.ColumnName, r[c]);
                    }
                    bd.Cmd.CommandText = "insert into emploi (" + colonnes + ") values (" + valeurs + ")";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
                // Reloading replaces the tables with fresh reads, so the grids show what was
                // actually written.
                Charger();
                return true;
            }
            catch (Exception ex)
            {
                if (bd.Trans != null)
                {
                    bd.Trans.Rollback();
                }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        static void Mettre_a_jour(ClassBD bd, DataTable dt, string table, string cle, int id)
        {
            if (dt.Rows.Count == 0)
            {
                return;
            }
            string affectations = "";
            bd.Cmd.Parameters.Clear();
            foreach (DataColumn c in dt.Columns)
            {
                if (c.ColumnName == cle)
                {
                    continue;
                }
                affectations += (affectations == "" ? "" : ",") + c.ColumnName + "=@" + c.ColumnName;
                bd.AjouterParam("@" + c.ColumnName, dt.Rows[0][c]);
            }
            bd.AjouterParam("@cle", id);
            bd.Cmd.CommandText = "update " + table + " set " + affectations + " where " + cle + "=@cle";
            bd.Cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Le mot d'une civilité de la fiche (1 Monsieur, 2 Madame, 3 Mademoiselle) ; un autre texte tel quel.
        /// </summary>
        internal static string Civilite(object code)
        {
            string c = code.ToString().Trim();
            // The code is trimmed first, so " 2 " gives Madame; a value such as 4 or M. is
            // returned unchanged.
            return c == "1" ? "Monsieur" : c == "2" ? "Madame" : c == "3" ? "Mademoiselle" : c;
        }

        private void civ_toolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 stores "1" and index 2 stores "3". Nothing is written when there is no
            // selection or no person row.
            if (civ_toolStripComboBox.SelectedIndex >= 0 && dt_pers.Rows.Count > 0)
            {
                dt_pers.Rows[0]["pers_civ"] = (civ_toolStripComboBox.SelectedIndex + 1).ToString();
            }
        }

        private void chercher_toolStripButton_Click(object sender, EventArgs e)
        {
            Chercher();
        }

        private void nouveau_toolStripButton_Click(object sender, EventArgs e)
        {
            Nouveau();
        }

        private void enregistrer_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void nouvel_emploi_toolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Un emploi est numéroté dans le salarié ; sa mutuelle, son coefficient et son taux horaire sont à 0 tant qu'ils ne sont pas saisis.
                DataRow r = dt_emplois.NewRow();
                // The new job is numbered from the row count: with two jobs loaded, it gets emp_id
                // 3.
                r["emp_id"] = dt_emplois.Rows.Count + 1;
                r["emp_num_sala"] = _sal;
                r["emp_mut_po"] = 0;
                r["emp_mut_pp"] = 0;
                r["emp_coef"] = 0;
                r["emp_thor"] = 0;
                dt_emplois.Rows.Add(r);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
