/*
 * Shows the purchases of one article over a chosen date range and computes, for each purchase
 * line, a unit purchase price, the sale price in force at that date, a unit margin and a
 * coefficient. The constructor stores the article id, Load calls Raz to put the article label in
 * the title, and the OK button calls Charger. Charger fills the grid through the table adapter,
 * loads the sale-price history and the free-item lines of the same window, then rewrites the
 * computed cells row by row. Rows whose type cell is "I" get an extra per-invoice query for
 * cost-price figures. Print, Excel export and the column dialog act on whatever the grid currently
 * holds.
 */
using System;

using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_achats_periode : Form
    {
        /// <summary>
        /// Article id set once by the constructor; Raz and every query in Charger filter on it.
        /// </summary>
        int _art_id;
        public Form_achats_periode(int art_id)
        {

            InitializeComponent();
            
            Utilisateur.Class_var.Appliquer_couleur(this);
            
           
            _art_id = art_id;
        }

        private void Raz()
        {
            try
            {
                ClassArticle art = new ClassArticle(_art_id);
                // The title set here is reused later as the print document name and as the default
                // Excel file name.
                this.Text = art.art_libelle + " : Achats sur période "; 
            }
            catch (Exception ex)
            {
                // On failure the error is reported and the form stays open with its designer
                // title.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                // The end date is passed as the day after the chosen end, the same half-open
                // window the free-item queries use (>= @deb, < @fin). For example, 1 March to 31
                // March gives 1 April, so anything dated during 31 March still falls inside.
                achat_articleTableAdapter.Fill(dataSet_stock.achat_article, _art_id, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                achatarticleBindingSource.Sort = "fa_date_facture desc ";
                ClassBD pgbd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Whole price history of the article; each row later picks the latest entry
                // applying on or before its invoice date.
                pgbd.Cmd.CommandText = "select * from prix_vente where pv_art=@art order by pv_date_application asc";
                // The same command object serves the next queries, so @art added here stays bound
                // for them and @deb/@fin are added only once.
                pgbd.AjouterParam("@art", _art_id);
                DataTable dtPrix = new DataTable();
                pgbd.DataAdapter.SelectCommand = pgbd.Cmd;
                pgbd.DataAdapter.Fill(dtPrix);
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                pgbd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                pgbd.AjouterParam("@fin", fin);
                // Free-item lines on delivery notes in the window; grid rows are matched to them
                // by ea_fac = ebg_bon.
                pgbd.Cmd.CommandText = " select * from elem_bon_gratuite where ebg_art=@art and ebg_bon in " +
                    " (select bl_id from bon_livraison where bl_date_bon>=@deb and bl_date_bon<@fin) ";
                DataTable dtgbl = new DataTable();
                pgbd.DataAdapter.SelectCommand = pgbd.Cmd;
                pgbd.DataAdapter.Fill(dtgbl);

                // Free-item lines on purchase invoices in the window, matched by ea_fac = eag_fac.
                pgbd.Cmd.CommandText = " select * from elem_achat_gratuite where eag_art=@art and eag_fac in " +
                    " (select fa_id from facture_achat where fa_date_facture>=@deb and fa_date_facture<@fin) ";
                DataTable fda = new DataTable();
                pgbd.DataAdapter.SelectCommand = pgbd.Cmd;
                pgbd.DataAdapter.Fill(fda);



                ClassArticle article = new ClassArticle(_art_id, false, pgbd);
                // The tax rate comes from the in-memory TVA table; with no matching rate, [0]
                // throws, the catch reports it and no row is computed.
                decimal tau = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + article.art_tva)[0]["tva_taux"]);
                // pv is not reset inside the loop, so a row with no dated price keeps the value
                // from the previous row that found one, or this current price.
                decimal pv = article.art_puvttc;

                // Bound to each import row later through @fa_id; the CASE turns a null sum into 0,
                // so the query always returns one row.
                pgbd.Cmd.CommandText = "select case when sum(efi_mt_revient) is null then 0 else sum(efi_mt_revient) end  as mt from elem_fac_import where efi_fac=@fa_id " +
    "  and efi_art=@art";
                pgbd.DataAdapter.SelectCommand = pgbd.Cmd;
                // Lets the loop overwrite ea_ht with free-item amounts.
                dataSet_stock.achat_article.ea_htColumn.ReadOnly = false;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {



                    // Empty or zero quantities are skipped, which keeps the divisions below away
                    // from zero; those rows keep empty computed cells.
                    if (row.Cells["ea_qte"].Text.Trim().Length > 0 && Convert.ToDecimal(row.Cells["ea_qte"].Text) != 0)
                    {
                        string filtre = "eag_fac=" + row.Cells["ea_fac"].Text;
                        // A non-empty fa_enregistrement marks an invoice row and uses the invoice
                        // free-item table; otherwise the delivery-note table is used. Only the
                        // first match replaces ea_ht.
                        if (row.Cells["fa_enregistrement"].Text.Trim().Length > 0)
                        {
                            if (fda.Select(filtre).Length > 0)
                            {
                                row.Cells["ea_ht"].Value = fda.Select(filtre)[0]["eag_ht"];
                            }
                        }
                        else
                        {
                            filtre = "ebg_bon=" + row.Cells["ea_fac"].Text;
                            if (dtgbl.Select(filtre).Length > 0)
                            {
                                row.Cells["ea_ht"].Value = dtgbl.Select(filtre)[0]["ebg_ht"];
                            }
                        }
                        // Example: ea_ht 30 and ea_qte 4 give 7.50.
                        decimal pu_huchat = Math.Round(Convert.ToDecimal(row.Cells["ea_ht"].Value) / Convert.ToDecimal(row.Cells["ea_qte"].Value),2,MidpointRounding.AwayFromZero);
                        row.Cells["PUAHT"].Value = pu_huchat;
                        DateTime aujourdhui = Convert.ToDateTime(row.Cells["fa_date_facture"].Value);
                        // Picks the latest price whose application date is on or before the row's
                        // invoice date.
                        string filtre_date = "pv_date_application<='" + aujourdhui.Date.ToShortDateString()+"'";
                        string sorting = "pv_date_application desc";
                        if (dtPrix.Select(filtre_date, sorting).Length > 0)
                        {
                            pv = Convert.ToDecimal(dtPrix.Select(filtre_date, sorting)[0]["pv_ttc"]);
                        }
                        row.Cells["PUVTTC"].Value = pv;
                        // Converts the tax-inclusive price to HT: 12.00 at 20 gives 10.00, so with
                        // 7.50 the margin is 2.50 and the coefficient 1.33.
                        decimal pv_ht = Math.Round( pv / (1 + tau / 100),2,MidpointRounding.AwayFromZero);
                        row.Cells["Marge unitaire"].Value = Math.Round(pv_ht - pu_huchat, 2, MidpointRounding.AwayFromZero);
                        // With a zero unit price the coefficient cell is left empty instead of
                        // dividing.
                        if (pu_huchat != 0)
                        {
                            row.Cells["Coeff"].Value = Math.Round(pv_ht / pu_huchat, 2, MidpointRounding.AwayFromZero);
                        }
                        // Rows of type "I" reveal the two hidden cost columns and read the summed
                        // efi_mt_revient of that invoice and article.
                        if (row.Cells["fa_doc"].Text.ToUpper() == "I")
                        {
                            // calcul PUR                      
                            ultraGrid.DisplayLayout.Bands[0].Columns["coeff_port"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["pu_revient"].Hidden= false;
                            pgbd.AjouterParam("@fa_id", Convert.ToInt32(row.Cells["ea_fac"].Value));
                            DataTable dt_mt_port = new DataTable();
                            pgbd.DataAdapter.Fill(dt_mt_port);
                            decimal mt_port = Convert.ToDecimal(dt_mt_port.Rows[0]["mt"]);
                            // Example: a sum of 40 over ea_qte 4 gives 10.00, and over an HT of 30
                            // a coefficient of 1.33; a zero HT gives 0.
                            decimal pu_revient = Math.Round(mt_port / Convert.ToDecimal(row.Cells["ea_qte"].Value),2,MidpointRounding.AwayFromZero);
                            decimal ht_achat = Convert.ToDecimal(row.Cells["ea_ht"].Value);
                            decimal coeff = ht_achat != 0 ? Math.Round(mt_port / ht_achat, 2, MidpointRounding.AwayFromZero) : 0;
                            row.Cells["coeff_port"].Value = coeff;
                            row.Cells["pu_revient"].Value = pu_revient;
                            // Margin and coefficient switch to the cost price only when it is
                            // positive; otherwise the purchase-price figures stay.
                            if (pu_revient > 0)
                            {
                                row.Cells["Marge unitaire"].Value = Math.Round(pv_ht - pu_revient,2,MidpointRounding.AwayFromZero);
                                row.Cells["Coeff"].Value = Math.Round(pv_ht / pu_revient, 2, MidpointRounding.AwayFromZero);
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // With an empty grid nothing happens and no dialog opens.
                if (ultraGrid.Rows.Count != 0)
                {

                    // PageSettings margins are in hundredths of an inch, so 40 on each side.
                    int marge_cm = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge_cm;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge_cm;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge_cm;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge_cm;



                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and the company text below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }



        private void Excel()
        {
            try
            {

                // The file name is built from the window title and passed through
                // NormaliserNomFichier before the dialog shows it.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values, not formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Colonnes()
        {
            try
            {
                // The dialog receives the grid itself, so its changes apply to this grid directly.
                Form_affichage_colonnes fac = new Form_affichage_colonnes(ultraGrid);
                fac.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }




        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl+P and Ctrl+X are handled; KeyPreview lets them reach the form
                // whichever control has focus.
                if (e.Control)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }








        private void ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();

        }

        private void Form_achats_periode_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus on as Tab would, so a user can type the start date, then
                    // the end date, then reach OK from the keyboard.
                    SendKeys.Send("{TAB}");

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Both date editors share this handler; selecting all lets typing replace the whole date,
        /// and any failure is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch(Exception)
            {

            }
        }
    }
}
