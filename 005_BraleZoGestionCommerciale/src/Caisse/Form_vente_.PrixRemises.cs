/*
 * Partial class of the sales form that works on the lines of vente_ultraGrid: it checks minimum
 * prices, derives discounts, totals the ticket, proposes gift offers, counts ZotSpot points,
 * reverses a line with a negative copy, and opens the sales viewer. Every method reads the same
 * grid cells (art_id, Qté, PU, Montant, Remise, divers). Article data comes from ClassArticle and
 * from the cached tables in Class_params.data and the search form rech. The form fields _calc_rem,
 * _offre_deja, _comm_remise and ajout_ligne_auto are shared flags that stop re-entry or repeated
 * prompts across grid events. Almost every method catches its exceptions, logs them through
 * RecupErreur and lets the form go on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_ : Form
    {
        #region METHODE

        /// <summary>
        /// Verif si on vend en dessous du prix mini indiqué dans le fc article
        /// </summary>
        /// <param name="ligne"></param>
        /// <returns></returns>
        private bool Verif_prix_mini(int ligne)
        {
            // Returns true when the line may keep its amount and false when a price was refused.
            // On refusal the Montant cell has already been reset, so the caller only has to stop
            // validation. An exception, such as a zero Qté in the unit-price division, is logged
            // and also gives false.
            try
            {
                // The whole check is skipped for a row whose Tag is the comm marker, and the
                // method then returns true.
                if (vente_ultraGrid.Rows[ligne].Tag != "comm")
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow lig = vente_ultraGrid.Rows[ligne];

                    // Lines without an article, such as free-text lines, are never checked.
                    if (lig.Cells["art_id"].Value != null && lig.Cells["art_id"].Value != DBNull.Value)
                    {
                        // An empty quantity counts as 1, so the Montant cell is then compared as a
                        // unit price.
                        decimal qte = 1;
                        if (lig.Cells["Qté"].Value != null && lig.Cells["Qté"].Value != DBNull.Value)
                        {
                            qte = Convert.ToDecimal(lig.Cells["Qté"].Value);
                        }

                        // All thresholds below are unit prices incl. VAT, so the line amount is
                        // brought back to one unit. Example: Montant 30 for Qté 2 gives 15.
                        decimal montant_unitaire = Convert.ToDecimal(lig.Cells["Montant"].Value) / qte;

                        ClassArticle art = new ClassArticle(Convert.ToInt32(lig.Cells["art_id"].Value), false);

                        // Three mutually exclusive rules apply in this order: a cost coefficient
                        // above 1, then a fixed minimum price, then a cost-price check that only
                        // applies to commerce and station companies.
                        if (art.coeff_mini > 1)
                        {
                            // The VAT rate is found through the article's art_tva in the cached
                            // article table, then through the TVA table. Either Select throws if
                            // no row matches, and the catch then reports false.
                            decimal taux_tva = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.art_id.ToString())[0]["art_tva"].ToString())[0]["tva_taux"]);

                            // Minimum equals cost excl. VAT times the coefficient plus VAT,
                            // rounded half away from zero. Example: cost 10, coefficient 1.5, VAT
                            // 8.5 gives 16.275, which becomes 16.28.
                            decimal mini = Math.Round(art.art_pruht * art.coeff_mini * (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);

                            if (montant_unitaire < mini)
                            {
                                MessageBox.Show("Le prix de vente minimum de cet article est : " + mini.ToString() + "\nVous ne pouvez pas vendre en dessous de ce prix !");
                                // The line amount is forced up to the minimum for the whole
                                // quantity. Unlike the other branches, the cell is not activated
                                // for editing here.
                                lig.Cells["Montant"].Value = mini * qte;
                                return false;
                            }
                        }
                        else 
                        {
                            // A prix_mini of 0 or less means that no fixed minimum is set.
                            if (art.prix_mini > 0 && montant_unitaire < art.prix_mini)
                            {
                                MessageBox.Show("Le prix de vente minimum de cet article est : " + art.prix_mini.ToString() + "\nVous ne pouvez pas vendre en dessous de ce prix !");
                                // The Montant cell is made editable and focused so the cashier can
                                // type a legal price straight away.
                                lig.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                lig.Cells["Montant"].Activate();
                                lig.Cells["Montant"].Value = art.prix_mini * qte;
                                return false;
                            }
                            else if ("commerce" == Class_societe._type_societe || "station" == Class_societe._type_societe)
                            {
                                // The rate here comes from art.art_tva directly, not through the
                                // article table as in the coefficient branch.
                                decimal taux_tva = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]);

                                // Menu components and gift-offer lines are sold below cost by
                                // design, so they skip the cost-price check. Lancer_offre tags its
                                // lines "offre".
                                if (lig.Tag == null || (lig.Tag.ToString() != "menu" && lig.Tag.ToString() != "offre"))
                                {
                                    // The threshold compared here is the cost price plus VAT. Example:
                                    // cost 10 at 8.5% gives 10.85. The check only fires when that figure
                                    // does not exceed the catalogue price, and never for negative
                                    // (reversal) amounts.
                                    if (montant_unitaire >= 0 && Math.Round(art.art_pruht * (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero) > montant_unitaire && Math.Round(art.art_pruht * (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero) <= art.art_puvttc)
                                    {
                                        // A strictly positive price below cost is handled by user
                                        // level. A zero price falls to the free-of-charge question
                                        // below.
                                        if (montant_unitaire > 0)
                                        {
                                            // Users with _niveau above 3 cannot override. Lower
                                            // levels may confirm the price themselves.
                                            if (Class_user._niveau > 3)
                                            {
                                                MessageBox.Show("Prix trop bas !!!\nVous ne pouvez pas vendre en dessous du prix de revient !");
                                                lig.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                                lig.Cells["Montant"].Activate();
                                                // On refusal the amount goes back to the catalogue
                                                // price times the quantity, not to the cost price.
                                                lig.Cells["Montant"].Value = art.art_puvttc * qte;
                                                return false;
                                            }
                                            else if (MessageBox.Show("Prix trop bas !!!\nVous ne devriez pas vendre en dessous du prix de revient (" + art.art_pruht.ToString() + ") En principe cela est interdit ! \nÊtes vous sûr(e) de vouloir valider ce prix quand même ?",
                                                "VENTE EN DESSOUS DU PRIX DE REVIENT", MessageBoxButtons.YesNo) == DialogResult.No)
                                            {
                                                lig.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                                lig.Cells["Montant"].Activate();
                                                lig.Cells["Montant"].Value = art.art_puvttc * qte;
                                                return false;
                                            }
                                        }
                                        else if (MessageBox.Show("Prix de vente à 0 !!!\nVous ne devriez pas vendre en dessous du prix de revient. En principe cela est interdit ! \nÊtes vous sûr(e) de vouloir valider ce prix quand même en cas de gratuité ?",
                                            "VENTE EN DESSOUS DU PRIX DE REVIENT", MessageBoxButtons.YesNo) == DialogResult.No)
                                        {
                                            lig.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                                            lig.Cells["Montant"].Activate();
                                            lig.Cells["Montant"].Value = art.art_puvttc * qte;
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This point is reached when no rule refused the price, including lines that
                // matched no rule at all.
                return true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Calcul remise saisie
        /// </summary>
        private void Calculer_remise(int index)
        {
            // Turns a manually typed Montant into a discount percentage and amount, and may prompt
            // for a discount reason or a catalogue price change.
            try
            {
                // _calc_rem guards against re-entry. Writing the Remise and mt_remise cells can
                // fire grid events that call back here, and the flag makes those nested calls do
                // nothing.
                if (_calc_rem && vente_ultraGrid.Rows[index].Cells["PU"].Value != DBNull.Value && vente_ultraGrid.Rows[index].Cells["Qté"].Value != DBNull.Value)
                {
                    _calc_rem = false;

                    // Reference amount before discount, rounded to cents. Example: Qté 2 times PU
                    // 12.50 gives 25.00.
                    decimal montant_ori = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);

                    // No discount is derived when the amount matches the reference, or when the
                    // reference is 0, because the next line would divide by it.
                    if (montant_ori != Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) && montant_ori != 0)
                    {
                        // Continuing the example, a Montant of 20 gives 100 − 20×100/25 = 20,
                        // shown as "20.00%" with mt_remise 5. An amount above the reference gives
                        // a negative percentage, for example 30 gives −20.00%.
                        decimal remise_calc = Math.Round(100 - Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) * 100 / montant_ori, 4, MidpointRounding.AwayFromZero);

                        vente_ultraGrid.Rows[index].Cells["Remise"].Value = remise_calc.ToString("0.00") + "%";
                        vente_ultraGrid.Rows[index].Cells["mt_remise"].Value = montant_ori - Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value);


                        // si vetement type équipe raid ...
                        if ("vetement" == Class_societe._type_societe && cli == null)
                        {
                            // Clothing sales without a client (cli null) must carry a discount
                            // type, so the choice dialog is opened.
                            Menu_comm_remise(index);
                        }

                        if ("station" == Class_societe._type_societe || "librairie" == Class_societe._type_societe)
                        {
                            // Only users with _niveau below 3 are offered to make the new price
                            // the article's catalogue price.
                            if (Class_user._niveau < 3)
                            {
                                if (MessageBox.Show("Voulez vous modifier le prix de vente dans la fiche article de : \n" + vente_ultraGrid.Rows[index].Cells["Libelle"].Text + "\nPrix de vente actuel : " + montant_ori + " pour  : " +
                                    vente_ultraGrid.Rows[index].Cells["Montant"].Value + "€ ?", "MODIFICATION PRIX DE VENTE CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    // A dedicated connection is opened for this one update and
                                    // closed in the finally block, even when the update fails.
                                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                    try
                                    {
                                        // The new catalogue price is the line Montant divided by
                                        // Qté, so the unit price is stored.
                                        bd.Cmd.CommandText = "update article set art_puvttc=@pu where art_id=@art_id";
                                        bd.AjouterParam("@pu", Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) / Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value));
                                        bd.AjouterParam("@art_id", Convert.ToInt32(vente_ultraGrid.Rows[index].Cells["art_id"].Value));


                                        bd.Cmd.Connection.Open();

                                        bd.Cmd.ExecuteNonQuery();
                                        // The cached article row and the search form are updated
                                        // with the same unit price, so later lookups and new lines
                                        // use it without reloading.
                                        Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.Rows[index].Cells["art_id"].Value.ToString())[0]["art_puvttc"] = Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) / Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value);
                                        rech.ModifPrixArticleRech(Convert.ToInt32(vente_ultraGrid.Rows[index].Cells["art_id"].Value), Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) / Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value));


                                    }
                                    catch (Exception ex)
                                    {
                                        // An update failure is logged here and does not stop the
                                        // outer method, so the discount already written to the
                                        // line remains.
                                        RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                    }
                                    finally
                                    {
                                        bd.Cmd.Connection.Close();
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // The flag is restored on every path, including early exceptions, otherwise
                // discount calculation would stay off for the rest of the sale.
                _calc_rem = true;
            }

        }

        /// <summary>
        /// Demande les remise pour les commissionnés en caisse sur site distance
        /// </summary>
        /// <param name="index"></param>
        private void Menu_comm_remise(int index)
        {
            // Asks for the discount type of a line and writes its label into the divers cell.
            try
            {
                // Only runs when commissioned-discount mode is on and no client is attached to the
                // sale.
                if (_comm_remise && cli == null)
                {
                    // si ligne solde dans remise ne pas redemander la remise
                    if (vente_ultraGrid.Rows[index].Cells["divers"].Tag == null || vente_ultraGrid.Rows[index].Cells["divers"].Tag.ToString() != _solde)
                    {
                        // Constructed with true, the choice dialog is opened here for every line
                        // that needs a discount type.
                        caisse.remise.Form_choix_remise form = new caisse.remise.Form_choix_remise(true);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            vente_ultraGrid.Rows[index].Cells["divers"].Value = form._lib_remise;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez choisir un type de remise !");
                            // Cancelling is not accepted. The method calls itself, so the dialog
                            // comes back until a type is chosen, and each refusal adds one level
                            // of recursion.
                            Menu_comm_remise(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calcul total poste
        /// </summary>
        private void Calculer_total()
        {
            // Renumbers the lines, sums their amounts into the total label, then lets the client,
            // vehicle and display routines run on the updated grid.
            try
            {
                bool remise_pre = false;

                decimal spot = 0;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Line numbers are 1-based and rewritten on every pass, so they stay in step
                    // after lines are added or removed.
                    row.Cells["ligne"].Value = row.Index + 1;

                    // Empty or blank amounts are skipped. Other text goes through
                    // Convert.ToDecimal with the current culture, and a value that cannot be
                    // parsed throws into the catch, which leaves the label unchanged.
                    if (row.Cells["Montant"].Value != null && row.Cells["Montant"].Value.ToString().Trim() != "")
                    {
                        spot += Convert.ToDecimal(row.Cells["Montant"].Value.ToString());
                    }

                    if (row.Cells["Remise"].Text.Trim().Length > 0)
                    {
                        remise_pre = true;
                    }
                }

                // The discount-removal button is only ever shown here. Nothing in this method
                // hides it again when no discount is left.
                if (remise_pre)
                {
                    supprRemisetoolStripButton2.Visible = true;
                }

                // The total is written before the three calls below, so they run after it is up to
                // date.
                total_ultraLabel.Text = spot.ToString("N", System.Globalization.CultureInfo.CurrentCulture);

                Calcul_solde_cli();
                Calcul_solde_vehicule();
                Afficher("ligne");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calcul offre promotionnelle
        /// </summary>
        private void Calcul_offre()
        {
            // Checks each promotional offer against the current ticket and proposes the first one
            // whose threshold is reached.
            try
            {
                // _offre_deja stops any new proposal once an offer has been accepted for this
                // sale.
                if (dt_offres.Rows.Count > 0 && _offre_deja == false)
                {
                    // famille is declared outside the loop and is reset for each offer. An offer
                    // with an empty family counts all articles.
                    int famille = 0;

                    foreach (System.Data.DataRow dr in dt_offres.Rows)
                    {
                        famille = 0;
                        if (dr["oc_famille"].ToString().Trim() != "")
                        {
                            famille = Convert.ToInt32(dr["oc_famille"].ToString());
                        }
                        // oc_famille_imput is passed to Lancer_offre as the charge stored in the
                        // gift line's imput cell, and oc_id identifies the offer for its dialog.
                        int famille_imput = Convert.ToInt32(dr["oc_famille_imput"].ToString());
                        int lieu_id = Convert.ToInt32(dr["oc_id"].ToString());
                        decimal mt = Convert.ToDecimal(dr["oc_montant"]);
                        string lib = dr["oc_libelle"].ToString();

                        decimal total = 0;

                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                        {
                            // Only lines with an article count. Free-text lines never count toward
                            // an offer.
                            if (row.Cells["art_id"].Value != DBNull.Value && row.Cells["art_id"].Text.Trim().Length > 0)
                            {
                                if (famille > 0)
                                {
                                    System.Data.DataRow drow;

                                    // The clothing search form keeps articles in its article
                                    // table, and the other search forms keep them in rech_article.
                                    // In both cases, an article missing from the table throws on
                                    // [0].
                                    if (rech.GetType() == typeof(Form_recherche_vetement))
                                    {
                                        drow = rech.gestion_commercialeDataSet1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0];
                                    }
                                    else
                                    {
                                        drow = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0];
                                    }

                                    if (Convert.ToInt32(drow["art_famille"]) == famille)
                                    {
                                        // Example: an offer of 50 on family 3, with lines of 30 in
                                        // family 3 and 25 in family 5, gives a total of 30, so it
                                        // is not proposed.
                                        total += Convert.ToDecimal(row.Cells["Montant"].Value);
                                    }
                                }
                                else
                                {
                                    total += Convert.ToDecimal(row.Cells["Montant"].Value);
                                }
                            }
                        }

                        // The threshold is inclusive. Once an offer is accepted in this pass, the
                        // remaining offers are not proposed.
                        if (total >= mt && _offre_deja == false)
                        {
                            Lancer_offre(lib, lieu_id, famille_imput);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Shows the gift choice for an offer and, if accepted, turns the active row into a free,
        /// locked gift line.
        /// </summary>
        private void Lancer_offre(string lib, int offre_id, int charge)
        {
            try
            {
                // The using block disposes of the dialog whatever the outcome.
                using (caisse.ventes.Form_afficher_offre_cadeau form = new caisse.ventes.Form_afficher_offre_cadeau(offre_id, lib))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        int res_id = form.art_id;

                        // The flag is set as soon as the gift is chosen, so Calcul_offre proposes
                        // no more offers during this sale.
                        _offre_deja = true;

                        // The "offre" tag exempts this line from the cost-price check in
                        // Verif_prix_mini.
                        vente_ultraGrid.ActiveRow.Tag = "offre";
                        vente_ultraGrid.ActiveRow.Cells["art_id"].Value = res_id;
                        // Reference and label are read from the search form's cached tables, and
                        // each Select throws if the chosen article has no row there.
                        vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                        vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                        vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = 0;
                        vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                        vente_ultraGrid.ActiveRow.Cells["imput"].Value = charge;
                        vente_ultraGrid.ActiveRow.Cells["Montant"].Value = 0;
                        // The gift line is disabled so the cashier cannot change its zero price or
                        // quantity.
                        vente_ultraGrid.ActiveRow.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;

                        // ajout_ligne_auto marks the new row as added by code, so handlers reading
                        // it can tell it from a row the user added. It is reset right after
                        // AddNew.
                        ajout_ligne_auto = true;
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ajout_ligne_auto = false;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Calcul des points ZotSpot
        /// </summary>
        /// <returns></returns>
        private int CalculPointsZotSpot(out int pointsPro)
        {
            // Returns the points for a private customer and gives the professional points through
            // pointsPro.
            int nbpoints = 0;
            pointsPro = 0;
            // On an exception the method returns 0, but pointsPro keeps whatever it had summed
            // before the failure.
            try
            {
                long div;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value
                        && row.Cells["Qté"].Value != null && row.Cells["Qté"].Value != DBNull.Value)
                    {
                        decimal qte = Convert.ToDecimal(row.Cells["Qté"].Value);
                        ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false);

                        // Fuel (type "C") earns points per whole block of litres. Example: 45.8 L
                        // with 10 L per block and 1 point per block gives (long)45.8 = 45, then 4
                        // blocks, so 4 points.
                        if (art.art_type == "C")
                        {
                            nbpoints += (int)(Math.DivRem((long)qte, Class_params.zotspot_part_litre_carbu, out div) * Class_params.zotspot_part_pts_carbu);
                            // Private and professional customers have separate litre blocks and
                            // point rates, so the two totals can differ for fuel.
                            pointsPro += (int)(Math.DivRem((long)qte, Class_params.zotspot_pro_litre_carbu, out div) * Class_params.zotspot_pro_pts_carbu);
                        }
                        else
                        {
                            decimal taux_tva = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + art.art_tva.ToString())[0]["tva_taux"]);
                            // Margin in cents, based on the catalogue price incl. VAT converted to
                            // excl. VAT minus the purchase price. Example: 21.70 at 8.5% gives
                            // 20.00, minus 12.00 gives 800.
                            long marge = (long)(100 * Math.Round(art.art_puvttc / (1 + taux_tva / 100) - art.art_puaht, 2, MidpointRounding.AwayFromZero));
                            // Points equal whole margin blocks times the rate times the rounded
                            // quantity. With blocks of 100 cents, the 800 above gives 8 blocks.
                            // Negative quantities from cancelled lines give negative points, which
                            // subtract.
                            int pts = (int)Math.DivRem(marge, Class_params.zotspot_bout_marge, out div) * Class_params.zotspot_bout_pts * (int)Math.Round(qte, 0, MidpointRounding.AwayFromZero);
                            nbpoints += pts;
                            // Shop items credit the same points to both totals.
                            pointsPro += pts;
                        }
                    }
                }
                return nbpoints;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

        /// <summary>
        /// Duplique une ligne saisie en négatif pour annuler
        /// </summary>
        private void AnnulerLigne()
        {
            // Cancels a sold line by adding a negative copy of it. The original stays on the
            // ticket, so the two net to zero.
            try
            {
                if (vente_ultraGrid.ActiveRow != null)
                {
                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length > 0)
                    {
                        bool valide = false;
                        Infragistics.Win.UltraWinGrid.UltraGridRow row = vente_ultraGrid.ActiveRow;
                        if (MessageBox.Show("Voulez vous annuler  la ligne " + row.Cells["Libelle"].Text
                            + " qté = " + row.Cells["Qté"].Text + " montant = " + row.Cells["Montant"].Text + " ?",
                            "CONFIRMATION ANNULATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Users without the ua_caisse_jour_saisie_vente_echap right must have
                            // the cancellation confirmed through the code dialog first.
                            if ((bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_echap"] == false)
                            {
                                caisse.ventes.Form_code_compte_soc frmcode = new caisse.ventes.Form_code_compte_soc();
                                if (frmcode.ShowDialog() == DialogResult.OK)
                                {
                                    valide = true;
                                }
                            }
                            else
                            {
                                valide = true;
                            }

                            if (valide)
                            {
                                // The last row is reused if it is still empty, so the copy does
                                // not leave an empty line above it.
                                Infragistics.Win.UltraWinGrid.UltraGridRow new_row = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1];
                                if(new_row.Cells["art_id"].Text.Trim().Length>0)
                                {
                                    new_row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                }

                                // ajout_ligne_auto is held during the copy so cell-change handlers
                                // treat these writes as automatic.
                                ajout_ligne_auto = true;
                                new_row.Cells["art_id"].Value = row.Cells["art_id"].Value;
                                new_row.Cells["divers"].Value = row.Cells["divers"].Value;
                                new_row.Cells["Référence"].Value = row.Cells["Référence"].Value;
                                new_row.Cells["Libelle"].Value = row.Cells["Libelle"].Value;
                                // PU is kept positive and only Qté and Montant are negated.
                                // Example: 3 × 4.00 = 12 becomes −3 and −12.
                                new_row.Cells["PU"].Value = row.Cells["PU"].Value;
                                new_row.Cells["Qté"].Value = -Convert.ToDecimal(row.Cells["Qté"].Value);
                                new_row.Cells["Montant"].Value = -Convert.ToDecimal(row.Cells["Montant"].Value);
                                ajout_ligne_auto = false;

                                // Nouvelle_ligne is called once the copy is complete.
                                Nouvelle_ligne();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Affiche la fenetre des ventes en visualisation
        /// </summary>
        private void Visu_ventes()
        {
            // _reglement chooses which of the two viewer forms opens.
            if (Class_params._reglement)
            {
                // ShowDialog on a form that is already visible throws, so the viewer is only
                // opened when it is hidden.
                if (visu_2.Visible == false)
                {
                    visu_2.ShowDialog();
                }
            }
            else
            {
                if (visu.Visible == false)
                {
                    visu.ShowDialog();
                }
            }
        }
        #endregion
    }
}
