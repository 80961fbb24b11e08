/*
 * Handles the search and entry events of a vehicle form. Up and Down keys in the search box move
 * the active row of the result grid, wrapping at both ends, and Enter calls selectionner, as
 * double-clicking a grid cell or row does. Typing in the search box or the first-name box re-runs
 * Filtrer. Activating a grid row selects it and loads it through charger_fiche. A brand or model
 * text that matches the start of no existing label triggers creer_marque or creer_modele, and
 * caught exceptions go to RecupErreur.ClassErreur.Erreur.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.garage
{
    public partial class Form_fiche_vehicule
    {
        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when Dispose is called with disposing true, and only if
            // it was ever created; the base call runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void marque_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The like pattern ends in %, so this is a prefix test: typing "Ren" looks for any
                // vm_libelle starting with "Ren", and creer_marque runs only when there is none
                // and the text is not blank. Single quotes are doubled so the typed text stays
                // inside the quoted literal of the filter expression.
                if (marque_comboBox1.Text.Trim() != "" && gestion_comm.veh_marque.Select("vm_libelle like '" + marque_comboBox1.Text.Replace("'", "''") + "%'").Length == 0)
                {
                    creer_marque();
                }
            }
            catch (Exception ex)
            {
                // The exception text is reported with the current company name and Program.maj and
                // is not rethrown, so it does not leave the event handler.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void modele_comboBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same prefix test as the brand box, on vmo_libelle: creer_modele runs only when
                // no model label starts with the non-blank typed text.
                if (modele_comboBox1.Text.Trim() != "" && gestion_comm.veh_modele.Select("vmo_libelle like '" + modele_comboBox1.Text.Replace("'", "''") + "%'").Length == 0)
                {
                    creer_modele();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void rech_ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null)
                {
                    // The activated row is also marked as selected before its record is loaded;
                    // with no active row, nothing is loaded.
                    rech_ultraGrid.ActiveRow.Selected = true;
                    charger_fiche();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Down on the last row wraps to the first row, where it also goes when no
                    // row is active; an empty grid is left as it is.
                    if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Index < rech_ultraGrid.Rows.Count - 1)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index + 1];
                    }
                    else if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[0];
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    // Up on the first row wraps to the last row, where it also goes when no row
                    // is active. For example, with 5 rows, Up from index 0 goes to index 4.
                    if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Index > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.ActiveRow.Index - 1];
                    }
                    else if (rech_ultraGrid.Rows.Count > 0)
                    {
                        rech_ultraGrid.ActiveRow = rech_ultraGrid.Rows[rech_ultraGrid.Rows.Count - 1];
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter acts on whichever row the arrow keys left active, like a double-click
                    // on the grid.
                    selectionner();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text re-runs Filtrer, so the grid follows each keystroke.
            Filtrer();
        }

        private void rech_ultraGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            selectionner();
        }

        private void rech_ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            selectionner();
        }

        private void modele_comboBox1_Click(object sender, EventArgs e)
        {
        }

        private void prenom_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            // The first-name box feeds the same Filtrer call as the search box.
            Filtrer();
        }
    }
}
