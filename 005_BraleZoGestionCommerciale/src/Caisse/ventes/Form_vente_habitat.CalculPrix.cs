/*
 * Prices, validates and totals the lines of a sales grid. Calculer_prix builds a line's Montant,
 * Remise and mt_remise in stages: the lowest price from the sub-family and client discount tables,
 * then family discount labels, promotions, and time-based majorations. Verif_prix_mini compares
 * the resulting unit price with an article minimum and can overwrite Montant. Calculer_remise
 * works the other way, deriving a percentage from an edited Montant against Qté × PU and capping
 * the label per family. Calculer_total sums every line into total_ultraLabel and calls
 * Init_reglts. Each method catches its own exceptions and reports them through ClassErreur.
 */
namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_habitat : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the amount of grid row ligne for article art. mmodif is set to true only when
        /// the whole computation completes; the early returns and the catch leave it as passed in.
        /// force only matters for the "meuble" shortcut below.
        /// </summary>
        private void Calculer_prix(int ligne, int art, bool force, ref bool mmodif)
        {
            // While chargeDevis or chargeBon is set the row is left untouched and mmodif is not
            // changed.
            if (chargeDevis)
                return;
            if (chargeBon)
                return;
            // Without a selected client cli_id stays 0, and the client discount table is still
            // fetched for that id.
            int cli_id = 0;
            if (clientC != null)
                cli_id = (int)clientC.cc_id;
            ClassArticle classArticle = new ClassArticle(art, false, (BraleZo.BD.ClassBD)null);
            System.Data.DataTable remises_client = Class_params.TableRemiseClient(cli_id);
            // For "meuble" companies, a row that already has an amount, for a client with no
            // discount rows, is kept as it is unless force is true.
            if (!force && ComptaPaye.Class_societe._type_societe == "meuble" && vente_ultraGrid.Rows[ligne].Cells["Montant"].Value != System.DBNull.Value && remises_client.Rows.Count == 0)
                return;
            // Otherwise the row is recomputed only if it is editable, the company type is
            // "station", it has no amount yet, or the client has discount rows.
            if (vente_ultraGrid.Rows[ligne].Activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit || ComptaPaye.Class_societe._type_societe == "station" || (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || remises_client.Rows.Count > 0))
            {
                try
                {
                    bool remise_article = false;
                    // The discount path runs when either discount table has rows; with both empty,
                    // the plain quantity × taxed price branch at the else is used.
                    if (Class_params.TableRemiseClient(cli_id).Rows.Count > 0 || dt_remise_sous_famille.Rows.Count > 0)
                    {
                        // prix_remise starts at a large sentinel, and every candidate below it
                        // replaces it together with its label. After both tables are scanned it
                        // holds the lowest candidate, and if it still equals the sentinel, no rule
                        // applied.
                        decimal prix_remise = new decimal(1000000000);
                        string lib_remise = "";
                        // Only the first sub-family row matching the article's sub-family is
                        // considered.
                        if (!remise_article && dt_remise_sous_famille.Select("rcsf_soufam=" + classArticle._sous_famille.ToString()).Length != 0)
                        {
                            System.Data.DataRow dataRow = dt_remise_sous_famille.Select("rcsf_soufam=" + classArticle._sous_famille.ToString())[0];
                            dataRow["rcsf_sur_prix"].ToString().ToUpper();
                            // "R" rows build the price up from the pre-tax price art_puaht plus
                            // VAT instead of reducing the taxed price. Example with a percentage:
                            // art_puaht 10, VAT 20, rcsf_pourc 15, Qté 2 gives 10 × 1.2 × 1.15 × 2
                            // = 27.60 before Arrondir.
                            if (dataRow["rcsf_sur_prix"].ToString().ToUpper() == "R")
                            {
                                decimal taux_tva = new decimal();
                                // The rate is found by the row's tva_id. If the rate text contains
                                // "NP", taux_tva stays zero, and a missing tva_id row throws into
                                // the catch.
                                if (!Class_params.dt_tva.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["tva_id"].Text)[0]["tva_taux"].ToString().ToUpper().Contains("NP"))
                                    taux_tva = System.Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["tva_id"].Text)[0]["tva_taux"]);
                                // An empty percentage means the row carries a fixed unit amount in
                                // rcsf_unit instead.
                                if (dataRow["rcsf_pourc"].ToString().Trim() != "")
                                {
                                    decimal prix = Class_params.Arrondir(classArticle.art_puaht * (decimal.One + taux_tva / new decimal(100)) * (decimal.One + System.Convert.ToDecimal(dataRow["rcsf_pourc"]) / new decimal(100)) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                    if (prix < prix_remise)
                                    {
                                        prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                        lib_remise = "Maj. " + dataRow["rcsf_pourc"].ToString() + "% Revient";
                                    }
                                }
                                else
                                {
                                    // Here Arrondir is applied to the pre-tax price plus the unit
                                    // amount, before quantity and VAT: (10 + 3) × 2 × 1.2 = 31.20.
                                    decimal prix = Class_params.Arrondir((classArticle.art_puaht + System.Convert.ToDecimal(dataRow["rcsf_unit"]))) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * (decimal.One + taux_tva / new decimal(100));
                                    if (prix < prix_remise)
                                    {
                                        prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                        lib_remise = "Maj. " + dataRow["rcsf_unit"].ToString() + "€ Revient";
                                    }
                                }
                            }
                            else
                            {
                                // Other rows reduce the taxed unit price art_puvttc: 100 with 10 %
                                // and Qté 3 gives 100 × 0.9 × 3 = 270.
                                if (dataRow["rcsf_pourc"].ToString().Trim() != "")
                                {
                                    decimal prix = Class_params.Arrondir(classArticle.art_puvttc * (decimal.One - System.Convert.ToDecimal(dataRow["rcsf_pourc"]) / new decimal(100)) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                    if (prix < prix_remise)
                                    {
                                        prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                        lib_remise = dataRow["rcsf_pourc"].ToString() + " %";
                                    }
                                }
                                else
                                {
                                    // The unit amount is subtracted from the taxed price, and
                                    // the result is multiplied by the quantity.
                                    decimal prix = Class_params.Arrondir((classArticle.art_puvttc - System.Convert.ToDecimal(dataRow["rcsf_unit"])) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                    if (prix < prix_remise)
                                    {
                                        prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                        lib_remise = dataRow["rcsf_unit"].ToString();
                                    }
                                }
                            }
                        }
                        // Every client discount row is tested, and each applicable one can lower
                        // the candidate left by the sub-family step.
                        foreach (System.Data.DataRow dataRow in remises_client.Rows)
                        {
                            // A row applies when today lies between rc_debut and rc_fin (a blank
                            // bound is open) and either it names neither family nor article and
                            // the article's family does not have fam_remise_possible "N", or its
                            // rc_fam equals the article family, or its rc_art equals art.
                            if ((dataRow["rc_debut"].ToString().Trim() == "" || System.Convert.ToDateTime(dataRow["rc_debut"]) <= System.DateTime.Today) && (dataRow["rc_fin"].ToString().Trim() == "" || System.Convert.ToDateTime(dataRow["rc_fin"]) >= System.DateTime.Today) && (dataRow["rc_fam"].ToString().Trim() == "" && dataRow["rc_art"].ToString().Trim() == "" && Class_params.dt_familles.Select("fam_id=" + classArticle.art_famille.ToString())[0]["fam_remise_possible"].ToString().ToUpper() != "N" || (dataRow["rc_fam"].ToString().Trim() != "" && System.Convert.ToInt16(dataRow["rc_fam"]) == classArticle.art_famille || dataRow["rc_art"].ToString().Trim() != "" && System.Convert.ToInt32(dataRow["rc_art"]) == art)))
                            {
                                if (dataRow["rc_art"].ToString().Trim() != "" && System.Convert.ToInt32(dataRow["rc_art"]) == art)
                                    remise_article = true;
                                // The same four formulas as the sub-family block, read from the
                                // rc_ columns.
                                if (dataRow["rc_sur_prix"].ToString().ToUpper() == "R")
                                {
                                    decimal taux_tva = new decimal();
                                    if (!Class_params.dt_tva.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["tva_id"].Text)[0]["tva_taux"].ToString().ToUpper().Contains("NP"))
                                        taux_tva = System.Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["tva_id"].Text)[0]["tva_taux"]);
                                    if (dataRow["rc_pourc"].ToString().Trim() != "")
                                    {
                                        decimal prix = Class_params.Arrondir(classArticle.art_puaht * (decimal.One + taux_tva / new decimal(100)) * (decimal.One + System.Convert.ToDecimal(dataRow["rc_pourc"]) / new decimal(100)) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                        if (prix < prix_remise)
                                        {
                                            prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                            lib_remise = "Maj. " + dataRow["rc_pourc"].ToString() + "% Revient";
                                        }
                                    }
                                    else
                                    {
                                        decimal prix = Class_params.Arrondir((classArticle.art_puaht + System.Convert.ToDecimal(dataRow["rc_unit"]))) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * (decimal.One + taux_tva / new decimal(100));
                                        if (prix < prix_remise)
                                        {
                                            prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                            lib_remise = "Maj. " + dataRow["rc_unit"].ToString() + "€ Revient";
                                        }
                                    }
                                }
                                else if (dataRow["rc_pourc"].ToString().Trim() != "")
                                {
                                    // In the taxed-price formulas the unit price comes from the
                                    // rech_article row for the grid's art_id, not from
                                    // classArticle; if that row is absent, Select(...)[0] throws
                                    // into the catch.
                                    decimal prix = Class_params.Arrondir(System.Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) * (decimal.One - System.Convert.ToDecimal(dataRow["rc_pourc"]) / new decimal(100)) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                    if (prix < prix_remise)
                                    {
                                        prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                        lib_remise = dataRow["rc_pourc"].ToString() + " %";
                                    }
                                }
                                else
                                {
                                    decimal prix = Class_params.Arrondir((System.Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - System.Convert.ToDecimal(dataRow["rc_unit"])) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                    if (prix < prix_remise)
                                    {
                                        prix_remise = System.Math.Round(prix, 2, System.MidpointRounding.AwayFromZero);
                                        lib_remise = dataRow["rc_unit"].ToString();
                                    }
                                }
                            }
                        }
                        if (prix_remise != new decimal(1000000000))
                        {
                            // Montant is only reassigned when it is empty or differs from the
                            // chosen price.
                            if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != prix_remise)
                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_remise;
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = lib_remise;
                            // mt_remise is the list taxed price minus the chosen amount; when Qté
                            // is present the next step replaces it with Qté × price − amount, for
                            // example 3 × 100 − 270 = 30.
                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = System.Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - prix_remise;
                            if (vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != null && vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != System.DBNull.Value)
                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * System.Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - prix_remise;
                            // For the "Maj." build-up labels, the text becomes the mt_remise
                            // figure, which is negative when the built price exceeds the list
                            // price.
                            if (vente_ultraGrid.Rows[ligne].Cells["Remise"].Value.ToString().Contains("Revient"))
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value.ToString();
                        }
                        else
                        {
                            // No rule matched: the amount falls back to Qté × the listed taxed
                            // price rounded to cents, and both discount columns are cleared.
                            prix_remise = System.Math.Round(System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * System.Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]), 2, System.MidpointRounding.AwayFromZero);
                            if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != prix_remise)
                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_remise;
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                        }
                    }
                    else
                    {
                        // Without discount tables, the row's own art_puvttc cell is used rather
                        // than the article lookup.
                        decimal montant_ligne = System.Math.Round(System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value), 2, System.MidpointRounding.AwayFromZero);
                        if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != montant_ligne)
                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = montant_ligne;
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                    }
                    // The family here is read from the grid's art_id cell rather than from the art
                    // parameter.
                    int art_famille = new ClassArticle(System.Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_id"].Value), false, (BraleZo.BD.ClassBD)null).art_famille;
                    string filtre_famille = "erf_famille=" + art_famille.ToString();
                    // Rows are ordered by erf_pourc_remise descending and only the first is used.
                    // This step only rewrites the Remise text, never Montant; a percentage wins
                    // over an amount, and the amount case stores Qté × erf_mt_remise.
                    if (dt_remise_famille.Rows.Count > 0 && dt_remise_famille.Select(filtre_famille, "erf_pourc_remise desc").Length != 0)
                    {
                        System.Data.DataRow dataRow = dt_remise_famille.Select(filtre_famille, "erf_pourc_remise desc")[0];
                        if (dataRow["erf_pourc_remise"].ToString().Trim() != "")
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = dataRow["erf_pourc_remise"].ToString().Trim() + "%";
                        else if (dataRow["erf_mt_remise"].ToString().Trim() != "")
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * System.Convert.ToDecimal(dataRow["erf_mt_remise"].ToString().Trim());
                    }
                    string filtre_promo = "ep_art=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString();
                    // A promotion lowers Montant only when Qté × ep_prix is below the current
                    // amount; _promo keeps the promo_libelle of the first row returned for the
                    // article.
                    if (dt_promos.Rows.Count > 0 && dt_promos.Select(filtre_promo, "ep_prix asc").Length != 0)
                    {
                        _promo = dt_promos.Select(filtre_promo)[0]["promo_libelle"].ToString();
                        decimal montant_promo = System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * System.Convert.ToDecimal(dt_promos.Select(filtre_promo)[0]["ep_prix"]);
                        if (montant_promo < System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value))
                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = montant_promo;
                    }
                    // Only the first majoration row is read; _prix_majores alone is enough to
                    // enter this block.
                    if (dataset.majoration.Rows.Count > 0 || _prix_majores)
                    {
                        System.Data.DataRow dataRow = dataset.majoration.Rows[0];
                        // digits is the rounding precision passed to Arrondir for the percentage
                        // majoration.
                        int digits = System.Convert.ToInt16(dataRow["majo_arrondi_cent"]);
                        // The day test passes on Sunday (DayOfWeek 0), when jour_ferie is set,
                        // when majo_dimanche is not "O", or when _prix_majores is set.
                        if ((int)System.DateTime.Now.DayOfWeek == 0 || jour_ferie || dataRow["majo_dimanche"].ToString() != "O" || _prix_majores)
                        {
                            // Sales without a client always qualify; sales to a client qualify
                            // only when majo_credit is "O".
                            if (clientC == null || dataRow["majo_credit"].ToString().ToUpper() == "O")
                            {
                                // Times are compared as hhmm integers, so 22:30 becomes 2230.
                                int h_debut = System.Convert.ToInt16(dataRow["majo_hdeb"]) * 100 + System.Convert.ToInt16(dataRow["majo_mdeb"]);
                                int h_fin = System.Convert.ToInt16(dataRow["majo_hfin"]) * 100 + System.Convert.ToInt16(dataRow["majo_mfin"]);
                                // If start is before end, the current time must lie between them
                                // inclusive. If start is after end, the window wraps midnight:
                                // with 2200 to 0600, both 23:15 (2315) and 05:00 (500) match.
                                // _prix_majores bypasses the window entirely, and equal bounds
                                // match only through it.
                                if (h_debut < h_fin && (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute >= h_debut && System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute <= h_fin) || (h_debut > h_fin && (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute >= h_debut || System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute <= h_fin) || _prix_majores))
                                {
                                    System.Data.DataRow dr_famille = Class_params.dt_familles.Select("fam_id=" + classArticle.art_famille.ToString())[0];
                                    // A family percentage takes precedence over a family unit
                                    // amount. For example, Montant 50 with 10 % becomes 55, and
                                    // Remise and mt_remise become −5.
                                    if (dr_famille["fam_majoration_pourc"].ToString().Trim() != "" && System.Convert.ToDecimal(dr_famille["fam_majoration_pourc"]) != decimal.Zero)
                                    {
                                        decimal montant_avant = System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value);
                                        decimal montant_majore = Class_params.Arrondir(montant_avant * (decimal.One + System.Convert.ToDecimal(dr_famille["fam_majoration_pourc"]) / new decimal(100)), digits);
                                        // Montant is written back as "N"-formatted text in the
                                        // current culture, which the later Convert.ToDecimal reads
                                        // and Calculer_total parse back.
                                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = montant_majore.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -(montant_majore - montant_avant);
                                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -(montant_majore - montant_avant);
                                    }
                                    else if (dr_famille["fam_majoration_unitaire"].ToString().Trim() != "" && System.Convert.ToDecimal(dr_famille["fam_majoration_unitaire"]) != decimal.Zero)
                                    {
                                        decimal mt_majoration = System.Convert.ToDecimal(dr_famille["fam_majoration_unitaire"]) * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_majoration).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_majoration;
                                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_majoration;
                                    }
                                    // The article majoration is added on top of any family one,
                                    // and its Remise and mt_remise overwrite the family values, so
                                    // they then show only the article part.
                                    if (classArticle.art_majoration != decimal.Zero)
                                    {
                                        decimal mt_majoration = classArticle.art_majoration * System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (System.Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_majoration).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_majoration;
                                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_majoration;
                                    }
                                }
                            }
                        }
                    }
                    mmodif = true;
                }
                catch (System.Exception ex)
                {
                    BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true for comment rows, rows without an article, and prices at or above the
        /// minimum. Returns false after showing a message and resetting Montant to minimum ×
        /// quantity, or on any exception.
        /// </summary>
        private bool Verif_prix_mini(int ligne)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow row = vente_ultraGrid.Rows[ligne];
                // The tag is compared by reference with st_commentaire_tag.
                if (row.Tag != null && row.Tag == (object)st_commentaire_tag)
                    return true;
                if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != System.DBNull.Value)
                {
                    // An empty quantity counts as 1; a zero quantity makes the division throw, so
                    // the method returns false through the catch.
                    decimal qte = decimal.One;
                    if (row.Cells["Qté"].Value != null && row.Cells["Qté"].Value != System.DBNull.Value)
                        qte = System.Convert.ToDecimal(row.Cells["Qté"].Value);
                    decimal pu = System.Convert.ToDecimal(row.Cells["Montant"].Value) / qte;
                    ClassArticle classArticle = new ClassArticle(System.Convert.ToInt32(row.Cells["art_id"].Value), true, (BraleZo.BD.ClassBD)null);
                    // A coeff_mini above 1 takes precedence, and prix_mini is only checked
                    // otherwise. The minimum is cost × coefficient × (1 + VAT): art_pruht 20,
                    // coeff 1.5, VAT 20 gives 36.00, so with Qté 2 Montant is reset to 72.
                    if (classArticle.coeff_mini > decimal.One)
                    {
                        decimal taux_tva = new decimal();
                        if (!Class_params.dt_tva.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["tva_id"].Text)[0]["tva_taux"].ToString().ToUpper().Contains("NP"))
                            taux_tva = System.Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["tva_id"].Text)[0]["tva_taux"]);
                        decimal prix_minimum = System.Math.Round(classArticle.art_pruht * classArticle.coeff_mini * (decimal.One + taux_tva / new decimal(100)), 2, System.MidpointRounding.AwayFromZero);
                        if (pu < prix_minimum)
                        {
                            System.Windows.Forms.MessageBox.Show("Le prix de vente minimum de cet article est : " + prix_minimum.ToString() + "\nVous ne pouvez pas vendre en dessous de ce prix !");
                            row.Cells["Montant"].Value = prix_minimum * qte;
                            return false;
                        }
                    }
                    else if (classArticle.prix_mini > decimal.Zero && pu < classArticle.prix_mini)
                    {
                        System.Windows.Forms.MessageBox.Show("Le prix de vente minimum de cet article est : " + classArticle.prix_mini.ToString() + "\nVous ne pouvez pas vendre en dessous de ce prix !");
                        // Only this branch also makes the Montant cell editable and activates it
                        // before resetting the value.
                        row.Cells["Montant"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        row.Cells["Montant"].Activate();
                        row.Cells["Montant"].Value = classArticle.prix_mini * qte;
                        return false;
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
        }

        /// <summary>
        /// Derives the discount from the gap between Qté × PU and Montant. _calc_rem is cleared
        /// first and set back to true when the method finishes, including when capped, but stays
        /// false after the "habitat" early return or an exception.
        /// </summary>
        private void Calculer_remise(int index)
        {
            try
            {
                _calc_rem = false;
                // For "habitat" companies, families with fam_remise_possible "N" are skipped
                // unless force_remise_interdit is set. The flag is reset right after, so an
                // override covers a single call.
                if (ComptaPaye.Class_societe._type_societe == "habitat" && Class_params.dt_familles.Select("fam_id=" + vente_ultraGrid.Rows[index].Cells["art_famille"].Text)[0]["fam_remise_possible"].ToString().ToUpper() == "N" && !force_remise_interdit)
                    return;
                force_remise_interdit = false;
                decimal montant_brut = System.Math.Round(System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value) * System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value), 2, System.MidpointRounding.AwayFromZero);
                // An equal amount or a zero gross amount takes the else branch and clears the
                // discount columns.
                if (montant_brut != System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) && montant_brut != decimal.Zero)
                {
                    // Example: Qté 2 and PU 50 give a gross of 100; with Montant 85 the percentage
                    // is 100 − 8500 / 100 = 15.0000 and mt_remise is 15.
                    decimal pourc_remise = System.Math.Round(new decimal(100) - System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) * new decimal(100) / montant_brut, 4, System.MidpointRounding.AwayFromZero);
                    vente_ultraGrid.Rows[index].Cells["Remise"].Value = pourc_remise.ToString("0.00") + "%";
                    vente_ultraGrid.Rows[index].Cells["mt_remise"].Value = montant_brut - System.Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value);
                    // Above the family maximum rmf_pourc, only the Remise label is capped: 15 %
                    // against a cap of 10 shows "10.00%", while Montant and mt_remise keep 85 and
                    // 15.
                    if (dt_remise_max_famille.Select("rmf_famille=" + vente_ultraGrid.Rows[index].Cells["art_famille"].Text).Length != 0)
                    {
                        int pourc_max = System.Convert.ToInt32(dt_remise_max_famille.Select("rmf_famille=" + vente_ultraGrid.Rows[index].Cells["art_famille"].Text)[0]["rmf_pourc"]);
                        if (pourc_remise > pourc_max)
                        {
                            pourc_remise = pourc_max;
                            _calc_rem = true;
                            vente_ultraGrid.Rows[index].Cells["Remise"].Value = pourc_remise.ToString("0.00") + "%";
                            return;
                        }
                    }
                }
                else
                {
                    vente_ultraGrid.Rows[index].Cells["Remise"].Value = "";
                    vente_ultraGrid.Rows[index].Cells["mt_remise"].Value = 0;
                }
                _calc_rem = true;
            }
            catch (System.Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Renumbers every row 1-based in the ligne cell and sums the non-empty Montant cells into
        /// the total label.
        /// </summary>
        private void Calculer_total()
        {
            try
            {
                decimal total = new decimal();
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow in vente_ultraGrid.Rows)
                {
                    ultraGridRow.Cells["ligne"].Value = ultraGridRow.Index + 1;
                    if (ultraGridRow.Cells["Montant"].Value != null && ultraGridRow.Cells["Montant"].Value.ToString().Trim() != "")
                    {
                        // When vente_prix_ht is set, Montant counts as pre-tax and VAT is added
                        // per line, rounded to cents, using the rate from the TVA table of rech.
                        // Otherwise the amount is converted from its text, which also reads the
                        // "N"-formatted values.
                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                            total += System.Math.Round(System.Convert.ToDecimal(ultraGridRow.Cells["Montant"].Value) * (decimal.One + System.Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + ultraGridRow.Cells["tva_id"].Value.ToString())[0]["tva_taux"]) / new decimal(100)), 2, System.MidpointRounding.AwayFromZero);
                        else
                            total += System.Convert.ToDecimal(ultraGridRow.Cells["Montant"].Value.ToString());
                    }
                }
                total_ultraLabel.Text = total.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // Init_reglts runs only after the new total is displayed.
                Init_reglts();
            }
            catch (System.Exception ex)
            {
                // A failure inside the loop leaves the label at its previous value and skips
                // Init_reglts.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}
