/*
 * Handles the events of the rental category form. It keeps a chain of day ranges in order, shows
 * or hides optional panels, and routes grid selections into the edit, save and delete paths. Range
 * end editors 2 to 9 each check their value against the start of the same range and, if it is
 * valid, set the start of the next range one day later, so deb3 through deb10 follow on without
 * gaps. The grid actions build a Class_categorie from the active row into the shared cat field
 * before Charger_infos or modifier_cat is called. Saving runs verifier_prix, enregistrer, raz and
 * a reload of CATEGORIE_loc, in that order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Description résumée de Form_categorie.
    /// </summary>
    public partial class Form_categorie : System.Windows.Forms.Form
    {
        #region fonctions
        private void fin1_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the user leaves the end of range 2, a valid end seeds the start of range 3. An end
        /// equal to the start is accepted, so a one-day range is allowed.
        /// </summary>
        private void fin2_ultraNumericEditor_Leave(object sender, EventArgs e)
        {
            try
            {
                // Example: with deb2 = 5 and fin2 = 10, deb3 becomes 11. With fin2 = 4 the test
                // fails and deb3 keeps its old value. A null Value converts to 0.
                if (Convert.ToInt16(fin2_ultraNumericEditor.Value) >= Convert.ToInt16(deb2_ultraNumericEditor.Value))
                    deb3_ultraNumericEditor.Value = Convert.ToInt16(fin2_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    // Focus goes back to the end field so the user corrects it before moving on.
                    // Nothing is written to the next range in this case.
                    fin2_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                // A conversion failure, such as a value outside the Int16 range, is caught and
                // passed to ClassErreur together with the current company name and the Autogest
                // software id. The user sees no message from this handler in that case.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        /// <summary>
        /// The same rule one range further on: a valid fin3 sets deb4 to fin3 + 1.
        /// </summary>
        private void fin3_ultraNumericEditor_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(fin3_ultraNumericEditor.Value) >= Convert.ToInt16(deb3_ultraNumericEditor.Value))
                    deb4_ultraNumericEditor.Value = Convert.ToInt16(fin3_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    fin3_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        /// <summary>
        /// The same rule again: a valid fin4 sets deb5 to fin4 + 1.
        /// </summary>
        private void fin4_ultraNumericEditor_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(fin4_ultraNumericEditor.Value) >= Convert.ToInt16(deb4_ultraNumericEditor.Value))
                    deb5_ultraNumericEditor.Value = Convert.ToInt16(fin4_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    fin4_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        /// <summary>
        /// From range 5 on, the check runs on ValueChanged rather than on Leave. It therefore fires
        /// on every change of the value, including changes made in code, and an end below deb5
        /// shows the message each time it changes.
        /// </summary>
        private void fin5_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(fin5_ultraNumericEditor.Value) >= Convert.ToInt16(deb5_ultraNumericEditor.Value))
                    deb6_ultraNumericEditor.Value = Convert.ToInt16(fin5_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    fin5_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        private void fin6_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(fin6_ultraNumericEditor.Value) >= Convert.ToInt16(deb6_ultraNumericEditor.Value))
                    deb7_ultraNumericEditor.Value = Convert.ToInt16(fin6_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    fin6_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        private void fin7_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(fin7_ultraNumericEditor.Value) >= Convert.ToInt16(deb7_ultraNumericEditor.Value))
                    deb8_ultraNumericEditor.Value = Convert.ToInt16(fin7_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    fin7_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        private void fin8_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(fin8_ultraNumericEditor.Value) >= Convert.ToInt16(deb8_ultraNumericEditor.Value))
                    deb9_ultraNumericEditor.Value = Convert.ToInt16(fin8_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    fin8_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        /// <summary>
        /// The last link in the chain: a valid fin9 sets deb10. No handler here sets a range after
        /// range 10.
        /// </summary>
        private void fin9_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(fin9_ultraNumericEditor.Value) >= Convert.ToInt16(deb9_ultraNumericEditor.Value))
                    deb10_ultraNumericEditor.Value = Convert.ToInt16(fin9_ultraNumericEditor.Value) + 1;
                else
                {
                    MessageBox.Show("Le nombre de jours de fin doit être supérieure au nombre de début");
                    fin9_ultraNumericEditor.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        private void fin10_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The menu opens only over a row that is both active and selected. Cancelling the Opening
        /// event keeps the menu closed, so its actions never run without a row.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (catloc_ultraGrid.ActiveRow == null || !catloc_ultraGrid.ActiveRow.Selected)
                e.Cancel = true;
        }

        /// <summary>
        /// Delete and modify are shown only while the active row is selected. A click on empty grid
        /// space or a header hides them again.
        /// </summary>
        private void catloc_ultraGrid_Click(object sender, EventArgs e)
        {
            if (catloc_ultraGrid.ActiveRow != null && catloc_ultraGrid.ActiveRow.Selected)
            {
                suppr_toolStripButton.Visible = true;
                modif_toolStripButton.Visible = true;
            }
            else
            {
                suppr_toolStripButton.Visible = false;
                modif_toolStripButton.Visible = false;
            }
        }

        /// <summary>
        /// Starts a new category through editer with true. The cat field is not set here.
        /// </summary>
        private void creer_toolStripButton1_Click(object sender, EventArgs e)
        {
            editer(true);
        }

        /// <summary>
        /// The long-duration fields are visible only while the box is checked. Hiding the panel
        /// does not clear its values.
        /// </summary>
        private void longue_dur_ultraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (longue_dur_ultraCheckEditor.Checked)
                longue_duree_panel.Show();
            else
                longue_duree_panel.Hide();
        }

        /// <summary>
        /// Each step depends on the one before it: enregistrer runs only after verifier_prix
        /// passes, and the form is reset and the grid table refilled only when enregistrer reports
        /// success. A failed check leaves the user's input in place.
        /// </summary>
        private void enr_ultraButton_Click(object sender, EventArgs e)
        {
            if (verifier_prix())
            {
                if (enregistrer())
                {
                    raz();
                    CATEGORIE_locTableAdapter.Fill(DataSet1.CATEGORIE_loc);
                }
            }
        }

        /// <summary>
        /// The franchise buy-back fields are visible only while this box is checked.
        /// </summary>
        private void rachat_f_ultraCheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (rachat_f_ultraCheckEditor.Checked)
                rachat_franchise_panel.Show();
            else
                rachat_franchise_panel.Hide();
        }

        /// <summary>
        /// The price list is rebuilt each time the period value changes.
        /// </summary>
        private void periode_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            lister_prix();
        }

        /// <summary>
        /// Copies the active row into cat and loads it for editing. Nothing happens when no row is
        /// active.
        /// </summary>
        private void modif_toolStripButton_Click(object sender, EventArgs e)
        {
            if ((catloc_ultraGrid.ActiveRow != null))
            {
                // Optional amounts default to zero. A DBNull cell gives "" from ToString, so the
                // variable stays 0, while a cell holding 12.50 gives 12.50.
                decimal rachat;
                rachat = new decimal();
                if (catloc_ultraGrid.ActiveRow.Cells["catloc_rachat"].Value.ToString() != "")
                    rachat = Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_rachat"].Value);
                decimal franch_min;
                franch_min = new decimal();
                if (catloc_ultraGrid.ActiveRow.Cells["catloc_franch_min"].Value.ToString() != "")
                    franch_min = Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_franch_min"].Value);
                decimal prix_mensuel;
                prix_mensuel = new decimal();
                if (catloc_ultraGrid.ActiveRow.Cells["catloc_prix_mensuel"].Value.ToString() != "")
                    prix_mensuel = Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_prix_mensuel"].Value);
                // The kilometre limit and the minimum duration are read as integers, with 0 for an
                // empty cell.
                int km_lim;
                km_lim = 0;
                if (catloc_ultraGrid.ActiveRow.Cells["catloc_km_lim"].Value.ToString() != "")
                    km_lim = Convert.ToInt32(catloc_ultraGrid.ActiveRow.Cells["catloc_km_lim"].Value);
                decimal kmsup;
                kmsup = new decimal();
                if (catloc_ultraGrid.ActiveRow.Cells["catloc_kmsup"].Value.ToString() != "")
                    kmsup = Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_kmsup"].Value);
                int duree_min;
                duree_min = 0;
                if (catloc_ultraGrid.ActiveRow.Cells["catloc_duree_min"].Value.ToString() != "")
                    duree_min = Convert.ToInt32(catloc_ultraGrid.ActiveRow.Cells["catloc_duree_min"].Value);
                // Arguments go in this order: code, description, franchise, buy-back, minimum
                // franchise, monthly price, km limit, extra-km rate, minimum duration, deleted
                // marker. Unlike the others, catloc_franchise has no empty check, so the row must
                // hold a franchise value for the conversion to succeed.
                cat = new Class_categorie(catloc_ultraGrid.ActiveRow.Cells["catloc_cat"].Value.ToString(), catloc_ultraGrid.ActiveRow.Cells["catloc_descr"].Value.ToString(), Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_franchise"].Value), rachat, franch_min, prix_mensuel, km_lim, kmsup, duree_min, catloc_ultraGrid.ActiveRow.Cells["catloc_supprimee"].Value.ToString());
                // cat must be assigned before Charger_infos is called, because the form is loaded
                // after the category object is replaced.
                Charger_infos();
            }
        }
        private void suppr_toolStripButton_Click(object sender, EventArgs e)
        {
            if (catloc_ultraGrid.ActiveRow != null)
            {
                // As in the modify path, an empty optional amount, including a database null, is
                // read as zero. The category object is built before the user confirms.
                cat = new Class_categorie(catloc_ultraGrid.ActiveRow.Cells["catloc_cat"].Value.ToString(), catloc_ultraGrid.ActiveRow.Cells["catloc_descr"].Value.ToString(), Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_franchise"].Value), Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_rachat"].Value.ToString() == "" ? 0 : catloc_ultraGrid.ActiveRow.Cells["catloc_rachat"].Value), Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_franch_min"].Value.ToString() == "" ? 0 : catloc_ultraGrid.ActiveRow.Cells["catloc_franch_min"].Value), Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_prix_mensuel"].Value.ToString() == "" ? 0 : catloc_ultraGrid.ActiveRow.Cells["catloc_prix_mensuel"].Value), Convert.ToInt32(catloc_ultraGrid.ActiveRow.Cells["catloc_km_lim"].Value.ToString() == "" ? 0 : catloc_ultraGrid.ActiveRow.Cells["catloc_km_lim"].Value), Convert.ToDecimal(catloc_ultraGrid.ActiveRow.Cells["catloc_kmsup"].Value.ToString() == "" ? 0 : catloc_ultraGrid.ActiveRow.Cells["catloc_kmsup"].Value), Convert.ToInt32(catloc_ultraGrid.ActiveRow.Cells["catloc_duree_min"].Value.ToString() == "" ? 0 : catloc_ultraGrid.ActiveRow.Cells["catloc_duree_min"].Value), catloc_ultraGrid.ActiveRow.Cells["catloc_supprimee"].Value.ToString());
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette catégorie ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Deletion is a flag rather than a removal: the marker is set to "O" first,
                    // then the whole category is written back through modifier_cat. Answering No
                    // leaves cat built but unsaved.
                    cat.supprimee = "O";
                    cat.modifier_cat();
                }
            }
        }

        private void annul_ultraButton_Click(object sender, EventArgs e)
        {
            // raz runs only after confirmation. Answering No keeps the edit in progress.
            if (MessageBox.Show("Êtes vous sur(e) de vouloir annuler les modifications ?", "ABANDON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                raz();
        }

        private void prix1_ultraMaskedEdit_Leave(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container and is null when the form holds no such
            // components. The base Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
