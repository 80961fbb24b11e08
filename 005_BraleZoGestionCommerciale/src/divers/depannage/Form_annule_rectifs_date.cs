/*
 * Lists one day's stock corrections and undoes them. The base date report fills dt from the query,
 * bounded by @date and @lendemain. Traiter then reverses each listed row's quantity and value,
 * deletes the row, all in one transaction, and reloads the listing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.divers.depannage
{
    /// <summary>
    /// Annule les rectifications de stock d'une date (ruban "annul_rect_diab") : les lignes de
    /// modif_stock_article appliquées ce jour-là (hors consommations des recettes, libellé
    /// RECETTE, que la clôture de caisse y écrit) sont listées ; l'annulation retire leur écart de
    /// stock_article (ligne sans référence de l'article dans le stock, celle de la référence
    /// quand la rectification en porte une) et leur valeur de article.art_valeur_stk, comme
    /// stocks.stock.Form_rectif_stock_article les y a ajoutés, puis les supprime, le tout dans
    /// une transaction.
    /// </summary>
    public class Form_annule_rectifs_date : STATS.Form_etat_date
    {
        /// <summary>
        /// The query keeps msa_id, art_id, stk_id and ref_id as columns, so Traiter can rebuild
        /// each reversal from the listed row alone.
        /// </summary>
        public Form_annule_rectifs_date()
            : base("ANNULATION DES RECTIFICATIONS DE STOCK D'UNE DATE",
                "select msa_id, msa_date_appli as Application, msa_date_modif as Saisie, msa_art as art_id, art_libelle as Article, " +
                " msa_stock as stk_id, stk_libelle as Stock, msa_ref as ref_id, msa_qte as Ecart, msa_valeur as Valeur, msa_libelle as Motif, msa_util as Utilisateur " +
                " from modif_stock_article left join article on art_id=msa_art left join stock on stk_id=msa_stock " +
                " where msa_date_appli>=@date and msa_date_appli<@lendemain and (msa_libelle is null or msa_libelle<>'RECETTE') order by msa_id",
                "Annuler les rectifications", 200)
        {
        }

        protected override void Traiter()
        {
            // Only the rows from the last listing are undone; nothing is read again from the
            // database.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Aucune rectification à annuler");
                return;
            }
            if (MessageBox.Show("Annuler les " + dt.Rows.Count + " rectifications de stock du " + date_dateTimePicker.Value.ToShortDateString() + " ?",
                "confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                foreach (DataRow r in dt.Rows)
                {
                    // A null Ecart or Valeur counts as 0, so that part of the reversal changes
                    // nothing.
                    decimal qte = r["Ecart"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Ecart"]);
                    decimal valeur = r["Valeur"] == DBNull.Value ? 0 : Convert.ToDecimal(r["Valeur"]);
                    bd.AjouterParam("@id", r["msa_id"]);
                    bd.AjouterParam("@art", r["art_id"]);
                    bd.AjouterParam("@stock", r["stk_id"]);
                    // @ref is passed even when it is null. The branch below then uses the sa_ref
                    // is null test, because = NULL never matches.
                    bd.AjouterParam("@ref", r["ref_id"]);
                    bd.AjouterParam("@qte", qte);
                    bd.AjouterParam("@valeur", valeur);
                    // Example: an Ecart of +5 takes 5 off sa_qte, and an Ecart of -3 adds 3 back.
                    // If no stock_article row matches, the update touches nothing and the
                    // correction row is still deleted.
                    bd.Cmd.CommandText = r["ref_id"] == DBNull.Value
                        ? "update stock_article set sa_qte=sa_qte-@qte where sa_art=@art and sa_stock=@stock and sa_ref is null"
                        : "update stock_article set sa_qte=sa_qte-@qte where sa_art=@art and sa_stock=@stock and sa_ref=@ref";
                    bd.Cmd.ExecuteNonQuery();
                    // A Valeur of 12.50 lowers art_valeur_stk by 12.50; a negative Valeur raises
                    // it.
                    bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@valeur where art_id=@art";
                    bd.Cmd.ExecuteNonQuery();
                    // The correction row is deleted last, after both reversals.
                    bd.Cmd.CommandText = "delete from modif_stock_article where msa_id=@id";
                    bd.Cmd.ExecuteNonQuery();
                }
                // One commit covers every row. A failure anywhere rolls back all reversals and
                // deletions.
                bd.Trans.Commit();
                MessageBox.Show("Rectifications annulées");
            }
            catch (Exception ex)
            {
                if (bd.Trans != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            // The listing is reloaded whatever the outcome.
            Charger();
        }
    }
}
