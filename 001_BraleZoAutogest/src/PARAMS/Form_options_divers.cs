/*
 * Serves two uses, chosen by the constructor flag. Without it, the edit panel maintains the
 * cout_option_divers codes and their accounting posts. A row click fills the boxes, saving inserts
 * or updates, deleting removes, and each change reloads the grid. With the flag, the choice panel
 * lets the user pick a code in the grid, type a label and an amount, and collect Option_divers
 * items in liste_option. Valider then closes with OK so the caller can read that list. The grid is
 * loaded the same way in both modes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraleZo.Autogest;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.Autogest.PARAMS
{
    /// <summary>
    /// Options diverses. Sans argument : les codes d'options (table cout_option_divers) et leur
    /// poste comptable, que l'export comptable lit ; ajout, modification, suppression.
    /// Avec choix à vrai : on compose les options d'une réservation (code, libellé, TVA, TTC) ;
    /// « Valider » rend liste_option avec DialogResult.OK.
    /// </summary>
    public partial class Form_options_divers : Form
    {
        /// <summary>
        /// Set once by the constructor; it decides only which panel shows and the window title.
        /// </summary>
        private readonly bool choix;
        /// <summary>
        /// Filled only by Ajouter and never cleared here, so it holds every option added since the
        /// form was created.
        /// </summary>
        public List<Option_divers> liste_option = new List<Option_divers>();
        /// <summary>
        /// A new table is created on each Lister call, and the grid is rebound to it.
        /// </summary>
        private DataTable table_codes = new DataTable();

        public Form_options_divers() : this(false)
        {
        }

        public Form_options_divers(bool choix)
        {
            this.choix = choix;
            // The panels must exist before their visibility is set, so InitializeComponent comes
            // first.
            InitializeComponent();
            choix_panel.Visible = choix;
            edition_panel.Visible = !choix;
            Text = choix ? "Options diverses de la réservation" : "Options diverses";
        }

        private void Form_options_divers_Load(object sender, EventArgs e)
        {
            Lister();
        }

        private void Lister()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select cod_id, cod_poste_compta from cout_option_divers order by cod_id";
                table_codes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table_codes);
                // The grid is rebound only after a successful fill; if Fill throws, the grid keeps
                // showing the previous table.
                codes_ultraGrid.DataSource = table_codes;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Codes_ultraGrid_Click(object sender, EventArgs e)
        {
            // With no active row, the boxes are left as they are.
            if (codes_ultraGrid.ActiveRow == null)
                return;
            cod_id_ultraTextEditor.Text = codes_ultraGrid.ActiveRow.Cells["cod_id"].Value.ToString();
            cod_poste_ultraTextEditor.Text = codes_ultraGrid.ActiveRow.Cells["cod_poste_compta"].Value.ToString();
        }

        private void Enr_ultraButton_Click(object sender, EventArgs e)
        {
            if (cod_id_ultraTextEditor.Text.Trim() == "")
            {
                MessageBox.Show("Le code n'a pas été renseigné !");
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // A non-numeric code shows the message below. A code beyond the Int32 range goes
                // to the general handler.
                bd.AjouterParam("@cod_id", Convert.ToInt32(cod_id_ultraTextEditor.Text));
                bd.AjouterParam("@cod_poste_compta", cod_poste_ultraTextEditor.Text.Trim());
                // Updates the post of an existing code, or inserts the code with its post if it is
                // new.
                bd.Cmd.CommandText = "if exists (select * from cout_option_divers where cod_id=@cod_id) update cout_option_divers set cod_poste_compta=@cod_poste_compta where cod_id=@cod_id else insert into cout_option_divers (cod_id,cod_poste_compta) values (@cod_id,@cod_poste_compta)";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                // The chained assignment clears both boxes before the reload.
                cod_id_ultraTextEditor.Text = cod_poste_ultraTextEditor.Text = "";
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
                bd.Cmd.Connection.Close();
            }
        }

        private void Suppr_ultraButton_Click(object sender, EventArgs e)
        {
            if (cod_id_ultraTextEditor.Text.Trim() == "")
                return;
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // A non-numeric code gets its own message here.
                bd.AjouterParam("@cod_id", Convert.ToInt32(cod_id_ultraTextEditor.Text));
                bd.Cmd.CommandText = "delete from cout_option_divers where cod_id=@cod_id";
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                cod_id_ultraTextEditor.Text = cod_poste_ultraTextEditor.Text = "";
                Lister();
            }
            catch (FormatException)
            {
                MessageBox.Show("Le code saisi n'est pas valide !");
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

        /// <summary>
        /// Ajoute à liste_option l'option saisie sur le code choisi dans la liste ; soumise à TVA,
        /// son HT est le TTC divisé par (1 + Class_var.taux_tva).
        /// </summary>
        private void Ajouter_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The option's code comes from the grid's active row, not from a text box, so a
                // row must be selected. The label must not be blank, but any parseable amount is
                // accepted, including 0 or a negative value.
                if (codes_ultraGrid.ActiveRow == null)
                {
                    MessageBox.Show("Choisissez le code de l'option dans la liste !");
                    return;
                }
                if (libelle_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("Le libellé n'a pas été renseigné !");
                    return;
                }
                // Dots become commas before parsing with the current culture, so "12.50" and
                // "12,50" give the same value where the comma is the decimal separator. An empty
                // or non-numeric amount throws FormatException.
                decimal ttc = Convert.ToDecimal(ttc_ultraTextEditor.Text.Replace(".", ","));
                int tva = tva_checkBox.Checked ? 1 : 0;
                // Example with taux_tva at 0.20: 12.00 TTC gives 10.00 HT, and 10.00 TTC gives
                // 8.3333, rounded to 8.33. Without VAT, the HT equals the TTC and tva is 0.
                decimal ht = tva == 1 ? Math.Round(ttc / (1 + Class_var.taux_tva), 2, MidpointRounding.AwayFromZero) : ttc;
                // en_ttc is always true for options added here.
                liste_option.Add(new Option_divers(Convert.ToInt32(codes_ultraGrid.ActiveRow.Cells["cod_id"].Value), libelle_ultraTextEditor.Text.Trim(), tva, ht, true, ttc));
                // The list box shows "label : amount" with two decimals.
                choisies_listBox.Items.Add(libelle_ultraTextEditor.Text.Trim() + " : " + ttc.ToString("0.00"));
                // Only the label and amount are cleared; the grid row stays selected, so several
                // options can share one code.
                libelle_ultraTextEditor.Text = ttc_ultraTextEditor.Text = "";
            }
            catch (FormatException)
            {
                MessageBox.Show("Le montant saisi n'est pas valide !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Valider_ultraButton_Click(object sender, EventArgs e)
        {
            // Closes with OK whatever liste_option holds, even when it is empty.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
