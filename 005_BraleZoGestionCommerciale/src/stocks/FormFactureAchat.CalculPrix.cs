/*
 * Price checks and event handlers for a purchase-invoice entry grid. Controler_prix_unitaire
 * derives a unit cost from the active row's HT amount, ecotaxe and quantity, and writes margin and
 * coefficient cells. It then picks a new average cost, directly or through Calculer_nvo_pump. When
 * the cost has moved from the stored purchase price, it fills the mod_achat and mod_vente dialogs
 * and saves through Enregistrer_prix_achat and Enregistrer_prix_vente, the latter queuing a label
 * update on backgroundWorker1. The fields pu_calc, nvo_pump, taxe_u and nvo_pv are shared by these
 * methods, so the helpers and save methods rely on the check having set them first for the article
 * held in art. The remaining handlers validate the invoice date, react to supplier, discount and
 * ecotaxe controls, and forward toolbar and menu clicks to other form methods.
 */
#pragma warning disable IDE1006
#pragma warning disable CA2100
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mime;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.Variables;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.Norme;
using BraleZo.Printings;
using BraleZo.BD;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.GestionCommerciale.stocks.facture;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.divers;
using BraleZo.Cashlogy;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.societe_parametres;

namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Form de saisie des entrées en stock.
    /// </summary>
    public partial class FormFactureAchat : Form
    {
        #region info
        /// <summary>
        /// Controle si le prix unitaire saisi a changé par rapport au prix d'achat dans la table article. Indique les changements concernant le CUMP, le prix de vente, la marge et le coefficient.
        /// </summary>
        private void Controler_prix_unitaire()
        {
            // Runs only while entering a new document (neither view nor edit mode) and only for a
            // top-level grid row. The art object must already hold the article of the active row,
            // since every stored price and VAT code below is read from it.
            if(!_visu && !_modif && vente_ultraGrid.ActiveRow.Band.Index==0)
            { 
                try
                {
                    // Articles whose art_code_gestion is "N" and rows with no article id are left
                    // untouched.
                    if (art.art_code_gestion != "N" && vente_ultraGrid.ActiveRow.Cells["art_id"].Value!=DBNull.Value)
                    {
                        // Stored prices are rounded to the precision used for comparison: 4 places
                        // for the purchase price and 5 for the average cost. When art_type is "C",
                        // both use 6 places and the average cost is replaced by the purchase price
                        // itself.
                        decimal ancien_puaht = Math.Round(art.art_puaht, 4, MidpointRounding.AwayFromZero);
                        decimal ancien_pump = Math.Round(art.art_pruht, 5, MidpointRounding.AwayFromZero);
                        if (art.art_type == "C")
                        {
                            ancien_puaht = Math.Round(art.art_puaht, 6, MidpointRounding.AwayFromZero);
                            ancien_pump = Math.Round(art.art_puaht, 6, MidpointRounding.AwayFromZero);
                        }
                        // qte starts at 1 so that an empty or zero quantity never becomes a
                        // divisor. For a "C" article a quantity of exactly 1 ends the check, while
                        // a zero quantity carries on with the divisor 1.
                        Decimal qte = 1;
                        if (vente_ultraGrid.ActiveRow.Cells["Qté"].Value != DBNull.Value)
                        {
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) != 0)
                            {
                                qte = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                                if (qte == 1 && art.art_type == "C")
                                {
                                    return;
                                }
                            }
                            
                            Decimal eco_taxe = 0;
                            if (vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value!=null 
                                && vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value != DBNull.Value)
                            {
                                eco_taxe = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value);
                                // taxe_u is the ecotaxe per unit, e.g. 6.00 on 10 units gives
                                // 0.6000; it stays in the shared field for Enregistrer_prix_achat.
                                taxe_u = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["ea_ecotaxe"].Value)/qte, 4, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                eco_taxe = 0;
                                taxe_u = 0;
                            }
                            // Unit cost for a "C" article is the HT amount alone over quantity at
                            // 6 places, e.g. 120 / 10 = 12.000000. Otherwise the ecotaxe is added
                            // first: (120 + 6) / 10 = 12.6000 at 4 places.
                            if (art.art_type == "C")
                            {
                                pu_calc = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) / qte, 6, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                pu_calc = Math.Round((Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) + eco_taxe) / qte, 4, MidpointRounding.AwayFromZero);
                            }
                            // Margin is the sale price without VAT minus the unit cost: 18.00 TTC
                            // at 20 % gives 15.00 HT, and 15.00 minus 12.60 is 2.40. A non-blank
                            // PuvTTC cell replaces the stored sale price.
                            Decimal marge_ui = Math.Round(art.art_puvttc / (1 + Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]) / 100) - pu_calc, 2, MidpointRounding.AwayFromZero);
                            if (vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Text.Trim().Length > 0)
                            {
                                marge_ui = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Text) / (1 + Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]) / 100) - pu_calc, 2, MidpointRounding.AwayFromZero);
                            }
                            
                            vente_ultraGrid.ActiveRow.Cells["Marge"].Value = marge_ui;
                            // Coefficient is the HT sale price over the unit cost, e.g. 15.00 /
                            // 12.60 = 1.19. A zero unit cost skips it, so the Coeff cell keeps its
                            // previous value.
                            if (pu_calc != 0)
                            {
                                Decimal coef = Math.Round(art.art_puvttc / (1 + Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]) / 100) / pu_calc, 2, MidpointRounding.AwayFromZero);
                                if (vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Text.Trim().Length > 0)
                                {
                                    coef = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PuvTTC"].Text) / (1 + Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]) / 100) / pu_calc, 2, MidpointRounding.AwayFromZero);
                                }
                                vente_ultraGrid.ActiveRow.Cells["Coeff"].Value = coef;
                            }
                            // nvo_pump defaults to the line's own unit cost; the Stock test below
                            // may replace it.
                            nvo_pump = pu_calc;
                        }
                        else
                        {
                            return;
                        }
                        // This runs only when the quantity cell is filled, so pu_calc and
                        // nvo_pump come from this line.
                        if (vente_ultraGrid.ActiveRow.Cells["Stock"].Value != DBNull.Value)
                        {
                            // With no stock on hand, or for a "C" article, the new average cost is
                            // the line's unit cost; otherwise Calculer_nvo_pump blends the stored
                            // stock value with this purchase. An empty Stock cell skips the choice
                            // and keeps the default.
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Stock"].Value) <= 0 || art.art_type=="C")
                            {
                                nvo_pump = pu_calc;
                            }
                            else
                            {
                                nvo_pump = Calculer_nvo_pump();
                            }
                        }
                        Decimal ancien_pv_ttc = art.art_puvttc;
                        Decimal tauxtva = 0;
                        // A rate whose label contains "NP" in any letter case counts as 0 %, so
                        // the HT sale price equals the TTC price; at 20 %, 18.00 TTC gives 15.00.
                        if (!Class_params.TableTVA(art.art_tva).Rows[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                        {
                            tauxtva = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                        }
                        Decimal ancien_pv_ht = Math.Round(ancien_pv_ttc / (1 + tauxtva / 100), 2, MidpointRounding.AwayFromZero);
                        // This is only a warning, and the check goes on after the message, e.g.
                        // for an average cost of 15.50 against 15.00 HT.
                        if (nvo_pump > ancien_pv_ht)
                        {
                            MessageBox.Show("Attention le prix de vente HT de ce produit (" + ancien_pv_ht.ToString() + " €) est inférieur au prix de revient (" + nvo_pump.ToString("0.00") + " €) !!!" 
                                + "\nVérifiez que vous n'avez pas fait d'erreur au niveau de la quantité achetée ou du montant !");
                        }
                        // The change threshold is one cent for every article and a tenth of a cent
                        // for "C" articles. For example, 2.500000 stored against 2.505000 new
                        // differs by 0.005, which opens the change path only for "C".
                        if ((Math.Abs(pu_calc - ancien_puaht) >= 0.01M) || (art.art_type=="C" && (Math.Abs(pu_calc - ancien_puaht) >= 0.001M)))
                        {
                            // Percentage of change relative to the stored purchase price, e.g. old
                            // 10.00 and new 12.50 give 25 %, which reaches the 20 % alert
                            // threshold. A stored price of zero gives no percentage and no alert.
                            Decimal pourc = ancien_puaht != 0 ? (100 * Math.Abs(pu_calc - ancien_puaht) / ancien_puaht) : 0;
                            // At 20 % or more a red message is shown and mod_achat.Danger() is
                            // called. Below that the danger flag of mod_achat is cleared, so the
                            // flag follows the latest checked line.
                            if (pourc >= 20)
                            {
                                Form_message fm = new Form_message("Attention le prix d'achat a fortement changé  !! Variation de " + pourc.ToString("0.0") + "% !!!"
                                + "\nVous devriez bien vérifier que les quantités sont ok etc...", Color.Red);
                                fm.ShowDialog();
                                mod_achat.Danger();
                            }
                            else
                            {
                                mod_achat.danger = false;
                            }
                            this.toolTip1.Hide(this);
                            // modif_prix is raised here and reset only on the dialog paths below;
                            // after an import, or a save made without the dialog, it stays true.
                            modif_prix = true;
                           
                            // Both dialogs are filled before either is shown, using the figures
                            // computed above; purchase and average-cost figures are printed with
                            // six decimals.
                            mod_achat.anc_puaht_ultraLabel19.Text = ancien_puaht.ToString("0.000000");
                            mod_achat.nvo_puaht_ultraLabel14.Text = pu_calc.ToString("0.000000");
                            mod_achat.anc_pump_ultraLabel12.Text = ancien_pump.ToString("0.000000");
                            mod_achat.nvo_pump_ultraLabel10.Text = nvo_pump.ToString("0.000000");
                            mod_achat.taxe_ultraLabel2.Text = taxe_u.ToString("0.000000");
                            mod_vente.anc_pv_ultraLabel13.Text = art.art_puvttc.ToString("N", CultureInfo.CurrentCulture);
                            // The current coefficient (HT sale price over stored average cost) is
                            // prefilled as the new one and applied to the new average cost. For
                            // example, 18.00 TTC at 20 % over a cost of 10.00 gives 1.5000, and a
                            // new cost of 10.66667 yields 10.66667 × 1.5 × 1.2 = 19.20 TTC.
                            decimal ancien_coeff = Calculer_ancien_coeff();
                            mod_vente.anc_coeff_ultraLabel11.Text = ancien_coeff.ToString("0.0000");
							mod_vente.nvo_coeff_ultraMaskedEdit1.Text = ancien_coeff.ToString("0.0000");
							decimal ancien_coef_puaht = Calculer_ancien_coef_puaht();
                            mod_vente.puaht = pu_calc;
                            mod_vente.anc_coef_pua_ultraLabel3.Text = ancien_coef_puaht.ToString("0.0000");
                            mod_vente.nvo_coef_puaht_ultraMaskedEdit1.Text = ancien_coef_puaht.ToString("0.0000");
                            nvo_pv = Calculer_nvo_pv(nvo_pump, ancien_coeff);
                            mod_vente.nvo_prix_vente_ultraMaskedEdit1.Text = nvo_pv.ToString("N", CultureInfo.CurrentCulture);
                            mod_achat.prix_achat_ultraGroupBox1.Text = "MODIFICATION DU PRIX D'ACHAT : " + vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                            mod_vente.prix_vente_ultraGroupBox1.Text = "MODIFICATION DU PRIX DE VENTE : " + vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
							// During an import the purchase price is saved without any dialog;
							// outside an import a zero unit cost saves nothing.
							if (IMPORT)
							{
								Enregistrer_prix_achat();
							}
							else if (pu_calc != 0)
							{
								// Users without the purchase-change right get the new purchase
								// price saved directly. Users with it must confirm in mod_achat,
								// and are then offered the sale-price dialog only if they also
								// hold the sale-change right.
								if (!(bool)Class_user.tab_droits["ua_stock_stock_entree_modif_achat"])
								{
									Enregistrer_prix_achat();
								}
								else if (mod_achat.ShowDialog() == DialogResult.OK)
								{
									Enregistrer_prix_achat();
									modif_prix = false;
									// The sale dialog receives the VAT code, new average cost and
									// proposed price before it is shown. Its nvo_pv is read back
									// only when it closes with OK.
									mod_vente.tva = art.art_tva.ToString();
									mod_vente.nvo_pump = nvo_pump;
									mod_vente.nvo_pv = nvo_pv;
									mod_vente.DialogResult = DialogResult.Cancel;
									if ((bool)Class_user.tab_droits["ua_stock_stock_entree_modif_vente"])
									{
										if (mod_vente.ShowDialog() == DialogResult.OK)
										{
											nvo_pv = mod_vente.nvo_pv;
											modif_prix = false;
											Enregistrer_prix_vente();
											if (vente_ultraGrid.ActiveRow != null)
											{
												vente_ultraGrid.ActiveRow.Cells["Puvttc"].Value = nvo_pv;
											}
											// Every dialog exit returns activation and focus to
											// the grid so entry continues on the same line.
											this.Activate();
											vente_ultraGrid.Focus();
										}
										else
										{
											modif_prix = false;
											this.Activate();
											vente_ultraGrid.Focus();
										}
									}
								}
								else
								{
									modif_prix = false;
									this.Activate();
									vente_ultraGrid.Focus();
								}
							}
							else
							{
								modif_prix = false;
								this.Activate();
								vente_ultraGrid.Focus();
							}
						}
                    }
                }
                catch (Exception ex)
                {
                    // A failure anywhere in the check, such as a missing rate row or a non-numeric
                    // cell, is logged with the company name and Program.maj. Cells already written
                    // before the failure keep their new values.
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }
        /// <summary>
        /// Parcours les lignes de la grille pour calculer et afficher les différentes marges et coefficients.
        /// </summary>
        private void Calculer_tous_marges_coeffs()
        {
            // Unlike the single-line check, this runs in edit mode too and saves no price; it
            // rewrites the Marge and Coeff cells of every row that has an article.
            if (!_visu)
            {
                try
                {
                    foreach (UltraGridRow ugr in vente_ultraGrid.Rows)
                    {
                        if (ugr.Cells["art_id"].Value != DBNull.Value)
                        {
                            // A new ClassArticle is built for each row, so a grid of n lines makes
                            // n article loads.
                            ClassArticle a = new ClassArticle(Convert.ToInt32(ugr.Cells["art_id"].Value), false, null);
                            if (a.art_code_gestion != "N")
                            {
                                decimal ancien_puaht = Math.Round(a.art_puaht, 4, MidpointRounding.AwayFromZero);
                                decimal ancien_pump = Math.Round(a.art_pruht, 5, MidpointRounding.AwayFromZero);
                                if (a.art_type == "C")
                                {
                                    ancien_puaht = Math.Round(a.art_puaht, 6, MidpointRounding.AwayFromZero);
                                    ancien_pump = Math.Round(a.art_puaht, 6, MidpointRounding.AwayFromZero);
                                }
                                Decimal qte = 1;
                                if (ugr.Cells["Qté"].Value != DBNull.Value)
                                {
                                    if (Convert.ToDecimal(ugr.Cells["Qté"].Value) != 0)
                                    {
                                        qte = Convert.ToDecimal(ugr.Cells["Qté"].Value);
                                        // A "C" article bought by exactly one unit moves straight
                                        // to the next row.
                                        if (qte == 1 && a.art_type == "C")
                                        {
                                            continue;
                                        }
                                    }
                                    
                                    Decimal eco_taxe = 0;
                                    if (ugr.Cells["ea_ecotaxe"].Value != null
                                        && ugr.Cells["ea_ecotaxe"].Value != DBNull.Value)
                                    {
                                        eco_taxe = Convert.ToDecimal(ugr.Cells["ea_ecotaxe"].Value);
                                        // taxe_u, pu_calc and nvo_pump are the same shared fields
                                        // Controler_prix_unitaire uses, so after the loop they
                                        // hold the values of the last row that reached this point.
                                        taxe_u = Math.Round(Convert.ToDecimal(ugr.Cells["ea_ecotaxe"].Value) / qte, 4, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        eco_taxe = 0;
                                        taxe_u = 0;
                                    }
                                    if (a.art_type == "C")
                                    {
                                        pu_calc = Math.Round(Convert.ToDecimal(ugr.Cells["Mt. HT"].Value) / qte, 6, MidpointRounding.AwayFromZero);
                                    }
                                    else
                                    {
                                        pu_calc = Math.Round((Convert.ToDecimal(ugr.Cells["Mt. HT"].Value) + eco_taxe) / qte, 4, MidpointRounding.AwayFromZero);
                                    }
                                    Decimal marge_ui = Math.Round(a.art_puvttc / (1 + Convert.ToDecimal(Class_params.TableTVA(a.art_tva).Rows[0]["tva_taux"]) / 100) - pu_calc, 2, MidpointRounding.AwayFromZero);
                                    if (ugr.Cells["PuvTTC"].Text.Trim().Length > 0)
                                    {
                                        marge_ui = Math.Round(Convert.ToDecimal(ugr.Cells["PuvTTC"].Text) / (1 + Convert.ToDecimal(Class_params.TableTVA(a.art_tva).Rows[0]["tva_taux"]) / 100) - pu_calc, 2, MidpointRounding.AwayFromZero);
                                    }
                                    ugr.Cells["Marge"].Value = marge_ui;
                                    if (pu_calc != 0)
                                    {
                                        Decimal coef = Math.Round(a.art_puvttc / (1 + Convert.ToDecimal(Class_params.TableTVA(a.art_tva).Rows[0]["tva_taux"]) / 100) / pu_calc, 2, MidpointRounding.AwayFromZero);
                                        if (ugr.Cells["PuvTTC"].Text.Trim().Length > 0)
                                        {
                                            coef = Math.Round(Convert.ToDecimal(ugr.Cells["PuvTTC"].Text) / (1 + Convert.ToDecimal(Class_params.TableTVA(a.art_tva).Rows[0]["tva_taux"]) / 100) / pu_calc, 2, MidpointRounding.AwayFromZero);
                                        }
                                        ugr.Cells["Coeff"].Value = coef;
                                    }
                                    nvo_pump = pu_calc;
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
        }
        /// <summary>
        /// Calcule le nouveau cump.
        /// </summary>
        /// <returns>nouveau cump</returns>
        private decimal Calculer_nvo_pump()
        {
            // Returns 0 when the quantity cell is empty; any result is rounded to 5 places.
            decimal nvo_pump=0;
            try
            {
                if (vente_ultraGrid.ActiveRow.Cells["Qté"].Value != null && vente_ultraGrid.ActiveRow.Cells["Qté"].Value != DBNull.Value)
                {
                    // When stock plus purchase sums to zero, e.g. a stock of -10 and 10 bought,
                    // the average falls back to the line's HT amount over its quantity.
                    if ((art._art_stk_tot + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value)) == 0)
                    {
                        nvo_pump = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value) / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value),5, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // Weighted average is (stock value + HT amount) / (stock + quantity), e.g.
                        // (200 + 120) / (20 + 10) = 10.66667. The HT amount here excludes the
                        // ecotaxe that pu_calc includes for non-"C" articles.
                        nvo_pump = Math.Round((art.art_valeur_stk + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value)) / (art._art_stk_tot + Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value)),5, MidpointRounding.AwayFromZero);
                    }
                }
                return nvo_pump;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // On an exception the value reached so far, 0 unless assigned, is returned after
                // logging.
                return nvo_pump;
            }
        }
        /// <summary>
        /// Calcule l'ancien coefficient pour le prix de vente.
        /// </summary>
        /// <returns>ancien coefficient</returns>
        private decimal Calculer_ancien_coeff()
        {
            // Computed as the HT sale price over the stored art_pruht, at 4 places. A zero
            // art_pruht makes the decimal division throw, which is logged and returns 0.
            decimal anc_coef = 0;
            try
            {
                anc_coef = Math.Round(art.art_puvttc / (1 + Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]) / 100) / art.art_pruht, 4, MidpointRounding.AwayFromZero);
                return anc_coef;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return anc_coef;
            }
        }
        /// <summary>
        /// Calcule l'ancien coefficient du prix d'achat.
        /// </summary>
        /// <returns>ancien coefficient</returns>
        private decimal Calculer_ancien_coef_puaht()
        {
            decimal anc_coef_puaht = 0;
            try
            {
                // Divides by pu_calc, the unit cost just computed for the line, not by the stored
                // purchase price; a zero cost returns 100 without dividing.
                if(pu_calc != 0)
                {               
                    anc_coef_puaht = Math.Round(art.art_puvttc / (1 + Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]) / 100) / pu_calc, 4, MidpointRounding.AwayFromZero);
                }
                else
                {
                    anc_coef_puaht = 100;
                }
                
                return anc_coef_puaht;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return anc_coef_puaht;
            }
        }
        /// <summary>
        /// Calcule le nouveau PV(TTC).
        /// </summary>
        /// <param name="nvo_pump">nouveau cump</param>
        /// <param name="coeff">coefficient à appliquer au nouveau cump</param>
        /// <returns>nouveau PV(TTC)</returns>
        private decimal Calculer_nvo_pv(decimal nvo_pump, decimal coeff)
        {
            decimal nvo_pv = 0;
            try
            {
                // Applies the coefficient, then VAT, rounded to cents. The full tva_taux is used
                // here, with no "NP" exception.
                nvo_pv = Math.Round(nvo_pump * coeff * (1 + Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                return nvo_pv;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return nvo_pv;
            }
        }
        /// <summary>
        /// Enregistre le nouveau prix d'achat et/ou cump si ceux ci ont changés.
        /// </summary>
        private void Enregistrer_prix_achat()
        {
            try
            {
                // The article object and the PU cell take the new price before the save call, so
                // they keep it even when the save reports failure.
                art.art_puaht = pu_calc;
                vente_ultraGrid.ActiveRow.Cells["PU"].Value = pu_calc;
                // Persists the unit cost, new average cost and per-unit ecotaxe together, all
                // taken from the shared fields set by the caller.
                if (!ClassArticle.EnregistrerPuaht(art.art_id, pu_calc,nvo_pump,taxe_u))
                {
                    MessageBox.Show("Probleme enregistrement nouveau prix d'achat annulé !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Enregistre le nouveau prix de vente.
        /// </summary>
        private void Enregistrer_prix_vente()
        {
            try
            {
                // Electronic labels are refreshed only after a successful save, and only when one
                // of the two label settings is non-empty.
                if (!ClassArticle.EnregistrerPvttc(art.art_id,nvo_pv))
                {
                    MessageBox.Show("Probleme enregistrement nouveau prix de vente annulé !");
                }
                else
                {
                    if (Class_params.adresse_etiquettes_electroniques.ToString().Trim() != ""
                        ||
                        Class_params.ses_adresse.Trim().Length > 0)
                    {
                        // The update runs on backgroundWorker1 with the article id. Calling
                        // RunWorkerAsync while a previous run is still busy throws
                        // InvalidOperationException, which lands in the catch below.
                        backgroundWorker1.RunWorkerAsync(art.art_id);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region evenements
        /// <summary>
        /// Fonction permettant de transformer la facture en tant que bon de livraison
        /// </summary>
        private void TransformerLaFactureEnBL()
        {
            try
            {
                // Nothing is saved or deleted here. On Yes the form switches to delivery-note
                // mode, retitles the group box and clears doc_id; the message tells the user to
                // save it as a note and delete the pending invoice by hand.
                DialogResult dr = MessageBox.Show("Êtes vous sûr(e) de vouloir transformer cette facture en bon de livraison ?\nPar mesure de sécurité vous devrez l'enregistrer en tant que bon et supprimer manuellement la 'facture' en attente.","CONFIRMATION",MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    bon = true;
                    doc_ultraGroupBox1.Text = "BON DE LIVRAISON";
                    doc_id = 0;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void RécupérationFactureExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RecupererExcel();
        }
        private void Date_ultraDateTimeEditor1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only the date part is compared, so any time today passes. A later date shows a
                // message, caps the editor at the current time and puts focus back.
                if (date_ultraDateTimeEditor1.DateTime.Date > DateTime.Today)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de facture dont la date est supérieure  à la date du jour");
                    date_ultraDateTimeEditor1.MaxDate = System.DateTime.Now;
                    date_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
		/// <summary>
		/// event lancement thread d'enregistrement pour transfert des donnees vers etiket electronique
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
			// Runs on the worker thread and receives the article id passed in by
			// Enregistrer_prix_vente.
			Form_etiket_electronique.Maj_article(Convert.ToInt32(e.Argument)); 
        }
        private void Fourn_comboBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // CreationFourn runs on every text change, not only on a selection.
                CreationFourn();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Imp_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImprimerGrille();
        }
        /// <summary>
        /// Restaure la couleur de fond de la cellule active avant la sortie du mode édition.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Vente_ultraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (!vente_ultraGrid.IsDisposed && vente_ultraGrid.Rows.Count > 0)
                {
                    // Restores the background colour kept in coul_cell_prec; an empty grid is
                    // skipped.
                    vente_ultraGrid.ActiveCell.Appearance.BackColor = coul_cell_prec;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Import d'une facture proforma par import fichier.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Import_toolStripButton1_Click(object sender, EventArgs e)
        {
            ImportProforma();
        }

        private void RécupérationDeLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RetourDonnées();
        }

        private void TraitementDesDonnéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
           TraitementDonnees();
        }

        private void Fourn_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // On selection, the supplier's unreconciled delivery notes are checked before the
                // chosen name is copied into the text editor.
                VerifBlsNonRapp();
                fourn_ultraTextEditor1.Text = fourn_comboBox.Text;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fourn_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void Date_ultraDateTimeEditor1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Checks run in order: start of the current fiscal year, then lock date, then an
                // optional prompt for a past year. The first two clamp MinDate and reset the value
                // to today. e.Cancel is never set, so moving focus back is what returns the user
                // to the field.
                if (Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date < Class_societe._date_deb_exo_courant)
                {
                    MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au début de l'exercice !");
                    date_ultraDateTimeEditor1.MinDate = Class_societe._date_deb_exo_courant;
                    date_ultraDateTimeEditor1.Value = System.DateTime.Today;
                    date_ultraDateTimeEditor1.Focus();
                }
                else
                {
                    if (Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date < Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas saisir d'écritures à une date antérieur au verrouillage !");
                        date_ultraDateTimeEditor1.MinDate = Class_societe._verrou;
                        date_ultraDateTimeEditor1.Value = System.DateTime.Today;
                        date_ultraDateTimeEditor1.Focus();
                    }
                    else
                    {
                        // The prompt appears only when the date's year is earlier than the current
                        // year and compta_quest_annee is on; answering No resets the date to
                        // today.
                        if (System.DateTime.Today.Year > Convert.ToDateTime(date_ultraDateTimeEditor1.Value).Date.Year && FormParamsDivers.compta_quest_annee)
                        {
                            if (MessageBox.Show("Voulez vous saisir des écritures pour l'année antérieur ?",
                                        "ANNEE PRECEDENTE", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                date_ultraDateTimeEditor1.Value = System.DateTime.Today;
                                date_ultraDateTimeEditor1.Focus();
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

        private void Fourn_ultraTextEditor1_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus from the supplier field to the stock selector.
                if (e.KeyCode == Keys.Return)
                {
                    this.stock_comboBox.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Commande_toolStripButton1_Click(object sender, EventArgs e)
        {
            BonCommande();
        }

        private void RécupérationFichierCipherlabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
        private void Pourc_remise_ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            // Remiser is recomputed on every change of the percentage value.
            Remiser();
        }

        private void Form_facture_achat_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void Taxe_exo_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking the box sets _taxe_exo and shows the ea_ecotaxe column and the two exo
                // labels; unticking clears the flag and hides them again.
                if (taxe_exo_ultraCheckEditor1.Checked)
                {
                    _taxe_exo = true;
                    exo_mt_ultraLabel15.Visible = true;
                    exo_ultraLabel15.Visible = true;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["ea_ecotaxe"].Hidden = false;
                    
                }
                else
                {
                    _taxe_exo = false;
                    exo_mt_ultraLabel15.Visible = false;
                    exo_ultraLabel15.Visible = false;
                    vente_ultraGrid.DisplayLayout.Bands[0].Columns["ea_ecotaxe"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion
    }

}

#pragma warning restore IDE1006
#pragma warning restore CA2100
