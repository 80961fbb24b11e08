/*
 * Lets the user pick a date range and shows, for each VAT rate, the summed HT and VAT amounts of
 * rows typed 'Acompte' (from facture_acompte) and 'Reglt' (from facture_reglt) in a grid, which
 * can then be printed or exported to Excel. On Load, Raz sets both dates to today. The OK button
 * calls Charger, which retitles the form, runs one SQL query and binds the resulting DataTable to
 * the grid. Imprimer and Excel work on whatever the grid currently shows and use the form's Text
 * as the title or file name. Each method reports exceptions through ClassErreur.Erreur instead of
 * letting them escape.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.habitat
{
    public class FormAcompteTVA : Form
    {
        private IContainer components;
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
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private UltraDataSource ultraDataSource1;

        #region Constructeur
        public FormAcompteTVA()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        #endregion
        #region Methode
        void Raz()
        {
            try
            {
                // Both ends get the same day, so the default range covers that single day.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Charger()
        {
            try
            {
                // The title is set before the query runs, so the print header and export file name
                // show the chosen period even if the query then fails.
                Text = "Répartition par taux de tva des factures d'acompte du " +
                       deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " +
                       fin_ultraDateTimeEditor1.DateTime.ToShortDateString(); 
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is the day after fin, and the query uses a strict <, so the whole
                // fin day is included even when dates carry a time. For example, deb = fin = 10/04
                // gives the range [10/04 00:00, 11/04 00:00).
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // UNION ALL of two grouped selects, so one rate can appear twice, once per type,
                // and there is no ORDER BY. Because of the inner joins, a rate with no lines in
                // the range produces no row. The date filter sits in the join condition.
                bd.Cmd.CommandText = " select 'Acompte' as type, tva_libelle,tva_taux , " +
                            "sum(efa_ht) as ht " +
                            " ,sum(efa_tva) as tva " +
                            "from elem_facture_acompte join tva on efa_ctva=tva_id" +
                            " join facture_acompte on efa_id=fa_id and fa_date>=@deb and fa_date<@fin" +
                            " group by tva_libelle,tva_taux" +
                            " union all" +
                            " select 'Reglt' as type, tva_libelle,tva_taux , " +
                            "sum(efr_ht) as ht " +
                            " ,sum(efr_tva) as tva " +
                            "from elem_facture_reglt join tva on efr_ctva=tva_id" +
                            " join facture_reglt on efr_id=fr_id and fr_date>=@deb and fr_date<@fin" +
                            " group by tva_libelle,tva_taux";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Replaces the designer-bound ultraDataSource1. The aliases type, tva_libelle,
                // tva_taux, ht and tva match the column keys declared in InitializeComponent.
                ultraGrid.DataSource = dt;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                const int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = Text;
                // The header centre repeats the form title, which carries the period once Charger
                // has run.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " +
                                                          Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only if the user confirms the print dialog; cancelling leaves
                // nothing printed.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " +
                                                   Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                SaveFileDialog dial = new SaveFileDialog();
                // The proposed file name is the current title plus .xlsx, passed through
                // NormaliserNomFichier.
                dial.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx"); 
                if (dial.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas off, the workbook gets plain cell values.
                    UltraGridExcelExporter exporter = new UltraGridExcelExporter {ExportFormulas = false};
                    exporter.Export(ultraGrid, dial.FileName);
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }



        #endregion

        #region Evenement
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form sets KeyPreview to true, so Ctrl+P and Ctrl+X reach this handler even
                // when a child control has focus.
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
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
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
                // Both date editors share this handler. Return is turned into Tab, so focus moves
                // along the tab order, for example from the start date (TabIndex 3) to the end
                // date (TabIndex 4).
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " +
                                                   Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shared by both date editors. Selecting everything on entry lets a typed date replace the
        /// old one, and any failure here is silently ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor) sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();

        }
        private void FormAcompteTVA_Load(object sender, EventArgs e)
        {
            Raz();
        }

        #endregion

        #region Designer
        /// <summary>
        /// Disposes the container that owns ultraDataSource1, the exporter and the print document
        /// before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fixed dates set here are overwritten by Raz on Load. The grid band declares the five
        /// result columns with captions, visible order and formats, and ultraDataSource1 types
        /// tva_taux, ht and tva as decimal.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAcompteTVA));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("tva_libelle");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("tva_taux");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("ht");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("tva");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("type");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            UltraDataColumn ultraDataColumn1 = new UltraDataColumn("tva_libelle");
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("tva_taux");
            UltraDataColumn ultraDataColumn3 = new UltraDataColumn("ht");
            UltraDataColumn ultraDataColumn4 = new UltraDataColumn("tva");
            UltraDataColumn ultraDataColumn5 = new UltraDataColumn("type");
            toolStrip1 = new ToolStrip();
            impr_toolStripButton1 = new ToolStripButton();
            excel_toolStripButton1 = new ToolStripButton();
            ultraGroupBox5 = new UltraGroupBox();
            ok_date_ultraButton1 = new UltraButton();
            periode_panel = new Panel();
            fin_ultraDateTimeEditor1 = new UltraDateTimeEditor();
            deb_ultraDateTimeEditor2 = new UltraDateTimeEditor();
            ultraLabel2 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            ultraGroupBox2 = new UltraGroupBox();
            ultraGrid = new UltraGrid();
            ultraDataSource1 = new UltraDataSource(components);
            ultraGridExcelExporter1 = new UltraGridExcelExporter(components);
            ultraGridPrintDocument1 = new UltraGridPrintDocument(components);
            saveFileDialog1 = new SaveFileDialog();
            printDialog1 = new PrintDialog();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)ultraGroupBox5).BeginInit();
            ultraGroupBox5.SuspendLayout();
            periode_panel.SuspendLayout();
            ((ISupportInitialize)fin_ultraDateTimeEditor1).BeginInit();
            ((ISupportInitialize)deb_ultraDateTimeEditor2).BeginInit();
            ((ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)ultraGrid).BeginInit();
            ((ISupportInitialize)ultraDataSource1).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { impr_toolStripButton1, excel_toolStripButton1 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(800, 25);
            toolStrip1.TabIndex = 61;
            toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            impr_toolStripButton1.Image = (Image)resources.GetObject("impr_toolStripButton1.Image");
            impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            impr_toolStripButton1.Name = "impr_toolStripButton1";
            impr_toolStripButton1.Size = new Size(143, 22);
            impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            impr_toolStripButton1.Click += new EventHandler(Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            excel_toolStripButton1.Image = (Image)resources.GetObject("excel_toolStripButton1.Image");
            excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            excel_toolStripButton1.Name = "excel_toolStripButton1";
            excel_toolStripButton1.Size = new Size(210, 22);
            excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            excel_toolStripButton1.Click += new EventHandler(Excel_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            ultraGroupBox5.BorderStyle = GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = Color.White;
            appearance1.BorderColor2 = Color.White;
            ultraGroupBox5.ContentAreaAppearance = appearance1;
            ultraGroupBox5.Controls.Add(ok_date_ultraButton1);
            ultraGroupBox5.Controls.Add(periode_panel);
            ultraGroupBox5.Dock = DockStyle.Top;
            ultraGroupBox5.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.DodgerBlue;
            appearance2.BackGradientStyle = GradientStyle.GlassTop20;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            appearance2.FontData.BoldAsString = "True";
            ultraGroupBox5.HeaderAppearance = appearance2;
            ultraGroupBox5.HeaderBorderStyle = UIElementBorderStyle.Rounded4;
            ultraGroupBox5.HeaderPosition = GroupBoxHeaderPosition.TopOutsideBorder;
            ultraGroupBox5.Location = new Point(0, 25);
            ultraGroupBox5.Name = "ultraGroupBox5";
            ultraGroupBox5.Size = new Size(800, 88);
            ultraGroupBox5.TabIndex = 62;
            ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            ultraGroupBox5.ViewStyle = GroupBoxViewStyle.Office2007;
            // 
            // ok_date_ultraButton1
            // 
            ok_date_ultraButton1.Location = new Point(483, 42);
            ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            ok_date_ultraButton1.Size = new Size(96, 29);
            ok_date_ultraButton1.TabIndex = 5;
            ok_date_ultraButton1.Text = "OK";
            ok_date_ultraButton1.Click += new EventHandler(Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            periode_panel.BackColor = Color.Transparent;
            periode_panel.Controls.Add(fin_ultraDateTimeEditor1);
            periode_panel.Controls.Add(deb_ultraDateTimeEditor2);
            periode_panel.Controls.Add(ultraLabel2);
            periode_panel.Controls.Add(ultraLabel3);
            periode_panel.Location = new Point(21, 42);
            periode_panel.Name = "periode_panel";
            periode_panel.Size = new Size(427, 36);
            periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            fin_ultraDateTimeEditor1.DateTime = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            fin_ultraDateTimeEditor1.Location = new Point(275, 0);
            fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            fin_ultraDateTimeEditor1.Size = new Size(124, 29);
            fin_ultraDateTimeEditor1.TabIndex = 4;
            fin_ultraDateTimeEditor1.Value = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            fin_ultraDateTimeEditor1.Enter += new EventHandler(Deb_ultraDateTimeEditor2_Enter);
            fin_ultraDateTimeEditor1.KeyDown += new KeyEventHandler(Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            deb_ultraDateTimeEditor2.DateTime = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            deb_ultraDateTimeEditor2.Location = new Point(103, 0);
            deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            deb_ultraDateTimeEditor2.Size = new Size(124, 29);
            deb_ultraDateTimeEditor2.TabIndex = 3;
            deb_ultraDateTimeEditor2.Value = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            deb_ultraDateTimeEditor2.Enter += new EventHandler(Deb_ultraDateTimeEditor2_Enter);
            deb_ultraDateTimeEditor2.KeyDown += new KeyEventHandler(Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            ultraLabel2.Location = new Point(233, 5);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(36, 23);
            ultraLabel2.TabIndex = 1;
            ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new Point(3, 5);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(95, 23);
            ultraLabel3.TabIndex = 0;
            ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = Color.White;
            appearance3.BackColor2 = Color.DodgerBlue;
            appearance3.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = Color.White;
            ultraGroupBox2.ContentAreaAppearance = appearance3;
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new Point(0, 113);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(800, 337);
            ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid.DataSource = ultraDataSource1;
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Transparent;
            appearance4.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = Color.White;
            appearance4.BorderColor2 = Color.White;
            appearance4.BorderColor3DBase = Color.White;
            ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "LIBELLE TVA";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 230;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance5;
            ultraGridColumn2.Format = "0.00";
            ultraGridColumn2.Header.Caption = "TAUX %";
            ultraGridColumn2.Header.VisiblePosition = 2;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance6;
            ultraGridColumn3.Header.Caption = "BASE HT";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 188;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance7;
            ultraGridColumn4.Header.Caption = "TVA";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 143;
            ultraGridColumn5.Header.Caption = "Type";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5 });
            ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            ultraGrid.DisplayLayout.InterBandSpacing = 10;
            ultraGrid.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
            appearance8.BackColor = Color.Transparent;
            ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            appearance9.BackColor = Color.FromArgb(61, 149, 255);
            appearance9.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance9.BackGradientStyle = GradientStyle.Vertical;
            appearance9.ForeColor = Color.White;
            appearance9.TextHAlignAsString = "Left";
            appearance9.ThemedElementAlpha = Alpha.Transparent;
            ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            appearance10.BorderColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = Color.FromArgb(61, 149, 255);
            appearance11.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance11.BackGradientStyle = GradientStyle.Vertical;
            ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance12.BackColor = Color.Orange;
            appearance12.BackColor2 = Color.FromArgb(255, 255, 128);
            appearance12.BackGradientStyle = GradientStyle.GlassTop50;
            appearance12.ForeColor = Color.Black;
            ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            ultraGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;
            ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ultraGrid.Location = new Point(6, 8);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(788, 321);
            ultraGrid.TabIndex = 49;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn2.DataType = typeof(decimal);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataSource1.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5 });
            // 
            // printDialog1
            // 
            printDialog1.UseEXDialog = true;
            // 
            // FormAcompteTVA
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(800, 450);
            Controls.Add(ultraGroupBox2);
            Controls.Add(ultraGroupBox5);
            Controls.Add(toolStrip1);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Name = "FormAcompteTVA";
            Text = "Répartition par taux de tva des factures d'acompte";
            Load += new EventHandler(FormAcompteTVA_Load);
            KeyDown += new KeyEventHandler(Form_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)ultraGroupBox5).EndInit();
            ultraGroupBox5.ResumeLayout(false);
            periode_panel.ResumeLayout(false);
            periode_panel.PerformLayout();
            ((ISupportInitialize)fin_ultraDateTimeEditor1).EndInit();
            ((ISupportInitialize)deb_ultraDateTimeEditor2).EndInit();
            ((ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)ultraGrid).EndInit();
            ((ISupportInitialize)ultraDataSource1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
