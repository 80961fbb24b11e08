/*
 * Mirrors a label-layout form's settings onto live preview controls. The preview controls are a
 * logo picture box and the lib, prix, prixunit, ref, promo and eco labels. Each handler reads the
 * current value of the editor that raised it and sets one property on the matching preview
 * control. Positions and sizes are the editor value times the shared coeff field, converted to
 * whole pixels. Font-related editors call a per-zone Modif*Font method, while colours and borders
 * are set directly. Because every handler reads its editor's current state, the handlers can fire
 * in any order, and each one overwrites only its own property.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {



        /// <summary>
        /// Sets the logo preview width from its editor, scaled by coeff. Math.Round is used here
        /// and in the lib handlers, while the prix, prixunit, ref, promo and eco handlers truncate
        /// with a plain cast. So the same numbers can give a pixel difference between zones.
        /// </summary>
        private void Logo_larg_ultraNumericEditor28_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal turns a null editor value into 0, so an empty editor gives a
                // zero width. coeff times a decimal gives a decimal, and Math.Round(decimal)
                // rounds halves to even. Example: if coeff were 2.5 and the editor held 3.1, the
                // product 7.75 becomes 8 here, where a cast would give 7. A product of 6.5 would
                // round to 6.
                logo_pictureBox1.Width = (int)Math.Round(coeff * Convert.ToDecimal(logo_larg_ultraNumericEditor28.Value));

            }
            catch (Exception a)
            {
                // Every handler here catches any exception and passes its full text to
                // RecupErreur.ClassErreur.Erreur, so the form stays open. The second argument is
                // Class_societe._nom_courant and Program.maj joined by one space. A failed
                // conversion therefore leaves the preview control at its previous value instead of
                // stopping the form.
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same scaling and rounding as the width handler, applied to the logo preview height. The
        /// picture box keeps whatever width the other editor last set.
        /// </summary>
        private void Logo_hauteur_ultraNumericEditor29_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                logo_pictureBox1.Height = (int)Math.Round(coeff * Convert.ToDecimal(logo_hauteur_ultraNumericEditor29.Value));

            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs on every keystroke and also when the text is set in code, as the browse and clear
        /// handlers do. The preview is updated only once the text names an existing file.
        /// </summary>
        private void Logo_path_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The blank test runs first and short-circuits, so File.Exists is skipped for
                // empty or whitespace-only text. A blank path, a partly typed path or a path to a
                // missing file leaves ImageLocation as it was.
                if (logo_path_ultraTextEditor1.Text.Trim() != string.Empty && System.IO.File.Exists(logo_path_ultraTextEditor1.Text))
                {
                    // Setting ImageLocation makes the PictureBox load the image from that path
                    // itself. No Image object is created or held in this handler.
                    logo_pictureBox1.ImageLocation = logo_path_ultraTextEditor1.Text; 
                }
          
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Logo_path_ultraTextEditor1_MouseClick(object sender, MouseEventArgs e)
        {
          
        }

        private void FontDialog1_Apply(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Clicking the path box opens openFileDialog1 instead of relying on typing alone.
        /// </summary>
        private void Logo_path_ultraTextEditor1_Click(object sender, EventArgs e)
        {
            try
            {
                // Assigning Text raises TextChanged, which checks the file and loads the preview,
                // so the dialog never touches the picture box directly. If the dialog is
                // cancelled, the text and the preview stay unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    logo_path_ultraTextEditor1.Text = openFileDialog1.FileName;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clearing the text raises TextChanged. The blank test there is false, so no new image
        /// location is assigned.
        /// </summary>
        private void Logo_annul_ultraButton1_Click(object sender, EventArgs e)
        {
            logo_path_ultraTextEditor1.Text = "";
        }


        /// <summary>
        /// The lib label's left position comes from its editor times coeff, rounded with Math.Round
        /// like the logo size. For example, a product of 12.5 gives 12 and a product of 13.5 gives
        /// 14.
        /// </summary>
        private void Lib_gauche_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                lib_label1.Left = (int)Math.Round(coeff * Convert.ToDecimal(lib_gauche_ultraNumericEditor1.Value));

            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Lib_haut_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rounding as the left position, applied to Top. Each coordinate is computed
                // on its own from its editor, so Left and Top never depend on each other.
                lib_label1.Top = (int)Math.Round(coeff * Convert.ToDecimal(lib_haut_ultraNumericEditor2.Value));

            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Lib_larg_ultraNumericEditor6_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width and Height use the same scaling, so the label's box follows the editors in
                // scaled pixels.
                lib_label1.Width = (int)Math.Round(coeff * Convert.ToDecimal(lib_larg_ultraNumericEditor6.Value));

            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Lib_hauteur_ultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                lib_label1.Height = (int)Math.Round(coeff * Convert.ToDecimal(lib_hauteur_ultraNumericEditor5.Value));

            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The size editor does not set the font itself. It asks ModifLibFont to rebuild the lib
        /// label's font, presumably from all the lib font editors together.
        /// </summary>
        private void Lib_taille_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            ModifLibFont();
        }

        /// <summary>
        /// Text colour is copied straight from the picker onto the label, without going through
        /// ModifLibFont.
        /// </summary>
        private void Lib_couleur_texte_ultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                lib_label1.ForeColor = lib_couleur_texte_ultraColorPicker1.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Font name, size, bold and underline all go through ModifLibFont. Changing any one of
        /// them rebuilds the lib font, so the settings do not overwrite one another.
        /// </summary>
        private void Lib_police_ultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifLibFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Bold is not toggled on the existing font here. ModifLibFont is called again, which reads
        /// the checkbox along with the other lib font editors.
        /// </summary>
        private void Lib_gras_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifLibFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Lib_souligne_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifLibFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void Lib_fond_ultraColorPicker2_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The background colour goes directly onto the label, as with the text colour.
                lib_label1.BackColor = lib_fond_ultraColorPicker2.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Lib_cadre_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, the lib label gets a single-line border.
                if (lib_cadre_ultraCheckEditor1.Checked)
                {
                    lib_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    // Unchecking switches to a 3D border, not to no border. The eco label is the
                    // exception, because its handler uses BorderStyle.None.
                    lib_label1.BorderStyle = BorderStyle.Fixed3D;
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The prix label's left position comes from coeff times the editor value. Here the cast
        /// truncates toward zero instead of rounding. Example: with coeff at 2.5 and a value of
        /// 3.1, the product 7.75 becomes 7. A negative product of -7.75 becomes -7.
        /// </summary>
        private void Prix_gauche_ultraNumericEditor12_ValueChanged(object sender, EventArgs e)
        { 
            try
            {
                // Casting a decimal outside the int range throws OverflowException. The catch
                // block logs it and the label keeps its old position.
                prix_label1.Left = (int)(coeff * Convert.ToDecimal(prix_gauche_ultraNumericEditor12.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_haut_ultraNumericEditor13_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top uses the same truncating scale as Left. Editor values that differ by less
                // than one scaled pixel can therefore give the same Top.
                prix_label1.Top = (int)(coeff * Convert.ToDecimal(prix_haut_ultraNumericEditor13.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_larg_ultraNumericEditor14_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width and Height are truncated the same way, so the preview box can be up to one
                // pixel smaller than the rounded result would be.
                prix_label1.Width = (int)(coeff * Convert.ToDecimal(prix_larg_ultraNumericEditor14.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_hauteur_ultraNumericEditor15_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                prix_label1.Height = (int)(coeff * Convert.ToDecimal(prix_hauteur_ultraNumericEditor15.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        private void Prix_cadre_ultraCheckEditor9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked gives a single-line border and unchecked gives a 3D border, the same
                // rule as the lib label.
                if (prix_cadre_ultraCheckEditor9.Checked)
                {
                    prix_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    prix_label1.BorderStyle = BorderStyle.Fixed3D;
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_fond_ultraColorPicker5_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The prix background colour is applied directly, independent of the font rebuild.
                prix_label1.BackColor = prix_fond_ultraColorPicker5.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The prix font editors, including name, size, bold, underline and the barre box, all end
        /// in ModifPrixFont. That method rebuilds the prix label's font, presumably from every one
        /// of these settings at once.
        /// </summary>
        private void Prix_police_ultraFontNameEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPrixFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_taille_texte_ultraNumericEditor11_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPrixFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_coul_texte_ultraColorPicker6_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The text colour is not part of the font, so it is set here directly rather than
                // through ModifPrixFont.
                prix_label1.ForeColor = prix_coul_texte_ultraColorPicker6.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_gras_ultraCheckEditor8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPrixFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_souligne_ultraCheckEditor7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPrixFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void prix_barre_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The barre checkbox follows the same path as bold and underline: any change to it
                // triggers a full rebuild of the prix font.
                ModifPrixFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The prixunit label is placed with the same truncating coeff scaling as the prix label. A
        /// change in one zone never moves the other.
        /// </summary>
        private void Prix_unit_gauche_ultraNumericEditor17_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                prixunit_label1.Left = (int)(coeff * Convert.ToDecimal(prix_unit_gauche_ultraNumericEditor17.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_haut_ultraNumericEditor18_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of the prixunit label, truncated toward zero like its left position.
                prixunit_label1.Top = (int)(coeff * Convert.ToDecimal(prix_unit_haut_ultraNumericEditor18.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_larg_ultraNumericEditor19_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width and Height of prixunit follow the same rule, so all four of its geometry
                // values are truncated consistently.
                prixunit_label1.Width = (int)(coeff * Convert.ToDecimal(prix_unit_larg_ultraNumericEditor19.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        private void Prix_unit_hauteur_ultraNumericEditor20_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                prixunit_label1.Height = (int)(coeff * Convert.ToDecimal(prix_unit_hauteur_ultraNumericEditor20.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_cadre_ultraCheckEditor12_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same border rule as prix: single-line when checked, 3D otherwise.
                if (prix_unit_cadre_ultraCheckEditor12.Checked)
                {
                    prixunit_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    prixunit_label1.BorderStyle = BorderStyle.Fixed3D;
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_fond_ultraColorPicker7_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The prixunit background colour goes straight from the picker to the label.
                prixunit_label1.BackColor = prix_unit_fond_ultraColorPicker7.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_police_ultraFontNameEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Name, size, bold and underline for prixunit each call ModifPrixUnitFont. That
                // method rebuilds the font rather than changing one style flag.
                ModifPrixUnitFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_taille_terxte_ultraNumericEditor16_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPrixUnitFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// This is wired as a ValueChanged handler but reads the picker's Color property, so the
        /// label takes the picker's current colour whatever the value change was.
        /// </summary>
        private void Prix_unit_coul_texte_ultraColorPicker8_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                prixunit_label1.ForeColor = prix_unit_coul_texte_ultraColorPicker8.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_gras_ultraCheckEditor11_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPrixUnitFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Prix_unit_souligne_ultraCheckEditor10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPrixUnitFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The ref label's geometry uses the same truncating coeff scaling as the price zones.
        /// Example: with coeff at 2.5 and a value of 3.1, the product 7.75 gives 7.
        /// </summary>
        private void Ref_gauche_ultraNumericEditor22_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ref_label1.Left = (int)(coeff * Convert.ToDecimal(ref_gauche_ultraNumericEditor22.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_haut_ultraNumericEditor23_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of the ref label is computed on its own from its editor, truncated like
                // Left.
                ref_label1.Top = (int)(coeff * Convert.ToDecimal(ref_haut_ultraNumericEditor23.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_larg_ultraNumericEditor24_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width and Height of the ref label use the same scale, so its box stays in the
                // same units as its position.
                ref_label1.Width = (int)(coeff * Convert.ToDecimal(ref_larg_ultraNumericEditor24.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_hauteur_ultraNumericEditor25_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ref_label1.Height = (int)(coeff * Convert.ToDecimal(ref_hauteur_ultraNumericEditor25.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_cadre_ultraCheckEditor15_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Single-line border when checked, 3D border when unchecked.
                if (ref_cadre_ultraCheckEditor15.Checked)
                {
                    ref_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    ref_label1.BorderStyle = BorderStyle.Fixed3D;
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_fond_ultraColorPicker9_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The ref background colour is applied directly.
                ref_label1.BackColor = ref_fond_ultraColorPicker9.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_police_ultraFontNameEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Font name, size, bold and underline for ref all go through ModifRefFont, so the
                // font is rebuilt on every change.
                ModifRefFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_taille_texte_ultraNumericEditor21_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifRefFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_coul_texte_ultraColorPicker10_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The ref text colour is set on the label directly and is not handled by
                // ModifRefFont.
                ref_label1.ForeColor = ref_coul_texte_ultraColorPicker10.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_gras_ultraCheckEditor14_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifRefFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ref_souligne_ultraCheckEditor13_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifRefFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The promo label is positioned and sized with truncating coeff scaling, matching the
        /// other price-related zones.
        /// </summary>
        private void Promo_gauche_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                promo_label1.Left = (int)(coeff * Convert.ToDecimal(promo_gauche_ultraNumericEditor2.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_haut_ultraNumericEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Top of the promo label, scaled and truncated toward zero.
                promo_label1.Top = (int)(coeff * Convert.ToDecimal(promo_haut_ultraNumericEditor3.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_largeur_ultraNumericEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Width and Height of the promo label follow the same truncating rule as its
                // position.
                promo_label1.Width = (int)(coeff * Convert.ToDecimal(promo_largeur_ultraNumericEditor4.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_hauteur_ultraNumericEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                promo_label1.Height = (int)(coeff * Convert.ToDecimal(promo_hauteur_ultraNumericEditor5.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_cadre_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The promo border follows the same rule as prix and ref: single-line or 3D.
                if (promo_cadre_ultraCheckEditor3.Checked)
                {
                    promo_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    promo_label1.BorderStyle = BorderStyle.Fixed3D;
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_coul_fond_ultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The promo background colour is set directly from its picker.
                promo_label1.BackColor = promo_coul_fond_ultraColorPicker1.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_police_ultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Name, size, bold and underline for promo all call ModifPromoFont, which rebuilds
                // the promo label's font.
                ModifPromoFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_taille_texte_ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPromoFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_coul_texte_ultraColorPicker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Wired as ValueChanged, but it copies the picker's current Color onto the promo
                // label's text.
                promo_label1.ForeColor = promo_coul_texte_ultraColorPicker2.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_gras_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Bold goes through the same font rebuild as the other promo style editors.
                ModifPromoFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Promo_souligne_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifPromoFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Promo_texte_ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the blank case is handled here. Clearing the promo image path removes the image
        /// from the promo label. A non-blank path does not set an image in this handler.
        /// </summary>
        private void Promo_image_path_ultraTextEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Trim means a path made only of spaces counts as blank and also clears the image.
                if (promo_image_path_ultraTextEditor1.Text.Trim()=="")
                {
                    promo_label1.Image = null;
 
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Promo_image_ultraButton1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// The eco label's left position uses the same truncating coeff scaling as the price zones.
        /// </summary>
        private void Eco_gauche_ultraNumericEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                eco_label1.Left = (int)(coeff * Convert.ToDecimal(eco_gauche_ultraNumericEditor2.Value));
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Unlike the other zones, unchecking the eco border sets BorderStyle.None. The eco label
        /// then shows no border at all, not a 3D one.
        /// </summary>
        private void Eco_cadre_ultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (eco_cadre_ultraCheckEditor3.Checked)
                {
                    eco_label1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    eco_label1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Eco_backcol_ultraColorPicker1_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                // The eco background colour is copied directly from its picker.
                eco_label1.BackColor = eco_backcol_ultraColorPicker1.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Eco_police_ultraFontNameEditor1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Font name, bold and underline for eco each call ModifEcoFont, so the eco font is
                // rebuilt from its editors on any of these changes.
                ModifEcoFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }        
        }

        private void Eco_coul_texte_ultraColorPicker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Wired as ValueChanged, it sets the eco text colour from the picker's current
                // Color.
                eco_label1.ForeColor = eco_coul_texte_ultraColorPicker2.Color;
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Eco_gras_ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Bold goes through ModifEcoFont like the font name, not through a direct style
                // change.
                ModifEcoFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Eco_souligne_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Underline follows the same rebuild path, so the eco bold and underline settings
                // are applied together.
                ModifEcoFont();
            }
            catch (Exception a)
            {
                RecupErreur.ClassErreur.Erreur(a.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
