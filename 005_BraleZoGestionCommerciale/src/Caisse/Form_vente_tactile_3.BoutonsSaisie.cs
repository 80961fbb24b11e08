/*
 * Drives the touch sales screen from keyboard Enter keys, touch buttons and toolbar items, and
 * routes each action to article lookup, quantity or amount validation, sale completion and other
 * form methods defined in the rest of the class. All handlers share vente_ultraGrid, whose last
 * row serves as the entry row for the next article, and three editors holding the reference, the
 * quantity and the amount. Before a lookup, a new row is appended only when the last row already
 * has both an article and a quantity. Most handlers catch exceptions and pass them to
 * ClassErreur.Erreur with the current company name and Program.maj.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Management;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
        public int caisse = 0;
        private UltraGrid vente_ultraGrid;
        private UltraTextEditor ref_ultraTextEditor1;
        private UltraTextEditor qte_ultraTextEditor1;
        private UltraTextEditor mt_ultraTextEditor2;
        private Form_groupes_tactiles groupe_art;
        private gestion_comm gestion_comm1;

        /// <summary>
        /// Enter in the reference box either adds an article or closes the sale. With text, it
        /// makes sure a fresh entry row exists and then calls ChercherArt. With an empty box, it
        /// calls FinVenteNorme only when the grid holds more than one row, so a grid with just the
        /// blank entry row ignores the key. An empty grid makes Rows.Count - 1 equal -1, and that
        /// exception is caught and logged.
        /// </summary>
        private void Ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (ref_ultraTextEditor1.Text.Trim() != "")
                    {
                        // Only DBNull counts as empty here. A null cell passes the test, so it is
                        // treated as filled.
                        if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != DBNull.Value &&
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ChercherArt();
                    }
                    else if (vente_ultraGrid.Rows.Count > 1)
                    {
                        FinVenteNorme();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the quantity box commits the typed quantity through Valider_qte.
        /// </summary>
        private void Qte_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Valider_qte();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter in the amount box commits the typed amount through Valider_montant.
        /// </summary>
        private void Mt_ultraTextEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Valider_montant();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Chooses the action from the state of the active row, not from the focused editor. With
        /// no article yet, it looks up the reference or, on an empty box, finishes the sale. Unlike
        /// the Enter handler, it appends no new row before ChercherArt. The amount test comes
        /// before the quantity test. For example, an active row with an article, an editable amount
        /// of "12.50" and a reference of "ABC" goes to Valider_montant, not Valider_qte. A null
        /// ActiveRow throws, and the catch below logs it.
        /// </summary>
        private void Ok_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null ||
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                {
                    if (ref_ultraTextEditor1.Text.Trim() != "")
                    {
                        ChercherArt();
                    }
                    else if (vente_ultraGrid.Rows.Count > 1)
                    {
                        FinVenteNorme();
                    }
                }
                else if (!mt_ultraTextEditor2.ReadOnly && mt_ultraTextEditor2.Text.Trim() != "" &&
                         ref_ultraTextEditor1.Text.Trim() != "")
                {
                    Valider_montant();
                }
                else if (ref_ultraTextEditor1.Text.Trim() != "")
                {
                    Valider_qte();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fam_ultraButton1_Click(object sender, EventArgs e)
        {
            Chercher_fam_art();
        }

        /// <summary>
        /// An article button's Tag holds the article id. The handler finds the ref_article rows
        /// whose ra_art equals that id and copies the first row's ra_ref into the reference box.
        /// ChercherArt then takes the same path as a typed reference. If no reference row matches,
        /// indexing [0] throws and the error is logged.
        /// </summary>
        private void Butt_art_Click(object sender, EventArgs e)
        {
            try
            {
                if (
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value !=
                    DBNull.Value &&
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value != DBNull.Value)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
                ref_ultraTextEditor1.Text =
                    Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + ((UltraButton)sender).Tag.ToString())[0][
                        "ra_ref"].ToString();
                ChercherArt();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A group button's Tag is its group id. Set_art must load the id, caption and colour into
        /// groupe_art before the dialog opens. OK adds the picked article through
        /// Ajouter_ligne_art. Any other result sends focus back to the reference box for typed
        /// entry.
        /// </summary>
        private void Butt_groupe_Click(object sender, EventArgs e)
        {
            try
            {
                groupe_art.Set_art(Convert.ToInt32(((UltraButton)sender).Tag), ((UltraButton)sender).Text,
                    ((UltraButton)sender).Appearance.BackColor);
                if (groupe_art.ShowDialog() == DialogResult.OK)
                {
                    int art_id = groupe_art._art_id;
                    Ajouter_ligne_art(art_id);
                }
                else
                {
                    ref_ultraTextEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Starts the on-screen keyboard thread, then focuses the editor using the same three-way
        /// test as the OK button. The keyboard then types into the field that OK would validate:
        /// reference when the row has no article, amount when it is editable and filled, quantity
        /// otherwise.
        /// </summary>
        private void Clav_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Class_constantes.lancer_thread_clavier(true);
                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null ||
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                {
                    ref_ultraTextEditor1.Focus();

                }
                else if (!mt_ultraTextEditor2.ReadOnly && mt_ultraTextEditor2.Text.Trim() != "" &&
                         ref_ultraTextEditor1.Text.Trim() != "")
                {
                    mt_ultraTextEditor2.Focus();

                }
                else if (ref_ultraTextEditor1.Text.Trim() != "")
                {
                    qte_ultraTextEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Entering the quantity box starts the keyboard thread with false unless
        /// FormParamsDivers.tactile_sans_clavier is set.
        /// </summary>
        private void Qte_ultraTextEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                if (FormParamsDivers.tactile_sans_clavier == false)
                    Class_constantes.lancer_thread_clavier(false);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes lines after a Yes/No confirmation and needs an active row. When rows are
        /// selected, all of them go. Otherwise only the active row goes. Both paths keep at least
        /// one row in the grid so entry can continue, then clear the reference, lock the amount and
        /// refocus the reference box.
        /// </summary>
        private void Suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (vente_ultraGrid.ActiveRow != null)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer la/les ligne(s) active(s) ?",
                            "CONFIRMATION SUPPRESSION",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (vente_ultraGrid.Selected.Rows.Count > 0)
                        {
                            // Each Delete(false) removes the row without a further prompt, and the
                            // loop relies on it also leaving Selected.Rows, so index 0 is always
                            // the next one.
                            while (vente_ultraGrid.Selected.Rows.Count > 0)
                                vente_ultraGrid.Selected.Rows[0].Delete(false);

                            if (vente_ultraGrid.Rows.Count == 0)
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        else
                        {
                            // When the active row is the last row and has no article, it is the
                            // blank entry row. The selection moves up so the real line above it is
                            // deleted instead. With 3 rows and index 2 blank, row 1 is deleted,
                            // and rows 0 and the blank entry row remain.
                            if ((vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1) &&
                                vente_ultraGrid.Rows.Count > 1)
                            {
                                if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value ||
                                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null)
                                {
                                    vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2];
                                }
                            }                            
                                int rindex = vente_ultraGrid.ActiveRow.Index;
                                // The index is saved in rindex before ActiveRow is cleared, so the
                                // deletion below works from the saved position.
                                vente_ultraGrid.ActiveRow = null;
                                // Removing the last row would leave no entry row, so a new one is
                                // appended. Removing any other row only reactivates the existing
                                // last row.
                                if (rindex == vente_ultraGrid.Rows.Count - 1)
                                {
                                    vente_ultraGrid.Rows[rindex].Delete(false);
                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                }
                                else
                                {
                                    vente_ultraGrid.Rows[rindex].Delete(false);
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Activate();
                                }
                        }
                        mt_ultraTextEditor2.ReadOnly = true;
                        ref_ultraTextEditor1.Text = "";
                        ref_ultraTextEditor1.Focus();
                    }

                    // This runs whether the answer was Yes or No, so the last row becomes active
                    // again either way.
                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Activate();


                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne a supprimer !");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// These menu and toolbar handlers delegate directly to form methods and have no try/catch
        /// of their own. Total label click runs Remise_globale, station card payment runs
        /// Reglement_carte_station, and the drawer item runs Form_tiroir_caisse.Ouvrir.
        /// </summary>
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

        private void Droit_ultraButton2_Click(object sender, EventArgs e)
        {

        }

        private void ToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Qte_ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {

        }


        private void Vente_ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Both the menu item here and the toolbar button below run the same SousTotal.
        /// </summary>
        private void SOUSTOTALToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SousTotal();
        }

        private void Vente_ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {

        }

        private void Sous_total_toolStripButton1_Click(object sender, EventArgs e)
        {
            SousTotal();
        }
    }
}
