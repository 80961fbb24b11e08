/*
 * Validates and derives selling prices on the article card, and creates the records linked to an
 * article from it. Two pairs of methods keep a price and a coefficient in step. ControleCoeff and
 * ControleCoeffMibenix multiply a base cost by the coefficient to get a price, and
 * ControlePrixVente and ControlePrixVenteMibenix divide an entered price by the base cost to get
 * the coefficient back; only the first method of each pair applies the VAT multiplier. All four do
 * nothing unless init is false and contcoef is true, and they pick the base cost from the purchase
 * price field, the cost price label or the pump label. The other methods create packaging, family,
 * supplier, sub-family and colour entries, reload the bound list and select the new entry, or they
 * duplicate, prefill or reconfigure the card, or open related forms.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using System.Data.SqlClient;
using BraleZo.Norme;

namespace BraleZo.GestionCommerciale
{
    public partial class FormFicheArticleMibenix : Form
    {
        /// <summary>
        /// Controle la validité du coefficient
        /// </summary>
        private bool ControleCoeff()
        {
            // Any exception in the body, such as an unparsable number, no matching VAT row or a
            // null gestion_comboBox selection, is logged by the outer catch and makes the check
            // fail.
            try
            {
                // While the form is loading (init) or contcoef is off, the check is skipped and
                // the method reports success, so callers can use it freely during setup.
                if (!init && contcoef)
                {
                    if (coeff_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;
                    }
                    // Convert.ToDecimal on a string parses with the current culture, so the
                    // decimal separator depends on the user's regional settings.
                    decimal coeff = Convert.ToDecimal(coeff_ultraMaskedEdit.Text);
                    // The threshold only rejects zero and negative values; any positive
                    // coefficient from 0.0001 upward passes, even though the message names a
                    // minimum of 1.
                    if (coeff < Convert.ToDecimal(0.0001))
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }

                    decimal puaht = 0;
                    // tx becomes the factor that turns a pre-tax amount into a tax-inclusive one,
                    // for example a 20 percent rate gives 1.20.
                    decimal tx;
                    //calcul du multiplicateur de taxe
                    if (this.code_tva_comboBox.SelectedItem == null)
                    {
                        // contcoef is turned off while the message box is up and focus moves to
                        // the VAT list, so a price or coefficient check set off by that focus
                        // change skips its work. It is turned back on before returning.
                        this.contcoef = false;
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .", "CONTROLE COEFFICIENT");
                        code_tva_comboBox.Focus();
                        this.contcoef = true;
                        return false;
                    }
                    // The VAT row is looked up with a DataTable.Select filter built from the
                    // selected id. If no row matches, the [0] index throws and the outer catch
                    // logs it. A label containing "np" in any letter case is treated as untaxed,
                    // so the multiplier stays 1.
                    if (this.gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        tx = 1;
                    }
                    else
                    {
                        // The rate is stored as a percentage, so 20 becomes 1 + 20/100 = 1.20.
                        tx = 1 + Convert.ToDecimal(this.gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    }
                    //calcul du puht
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_coeff_puaht)
                    {
                        // When the company setting art_coeff_puaht is on, the base cost is always
                        // the purchase price the user typed, whatever the pump label holds.
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            return false;
                        }
                        puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                    }
                    else if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0)
                    {
                        // With no usable pump value (blank or zero), the purchase price is still
                        // required, but a non-empty cost price label then replaces it as the base.
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            return false;
                        }
                        puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        if (this.prix_revient_ultraLabel23.Text.Trim().Length > 0)
                        {
                            puaht = Convert.ToDecimal(this.prix_revient_ultraLabel23.Text.Trim());
                        }
                    }
                    else if (pump_ultraLabel.Text.Length > 0)
                        puaht = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                    // For articles whose gestion setting is "NON" a zero base cost is accepted;
                    // every other setting needs a positive cost.
                    if (this.gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF");
                            return false;
                        }
                    }
                    // Worked example: base cost 10, VAT 20 percent (tx 1.20) and coefficient 1.5
                    // give 10 × 1.20 × 1.5 = 18.00. Rounding is to cents, with halves rounded away
                    // from zero.
                    decimal puttc = Math.Round(puaht * tx * coeff, 2, MidpointRounding.AwayFromZero);
                    // On an existing article whose stored price differs from the computed one, the
                    // user is asked to confirm before the price is overwritten. A new article
                    // (nvo) gets the computed price without asking.
                    if (!nvo && puvttc_ultraMaskedEdit.Value != null && Convert.ToDecimal(puvttc_ultraMaskedEdit.Value) != puttc)
                    {
                        // Both answers return true: Yes writes the new price, No keeps the old
                        // price, and the article still passes validation.
                        if (MessageBox.Show("Vous allez changer le prix de vente de : " + puvttc_ultraMaskedEdit.Value.ToString() + " pour " + puttc.ToString(), "MODIFICATION PRIX DE VENTE PAR APPLICATION COEFF", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The "N" format uses the current culture's group and decimal
                            // separators and two decimals, so 1234.5 shows as 1,234.50 in an
                            // English culture.
                            puvttc_ultraMaskedEdit.Text = puttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            return true;
                        }
                        else
                            return true;
                    }
                    else
                        puvttc_ultraMaskedEdit.Text = puttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    return true;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme dans le controle du coefficient de vente :\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Controle la validité du prix de vente
        /// </summary>
        private bool ControlePrixVente()
        {
            try
            {
                // Same guard as in ControleCoeff: nothing is checked during initialisation or
                // while contcoef is off.
                if (!init && contcoef)
                {
                    if (puvttc_ultraMaskedEdit.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un prix de vente !");
                        return false;
                    }
                    decimal puttc = 0;
                    try
                    {
                        // A parse failure is reported to the user and focus returns to the price
                        // field, instead of reaching the generic error log in the outer catch.
                        puttc = Convert.ToDecimal(puvttc_ultraMaskedEdit.Text.Trim());
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Le prix de vente n'est pas dans un format correct !");
                        puvttc_ultraMaskedEdit.Focus();
                        return false;
                    }
                    // The VAT multiplier below is worked out the same way as in ControleCoeff, so
                    // the price and the coefficient stay consistent in both directions.
                    decimal puaht = 0;
                    decimal tx;
                    //calcul du multiplicateur de taxe
                    if (this.code_tva_comboBox.SelectedItem == null)
                    {
                        // contcoef is switched off for the same reason as in ControleCoeff: a
                        // check set off by the focus change skips its work.
                        this.contcoef = false;
                        MessageBox.Show("Aucun code TVA n'a été selectionné. Veuillez en choisir un .", "CONTROLE PRIX DE VENTE");

                        code_tva_comboBox.Focus();
                        this.contcoef = true;
                        return false;
                    }
                    if (this.gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_libelle"].ToString().ToLower().Contains("np"))
                    {
                        tx = 1;
                    }
                    else
                    {
                        tx = 1 + Convert.ToDecimal(this.gestion_commercialeDataSet1.TVA.Select("tva_id=" + code_tva_comboBox.SelectedValue.ToString())[0]["tva_taux"]) / 100;
                    }
                    //calcul du prix d'achat
                    if (this.gestion_comboBox.SelectedItem.ToString().ToUpper() == "NON")
                    {
                        // For gestion "NON" no coefficient is derived at all; the entered price is
                        // accepted as it stands.
                        return true;
                    }

                    // Unlike ControleCoeff, the art_coeff_puaht setting shares the branch with a
                    // blank or zero pump. In that branch the cost price label always supplies the
                    // base.
                    if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0 || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_coeff_puaht)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du coefficient impossible , pas de prix d'achat !");
                            return false;
                        }
                        try
                        {
                            // The purchase price is parsed first so that a badly formatted entry
                            // is reported against that field. Its value is then replaced by the
                            // cost price parsed next.
                            puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le prix d'acaht n'est pas dans un format correct !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                        try
                        {
                            puaht = Convert.ToDecimal(this.prix_revient_ultraLabel23.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le prix de revient n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        try
                        {
                            // With a non-zero pump and the setting off, the pump label alone
                            // supplies the base cost.
                            puaht = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le pump n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }
                    if (this.gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE PRIX VENTE");
                            return false;
                        }
                    }
                    // Worked example: price 18.00, base cost 10 and VAT 20 percent give 18 / (10 ×
                    // 1.20) = 1.5000. The result is rounded to four decimals, matching the
                    // "0.0000" display format below.
                    decimal coeff = Math.Round(puttc / (puaht*tx), 4, MidpointRounding.AwayFromZero);
                    if (coeff < Convert.ToDecimal(0.0001))
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }
                    this.coeff_ultraMaskedEdit.Text = coeff.ToString("0.0000");
                    return true;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme dans le controle du prix de vente :\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Controle la validité du coefficient
        /// </summary>
        private bool ControleCoeffMibenix()
        {
            try
            {
                // The overseas market coefficient applies no tax multiplier. The price it produces
                // is before tax, and CalculPuvttcMibenix adds the taxes afterwards.
                if (!init && contcoef)
                {
                    // Same validation as ControleCoeff, but it reads the Mibenix coefficient field
                    // and writes the Mibenix pre-tax price field.
                    if (mibenix_coeff_vente_ultraMaskedEdit3.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un coefficient !");
                        return false;
                    }
                    decimal coeff = Convert.ToDecimal(mibenix_coeff_vente_ultraMaskedEdit3.Text);
                    if (coeff < Convert.ToDecimal(0.0001))
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }

                    // The base cost is chosen in exactly the same order as in ControleCoeff:
                    // purchase price when the setting is on, otherwise the cost price when pump is
                    // blank or zero, otherwise pump.
                    decimal puaht = 0;
                    //calcul du puht
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_coeff_puaht)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            return false;
                        }
                        puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                    }
                    else if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du prix de vente impossible , pas de prix d'achat !");
                            return false;
                        }
                        puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        if (this.prix_revient_ultraLabel23.Text.Trim().Length > 0)
                        {
                            puaht = Convert.ToDecimal(this.prix_revient_ultraLabel23.Text.Trim());
                        }
                    }
                    else if (pump_ultraLabel.Text.Length > 0)
                        puaht = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                    if (this.gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE COEFF");
                            return false;
                        }
                    }
                        
                        // Worked example: base cost 10 and coefficient 1.35 give 13.50. The
                        // variable name says ttc, but it holds the pre-tax Mibenix price.
                        decimal puttc = Math.Round(puaht * coeff, 2, MidpointRounding.AwayFromZero);
                        // Same confirmation rule as for the main price: an existing article asks
                        // before overwriting a different stored value, and both answers return
                        // true.
                        if (!nvo && this.mibenix_puvht_ultraMaskedEdit2.Value != null && Convert.ToDecimal(this.mibenix_puvht_ultraMaskedEdit2.Value) != puttc)
                        {
                            if (MessageBox.Show("Vous allez changer le prix de vente HT maurice de : " + mibenix_puvht_ultraMaskedEdit2.Value.ToString() + " pour " + puttc.ToString(), "MODIFICATION PRIX DE VENTE PAR APPLICATION COEFF", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                mibenix_puvht_ultraMaskedEdit2.Text = puttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                
                                return true;
                            }
                            else
                                return true;
                        }
                        else
                            mibenix_puvht_ultraMaskedEdit2.Text = puttc.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    
                    return true;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme dans le controle du coefficient de vente :\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Controle la validité du prix de vente
        /// </summary>
        private bool ControlePrixVenteMibenix()
        {
            try
            {
                // Mirror of ControlePrixVente for the Mibenix fields, with no VAT multiplier in
                // the division.
                if (!init && contcoef)
                {
                    if (mibenix_puvht_ultraMaskedEdit2.Text.Trim() == "")
                    {
                        MessageBox.Show("Vous devez absolument saisir un prix de vente !");
                        return false;
                    }
                    decimal puttc = 0;
                    try
                    {
                        // puttc holds the pre-tax Mibenix price typed by the user, whatever the
                        // variable name suggests.
                        puttc = Convert.ToDecimal(mibenix_puvht_ultraMaskedEdit2.Text.Trim());
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Le prix de vente maurice n'est pas dans un format correct !");
                        mibenix_puvht_ultraMaskedEdit2.Focus();
                        return false;
                    }
                    decimal puaht = 0;
                    //calcul du prix d'achat
                    if (this.gestion_comboBox.SelectedItem.ToString().ToUpper() == "NON")
                    {
                        return true;
                    }

                    // Base cost selection matches ControlePrixVente: in the first branch the
                    // purchase price is only format-checked, and the cost price label becomes the
                    // value used.
                    if (pump_ultraLabel.Text.Trim() == "" || Convert.ToDecimal(pump_ultraLabel.Text.Trim()) == 0 || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_coeff_puaht)
                    {
                        if (puaht_ultraMaskedEdit.Text.Trim() == "")
                        {
                            MessageBox.Show("Calcul du coefficient impossible , pas de prix d'achat !");
                            return false;
                        }
                        try
                        {
                            puaht = Convert.ToDecimal(puaht_ultraMaskedEdit.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le prix d'acaht n'est pas dans un format correct !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                        try
                        {
                            puaht = Convert.ToDecimal(this.prix_revient_ultraLabel23.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le prix de revient n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        try
                        {
                            puaht = Convert.ToDecimal(pump_ultraLabel.Text.Trim());
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("Le pump n'a pas ete évalué correctement !");
                            puaht_ultraMaskedEdit.Focus();
                            return false;
                        }
                    }
                    if (this.gestion_comboBox.SelectedItem.ToString().ToUpper() != "NON")
                    {
                        if (puaht <= 0)
                        {
                            MessageBox.Show("Le prix d'achat doit être supérieur à 0", "CONTROLE PRIX VENTE");
                            return false;
                        } 
                    }
                    // Worked example: price 13.50 on a base cost of 10 gives a coefficient of
                    // 1.3500, stored to four decimals.
                    decimal coeff = Math.Round(puttc / puaht, 4, MidpointRounding.AwayFromZero);
                    if (coeff < Convert.ToDecimal(0.0001))
                    {
                        MessageBox.Show("Le coefficient de vente doit être >= 1 !");
                        return false;
                    }
                    this.mibenix_coeff_vente_ultraMaskedEdit3.Text = coeff.ToString("0.0000");
                    return true;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme dans le controle du prix de vente :\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }


        /// <summary>
        /// Derives the tax-inclusive Mibenix price from the pre-tax Mibenix price. It does nothing
        /// when that field is empty, and it only logs errors without returning a status.
        /// </summary>
        private void CalculPuvttcMibenix()
        {
            try
            {
                if (mibenix_puvht_ultraMaskedEdit2.Text.Trim().Length > 0)
                {
                    decimal val = Convert.ToDecimal(mibenix_puvht_ultraMaskedEdit2.Text);
                    
                    // The duty percentage is read from the combo box text and applied only when an
                    // item is selected; with no selection only the fixed factor below applies.
                    if (mibenix_tax_duty_comboBox1.SelectedItem != null)
                        val = val * (1 + Convert.ToDecimal(mibenix_tax_duty_comboBox1.Text)/100);
                    // Worked example: pre-tax 100 with a duty of 10 gives 110, and 110 × 1.15 =
                    // 126.50. Rounding happens once, after both factors, to two decimals with
                    // halves away from zero.
                    val = Math.Round(val * 1.15M, 2, MidpointRounding.AwayFromZero);
                    mibenix_puvttc_ultraMaskedEdit1.Value = val;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("Probleme dans le calcul prix vente ttc maurice :\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Crée un colisage
        /// </summary>
        private void CreerColisage()
        {
            try
            {
                // The typed packaging label is cut to its first 20 characters before the user
                // confirms, so the confirmation shows exactly what will be stored.
                string col = this.colisage_comboBox1.Text.Trim();
                if (col.Length > 20)
                {
                    col = col.Substring(0, 20);
                }
                if (MessageBox.Show("Voulez vous créer  le colisage : " + col, "CONFIRMATION CREATION COLISAGE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int id = 0;
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        // The new id is the current maximum plus one, and an empty table gives 0,
                        // so the first packaging gets id 1.
                        bd.Cmd.CommandText = "select case when max(col_id)  is null then 0 else max(col_id) end as id from colisage ";
                        id = (int)bd.Cmd.ExecuteScalar();
                        id += 1;
                        bd.Cmd.CommandText = "insert into  colisage (col_id,col_libelle)  values (@aut_id,@aut_nom) ";
                        bd.AjouterParam("@aut_id", id);
                        bd.AjouterParam("@aut_nom", col);
                        bd.Cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // A failure is only logged; id may stay 0, and in that case the list
                        // reload below is skipped.
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        // The connection is closed here whether the insert succeeded or not. The
                        // later Fill opens and closes the connection on its own, because a data
                        // adapter does that when it receives a closed connection.
                        bd.Cmd.Connection.Close();
                    }


                    // id is positive only once the id query has run, so the list is reloaded only
                    // after a successful lookup.
                    if (id > 0)
                    {
                        bd.Cmd.CommandText = "select col_id,col_libelle from colisage order by col_ordre,col_libelle asc";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        this.dtcolisage = new DataTable();
                        bd.DataAdapter.Fill(this.dtcolisage);
                        // The combo box is bound to a fresh table so it holds the new row, and
                        // SelectedValue then selects that row by the id just inserted.
                        this.colisage_comboBox1.DataSource = this.dtcolisage;
                        this.colisage_comboBox1.SelectedValue = id;
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Active la génération d'étiquette code a barre qui correspond à l'article sélectionné
        /// </summary>
        private void Etiquette()
        {
            try
            {
                // The barcode label form is opened for the first reference row only; with no
                // reference rows nothing happens.
                if (ref_ultraGrid.Rows.Count > 0)
                {
                    stocks.article.FormParamEtiquette form = new  stocks.article.FormParamEtiquette(ref_ultraGrid.Rows[0].Cells["ra_ref"].Text);
                    // The new form is shown only if it was not already disposed during
                    // construction. It is attached to this form's MDI parent so it opens inside
                    // the same container.
                    if (!form.IsDisposed)
                    {
                        form.MdiParent = MdiParent;
                        form.Show();
                        form.Activate();
                    }

                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Duplique l'article sélectionné
        /// </summary>
        private void Dupliquer()
        {
            try
            {
                // The search grid needs an active row that is also selected; otherwise the user is
                // told to pick an article.
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {
                    // In _degrade mode the method returns silently, with no message.
                    if (Class_params._degrade)
                        return;
                    // Duplication needs the user right for creating article cards; without it
                    // nothing happens and no message is shown.
                    if (Convert.ToBoolean(Class_user.tab_droits["ua_articles_fiche_nvo"]))
                    {
                        // Only one creation or modification may be in progress on the card at a
                        // time.
                        if (nvo || modif)
                            MessageBox.Show("Il y a un article en cours de création ou de modification !  \nVous ne pouvez pas modifier un autre article avant d'avoir validé ou annulé les modifs en cours !");
                        else
                        {
                            // Duplication switches the card to new-article mode while keeping the
                            // fields already loaded from the current article. Only the label, id,
                            // references, active flag and creation date are reset.
                            nvo = true;
                            libelle_ultraTextEditor.Text = "";
                            id_ultraLabel.Text = "";
                            // Both reference binding sources are filtered to ra_art=0, so the
                            // reference grids show only rows with ra_art 0 rather than the source
                            // article's references.
                            refrefartBindingSource.Filter = "ra_art=0";
                            refarticleBindingSource.Filter = "ra_art=0";
                            actif_ultraCheckEditor1.Checked = true;
                            // The id field becomes editable only when the _id_art_libre setting
                            // allows a manual article id.
                            if (Class_params._id_art_libre)
                                id_ultraLabel.Enabled = true;
                            modif = false;
                            enr_toolStripButton.Visible = true;
                            Activer();
                            // The creation date is set to today, formatted with the current
                            // culture's short date pattern.
                            date_creation_ultraLabel.Text = DateTime.Today.ToShortDateString();
                            nvo_toolStripButton.Visible = false;
                            modif_toolStripButton.Visible = false;
                            libelle_ultraTextEditor.Focus();
                            TraiterType();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Ouvre la justification du stock de l'article sélectionné
        /// </summary>
        private void Justifier()
        {
            try
            {
                if (rech_ultraGrid.ActiveRow != null && rech_ultraGrid.ActiveRow.Selected)
                {

                    // The stock justification form gets the art_id of the selected search row and
                    // is shown modelessly, not as an MDI child.
                    stocks.Form_justif_stock_habitat form_j = new stocks.Form_justif_stock_habitat(Convert.ToInt32(rech_ultraGrid.ActiveRow.Cells["art_id"].Value));
                    form_j.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un article !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Public entry point that opens a blank new article through NvoArt, then fills in the
        /// label, purchase price and one reference from the caller's values.
        /// </summary>
        public void PreRemplirFiche(string lib, string refer, decimal puaht)
        {
            try
            {
                NvoArt();
                this.libelle_ultraTextEditor.Text = lib.Trim();
                this.puaht_ultraMaskedEdit.Value = puaht;

                // Row 0 is deleted repeatedly because the collection shrinks after each delete,
                // until no reference rows are left.
                while (this.ref_ultraGrid.Rows.Count > 0)
                    this.ref_ultraGrid.Rows[0].Delete(false);
                // A single new row is added and gets the trimmed reference, so the card ends up
                // with exactly one reference.
                this.ref_ultraGrid.DisplayLayout.Bands[0].AddNew();
                this.ref_ultraGrid.Rows[0].Cells["ra_ref"].Value = refer.Trim();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Processus de création d'une nouvelle famille au sein de la gestion d'articles
        /// </summary>
        private void CreationFamille()
        {
            try
            {
                // The prompt appears only when the family combo box has no matching item. &&
                // short-circuits, so no question is asked while a family is selected.
                if (this.famille_comboBox.SelectedItem == null && MessageBox.Show("Voulez vous créer une nouvelle famille ?", "FAMILLE NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Form_grille_familles form = new Form_grille_familles(true);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The created id is read before the dialog is disposed. The family table
                        // is then refilled so the combo box holds the new row before it is
                        // selected.
                        int id = form._fam_id;
                        form.Dispose();
                        familleTableAdapter1.Fill(gestion_commercialeDataSet1.famille);
                        this.famille_comboBox.SelectedValue = id;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Processus de création d'un nouveau fournisseur au sein de la gestion d'articles
        /// </summary>
        private void CreationFournisseur()
        {
            try
            {
                // _creat_fourn blocks re-entry: while the question or dialog is open, a second
                // call (for example from a focus or validation event) does nothing.
                if (!_creat_fourn && this.fourn_comboBox1.SelectedItem == null)
                {
                    _creat_fourn = true;
                    if (MessageBox.Show("Voulez vous créer un nouveau fournisseur ?", "FOURNISSEUR NON TROUVE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (ComptaPaye.COMPTA.Form_fiche_fournisseur form = new ComptaPaye.COMPTA.Form_fiche_fournisseur(false, true))
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                int id = form._fourn_id;
                                form.Dispose();
                                // The supplier table is refilled before selecting the new id, so
                                // the combo box can find the new row.
                                fournisseurTableAdapter1.Fill(this.gestion_comm1.fournisseur);
                                this.fourn_comboBox1.SelectedValue = id;
                            }
                        }
                    }
                    _creat_fourn = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Processus de création d'une nouvelle sous famille au sein de la gestion d'articles
        /// </summary>
        private void CreationSousFamille()
        {
            try
            {
                // Same re-entry guard pattern as for suppliers, using _creat_soufam.
                if (!_creat_soufam && sous_fam_comboBox1.SelectedItem == null)
                {
                    _creat_soufam = true;
                    if (MessageBox.Show("Voulez vous créer une nouvelle sous famille ?", "SOUS FAMILLE NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        using (var form = new stocks.article.Form_grille_sous_famille())
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                sous_familleTableAdapter.Fill(dataSet_vetement.sous_famille);
                                // The sub-family table is refilled first, so the id returned by
                                // the dialog can be selected.
                                this.sous_fam_comboBox1.SelectedValue = form._id;
                            }
                        }
                    }
                    _creat_soufam = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Processus de création d'une nouvelle couleur au sein de la gestion d'articles
        /// </summary>
        private void CreationCouleur()
        {
            try
            {
                if (!_creat_couleur && mibenix_couleur_comboBox1.SelectedItem == null)
                {
                    _creat_couleur = true;
                    if (MessageBox.Show("Voulez vous créer une nouvelle couleur ?", "COULEUR NON TROUVEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The colour grid form is kept in grill_coul and reused across calls; a
                        // new one is built only when none exists or the previous one was disposed.
                        if (grill_coul == null || grill_coul.IsDisposed)
                        {
                            grill_coul = new Form_grille_couleurs(false);
                        }
                        if (grill_coul.ShowDialog() == DialogResult.OK)
                        {
                            couleurTableAdapter1.Fill(gestion_commercialeDataSet1.couleur);
                            // After the colour table is refilled, the colour code chosen in the
                            // dialog becomes the selected value.
                            mibenix_couleur_comboBox1.SelectedValue = grill_coul.code_couleur;
                        }
                    }
                    _creat_couleur = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Adapte la fiche article pour definir l'article de type frais de transport
        /// </summary>
        private void PropFraisTransport()
        {
            try
            {
                // Sets up the card for a transport cost article. Family and VAT stay editable,
                // while supplier, gestion and purchase price are cleared or fixed and locked.
                this.famille_comboBox.Enabled = true;
                this.fourn_comboBox1.SelectedItem = null;
                this.fourn_comboBox1.Enabled = false;
                this.gestion_comboBox.Enabled = false;
                // gestion is forced to the item at index 1 and locked, so the user cannot change
                // how this article is handled.
                this.gestion_comboBox.SelectedIndex = 1;
                this.code_tva_comboBox.Enabled = true;
                this.code_tva_comboBox.SelectedValue = 0;
                this.puaht_ultraMaskedEdit.Value = 0;
                this.puaht_ultraMaskedEdit.Enabled = false;
                // pump and cost price are set to "0". The price checks then see a zero pump and
                // fall back to the purchase price field, which is now 0.
                this.pump_ultraLabel.Text = "0";
                this.prix_revient_ultraLabel23.Text = "0";
                this.puvttc_ultraMaskedEdit.Value = 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
