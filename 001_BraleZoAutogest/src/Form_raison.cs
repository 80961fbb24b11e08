/*
 * Maintains the raison_loc table of rental reasons from one form: a grid bound to
 * DataSet1.raison_loc, a code box and a label box. Clicking a row copies its code and label into
 * the boxes. Saving inserts or updates the row with that code, and deleting removes it after
 * confirmation. Both then clear the boxes and refill the grid, so it shows the table as stored.
 * Each database call builds its own ClassBD from the Class_var connection settings.
 */
using System;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Raisons de location (table raison_loc) que la réservation propose : liste, ajout, modification, suppression.
    /// </summary>
    public partial class Form_raison : Form
    {
        public Form_raison()
        {
            InitializeComponent();
        }

        private void Form_raison_Load(object sender, EventArgs e)
        {
            // The grid is filled once at opening; later refills come from saving and deleting.
            Lister();
        }

        private void Lister()
        {
            try
            {
                raison_locTableAdapter.Fill(DataSet1.raison_loc);
            }
            catch (Exception ex)
            {
                // A load error is handed to ClassErreur.Erreur with the company name and program
                // version, and the form stays open.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void liste_ultraGrid_Click(object sender, EventArgs e)
        {
            // With no active row, for example on an empty grid, the boxes are left as they are.
            if (liste_ultraGrid.ActiveRow == null)
                return;
            rais_id_ultraTextEditor.Text = liste_ultraGrid.ActiveRow.Cells["rais_id"].Value.ToString();
            rais_libelle_ultraTextEditor.Text = liste_ultraGrid.ActiveRow.Cells["rais_libelle"].Value.ToString();
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            // A blank code stops here, before any connection is built.
            if (rais_id_ultraTextEditor.Text.Trim() == "")
            {
                MessageBox.Show("Le code n'a pas été renseigné !");
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // A non-numeric code such as "A1" makes Convert.ToInt32 throw FormatException,
                // which is caught below with a message. A number beyond the Int32 range throws
                // OverflowException, which goes to the general handler.
                bd.AjouterParam("@rais_id", Convert.ToInt32(rais_id_ultraTextEditor.Text));
                bd.AjouterParam("@rais_libelle", rais_libelle_ultraTextEditor.Text.Trim());
                // One statement updates or inserts: if code 3 exists, its label is replaced;
                // otherwise the row (3, label) is added. The label is trimmed and may be empty.
                bd.Cmd.CommandText = "if exists (select * from raison_loc where rais_id=@rais_id) update raison_loc set rais_libelle=@rais_libelle where rais_id=@rais_id else insert into raison_loc (rais_id,rais_libelle) values (@rais_id,@rais_libelle)";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // The boxes are cleared before the refill, so the next save starts from empty
                // boxes rather than the last code.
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
                // The finally block closes the connection even when Open or ExecuteNonQuery
                // throws.
                bd.Cmd.Connection.Close();
            }
        }

        private void Suppr_ultraButton_Click(object sender, EventArgs e)
        {
            // Deleting needs a code in the box and a Yes answer; otherwise it returns without
            // touching the database.
            if (rais_id_ultraTextEditor.Text.Trim() == "")
                return;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // There is no FormatException handler here, so a non-numeric code goes to
                // ClassErreur.Erreur. A code with no matching row deletes nothing, and the boxes
                // are still cleared and the grid refilled.
                bd.AjouterParam("@rais_id", Convert.ToInt32(rais_id_ultraTextEditor.Text));
                bd.Cmd.CommandText = "delete from raison_loc where rais_id=@rais_id";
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
            rais_id_ultraTextEditor.Text = "";
            rais_libelle_ultraTextEditor.Text = "";
        }
    }
}
