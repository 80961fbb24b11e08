/*
 * Loads raw rows from the vente, reglement or mvt_caisse table whose sequence column falls inside
 * a typed inclusive range, and shows them in a grid for printing, Excel export or column
 * selection. Each of the three buttons calls Charger with "V", "R" or "M". Charger parses both
 * text boxes, builds the query and binds the filled DataTable to the grid. Printing and export act
 * on whatever the grid shows at that moment. Every action catches its exceptions and hands them to
 * ClassErreur.Erreur with the current company name and Program.maj.
 */
using BraleZo;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.Caisse
{
    public class FormVerifSequenceManquante : Form
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox periode_ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton vente_date_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        /// <summary>
        /// Attached to the grid as its calculation manager in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private ToolStripButton colonnestoolStripButton1;
        private Infragistics.Win.Misc.UltraButton reglt_ultraButton1;
        /// <summary>
        /// Inclusive upper bound of the sequence range, read as a whole number by Charger.
        /// </summary>
        private TextBox fin_textBox2;
        /// <summary>
        /// Inclusive lower bound of the sequence range, read as a whole number by Charger.
        /// </summary>
        private TextBox debut_textBox1;
        private Label label2;
        private Label label1;
        private Infragistics.Win.Misc.UltraButton mc_ultraButton1;

        public FormVerifSequenceManquante()
        {
            this.InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur((Form)this);
        }

        /// <summary>
        /// Runs once from the Load handler, before any data is bound.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Keeps the column headers usable as fixed headers when the grid is scrolled
                // sideways.
                this.ultraGrid.DisplayLayout.UseFixedHeaders = true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Charger(string type)
        {
            try
            {
                ClassBD classBd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Parsing as long and formatting back with the invariant culture means only
                // integer text is put into the query, for example " 12 " becomes "12". Empty or
                // non-numeric text throws here, the catch reports it, and the grid keeps its
                // previous rows.
                string debut = long.Parse(this.debut_textBox1.Text.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                string fin = long.Parse(this.fin_textBox2.Text.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                // The range is inclusive at both ends: debut 100 and fin 105 return sequences 100
                // to 105, while debut above fin returns no rows.
                string requete = " select * from vente where  v_id_seq>= " + debut + " and v_id_seq<=" + fin;
                // "R" and "M" switch the table; "V" or any other value keeps the vente query.
                if (type == "R")
                    requete = "select * from reglement  where regl_id_seq>= " + debut + " and regl_id_seq<=" + fin;
                else if (type == "M")
                    requete = "select * from mvt_caisse  where mc_id_seq>=" + debut + " and mc_id_seq<=" + fin;
                classBd.Cmd.CommandText = requete;
                DataTable dataTable = new DataTable();
                classBd.DataAdapter.SelectCommand = classBd.Cmd;
                classBd.DataAdapter.Fill(dataTable);
                // Replaces the designer-bound ultraDataSource1, so the grid columns become those
                // of the queried table.
                this.ultraGrid.DataSource = dataTable;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                // every side.
                int marge = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the date and the company text below the centered
                // title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                // Nothing is printed if the user cancels the dialog.
                if (this.printDialog1.ShowDialog() != DialogResult.OK)
                    return;
                this.ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The default file name is the form title plus ".xlsx", passed through
                // NormaliserNomFichier.
                saveFileDialog.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                new UltraGridExcelExporter()
                {
                    // Cell values are exported as they are rather than as formulas.
                    ExportFormulas = false
                }.Export(this.ultraGrid, saveFileDialog.FileName);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Colonnes()
        {
            try
            {
                new Form_affichage_colonnes(this.ultraGrid).ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns a typed '.' into ',' and leaves every other key unchanged.
            if (e.KeyChar != '.')
                return;
            e.KeyChar = ',';
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so these shortcuts work whichever control has
                // focus. Ctrl+P prints, Ctrl+X exports, and Ctrl+N does nothing.
                if (!e.Control)
                    return;
                if (e.KeyCode == Keys.P)
                {
                    this.Imprimer();
                }
                else
                {
                    if (e.KeyCode == Keys.X)
                        this.Excel();
                    else if (e.KeyCode == Keys.N)
                        return;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                    return;
                // Pressing Enter moves focus to the next control, as Tab would.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Selects the editor's whole text on focus; an exception from the cast is silently
        /// ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger("V");
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            this.Colonnes();
        }

        private void reglt_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger("R");
        }

        private void mc_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger("M");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a toolbar, a range panel docked at the top with two text boxes and three buttons,
        /// and the grid filling the rest of the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormVerifSequenceManquante));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.colonnestoolStripButton1 = new ToolStripButton();
            this.periode_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vente_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.printDialog1 = new PrintDialog();
            this.reglt_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mc_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.debut_textBox1 = new TextBox();
            this.fin_textBox2 = new TextBox();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.periode_ultraGroupBox5).BeginInit();
            this.periode_ultraGroupBox5.SuspendLayout();
            ((ISupportInitialize)this.ultraGroupBox2).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)this.ultraGrid).BeginInit();
            ((ISupportInitialize)this.ultraCalcManager1).BeginInit();
            ((ISupportInitialize)this.ultraDataSource1).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[3]
            {
         (ToolStripItem) this.impr_toolStripButton1,
         (ToolStripItem) this.excel_toolStripButton1,
         (ToolStripItem) this.colonnestoolStripButton1
            });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1184, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            this.impr_toolStripButton1.Image = (Image)componentResourceManager.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Image = (Image)componentResourceManager.GetObject("excel_toolStripButton1.Image");
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.Excel_toolStripButton1_Click);
            this.colonnestoolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.colonnestoolStripButton1.Image = (Image)componentResourceManager.GetObject("colonnestoolStripButton1.Image");
            this.colonnestoolStripButton1.ImageTransparentColor = Color.Magenta;
            this.colonnestoolStripButton1.Name = "colonnestoolStripButton1";
            this.colonnestoolStripButton1.Size = new Size(70, 22);
            this.colonnestoolStripButton1.Text = "Colonnes";
            this.colonnestoolStripButton1.Click += new EventHandler(this.ColonnestoolStripButton1_Click);
            this.periode_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance1.BackColor = Color.White;
            appearance1.BackColor2 = Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.BorderColor = Color.White;
            appearance1.BorderColor2 = Color.White;
            this.periode_ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.periode_ultraGroupBox5.Controls.Add((Control)this.fin_textBox2);
            this.periode_ultraGroupBox5.Controls.Add((Control)this.debut_textBox1);
            this.periode_ultraGroupBox5.Controls.Add((Control)this.label2);
            this.periode_ultraGroupBox5.Controls.Add((Control)this.label1);
            this.periode_ultraGroupBox5.Controls.Add((Control)this.mc_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add((Control)this.reglt_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add((Control)this.vente_date_ultraButton1);
            this.periode_ultraGroupBox5.Dock = DockStyle.Top;
            this.periode_ultraGroupBox5.Font = new Font("Microsoft Sans Serif", 12.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSaucer;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.periode_ultraGroupBox5.HeaderAppearance = appearance2;
            this.periode_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXP;
            this.periode_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.periode_ultraGroupBox5.Location = new Point(0, 25);
            this.periode_ultraGroupBox5.Name = "periode_ultraGroupBox5";
            this.periode_ultraGroupBox5.Size = new Size(1184, 113);
            this.periode_ultraGroupBox5.TabIndex = 62;
            this.periode_ultraGroupBox5.Text = "Recherche séquences dans ficher en brut";
            this.periode_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            this.vente_date_ultraButton1.Location = new Point(600, 38);
            this.vente_date_ultraButton1.Name = "vente_date_ultraButton1";
            this.vente_date_ultraButton1.Size = new Size(96, 29);
            this.vente_date_ultraButton1.TabIndex = 5;
            this.vente_date_ultraButton1.Text = "Ventes";
            this.vente_date_ultraButton1.Click += new EventHandler(this.Ok_date_ultraButton1_Click);
            appearance3.BackColor = Color.White;
            appearance3.BackColor2 = Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance3.BorderColor = Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add((Control)this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 138);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(1184, 312);
            this.ultraGroupBox2.TabIndex = 63;
            this.ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraGrid.CalcManager = (Infragistics.Win.CalcEngine.IUltraCalcManager)this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance4.BorderColor = Color.White;
            appearance4.BorderColor2 = Color.White;
            appearance4.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BackColor = Color.FromArgb(61, 149, 255);
            appearance6.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance7.BorderColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance7;
            appearance8.BackColor = Color.FromArgb(61, 149, 255);
            appearance8.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance8;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = Color.Orange;
            appearance9.BackColor2 = Color.FromArgb(byte.MaxValue, byte.MaxValue, 128);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalSaucer;
            appearance9.ForeColor = Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(1172, 296);
            this.ultraGrid.TabIndex = 49;
            this.ultraCalcManager1.ContainingControl = (ContainerControl)this;
            this.printDialog1.UseEXDialog = true;
            this.reglt_ultraButton1.Location = new Point(600, 73);
            this.reglt_ultraButton1.Name = "reglt_ultraButton1";
            this.reglt_ultraButton1.Size = new Size(136, 29);
            this.reglt_ultraButton1.TabIndex = 6;
            this.reglt_ultraButton1.Text = "Règlements";
            this.reglt_ultraButton1.Click += new EventHandler(this.reglt_ultraButton1_Click);
            this.mc_ultraButton1.Location = new Point(834, 38);
            this.mc_ultraButton1.Name = "mc_ultraButton1";
            this.mc_ultraButton1.Size = new Size(136, 29);
            this.mc_ultraButton1.TabIndex = 7;
            this.mc_ultraButton1.Text = "Mvts caisse";
            this.mc_ultraButton1.Click += new EventHandler(this.mc_ultraButton1_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 43);
            this.label1.Name = "label1";
            this.label1.Size = new Size(228, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Séquences comprises entre :";
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(207, 78);
            this.label2.Name = "label2";
            this.label2.Size = new Size(33, 20);
            this.label2.TabIndex = 9;
            this.label2.Text = "et :";
            this.debut_textBox1.Location = new Point(257, 40);
            this.debut_textBox1.Name = "debut_textBox1";
            this.debut_textBox1.Size = new Size(289, 27);
            this.debut_textBox1.TabIndex = 10;
            this.fin_textBox2.Location = new Point(257, 73);
            this.fin_textBox2.Name = "fin_textBox2";
            this.fin_textBox2.Size = new Size(289, 27);
            this.fin_textBox2.TabIndex = 11;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1184, 450);
            this.Controls.Add((Control)this.ultraGroupBox2);
            this.Controls.Add((Control)this.periode_ultraGroupBox5);
            this.Controls.Add((Control)this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.KeyPreview = true;
            this.Name = "FormVerifSequenceManquante";
            this.Text = "Recherche séquence dans ficher en brut";
            this.Load += new EventHandler(this.Form_model_grille_dates_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.periode_ultraGroupBox5).EndInit();
            this.periode_ultraGroupBox5.ResumeLayout(false);
            this.periode_ultraGroupBox5.PerformLayout();
            ((ISupportInitialize)this.ultraGroupBox2).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.ultraGrid).EndInit();
            ((ISupportInitialize)this.ultraCalcManager1).EndInit();
            ((ISupportInitialize)this.ultraDataSource1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
