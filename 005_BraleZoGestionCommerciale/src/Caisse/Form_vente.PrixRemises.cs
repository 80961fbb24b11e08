/*
 * Validates and adjusts the price on each sale line of the Form_vente grid, and keeps totals,
 * discounts and gift offers in step with the lines. Verif_prix_mini and ComparerPrixAchat compare
 * a line's Montant with the article's minimum price or cost price. After a message they either
 * reset Montant or clear the line through RazLigne, and return false when the line is refused.
 * Calculer_remise derives the discount percentage and amount from the gap between PU × Qté and
 * Montant, may ask for a discount type through Menu_comm_remise, and may write a new selling price
 * into the article table. Calculer_total sums the non-blank Montant cells and refreshes the
 * dependent sub-totals. Calcul_offre compares per-family totals with the offers in dt_offres and
 * lets Lancer_offre turn the active row into a zero-priced gift line. Shared form fields such as
 * _calc_rem and _offre_deja stop re-entry and a second offer.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Cashlogy;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Norme;
using BraleZo.RecupErreur;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.caisse.remise;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;

namespace BraleZo.GestionCommerciale.caisse
{
	public partial class Form_vente : System.Windows.Forms.Form{

        /// <summary>
        /// Verification du prix de vente minimum de l'article
        /// </summary>
        bool Verif_prix_mini(int ligne)
        {
            try
            {
                // Only rows whose Tag does not compare equal to "comm" are checked; the others
                // fall through to the final return true.
                if (vente_ultraGrid.Rows[ligne].Tag != "comm") // si ce n'est pas de la commission 
                {
                    UltraGridRow ulg = vente_ultraGrid.Rows[ligne];

                    // A row with no art_id is accepted without any price check.
                    if (ulg.Cells["art_id"].Value != null && ulg.Cells["art_id"].Value != System.DBNull.Value)
                    {


                        // on verifie le prix minimum de vente de l'article
                        decimal quantite_ = 1;
                        // The unit price is Montant divided by Qté, so a quantity is needed before
                        // anything can be compared.
                        if (ulg.Cells["Qté"].Value != null && ulg.Cells["Qté"].Value != System.DBNull.Value)
                        {
                            quantite_ = Convert.ToDecimal(ulg.Cells["Qté"].Value);
                        }
                        else
                        {
                            // With no quantity the price cannot be checked, so the line is
                            // accepted; the default of 1 above is therefore never used in the
                            // division.
                            return true;
                        }
                        // Example: Montant 25 and Qté 2 give prix_ 12.5. A Qté of 0 throws
                        // DivideByZeroException, which the catch below turns into a refused line.
                        decimal prix_ = Convert.ToDecimal(ulg.Cells["Montant"].Value) / quantite_;
                        // A unit price at or above the catalogue TTC price in art_puvttc needs no
                        // further check; only lines sold below that price go on to the article
                        // rules.
                        if (prix_ >= Convert.ToDecimal(ulg.Cells["art_puvttc"].Value))
                        {
                            return true;
                        }
                        // The article is loaded by id to read coeff_mini, prix_mini, art_pruht,
                        // art_tva and art_puvttc.
                        ClassArticle art = new ClassArticle(Convert.ToInt32(ulg.Cells["art_id"].Value), false);
                        // There are two rule sets. A coeff_mini above 1 derives the minimum from
                        // the cost price. Otherwise the fixed prix_mini applies, followed by a
                        // cost-price check for commerce and station companies.
                        if (art.coeff_mini > 1)
                        {
                            // Only the first row of the VAT table is read; an empty table throws
                            // and the line is refused through the catch.
                            DataTable tables = Class_params.TableTVA(art.art_tva);
                            decimal _TVA = 0;
                            // A VAT label containing "NP" leaves the rate at zero, so the minimum
                            // is then computed without tax.
                            if (!tables.Rows[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                            {
                                _TVA = Convert.ToDecimal(tables.Rows[0]["tva_taux"]);
                            }
                            // Example: art_pruht 10, coeff_mini 1.5 and a 20% rate give 10 × 1.5 ×
                            // 1.2 = 18.00 TTC per unit, rounded half away from zero to cents.
                            decimal pu_mini = Math.Round(art.art_pruht * art.coeff_mini * (1 + _TVA / 100), 2, MidpointRounding.AwayFromZero);
                            if (prix_ < pu_mini)
                            {
                                MessageBox.Show("Le prix de vente minimum de cet article est : " + pu_mini.ToString() + "\nVous ne pouvez pas vendre en dessous de ce prix !");
                                // Montant is forced to the minimum for the whole quantity; unlike
                                // the branches below, the cell is not made editable or activated
                                // here.
                                ulg.Cells["Montant"].Value = pu_mini * quantite_;
                                return false;
                            }
                        }
                        else
                        {
                            // A prix_mini of zero or less means the article has no fixed minimum,
                            // and the code moves on to the cost-price check.
                            if (art.prix_mini > 0 && prix_ < art.prix_mini)
                            {
                                MessageBox.Show("Le prix de vente minimum de cet article est : " + art.prix_mini.ToString() + "\nVous ne pouvez pas vendre en dessous de ce prix !");
                                // The cell is made editable and activated before the corrected
                                // value is written, so the cashier can change it again.
                                ulg.Cells["Montant"].Activation = Activation.AllowEdit;
                                ulg.Cells["Montant"].Activate();// pour que le prix de vente soit pris en compte ligne suivante
                                ulg.Cells["Montant"].Value = art.prix_mini * quantite_;
                                return false;
                            }
                            else
                            {
                                // The cost-price warning applies only to these two company types;
                                // other types accept any price that passes prix_mini.
                                if (Class_societe._type_societe == "commerce" || Class_societe._type_societe == "station") // si on est dans un commerce
                                {
                                    // Same VAT lookup as above. Rows tagged "menu" or "offre" and
                                    // negative prices are excluded from the warning that follows.
                                    decimal _TVA = 0;
                                    DataTable tables = Class_params.TableTVA(art.art_tva);
                                    if (!tables.Rows[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                    {
                                        _TVA = Convert.ToDecimal(tables.Rows[0]["tva_taux"]);
                                    }
                                    // si on ne charge pas un menu
                                    if (ulg.Tag == null || (ulg.Tag.ToString() != "menu" && ulg.Tag.ToString() != "offre"))
                                    {
                                        // si le prix TTC sur la facture est inferieur au prix de revient TTC
                                        // on avertit l'utilisateur
                                        if ((prix_ >= 0) && Math.Round(art.art_pruht * (1 + _TVA / 100), 2, MidpointRounding.AwayFromZero) > prix_ && Math.Round(art.art_pruht * (1 + _TVA / 100), 2, MidpointRounding.AwayFromZero) <= art.art_puvttc)
                                        {
                                            // This point is reached when the cost TTC (art_pruht
                                            // plus VAT, rounded) is above the charged unit price
                                            // but not above the catalogue price. Example: cost 10
                                            // HT at 20% gives 12.00, with a catalogue price of 15
                                            // and a charged price of 11, so the warning is shown.
                                            // A cost TTC of 16 against a catalogue price of 15
                                            // skips it.
                                            if (prix_ > 0)
                                            {
                                                // Users above level 3 are blocked outright, while
                                                // level 3 and below may confirm. In both cases a
                                                // refusal restores the catalogue price times the
                                                // quantity.
                                                if (Utilisateur.Class_user._niveau > 3)
                                                {
                                                    MessageBox.Show("Prix trop bas !!!\nVous ne pouvez pas vendre en dessous du prix de revient !");
                                                    ulg.Cells["Montant"].Activation = Activation.AllowEdit;
                                                    ulg.Cells["Montant"].Activate();// pour que le prix de vente soit pris en compte ligne suivante
                                                    ulg.Cells["Montant"].Value = art.art_puvttc * quantite_;
                                                    return false;
                                                }
                                                else
                                                {
                                                    // The message shows the HT cost art_pruht. Answering
                                                    // No restores the catalogue price and refuses the
                                                    // line, and Yes keeps the low price.
                                                    if (MessageBox.Show("Prix trop bas !!!\nVous ne devriez pas vendre en dessous du prix de revient (" + art.art_pruht.ToString() + ") En principe cela est interdit ! \n" +
                                                        "Êtes vous sûr(e) de vouloir valider ce prix quand même ?",
                                                        "VENTE EN DESSOUS DU PRIX DE REVIENT", MessageBoxButtons.YesNo) == DialogResult.No)
                                                    {
                                                        ulg.Cells["Montant"].Activation = Activation.AllowEdit;
                                                        ulg.Cells["Montant"].Activate();// pour que le prix de vente soit pris en compte ligne suivante
                                                        ulg.Cells["Montant"].Value = art.art_puvttc * quantite_;
                                                        return false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A zero unit price, read as a free item, can be
                                                // confirmed by a user at any level.
                                                if (MessageBox.Show("Prix de vente à 0 !!!\nVous ne devriez pas vendre en dessous du prix de revient. En principe cela est interdit ! \n" +
                                                    "Êtes vous sûr(e) de vouloir valider ce prix quand même en cas de gratuité ?",
                                                    "VENTE EN DESSOUS DU PRIX DE REVIENT", MessageBoxButtons.YesNo) == DialogResult.No)
                                                {
                                                    ulg.Cells["Montant"].Activation = Activation.AllowEdit;
                                                    ulg.Cells["Montant"].Activate();// pour que le prix de vente soit pris en compte ligne suivante
                                                    ulg.Cells["Montant"].Value = art.art_puvttc * quantite_;
                                                    return false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Every line that was not refused above ends here as accepted.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed conversion or a missing VAT row, is logged with
                // the company name and Program.maj, and the line is refused.
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                return false;
            }
        }


        /// <summary>
        /// Compares the line total with Qté × art_pruht, the HT cost. Depending on a company
        /// setting it then blocks the line or asks the user. The method returns false only when the
        /// line has been erased.
        /// </summary>
        bool ComparerPrixAchat(int index)
        {
            try
            {
                // Lines whose divers cell carries the _promo or _solde marker, and offer rows, are
                // not compared.
                if (vente_ultraGrid.Rows[index].Cells["divers"].Tag != null && (vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() == _promo || vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() == _solde) || (vente_ultraGrid.Rows[index].Tag != null && vente_ultraGrid.Rows[index].Tag.ToString() == "offre"))
                {// on annule la comparaison si il 'agit d'un articles en promo
                    return true;
                }
                // Menu rows are exempt as well.
                if (vente_ultraGrid.Rows[index].Tag != null && vente_ultraGrid.Rows[index].Tag.ToString() == "menu")
                {// on annule la comparaison si il s'agit d'un menu
                    return true;
                }

                // Lines of type "A" and lines whose art_code_gestion is "N" or "D" are never
                // compared.
                if (vente_ultraGrid.Rows[index].Cells["type"].Text == "A" || vente_ultraGrid.Rows[index].Cells["art_code_gestion"].Text == "N" || vente_ultraGrid.Rows[index].Cells["art_code_gestion"].Text == "D")
                {
                    return true;
                }
                // Example: Qté 3 and art_pruht 4.335 give 13.005, which rounds half away from zero
                // to 13.01; this HT amount is compared with Montant.
                decimal monttant_pruht = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["art_pruht"].Value), 2, MidpointRounding.AwayFromZero);
                // si prix saisi <prix de revient
                if (monttant_pruht > 0 && Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) < monttant_pruht)
                {
                    // Only a positive cost total is compared, so articles without a cost price
                    // never trigger this. The vente_bloque_prix_inferieur setting chooses a hard
                    // block instead of a question.
                    if (societe_parametres.FormParamsDivers.vente_bloque_prix_inferieur)// si on bloque
                    {
                        MessageBox.Show("Vous ne pouvez vendre cet article avec un prix inférieur au prix de revient !");
                        // If PU is more than 1.1 × art_pruht the line is kept and Montant ends as
                        // Qté × PU, because the second assignment replaces the rounded-up value.
                        // Example: PU 5 and cost 4 give 5 > 4.4, so the line is kept at Qté × 5.
                        // Otherwise the line is erased.
                        if (Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value) > 1.1m * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["art_pruht"].Value))
                        {
                            vente_ultraGrid.Rows[index].Cells["Montant"].Value = Math.Ceiling(monttant_pruht * 1.1m);
                            vente_ultraGrid.Rows[index].Cells["Montant"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value);
                        }
                        else
                        {
                            // false tells the caller that the line no longer exists.
                            RazLigne(index);
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        // Yes keeps the low price and falls through to return true; No applies the
                        // same reset or erase as the blocking branch.
                        if (MessageBox.Show("Voulez vous vendre ce produit avec un prix inférieur au prix de revient ?", "PRIX DE VENTE INFERIEUR Au PRIX DE REVIENT", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            if (Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value) > 1.1m * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["art_pruht"].Value))
                            {
                                vente_ultraGrid.Rows[index].Cells["Montant"].Value = Math.Ceiling(monttant_pruht * 1.1m);
                                vente_ultraGrid.Rows[index].Cells["Montant"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value);
                            }
                            else
                            {
                                RazLigne(index);
                                return false;
                            }
                            return true;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                // Unlike Verif_prix_mini, an exception here leaves the line accepted.
                return true;
            }
        }
        /// <summary>
        /// On efface la ligne courante
        /// </summary>
        void RazLigne(int index)
        {
            // Errors, such as having no active row or an index out of range, are logged and not
            // rethrown.
            try
            {
                int idx = vente_ultraGrid.ActiveRow.Index;
                // pour rester sur la derniere case vide (derniere ligne ? currentrow ..?)
                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                // Suppr puis ajout de ligne pour que current row soit dernière ligne vide
                vente_ultraGrid.Rows[index].Delete(false);
                vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));

            }

        }
        /// <summary>
        /// Remise
        /// </summary>
        void Calculer_remise(int index)
        {
            try
            {
                // _calc_rem is cleared while the method runs and restored in finally, so any call
                // made in that time returns at once. Empty PU or Qté cells skip the calculation.
                if (_calc_rem && vente_ultraGrid.Rows[index].Cells["PU"].Value != System.DBNull.Value && vente_ultraGrid.Rows[index].Cells["Qté"].Value != System.DBNull.Value)
                {
                    _calc_rem = false;
                    decimal montant_sans_remise = 0;
                    // Undiscounted amount, e.g. PU 12.50 × Qté 3 = 37.50.
                    montant_sans_remise = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);
                    // When Montant equals that amount, or the amount is zero, no discount is
                    // computed and the Remise cell is left as it was.
                    if (montant_sans_remise != Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) && montant_sans_remise != 0)
                    {
                        decimal remise = 0;
                        // Example: Montant 30 against 37.50 gives 100 − 80 = 20.0000, so Remise
                        // becomes "20.00%" and mt_remise 7.50. A Montant of 40 gives a negative
                        // discount of -6.67%.
                        remise = Math.Round(100 - (Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) * 100 / montant_sans_remise), 4, MidpointRounding.AwayFromZero);
                        vente_ultraGrid.Rows[index].Cells["Remise"].Value = remise.ToString("0.00") + "%";
                        vente_ultraGrid.Rows[index].Cells["mt_remise"].Value = montant_sans_remise - Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value);
                        // on demande quel type de remise
                        if (Class_societe._type_societe == "vetement" && cli == null)
                        {
                            // Companies of type vetement selling without a customer (cli null)
                            // must pick a discount type for the line.
                            Menu_comm_remise(index);
                        }

                        // Cas ou on propose de modifier le prix de vente dans l'article
                        if (cli == null)
                        {
                            // The offer to update the article price needs no customer, one of
                            // these company types, a user below level 3, and chargeDevis,
                            // chargeBon and estRemise all false.
                            if (Class_societe._type_societe == "station" || Class_societe._type_societe == "librairie" || Class_societe._type_societe == "commerce")
                            {
                                if (Utilisateur.Class_user._niveau < 3)
                                {
                                    if (chargeDevis == false && chargeBon == false && estRemise == false)
                                    {
                                        // Rows whose ToolTipText is "remise" stop here, without
                                        // the cost check or the price update.
                                        if (vente_ultraGrid.Rows[index].ToolTipText != null && vente_ultraGrid.Rows[index].ToolTipText == "remise")
                                        {
                                            return;
                                        }
                                        bool vente_pr = true;
                                        // The cost check reads the active row's cells and runs
                                        // only when art_pruht has text.
                                        if (vente_ultraGrid.ActiveRow.Cells["art_pruht"].Text.Trim().Length > 0)
                                        {
                                            decimal pr_a = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["art_pruht"].Text);
                                            decimal pr_q = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text);
                                            decimal pr_tva = 0;
                                            // on cherche taux de TVA
                                            if (gestion_commercialeDataSet11.TVA.Rows.Count == 0)
                                            {
                                                // The TVA table is filled once, on first use, and
                                                // reused after that.
                                                tvaTableAdapter1.Fill(gestion_commercialeDataSet11.TVA);
                                            }
                                            // si la TVA n'est pas 'NP'
                                            if (!gestion_commercialeDataSet11.TVA.Select("tva_id=" + vente_ultraGrid.ActiveRow.Cells["tva_id"].Text)[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                            {
                                                // The rate is kept as a fraction, e.g. 20 becomes
                                                // 0.20. A tva_id with no match throws on the [0]
                                                // index and is caught below.
                                                pr_tva = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + vente_ultraGrid.ActiveRow.Cells["tva_id"].Text)[0]["tva_taux"]) / 100;
                                            }
                                            // A line total within 0.01 of the cost TTC counts as a
                                            // sale at cost price. Example: cost 10, Qté 2 and 20%
                                            // give 24.00, and a Montant of 24.00 sets vente_pr to
                                            // false, so no price update is offered.
                                            if (Math.Abs(Math.Round(pr_a * pr_q * (1 + pr_tva), 2, MidpointRounding.AwayFromZero) - Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value)) < 0.01m)
                                            {
                                                vente_pr = false;
                                                MessageBox.Show("Vente au prix de revient !!!");
                                            }
                                        }
                                        // Proposed new unit price, e.g. 30 / 3 = 10.00; a Qté of 0
                                        // throws and is logged by the outer catch.
                                        decimal nouv_pu = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) / Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);
                                        // si le solde a ete lancé sur cet article
                                        if (vente_ultraGrid.Rows[index].Cells["divers"].Tag != null && (vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() == _promo || vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() == _solde))
                                        {
                                            // Articles on promo or solde keep their catalogue
                                            // price.
                                            return;
                                        }

                                        // The question appears only when vente_demande_modif_prix
                                        // is set. No is the default button, and the current price
                                        // shown is montant_sans_remise / Qté.
                                        if (societe_parametres.FormParamsDivers.vente_demande_modif_prix && vente_pr)
                                        {
                                            if (MessageBox.Show("Voulez vous modifier le prix de vente dans la fiche article de : \n" +
                                                vente_ultraGrid.Rows[index].Cells["Libelle"].Text + "\n" +
                                                "Prix de vente actuel : " +
                                                (montant_sans_remise / Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value)).ToString() +
                                                " pour  : " + nouv_pu.ToString() + "€ ?",
                                                "MODIFICATION PRIX DE VENTE CONFIRMATION",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                            {
                                                // on modifie le prix de vente de l'article
                                                ClassBD connexion = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                                try
                                                {
                                                    // Only this article's art_puvttc changes, to
                                                    // nouv_pu, through parameters and not string
                                                    // concatenation.
                                                    connexion.Cmd.CommandText = "update article set art_puvttc=@pu where art_id=@art_id";
                                                    connexion.AjouterParam("@pu", nouv_pu);
                                                    connexion.AjouterParam("@art_id", Convert.ToInt32(vente_ultraGrid.Rows[index].Cells["art_id"].Value));
                                                    connexion.Cmd.Connection.Open();
                                                    connexion.Cmd.ExecuteNonQuery();
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failed update is logged and the sale goes on;
                                                    // the line keeps its discounted Montant either way.
                                                    ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
                                                }
                                                finally
                                                {
                                                    // The connection is closed in finally whether or not
                                                    // Open or the update succeeded.
                                                    connexion.Cmd.Connection.Close();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                return;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
            finally
            {
                // Re-enabling here means an exception or an early return cannot leave discount
                // calculation switched off.
                _calc_rem = true;
            }
        }

        /// <summary>
        /// Choix du type de remise appliquée sur la ligne
        /// </summary>
        void Menu_comm_remise(int index)
        {
            try
            {
                // A type is asked for only when _comm_remise is set and there is no customer.
                // Lines whose divers marker is _solde are skipped.
                if (_comm_remise && cli == null)
                {
                    if (vente_ultraGrid.Rows[index].Cells["divers"].Tag == null || vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() != _solde)// si le solde n'est pas lancé 
                    {
                        Form_choix_remise frm = new Form_choix_remise(true);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The chosen discount label is stored as the line's divers value.
                            vente_ultraGrid.Rows[index].Cells["divers"].Value = frm._lib_remise;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez choisir un type de remise !");
                            // Cancelling shows a message and calls the method again, so the dialog
                            // comes back until a type is chosen, each retry being a nested call.
                            Menu_comm_remise(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));

            }
        }
        /// <summary>
        /// calcul au fur et a mesure du total
        /// </summary>
        private void Calculer_total()
        {
            try
            {
                // rem records whether any line shows a discount.
                bool rem = false;
                decimal total = 0;
                foreach (UltraGridRow ligne in vente_ultraGrid.Rows)
                {
                    // Lines are renumbered from 1 in grid order on every recalculation, so
                    // deletions close the gaps.
                    ligne.Cells["ligne"].Value = ligne.Index + 1;
                    if (ligne.Cells["Montant"].Value != null)
                    {
                        if (ligne.Cells["Montant"].Value.ToString().Trim() != "")
                        {
                            // Blank Montant cells are skipped. Text that does not convert throws
                            // and aborts the whole refresh through the catch.
                            total += Convert.ToDecimal(ligne.Cells["Montant"].Value.ToString());
                        }
                    }
                    // si un montant de remise existe sur cette ligne
                    if (ligne.Cells["Remise"].Text.Trim().Length > 0)
                    {
                        rem = true;
                    }
                }
                if (rem)
                {
                    // The remove-discounts button is only ever shown here, never hidden.
                    supprRemisetoolStripButton2.Visible = true;
                }
                // on met l'a jour le total
                total_ultraLabel.Text = total.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // mettre a jour le solde du client
                Calcul_solde_cli();
                // The customer balance, vehicle balance, eligible sub-total and line display are
                // refreshed in this order after the label update.
                Calcul_solde_vehicule();
                SousTotalEligible();
                Afficher("ligne");
                if (deuxieme_Ecran != null)
                {
                    // The second screen, when present, receives the total formatted as "0.00"
                    // rather than the culture "N" format used by the label.
                    deuxieme_Ecran.SetTotal(total.ToString("0.00"));
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));

            }
        }

        void Calcul_offre()
        {
            try
            {
                // Offers are evaluated only when some are loaded and none has been granted yet in
                // this sale.
                if (dt_offres.Rows.Count > 0 && _offre_deja == false)
                {
                    int fam = 0;
                    foreach (DataRow dtrw in dt_offres.Rows)
                    {
                        // fam is reset for each offer, so an offer with a blank family counts
                        // every article line.
                        fam = 0;
                        if (dtrw["oc_famille"].ToString().Trim() != "")
                        {
                            fam = Convert.ToInt32(dtrw["oc_famille"].ToString());
                        }
                        // oc_famille_imput is passed on as the value written to the gift line's
                        // imput cell.
                        int charge = Convert.ToInt32(dtrw["oc_famille_imput"].ToString());
                        int offre_id = Convert.ToInt32(dtrw["oc_id"].ToString());
                        decimal offre_mtt = Convert.ToDecimal(dtrw["oc_montant"]);

                        string lib = dtrw["oc_libelle"].ToString();
                        decimal total_ = 0;
                        foreach (UltraGridRow row in vente_ultraGrid.Rows)
                        {
                            // Only rows carrying an art_id add to the total.
                            if (row.Cells["art_id"].Value != System.DBNull.Value && row.Cells["art_id"].Text.Trim().Length > 0)
                            {
                                if (fam > 0)
                                {
                                    if (Convert.ToInt32(row.Cells["art_famille"].Value) == fam)
                                        total_ += Convert.ToDecimal(row.Cells["Montant"].Value);
                                }
                                else
                                {
                                    total_ += Convert.ToDecimal(row.Cells["Montant"].Value);
                                }
                            }
                        }
                        // Example: an offer of 50 on family 7, with family-7 lines of 30 and 25,
                        // gives 55 ≥ 50, so the offer is proposed. Once one is accepted,
                        // _offre_deja skips the remaining offers. A cancelled dialog leaves it
                        // false, so later offers and later calls can still propose.
                        if (total_ >= offre_mtt && _offre_deja == false)
                        {
                            Lancer_offre(lib, offre_id, charge);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        #region Offre de remboursement

        /// <summary>
        /// Shows the offer dialog; on OK the active row becomes a free gift line for the article
        /// chosen in the dialog.
        /// </summary>
        void Lancer_offre(string lib, int offre_id, int charge)
        {
            try
            {
                // Offre de remboursement
                using (Form_afficher_offre_cadeau Foffre = new Form_afficher_offre_cadeau(offre_id, lib))
                {
                    if (Foffre.ShowDialog() == DialogResult.OK)
                    {
                        int art_id = Foffre.art_id;
                        ClassArticle art = new ClassArticle(art_id, false);
                        // Set before the row is filled so that any later Calcul_offre call stops
                        // proposing offers.
                        _offre_deja = true;
                        // The "offre" tag exempts this row from the cost-price warning in
                        // Verif_prix_mini and from ComparerPrixAchat.
                        vente_ultraGrid.ActiveRow.Tag = "offre";
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art.art_libelle;
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = art.art_coeff_port;
                        vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                        vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                        vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                        vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                        vente_ultraGrid.ActiveRow.Cells["type"].Value = art.art_type;
                        vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                        // Price fields are zeroed with a quantity of 1, so the gift adds nothing
                        // to the total while keeping its cost and VAT data.
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        vente_ultraGrid.ActiveRow.Cells["imput"].Value = charge;
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Value = 0;
                        // The gift row is disabled so it cannot be edited.
                        vente_ultraGrid.ActiveRow.Activation = Activation.Disabled;
                        // ajout_ligne_auto is true only while AddNew runs and is reset right
                        // after.
                        ajout_ligne_auto = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ajout_ligne_auto = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), (Class_societe._nom_courant + " " + Program.maj));
            }
        }

        #endregion
    }
}
