/*
 * Toolbar and menu handlers for the touch sales form. Deleting sale lines from the grid goes
 * through a confirmation and always leaves an empty entry row at the bottom. The other buttons
 * pass straight to the form's own routines: new till, global discount, station card payment, cash
 * drawer and gift cheque.
 */
#region

using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.RecupErreur;

#endregion

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {
        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (vente_ultraGrid.ActiveRow != null)
                {
                    if (
                        MessageBox.Show(
                                "Êtes vous sûr(e) de vouloir supprimer la/les ligne(s) active(s) ?",
                                "CONFIRMATION SUPPRESSION",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // With a multi-row selection, every selected row is removed and the
                        // active-row logic below is skipped.
                        if (vente_ultraGrid.Selected.Rows.Count > 0)
                        {
                            // Index 0 is deleted repeatedly because each deletion shrinks the
                            // selected collection.
                            while (vente_ultraGrid.Selected.Rows.Count > 0)
                            {
                                vente_ultraGrid.Selected.Rows[0].Delete(false);
                            }
                            if (vente_ultraGrid.Rows.Count == 0)
                            {
                                // Adds a blank row when the grid ends up empty, so there is still
                                // a line to type into.
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                        }
                        else
                        {
                            // If the active row is the last one and has no article, it is the
                            // blank entry row. The previous row is made active so the real line is
                            // deleted instead. Example: with 3 rows and index 2 empty, the active
                            // row becomes index 1, and the delete branch below removes row 1 and
                            // then reactivates the new last row.
                            if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 &&
                                vente_ultraGrid.Rows.Count > 1)
                            {
                                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value ||
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null)
                                {
                                    vente_ultraGrid.ActiveRow =
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2];
                                }
                            }
                            int i = vente_ultraGrid.ActiveRow.Index;
                            // Clears the active row before deleting; the index saved in i still
                            // points at the row to remove.
                            vente_ultraGrid.ActiveRow = null;
                            if (i == vente_ultraGrid.Rows.Count - 1)
                            {
                                vente_ultraGrid.Rows[i].Delete(false);
                                // Deleting the last row also removes the entry row, so a new blank
                                // one is added.
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                            else
                            {
                                vente_ultraGrid.Rows[i].Delete(false);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Activate();
                            }
                        }

                        // Resets the input fields and puts focus on the reference field for the
                        // next entry.
                        mt_ultraTextEditor2.ReadOnly = true;
                        ref_ultraTextEditor1.Text = "";
                        ref_ultraTextEditor1.Focus();
                    }
                    // This runs even if the user answers No, so the bottom row becomes active in
                    // both cases.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Activate();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne a supprimer !");
                }
            }
            catch (Exception ex)
            {
                // Any error is logged with the current company name and Program.maj, then
                // swallowed.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Caisse_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvocaisse();
        }

        private void Total_ultraLabel_Click(object sender, EventArgs e)
        {
            Remise_globale();
        }

        private void EncaissementCarteStationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reglement_carte_station();
        }

        private void Tiroir_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form_tiroir_caisse.Ouvrir();
        }

        private void EMISSIONCHEQUECADEAUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cheque_cadeau();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
