/*
 * Shows every active managed article with one quantity column per storage location, then lets the
 * user filter by label, open a per-cell detail form, print, or export to Excel. charger first
 * reads the list of locations, then builds one SQL query with a subquery per location, fills
 * dt_qte_stock and binds it through binds to ultraGrid. After binding it sets the location headers
 * and writes a per-row total into CUMUL. stockManuel, fixed at construction, selects the
 * manual-stock tables; otherwise stock quantities minus pending sales are shown. filtrer works on
 * binds, so it depends on charger having bound the grid.
 */
#pragma warning disable 108
using System;
using System.Data;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_liste_articledepot_pas_en_magasin : Form
    {
        /// <summary>
        /// Left false by the parameterless constructor, so that path always loads the non-manual
        /// mode.
        /// </summary>
        private bool stockManuel;
        /// <summary>
        /// Holds the query result; charger clears it before each fill so a reload does not append
        /// rows.
        /// </summary>
        DataTable dt_qte_stock = new DataTable();
        /// <summary>
        /// Sits between the table and the grid so filtrer can set a row filter without querying
        /// again.
        /// </summary>
        BindingSource binds = new BindingSource();
        public Form_liste_articledepot_pas_en_magasin()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            charger();
        }


        public Form_liste_articledepot_pas_en_magasin(bool stockManuel)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            // Must be assigned before charger runs, because charger reads it to choose both
            // queries.
            this.stockManuel = stockManuel;
            charger();
        }

        private void charger()
        {
            try
            {

                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                //stocks
                //magasins
                // puis stocks externes

                bd.Cmd.CommandText = " select stk_libelle,stk_id,'i' as stk   from stock where stk_id<>" + Class_params._stock_depot.ToString() + " union select stke_libelle as stk_libelle,stke_id as stk_id,'e' as stk from stock_externe  order by stk_id asc ";
                // The default query lists every stock except the depot (marked 'i') plus the
                // external stocks (marked 'e'). The depot is left out because it gets its own
                // "depot" column. Manual mode replaces this with the stock_manuel rows, all marked
                // 'i'.
                if (stockManuel)
                {
                    this.Text = "LISTE DES STOCKS MANUELS";
                    bd.Cmd.CommandText = " select sm_libelle as stk_libelle,sm_id as stk_id,'i' as stk   from stock_manuel  order by sm_id asc ";
                }
                DataTable dt_stock = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_stock);
                string req = " ";
                if (this.stockManuel)
                {
                    req = " select art_libelle,art_id,fam_libelle ";
                    foreach (DataRow dr in dt_stock.Rows)
                    {
                        // Each location adds a column aliased stk_<id>, e.g. id 3 gives "as
                        // stk_3". The subquery yields null when the article has no row for that
                        // stock.
                        req += " , ( select sma_qte from stock_manuel_article where sma_art=art_id and sma_stk=" + dr["stk_id"].ToString() + " ) as stk_" + dr["stk_id"].ToString();
                    }
                    req += " from article join famille on fam_id=art_famille and art_code_gestion='O' and art_actif='O' order by fam_libelle asc , art_libelle asc,art_id asc";
                }

                else
                { // mode retail
                    if (Class_params._multi_stock_vente)
                    {
                        // Depot quantity is sa_qte minus the quantities of vente_stock_fac lines
                        // not yet processed (vsf_traite null or not 'O'). The case expression
                        // turns a null sum into 0.
                        req = " select  (select top 1 ra_ref from ref_article where ra_art=art_id) as Référence, art_libelle,art_id,fam_libelle,  ( select sa_qte-(select case when sum(vsf_qte)is null then 0 else sum(vsf_qte)end from vente_stock_fac where  (vsf_traite is null or vsf_traite<>'O') and vsf_art=sa_art and vsf_stock=" + Class_params._stock_depot.ToString() + ") " +
                            " from stock_article where sa_art=art_id and sa_stock=" + Class_params._stock_depot.ToString() + ") as depot";
                        foreach (DataRow dr in dt_stock.Rows)
                        {

                            // Internal stocks get the same pending-sales deduction for their own
                            // id; external stocks ('e') show the raw sae_qte with no deduction.
                            if (dr["stk"].ToString().Trim() == "i")
                            {
                                req = req + " , (select sa_qte -(select case when sum(vsf_qte)is null then 0 else sum(vsf_qte)end from vente_stock_fac where  (vsf_traite is null or vsf_traite<>'O') and vsf_art=sa_art and vsf_stock=" + dr["stk_id"].ToString() + ") " +
                                      " from stock_article where sa_art=art_id and sa_stock=" + dr["stk_id"].ToString() + " ) as stk_" + dr["stk_id"].ToString();

                            }
                            else
                            {
                                req = req + " , (select sae_qte from stock_article_ext where sae_art=art_id and sae_stock=" + dr["stk_id"].ToString() + " ) as stk_" + dr["stk_id"].ToString();

                            }


                        }
                    }
                    else
                    {
                        // Without multi-stock sales, unclosed sales are read from vente and
                        // matched to an agency through the agency's sales stock.
                        bd.Cmd.CommandText = "select ag_id,ag_stock_vente from agence ";
                        DataTable dt_ag = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_ag);
                        // Stays -1 when no agency sells from the depot, and then no sales are
                        // subtracted from the depot column.
                        int magasinRef = -1;
                        if (dt_ag.Select("ag_stock_vente=" + Class_params._stock_depot.ToString()).Length != 0)
                        {
                            // Only the first agency found is used for the depot deduction.
                            magasinRef = Convert.ToInt32(dt_ag.Select("ag_stock_vente=" + Class_params._stock_depot.ToString())[0]["ag_id"]);
                        }

                        req = " select  (select top 1 ra_ref from ref_article where ra_art=art_id) as Référence, art_libelle,art_id,fam_libelle, ";

                        // Adds the Millésime column only when the current company name contains
                        // this text.
                        if (ComptaPaye.Class_societe._nom_courant.ToUpper().Contains("ELTETO"))
                        {

                            req += "(select cat_libelle from categorie where cat_id=(select artcat_cat from article_categorie where artcat_art=art_id)) as Millésime, ";

                        }

                        req += " ( select case when sum(sa_qte) is null then 0 else sum(sa_qte) end ";
                        // Each agency owns a block of 100 sub-till numbers: magasinRef 2 selects
                        // 200 <= v_sous_caisse < 300. Only sales in tills with no closing date are
                        // subtracted.
                        if (magasinRef >= 0)

                            req += " - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_sous_caisse>=" + (magasinRef * 100).ToString() + " and v_sous_caisse<" + ((magasinRef + 1) * 100).ToString() + " and v_art=sa_art  and v_caisse in (select cais_id from caisse where cais_date_cloture is null) )";

                        req = req + " from stock_article where sa_art=art_id and sa_stock=" + Class_params._stock_depot.ToString() + " group by sa_art,sa_stock ) as depot";
                        foreach (DataRow dr in dt_stock.Rows)
                        {

                            if (dr["stk"].ToString().Trim() == "i")
                            {
                                req = req + " , (select case when sum(sa_qte) is null then 0 else sum(sa_qte) end ";
                                // One deduction is added per agency whose sales stock is this
                                // stock, so two such agencies give two subtracted terms.
                                foreach (DataRow dr_ag in dt_ag.Select("ag_stock_vente=" + dr["stk_id"].ToString()))
                                {
                                    int ag_id = Convert.ToInt32(dr_ag["ag_id"]);
                                    req = req + " - (select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente where v_sous_caisse>=" + (ag_id * 100).ToString() + " and v_sous_caisse<" + ((ag_id + 1) * 100).ToString() + " and v_art=sa_art  and v_caisse in (select cais_id from caisse where cais_date_cloture is null) )";
                                }

                                req = req + " from stock_article where sa_art=art_id and sa_stock=" + dr["stk_id"].ToString() + " group by sa_art,sa_stock  ) as stk_" + dr["stk_id"].ToString();

                            }
                            else
                            {
                                req = req + " , (select case when sum(sae_qte) is null then 0 else  sum(sae_qte) end  from stock_article_ext where sae_art=art_id and sae_stock=" + dr["stk_id"].ToString() + " group by sae_art,sae_stock  ) as stk_" + dr["stk_id"].ToString();

                            }


                        }

                    }//multi stock vente

                // Closes the query for both non-manual branches; only articles with
                // art_code_gestion and art_actif equal to 'O' are listed.
                req = req + " from article join famille on fam_id=art_famille and art_code_gestion='O' and art_actif='O' order by fam_libelle asc , art_libelle asc,art_id asc";
                }
                bd.Cmd.CommandText = req;

                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_qte_stock.Clear();
                bd.DataAdapter.Fill(dt_qte_stock);
                binds.DataSource = dt_qte_stock;
                // The designer band predefines some of these column keys with captions and widths.
                // CUMUL is not returned by the query and is filled in the loop below.
                ultraGrid.DataSource = binds;
                // Moves Millésime next to the family column when that column was selected.
                if (ultraGrid.DisplayLayout.Bands[0].Columns.Exists("Millésime"))


                    ultraGrid.DisplayLayout.Bands[0].Columns["Millésime"].Header.VisiblePosition = 3;



                foreach (DataRow dr in dt_stock.Rows)
                {

                    // The key must match the stk_<id> alias built into the query, otherwise this
                    // lookup finds no column.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col = ultraGrid.DisplayLayout.Bands[0].Columns["stk_" + dr["stk_id"].ToString()];
                    col.Header.Caption = dr["stk_libelle"].ToString();
                    col.Width = 80;
                    col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    col.Format = "0";



                }
                decimal cumul = 0;
                bool depot_exist = false;
                // Each row's total adds every stk_ column and the depot column whose text is
                // non-empty, so null cells are skipped. Example: depot 5, stk_2 3, stk_4 null
                // gives CUMUL 8.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow gridrow in ultraGrid.Rows)
                {
                    cumul = 0;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col1 in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (col1.Key.Contains("stk_") || col1.Key == "depot")
                        {
                            if (gridrow.Cells[col1.Key].Text.Trim().Length > 0)
                            {

                                cumul += Convert.ToDecimal(gridrow.Cells[col1.Key].Value);
                                // Becomes true as soon as any row has a depot value.
                                if (col1.Key == "depot")
                                    depot_exist = true;
                            }

                        }

                    }
                    gridrow.Cells["CUMUL"].Value = cumul;
                }
                // Hides the depot column when no row had a depot value; the Exists check avoids a
                // failing lookup when the band has no such column.
                if (depot_exist == false && ultraGrid.DisplayLayout.Bands[0].Columns.Exists("depot"))
                    ultraGrid.DisplayLayout.Bands[0].Columns["depot"].Hidden = true;
            }
            catch (Exception ex)
            {
                // Any failure is sent to ClassErreur with the company name and Program.maj, and
                // the grid keeps whatever was bound before the error.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        private void filtrer()
        {
            try
            {

                // Matches on art_libelle only. Single quotes are doubled for the filter
                // expression, so "l'eau" becomes 'l''eau'. Empty text removes the filter.
                if (rech_ultraTextEditor1.Text.Trim() != "")
                {
                    binds.Filter = "art_libelle like '%" + rech_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";

                }
                else
                {
                    binds.Filter = "";
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void voir_detail(Infragistics.Win.UltraWinGrid.UltraGridCell cell)
        {
            try
            {
                // Details exist only for the "vetement" company type; for any other type a click
                // does nothing.
                if (ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    if (cell.Column.Key == "depot" || cell.Column.Key.Contains("stk_"))
                    {
                        int stock_id = 0;
                        // The depot column maps to _stock_depot; any other column takes the number
                        // after "stk_", e.g. stk_7 gives 7.
                        if (cell.Column.Key == "depot")
                            stock_id = GestionCommerciale.Class_params._stock_depot;
                        else
                            stock_id = Convert.ToInt32(cell.Column.Key.Replace("stk_", ""));


                        BraleZo.GestionCommerciale.stocks.vetement.recherche.Form_choix_grille_taille_couleur form = new BraleZo.GestionCommerciale.stocks.vetement.recherche.Form_choix_grille_taille_couleur(Convert.ToInt32(cell.Row.Cells["art_id"].Value), stock_id);
                        // The form is owned and non-modal, so it stays tied to this window while
                        // the list remains usable.
                        this.AddOwnedForm(form);
                        form.Show();


                    }
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // Nothing is printed when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    // The page header shows the window title in the centre, today's date on the
                    // right and the company name with its legal name on the left.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Excel()
        {
            try
            {
                // Slashes are replaced because they are not allowed in file names.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Only cell values are exported, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }


        private void Form_liste_articledepot_pas_en_magasin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyPreview, set on the form, lets these shortcuts reach the form before the
                // focused control.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.P)
                        Imprimer();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same action as Ctrl+P.
            Imprimer();
        }


        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Same action as Ctrl+X.
            Excel();
        }






        private void ultraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Each cell click is passed on; voir_detail decides whether the column has details.
            voir_detail(e.Cell);
        }


        private void rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            // Filters again on every keystroke, working only on the already loaded rows.
            filtrer();
        }









    }
}
