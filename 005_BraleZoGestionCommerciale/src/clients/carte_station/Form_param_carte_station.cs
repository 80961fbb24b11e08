/*
 * Edits the single card setting row of param_carte_station. The constructor loads the table and
 * adds a blank row when it is empty. Action then replaces the whole table, in one transaction,
 * with the first row the grid has not deleted.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.carte_station
{
    /// <summary>
    /// Mode de règlement et compte (pcs_poste) des cartes station : la seule ligne de param_carte_station,
    /// celle que la caisse, le règlement et la clôture lisent.
    /// </summary>
    public class Form_param_carte_station : Form_grille_carte_station
    {
        public Form_param_carte_station()
        {
            this.Text = "Paramètres cartes station";
            titre_label.Text = "MODE DE REGLEMENT ET COMPTE DES CARTES STATION";
            action_ultraButton.Visible = true;
            action_ultraButton.Text = "Enregistrer";
            ClassBD bd = Nouvelle_bd();
            bd.Cmd.CommandText = "select pcs_poste, pcs_id_mode_regl from param_carte_station order by pcs_poste";
            Charger(bd);
            // A blank row gives the grid a line to fill in when no setting exists yet.
            if (dt.Rows.Count == 0) dt.Rows.Add(dt.NewRow());
        }

        protected override void Action()
        {
            try
            {
                ultraGrid1.UpdateData();
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.Connection.Open();
                // The delete and the insert share one transaction, and Commit comes only after
                // both, so if the insert throws, the commit is never reached.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.Cmd.CommandText = "delete from param_carte_station";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into param_carte_station (pcs_poste, pcs_id_mode_regl) values (@poste, @mode)";
                // The parameters are created once, with null values, and the loop only sets their
                // values.
                bd.AjouterParam("@poste", DBNull.Value);
                bd.AjouterParam("@mode", DBNull.Value);
                foreach (DataRow r in dt.Rows)
                {
                    // Rows deleted in the grid are skipped. The break keeps the table to one row,
                    // so if every row is deleted, it is left empty.
                    if (r.RowState == DataRowState.Deleted) continue;
                    bd.Cmd.Parameters["@poste"].Value = r["pcs_poste"];
                    bd.Cmd.Parameters["@mode"].Value = r["pcs_id_mode_regl"];
                    bd.Cmd.ExecuteNonQuery();
                    break;
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Marks the rows as saved without reloading, so the grid keeps what was just
                // written.
                dt.AcceptChanges();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
