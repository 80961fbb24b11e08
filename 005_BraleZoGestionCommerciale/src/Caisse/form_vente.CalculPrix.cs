/*
 * Computes the line amount (Montant) of one row of the sale grid, together with its discount cells
 * Remise and mt_remise, by reading and writing the Infragistics grid cells directly. Calculer_prix
 * first settles a base amount: a price by client type, a client-type percentage, the client's own
 * discount rows, or else the plain quantity × unit price. A local running minimum makes sure a
 * later candidate replaces an earlier one only when it is cheaper. A family discount label, an
 * article promotion and three kinds of day and time-window markups then follow, and the promotion
 * and markups can rewrite Montant again. Form fields such as remise_carbu, estRemise, _promo and
 * _comm_remise are set along the way, and any exception is logged with a breadcrumb string naming
 * the step that was running.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Recomputes Montant for grid row ligne. art is the article id used for table lookups, and
        /// force lets a furniture-type company recompute a row that already has an amount. mmodif
        /// is set to true only when the try block runs to its end. The type "1" path, the devis/bon
        /// path, every early return and the exception path leave the caller's value unchanged.
        /// </summary>
        void Calculer_prix(int ligne, int art, bool force, ref bool mmodif)
        //mmodif true si le prix a été modifié(remise,majo...)
        {
            // Type "1" rows get art_puvttc × Qté with no rounding and skip every discount and
            // markup step below. For example, 2.499 × 3 is stored as 7.497.
            if (this.vente_ultraGrid.Rows[ligne].Cells["type"].Value.ToString() == "1")
            {
                decimal mont1 = System.Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value) * System.Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mont1;
            }
            else if (chargeDevis || chargeBon)
            {
            }
            else
            {
                // Running minimum of the candidate line amounts. The large start value only means
                // that no candidate exists yet, so the first computed amount replaces it. Later
                // steps compare against it, so the cheapest result wins: if a client-type price of
                // 18 is already stored, a later candidate of 18.90 is ignored.
                decimal zero = (decimal)10000000;
                // Set when a client-type price has replaced PU. The plain-price branch then
                // recomputes from PU instead of using the minimum.
                bool change_prix = false;//si un changement de prix pour mettre à jour ensuite le prix du montan si celui ci est <
                // Breadcrumb of the last step reached. It is reassigned or appended at each stage
                // and passed with the exception text to the error logger in the catch.
                string err = "err";
                // No amount can be computed without both a quantity and a unit price, so the row
                // is left exactly as it is.
                if (this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value == System.DBNull.Value || this.vente_ultraGrid.Rows[ligne].Cells["PU"].Value == System.DBNull.Value)
                {
                    return;
                }
                // Type "C" lines are priced at PU × Qté, rounded half away from zero (for example
                // 12.345 × 1 gives 12.35). Montant is overwritten only when it is empty or more
                // than one cent away, so an existing amount within a cent is kept. The discount
                // cells are reset before the later steps.
                if (this.vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                {
                    err = "qte";
                    decimal total = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value)
                        * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                    err = "prix";
                    err = "if vente";
                    // The text and DBNull tests come first so that Convert.ToDecimal only ever
                    // sees a filled cell.
                    if (this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Text.Trim().Length == 0
                        || this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value
                        || Math.Abs(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - total) > (decimal)0.01)
                    {
                        this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = total;
                    }
                    this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                    this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                }
                err = "! force";
                // For a furniture-type company, a row that already has an amount is left alone
                // unless force is set or the client has discount rows of its own.
                if ((force == false && BraleZo.ComptaPaye.Class_societe._type_societe == "meuble" && this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value != System.DBNull.Value)
                    && Class_params.TableRemiseClient(this.num_cli).Rows.Count == 0)
                {
                    return;
                }
                err = "activation";
                // The pricing below runs only for an editable row, a station-type company, a row
                // with no amount yet, or a client with discount rows. Any other row keeps its
                // current Montant, and mmodif is not touched.
                if (this.vente_ultraGrid.Rows[ligne].Activation == Activation.AllowEdit || BraleZo.ComptaPaye.Class_societe._type_societe == "station" || this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Class_params.TableRemiseClient(this.num_cli).Rows.Count > 0)
                {
                    try
                    {
                        err = "remise client";
                        // Set when the client-type percentage discount has produced Montant. It
                        // stops the plain-price branch from overwriting that amount when the
                        // client has no discount rows of its own.
                        bool remise_produit = false;
                        if (this.cli != null)
                        {
                            // A price by client type for this article overrides both PU and
                            // art_puvttc, so every later step that reads art_puvttc starts from
                            // it. For example, patc_ttc 4.50 with Qté 3 gives Montant 13.50, which
                            // becomes the running minimum.
                            this.prix_art_type_clientTableAdapter.FillByTypeArt(this.DataSet_clients.prix_art_type_client, this.cli.cc_type, art);
                            if (this.DataSet_clients.prix_art_type_client.Rows.Count > 0)
                            {
                                decimal pu = Convert.ToDecimal(this.DataSet_clients.prix_art_type_client.Rows[0]["patc_ttc"]);
                                // When the tax-exemption checkbox is ticked, the patc_ht column
                                // replaces patc_ttc as the unit price.
                                if (ExoTVAultracheck.Checked == true)
                                    pu = Convert.ToDecimal(this.DataSet_clients.prix_art_type_client.Rows[0]["patc_ht"]);
                                decimal mt_pu = System.Math.Round(pu * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value), 2, MidpointRounding.AwayFromZero);
                                this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt_pu;
                                this.vente_ultraGrid.Rows[ligne].Cells["PU"].Value = pu;
                                this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value = pu;
                                change_prix = true;
                                if (mt_pu < zero)
                                {
                                    zero = mt_pu;
                                }
                            }
                        }
                        // The client-type percentage applies only when
                        // Class_params.prix_vente_2_client is false and the form has rtc rows
                        // loaded.
                        if (this.cli != null && dt_remise_type_client.Rows.Count > 0 && Class_params.prix_vente_2_client == false)
                        {//calculs diférents de remise client puis sur type client..on choisit celle-ci comme cela si PP on ne prend pas celle avec le moins cher
                            if (dt_remise_type_client.Select("rtc_type_cli='" + this.cli.cc_type + "'").Length != 0)
                            {
                                string remise = "";
                                // Only the first rtc row whose type equals the client's cc_type is
                                // read.
                                decimal taux = Convert.ToDecimal(dt_remise_type_client.Select("rtc_type_cli='" + this.cli.cc_type + "'")[0]["rtc_pourc"]);
                                decimal resultat = (decimal)1000000000;
                                // Example: art_puvttc 20, rtc_pourc 15 and Qté 2 give 20 × 0.85 ×
                                // 2 = 34 before Class_params.Arrondir. The result is kept only if
                                // it is below the running minimum, and it then becomes the new
                                // minimum.
                                decimal prx_tmp = Class_params.Arrondir(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value) * (1 - taux / 100) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));//calcul
                                if (prx_tmp < resultat && prx_tmp < zero)//si la remise est inférieure à la remise famille ou autre
                                {
                                    resultat = System.Math.Round(prx_tmp, 2, MidpointRounding.AwayFromZero);
                                    remise = taux + " %";
                                    zero = resultat;
                                    if (resultat != (decimal)1000000000)
                                    {//si le prix obtenu par rapport à celui par défaut est != et si c'est la remise la plus intéressante
                                        if (this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != resultat)
                                        {
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = resultat;
                                        }
                                        this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = remise;
                                        err = err + "; vente_ultraGrid.Rows[ligne].Cells[mt_remise].Value=";
                                        // mt_remise here is quantity × unit price minus the line
                                        // total, as in the later client-discount block.
                                        this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value) - resultat;
                                        // Recording this stops the plain-price branch further down
                                        // from replacing the discounted amount.
                                        remise_produit = true;
                                    }
                                }
                            }
                            else
                            {
                                // A client type with no rtc row clears any discount left in the
                                // cells from an earlier calculation.
                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                                this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                            }
                        }
                        //puis remise definie sur client
                        if (Class_params.TableRemiseClient(this.num_cli).Rows.Count > 0)
                        {
                            // resultat keeps its large start value as a "no matching row" marker,
                            // which is tested after the loop.
                            decimal resultat = (decimal)1000000000;
                            string remise = "";
                            // Becomes true at the first matching row, so only that row's formula
                            // is ever evaluated. Later matches only cap resultat at the running
                            // minimum.
                            bool nonrem = false;//pas de remise
                            // Discount dates are checked against date_fin_caisse, or against the
                            // current date when Class_params.caisse is false.
                            DateTime dt_debut = this.date_fin_caisse;
                            if (Class_params.caisse == false)
                            {
                                dt_debut = DateTime.Now;
                            }
                            // Rows are sorted by rc_art, then rc_fam, both descending, so empty
                            // values sort last. Rows that name an article therefore come before
                            // family rows, and family rows come before rows that name neither.
                            // Combined with nonrem, this makes the most specific matching row the
                            // one that prices the line.
                            foreach (DataRow Row in Class_params.TableRemiseClient(this.num_cli).Select("1=1", "rc_art desc,rc_fam desc"))
                            {
                                // Each row appends to err, so a failure shows which client and
                                // start date were being read.
                                err = err + "; boucle " + this.num_cli + " " + Row["rc_debut"].ToString();
                                // An empty start date means the discount is always valid. The
                                // start and the end are both compared to the date only, so an
                                // end stored at midnight still matches on its last day.
                                if (Row["rc_debut"].ToString().Trim() == "" || Convert.ToDateTime(Row["rc_debut"]) <= dt_debut.Date && Convert.ToDateTime(Row["rc_fin"]) >= dt_debut.Date)
                                {//si la remise est valide au niveau des dates
                                    //vérifier si sur le bon article ou la bonne famille
                                    if ((Row["rc_fam"].ToString().Trim() == "" && Row["rc_art"].ToString().Trim() == ""
                                        && (Class_params.TableFamille(Convert.ToInt32(Class_params.TableArticle(art).Rows[0]["art_famille"])).Rows[0]["fam_remise_possible"].ToString().ToUpper() != "N" && this.vente_ultraGrid.Rows[ligne].Cells["type"].Text != "C"))
                                        || (Row["rc_fam"].ToString().Trim() != "" && (Convert.ToInt16(Row["rc_fam"]) == Convert.ToInt16(Class_params.TableArticle(art).Rows[0]["art_famille"]))
                                        || (Row["rc_art"].ToString().Trim() != "" && Convert.ToInt32(Row["rc_art"]) == art)))
                                    {
                                        // A row matches when it names this article, or names the
                                        // article's family, or names neither while the family
                                        // allows discounts (fam_remise_possible not "N") and the
                                        // line is not type "C". A matching row on a "C" line sets
                                        // remise_carbu.
                                        if (this.vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                                        {
                                            remise_carbu = true;
                                        }
                                        if (nonrem == false)
                                        {
                                            err = err + "; ! rem art";
                                            // rc_sur_prix "R" builds the amount from the cost
                                            // price art_pruht plus the article's VAT rate. Any
                                            // other value discounts the grid's art_puvttc instead.
                                            if (Row["rc_sur_prix"].ToString().ToUpper() == "R")
                                            {//majo revient
                                                err = err + "; majo prix revient";
                                                //prendre le taux d'imposition du produit
                                                decimal taux_majo_revient = 0;
                                                DataTable dt_art_rev = Class_params.TableArticle(art);
                                                // art_puvttc and art_libelle from the article table
                                                // are used for the zero-price check after the
                                                // formulas. For M, m and P articles, art_puvttc also
                                                // sets the amount.
                                                decimal art_puvttc = Convert.ToDecimal(dt_art_rev.Rows[0]["art_puvttc"]);
                                                string art_libelle = dt_art_rev.Rows[0]["art_libelle"].ToString();
                                                DataTable dt_tva_client = Class_params.TableTVA(Convert.ToInt32(dt_art_rev.Rows[0]["art_tva"]));
                                                // A VAT row whose tva_libelle contains "NP" counts
                                                // as a 0 % rate in the cost-based formulas.
                                                if (dt_tva_client.Rows[0]["tva_libelle"].ToString().ToUpper().Contains("NP") == false)
                                                {
                                                    taux_majo_revient = Convert.ToDecimal(dt_tva_client.Rows[0]["tva_taux"]);
                                                }
                                                // A filled rc_pourc means a percentage markup on
                                                // cost. Otherwise rc_unit is a fixed amount added
                                                // per unit.
                                                if (Row["rc_pourc"].ToString().Trim() != "")
                                                {
                                                    decimal prx_tmp = resultat;
                                                    // Article types M, m and P refuse the cost-based
                                                    // markup. After the message, the line is priced at
                                                    // the article table's art_puvttc × Qté. Because
                                                    // prx_tmp then equals resultat, the comparison below
                                                    // fails and the label stays empty.
                                                    if (dt_art_rev.Rows[0]["art_type"].ToString() == "M" || dt_art_rev.Rows[0]["art_type"].ToString() == "m" || dt_art_rev.Rows[0]["art_type"].ToString() == "P")
                                                    {
                                                        MessageBox.Show("Vous ne pouvez pas faire de remise avec majoration de prix de revient sur ces articles. Veuillez saisir les articles unitairement");
                                                        prx_tmp = resultat = (Convert.ToDecimal(dt_art_rev.Rows[0]["art_puvttc"]) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                                    }
                                                    else if (Convert.ToDecimal(Row["rc_pourc"]) == 0)
                                                    {
                                                        // With a 0 % markup, a cost price with VAT that has
                                                        // more than two decimals is rounded up to the next
                                                        // cent before Class_params.Arrondir. For example,
                                                        // 10.0412 becomes 10.04 + 0.01 = 10.05, while 10.04
                                                        // stays as it is.
                                                        decimal prix_tmp = 0;
                                                        prix_tmp = Convert.ToDecimal(dt_art_rev.Rows[0]["art_pruht"]) * (1 + taux_majo_revient / 100) * (1 + Convert.ToDecimal(Row["rc_pourc"]) / 100)
                                                         * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                                        if (Math.Round(prix_tmp, 2, MidpointRounding.AwayFromZero) != prix_tmp)
                                                        {
                                                            prix_tmp = (Math.Floor(prix_tmp * 100) / 100) + Convert.ToDecimal(0.01);
                                                        }
                                                        prx_tmp = Class_params.Arrondir(prix_tmp);
                                                    }
                                                    else
                                                    {
                                                        // Example: art_pruht 10, VAT 20 %, rc_pourc 30 and
                                                        // Qté 2 give 10 × 1.2 × 1.3 × 2 = 31.2 before
                                                        // Class_params.Arrondir.
                                                        prx_tmp = Class_params.Arrondir(Convert.ToDecimal(dt_art_rev.Rows[0]["art_pruht"]) * (1 + taux_majo_revient / 100) * (1 + Convert.ToDecimal(Row["rc_pourc"]) / 100)
                                                     * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                                    }
                                                    // A candidate is kept only when it is below both the
                                                    // loop's best and the running minimum. It is then
                                                    // rounded to two decimals and becomes the new
                                                    // minimum.
                                                    if (prx_tmp < resultat && prx_tmp < zero)//si la remise est inférieure à la remise famille ou autre
                                                    {
                                                        resultat = System.Math.Round(prx_tmp, 2, MidpointRounding.AwayFromZero);
                                                        remise = "Maj. " + Row["rc_pourc"] + "% Revient";
                                                        zero = resultat;
                                                    }
                                                }
                                                else
                                                {
                                                    decimal unit_tmp = Convert.ToDecimal(Row["rc_unit"]);
                                                    // Here art_pruht + rc_unit goes through
                                                    // Class_params.Arrondir first, and is then
                                                    // multiplied by Qté and by 1 + VAT/100. For example,
                                                    // 5 + 1 with Qté 3 and VAT 20 % gives Arrondir(6) ×
                                                    // 3 × 1.2.
                                                    decimal prx_tmp = Class_params.Arrondir(Convert.ToDecimal(dt_art_rev.Rows[0]["art_pruht"]) + unit_tmp) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * (1 + taux_majo_revient / 100);
                                                    if (unit_tmp == 0)
                                                    {
                                                        // With rc_unit 0, Math.Round to two decimals
                                                        // replaces Class_params.Arrondir on the cost price.
                                                        prx_tmp = System.Math.Round(Convert.ToDecimal(dt_art_rev.Rows[0]["art_pruht"]) + unit_tmp, 2, MidpointRounding.AwayFromZero) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * (1 + taux_majo_revient / 100);
                                                    }
                                                    if (prx_tmp < resultat && prx_tmp < zero)//si la remise est inférieure à la remise famille ou autre
                                                    {
                                                        resultat = System.Math.Round(prx_tmp, 2, MidpointRounding.AwayFromZero);
                                                        // The label records the fixed per-unit markup. For
                                                        // cost-based rows it is later replaced by the
                                                        // mt_remise amount.
                                                        remise = "Maj. " + Row["rc_unit"] + "€ Revient";
                                                        zero = resultat;
                                                    }
                                                }
                                                // A markup that produces 0 for an article with a
                                                // non-zero sale price stops the whole method with a
                                                // message. Montant, the discount cells and mmodif
                                                // are left untouched.
                                                if (art_puvttc != 0 && resultat == 0)
                                                {
                                                    System.Windows.Forms.MessageBox.Show("Problème remise sur " + art_libelle + "... prix de vente calculé = 0 ");
                                                    return;
                                                }
                                            }
                                            else
                                            {//remise prix vente
                                                err = err + "; red prix vente ";
                                                if (Row["rc_pourc"].ToString().Trim() != "")
                                                {
                                                    // Percentage discount on the grid's art_puvttc. For
                                                    // example, 20 at 10 % with Qté 3 gives 20 × 0.9 × 3
                                                    // = 54 before Class_params.Arrondir.
                                                    decimal prx_tmp = Class_params.Arrondir(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value) * (1 - Convert.ToDecimal(Row["rc_pourc"]) / 100)
                                                     * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                                    if (prx_tmp < resultat && prx_tmp < zero)//si la remise est inférieure à la remise famille ou autre
                                                    {
                                                        resultat = System.Math.Round(prx_tmp, 2, MidpointRounding.AwayFromZero);
                                                        remise = Row["rc_pourc"] + " %";
                                                        zero = resultat;
                                                    }
                                                }
                                                else
                                                {
                                                    // Fixed discount per unit, computed as (art_puvttc −
                                                    // rc_unit) × Qté. For example, (20 − 2) × 3 = 54
                                                    // before Class_params.Arrondir.
                                                    decimal prx_tmp = Class_params.Arrondir((Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value)
                                                        - Convert.ToDecimal(Row["rc_unit"])) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                                    if (prx_tmp < resultat && prx_tmp < zero)//si la remise est inférieure à la remise famille ou autre
                                                    {
                                                        resultat = System.Math.Round(prx_tmp, 2, MidpointRounding.AwayFromZero);
                                                        remise = "Réd. " + Row["rc_unit"] + "€ Vente";
                                                        zero = resultat;
                                                    }
                                                }
                                            }
                                        }
                                        // Reached for every matching row. After the first one, the
                                        // formulas are skipped and resultat is only capped at the
                                        // running minimum.
                                        nonrem = true;
                                        if (resultat > zero)
                                        {
                                            resultat = zero;
                                        }
                                    }
                                }
                            }
                            // A matching row supplied the amount and the label. mt_remise ends as
                            // the gap between the full price Qté × art_puvttc and resultat: 3 × 20
                            // − 54 = 6.
                            if (resultat != (decimal)1000000000)
                            {//si le prix obtenu par rapport à celui par défaut est != et si c'est la remise la plus intéressante
                                if (this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != resultat)
                                {
                                    this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = resultat;
                                }
                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = remise;
                                err = err + "; vente_ultraGrid.Rows[ligne].Cells[mt_remise].Value=";
                                // This single-unit difference is replaced just below whenever Qté
                                // holds a value.
                                this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value) - resultat;
                                err = err + "; if qté";
                                if (this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != null && this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != DBNull.Value)
                                {
                                    this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value) - resultat;
                                }
                                err = err + "; if remise ";
                                // For cost-based markups, the Remise cell shows the mt_remise
                                // amount as text instead of the "Maj. … Revient" label.
                                if (this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value.ToString().Contains("Revient"))
                                {
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value.ToString();
                                }
                            }
                            else
                            {
                                err = err + "; prix =";
                                // No row matched, so the plain Qté × art_puvttc, rounded to two
                                // decimals, is used, capped at the running minimum. A client-type
                                // price found earlier therefore still wins.
                                resultat = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value), 2, MidpointRounding.AwayFromZero);//montant ht par défaut
                                if (this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != resultat)
                                {
                                    // A "C" line keeps an existing amount that lies within one
                                    // cent of the computed one.
                                    if (this.vente_ultraGrid.Rows[ligne].Cells["type"].Text != "C"
                                        || Math.Abs(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - resultat) > (decimal)0.01)
                                    {
                                        if (resultat < zero)
                                        {
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = resultat;
                                            zero = resultat;
                                        }
                                        else
                                        {
                                            // The running minimum is lower, so it is written
                                            // instead. For example, a client-type total of 13.50
                                            // replaces a plain 15.00.
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = zero;
                                        }
                                    }
                                }
                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                                this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                            }
                        }
                        else if (remise_produit == false)
                        {
                            err = "prix normal";
                            // Reached with no client discount rows and no client-type discount. PU
                            // drives the amount when its column is editable and the user level is
                            // below 3, or when this.caisse differs from Class_params.caisse_jour
                            // and the Montant cell is editable. Otherwise art_puvttc drives it.
                            if ((this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["PU"].CellActivation == Activation.AllowEdit && BraleZo.Utilisateur.Class_user._niveau < 3) || (this.caisse != Class_params.caisse_jour && this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Activation == Activation.AllowEdit))
                            {
                                decimal montant_tmp = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value)
                                    * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                                // Compared by magnitude, so negative quantities also keep the
                                // smaller absolute amount. The running minimum replaces the
                                // computed amount when it is smaller: 13.50 beats 15.00.
                                if (Math.Abs(montant_tmp) < Math.Abs(zero))
                                {
                                    zero = montant_tmp;
                                }
                                else
                                {
                                    montant_tmp = zero;
                                }
                                // A gap of up to two cents keeps the existing Montant.
                                if (this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value
                                    || Math.Abs(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - montant_tmp) > (decimal)0.02)
                                {
                                    this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = montant_tmp;
                                    // An empty art_id ends the method here, skipping the discount
                                    // reset and every later step, including setting mmodif.
                                    if (this.vente_ultraGrid.Rows[ligne].Cells["art_id"].Text.Trim().Length == 0)
                                    {//si keyboard erreur sinon ne fonctionne pas
                                        return;
                                    }
                                }
                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                                this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                            }
                            else
                            {
                                err = err + "; prix=";
                                decimal prix_tmp = 0;
                                // Class_params.recherche_vente_ancien selects a magnitude
                                // comparison with the running minimum. Otherwise signed amounts
                                // are compared, so a negative amount beats a positive minimum.
                                if (Class_params.recherche_vente_ancien)
                                {
                                    prix_tmp = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value), 2, MidpointRounding.AwayFromZero);
                                    if (Math.Abs(prix_tmp) < Math.Abs(zero))
                                    {
                                        zero = prix_tmp;
                                    }
                                    else
                                    {
                                        prix_tmp = zero;
                                    }
                                }
                                else
                                {
                                    prix_tmp = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["art_puvttc"].Value), 2, MidpointRounding.AwayFromZero);
                                    if (prix_tmp < zero)
                                    {
                                        zero = prix_tmp;
                                    }
                                    else
                                    {
                                        prix_tmp = zero;
                                    }
                                }

                                // After a client-type price, or when _prix2 is set, Qté × PU
                                // replaces the chosen amount whatever the running minimum holds.
                                if (change_prix == true || this._prix2)
                                {//prix 2 
                                    prix_tmp = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                                }
                                // As above, a gap of up to two cents keeps the existing amount,
                                // and an empty art_id ends the method.
                                if (this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value
                                    || Math.Abs(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - prix_tmp) > (decimal)0.02)
                                {
                                    this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_tmp;
                                    if (this.vente_ultraGrid.Rows[ligne].Cells["art_id"].Text.Trim().Length == 0)
                                    {//si keyboard erreur sinon ne fonctionne pas
                                        return;
                                    }
                                }
                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                                this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                            }
                        }
                        err = "remise famille";
                        // Rows tagged "offre" stop after the base price, with no family discount,
                        // promotion, markup or VerifRemiseQte call.
                        if (this.vente_ultraGrid.Rows[ligne].Tag != null && this.vente_ultraGrid.Rows[ligne].Tag.ToString() == "offre")
                        {
                            return;
                        }
                        // The family is read from the grid's art_famille text here, while the
                        // markup steps read it from the article table.
                        int fam = Convert.ToInt32(this.vente_ultraGrid.Rows[ligne].Cells["art_famille"].Text);
                        string expression = "erf_famille=" + fam;
                        // Matching rows are sorted by erf_pourc_remise descending, so the row read
                        // below is the family row with the largest percentage.
                        if (dt_remise_famille.Rows.Count > 0 && dt_remise_famille.Select(expression, "erf_pourc_remise desc").Length != 0)
                        {
                            // C = carte petroliere
                            if (this.vente_ultraGrid.Rows[ligne].Cells["Référence"].Text.ToUpper() == "F") // fournitures -> pas de remises
                            {
                                // Reference "F" lines also skip the promotion, markup and
                                // VerifRemiseQte steps, and mmodif stays unchanged.
                                return;
                            }
                            // For "C" lines, when vente_confirme_remise_carbu is on, the cashier
                            // is asked about the payment type, with No as the default button.
                            // Answering Yes ends the method with no family discount, promotion or
                            // markup.
                            if (this.vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                            {
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_confirme_remise_carbu)
                                {
                                    if (MessageBox.Show("Le règlement va t-il se faire en CARTE PETROLIERE ?\nDans ce cas pas de remise calculée...", "REGLEMENT CARTE PETROLIERE?"
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                remise_carbu = true;
                            }
                            DataRow Row = dt_remise_famille.Select(expression, "erf_pourc_remise desc")[0];
                            // The family step fills only Remise, as "n%" or as Qté × erf_mt_remise
                            // (for example 3 × 0.50 = 1.50). Montant and mt_remise keep the amount
                            // chosen above.
                            if (Row["erf_pourc_remise"].ToString().Trim() != "")
                            {
                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = Row["erf_pourc_remise"].ToString().Trim() + "%";
                            }
                            else if (Row["erf_mt_remise"].ToString().Trim() != "")
                            {
                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(Row["erf_mt_remise"].ToString().Trim());
                            }
                        }

                        err = "promo";
                        // Promotions are looked up by the grid row's art_id value.
                        expression = "ep_art=" + this.vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString();
                        if (dt_promos.Rows.Count > 0 && dt_promos.Select(expression, "ep_prix asc").Length != 0)
                        {
                            // The same payment question as in the family step applies to "C"
                            // lines, and a Yes here skips the promotion and all markups.
                            if (this.vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                            {
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_confirme_remise_carbu)
                                {
                                    if (MessageBox.Show("Le règlement va t-il se faire en CARTE PETROLIERE ?\nDans ce cas pas de remise calculée...", "REGLEMENT CARTE PETROLIERE?"
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                remise_carbu = true;
                            }
                            // _promo holds the promotion label, or _solde when promo_solde is "O".
                            // The same text is stored in the divers cell's Tag.
                            _promo = dt_promos.Select(expression)[0]["promo_libelle"].ToString();
                            if (dt_promos.Select(expression)[0]["promo_solde"].ToString() == "O")
                            {
                                _promo = _solde;
                                this.vente_ultraGrid.Rows[ligne].Cells["divers"].Tag = _solde;//TAG divers pour le solde car nom pas modifiable
                            }
                            else
                            {
                                this.vente_ultraGrid.Rows[ligne].Cells["divers"].Tag = _promo;
                            }

                            // The promotion amount is Qté × ep_prix, and Remise holds the saving
                            // against Qté × PU. For example, Qté 2, PU 10 and ep_prix 8 give 16
                            // and a Remise of 4.
                            decimal prix_tmp = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(dt_promos.Select(expression)[0]["ep_prix"]), 2, MidpointRounding.AwayFromZero);
                            this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = System.Math.Round(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero) - prix_tmp;
                            // By magnitude, the running minimum is written instead when it is
                            // smaller, so a lower price found earlier is not raised by the
                            // promotion.
                            if (Math.Abs(prix_tmp) < Math.Abs(zero))
                            {
                                zero = prix_tmp;
                            }
                            else
                            {
                                prix_tmp = zero;
                            }
                            // Only a clothing-type company also shows the promotion label as the
                            // divers cell value.
                            if ("vetement" == BraleZo.ComptaPaye.Class_societe._type_societe)
                            {
                                this.vente_ultraGrid.Rows[ligne].Cells["divers"].Value = _promo;
                            }
                            // _comm_remise is false only for the duration of this write to Montant
                            // and is set back to true right after.
                            _comm_remise = false;//remise sur lignes non sur 1ere ligne
                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_tmp;
                            _comm_remise = true;
                        }
                        err = "majo";
                        //majo de prix:20% le dimanche par exemple
                        if (dataset.majoration.Rows.Count > 0 || _prix_majores)
                        {//si le magasin fait des majorations de prix
                            // The markup needs a majoration row, so _prix_majores alone does
                            // nothing when the table is empty. With a row present, _prix_majores
                            // bypasses the day and time tests but not the client test.
                            if (dataset.majoration.Rows.Count > 0)
                            {
                                DataRow Rowma = dataset.majoration.Rows[0];
                                // Rounding step passed to Class_params.Arrondir for the percentage
                                // markup.
                                int arrondi = Convert.ToInt16(Rowma["majo_arrondi_cent"]);//arrondi à 1,5,10 cents
                                // With majo_dimanche "O", the markup applies only on Sundays and
                                // public holidays. Any other value applies it every day.
                                if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday || GestionCommerciale.divers.ClassJoursFeries.EstJourFérié() || Rowma["majo_dimanche"].ToString() != "O" || _prix_majores)
                                {
                                    // Cash sales (num_cli 0) always qualify, while credit clients
                                    // qualify only when majo_credit is "O".
                                    if (this.num_cli == 0 || (Rowma["majo_credit"].ToString().ToUpper() == "O"))//si client comptant ou clt credit avec majo credit à O
                                    {
                                        // Times are packed as hour × 100 + minute, so 08:30
                                        // becomes 830. A start below the end is a same-day window,
                                        // for example 830 to 1900. A start above the end wraps
                                        // past midnight: 2200 to 600 matches at 23:15 (2315) and
                                        // at 05:00 (500). Equal bounds match nothing.
                                        int h_deb_majo = Convert.ToInt16(Rowma["majo_hdeb"]) * 100 + Convert.ToInt16(Rowma["majo_mdeb"]);
                                        int h_fin_majo = Convert.ToInt16(Rowma["majo_hfin"]) * 100 + Convert.ToInt16(Rowma["majo_mfin"]);
                                        if (h_deb_majo < h_fin_majo && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= h_deb_majo && DateTime.Now.Hour * 100 + DateTime.Now.Minute <= h_fin_majo)
                                            || (h_deb_majo > h_fin_majo && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= h_deb_majo || DateTime.Now.Hour * 100 + DateTime.Now.Minute <= h_fin_majo)) || _prix_majores)
                                        {
                                            err = err + "; fam=";
                                            // The family markup is read from the article table's
                                            // family. The percentage form takes precedence over
                                            // the unit form.
                                            DataRow Row_fam = Class_params.TableFamille(Convert.ToInt32(Class_params.TableArticle(art).Rows[0]["art_famille"])).Rows[0];
                                            if (Row_fam["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(Row_fam["fam_majoration_pourc"]) != 0)
                                            {
                                                // Percentage markup on the current Montant, rounded
                                                // through Class_params.Arrondir with arrondi. For
                                                // example, 10.00 at 15 % gives 11.50 before that
                                                // rounding. Montant is then stored as
                                                // current-culture "N" text, which later steps read
                                                // back with Convert.ToDecimal.
                                                decimal prix_tmp = Class_params.Arrondir(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) * (1 + Convert.ToDecimal(Row_fam["fam_majoration_pourc"]) / 100), arrondi);
                                                this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                                estRemise = true;
                                                this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_tmp.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                            }
                                            else if (Row_fam["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(Row_fam["fam_majoration_unitaire"]) != 0)
                                            {
                                                // The unit surcharge is multiplied by the quantity
                                                // of row ligne.
                                                // Remise and mt_remise hold it as a negative
                                                // discount.
                                                decimal prix_tmp = Convert.ToDecimal(Row_fam["fam_majoration_unitaire"]) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                                this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                                this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + prix_tmp).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -prix_tmp;
                                                this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -prix_tmp;
                                            }
                                            err = err + "; if art ";
                                            DataTable dt_art = Class_params.TableArticle(art);
                                            // The article's own art_majoration × Qté is added on
                                            // top of any family markup, so both can stack: 11.50 +
                                            // 0.20 × 2 = 11.90. Remise and mt_remise then hold
                                            // only this article part, as a negative value.
                                            if (dt_art.Rows[0]["art_majoration"].ToString().Trim().Length > 0 && Convert.ToDecimal(dt_art.Rows[0]["art_majoration"]) != 0)
                                            {
                                                decimal prix_tmp = Convert.ToDecimal(dt_art.Rows[0]["art_majoration"]) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                                estRemise = true;
                                                this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                                this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + prix_tmp).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                                this.vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -prix_tmp;
                                                this.vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -prix_tmp;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        err = "majo jour divers";
                        // Second markup table. majojd_jours lists the days as digits, 1 for Monday
                        // through 7 for Sunday, so "67" means the weekend. Only its first row is
                        // used, and public holidays are not checked.
                        if (dt_majo_jours_divers.Rows.Count > 0)
                        {
                            DataRow Rowma = dt_majo_jours_divers.Rows[0];
                            err = err + "; arrondi majo";
                            int arrondi = Convert.ToInt16(Rowma["majojd_arrondi_cent"]);//arrondi à 1,5,10 cents
                            if ((Rowma["majojd_jours"].ToString().Contains("1") && DateTime.Now.DayOfWeek == DayOfWeek.Monday) || (Rowma["majojd_jours"].ToString().Contains("2") && DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                                || (Rowma["majojd_jours"].ToString().Contains("3") && DateTime.Now.DayOfWeek == DayOfWeek.Wednesday) ||
                                (Rowma["majojd_jours"].ToString().Contains("4") && DateTime.Now.DayOfWeek == DayOfWeek.Thursday) || (Rowma["majojd_jours"].ToString().Contains("5") && DateTime.Now.DayOfWeek == DayOfWeek.Friday) ||
                                ((Rowma["majojd_jours"].ToString().Contains("6") && DateTime.Now.DayOfWeek == DayOfWeek.Saturday) || (Rowma["majojd_jours"].ToString().Contains("7") && DateTime.Now.DayOfWeek == DayOfWeek.Sunday)))
                            {
                                // Same client rule as above: cash sales always qualify, and credit
                                // clients only when majojd_credit is "O".
                                if (this.num_cli == 0 || (Rowma["majojd_credit"].ToString().ToUpper() == "O"))//si client comptant ou clt credit avec majo credit à O
                                {
                                    // Same packed-time window as above, including the midnight
                                    // wrap, but without the _prix_majores override.
                                    int h_deb_majo = Convert.ToInt16(Rowma["majojd_hdeb"]) * 100 + Convert.ToInt16(Rowma["majojd_mdeb"]);
                                    int h_fin_majo = Convert.ToInt16(Rowma["majojd_hfin"]) * 100 + Convert.ToInt16(Rowma["majojd_mfin"]);
                                    if (h_deb_majo < h_fin_majo && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= h_deb_majo && DateTime.Now.Hour * 100 + DateTime.Now.Minute <= h_fin_majo)
                                        || (h_deb_majo > h_fin_majo && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= h_deb_majo || DateTime.Now.Hour * 100 + DateTime.Now.Minute <= h_fin_majo)))
                                    {
                                        // Same family markup, then article markup, as in the first
                                        // table, but here Remise and mt_remise are left unchanged.
                                        DataRow Row_fam = Class_params.TableFamille(Convert.ToInt32(Class_params.TableArticle(art).Rows[0]["art_famille"])).Rows[0];
                                        if (Row_fam["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(Row_fam["fam_majoration_pourc"]) != 0)
                                        {
                                            decimal prix_tmp = Class_params.Arrondir(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) * (1 + Convert.ToDecimal(Row_fam["fam_majoration_pourc"]) / 100), arrondi);
                                            estRemise = true;
                                            this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_tmp.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        }
                                        else if (Row_fam["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(Row_fam["fam_majoration_unitaire"]) != 0)
                                        {
                                            decimal prix_tmp = Convert.ToDecimal(Row_fam["fam_majoration_unitaire"]) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            estRemise = true;
                                            this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + prix_tmp).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        }
                                        DataTable dt_art = Class_params.TableArticle(art);
                                        if (dt_art.Rows[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(dt_art.Rows[0]["art_majoration"]) != 0)
                                        {
                                            decimal prix_tmp = Convert.ToDecimal(dt_art.Rows[0]["art_majoration"]) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            estRemise = true;
                                            this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + prix_tmp).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        }
                                    }
                                }
                            }
                        }
                        err = "majo divers";
                        //majo de prix:pour tous types de clients selon famille à différents jour
                        if (dt_majo_divers.Rows.Count > 0)
                        {
                            // Numbers today from 1 (Monday) to 7 (Sunday) so that it can be
                            // matched against the digits stored in md_jours.
                            int jour = 0;
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                            {
                                jour = 1;
                            }
                            else if (DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                            {
                                jour = 2;
                            }
                            else if (DateTime.Now.DayOfWeek == DayOfWeek.Wednesday)
                            {
                                jour = 3;
                            }
                            else if (DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
                            {
                                jour = 4;
                            }
                            else if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
                            {
                                jour = 5;
                            }
                            else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                            {
                                jour = 6;
                            }
                            else if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                            {
                                jour = 7;
                            }
                            else if (GestionCommerciale.divers.ClassJoursFeries.EstJourFérié())
                            { // si jour fériés majo dimanche aux djour fériés
                                jour = 7;
                            }
                            // md_jours is matched with LIKE on that digit, and fm_famille against
                            // the row's art_famille text. The first matching row supplies the
                            // rounding, the client rule and the time window.
                            string expression2 = "md_jours like '%" + jour + "%' and fm_famille=" + this.vente_ultraGrid.Rows[ligne].Cells["art_famille"].Text;
                            if (dt_majo_divers.Select(expression2).Length != 0)
                            {
                                DataRow Rowma = dt_majo_divers.Select(expression2)[0];
                                err = err + "; arrondi majo";
                                int arrondi = Convert.ToInt16(Rowma["md_arrondi_cent"]);//arrondi à 1,5,10 cents
                                // Cash sales always qualify, and credit clients only when
                                // md_credit is "O".
                                if (this.num_cli == 0 || (Rowma["md_credit"].ToString().ToUpper() == "O"))//si client comptant ou clt credit avec majo credit à O
                                {
                                    int h_deb_majo = Convert.ToInt16(Rowma["md_hdeb"]) * 100 + Convert.ToInt16(Rowma["md_mdeb"]);
                                    int h_fin_majo = Convert.ToInt16(Rowma["md_hfin"]) * 100 + Convert.ToInt16(Rowma["md_mfin"]);
                                    if (h_deb_majo < h_fin_majo && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= h_deb_majo && DateTime.Now.Hour * 100 + DateTime.Now.Minute <= h_fin_majo)
                                        || (h_deb_majo > h_fin_majo && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= h_deb_majo || DateTime.Now.Hour * 100 + DateTime.Now.Minute <= h_fin_majo)))
                                    {
                                        // A non-zero fm_pourc scales Montant through
                                        // Class_params.Arrondir. Otherwise a non-zero fm_unit ×
                                        // Qté is added. No article markup is added in this step.
                                        if (Rowma["fm_pourc"].ToString().Trim() != "" && Convert.ToDecimal(Rowma["fm_pourc"]) != 0)
                                        {
                                            decimal prix_tmp = Class_params.Arrondir(Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) * (1 + Convert.ToDecimal(Rowma["fm_pourc"]) / 100), arrondi);
                                            estRemise = true;
                                            this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_tmp.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        }
                                        else if (Rowma["fm_unit"].ToString().Trim() != "" && Convert.ToDecimal(Rowma["fm_unit"]) != 0)
                                        {
                                            decimal prix_tmp = Convert.ToDecimal(Rowma["fm_unit"]) * Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            estRemise = true;
                                            this.vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                            this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(this.vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + prix_tmp).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                        }
                                    }
                                }
                            }
                        }
                        // Runs last, after every price step has settled Montant. Only reaching
                        // this point sets mmodif to true.
                        VerifRemiseQte(art);
                        mmodif = true;
                    }
                    catch (Exception ex)
                    {
                        // Any exception is logged with the err breadcrumb and then swallowed. The
                        // grid keeps whatever cells were already written, and mmodif stays as the
                        // caller passed it.
                        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString() + "\n" + err, BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                }
            }
        }
    }
}
