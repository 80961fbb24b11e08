/*
 * Lists station card orders in one of two modes chosen at construction. In management mode,
 * Recharger loads every order and the action button calls Enregistrer, which writes each added,
 * edited or deleted grid row back to commande_carte. In cash-desk mode, only unsettled orders are
 * loaded, and the button calls Regler, which marks the active row as settled on the given cash
 * desk and sub cash desk. Both actions end with Recharger, so the grid always shows what the table
 * now holds.
 */
using System;
using System.Data;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.clients.carte_station
{
    /// <summary>
    /// Commandes de cartes station. En gestion : toutes les commandes, saisies et modifiées dans
    /// la grille. En caisse : les commandes non réglées, la ligne choisie est réglée sur la caisse
    /// et la sous caisse données.
    /// </summary>
    public class Form_liste_commande : Form_grille_carte_station
    {
        /// <summary>
        /// True for management mode; read by Initialiser, Recharger and Action to choose texts,
        /// filter and action.
        /// </summary>
        private bool gestion;
        /// <summary>
        /// Cash desk and sub cash desk written on a settlement; both stay -1 when the one-argument
        /// constructor is used.
        /// </summary>
        private int caisse = -1;
        private int sous_caisse = -1;

        public Form_liste_commande(bool gestion)
        {
            this.gestion = gestion;
            Initialiser();
        }

        public Form_liste_commande(bool gestion, int caisse, int sous_caisse)
        {
            this.gestion = gestion;
            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
            Initialiser();
        }

        /// <summary>
        /// Needs gestion and the cash desk already set, because the title and the query depend on
        /// them.
        /// </summary>
        private void Initialiser()
        {
            this.Text = "Commandes de cartes station";
            action_ultraButton.Visible = true;
            action_ultraButton.Text = gestion ? "Enregistrer" : "Régler la commande";
            titre_label.Text = gestion ? "COMMANDES DE CARTES STATION" : "COMMANDES DE CARTES STATION A REGLER (CAISSE N° " + caisse.ToString() + ")";
            Recharger();
        }

        private void Recharger()
        {
            ClassBD bd = Nouvelle_bd();
            bd.Cmd.CommandText = "select cc_id, cc_personne, cc_date_commande, cc_date_prevue, cc_montant, cc_nombre, cc_reglement, cc_date_regl, cc_caisse_regl, cc_sous_caisse_regl, cc_agent_regl from commande_carte";
            if (!gestion)
            {
                // Keeps orders whose cc_reglement is null or empty; Regler sets it to 'O', so a
                // settled order drops out at the next reload.
                bd.Cmd.CommandText += " where isnull(cc_reglement,'')=''";
            }
            bd.Cmd.CommandText += " order by cc_id";
            Charger(bd);
        }

        protected override void Action()
        {
            if (gestion)
            {
                Enregistrer();
            }
            else
            {
                Regler();
            }
        }

        private void Regler()
        {
            try
            {
                // With no active row there is nothing to settle, and the method returns without a
                // message.
                if (ultraGrid1.ActiveRow == null) return;
                int cc_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["cc_id"].Value);
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.CommandText = "update commande_carte set cc_reglement='O', cc_date_regl=@date, cc_caisse_regl=@caisse, cc_sous_caisse_regl=@sous_caisse, cc_agent_regl=@agent where cc_id=@id";
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@caisse", caisse.ToString());
                bd.AjouterParam("@sous_caisse", sous_caisse.ToString());
                // The settlement records the login, while Enregistrer records Class_user._id as
                // the ordering agent.
                bd.AjouterParam("@agent", Class_user._login);
                bd.AjouterParam("@id", cc_id);
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Reloading removes the order just settled from the unsettled list.
                Recharger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // Pushes any cell still being edited into dt, so that edit is saved too.
                ultraGrid1.UpdateData();
                ClassBD bd = Nouvelle_bd();
                bd.Cmd.Connection.Open();
                foreach (DataRow r in dt.Rows)
                {
                    // Parameters are cleared for each row, so the @agent added for an insert never
                    // reaches a later update.
                    if (r.RowState == DataRowState.Unchanged) continue;
                    bd.Cmd.Parameters.Clear();
                    if (r.RowState == DataRowState.Deleted)
                    {
                        bd.Cmd.CommandText = "delete from commande_carte where cc_id=@id";
                        // A deleted row only exposes its Original values; reading the current
                        // version would throw.
                        bd.AjouterParam("@id", r["cc_id", DataRowVersion.Original]);
                        bd.Cmd.ExecuteNonQuery();
                        continue;
                    }
                    if (r.RowState == DataRowState.Added)
                    {
                        // The new id is the highest existing one plus one: 1 on an empty table, 42
                        // if the highest is 41. It is written into the row before the parameters
                        // below read cc_id.
                        bd.Cmd.CommandText = "select isnull(max(cc_id),0)+1 from commande_carte";
                        r["cc_id"] = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        // An order added without a date is dated now.
                        if (r["cc_date_commande"] == DBNull.Value) r["cc_date_commande"] = DateTime.Now;
                        bd.Cmd.CommandText = "insert into commande_carte (cc_id, cc_personne, cc_date_commande, cc_date_prevue, cc_agent_commande, cc_montant, cc_nombre) "
                            + "values (@id, @personne, @date_commande, @date_prevue, @agent, @montant, @nombre)";
                        // Only the insert names an agent column, so @agent is added on this branch
                        // alone.
                        bd.AjouterParam("@agent", Class_user._id);
                    }
                    else
                    {
                        bd.Cmd.CommandText = "update commande_carte set cc_personne=@personne, cc_date_commande=@date_commande, cc_date_prevue=@date_prevue, cc_montant=@montant, cc_nombre=@nombre where cc_id=@id";
                    }
                    bd.AjouterParam("@id", r["cc_id"]);
                    bd.AjouterParam("@personne", r["cc_personne"]);
                    bd.AjouterParam("@date_commande", r["cc_date_commande"]);
                    bd.AjouterParam("@date_prevue", r["cc_date_prevue"]);
                    bd.AjouterParam("@montant", r["cc_montant"]);
                    bd.AjouterParam("@nombre", r["cc_nombre"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Cmd.Connection.Close();
                // Reloading resets every row state to unchanged and shows the stored values,
                // including the new ids.
                Recharger();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
