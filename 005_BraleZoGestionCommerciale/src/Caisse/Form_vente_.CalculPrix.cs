/*
 * Recomputes the amount of one sale-grid line from the article, the customer and the active price
 * rules, and writes the results into the line's Montant, Remise and mt_remise cells. Type "C"
 * articles are priced as Qté × PU. Other articles go through several steps in order: a
 * customer-type price, the customer's discount rules (or the standard or entered price when there
 * are none), family discount labels, promotions, a time-based markup and a weekday-based markup.
 * Each later step reads the Montant left by the earlier ones. Lookups use shared form state such
 * as num_cli, cli, the cached parameter tables and the form's promotion and markup tables. Any
 * exception is reported together with the last step reached.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Drawing.Printing;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using System.Globalization;


namespace BraleZo.GestionCommerciale.caisse
{
    #region Classes

    public partial class Form_vente_ : Form
    {
        #region Partial

        /// <summary>
        /// Recalculates grid row ligne for article id art. force bypasses the "meuble" early exit.
        /// mmodif is set to true only when the full non-"C" path finishes without an exception;
        /// callers must pass a variable they initialised themselves.
        /// </summary>
        private void Calculer_prix(int ligne, int art, bool force, ref bool mmodif)
        {
            // remise_client records that a customer-type price was written into PU, which the
            // standard-price branch later honours. etape1 makes sure only the first matching
            // customer rule is evaluated.
            bool remise_client = false, etape1 = false;
            // etape holds the current step label, and sometimes an appended trail, so the error
            // report in the catch shows how far the calculation got.
            string etape = "err";

            // Without both a quantity and a unit price nothing can be computed, so the row is left
            // untouched.
            if (vente_ultraGrid.Rows[ligne].Cells["Qté"].Value == System.DBNull.Value || vente_ultraGrid.Rows[ligne].Cells["PU"].Value == System.DBNull.Value)
                return;

            // The article is loaded only for its type here. The family is read again later through
            // a second ClassArticle built from the row's art_id cell.
            ClassArticle art_j = new ClassArticle(art, false, null);

            #region structure

            // Type "C" lines are priced purely from the grid's own Qté and PU. No customer rules,
            // promotions or markups apply, and mmodif is not set on this path.
            if (art_j.art_type == "C")
            {
                etape = "qte";
                decimal mtht = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);

                etape = "prix";
                decimal mtht_unit = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value);

                // Rounds to cents with halves away from zero, so 3 × 1.115 = 3.345 becomes 3.35.
                decimal mt = Math.Round(mtht * mtht_unit, 2, MidpointRounding.AwayFromZero);

                etape = "if vente";
                {
                    // new decimal(1, 0, 0, false, 2) is 0.01. An existing Montant is kept unless
                    // it is blank or differs from Qté × PU by more than one cent, so an amount
                    // typed within a cent of the computed value survives.
                    if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Text.Trim().Length == 0 || vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || (Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - mt) > new decimal(1, 0, 0, false, 2)))
                    {
                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt;
                    }

                    // Type "C" lines never carry a discount, so the label and amount are cleared
                    // on every recalculation.
                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                }
            }

            #endregion

            else
            {
                etape = "! force";
                // Without force, a "meuble" company keeps an already-filled Montant for customers
                // that have no discount rules, so manual prices on those lines are not recomputed.
                if (!force && Class_societe._type_societe == "meuble" && vente_ultraGrid.Rows[ligne].Cells["Montant"].Value != DBNull.Value && Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString()).Length == 0)
                    return;

                etape = "activation";
                // Recalculation goes ahead only when the row is editable, the company type is
                // "station", Montant is empty, or the customer has discount rules. Otherwise the
                // method returns without changing anything or setting mmodif.
                if (vente_ultraGrid.Rows[ligne].Activation == Activation.AllowEdit || Class_societe._type_societe == "station" || vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value ||
                    Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString()).Length > 0)
                {
                    decimal mt = 0;

                    try
                    {
                        etape = "remise client";
                        #region remise client 

                        if (cli != null)
                        {
                            // Looks up a fixed price for the customer's type and this article.
                            // When a row exists, its price becomes both Montant and PU before any
                            // other rule runs.
                            prix_art_type_clientTableAdapter.FillByTypeArt(DataSet_clients.prix_art_type_client, cli.cc_type, art);
                            if (DataSet_clients.prix_art_type_client.Rows.Count > 0)
                            {
                                decimal pr = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ttc"]);
                                // With VAT exemption checked, the tax-free column patc_ht is used
                                // instead of patc_ttc.
                                if (ExoTVAultracheck.Checked) pr = Convert.ToDecimal(DataSet_clients.prix_art_type_client.Rows[0]["patc_ht"]);
                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = pr;
                                vente_ultraGrid.Rows[ligne].Cells["PU"].Value = pr;
                                // Marks that PU now holds the customer-type price, so the
                                // standard-price branch multiplies Qté by PU instead of by the
                                // catalogue price.
                                remise_client = true;
                            }
                        }

                        // The presence of discount rules for num_cli chooses between rule-based
                        // pricing and the standard-price branch below.
                        if (Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString()).Length > 0)
                        {
                            // mt_minval starts at a sentinel far above any expected amount. If it
                            // still holds the sentinel after the loop, no rule produced a price,
                            // and the catalogue price is used.
                            decimal mt_minval = 1000000000;
                            string unitaire = "";

                            // The rules are ordered by rc_art and then rc_fam descending. Because
                            // of etape1, this order decides which matching rule is the one that
                            // gets computed.
                            foreach (DataRow r in Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString(), "rc_art desc,rc_fam desc"))
                            {
                                etape += "; boucle " + num_cli + " " + r["rc_debut"].ToString();

                                // A rule applies when it has no start date, or when its start is
                                // on or before the cash-session date and its end is on or after
                                // the session date-time. Because && binds tighter than ||, an
                                // empty rc_debut skips the end-date check entirely.
                                if ((r["rc_debut"].ToString().Trim() == "" || Convert.ToDateTime(r["rc_debut"]) <= date_fin_caisse.Date &&
                                    Convert.ToDateTime(r["rc_fin"]) >= date_fin_caisse)
                                   )
                                {
                                    // A rule matches in three cases: it names neither a family nor
                                    // an article and the article's family does not have
                                    // fam_remise_possible set to "N"; it names the article's
                                    // family; or it names this exact article.
                                    if (((r["rc_fam"].ToString().Trim() == "" && r["rc_art"].ToString().Trim() == "") &&
                                            Class_params.data.gestion_comm1.
                                            famille.Select("fam_id="
                                                  + Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"].ToString())[0]["fam_remise_possible"].
                                            ToString().ToUpper() != "N")
                                        || ((r["rc_fam"].ToString().Trim() != "" && Convert.ToInt16(r["rc_fam"]) == Convert.ToInt16(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"])) || (r["rc_art"].ToString().Trim() != "" && Convert.ToInt32(r["rc_art"]) == art))
                                       )
                                    {
                                        // Only the first matching rule is computed. etape1 is set
                                        // after it, so every later match is skipped, and mt_minval
                                        // is compared only once.
                                        if (!etape1)
                                        {
                                            etape += "; ! rem art";
                                            // An rc_sur_prix of "R" prices the line as a markup on
                                            // the cost price art_pruht. Any other value prices it
                                            // as a reduction on the sale price art_puvttc.
                                            if (r["rc_sur_prix"].ToString().ToUpper() == "R")
                                            {
                                                #region remise sur revient (majoration du prix d'achat)

                                                etape += "; majo prix revient";
                                                decimal tva;
                                                tva = 0;
                                                // The VAT rate is taken from the article's TVA row
                                                // unless its tva_taux text contains "NP", in which
                                                // case the rate stays 0.
                                                if (!Class_params.data.gestion_comm1.
                                                  TVA.Select("tva_id="
                                                  + Class_params.data.gestion_comm1.
                                                  article.Select("art_id=" + art)[0]["art_tva"].ToString())[0]["tva_taux"].ToString().ToUpper().Contains("NP"))
                                                    tva = Convert.ToDecimal(Class_params.data.gestion_comm1.
                                                  TVA.Select("tva_id="
                                                  + Class_params.data.gestion_comm1.
                                                  article.Select("art_id=" + art)[0]["art_tva"].ToString())[0]["tva_taux"]);
                                                if (r["rc_pourc"].ToString().Trim() != "")
                                                {
                                                    // Percentage markup: cost × (1 + VAT/100) × (1 +
                                                    // rc_pourc/100) × Qté, passed through Arrondir. For
                                                    // example, cost 10, VAT 20, rc_pourc 30 and Qté 2
                                                    // give 10 × 1.2 × 1.3 × 2 = 31.2 before Arrondir.
                                                    decimal u = Class_params.Arrondir(
                                                          Convert.ToDecimal(Class_params.data.gestion_comm1.
                                                          article.Select("art_id=" + art)[0]["art_pruht"]) *
                                                          ((decimal)1 + (tva / (decimal)100)) *
                                                          ((decimal)1 + (Convert.ToDecimal(r["rc_pourc"]) / (decimal)100)) *
                                                          Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                                    // Keeps the lowest candidate, rounded to cents,
                                                    // together with a label naming the rule that
                                                    // produced it.
                                                    if (u < mt_minval)
                                                    {
                                                        mt_minval = Math.Round(u, 2, MidpointRounding.AwayFromZero);
                                                        unitaire = "Maj. " + r["rc_pourc"].ToString() + "% Revient";
                                                    }
                                                }
                                                else
                                                {
                                                    // Fixed markup: Arrondir(cost + rc_unit), then × Qté
                                                    // × (1 + VAT/100). For example, cost 10, rc_unit 2,
                                                    // Qté 3 and VAT 20 give 12 × 3 × 1.2 = 43.2,
                                                    // assuming Arrondir leaves 12 unchanged.
                                                    decimal u = Class_params.Arrondir(Convert.ToDecimal(Class_params.data.gestion_comm1.
                                                        article.Select("art_id=" + art)[0]["art_pruht"]) + Convert.ToDecimal(r["rc_unit"])) *
                                                         Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) *
                                                         ((decimal)1 + (tva / (decimal)100));
                                                    if (u < mt_minval)
                                                    {
                                                        mt_minval = Math.Round(u, 2, MidpointRounding.AwayFromZero);
                                                        unitaire = "Maj. " + r["rc_unit"].ToString() + "€ Revient";
                                                    }
                                                }

                                                #endregion
                                            }
                                            else
                                            {
                                                #region remise sur prix vente

                                                etape += "; red prix vente ";

                                                if (r["rc_pourc"].ToString().Trim() != "")
                                                {
                                                    // Percentage reduction on the catalogue price from
                                                    // rech_article: price × (1 − rc_pourc/100) × Qté.
                                                    // For example, price 5, 10% and Qté 4 give 5 × 0.9 ×
                                                    // 4 = 18.
                                                    decimal u = Class_params.Arrondir(Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) *
                                                          ((decimal)1 - (Convert.ToDecimal(r["rc_pourc"]) / (decimal)100)) *
                                                          Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                                    if (u < mt_minval)
                                                    {
                                                        mt_minval = Math.Round(u, 2, MidpointRounding.AwayFromZero);
                                                        unitaire = r["rc_pourc"].ToString() + " %";
                                                    }
                                                }
                                                else
                                                {
                                                    // Fixed reduction per unit: (price − rc_unit) × Qté.
                                                    // For example, price 5, rc_unit 1 and Qté 4 give 16.
                                                    decimal u = Class_params.Arrondir((Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - Convert.ToDecimal(r["rc_unit"])) *
                                                          Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                                    if (u < mt_minval)
                                                    {
                                                        mt_minval = Math.Round(u, 2, MidpointRounding.AwayFromZero);
                                                        unitaire = "Réd. " + r["rc_unit"].ToString() + "€ Vente";
                                                    }
                                                }

                                                #endregion
                                            }
                                        }
                                        // Set for every matching rule, but only the first match
                                        // reaches the computation above.
                                        etape1 = true;
                                    }
                                }
                            }

                            // A rule produced a price. It replaces Montant only if Montant is
                            // empty or different, and the rule's label goes into Remise.
                            if (mt_minval != 1000000000)
                            {
                                if ((vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != mt_minval)) vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt_minval;
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = unitaire;

                                etape += "; vente_ultraGrid.Rows[ligne].Cells[mt_remise].Value=";
                                // This per-unit value is replaced on the next line whenever Qté
                                // has a value. For example, price 5, Qté 4 and mt_minval 18 give
                                // mt_remise = 20 − 18 = 2.
                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - mt_minval;

                                etape += "; if qté";
                                if (vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != null && vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != System.DBNull.Value)
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - mt_minval;

                                etape += "; if remise ";
                                // Cost-markup labels contain "Revient". For those, Remise shows
                                // the discount amount computed in mt_remise instead of the markup
                                // description.
                                if (vente_ultraGrid.Rows[ligne].Cells["Remise"].Value.ToString().Contains("Revient")) vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value.ToString();

                            }
                            else
                            {
                                etape += "; prix =";

                                // No rule matched: the line is priced at Qté × catalogue price
                                // rounded to cents, and any discount is cleared.
                                mt = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]), 2, MidpointRounding.AwayFromZero);

                                if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != mt) vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt;
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                            }
                        }
                        else
                        {
                            etape = "prix normal";
                            // Without customer rules, the entered PU is trusted in two cases: the
                            // PU column is editable and the user's level is below 3, or the
                            // register is not today's and the row's Montant is editable. Otherwise
                            // the catalogue price is used.
                            if ((vente_ultraGrid.DisplayLayout.Bands[0].Columns["PU"].CellActivation == Activation.AllowEdit &&
                                 Class_user._niveau < 3) ||
                                 (caisse != Class_params.caisse_jour && vente_ultraGrid.Rows[ligne].Cells["Montant"].Activation == Activation.AllowEdit)
                               )
                            {
                                mt = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);

                                if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != mt) vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (decimal)mt;
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;

                            }
                            else
                            {
                                etape += "; prix=";


                                mt = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]), 2, MidpointRounding.AwayFromZero);
                                // A customer-type price written earlier, or the _prix2 flag,
                                // switches the base from the catalogue price to the grid's PU.
                                if (remise_client || _prix2) mt = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);

                                // new decimal(2, 0, 0, false, 2) is 0.02. An existing Montant
                                // within two cents of the computed amount is kept.
                                if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - mt) > new decimal(2, 0, 0, false, 2))
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt;
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                            }

                        }

                        #endregion

                        etape = "remise famille";
                        #region remise famille

                        // The family is taken from the row's art_id cell, which is not necessarily
                        // the art parameter.
                        int fam = new ClassArticle(Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_id"].Value), false, null).art_famille;

                        string where = "erf_famille=" + fam.ToString();
                        // Uses the family-discount row with the highest erf_pourc_remise. This
                        // step only changes the Remise display: a percentage label such as "15%",
                        // or Qté × erf_mt_remise when no percentage is set. Montant is not
                        // touched.
                        if (dt_remise_famille.Rows.Count > 0 && dt_remise_famille.Select(where, "erf_pourc_remise desc").Length > 0)
                        {
                            DataRow r = dt_remise_famille.Select(where, "erf_pourc_remise desc")[0];
                            if (r["erf_pourc_remise"].ToString().Trim() != "")
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = r["erf_pourc_remise"].ToString().Trim() + "%";
                            else if (r["erf_mt_remise"].ToString().Trim() != "")
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(r["erf_mt_remise"].ToString().Trim());
                        }

                        #endregion

                        etape = "promo";
                        #region promo


                        {
                            // promo
                            where = "ep_art=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString();
                            // A promotion row for the article overrides Montant with Qté ×
                            // ep_prix. The row that is read is the first one returned by
                            // Select(where), without sorting.
                            if (dt_promos.Rows.Count > 0 && dt_promos.Select(where, "ep_prix asc").Length > 0)
                            {
                                _promo = dt_promos.Select(where)[0]["promo_libelle"].ToString();
                                // A promo_solde of "O" replaces the promotion label with _solde
                                // and tags the divers cell. For "vetement" companies, that label
                                // is also written into divers.
                                if (dt_promos.Select(where)[0]["promo_solde"].ToString() == "O")
                                {
                                    _promo = _solde;
                                    vente_ultraGrid.Rows[ligne].Cells["divers"].Tag = _solde;
                                }
                                decimal promo_prix = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(dt_promos.Select(where)[0]["ep_prix"]);
                                if ("vetement" == Class_societe._type_societe) vente_ultraGrid.Rows[ligne].Cells["divers"].Value = _promo;
                                // _comm_remise is false only while Montant is being written, so
                                // any code that reads it during that write sees false.
                                _comm_remise = false;
                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = promo_prix;
                                _comm_remise = true;
                            }

                            etape = "majo";
                            #region majoration

                            // The markup settings come from the first majoration row.
                            // _prix_majores forces the markup regardless of the day and time
                            // checks below.
                            if (dataset.majoration.Rows.Count > 0 || _prix_majores)
                            {
                                DataRow r = dataset.majoration.Rows[0];

                                int arrondi = Convert.ToInt16(r["majo_arrondi_cent"]);

                                // When majo_dimanche is "O", the markup applies only on Sundays or
                                // holidays (jour_ferie). When it is anything else, it applies on
                                // any day.
                                if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday || jour_ferie || r["majo_dimanche"].ToString() != "O" || _prix_majores)
                                {
                                    // Counter sales have num_cli 0. Customer (credit) sales are
                                    // marked up only when majo_credit is "O".
                                    if (num_cli == 0 || r["majo_credit"].ToString().ToUpper() == "O")
                                    {
                                        // Times are encoded as HHMM integers, so 22:30 becomes
                                        // 2230 and 06:00 becomes 600.
                                        int deb = Convert.ToInt16(r["majo_hdeb"]) * 100 + Convert.ToInt16(r["majo_mdeb"]);
                                        int fin = Convert.ToInt16(r["majo_hfin"]) * 100 + Convert.ToInt16(r["majo_mfin"]);
                                        // If deb < fin, the window is within one day. If deb >
                                        // fin, it wraps past midnight: with 2230 to 600, both
                                        // 23:15 (2315 ≥ 2230) and 05:00 (500 ≤ 600) qualify. If
                                        // deb equals fin, only _prix_majores applies the markup.
                                        if ((deb < fin && ((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= deb) && (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= fin))) ||
                                           (deb > fin && ((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= deb) || (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= fin))) || _prix_majores)
                                        {
                                            etape += "; fam=";
                                            DataRow rfam = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"].ToString())[0];
                                            // A family percentage markup takes precedence over a
                                            // family per-unit markup. The result is rounded with
                                            // majo_arrondi_cent and stored as a current-culture
                                            // "N" string, which later steps convert back with
                                            // Convert.ToDecimal.
                                            if (rfam["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(rfam["fam_majoration_pourc"]) != decimal.Zero)
                                            {
                                                decimal mntmaj = Class_params.Arrondir(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) * ((decimal)1 + (Convert.ToDecimal(rfam["fam_majoration_pourc"]) / (decimal)100)), arrondi);
                                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mntmaj.ToString("N", CultureInfo.CurrentCulture);
                                            }
                                            else if (rfam["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(rfam["fam_majoration_unitaire"]) != decimal.Zero)
                                            {
                                                // Quantity is taken from row ligne, the row being
                                                // recalculated.
                                                decimal mt_maj = Convert.ToDecimal(rfam["fam_majoration_unitaire"]) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                                // A per-unit family markup is added to Montant, and
                                                // its negative is shown as Remise and mt_remise, so
                                                // a markup appears as a negative discount.
                                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_maj).ToString("N", CultureInfo.CurrentCulture);
                                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_maj;
                                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_maj;
                                            }
                                            etape += "; if art ";
                                            // The article's own per-unit markup is added on top of
                                            // any family markup, and it replaces the Remise and
                                            // mt_remise values set just above.
                                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) != decimal.Zero)
                                            {
                                                decimal mt_maj = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_maj).ToString("N", CultureInfo.CurrentCulture);
                                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mt_maj;
                                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mt_maj;
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion

                            etape = "majo jour divers";
                            #region majoration jours divers

                            // Only the first row of dt_majo_jours_divers is used. This markup is
                            // applied after, and in addition to, any markup from the previous
                            // step.
                            if (dt_majo_jours_divers.Rows.Count > 0)
                            {
                                DataRow r = dt_majo_jours_divers.Rows[0];
                                etape += "; arrondi majo";
                                int jarrondi = Convert.ToInt16(r["majojd_arrondi_cent"]);
                                // majojd_jours lists the active weekdays as digits, 1 for Monday
                                // through 7 for Sunday, so "67" means Saturday and Sunday.
                                if (((r["majojd_jours"].ToString().Contains("1") && DateTime.Now.DayOfWeek == DayOfWeek.Monday) ||
                                        (r["majojd_jours"].ToString().Contains("2") && DateTime.Now.DayOfWeek == DayOfWeek.Tuesday) ||
                                        (r["majojd_jours"].ToString().Contains("3") && DateTime.Now.DayOfWeek == DayOfWeek.Wednesday) ||
                                        (r["majojd_jours"].ToString().Contains("4") && DateTime.Now.DayOfWeek == DayOfWeek.Thursday) ||
                                        (r["majojd_jours"].ToString().Contains("5") && DateTime.Now.DayOfWeek == DayOfWeek.Friday) ||
                                        (r["majojd_jours"].ToString().Contains("6") && DateTime.Now.DayOfWeek == DayOfWeek.Saturday) ||
                                        (r["majojd_jours"].ToString().Contains("7") && DateTime.Now.DayOfWeek == DayOfWeek.Sunday)))
                                {
                                    if (num_cli == 0 || r["majojd_credit"].ToString().ToUpper() == "O")
                                    {
                                        int jdeb = Convert.ToInt16(r["majojd_hdeb"]) * 100 + Convert.ToInt16(r["majojd_mdeb"]);
                                        int jfin = Convert.ToInt16(r["majojd_hfin"]) * 100 + Convert.ToInt16(r["majojd_mfin"]);
                                        // Uses the same HHMM window rule as above, including wrap
                                        // past midnight. Here there is no override flag, so equal
                                        // start and end times never match.
                                        if ((jdeb < jfin && ((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= jdeb) && (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= jfin))) ||
                                           (jdeb > jfin && ((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= jdeb) || (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= jfin))))
                                        {
                                            DataRow rfam = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_famille"].ToString())[0];
                                            // Same family and article markups as above, rounded
                                            // with majojd_arrondi_cent. This step changes only
                                            // Montant and leaves Remise and mt_remise as they
                                            // were.
                                            if (rfam["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(rfam["fam_majoration_pourc"]) != decimal.Zero)
                                            {
                                                decimal mntmaj = Class_params.Arrondir(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) * ((decimal)1 + (Convert.ToDecimal(rfam["fam_majoration_pourc"]) / (decimal)100)), jarrondi);
                                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mntmaj.ToString("N", CultureInfo.CurrentCulture);
                                            }
                                            else if (rfam["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(rfam["fam_majoration_unitaire"]) != decimal.Zero)
                                            {
                                                decimal mt_maj = Convert.ToDecimal(rfam["fam_majoration_unitaire"]) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_maj).ToString("N", CultureInfo.CurrentCulture);
                                            }

                                            if (Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) != decimal.Zero)
                                            {
                                                decimal mt_maj = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art)[0]["art_majoration"].ToString()) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mt_maj).ToString("N", CultureInfo.CurrentCulture);
                                            }
                                        }
                                    }
                                }
                            }

                            #endregion
                            // Reached only after every step has run without an exception, which
                            // tells the caller that the row was recalculated.
                            mmodif = true;
                        }
                    }
                    #endregion
                    catch (Exception e1)
                    {
                        // The report combines the full exception with the etape trail, the current
                        // company name and Program.maj. The row keeps whatever values were written
                        // before the failure.
                        ClassErreur.Erreur(e1.ToString() + "\n" + etape, Class_societe._nom_courant + " " + Program.maj);
                    }
                }
            }
        }

        #endregion

    }

    #endregion

}
