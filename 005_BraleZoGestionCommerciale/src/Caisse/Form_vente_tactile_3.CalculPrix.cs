/*
 * Recomputes the Montant (line total) of one row of the sale grid, along with the Remise and
 * mt_remise cells that show its discount or surcharge, in a fixed order of stages. The stages are:
 * the plain quantity-times-unit-price total, the customer's discount rules from remise_client, a
 * family discount label from dt_remise_famille, a promotion price from dt_promos, and up to three
 * time-based surcharges from dataset.majoration, dt_majo_jours_divers and dt_majo_divers. Each
 * stage reads the Montant left by the one before, so surcharges land on top of the discounted or
 * promotional total, and later stages can overwrite the Remise cells written earlier. Article data
 * comes from Class_params.data.gestion_comm1 by the art argument and, for the sale price, from
 * rech.gestion_commercialeDataSet1.rech_article by the row's art_id cell. Form state read here
 * includes num_cli, date_fin_caisse, jour_ferie and _prix_majores, while remise_carbu, _promo and
 * _comm_remise are written.
 */
using BraleZo.GestionFacture;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
/// <summary>
/// Callers must pass in art the article of row ligne: the cost, family and surcharge lookups use
/// art, while the sale price, promotion and family-discount lookups use the row's own art_id and
/// art_famille cells.
/// </summary>
private void Calculer_prix(int ligne, int art)
        {
            // A Select(...)[0] that finds no row, or a Convert on an empty or non-numeric cell,
            // throws and ends the method at the catch below, skipping every later stage.
            try
            {
                // Base total, rounded to cents with halves away from zero: Qté 3 and PU 1.335 give
                // 4.005, stored as 4.01.
                decimal montant = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                // An existing Montant within 0.02 of the computed total is left as it is: with the
                // example, a stored 4.00 stays, but a stored 3.98 is replaced by 4.01.
                if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - montant) > 0.02M)
                {
                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = montant;
                }

                // Customer rules are looked up only when num_cli has at least one row; with none,
                // the else branch below recomputes the total and clears the discount cells.
                if (Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli).Length > 0)
                {
                    // pu holds a line total, not a unit price, and starts at a sentinel far above
                    // any expected total; each applicable rule computes a candidate total, and the
                    // lowest one wins together with its label.
                    decimal pu = 1000000000;
                    string libelle_remise = "";
                    // Rules are visited in Select order; only a strictly lower total replaces the
                    // current one, so on a tie the earlier rule keeps its label.
                    foreach (DataRow row in Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli))
                    {
                        // A rule with an empty start date applies at all times. Otherwise it must
                        // cover the cash-session end date: the start and the end are compared
                        // with the date part only, and an empty end date sets no end.
                        if (row["rc_debut"].ToString().Trim() == "" || (Convert.ToDateTime(row["rc_debut"]) <= date_fin_caisse.Date && (row["rc_fin"].ToString().Trim() == "" || Convert.ToDateTime(row["rc_fin"]) >= date_fin_caisse.Date)))
                        {
                            // && binds tighter than ||, so a rule applies in three cases: it names
                            // neither family nor article, the article's family does not have
                            // fam_remise_possible N, and the line type is not C; or its rc_fam
                            // equals the article's family; or its rc_art equals art. A general
                            // rule therefore never reaches type C lines. The family is read from
                            // the article table by art, and a missing article or famille row
                            // throws.
                            if (row["rc_fam"].ToString().Trim() == "" && row["rc_art"].ToString().Trim() == "" && Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"].ToString())[0]["fam_remise_possible"].ToString().ToUpper() != "N" && vente_ultraGrid.Rows[ligne].Cells["type"].Text != "C" || (row["rc_fam"].ToString().Trim() != "" && Convert.ToInt16(row["rc_fam"]) == Convert.ToInt16(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"]) || row["rc_art"].ToString().Trim() != "" && Convert.ToInt32(row["rc_art"]) == art))
                            {
                                // remise_carbu is only set to true here; this method never sets it
                                // back to false.
                                if (vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                                {
                                    remise_carbu = true;
                                }
                                // rc_sur_prix R builds the total up from the cost price art_pruht;
                                // any other value takes a reduction off the sale price art_puvttc.
                                if (row["rc_sur_prix"].ToString().ToUpper() == "R")
                                {
                                    if (row["rc_pourc"].ToString().Trim() != "")
                                    {
                                        // Starting resultat at the sentinel means the refused case
                                        // below leaves pu untouched, since resultat < pu is then
                                        // false.
                                        decimal resultat = pu;
                                        // Article types M, P and m refuse a percentage over cost;
                                        // the message appears once for each matching rule, and
                                        // that rule contributes nothing.
                                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_type"].ToString() == "M" || Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_type"].ToString() == "P" || Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_type"].ToString() == "m")
                                        {
                                            MessageBox.Show("Vous ne pouvez pas faire de remise avec majoration de prix de revient sur ces articles. Veuillez saisir les articles unitairement");
                                        }
                                        else
                                        {
                                            // Example: art_pruht 10, rc_pourc 20 and Qté 2 give 10
                                            // × 1.20 × 2 = 24 before Class_params.Arrondir.
                                            resultat = Class_params.Arrondir(Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_pruht"]) * (1 + (Convert.ToDecimal(row["rc_pourc"]) / 100)) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                        }
                                        if (resultat < pu)
                                        {
                                            // The winning candidate is rounded again to cents,
                                            // halves away from zero.
                                            pu = Math.Round(resultat, 2, MidpointRounding.AwayFromZero);
                                            libelle_remise = "Maj. " + row["rc_pourc"] + "% Revient";
                                        }
                                    }
                                    else
                                    {
                                        // Fixed amount over cost: the unit price art_pruht +
                                        // rc_unit goes through Arrondir before being multiplied by
                                        // Qté, whereas the percentage case rounds the whole total;
                                        // art_pruht 10, rc_unit 1.5 and Qté 2 give 11.5 × 2 = 23.
                                        decimal resultat = Class_params.Arrondir((Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_pruht"]) + Convert.ToDecimal(row["rc_unit"]))) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                        if (resultat < pu)
                                        {
                                            pu = Math.Round(resultat, 2, MidpointRounding.AwayFromZero);
                                            // The word Revient in the label is what later swaps
                                            // the label for the numeric discount amount.
                                            libelle_remise = "Maj. " + row["rc_unit"] + "€ Revient";
                                        }
                                    }
                                }
                                else
                                {
                                    if (row["rc_pourc"].ToString().Trim() != "")
                                    {
                                        // Sale-price percentage, with art_puvttc read from
                                        // rech_article by the row's art_id cell: art_puvttc 5,
                                        // rc_pourc 10 and Qté 3 give 5 × 0.90 × 3 = 13.5 before
                                        // Arrondir.
                                        decimal resultat = Class_params.Arrondir((Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) * (1 - Convert.ToDecimal(row["rc_pourc"]) / 100)) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                        if (resultat < pu)
                                        {
                                            pu = Math.Round(resultat, 2, MidpointRounding.AwayFromZero);
                                            libelle_remise = row["rc_pourc"] + " %";
                                        }
                                    }
                                    else
                                    {
                                        // Fixed reduction per unit off the sale price, taken
                                        // before multiplying by Qté: art_puvttc 5, rc_unit 0.5 and
                                        // Qté 3 give 4.5 × 3 = 13.5.
                                        decimal resultat = Class_params.Arrondir((Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - Convert.ToDecimal(row["rc_unit"])) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                        if (resultat < pu)
                                        {
                                            pu = Math.Round(resultat, 2, MidpointRounding.AwayFromZero);
                                            libelle_remise = "Réd. " + row["rc_unit"] + "€ Vente";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // An unchanged sentinel means no rule applied to this line, even though the
                    // customer has rules.
                    if (pu != 1000000000)
                    {
                        // Here the rule total replaces Montant on any difference, without the 0.02
                        // tolerance used for the plain total.
                        if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != pu)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = pu;
                        }
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = libelle_remise;
                        // mt_remise is first the unit sale price minus the line total.
                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - pu;
                        // When Qté holds a value, mt_remise is recomputed as the discount on the
                        // whole line, Qté × art_puvttc − pu: art_puvttc 5, Qté 3 and pu 13.5 give
                        // 15 − 13.5 = 1.5.
                        if (vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != null && vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != DBNull.Value)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - pu;
                        }
                        // For cost-based rules the label becomes the discount amount as text;
                        // because that total is built up from cost, the amount is negative
                        // whenever the result exceeds the sale price.
                        if (vente_ultraGrid.Rows[ligne].Cells["Remise"].Value.ToString().Contains("Revient"))
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value.ToString();
                        }
                    }
                    else
                    {
                        // No rule applied: the plain total is written back on any difference, so a
                        // Montant kept earlier within the 0.02 tolerance is replaced here, and the
                        // discount cells are cleared.
                        pu = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != pu)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = pu;
                        }
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                    }
                }
                else
                {
                    // Customer without rules: same tolerance as the first step, then the discount
                    // cells are cleared so no earlier discount text or amount stays on the row.
                    decimal puvt = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                    if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - puvt) > 0.02M)
                    {
                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = puvt;
                    }
                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                }

                // The family here comes from the row's art_famille cell, not from the article
                // table used above; an empty or DBNull cell makes Convert.ToInt32 throw.
                int famille = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value);
                string criteres = "erf_famille=" + famille;


                // Sorting on erf_pourc_remise descending puts the family's highest percentage
                // first.
                if (dt_remise_famille.Rows.Count > 0 && dt_remise_famille.Select(criteres, "erf_pourc_remise desc").Length > 0)
                {


                    DataRow row = dt_remise_famille.Select(criteres, "erf_pourc_remise desc")[0];
                    // Only the Remise cell is written in both branches, so Montant and mt_remise
                    // keep what the previous stage set. A percentage shows as text such as 10%,
                    // and a fixed amount as Qté × erf_mt_remise, e.g. 3 × 0.20 = 0.60.
                    if (row["erf_pourc_remise"].ToString().Trim() != "")
                    {
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = row["erf_pourc_remise"].ToString().Trim() + "%";

                    }
                    else if (row["erf_mt_remise"].ToString().Trim() != "")
                    {
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(row["erf_mt_remise"].ToString().Trim());
                    }
                }


                // The promotion is matched on ep_art against the row's art_id cell.
                string criteres_2 = "ep_art=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString();
                if (dt_promos.Rows.Count > 0 && dt_promos.Select(criteres_2, "ep_prix asc").Length > 0)
                {
                    // The row used is the first match of an unsorted Select, and _promo is set
                    // from it even when the promotion price ends up not applied.
                    _promo = dt_promos.Select(criteres_2)[0]["promo_libelle"].ToString();
                    // When promo_solde is O, _promo becomes _solde and the divers cell's Tag is
                    // set to it, even if the price below is not used.
                    if (dt_promos.Select(criteres_2)[0]["promo_solde"].ToString() == "O")
                    {
                        _promo = _solde;
                        vente_ultraGrid.Rows[ligne].Cells["divers"].Tag = _solde;
                    }

                    // The promotion total is Qté × ep_prix, with no rounding.
                    decimal prix = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(dt_promos.Select(criteres_2)[0]["ep_prix"]);
                    // The promotion is used only when it lowers the current total, customer
                    // discount included. Absolute values keep the test working for negative
                    // quantities: Qté −2 with ep_prix 3 gives −6, which replaces a Montant of −8.
                    if (Math.Abs(prix) < Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value)))
                    {
                        // The promotion label is shown in the divers cell only when
                        // Class_societe._type_societe is vetement.
                        if ("vetement" == Class_societe._type_societe)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["divers"].Value = _promo;
                        }
                        // _comm_remise is false only while Montant is written, and is set to true
                        // afterwards whatever it held before.
                        _comm_remise = false;
                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix;
                        _comm_remise = true;
                    }
                }
              
                #region vente majoré 

                #region _credit

                // Only the first row of dataset.majoration is read.
                if (dataset.majoration.Rows.Count > 0)
                {
                    DataRow drmajo = dataset.majoration.Rows[0];
                    // With majo_dimanche O, the surcharge is limited to Sundays and days where
                    // jour_ferie is true; any other value allows every day. _prix_majores forces
                    // both this test and the time window below.
                    if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday || this.jour_ferie || drmajo["majo_dimanche"].ToString() != "O" || _prix_majores)
                    {
                        // A sale with no customer (num_cli 0) passes; one with a customer passes
                        // only if majo_credit is O.
                        if (num_cli == 0 || drmajo["majo_credit"].ToString().ToUpper() == "O")
                        {
                            // Times are encoded as HHMM integers: 22 h 30 becomes 2230.
                            int heures_deb = Convert.ToInt16(drmajo["majo_hdeb"]) * 100 + Convert.ToInt16(drmajo["majo_mdeb"]);
                            int heures_fin = Convert.ToInt16(drmajo["majo_hfin"]) * 100 + Convert.ToInt16(drmajo["majo_mfin"]);
                            // A start below the end is a same-day window with both bounds
                            // included. A start above the end wraps past midnight, so 2200 to 0600
                            // matches 0130 because 130 ≤ 600. Equal start and end match nothing
                            // unless _prix_majores is set.
                            if ((heures_deb < heures_fin
                                    && ((DateTime.Now.Hour * 100) + DateTime.Now.Minute >= heures_deb && (DateTime.Now.Hour * 100) + DateTime.Now.Minute <= heures_fin))
                                    || (heures_deb > heures_fin
                                    && ((DateTime.Now.Hour * 100) + DateTime.Now.Minute >= heures_deb || (DateTime.Now.Hour * 100) + DateTime.Now.Minute <= heures_fin)) || _prix_majores)
                            {
                                // Throws if art has no article row or its family has no famille
                                // row.
                                DataRow drfam = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"].ToString())[0];


                                // The percentage surcharge takes precedence; the fixed per-unit
                                // one is used only when the percentage is empty or zero.
                                if (drfam["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(drfam["fam_majoration_pourc"]) != 0)
                                {
                                    decimal cumul_montant = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value);
                                    // Example: Montant 10 and fam_majoration_pourc 15 give 10 ×
                                    // 1.15 = 11.50 before Arrondir; if kept, Remise and mt_remise
                                    // get −1.50, a negative discount.
                                    decimal mt_nouv_maj = Class_params.Arrondir(cumul_montant * (1 + Convert.ToDecimal(drfam["fam_majoration_pourc"]) / 100));
                                    // Montant is stored as text in the current culture's N format,
                                    // with group separators and the culture's default decimal
                                    // count; later stages read it back through Convert.ToDecimal.
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt_nouv_maj.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -(mt_nouv_maj - cumul_montant);
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -(mt_nouv_maj - cumul_montant);
                                }
                                else if (drfam["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(drfam["fam_majoration_unitaire"]) != 0)
                                {
                                    // The quantity comes from row "ligne", the line being
                                    // recalculated.
                                    decimal mt_nouv_maj = Convert.ToDecimal(drfam["fam_majoration_unitaire"]) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                    // The per-unit amount is added to the current Montant without
                                    // rounding: 0.50 per unit with Qté 3 adds 1.50.
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_nouv_maj).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_nouv_maj;
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_nouv_maj;
                                }

                                // The article's own surcharge is checked independently and stacks
                                // on any family surcharge; DBNull turns into an empty string here,
                                // so it skips this block too.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) != 0)
                                {
                                    // The quantity comes from vente_ultraGrid.ActiveRow, not from
                                    // row ligne, so the amount fits this line only when the two
                                    // are the same row.
                                    decimal mt_majo_art = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_majo_art).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    // Remise and mt_remise are overwritten with this amount alone,
                                    // so after both surcharges they show only the article part,
                                    // while Montant includes both.
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_majo_art;
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_majo_art;
                                }
                            }
                        }
                    }
                }

                #endregion

                // Second surcharge set, from the first row of dt_majo_jours_divers; it applies on
                // top of the first set and has no Sunday, holiday or _prix_majores override.
                if (dt_majo_jours_divers.Rows.Count > 0)
                {
                    DataRow drmajo = dt_majo_jours_divers.Rows[0];
                    // majojd_arrondi_cent is passed as the second argument of Arrondir in the
                    // percentage case.
                    int arrondi = Convert.ToInt16(drmajo["majojd_arrondi_cent"]);
                    // majojd_jours lists days as digits, 1 for Monday through 7 for Sunday: a
                    // value of 67 matches Saturday and Sunday only.
                    if (((drmajo["majojd_jours"].ToString().Contains("1") && DateTime.Now.DayOfWeek == DayOfWeek.Monday) || (drmajo["majojd_jours"].ToString().Contains("2") && DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                        || (drmajo["majojd_jours"].ToString().Contains("3") && DateTime.Now.DayOfWeek == DayOfWeek.Wednesday) || (drmajo["majojd_jours"].ToString().Contains("4") && DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
                        || (drmajo["majojd_jours"].ToString().Contains("5") && DateTime.Now.DayOfWeek == DayOfWeek.Friday) || (drmajo["majojd_jours"].ToString().Contains("6") && DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                        || (drmajo["majojd_jours"].ToString().Contains("7") && DateTime.Now.DayOfWeek == DayOfWeek.Sunday)))
                    {
                        if (num_cli == 0 || drmajo["majojd_credit"].ToString().ToUpper() == "O")
                        {
                            // Same HHMM window as in the first set, but equal start and end always
                            // match nothing here.
                            int heures_deb = Convert.ToInt16(drmajo["majojd_hdeb"]) * 100 + Convert.ToInt16(drmajo["majojd_mdeb"]);
                            int heures_fin = Convert.ToInt16(drmajo["majojd_hfin"]) * 100 + Convert.ToInt16(drmajo["majojd_mfin"]);
                            if ((heures_deb < heures_fin
                                    && ((DateTime.Now.Hour * 100) + DateTime.Now.Minute >= heures_deb && (DateTime.Now.Hour * 100) + DateTime.Now.Minute <= heures_fin))
                                    || (heures_deb > heures_fin
                                    && ((DateTime.Now.Hour * 100) + DateTime.Now.Minute >= heures_deb || (DateTime.Now.Hour * 100) + DateTime.Now.Minute <= heures_fin)))
                            {
                                DataRow drfam = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"].ToString())[0];
                                if (drfam["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(drfam["fam_majoration_pourc"]) != 0)
                                {
                                    decimal cumul_montant = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value);
                                    decimal mt_nouv_maj = Class_params.Arrondir(cumul_montant * (1 + Convert.ToDecimal(drfam["fam_majoration_pourc"]) / 100), arrondi);
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt_nouv_maj.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -(mt_nouv_maj - cumul_montant);
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -(mt_nouv_maj - cumul_montant);

                                }
                                else if (drfam["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(drfam["fam_majoration_unitaire"]) != 0)
                                {
                                    // This per-unit quantity comes from ActiveRow, unlike the
                                    // matching family case in the first set.
                                    decimal mt_nouv_maj = Convert.ToDecimal(drfam["fam_majoration_unitaire"]) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_nouv_maj).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_nouv_maj;
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_nouv_maj;
                                }


                                // Article surcharge again: if both surcharge sets match,
                                // art_majoration is added to Montant twice.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) != 0)
                                {
                                    decimal mt_majo_art = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_majo_art).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_majo_art;
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_majo_art;
                                }
                            }
                        }
                    }
                }
                // Third set: a per-family row from dt_majo_divers, matched on the text of the
                // row's art_famille cell.
                if (dt_majo_divers.Rows.Count > 0 && dt_majo_divers.Select("fm_famille=" + vente_ultraGrid.Rows[ligne].Cells["art_famille"].Text).Length > 0)
                {
                    DataRow drmajo = dt_majo_divers.Select("fm_famille=" + vente_ultraGrid.Rows[ligne].Cells["art_famille"].Text)[0];
                    // md_arrondi_cent is the rounding argument for the percentage case.
                    int arrondi = Convert.ToInt16(drmajo["md_arrondi_cent"]);
                    if (((drmajo["md_jours"].ToString().Contains("1") && DateTime.Now.DayOfWeek == DayOfWeek.Monday) || (drmajo["md_jours"].ToString().Contains("2") && DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                        || (drmajo["md_jours"].ToString().Contains("3") && DateTime.Now.DayOfWeek == DayOfWeek.Wednesday) || (drmajo["md_jours"].ToString().Contains("4") && DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
                        || (drmajo["md_jours"].ToString().Contains("5") && DateTime.Now.DayOfWeek == DayOfWeek.Friday) || (drmajo["md_jours"].ToString().Contains("6") && DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                        || (drmajo["md_jours"].ToString().Contains("7") && DateTime.Now.DayOfWeek == DayOfWeek.Sunday)))
                    {
                        if (num_cli == 0 || drmajo["md_credit"].ToString().ToUpper() == "O")
                        {
                            int heures_deb = Convert.ToInt16(drmajo["md_hdeb"]) * 100 + Convert.ToInt16(drmajo["md_mdeb"]);
                            int heures_fin = Convert.ToInt16(drmajo["md_hfin"]) * 100 + Convert.ToInt16(drmajo["md_mfin"]);
                            if ((heures_deb < heures_fin
                                    && ((DateTime.Now.Hour * 100) + DateTime.Now.Minute >= heures_deb && (DateTime.Now.Hour * 100) + DateTime.Now.Minute <= heures_fin))
                                    || (heures_deb > heures_fin
                                    && ((DateTime.Now.Hour * 100) + DateTime.Now.Minute >= heures_deb || (DateTime.Now.Hour * 100) + DateTime.Now.Minute <= heures_fin)))
                            {
                                // This set changes only Montant and sets the row's tooltip to
                                // remise; Remise and mt_remise keep the values from earlier
                                // stages.
                                if (drmajo["fm_pourc"].ToString().Trim() != "" && Convert.ToDecimal(drmajo["fm_pourc"]) != 0)
                                {
                                    decimal mt_nouv_maj = Class_params.Arrondir(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) * (1 + Convert.ToDecimal(drmajo["fm_pourc"]) / 100), arrondi);
                                    vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt_nouv_maj.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                }
                                else if (drmajo["fm_unit"].ToString().Trim() != "" && Convert.ToDecimal(drmajo["fm_unit"]) != 0)
                                {
                                    // The quantity here also comes from ActiveRow.
                                    decimal mt_nouv_maj = Convert.ToDecimal(drmajo["fm_unit"]) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value);
                                    vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_nouv_maj).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                }
                            }
                        }
                    }
                }

                #endregion

            }
            catch (Exception ex)
            {
                // The full exception text goes to the error logger with the current company name
                // and Program.maj; the row keeps whatever cells were written before the failure.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
