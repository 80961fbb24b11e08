/*
 * Grid and toolbar event handlers for the purchase invoice form, driving the vente_ultraGrid line
 * grid. Check boxes and a button show or hide groups of band-0 columns and total labels. Other
 * handlers convert key presses, vet quantity edits before they are committed, or copy a date into
 * every row. Toolbar and menu clicks delegate to form methods defined elsewhere in the partial
 * class. Handlers that can fail wrap their body in try/catch and report the full exception text,
 * with Class_societe._nom_courant and Program.maj, through ClassErreur.Erreur instead of letting
 * it reach the form.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : Form
    {
        /// <summary>
        /// Keeps the _calc_stock flag and the visibility of the Stock column in step, so the column
        /// is shown exactly when the flag is true.
        /// </summary>
        private void Calc_stock_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (calc_stock_ultraCheckEditor1.Checked)
                {
                    _calc_stock = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = false;
                }
                else
                {
                    _calc_stock = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Stock"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region évenements grid

        /// <summary>
        /// Toggles mult and QtéFac together, using the current hidden state of mult as the
        /// reference, so the two columns always appear or disappear as a pair.
        /// </summary>
        private void MultachatultraButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Acts only while the date editor is visible, so value changes made while it is hidden
        /// leave the rows untouched.
        /// </summary>
        private void DLultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DLultraDateTimeEditor1.Visible == true)
                {
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Only the date part is written, with the time cleared, and it overwrites
                        // whatever DL value each row held before.
                        r.Cells["DL"].Value = DLultraDateTimeEditor1.DateTime.Date;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// The check box works in reverse: checked hides the Marge and Coeff columns and the margin
        /// total labels.
        /// </summary>
        private void MargecoeffultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (margecoeffultraCheckEditor1.Checked)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Marge"].Hidden = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = true;
                    tot_marge_lab_ultraLabel16.Visible = total_marge_mt_ultraLabel16.Visible = false;
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Marge"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["Coeff"].Hidden = false;
                    // When unchecked, the total labels are shown again only for users whose
                    // Class_user._niveau is below 4; for other users they keep their current
                    // visibility.
                    if (Class_user._niveau < 4)
                    {
                        tot_marge_lab_ultraLabel16.Visible = total_marge_mt_ultraLabel16.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Checked shows the PuvTTC column and unchecked hides it.
        /// </summary>
        private void PuvultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (puvultraCheckEditor1.Checked)
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC"].Hidden = false;
                }
                else
                {
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["PuvTTC"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraLabel15_Click(object sender, EventArgs e)
        {
        }

        #endregion évenements grid

        private void RécupérationDocEnAttenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecupereDocAttente();
        }

        private void TransformerLaFactureEnBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TransformerLaFactureEnBL();
        }

        /// <summary>
        /// Limited to the listed quantity and amount columns, so text typed in other columns is
        /// passed through unchanged.
        /// </summary>
        private void Vente_ultraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string champ = vente_ultraGrid.ActiveCell.Column.Key;
                if (champ == "Qté" || champ == "adl_qte" || champ == "QtéFac" || champ == "Mt. HT" || champ == "Mt. TTC" || champ == "nvoqte" || champ == "nvoht" || champ == "gratuits" || champ == "nvo ht")
                {
                    if (e.KeyChar == '.')
                    {
                        // Rewriting the key before the grid receives it means a '.' typed on the
                        // keypad arrives as a ',' decimal separator. For example, typing 2.5
                        // enters 2,5.
                        e.KeyChar = ',';
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Only the mult column's button is handled; it passes the clicked row to ModifierMult.
        /// </summary>
        private void Vente_ultraGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Column.Key == "mult")
                {
                    ModifierMult(e.Cell.Row);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Cancels a Qté edit when a fractional quantity is entered for an article type that must
        /// be counted in whole units.
        /// </summary>
        private void Vente_ultraGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                // Skipped while init is true, so values loaded by code are never rejected or
                // prompt a message.
                if (init == false)
                {
                    if (e.Cell.Column.Key == "Qté")
                    {
                        if (e.NewValue != null)
                        {
                            // Only values whose text contains a comma or a period go on to the
                            // article check; whole numbers typed without a separator are accepted
                            // at once.
                            if (e.NewValue.ToString().Contains(",") || e.NewValue.ToString().Contains("."))
                            {
                                decimal dec = new decimal();
                                int ent = 0;
                                try
                                {
                                    dec = Convert.ToDecimal(e.NewValue);
                                    // A value of 2,5 gives dec = 2.5 and ent = 3, since midpoints
                                    // round away from zero. A value of 3,0 gives dec = 3 and ent =
                                    // 3. If conversion fails, both stay 0, so the edit is allowed.
                                    ent = (int)Math.Round(dec, 0, MidpointRounding.AwayFromZero);
                                }
                                catch (Exception)
                                {
                                }
                                // A mismatch is only checked for rows with an art_id, and never
                                // when the label contains VRAC. An empty row or such a label
                                // accepts decimals.
                                if (dec != ent && e.Cell.Row.Cells["art_id"].Text.Trim().Length > 0 && !e.Cell.Row.Cells["Libelle"].Text.ToUpper().Contains("VRAC"))
                                {
                                    ClassArticle art = new ClassArticle(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Text), false, null);
                                    // Loads the article to read art_type. Types C, o, i and p
                                    // accept decimals; any other type cancels the update, keeping
                                    // the previous cell value, and shows the message.
                                    if (art.art_type != "C" && art.art_type != "o" && art.art_type != "i" && art.art_type != "p")
                                    {
                                        e.Cancel = true;
                                        MessageBox.Show("Vous ne pouvez pas entrer une quantité décimale pour ce type de produit !!");
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void BonreceptiontoolStripButton1_Click(object sender, EventArgs e)
        {
            BonReception();
        }

        /// <summary>
        /// Shows or hides the nvo ht and gratuits columns and their two total labels as one group,
        /// driven by the check box state.
        /// </summary>
        private void gratuites_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (gratuites_ultraCheckEditor1.Checked)
                {
                    nv_ht_ultraLabel16.Visible = nvo_ht_ultraLabel16.Visible = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvo ht"].Hidden = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["gratuits"].Hidden = false;
                }
                else
                {
                    nv_ht_ultraLabel16.Visible = nvo_ht_ultraLabel16.Visible = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["nvo ht"].Hidden = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["gratuits"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clicking either new-HT total label recalculates the totals by calling CalculTotaux with
        /// false.
        /// </summary>
        private void Nv_ht_ultraLabel16_Click(object sender, EventArgs e)
        {
            CalculTotaux(false);
        }

        private void Nvo_ht_ultraLabel16_Click(object sender, EventArgs e)
        {
            CalculTotaux(false);
        }

        /// <summary>
        /// Releases the container's components only during explicit disposal, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
