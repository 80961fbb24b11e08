/*
 * Lists inventory gaps for a chosen date range, optionally limited to one stock, and derives
 * per-article quantity and value gaps with running totals. On load, charger_stocks fills the stock
 * combo. The OK button runs Charger, which builds one of four SQL queries, binds the result to the
 * grid, fills the extra designer columns row by row and writes both totals to the footer labels.
 * Imprimer and Excel reuse the grid, the window title and those labels, so they reflect the last
 * Charger run. Ctrl+P and Ctrl+X reach the form through KeyPreview, and the family button opens a
 * separate form with the same two dates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.Runtime.InteropServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Drawing.Printing;
using Infragistics.Win.Printing;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    public class Form_analyse_ecart : System.Windows.Forms.Form
    {
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.ComponentModel.IContainer components;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// End date of the period; Charger adds one day to it so that the whole last day is
        /// included.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel val_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel qte_ultraLabel5;
        /// <summary>
        /// Its Visible flag also acts as a switch: Charger applies the stock filter only while this
        /// panel is shown.
        /// </summary>
        private System.Windows.Forms.Panel stk_panel1;
        /// <summary>
        /// Bound to the stock table with stk_id as value; a value of 0, or no selection, means no
        /// stock filter in Charger.
        /// </summary>
        private System.Windows.Forms.ComboBox stk_comboBox1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.stockTableAdapter stockTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton fam_toolStripButton1;
        /// <summary>
        /// When checked, Charger keeps articles with any nonzero quantity instead of only those
        /// whose theoretical and real sums differ.
        /// </summary>
        private System.Windows.Forms.CheckBox affiche_0_checkBox1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel6;

        /// <summary>
        /// Initializes the component. 
        /// </summary>
        public Form_analyse_ecart()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls reached through this already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Fills the stock list, preselects stk_id 0 and hides the stock selector when the table
        /// holds exactly two rows, which also turns the stock filter in Charger off.
        /// </summary>
        private void charger_stocks()
        {
            try
            {
                this.stockTableAdapter.Fill(this.dataSet_stock.stock);
                this.stk_comboBox1.SelectedValue = 0;
                if (this.dataSet_stock.stock.Rows.Count == 2)
                {
                    stk_panel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the company name and version and not rethrown, so the
                // form stays open, possibly with an empty combo.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Runs the selected gap query, binds it to the grid, then computes the unbound gap and
        /// value cells and the two totals; each call fully replaces the previous result.
        /// </summary>
        private void Charger()
        {
            try
            {
                // This title is reused later as the print document name and header and as the
                // default Excel file name.
                this.Text = "ECARTS INVENTAIRES DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();

                BD.ClassBD cls_BD;
                cls_BD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cls_BD.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                // Midnight after the end date, paired with inv_date<@fin, makes the range
                // half-open: an end date of the 31st covers inventories up to 23:59 that day and
                // excludes the 1st of the next month.
                cls_BD.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                string str;
                // Default query: the label gets capacity, unit and packaging appended unless the
                // type is C, capacity is null or zero, or there is no packaging. Theoretical and
                // real quantities are summed per article, and only groups whose two sums differ
                // are kept. Because ev_puht is in the GROUP BY, one article can appear on several
                // rows when its lines carry different ev_puht values.
                str = " select art_id,"
                    + "CASE  when art_type='C' then art_libelle "
                    + "WHEN art_capacite IS NULL  THEN art_libelle " 
                    + " WHEN art_capacite = 0 THEN art_libelle "
                    + "When art_conditionnement is null then art_libelle "
                    + "ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  "
                    + " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, "
                    + " sum(ev_qte_th) as qte_th, "
                    + " sum(ev_qte_re) as qte_re , "
                    + "fam_libelle,art_pruht ,"
                    + " ev_puht ,"
                    + "pers_nom+' '+pers_prenom as Fournisseur "
                    + " from elem_inventaire join inventaire on ev_id=inv_id "
                    + " and inv_date>=@deb and inv_date<@fin "
                    + " join article on art_id=ev_art "
                    + " join famille on fam_id=art_famille "
                    + " left join conditionnement on cond_id=art_conditionnement "
                    + " left join fournisseur on art_fournisseur=fourn_id left join personne on pers_id=fourn_pers "
                    + " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht,pers_nom,pers_prenom "
                    + " , "
                    + " ev_puht "
                     + " having sum(ev_qte_th)<>sum(ev_qte_re) "
                    + " order by fam_libelle asc, art_libelle asc, art_id asc ";
                // Switches the HAVING clause so articles without a gap also appear; groups where
                // both sums are zero are still left out.
                if (affiche_0_checkBox1.Checked)
                {
                    str = " select art_id,"
                  + "CASE  when art_type='C' then art_libelle "
                  + "WHEN art_capacite IS NULL  THEN art_libelle "
                  + " WHEN art_capacite = 0 THEN art_libelle "
                  + "When art_conditionnement is null then art_libelle "
                  + "ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  "
                  + " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, "
                  + " sum(ev_qte_th) as qte_th, "
                  + " sum(ev_qte_re) as qte_re , "
                  + "fam_libelle,art_pruht ,"
                  + " ev_puht ,"
                  + "pers_nom+' '+pers_prenom as Fournisseur "
                  + " from elem_inventaire join inventaire on ev_id=inv_id "
                  + " and inv_date>=@deb and inv_date<@fin "
                  + " join article on art_id=ev_art "
                  + " join famille on fam_id=art_famille "
                  + " left join conditionnement on cond_id=art_conditionnement "
                  + " left join fournisseur on art_fournisseur=fourn_id left join personne on pers_id=fourn_pers "
                  + " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht,pers_nom,pers_prenom "
                  + " , "
                  + " ev_puht "
                   + " having sum(ev_qte_th)<>0 or sum(ev_qte_re)<>0 "
                  + " order by fam_libelle asc, art_libelle asc, art_id asc ";
                }
                // Convert.ToInt32 of a null SelectedValue gives 0, so an empty selection falls
                // back to the unfiltered queries chosen above.
                if (stk_panel1.Visible && Convert.ToInt32(stk_comboBox1.SelectedValue) != 0)
                {
                    this.Text = "ECARTS INVENTAIRE STOCK " + stk_comboBox1.Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                    // @stock is added only in this branch, because only these two query texts
                    // reference it in the inventory join.
                    cls_BD.AjouterParam("@stock", Convert.ToInt32(stk_comboBox1.SelectedValue));
                    str = " select art_id,"
                   + "CASE  when art_type='C' then art_libelle "
                   + "WHEN art_capacite IS NULL  THEN art_libelle "
                   + " WHEN art_capacite = 0 THEN art_libelle "
                   + "When art_conditionnement is null then art_libelle "
                   + "ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  "
                   + " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, "
                   + " sum(ev_qte_th) as qte_th, "
                   + " sum(ev_qte_re) as qte_re , "
                   + "fam_libelle,art_pruht ,"
                   + " ev_puht ,"
                   + "pers_nom+' '+pers_prenom as Fournisseur "
                   + " from elem_inventaire join inventaire on ev_id=inv_id "
                   + " and inv_date>=@deb and inv_date<@fin and inv_stock=@stock "
                   + " join article on art_id=ev_art "
                   + " join famille on fam_id=art_famille "
                   + " left join conditionnement on cond_id=art_conditionnement "
                     + " left join fournisseur on art_fournisseur=fourn_id left join personne on pers_id=fourn_pers "
                   + " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht,pers_nom,pers_prenom "
                   + " , "
                   + " ev_puht "
                    + " having sum(ev_qte_th)<>sum(ev_qte_re) "
                   + " order by fam_libelle asc, art_libelle asc, art_id asc ";
                    // Same widening as above, applied to the stock-filtered query.
                    if (affiche_0_checkBox1.Checked)
                    {
                        str = " select art_id,"
                       + "CASE  when art_type='C' then art_libelle "
                       + "WHEN art_capacite IS NULL  THEN art_libelle "
                       + " WHEN art_capacite = 0 THEN art_libelle "
                       + "When art_conditionnement is null then art_libelle "
                       + "ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  "
                       + " + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, "
                       + " sum(ev_qte_th) as qte_th, "
                       + " sum(ev_qte_re) as qte_re , "
                       + "fam_libelle,art_pruht ,"
                       + " ev_puht ,"
                       + "pers_nom+' '+pers_prenom as Fournisseur "
                       + " from elem_inventaire join inventaire on ev_id=inv_id "
                       + " and inv_date>=@deb and inv_date<@fin and inv_stock=@stock "
                       + " join article on art_id=ev_art "
                       + " join famille on fam_id=art_famille "
                       + " left join conditionnement on cond_id=art_conditionnement "
                         + " left join fournisseur on art_fournisseur=fourn_id left join personne on pers_id=fourn_pers "
                       + " group by art_id,art_libelle,art_capacite,art_conditionnement,fam_libelle,art_type,art_unite,cond_libelle,art_pruht,pers_nom,pers_prenom "
                       + " , "
                       + " ev_puht "
                        + " having ( sum(ev_qte_th)<>0 or sum(ev_qte_re)<>0)"
                       + " order by fam_libelle asc, art_libelle asc, art_id asc ";
                    }
                }
                // The command already carries @deb, @fin and possibly @stock, so the text must
                // match the parameters added above.
                cls_BD.Cmd.CommandText = str;
                DataTable dtable;
                dtable = new DataTable();
                cls_BD.DataAdapter.SelectCommand = cls_BD.Cmd;
                cls_BD.DataAdapter.Fill(dtable);
                // Binding replaces the grid rows, while the designer columns ecart_qte, ecart_val,
                // Fournisseur, val_theo and val_reel stay in the layout for the loop below to
                // fill.
                ultraGrid.DataSource = dtable;
                // Hidden from view only; the loop below still reads it to override the unit price.
                ultraGrid.DisplayLayout.Bands[0].Columns["ev_puht"].Hidden = true;
                decimal ecart_quantite = 0;
                decimal ecart_valeur = 0;
                // GetAllNonGroupByRows reaches every data row even when the user has grouped the
                // grid, so the totals never depend on the grouping.
                foreach (UltraGridRow row in ultraGrid.Rows.GetAllNonGroupByRows())
                {
                    Decimal qte_ecart;
                    // Gap is real minus theoretical: qte_re 8 and qte_th 10 give -2, a shortage.
                    qte_ecart = Convert.ToDecimal(row.Cells["qte_re"].Value) - Convert.ToDecimal(row.Cells["qte_th"].Value);
                    Decimal valeur_ecart;
                    // Default valuation at art_pruht, rounded to two decimals away from zero: -2 ×
                    // 1.2525 = -2.505 becomes -2.51.
                    valeur_ecart = Math.Round(qte_ecart * Convert.ToDecimal(row.Cells["art_pruht"].Value), 2, MidpointRounding.AwayFromZero);
                    // A non-blank ev_puht takes precedence: it recomputes the gap value and is
                    // copied into the art_pruht cell, so the displayed price and val_theo and
                    // val_reel below all use it. The change stays in the in-memory table only.
                    if (row.Cells["ev_puht"].Text.Trim().Length > 0)
                    {
                        valeur_ecart = Math.Round(qte_ecart * Convert.ToDecimal(row.Cells["ev_puht"].Value), 2, MidpointRounding.AwayFromZero);
                        row.Cells["art_pruht"].Value = row.Cells["ev_puht"].Value;
                    }
                    row.Cells["ecart_qte"].Value = qte_ecart;
                    row.Cells["ecart_val"].Value = valeur_ecart;
                    // Totals add the already rounded row values, so the value total always equals
                    // the sum of the visible Ecart Valeur cells.
                    ecart_quantite = ecart_quantite + qte_ecart;
                    ecart_valeur = ecart_valeur + valeur_ecart;
                    // Theoretical and real values use art_pruht after the possible ev_puht
                    // override, each rounded to two decimals like the gap value.
                    row.Cells["val_theo"].Value = Math.Round(Convert.ToDecimal(row.Cells["qte_th"].Value) * Convert.ToDecimal(row.Cells["art_pruht"].Value), 2, MidpointRounding.AwayFromZero);
                    row.Cells["val_reel"].Value = Math.Round(Convert.ToDecimal(row.Cells["qte_re"].Value) * Convert.ToDecimal(row.Cells["art_pruht"].Value), 2, MidpointRounding.AwayFromZero);
                }
                // Formatted with the current culture; Imprimer copies these texts into the page
                // footer.
                qte_ultraLabel5.Text = ecart_quantite.ToString("N", CultureInfo.CurrentCulture);
                val_ultraLabel6.Text = ecart_valeur.ToString("N", CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                // If a step fails midway, the grid may be partly filled while the labels keep the
                // previous totals.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Prints the grid as shown, scaled to one page width, with the title, print date, company
        /// and totals; it does nothing when the grid has no rows.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count > 0)
                {
                    int marge;
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                    // Totals come from the labels set by Charger, not from a fresh sum of the grid
                    // rows.
                    this.ultraGridPrintDocument1.Footer.TextCenter = "TOTAUX ECARTS QUANTITES = " + qte_ultraLabel5.Text + "  VALEURS = " + val_ultraLabel6.Text;
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Printing happens only when the user confirms the dialog; cancelling
                        // leaves everything unchanged.
                        this.ultraGridPrintDocument1.Print();
                    }
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Short dates in the title contain '/', which would be read as a path separator in
                // a file name, so each one becomes '_'.
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Cells are exported as values rather than formulas, matching the computed
                    // values shown in the grid.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the per-family form for the same date range; the stock selection and the checkbox
        /// are not passed on.
        /// </summary>
        private void familles()
        {
            try
            {
                Form_analyse_ecart_famille fl;
                fl = new Form_analyse_ecart_famille(deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date);
                // The new form is shown only if it is not already disposed after construction, and
                // it joins this form's MDI parent when there is one.
                if (!fl.IsDisposed)
                {
                    if (this.MdiParent != null)
                    {
                        fl.MdiParent = this.MdiParent;
                    }
                    fl.Show();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// KeyPreview lets this handler see keys typed in any child control: Ctrl+P prints and
        /// Ctrl+X exports.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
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

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Shared by both date editors: Enter simulates Tab, moving focus to the next control in
        /// tab order.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_analyse_ecart_Load(object sender, EventArgs e)
        {
            // The stock list must be filled before the first Charger run so the combo value and
            // panel visibility are already set.
            charger_stocks();
        }

        private void fam_toolStripButton1_Click(object sender, EventArgs e)
        {
            familles();
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, Excel exporter and print document created with
            // it, so disposing it releases those too.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_analyse_ecart));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn287 = new UltraGridColumn("art_id");
            UltraGridColumn ultraGridColumn288 = new UltraGridColumn("art_libelle");
            UltraGridColumn ultraGridColumn203 = new UltraGridColumn("qte_th");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn204 = new UltraGridColumn("qte_re");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn291 = new UltraGridColumn("fam_libelle");
            UltraGridColumn ultraGridColumn292 = new UltraGridColumn("art_pruht");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("ecart_qte", 0);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("ecart_val", 1);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Fournisseur", 2);
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("val_theo", 3);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("val_reel", 4);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fam_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.affiche_0_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.stk_panel1 = new System.Windows.Forms.Panel();
            this.stk_comboBox1 = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.val_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.qte_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.stockTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.stk_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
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
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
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
            this.fam_toolStripButton1.Size = new System.Drawing.Size(159, 22);
            this.fam_toolStripButton1.Text = "Par famille uniquement";
            this.fam_toolStripButton1.Click += new System.EventHandler(this.fam_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.White;
            appearance11.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance11;
            this.ultraGroupBox1.Controls.Add(this.affiche_0_checkBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.stk_panel1);
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.valid_period_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance9;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomLeft;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 108);
            this.ultraGroupBox1.TabIndex = 53;
            this.ultraGroupBox1.Text = "Sélection de la période";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // affiche_0_checkBox1
            // 
            this.affiche_0_checkBox1.AutoSize = true;
            this.affiche_0_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.affiche_0_checkBox1.Location = new System.Drawing.Point(26, 78);
            this.affiche_0_checkBox1.Name = "affiche_0_checkBox1";
            this.affiche_0_checkBox1.Size = new System.Drawing.Size(319, 24);
            this.affiche_0_checkBox1.TabIndex = 12;
            this.affiche_0_checkBox1.Text = "Afficher les articles n\'ayant pas d\'écart";
            this.affiche_0_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel6
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(26, 71);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel6.TabIndex = 11;
            // 
            // stk_panel1
            // 
            this.stk_panel1.BackColor = System.Drawing.Color.Transparent;
            this.stk_panel1.Controls.Add(this.stk_comboBox1);
            this.stk_panel1.Controls.Add(this.ultraLabel5);
            this.stk_panel1.Location = new System.Drawing.Point(609, 36);
            this.stk_panel1.Name = "stk_panel1";
            this.stk_panel1.Size = new System.Drawing.Size(352, 36);
            this.stk_panel1.TabIndex = 10;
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
            // ultraLabel5
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Stock :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(328, 40);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 29);
            this.fin_ultraDateTimeEditor2.TabIndex = 6;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(147, 40);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.deb_ultraDateTimeEditor1.TabIndex = 4;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(278, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "au :";
            // 
            // valid_period_ultraButton1
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance25.Image")));
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.valid_period_ultraButton1.Appearance = appearance4;
            this.valid_period_ultraButton1.Location = new System.Drawing.Point(478, 40);
            this.valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            this.valid_period_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.valid_period_ultraButton1.TabIndex = 8;
            this.valid_period_ultraButton1.Text = "OK";
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.valid_period_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(26, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 133);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 395);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            appearance7.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance7;
            ultraGridColumn287.Header.Caption = "Id";
            ultraGridColumn287.Header.VisiblePosition = 0;
            ultraGridColumn287.Width = 60;
            ultraGridColumn288.Header.Caption = "Libellé";
            ultraGridColumn288.Header.VisiblePosition = 1;
            ultraGridColumn288.Width = 309;
            ultraGridColumn203.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn203.CellAppearance = appearance42;
            ultraGridColumn203.Format = "0.00";
            ultraGridColumn203.Header.Caption = "Qté théo";
            ultraGridColumn203.Header.VisiblePosition = 4;
            ultraGridColumn203.Width = 77;
            ultraGridColumn204.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn204.CellAppearance = appearance43;
            ultraGridColumn204.Format = "0.00";
            ultraGridColumn204.Header.Caption = "Qté réelle";
            ultraGridColumn204.Header.VisiblePosition = 5;
            ultraGridColumn204.Width = 86;
            ultraGridColumn291.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn291.Header.Caption = "Famille";
            ultraGridColumn291.Header.VisiblePosition = 2;
            appearance44.TextHAlignAsString = "Right";
            ultraGridColumn292.CellAppearance = appearance44;
            ultraGridColumn292.Format = "0.00";
            ultraGridColumn292.Header.Caption = "PUMP";
            ultraGridColumn292.Header.VisiblePosition = 3;
            ultraGridColumn292.Width = 68;
            ultraGridColumn1.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance45.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance45;
            ultraGridColumn1.DataType = typeof(decimal);
            ultraGridColumn1.Format = "0.00";
            ultraGridColumn1.Header.Caption = "Ecart qté";
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn1.Width = 94;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance46.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance46;
            ultraGridColumn2.DataType = typeof(decimal);
            ultraGridColumn2.Format = "0.00";
            ultraGridColumn2.Header.Caption = "Ecart Valeur";
            ultraGridColumn2.Header.VisiblePosition = 9;
            ultraGridColumn2.Width = 95;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.Header.VisiblePosition = 10;
            ultraGridColumn4.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance47;
            ultraGridColumn4.DataType = typeof(decimal);
            ultraGridColumn4.Format = "0.00";
            ultraGridColumn4.Header.Caption = "Valeur théorique";
            ultraGridColumn4.Header.VisiblePosition = 7;
            ultraGridColumn4.Width = 112;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance48.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance48;
            ultraGridColumn5.DataType = typeof(decimal);
            ultraGridColumn5.Format = "0.00";
            ultraGridColumn5.Header.Caption = "Valeur réelle";
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Width = 103;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance49;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance50.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance50.ForeColor = System.Drawing.Color.White;
            appearance50.TextHAlignAsString = "Left";
            appearance50.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance51.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance51;
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance52.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance52;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance53.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance53;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash_0_6;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(7, 6);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 381);
            this.ultraGrid.TabIndex = 49;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraGroupBox4
            // 
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance54.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance54;
            this.ultraGroupBox4.Controls.Add(this.val_ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.qte_ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 528);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 34);
            this.ultraGroupBox4.TabIndex = 55;
            // 
            // val_ultraLabel6
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            this.val_ultraLabel6.Appearance = appearance55;
            this.val_ultraLabel6.Location = new System.Drawing.Point(651, 5);
            this.val_ultraLabel6.Name = "val_ultraLabel6";
            this.val_ultraLabel6.Size = new System.Drawing.Size(159, 23);
            this.val_ultraLabel6.TabIndex = 52;
            this.val_ultraLabel6.Text = "0,00";
            // 
            // qte_ultraLabel5
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            this.qte_ultraLabel5.Appearance = appearance56;
            this.qte_ultraLabel5.Location = new System.Drawing.Point(207, 5);
            this.qte_ultraLabel5.Name = "qte_ultraLabel5";
            this.qte_ultraLabel5.Size = new System.Drawing.Size(159, 23);
            this.qte_ultraLabel5.TabIndex = 51;
            this.qte_ultraLabel5.Text = "0,00";
            // 
            // ultraLabel4
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance57;
            this.ultraLabel4.Location = new System.Drawing.Point(449, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(207, 23);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "TOTAL ECART VALEUR :";
            // 
            // ultraLabel3
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance58;
            this.ultraLabel3.Location = new System.Drawing.Point(41, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(175, 23);
            this.ultraLabel3.TabIndex = 49;
            this.ultraLabel3.Text = "TOTAL ECART QTé :";
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // Form_analyse_ecart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_analyse_ecart";
            this.Text = "ANALYSE ECARTS INVENTAIRES";
            this.Load += new System.EventHandler(this.Form_analyse_ecart_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.stk_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
