/*
 * Shows groups of articles that share a stock minimum in a two-level grid, with each group row
 * expandable into its article rows. Both levels are loaded into one shared DataSet by two table
 * adapters. The grid is bound to the group table, and the article rows appear through the data
 * relation named by the child band. Creating or editing a group opens a modal detail form, and the
 * whole DataSet is reloaded once it closes. Printing and Excel export work on the grid as it is
 * displayed, and both are also reachable from keyboard shortcuts.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.stk_min
{
    public class Form_liste_stock_min_multi : System.Windows.Forms.Form
    {
        public Form_liste_stock_min_multi()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Reloads both tables from the database. The article table is emptied before its group
        /// table and filled after it, so article rows are never present without their parent group
        /// rows. Any failure goes to ClassErreur.Erreur with the current company name and program
        /// version.
        /// </summary>
        private void raz()
        {
            try
            {
                this.dataSet_article.stock_min_groupe_article_article.Clear();
                this.dataSet_article.stock_min_groupe_article.Clear();
                this.stock_min_groupe_articleTableAdapter.Fill(this.dataSet_article.stock_min_groupe_article);
                this.stock_min_groupe_article_articleTableAdapter.Fill(this.dataSet_article.stock_min_groupe_article_article);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Opens the detail form for the active group row's smga_id. If there is no active row, the
        /// null access is caught and reported like any other error. The list is reloaded after the
        /// dialog closes, whatever the dialog result.
        /// </summary>
        private void Modif()
        {
            try
            {
                Form_fiche_stock_min_groupe form_fiche_stock_min_groupe = new Form_fiche_stock_min_groupe(Convert.ToInt32(this.ultraGrid.ActiveRow.Cells["smga_id"].Value));
                // The dialog is shown only if the new form has not already been disposed during
                // construction.
                if (!form_fiche_stock_min_groupe.IsDisposed)
                {
                    form_fiche_stock_min_groupe.ShowDialog();
                    this.raz();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Follows the same flow as Modif, but passes 0 instead of an id taken from the grid.
        /// </summary>
        private void Nvo()
        {
            try
            {
                Form_fiche_stock_min_groupe form_fiche_stock_min_groupe = new Form_fiche_stock_min_groupe(0);
                if (!form_fiche_stock_min_groupe.IsDisposed)
                {
                    form_fiche_stock_min_groupe.ShowDialog();
                    this.raz();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Margins are in hundredths of an inch, so 40
        /// gives 0.4 inch on every side.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count != 0)
                {
                    int num = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = num;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = num;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = num;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = num;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks put the date and the company text below the
                    // centred title line.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    // Printing happens only if the user confirms the print dialog.
                    if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // A slash is not allowed in a file name, so a title such as "A/B" becomes
                // "A_B.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// This handler receives keys even while the grid has focus, because KeyPreview is set to
        /// true in InitializeComponent. Only Ctrl+P, Ctrl+X and Ctrl+N do anything here.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.X)
                    {
                        this.Excel();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.N)
                    {
                        this.Nvo();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Form_liste_stock_min_multi_Load(object sender, EventArgs e)
        {
            this.raz();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            this.Nvo();
        }

        /// <summary>
        /// Band 0 holds the group rows. Double-clicking an article row in the child band shows a
        /// message instead of opening an editor.
        /// </summary>
        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                if (e.Row.Band.Index == 0)
                {
                    this.Modif();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez sélectionner la partie de gauche !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the parent band on the group table and a child band named after the
        /// group-to-article relation, with smgaa_id hidden. The print document is tied to the grid
        /// and scaled to fit one page wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BraleZo.GestionCommerciale.stocks.stk_min.Form_liste_stock_min_multi));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_min_groupe_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smga_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smga_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smga_qte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_stock_min_groupe_article_stock_min_groupe_article_article");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_stock_min_groupe_article_stock_min_groupe_article_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smgaa_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("smgaa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.stockmingroupearticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_article = new BraleZo.GestionCommerciale.datasets.DataSet_article();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.stock_min_groupe_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.stock_min_groupe_articleTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox2).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.stockmingroupearticleBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet_article).BeginInit();
            base.SuspendLayout();
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.impr_toolStripButton1,
                this.excel_toolStripButton1,
                this.nvo_toolStripButton
            });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            this.impr_toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Image = (System.Drawing.Image)componentResourceManager.GetObject("excel_toolStripButton1.Image");
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            this.nvo_toolStripButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("nvo_toolStripButton.Image");
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(212, 22);
            this.nvo_toolStripButton.Text = "Nouveau Stock Mini (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            appearance.BackColor = System.Drawing.Color.White;
            appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(884, 437);
            this.ultraGroupBox2.TabIndex = 62;
            this.ultraGrid.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.ultraGrid.DataSource = this.stockmingroupearticleBindingSource;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn.Header.Caption = "Id";
            ultraGridColumn.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.Caption = "LIBELLE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance3;
            ultraGridColumn3.Header.Caption = "Qté";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridBand.Columns.AddRange(new object[]
            {
                ultraGridColumn,
                ultraGridColumn2,
                ultraGridColumn3,
                ultraGridColumn4
            });
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Id";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 105;
            ultraGridColumn7.Header.Caption = "Article";
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 250;
            ultraGridColumn8.Header.Caption = "Famille";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[]
            {
                ultraGridColumn5,
                ultraGridColumn6,
                ultraGridColumn7,
                ultraGridColumn8
            });
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance5.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance8.BackColor = System.Drawing.Color.Orange;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(872, 421);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            this.stockmingroupearticleBindingSource.DataMember = "stock_min_groupe_article";
            this.stockmingroupearticleBindingSource.DataSource = this.dataSet_article;
            this.dataSet_article.DataSetName = "DataSet_article";
            this.dataSet_article.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.printDialog1.UseEXDialog = true;
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.stock_min_groupe_articleTableAdapter.ClearBeforeFill = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 462);
            base.Controls.Add(this.ultraGroupBox2);
            base.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            base.Name = "Form_liste_stock_min_multi";
            this.Text = "STOCKS MINIMUM MULTIARTICLES";
            base.Load += new System.EventHandler(this.Form_liste_stock_min_multi_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ultraGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.stockmingroupearticleBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dataSet_article).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// This adapter is created at field initialization rather than in InitializeComponent, so
        /// ClearBeforeFill is never set on it. raz clears its table explicitly before filling it.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.stock_min_groupe_article_articleTableAdapter stock_min_groupe_article_articleTableAdapter =
            new BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.stock_min_groupe_article_articleTableAdapter();

        private IContainer components;

        private ToolStrip toolStrip1;

        private ToolStripButton impr_toolStripButton1;

        private ToolStripButton excel_toolStripButton1;

        protected internal ToolStripButton nvo_toolStripButton;

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;

        private PrintDialog printDialog1;

        private SaveFileDialog saveFileDialog1;

        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;

        /// <summary>
        /// Holds both tables. It is filled by raz and read by the grid through the binding source.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_article dataSet_article;

        /// <summary>
        /// Bound only to the group table. Article rows reach the grid through the relation, not
        /// through this source.
        /// </summary>
        private BindingSource stockmingroupearticleBindingSource;

        private BraleZo.GestionCommerciale.datasets.DataSet_articleTableAdapters.stock_min_groupe_articleTableAdapter stock_min_groupe_articleTableAdapter;
    }
}
