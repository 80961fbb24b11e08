/*
 * Event handlers that mirror the label settings editors onto four preview labels: proclabel1,
 * natlabel1, textlabel1 and cAnimlabel1. Numeric editors for position and size are multiplied by
 * the shared coeff field and truncated to whole pixels. Check editors switch a label's border or
 * visibility, and color pickers copy their color into the label. The font name, size, bold and
 * underline editors of each label all call one rebuild method (ModifProcedeFont, ModifNatFont,
 * ModifTextFont or ModifCAFont), which builds a new Font from the current state of all four
 * editors. Every handler catches its own exceptions and hands them to ClassErreur.Erreur, so a bad
 * value leaves the label as it was instead of stopping the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        /// <summary>
        /// Sets the width of proclabel1 by scaling the editor value with coeff. The result is cast
        /// to int, which truncates toward zero: with coeff 2.5 and a value of 40.3 the product is
        /// 100.75, and the width becomes 100. A null Value goes through Convert.ToDecimal as 0, so
        /// the width becomes 0.
        /// </summary>
        private void ProcedeLargeurultraNumericEditor14_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // If the decimal product falls outside the int range, the cast throws
                // OverflowException. The catch below then reports it and the label keeps its
                // previous width.
                proclabel1.Width = (int)(coeff * Convert.ToDecimal(procedeLargeurultraNumericEditor14.Value));
            }
            catch (Exception ex)
            {
                // Reports the full exception text together with the current company name and
                // Program.maj. Nothing is rethrown, so the event returns normally and the preview
                // simply does not change.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Sets the height of proclabel1 with the same scale-and-truncate rule as the width. For
        /// example, coeff 2 and a value of 12.7 give 25.4, stored as 25.
        /// </summary>
        private void ProcedehauteurultraNumericEditor15_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                proclabel1.Height = (int)(coeff * Convert.ToDecimal(procedehauteurultraNumericEditor15.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows a single-line frame around proclabel1 while the frame box is checked and removes
        /// it when the box is cleared. The same handler serves both directions, so the label always
        /// matches the box after each change.
        /// </summary>
        private void ProcedeCadreultraCheckEditor12_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (procedeCadreultraCheckEditor12.Checked)
                {
                    proclabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    proclabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Copies the picked background color to proclabel1. The ValueChanged handler of the same
        /// picker further down makes the same assignment, so if both events fire the second write
        /// has no extra effect.
        /// </summary>
        private void ProcedeCouFondultraColorPicker5_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                proclabel1.BackColor = procedeCouFondultraColorPicker5.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the font of proclabel1 from four editors: the font name, the point size and the
        /// underline and bold boxes. A fresh Font is built each time because a Font's style cannot
        /// be changed in place, so every font-related event lands here and reapplies all four
        /// settings together. If no font name is chosen, the label keeps its current font.
        /// </summary>
        private void ModifProcedeFont()
        {
            try
            {
                // A null font name skips the whole rebuild. This guard is needed because
                // Value.ToString() below would otherwise throw.
                if (procedePoliceultraFontNameEditor3.Value != null)
                {
                    // The two boxes give four combinations, and each one maps to exactly one
                    // FontStyle. This branch handles neither box checked, which gives Regular.
                    if (procedeSouilgneultraCheckEditor10.Checked == false && procedeGrasultraCheckEditor11.Checked == false)
                    {
                        // The size is read as decimal, narrowed to float and taken in points
                        // (GraphicsUnit.Point), and the last argument sets the GDI character set
                        // to 0. If the size is 0 or negative, the Font constructor throws
                        // ArgumentException, which the catch reports while the old font stays in
                        // place.
                        proclabel1.Font = new Font(procedePoliceultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(procedeTailleTexteultraNumericEditor11.Value), FontStyle.Regular, GraphicsUnit.Point, 0);
                    }
                    else
                    {
                        // Underline only. For example, with underline checked and bold cleared the
                        // label gets FontStyle.Underline at the chosen size.
                        if (procedeSouilgneultraCheckEditor10.Checked == true && procedeGrasultraCheckEditor11.Checked == false)
                        {
                            proclabel1.Font = new Font(procedePoliceultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(procedeTailleTexteultraNumericEditor11.Value), FontStyle.Underline, GraphicsUnit.Point, 0);
                        }
                        else
                        {
                            // Bold only. The last branch below combines the two flags with a
                            // bitwise OR, so one font carries both styles.
                            if (procedeSouilgneultraCheckEditor10.Checked == false && procedeGrasultraCheckEditor11.Checked == true)
                            {
                                proclabel1.Font = new Font(procedePoliceultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(procedeTailleTexteultraNumericEditor11.Value), FontStyle.Bold, GraphicsUnit.Point, 0);
                            }
                            else if (procedeSouilgneultraCheckEditor10.Checked == true && procedeGrasultraCheckEditor11.Checked == true)
                            {
                                proclabel1.Font = new Font(procedePoliceultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(procedeTailleTexteultraNumericEditor11.Value), FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Changing the font name rebuilds the whole font. The size and style boxes are read again
        /// at that point, so the other settings are kept.
        /// </summary>
        private void ProcedePoliceultraFontNameEditor3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifProcedeFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// A size change goes through the same rebuild, so the current font name, bold and
        /// underline choices are carried into the new Font.
        /// </summary>
        private void ProcedeTailleTexteultraNumericEditor11_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifProcedeFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Copies the text color picker's color to proclabel1. A ColorChanged handler on the same
        /// picker further down does the same, so either event keeps the preview current.
        /// </summary>
        private void ProcedeCoulTexteultraColorPicker6_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                proclabel1.ForeColor = procedeCoulTexteultraColorPicker6.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Does the same background assignment as the ColorChanged handler above, but on the
        /// picker's ValueChanged event.
        /// </summary>
        private void ProcedeCouFondultraColorPicker5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                proclabel1.BackColor = procedeCouFondultraColorPicker5.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Text color for proclabel1 on ColorChanged, matching the ValueChanged handler above.
        /// </summary>
        private void ProcedeCoulTexteultraColorPicker6_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                proclabel1.ForeColor = procedeCoulTexteultraColorPicker6.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Ticking or clearing bold rebuilds the font. The rebuild reads the underline box as well,
        /// so the two styles combine correctly.
        /// </summary>
        private void ProcedeGrasultraCheckEditor11_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifProcedeFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Ticking or clearing underline rebuilds the font through the same four-way choice as
        /// bold.
        /// </summary>
        private void ProcedeSouilgneultraCheckEditor10_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifProcedeFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The label is visible exactly when the display box is checked. Hiding it does not reset
        /// its font, colors or size, so showing it again brings back the last settings.
        /// </summary>
        private void ProcedeAfficherultraCheckEditor9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                proclabel1.Visible = procedeAfficherultraCheckEditor9.Checked;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Moves natlabel1 horizontally to the editor value times coeff, truncated to int. For
        /// example, coeff 3 and a value of 10.5 give Left = 31.
        /// </summary>
        private void NatureFinitionGaucheultraNumericEditor17_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                natlabel1.Left = (int)(coeff * Convert.ToDecimal(natureFinitionGaucheultraNumericEditor17.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Vertical position of natlabel1, computed the same way as the left edge. A null editor
        /// value places the label at the top, because Convert.ToDecimal turns null into 0.
        /// </summary>
        private void NatureFinitionHautultraNumericEditor18_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                natlabel1.Top = (int)(coeff * Convert.ToDecimal(natureFinitionHautultraNumericEditor18.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Width of natlabel1, the scaled editor value truncated to int. An out-of-range product
        /// throws on the cast and is reported by the catch.
        /// </summary>
        private void NatureFinitionLargultraNumericEditor19_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                natlabel1.Width = (int)(coeff * Convert.ToDecimal(natureFinitionLargultraNumericEditor19.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Height of natlabel1, using the same scaling and truncation as its width.
        /// </summary>
        private void NatureFinitionHauteurultraNumericEditor20_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                natlabel1.Height = (int)(coeff * Convert.ToDecimal(natureFinitionHauteurultraNumericEditor20.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Single-line frame on natlabel1 while the box is checked and no frame otherwise, as for
        /// proclabel1.
        /// </summary>
        private void NatureFinitionCadreultraCheckEditor16_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (natureFinitionCadreultraCheckEditor16.Checked)
                {
                    natlabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    natlabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Background color of natlabel1, taken directly from its picker whenever the color
        /// changes.
        /// </summary>
        private void NatureFinitionCoulFondultraColorPicker7_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                natlabel1.BackColor = natureFinitionCoulFondultraColorPicker7.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the font of natlabel1 from its own four editors, using the same logic as
        /// ModifProcedeFont: nothing changes when no font name is chosen, the two boxes pick one of
        /// four styles, and the size is used in points. An invalid size or font name raises an
        /// exception, which is reported here, and the previous font stays on the label.
        /// </summary>
        private void ModifNatFont()
        {
            try
            {
                // A null font name leaves the current font in place and avoids calling ToString on
                // null.
                if (natureFinitionPoliceultraFontNameEditor4.Value != null)
                {
                    // Neither underline nor bold checked gives a Regular font.
                    if (natureFinitionSouligneultraCheckEditor14.Checked == false && natureFinitionGrasultraCheckEditor15.Checked == false)
                    {
                        natlabel1.Font = new Font(natureFinitionPoliceultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(natureFinitionTailleTexteultraNumericEditor16.Value), FontStyle.Regular, GraphicsUnit.Point, 0);
                    }
                    else
                    {
                        // Underline checked and bold cleared gives FontStyle.Underline.
                        if (natureFinitionSouligneultraCheckEditor14.Checked == true && natureFinitionGrasultraCheckEditor15.Checked == false)
                        {
                            natlabel1.Font = new Font(natureFinitionPoliceultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(natureFinitionTailleTexteultraNumericEditor16.Value), FontStyle.Underline, GraphicsUnit.Point, 0);
                        }
                        else
                        {
                            // Bold checked and underline cleared gives FontStyle.Bold. Both
                            // checked, in the next branch, gives Bold | Underline.
                            if (natureFinitionSouligneultraCheckEditor14.Checked == false && natureFinitionGrasultraCheckEditor15.Checked == true)
                            {
                                natlabel1.Font = new Font(natureFinitionPoliceultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(natureFinitionTailleTexteultraNumericEditor16.Value), FontStyle.Bold, GraphicsUnit.Point, 0);
                            }
                            else if (natureFinitionSouligneultraCheckEditor14.Checked == true && natureFinitionGrasultraCheckEditor15.Checked == true)
                            {
                                natlabel1.Font = new Font(natureFinitionPoliceultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(natureFinitionTailleTexteultraNumericEditor16.Value), FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// A font name change triggers a full rebuild, so the size and styles already chosen for
        /// natlabel1 stay in effect.
        /// </summary>
        private void NatureFinitionPoliceultraFontNameEditor4_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifNatFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// A size change rebuilds the natlabel1 font with the current name and styles. For example,
        /// a value of 9.5 gives a 9.5-point font.
        /// </summary>
        private void NatureFinitionTailleTexteultraNumericEditor16_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifNatFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Copies the text color of natlabel1 from its picker on ValueChanged.
        /// </summary>
        private void NatureFinitionCoulTexteultraColorPicker8_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                natlabel1.ForeColor = natureFinitionCoulTexteultraColorPicker8.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The bold box goes through ModifNatFont so it combines with the underline setting.
        /// </summary>
        private void NatureFinitionGrasultraCheckEditor15_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifNatFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The underline box goes through ModifNatFont so it combines with the bold setting.
        /// </summary>
        private void NatureFinitionSouligneultraCheckEditor14_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifNatFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows or hides natlabel1 to match the display box, without touching its other
        /// properties.
        /// </summary>
        private void NatureFinitionAfficherultraCheckEditor13_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                natlabel1.Visible = natureFinitionAfficherultraCheckEditor13.Checked;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Left edge of textlabel1: the editor value times coeff, truncated. For example, coeff 1.5
        /// and a value of 7 give 10.
        /// </summary>
        private void TextileGaucheultraNumericEditor22_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textlabel1.Left = (int)(coeff * Convert.ToDecimal(textileGaucheultraNumericEditor22.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Top edge of textlabel1, scaled and truncated the same way.
        /// </summary>
        private void TextileHautultraNumericEditor23_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textlabel1.Top = (int)(coeff * Convert.ToDecimal(textileHautultraNumericEditor23.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Width of textlabel1, computed like the other textile dimensions. A null value gives 0.
        /// </summary>
        private void TextileLargultraNumericEditor24_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textlabel1.Width = (int)(coeff * Convert.ToDecimal(textileLargultraNumericEditor24.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Height of textlabel1, the scaled editor value truncated to int.
        /// </summary>
        private void TextileHauteurultraNumericEditor25_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textlabel1.Height = (int)(coeff * Convert.ToDecimal(textileHauteurultraNumericEditor25.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Frame on textlabel1 follows its check box: FixedSingle when checked, None when cleared.
        /// </summary>
        private void TextileCadreultraCheckEditor20_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (textileCadreultraCheckEditor20.Checked)
                {
                    textlabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    textlabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Background color of textlabel1, copied from its picker.
        /// </summary>
        private void TextileCoulFondultraColorPicker9_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                textlabel1.BackColor = textileCoulFondultraColorPicker9.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the font of textlabel1 from its font name, size, underline and bold editors.
        /// The steps match the other rebuild methods: a null name leaves the font unchanged,
        /// exactly one of four style branches runs, and a failing Font constructor is reported
        /// while the label keeps its previous font.
        /// </summary>
        private void ModifTextFont()
        {
            try
            {
                // Skip the rebuild while no font name is selected.
                if (textilePoliceultraFontNameEditor5.Value != null)
                {
                    // The Regular branch runs when neither style box is checked.
                    if (textileSouligneultraCheckEditor18.Checked == false && textileGrasultraCheckEditor19.Checked == false)
                    {
                        textlabel1.Font = new Font(textilePoliceultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(textileTailleTexteultraNumericEditor21.Value), FontStyle.Regular, GraphicsUnit.Point, 0);
                    }
                    else
                    {
                        // Underline alone gives FontStyle.Underline.
                        if (textileSouligneultraCheckEditor18.Checked == true && textileGrasultraCheckEditor19.Checked == false)
                        {
                            textlabel1.Font = new Font(textilePoliceultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(textileTailleTexteultraNumericEditor21.Value), FontStyle.Underline, GraphicsUnit.Point, 0);
                        }
                        else
                        {
                            // Bold alone gives FontStyle.Bold. The following branch merges both
                            // flags when both boxes are checked.
                            if (textileSouligneultraCheckEditor18.Checked == false && textileGrasultraCheckEditor19.Checked == true)
                            {
                                textlabel1.Font = new Font(textilePoliceultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(textileTailleTexteultraNumericEditor21.Value), FontStyle.Bold, GraphicsUnit.Point, 0);
                            }
                            else if (textileSouligneultraCheckEditor18.Checked == true && textileGrasultraCheckEditor19.Checked == true)
                            {
                                textlabel1.Font = new Font(textilePoliceultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(textileTailleTexteultraNumericEditor21.Value), FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Font name change for textlabel1; the other three font settings are reread during the
        /// rebuild.
        /// </summary>
        private void TextilePoliceultraFontNameEditor5_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifTextFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Point size change for textlabel1, rebuilt with the current name and styles.
        /// </summary>
        private void TextileTailleTexteultraNumericEditor21_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifTextFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Copies the text color of textlabel1 from its picker.
        /// </summary>
        private void TextileCoulTexteultraColorPicker10_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                textlabel1.ForeColor = textileCoulTexteultraColorPicker10.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The bold box for textlabel1 goes through the shared rebuild so underline is kept.
        /// </summary>
        private void TextileGrasultraCheckEditor19_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifTextFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The underline box for textlabel1 goes through the shared rebuild so bold is kept.
        /// </summary>
        private void TextileSouligneultraCheckEditor18_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifTextFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows or hides textlabel1 to match its display box.
        /// </summary>
        private void TextileAfficherultraCheckEditor17_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                textlabel1.Visible = textileAfficherultraCheckEditor17.Checked;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Left edge of cAnimlabel1 from the editor value times coeff, truncated. For example,
        /// coeff 2 and a value of 4.9 give 9.
        /// </summary>
        private void CuirAnimalGaucheultraNumericEditor32_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cAnimlabel1.Left = (int)(coeff * Convert.ToDecimal(cuirAnimalGaucheultraNumericEditor32.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Top edge of cAnimlabel1, computed the same way.
        /// </summary>
        private void CuirAnimalHautultraNumericEditor33_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cAnimlabel1.Top = (int)(coeff * Convert.ToDecimal(cuirAnimalHautultraNumericEditor33.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Width of cAnimlabel1. A product beyond the int range throws on the cast and is reported
        /// below.
        /// </summary>
        private void CuirAnimalLargultraNumericEditor34_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cAnimlabel1.Width = (int)(coeff * Convert.ToDecimal(cuirAnimalLargultraNumericEditor34.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Height of cAnimlabel1, the scaled editor value truncated to int.
        /// </summary>
        private void CuirAnimalHauteurultraNumericEditor35_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cAnimlabel1.Height = (int)(coeff * Convert.ToDecimal(cuirAnimalHauteurultraNumericEditor35.Value));
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Frame on cAnimlabel1 while its box is checked, none otherwise.
        /// </summary>
        private void CuirAnimalCadreultraCheckEditor28_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cuirAnimalCadreultraCheckEditor28.Checked)
                {
                    cAnimlabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    cAnimlabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Background color of cAnimlabel1, taken from its picker on ColorChanged.
        /// </summary>
        private void CuirAnimalCoulFondultraColorPicker13_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                cAnimlabel1.BackColor = cuirAnimalCoulFondultraColorPicker13.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the font of cAnimlabel1 from its four font editors, using the same four-way
        /// style choice as the other labels. No font name means no change, and any exception from
        /// reading the size or building the Font is reported while the old font stays on the label.
        /// </summary>
        private void ModifCAFont()
        {
            try
            {
                // A null font name returns without touching cAnimlabel1.
                if (cuirAnimalPoliceultraFontNameEditor7.Value != null)
                {
                    // Neither box checked gives Regular.
                    if (cuirAnimalSouligneultraCheckEditor26.Checked == false && cuirAnimalGrasultraCheckEditor27.Checked == false)
                    {
                        cAnimlabel1.Font = new Font(cuirAnimalPoliceultraFontNameEditor7.Value.ToString(), (float)Convert.ToDecimal(cuirAnimalTailleTexteultraNumericEditor31.Value), FontStyle.Regular, GraphicsUnit.Point, 0);
                    }
                    else
                    {
                        // Underline checked and bold cleared gives Underline.
                        if (cuirAnimalSouligneultraCheckEditor26.Checked == true && cuirAnimalGrasultraCheckEditor27.Checked == false)
                        {
                            cAnimlabel1.Font = new Font(cuirAnimalPoliceultraFontNameEditor7.Value.ToString(), (float)Convert.ToDecimal(cuirAnimalTailleTexteultraNumericEditor31.Value), FontStyle.Underline, GraphicsUnit.Point, 0);
                        }
                        else
                        {
                            // Bold checked and underline cleared gives Bold. Both checked, in the
                            // following branch, gives Bold | Underline.
                            if (cuirAnimalSouligneultraCheckEditor26.Checked == false && cuirAnimalGrasultraCheckEditor27.Checked == true)
                            {
                                cAnimlabel1.Font = new Font(cuirAnimalPoliceultraFontNameEditor7.Value.ToString(), (float)Convert.ToDecimal(cuirAnimalTailleTexteultraNumericEditor31.Value), FontStyle.Bold, GraphicsUnit.Point, 0);
                            }
                            else if (cuirAnimalSouligneultraCheckEditor26.Checked == true && cuirAnimalGrasultraCheckEditor27.Checked == true)
                            {
                                cAnimlabel1.Font = new Font(cuirAnimalPoliceultraFontNameEditor7.Value.ToString(), (float)Convert.ToDecimal(cuirAnimalTailleTexteultraNumericEditor31.Value), FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// A font name change for cAnimlabel1 rebuilds with the current size and styles.
        /// </summary>
        private void CuirAnimalPoliceultraFontNameEditor7_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCAFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// A size change for cAnimlabel1 rebuilds with the current name and styles.
        /// </summary>
        private void CuirAnimalTailleTexteultraNumericEditor31_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCAFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Text color of cAnimlabel1, copied from its picker on ColorChanged.
        /// </summary>
        private void CuirAnimalCoulTexteultraColorPicker14_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                cAnimlabel1.ForeColor = cuirAnimalCoulTexteultraColorPicker14.Color;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The bold box rebuilds the cAnimlabel1 font so it combines with underline.
        /// </summary>
        private void CuirAnimalGrasultraCheckEditor27_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCAFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The underline box rebuilds the cAnimlabel1 font so it combines with bold.
        /// </summary>
        private void CuirAnimalSouligneultraCheckEditor26_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCAFont();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}
