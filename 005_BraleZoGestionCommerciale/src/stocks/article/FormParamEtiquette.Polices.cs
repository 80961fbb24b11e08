/*
 * Fills blank quantity cells in the label grid from each article's stock, and rebuilds the font of
 * each preview label from the editors for that field. Each Modif...Font method reads a font-family
 * editor, a numeric size editor and bold/underline checkboxes, builds a new point-sized Font and
 * assigns it to one label. The price label also has a strikeout step that runs after its
 * bold/underline step. These methods share no state other than the form's controls and do not call
 * one another. Each wraps its work in a try/catch that passes any exception to ClassErreur.Erreur,
 * so a failure leaves the grid or label as it was at that moment.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        /// <summary>
        /// Gives a quantity only to rows of ultraGrid1 whose "Qté" text is blank. Rows that already
        /// show a quantity, even "0", keep what the user typed. For each blank row, a ClassArticle
        /// is built from the row's "ID" cell so its total stock can be read.
        /// </summary>
        private void QtéStocks()
        {
            // The try wraps the whole loop, so one failing row stops the pass. For example, an
            // "ID" text that is not an integer makes Convert.ToInt32 throw FormatException. Rows
            // handled before it keep their new quantities, and later rows stay blank.
            try
            {
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // Trim runs before the length test, so a cell holding only spaces also counts
                    // as blank. A cell showing "0" has length 1 after trimming and is skipped.
                    if (row.Cells["Qté"].Text.Trim().Length == 0)
                    {
                        // The article key is the "ID" cell's text converted to an int. An empty ID
                        // text throws FormatException here, which ends in the catch below.
                        ClassArticle article = new ClassArticle(Convert.ToInt32(row.Cells["ID"].Text), true, null);

                        // Vérifie si la quantité totale en stock est supérieure à 0.
                        if (article._art_stk_tot > 0)
                        {
                            // Si l'article est en stock, assigne la quantité totale arrondie au nombre entier supérieur au champ "Qté".
                            int stockQuantity = (int)Math.Ceiling(article._art_stk_tot);
                            // Writes the rounded value as an int into the cell's Value, so the row
                            // now has non-empty text and a later pass leaves it alone. For
                            // example, a total stock of 2.3 gives Math.Ceiling 3, and 5 stays 5. A
                            // total of 0 or less never reaches this line, so the cell stays blank.
                            row.Cells["Qté"].Value = stockQuantity;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text, stack trace included, with a context string made
                // of Class_societe._nom_courant, a space and Program.maj. Nothing is rethrown, so
                // the caller goes on as if the method had finished.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds lib_label1's font from three sources: the family in
        /// lib_police_ultraFontNameEditor1, the size in points in lib_taille_ultraNumericEditor4,
        /// and the style from lib_souligne_ultraCheckEditor3 (underline) and
        /// lib_gras_ultraCheckEditor2 (bold). Unlike the other font methods in this file, it first
        /// checks that a family value exists.
        /// </summary>
        private void ModifLibFont()
        {

            try
            {
                // With no family value the method does nothing, and the label keeps its current
                // font.
                if (lib_police_ultraFontNameEditor1.Value != null)
                {
                    // The two checkboxes give four combinations, and each branch matches exactly
                    // one, so exactly one assignment runs. Neither checked gives Regular,
                    // underline only gives Underline, bold only gives Bold, and both give Bold |
                    // Underline.
                    if (lib_souligne_ultraCheckEditor3.Checked == false && lib_gras_ultraCheckEditor2.Checked == false)
                    {
                        // The size goes through Convert.ToDecimal and then a float cast, so an
                        // editor value of 12 becomes 12f and 10.5 becomes 10.5f.
                        // GraphicsUnit.Point fixes the unit, and the final 0 is the GDI character
                        // set. A size of zero or less makes the Font constructor throw
                        // ArgumentException, which the catch logs, and the label keeps its
                        // previous font.
                        lib_label1.Font = new Font(lib_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(lib_taille_ultraNumericEditor4.Value),
                            FontStyle.Regular, GraphicsUnit.Point, 0);
                    }
                    else if (lib_souligne_ultraCheckEditor3.Checked == true && lib_gras_ultraCheckEditor2.Checked == false)
                    {

                        // Underline only: family and size are read exactly as in the regular case,
                        // and only the style argument changes.
                        lib_label1.Font = new Font(lib_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(lib_taille_ultraNumericEditor4.Value),
                            FontStyle.Underline, GraphicsUnit.Point, 0);
                    }
                    else if (lib_souligne_ultraCheckEditor3.Checked == false && lib_gras_ultraCheckEditor2.Checked == true)
                    {
                        lib_label1.Font = new Font(lib_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(lib_taille_ultraNumericEditor4.Value),
                            FontStyle.Bold, GraphicsUnit.Point, 0);
                    }
                    else if (lib_souligne_ultraCheckEditor3.Checked == true && lib_gras_ultraCheckEditor2.Checked == true)
                    {
                        // FontStyle is a flags enum, so the bitwise OR yields one font that is
                        // both bold and underlined.
                        lib_label1.Font = new Font(lib_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(lib_taille_ultraNumericEditor4.Value),
                            FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors from reading the family, converting the size or constructing the
                // Font, and logs them the same way as the stock routine.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Sets prix_label1's font in two stages. First comes the usual underline/bold choice, then
        /// a strikeout override driven by prix_barre_ultraCheckEditor1. There is no null check on
        /// prix_police_ultraFontNameEditor3.Value, so a null there makes ToString throw, the catch
        /// logs it, and the label is left unchanged.
        /// </summary>
        private void ModifPrixFont()
        {

            try
            {
                // First stage: prix_souligne_ultraCheckEditor7 (underline) and
                // prix_gras_ultraCheckEditor8 (bold) map to Regular, Underline, Bold or Bold |
                // Underline, one branch per combination.
                if (prix_souligne_ultraCheckEditor7.Checked == false && prix_gras_ultraCheckEditor8.Checked == false)
                {
                    // Size comes from prix_taille_texte_ultraNumericEditor11 through decimal to
                    // float, in points.
                    prix_label1.Font = new Font(prix_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(prix_taille_texte_ultraNumericEditor11.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (prix_souligne_ultraCheckEditor7.Checked == true && prix_gras_ultraCheckEditor8.Checked == false)
                {

                    prix_label1.Font = new Font(prix_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(prix_taille_texte_ultraNumericEditor11.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (prix_souligne_ultraCheckEditor7.Checked == false && prix_gras_ultraCheckEditor8.Checked == true)
                {
                    prix_label1.Font = new Font(prix_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(prix_taille_texte_ultraNumericEditor11.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (prix_souligne_ultraCheckEditor7.Checked == true && prix_gras_ultraCheckEditor8.Checked == true)
                {
                    prix_label1.Font = new Font(prix_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(prix_taille_texte_ultraNumericEditor11.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }

                // The second stage runs after the first. When strikeout is checked, it replaces
                // the font just built with one whose style uses only bold and strikeout, so
                // underline is not carried over. For example, with underline, bold and strikeout
                // all checked, the first stage gives Bold | Underline and this branch then sets
                // Bold | Strikeout. With strikeout unchecked, neither branch runs and the
                // first-stage font stays.
                if (prix_barre_ultraCheckEditor1.Checked == true && prix_gras_ultraCheckEditor8.Checked == true)
                {
                    // Bold and strikeout together. The family and size are read again from the
                    // same editors, so they match the first stage.
                    prix_label1.Font = new Font(prix_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(prix_taille_texte_ultraNumericEditor11.Value),
                     FontStyle.Bold | FontStyle.Strikeout, GraphicsUnit.Point, 0);
                }
                else if (prix_barre_ultraCheckEditor1.Checked == true && prix_gras_ultraCheckEditor8.Checked == false)
                {
                    // Strikeout without bold gives a final style of Strikeout alone, whatever the
                    // underline checkbox shows.
                    prix_label1.Font = new Font(prix_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(prix_taille_texte_ultraNumericEditor11.Value),
                       FontStyle.Strikeout, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                // Any exception from either stage is logged here. If the second stage fails, the
                // first-stage font is already assigned and stays.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds prixunit_label1's font from four controls: prix_unit_police_ultraFontNameEditor4
        /// (family), prix_unit_taille_terxte_ultraNumericEditor16 (size),
        /// prix_unit_souligne_ultraCheckEditor10 (underline) and prix_unit_gras_ultraCheckEditor11
        /// (bold). There is no strikeout stage here, unlike the price label.
        /// </summary>
        private void ModifPrixUnitFont()
        {

            try
            {
                // The four underline/bold combinations each pick one branch, so every call assigns
                // exactly one new font when no exception occurs.
                if (prix_unit_souligne_ultraCheckEditor10.Checked == false && prix_unit_gras_ultraCheckEditor11.Checked == false)
                {
                    // Convert.ToDecimal returns 0 for a null editor value. A cleared size editor
                    // therefore reaches the Font constructor as 0f, which throws
                    // ArgumentException; the catch logs it and the old font remains.
                    prixunit_label1.Font = new Font(prix_unit_police_ultraFontNameEditor4.Value.ToString(),
                        (float)Convert.ToDecimal(prix_unit_taille_terxte_ultraNumericEditor16.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (prix_unit_souligne_ultraCheckEditor10.Checked == true && prix_unit_gras_ultraCheckEditor11.Checked == false)
                {

                    prixunit_label1.Font = new Font(prix_unit_police_ultraFontNameEditor4.Value.ToString(),
                        (float)Convert.ToDecimal(prix_unit_taille_terxte_ultraNumericEditor16.Value),
                        FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (prix_unit_souligne_ultraCheckEditor10.Checked == false && prix_unit_gras_ultraCheckEditor11.Checked == true)
                {
                    prixunit_label1.Font = new Font(prix_unit_police_ultraFontNameEditor4.Value.ToString(),
                        (float)Convert.ToDecimal(prix_unit_taille_terxte_ultraNumericEditor16.Value),
                        FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (prix_unit_souligne_ultraCheckEditor10.Checked == true && prix_unit_gras_ultraCheckEditor11.Checked == true)
                {
                    prixunit_label1.Font = new Font(prix_unit_police_ultraFontNameEditor4.Value.ToString(),
                        (float)Convert.ToDecimal(prix_unit_taille_terxte_ultraNumericEditor16.Value),
                        FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                // Logged with the same context string; the label keeps whatever font it had before
                // the call.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the reference field's settings to ref_label1: family from
        /// ref_police_ultraFontNameEditor5, size from ref_taille_texte_ultraNumericEditor21,
        /// underline from ref_souligne_ultraCheckEditor13 and bold from
        /// ref_gras_ultraCheckEditor14.
        /// </summary>
        private void ModifRefFont()
        {

            try
            {
                // Same four-way style mapping. For example, bold checked and underline unchecked
                // lands in the third branch and gives FontStyle.Bold.
                if (ref_souligne_ultraCheckEditor13.Checked == false && ref_gras_ultraCheckEditor14.Checked == false)
                {
                    ref_label1.Font = new Font(ref_police_ultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(ref_taille_texte_ultraNumericEditor21.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (ref_souligne_ultraCheckEditor13.Checked == true && ref_gras_ultraCheckEditor14.Checked == false)
                {

                    ref_label1.Font = new Font(ref_police_ultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(ref_taille_texte_ultraNumericEditor21.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (ref_souligne_ultraCheckEditor13.Checked == false && ref_gras_ultraCheckEditor14.Checked == true)
                {
                    ref_label1.Font = new Font(ref_police_ultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(ref_taille_texte_ultraNumericEditor21.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (ref_souligne_ultraCheckEditor13.Checked == true && ref_gras_ultraCheckEditor14.Checked == true)
                {
                    ref_label1.Font = new Font(ref_police_ultraFontNameEditor5.Value.ToString(), (float)Convert.ToDecimal(ref_taille_texte_ultraNumericEditor21.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the promo editors to promo_label1: promo_police_ultraFontNameEditor1 for the
        /// family, promo_taille_texte_ultraNumericEditor1 for the size,
        /// promo_souligne_ultraCheckEditor1 for underline and promo_gras_ultraCheckEditor2 for
        /// bold.
        /// </summary>
        private void ModifPromoFont()
        {

            try
            {
                // Exactly one of the four branches matches the two checkbox states. A null family
                // value throws at ToString and goes to the catch.
                if (promo_souligne_ultraCheckEditor1.Checked == false && promo_gras_ultraCheckEditor2.Checked == false)
                {
                    promo_label1.Font = new Font(promo_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(promo_taille_texte_ultraNumericEditor1.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (promo_souligne_ultraCheckEditor1.Checked == true && promo_gras_ultraCheckEditor2.Checked == false)
                {

                    promo_label1.Font = new Font(promo_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(promo_taille_texte_ultraNumericEditor1.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (promo_souligne_ultraCheckEditor1.Checked == false && promo_gras_ultraCheckEditor2.Checked == true)
                {
                    promo_label1.Font = new Font(promo_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(promo_taille_texte_ultraNumericEditor1.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (promo_souligne_ultraCheckEditor1.Checked == true && promo_gras_ultraCheckEditor2.Checked == true)
                {
                    promo_label1.Font = new Font(promo_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(promo_taille_texte_ultraNumericEditor1.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Applies the eco editors to eco_label1: family from eco_police_ultraFontNameEditor1, size
        /// from eco_taille_ultraNumericEditor1, underline from eco_souligne_ultraCheckEditor1 and
        /// bold from eco_gras_ultraCheckEditor2.
        /// </summary>
        private void ModifEcoFont()
        {

            try
            {
                // Style follows the same table as the other labels. With both boxes checked, the
                // fourth branch yields Bold | Underline.
                if (eco_souligne_ultraCheckEditor1.Checked == false && eco_gras_ultraCheckEditor2.Checked == false)
                {
                    eco_label1.Font = new Font(eco_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(eco_taille_ultraNumericEditor1.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (eco_souligne_ultraCheckEditor1.Checked == true && eco_gras_ultraCheckEditor2.Checked == false)
                {

                    eco_label1.Font = new Font(eco_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(eco_taille_ultraNumericEditor1.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (eco_souligne_ultraCheckEditor1.Checked == false && eco_gras_ultraCheckEditor2.Checked == true)
                {
                    eco_label1.Font = new Font(eco_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(eco_taille_ultraNumericEditor1.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (eco_souligne_ultraCheckEditor1.Checked == true && eco_gras_ultraCheckEditor2.Checked == true)
                {
                    eco_label1.Font = new Font(eco_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(eco_taille_ultraNumericEditor1.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the id editors to id_label1: id_police_ultraFontNameEditor1 for the family,
        /// id_taille_texte_ultraNumericEditor1 for the size, id_souligne_ultraCheckEditor1 for
        /// underline and id_gras_ultraCheckEditor3 for bold.
        /// </summary>
        private void ModifIdFont()
        {

            try
            {
                // An editor size of 9 becomes 9f points. Only the style argument differs between
                // the four branches.
                if (id_souligne_ultraCheckEditor1.Checked == false && id_gras_ultraCheckEditor3.Checked == false)
                {
                    id_label1.Font = new Font(id_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(id_taille_texte_ultraNumericEditor1.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (id_souligne_ultraCheckEditor1.Checked == true && id_gras_ultraCheckEditor3.Checked == false)
                {

                    id_label1.Font = new Font(id_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(id_taille_texte_ultraNumericEditor1.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (id_souligne_ultraCheckEditor1.Checked == false && id_gras_ultraCheckEditor3.Checked == true)
                {
                    id_label1.Font = new Font(id_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(id_taille_texte_ultraNumericEditor1.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (id_souligne_ultraCheckEditor1.Checked == true && id_gras_ultraCheckEditor3.Checked == true)
                {
                    id_label1.Font = new Font(id_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(id_taille_texte_ultraNumericEditor1.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Applies the gar editors to gar_label1: family from gar_police_ultraFontNameEditor1, size
        /// from gar_taille_texte_ultraNumericEditor1, underline from gar_souligne_ultraCheckEditor2
        /// and bold from gar_gras_ultraCheckEditor3.
        /// </summary>
        private void ModifGarFont()
        {

            try
            {
                // Neither box checked gives a Regular font. Any other combination falls to one of
                // the three branches below.
                if (gar_souligne_ultraCheckEditor2.Checked == false && gar_gras_ultraCheckEditor3.Checked == false)
                {
                    gar_label1.Font = new Font(gar_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(gar_taille_texte_ultraNumericEditor1.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (gar_souligne_ultraCheckEditor2.Checked == true && gar_gras_ultraCheckEditor3.Checked == false)
                {

                    gar_label1.Font = new Font(gar_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(gar_taille_texte_ultraNumericEditor1.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (gar_souligne_ultraCheckEditor2.Checked == false && gar_gras_ultraCheckEditor3.Checked == true)
                {
                    gar_label1.Font = new Font(gar_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(gar_taille_texte_ultraNumericEditor1.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (gar_souligne_ultraCheckEditor2.Checked == true && gar_gras_ultraCheckEditor3.Checked == true)
                {
                    gar_label1.Font = new Font(gar_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(gar_taille_texte_ultraNumericEditor1.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the ecomob editors to ecomob_label: family from
        /// ecomob_police_ultraFontNameEditor1, size from ecomob_taille_ultraNumericEditor1,
        /// underline from ecomob_souligne_ultraCheckEditor1 and bold from
        /// ecomob_gras_ultraCheckEditor2.
        /// </summary>
        private void ModifEcomobFont()
        {

            try
            {
                // Same mapping: Regular, Underline, Bold or Bold | Underline according to the two
                // checkboxes.
                if (ecomob_souligne_ultraCheckEditor1.Checked == false && ecomob_gras_ultraCheckEditor2.Checked == false)
                {
                    // The size is in points because of GraphicsUnit.Point, so 14 in the editor
                    // draws a 14-point font regardless of the label's own unit.
                    ecomob_label.Font = new Font(ecomob_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(ecomob_taille_ultraNumericEditor1.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (ecomob_souligne_ultraCheckEditor1.Checked == true && ecomob_gras_ultraCheckEditor2.Checked == false)
                {

                    ecomob_label.Font = new Font(ecomob_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(ecomob_taille_ultraNumericEditor1.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (ecomob_souligne_ultraCheckEditor1.Checked == false && ecomob_gras_ultraCheckEditor2.Checked == true)
                {
                    ecomob_label.Font = new Font(ecomob_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(ecomob_taille_ultraNumericEditor1.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (ecomob_souligne_ultraCheckEditor1.Checked == true && ecomob_gras_ultraCheckEditor2.Checked == true)
                {
                    ecomob_label.Font = new Font(ecomob_police_ultraFontNameEditor1.Value.ToString(), (float)Convert.ToDecimal(ecomob_taille_ultraNumericEditor1.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the dim editors to dim_label: family from dim_police_ultraFontNameEditor2, size
        /// from dim_taille_ultraNumericEditor6, underline from dim_souligne_ultraCheckEditor4 and
        /// bold from dim_gras_ultraCheckEditor5.
        /// </summary>
        private void ModifDimFont()
        {

            try
            {
                // One branch per checkbox combination. Underline only takes the second branch and
                // gives FontStyle.Underline.
                if (dim_souligne_ultraCheckEditor4.Checked == false && dim_gras_ultraCheckEditor5.Checked == false)
                {
                    dim_label.Font = new Font(dim_police_ultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(dim_taille_ultraNumericEditor6.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (dim_souligne_ultraCheckEditor4.Checked == true && dim_gras_ultraCheckEditor5.Checked == false)
                {

                    dim_label.Font = new Font(dim_police_ultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(dim_taille_ultraNumericEditor6.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (dim_souligne_ultraCheckEditor4.Checked == false && dim_gras_ultraCheckEditor5.Checked == true)
                {
                    dim_label.Font = new Font(dim_police_ultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(dim_taille_ultraNumericEditor6.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (dim_souligne_ultraCheckEditor4.Checked == true && dim_gras_ultraCheckEditor5.Checked == true)
                {
                    dim_label.Font = new Font(dim_police_ultraFontNameEditor2.Value.ToString(), (float)Convert.ToDecimal(dim_taille_ultraNumericEditor6.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the mat editors to mat_label: family from mat_police_ultraFontNameEditor3, size
        /// from mat_taille_ultraNumericEditor11, underline from mat_souligne_ultraCheckEditor7 and
        /// bold from mat_gras_ultraCheckEditor8.
        /// </summary>
        private void ModifMateriauFont()
        {

            try
            {
                // The four branches cover every underline/bold combination, so exactly one font is
                // built per successful call.
                if (mat_souligne_ultraCheckEditor7.Checked == false && mat_gras_ultraCheckEditor8.Checked == false)
                {
                    mat_label.Font = new Font(mat_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(mat_taille_ultraNumericEditor11.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (mat_souligne_ultraCheckEditor7.Checked == true && mat_gras_ultraCheckEditor8.Checked == false)
                {

                    mat_label.Font = new Font(mat_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(mat_taille_ultraNumericEditor11.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (mat_souligne_ultraCheckEditor7.Checked == false && mat_gras_ultraCheckEditor8.Checked == true)
                {
                    mat_label.Font = new Font(mat_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(mat_taille_ultraNumericEditor11.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (mat_souligne_ultraCheckEditor7.Checked == true && mat_gras_ultraCheckEditor8.Checked == true)
                {
                    mat_label.Font = new Font(mat_police_ultraFontNameEditor3.Value.ToString(), (float)Convert.ToDecimal(mat_taille_ultraNumericEditor11.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the montage editors to montage_label: family from
        /// montage_police_ultraFontNameEditor4, size from montage_taille_ultraNumericEditor16,
        /// underline from montage_souligne_ultraCheckEditor10 and bold from
        /// montage_gras_ultraCheckEditor11.
        /// </summary>
        private void ModifMontageFont()
        {

            try
            {
                // Same style table as the other labels. A size below or equal to zero throws in
                // the Font constructor and is logged by the catch.
                if (montage_souligne_ultraCheckEditor10.Checked == false && montage_gras_ultraCheckEditor11.Checked == false)
                {
                    montage_label.Font = new Font(montage_police_ultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(montage_taille_ultraNumericEditor16.Value),
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (montage_souligne_ultraCheckEditor10.Checked == true && montage_gras_ultraCheckEditor11.Checked == false)
                {
                    montage_label.Font = new Font(montage_police_ultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(montage_taille_ultraNumericEditor16.Value),
                      FontStyle.Underline, GraphicsUnit.Point, 0);
                }
                else if (montage_souligne_ultraCheckEditor10.Checked == false && montage_gras_ultraCheckEditor11.Checked == true)
                {
                    montage_label.Font = new Font(montage_police_ultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(montage_taille_ultraNumericEditor16.Value),
                       FontStyle.Bold, GraphicsUnit.Point, 0);
                }
                else if (montage_souligne_ultraCheckEditor10.Checked == true && montage_gras_ultraCheckEditor11.Checked == true)
                {
                    // Both boxes checked: the flags are OR-ed into a single bold and underlined
                    // font.
                    montage_label.Font = new Font(montage_police_ultraFontNameEditor4.Value.ToString(), (float)Convert.ToDecimal(montage_taille_ultraNumericEditor16.Value),
                       FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the company context and not rethrown, so a bad
                // setting for this label does not stop the caller.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
