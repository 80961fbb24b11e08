/*
 * Shows the stock value before tax at today's date or at a chosen month end, broken down by family
 * in the right grid and by VAT rate in the left grid. The constructor builds the controls, then
 * calls Choix_date. Choix_date asks which date to use, fills the inventaire_famille table through
 * the adapter query that matches the _tout_stock and _multi_stock_vente flags, and sums valeur_ht
 * into val_stock. It then builds the left grid: from valeur_stock_TVA for a month end, or from
 * three SQL queries assembled into ultraDataSource1 for today. Imprimer prints the family grid
 * using the date and val_stock left by the last Choix_date run.
 */
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.divers;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public class Form_valeur_stock_famille : Form
    {
        /// <summary>
        /// Running total of valeur_ht over every inventaire_famille row. Choix_date resets it to
        /// zero before summing, and Imprimer prints it in the footer.
        /// </summary>
        decimal val_stock;
        /// <summary>
        /// Starts as the construction time and is overwritten by each date choice. Imprimer reads
        /// it to build the print title.
        /// </summary>
        DateTime date = DateTime.Now;
        /// <summary>
        /// Read by Choix_date to choose between the "tout stock" adapter queries and the "gere
        /// societe" ones.
        /// </summary>
        bool _tout_stock;
        /// <summary>
        /// True after a month end is chosen, false after today is chosen. Decides which of the two
        /// ways the left grid is built.
        /// </summary>
        bool _fin_mois;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton date_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel val_stk_lib_ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private BraleZo.GestionCommerciale.datasets.DataSet_stock dataSet_stock;
        private System.Windows.Forms.BindingSource inventairefamilleBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.inventaire_familleTableAdapter inventaire_familleTableAdapter;
        private System.Windows.Forms.BindingSource valeurstockTVABindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.valeur_stock_TVATableAdapter valeur_stock_TVATableAdapter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        #region formulaire

        /// <summary>
        /// InitializeComponent must run first because Choix_date uses the adapters, the dataset and
        /// the label it creates. Choix_date runs inside the constructor, so its dialogs appear
        /// before the form is shown, and cancelling the month dialog disposes the form while it is
        /// still being built.
        /// </summary>
        public Form_valeur_stock_famille()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Choix_date();

        }
        /// <summary>
        /// Reloads both grids for the date the user chooses. It can be called again from the
        /// toolbar, and every value it shows is recomputed from scratch on each call.
        /// </summary>
        void Choix_date()
        {
            try
            {
                // Passed as the stock id to the adapter queries that take one, so those queries
                // always receive 0 here.
                int id_stk = 0;
                val_stock = 0;
                // Yes means today's value from the live tables. No opens the month picker, which
                // uses the month-end adapter queries.
                if (MessageBox.Show("Valeur du stock à ce jour ?", "DATE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    val_stk_lib_ultraLabel3.Text = "VALEUR DU STOCK au " + DateTime.Today.ToShortDateString();
                    _fin_mois = false;
                    date = DateTime.Now;
                    if (!_tout_stock)
                    {
                        // With _multi_stock_vente set, the "_multi" variant of the adapter query
                        // is used and it takes no stock id.
                        if (Class_params._multi_stock_vente)
                        {
                            inventaire_familleTableAdapter.FillBy_stock_gere_societe_multi(this.dataSet_stock.inventaire_famille);
                        }
                        else
                        {
                            inventaire_familleTableAdapter.Fillby_stock_gere_societe(this.dataSet_stock.inventaire_famille, id_stk);
                        }
                    }
                    else
                    {
                        if (Class_params._multi_stock_vente)
                        {
                            inventaire_familleTableAdapter.FillBy_tout_stock_multi(this.dataSet_stock.inventaire_famille);
                        }
                        else
                        {
                            this.inventaire_familleTableAdapter.FillBy_tout_stock(this.dataSet_stock.inventaire_famille);
                        }
                    }
                }
                else
                {
                    var choix_date = new Form_choix_mois(false);
                    if (choix_date.ShowDialog() == DialogResult.OK)
                    {
                        _fin_mois = true;
                        date = choix_date._date;
                        val_stk_lib_ultraLabel3.Text = "VALEUR DU STOCK au " + date.ToShortDateString();
                        if (!_tout_stock)
                        {
                            inventaire_familleTableAdapter.FillBy_stock_societe_fin_mois(this.dataSet_stock.inventaire_famille, id_stk, date);
                            // valeur_stock_TVA is refilled only in this branch, so the _tout_stock
                            // month-end branch leaves that table as it was.
                            valeur_stock_TVATableAdapter.Fill_by_fin_mois(dataSet_stock.valeur_stock_TVA, date);
                        }
                        else
                        {
                            inventaire_familleTableAdapter.FillBy_tout_stock_fin_mois(this.dataSet_stock.inventaire_famille, date);
                        }
                    }
                    else
                    {
                        // Cancelling the month picker closes the whole form, including when
                        // Choix_date was reopened from the toolbar. The IsDisposed check below
                        // then skips all remaining work.
                        this.Dispose();
                    }
                }
                if (!IsDisposed)
                {
                    foreach (DataRow r in dataSet_stock.inventaire_famille.Rows)
                    {
                        // Skips null or empty values, whose ToString is empty. For example, rows
                        // holding 100.00, null and 50.50 give val_stock = 150.50.
                        if (r["valeur_ht"].ToString().Trim() != "")
                        {
                            val_stock += Convert.ToDecimal(r["valeur_ht"]);
                        }
                    }
                    decimal tot_carb_cons = 0;
                    bool b = false;
                    if (_fin_mois)
                    {
                        #region boucle
                        // Works on a copy so the relabelling below does not change the dataset
                        // table. Every column is made writable so the label and value cells can be
                        // assigned.
                        var valeur_stock_TVA = dataSet_stock.valeur_stock_TVA.Copy();
                        foreach (DataColumn dc in valeur_stock_TVA.Columns)
                        {
                            dc.ReadOnly = false;
                        }
                        foreach (DataRow r in valeur_stock_TVA.Rows)
                        {
                            // Rows with num below 3 add to the running total, the first row with
                            // num 2 is relabelled MARCHANDISES, and a row with num 4 becomes TOTAL
                            // with the total reached so far. For example, rows num 1 = 1000, num 2
                            // = 200, num 2 = 300 and then num 4 give TOTAL 1500. A num 4 row
                            // placed earlier would show only part of the sum.
                            if (Convert.ToInt16(r["num"]) < 3)
                            {
                                tot_carb_cons += Convert.ToDecimal(r["valeur"]);
                            }
                            if (Convert.ToInt16(r["num"]) == 2 && b == false)
                            {
                                b = true;
                                r["libelle"] = "MARCHANDISES";
                            }
                            if (Convert.ToInt16(r["num"]) == 4)
                            {
                                r["libelle"] = "TOTAL";
                                r["valeur"] = tot_carb_cons;
                            }
                        }
                        #endregion
                        // Replaces the designer binding to valeurstockTVABindingSource with the
                        // edited copy.
                        ultraGrid2.DataSource = valeur_stock_TVA;
                    }
                    else
                    {
                        // One connection object whose Cmd and DataAdapter are reused for the three
                        // queries below, each time with new CommandText and a new DataTable.
                        var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // Cleared so that running Choix_date again does not append a second set of
                        // rows.
                        ultraDataSource1.Rows.Clear();
                        // For each VAT rate, takes the summed art_valeur_stk of the CARBURANTS
                        // family and subtracts the summed v_pruht of CARBURANTS sales in caisses
                        // with no cais_date_cloture for that same rate. The CASE turns "no sales"
                        // into 0 rather than null. Rows come back with num -1.
                        string sql = "SELECT       -1 AS num, 'CARBURANTS' AS libelle, TVA.tva_libelle, SUM(article_1.art_valeur_stk) -  " +
                            "(SELECT        CASE WHEN SUM(v_pruht) IS NULL THEN 0 ELSE SUM(v_pruht) END AS Expr1 " +
                            "FROM            vente AS vente_1 " +
                            " join article a1 on art_id = v_art " +
                            "  INNER JOIN  " +
                            "                         caisse AS caisse_1 ON caisse_1.cais_id = vente_1.v_caisse AND caisse_1.cais_date_cloture IS NULL AND a1.art_tva = TVA.tva_id INNER JOIN " +
                            "                          famille AS famille_1 ON a1.art_famille = famille_1.fam_id AND famille_1.fam_libelle = 'CARBURANTS') AS valeur " +
                            " FROM famille AS famille_5 INNER JOIN  " +
                            "                         article AS article_1 ON article_1.art_famille = famille_5.fam_id INNER JOIN  " +
                            "                         TVA ON article_1.art_tva = TVA.tva_id " +
                            " WHERE(famille_5.fam_libelle = 'CARBURANTS') " +
                            " GROUP BY TVA.tva_libelle, TVA.tva_id ";
                        bd.Cmd.CommandText = sql;
                        DataTable dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        foreach (DataRow r in dt.Rows)
                        {
                            var _rowt = ultraDataSource1.Rows.Add();
                            _rowt["num"] = r["num"];
                            _rowt["libelle"] = r["libelle"];
                            _rowt["tva_libelle"] = r["tva_libelle"];
                            _rowt["valeur"] = r["valeur"];
                        }
                        // Blank separator row. Its num is empty, so the later subtraction and
                        // total loops ignore it.
                        ultraDataSource1.Rows.Add();
                        //marchandise
                        bd.Cmd.CommandText = "select  tva_id as num, tva_libelle, SUM(art_valeur_stk) as valeur from article " +
                                    "join famille on art_famille=fam_id   and fam_libelle <> 'CARBURANTS' AND fam_libelle <> 'CONSIGNES'  " +
                                    " and (fam_poste_produit>70000000 or fam_poste_produit is null ) " +
                                    " join tva on art_tva=tva_id " +
                                    " where ( art_code_gestion='O' or ( art_code_gestion = 'N' AND art_valorisation_stock = 'O' )) and art_type<>'A' " +
                                    " group by tva_libelle,tva_id " +
                                    " order by tva_id";
                        // The merchandise query sums art_valeur_stk per VAT id over families other
                        // than CARBURANTS and CONSIGNES with fam_poste_produit above 70000000 or
                        // null. It counts managed articles ('O') and unmanaged ones that are
                        // valued in stock, excludes art_type 'A', and puts tva_id in num so sales
                        // can be matched to it.
                        dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        foreach (DataRow r in dt.Rows)
                        {
                            var _rowt = ultraDataSource1.Rows.Add();
                            _rowt["num"] = r["num"];
                            _rowt["libelle"] = "Marchandises " + r["tva_libelle"];
                            _rowt["tva_libelle"] = r["tva_libelle"];
                            _rowt["valeur"] = r["valeur"];
                        }
                        // Per VAT id, sums v_pruht of sales in open caisses (cais_date_cloture
                        // null) over the same family filter, counting only art_code_gestion 'O'
                        // articles and excluding art_type 'A'.
                        bd.Cmd.CommandText = "select tva_id as num ,tva_libelle, CASE WHEN SUM(v_pruht) IS NULL THEN 0 ELSE SUM(v_pruht) END AS valeur " +
                                              " from vente " +
                                              " join caisse on v_caisse=cais_id and cais_date_cloture is null " +
                                              " join article on v_art=art_id " +
                                              " join tva on art_tva=tva_id " +
                                              " join famille on art_famille=fam_id and fam_libelle <> 'CARBURANTS' AND fam_libelle <> 'CONSIGNES'  " +
                                              " and (fam_poste_produit>70000000 or fam_poste_produit is null ) " +
                                              " and (art_code_gestion='O') and art_type<>'A' " +
                                              " group by tva_libelle,tva_id ";
                        dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        // Subtracts those sales from each non-blank row whose num equals the sales
                        // row's tva_id. For example, merchandise num 3 = 5000 with sales num 3 =
                        // 200 becomes 4800. Fuel rows carry num -1, so they only match a sales row
                        // whose tva_id is -1.
                        foreach (UltraDataRow r in ultraDataSource1.Rows)
                        {
                            if (r["num"].ToString().Trim().Length > 0)
                            {
                                // DataTable.Select filter expression built from the row's num
                                // text, e.g. "num= 3".
                                string s = "num= " + r["num"].ToString();
                                if (dt.Select(s).Length > 0)
                                {
                                    foreach (DataRow l in dt.Select(s))
                                    {
                                        r["valeur"] = Convert.ToDecimal(r["valeur"]) - Convert.ToDecimal(l["valeur"]);
                                    }
                                }
                            }
                        }
                        // Adds every row that has a num, which means the fuel rows and the
                        // merchandise rows. The consignes rows are appended afterwards and are not
                        // in this total. For example, fuel 1000 plus merchandise 4800 and 700
                        // gives TOTAL 6500.
                        decimal tot_mar = 0;
                        foreach (UltraDataRow r in ultraDataSource1.Rows)
                        {
                            if (r["num"].ToString().Trim().Length > 0)
                            {
                                tot_mar += Convert.ToDecimal(r["valeur"]);
                            }
                        }
                        // Blank row, then the TOTAL row with no num, then another blank row before
                        // the consignes section.
                        ultraDataSource1.Rows.Add();
                        var rowtot = ultraDataSource1.Rows.Add();
                        rowtot["libelle"] = "TOTAL";
                        rowtot["valeur"] = tot_mar;
                        ultraDataSource1.Rows.Add();
                        //consignees

                        bd.Cmd.CommandText = "SELECT        6 AS num, 'CONSIGNES ' AS libelle, TVA_1.tva_libelle, SUM(article_1.art_valeur_stk) - " +
                            "   (SELECT        CASE WHEN SUM(v_pruht) IS NULL THEN 0 ELSE SUM(v_pruht) END AS Expr1 " +
                            "FROM            vente AS vente_1 " +
                            " join article a1 on a1.art_id = v_art " +
                            " INNER JOIN " +
                            " caisse AS caisse_1 ON caisse_1.cais_id = vente_1.v_caisse AND caisse_1.cais_date_cloture IS NULL AND " +
                            " a1.art_tva = TVA_1.tva_id INNER JOIN " +
                            " famille AS famille_2 ON a1.art_famille = famille_2.fam_id AND famille_2.fam_libelle = 'CONSIGNES') AS valeur " +
                            " FROM famille AS famille_1 INNER JOIN " +
                            " article AS article_1 ON article_1.art_famille = famille_1.fam_id INNER JOIN " +
                            " TVA AS TVA_1 ON article_1.art_tva = TVA_1.tva_id " +
                            " WHERE(famille_1.fam_libelle = 'CONSIGNES') " +
                            " GROUP BY TVA_1.tva_libelle, TVA_1.tva_id " +
                            " ORDER BY num asc ,tva_libelle asc ";
                        // The consignes query has the same shape as the fuel query but uses the
                        // CONSIGNES family and a fixed num of 6. The loop appends the VAT label to
                        // the libelle, e.g. "CONSIGNES  20%".
                        dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        foreach (DataRow r in dt.Rows)
                        {
                            var _rowt = ultraDataSource1.Rows.Add();
                            _rowt["num"] = r["num"];
                            _rowt["libelle"] = r["libelle"] + " " + r["tva_libelle"];
                            _rowt["tva_libelle"] = r["tva_libelle"];
                            _rowt["valeur"] = r["valeur"];
                        }

                        ultraGrid2.DataSource = ultraDataSource1;

                    }
                }
            }
            catch (Exception e)
            {
                // Logs the exception with the current company name and Program.maj. The grids keep
                // whatever was loaded before the failure.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints ultraGrid1, the family grid, which the designer assigns as the print document's
        /// Grid, scaled to one page wide. The title date and footer total come from the last
        /// Choix_date run.
        /// </summary>
        void Imprimer()
        {
            try
            {
                // The title uses the date field. It is set to DateTime.Now when today is chosen
                // and to the chosen date when a month end is chosen.
                ultraGridPrintDocument1.DocumentName = "Valeur du stock hors taxe au " + date.ToShortDateString();
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the company and print time below the centred title.
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " (" + Class_societe._raison_sociale + ")";
                ultraGridPrintDocument1.Header.TextRight = "\n\n\nédité le " + DateTime.Now.ToShortDateString() + " à " + DateTime.Now.ToShortTimeString();
                // "N" formatting uses the current culture's group separator and default decimal
                // digits.
                ultraGridPrintDocument1.Footer.TextLeft = "Valeur du stock : " + val_stock.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                ultraGridPrintDocument1.Print();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region menu
        /// <summary>
        /// Re-asks for the date and reloads both grids. Cancelling the month picker here closes the
        /// form.
        /// </summary>
        private void date_toolStripButton1_Click(object sender, EventArgs e)
        {
            Choix_date();
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        #endregion

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while a grid has
        /// focus. Escape disposes the form and Ctrl+P prints.
        /// </summary>
        private void Form_valeur_stock_famille_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Dispose();
                return;
            }
            if (e.KeyCode == Keys.P && e.Control)
            {
                Imprimer();
            }
        }

        /// <summary>
        /// Wired to Load by the designer. Loading already happens in the constructor through
        /// Choix_date.
        /// </summary>
        private void Form_valeur_stock_famille_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which owns the print document, the data source and the
        /// binding sources, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. ultraGrid2 starts bound to valeurstockTVABindingSource until Choix_date
        /// replaces its source. The family binding source filters out rows with valeur_ht equal to
        /// 0, but val_stock sums the unfiltered table. Both adapters clear the table before each
        /// fill, so a refill replaces rows instead of appending.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_valeur_stock_famille));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("valeur_stock_TVA", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valeur");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inventaire_famille", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALEUR_HT");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_mini_ref_art4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taxe_soda_ref_art3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ardp_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_dim_ref_art4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_liste_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_mini_ref_art4", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_coeff");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("taxe_soda_ref_art3", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_taxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ardp_ref_article6", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_dim_ref_art4", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_dim");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article4", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_liste_ref_article2", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_zone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_mini_ref_art8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taxe_soda_ref_art7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ardp_ref_article4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_dim_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article8");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_mini_ref_art8", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_coeff");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("taxe_soda_ref_art7", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_taxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ardp_ref_article4", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_dim_ref_art2", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_dim");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pd_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article8", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_id");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tva_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valeur");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.date_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.val_stk_lib_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.inventairefamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.valeurstockTVABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventaire_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.inventaire_familleTableAdapter();
            this.valeur_stock_TVATableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.valeur_stock_TVATableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventairefamilleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valeurstockTVABindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.date_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(156, 23);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // date_toolStripButton1
            // 
            this.date_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("date_toolStripButton1.Image")));
            this.date_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.date_toolStripButton1.Name = "date_toolStripButton1";
            this.date_toolStripButton1.Size = new System.Drawing.Size(145, 23);
            this.date_toolStripButton1.Text = "Changer de date";
            this.date_toolStripButton1.Click += new System.EventHandler(this.date_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraGrid2);
            this.ultraGroupBox1.Controls.Add(this.val_stk_lib_ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(560, 636);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid2.DataSource = this.valeurstockTVABindingSource;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid2.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Format = "0.00";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid2.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.Standard;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 1;
            this.ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 0;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid2.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid2.Location = new System.Drawing.Point(29, 180);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(502, 450);
            this.ultraGrid2.TabIndex = 3;
            // 
            // val_stk_lib_ultraLabel3
            // 
            this.val_stk_lib_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.val_stk_lib_ultraLabel3.Appearance = appearance3;
            this.val_stk_lib_ultraLabel3.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Etched;
            this.val_stk_lib_ultraLabel3.Location = new System.Drawing.Point(54, 119);
            this.val_stk_lib_ultraLabel3.Name = "val_stk_lib_ultraLabel3";
            this.val_stk_lib_ultraLabel3.Size = new System.Drawing.Size(452, 29);
            this.val_stk_lib_ultraLabel3.TabIndex = 2;
            this.val_stk_lib_ultraLabel3.Text = "VALEUR DU STOCK";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(15, 59);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(278, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Nb mouvementés au cours du mois :";
            this.ultraLabel2.Visible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(54, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(239, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Nb total d'articles gérés actifs :";
            this.ultraLabel1.Visible = false;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(562, 28);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(428, 636);
            this.ultraGroupBox2.TabIndex = 49;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.inventairefamilleBindingSource;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance4;
            ultraGridColumn5.Header.Caption = "Famille";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 268;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Header.Caption = "VALEUR HT";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 112;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn16.Header.VisiblePosition = 6;
            ultraGridColumn17.Header.VisiblePosition = 7;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn19.Header.VisiblePosition = 10;
            ultraGridColumn20.Header.VisiblePosition = 11;
            ultraGridColumn21.Header.VisiblePosition = 12;
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn23.Header.VisiblePosition = 13;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28});
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridColumn31.Header.VisiblePosition = 2;
            ultraGridColumn32.Header.VisiblePosition = 3;
            ultraGridColumn33.Header.VisiblePosition = 4;
            ultraGridColumn34.Header.VisiblePosition = 5;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn40.Header.VisiblePosition = 2;
            ultraGridColumn41.Header.VisiblePosition = 3;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41});
            ultraGridColumn42.Header.VisiblePosition = 0;
            ultraGridColumn43.Header.VisiblePosition = 1;
            ultraGridColumn44.Header.VisiblePosition = 2;
            ultraGridColumn45.Header.VisiblePosition = 3;
            ultraGridColumn46.Header.VisiblePosition = 4;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridColumn49.Header.VisiblePosition = 2;
            ultraGridColumn50.Header.VisiblePosition = 3;
            ultraGridColumn51.Header.VisiblePosition = 4;
            ultraGridColumn52.Header.VisiblePosition = 5;
            ultraGridColumn53.Header.VisiblePosition = 6;
            ultraGridColumn54.Header.VisiblePosition = 7;
            ultraGridColumn55.Header.VisiblePosition = 8;
            ultraGridColumn56.Header.VisiblePosition = 9;
            ultraGridColumn57.Header.VisiblePosition = 10;
            ultraGridColumn58.Header.VisiblePosition = 11;
            ultraGridColumn59.Header.VisiblePosition = 12;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59});
            ultraGridColumn60.Header.VisiblePosition = 0;
            ultraGridColumn61.Header.VisiblePosition = 1;
            ultraGridColumn62.Header.VisiblePosition = 2;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62});
            ultraGridColumn63.Header.VisiblePosition = 0;
            ultraGridColumn64.Header.VisiblePosition = 1;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn63,
            ultraGridColumn64});
            ultraGridColumn65.Header.VisiblePosition = 0;
            ultraGridColumn66.Header.VisiblePosition = 1;
            ultraGridColumn67.Header.VisiblePosition = 2;
            ultraGridColumn68.Header.VisiblePosition = 3;
            ultraGridColumn69.Header.VisiblePosition = 4;
            ultraGridColumn70.Header.VisiblePosition = 5;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70});
            ultraGridColumn71.Header.VisiblePosition = 0;
            ultraGridColumn72.Header.VisiblePosition = 1;
            ultraGridColumn73.Header.VisiblePosition = 2;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73});
            ultraGridColumn74.Header.VisiblePosition = 0;
            ultraGridColumn75.Header.VisiblePosition = 1;
            ultraGridColumn76.Header.VisiblePosition = 2;
            ultraGridColumn77.Header.VisiblePosition = 3;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 11);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(416, 619);
            this.ultraGrid1.TabIndex = 0;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn4.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // inventairefamilleBindingSource
            // 
            this.inventairefamilleBindingSource.DataMember = "inventaire_famille";
            this.inventairefamilleBindingSource.DataSource = this.dataSet_stock;
            this.inventairefamilleBindingSource.Filter = "valeur_ht<>0";
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // valeurstockTVABindingSource
            // 
            this.valeurstockTVABindingSource.DataMember = "valeur_stock_TVA";
            this.valeurstockTVABindingSource.DataSource = this.dataSet_stock;
            // 
            // inventaire_familleTableAdapter
            // 
            this.inventaire_familleTableAdapter.ClearBeforeFill = true;
            // 
            // valeur_stock_TVATableAdapter
            // 
            this.valeur_stock_TVATableAdapter.ClearBeforeFill = true;
            // 
            // Form_valeur_stock_famille
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_valeur_stock_famille";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALEUR DU STOCK PAR FAMILLE";
            this.Load += new System.EventHandler(this.Form_valeur_stock_famille_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_valeur_stock_famille_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventairefamilleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valeurstockTVABindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
