/*
 * Fills the label grid with every active article of the family chosen in the combo box, one grid
 * row per article, so that price labels can be printed from it. Each row starts from the article's
 * own fields and is then completed from lookup tables already loaded in memory: reference,
 * warranty, agency price, soda tax, furniture eco-contribution and descriptive fields, and the VAT
 * label. Any failure while filling is caught and passed to the shared error reporter instead of
 * being thrown.
 */
using BraleZo.ComptaPaye;
using System;
using System.Windows.Forms;
using System.Data;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Permet l'impression des étiquettes de prix.
    /// </summary>
    public partial class FormParamEtiquette : Form
    {
        #region Events

        /// <summary>
        /// Rebuilds the grid from scratch each time, so calling it twice never duplicates rows;
        /// with no family selected the grid is only emptied.
        /// </summary>
        private void AjouterFamille()
        {
            try
            {
                ViderGrille();
                if (famille_comboBox1.SelectedItem != null)
                {
                    // Keeps articles whose art_actif is null or anything other than 'N', sorted by
                    // label; the family value is inserted into the filter unquoted, so a value the
                    // filter cannot parse throws and is handled by the catch below.
                    foreach (DataRow row in dataset.article.Select("art_famille=" + famille_comboBox1.SelectedValue.ToString() + " and (art_actif is null or art_actif<>'N') ", "art_libelle asc"))
                    {

                        // The row just added is taken to be the last one, Rows.Count - 1, and
                        // every cell assignment below writes to that row.
                        ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        // Only the first matching reference is shown when an article has several;
                        // an article without one gets an empty string rather than leaving the cell
                        // unset.
                        if (dataset.ref_article.Select("ra_art=" + row["art_id"].ToString()).Length > 0)
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = dataset.ref_article.Select("ra_art=" + row["art_id"].ToString())[0]["ra_ref"].ToString();
                        }
                        else
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = "";
                        }
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Article"].Value = row["art_libelle"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Conditionnement"].Value = row["cond_libelle"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Capa"].Value = row["art_capacite"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Unité"].Value = row["art_unite"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = row["art_puvttc"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["promo"].Value = row["art_promo"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecotaxe"].Value = row["art_ecotaxe"];
                        // The Id cell must be set here, before the soda tax step, because that
                        // step looks the tax up again through this cell's value.
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value = row["art_id"];

                        // With no warranty row, the garantie cell keeps whatever default the new
                        // grid row has.
                        if (dataset.garantie_article.Select("ga_art=" + row["art_id"].ToString()).Length > 0)
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["garantie"].Value = dataset.garantie_article.Select("ga_art=" + row["art_id"].ToString())[0]["ga_garantie"];
                        }
                        // When _ag is non-zero, an agency price replaces the catalogue price
                        // written to PUVTTC above. For example, a catalogue price of 10.00 with an
                        // agency price of 9.50 leaves 9.50 in the cell. Articles without an agency
                        // row keep 10.00.
                        if (_ag != 0)
                        {
                            if (dtPrixAgence.Select("pva_art=" + row["art_id"].ToString()).Length > 0)
                            {
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = dtPrixAgence.Select("pva_art=" + row["art_id"].ToString())[0]["pva_prix"];
                            }

                        }
                        if (dtTaxeSoda.Select("ts_art=" + row["art_id"].ToString()).Length > 0)
                        {
                            decimal decTaxe = 0;
                            // A zero tax is not written, so the taxe_soda cell is only filled for
                            // articles that actually carry the tax.
                            if (Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + row["art_id"].ToString())[0]["ts_taxe"]) != 0)
                            {
                                decTaxe = Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["ts_taxe"]);
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["taxe_soda"].Value = decTaxe;
                             
                            }
                            
                        }
                        // For furniture articles, the eco-contribution is written only when
                        // non-zero, but the descriptive fields below are filled whenever a
                        // furniture row exists.
                        if (dtMobilier.Select("m_art=" + row["art_id"].ToString()).Length > 0)
                        {
                            decimal decTaxe = 0;
                            if (Convert.ToDecimal(dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_eco_mobilier"]) != 0)
                            {
                                decTaxe = Convert.ToDecimal(dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_eco_mobilier"]);
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecomobilier"].Value = decTaxe;

                            }
                            // Text values are trimmed, which removes padding from fixed-width
                            // columns before printing.
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["dimensions"].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_dimensions"].ToString().Trim();
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["materiau"].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_materiau"].ToString().Trim();
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["montage"].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0]["m_a_monter_soi_meme"].ToString().Trim();
                            // From here on, the grid cell names match the furniture column names,
                            // so one string serves both sides of each assignment.
                            string strChamp = "m_dimension_apres_transformation";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_specifique";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_procede_mise_oeuvre";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_nature_finition";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_textile";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_cuir_animal";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_cuir_etat_surface";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_cuir_type_finition";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_style_copie";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                            strChamp = "m_imitation";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[strChamp].Value = dtMobilier.Select("m_art=" + row["art_id"].ToString())[0][strChamp].ToString().Trim();
                        }
                        // The VAT label is found by the article's art_tva id; without a match the
                        // tva cell is left unset.
                        if (dtTva.Select("tva_id=" + row["art_tva"].ToString()).Length > 0)
                        {
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["tva"].Value = dtTva.Select("tva_id=" + row["art_tva"].ToString())[0]["tva_libelle"].ToString();

                        }

                    }
                }
            }
            catch (Exception Sex)
            {
                // The full exception text is reported together with the current company name and
                // Program.maj. Rows added before the failure stay in the grid.
                BraleZo.RecupErreur.ClassErreur.Erreur(Sex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
