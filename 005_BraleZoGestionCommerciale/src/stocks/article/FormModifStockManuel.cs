/*
 * Shows one article's quantity in each manual stock and, when modif is true, saves the edited
 * quantities. The query left-joins every stock_manuel row to this article's entries, so a stock
 * with no entry shows an empty quantity. The constructor builds the grid and buttons, then calls
 * Charger, which fills the shared table dt. Enregistrer later writes only the rows of dt whose
 * RowState is Modified, all inside one transaction. The form's DialogResult becomes OK only when
 * that save succeeds.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    /// <summary>
    /// Stock manuel d'un article : sa quantité dans chaque stock manuel (stock_manuel_article par
    /// stock_manuel), saisie à la main ; modif : quantités modifiables et enregistrables, sinon
    /// consultation. Une ligne enregistrée garde son activation (sma_util, 0 : active, comme la
    /// gestion des stocks manuels la donne).
    /// </summary>
    public class FormModifStockManuel : Form
    {
        private readonly int art_id;
        private readonly bool modif;
        /// <summary>
        /// Shared by Charger, which replaces it on each load, and Enregistrer, which reads RowState
        /// to know what to write.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataGridView grille;
        private Button enr_button;
        private Button fermer_button;

        public FormModifStockManuel(int art, string libelle, bool modif)
        {
            art_id = art;
            this.modif = modif;
            grille = new DataGridView
            {
                Name = "grille", Location = new Point(8, 8), Size = new Size(460, 240), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            enr_button = new Button { Name = "enr_button", Text = "Enregistrer", Location = new Point(288, 256), Width = 85, Enabled = modif, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            fermer_button = new Button { Name = "fermer_button", Text = "Fermer", Location = new Point(383, 256), Width = 85, DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            // A failed save returns false, so DialogResult stays unset and the form stays open.
            enr_button.Click += (s, e) => { if (Enregistrer()) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { grille, enr_button, fermer_button });
            CancelButton = fermer_button;
            ClientSize = new Size(476, 288);
            Name = "FormModifStockManuel";
            Text = "STOCK MANUEL : " + art + " " + libelle;
            StartPosition = FormStartPosition.CenterParent;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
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
                bd.Cmd.CommandText = "select sm_id, sm_libelle as Stock, sma_qte as Quantite, sma_util from stock_manuel " +
                    "left join stock_manuel_article on sma_stk=sm_id and sma_art=@art order by sm_libelle";
                bd.AjouterParam("@art", art_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                grille.DataSource = dt;
                foreach (DataGridViewColumn c in grille.Columns)
                {
                    // Only Quantite is editable, and only in modif mode. sm_id and sma_util stay
                    // in dt though hidden, because Enregistrer reads them.
                    c.ReadOnly = !modif || c.Name != "Quantite";
                    c.Visible = c.Name != "sm_id" && c.Name != "sma_util";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private bool Enregistrer()
        {
            // Commits the cell still being edited into dt; otherwise the last typed quantity would
            // not be marked Modified.
            grille.EndEdit();
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState != DataRowState.Modified) continue;
                    // The same command serves every row, so parameters are cleared and @art is
                    // added again each time.
                    bd.Cmd.Parameters.Clear();
                    bd.AjouterParam("@art", art_id);
                    bd.AjouterParam("@stk", r["sm_id"]);
                    // The row is replaced by a delete then an insert, which also creates missing
                    // rows. For example, a stock with no entry where the user types 5: the delete
                    // removes nothing and the insert writes qte 5 with util 0.
                    bd.Cmd.CommandText = "delete from stock_manuel_article where sma_art=@art and sma_stk=@stk";
                    bd.Cmd.ExecuteNonQuery();
                    // An emptied quantity leaves the entry deleted.
                    if (r["Quantite"] == DBNull.Value) continue;
                    bd.AjouterParam("@qte", r["Quantite"]);
                    bd.AjouterParam("@util", r["sma_util"] == DBNull.Value ? (object)0 : r["sma_util"]);
                    bd.Cmd.CommandText = "insert into stock_manuel_article (sma_art, sma_stk, sma_qte, sma_util) values (@art, @stk, @qte, @util)";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Resets every row to Unchanged, so a second save writes nothing again.
                dt.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Trans is null if Open failed, and Rollback can itself throw. Its error is
                // ignored so the original exception is the one reported.
                try { bd.Trans?.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
