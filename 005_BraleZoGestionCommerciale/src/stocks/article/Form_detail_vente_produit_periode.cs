/*
 * Shows one article's sales lines over a date range the user picks, in a grid that can be printed
 * or exported to Excel. On load, Raz puts the article's label in the header and may reveal the
 * delivery-date column. The OK button calls Charger, which fills the vente table through the table
 * adapter; the grid is bound to that table. As rows are built, ultraGrid_InitializeRow flags those
 * whose cost exceeds their net sale, and the Outils menu item then hides every unflagged row.
 * Printing and export reuse the form title that Charger sets, so until a load they carry the
 * designer title.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace BraleZo.GestionCommerciale.stocks.article
{
    public class Form_detail_vente_produit_periode : Form
    {
        /// <summary>
        /// Article id given to the constructor; Raz uses it to read the label and Charger uses it
        /// to filter the sales query.
        /// </summary>
        private int _art_id;
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit finh_ultraMaskedEdit2;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit debh_ultraMaskedEdit1;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraButton valid_period_ultraButton1;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel article_ultraLabel3;
        private datasets.DataSet_vetement dataSet_vetement;
        private System.Windows.Forms.BindingSource venteBindingSource;
        private datasets.DataSet_vetementTableAdapters.venteTableAdapter venteTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem revienttoolStripMenuItem1;

        public Form_detail_vente_produit_periode(int art_id)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _art_id = art_id;
        }

        private void Raz()
        {
            try
            {
                // Loads the article only for its label; any failure here is reported through
                // ClassErreur and the form stays open.
                ClassArticle F = new ClassArticle(_art_id);
                article_ultraLabel3.Text = F.art_libelle;
                // The designer hides fv_date_valid ("Livraison"); it is shown only when the
                // company type is "meuble".
                if (Class_societe._type_societe == "meuble")
                    ultraGrid.DisplayLayout.Bands[0].Columns["fv_date_valid"].Hidden = false;
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                Text = "Détail des ventes de : " + article_ultraLabel3.Text + " du " +
                       deb_ultraDateTimeEditor1.DateTime.ToShortDateString() +
                       " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                // The upper bound is the day after the end date at midnight, so sales at any time
                // on the end date fall before it: choosing 1 to 31 March passes 1 March 00:00 and
                // 1 April 00:00. ClearBeforeFill is set, so each load replaces the previous rows.
                // The hour editors are hidden and are not read.
                venteTableAdapter.FillBy_art_date(dataSet_vetement.vente, _art_id,
                    deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Imprimer()
        {
            try
            {
                // With an empty grid nothing happens and no print dialog is shown.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
                    int f = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = f;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = f;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = f;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = f;
                    // The title set by Charger becomes both the job name and the centred page
                    // header.
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " +
                                                              Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                // Slashes from the short dates and colons are not allowed in Windows file names,
                // so both become underscores in the suggested name.
                saveFileDialog1.FileName = Text.Replace("/", "_").Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writes the computed TTC and Pump values rather than their formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_detail_vente_produit_periode_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void valid_period_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Shared by both date editors: Enter moves focus on to the next control in tab
                // order.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        private void Form_detail_vente_produit_periode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set, so these shortcuts work whichever control has focus: Ctrl+P
                // prints and Ctrl+X exports.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Background colour used for rows whose cost exceeds their net sale.
        /// </summary>
        private Color coulpb = Color.Red;
        private void ultraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                // Rows with an empty cost are skipped. Magnitudes are compared, so a return line
                // with cost -12 and HT -10 is flagged just like 12 against 10. The "R" tag is what
                // the Outils menu filter reads; a value that fails to convert goes to the error
                // handler and leaves the row unflagged.
                if (e.Row.Cells["v_pruht"].Text.Trim().Length > 0)
                    if (Math.Abs(Convert.ToDecimal(e.Row.Cells["v_pruht"].Text)) >
                        Math.Abs(Convert.ToDecimal(e.Row.Cells["v_ht"].Text)))
                    {
                        e.Row.Appearance.BackColor = coulpb;
                        e.Row.Tag = "R";
                    }

            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void revienttoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides every row not tagged "R", leaving only the lines flagged in
                // ultraGrid_InitializeRow.
                foreach (UltraGridRow F in ultraGrid.Rows)
                    if (F.Tag == null || F.Tag.ToString() != "R")
                        F.Hidden = true;
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the calc manager, binding source, Excel exporter and
            // print document.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The binding source is sorted by v_date descending. The calc manager
        /// computes TTC as v_ht + v_tva and Pump as v_pruht / v_qte rounded to 2 places. The print
        /// document fits the grid's width onto one page.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_detail_vente_produit_periode));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("vente", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("v_caisse");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("v_date");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("v_qte");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("v_ht");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("v_tva");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("v_pruht");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("v_remise");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("v_fac");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("v_bl");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("cli");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("adresse");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("pers_cpost");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("pers_bdis");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("fv_date_valid");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("v_sous_caisse");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("v_util");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("v_libelle");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("TTC", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("Pump", 1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            toolStrip1 = new ToolStrip();
            impr_toolStripButton1 = new ToolStripButton();
            excel_toolStripButton1 = new ToolStripButton();
            toolStripDropDownButton1 = new ToolStripDropDownButton();
            revienttoolStripMenuItem1 = new ToolStripMenuItem();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            finh_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            debh_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            valid_period_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ultraGrid = new UltraGrid();
            ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(components);
            venteBindingSource = new System.Windows.Forms.BindingSource(components);
            dataSet_vetement = new datasets.DataSet_vetement();
            article_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            printDialog1 = new PrintDialog();
            saveFileDialog1 = new SaveFileDialog();
            ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(components);
            ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(components);
            venteTableAdapter = new datasets.DataSet_vetementTableAdapters.venteTableAdapter();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fin_ultraDateTimeEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deb_ultraDateTimeEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraCalcManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)venteBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataSet_vetement).BeginInit();
            SuspendLayout();
            // toolStrip1
            toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { impr_toolStripButton1, excel_toolStripButton1, toolStripDropDownButton1 });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(984, 25);
            toolStrip1.TabIndex = 52;
            toolStrip1.Text = "toolStrip1";
            // impr_toolStripButton1
            impr_toolStripButton1.Image = (Image)resources.GetObject("impr_toolStripButton1.Image");
            impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            impr_toolStripButton1.Name = "impr_toolStripButton1";
            impr_toolStripButton1.Size = new Size(143, 22);
            impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            impr_toolStripButton1.Click += impr_toolStripButton1_Click;
            // excel_toolStripButton1
            excel_toolStripButton1.Image = (Image)resources.GetObject("excel_toolStripButton1.Image");
            excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            excel_toolStripButton1.Name = "excel_toolStripButton1";
            excel_toolStripButton1.Size = new Size(210, 22);
            excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            excel_toolStripButton1.Click += excel_toolStripButton1_Click;
            // toolStripDropDownButton1
            toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { revienttoolStripMenuItem1 });
            toolStripDropDownButton1.Image = (Image)resources.GetObject("toolStripDropDownButton1.Image");
            toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new Size(56, 22);
            toolStripDropDownButton1.Text = "Outils";
            // revienttoolStripMenuItem1
            revienttoolStripMenuItem1.Name = "revienttoolStripMenuItem1";
            revienttoolStripMenuItem1.Size = new Size(260, 22);
            revienttoolStripMenuItem1.Text = "Voir lignes revient> vente ht";
            revienttoolStripMenuItem1.Click += revienttoolStripMenuItem1_Click;
            // ultraGroupBox1
            ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = Color.White;
            appearance1.BorderColor2 = Color.White;
            ultraGroupBox1.ContentAreaAppearance = appearance1;
            ultraGroupBox1.Controls.Add(finh_ultraMaskedEdit2);
            ultraGroupBox1.Controls.Add(debh_ultraMaskedEdit1);
            ultraGroupBox1.Controls.Add(fin_ultraDateTimeEditor2);
            ultraGroupBox1.Controls.Add(deb_ultraDateTimeEditor1);
            ultraGroupBox1.Controls.Add(ultraLabel2);
            ultraGroupBox1.Controls.Add(valid_period_ultraButton1);
            ultraGroupBox1.Controls.Add(ultraLabel1);
            ultraGroupBox1.Dock = DockStyle.Top;
            ultraGroupBox1.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.DodgerBlue;
            appearance2.BackGradientStyle = GradientStyle.GlassTop37;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            appearance2.FontData.BoldAsString = "True";
            ultraGroupBox1.HeaderAppearance = appearance2;
            ultraGroupBox1.HeaderBorderStyle = UIElementBorderStyle.Rounded1Etched;
            ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            ultraGroupBox1.Location = new Point(0, 65);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(984, 78);
            ultraGroupBox1.TabIndex = 53;
            ultraGroupBox1.Text = "Sélection de la période";
            ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // finh_ultraMaskedEdit2
            finh_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            finh_ultraMaskedEdit2.InputMask = "{time}";
            finh_ultraMaskedEdit2.Location = new Point(518, 42);
            finh_ultraMaskedEdit2.Name = "finh_ultraMaskedEdit2";
            finh_ultraMaskedEdit2.Size = new Size(61, 27);
            finh_ultraMaskedEdit2.TabIndex = 7;
            finh_ultraMaskedEdit2.Text = "00:00";
            finh_ultraMaskedEdit2.Visible = false;
            // debh_ultraMaskedEdit1
            debh_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            debh_ultraMaskedEdit1.InputMask = "{time}";
            debh_ultraMaskedEdit1.Location = new Point(274, 42);
            debh_ultraMaskedEdit1.Name = "debh_ultraMaskedEdit1";
            debh_ultraMaskedEdit1.Size = new Size(61, 27);
            debh_ultraMaskedEdit1.TabIndex = 5;
            debh_ultraMaskedEdit1.Text = "00:00";
            debh_ultraMaskedEdit1.Visible = false;
            // fin_ultraDateTimeEditor2
            fin_ultraDateTimeEditor2.Location = new Point(391, 40);
            fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            fin_ultraDateTimeEditor2.Size = new Size(121, 29);
            fin_ultraDateTimeEditor2.TabIndex = 6;
            fin_ultraDateTimeEditor2.KeyDown += deb_ultraDateTimeEditor1_KeyDown;
            // deb_ultraDateTimeEditor1
            deb_ultraDateTimeEditor1.Location = new Point(147, 40);
            deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            deb_ultraDateTimeEditor1.Size = new Size(121, 29);
            deb_ultraDateTimeEditor1.TabIndex = 4;
            deb_ultraDateTimeEditor1.KeyDown += deb_ultraDateTimeEditor1_KeyDown;
            // ultraLabel2
            appearance3.BackColor = Color.Transparent;
            ultraLabel2.Appearance = appearance3;
            ultraLabel2.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ultraLabel2.Location = new Point(341, 42);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(44, 23);
            ultraLabel2.TabIndex = 3;
            ultraLabel2.Text = "au :";
            // valid_period_ultraButton1
            appearance4.Image = resources.GetObject("appearance3.Image");
            appearance4.ImageHAlign = HAlign.Right;
            valid_period_ultraButton1.Appearance = appearance4;
            valid_period_ultraButton1.Location = new Point(626, 40);
            valid_period_ultraButton1.Name = "valid_period_ultraButton1";
            valid_period_ultraButton1.Size = new Size(96, 29);
            valid_period_ultraButton1.TabIndex = 8;
            valid_period_ultraButton1.Text = "OK";
            valid_period_ultraButton1.Click += valid_period_ultraButton1_Click;
            // ultraLabel1
            appearance5.BackColor = Color.Transparent;
            ultraLabel1.Appearance = appearance5;
            ultraLabel1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ultraLabel1.Location = new Point(26, 42);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(115, 23);
            ultraLabel1.TabIndex = 0;
            ultraLabel1.Text = "Période du :";
            // ultraGroupBox2
            appearance6.BackColor = Color.White;
            appearance6.BackColor2 = Color.DodgerBlue;
            appearance6.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = Color.White;
            ultraGroupBox2.ContentAreaAppearance = appearance6;
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new Point(0, 143);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(984, 519);
            ultraGroupBox2.TabIndex = 54;
            // ultraGrid
            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGrid.CalcManager = ultraCalcManager1;
            ultraGrid.DataSource = venteBindingSource;
            appearance7.BackColor = Color.Transparent;
            appearance7.BackColor2 = Color.Transparent;
            appearance7.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = Color.White;
            appearance7.BorderColor2 = Color.White;
            appearance7.BorderColor3DBase = Color.White;
            ultraGrid.DisplayLayout.Appearance = appearance7;
            ultraGridColumn1.Header.Caption = "Caisse";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 104;
            ultraGridColumn2.Header.Caption = "Date";
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.AllowRowSummaries = AllowRowSummaries.True;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance8;
            ultraGridColumn3.Format = "0";
            ultraGridColumn3.Header.Caption = "Qté";
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 52;
            ultraGridColumn4.AllowRowSummaries = AllowRowSummaries.True;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance9;
            ultraGridColumn4.Header.Caption = "HT";
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 75;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance10;
            ultraGridColumn5.Header.Caption = "TVA";
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 73;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance11;
            ultraGridColumn6.Header.Caption = "Revient HT";
            ultraGridColumn6.Header.VisiblePosition = 6;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance12;
            ultraGridColumn7.Header.Caption = "Remise";
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 84;
            ultraGridColumn8.AllowRowFiltering = DefaultableBoolean.True;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance13;
            ultraGridColumn8.Header.Caption = "Facture";
            ultraGridColumn8.Header.VisiblePosition = 12;
            ultraGridColumn8.Width = 104;
            ultraGridColumn9.AllowRowFiltering = DefaultableBoolean.True;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance14;
            ultraGridColumn9.Header.Caption = "BL";
            ultraGridColumn9.Header.VisiblePosition = 17;
            ultraGridColumn9.Width = 96;
            ultraGridColumn10.Header.Caption = "Client";
            ultraGridColumn10.Header.VisiblePosition = 13;
            ultraGridColumn11.Header.Caption = "Adresse";
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Width = 252;
            ultraGridColumn12.Header.Caption = "Cod post";
            ultraGridColumn12.Header.VisiblePosition = 15;
            ultraGridColumn13.Header.Caption = "Ville";
            ultraGridColumn13.Header.VisiblePosition = 16;
            ultraGridColumn13.Width = 113;
            ultraGridColumn14.Header.Caption = "Livraison";
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 100;
            ultraGridColumn15.Header.Caption = "Scais";
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn16.AllowRowFiltering = DefaultableBoolean.True;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance15;
            ultraGridColumn16.Header.Caption = "Agent";
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn17.Header.Caption = "Libellé";
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Width = 215;
            ultraGridColumn18.AllowRowSummaries = AllowRowSummaries.True;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance16;
            ultraGridColumn18.DataType = typeof(decimal);
            ultraGridColumn18.Format = "0.00";
            ultraGridColumn18.Formula = "[v_ht] +  [v_tva]";
            ultraGridColumn18.Header.VisiblePosition = 10;
            ultraGridColumn18.Width = 89;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance17;
            ultraGridColumn19.DataType = typeof(decimal);
            ultraGridColumn19.Formula = "round( [v_pruht] /  [v_qte] ,2)";
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn19.Width = 74;
            ultraGridBand1.Columns.AddRange(new object[]
            {
                ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5,
                ultraGridColumn6, ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10,
                ultraGridColumn11, ultraGridColumn12, ultraGridColumn13, ultraGridColumn14, ultraGridColumn15,
                ultraGridColumn16, ultraGridColumn17, ultraGridColumn18, ultraGridColumn19
            });
            ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance18.BackColor = Color.Transparent;
            ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            appearance19.BackColor = Color.FromArgb(61, 149, 255);
            appearance19.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance19.BackGradientStyle = GradientStyle.Vertical;
            appearance19.ForeColor = Color.White;
            appearance19.TextHAlignAsString = "Left";
            appearance19.ThemedElementAlpha = Alpha.Transparent;
            ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            ultraGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance20.BorderColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = Color.FromArgb(61, 149, 255);
            appearance21.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance21.BackGradientStyle = GradientStyle.Vertical;
            ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            ultraGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance22.BackColor = Color.FromArgb(129, 169, 226);
            appearance22.BackColor2 = Color.FromArgb(221, 235, 254);
            appearance22.BackGradientStyle = GradientStyle.Vertical;
            appearance22.ForeColor = Color.Black;
            ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ultraGrid.Location = new Point(6, 8);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(972, 503);
            ultraGrid.TabIndex = 49;
            ultraGrid.InitializeRow += ultraGrid_InitializeRow;
            // ultraCalcManager1
            ultraCalcManager1.ContainingControl = this;
            // venteBindingSource
            venteBindingSource.DataMember = "vente";
            venteBindingSource.DataSource = dataSet_vetement;
            // dataSet_vetement
            dataSet_vetement.DataSetName = "DataSet_vetement";
            dataSet_vetement.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // article_ultraLabel3
            appearance23.BackColor = Color.Black;
            appearance23.BackColor2 = Color.DodgerBlue;
            appearance23.BackGradientStyle = GradientStyle.GlassTop37Bright;
            appearance23.FontData.BoldAsString = "True";
            appearance23.FontData.SizeInPoints = 16F;
            appearance23.ForeColor = Color.White;
            appearance23.TextVAlignAsString = "Middle";
            article_ultraLabel3.Appearance = appearance23;
            article_ultraLabel3.BorderStyleInner = UIElementBorderStyle.None;
            article_ultraLabel3.BorderStyleOuter = UIElementBorderStyle.WindowsVista;
            article_ultraLabel3.Dock = DockStyle.Top;
            article_ultraLabel3.Location = new Point(0, 25);
            article_ultraLabel3.Name = "article_ultraLabel3";
            article_ultraLabel3.Size = new Size(984, 40);
            article_ultraLabel3.TabIndex = 55;
            article_ultraLabel3.Text = "Article";
            // printDialog1
            printDialog1.UseEXDialog = true;
            // ultraGridPrintDocument1
            ultraGridPrintDocument1.FitWidthToPages = 1;
            ultraGridPrintDocument1.Grid = ultraGrid;
            // venteTableAdapter
            venteTableAdapter.ClearBeforeFill = true;
            // Form_detail_vente_produit_periode
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(984, 662);
            Controls.Add(ultraGroupBox2);
            Controls.Add(ultraGroupBox1);
            Controls.Add(article_ultraLabel3);
            Controls.Add(toolStrip1);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Margin = new Padding(4, 5, 4, 5);
            Name = "Form_detail_vente_produit_periode";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "DETAIL VENTES PRODUIT SUR PERIODE";
            Load += Form_detail_vente_produit_periode_Load;
            KeyDown += Form_detail_vente_produit_periode_KeyDown;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)fin_ultraDateTimeEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)deb_ultraDateTimeEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraCalcManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)venteBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataSet_vetement).EndInit();
            venteBindingSource.Sort = "v_date desc";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
