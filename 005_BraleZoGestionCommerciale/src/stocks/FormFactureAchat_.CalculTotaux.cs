/*
 * Computes the purchase-invoice totals from the line grid and holds the form's other line-editing
 * helpers: inserting a blank line mid-grid, offering to create an unknown supplier, filling
 * size/colour child rows for an article, importing lines from a spreadsheet or a
 * semicolon-separated text file, and launching the external terminal-reading program. CalculTotaux
 * is the shared step: InsererLigne and the text import call it after changing rows, and each call
 * rebuilds the form-level tab_tva dictionary and rewrites the three total labels. The methods
 * share form fields such as the gestion_comm1 tables, tab_tva, the Excel interop objects and the
 * init and conf_suppr flags set around bulk grid changes. Each method catches every exception and
 * hands it to ClassErreur.Erreur with the current company name, so no failure reaches the caller.
 */
using System;
using System.IO;
using System.IO.Ports;

using System.Windows.Forms;
using System.Data;


using System.Runtime.InteropServices;
using System.Management;
using BraleZo.ComptaPaye;
using BraleZo.BD;



using BraleZo.DefautMail;

using System.Globalization;

using BraleZo.Data.Modele;


namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : Form
    {
        /// <summary>
        /// actions
        /// </summary>
        private bool CalculTotaux(bool verif0)
        {
            // Collects non-fatal problems (a zero amount, a missing TTC cell in TTC mode) so that
            // every line is still totalled and each warning shown; a missing TVA or HT cell
            // returns false at once instead. The method returns true only if neither kind of
            // problem was met and nothing threw.
            bool pasproblem = true;

            try
            {

                // Emptied first because the per-rate bases below are accumulated with +=; without
                // this, each call would add the grid a second time onto the previous results.
                tab_tva.Clear();
                if (debug)
                {
                    MessageBox.Show("calcul totaux");
                }

                decimal tot_ht = 0;
                decimal tot_ttc = 0;

                // One pass over all lines does four jobs: renumbering, summing HT and TTC,
                // checking for zero amounts, and, in either per-rate mode, grouping amounts by TVA
                // code into tab_tva.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ligne in vente_ultraGrid.Rows)
                {
                    // Renumbers from 1 in current grid order, so the ligne column stays consistent
                    // after rows are inserted, moved or deleted.
                    ligne.Cells["ligne"].Value = ligne.Index + 1;
                    if (ligne.Cells["Mt. HT"].Value != null && ligne.Cells["Mt. HT"].Value != DBNull.Value)
                    {
                        // The zero-HT check only runs when verif0 is true, while the zero-TTC
                        // check below always runs; in both cases the amount is still added to the
                        // totals.
                        if (verif0 && Convert.ToDecimal(ligne.Cells["Mt. HT"].Value) == 0)
                        {
                            MessageBox.Show("Vous ne devez pas enregsitrer de montant = 0 ! ligne " + (ligne.Index + 1));
                            pasproblem = false;

                        }

                        tot_ht += Convert.ToDecimal(ligne.Cells["Mt. HT"].Value);
                    }

                    if (ligne.Cells["ea_ecotaxe"].Value != null && ligne.Cells["ea_ecotaxe"].Value != DBNull.Value)
                    {
                        // Ecotax goes into tot_ht only, not into tot_ttc or the per-rate bases. In
                        // per-line mode, HT 100, ecotax 2 and TTC 120 therefore show HT 102.00 and
                        // VAT 18.00.
                        tot_ht += Convert.ToDecimal(ligne.Cells["ea_ecotaxe"].Value);
                    }

                    if (ligne.Cells["Mt. TTC"].Value != null && ligne.Cells["Mt. TTC"].Value != DBNull.Value)
                    {
                        if (Convert.ToDecimal(ligne.Cells["Mt. TTC"].Value) == 0)
                        {
                            MessageBox.Show("Vous ne devez pas enregistrer de montant = 0 ! ligne " + (ligne.Index + 1));
                            pasproblem = false;

                        }

                        tot_ttc += Convert.ToDecimal(ligne.Cells["Mt. TTC"].Value);
                    }


                    // Only lines carrying an art_id are grouped by rate; lines without an article
                    // count only toward the line sums used in per-line mode.
                    if (tva_total_ht_radioButton1.Checked || tvatotal_ttc_radioButton1.Checked)
                    {
                        //totalisation par Tva
                        if (ligne.Cells["art_id"].Value != null && ligne.Cells["art_id"].Value != DBNull.Value)
                        {
                            if (ligne.Cells["TVA"].Value == null || ligne.Cells["TVA"].Value == DBNull.Value)
                            {
                                MessageBox.Show("Problème colonne TVA non renseignée !");
                                return false;
                            }

                            // The key is the TVA cell's text, and it is later pasted into the
                            // filter "tva_id=" + key on the TVA table, so the cell has to hold the
                            // numeric rate id.
                            string tva = ligne.Cells["TVA"].Value.ToString();

                            if (!tab_tva.ContainsKey(tva))
                            {
                                tab_tva.Add(tva, new base_tva());
                            }
                            // The two modes treat a gap differently: in HT mode a missing HT cell
                            // aborts the whole calculation, while in TTC mode a missing TTC cell
                            // only flags the problem and the loop goes on.
                            if (tva_total_ht_radioButton1.Checked)
                            {
                                if (ligne.Cells["Mt. HT"].Value != null && ligne.Cells["Mt. HT"].Value != DBNull.Value)
                                {
                                        ((base_tva)tab_tva[tva]).base_ht += Convert.ToDecimal(ligne.Cells["Mt. HT"].Value);

                                }
                                else
                                {
                                    MessageBox.Show("Problème colonne HT non renseignée !");
                                    return false;

                                }
                            }
                            else
                            {//ttc
                                if (ligne.Cells["Mt. TTC"].Value == null || ligne.Cells["Mt. TTC"].Value == DBNull.Value)
                                {

                                    MessageBox.Show("Problème colonne TTC non renseignée !");
                                    pasproblem = false;
                                }
                                else
                                {

                                    ((base_tva)tab_tva[tva]).base_ttc += Convert.ToDecimal(ligne.Cells["Mt. TTC"].Value);

                                }
                            }
                        }

                    }
                }

                // Per-line mode shows the raw line sums. VAT is then taken as TTC minus HT by
                // parsing the two labels back with the same culture, so it is the difference of
                // the already-rounded displayed values.
                if (tva_ligne_radioButton1.Checked)
                {
                    tot_ht_calc_ultraLabel.Text = tot_ht.ToString("N", CultureInfo.CurrentCulture);
                    tot_ttc_calc_ultraLabel.Text = tot_ttc.ToString("N", CultureInfo.CurrentCulture);
                    tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture);
                }

                else if (tva_total_ht_radioButton1.Checked)
                {
                    // HT mode discards the line sums and rebuilds both totals from tab_tva alone,
                    // so ecotax and lines without an article do not appear in these totals.
                    tot_ht = 0;
                    tot_ttc = 0;
                    decimal tva_temp = 0;
                    decimal ht_temp = 0;


                    foreach (string tva in tab_tva.Keys)
                    {
                        //totalisation par Tva
                        // stocker les totaux par tva en variable
                        tot_ht += ((base_tva)tab_tva[tva]).base_ht;
                        //recup tva ligne de,code tva
                        if (!(gestion_comm1.TVA.Select("tva_id=" + tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP")))
                        {


                            ht_temp = ((base_tva)tab_tva[tva]).base_ht;


                            tva_temp = Math.Round((ht_temp * Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + tva)[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            tva_temp = 0;
                        }

                        // Stores the TTC and VAT back into the base_tva entry, so after the call
                        // tab_tva holds the full HT/VAT/TTC breakdown for each rate.
                        tot_ttc += ((base_tva)tab_tva[tva]).base_ht + tva_temp;

                        ((base_tva)tab_tva[tva]).base_ttc = ((base_tva)tab_tva[tva]).base_ht + tva_temp;

                        ((base_tva)tab_tva[tva]).tva = tva_temp;
                    }

                    tot_ht_calc_ultraLabel.Text = tot_ht.ToString("N", CultureInfo.CurrentCulture);
                    tot_ttc_calc_ultraLabel.Text = tot_ttc.ToString("N", CultureInfo.CurrentCulture);
                    tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture);

                }
                else if (tvatotal_ttc_radioButton1.Checked)
                {
                    // TTC mode works backwards from the grouped TTC: HT = TTC / (1 + taux/100),
                    // rounded to 2 decimals, and VAT is what remains. For example, 120.00 at 20
                    // gives 100.00 HT and 20.00 VAT; "NP" rates keep HT equal to TTC.
                    tot_ttc = 0;
                    tot_ht = 0;
                    decimal tot_tva = 0;

                    foreach (string tva in tab_tva.Keys)
                    {
                        tot_ttc += ((base_tva)tab_tva[tva]).base_ttc;

                        //recup tva ligne de,code tva
                        if (!(gestion_comm1.TVA.Select("tva_id=" + tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP")))
                        {
                            ((base_tva)tab_tva[tva]).base_ht = Math.Round(((base_tva)tab_tva[tva]).base_ttc / (1 + (Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + tva)[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);

                        }
                        else
                        {
                            ((base_tva)tab_tva[tva]).base_ht = ((base_tva)tab_tva[tva]).base_ttc;
                        }
                        tot_ht += ((base_tva)tab_tva[tva]).base_ht;

                        // Despite its name, tot_tva is only the current rate's VAT and is
                        // overwritten on each pass; the VAT label is derived from the two totals
                        // instead.
                        tot_tva = ((base_tva)tab_tva[tva]).base_ttc - ((base_tva)tab_tva[tva]).base_ht;

                        ((base_tva)tab_tva[tva]).tva = tot_tva;
                    }

                    tot_ht_calc_ultraLabel.Text = tot_ht.ToString("N", CultureInfo.CurrentCulture);
                    tot_ttc_calc_ultraLabel.Text = tot_ttc.ToString("N", CultureInfo.CurrentCulture);
                    tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture);
                }

                return pasproblem;
            }
            catch (Exception ex)
            {
                // Any exception, including a failed Convert or a missing rate row, is logged with
                // the company name and turned into a false result.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 585);
                return false;
            }
        }

       


       
        /// <summary>
        /// Inserts a blank row directly below the active row. It does nothing when the grid is
        /// empty or when the active row is already the last one.
        /// </summary>
        private void InsererLigne()
        {
            try
            {
                if (this.vente_ultraGrid.Rows.Count > 0 && this.vente_ultraGrid.ActiveRow.Index < this.vente_ultraGrid.Rows.Count - 1)
                {
                    int index = this.vente_ultraGrid.ActiveRow.Index;

                    // AddNew appends the new row at the end. The loop then moves each row below
                    // the active one down one slot, starting from the last old row, which lets the
                    // new row rise to index+1. With 5 rows and the active row at index 1, rows 4,
                    // 3 and 2 move down and the new row ends at index 2. Each moved row gets its
                    // new 1-based number i+2.
                    this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                    for (int i = this.vente_ultraGrid.Rows.Count - 2; i > index; i--)
                    {
                        this.vente_ultraGrid.Rows.Move(this.vente_ultraGrid.Rows[i], i + 1);
                        vente_ultraGrid.Rows[i + 1].Cells["ligne"].Value = i + 2;
                    }

                    this.vente_ultraGrid.Rows[index].Selected = false;
                    // Numbers the new row, recalculates, then puts the cursor in edit mode on the
                    // new row's ligne cell.
                    this.vente_ultraGrid.Rows[index + 1].Cells["ligne"].Value = index + 2;
                    CalculTotaux(true);
                    vente_ultraGrid.Focus();

                    vente_ultraGrid.Rows[index + 1].Cells["ligne"].Activate();

                    this.vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                  

                  
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 585);
            }
        }
        private void CreationFourn()
        {
            try
            {
                // Acts only when no supplier name starts with the typed text. Apostrophes are
                // turned into spaces so the DataTable filter string stays valid, which also means
                // names containing an apostrophe are looked up with a space in their place.
                if (fourn_comboBox.Text.Trim() != "")
                {
                    if (gestion_comm1.fournisseur.Select("pers_nom like '" + fourn_comboBox.Text.Trim().Replace("'", " ") + "%'").Length == 0)
                    {

                        //ecran creation fournisseur
                        if (MessageBox.Show("Le fournisseur n'existe pas, souhaitez vous en créer un nouveau ?", "CREATION FOURNISSEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            BraleZo.ComptaPaye.Form_fiche_fournisseur form_fiche_fournisseur1 = new BraleZo.ComptaPaye.Form_fiche_fournisseur(false, true);

                            if (form_fiche_fournisseur1.ShowDialog() == DialogResult.OK)
                            {
                                int fourn_id = form_fiche_fournisseur1._fourn_id;
                                form_fiche_fournisseur1.Dispose();

                                // The supplier table has to be reloaded before SelectedValue is
                                // set, otherwise the new id would not yet be among the combo box's
                                // bound rows.
                                fournisseurTableAdapter1.FillByActif(gestion_comm1.fournisseur);

                                fourn_comboBox.SelectedValue = fourn_id;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 585);
            }

        }
        /// <summary>
        /// vetement
        /// </summary>
        private void ChercherRefVet()
        {
            try
            {
                // Loads every variant reference of the active row's article, with its size and
                // colour labels, ordered by colour and then by size order. Because these are inner
                // joins, variants lacking a size or colour row are left out. A null or DBNull
                // art_id makes Convert.ToInt32 throw, and the catch then logs it.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                bd.Cmd.CommandText = "select ra_id,ra_ref,taille_libelle,coul_libelle from ref_article " +
                    " join prop_vetement on pv_art=ra_art and pv_ref=ra_id and ra_art=@art " +
                    " join taille on taille_id=pv_taille " +
                    " join couleur on pv_couleur=coul_id " +
                    " order by  coul_id asc,taille_ordre asc ,taille_id asc ";

                int art = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                bd.AjouterParam("@art", art);
                bd.DataAdapter.SelectCommand = bd.Cmd;

                DataTable datatemp = new DataTable();
                bd.DataAdapter.Fill(datatemp);


                foreach (DataRow row in datatemp.Rows)
                {
                    // Adds one child row per variant in band 1, then a final "TOTAL" row that
                    // cannot be edited and is tagged "total" so it can be told apart from the
                    // variant rows.
                    Infragistics.Win.UltraWinGrid.UltraGridRow row1 = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                    row1.Cells["ra_id"].Value = row["ra_id"];
                    row1.Cells["ra_ref"].Value = row["ra_ref"];
                    row1.Cells["couleur"].Value = row["coul_libelle"];
                    row1.Cells["taille"].Value = row["taille_libelle"];


                }
                Infragistics.Win.UltraWinGrid.UltraGridRow row2 = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                row2.Cells["ra_ref"].Value = "TOTAL";
                row2.Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                row2.Tag = "total";
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 585);
            }

        }


        
        /// <summary>
        /// Imports purchase lines either from an Excel workbook with a fixed layout or from a
        /// semicolon-separated text file laid out through the parameter dialog. The whole
        /// ref_article and tva tables are loaded first and serve as lookups for each text line.
        /// </summary>
        private void RecupererExcel()
        {
            StreamReader sr = null;
            try
            {
                MessageBox.Show("Vous devez sélectionner un fichier .csv");

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


                bd.Cmd.CommandText = "select * from ref_article";
                DataTable ref_article = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(ref_article);

                bd.Cmd.CommandText = "select * from tva";
                DataTable tva = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tva);

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    file_excel = openFileDialog1.FileName;

                    BraleZo.GestionCommerciale.stocks.facture.FormParamRecupArticlesFac form_param_excel = new BraleZo.GestionCommerciale.stocks.facture.FormParamRecupArticlesFac();
                    if (form_param_excel.ShowDialog() == DialogResult.OK)
                    {
                        int ligne = form_param_excel.ligne - 1;
                        int colRef = form_param_excel.colRef - 1;
                        int colQte = form_param_excel.colQte - 1;
                        int colHt = form_param_excel.colHt - 1;



                        if (form_param_excel.csv == false)
                        {


                            MessageBox.Show(" revoir fibn de fichier et traitement....");

                            app = new Microsoft.Office.Interop.Excel.Application();
                            classeur = app.Workbooks.Open(file_excel, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                            feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[1];

                            // The Excel branch uses a fixed sheet layout and ignores the dialog's
                            // column choices. It reads rows 2 to 834 of the first sheet: column 1
                            // is the article id, 3 the description, 10 the quantity, 11 the unit
                            // TTC and 12 the HT. It does not clear the grid and does not
                            // recalculate totals.
                            for (int i = 2; i < 835; i++)
                            {

                                int art_id = Convert.ToInt32(feuille.Cells[i, 1].Value2);
                                decimal qte = Convert.ToDecimal(feuille.Cells[i, 10].Value2);
                                decimal pu_ttc = Convert.ToDecimal(feuille.Cells[i, 11].Value2);
                                decimal pu_ht = Convert.ToDecimal(feuille.Cells[i, 12].Value2);
                                string description = feuille.Cells[i, 3].Value2.ToString();

                                decimal stock = Convert.ToDecimal(feuille.Cells[i, 15].Value2);
                                string art_tva = feuille.Cells[i, 13].Value2.ToString().Substring(0, 1);


                                Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                ligne1.Cells["art_id"].Value = art_id;
                                // Looks up the first variant and the rate of the article in the
                                // shared Class_params tables, not in the locally loaded
                                // ref_article.
                                ligne1.Cells["ref_id"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + art_id)[0]["ra_id"];
                                ligne1.Cells["Libelle"].Value = description;


                                ligne1.Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + art_id)[0]["art_tva"];
                                ligne1.Cells["PU"].Value = pu_ttc;
                                ligne1.Cells["Qté"].Value = qte;
                                ligne1.Cells["mt. HT"].Value = pu_ht;
                                ligne1.Cells["Stock"].Value = 1;

                                ligne1.Cells["ligne"].Value = i - 1;





                            }
                        }

                        else
                        {
                            // conf_suppr is held false while every existing row is deleted without
                            // a prompt (Delete(false)) and restored afterwards, so the text import
                            // always replaces the grid's contents.
                            conf_suppr = false;

                            while (vente_ultraGrid.Rows.Count > 0)
                            {
                                vente_ultraGrid.Rows[0].Delete(false);
                            }
                            conf_suppr = true;



                            fichier = openFileDialog1.FileName;

                            sr = new System.IO.StreamReader(fichier);
                            int j = 0;
                            // init stays true while rows are added and is reset before the single
                            // CalculTotaux at the end.
                            init = true;
                            while (!sr.EndOfStream)
                            {

                                j++;

                                string ligne_ = sr.ReadLine();

                                if (j > ligne)
                                {
                                    // Fields are split on ';' with no handling of quotes, and
                                    // amounts are parsed with the current culture. The reference
                                    // must match ra_ref exactly, with quotes doubled for the
                                    // filter. If no reference matches, [0] throws: the rows added
                                    // so far stay in the grid and no totals are calculated.
                                    string[] source = ligne_.Split(';');
                                    string ref_excel = source[colRef].ToString().Trim();
                                    decimal qte = Convert.ToDecimal(source[colQte]);
                                    decimal pu_ht = Convert.ToDecimal(source[colHt]);

                                    ClassArticle art = new ClassArticle(Convert.ToInt32(ref_article.Select("ra_ref='" + ref_excel.Replace("'", "''") + "'")[0]["ra_art"]), _calc_stock, bd);

                                    // TTC starts equal to HT and is only raised for rates whose
                                    // label lacks "NP". For example, 10.00 at 5.5 gives 10.55.
                                    decimal pu_ttc = pu_ht;

                                    if (!tva.Select("tva_id=" + art.art_tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                    {
                                        pu_ttc = Math.Round(pu_ht * (1 + (Convert.ToDecimal(tva.Select("tva_id=" + art.art_tva)[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);

                                    }


                                    Infragistics.Win.UltraWinGrid.UltraGridRow ligne1 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    // The row just added is the last one, so Rows.Count both
                                    // addresses it and gives its 1-based number. PU comes from the
                                    // article record, while Mt. HT and Mt. TTC take the file's HT
                                    // value and the TTC computed from it.
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;


                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = art.ref0;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = art.art_id;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = art.art_libelle;

                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = art.art_puaht;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = art.art_tva;

                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = pu_ht;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = pu_ttc;

                                }
                            }
                            init = false;
                            CalculTotaux(true);
                            MessageBox.Show("Importation terminée !");


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + 585);
            }
            finally
            {
                // Closes the workbook without saving, releases its COM reference and closes the
                // text reader, whichever branch ran or failed.
                if (classeur != null)
                {
                    classeur.Close(false, file_excel, null);
                    Marshal.ReleaseComObject(classeur);

                    classeur = null;
                }

                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// cipher
        /// </summary>
        private void RetourDonnées()
        {
            try
            {
                // Reloads the saved port and baud settings before building the command line from
                // them.
                BraleZo.GestionCommerciale.stocks.inventaire.cipher.Form_param_cipher.Charger_infos_config(false);
                comport = BraleZo.GestionCommerciale.stocks.inventaire.cipher.Form_param_cipher._port_com.ToString();
                baudrate = BraleZo.GestionCommerciale.stocks.inventaire.cipher.Form_param_cipher._baud_rate.ToString();

                // The file name uses today's short date with "/" replaced by "_"; in cultures
                // whose short date uses another separator, that separator stays in the name.
                nom_fichier_retour = "cipherfac" + DateTime.Today.ToShortDateString().Replace("/", "_") + ".txt";

                string str5 = nom_fichier_retour + ",2," + comport + "," + baudrate + ",1,1,1,0,0,0,2,2";
                // Starts Data_Read.exe from rep_cipher with a comma-separated argument string and
                // does not wait for it; the on-screen steps that follow drive the transfer on the
                // terminal.
                System.Diagnostics.Process.Start(rep_cipher + "Data_Read.exe", str5);

                MessageBox.Show("Une fois que le message WAIT CONNECTING apparait ( cliquez sur l'icone du terminal qui apparait dans la barre des taches) ...\nSur le Terminal d'inventaire" +
                    "   \"2.Transférer (UPLOAD)\"\n" +
                    "-Puis bouton bleu pour valider 'Data File'\n" +
                    "Une fois le transfert terminé avec succès \n" +
                    "Appuyer sur 1. sur le terminal( Delete all data)" +
                    "\nPuis valider encore en appuyant sur 1.Yes , \n" +
                    "Enfin sur 'ESC' pour revenir au menu principal");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + 585);
            }

        }
    }
}
