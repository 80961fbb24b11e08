/*
 * Builds a cost-valued stock inventory: family totals come from one table and per-article rows
 * from another, and the grid shows them as parent and child rows. The constructor calls
 * Choix_date, which asks whether to show the current stock or a chosen month end. It fills both
 * tables for that choice, then Calculer_total appends or refreshes a TOTAL row. When a month is
 * chosen, the stored date and the _choix_stock flag let the stock combo re-query one stock at that
 * date. Printing, Excel, XML and CSV all export the loaded data. Suppr0 drops non-positive
 * articles, recomputes the family sums and then hands the reduced article table to the invoicing
 * form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Cashlogy;
using BraleZo.GestionCommerciale.divers;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_valeur_stock_article_2 : Form
    {
        /// <summary>
        /// Read by Choix_date to pick the all-stock queries over the per-company ones; nothing here
        /// assigns it, so it keeps its default false.
        /// </summary>
        private bool _tout_stock;
        /// <summary>
        /// Set only after a month is picked in Choix_date; Choix_stock ignores combo changes until
        /// then, including those raised while the combo is being data-bound.
        /// </summary>
        private bool _choix_stock;
        /// <summary>
        /// Created in code rather than by the designer; it fills dataSet_stock.inventaire_article,
        /// the child rows shown under each family.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.inventaire_articleTableAdapter inventaire_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.inventaire_articleTableAdapter();
        /// <summary>
        /// Parsed with Convert.ToDateTime, so the result depends on the current culture; replaced
        /// by the month picked in Choix_date and reused by Choix_stock.
        /// </summary>
        private DateTime date = Convert.ToDateTime("01/01/2000");

        public Form_valeur_stock_article_2()
        {
            InitializeComponent();

            // Applies the shared colour scheme before any data is loaded.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Running the date choice from the constructor means the question box appears before
            // the form is shown.
            Choix_date();
        }

        /// <summary>
        /// Chooses what to load and loads it: the user answers Yes for current stock or No to pick
        /// a month end, and each branch fills the family and article tables with matching queries.
        /// It is also re-run whenever the consignes checkbox changes, so the question is asked
        /// again each time.
        /// </summary>
        private void Choix_date()
        {
            try
            {
                // Lower _niveau values unlock more buttons: level 0–1 sees the managed-article
                // button, and level 0–2 sees the fuel correction.
                if (Class_user._niveau <= 1)
                    arttoolStripButton2.Visible = true;
                if (Class_user._niveau <= 2)
                    corr_val_carbu_toolStripButton3.Visible = true;
                else
                    corr_val_carbu_toolStripButton3.Visible = false;

                // The stock list feeds the stock combo; it is filled here because this runs from
                // the constructor, before Load.
                stockTableAdapter.Fill(dataSet_stock.stock);

                // With fewer than three stock rows the stock choice is hidden.
                if (dataSet_stock.stock.Rows.Count < 3)
                    stk_ultraGroupBox4.Visible = false;

                // Replaces the designer filter, which also excluded the ARDP family, so only the
                // zero-value test remains.
                inventairefamilleBindingSource.Filter = " VALEUR_HT<>0 ";

                int warehouse = 0;
                // A fixed non-zero value is passed to the queries instead of 0 when the checkbox
                // is ticked.
                if (consignes_checkBox1.Checked)
                    warehouse = 40960000;

                if (MessageBox.Show(@"Voulez vous le stock actuel ?", @"DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    using (Form_choix_mois choix_mois = new Form_choix_mois(false))
                    {
                        if (choix_mois.ShowDialog() == DialogResult.OK)
                        {
                            // Kept in the field so that a later combo change in Choix_stock
                            // queries the same month.
                            date = choix_mois._date;
                            if (!_tout_stock)
                            {
                                inventaire_articleTableAdapter.FillBy_fin_mois_stock_societe(
                                    dataSet_stock.inventaire_article, warehouse, date);
                                inventaire_familleTableAdapter.FillBy_stock_societe_fin_mois(
                                    dataSet_stock.inventaire_famille,
                                    warehouse, date);
                                // ToShortDateString follows the current culture; Excel and XML
                                // later replace any '/' in this title to build the file name.
                                titre_ultraLabel1.Text = @"QUANTITES ET VALEURS DU STOCK AU " + date.ToShortDateString();
                            }
                            else
                            {
                                inventaire_articleTableAdapter.FillBy_fin_mois_tout_stock(
                                    dataSet_stock.inventaire_article, date);
                                inventaire_familleTableAdapter.FillBy_tout_stock_fin_mois(
                                    dataSet_stock.inventaire_famille, date);
                                titre_ultraLabel1.Text = @"QUANTITES ET VALEURS TOUT STOCK AU " + date.ToShortDateString();
                            }

                            // The full-stock invoicing button is revealed only for level 0–1
                            // users.
                            if (Class_user._niveau <= 1)
                                factur_toolStripButton2.Visible = true;

                            // From here on, selecting a stock in the combo reloads data for this
                            // date.
                            _choix_stock = true;
                        }
                    }
                }
                else
                {
                    // The per-stock combo only applies to month-end data, so it is hidden for
                    // current stock.
                    stk_ultraGroupBox4.Visible = false;
                    if (!_tout_stock)
                    {
                        titre_ultraLabel1.Text = @"QUANTITES ET VALEURS DU STOCK ACTUEL";

                        // In multi-stock mode the per-company queries take no warehouse argument,
                        // so the consignes checkbox has no effect in this branch.
                        if (Class_params._multi_stock_vente)
                        {
                            inventaire_familleTableAdapter.FillBy_stock_gere_societe_multi(
                                dataSet_stock.inventaire_famille);
                            inventaire_articleTableAdapter.FillBy_stock_gere_societe_multi(
                                dataSet_stock.inventaire_article);
                        }
                        else
                        {
                            inventaire_familleTableAdapter.Fillby_stock_gere_societe(dataSet_stock.inventaire_famille,
                                warehouse);
                            inventaire_articleTableAdapter.Fillby_stock_gere_societe(dataSet_stock.inventaire_article,
                                warehouse);
                        }

                        if (Class_user._niveau <= 1)
                            factur_toolStripButton2.Visible = true;
                    }
                    else
                    {
                        titre_ultraLabel1.Text = @"QUANTITES ET VALEURS TOUT STOCK ACTUEL";

                        if (Class_params._multi_stock_vente)
                        {
                            inventaire_familleTableAdapter.FillBy_tout_stock_multi(dataSet_stock.inventaire_famille);
                            inventaire_articleTableAdapter.FillBy_tout_stock_multi(dataSet_stock.inventaire_article);
                        }
                        else
                        {
                            inventaire_familleTableAdapter.FillBy_tout_stock(dataSet_stock.inventaire_famille);
                            inventaire_articleTableAdapter.FillBy_tout_stock(dataSet_stock.inventaire_article);
                        }
                    }
                }

                // Called after both tables are filled, because the TOTAL row is built from the
                // rows the grid now shows.
                Calculer_total();

                // Row activation needs at least one row; ExpandAll then opens every family so its
                // articles are visible.
                if (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Activate();
                ultraGrid.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed query, is reported through ClassErreur with the
                // company name and version, and the form stays open with whatever was loaded.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        /// <summary>
        /// Reloads month-end data for the stock chosen in the combo; it does nothing unless a month
        /// was picked and an item is selected.
        /// </summary>
        private void Choix_stock()
        {
            try
            {
                int warehouse = 0;
                if (consignes_checkBox1.Checked)
                    warehouse = 40960000;

                if (_choix_stock && stk_comboBox1.SelectedItem != null)
                {
                    // A selected value of 0 means the company-wide figure, loaded with the same
                    // queries as Choix_date's month-end branch.
                    if (Convert.ToInt32(stk_comboBox1.SelectedValue)==0)
                    {
                        inventaire_articleTableAdapter.FillBy_fin_mois_stock_societe(dataSet_stock.inventaire_article, warehouse, date);
                        inventaire_familleTableAdapter.FillBy_stock_societe_fin_mois(dataSet_stock.inventaire_famille, warehouse, date);
                        titre_ultraLabel1.Text = @"QUANTITES ET VALEURS DU STOCK GLOBAL AU " + date.ToShortDateString();
                    }
                    else
                    {
                        titre_ultraLabel1.Text = @"QUANTITES ET VALEURS DU STOCK " + stk_comboBox1.Text + " AU " + date.ToShortDateString();

                        // The id goes to the article query as a byte and to the family query as a
                        // short; an id that does not fit in a byte makes Convert.ToByte throw,
                        // which lands in the catch.
                        inventaire_articleTableAdapter.FillBy_un_stock_gere_fin_mois(dataSet_stock.inventaire_article, date, Convert.ToByte(stk_comboBox1.SelectedValue));
                        inventaire_familleTableAdapter.FillBy_un_stock_gere_fin_mois(dataSet_stock.inventaire_famille, date, Convert.ToInt16(stk_comboBox1.SelectedValue));
                    }

                    Calculer_total();
                    if (ultraGrid.Rows.Count>0)
                        ultraGrid.Rows[0].Activate();
                    ultraGrid.Rows.ExpandAll(true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" v." + Program.maj);
            }
        }

        /// <summary>
        /// Sums VALEUR_HT over the top-level family rows into the footer label, then writes the
        /// same sum into a TOTAL row at the end of band 0.
        /// </summary>
        private void Calculer_total()
        {
            try
            {
                // parcourir toutes les lignes  = faire la somme des tot_ht
                double v_ht = 0;
                // Counts the rows visited; the count is not read after the loop.
                int j = 0;
                foreach (UltraGridRow ultraGridRow in ultraGrid.Rows)
                {
                    // The TOTAL row is skipped both by its label and by its empty fam_id, so a
                    // repeat call never adds the previous total into the new one.
                    if (ultraGridRow.Cells["fam_libelle"].Value.ToString() != @"TOTAL" && ultraGridRow.Cells["fam_id"].Value != null && ultraGridRow.Cells["fam_id"].Value != DBNull.Value)
                    {
                        // Example: families worth 100.5 and 200 give v_ht = 300.5, shown as 300.50
                        // with the N format and current culture separators.
                        v_ht += Convert.ToDouble(ultraGridRow.Cells["valeur_ht"].Value);
                    }
                    j++;
                }
                
                // The N format adds group separators and two decimals.
                tot_ht_ultraLabel2.Text = v_ht.ToString(@"N", CultureInfo.CurrentCulture);

                // inserer ou remplacer la ligne TOTAL
                if (ultraGrid.Rows.Count > 0)
                {
                    // A TOTAL row is appended only when the last row is not one already; otherwise
                    // that row is reused, so repeated calls do not stack totals.
                    if (ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["fam_libelle"].Value.ToString() != "TOTAL")
                    {
                        // AddNew on band 0 creates the row in the bound family table; only its
                        // label and value are set, so its fam_id stays empty.
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["fam_libelle"].Value = "TOTAL";
                    }
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Valeur_HT"].Value = v_ht;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds each family's VALEUR_HT from the art_valeur_stk of its child article rows,
        /// after articles were removed, then refreshes the total.
        /// </summary>
        private void RecalculFamilles()
        {
            try
            {
                // parcourir la grille familles
                dataSet_stock.inventaire_famille.Columns["VALEUR_HT"].ReadOnly = false;
                // The column is unlocked first because the family table is filled with VALEUR_HT
                // read-only and the loop below writes to it.
                foreach (UltraGridRow ultraGridRow in ultraGrid.Rows)
                {
                    // Rows with an empty fam_id, such as the TOTAL row, are skipped.
                    if (ultraGridRow.Cells["fam_id"].Value.ToString().Trim().Length > 0)
                    {
                        // faire la somme des art_valeur_stk pour sa famille
                        double fam_valeur_ht = 0;
                        // ChildBands[0] holds the articles of this family; a family left with no
                        // articles sums to 0.
                        foreach (UltraGridRow gridRow in ultraGridRow.ChildBands[0].Rows)
                        {
                            fam_valeur_ht += Convert.ToDouble(gridRow.Cells["art_valeur_stk"].Value);
                        }
                        // Writes through the data table rather than the grid cell; Select returns
                        // an empty array when no row matches, and indexing it throws into the
                        // catch.
                        dataSet_stock.inventaire_famille.Select("fam_id=" + ultraGridRow.Cells["fam_id"].Value.ToString())[0]["VALEUR_HT"] = fam_valeur_ht;
                    }
                }
                Calculer_total();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid at 8 points with the title and the company name in the page header, then
        /// puts the screen font size back.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int marge = 40;
                float font_size = ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints;
                ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints = 8;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.Header.TextCenter = titre_ultraLabel1.Text;
                ultraGridPrintDocument1.DocumentName = titre_ultraLabel1.Text;
                // The two leading line breaks push the side header texts below the centred title.
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + @" ( " +
                                                          Class_societe._raison_sociale + @" )";
                ultraGridPrintDocument1.Header.TextRight = "\n\n" + DateTime.Now.ToShortDateString();
                ultraGridPrintDocument1.Print();
                ultraGrid.DisplayLayout.Appearance.FontData.SizeInPoints = font_size;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes from the culture's short date would be read as folders, so they become
                // underscores.
                saveFileDialog1.FileName = titre_ultraLabel1.Text.Replace(@"/", "_") + @".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports the computed values, so the formula column Pu HT arrives as numbers
                    // rather than grid formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        /// <summary>
        /// After a confirmation, a client must be picked in the client dialog; the current article
        /// table, whole or reduced by Suppr0, is then passed to the invoicing form, which is shown
        /// non-modally.
        /// </summary>
        private void Facturer_stock()
        {
            try
            {
                if (MessageBox.Show(@"Êtes vous certain de vouloir facturer tout votre stock ?", @"FACTURATION STOCK", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    int num_cli = 0;
                    using (Form_fiche_client_credit fiche_client = new Form_fiche_client_credit(true, 0))
                    {
                        if (fiche_client.ShowDialog() == DialogResult.OK)
                            num_cli = fiche_client.num_cli;
                        else
                        {
                            MessageBox.Show(@"Facturation annulée !");
                            return;
                        }
                    }

                    Form_facture_stock stock = new Form_facture_stock(num_cli, dataSet_stock.inventaire_article);
                    // The invoicing form is shown only if it has not already been disposed.
                    if (!stock.IsDisposed)
                        stock.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        private void Creer_xml()
        {
            try
            {
                saveFileDialog1.FileName = titre_ultraLabel1.Text.Replace(@"/", "_") + @".xml";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writes every row of the article table, so the grid filter and the TOTAL row
                    // play no part.
                    dataSet_stock.inventaire_article.WriteXml(saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        /// <summary>
        /// Writes a semicolon-separated file with one line per article row under each family,
        /// completing each line with data from a ClassArticle loaded per article.
        /// </summary>
        private void GenererCsv()
        {
            // Holds the article being written so that an error message says which one failed.
            string ex0 = "";

            StreamWriter file = null;
            try
            {
                DataTable dt = new DataTable();
                string separateur = ";";

                // The suggested file name comes from the form title, passed through
                // NormaliserNomFichier.
                SaveFileDialog fileCsv = new SaveFileDialog() { FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text.Trim() + ".csv") };

                if (fileCsv.ShowDialog() == DialogResult.OK)
                {
                    file = File.CreateText(fileCsv.FileName);

                    // Creer l'en-tete
                    file.WriteLine("ID" + separateur + "REF" + separateur + "LIBELLE" + separateur + "QTE" + separateur + "HT" +
                                   separateur + "TVA" + separateur + "CODE_TVA" + separateur + "PUAHT" + separateur + "PUVTTC" + separateur + "FAMILLE");
                    // Creer les donnees 

                    
                    foreach (UltraGridRow ll in ultraGrid.Rows)
                    {
                        // Only child band 0 is read; the family rows themselves produce no CSV
                        // lines.
                        foreach (UltraGridRow rw in ll.ChildBands[0].Rows)
                        {
                            ex0 = rw.Cells["art_id"].Text + " " + rw.Cells["Article"].Text;
                            
                            // One article lookup per row, giving the reference, full label, VAT
                            // code and retail price that the grid does not show.
                            ClassArticle fiche = new ClassArticle(Convert.ToInt32(rw.Cells["art_id"].Text), false, null);

                            string fam_lib = rw.Cells["fam_libelle"].Text;

                            // The doubled separator leaves the TVA column empty and puts art_tva
                            // under CODE_TVA, keeping the ten header columns aligned.
                            string line = fiche.art_id + separateur + fiche.ref0 + separateur + fiche.libelle_complet + separateur + rw.Cells["qte"].Text + separateur + rw.Cells["art_valeur_stk"].Text + separateur + separateur + fiche.art_tva;
                            line += separateur + rw.Cells["Pu Ht"].Text;
                            line += separateur + fiche.art_puvttc;
                            line += separateur + fam_lib;
                            file.WriteLine(line);
                        }
                    }
                    MessageBox.Show(@"Export effectué avec succès!");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex0 + "\n" + ex.ToString(), Class_societe._nom_courant + @" v." + Program.maj);
            }
            finally
            {
                // Runs on success, cancel or error, so the file is flushed and closed even when an
                // article lookup fails mid-export.
                if (file != null)
                {
                    file.Flush();
                    file.Close();
                }
            }
        }

        /// <summary>
        /// Removes articles whose value or quantity is zero or negative from the loaded table,
        /// recomputes family values and then opens invoicing with what is left.
        /// </summary>
        private void Suppr0()
        {
            try
            {
                if (MessageBox.Show(@"Êtes vous sur(e) de vouloir facturer uniquement le stock positif ?", @"CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Ids are gathered first because rows cannot be removed from a DataTable while
                    // its Rows are being enumerated; a repeated art_id makes Hashtable.Add throw
                    // before anything is removed.
                    Hashtable table = new Hashtable();

                    foreach (DataRow row in dataSet_stock.inventaire_article.Rows)
                    {
                        // Example: (qte 5, value 50) is kept; (qte 0, value 0) and (qte 3, value
                        // -2) are both removed, since either test at zero or below drops the row.
                        if (Convert.ToDecimal(row["art_valeur_stk"]) <= 0 || Convert.ToDecimal(row["qte"]) <= 0)
                        {
                            int id_art = Convert.ToInt32(row["art_id"]);
                            table.Add(id_art, id_art);
                        }
                    }

                    // Shows the row count before removal; the message after removal lets the two
                    // counts be compared.
                    MessageBox.Show(dataSet_stock.inventaire_article.Rows.Count.ToString());
                    int i = 0;
                    foreach (int id_art in table.Keys)
                    {
                        dataSet_stock.inventaire_article.Rows.Remove(
                            dataSet_stock.inventaire_article.Select("art_id=" + id_art)[0]);
                        i++;
                    }

                    // Family totals must be rebuilt from the remaining children before the TOTAL
                    // row and the invoice use them.
                    RecalculFamilles();
                    MessageBox.Show(
                        "nb suppr=" + i.ToString() + @" rows " + dataSet_stock.inventaire_article.Rows.Count.ToString());

                    // Facturer_stock asks its own confirmation and client choice, so cancelling
                    // there leaves the rows removed from this form's tables.
                    Facturer_stock();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        private void CorrValCarbu()
        {
            try
            {
                // The correction dialog does not reload this form; the message asks the user to
                // run the valuation again.
                FormCorrrectionValeurCarbuFinMois cv = new FormCorrrectionValeurCarbuFinMois();
                if (cv.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show(@"Vous devez relancer la valeur du stock à la date à laquelle vous avez effectué les changements pour voir les modifications être prises en compte.");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }
        //---------------------------------------------------------
        //  Evenements
        //---------------------------------------------------------
        #region Evenements
        private void Form_valeur_stock_article_Load(object sender, EventArgs e)
        {
            // Fills the stock list a second time, after the constructor's fill in Choix_date.
            stockTableAdapter.Fill(dataSet_stock.stock);
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Receives the keys before the focused control because KeyPreview is set on the form.
        /// </summary>
        private void Form_valeur_stock_article_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                // Suppressing the key stops Ctrl+X from also cutting text in the focused control.
                e.SuppressKeyPress = true;
                Imprimer();
            }
            else if (e.KeyCode == Keys.X && e.Control)
            {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        private void Factur_toolStripButton2_Click(object sender, EventArgs e)
        {
            Facturer_stock();    
        }

        private void Xml_toolStripButton2_Click(object sender, EventArgs e)
        {
            Creer_xml();
        }

        private void Stk_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised also while the combo is being bound; Choix_stock does nothing until a month
            // has been chosen.
            Choix_stock();
        }

        private void ArttoolStripButton2_Click(object sender, EventArgs e)
        {
            // Opened non-modally, independent of this form's data.
            FormStokcArticleGere form_stk = new FormStokcArticleGere();
            form_stk.Show();
        }

        /// <summary>
        /// Colours article rows red when their value or quantity is negative; family rows are left
        /// as they are.
        /// </summary>
        private void UltraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // Both article bands, art_ref_famille and art_ref_famille1, contain this key text.
                if (e.Row.Band.Key.Contains("art_ref_famille"))
                {
                    // A DBNull cell makes Convert.ToDecimal throw, which is reported through
                    // ClassErreur instead of colouring the row.
                    if (Convert.ToDecimal(e.Row.Cells["art_valeur_stk"].Value) < 0 ||
                        Convert.ToDecimal(e.Row.Cells["qte"].Value) < 0)
                        e.Row.Appearance.BackColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        private void Suppr0toolStripButton2_Click(object sender, EventArgs e)
        {
            Suppr0();
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Collapses every level, hiding the article rows under their families.
                ultraGrid.Rows.CollapseAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        private void Corr_val_carbu_toolStripButton3_Click(object sender, EventArgs e)
        {
            CorrValCarbu();
        }

        private void Consignes_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle runs the whole date choice again, question included, so the new flag
            // value reaches the queries.
            Choix_date();
        }

        private void Csv_toolStripButton3_Click(object sender, EventArgs e)
        {
            GenererCsv();
        }
        #endregion

    }
}
