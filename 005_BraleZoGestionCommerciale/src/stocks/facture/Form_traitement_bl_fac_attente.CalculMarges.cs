/*
 * Works out, fills in and colours the per-line figures of the form's document grid (ultraGrid).
 * Each row is updated from its own cells, an article record and the TVA rate table dt_tva. The
 * form-level flags calc, calc_marge and calc_prix gate the margin and price methods. The margin
 * and price methods lower calc_marge and calc_prix while they write derived cells, so that Marge
 * nvo, Coeff nvo and PuvTTC nvo can each be set from the other two without a call made during
 * those writes starting the reverse computation. Choosing an article fills the row, derives
 * HT/TVA/TTC and refreshes the total labels. Every method catches its own exceptions and reports
 * them through ClassErreur.Erreur with the current company name and Program.maj, so a bad cell
 * value aborts only that method's remaining steps.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    /// <summary>
    /// fonctions
    /// </summary>
    partial class Form_traitement_bl_fac_attente
    {
        //-----couleurs

        /// <summary>
        /// traiter couleur variation prix
        /// </summary>
        /// <param name="cell"></param>
        private void TraiterCouleurVar(UltraGridCell cell)
        {
            try
            {
                // A blank cell gets coul_vide and skips parsing, so an empty variation never
                // raises a conversion error.
                if (cell.Text.Trim().Length == 0)
                {
                    cell.Appearance.BackColor = coul_vide;
                }
                else
                {
                    // Text that is not a decimal in the current culture throws here, and the catch
                    // reports it without changing the colour.
                    Decimal val = Convert.ToDecimal(cell.Text);
                    // Positive bands are inclusive at their lower bound (>=), in steps of 10; for
                    // example 35 gives coul_30, 70 or more gives coul_70, and 0 up to 9.99 gives
                    // coul_0.
                    if (val >= 70)
                    {
                        cell.Appearance.BackColor = coul_70;
                    }
                    else
                    {
                        if (val >= 60)
                        {
                            cell.Appearance.BackColor = coul_60;
                        }
                        else
                        {
                            if (val >= 50)
                            {
                                cell.Appearance.BackColor = coul_50;
                            }
                            else
                            {
                                if (val >= 40)
                                {
                                    cell.Appearance.BackColor = coul_40;
                                }
                                else
                                {
                                    if (val >= 30)
                                    {
                                        cell.Appearance.BackColor = coul_30;
                                    }
                                    else
                                    {
                                        if (val >= 20)
                                        {
                                            cell.Appearance.BackColor = coul_20;
                                        }
                                        else
                                        {
                                              if (val >= 10)
                                                {
                                                    cell.Appearance.BackColor = coul_10;
                                                }
                                                else
                                                {
                                                    if (val >= 0)
                                                    {
                                                        cell.Appearance.BackColor = coul_0;
                                                    }
                                                    else
                                                    {
                                                        // Negative bands use strict comparisons, so a
                                                        // boundary value falls into the lower band: -5 gives
                                                        // coul_moins_0, -10 gives coul_moins_10 and -15 also
                                                        // gives coul_moins_10.
                                                        if (val > -10)
                                                        {
                                                            cell.Appearance.BackColor = coul_moins_0;
                                                        }
                                                        else
                                                        {
                                                            if (val > -20)
                                                            {
                                                                cell.Appearance.BackColor = coul_moins_10;
                                                            }
                                                            else
                                                            {
                                                                if (val > -30)
                                                                {
                                                                    cell.Appearance.BackColor = coul_moins_20;
                                                                }
                                                                else
                                                                {
                                                                    if (val > -40)
                                                                    {
                                                                        cell.Appearance.BackColor = coul_moins_30;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (val > -50)
                                                                        {
                                                                            cell.Appearance.BackColor = coul_moins_40;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (val > -60)
                                                                            {
                                                                                cell.Appearance.BackColor = coul_moins_50;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (val > -70)
                                                                                {
                                                                                    cell.Appearance.BackColor = coul_moins_60;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Anything at or below -70, for example -70 or -250,
                                                                                    // ends in this last band.
                                                                                    cell.Appearance.BackColor = coul_moins_70;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                          }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are reported rather than rethrown, so colouring one cell never stops the
                // caller's loop.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// traiter marges négatives
        /// </summary>
        /// <param name="rw"></param>
        private void VerifierMargeNegative(UltraGridRow rw)
        {
            try
            {
                // Rows whose gestion cell reads N (trimmed, case-insensitive) are left with their
                // current colours.
                if (rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                {
                    return;
                }
                if (rw.Cells["Marge"].Text.Trim().Length > 0)
                {
                    // Zero counts as non-negative, so a margin of exactly 0 gets coul_neutre, and
                    // a blank Marge keeps whatever colour it already had.
                    if (Convert.ToDecimal(rw.Cells["Marge"].Text) < 0)
                    {
                        rw.Cells["Marge"].Appearance.BackColor = coul_marge_negative;
                    }
                    else
                    {
                        rw.Cells["Marge"].Appearance.BackColor = coul_neutre;
                    }
                }
                if (rw.Cells["Marge nvo"].Text.Trim().Length > 0)
                {
                    if (Convert.ToDecimal(rw.Cells["Marge nvo"].Text) < 0)
                    {
                        rw.Cells["Marge nvo"].Appearance.BackColor = coul_marge_negative;
                    }
                    else
                    {
                        rw.Cells["Marge nvo"].Appearance.BackColor = coul_neutre;
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// traiter couleur marges variation
        /// </summary>
        /// <param name="rw"></param>
        private void Colorer_var_Marges(UltraGridRow rw)
        {
            try
            {
                if (rw.Cells["dif_marge"].Text.Trim().Length > 0)
                {
                    Decimal var = Convert.ToDecimal(rw.Cells["dif_marge"].Text);
                    // The tolerance comes from the on-screen masked editor and is converted on
                    // each call, so changing that field affects the next row coloured.
                    Decimal var_lim = Convert.ToDecimal(var_marge_ultraMaskedEdit1.Value);
                    // The band is symmetric and strict; with a limit of 5, a variation of 7 gives
                    // coul_pbm_marge_plus, -6 gives coul_pbm_marge_moins, and 5 or -5 stay
                    // neutral.
                    if (var > var_lim)
                    {
                        rw.Cells["dif_marge"].Appearance.BackColor = coul_pbm_marge_plus;
                    }
                    else
                    {
                        if (var < -var_lim)
                        {
                            rw.Cells["dif_marge"].Appearance.BackColor = coul_pbm_marge_moins;
                        }
                        else
                        {
                            rw.Cells["dif_marge"].Appearance.BackColor = coul_neutre;
                        }
                    }
                }
                else
                {
                    // A blank dif_marge is reset to neutral, so a cleared value does not keep a
                    // stale warning colour.
                    rw.Cells["dif_marge"].Appearance.BackColor = coul_neutre;
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #region Calculs
        /// <summary>
        /// calculer le %age de var des marges
        /// </summary>
        /// <param name="rw"></param>
        private void Calculer_var_marge(UltraGridRow rw)
        {
            // With calc off the method does nothing, and dif_marge keeps its previous value.
            if (calc)
            {
                try
                {
                    //Si l'article n'est pas géré
                    if (rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                    {
                        return;
                    }

                    //Si l'article est géré
                    if (rw.Cells["Marge"].Text.Trim().Length > 0 && rw.Cells["Marge nvo"].Text.Trim().Length > 0)
                    {
                        // When the old margin is 0 the percentage is not computed and dif_marge
                        // keeps whatever it held before.
                        if (Convert.ToDecimal(rw.Cells["Marge"].Text) != 0)
                        {
                            // The change is expressed as a percentage of the old margin and
                            // rounded to two places; for example Marge 10 and Marge nvo 12 give
                            // (12 - 10) * 100 / 10 = 20.00.
                            rw.Cells["dif_marge"].Value = Math.Round((Convert.ToDecimal(rw.Cells["Marge nvo"].Text) - Convert.ToDecimal(rw.Cells["Marge"].Text)) * 100 / Convert.ToDecimal(rw.Cells["Marge"].Text),2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        // When either margin is blank the variation is cleared rather than left
                        // from an earlier state.
                        rw.Cells["dif_marge"].Value = null;
                    }
                }
                catch (Exception err)
                {
                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// calcul du coeff et de la marge avant changement de tarifs
        /// </summary>
        /// <param name="rw"></param>
        private void CalculCoeffMargeAvant(UltraGridRow rw)
        {
            if (calc)
            {
                try
                {
                    //Si l'article n'est pas géré
                    if (rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                    {
                        return;
                    }

                    //Si l'article est géré
                    if (rw.Cells["ID"].Text.Trim().Length > 0)
                    {
                        Int32 tva_id = Convert.ToInt32(rw.Cells["CODE_TVA_ART"].Text);
                        // The rate is the tva_taux of the first dt_tva row matching the article's
                        // TVA code; if no row matches, indexing [0] throws and the catch reports
                        // it. The HT price below strips that rate from PuvTTC, for example 12 TTC
                        // at 20 gives 12 / 1.20 = 10.00.
                        Decimal tva_taux = Convert.ToDecimal(dt_tva.Select("tva_id=" + tva_id.ToString())[0]["tva_taux"]);

                        //maj pu ht
                        Decimal pu_ht = Math.Round(Convert.ToDecimal(rw.Cells["PuvTTC"].Text) / (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);

                        //calcul du pu_calc
                        Decimal pu_calc = 0;
                        // The weighted average cost PUMP_ART is preferred, PU_ART is the fallback,
                        // and pu_calc stays 0 when both are blank.
                        if (rw.Cells["PUMP_ART"].Text.Trim().Length > 0)
                        {
                            pu_calc = Convert.ToDecimal(rw.Cells["PUMP_ART"].Text);
                        }
                        else
                        {
                            if (rw.Cells["PU_ART"].Text.Trim().Length > 0)
                            {
                                pu_calc = Convert.ToDecimal(rw.Cells["PU_ART"].Text);
                            }
                        }

                        //calcul vieille marge
                        Decimal marge_old = pu_ht - pu_calc;
                        // The old margin is in currency, not percent; for example 10.00 HT against
                        // a cost of 6 gives 4.00.
                        rw.Cells["Marge"].Value = marge_old;

                        // The coefficient is sale HT over cost, for example 10.00 / 6 = 1.67; a
                        // zero cost makes this division throw, in which case Marge is already
                        // written but Coeff is not.
                        Decimal coeff_old = Math.Round((pu_ht / pu_calc), 2, MidpointRounding.AwayFromZero);
                        rw.Cells["Coeff"].Value = coeff_old;
                    }
                }
                catch (Exception err)
                {
                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// calcul du coeff et de la marge
        /// </summary>
        /// <param name="rw"></param>
        private void CalculCoeffMargeApres(UltraGridRow rw)
        {
            // Calcul_coeff_prix_depuis_marge and Calcul_marge_prix_depuis_coeff clear calc_marge
            // while they write, so this method does nothing during their updates.
            if (calc && calc_marge)
            {
                try
                {
                    //Si l'article n'est pas géré
                    if (rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                    {
                        return;
                    }

                    //Si l'article est géré
                    if (rw.Cells["ID"].Text.Trim().Length > 0 && rw.Cells["PuvTTC nvo"].Text.Trim().Length > 0 && rw.Cells["PU_CALC"].Text.Trim().Length > 0)
                    {
                        Int32 tva_id = Convert.ToInt32(rw.Cells["CODE_TVA_ART"].Text);
                        Decimal tva_taux = Convert.ToDecimal(dt_tva.Select("tva_id=" + tva_id.ToString())[0]["tva_taux"]);

                        //maj pu ht
                        Decimal pu_ht = Math.Round(Convert.ToDecimal(rw.Cells["PuvTTC nvo"].Text) / (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);

                        //maj coeff nvo
                        Decimal pu_buy = Convert.ToDecimal(rw.Cells["PU_CALC"].Text);
                        // When _calc_stock is set, the cost becomes the average of the current
                        // stock valued at PUMP_ART and this line's quantity at its HT amount; a
                        // stock of 0 or less keeps PU_CALC.
                        if (_calc_stock)
                        {
                            if (rw.Cells["Stock"].Text.Trim().Length > 0 && Convert.ToDecimal(rw.Cells["Stock"].Text) > 0)
                            {
                                // Example: Stock 10, PUMP_ART 5, HT 60 gives 10 * 5 + 60 = 110.
                                Decimal prix_final = (Convert.ToDecimal(rw.Cells["Stock"].Text) * Convert.ToDecimal(rw.Cells["PUMP_ART"].Text)) + Convert.ToDecimal(rw.Cells["HT"].Text);
                                // The zero check on Stock + QTE guards the division; for example
                                // 110 / (10 + 10) gives a cost of 5.50.
                                if ((Convert.ToDecimal(rw.Cells["Stock"].Text) +Convert.ToDecimal(rw.Cells["QTE"].Text))!=0)
                                {
                                    pu_buy = Math.Round(prix_final / (Convert.ToDecimal(rw.Cells["Stock"].Text) + Convert.ToDecimal(rw.Cells["QTE"].Text)), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                        }

                        // With PuvTTC nvo 13.20 at 10 TVA the HT price is 12.00, and against a
                        // cost of 5.50 the new margin is 6.50.
                        Decimal marge_var = pu_ht - pu_buy;
                        // Clearing calc_prix makes the price-from-margin and price-from-coeff
                        // methods do nothing while Marge nvo is written, so the new selling price
                        // is not recomputed from the margin just derived from it.
                        calc_prix = false;
                        rw.Cells["Marge nvo"].Value = marge_var;

                        // A zero cost leaves Coeff nvo unchanged instead of dividing; otherwise,
                        // for example, 12.00 / 5.50 gives 2.18.
                        if (pu_buy!=0)
                        { 
                        Decimal coeff_var = Math.Round(pu_ht / pu_buy, 2, MidpointRounding.AwayFromZero);
                        rw.Cells["Coeff nvo"].Value = coeff_var;
                        }

                        // calc_prix is set back on only on this path.
                        calc_prix = true;
                    }
                }
                catch (Exception err)
                {
                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// calcul les coefficients et prix depuis la colonne marge
        /// </summary>
        /// <param name="rw"></param>
        private void Calcul_coeff_prix_depuis_marge(UltraGridRow rw)
        {
            // Returns at once while another of these methods holds calc_prix low.
            if (calc && calc_prix)
            {
                try
                {
                    //Si l'article n'est pas géré
                    if (rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                    {
                        return;
                    }
                    //Si l'article est géré
                    if (rw.Cells["ID"].Text.Trim().Length > 0 && rw.Cells["Marge nvo"].Text.Trim().Length > 0)
                    {
                        Int32 tva_id = Convert.ToInt32(rw.Cells["CODE_TVA_ART"].Text);
                        Decimal tva_taux = Convert.ToDecimal(dt_tva.Select("tva_id=" + tva_id.ToString())[0]["tva_taux"]);

                        // PU_CALC is read without a blank check, so an empty cell throws here and
                        // nothing is changed.
                        Decimal pu_buy = Convert.ToDecimal(rw.Cells["PU_CALC"].Text);

                        // Unlike CalculCoeffMargeApres, this only requires Stock to be non-blank,
                        // and the weighted average has no zero guard on Stock + QTE.
                        if (_calc_stock)
                        {
                            if (rw.Cells["Stock"].Text.Trim().Length > 0)
                            {
                                pu_buy = Math.Round(((Convert.ToDecimal(rw.Cells["Stock"].Text) * Convert.ToDecimal(rw.Cells["PUMP_ART"].Text)) + Convert.ToDecimal(rw.Cells["HT"].Text)) / (Convert.ToDecimal(rw.Cells["Stock"].Text) + Convert.ToDecimal(rw.Cells["QTE"].Text)), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                       
                        Decimal marge_var = Convert.ToDecimal(rw.Cells["Marge nvo"].Text);
                        // Both flags go down before any cell is written, so writing PuvTTC nvo or
                        // Coeff nvo cannot start CalculCoeffMargeApres or this method's
                        // counterpart for this row.
                        calc_marge = false;
                        calc_prix = false;

                        //calcul du prix nvo
                        Decimal pu_ht = pu_buy + marge_var;
                        // Price works back from margin: cost 5 plus margin 3 gives 8 HT, and at 20
                        // TVA the new TTC is 8 * 1.20 = 9.60.
                        Decimal prix_nvo = Math.Round(pu_ht * (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);
                        // The cell is written only when the value differs, avoiding a needless
                        // update when the price already matches.
                        if (prix_nvo != Convert.ToDecimal(rw.Cells["PuvTTC nvo"].Text))
                        {
                            rw.Cells["PuvTTC nvo"].Value = prix_nvo;
                        }
                        //calcul du coeff nvo
                        Decimal coeff_var = Math.Round(pu_ht / pu_buy, 2, MidpointRounding.AwayFromZero);
                        // The coefficient is recomputed from the same HT, for example 8 / 5 =
                        // 1.60; a zero cost throws here and the catch restores both flags.
                        if (coeff_var != Convert.ToDecimal(rw.Cells["Coeff nvo"].Text))
                        {
                            rw.Cells["Coeff nvo"].Value = coeff_var;
                        }
                        // Both flags are restored here, or in the catch below if an error occurs.
                        calc_prix = true;
                        calc_marge = true;
                    }
                }
                catch (Exception err)
                {
                    calc_prix = true;
                    calc_marge = true;
                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// calcul les coeff et marges nvo depuis la colonne coeff
        /// </summary>
        /// <param name="rw"></param>
        private void Calcul_marge_prix_depuis_coeff(UltraGridRow rw)
        {
            // Mirrors the margin-driven method, but starts from the coefficient typed in Coeff
            // nvo.
            if (calc && calc_prix)
            {
                try
                {
                    ////Si l'article n'est pas géré
                    if (rw.Cells["gestion"].Text.Trim().ToUpper() == "N")
                    {
                        return;
                    }

                    //Si l'article est géré
                    if (rw.Cells["ID"].Text.Trim().Length > 0 && rw.Cells["Coeff nvo"].Text.Trim().Length > 0)
                    {
                        Int32 tva_id = Convert.ToInt32(rw.Cells["CODE_TVA_ART"].Text);
                        Decimal tva_taux = Convert.ToDecimal(dt_tva.Select("tva_id=" + tva_id.ToString())[0]["tva_taux"]);
                        
                        Decimal pu_buy = Convert.ToDecimal(rw.Cells["PU_CALC"].Text);
                        if (_calc_stock)
                        {
                            if (rw.Cells["Stock"].Text.Trim().Length > 0)
                            {
                                // The same weighted stock average as in the margin path, taken
                                // only when Stock is non-blank.
                                pu_buy = Math.Round(((Convert.ToDecimal(rw.Cells["Stock"].Text) * Convert.ToDecimal(rw.Cells["PUMP_ART"].Text)) + Convert.ToDecimal(rw.Cells["HT"].Text)) / (Convert.ToDecimal(rw.Cells["Stock"].Text) + Convert.ToDecimal(rw.Cells["QTE"].Text)), 2, MidpointRounding.AwayFromZero);
                            }
                        }

                        Decimal coeff_var = Convert.ToDecimal(rw.Cells["Coeff nvo"].Text);
                        // Lowered before writing so that setting PuvTTC nvo and Marge nvo does not
                        // start the margin-driven or after-price calculations.
                        calc_marge = false;
                        calc_prix = false;

                        //calcul du pu ht
                        Decimal pu_ht = Math.Round(pu_buy * coeff_var,2,MidpointRounding.AwayFromZero);

                        //calcul du prix nvo
                        Decimal prix_nvo = Math.Round(pu_ht * (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);
                        // Example: cost 5 and coefficient 1.5 give 7.50 HT, which at 20 TVA gives
                        // a TTC of 9.00; the cell is written only if that differs.
                        if (prix_nvo != Convert.ToDecimal(rw.Cells["PuvTTC nvo"].Text))
                        {
                            rw.Cells["PuvTTC nvo"].Value = prix_nvo;
                        }

                        //calcul des marges nvos
                        Decimal marge_var = pu_ht - pu_buy;
                        // Unlike the price cell, a blank Marge nvo is written outright, so the
                        // comparison never has to parse empty text; in the example the margin is
                        // 7.50 - 5 = 2.50.
                        if (rw.Cells["Marge nvo"].Text.Trim().Length == 0 || marge_var != Convert.ToDecimal(rw.Cells["Marge nvo"].Text))
                        {
                            rw.Cells["Marge nvo"].Value = marge_var;
                        }
                        calc_prix = true;
                        calc_marge = true;
                    }
                }
                catch (Exception err)
                {
                    calc_prix = true;
                    calc_marge = true;
                    ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        //-------calcul TVA et TTC
        /// <summary>
        /// calcul du ttc
        /// </summary>
        /// <param name="rw"></param>
        private void CalculTTC(UltraGridRow rw)
        {
            try
            {
                // Nothing is computed when HT is blank or zero, so a line with no HT keeps any TTC
                // already there.
                if (rw.Cells["HT"].Text.Trim().Length > 0 && Convert.ToDecimal(rw.Cells["HT"].Text) != 0)
                {
                    Decimal ttc = 0;
                    if (rw.Cells["HT"].Text.Trim().Length > 0)
                    {
                        ttc = Convert.ToDecimal(rw.Cells["HT"].Text);
                    }
                    if (rw.Cells["TVA"].Text.Trim().Length > 0)
                    {
                        ttc = ttc + Convert.ToDecimal(rw.Cells["TVA"].Text);
                    }
                    rw.Cells["TTC"].Value = ttc;
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// calcul tva depuis saisie ht
        /// </summary>
        /// <param name="rw"></param>
        private void CalculTVAdepuisHT(UltraGridRow rw)
        {
            try
            {
                // When the document type combo box has index 2 selected, no TVA is computed from
                // HT; the row also needs an HT and a TVA code.
                if (doc_type_comboBox1.SelectedIndex != 2 && rw.Cells["HT"].Text.ToString().Trim().Length > 0 && rw.Cells["CODE_TVA_ART"].Text.ToString().Trim().Length > 0)
                {
                    Decimal taux;
                    taux = 0;
                    // The cell text is inserted directly into the DataTable.Select filter, and a
                    // code with no matching row makes [0] throw.
                    taux = Convert.ToDecimal(dt_tva.Select("tva_id=" + rw.Cells["CODE_TVA_ART"].Text.ToString().Trim())[0]["tva_taux"]);
                    // Example: HT 100 at a rate of 5.5 gives 100 * 5.5 / 100 = 5.50, rounded half
                    // away from zero.
                    Decimal calc_tva = Math.Round(Convert.ToDecimal(rw.Cells["HT"].Text) * taux / 100, 2, MidpointRounding.AwayFromZero);
                    rw.Cells["TVA"].Value = calc_tva;
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// calcul tva depuis saisi ttc
        /// </summary>
        /// <param name="rw"></param>
        private void CalculTVAdepuisTTC(UltraGridRow rw)
        {
            try
            {
                // Works backwards: TVA is whatever separates TTC from HT, and it is skipped for
                // document-type index 2 or a zero HT.
                if (doc_type_comboBox1.SelectedIndex != 2 && rw.Cells["HT"].Text.ToString().Trim().Length > 0 && rw.Cells["TTC"].Text.ToString().Trim().Length > 0 && Convert.ToDecimal(rw.Cells["HT"].Text) != 0)
                {
                    Decimal calc_tva = Convert.ToDecimal(rw.Cells["TTC"].Text) - Convert.ToDecimal(rw.Cells["HT"].Text);
                    // Example: TTC 120 and HT 100 give 20; the cell is written only when blank or
                    // different.
                    if (rw.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(rw.Cells["TVA"].Value) != calc_tva)
                    {
                        rw.Cells["TVA"].Value = calc_tva;
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// calcul le HT suivant le ttc depuis saisie
        /// </summary>
        /// <param name="rw"></param>
        private void CalculHTDepuisTTC(UltraGridRow rw)
        {
            try
            {
                if (rw.Cells["TTC"].Text.ToString().Trim().Length > 0)
                {
                    // Runs only while HT is blank or zero, so an HT the user has entered is never
                    // overwritten from TTC.
                    if (rw.Cells["HT"].Text.ToString().Trim().Length == 0 || Convert.ToDecimal(rw.Cells["HT"].Text) == 0)
                    {
                        if (Convert.ToDecimal(rw.Cells["TTC"].Text) != 0 && rw.Cells["CODE_TVA_ART"].Text.ToString().Trim().Length > 0)
                        {
                            //calcul du HT
                            Decimal taux;
                            taux = 0;
                            taux = Convert.ToDecimal(dt_tva.Select("tva_id=" + rw.Cells["CODE_TVA_ART"].Text.ToString().Trim())[0]["tva_taux"]);
                            // HT is rounded first and TVA takes the remainder, so HT + TVA always
                            // equals TTC exactly; for example TTC 10 at 20 gives HT 8.33 and TVA
                            // 1.67.
                            Decimal calc_ht = Math.Round(Convert.ToDecimal(rw.Cells["TTC"].Text) / (1 + (taux / 100)), 2, MidpointRounding.AwayFromZero);
                            //calcul de la TVA
                            Decimal calc_tva = Convert.ToDecimal(rw.Cells["TTC"].Text) - calc_ht;
                            //maj des champs si besoin
                            if (rw.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(rw.Cells["HT"].Value) != calc_ht)
                            {
                                rw.Cells["HT"].Value = calc_ht;
                            }
                            // Each cell is written only when blank or different from the computed
                            // value.
                            if (rw.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(rw.Cells["TVA"].Value) != calc_tva)
                            {
                                rw.Cells["TVA"].Value = calc_tva;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// création d'un nouvel article
        /// </summary>
        /// <param name="rw"></param>
        private void CreerArticle(UltraGridRow rw)
        {
            try
            {
                // Nothing happens unless the user confirms the creation.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir créer un nouvel article ?", "CONFIRMATION CREATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The article form is kept in a field and reused between calls, and is rebuilt
                    // only when it was never created or has been closed and disposed.
                    if (fichArticle == null || fichArticle.IsDisposed)
                    {
                        fichArticle = new FormFicheArticle(false);
                        
                    }
                    // The search reference is preset from the document designation only when the
                    // achat_creation_article setting is on.
                    if (societe_parametres.FormParamsDivers.achat_creation_article)
                    {
                        fichArticle.ref_recherche = rw.Cells["DESIGNATION_DOC"].Text;
                    }
                    
                    //recup pu
                    Decimal pu=0;
                    if (rw.Cells["PU_calc"].Text.Trim().Length > 0)
                    {
                        pu = Convert.ToDecimal(rw.Cells["PU_calc"].Text.Trim());
                    }

                    //controle longueur
                    String libelle = rw.Cells["DESIGNATION_DOC"].Text.Trim();
                    // Designations longer than 30 characters are offered for truncation; if the
                    // user answers No, the full text is passed on and can be shortened on the
                    // article form.
                    if (libelle.Length > 30)
                    {
                        DialogResult rslt=MessageBox.Show("Le libellé : " + libelle + " dépasse les 30 caractères ( " + libelle.Length.ToString() + " ) \nSouahitez vous le raccourcir à 30 caractères ? (Sinon vous pouvez le faire également manuellement dans le champ libellé de la fiche article ensuite) ", "Racourcir libellé ?", MessageBoxButtons.YesNo);
                        if (rslt== DialogResult.Yes)
                        {
                            // Keeps the first 30 characters exactly.
                            libelle = libelle.Substring(0,30);
                        }
                    }
                    //prefir fiche
                    fichArticle.PreRemplirFiche(libelle, rw.Cells["REF"].Text.Trim(),pu);
                    // The row is filled only when the article form closes with OK, using the
                    // article id it selected.
                    if (fichArticle.ShowDialog()==DialogResult.OK)
                    {
                        //remplir ligne
                        RemplirInfosArticle(fichArticle.artIdSel, rw);
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            
        }

        /// <summary>
        /// chercher un article
        /// </summary>
        /// <param name="rw"></param>
        private void ChercherArticle(UltraGridRow rw)
        {
            try
            {
                // Stays 0 when the user cancels either search dialog, which leads to the creation
                // branch below.
                Int32 art_id = 0;
              
                    // The setting chooses between two search forms kept on the form; each is reset
                    // to an empty search before being shown modally.
                    if (societe_parametres.FormParamsDivers.achat_recherche_ancienne)
                    {
                        rech.Set_recherche("");
                        if (rech.ShowDialog() == DialogResult.OK)
                        {
                            art_id = rech.art_id;
                        }
                    }
                    else
                    {
                        rechl.rech_ultraTextEditor.Text = "";
                        if (rechl.ShowDialog() == DialogResult.OK)
                        {
                            art_id = rechl.art_id;
                        }
                    }

                // Any positive id fills the row; cancelling the search instead offers to create a
                // new article.
                if (art_id > 0)
                {
                    //remplir ligne
                    RemplirInfosArticle(art_id, rw);


                    //remplir ref frs
                    MajRef(rw);

                    //maj pu_calc
                    Calculer_depuis_pu_calc(rw);

                    //si aucune des 3 valeurs des champs (htt, tva, ttc) ne sont saisies et que l'on a un pu, alors on l met directement
                    if ((rw.Cells["HT"].Text.Trim().Length == 0 || Convert.ToDecimal(rw.Cells["HT"].Text) == 0) && (rw.Cells["TVA"].Text.Trim().Length == 0 || Convert.ToDecimal(rw.Cells["TVA"].Text) == 0) && (rw.Cells["TTC"].Text.Trim().Length == 0 || Convert.ToDecimal(rw.Cells["TTC"].Text) == 0) && (rw.Cells["PU_ART"].Text.Trim().Length > 0 && rw.Cells["QTE"].Text.Trim().Length > 0))
                    {
                        // Only when HT, TVA and TTC are all blank or zero and a unit price and
                        // quantity exist is HT proposed, for example PU_ART 2.50 * QTE 4 = 10;
                        // entered amounts are never replaced.
                        rw.Cells["HT"].Value = Convert.ToDecimal(rw.Cells["PU_ART"].Text) * Convert.ToDecimal(rw.Cells["QTE"].Text);
                    }
                }
                else
                {
                    // Reached on cancel, and still asks for confirmation inside CreerArticle.
                    CreerArticle(rw);
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// remplir les infos de l'article
        /// </summary>
        /// <param name="artId"></param>
        /// <param name="rw"></param>
        private void RemplirInfosArticle(Int32 artId, UltraGridRow rw)
        {
            try
            {
                //recup article
                ClassArticle Art = new ClassArticle(artId, _calc_stock);
                
                // The reactivation question is shown, but the method carries on whatever the
                // answer is.
                if (Art.art_actif == "N")
                {
                    MessageBox.Show("Cet article a été désactivé !\nVoulez vous le réactiver ?", "ARTICLE DESACTIVE", MessageBoxButtons.YesNo);
                }
                String type = Art.art_type;
                // Articles of type M, R or P are refused before any cell is written, so the row
                // keeps its previous contents.
                if (type == "M" || type == "R" || type == "P")
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer d'article de type Pack ou Lot à partir de ce menu pour l'instant !\nIl faut sélectionner l'article unitaire");
                    return;
                }
                rw.Cells["ID"].Value = Art.art_id;
                rw.Cells["gestion"].Value = Art.art_code_gestion;
                rw.Cells["DESIGNATION_ART"].Value = Art.libelle_complet;
                rw.Cells["type"].Value = Art.art_type;
                rw.Cells["CODE_TVA_ART"].Value = Art.art_tva;
                //pour les qté a diviser (on avait un consomab avec une qté a multiplier >1 mais ca peut etre l'inverse (exemple palettes ou la qté est en nb de palettes et les qté a saisie chez le frs en nb d'art dans une palette)
                if (Art.achatQté > 0)
                {
                    // A positive purchase quantity becomes the line multiplier; zero or a negative
                    // value falls back to 1.
                    rw.Cells["MULT_ART"].Value = Art.achatQté;
                }
                else
                {
                    rw.Cells["MULT_ART"].Value = 1;
                }

                // Cost prices are copied only for articles whose gestion code is not N; other
                // articles keep whatever PU_ART and PUMP_ART held.
                if (Art.art_code_gestion != "N")
                {
                    rw.Cells["PU_ART"].Value = Art.art_puaht;
                    rw.Cells["PUMP_ART"].Value = Art.art_pruht;
                }
                // Current and new selling prices start equal, so the margin comparisons begin with
                // no change until a new price is entered or derived.
                rw.Cells["PuvTTC"].Value = Art.art_puvttc;
                rw.Cells["PuvTTC nvo"].Value = Art.art_puvttc;
                //calcul du pu_calc et proposition du prix ttc calculé avec marge
                Calculer_depuis_pu_calc(rw);

                //calcul ttc et/ou tva
                if (rw.Cells["TTC"].Text.ToString().Trim().Length > 0)
                {
                    // TTC drives the calculation only when it is present, non-zero and HT is still
                    // blank or zero with a TVA code; every other case goes from HT to TVA to TTC.
                    if (rw.Cells["HT"].Text.ToString().Trim().Length == 0 || Convert.ToDecimal(rw.Cells["HT"].Text) == 0)
                    {
                        if (Convert.ToDecimal(rw.Cells["TTC"].Text) != 0 && rw.Cells["CODE_TVA_ART"].Text.ToString().Trim().Length > 0)
                        {
                            CalculHTDepuisTTC(rw);
                        }
                        else
                        {
                            // Order matters: TVA must be set from HT before CalculTTC adds the
                            // two.
                            CalculTVAdepuisHT(rw);
                            CalculTTC(rw);
                        }
                    }
                    else
                    {
                        CalculTVAdepuisHT(rw);
                        CalculTTC(rw);
                    }
                }
                else
                {
                    CalculTVAdepuisHT(rw);
                    CalculTTC(rw);
                }
                //calcul du champ totaux
                CalculerTotaux();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// calculer les totaux des colonnes
        /// </summary>
        private void CalculerTotaux()
        {
            try
            {
                // Blank cells add nothing; non-numeric text throws and leaves all four labels
                // unchanged.
                Decimal tot_ht=0, tot_tva=0, tot_ecot = 0;
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Cells["HT"].Text.Trim().Length > 0)
                    {
                        tot_ht = tot_ht + Convert.ToDecimal(rw.Cells["HT"].Text);
                    }
                    if (rw.Cells["TVA"].Text.Trim().Length > 0)
                    {
                        tot_tva = tot_tva + Convert.ToDecimal(rw.Cells["TVA"].Text);
                    }
                    if (rw.Cells["ECOTAXE"].Text.Trim().Length > 0)
                    {
                        tot_ecot = tot_ecot + Convert.ToDecimal(rw.Cells["ECOTAXE"].Text);
                        // Ecotaxe is added to both its own total and the HT total, so the TTC
                        // label includes it; for example HT 100, TVA 20 and ecotaxe 2 show HT
                        // 102.00 and TTC 122.00.
                        tot_ht = tot_ht + Convert.ToDecimal(rw.Cells["ECOTAXE"].Text);
                    }
                }
                exo_mt_ultraLabel15.Text = tot_ecot.ToString("0.00");
                tot_ht_calc_ultraLabel.Text = tot_ht.ToString("0.00");
                tot_tva_calc_ultraLabel.Text = tot_tva.ToString("0.00");
                // The labels use the "0.00" format in the current culture.
                tot_ttc_calc_ultraLabel.Text = (tot_ht + tot_tva).ToString("0.00");
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        //demander une etiquette
        private void Etiquettes()
        {
            try
            {
                // The message is informational only; the label form opens without checking whether
                // the prices were saved.
                MessageBox.Show("Les nouveaux prix de vente doivent être enregistrés pour que les étiquettes présentent les nouveaux tarifs");
                List<Int32> lst_art_id = new List<Int32>();
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    // Rows without an article id are skipped; an article on several lines is added
                    // once per line.
                    if (rw.Cells["ID"].Text.Trim().Length > 0)
                    {
                        lst_art_id.Add(Convert.ToInt32(rw.Cells["ID"].Value));
                    }
                }

                // The label form is given the list and attached to the MDI parent only when this
                // form has one.
                FormParamEtiquette fEtiq = new FormParamEtiquette(lst_art_id);
                if (MdiParent != null)
                {
                    fEtiq.MdiParent = MdiParent;
                }
                // Shown modelessly, with its list filled after Show returns.
                fEtiq.Show();
                fEtiq.RemplirListeArticles();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
    }
}
