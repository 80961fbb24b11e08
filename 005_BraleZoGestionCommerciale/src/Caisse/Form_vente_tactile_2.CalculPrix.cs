/*
 * Recomputes the amount (Montant), discount label (Remise) and discount amount (mt_remise) of one
 * sale-grid row. It runs these passes in order: the base price Qté×PU, the lowest result among the
 * client's matching discount rules, a family discount label, the cheapest article promotion, a
 * time-window surcharge from the first majoration row, per-family day and hour surcharges, and
 * finally VerifRemiseQte. Each pass reads the Montant left by the one before it, so reordering
 * them changes the price. The passes share form fields such as num_cli, date_fin_caisse,
 * jour_ferie, _prix_majores and the fuel flags remise_carbu, conf_remise_carbu and
 * demande_conf_remise_carbu. A fuel line (type "C") can trigger a one-time oil-card question, and
 * that question can end the method early.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Management;
using BraleZo.GestionCommerciale.datasets;
using WacomSignature;
using System.Linq;
using BraleZo.Printings;
using Zen.Barcode;
using System.IO.Ports;
using System.Globalization;
using OpenNETCF.Desktop.Communication;
namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        // ci dessous pour maj prix revient
        private void Calculer_prix(int ligne, int art)
        {
            // Every lookup below takes Select(...)[0] without checking the result, so a missing
            // article, family, VAT or promotion row throws and lands in the catch.
            try
            {
                // Base price, rounded to cents with halves away from zero. For example, Qté 3 × PU
                // 1.995 = 5.985, which becomes 5.99.
                decimal prix_ttc = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                // A Montant that differs from Qté×PU by at most 0.02 is kept as it is, so small
                // cent differences already in the cell are not overwritten.
                if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - prix_ttc) > Convert.ToDecimal(0.02))
                {
                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_ttc;
                }

                // The client-rule pass runs only when remise_client holds at least one row for
                // num_cli. Otherwise the else branch at the end resets the row to list price.
                if (Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString()).Length > 0)
                {
                    // The sentinel 1000000000 stands for "no rule applied yet". Each candidate
                    // amount must be lower than the current value to win, so the cheapest
                    // applicable rule is the one kept.
                    decimal remise = 1000000000;
                    // This holds the label of the winning rule. It is written to the Remise cell
                    // only if some rule beats the sentinel.
                    string remise_lib = "";
                    // The rules are compared against each other whatever their kind. A cost-based
                    // markup can therefore beat a percentage rule when it gives the lower total.
                    foreach (DataRow rc in Class_params.data.gestion_comm1.remise_client.Select("rc_cli=" + num_cli.ToString()))
                    {
                        // A rule applies when it has no start date or the till date falls in its
                        // range, and it targets either everything (family allows discounts and the
                        // line is not fuel, type "C"), the article's family, or the article
                        // itself. A missing article or family row throws here and ends in the
                        // catch. An empty end date sets no end.
                        if ((rc["rc_debut"].ToString().Trim() == "" || (Convert.ToDateTime(rc["rc_debut"]) <= date_fin_caisse.Date && (rc["rc_fin"].ToString().Trim() == "" || Convert.ToDateTime(rc["rc_fin"]) >= date_fin_caisse.Date))) && ((rc["rc_fam"].ToString().Trim() == "" && rc["rc_art"].ToString().Trim() == "" && Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"].ToString())[0]["fam_remise_possible"].ToString().ToUpper() != "N" && vente_ultraGrid.Rows[ligne].Cells["type"].Text != "C")
                            || (rc["rc_fam"].ToString().Trim() != "" && Convert.ToInt16(rc["rc_fam"]) == Convert.ToInt16(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"]))
                            || (rc["rc_art"].ToString().Trim() != "" && Convert.ToInt32(rc["rc_art"]) == art)
                            ))
                        {
                            // ci dessous pour remise sur les carbus
                            if (vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                            {
                                // The flag is set when any rule matches a fuel line, even if that
                                // rule's candidate later loses to another rule.
                                remise_carbu = true;
                            }
                            // The "R" rules work from the article's cost price (art_pruht) rather
                            // than its TTC selling price.
                            if (rc["rc_sur_prix"].ToString().ToUpper() == "R")
                            {
                                // taux stays 0 when the VAT label contains "NP". In that case the
                                // cost is not grossed up by any VAT.
                                decimal taux = 0;
                                // Row 0 of this table supplies both art_tva and art_pruht for the
                                // percentage markup.
                                DataTable dt_carte_client = Class_params.TableArticle(art);

                                // Récupération du taux de TVA associé à ce produit.
                                DataTable dt_tva1 = Class_params.TableTVA(Convert.ToInt32(dt_carte_client.Rows[0]["art_tva"]));

                                // The label test is case-insensitive because of ToUpper, so "np"
                                // also counts as exempt.
                                if (!dt_tva1.Rows[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                {
                                    // Si l'article est soumis à la TVA.
                                    taux = Convert.ToDecimal(dt_tva1.Rows[0]["tva_taux"]);
                                }


                                // A percentage markup applies when rc_pourc is filled. Otherwise
                                // the rule uses the fixed per-unit markup rc_unit.
                                if (rc["rc_pourc"].ToString().Trim() != "")
                                {
                                    // Seeding uttc with the current best means the article-type
                                    // branch that only shows a message fails the uttc < remise
                                    // test, so the rule changes nothing.
                                    decimal uttc = remise;

                                    // Articles of type M, P or lowercase m get a warning instead
                                    // of a cost-based price.
                                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_type"].ToString() == "M" ||
                                        Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_type"].ToString() == "P" ||
                                        Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_type"].ToString() == "m")
                                    {
                                        System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas faire de remise avec majoration de prix de revient sur ces articles. Veuillez saisir les articles unitairement");
                                    }
                                    else if (Convert.ToDecimal(rc["rc_pourc"]) == 0)
                                    {
                                        // Cost × (1 + VAT) × (1 + percentage) × quantity. Here the
                                        // percentage is 0, so the result is cost plus VAT times
                                        // quantity.
                                        uttc = Convert.ToDecimal(dt_carte_client.Rows[0]["art_pruht"]) * (1 + taux / 100) * (1 + Convert.ToDecimal(rc["rc_pourc"]) / 100) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                        // Any fraction of a cent is pushed up to the next cent.
                                        // For example, a cost of 1.234 at 20% VAT gives 1.4808,
                                        // which becomes 1.48 + 0.01 = 1.49. An exact 12.00 is left
                                        // unchanged.
                                        if (Math.Round(uttc, 2, MidpointRounding.AwayFromZero) != uttc)
                                        {
                                            uttc = Math.Floor(uttc * 100) / 100 + Convert.ToDecimal(0.01);
                                        }
                                        // Class_params.Arrondir is applied after the cent
                                        // round-up. The non-zero branch below applies it directly,
                                        // with no round-up first.
                                        uttc = Class_params.Arrondir(uttc);
                                    }
                                    else
                                    {
                                        // Calcul du montant en fonction des paramètres d'arrondi configurés par codes.
                                        uttc = Class_params.Arrondir(Convert.ToDecimal(dt_carte_client.Rows[0]["art_pruht"]) * (1 + taux / 100) * (1 + Convert.ToDecimal(rc["rc_pourc"]) / 100) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                    }

                                    // The candidate is compared before rounding but stored rounded
                                    // to cents.
                                    if (uttc < remise)
                                    {
                                        remise = Math.Round(uttc, 2, MidpointRounding.AwayFromZero);
                                        remise_lib = "Maj. " + rc["rc_pourc"].ToString() + "% Revient";
                                    }
                                }
                                else
                                {
                                    // The unit markup is added to cost without VAT, and Arrondir
                                    // is applied to the unit price before multiplying by Qté. For
                                    // example, cost 5.00 with rc_unit 1.50 and Qté 2 gives
                                    // Arrondir(6.50) × 2.
                                    decimal uttc = (Class_params.Arrondir((Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_pruht"]) + Convert.ToDecimal(rc["rc_unit"])))) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);

                                    // This is the same lowest-wins test as for the percentage
                                    // markup.
                                    if (uttc < remise)
                                    {
                                        remise = Math.Round(uttc, 2, MidpointRounding.AwayFromZero);
                                        remise_lib = "Maj. " + rc["rc_unit"].ToString() + "€ Revient";
                                    }
                                }
                            }
                            else
                                if (rc["rc_pourc"].ToString().Trim() != "")
                            {
                                // ci dessous pour remise % sur montant ttc
                                decimal montant = Class_params.Arrondir(Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) * (1 - (Convert.ToDecimal(rc["rc_pourc"]) / 100)) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                // The TTC price here comes from rech_article by the grid's art_id
                                // cell, not from the art parameter. For example, with 2.50 TTC,
                                // 10% and Qté 4, the raw amount is 9.00 before Arrondir.
                                if (montant < remise)
                                {
                                    remise = Math.Round(montant, 2, MidpointRounding.AwayFromZero);
                                    // The label shows only the percentage, such as "10 %".
                                    remise_lib = rc["rc_pourc"].ToString() + " %";
                                }
                            }
                            else
                            {
                                // ci dessous pour remise € sur montant unitaire
                                decimal montant = Class_params.Arrondir((Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - Convert.ToDecimal(rc["rc_unit"])) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value));
                                // The unit reduction is taken off the TTC unit price before
                                // multiplying by Qté. For example, (2.50 − 0.20) × 4 = 9.20 before
                                // Arrondir.
                                if (montant < remise)
                                {
                                    remise = Math.Round(montant, 2, MidpointRounding.AwayFromZero);
                                    remise_lib = "Réd. " + rc["rc_unit"].ToString() + "€ Vente";
                                }
                            }
                        }
                    }


                    // The sentinel still being in place means no rule matched this row, or none
                    // produced a lower amount.
                    if (remise != 1000000000)
                    {
                        // Unlike the base-price check, no 0.02 tolerance is allowed here. The
                        // winning amount replaces any different Montant.
                        if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != remise)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = remise;
                        }
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = remise_lib;
                        // mt_remise is first set to the unit price minus the total. It is replaced
                        // on the next lines whenever Qté holds a value.
                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"]) - remise;
                        if (vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != null && vente_ultraGrid.Rows[ligne].Cells["Qté"].Value != DBNull.Value)
                        {
                            // The discount is the list total minus the winning amount. For
                            // example, 4 × 2.50 − 9.00 = 1.00.
                            vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString())[0]["art_puvttc"])) - remise;
                        }
                        // For cost-based rules the Remise cell ends up showing the discount amount
                        // itself instead of the "Maj. … Revient" label.
                        if (vente_ultraGrid.Rows[ligne].Cells["Remise"].Value.ToString().Contains("Revient"))
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value.ToString();
                        }
                    }
                    else
                    {
                        // With no winning rule, the row goes back to exact Qté×PU, rounded to
                        // cents, with no tolerance.
                        remise = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                        if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) != remise)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = remise;
                        }

                        // The label and amount are cleared so a discount from an earlier
                        // calculation does not remain.
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                        vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;

                    }

                }
                else
                {
                    // This is the same tolerance logic as the first base-price step, for clients
                    // with no discount rules at all.
                    prix_ttc = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero);
                    if (vente_ultraGrid.Rows[ligne].Cells["Montant"].Value == System.DBNull.Value || Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) - prix_ttc) > Convert.ToDecimal(0.02))
                    {
                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = prix_ttc;
                    }
                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = "";
                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = 0;
                }
                // The family is read from the grid cell here. The later majoration pass instead
                // looks it up through the article table.
                int famille = Convert.ToInt32(vente_ultraGrid.Rows[ligne].Cells["art_famille"].Value);


                string select_rem_fam="erf_famille=" + famille.ToString();
                // Only the family discount row with the highest erf_pourc_remise is used, because
                // of the descending sort.
                if (dt_remise_famille.Rows.Count > 0 && dt_remise_famille.Select(select_rem_fam, "erf_pourc_remise desc").Length > 0)
                {
                    DataRow dr_remise_famille = dt_remise_famille.Select(select_rem_fam, "erf_pourc_remise desc")[0];
                    // For fuel lines the family discount depends on the oil-card confirmation when
                    // the vente_confirme_remise_carbu setting is on.
                    if (vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                    {
                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_confirme_remise_carbu)
                        {
                            if (demande_conf_remise_carbu)
                            {
                                // The ask flag is cleared before the dialog, so the question is
                                // shown at most once until demande_conf_remise_carbu is set true
                                // again.
                                demande_conf_remise_carbu = false;
                                // The default button is No (Button2), so pressing Enter keeps the
                                // discount.
                                if (MessageBox.Show("Le règlement va t-il se faire en CARTE PETROLIERE ?\nDans ce cas pas de remise calculée...", "REGLEMENT CARTE PETROLIERE?", MessageBoxButtons.YesNo
                                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    conf_remise_carbu = false;
                                    // Answering Yes returns at once. This skips promotions,
                                    // surcharges and VerifRemiseQte, and leaves Montant and Remise
                                    // as the client-rule pass wrote them.
                                    return;
                                }
                            }
                            if (!conf_remise_carbu)
                            {
                                // A stored "no discount" answer makes every later fuel line return
                                // here without asking again.
                                return;
                            }
                        }

                        // When the confirmation setting is off, both flags are still set true for
                        // fuel lines.
                        conf_remise_carbu = true;
                        remise_carbu = true;
                    }
                    // Only the Remise cell is written in this pass. Montant keeps the value from
                    // the client-rule pass.
                    if (dr_remise_famille["erf_pourc_remise"].ToString().Trim() != "")
                    {
                        // A percentage is shown as text, for example "5%".
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = dr_remise_famille["erf_pourc_remise"].ToString().Trim() + "%";
                    }
                    else if (dr_remise_famille["erf_mt_remise"].ToString().Trim() != "")
                    {
                        // A fixed amount per unit is multiplied by Qté. For example, 0.05 × 40
                        // gives 2.
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(dr_remise_famille["erf_mt_remise"].ToString().Trim());
                    }

                }



                string select_promo = "ep_art=" + vente_ultraGrid.Rows[ligne].Cells["art_id"].Value.ToString();
                // The ascending sort on ep_prix puts the cheapest promotion for this article
                // first.
                if (dt_promos.Rows.Count > 0 && dt_promos.Select(select_promo, "ep_prix asc").Length > 0)
                {
                    // This repeats the fuel confirmation. If the family pass already asked, only
                    // the stored conf_remise_carbu answer decides.
                    if (vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                    {
                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_confirme_remise_carbu)
                        {
                            if (demande_conf_remise_carbu)
                            {
                                demande_conf_remise_carbu = false;
                                if (MessageBox.Show("Le règlement va t-il se faire en CARTE PETROLIERE ?\nDans ce cas pas de remise calculée...", "REGLEMENT CARTE PETROLIERE?", MessageBoxButtons.YesNo
                                    , MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    conf_remise_carbu = false;
                                    return;
                                }
                            }
                            if (!conf_remise_carbu)
                            {
                                return;
                            }
                        }

                        conf_remise_carbu = true;
                        remise_carbu = true;
                    }

                    // Label and price are read from the cheapest match, the sorted order used
                    // in the presence check.
                    _promo = dt_promos.Select(select_promo, "ep_prix asc")[0]["promo_libelle"].ToString();
                    // A promotion flagged "O" as a sale swaps its label for _solde and also tags
                    // the divers cell with it.
                    if (dt_promos.Select(select_promo, "ep_prix asc")[0]["promo_solde"].ToString() == "O")
                    {
                        _promo = _solde;
                        vente_ultraGrid.Rows[ligne].Cells["divers"].Tag = _solde;
                    }
                    if (vente_ultraGrid.Rows[ligne].Cells["type"].Text == "C")
                    {
                        remise_carbu = true;
                    }
                    // The promotion total is Qté × ep_prix, rounded to cents. For example, 3 ×
                    // 1.99 = 5.97.
                    decimal com = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(dt_promos.Select(select_promo, "ep_prix asc")[0]["ep_prix"]), 2, MidpointRounding.AwayFromZero);
                    // The promotion replaces Montant only if it is smaller in absolute value, so
                    // lines with a negative quantity compare by size.
                    if (Math.Abs(com) < Math.Abs(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value)))
                    {
                        // The promotion label is written into the divers cell only when the
                        // company type is "vetement".
                        if ("vetement" == Class_societe._type_societe)
                        {
                            vente_ultraGrid.Rows[ligne].Cells["divers"].Value = _promo;
                        }
                        // _comm_remise is false only while Montant is being written, and it is
                        // true again afterwards.
                        _comm_remise = false;
                        vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = com;
                        _comm_remise = true;
                        // The discount is measured from the list total Qté×PU, not from the
                        // Montant being replaced. With PU 2.20 this gives 6.60 − 5.97 = 0.63.
                        vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["PU"].Value), 2, MidpointRounding.AwayFromZero) - com;
                    }
                }

                // Only the first row of dataset.majoration is used as the time-based surcharge
                // setting.
                if (dataset.majoration.Rows.Count > 0)
                {
                    DataRow dr_majoration = dataset.majoration.Rows[0];

                    // The surcharge applies on Sundays (DayOfWeek 0), on holidays (jour_ferie), or
                    // whenever majo_dimanche is not "O". _prix_majores forces it regardless.
                    if ((int)(DateTime.Now.DayOfWeek) == 0 || jour_ferie || dr_majoration["majo_dimanche"].ToString() != "O" || _prix_majores)// 0= dimanche
                    {
                        // The surcharge applies when num_cli is 0, or for any client when
                        // majo_credit is "O".
                        if (num_cli == 0 || dr_majoration["majo_credit"].ToString().ToUpper() == "O")
                        {
                            // Times are packed as hhmm integers, so 22 h 30 becomes 2230.
                            int heure_debut = Convert.ToInt16(dr_majoration["majo_hdeb"]) * 100 + Convert.ToInt16(dr_majoration["majo_mdeb"]);
                            int heure_fin = Convert.ToInt16(dr_majoration["majo_hfin"]) * 100 + Convert.ToInt16(dr_majoration["majo_mfin"]);
                            // When start is before end, the window is inclusive on the same day.
                            // When start is after end, the window wraps past midnight: 2200 to
                            // 0600 matches 2330 and 0500. Equal start and end match only through
                            // _prix_majores, which forces the surcharge.
                            if (heure_debut < heure_fin && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= heure_debut && DateTime.Now.Hour * 100 + DateTime.Now.Minute <= heure_fin)
                            || (heure_debut > heure_fin && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= heure_debut || DateTime.Now.Hour * 100 + DateTime.Now.Minute <= heure_fin) || _prix_majores))
                            {
                                // The article's family row supplies either a percentage or a unit
                                // surcharge. The percentage is checked first.
                                DataRow dr_famille = Class_params.data.gestion_comm1.famille.Select("fam_id=" + Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_famille"].ToString())[0];
                                if (dr_famille["fam_majoration_pourc"].ToString().Trim() != "" && Convert.ToDecimal(dr_famille["fam_majoration_pourc"]) != 0)
                                {
                                    // ci dessous pour remise sur les famille € unitaire ou % global
                                    decimal mt = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value);
                                    // For example, Montant 10.00 with 5% gives 10.50 before
                                    // Arrondir.
                                    decimal mtn = Class_params.Arrondir(mt * (1 + Convert.ToDecimal(dr_famille["fam_majoration_pourc"]) / 100));
                                    // Montant is stored as a current-culture "N" string, and later
                                    // passes convert it back with Convert.ToDecimal.
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mtn.ToString("N", CultureInfo.CurrentCulture);
                                    // The surcharge is stored as a negative discount. For example,
                                    // 10.50 − 10.00 gives −0.50 in both Remise and mt_remise.
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -(mtn - mt);
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -(mtn - mt);

                                }
                                else if (dr_famille["fam_majoration_unitaire"].ToString().Trim() != "" && Convert.ToDecimal(dr_famille["fam_majoration_unitaire"]) != 0)
                                {
                                    // Quantity is taken from row ligne.
                                    decimal mtn = Convert.ToDecimal(dr_famille["fam_majoration_unitaire"]) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                    // The unit surcharge times quantity is added to the current
                                    // Montant.
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mtn).ToString("N", CultureInfo.CurrentCulture);
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mtn;
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mtn;

                                }

                                // The article's own surcharge is applied after the family
                                // surcharge and adds to the Montant that one produced. Remise and
                                // mt_remise then hold only the article part.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString() != "" && Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString()) != 0)
                                {
                                    // The per-unit article surcharge is multiplied by Qté. For
                                    // example, 0.30 × 2 gives 0.60.
                                    decimal mtn = Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + art.ToString())[0]["art_majoration"].ToString()) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mtn).ToString("N", CultureInfo.CurrentCulture);
                                    vente_ultraGrid.Rows[ligne].Cells["Remise"].Value = -mtn;
                                    vente_ultraGrid.Rows[ligne].Cells["mt_remise"].Value = -mtn;

                                }

                            }
                        }
                    }
                }
                // gestion des majorations sur les familles           
                if (dt_majo_divers.Rows.Count > 0 && dt_majo_divers.Select("fm_famille=" + vente_ultraGrid.Rows[ligne].Cells["art_famille"].Text).Length > 0)
                {
                    // ci-dessous, on peut appliquer la règle le jour et/ou la semaine
                    System.Data.DataRow dr_majo_divers = dt_majo_divers.Select("fm_famille=" + vente_ultraGrid.Rows[ligne].Cells["art_famille"].Text)[0];
                    // This value selects the rounding passed to the two-argument Arrondir used for
                    // the percentage surcharge.
                    int arrondi = Convert.ToInt16(dr_majo_divers["md_arrondi_cent"]);
                    // md_jours lists weekday digits with 1 = Monday and 7 = Sunday. For example,
                    // "67" applies on Saturday and Sunday.
                    if ((dr_majo_divers["md_jours"].ToString().Contains("1") && DateTime.Now.DayOfWeek == DayOfWeek.Monday) ||
                        (dr_majo_divers["md_jours"].ToString().Contains("2") && DateTime.Now.DayOfWeek == DayOfWeek.Tuesday) ||
                        (dr_majo_divers["md_jours"].ToString().Contains("3") && DateTime.Now.DayOfWeek == DayOfWeek.Wednesday) ||
                        (dr_majo_divers["md_jours"].ToString().Contains("4") && DateTime.Now.DayOfWeek == DayOfWeek.Thursday) ||
                        (dr_majo_divers["md_jours"].ToString().Contains("5") && DateTime.Now.DayOfWeek == DayOfWeek.Friday) ||
                        (dr_majo_divers["md_jours"].ToString().Contains("6") && DateTime.Now.DayOfWeek == DayOfWeek.Saturday) ||
                        (dr_majo_divers["md_jours"].ToString().Contains("7") && (int)DateTime.Now.DayOfWeek == 0))
                    {// 0= dimanche
                        // The client condition mirrors the majoration pass, using md_credit.
                        if (num_cli == 0 || dr_majo_divers["md_credit"].ToString().ToUpper() == "O")
                        {
                            int heure_debut = Convert.ToInt16(dr_majo_divers["md_hdeb"]) * 100 + Convert.ToInt16(dr_majo_divers["md_mdeb"]);
                            int heure_fin = Convert.ToInt16(dr_majo_divers["md_hfin"]) * 100 + Convert.ToInt16(dr_majo_divers["md_mfin"]);
                            // This window has no _prix_majores override, so equal start and end
                            // times never match.
                            if ((heure_debut < heure_fin && DateTime.Now.Hour * 100 + DateTime.Now.Minute >= heure_debut && DateTime.Now.Hour * 100 + DateTime.Now.Minute <= heure_fin)
                                || (heure_debut > heure_fin && (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= heure_debut || DateTime.Now.Hour * 100 + DateTime.Now.Minute <= heure_fin)))
                            {
                                if (dr_majo_divers["fm_pourc"].ToString().Trim() != "" && Convert.ToDecimal(dr_majo_divers["fm_pourc"]) != 0)
                                {
                                    // The percentage surcharge is applied to the Montant left by
                                    // all earlier passes, rounded with the configured arrondi.
                                    decimal mt = Class_params.Arrondir(Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) * (1 + Convert.ToDecimal(dr_majo_divers["fm_pourc"]) / 100), arrondi);
                                    // Remise and mt_remise are not updated in this pass. Only the
                                    // tooltip text marks that the row was changed.
                                    vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = mt.ToString("N", CultureInfo.CurrentCulture);
                                }
                                else if (dr_majo_divers["fm_unit"].ToString().Trim() != "" && Convert.ToDecimal(dr_majo_divers["fm_unit"]) != 0)
                                {
                                    // Quantity is taken from row ligne.
                                    decimal mtn = Convert.ToDecimal(dr_majo_divers["fm_unit"]) * Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Qté"].Value);
                                    // The unit surcharge times Qté is added, with the same tooltip
                                    // marking.
                                    vente_ultraGrid.Rows[ligne].ToolTipText = "remise";
                                    vente_ultraGrid.Rows[ligne].Cells["Montant"].Value = (Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["Montant"].Value) + mtn).ToString("N", CultureInfo.CurrentCulture);
                                }
                            }
                        }
                    }
                }
                // Fin gestion des majorations sur les familles
                VerifRemiseQte(art);
                
            }
            catch (Exception ex)
            {
                // Any failure is logged with its full trace, together with the current company
                // name and Program.maj. Cells written before the failure keep their new values,
                // and VerifRemiseQte is skipped.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

    }
}
