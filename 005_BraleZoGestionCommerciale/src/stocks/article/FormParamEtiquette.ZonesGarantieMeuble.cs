/*
 * Keeps an on-form preview of a label layout in step with its editing controls, one group of
 * handlers per preview zone (eco_label1, gar_label1, id_label1, ecomob_label, dim_label,
 * mat_label, montage_label). Numeric editors give position and size: each value is multiplied by
 * the shared coeff field and cast to int, so coeff must already hold its final value before these
 * events fire. Check boxes switch borders, visibility or a tag, and color pickers copy colors
 * straight onto the label. Font-related controls set nothing themselves and call the zone's
 * Modif…Font method instead. Most handlers wrap their work in try/catch and report any exception
 * through ClassErreur.Erreur, so a bad value leaves the preview unchanged rather than ending the
 * event. The last two handlers start a family addition on combo-box selection and a product search
 * on the Return key.
 */
using System;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        /// <summary>
        /// Moves eco_label1 vertically: the editor value is converted to decimal, scaled by coeff
        /// and cast to int, which truncates toward zero. For example, if coeff were 4 and the
        /// editor held 12.3, the product 49.2 would give a Top of 49.
        /// </summary>
        private void Eco_haut_ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal returns 0 for a null Value, so an empty editor puts the label
                // at 0; a product outside the int range makes the cast throw OverflowException,
                // which the catch below reports.
                eco_label1.Top = (int)(coeff * (Convert.ToDecimal(eco_haut_ultraNumericEditor3.Value)));
            }
            catch (Exception ex)
            {
                // The report carries the full exception text plus a context string built from
                // Class_societe._nom_courant and Program.maj; nothing is rethrown, so the label
                // keeps its previous Top.
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sets the preview width with the same coeff scaling; unlike the ecomob, dim, mat and
        /// montage zones, a width of 0 here does not hide the label.
        /// </summary>
        private void Eco_largeur_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                eco_label1.Width = (int)(coeff * (Convert.ToDecimal(eco_largeur_ultraNumericEditor4.Value)));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Height follows the same rule: decimal value times coeff, truncated to whole pixels.
        /// </summary>
        private void Eco_hauteur_ultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                eco_label1.Height = (int)(coeff * (Convert.ToDecimal(eco_hauteur_ultraNumericEditor5.Value)));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The size editor does not set a font here; ModifEcoFont is left to apply it, and any
        /// exception it raises is caught and reported like the others.
        /// </summary>
        private void Eco_taille_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifEcoFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Stores the price check box state on eco_label1.Tag as one of two letters instead of in a
        /// separate field, so code that reads the tag sees the option together with the label.
        /// </summary>
        private void Eco_prix_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (eco_prix_ultraCheckEditor1.Checked)
                {
                    // Checked gives "E".
                    eco_label1.Tag = "E";
                }
                else
                {
                    // Unchecked gives "I"; the tag is always one of these two after the first
                    // change.
                    eco_label1.Tag = "I";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Places gar_label1 horizontally: for example, if coeff were 2.5 and the editor held 10,
        /// Left would become 25.
        /// </summary>
        private void Gar_gauche_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                gar_label1.Left = (int)(coeff * (Convert.ToDecimal(gar_gauche_ultraNumericEditor2.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Vertical position of gar_label1, scaled and truncated like every other coordinate in
        /// this file.
        /// </summary>
        private void Gar_haut_ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                gar_label1.Top = (int)(coeff * (Convert.ToDecimal(gar_haut_ultraNumericEditor3.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Width only; a zero result leaves gar_label1 visible but with no width.
        /// </summary>
        private void Gar_larg_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                gar_label1.Width = (int)(coeff * (Convert.ToDecimal(gar_larg_ultraNumericEditor4.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Height of gar_label1 in scaled, truncated pixels.
        /// </summary>
        private void Gar_hauteur_ultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                gar_label1.Height = (int)(coeff * (Convert.ToDecimal(gar_hauteur_ultraNumericEditor5.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Draws or removes a single-line frame around gar_label1 to match the check box.
        /// </summary>
        private void Gar_cadre_ultraCheckEditor4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (gar_cadre_ultraCheckEditor4.Checked)
                {
                    gar_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    gar_label1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Background color comes from this picker's ColorChanged event, while the text color
        /// picker further down is wired through ValueChanged; both copy the picker's Color as it
        /// stands.
        /// </summary>
        private void Gar_coul_fond_ultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                gar_label1.BackColor = gar_coul_fond_ultraColorPicker1.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Font name, size, bold and underline for this zone all call ModifGarFont, so every font
        /// change for gar_label1 goes through that one method.
        /// </summary>
        private void Gar_police_ultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifGarFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Size changes take the same route as name changes rather than touching Font here.
        /// </summary>
        private void Gar_taille_texte_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifGarFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Text color is copied directly; it does not depend on ModifGarFont.
        /// </summary>
        private void Gar_coul_texte_ultraColorPicker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                gar_label1.ForeColor = gar_coul_texte_ultraColorPicker2.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Bold is not set here; ModifGarFont is called instead.
        /// </summary>
        private void Gar_gras_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifGarFont();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Underline is likewise left to ModifGarFont.
        /// </summary>
        private void Gar_souligne_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifGarFont();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Places id_label1 horizontally with the same coeff scaling and truncation toward zero.
        /// </summary>
        private void Id_gauche_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                id_label1.Left = (int)(coeff * (Convert.ToDecimal(id_gauche_ultraNumericEditor2.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Vertical position of id_label1.
        /// </summary>
        private void Id_haut_ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                id_label1.Top = (int)(coeff * (Convert.ToDecimal(id_haut_ultraNumericEditor3.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Width of id_label1; a zero width does not change its visibility here, only the check box
        /// at the end of this zone does.
        /// </summary>
        private void Id_larg_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                id_label1.Width = (int)(coeff * (Convert.ToDecimal(id_larg_ultraNumericEditor4.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Height of id_label1 in scaled, truncated pixels.
        /// </summary>
        private void Id_hauteur_ultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                id_label1.Height = (int)(coeff * (Convert.ToDecimal(id_hauteur_ultraNumericEditor5.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Frame around id_label1 follows the check box: FixedSingle when checked, None otherwise.
        /// </summary>
        private void Id_cadre_ultraCheckEditor4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (id_cadre_ultraCheckEditor4.Checked)
                {
                    id_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    id_label1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Copies the picked background color onto id_label1.
        /// </summary>
        private void Id_coul_fond_ultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                id_label1.BackColor = id_coul_fond_ultraColorPicker1.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Name, size, bold and underline for this zone each call ModifIdFont.
        /// </summary>
        private void Id_police_ultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifIdFont();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Id_taille_texte_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifIdFont();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Id_coul_text_ultraColorPicker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text color is set directly from the picker's Color.
                id_label1.ForeColor = id_coul_text_ultraColorPicker2.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Id_gras_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifIdFont();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Id_souligne_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifIdFont();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// This check box is the only control in the id zone that shows or hides id_label1.
        /// </summary>
        private void Id_ultraCheckEditor5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (id_ultraCheckEditor5.Checked)
                {
                    id_label1.Visible = true;
                }
                else
                {
                    id_label1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Left of ecomob_label, scaled by coeff and truncated.
        /// </summary>
        private void Ecomob_gauche_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ecomob_label.Left = (int)(coeff * (Convert.ToDecimal(ecomob_gauche_ultraNumericEditor2.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Top of ecomob_label; the editor name has a double underscore and is used as it stands.
        /// </summary>
        private void Ecomob__haut_ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ecomob_label.Top = (int)(coeff * (Convert.ToDecimal(ecomob__haut_ultraNumericEditor3.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Width doubles as the show/hide switch for ecomob_label, since this zone has no separate
        /// visibility check box in this file.
        /// </summary>
        private void Ecomob_largeur_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ecomob_label.Width = (int)(coeff * (Convert.ToDecimal(ecomob_largeur_ultraNumericEditor4.Value)));


                // The test runs on the truncated pixel width, not the editor value. If coeff were
                // 4 and the editor held 0.2, the product 0.8 truncates to 0, so the label is
                // hidden even though the editor is not zero.
                if (ecomob_label.Width > 0)
                {
                    ecomob_label.Visible = true;
                }
                else
                {
                    ecomob_label.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ecomob_hauteur_ultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Height of ecomob_label; it does not affect visibility, so a zero height with a
                // positive width stays visible.
                ecomob_label.Height = (int)(coeff * (Convert.ToDecimal(ecomob_hauteur_ultraNumericEditor5.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ecomob_cadre_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Frame on ecomob_label follows the check box.
                if (ecomob_cadre_ultraCheckEditor3.Checked)
                {
                    ecomob_label.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    ecomob_label.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ecomob_backcolor_ultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Background color copied from the picker.
                ecomob_label.BackColor = ecomob_backcolor_ultraColorPicker1.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The four font handlers of this zone call ModifEcomobFont with no try/catch, so an
        /// exception from it is not reported through ClassErreur and goes to the caller of the
        /// event.
        /// </summary>
        private void Ecomob_police_ultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            ModifEcomobFont();
        }

        private void Ecomob_taille_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            ModifEcomobFont();
        }

        private void Ecomob_coul_texte_ultraColorPicker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text color is the only text setting of this zone applied inside a try/catch.
                ecomob_label.ForeColor = ecomob_coul_texte_ultraColorPicker2.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ecomob_gras_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            ModifEcomobFont();
        }

        private void Ecomob_souligne_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            ModifEcomobFont();
        }

        private void Ecomob_prix_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Left of dim_label, scaled by coeff and truncated.
        /// </summary>
        private void Dim_gauche_ultraNumericEditor7_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                dim_label.Left = (int)(coeff * (Convert.ToDecimal(dim_gauche_ultraNumericEditor7.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Dim_haut_ultraNumericEditor8_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of dim_label.
                dim_label.Top = (int)(coeff * (Convert.ToDecimal(dim_haut_ultraNumericEditor8.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Dim_largeur_ultraNumericEditor9_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width and the show check box (Dim_afficher) both write dim_label.Visible, so
                // whichever event fires last decides: a positive width shows the label even if the
                // check box was cleared.
                dim_label.Width = (int)(coeff * (Convert.ToDecimal(dim_largeur_ultraNumericEditor9.Value)));

                // Visible only when the truncated width is at least 1 pixel.
                if (dim_label.Width > 0)
                {
                    dim_label.Visible = true;
                }
                else
                {
                    dim_label.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Dim_hauteur_ultraNumericEditor10_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Height of dim_label; it does not change visibility.
                dim_label.Height = (int)(coeff * (Convert.ToDecimal(dim_hauteur_ultraNumericEditor10.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Dim_cadre_ultraCheckEditor6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Frame on dim_label follows the check box.
                if (dim_cadre_ultraCheckEditor6.Checked)
                {
                    dim_label.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    dim_label.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Dim_baclcolor_ultraColorPicker3_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Background color of dim_label from the picker.
                dim_label.BackColor = dim_baclcolor_ultraColorPicker3.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Dim font settings go to ModifDimFont with no local error handling, as in the ecomob
        /// zone.
        /// </summary>
        private void Dim_police_ultraFontNameEditor2_ValueChanged(object sender, EventArgs e)
        {
            ModifDimFont();
        }

        private void Dim_taille_ultraNumericEditor6_ValueChanged(object sender, EventArgs e)
        {
            ModifDimFont();
        }

        private void Dim_coul_texte_ultraColorPicker4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text color of dim_label set directly.
                dim_label.ForeColor = dim_coul_texte_ultraColorPicker4.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Dim_gras_ultraCheckEditor5_CheckedChanged(object sender, EventArgs e)
        {
            ModifDimFont();
        }

        private void Dim_souligne_ultraCheckEditor4_CheckedChanged(object sender, EventArgs e)
        {
            ModifDimFont();
        }

        /// <summary>
        /// Checking shows dim_label even when its width is 0, and clearing hides it even when the
        /// width is positive; the width handler can later reverse this.
        /// </summary>
        private void Dim_afficher_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (dim_afficher_ultraCheckEditor3.Checked)
                {
                    dim_label.Visible = true;
                }
                else
                {
                    dim_label.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mat_gauche_ultraNumericEditor12_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Left of mat_label, scaled by coeff and truncated.
                mat_label.Left = (int)(coeff * (Convert.ToDecimal(mat_gauche_ultraNumericEditor12.Value)));


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mat_haut_ultraNumericEditor13_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of mat_label.
                mat_label.Top = (int)(coeff * (Convert.ToDecimal(mat_haut_ultraNumericEditor13.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mat_largeur_ultraNumericEditor14_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // As in the dim zone, width and the show check box both drive mat_label.Visible,
                // and the last event to fire wins.
                mat_label.Width = (int)(coeff * (Convert.ToDecimal(mat_largeur_ultraNumericEditor14.Value)));

                // A scaled width below 1 pixel hides the label.
                if (mat_label.Width > 0)
                {
                    mat_label.Visible = true;
                }
                else
                {
                    mat_label.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mat_hauteur_ultraNumericEditor15_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Height of mat_label; no visibility change.
                mat_label.Height = (int)(coeff * (Convert.ToDecimal(mat_hauteur_ultraNumericEditor15.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mat_cadre_ultraCheckEditor9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Frame on mat_label follows the check box.
                if (mat_cadre_ultraCheckEditor9.Checked)
                {
                    mat_label.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    mat_label.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mat_backcolor_ultraColorPicker5_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Background color of mat_label from the picker.
                mat_label.BackColor = mat_backcolor_ultraColorPicker5.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Mat font settings go to ModifMateriauFont without a try/catch.
        /// </summary>
        private void Mat_police_ultraFontNameEditor3_ValueChanged(object sender, EventArgs e)
        {
            ModifMateriauFont();
        }

        private void Mat_taille_ultraNumericEditor11_ValueChanged(object sender, EventArgs e)
        {
            ModifMateriauFont();

        }

        private void Mat_coul_texte_ultraColorPicker6_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text color of mat_label set directly.
                mat_label.ForeColor = mat_coul_texte_ultraColorPicker6.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Mat_gras_ultraCheckEditor8_CheckedChanged(object sender, EventArgs e)
        {
            ModifMateriauFont();
        }

        private void Mat_souligne_ultraCheckEditor7_CheckedChanged(object sender, EventArgs e)
        {
            ModifMateriauFont();
        }

        /// <summary>
        /// Overrides whatever the width handler last set for mat_label.Visible.
        /// </summary>
        private void Mat_afficher_ultraCheckEditor13_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (mat_afficher_ultraCheckEditor13.Checked)
                {
                    mat_label.Visible = true;
                }
                else
                {
                    mat_label.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montage_gauche_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Left of montage_label, scaled by coeff and truncated.
                montage_label.Left = (int)(coeff * (Convert.ToDecimal(montage_gauche_ultraNumericEditor.Value)));


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montage_haut_ultraNumericEditor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of montage_label.
                montage_label.Top = (int)(coeff * (Convert.ToDecimal(montage_haut_ultraNumericEditor.Value)));

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montage_largeur_ultraNumericEditor19_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // montage_label.Visible is written by three handlers here (width, message and none
                // else in this file), so its state reflects whichever of width or message text
                // changed last.
                montage_label.Width = (int)(coeff * (Convert.ToDecimal(montage_largeur_ultraNumericEditor19.Value)));

                // For example, a width that truncates to 0 hides the label, but typing a message
                // afterwards shows it again at that zero width.
                if (montage_label.Width > 0)
                {
                    montage_label.Visible = true;
                }
                else
                {
                    montage_label.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montage_hauteur_ultraNumericEditor20_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Height of montage_label; no visibility change.
                montage_label.Height = (int)(coeff * (Convert.ToDecimal(montage_hauteur_ultraNumericEditor20.Value)));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montage_cadre_ultraCheckEditor12_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Frame on montage_label follows the check box.
                if (montage_cadre_ultraCheckEditor12.Checked)
                {
                    montage_label.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    montage_label.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montage_backcolor_ultraColorPicker7_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // Background color of montage_label from the picker.
                montage_label.BackColor = montage_backcolor_ultraColorPicker7.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Montage font settings go to ModifMontageFont without a try/catch.
        /// </summary>
        private void Montage_police_ultraFontNameEditor4_ValueChanged(object sender, EventArgs e)
        {
            ModifMontageFont();
        }

        private void Montage_taille_ultraNumericEditor16_ValueChanged(object sender, EventArgs e)
        {
            ModifMontageFont();
        }

        private void Montage_forecolor_ultraColorPicker8_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text color of montage_label set directly.
                montage_label.ForeColor = montage_forecolor_ultraColorPicker8.Color;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Montage_gras_ultraCheckEditor11_CheckedChanged(object sender, EventArgs e)
        {
            ModifMontageFont();
        }

        private void Montage_souligne_ultraCheckEditor10_CheckedChanged(object sender, EventArgs e)
        {
            ModifMontageFont();
        }

        /// <summary>
        /// Unlike the other zones, this one also takes its text from the form: the message editor
        /// fills montage_label and decides whether it shows.
        /// </summary>
        private void Montage_message_ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Trimming first means a message of only spaces counts as empty.
                if (montage_message_ultraTextEditor1.Text.Trim() == "")
                {
                    // An empty message hides the label whatever its width.
                    montage_label.Visible = false;
                    // Clearing the text as well keeps the label from holding stale content when it
                    // is shown again by the width handler.
                    montage_label.Text = "";
                }
                else
                {
                    // A non-empty message shows the label even if its width is 0.
                    montage_label.Visible = true;
                    // The label gets the trimmed text, so leading and trailing spaces typed in the
                    // editor never appear in the preview.
                    montage_label.Text = montage_message_ultraTextEditor1.Text.Trim();
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calls AjouterFamille on every selection change of the family combo box, with no
        /// try/catch, so any exception it raises is not reported through ClassErreur.
        /// </summary>
        private void Famille_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            AjouterFamille();
            
        }

        /// <summary>
        /// Runs the product search from the search box when the user presses Return.
        /// </summary>
        private void Prod_recherche_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys.Return and Keys.Enter share one value, so either name matches this key;
                // every other key is ignored, and each press of Return starts a new
                // ChercherProduit call.
                if (e.KeyCode == Keys.Return)
                {
                    ChercherProduit();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
