/*
 * Recomputes sale line amounts in vente_ultraGrid from their Qté and PU cells, with Remise and
 * mt_remise describing the gap from full price. Calculer_prix builds a line's Montant in stages,
 * each starting from the previous stage's result: Qté × PU, the cheapest matching client discount
 * when promo is 0, a family discount label, a cheaper promotion, then time and weekday surcharges.
 * CalculRemise applies a typed percentage or amount to the active row, and Calculer_remise turns a
 * changed Montant back into a percentage label. Both share the _calc_rem flag, which is false
 * while either runs, so overlapping calls do no grid work. Exceptions are logged through
 * ClassErreur.Erreur, not thrown.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Data.SqlClient;
using System.Data;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using System.Globalization;
using Infragistics.Win.UltraWinEditors;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Cashlogy;
using Syncfusion.Windows.Forms.Grid;
using Infragistics.Shared;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {
        /// <summary>
        /// Works on grid row index ligne. art is the article id used for lookups in
        /// Class_params.data.gestion_comm1.article and famille, while the sale price and promotion
        /// lookups use the row's own art_id cell instead. The steps run in a fixed order and each
        /// later one starts from the Montant the earlier ones left, so reordering them changes the
        /// result.
        /// </summary>
        private void Calculer_prix(int ligne, int art)
        {
            try
            {
                // The base amount is rounded to cents with midpoints going away from zero, e.g.
                // Qté 3 × PU 1.335 = 4.005 gives 4.01.
                decimal mt_calc = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                // An existing Montant within 0.02 of the computed value is kept, e.g. 4.00 against
                // 4.01 stays 4.00. An empty (DBNull) Montant is always filled.
                if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - mt_calc) > 0.02M)
                {
                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt_calc;
                }

                // A non-zero promo skips the whole client discount block, leaving Montant as set
                // above and Remise and mt_remise untouched. The family discount, promotion and
                // surcharge steps below still run.
                if (promo == 0)
                {
                    // The client's discount rows are filtered with a DataTable.Select expression
                    // built from num_cli. If the client has no rows at all, the else branch
                    // further down resets the line to plain Qté × PU.
                    if (Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString()).Length > 0)
                    {
                        // This is the start value for the lowest candidate amount. Any discount
                        // row that applies gives a smaller amount and replaces it, so if the value
                        // is unchanged after the loop, no row applied. s_remise holds the label of
                        // the winning row.
                        decimal mtr = 1000000000;
                        string s_remise = "";
                        foreach (DataRow dr in Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString()))
                        {
                            // A row with an empty rc_debut applies at any date. Otherwise rc_debut
                            // must be on or before the date part of date_fin_caisse, and rc_fin
                            // must be on or after date_fin_caisse itself.
                            if (dr["rc_debut"].ToString().Trim() == "" || (Convert.ToDateTime(dr["rc_debut"]) <= date_fin_caisse.Date && Convert.ToDateTime(dr["rc_fin"]) >= date_fin_caisse))
                            {
                                // A row matches in one of three ways. It names neither a family
                                // nor an article and the article's family does not have
                                // fam_remise_possible set to N; or its rc_fam equals the article's
                                // family; or its rc_art equals art. The lookups take [0], so an
                                // art id missing from article or famille throws and ends in the
                                // catch below.
                                if ((dr["rc_fam"].ToString().Trim() == "" && dr["rc_art"].ToString().Trim() == "" && Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"].ToString())[0]["fam_remise_possible"].ToString().ToUpper() != "N")
                                    || (dr["rc_fam"].ToString().Trim() != "" && Convert.ToInt16(dr["rc_fam"]) == Convert.ToInt16(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"])) || (dr["rc_art"].ToString().Trim() != "" && Convert.ToInt32(dr["rc_art"]) == art))
                                {
                                    // rc_sur_prix R prices the line from the cost price art_pruht
                                    // with a markup; any other value prices it from the sale price
                                    // art_puvttc with a reduction. In each case rc_pourc is used
                                    // when it is filled, otherwise the fixed amount rc_unit.
                                    if (dr["rc_sur_prix"].ToString().ToUpper() == "R")
                                    {
                                        if (dr["rc_pourc"].ToString().Trim() != "")
                                        {
                                            // This is a percentage markup on cost over the whole
                                            // quantity, e.g. art_pruht 8, rc_pourc 25 and Qté 2
                                            // give 8 × 1.25 × 2 = 20 before Class_params.Arrondir.
                                            decimal mt_tmp = Class_params.Arrondir(Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_pruht"]) * (1 + Convert.ToDecimal(dr["rc_pourc"]) / 100) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                            // Only a strictly lower amount replaces the current
                                            // one. When two rows give the same amount, the first
                                            // one in Select order keeps its label.
                                            if (mt_tmp < mtr)
                                            {
                                                mtr = Math.Round(mt_tmp, 2, MidpointRounding.AwayFromZero);
                                                s_remise = "Maj. " + dr["rc_pourc"].ToString() + "% Revient";
                                            }
                                        }
                                        else
                                        {
                                            // Here Class_params.Arrondir is applied to the unit
                                            // cost plus rc_unit before the multiplication by Qté,
                                            // e.g. art_pruht 8, rc_unit 1.5 and Qté 2 give
                                            // Arrondir(9.5) × 2.
                                            decimal mt_tmp = Class_params.Arrondir(Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_pruht"]) + Convert.ToDecimal(dr["rc_unit"])) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            if (mt_tmp < mtr)
                                            {
                                                mtr = Math.Round(mt_tmp, 2, MidpointRounding.AwayFromZero);
                                                s_remise = "Maj. " + dr["rc_unit"].ToString() + "€ Revient";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (dr["rc_pourc"].ToString().Trim() != "")
                                        {
                                            // This is a percentage reduction on the sale price
                                            // found in rech_article through the row's art_id. For
                                            // example, art_puvttc 10, rc_pourc 10 and Qté 3 give
                                            // 10 × 0.9 × 3 = 27 before Class_params.Arrondir.
                                            decimal mt_tmp = Class_params.Arrondir(Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) * (1 - Convert.ToDecimal(dr["rc_pourc"]) / 100) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                            if (mt_tmp < mtr)
                                            {
                                                mtr = Math.Round(mt_tmp, 2, MidpointRounding.AwayFromZero);
                                                s_remise = dr["rc_pourc"].ToString() + " %";
                                            }
                                        }
                                        else
                                        {
                                            // The fixed reduction is taken off the unit sale price
                                            // before the multiplication. For example, art_puvttc
                                            // 10, rc_unit 2 and Qté 3 give (10 − 2) × 3 = 24,
                                            // which beats the 27 of a 10 % row and wins with the
                                            // label Réd. 2€ Vente.
                                            decimal mt_tmp = Class_params.Arrondir((Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - Convert.ToDecimal(dr["rc_unit"])) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                            if (mt_tmp < mtr)
                                            {
                                                mtr = Math.Round(mt_tmp, 2, MidpointRounding.AwayFromZero);
                                                s_remise = "Réd. " + dr["rc_unit"].ToString() + "€ Vente";
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // This branch is reached only when at least one discount row applied; mtr
                        // then holds the lowest candidate, rounded to cents.
                        if (mtr != 1000000000)
                        {
                            // Unlike the first step, this comparison is exact, so any difference
                            // from the chosen discount amount is written.
                            if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != mtr)
                            {
                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mtr;
                            }

                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = s_remise;
                            // mt_remise is first the unit sale price minus mtr. It is then
                            // replaced by the full-quantity difference whenever Qté holds a value,
                            // e.g. 3 × 10 − 24 = 6.
                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - mtr;
                            if (vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != null && vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != DBNull.Value)
                            {
                                vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - mtr;
                            }

                            // For cost-based rows, the Remise label is replaced by the mt_remise
                            // amount as text. The column then shows the money difference from the
                            // sale price instead of a markup description.
                            if (vente_ultraGrid.Rows[ligne].Cells["Remise"].Value.ToString().Contains("Revient"))
                            {
                                vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value.ToString();
                            }
                        }
                        else
                        {
                            // When no client row applied, the line falls back to plain Qté × PU.
                            // The comparison is exact, so an amount kept within 0.02 by the first
                            // step is reset here, and any earlier discount label and amount are
                            // cleared.
                            mtr = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                            if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != mtr)
                            {
                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mtr;
                            }

                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                        }
                    }
                    else
                    {
                        // When the client has no discount rows at all, the same 0.02 tolerance as
                        // the first step is used, then Remise and mt_remise are cleared.
                        decimal mtr = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == DBNull.Value || Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - mtr) > 0.02M)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mtr;
                        }

                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                    }
                }

                {
                    // The family is read through ClassArticle for the row's art_id cell rather
                    // than through art.
                    int erf_famille = new ClassArticle(Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_id"].Value), false, null).art_famille;
                    string erf_find = "erf_famille=" + erf_famille;
                    // Rows are sorted by erf_pourc_remise descending, so [0] is the family's
                    // highest percentage discount. Only the Remise cell is set in this block;
                    // Montant and mt_remise are left as they are.
                    if (dt_remise_famille.Rows.Count > 0 && dt_remise_famille.Select(erf_find, "erf_pourc_remise desc").Length > 0)
                    {
                        DataRow dr = dt_remise_famille.Select(erf_find, "erf_pourc_remise desc")[0];
                        if (dr["erf_pourc_remise"].ToString().Trim() != "")
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = dr["erf_pourc_remise"].ToString().Trim() + "%";
                        }
                        else if (dr["erf_mt_remise"].ToString().Trim() != "")
                        {
                            // With no percentage, the fixed erf_mt_remise is multiplied by the
                            // quantity and stored as a number, e.g. Qté 4 × 0.50 gives 2.00. The
                            // percentage case stores text such as 5% instead.
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(dr["erf_mt_remise"].ToString().Trim());
                        }
                    }

                    {
                        string epfind = "ep_art=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString();
                        // Sorting by ep_prix ascending makes [0] the cheapest promotion for this
                        // article. The same Select is repeated for each field that is read.
                        if (dt_promos.Rows.Count > 0 && dt_promos.Select(epfind, "ep_prix asc").Length > 0)
                        {
                            _promo = dt_promos.Select(epfind, "ep_prix asc")[0]["promo_libelle"].ToString();
                            // A promotion with promo_solde set to O is labelled with _solde
                            // instead of its promo_libelle, and the divers cell Tag records that
                            // label.
                            if (dt_promos.Select(epfind, "ep_prix asc")[0]["promo_solde"].ToString() == "O")
                            {
                                _promo = _solde;
                                vente_ultraGrid.Rows[ligne].Cells["divers"].Tag = _solde;
                            }
                            // The promotion amount is the unit promotion price times the quantity,
                            // and it is not rounded here.
                            decimal mtp = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(dt_promos.Select(epfind, "ep_prix asc")[0]["ep_prix"]);
                            // Comparing absolute values lets negative quantities follow the same
                            // rule. The promotion replaces Montant only when its size is smaller,
                            // e.g. −2 × 4 = −8 replaces −10.
                            if (Math.Abs(mtp) < Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value)))
                            {
                                if ("vetement" == Class_societe._type_societe)
                                {
                                    vente_ultraGrid.Rows[ligne].Cells["divers"].Value = _promo;
                                }

                                // _comm_remise is false only while Montant is being written and
                                // goes back to true right after, so any code that reads it during
                                // that write sees false.
                                _comm_remise = false;
                                vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mtp;
                                _comm_remise = true;
                            }
                        }

                        // Only the first row of dataset.majoration is used. The surcharges below
                        // store Montant as text formatted with N in the current culture, and the
                        // next Convert.ToDecimal reads it back in that same culture. Remise and
                        // mt_remise receive the surcharge as a negative amount.
                        if (dataset.majoration.Rows.Count > 0)
                        {
                            DataRow dr_maj = dataset.majoration.Rows[0];
                            // If majo_dimanche is O, the surcharge applies only on Sundays or when
                            // jour_ferie is set; with any other value it applies every day.
                            // _prix_majores forces it whatever the day.
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday || jour_ferie || dr_maj["majo_dimanche"].ToString() != "O" || _prix_majores)
                            {
                                // Sales with a client (num_cli not 0) are surcharged only when
                                // majo_credit is O.
                                if (num_cli == 0 || dr_maj["majo_credit"].ToString().ToUpper() == "O")
                                {
                                    // Times are packed as hour × 100 + minute, e.g. 22:30 becomes
                                    // 2230 and 06:05 becomes 605. Plain integer comparison then
                                    // orders times within a day.
                                    int time_deb = Convert.ToInt16(dr_maj["majo_hdeb"]) * 100 + Convert.ToInt16(dr_maj["majo_mdeb"]);
                                    int time_fin = Convert.ToInt16(dr_maj["majo_hfin"]) * 100 + Convert.ToInt16(dr_maj["majo_mfin"]);
                                    // A start before the end gives a same-day window with both
                                    // ends inclusive. A start after the end wraps past midnight,
                                    // e.g. 2230 to 600 matches 01:15 (115 ≤ 600) and 23:00. Equal
                                    // start and end match only through _prix_majores, which makes
                                    // the whole test true on its own because && binds tighter than
                                    // ||.
                                    if ((time_deb < time_fin && ((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= time_deb) && (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= time_fin))) ||
                                        (time_deb > time_fin && (((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= time_deb) || (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= time_fin))) || _prix_majores))
                                    {
                                        // The article's family row supplies the surcharge. The
                                        // percentage form takes priority, and the unit form is
                                        // used only when the percentage is empty or zero.
                                        DataRow dr = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"].ToString())[0];
                                        if (dr["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(dr["fam_majoration_pourc"]) != decimal.Zero)
                                        {
                                            decimal mt = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value);
                                            // This is a percentage surcharge on the current
                                            // Montant, e.g. 20 with fam_majoration_pourc 10 gives
                                            // 22 before Class_params.Arrondir. Remise and
                                            // mt_remise then get mt − mtm, a negative amount.
                                            decimal mtm = Class_params.Arrondir(mt * (1 + Convert.ToDecimal(dr["fam_majoration_pourc"]) / 100));
                                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mtm.ToString("N", CultureInfo.CurrentCulture);
                                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -(mtm - mt);
                                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -(mtm - mt);
                                        }
                                        else if (dr["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(dr["fam_majoration_unitaire"]) != decimal.Zero)
                                        {
                                            // A unit surcharge is multiplied by the line's
                                            // quantity.
                                            decimal mtm = Convert.ToDecimal(dr["fam_majoration_unitaire"]) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            // The surcharge is added to the current Montant rather
                                            // than recomputed from PU, so any discount or
                                            // promotion applied above stays underneath it.
                                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mtm).ToString("N", CultureInfo.CurrentCulture);
                                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mtm;
                                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mtm;
                                        }

                                        // A per-unit art_majoration is added on top of any family
                                        // surcharge. Remise and mt_remise are overwritten with the
                                        // article part only, so when both apply, Montant contains
                                        // both while those cells show just the article's share.
                                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString()) != decimal.Zero)
                                        {
                                            decimal mtm = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString()) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mtm).ToString("N", CultureInfo.CurrentCulture);
                                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mtm;
                                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mtm;
                                        }
                                    }
                                }
                            }
                        }

                        // This is a second, weekday-based surcharge from the first row of
                        // dt_majo_jours_divers. It runs after the one above and starts from the
                        // Montant it left, so when both match, their percentages compound: 20 with
                        // 10 % twice gives 22, then 24.20, before rounding.
                        if (dt_majo_jours_divers.Rows.Count > 0)
                        {
                            DataRow dr_maj = dt_majo_jours_divers.Rows[0];
                            // arrondi_cent is passed to Class_params.Arrondir, but only for the
                            // percentage case of this block.
                            int arrondi_cent = Convert.ToInt16(dr_maj["majojd_arrondi_cent"]);
                            // majojd_jours is checked for the digits 1 to 7, with 1 for Monday
                            // through 7 for Sunday, e.g. 67 selects Saturday and Sunday. Holidays
                            // and _prix_majores play no part here.
                            if ((dr_maj["majojd_jours"].ToString().Contains("1") && DateTime.Now.DayOfWeek == DayOfWeek.Monday) || (dr_maj["majojd_jours"].ToString().Contains("2") && DateTime.Now.DayOfWeek == DayOfWeek.Tuesday) || (dr_maj["majojd_jours"].ToString().Contains("3") && DateTime.Now.DayOfWeek == DayOfWeek.Wednesday) || (dr_maj["majojd_jours"].ToString().Contains("4") && DateTime.Now.DayOfWeek == DayOfWeek.Thursday) || (dr_maj["majojd_jours"].ToString().Contains("5") && DateTime.Now.DayOfWeek == DayOfWeek.Friday) || (dr_maj["majojd_jours"].ToString().Contains("6") && DateTime.Now.DayOfWeek == DayOfWeek.Saturday) || (dr_maj["majojd_jours"].ToString().Contains("7") && DateTime.Now.DayOfWeek == DayOfWeek.Sunday))
                            {
                                if (num_cli == 0 || dr_maj["majojd_credit"].ToString().ToUpper() == "O")
                                {
                                    int time_deb = Convert.ToInt16(dr_maj["majojd_hdeb"]) * 100 + Convert.ToInt16(dr_maj["majojd_mdeb"]);
                                    int time_fin = Convert.ToInt16(dr_maj["majojd_hfin"]) * 100 + Convert.ToInt16(dr_maj["majojd_mfin"]);
                                    // This is the same packed hhmm window as the block above,
                                    // inclusive and wrapping past midnight when the start is after
                                    // the end, but with no override.
                                    if ((time_deb < time_fin && ((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= time_deb) && (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= time_fin))) || (time_deb > time_fin && ((DateTime.Now.Hour * 100 + DateTime.Now.Minute >= time_deb) || (DateTime.Now.Hour * 100 + DateTime.Now.Minute <= time_fin))))
                                    {
                                        DataRow dr = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"].ToString())[0];
                                        if (dr["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(dr["fam_majoration_pourc"]) != decimal.Zero)
                                        {
                                            decimal mt = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value);
                                            decimal mtm = Class_params.Arrondir(mt * (1 + Convert.ToDecimal(dr["fam_majoration_pourc"]) / 100), arrondi_cent);
                                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mtm.ToString("N", CultureInfo.CurrentCulture);
                                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -(mtm - mt);
                                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -(mtm - mt);
                                        }
                                        else if (dr["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(dr["fam_majoration_unitaire"]) != decimal.Zero)
                                        {
                                            decimal mtm = Convert.ToDecimal(dr["fam_majoration_unitaire"]) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mtm).ToString("N", CultureInfo.CurrentCulture);
                                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mtm;
                                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mtm;
                                        }

                                        if (Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString()) != decimal.Zero)
                                        {
                                            decimal mtm = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString()) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mtm).ToString("N", CultureInfo.CurrentCulture);
                                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mtm;
                                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mtm;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing article or family row or a cell that does not
                // convert to a number, stops the remaining steps. The row keeps whatever cells
                // were already written.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Applies the discount text rem to the active row. Text containing % is a percentage of
        /// Qté × PU, text containing € changes no amount, and anything else is a fixed amount taken
        /// off the whole line.
        /// </summary>
        private void CalculRemise(string rem)
        {
            // _calc_rem guards against reentry. It is false for the whole call and restored in
            // finally, which also runs on the early return for blank text.
            if (_calc_rem)
            {
                try
                {
                    _calc_rem = false;
                    if (rem.Trim() == "")
                    {
                        return;
                    }

                    // Rows without an article, such as an empty new line, are left alone.
                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != DBNull.Value && vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                    {
                        if (rem.Contains("%"))
                        {
                            // Only the % sign is stripped, and the rest is parsed in the current
                            // culture. A failed parse is swallowed, so Montant keeps its value.
                            string remise = rem.Replace("%", "");
                            try
                            {
                                decimal valrem = Convert.ToDecimal(remise);
                                // For example, PU 12.50, Qté 2 and 20% give 25 × 80 / 100 = 20.00,
                                // rounded to cents and then passed through Class_params.Arrondir.
                                decimal prix = Class_params.Arrondir(Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * (100 - valrem) / 100, 2, MidpointRounding.AwayFromZero));
                                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = prix;
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else if (!rem.Contains("€"))
                        {
                            // This is a fixed amount for the whole line, e.g. 25 − 3 = 22. Unlike
                            // the percentage case, a bad number is not caught here; it goes to the
                            // outer catch, which logs the row index.
                            decimal valrem = Convert.ToDecimal(rem);
                            decimal prix = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) - valrem, 2, MidpointRounding.AwayFromZero);
                            vente_ultraGrid.ActiveRow.Cells["Montant"].Value = prix;
                        }

                        // mt_remise is refreshed from the full price whichever branch ran. It is
                        // left unchanged when the new Montant equals Qté × PU or when that full
                        // price is 0.
                        decimal pMT = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        if (pMT != Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value) && pMT != 0)
                        {
                            vente_ultraGrid.ActiveRow.Cells["mt_remise"].Value = pMT - Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value);
                        }

                        // For the vetement company type with no client (cli null),
                        // Menu_comm_remise is called with the active row's index after the amounts
                        // are set.
                        if ("vetement" == Class_societe._type_societe && cli == null)
                        {
                            Menu_comm_remise(vente_ultraGrid.ActiveRow.Index);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The log message puts the active row's index ahead of the exception text.
                    ClassErreur.Erreur("pb ligne : " + vente_ultraGrid.ActiveRow.Index.ToString() + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    _calc_rem = true;
                }
            }
        }

        /// <summary>
        /// Turns a manual change of Montant on row index into a percentage label in Remise and a
        /// money difference in mt_remise, under the same _calc_rem guard as CalculRemise.
        /// </summary>
        private void Calculer_remise(int index)
        {
            try
            {
                if (_calc_rem)
                {
                    _calc_rem = false;
                    decimal pMT = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                    // A zero full price is skipped, which avoids dividing by it. A Montant equal
                    // to Qté × PU leaves the previous Remise and mt_remise in place.
                    if (pMT != Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) && pMT != 0)
                    {
                        // For example, Qté 2, PU 12.50 and Montant 20 give 100 − 2000 / 25 = 20,
                        // and mt_remise becomes 5. A Montant above the full price gives a negative
                        // percentage.
                        decimal remise_pourc = Math.Round(100 - Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value) * 100 / pMT, 4, MidpointRounding.AwayFromZero);
                        // The 0.00 format shows two decimals with the current culture's separator,
                        // so the 20 above is shown as 20.00% or 20,00%.
                        vente_ultraGrid.Rows[index].Cells["Remise"].Value = remise_pourc.ToString("0.00") + "%";
                        vente_ultraGrid.Rows[index].Cells["mt_remise"].Value = pMT - Convert.ToDecimal(vente_ultraGrid.Rows[index].Cells["Montant"].Value);

                        if ("vetement" == Class_societe._type_societe && cli == null)
                        {
                            Menu_comm_remise(index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                _calc_rem = true;
            }
        }
    }
}
