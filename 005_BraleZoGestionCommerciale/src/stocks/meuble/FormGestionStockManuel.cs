/*
 * Shows articles with their nested manual-stock rows in a grid and saves a per-article on/off
 * choice for manual stock. On load, Raz fills the two stock tables, paints inactive articles red
 * and expands every row. The user types O or another value in the Activer column of a top-level
 * row, and Enregistrer writes each non-blank entry to stock_manuel_article in one transaction,
 * then calls Raz to reload. Typing in the filter box narrows rows by label, and toolbar buttons or
 * Ctrl shortcuts print, export to Excel, save or open the stock table form.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.meuble
{
    public class FormGestionStockManuel : Form
    {
        public FormGestionStockManuel()
        {
            InitializeComponent();
        }

        void Raz()
        {
            try
            {
                // Rows are sorted by label, and equal labels are ordered by id.
                activstockmanuelBindingSource.Sort = "art_libelle asc , art_id asc";
                // The adapter's ClearBeforeFill is true, so a reload replaces the rows, including
                // any Activer entries typed since the last load.
                activ_stock_manuelTableAdapter.Fill(dataSet_stock.activ_stock_manuel);
                comp_stock_art_manuelTableAdapter.Fill(dataSet_stock.comp_stock_art_manuel);
                // Colouring runs after both fills because it reads the freshly bound rows. Only
                // top-level article rows are checked, and an actif text of exactly "N" turns the
                // row red.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["actif"].Text == "N")
                        row.Appearance.BackColor = System.Drawing.Color.Red;
                }
                // Passing true also expands the child bands, so the stock rows under each article
                // are visible.
                ultraGrid.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // Commits any cell still being edited into the bound data, so the loop below reads
                // the user's latest Activer text.
                ultraGrid.UpdateData();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // One command and two parameters are prepared once, then only the values change
                // for each row.
                bd.Cmd.CommandText = "update stock_manuel_article set sma_util=@util where sma_art=@art";
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@util", DBNull.Value);

                // Only top-level article rows are visited. A blank Activer cell leaves that
                // article untouched.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["Activer"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@art"].Value = row.Cells["art_id"].Value;
                        // The text is trimmed and upper-cased, so "o " gives 0. Any other
                        // non-blank text, such as "N", gives -1.
                        if (row.Cells["Activer"].Text.Trim().ToUpper() == "O")
                            bd.Cmd.Parameters["@util"].Value = 0;
                        else
                            bd.Cmd.Parameters["@util"].Value = -1;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                // Every update is committed together. A database error before this point rolls all
                // of them back in the catch below.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // Reloads the grid, which also clears the Activer entries that were just saved.
                Raz();
                return true;
            }
            catch (DbException ex)
            {
                // Runs only for database errors. Other exceptions are logged and return false
                // without a rollback here.
                if (bd.Trans != null)
                    if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, including after the close already done on success or on a
                // database error.
                bd.Cmd.Connection.Close();
            }
        }

        void Imprimer()
        {
            try
            {
                // Nothing is printed or prompted when the grid has no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int gauche = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = gauche;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = gauche;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = gauche;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = gauche;
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing starts only if the user confirms the dialog. The print document is
                    // set to fit the grid width on one page.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                // The form title becomes the suggested file name, with "/" replaced because it
                // cannot appear in a file name.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Formula cells such as DISPO are exported as their computed values, not as
                    // formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void colonnes()
        {
            try
            {
                // Opens a modal dialog that works on this grid's columns.
                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Filtrer()
        {
            try
            {
                // The old condition is always cleared first, so empty or blank filter text removes
                // the label filter entirely.
                ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Clear();
                if (libultraTextEditor1.Text.Trim().Length > 0)
                {
                    // Example: typing " chaise " keeps the top-level rows whose label contains
                    // "chaise".
                    ultraGrid.DisplayLayout.Bands[0].ColumnFilters["art_libelle"].FilterConditions.Add(FilterComparisionOperator.Contains, libultraTextEditor1.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work even when the grid has focus. The save result
        /// is not used here.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.S)
                        Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormGestionStockManuel_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into Tab so that it moves to the next cell instead of staying in
                // the current one.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Editable cells open straight into edit mode. Other cells are skipped by sending
                // Tab.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                else
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void libultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void tableautoolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is shown only if it has not been disposed by the time construction
                // returns. It joins this form's MDI parent when there is one.
                Form_liste_articledepot_pas_en_magasin f = new Form_liste_articledepot_pas_en_magasin(true);
                if (!f.IsDisposed)
                {
                    if (MdiParent != null)
                        f.MdiParent = MdiParent;
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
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
        /// Builds the controls and six grid bands. The top band lists articles with an added
        /// Activer column, four child bands are hidden, and the stock band computes DISPO as sa_qte
        /// minus reserve through the calc manager (for example 10 and 3 give 7). The Load, KeyDown,
        /// grid and toolbar handlers are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGestionStockManuel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("activ_stock_manuel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_mini_ref_art7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taxe_soda_ref_art6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ardp_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_manuel_article_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Activer", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_mini_ref_art7", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_coeff");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article7", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("taxe_soda_ref_art6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ts_taxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ardp_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("va_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_manuel_article_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sm_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sm_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sma_qte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sma_remarque");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sma_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reserve");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPO", 0);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.activstockmanuelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_stock = new BraleZo.GestionCommerciale.datasets.DataSet_stock();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.activ_stock_manuelTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.activ_stock_manuelTableAdapter();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.libultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tableautoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activstockmanuelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.libultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.tableautoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 61;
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalReflected;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 82);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 380);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.activstockmanuelBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalReflected;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 65;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn2.Header.Caption = "LIBELLE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 337;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn3.Header.Caption = "Actif?";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 52;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Width = 53;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand2.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand3.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16});
            ultraGridBand4.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            ultraGridBand5.Hidden = true;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn23.Header.Caption = "STOCK";
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance3;
            ultraGridColumn26.Header.Caption = "Qté MANUELLE";
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Width = 70;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn27.CellAppearance = appearance4;
            ultraGridColumn27.Header.Caption = "REMARQUE";
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ultraGridColumn28.Header.Caption = "UTIL MANUEL";
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Width = 53;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance5;
            ultraGridColumn29.Format = "0";
            ultraGridColumn29.Header.Caption = "Qté auto";
            ultraGridColumn29.Header.VisiblePosition = 6;
            ultraGridColumn29.Width = 70;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance6;
            ultraGridColumn30.Header.Caption = "Réservé";
            ultraGridColumn30.Header.VisiblePosition = 7;
            ultraGridColumn30.Width = 60;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance7;
            ultraGridColumn31.DataType = typeof(decimal);
            ultraGridColumn31.Formula = "[sa_qte] -  [reserve]";
            ultraGridColumn31.Header.VisiblePosition = 8;
            ultraGridColumn31.Width = 70;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = System.Drawing.Color.Orange;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.TreeNodes;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 364);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // activstockmanuelBindingSource
            // 
            this.activstockmanuelBindingSource.DataMember = "activ_stock_manuel";
            this.activstockmanuelBindingSource.DataSource = this.dataSet_stock;
            // 
            // dataSet_stock
            // 
            this.dataSet_stock.DataSetName = "DataSet_stock";
            this.dataSet_stock.EnforceConstraints = false;
            this.dataSet_stock.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // activ_stock_manuelTableAdapter
            // 
            this.activ_stock_manuelTableAdapter.ClearBeforeFill = true;
            // 
            // ultraGroupBox4
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalReflected;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance13;
            this.ultraGroupBox4.Controls.Add(this.libultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 57);
            this.ultraGroupBox4.TabIndex = 63;
            // 
            // libultraTextEditor1
            // 
            this.libultraTextEditor1.Location = new System.Drawing.Point(143, 14);
            this.libultraTextEditor1.MaxLength = 30;
            this.libultraTextEditor1.Name = "libultraTextEditor1";
            this.libultraTextEditor1.Size = new System.Drawing.Size(212, 28);
            this.libultraTextEditor1.TabIndex = 50;
            this.libultraTextEditor1.TextChanged += new System.EventHandler(this.libultraTextEditor1_TextChanged);
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 18);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Filtrer sur libellé :";
            // 
            // tableautoolStripButton1
            // 
            this.tableautoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tableautoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tableautoolStripButton1.Image")));
            this.tableautoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tableautoolStripButton1.Name = "tableautoolStripButton1";
            this.tableautoolStripButton1.Size = new System.Drawing.Size(138, 22);
            this.tableautoolStripButton1.Text = "Tableau des stocks";
            this.tableautoolStripButton1.Click += new System.EventHandler(this.tableautoolStripButton1_Click);
            // 
            // FormGestionStockManuel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 462);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormGestionStockManuel";
            this.Text = "Activation Desactivation des stocks manuels";
            this.Load += new System.EventHandler(this.FormGestionStockManuel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activstockmanuelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.libultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the components created with this container, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ToolStrip toolStrip1;

        private ToolStripButton impr_toolStripButton1;

        private ToolStripButton excel_toolStripButton1;

        /// <summary>
        /// Protected internal, unlike the other toolbar buttons, so code outside this class in the
        /// same assembly can reach the save button.
        /// </summary>
        protected internal ToolStripButton enr_toolStripButton;

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        private UltraGrid ultraGrid;

        private DataSet_stock dataSet_stock;

        private BindingSource activstockmanuelBindingSource;

        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.activ_stock_manuelTableAdapter activ_stock_manuelTableAdapter;

        private PrintDialog printDialog1;

        private SaveFileDialog saveFileDialog1;

        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

        private UltraGridPrintDocument ultraGridPrintDocument1;

        /// <summary>
        /// Created at field initialisation instead of in InitializeComponent, so it is not added to
        /// components. Raz uses it to fill comp_stock_art_manuel.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.comp_stock_art_manuelTableAdapter
            comp_stock_art_manuelTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_stockTableAdapters.comp_stock_art_manuelTableAdapter();

        /// <summary>
        /// Evaluates the DISPO column formula. Its containing control is this form.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;

        /// <summary>
        /// Every text change re-applies the label filter.
        /// </summary>
        private UltraTextEditor libultraTextEditor1;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Opens the stock table form.
        /// </summary>
        private ToolStripButton tableautoolStripButton1;
    }
}
