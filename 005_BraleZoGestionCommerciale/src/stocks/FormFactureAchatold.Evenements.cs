/*
 * Handles keyboard and cell-edit events for a supplier document form whose grid has two bands:
 * band 0 holds article lines, and band 1 holds the size and colour split of each line's quantity.
 * The grid KeyDown handler moves the Enter key from cell to cell, with SendKeys TAB or a new
 * band-0 row. AfterCellUpdate then recomputes line amounts and the HT, VAT and TTC total labels.
 * Both handlers share the form's flags (_visu, _taxe_exo, modif_prix, demande_modif, conf_suppr)
 * and the cached article object art. Toolbar and menu handlers hand off to the form's document
 * methods, and the header fields pass focus along in a fixed order on Enter.
 */
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win.UltraWinGrid;
using System.Globalization;
using BraleZo.Variables;
using BraleZo.Outils;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchatold : Form
    {
        /// <summary>
        /// Enter behaves differently for each column of the active cell. Page Up and Page Down open
        /// the article sheet. Bad numeric input is caught and reported as a FormatException.
        /// </summary>
        private void vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Every branch below reads ActiveCell or ActiveRow, so with no active cell there
                // is nothing to act on.
                if (vente_ultraGrid.ActiveCell == null)
                {
                    return;
                }
                

                // gestion entree
                if (vente_ultraGrid.ActiveCell != null && vente_ultraGrid.ActiveCell.CanEnterEditMode && !vente_ultraGrid.ActiveCell.IsInEditMode)
                {
                    // Any key first puts an editable cell into edit mode, so keystrokes go into
                    // the cell and Text reflects what is being typed when Enter is checked below.
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press stops the grid's own Enter handling, so only the
                    // navigation chosen below takes place.
                    e.SuppressKeyPress = true;

                    if (vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                        {
                            // Enter on an empty reference finishes the document, but only when the
                            // grid holds more than one row.
                            if (vente_ultraGrid.ActiveCell.Text != "")
                            {
                                // A non-empty reference triggers the article lookup for the typed
                                // text.
                                ChercherArt();
                            }
                            else if (vente_ultraGrid.Rows.Count > 1)
                            {
                                // FinVente is the same step the validate toolbar button runs.
                                FinVente();
                            }
                        }
                        else
                        {
                            // A reference cell that cannot be edited belongs to a saved line, so
                            // Enter simply moves to the next cell.
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Qté" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        // Band 0 is the article line itself, and band 1 is its size and colour
                        // breakdown; the two get different checks.
                        if (vente_ultraGrid.ActiveCell.Band.Index == 0)
                        {
                            // The decimal point is replaced by a comma before conversion, so the
                            // parse expects a culture that uses a comma as the decimal separator;
                            // text that still fails to parse ends in the FormatException handler.
                            vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                            {
                                // Once the reference is locked (the line is saved), a zero
                                // quantity may pass; a new line needs a non-zero quantity before
                                // moving on.
                                if (!vente_ultraGrid.ActiveRow.Cells["Référence"].CanEnterEditMode || Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                                {
                                    // TAB moves to the next cell of the line, letting the grid's
                                    // normal navigation choose the target.
                                    SendKeys.Send("{TAB}");
                                }
                                else if (!_visu)
                                {
                                    // In view mode the zero-quantity message is not shown, and the
                                    // cursor stays on the cell.
                                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                }
                            }
                            else
                            {
                                // With no article chosen yet, Enter on the quantity goes back to
                                // the "ligne" cell.
                                vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                            }
                        }
                        else
                        {
                            // A tagged child row is the total row, so Enter just moves on and
                            // skips the check against the global quantity.
                            if (vente_ultraGrid.ActiveRow.Tag == null)
                            {
                                SendKeys.Send("{TAB}");
                                // Returning here skips the parent-quantity comparison below.
                                return;
                            }

                            // An empty total cell does nothing, so focus stays where it is.
                            if (vente_ultraGrid.ActiveCell.Value != null && vente_ultraGrid.ActiveCell.Value != DBNull.Value)
                            {
                                // g is the value of the tagged total row. AfterCellUpdate keeps
                                // that value equal to the sum of the untagged child quantities.
                                decimal g = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value);
                                // Band-1 rows belong to a parent line, so the global quantity
                                // compared against is the parent line's own "Qté" in band 0.
                                decimal q = Convert.ToDecimal(vente_ultraGrid.Rows[vente_ultraGrid.ActiveCell.Row.ParentRow.Index].Cells["Qté"].Value);

                                // The band-1 total must equal the parent line's quantity before a
                                // new line is allowed; for example 3 + 2 split into sizes and
                                // colours must match a global quantity of 5.
                                if (g == q)
                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                else
                                    MessageBox.Show("La somme des quantités par taille et couleur n'est pas la même que la quantité globale!\nVous devez les faire correspondre avant de continuer.");
                            }
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "prix_vente" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        // Converting here stores the typed text as a decimal value and sends bad
                        // input to the FormatException handler. Whether the price is zero or not,
                        // Enter then moves on with TAB.
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                        if (Convert.ToDecimal( vente_ultraGrid.ActiveCell.Value) != 0)
                        {
                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Mt. HT" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        // The typed HT amount is stored as a decimal before the navigation choice.
                        // Storing it triggers AfterCellUpdate, which recomputes the line's TTC and
                        // the totals.
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                        if (Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != 0)
                        {
                            // When modif_prix is set, Enter on the HT amount always just moves to
                            // the next cell and never opens a new line.
                            if (!modif_prix)
                            {
                                // On the last line, Enter either opens a new line or moves to the
                                // next cell; it moves on when there are size/colour child rows to
                                // fill or eco-tax entry is still to come.
                                if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                                {
                                    if (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0 || _taxe_exo)
                                    {
                                        SendKeys.Send("{TAB}");
                                    }
                                    else
                                    {
                                        // AddNew appends a new band-0 row, so Enter on the last
                                        // line's amount starts the next article line.
                                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    }
                                }
                                else
                                {
                                    SendKeys.Send("{TAB}");
                                }
                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "ea_ecotaxe" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        // The eco-tax cell follows the HT amount rules, except that only child
                        // rows, not the eco-tax option, keep Enter from opening a new line.
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));
                        if (Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != 0)
                        {
                            if (!modif_prix)
                            {
                                if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                                {
                                    if (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0)
                                    {
                                        SendKeys.Send("{TAB}");
                                    }
                                    else
                                    {
                                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    }
                                }
                                else
                                {
                                    SendKeys.Send("{TAB}");
                                }
                            }
                            else
                            {
                                SendKeys.Send("{TAB}");
                            }
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Mt. TTC" && vente_ultraGrid.ActiveCell.Text.Trim().Length > 0)
                    {
                        // Unlike the HT and eco-tax columns, a TTC amount of zero still reaches
                        // the new-line logic below.
                        vente_ultraGrid.ActiveCell.Value = Convert.ToDecimal(vente_ultraGrid.ActiveCell.Text.Replace(".", ","));

                        // A new line is added only on the last line when modif_prix is off; on any
                        // other line, or with modif_prix set, Enter moves to the next cell.
                        if (!modif_prix && vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1)
                        {
                            if (vente_ultraGrid.ActiveRow.ChildBands[0].Rows.Count > 0)
                            {
                                SendKeys.Send("{TAB}");
                            }
                            else
                            {
                                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            }
                        }
                        else
                        {
                            SendKeys.Send("{TAB}");
                        }
                    }
                }

                else if (e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next)
                {
                    // Page Up and Page Down open the article sheet; 0 is passed when the line has
                    // no article.
                    e.SuppressKeyPress = true;
                    // Both null and DBNull count as "no article" here, so the conversion to int
                    // only runs on a real value.
                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value)
                    {
                        // The article sheet opens on the line's article id.
                        AfficheFicheArticle(Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    }
                    else
                    {
                        AfficheFicheArticle(0);
                    }
                }
            }
            catch (FormatException)
            {
                // Convert.ToDecimal raises this for text it cannot read, so any of the numeric
                // columns above ends here with a prompt to type a number.
                MessageBox.Show("Veuillez entrer un nombre !");
            }
            catch (Exception erreur)
            {
                // Other exceptions are logged through ClassErreur with the current company name
                // and the same code every handler in this file passes.
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Recomputes dependent cells and the total labels after any cell changes. Band 0 handles
        /// line amounts and eco-tax, and band 1 keeps the size and colour total row in step with
        /// its detail rows.
        /// </summary>
        private void vente_ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Band.Index == 0) // premier niveau
                {
                    // The art object is cached on the form and shared by all branches below; the
                    // Qté branch reads its management code.
                    if (e.Cell.Row.Cells["art_id"].Value != DBNull.Value)
                    {
                        // The article is loaded again only when the line's art_id differs from the
                        // cached one, so one article object is reused across edits on the same
                        // line.
                        if (art == null ||art.art_id != Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value))
                        {
                            // The article is built from its id and the form's _calc_stock setting.
                            art = new ClassArticle(Convert.ToInt32(e.Cell.Row.Cells["art_id"].Value), _calc_stock);
                        }
                    }

                    // Only null is excluded here, not DBNull, so this branch also runs on a line
                    // whose art_id cell holds DBNull.
                    if (e.Cell.Column.Key == "Qté" && e.Cell.Row.Cells["art_id"].Value != null)
                    {
                        // Articles whose management code is "N" skip the zero-quantity check and
                        // the amount calculation.
                        if (!_visu && art.art_code_gestion != "N")
                        {
                            // si la quantité est nulle on affiche un message d'erreur, mais obligatoire que pour les articles non divers
                            if (e.Cell.Value != null && e.Cell.Value != DBNull.Value && Convert.ToDecimal(e.Cell.Value) == 0 && e.Cell.Row.Cells["Référence"].CanEnterEditMode)
                            {
                                // After the message, the quantity cell is made active again and
                                // put back into edit mode. The return leaves Mt. HT unchanged, so
                                // a rejected zero never produces an amount.
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                                e.Cell.Activated = true;
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                return;
                            }

                            // The line HT amount is quantity × unit price, rounded to 2 places;
                            // for example 3 × 1.335 = 4.005, which gives 4.01.
                            e.Cell.Row.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) * Convert.ToDecimal(e.Cell.Row.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                            // With the eco-tax option on, the line's eco-tax is also quantity
                            // times unit tax, rounded the same way; for example 4 × 0.125 gives
                            // 0.50.
                            if (_taxe_exo)
                            {
                                e.Cell.Row.Cells["ea_ecotaxe"].Value = Math.Round(Convert.ToDecimal(e.Cell.Value) * Convert.ToDecimal(e.Cell.Row.Cells["taxe_u"].Value), 2, MidpointRounding.AwayFromZero);
                            }
                            
                        }
                    }
                    else if (e.Cell.Column.Key == "Mt. TTC" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                    {
                        // calcul pu ht
                        decimal pu_ht = Math.Round(Convert.ToDecimal(e.Cell.Value) / (1 + Convert.ToDecimal( gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                        // The VAT row is found in the dataset's TVA table by the line's tva_id,
                        // and the lookup reads its first match. If no row matches, indexing [0]
                        // throws, and the catch below logs it with the column name.
                        if (gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                        {
                           pu_ht = Convert.ToDecimal( e.Cell.Value);
                        }
                        // HT is only filled from TTC when it is empty or zero, so an HT amount the
                        // user already typed is never overwritten.
                        if (e.Cell.Row.Cells["Mt. HT"].Value == null || e.Cell.Row.Cells["Mt. HT"].Value == DBNull.Value || Convert.ToDecimal( e.Cell.Row.Cells["Mt. HT"].Value) == 0)
                        {
                            // pu_ht is TTC divided by 1 + rate/100 and rounded to 2 places; for
                            // example 120 at a rate of 20 gives 120 / 1.2 = 100.00.
                            e.Cell.Row.Cells["Mt. HT"].Value = pu_ht;
                        }

                        // demande_modif is false only while the HT or eco-tax branches write Mt.
                        // TTC themselves, so the unit-price check runs only when TTC comes from
                        // the user.
                        if (!_visu &&demande_modif && e.Cell.Row.Cells["Qté"].Value!= null && e.Cell.Row.Cells["Qté"].Value != DBNull.Value)
                        {                        
                            controler_prix_unitaire();
                        }

                        // The TTC total is summed over the band-0 rows only, skipping empty cells;
                        // band-1 size and colour rows carry no amounts into it.
                        decimal _tot_ttc = 0;
                        foreach (UltraGridRow rang in vente_ultraGrid.Rows)
                        {
                            if (rang.Cells["Mt. TTC"].Value != null && rang.Cells["Mt. TTC"].Value != DBNull.Value)
                            {
                                _tot_ttc += Convert.ToDecimal(rang.Cells["Mt. TTC"].Value);
                            }
                        }

                        // Only the TTC label is recomputed in this branch. The VAT line below uses
                        // whatever HT total the HT label already shows.
                        tot_ttc_calc_ultraLabel.Text = _tot_ttc.ToString("N", CultureInfo.CurrentCulture); ;
                        // VAT total is TTC minus HT, read back from the formatted label texts, so
                        // both labels must parse in the current culture.
                        tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture); ;
                    }
                    // mise a jour du pu_ht
                    else if (e.Cell.Column.Key == "Mt. HT" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                    {
                        // In view mode editing an HT amount changes nothing else: no TTC, no
                        // totals, no price check.
                        if (!_visu)
                        {
                            // With the eco-tax option on, this check is left to the eco-tax branch
                            // instead.
                            if (!_taxe_exo && e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != DBNull.Value)
                            {
                                controler_prix_unitaire();
                            }

                            // Eco-tax is added after VAT is applied, so it carries no VAT itself;
                            // for example HT 100 at 20 with 0.50 eco-tax gives 0.50 + 100 × 1.2 =
                            // 120.50.
                            decimal taxe = 0;
                            if (_taxe_exo && e.Cell.Row.Cells["ea_ecotaxe"].Value != null && e.Cell.Row.Cells["ea_ecotaxe"].Value != DBNull.Value)
                            {
                                taxe = Convert.ToDecimal(e.Cell.Row.Cells["ea_ecotaxe"].Value);
                            }

                            // calcul pu ttc
                            decimal pu_ttc = Math.Round(taxe + Convert.ToDecimal(e.Cell.Value) * (1 + Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                            // When the VAT label contains "np", the TTC amount is the HT amount as
                            // entered, with no rate applied.
                            if (gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                            {
                                pu_ttc =Convert.ToDecimal( e.Cell.Value);
                            }
                            // demande_modif is switched off while "Mt. TTC" is set here, so its
                            // AfterCellUpdate branch skips controler_prix_unitaire; it is switched
                            // back on right after.
                            demande_modif = false;
                            // Writing TTC re-enters this handler in its Mt. TTC branch, which
                            // refreshes the TTC total label. It leaves HT as is because HT is
                            // already set and not zero.
                            e.Cell.Row.Cells["Mt. TTC"].Value = pu_ttc ;
                            demande_modif = true;
                            // The HT total is rebuilt from every band-0 line, so it stays right
                            // whichever line was edited.
                            decimal _tot_ht = 0;
                            foreach (UltraGridRow rang in vente_ultraGrid.Rows)
                            {
                                if (rang.Cells["Mt. HT"].Value != null && rang.Cells["Mt. HT"].Value != DBNull.Value)
                                {
                                    _tot_ht += Convert.ToDecimal(rang.Cells["Mt. HT"].Value);
                                }

                                // With the eco-tax option on, eco-tax is added into the HT total,
                                // matching how it is added into TTC above.
                                if (_taxe_exo && rang.Cells["ea_ecotaxe"].Value != null && rang.Cells["ea_ecotaxe"].Value != DBNull.Value)
                                {
                                    _tot_ht += Convert.ToDecimal(rang.Cells["ea_ecotaxe"].Value);
                                }
                            }

                            tot_ht_calc_ultraLabel.Text = _tot_ht.ToString("N", CultureInfo.CurrentCulture); ;
                            // By now the TTC label holds the total refreshed by the nested update
                            // above, so VAT is computed from two current totals.
                            tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture); ;
                        }
                    }
                    else if (e.Cell.Column.Key == "prix_vente" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                    {
                        // A changed selling price hands the row index to CalculRemise, which works
                        // on that row.
                        CalculRemise(e.Cell.Row.Index);
                    }
                    else if (e.Cell.Column.Key == "ea_ecotaxe" && _taxe_exo)
                    {
                        // Only a non-zero eco-tax recomputes anything. A null value converts to 0,
                        // while a cleared DBNull cell fails conversion and goes to the catch
                        // below.
                        if (Convert.ToDecimal(e.Cell.Value) != 0)
                        {
                            if (!_visu)
                            {
                                if (e.Cell.Row.Cells["Qté"].Value != null && e.Cell.Row.Cells["Qté"].Value != DBNull.Value)
                                {
                                    // The unit-price check runs whenever the line has a quantity,
                                    // since this branch is reached only with the eco-tax option
                                    // on.
                                    controler_prix_unitaire();
                                }

                                decimal taxe = 0;
                                if (_taxe_exo && e.Cell.Row.Cells["ea_ecotaxe"].Value != null && e.Cell.Row.Cells["ea_ecotaxe"].Value != DBNull.Value)
                                {
                                    taxe = Convert.ToDecimal(e.Cell.Row.Cells["ea_ecotaxe"].Value);
                                }

                                // An empty HT amount counts as 0, so TTC then equals the eco-tax
                                // alone; for example 0.50 + 0 × 1.2 = 0.50.
                                decimal ht = 0;
                                if (e.Cell.Row.Cells["Mt. HT"].Value != null && e.Cell.Row.Cells["Mt. HT"].Value != DBNull.Value)
                                {
                                    ht = Convert.ToDecimal(e.Cell.Row.Cells["Mt. HT"].Value);
                                }

                                // calcul pu ttc
                                decimal pu_ttc = Math.Round(taxe + ht * (1 + Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);

                                if (gestion_comm1.TVA.Select("tva_id=" + e.Cell.Row.Cells["TVA"].Value.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                                {
                                    // For a VAT label containing "np", TTC is the HT amount alone,
                                    // without the eco-tax that was added above.
                                    pu_ttc = ht;
                                }
                                // As in the HT branch, demande_modif is switched off around the
                                // TTC write so the nested TTC update skips the unit-price check.
                                demande_modif = false;
                                e.Cell.Row.Cells["Mt. TTC"].Value = pu_ttc;
                                demande_modif = true;

                                // Totals are rebuilt exactly as in the HT branch, eco-tax included
                                // in the HT total.
                                decimal _tot_ht = 0;
                                foreach (UltraGridRow rang in vente_ultraGrid.Rows)
                                {
                                    if (rang.Cells["Mt. HT"].Value != null && rang.Cells["Mt. HT"].Value != DBNull.Value)
                                    {
                                        _tot_ht += Convert.ToDecimal(rang.Cells["Mt. HT"].Value);
                                    }

                                    if (_taxe_exo && rang.Cells["ea_ecotaxe"].Value != null && rang.Cells["ea_ecotaxe"].Value != DBNull.Value)
                                    {
                                        _tot_ht += Convert.ToDecimal(rang.Cells["ea_ecotaxe"].Value);
                                    }
                                }

                                tot_ht_calc_ultraLabel.Text = _tot_ht.ToString("N", CultureInfo.CurrentCulture); ;
                                tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture); ;
                            }
                        }
                    }
                    else if (e.Cell.Column.Key == "art_id" && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                    {
                        // Setting an article id on a line hands off to TraiterType, which works
                        // from the line now in the grid.
                        TraiterType();
                    }
                }
                else if (e.Cell.Band.Index == 1)
                {
                    if (e.Cell.Column.Key == "Qté")
                    {
                        // Only rows without a Tag are detail rows; a tagged row is the total row,
                        // and editing it must not trigger a new sum.
                        if (e.Cell.Row.Tag == null && e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                        {
                            // For example, detail rows of 3 and 2 under one line give qte = 5.
                            // Enter on the total row then compares that 5 with the parent's global
                            // quantity.
                            decimal qte = 0;
                            foreach (UltraGridRow gris in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                            {
                                // Tagged rows are left out of the sum, so only detail rows count.
                                if (gris.Cells["Qté"].Value != null && gris.Cells["Qté"].Value != DBNull.Value && gris.Tag == null)
                                {
                                    qte += Convert.ToDecimal(gris.Cells["Qté"].Value);
                                }
                            }

                            // The last child row acts as the running total: it receives the sum of
                            // the untagged child quantities, and since it is excluded from the sum
                            // it is never counted twice.
                            vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows[vente_ultraGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count - 1].Cells["Qté"].Value = qte;
                        }
                    }
                }
            }
            catch (Exception erreur)
            {
                // The log message names the column being updated, so a failure can be traced to
                // the branch that raised it.
                ClassErreur.Erreur("erreur colonne " + e.Cell.Column.Key + "\n" + erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void vente_ultraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            
        }

        private void nvo_toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            // Both the drop-down button and its "bon" menu item start the same new document
            // through NvoBon.
            NvoBon();
        }

        private void nvo_fac_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Starts a new invoice through the form's NvoFac.
            NvoFac();
        }

        private void nvo_bon_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            NvoBon();
        }

        private void aVOIRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts a new credit note through the form's NvoAvoir.
            NvoAvoir();
        }

        private void fac_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu item's Tag holds the document id; the second argument tells whether a
                // delivery note (true) or an invoice (false) is loaded.
                ChargerFac(Convert.ToInt32( ((ToolStripItem)sender).Tag), false);
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void bon_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Same loading as the invoice menu, with true as the second argument to load a
                // delivery note.
                ChargerFac(Convert.ToInt32(((ToolStripItem)sender).Tag), true);
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar delete button runs the form's Supprimer; row deletions inside the grid
            // go through BeforeRowsDeleted below.
            Supprimer();
        }

        private void sauv_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Saving runs the form's Sauver.
            Sauver();
        }

        private void nvo_fourn_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                 // The supplier sheet opens as a modal dialog. The supplier table is refilled only
                 // when it closes with OK, so the supplier combo lists the new supplier.
                 BraleZo.ComptaPaye.Form_fiche_fournisseur fou_fiche = new BraleZo.ComptaPaye.Form_fiche_fournisseur(false);
                if(fou_fiche.ShowDialog( )== System.Windows.Forms.DialogResult.OK)
                    fournisseurTableAdapter1.FillBy(gestion_comm1.fournisseur);            
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void nvo_stock_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The stock grid opens as a modal dialog. On OK the stock table is reloaded, so
                // stock changes made there show in the stock combo.
                Form_grille_stocks frm_stk = new Form_grille_stocks();
                if(frm_stk.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    stockTableAdapter1.Fill(gestion_comm1.stock);

            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void insere_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Inserting a line runs the form's InsererLigne.
            InsererLigne();
        }

        private void valider_toolStripButton1_Click(object sender, EventArgs e)
        {
  
            // Unlike Enter on an empty reference, the toolbar runs FinVente without checking how
            // many rows the grid holds.
            FinVente();
        }

        private void contrepasse_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Reversal runs the form's Contrepasser.
            Contrepasser();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Printing runs the form's ImprimerGrille.
            ImprimerGrille();
        }

        private void Form_facture_achat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In view mode a user close only hides the form, so the same instance can be shown
            // again.
            if (e.CloseReason == CloseReason.UserClosing && _visu)
            {
                // Cancelling the close and hiding keeps the form and its loaded document alive.
                // Closes for any other reason, or outside view mode, go ahead normally.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void change_fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            ChangerFournisseur();
        }

        private void vente_ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            // Totals are recomputed after a deletion, because AfterCellUpdate only fires for
            // edited cells and never sees rows being removed.
            CalculTotaux();
        }

        private void vente_ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Only when conf_suppr is set is a saved line protected, because its stock has
                // already been updated; the grid's own prompt is replaced by a yes/no question.
                if (conf_suppr)
                {
                    e.DisplayPromptMsg = false;
                    // One saved row in the selection is enough to cancel the whole deletion, so no
                    // row of a mixed selection is removed.
                    if (e.Rows.Any(r => !r.Cells["Référence"].CanEnterEditMode))
                    {
                        MessageBox.Show("Vous ne pouvez pas supprimer cette ligne car elle a déjà été enregistré et le stock correspodnant a été mis a jour!");
                        e.Cancel = true;
                        // Focus goes back to the grid so entry can carry on after the message.
                        vente_ultraGrid.Focus();
                        return;
                    }

                    // Answering No cancels the deletion; Yes lets the grid remove the rows, and
                    // AfterRowsDeleted then recomputes the totals.
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        e.Cancel = true;
                        vente_ultraGrid.Focus();
                    }

                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void fourn_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the header fields passes focus along a fixed order: supplier, stock,
                // date, reference, typed HT amount, VAT.
                if (e.KeyCode == Keys.Return)
                {
                    // A supplier whose name contains "DIVERS" needs a typed-in name, so focus goes
                    // to the free-text field instead of the stock.
                    if (fourn_comboBox.Text.ToUpper().Contains("DIVERS"))
                    {
                        // SelectAll lets the typed supplier name replace whatever the field
                        // already holds.
                        fourn_ultraTextEditor1.Focus();
                        fourn_ultraTextEditor1.SelectAll();
                    }
                    else
                    {
                        stock_comboBox.Focus();
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void stock_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the stock moves to the document date.
                    date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the date moves to the document reference.
                    ref_ultraTextEditor.Focus();

                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void ref_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the reference moves to the typed HT amount field.
                    ht_saisi_ultraMaskedEdit1.Focus();

                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        private void ht_saisi_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter on the typed HT amount ends the header chain on the VAT field. The key
                    // press is not suppressed in any of these header handlers.
                    tva_ultraMaskedEdit1.Focus();

                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        
    }
}
