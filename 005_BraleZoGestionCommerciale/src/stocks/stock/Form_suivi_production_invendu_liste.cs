/*
 * Shows, for a chosen date range, a grid with one row per article and, for each day, a pair of
 * produced and unsold quantity columns, with a gray heading row for each rayon. Loading the form
 * sets the range to the current month so far; the OK button runs Charger, which queries
 * suivi_production_invendu joined to article and rayon, rebuilds the day columns, adds the rows,
 * then fills the cells. Printing and Excel export, from the toolbar or Ctrl+P / Ctrl+X, work on
 * the grid as last loaded and reuse the window title that Charger sets. Each action reports
 * exceptions to ClassErreur.Erreur, with the company name and Program.maj as the title.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public class Form_suivi_production_invendu_liste : System.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ToolStrip toolStrip1;
        System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        System.Windows.Forms.Panel periode_panel;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        Infragistics.Win.Misc.UltraLabel ultraLabel2;
        Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        public Form_suivi_production_invendu_liste()
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        void Raz()
        {
            try
            {
                // Moves back to the first day of the current month: on the 17th, AddDays(-17 + 1)
                // gives AddDays(-16), which is the 1st.
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(- DateTime.Today.Day + 1);
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

         void Charger()
        {
            try
            {
                // Imprimer uses this title as the document name, and Excel uses it for the file
                // name.
                Text = "SUIVI DE LA PRODUCTION ET DES INVENDUS DU " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " +
                    fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The date filter sits in the inner join's ON clause, so only records inside the
                // period that have a matching article come back. Ordering by ray_libelle keeps
                // each rayon's articles together, which the row-building loop below relies on to
                // emit each heading once.
                bd.Cmd.CommandText = " select spi_art,art_libelle,spi_date,spi_util_prod,spi_qte_produite,spi_util_inv,spi_qte_invendue,ray_libelle " +
                         " from suivi_production_invendu join article on spi_art=art_id and spi_date>=@deb and spi_date<=@fin " +
                         "left join rayon on art_rayon=ray_id " +
                         " order by ray_libelle, art_libelle";
                // Both bounds are passed as dates at midnight, and both are inclusive in the
                // query.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);

                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                ultraDataSource1.Rows.Clear();

                // Keeps the two designer columns, art_id and art_libelle, and the PRODUIT group.
                // It removes the day columns and groups left by a previous load, so reloading with
                // another period does not stack columns.
                while (ultraGrid.DisplayLayout.Bands[0].Columns.Count > 2)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns.RemoveAt(ultraGrid.DisplayLayout.Bands[0].Columns.Count - 1);
                }
                while (ultraGrid.DisplayLayout.Bands[0].Groups.Count > 1)
                {
                    ultraGrid.DisplayLayout.Bands[0].Groups.RemoveAt(ultraGrid.DisplayLayout.Bands[0].Groups.Count - 1);
                }
                // Adds one group per day, bounds included. For example, the 1st to the 3rd gives 3
                // groups and 6 columns. If the start is after the end, no day column is added.
                DateTime date = deb_ultraDateTimeEditor2.DateTime.Date;
                while (date <= fin_ultraDateTimeEditor1.DateTime.Date)
                {
                    UltraGridGroup g = ultraGrid.DisplayLayout.Bands[0].Groups.Add();
                    g.Header.Caption = date.ToShortDateString();
                    UltraGridColumn c = ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                    c.CellAppearance.TextHAlign = HAlign.Right;
                    c.Key = "prod_" + date.ToShortDateString().Replace("/", "_");
                    c.CellAppearance.BackColor = System.Drawing.Color.LightBlue;
                    c.Header.Caption = "PRODUITS";
                    UltraGridColumn c1 = ultraGrid.DisplayLayout.Bands[0].Columns.Add();
                    c1.CellAppearance.TextHAlign = HAlign.Right;
                    c1.Key = "inv_" + date.ToShortDateString().Replace("/", "_");
                    c1.Header.Caption = "INVENDUS";

                    g.Columns.Add(c);
                    g.Columns.Add(c1);

                    // The group width matches its two 60-pixel columns.
                    g.Width = 120;
                    c.Width = 60;
                    c1.Width = 60;

                    date = date.AddDays(1);
                }

                // Both trackers hold the last value seen. A new rayon heading or article row is
                // added only when the value changes from the previous database row. An empty rayon
                // label from the left join matches the initial "", so no heading is added for it
                // at the start.
                string _ray_libelle = "";
                int _art = 0;
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    if (row["ray_libelle"].ToString() != _ray_libelle)
                    {
                        _ray_libelle = row["ray_libelle"].ToString();
                        // A heading row gets only a label and leaves art_id empty; the fill loop
                        // uses that empty id to recognise it.
                        UltraDataRow ur = ultraDataSource1.Rows.Add();
                        ur["art_libelle"] = _ray_libelle;
                    }
                    if (Convert.ToInt32(row["spi_art"]) != _art)
                    {
                        // Several database rows of the same article, one per date, collapse into
                        // this single grid row.
                        UltraDataRow ur = ultraDataSource1.Rows.Add();
                        _art = Convert.ToInt32(row["spi_art"]);
                        ur["art_id"] = _art;
                        ur["art_libelle"] = row["art_libelle"];
                    }
                }
                //remplissage
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // An empty hidden id marks a rayon heading row, which is grayed and skipped.
                    if (row.Cells["art_id"].Text.Trim().Length == 0)
                    {
                        row.Appearance.BackColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        // Looks up every record of this article in the loaded table. If one
                        // article has several records for the same date, the last one read sets
                        // that day's cells.
                        foreach (System.Data.DataRow l in dt.Select("spi_art=" + row.Cells["art_id"].Text))
                        {
                            // Every spi_date is inside the queried period, so a matching day
                            // column was created above.
                            row.Cells["prod_" + Convert.ToDateTime(l["spi_date"]).ToShortDateString().Replace("/", "_")].Value = l["spi_qte_produite"];
                            row.Cells["inv_" + Convert.ToDateTime(l["spi_date"]).ToShortDateString().Replace("/", "_")].Value = l["spi_qte_invendue"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.ToString();
                string title = ComptaPaye.Class_societe._nom_courant + " " + Program.maj;
                RecupErreur.ClassErreur.Erreur(message, title);
            }
        }

        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
                int marge = 40;

                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the side texts below the centred title line.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;

                // Prints only when the user confirms the print dialog; cancelling does nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                { ultraGridPrintDocument1.Print(); }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                // The title contains short dates, and '/' cannot appear in a file name, so it is
                // replaced by '_'.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports cell values rather than formulas from the calc manager.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Colonnes()
        {
            try
            {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes f = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts work whichever control has
                // focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                        Excel();
                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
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
                // Both date editors share this handler, so Enter moves to the next control in tab
                // order, as Tab does.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Shared by both date editors. Selecting everything on entry lets typed input replace the
        /// whole date. Failures here are silently ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as UltraDateTimeEditor).SelectAll();
            }
            catch (Exception) { }
        }

        private void Form_suivi_production_invendu_liste_Load(object sender, EventArgs e)
        {
            // Only resets the period; the grid stays empty until OK is clicked.
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It defines the hidden integer art_id column, the filterable
        /// art_libelle column and the PRODUIT group that Charger keeps when it rebuilds the grid.
        /// The fixed dates set here are replaced by Raz when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_suivi_production_invendu_liste));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("art_id", -1, null, 334800235, 0, 0);
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("art_libelle", -1, null, 334800235, 1, 0);
            UltraGridGroup ultraGridGroup1 = new UltraGridGroup("PRODUIT", 334800235);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraDataColumn ultraDataColumn1 = new UltraDataColumn("art_id");
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("art_libelle");
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            periode_panel = new System.Windows.Forms.Panel();
            fin_ultraDateTimeEditor1 = new UltraDateTimeEditor();
            deb_ultraDateTimeEditor2 = new UltraDateTimeEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGrid = new UltraGrid();
            ultraCalcManager1 = new UltraCalcManager(components);
            ultraDataSource1 = new UltraDataSource(components);
            ultraGridPrintDocument1 = new UltraGridPrintDocument(components);
            ultraGridExcelExporter1 = new UltraGridExcelExporter(components);
            printDialog1 = new System.Windows.Forms.PrintDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox5).BeginInit();
            ultraGroupBox5.SuspendLayout();
            periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fin_ultraDateTimeEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deb_ultraDateTimeEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraCalcManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource1).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { impr_toolStripButton1, excel_toolStripButton1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(1000, 25);
            toolStrip1.TabIndex = 61;
            toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            impr_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("impr_toolStripButton1.Image");
            impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            impr_toolStripButton1.Name = "impr_toolStripButton1";
            impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            impr_toolStripButton1.Click += new EventHandler(Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            excel_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("excel_toolStripButton1.Image");
            excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            excel_toolStripButton1.Name = "excel_toolStripButton1";
            excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            excel_toolStripButton1.Click += new EventHandler(Excel_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            ultraGroupBox5.ContentAreaAppearance = appearance1;
            ultraGroupBox5.Controls.Add(ok_date_ultraButton1);
            ultraGroupBox5.Controls.Add(periode_panel);
            ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            ultraGroupBox5.HeaderAppearance = appearance2;
            ultraGroupBox5.HeaderBorderStyle = UIElementBorderStyle.Rounded1Etched;
            ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            ultraGroupBox5.Name = "ultraGroupBox5";
            ultraGroupBox5.Size = new System.Drawing.Size(1000, 88);
            ultraGroupBox5.TabIndex = 62;
            ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ok_date_ultraButton1
            // 
            ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            ok_date_ultraButton1.TabIndex = 5;
            ok_date_ultraButton1.Text = "OK";
            ok_date_ultraButton1.Click += new EventHandler(Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            periode_panel.BackColor = System.Drawing.Color.Transparent;
            periode_panel.Controls.Add(fin_ultraDateTimeEditor1);
            periode_panel.Controls.Add(deb_ultraDateTimeEditor2);
            periode_panel.Controls.Add(ultraLabel2);
            periode_panel.Controls.Add(ultraLabel3);
            periode_panel.Location = new System.Drawing.Point(21, 42);
            periode_panel.Name = "periode_panel";
            periode_panel.Size = new System.Drawing.Size(427, 36);
            periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            fin_ultraDateTimeEditor1.DateTime = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            fin_ultraDateTimeEditor1.TabIndex = 4;
            fin_ultraDateTimeEditor1.Value = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            fin_ultraDateTimeEditor1.Enter += new EventHandler(Deb_ultraDateTimeEditor2_Enter);
            fin_ultraDateTimeEditor1.KeyDown += new KeyEventHandler(Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            deb_ultraDateTimeEditor2.DateTime = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            deb_ultraDateTimeEditor2.TabIndex = 3;
            deb_ultraDateTimeEditor2.Value = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            deb_ultraDateTimeEditor2.Enter += new EventHandler(Deb_ultraDateTimeEditor2_Enter);
            deb_ultraDateTimeEditor2.KeyDown += new KeyEventHandler(Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new System.Drawing.Point(233, 5);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new System.Drawing.Size(36, 23);
            ultraLabel2.TabIndex = 1;
            ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new System.Drawing.Point(3, 5);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new System.Drawing.Size(95, 23);
            ultraLabel3.TabIndex = 0;
            ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            ultraGroupBox2.ContentAreaAppearance = appearance3;
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(1000, 337);
            ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            ultraGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ultraGrid.CalcManager = ultraCalcManager1;
            ultraGrid.DataSource = ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "ID";
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "LIBELLE";
            ultraGridColumn2.Width = 318;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2 });
            ultraGridGroup1.Key = "PRODUIT";
            ultraGridBand1.Groups.AddRange(new UltraGridGroup[] { ultraGridGroup1 });
            ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Alpha.Transparent;
            ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance8.BackGradientStyle = GradientStyle.Vertical;
            ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            ultraGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance9.BackColor = System.Drawing.Color.Orange;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance9.BackGradientStyle = GradientStyle.GlassTop20Bright;
            appearance9.ForeColor = System.Drawing.Color.Black;
            ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            ultraGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            ultraGrid.Location = new System.Drawing.Point(6, 8);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new System.Drawing.Size(988, 321);
            ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataSource1.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2 });
            // 
            // ultraGridPrintDocument1
            // 
            ultraGridPrintDocument1.FitWidthToPages = 1;
            ultraGridPrintDocument1.Grid = ultraGrid;
            // 
            // printDialog1
            // 
            printDialog1.UseEXDialog = true;
            // 
            // Form_suivi_production_invendu_liste
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1000, 450);
            Controls.Add(ultraGroupBox2);
            Controls.Add(ultraGroupBox5);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            KeyPreview = true;
            Name = "Form_suivi_production_invendu_liste";
            Text = "SUIVI DE LA PRODUCTION ET DES INVENDUS SUR UNE PERIODE";
            Load += new EventHandler(Form_suivi_production_invendu_liste_Load);
            KeyDown += new KeyEventHandler(Form_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox5).EndInit();
            ultraGroupBox5.ResumeLayout(false);
            periode_panel.ResumeLayout(false);
            periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)fin_ultraDateTimeEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)deb_ultraDateTimeEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraCalcManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraDataSource1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
