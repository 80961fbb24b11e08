/*
 * Maintains the delivery places table: the grid is bound to a dataset table that Lister refills,
 * and clicking a row copies its code, place and price into the editors. Saving and deleting do not
 * use the table adapter. They send SQL through ClassBD, keyed on the code typed in the editor,
 * then clear the editors and refill the grid. The grid only shows a change after that refill.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Lieux de livraison et de retour des véhicules (table lieu_livraison) et leur prix, que la réservation ajoute au montant : liste, ajout, modification, suppression.
    /// </summary>
    public partial class Form_lieux_livraison : Form
    {
        public Form_lieux_livraison()
        {
            InitializeComponent();
        }

        private void Form_lieux_livraison_Load(object sender, EventArgs e)
        {
            Lister();
        }

        private void Lister()
        {
            try
            {
                // Refills the dataset table that the grid is bound to through its DataMember, so
                // the grid shows the rows as of this call.
                LIEU_livraisonTableAdapter.Fill(DataSet1.LIEU_livraison);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void liste_ultraGrid_Click(object sender, EventArgs e)
        {
            // A click that leaves no active row, such as a click on empty space, leaves the
            // editors as they are.
            if (liste_ultraGrid.ActiveRow == null)
                return;
            // A DBNull cell turns into an empty string through ToString.
            ll_code_lieu_ultraTextEditor.Text = liste_ultraGrid.ActiveRow.Cells["ll_code_lieu"].Value.ToString();
            ll_lieu_ultraTextEditor.Text = liste_ultraGrid.ActiveRow.Cells["ll_lieu"].Value.ToString();
            ll_prix_ultraTextEditor.Text = liste_ultraGrid.ActiveRow.Cells["ll_prix"].Value.ToString();
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            // The code is the key for both the update and the insert, so a blank code is refused
            // before any connection is opened.
            if (ll_code_lieu_ultraTextEditor.Text.Trim() == "")
            {
                MessageBox.Show("Le code n'a pas été renseigné !");
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.AjouterParam("@ll_code_lieu", ll_code_lieu_ultraTextEditor.Text.Trim());
                bd.AjouterParam("@ll_lieu", ll_lieu_ultraTextEditor.Text.Trim());
                // A blank price is stored as 0. Text that is not a number throws FormatException,
                // which is caught below before any SQL runs.
                bd.AjouterParam("@ll_prix", (ll_prix_ultraTextEditor.Text.Trim() == "" ? 0M : Convert.ToDecimal(ll_prix_ultraTextEditor.Text)));
                // A single batch updates the row when the code already exists and inserts it
                // otherwise. For example, saving "GARE" with a price of 25 over an existing "GARE"
                // at 20 changes the price and adds no second row.
                bd.Cmd.CommandText = "if exists (select * from lieu_livraison where ll_code_lieu=@ll_code_lieu) update lieu_livraison set ll_lieu=@ll_lieu,ll_prix=@ll_prix where ll_code_lieu=@ll_code_lieu else insert into lieu_livraison (ll_code_lieu,ll_lieu,ll_prix) values (@ll_code_lieu,@ll_lieu,@ll_prix)";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // Clearing the editors before the refill means the next save starts from an empty
                // code.
                Raz();
                Lister();
            }
            catch (FormatException)
            {
                MessageBox.Show("Une des valeurs saisies n'est pas valide !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
            finally
            {
                // The finally block also closes the connection when an exception skipped the close
                // inside try.
                bd.Cmd.Connection.Close();
            }
        }

        private void Suppr_ultraButton_Click(object sender, EventArgs e)
        {
            if (ll_code_lieu_ultraTextEditor.Text.Trim() == "")
                return;
            // Only a Yes answer goes on to the delete.
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.AjouterParam("@ll_code_lieu", ll_code_lieu_ultraTextEditor.Text.Trim());
                // The row is chosen by the code in the editor, not by the grid's active row. A
                // code that matches no row deletes nothing and shows no message.
                bd.Cmd.CommandText = "delete from lieu_livraison where ll_code_lieu=@ll_code_lieu";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                Raz();
                Lister();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Raz()
        {
            ll_code_lieu_ultraTextEditor.Text = "";
            ll_lieu_ultraTextEditor.Text = "";
            ll_prix_ultraTextEditor.Text = "";
        }
    }
}
