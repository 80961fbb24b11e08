/*
 * Fills the invoice grid vente_ultraGrid from outside sources and handles a few header controls.
 * Import_proforma copies a supplier proforma read through ClassBD, RecupererCsv reads a
 * semicolon-separated file in two passes, and Import_garbetia empties the grid and hands it to a
 * template form. Rows are resolved against cached or freshly loaded article, reference and VAT
 * tables, then written cell by cell into the row just added. Amounts in foreign currency are
 * divided by the exchange rate in taux_change_ultraMaskedEdit1, so that field must hold a non-zero
 * value first. Errors are caught and passed to ClassErreur.Erreur.
 */
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.stocks.facture.proforma;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.BD;

using BraleZo.GestionCommerciale.stocks.facture.import;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_facture_importation : Form
    {
        /// <summary>
        /// Confirms the exchange rate, lets the user pick a proforma, copies its header into the
        /// header controls and its elements into new grid rows, then optionally sets the proforma
        /// state to 'V' in a transaction.
        /// </summary>
        private void Import_proforma()
        {

            try
            {
                // Answering No moves focus to the rate field and stops; the rate is read later as
                // a divisor, so an empty or zero rate makes the conversion fail and the outer
                // catch reports it.
                if (MessageBox.Show("Vous devez renseigner le taux de change avant d'importer le proforma sinon le calcul ne se fera pas coreectement !\nL'avez vous fait ? ", "TAUX DE CHANGE A RENSEIGNER", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    taux_change_ultraMaskedEdit1.Focus();
                    return;
                }

                // The using block disposes the dialog once the chosen id has been read from
                // _prof_id.
                using (Form_visu_proforma_fourn fschfourn = new Form_visu_proforma_fourn(true))
                {
                    if (fschfourn.ShowDialog() == DialogResult.OK)
                    {
                        int pf_id = fschfourn._prof_id;
                     
                        id_proforma = pf_id;
                        var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                        // The single @prof_id parameter serves both selects and the later state
                        // update on the same command.
                        bd.AjouterParam("@prof_id", pf_id);


                        bd.Cmd.CommandText = " select * from proforma_fourn where pf_id=@prof_id";
                        DataTable dt_prof = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_prof);

                        bd.Cmd.CommandText = " select * from elem_proforma where ep_prof=@prof_id order by ep_ligne asc";
                        DataTable dt_elem_prof = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_elem_prof);

                        // Selecting by pf_id gives at most one header row; if none is found the
                        // header controls keep their current values.
                        foreach (DataRow dr_prof in dt_prof.Rows)
                        {
                            fourn_comboBox.SelectedValue = Convert.ToInt32(dr_prof["pf_fournisseur"]);
                            date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dr_prof["pf_date_facture"]).Date;
                            string tiers_ref_fac = dr_prof["pf_ref_fac"].ToString();
                            // Only the last four characters of the supplier's invoice reference
                            // are kept, e.g. "FR123456" becomes "3456"; references of four
                            // characters or fewer are kept whole.
                            if (tiers_ref_fac.Length > 4)
                            {
                                tiers_ref_fac = tiers_ref_fac.Substring(tiers_ref_fac.Length - 4, 4);
                            }
                            ref_ultraTextEditor.Text = tiers_ref_fac;

                            monnaie_ultraTextEditor1.Text = dr_prof["pf_monnaie"].ToString();

                            mt_origine_ultraMaskedEdit1.Value = Convert.ToDecimal(dr_prof["pf_total_ht"]);

                            // The entered HT is the origin total times the reciprocal of the rate,
                            // rounded to 2 decimals away from zero: a total of 1000 at rate 3
                            // gives 333.33.
                            _taux_change = Convert.ToDecimal(taux_change_ultraMaskedEdit1.Text);
                            ht_saisi_ultraMaskedEdit1.Value = Math.Round((Convert.ToDecimal(mt_origine_ultraMaskedEdit1.Value) * (1 / _taux_change)), 2, MidpointRounding.AwayFromZero);
                        }

                        // Rows are appended after any rows already in the grid, and each new row
                        // is reached as Rows[Count - 1] right after AddNew.
                        foreach (DataRow dr_elem in dt_elem_prof.Rows)
                        {
                            vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = dr_elem["ep_ligne"].ToString();
                            // With ep_ref set, the reference label is matched on both ra_id and
                            // ra_art; otherwise the first reference of the article is taken. If no
                            // cached row matches, [0] throws and the outer catch reports it,
                            // leaving the rows added so far in the grid.
                            if (dr_elem["ep_ref"].ToString().Trim() != "")
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_id=" + dr_elem["ep_ref"].ToString() + " and ra_art=" + dr_elem["ep_art"].ToString())[0]["ra_ref"].ToString();
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ra_id"].Value = dr_elem["ep_ref"];
                            }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + dr_elem["ep_art"].ToString())[0]["ra_ref"].ToString();
                            }
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = dr_elem["ep_art"];

                            // Label, PU and TVA come from the cached article table, while the
                            // proforma's own line amount goes to Mt_ht_origine.
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + dr_elem["ep_art"].ToString())[0]["art_libelle"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + dr_elem["ep_art"].ToString())[0]["art_puaht"].ToString();
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + dr_elem["ep_art"].ToString())[0]["art_tva"].ToString();

                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(dr_elem["ep_qte"].ToString());
                            vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt_ht_origine"].Value = Convert.ToDecimal(dr_elem["ep_ht"]);
                        }
                        // After an import the save and delete buttons are shown and the new and
                        // non-validated entry menus hidden.
                        sauv_toolStripButton1.Visible = true;
                        suppr_toolStripButton1.Visible = true;
                        nvo_toolStripDropDownButton1.Visible = false;
                        entrees_non_valid_toolStripDropDownButton1.Visible = false;

                        // Validation is separate from the import: answering No leaves the proforma
                        // state unchanged while the grid stays filled.
                        if (MessageBox.Show("PROFORMA importée avec succès ! Voulez vous la valider ?", "VALIDATION PROFORMA", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            try
                            {
                                // The connection is opened explicitly because a transaction needs
                                // an open connection; ChargerUtilCour receives bd with the
                                // transaction already attached, so it runs inside the same
                                // transaction as the update.
                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;

                                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                                bd.Cmd.CommandText = "update proforma_fourn set pf_etat='V' where pf_id=@prof_id";
                                bd.Cmd.ExecuteNonQuery();
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                MessageBox.Show("PROFORMA VALIDEE AVEC SUCCES");
                            }
                            catch (System.Data.Common.DbException ex)
                            {
                                // A database error rolls back the started transaction before
                                // reporting; other exceptions are only reported, and the finally
                                // block closes the connection on every path.
                                if (bd.Trans != null)
                                    bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                            }
                            catch (Exception ex)//erreur non SQL
                            {
                                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Empties the grid, then opens the template form with the grid itself as argument.
        /// </summary>
        private void Import_garbetia()
        {
            try
            {
                // Row 0 is deleted until the count reaches zero because the collection shrinks
                // after each delete; false asks Infragistics not to show a confirmation prompt.
                while (vente_ultraGrid.Rows.Count > 0)
                {
                    vente_ultraGrid.Rows[0].Delete(false);
                }

                Form_saisie_template_garbetia form_template_garbetia = new Form_saisie_template_garbetia(vente_ultraGrid);
                form_template_garbetia.ShowDialog();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Opens the edit form for the current invoice _fac_id, passing 5 and an empty string as
        /// the other arguments.
        /// </summary>
        private void Edit_mayotte()
        {
            try
            {
                Form_edit_fac_bl_vetement_gros f = new Form_edit_fac_bl_vetement_gros(_fac_id, 5, "");
                f.ShowDialog();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Reads a semicolon-separated file twice: the first pass checks every reference against
        /// ref_article and, if any is unknown, offers to save the unmatched lines and stops; the
        /// second pass adds one grid row per data line and recomputes totals.
        /// </summary>
        private void RecupererCsv()
        {
            System.IO.StreamReader reader = null;
            try
            {
                MessageBox.Show("Vous devez sélectionner un fichier .csv");
                // The whole ref_article and tva tables are loaded once so each file line is
                // checked with an in-memory DataTable.Select.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from ref_article";
                DataTable dt_ref = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_ref);

                bd.Cmd.CommandText = "select * from tva";
                DataTable dt_tva = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_tva);


                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    file_excel = openFileDialog1.FileName;
                    FormParamRecupArticlesFac f = new FormParamRecupArticlesFac();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The parameter form gives 1-based positions; with ligne = 2 the first
                        // line is skipped as a header, and colRef = 3 reads values[2].
                        int premiereligne = f.ligne - 1;
                        int col_ref = f.colRef - 1;
                        int col_qte = f.colQte - 1;
                        int col_ht = f.colHt - 1;
                        if (f.csv)
                        {
                            // conf_suppr is held false only while the existing rows are deleted,
                            // and set back to true before reading the file.
                            conf_suppr = false;
                            while (vente_ultraGrid.Rows.Count > 0)
                            {
                                vente_ultraGrid.Rows[0].Delete(false);
                            }
                            conf_suppr = true;

                            fichier = openFileDialog1.FileName;
                            reader = new System.IO.StreamReader(fichier);

                            bool no_erreur = true;
                            int ligne=0;
                            List<string> list_ligne_fichier = new List<string>();
                            // Lines up to premiereligne are copied as they are, so the error file
                            // keeps the header. Quantity and amount are converted in this pass
                            // too, so a non-numeric value throws before any grid row is added;
                            // Convert.ToDecimal uses the current culture's decimal separator.
                            while (!reader.EndOfStream)
                            {
                                ligne++;
                                var line = reader.ReadLine();
                                if (ligne > premiereligne)
                                {
                                    var values = line.Split(';');

                                    string ref0 = values[col_ref].ToString().Trim();
                                    decimal qte = Convert.ToDecimal(values[col_qte]);
                                    decimal mt_ht = Convert.ToDecimal(values[col_ht]);
                                    // Single quotes are doubled for the filter syntax, so a
                                    // reference O'B becomes the literal 'O''B'; only lines with an
                                    // unknown reference are kept.
                                    if (dt_ref.Select("ra_ref='" + ref0.Replace("'", "''") + "'").Length == 0)
                                    {
                                        no_erreur = false;
                                        list_ligne_fichier.Add(line);
                                    }

                                }
                                else
                                {
                                    list_ligne_fichier.Add(line);
                                }


                            }
                            // With any unknown reference the method returns whether or not the
                            // user saves the file, and the grid has already been emptied; the
                            // finally block closes the reader.
                            if (!no_erreur)
                            {
                                MessageBox.Show("Des références sont inconnues , un fichier va etre généré contenant les lignes non reconnues.\nVous devez d'abord traiter ces références puis recharger le fichier de facture...\nNe pas ouvrir avec outil de type excel car si la référence commence par un 0 celui ci sera supprimé");

                                saveFileDialog1.FileName = "references non trouvees.txt";
                                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                                {
                                    StreamWriter txtStream = null;
                                    txtStream = File.CreateText(saveFileDialog1.FileName);
                                    foreach (string li in list_ligne_fichier)
                                    {
                                        txtStream.WriteLine(li);
                                    }

                                    if (txtStream != null)
                                    {
                                        txtStream.Flush();
                                        txtStream.Close();
                                    }
                                    MessageBox.Show("Fichier créé");
                                }

                                    return;
                            }

                            // The reader is reopened to restart from the first line; init stays
                            // true for the whole fill and is reset only after Ajouter_ligne.
                            ligne = 0;
                            init = true;
                            reader.Close();
                            reader = new System.IO.StreamReader(fichier);
                            vente_ultraGrid.Focus();
                            while (!reader.EndOfStream)
                            {
                                ligne++;
                                var line = reader.ReadLine();
                                if (ligne > premiereligne)
                                {
                                    var values = line.Split(';');

                                    string ref0 = values[col_ref].ToString().Trim();
                                    decimal qte = Convert.ToDecimal(values[col_qte]);
                                    decimal mt_ht = Convert.ToDecimal(values[col_ht]);
                                    const bool blocage_pu = false;//cas où le fourn ne livre pas tout (on bloque les pu HT recup du plan base pour bloquer les mt_ht HT calc à partir des pu
                                    // The first pass found each reference in dt_ref, so [0] yields
                                    // the row whose ra_art builds the ClassArticle.
                                    ClassArticle art = new ClassArticle(Convert.ToInt32(dt_ref.Select("ra_ref='" + ref0.Replace("'", "''") + "'")[0]["ra_art"]), false, bd);
                                    //Calcul TTC
                                    if (!dt_tva.Select("tva_id=" + art.art_tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                    {
                                        decimal mt_ttc = Math.Round(mt_ht * (1 + Convert.ToDecimal(dt_tva.Select("tva_id=" + art.art_tva)[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                    }

                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    // Because the grid was emptied, ligne numbers the rows 1, 2,
                                    // 3… in file order.
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = art.ref0;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = art.art_id;

                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = art.libelle_complet;
                                    if (!blocage_pu)
                                    {
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = art.art_puaht;
                                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = art.art_tva;
                                    }

                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["mt_ht_origine"].Value = mt_ht;
                                    // Activating mt_ht_origine makes it the ActiveCell read below.
                                    // For a non-zero amount, Mt. HT is amount divided by the rate
                                    // and puaorig is amount divided by quantity, both rounded to 2
                                    // decimals: 120 for 4 units at rate 2 gives 60.00 and 30.00. A
                                    // zero quantity skips puaorig, and a zero amount leaves both
                                    // unset.
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["mt_ht_origine"].Activate();
                                    if (Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) != 0)
                                    {

                                        vente_ultraGrid.ActiveRow.Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) * (1 / Convert.ToDecimal(taux_change_ultraMaskedEdit1.Value)), 2, MidpointRounding.AwayFromZero);
                                        if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                                        {
                                            vente_ultraGrid.ActiveRow.Cells["puaorig"].Value = Math.Round(Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) / Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text), 2, MidpointRounding.AwayFromZero);

                                        }
                                    }

                                }
                            }
                            // A trailing row is added after the import, then totals are recomputed
                            // once init is false.
                            Ajouter_ligne();
                            init = false;
                            CalculTotaux();
                            MessageBox.Show("Importation terminée !");
                        }
                    }
                }


            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Closes the reader on every exit path, including the early return after the error
                // file.
                if (reader != null)
                    reader.Close();
            }
        }
        /// <summary>
        /// Enter in the supplier combo sends Tab, moving focus to the next control.
        /// </summary>
        private void Fourn_comboBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// After the header check, a new line is added only when the grid is empty or its last row
        /// already has an article; otherwise focus goes to that last row's ligne cell instead of
        /// stacking blank rows. The grid is made visible in both cases.
        /// </summary>
        private void Ok_ultraButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (Verifier_entete())
                {
                    if (vente_ultraGrid.Rows.Count == 0 || vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != System.DBNull.Value)
                    {
                        fac_suiv_toolStripButton1.Visible = true;
                        Ajouter_ligne();



                    }
                    else
                    {
                        vente_ultraGrid.Focus();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                    }
                    vente_ultraGrid.Visible = true;
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
    }
}
