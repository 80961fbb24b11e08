/*
 * Shows the rows of the liste_nvo_article table in a grid, adds per-row margin and agency price
 * columns, and lets the user reload by date, keep only creations, print or export to Excel. On
 * Load, raz fills the article and TVA tables; Valider runs filtrer, which refills the article
 * table with FillBy_date. After each fill, ajouter_agences and then calculer_marges write into the
 * grid's unbound columns row by row, so both are rerun whenever the rows are reloaded. Every
 * method catches its own exceptions and passes the text to ClassErreur.Erreur instead of letting
 * them propagate.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Excel;
using Infragistics.Win.UltraWinDataSource;

using System.Linq;
using Infragistics.Win.Printing;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_liste_nouveaux_articles : Form
    {
        /// <summary>
        /// Created here rather than by the designer, and filled only when multi-stock selling is
        /// on.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_vente_agenceTableAdapter prix_vente_agenceTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.prix_vente_agenceTableAdapter();
        /// <summary>
        /// Filled once in raz; calculer_marges reads dataSet1.TVA, so filtrer depends on that
        /// earlier fill.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.TVATableAdapter TVATableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet1TableAdapters.TVATableAdapter();

        #region constructeur
        public Form_liste_nouveaux_articles()
        {
            InitializeComponent();
            // Appliquer_couleur is given the form only after InitializeComponent has created its
            // controls.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        #endregion
        #region appeler par form
       
        #endregion
        #region méthodes
        /// <summary>
        /// Initial load: the whole liste_nvo_article table without a date, then TVA, focus in the
        /// date editor with its text selected so a date can be typed at once, then agency prices
        /// and margins. An exception stops the remaining steps.
        /// </summary>
        private void raz()
        {
            try
            {
                liste_nvo_articleTableAdapter.Fill(dataSet1.liste_nvo_article);
                TVATableAdapter.Fill(dataSet1.TVA);
                this.ActiveControl = ultraDateTimeEditor1;
                ultraDateTimeEditor1.SelectAll();
                ajouter_agences();
                calculer_marges();


              
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Writes Marge and pourc_marge for each top-level grid row from art_pruht, art_puvttc and
        /// the rate found for art_tva.
        /// </summary>
        private void calculer_marges()
        {
            try
            {
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    // Convert.ToDecimal turns a null value into 0, but it throws on DBNull, so a
                    // row with a DBNull price is skipped and left without a margin.
                    if (ligne.Cells["art_pruht"].Value is DBNull || ligne.Cells["art_puvttc"].Value is DBNull)
                        continue;
                    decimal prix_achat = Convert.ToDecimal(ligne.Cells["art_pruht"].Value);
                    decimal prix_vente = Convert.ToDecimal(ligne.Cells["art_puvttc"].Value);

                    // The rate is looked up in the TVA table loaded by raz, so that table must be
                    // filled before this runs. If an article's art_tva is empty or has no match,
                    // that row is skipped and left without a margin.
                    object code_tva = ligne.Cells["art_tva"].Value;
                    // The blank check avoids building the expression "tva_id=" with nothing after
                    // it.
                    DataRow[] taux = (code_tva == null || code_tva.ToString().Trim() == "") ? new DataRow[0] : dataSet1.TVA.Select("tva_id=" + code_tva);
                    if (taux.Length == 0)
                        continue;
                    // Only the first matching TVA row is used; tva_taux is read as a percentage
                    // (20, not 0.2) because it is divided by 100 below.
                    decimal tva = Convert.ToDecimal(taux[0]["tva_taux"]);

                    // Strips the tax from the selling price, then subtracts the purchase price:
                    // with art_puvttc 120, rate 20 and art_pruht 80, this gives 120 / 1.2 - 80 =
                    // 20. Rounding is to cents away from zero, so 10.005 becomes 10.01.
                    decimal marge = Math.Round(prix_vente / (1 + tva / 100) - prix_achat, 2, MidpointRounding.AwayFromZero);
                    
                    // The designer hides Marge, but it is still filled, so unhiding the column
                    // shows the value.
                    ligne.Cells["Marge"].Value = marge;

                    //calculer pourcentage marge
                    if (prix_achat != 0)
                    {
                        decimal pourcentage = Math.Round(marge * 100 / prix_achat, 2, MidpointRounding.AwayFromZero);
                        ligne.Cells["pourc_marge"].Value = pourcentage + "%";
                    }
                   
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Runs only when Class_params._multi_stock_vente is true. Otherwise the louis, pierre and
        /// paul columns stay hidden as the designer set them, and prix_vente_agence is not loaded.
        /// </summary>
        private void ajouter_agences()
        {
            try
            {
                if (Class_params._multi_stock_vente == true)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["paul"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["louis"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["pierre"].Hidden = false;
                    ultraGrid.DisplayLayout.Bands[0].Columns["pierre"].Width = 100;
                    ultraGrid.DisplayLayout.Bands[0].Columns["paul"].Width = 100;
                    ultraGrid.DisplayLayout.Bands[0].Columns["louis"].Width = 100;

                    // Loads every agency price so each row can be looked up in memory.
                    prix_vente_agenceTableAdapter.Fill(dataSet1.prix_vente_agence);

                    foreach (UltraGridRow ligne in ultraGrid.Rows)
                    {
                        // Skips articles that have no agency price at all, so the three narrower
                        // queries run only for articles that have one.
                        if (dataSet1.prix_vente_agence.Select("pva_art=" + ligne.Cells["art_id"].Value.ToString()).Length != 0)
                        {
                            if (dataSet1.prix_vente_agence.Select("pva_art=" + ligne.Cells["art_id"].Value.ToString() + "and pva_agence=2").Length != 0)
                            {
                                // Agency 2 goes to louis, 3 to pierre and 4 to paul; each takes
                                // the first matching row.
                                ligne.Cells["louis"].Value = dataSet1.prix_vente_agence.Select("pva_art=" + ligne.Cells["art_id"].Value.ToString() + "and pva_agence=2")[0]["pva_prix"];
                            }

                            if (dataSet1.prix_vente_agence.Select("pva_art=" + ligne.Cells["art_id"].Value.ToString() + "and pva_agence=3").Length != 0)
                            {
                                ligne.Cells["pierre"].Value = dataSet1.prix_vente_agence.Select("pva_art=" + ligne.Cells["art_id"].Value.ToString() + "and pva_agence=3")[0]["pva_prix"];
                            }

                            if (dataSet1.prix_vente_agence.Select("pva_art=" + ligne.Cells["art_id"].Value.ToString() + "and pva_agence=4").Length != 0)
                            {
                                ligne.Cells["paul"].Value = dataSet1.prix_vente_agence.Select("pva_art=" + ligne.Cells["art_id"].Value.ToString() + "and pva_agence=4")[0]["pva_prix"];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Does nothing when the grid has no rows.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the side texts below the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {

                        // Set after the dialog closes with OK and just before printing. Combined
                        // with FitWidthToPages = 1 from the designer, this fits all columns across
                        // one landscape page width.
                        ultraGridPrintDocument1.DefaultPageSettings.Landscape = true;
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // The file name defaults to the window title; cancelling the dialog exports
                // nothing.
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                   


                    // Exports the cell values instead of Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void filtrer()
        {
            try
            {
                // Only the date part of the editor is passed. Because ClearBeforeFill is true, the
                // new rows replace the old ones, so the unbound columns must be recomputed.
                liste_nvo_articleTableAdapter.FillBy_date(dataSet1.liste_nvo_article,ultraDateTimeEditor1.DateTime.Date);
                ajouter_agences();
                calculer_marges();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region evenement
        private void Form_liste_nouveaux_articles_Load(object sender, EventArgs e)
        {
            raz();
        }






        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form whichever control
        /// has focus.
        /// </summary>
        private void Form_liste_nouveaux_articles_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                   
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();




        }
        #endregion

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Valider is the only place the date reload starts.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            filtrer();
        }

        private void ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter only moves focus to Valider and does not reload by itself.
                    valid_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Narrows the rows already loaded in memory without querying the database again. The date
        /// is written with the current culture's short format.
        /// </summary>
        private void nvo_ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (nvo_ultraCheckEditor1.Checked == true)
                {
                    // The date is captured when the box is checked, so changing the editor
                    // afterwards does not change this filter until the box is toggled again.
                    listenvoarticleBindingSource.Filter = " art_date_creation>='" + ultraDateTimeEditor1.DateTime.ToShortDateString() + "'";
                }
                else
                {
                    // An empty filter shows every loaded row again.
                    listenvoarticleBindingSource.Filter = "";
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
