/*
 * Event handlers for a label-layout editor form, each mirroring one editor control onto its
 * preview label on the form. Numeric editors set a label's Left, Top, Width or Height after
 * scaling the entered value by the shared field coeff and truncating to int. Check editors toggle
 * a label's border or visibility, colour pickers set its background or text colour, and combo
 * boxes map the texts held in hcentre, hgauche and hdroit to a horizontal alignment. Font inputs
 * do not set the font directly: they call ModifTvaFont, ModifDimApFont or ModifSpecFont, which
 * rebuild the whole Font from the current font name, size, bold and underline controls. Most
 * handlers catch every exception and pass its text to ClassErreur.Erreur, tagged with the current
 * company name and Program.maj.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

using Zen.Barcode;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette
    {
        /// <summary>
        /// Runs before the grid deletes the selected rows; it does not cancel the deletion, it only
        /// turns off the grid's own confirmation message.
        /// </summary>
        private void UltraGrid1_BeforeRowsDeleted(Object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // With DisplayPromptMsg set to false, the grid shows no built-in prompt, so the
                // rows are removed as soon as the user deletes them.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                // The error is recorded, not rethrown. The context string is the current company
                // name, a space, then Program.maj; every catch block in this file uses the same
                // format.
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_param_etiquette_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler has no try/catch of its own, so anything thrown by AppliquerPrix and not
        /// caught there goes on to the WinForms event dispatcher.
        /// </summary>
        private void Agence_ultraButton1_Click(object sender, EventArgs e)
        {
            AppliquerPrix();
        }

        private void Modif_button1_Click(object sender, EventArgs e)
        {
            // Like the other button handlers here, it only forwards the click to ChargerModifs and
            // adds no error handling of its own.
            ChargerModifs();
        }


        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            // Forwards the toolbar click to SupprModifs with no error handling in this handler.
            SupprModifs();
        }

        private void LibAlignHcomboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Whatever raised the event is cast to ComboBox; if it is not a ComboBox, the
                // InvalidCastException is caught below. The match is exact string equality against
                // hcentre, hgauche and hdroit. Any other text, including an empty one, leaves
                // TextAlign as it was. The vertical part of the alignment is always Middle.
                if (((ComboBox)sender).Text == hcentre)
                    lib_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    lib_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    lib_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                // An exception from the cast or from setting the label lands here and is logged;
                // the alignment is not changed.
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrixAligncomboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same text-to-alignment mapping, applied to prix_label1; text that matches none
                // of the three keeps the current alignment.
                if (((ComboBox)sender).Text == hcentre)
                    prix_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    prix_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    prix_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PrixunitAligncomboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping for prixunit_label1; only the three known texts have any effect.
                if (((ComboBox)sender).Text == hcentre)
                    prixunit_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    prixunit_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    prixunit_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        private void RefAligncomboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping for ref_label1, always vertically centred.
                if (((ComboBox)sender).Text == hcentre)
                    ref_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    ref_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    ref_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void PromoAligncomboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping for promo_label1, which also gets its text from the promo text
                // editor below.
                if (((ComboBox)sender).Text == hcentre)
                    promo_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    promo_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    promo_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void EcotaxeAligncomboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping for eco_label1.
                if (((ComboBox)sender).Text == hcentre)
                    eco_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    eco_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    eco_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void GarantieAligncomboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping for gar_label1.
                if (((ComboBox)sender).Text == hcentre)
                    gar_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    gar_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    gar_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void IdAligncomboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same mapping for id_label1.
                if (((ComboBox)sender).Text == hcentre)
                    id_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    id_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    id_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_gauche_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The editor value is multiplied by coeff and the decimal result truncated toward
                // zero. For example, with coeff 3.78 and an entered 10 the product is 37.8 and
                // Left becomes 37. Convert.ToDecimal returns 0 for a null value, so an empty
                // editor puts the label at 0. A product outside the int range throws
                // OverflowException, which the catch logs.
                tva_label1.Left = (int)(coeff * Convert.ToDecimal(tva_gauche_ultraNumericEditor2.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_haut_ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Vertical position, scaled and truncated the same way as Left; a product of 0.9
                // gives Top 0.
                tva_label1.Top = (int)(coeff * Convert.ToDecimal(tva_haut_ultraNumericEditor3.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_largeur_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width uses the same coeff scaling. A negative product is truncated toward zero,
                // so -2.5 becomes -2 before WinForms applies it.
                tva_label1.Width = (int)(coeff * Convert.ToDecimal(tva_largeur_ultraNumericEditor4.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_hauteur_ultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Height is scaled and truncated like the other three geometry values, so all four
                // stay in the same unit.
                tva_label1.Height = (int)(coeff * Convert.ToDecimal(tva_hauteur_ultraNumericEditor5.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_cadre_ultraCheckEditor4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A checked box draws a single-line frame around the preview label; unchecked
                // removes the frame.
                if (tva_cadre_ultraCheckEditor4.Checked)
                    tva_label1.BorderStyle = BorderStyle.FixedSingle;
                else
                    tva_label1.BorderStyle = BorderStyle.None;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_coul_fond_ultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the picker's colour to the label background straight away, with no extra
                // checks.
                tva_label1.BackColor = tva_coul_fond_ultraColorPicker1.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_police_ultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The font name alone cannot update the label, because a Font also needs size and
                // style; ModifTvaFont reads all the font controls again. The size, bold and
                // underline handlers call the same method.
                ModifTvaFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_taille_texte_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A size change rebuilds the whole font from the current name, size and style
                // controls.
                ModifTvaFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_coul_texte_ultraColorPicker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the text colour is set here; font and background are left alone.
                tva_label1.ForeColor = tva_coul_texte_ultraColorPicker2.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_gras_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggling bold reapplies the full font so the underline setting is kept.
                ModifTvaFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_soulign_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggling underline reapplies the full font so the bold setting is kept.
                ModifTvaFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_afficher_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Visibility follows the check box exactly: checked shows the preview label,
                // unchecked hides it.
                if (tva_afficher_ultraCheckEditor1.Checked)
                    tva_label1.Visible = true;
                else
                    tva_label1.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Tva_align_horizontal_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same exact-text alignment mapping, applied to tva_label1.
                if (((ComboBox)sender).Text == hcentre)
                    tva_label1.TextAlign = ContentAlignment.MiddleCenter;
                else if (((ComboBox)sender).Text == hgauche)
                    tva_label1.TextAlign = ContentAlignment.MiddleLeft;
                else if (((ComboBox)sender).Text == hdroit)
                    tva_label1.TextAlign = ContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SupprModeltoolStripButton3_Click(object sender, EventArgs e)
        {
            // Forwards to SupprimerModele with no error handling in this handler.
            SupprimerModele();
        }

        private void Promo_texte_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the promo preview in step with the editor on every keystroke, so the label
                // shows exactly the text typed, including an empty string.
                promo_label1.Text = promo_texte_ultraTextEditor1.Text;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Speclabel1_Click(object sender, EventArgs e)
        {

        }

        private void DimapGaucheultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Left of dimaplabel1 uses the same coeff scaling and truncation as the TVA label;
                // a null value gives 0.
                dimaplabel1.Left = (int)(coeff * Convert.ToDecimal(dimapGaucheultraNumericEditor2.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapHautultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of dimaplabel1, scaled and truncated toward zero.
                dimaplabel1.Top = (int)(coeff * Convert.ToDecimal(dimapHautultraNumericEditor3.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapLargultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width of dimaplabel1, scaled and truncated toward zero; an int overflow is
                // caught and logged.
                dimaplabel1.Width = (int)(coeff * Convert.ToDecimal(dimapLargultraNumericEditor4.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapHauteurultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Height of dimaplabel1, scaled and truncated toward zero.
                dimaplabel1.Height = (int)(coeff * Convert.ToDecimal(dimapHauteurultraNumericEditor5.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapCadreultraCheckEditor4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A checked box gives dimaplabel1 a single-line frame; unchecked removes it.
                if (dimapCadreultraCheckEditor4.Checked)
                    dimaplabel1.BorderStyle = BorderStyle.FixedSingle;
                else
                    dimaplabel1.BorderStyle = BorderStyle.None;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapCoulFondultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the picker colour to the dimaplabel1 background.
                dimaplabel1.BackColor = dimapCoulFondultraColorPicker1.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds a new Font for dimaplabel1 from four controls: the font name, the size, the
        /// underline box and the bold box. Every font-related handler for this label calls it, so
        /// changing any one setting reapplies all four.
        /// </summary>
        private void ModifDimApFont()
        {
            try
            {
                // If no font name is selected, the whole if/else chain below is skipped and the
                // label keeps its current font. The else-if branches belong to the inner if, so
                // the null check guards all of them.
                if (dimapPoliceultraFontNameEditor1.Value != null)
                    if (!dimapSouligneultraCheckEditor2.Checked && !dimapGrasultraCheckEditor3.Checked)
                        dimaplabel1.Font = new System.Drawing.Font(dimapPoliceultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(dimapTailleTexteultraNumericEditor1.Value), FontStyle.Regular, GraphicsUnit.Point, 0);
                    else if (dimapSouligneultraCheckEditor2.Checked && !dimapGrasultraCheckEditor3.Checked)
                        dimaplabel1.Font = new System.Drawing.Font(dimapPoliceultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(dimapTailleTexteultraNumericEditor1.Value), FontStyle.Underline, GraphicsUnit.Point, 0);
                    else if (!dimapSouligneultraCheckEditor2.Checked && dimapGrasultraCheckEditor3.Checked)
                        dimaplabel1.Font = new System.Drawing.Font(dimapPoliceultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(dimapTailleTexteultraNumericEditor1.Value), FontStyle.Bold, GraphicsUnit.Point, 0);
                    else if (dimapSouligneultraCheckEditor2.Checked && dimapGrasultraCheckEditor3.Checked)
                        dimaplabel1.Font = new System.Drawing.Font(dimapPoliceultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(dimapTailleTexteultraNumericEditor1.Value), (FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, 0);
            }
            catch (Exception ex)
            {
                // Errors from building the Font end up here and are logged. For example, an empty
                // size editor converts to 0, and a Font with size 0 throws ArgumentException. In
                // that case the label keeps its previous font.
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapPoliceultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A font name change goes through ModifDimApFont, so size and style stay as they
                // are.
                ModifDimApFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapTailleTexteultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A size change goes through ModifDimApFont; a 0 or negative size makes that
                // method log an error and leave the font unchanged.
                ModifDimApFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapCoulTexteultraColorPicker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the text colour of dimaplabel1 changes here.
                dimaplabel1.ForeColor = dimapCoulTexteultraColorPicker2.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapGrasultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggling bold rebuilds the font so underline is kept.
                ModifDimApFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapSouligneultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggling underline rebuilds the font so bold is kept.
                ModifDimApFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void DimapAfficherultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // dimaplabel1 is shown only while the box is checked.
                if (dimapAfficherultraCheckEditor1.Checked)
                    dimaplabel1.Visible = true;
                else
                    dimaplabel1.Visible = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecgaucheultraNumericEditor7_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Left of speclabel1, scaled by coeff and truncated; for example, coeff 2 and 12.7
                // give 25.4, so Left is 25.
                speclabel1.Left = (int)(coeff * Convert.ToDecimal(specgaucheultraNumericEditor7.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecHautultraNumericEditor8_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of speclabel1, with the same scaling and truncation.
                speclabel1.Top = (int)(coeff * Convert.ToDecimal(specHautultraNumericEditor8.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecLargeurultraNumericEditor9_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width of speclabel1, with the same scaling and truncation.
                speclabel1.Width = (int)(coeff * Convert.ToDecimal(specLargeurultraNumericEditor9.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpechauteurultraNumericEditor10_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Height of speclabel1, with the same scaling and truncation.
                speclabel1.Height = (int)(coeff * Convert.ToDecimal(spechauteurultraNumericEditor10.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecCadreultraCheckEditor8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A checked box frames speclabel1 with a single line; unchecked removes the frame.
                if (specCadreultraCheckEditor8.Checked)
                    speclabel1.BorderStyle = BorderStyle.FixedSingle;
                else
                    speclabel1.BorderStyle = BorderStyle.None;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecCoulFondultraColorPicker3_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the picker colour to the speclabel1 background.
                speclabel1.BackColor = specCoulFondultraColorPicker3.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the Font for speclabel1 in the same way as ModifDimApFont, but from the spec
        /// name, size, bold and underline controls. The name, size, bold and underline handlers for
        /// this label all go through it.
        /// </summary>
        private void ModifSpecFont()
        {
            try
            {
                // With no font name selected, none of the branches run and the font is left
                // unchanged.
                if (specPoliceultraFontNameEditor2.Value != null)
                    if (!specSouligneultraCheckEditor6.Checked && !specGrasultraCheckEditor7.Checked)
                        speclabel1.Font = new System.Drawing.Font(specPoliceultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(specTailleTexteultraNumericEditor6.Value), FontStyle.Regular, GraphicsUnit.Point, 0);
                    else if (specSouligneultraCheckEditor6.Checked && !specGrasultraCheckEditor7.Checked)
                        speclabel1.Font = new System.Drawing.Font(specPoliceultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(specTailleTexteultraNumericEditor6.Value), FontStyle.Underline, GraphicsUnit.Point, 0);
                    else if (!specSouligneultraCheckEditor6.Checked && specGrasultraCheckEditor7.Checked)
                        speclabel1.Font = new System.Drawing.Font(specPoliceultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(specTailleTexteultraNumericEditor6.Value), FontStyle.Bold, GraphicsUnit.Point, 0);
                    else if (specSouligneultraCheckEditor6.Checked && specGrasultraCheckEditor7.Checked)
                        speclabel1.Font = new System.Drawing.Font(specPoliceultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(specTailleTexteultraNumericEditor6.Value), (FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, 0);
            }
            catch (Exception ex)
            {
                // Invalid sizes, such as 0 from an empty editor, make the Font constructor throw;
                // the error is logged and the old font stays.
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecPoliceultraFontNameEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A font name change rebuilds the speclabel1 font through ModifSpecFont.
                ModifSpecFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecTailleTexteultraNumericEditor6_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A size change rebuilds the speclabel1 font through ModifSpecFont.
                ModifSpecFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecCoulTexteultraColorPicker4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the text colour of speclabel1 changes here.
                speclabel1.ForeColor = specCoulTexteultraColorPicker4.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecGrasultraCheckEditor7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggling bold keeps the current underline setting, because the full font is
                // rebuilt.
                ModifSpecFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecSouligneultraCheckEditor6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggling underline keeps the current bold setting, because the full font is
                // rebuilt.
                ModifSpecFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SpecAffichultraCheckEditor5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The Checked value is assigned directly, so visibility always matches the box.
                speclabel1.Visible = specAffichultraCheckEditor5.Checked;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ProcedeGaucheultraNumericEditor12_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Left of proclabel1, using the same coeff scaling and truncation; a null value
                // gives 0.
                proclabel1.Left = (int)(coeff * Convert.ToDecimal(procedeGaucheultraNumericEditor12.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ProcedeHautultraNumericEditor13_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of proclabel1, scaled by coeff and truncated toward zero; out-of-range
                // results are caught and logged.
                proclabel1.Top = (int)(coeff * Convert.ToDecimal(procedeHautultraNumericEditor13.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(Convert.ToString(ex), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
