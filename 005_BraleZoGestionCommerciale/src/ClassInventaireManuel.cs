/*
 * Creates manual inventory count sheets and deletes those not yet processed. The filtering
 * constructors call Creer, which reads the active articles matching one family, shelf or supplier
 * key together with their quantity in the chosen stock. With partie set, Choisir first lets the
 * user tick the rows to keep. Creer then writes the inventaire header and one elem_inventaire line
 * per row in a single transaction. The id field keeps the inventory number for SupprimerInv, which
 * deletes the lines and then the header, but only while inv_date_traitement is null. Each method
 * opens and closes its own connection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Inventaire manuel (inventaire.inv_manuel = 'O', non traité tant que inv_date_traitement est
    /// vide) : une feuille de comptage sur un stock pour les articles actifs d'une famille, d'un
    /// rayon ou d'un fournisseur, une ligne (elem_inventaire) par article et référence avec la
    /// quantité théorique du stock et le prix de revient. Le numéro de l'inventaire créé est rendu
    /// par inv (0 : rien de créé).
    /// </summary>
    public class ClassInventaireManuel
    {
        private readonly int id;

        /// <summary>un inventaire existant</summary>
        public ClassInventaireManuel(int inv_id)
        {
            id = inv_id;
        }

        /// <summary>
        /// inventaire des articles d'une famille ; partie : l'utilisateur coche les articles à compter
        /// </summary>
        public ClassInventaireManuel(int famille, int stock, string libelle, out int inv, bool partie)
        {
            // filtre is SQL text inserted into the query as it stands; only the key value goes in
            // as the @cle parameter.
            inv = Creer("art_famille=@cle", famille, stock, libelle, partie);
            id = inv;
        }

        /// <summary>
        /// inventaire des articles d'un rayon (rayon vrai) ou d'un fournisseur (rayon faux)
        /// </summary>
        public ClassInventaireManuel(bool rayon, int cle, int stock, string libelle, out int inv)
        {
            inv = Creer(rayon ? "art_rayon=@cle" : "art_fournisseur=@cle", cle, stock, libelle, false);
            id = inv;
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private static int Creer(string filtre, int cle, int stock, string libelle, bool partie)
        {
            ClassBD bd = NouvelleBD();
            try
            {
                // The left join keeps articles with no stock_article row in this stock: isnull
                // gives them quantity 0 and their sa_ref stays null. An article with several
                // references in the stock yields one row per reference. An art_actif of null
                // counts as active.
                bd.Cmd.CommandText = "select art_id, sa_ref, art_libelle, isnull(sa_qte,0) as qte, art_pruht from article " +
                    " left join stock_article on sa_art=art_id and sa_stock=@stock " +
                    " where " + filtre + " and (art_actif is null or art_actif<>'N') order by art_libelle, sa_ref";
                bd.AjouterParam("@stock", stock);
                bd.AjouterParam("@cle", cle);
                DataTable lignes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(lignes);
                // The choice is made before the empty check. Abandoning the dialog returns 0 with
                // no message, while ticking nothing ends at the "Aucun article" message.
                if (partie && !Choisir(lignes, libelle)) return 0;
                if (lignes.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun article à inventorier !");
                    return 0;
                }

                // The parameters from the select (@stock, @cle) are cleared so the inserts can add
                // their own; @stock is added again below.
                bd.Cmd.Parameters.Clear();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // The number is read inside the transaction: a highest inv_id of 41 gives 42, and
                // an empty table gives 1.
                bd.Cmd.CommandText = "select isnull(max(inv_id),0)+1 from inventaire";
                int inv = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                bd.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,inv_libelle,inv_manuel,inv_util) values (@inv,@stock,@date,@libelle,'O',@util)";
                bd.AjouterParam("@inv", inv);
                bd.AjouterParam("@stock", stock);
                bd.AjouterParam("@date", DateTime.Now);
                bd.AjouterParam("@libelle", libelle);
                bd.AjouterParam("@util", Class_user._id);
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into elem_inventaire (ev_id,ev_ligne,ev_art,ev_ref,ev_qte_th,ev_puht) values (@inv,@ligne,@art,@ref,@qte,@puht)";
                // The line parameters are created once with placeholder values; the loop only
                // changes their values and re-runs the same command.
                bd.AjouterParam("@ligne", 0);
                bd.AjouterParam("@art", 0);
                bd.AjouterParam("@ref", 0);
                bd.AjouterParam("@qte", 0m);
                bd.AjouterParam("@puht", DBNull.Value);
                int ligne = 0;
                foreach (DataRow r in lignes.Rows)
                {
                    // Line numbers start at 1 for each inventory.
                    bd.Cmd.Parameters["@ligne"].Value = ++ligne;
                    bd.Cmd.Parameters["@art"].Value = r["art_id"];
                    // A null reference, from an article with no row in this stock, is stored as 0.
                    bd.Cmd.Parameters["@ref"].Value = r["sa_ref"] == DBNull.Value ? (object)0 : r["sa_ref"];
                    bd.Cmd.Parameters["@qte"].Value = r["qte"];
                    bd.Cmd.Parameters["@puht"].Value = r["art_pruht"];
                    bd.Cmd.ExecuteNonQuery();
                }
                // Commit comes only after every line is written, so a failure anywhere discards
                // the header and its lines together.
                bd.Trans.Commit();
                return inv;
            }
            catch (Exception ex)
            {
                // Trans is still null if the failure happened before BeginTransaction, for example
                // in the select. Rollback errors are swallowed so that the original exception is
                // the one logged.
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return 0;
            }
            finally
            {
                // Runs on every path, including the early returns of 0.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Les articles à compter, cochés par l'utilisateur : les autres lignes sont retirées.
        /// Faux si l'utilisateur abandonne.
        /// </summary>
        private static bool Choisir(DataTable lignes, string libelle)
        {
            using (Form f = new Form { Text = "ARTICLES A INVENTORIER : " + libelle, ClientSize = new Size(500, 500), StartPosition = FormStartPosition.CenterScreen })
            {
                // Items are added in row order, so item i matches row i when the unticked rows are
                // removed.
                CheckedListBox liste = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (DataRow r in lignes.Rows)
                    liste.Items.Add(r["art_libelle"] + (r["sa_ref"] == DBNull.Value ? "" : " (réf. " + r["sa_ref"] + ")"), false);
                Button ok = new Button { Text = "Valider", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                f.Controls.Add(liste);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                if (f.ShowDialog() != DialogResult.OK) return false;
                // The loop runs backwards so that removing a row does not shift the indexes of
                // rows still to be checked.
                for (int i = lignes.Rows.Count - 1; i >= 0; i--)
                    if (!liste.GetItemChecked(i)) lignes.Rows.RemoveAt(i);
                return true;
            }
        }

        /// <summary>
        /// Supprime l'inventaire et ses lignes s'il n'est pas traité.
        /// </summary>
        public bool SupprimerInv()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@id", id);
                // The processed check runs inside the transaction, before any delete. The lines
                // are deleted before the header they belong to.
                bd.Cmd.CommandText = "select count(*) from inventaire where inv_id=@id and inv_date_traitement is null";
                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) == 0)
                {
                    bd.Trans.Rollback();
                    MessageBox.Show("Cet inventaire est déjà traité !");
                    return false;
                }
                bd.Cmd.CommandText = "delete from elem_inventaire where ev_id=@id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from inventaire where inv_id=@id";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
