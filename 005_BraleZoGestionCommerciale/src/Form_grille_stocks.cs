/*
 * Holds two forms for the stock table. `Form_grille_stocks` only gives the shared list base its
 * query, table, key and editable columns. `FormReaffectationEtSupressionStock` offers two
 * drop-downs over the same stock list: the stock to remove and the stock that receives its
 * quantities. After checks and a confirmation, `Valider` runs four statements in one transaction:
 * add matching quantities, drop the matched source lines, move the rest, delete the stock. It then
 * reloads the lists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Class_user = BraleZo.Utilisateur.Class_user;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Les stocks de la société (table stock) : libellé et ordre, lignes ajoutées numérotées à la
    /// suite. Pour supprimer un stock qui a des articles : FormReaffectationEtSupressionStock.
    /// </summary>
    public class Form_grille_stocks : divers.Form_liste_libelles
    {
        /// <summary>
        /// The key stk_id is passed with type byte; the two arrays give the edited columns and
        /// their parameter names in the same order.
        /// </summary>
        public Form_grille_stocks()
            : base("Form_grille_stocks", "STOCKS",
                "select stk_id, stk_libelle, stk_ordre from stock order by stk_ordre, stk_id",
                "stock", "stk_id", typeof(byte),
                new[] { "stk_libelle", "stk_ordre" }, new[] { "@libelle", "@ordre" }, null)
        {
        }
    }

    /// <summary>
    /// Supprime un stock après avoir reporté ses quantités sur un autre : les quantités d'un article
    /// (et de sa référence) déjà présent dans le stock d'arrivée s'y ajoutent, les autres lignes
    /// passent au stock d'arrivée. Le stock de vente du poste ne peut pas être supprimé.
    /// </summary>
    public class FormReaffectationEtSupressionStock : Form
    {
        private ComboBox supp_comboBox;
        private ComboBox dest_comboBox;
        private UltraButton valid_ultraButton;

        public FormReaffectationEtSupressionStock()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Charger();
        }

        private ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select stk_id, stk_libelle from stock order by stk_ordre, stk_id";
                DataTable stocks = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(stocks);
                supp_comboBox.DisplayMember = dest_comboBox.DisplayMember = "stk_libelle";
                supp_comboBox.ValueMember = dest_comboBox.ValueMember = "stk_id";
                supp_comboBox.DataSource = stocks;
                // The second combo gets a copy because two controls bound to the same table on one
                // form share a current position, so choosing in one would move the other.
                dest_comboBox.DataSource = stocks.Copy();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        private void Valider()
        {
            // Returns without a message when either list has no selection.
            if (supp_comboBox.SelectedValue == null || dest_comboBox.SelectedValue == null) return;
            int supp = Convert.ToInt32(supp_comboBox.SelectedValue);
            int dest = Convert.ToInt32(dest_comboBox.SelectedValue);
            if (supp == dest)
            {
                MessageBox.Show("Le stock à supprimer et le stock d'arrivée doivent être différents !");
                return;
            }
            if (supp == Class_params.stock_vente_id)
            {
                MessageBox.Show("Le stock de vente du poste ne peut pas être supprimé !");
                return;
            }
            if (MessageBox.Show("Reporter les quantités du stock " + supp_comboBox.Text + " sur le stock " + dest_comboBox.Text +
                    " puis supprimer le stock " + supp_comboBox.Text + " ?", "SUPPRESSION STOCK", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Parameters are added once and never cleared, so all four statements below share
                // @supp and @dest.
                bd.AjouterParam("@supp", supp);
                bd.AjouterParam("@dest", dest);
                // Two lines match when they have the same article and the same reference, with a
                // null reference treated as 0; a null reference and reference 0 therefore merge.
                const string meme_ligne = " s.sa_art=stock_article.sa_art and isnull(s.sa_ref,0)=isnull(stock_article.sa_ref,0) ";
                // Step one adds the source quantities to destination lines that have a match.
                // Example: article A with source 3 and destination 5 ends with destination 8.
                // Nulls count as 0.
                bd.Cmd.CommandText = "update stock_article set sa_qte=isnull(sa_qte,0)+(select sum(isnull(s.sa_qte,0)) from stock_article s where s.sa_stock=@supp and" + meme_ligne + ") " +
                    " where sa_stock=@dest and exists (select 1 from stock_article s where s.sa_stock=@supp and" + meme_ligne + ")";
                bd.Cmd.ExecuteNonQuery();
                // Step two removes the source lines just added in. It must come after the sum and
                // before the move, or the quantities would be lost or duplicate lines would reach
                // the destination.
                bd.Cmd.CommandText = "delete from stock_article where sa_stock=@supp and exists (select 1 from stock_article s where s.sa_stock=@dest and" + meme_ligne + ")";
                bd.Cmd.ExecuteNonQuery();
                // Step three moves the unmatched source lines, leaving no stock_article row on the
                // old stock.
                bd.Cmd.CommandText = "update stock_article set sa_stock=@dest where sa_stock=@supp";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from stock where stk_id=@supp";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                MessageBox.Show("Stock supprimé.");
                // Reloads both lists so the deleted stock is no longer offered.
                Charger();
            }
            catch (Exception ex)
            {
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                // Closes the connection after a commit and after a rollback alike.
                bd.Cmd.Connection.Close();
            }
        }

        private void InitializeComponent()
        {
            this.supp_comboBox = new ComboBox();
            this.dest_comboBox = new ComboBox();
            this.valid_ultraButton = new UltraButton();
            this.SuspendLayout();
            this.supp_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.supp_comboBox.Location = new Point(190, 12);
            this.supp_comboBox.Name = "supp_comboBox";
            this.supp_comboBox.Size = new Size(250, 21);
            this.dest_comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dest_comboBox.Location = new Point(190, 45);
            this.dest_comboBox.Name = "dest_comboBox";
            this.dest_comboBox.Size = new Size(250, 21);
            this.valid_ultraButton.Location = new Point(190, 80);
            this.valid_ultraButton.Name = "valid_ultraButton";
            this.valid_ultraButton.Size = new Size(250, 28);
            this.valid_ultraButton.Text = "Réaffecter et supprimer";
            this.valid_ultraButton.Click += (s, e) => Valider();
            this.ClientSize = new Size(460, 120);
            this.Controls.Add(new Label { Text = "Stock à supprimer", Location = new Point(12, 15), Size = new Size(170, 20) });
            this.Controls.Add(new Label { Text = "Quantités reportées sur", Location = new Point(12, 48), Size = new Size(170, 20) });
            this.Controls.Add(this.supp_comboBox);
            this.Controls.Add(this.dest_comboBox);
            this.Controls.Add(this.valid_ultraButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormReaffectationEtSupressionStock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "REAFFECTATION ET SUPPRESSION D'UN STOCK";
            this.ResumeLayout(false);
        }
    }
}
