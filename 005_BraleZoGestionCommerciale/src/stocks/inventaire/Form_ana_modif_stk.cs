/*
 * Analyses stock corrections over a chosen date range. The user picks start and end dates, and
 * optionally a stock and a detail mode. OK runs Charger, which picks one of four SQL queries over
 * modif_stock_article, binds the result to the grid and computes each row's value gap and average
 * unit price. Load fills the stock list first, and Charger_stocks can hide the stock picker, in
 * which case Charger ignores it. Printing and Excel export both use what the grid last showed, and
 * reuse the window title that Charger rewrites as header or file name.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    public class Form_ana_modif_stk : Form
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private PrintDialog printDialog1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Container for the stock combo. Its visibility decides whether Charger may apply a stock
        /// filter.
        /// </summary>
        private Panel stk_panel1;
        private ComboBox stk_comboBox1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Typed dataset filled by stockTableAdapter and bound, through stockBindingSource, to the
        /// stock combo, which displays stk_libelle and uses stk_id as its value.
        /// </summary>
        private datasets.DataSet_stock dataSet_stock;
        private BindingSource stockBindingSource;
        private datasets.DataSet_stockTableAdapters.stockTableAdapter stockTableAdapter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton fam_toolStripButton1;
        /// <summary>
        /// When checked, Charger returns one row per correction with its date and reason instead of
        /// one total per article.
        /// </summary>
        private CheckBox detail_checkBox1;

        public Form_ana_modif_stk()
        {
            // Controls must exist before the colours are applied, so this runs after
            // InitializeComponent.
            InitializeComponent();

            // Application des couleurs
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Charger_stocks()
        {
            try
            {
                // ClearBeforeFill is set in the designer, so repeated calls replace the rows
                // rather than append to them.
                stockTableAdapter.Fill(dataSet_stock.stock);
                // Charger treats a selected value of 0 as no stock filter.
                stk_comboBox1.SelectedValue = 0;

                // With exactly two rows in the stock table the picker is hidden. Since Charger
                // checks Visible, queries then cover every stock whatever the combo holds.
                if (dataSet_stock.stock.Rows.Count == 2)
                {
                    stk_panel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_var.version);
            }
        }

        /// <summary>
        /// Rebuilds everything on each call: a new title, a new query, a new DataTable, then a pass
        /// over the rows to fill ecart_val and possibly overwrite art_pruht. The title set here is
        /// reused later by Imprimer and Excel.
        /// </summary>
        private void Charger()
        {
            try
            {
                // Changement du titre de la fenêtre
                Text = "ANALYSE CORRECTIONS STOCK DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                // chargement de la grille
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());
                // Only the date part is used. @fin is the day after the end date and the query
                // compares with <, so the whole end day is included: 01/03 to 31/03 selects from
                // 01/03 00:00 up to, but not including, 01/04 00:00.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // Default query: one row per article with summed quantity (ecart) and summed value
                // (val). The CASE keeps the plain label when art_type is 'C', capacity is null or
                // 0, or there is no packaging; otherwise it appends capacity, unit and packaging
                // label. The left join keeps articles without packaging.
                string req = " select art_id,"
                + "CASE  when art_type='C' then art_libelle  " // nc 
                + " WHEN art_capacite IS NULL " // si capa 0
                + " THEN art_libelle  "
                + " WHEN art_capacite = 0 THEN art_libelle "
                + " When art_conditionnement is null then art_libelle "
                + " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  "
                + " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, "
                + " sum(msa_qte) as ecart,sum(msa_valeur) as val, "
                + " fam_libelle,art_pruht  "
                + " from modif_stock_article  "
                + " join article on art_id=msa_art "
                + " join famille on fam_id=art_famille "
                + " left join conditionnement on cond_id=art_conditionnement "
                + " where msa_date_appli>=@deb and msa_date_appli<@fin "
                + " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht "
                + " order by fam_libelle asc, art_libelle asc, art_id asc";

                // Detail variant: msa_qte, msa_valeur, date and label join the GROUP BY, so rows
                // are per distinct correction, ordered by date within each article. It also adds
                // the DATE and RAISON columns.
                if(detail_checkBox1.Checked)
                {
                    req = " select art_id," +
                    "CASE  when art_type='C' then art_libelle  " + // nc 
                    " WHEN art_capacite IS NULL " +  // si capa 0
                    " THEN art_libelle  " +
                    " WHEN art_capacite = 0 THEN art_libelle " +
                    " When art_conditionnement is null then art_libelle " +
                    " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  " +
                    " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, " +
                    " msa_qte as ecart,sum(msa_valeur) as val, " +
                    " fam_libelle,art_pruht  " +
                     ",msa_date_appli as 'DATE' " +
                     ",msa_libelle as RAISON " +
                    " from modif_stock_article  " +
                    " join article on art_id=msa_art " +
                    " join famille on fam_id=art_famille " +
                    " left join conditionnement on cond_id=art_conditionnement " +
                    " where msa_date_appli>=@deb and msa_date_appli<@fin " +
                    " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht " +
                   " , msa_qte,msa_valeur,msa_date_appli,msa_libelle " +
                    " order by fam_libelle asc, art_libelle asc, art_id asc,msa_date_appli";
                }


                // A stock filter applies only when the picker is visible and a non-zero stk_id is
                // selected. A null SelectedValue converts to 0 and so also means all stocks. This
                // branch replaces whichever query was built above, title included.
                if (stk_panel1.Visible == true && Convert.ToInt32(stk_comboBox1.SelectedValue) != 0)
                {
                    Text = "ANALYSE CORRECTIONS STOCK " + stk_comboBox1.Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    // @stock is added only here, so the queries above never refer to it.
                    bd.AjouterParam("@stock", Convert.ToInt32(stk_comboBox1.SelectedValue));
                    req = " select art_id," +
                    "CASE  when art_type='C' then art_libelle  " + // nc 
                    " WHEN art_capacite IS NULL " +  // si capa 0
                    " THEN art_libelle  " +
                    " WHEN art_capacite = 0 THEN art_libelle " +
                    " When art_conditionnement is null then art_libelle " +
                    " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  " +
                    " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, " +
                    " sum(msa_qte) as ecart,sum(msa_valeur) as val, " +
                    " fam_libelle,art_pruht  " +
                    " from modif_stock_article  " +
                    " join article on art_id=msa_art " +
                    " join famille on fam_id=art_famille " +
                    " left join conditionnement on cond_id=art_conditionnement " +
                    " where msa_date_appli>=@deb and msa_date_appli<@fin " +
                    " and msa_stock=@stock " +
                    " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht " +
                    " order by fam_libelle asc, art_libelle asc, art_id asc";

                    // Same detail layout as above, restricted to msa_stock. Here val is msa_valeur
                    // itself rather than a sum.
                    if (detail_checkBox1.Checked)
                    {
                        req = " select art_id," +
                     "CASE  when art_type='C' then art_libelle  " + // nc 
                     " WHEN art_capacite IS NULL " +  // si capa 0
                     " THEN art_libelle  " +
                     " WHEN art_capacite = 0 THEN art_libelle " +
                     " When art_conditionnement is null then art_libelle " +
                     " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  " +
                     " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, " +
                     " msa_qte as ecart,msa_valeur as val, " +
                     " fam_libelle,art_pruht  " +
                     ",msa_date_appli as 'DATE' " +
                     ",msa_libelle as RAISON " +
                     " from modif_stock_article  " +
                     " join article on art_id=msa_art " +
                     " join famille on fam_id=art_famille " +
                     " left join conditionnement on cond_id=art_conditionnement " +
                     " where msa_date_appli>=@deb and msa_date_appli<@fin " +
                     " and msa_stock=@stock " +
                     " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht " +
                     " , msa_qte,msa_valeur,msa_date_appli,msa_libelle " +
                     " order by fam_libelle asc, art_libelle asc, art_id asc,msa_date_appli asc";

                    }
                }

                bd.Cmd.CommandText = req;


                // A fresh table per call, so nothing from earlier runs is kept in it.
                DataTable table = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(table);
                ultraGrid.DataSource = table;

                // val stays in the data because the loop below reads it, but it is not shown. The
                // grid shows ecart_val instead.
                ultraGrid.DisplayLayout.Bands[0].Columns["val"].Hidden = true;

                // on calcule le pump a posteriori
                decimal qte_totale = 0;
                decimal valeur_totale = 0;
                // For each row, if val is non-empty it becomes the row's value and, when ecart is
                // non-zero, the PUMP cell is replaced by val / ecart. If val is empty, the value
                // is ecart times the existing art_pruht; for example ecart -4 with art_pruht 2.5
                // gives -10.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    decimal qte = Convert.ToDecimal(row.Cells["ecart"].Value);
                    decimal valeur = 0;

                    // Empty cell text stands for a NULL val. Checking Text first keeps
                    // Convert.ToDecimal away from DBNull, which it cannot convert.
                    if (row.Cells["val"].Text.Trim().Length != 0)
                    { // si il y a une valeur, on recalcule le PUMP

                        valeur = Convert.ToDecimal(row.Cells["val"].Value);

                        // A zero quantity would divide by zero, so art_pruht then keeps its
                        // database value.
                        if (qte != 0)
                        {
                            // Rounded to 3 decimals away from zero: a value of 25 over a quantity
                            // of 3 gives 8.333.
                            decimal Pump = Math.Round(valeur / qte, 3, MidpointRounding.AwayFromZero);
                            row.Cells["art_pruht"].Value = Pump;
                        }
                    }
                    else
                    { // si la valeur est nulle on recalcule la valeur
                        // si il n'y a pas de valeur, on recalcule
                        valeur = qte * Convert.ToDecimal(row.Cells["art_pruht"].Value);
                    }

                    // ecart_val has no column in any query. It exists through the designer layout
                    // (decimal, summaries allowed) and gets its values only here.
                    row.Cells["ecart_val"].Value = valeur;

                    qte_totale += qte;
                    valeur_totale += valeur;

                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a NULL ecart or art_pruht that Convert cannot turn into a
                // decimal, stops the loop and leaves the later rows without ecart_val.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Class_var.version);
            }
        }


        private void Imprimer()
        {
            /****
*
* ALGO
* - on vérifie si le grid a des résultats
* - on règle les marges du document
* - on règle le header et le footer
* - on affiche la boîte dialogue d'impression
* - on imprime
 * 
 * 
* ****/
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if ((ultraGrid.Rows.Count != 0))
                {
                    // 40 hundredths of an inch gives a 0.4 inch margin on each side.
                    int marge = 40; // unité en 1/100 pouces def a 100


                    // on définit les marges
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                    // This is the title set by Charger, so the header names the period and, when
                    // filtered, the stock.
                    ultraGridPrintDocument1.DocumentName = Text;

                    // on règle le header
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing happens only if the user confirms the dialog. The designer setting
                    // FitWidthToPages fits the grid to one page width.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.version);
            }
        }

        private void Excel()
        {
            /****
            * 
            * 
            * 
            * - Exporter vers xls
            * 
            * 
            * 
            * 
            * ***/
            try
            {
                // Slashes from the short dates in the title are not allowed in file names, so they
                // become underscores. The user can still change the name in the dialog.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cell values are exported instead of formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.version);
            }
        }

        private void Familles()
        {
            try
            {
                // Only the dates are passed on; the stock choice and the detail mode are not.
                Form_ana_modif_stk_famille _Form = new Form_ana_modif_stk_famille(deb_ultraDateTimeEditor1.DateTime.Date,
                    fin_ultraDateTimeEditor2.DateTime.Date);
                // The new form is shown only if it was not disposed during construction. It shares
                // this form's MDI parent when there is one.
                if (!_Form.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        _Form.MdiParent = this.MdiParent;
                    }
                    _Form.Show();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.version);
            }
        }

        /// <summary>
        /// KeyPreview is set, so these shortcuts fire from any control: Ctrl+P prints and Ctrl+X
        /// exports, matching the toolbar labels.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true) // CTRL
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
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.version);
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
        private void Valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Wired to both date editors. Enter is turned into Tab so focus moves on to the next
        /// control.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.version);
            }
        }

        /// <summary>
        /// Only the stock list is loaded here; the grid stays empty until OK is pressed.
        /// </summary>
        private void Form_ana_modif_stk_Load(object sender, EventArgs e)
        {
            Charger_stocks();
        }

        private void Fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            Familles();
        }

        /// <summary>
        /// Disposes the designer components registered in components, such as the exporter, the
        /// print document and the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid band predeclares art_id, art_libelle, fam_libelle, art_pruht
        /// (caption PUMP), ecart and ecart_val, which no query returns, with row summaries on ecart
        /// and ecart_val. KeyPreview and the Load and KeyDown handlers are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ana_modif_stk));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecart");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecart_val", 0);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fam_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.detail_checkBox1 = new System.Windows.Forms.CheckBox();
            this.stk_panel1 = new System.Windows.Forms.Panel();
            this.stk_comboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new datasets.DataSet_stock();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.stockTableAdapter = new datasets.DataSet_stockTableAdapters.stockTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.stk_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripSeparator1,
            this.fam_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // fam_toolStripButton1
            // 
            this.fam_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fam_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fam_toolStripButton1.Image")));
            this.fam_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fam_toolStripButton1.Name = "fam_toolStripButton1";
            this.fam_toolStripButton1.Size = new System.Drawing.Size(174, 22);
            this.fam_toolStripButton1.Text = "Voir résultats par familles";
            this.fam_toolStripButton1.Click += new System.EventHandler(this.Fam_toolStripButton1_Click);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            appearance1.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.Caption = "Libellé";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 354;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.Caption = "Famille";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 172;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Format = "0.00";
            ultraGridColumn4.Header.Caption = "PUMP";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 68;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance3;
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.Caption = "Correction";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance4;
            ultraGridColumn6.DataType = typeof(decimal);
            ultraGridColumn6.Format = "0.00";
            ultraGridColumn6.Header.Caption = "Ecart Valeur";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 112;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 420);
            this.ultraGrid.TabIndex = 49;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox2
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.Silver;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance10;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 126);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 436);
            this.ultraGroupBox2.TabIndex = 56;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance11;
            this.ultraGroupBox1.Controls.Add(this.detail_checkBox1);
            this.ultraGroupBox1.Controls.Add(this.stk_panel1);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DarkGray;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor2 = System.Drawing.Color.White;
            appearance12.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance12;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 101);
            this.ultraGroupBox1.TabIndex = 55;
            this.ultraGroupBox1.Text = "Sélection de la période";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // detail_checkBox1
            // 
            this.detail_checkBox1.AutoSize = true;
            this.detail_checkBox1.Location = new System.Drawing.Point(147, 76);
            this.detail_checkBox1.Name = "detail_checkBox1";
            this.detail_checkBox1.Size = new System.Drawing.Size(149, 24);
            this.detail_checkBox1.TabIndex = 10;
            this.detail_checkBox1.Text = "Afficher le détail";
            this.detail_checkBox1.UseVisualStyleBackColor = true;
            // 
            // stk_panel1
            // 
            this.stk_panel1.BackColor = System.Drawing.Color.Transparent;
            this.stk_panel1.Controls.Add(this.stk_comboBox1);
            this.stk_panel1.Controls.Add(this.ultraLabel3);
            this.stk_panel1.Location = new System.Drawing.Point(626, 38);
            this.stk_panel1.Name = "stk_panel1";
            this.stk_panel1.Size = new System.Drawing.Size(352, 36);
            this.stk_panel1.TabIndex = 9;
            // 
            // stk_comboBox1
            // 
            this.stk_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stk_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stk_comboBox1.DataSource = this.stockBindingSource;
            this.stk_comboBox1.DisplayMember = "stk_libelle";
            this.stk_comboBox1.FormattingEnabled = true;
            this.stk_comboBox1.Location = new System.Drawing.Point(69, 4);
            this.stk_comboBox1.Name = "stk_comboBox1";
            this.stk_comboBox1.Size = new System.Drawing.Size(274, 28);
            this.stk_comboBox1.TabIndex = 2;
            this.stk_comboBox1.ValueMember = "stk_id";
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.dataSet_stock;
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel3
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Stock :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(328, 40);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 29);
            this.fin_ultraDateTimeEditor2.TabIndex = 6;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(147, 40);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.deb_ultraDateTimeEditor1.TabIndex = 4;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(278, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "au :";
            // 
            // valid_period_ultraButton1
            // 
            appearance25.Image = resources.GetObject("appearance25.Image");
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_period_ultraButton1.Appearance = appearance25;
            this.valid_period_ultraButton1.Location = new System.Drawing.Point(478, 40);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valid_period_ultraButton1.TabIndex = 8;
            this.valid_period_ultraButton1.Text = "OK";
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.Valid_period_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(26, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // Form_ana_modif_stk
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_ana_modif_stk";
            this.Text = "ANALYSE CORRECTIONS STOCKS";
            this.Load += new System.EventHandler(this.Form_ana_modif_stk_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.stk_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
