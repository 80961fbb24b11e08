/*
 * Shows, for a chosen date range, the quantity sold per article with its cost price, HT and TTC
 * amounts, and computes cost, margin and markup totals over the grid rows left after filtering. On
 * load, Raz fills the famille table and sets both dates to today. The OK button runs Charger. When
 * the company name contains "delice", Charger runs an inline SQL query into a new DataTable bound
 * straight to the grid; otherwise it fills the typed dataset through the table adapter. Either way
 * it then calls CalculerTotal, which also reruns after a grid filter change and on the total
 * button. Printing and Excel export work on the grid as displayed.
 */
namespace BraleZo.GestionCommerciale.STATS.boutique
{
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinCalcManager;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Class_var = BraleZo.ComptaPaye.Class_var;

    public partial class FormStatsVentePUAHT : Form
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox ultraGroupBox5;
        private UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        public UltraGroupBox ultraGroupBox4;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraCalcManager ultraCalcManager1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;

        private BindingSource ventearticleBindingSource;
        /// <summary>
        /// Typed dataset shared by both table adapters; the famille table and the vente_article
        /// table are filled into it.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private vente_articleTableAdapter vente_articleTableAdapter;
        private UltraDropDown fam_ultraDropDown1;
        private BindingSource familleBindingSource;
        private familleTableAdapter familleTableAdapter;
        private ToolStripButton toolStripButton1;
        private UltraLabel pouc_marque_ultraLabel12;
        private UltraLabel pourc_marge_ultraLabel11;
        private UltraLabel tot_marge_ultraLabel10;
        private UltraLabel tot_ht_ultraLabel9;
        private UltraLabel tot_revient_ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel1;
        private UltraButton total_ultraButton1;

        public FormStatsVentePUAHT()
        {
            this.InitializeComponent();
            // Called after InitializeComponent so that every designer control already exists when
            // the form is passed in.
            Class_var.Appliquer_couleur(this);
        }

        private void Raz()
        {
            try
            {
                this.familleTableAdapter.Fill(gestion_comm.famille);
                // Both dates default to today, so a first OK click covers only the current day,
                // because Charger extends the end date by one day.
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                this.ActiveControl = deb_ultraDateTimeEditor2;
                deb_ultraDateTimeEditor2.Focus();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        private void Charger()
        {
            try
            {
                DateTime debut = deb_ultraDateTimeEditor2.DateTime.Date;
                // The end bound is exclusive: a range ending on day D queries sessions closing
                // before midnight at the start of D+1, so the whole last day is included.
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // The title carries the range and is reused as the print header and the Excel file
                // name.
                this.Text = "Statistiques Ventes en fonction PUAHT fiche article du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                // This sort only affects the table-adapter path. The other path binds the grid to
                // its own DataTable, whose order comes from the query's ORDER BY.
                ventearticleBindingSource.Sort = "v_famille,  art_libelle asc";

                // The match ignores case because the name is lowered first. Only this branch
                // unhides the Code_douane column.
                if (Class_societe._raison_sociale.ToLower().Contains("delice"))
                {
                    //on ajoute la colonne code douane
                    ultraGrid.DisplayLayout.Bands[0].Columns["Code_douane"].Hidden = false;

                    // The label gets capacity, unit and packaging appended unless the capacity is
                    // null or zero or there is no packaging. pruht is forced to 0 for types P, p,
                    // M and m. HT is rebuilt from the summed TTC divided by one plus the VAT rate
                    // over 100, and a VAT label containing NP counts as rate 0. Grouping includes
                    // tva_id, so an article sold under two VAT rates gives two rows. Lines with a
                    // non-null v_imput of 60000000 or more are excluded.
                    string cmd = @"SELECT        article.art_id, vente.v_famille, CASE WHEN art_capacite IS NULL   THEN art_libelle  WHEN art_capacite = 0 THEN art_libelle  when art_conditionnement is null then art_libelle  ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))                          + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, SUM(vente.v_qte) AS qte, 
                          case when art_type = 'P' then 0 
  when art_type = 'p' then 0 
  when art_type = 'M' then 0 
  when art_type = 'm' then 0 
   else 
  art_puaht END AS pruht,  
                         SUM(vente.v_ht + v_tva)/ (1 + (select case when tva_libelle like '%NP%' then 0 else 
    tva_taux end )/ 100) AS HT
                           ,
                         SUM(vente.v_tva + vente.v_ht) AS TTC 
                          ,
                         art_puvttc
                           ,(select  top(1) ra_ref from ref_article where ra_art = art_id order by ra_id asc) as Référence
  , cae_code as 'Code_douane'
   FROM caisse INNER JOIN
                          vente ON vente.v_caisse = caisse.cais_id INNER JOIN
                          article ON article.art_id = vente.v_art 
  inner join tva on v_ctva = tva_id 
  LEFT JOIN 
                          conditionnement ON conditionnement.cond_id = article.art_conditionnement 
  left join code_art_ecomobilier on cae_art=v_art 

WHERE(caisse.cais_fin >= @deb) AND(caisse.cais_fin < @fin) AND((v_imput is null 
 or v_imput < 60000000)) 

GROUP BY cae_code,article.art_id, vente.v_famille,art_puaht,art_type, CASE WHEN art_capacite IS NULL 
                          THEN art_libelle  WHEN art_capacite = 0 THEN art_libelle  when art_conditionnement is null then art_libelle   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7)) 
                          + ' ' + art_unite + ' ' + cond_libelle END,art_puvttc,tva_id,tva_libelle,tva_taux ORDER BY cae_code, v_famille, art_libelle, article.art_id";

                    // Connection settings come from Class_var. The parameters are added to DB.Cmd,
                    // which becomes the adapter's SelectCommand, so Fill runs the query with @deb
                    // and @fin.
                    BD.ClassBD DB = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    DB.AjouterParam("@deb", debut);
                    DB.AjouterParam("@fin", fin);
                    DB.Cmd.CommandText = cmd;
                    DB.DataAdapter.SelectCommand = DB.Cmd;
                    DataTable dt = new DataTable();
                    DB.DataAdapter.Fill(dt);
                    // Each OK click builds a fresh table and replaces the grid's previous data
                    // source.
                    ultraGrid.DataSource = dt;
                }
                else { this.vente_articleTableAdapter.FillByPuaht(gestion_comm.vente_article, debut, fin); }

                // Totals are recomputed right after loading, so the labels match the new rows.
                CalculerTotal();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        /// <summary>
        /// Sums only the top-level grid rows not filtered out: cost adds pruht × qte and HT adds
        /// the HT cell. For example, rows (pruht 2, qte 10, HT 30) and (pruht 0, qte 5, HT 20) give
        /// cost 20, HT 50, margin 30, margin % 150 and markup % 60.
        /// </summary>
        private void CalculerTotal()
        {
            try
            {
                decimal totRevient = 0;
                decimal totHT = 0;

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (!row.IsFilteredOut)
                    {
                        totRevient = totRevient + Convert.ToDecimal(row.Cells["pruht"].Value) * Convert.ToDecimal(row.Cells["qte"].Value);
                        totHT = totHT + Convert.ToDecimal(row.Cells["HT"].Value);

                    }
                }

                // The "0" format shows whole amounts with no decimals.
                tot_revient_ultraLabel8.Text = totRevient.ToString("0");
                tot_ht_ultraLabel9.Text = totHT.ToString("0");
                // Guards the division by the cost total. When the cost total is zero, the margin
                // and both percentage labels keep their previous text.
                if (totRevient != 0)
                {
                    tot_marge_ultraLabel10.Text = (totHT - totRevient).ToString("0");
                    // Margin % is relative to cost and markup % to HT; both are rounded to two
                    // decimals, with midpoints rounded away from zero.
                    pourc_marge_ultraLabel11.Text = Math.Round((totHT - totRevient) * 100 / totRevient, 2, MidpointRounding.AwayFromZero).ToString();
                    pouc_marque_ultraLabel12.Text = Math.Round((totHT - totRevient) * 100 / totHT, 2, MidpointRounding.AwayFromZero).ToString();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        private void Imprimer()
        {
            try
            {
                // The grid is reassigned on each print, so the current filters and column layout
                // are printed.
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marg = 40;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;

                ultraGridPrintDocument1.DocumentName = Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks place the side texts two lines below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Nothing prints unless the user confirms the dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        private void Excel()
        {
            try
            {
                // Slashes that date formats may put into the title are replaced, because they are
                // invalid in file names.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as computed values rather than as calc-manager formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        private void Colonnes()
        {
            try
            {
                // Modal dialog that acts on this grid's columns.
                STATS.Form_affichage_colonnes d = new STATS.Form_affichage_colonnes(ultraGrid);
                d.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 603);
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+P prints and Ctrl+X exports to Excel; other keys are ignored.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else
                    if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return in the start date moves focus onward by simulating Tab.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        /// <summary>
        /// Selecting all on entry lets typed input replace the date. Any exception, including a
        /// failed cast of sender, is swallowed with no report.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }

            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The form starts with today's dates and the famille table loaded, but no sales data until
        /// OK is clicked.
        /// </summary>
        private void FormStatsVentePUAHT_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Keeps the total labels in step with the rows the user's filters leave visible.
        /// </summary>
        private void UltraGrid_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            CalculerTotal();
        }

        /// <summary>
        /// Recomputes the totals on demand from the rows currently displayed.
        /// </summary>
        private void Total_ultraButton1_Click(object sender, EventArgs e)
        {
            CalculerTotal();
        }

        /// <summary>
        /// Releases the components container created by the designer, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
