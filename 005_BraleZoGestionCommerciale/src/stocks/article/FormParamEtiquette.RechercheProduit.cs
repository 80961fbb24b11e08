/*
 * Adds product rows to ultraGrid1 from what was typed in prod_recherche_ultraTextEditor1, and can
 * switch their prices to those of one agency. ChercherProduit first tries the text as a reference,
 * then as a numeric article id, and otherwise opens the rech search dialog. It then fills one new
 * grid row from the article, TVA and garantie tables. After that, it adds the agency price, the
 * soda tax and the furniture fields from dtPrixAgence, dtTaxeSoda and dtMobilier. AppliquerPrix
 * sets _ag and loads dtPrixAgence, which ChercherProduit reads, so confirming an agency also
 * affects every later search until the agency is cancelled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : Form
    {
        private void ChercherProduit()
        {
            try
            {
                // isNumeric gates the second branch because that branch puts the raw text unquoted
                // into a numeric filter such as "ra_art=42", and text like "AB12" would not form a
                // valid expression.
                int valeur = 0;
                bool isNumeric = int.TryParse(prod_recherche_ultraTextEditor1.Text, out valeur);
                // The three tables are refilled on every search, so the new row shows the article
                // data currently stored in the database.
                articletableadapter.Fill(dataset.article);
                reftableadapter.Fill(dataset.ref_article);
                garantie_articleTableAdapter.Fill(dataset.garantie_article);
                // Doubling single quotes keeps the text inside the filter's string literal, so
                // O'Neil becomes 'O''Neil'. This branch is taken only when exactly one reference
                // row matches, and it looks in the rech dialog's dataset, not in
                // dataset.ref_article.
                if (rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + prod_recherche_ultraTextEditor1.Text.Replace("'", "''") + "'").Length == 1)
                {
                    // AddNew appends a row, and every following line in this branch writes to the
                    // last row, Rows.Count - 1, as that new row.
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = prod_recherche_ultraTextEditor1.Text;
                    // The matched reference row gives ra_art, which is then used to look up the
                    // article by art_id. If no article has that id, indexing [0] throws and the
                    // catch at the end of the method reports it.
                    DataRow dr = dataset.article.Select("art_id=" + rech.gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + prod_recherche_ultraTextEditor1.Text.Replace("'", "''") + "'")[0]["ra_art"].ToString())[0];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Article"].Value = dr["art_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Conditionnement"].Value = dr["cond_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Capa"].Value = dr["art_capacite"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Unité"].Value = dr["art_unite"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = dr["art_puvttc"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["promo"].Value = dr["art_promo"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecotaxe"].Value = dr["art_ecotaxe"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value = dr["art_id"];
                    // The TVA label is written only when the article's tva_id is found in dtTva;
                    // otherwise the cell keeps its default.
                    if (dtTva.Select("tva_id=" + dr["art_tva"].ToString()).Length != 0)
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["tva"].Value = dtTva.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_libelle"].ToString();
                    // When an article has several garantie rows, only the first one is shown.
                    if (dataset.garantie_article.Select("ga_art=" + dr["art_id"].ToString()).Length != 0)
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["garantie"].Value = dataset.garantie_article.Select("ga_art=" + dr["art_id"].ToString())[0]["ga_garantie"];
                    // Clearing the box readies it for the next entry; it is cleared only after a
                    // row was filled.
                    prod_recherche_ultraTextEditor1.Text = "";
                }

                else if (isNumeric == true && rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + prod_recherche_ultraTextEditor1.Text).Length >= 1)
                {
                    // Here the text is an article id that has one or more references, and the
                    // first one is shown. For example, typing 42 when article 42 has references R1
                    // and R2 puts R1 in the cell.
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + prod_recherche_ultraTextEditor1.Text)[0]["ra_ref"];
                    DataRow dr = dataset.article.Select("art_id=" + prod_recherche_ultraTextEditor1.Text)[0];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Article"].Value = dr["art_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Conditionnement"].Value = dr["cond_libelle"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Capa"].Value = dr["art_capacite"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Unité"].Value = dr["art_unite"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = dr["art_puvttc"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["promo"].Value = dr["art_promo"].ToString();
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecotaxe"].Value = dr["art_ecotaxe"];
                    ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value = dr["art_id"];
                    if (dtTva.Select("tva_id=" + dr["art_tva"].ToString()).Length != 0)
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["tva"].Value = dtTva.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_libelle"].ToString();
                    if (dataset.garantie_article.Select("ga_art=" + dr["art_id"].ToString()).Length != 0)
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["garantie"].Value = dataset.garantie_article.Select("ga_art=" + dr["art_id"].ToString())[0]["ga_garantie"];
                    prod_recherche_ultraTextEditor1.Text = "";
                }
                else
                {
                    // The typed text becomes the dialog's starting search. On OK, the dialog's
                    // art_id names the chosen article; on any other result no row is added.
                    rech.rech_ultraTextEditor.Text = prod_recherche_ultraTextEditor1.Text;
                    if (this.rech.ShowDialog() == DialogResult.OK)
                    {
                        // The box is cleared before the lookup, so it is already empty if the
                        // lookup below throws.
                        prod_recherche_ultraTextEditor1.Text = "";
                        DataRow dr = dataset.article.Select("art_id=" + rech.art_id)[0];
                        ultraGrid1.DisplayLayout.Bands[0].AddNew();
                        // An article picked from the dialog may have no reference at all, in which
                        // case the cell is set to an empty string.
                        if (dataset.ref_article.Select("ra_art=" + dr["art_id"].ToString()).Length != 0)
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = dataset.ref_article.Select("ra_art=" + dr["art_id"].ToString())[0]["ra_ref"].ToString();
                        else ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Référence"].Value = "";
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Article"].Value = dr["art_libelle"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Conditionnement"].Value = dr["cond_libelle"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Capa"].Value = dr["art_capacite"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Unité"].Value = dr["art_unite"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = dr["art_puvttc"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["promo"].Value = dr["art_promo"].ToString();
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecotaxe"].Value = dr["art_ecotaxe"];
                        ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value = dr["art_id"];
                        if (dtTva.Select("tva_id=" + dr["art_tva"].ToString()).Length != 0)
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["tva"].Value = dtTva.Select("tva_id=" + dr["art_tva"].ToString())[0]["tva_libelle"].ToString();
                        if (dataset.garantie_article.Select("ga_art=" + dr["art_id"].ToString()).Length != 0)
                           ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["garantie"].Value = dataset.garantie_article.Select("ga_art=" + dr["art_id"].ToString())[0]["ga_garantie"];

                    }
                }
                // This block runs after every branch, including a cancelled dialog, so it works on
                // whatever row is last in the grid. The Id checks skip it when the grid is empty
                // or that row has no article id.
                if (ultraGrid1.Rows.Count > 0 &&
                   ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value != null &&
                   ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value != DBNull.Value)
                {
                    // The agency price replaces art_puvttc only when AppliquerPrix has set _ag to
                    // a non-zero agency and that agency has a price for this article. For example,
                    // a base price of 10 with a pva_prix of 9.5 leaves 9.5 in PUVTTC.
                    if (_ag != 0 && dtPrixAgence.Select("pva_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString()).Length != 0)
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["PUVTTC"].Value = dtPrixAgence.Select("pva_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["pva_prix"];

                        // The soda tax goes into the row only when it is non-zero; a zero entry
                        // leaves the taxe_soda cell untouched.
                        if (dtTaxeSoda.Select("ts_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString()).Length != 0)
                        {
                            decimal i=0;
                            if (Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["ts_taxe"])!=0)
                            {
                                i=Convert.ToDecimal(dtTaxeSoda.Select("ts_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["ts_taxe"]);
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["taxe_soda"].Value = i;
                            }
                                
                        }
                        // Only articles that have a dtMobilier row get furniture data. The
                        // eco-mobilier amount is written only when it is non-zero, but the
                        // descriptive fields below are always copied and trimmed.
                        if (dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString()).Length != 0)
                        {
                            decimal i = 0;
                            if (Convert.ToDecimal(dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["m_eco_mobilier"]) != 0)
                            {
                                i = Convert.ToDecimal(dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["m_eco_mobilier"]);
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ecomobilier"].Value = i;
                            }
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["dimensions"].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["m_dimensions"].ToString().Trim();
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["materiau"].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["m_materiau"].ToString().Trim();
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["montage"].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0]["m_a_monter_soi_meme"].ToString().Trim();
                            // t is used both as the grid cell key and as the dtMobilier column
                            // name, so these grid columns must be named exactly like the table
                            // columns.
                            string t = "m_dimension_apres_transformation";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_specifique";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_procede_mise_oeuvre";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_nature_finition";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_textile";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_cuir_animal";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_cuir_etat_surface";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_cuir_type_finition";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_style_copie";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                            t = "m_imitation";
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells[t].Value = dtMobilier.Select("m_art=" + ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["Id"].Value.ToString())[0][t].ToString().Trim();
                        }
                }
                }
            catch (Exception exc)
            {
                // Any failure in the search is passed to ClassErreur together with the current
                // company name and Program.maj. Whatever was already written to the grid stays
                // there.
                ClassErreur.Erreur(exc.ToString(),Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Loads the selected agency's sale prices into dtPrixAgence, then rewrites PUVTTC in the
        /// rows already in the grid. ChercherProduit uses the same table for rows added later.
        /// </summary>
        private void AppliquerPrix()
        {
            try
            {
                // An agency is required because its SelectedValue becomes the id used in the
                // query.
                if (agence_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez d'abord selectionner une agence !");
                    return;
                }

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // _ag is set before the user confirms; if the user answers No, the else branch
                // resets it to 0.
                _ag = Convert.ToInt32(agence_comboBox1.SelectedValue);

               

                if (MessageBox.Show("Êtes vous sûr(e) de voulloir afficher les prix de : " + agence_comboBox1.Text + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The agency id is passed as a query parameter instead of being put into the
                    // SQL text.
                    bd.Cmd.CommandText = "select * from prix_vente_agence where pva_agence=@agence";
                    bd.AjouterParam("@agence", _ag);
                    // The table is cleared first because Fill adds rows, so prices from a
                    // previously applied agency would otherwise remain.
                    dtPrixAgence.Clear();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtPrixAgence);

                    // A row whose article has no price for this agency keeps its current PUVTTC,
                    // which may be a price set for an earlier agency.
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (dtPrixAgence.Select("pva_art="+ row.Cells["Id"].Value.ToString()).Length !=0)
                    row.Cells["PUVTTC"].Value = dtPrixAgence.Select("pva_art=" + row.Cells["Id"].Value.ToString())[0]["pva_prix"];
                    }

                   

                    
                }
                else
                {
                    // Cancelling resets _ag, clears dtPrixAgence and deselects the agency, so
                    // later searches stop applying agency prices. Prices already shown in the grid
                    // are not reverted.
                    MessageBox.Show("Application prix agence annulée!");
                    _ag = 0;
                    dtPrixAgence.Clear();
                    agence_comboBox1.SelectedItem = null;
                }

                

              


            }
            catch (Exception exc)
            {
                // Errors from the query or the grid update are reported in the same way as in
                // ChercherProduit.
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
