/*
 * Lets a user enter, for one day, either unsold or produced quantities per article, and writes
 * them to the suivi_production_invendu table. Load sets the date to today and the mode to
 * INVENDUS. The OK button calls Charger, which locks the date and mode, then reads every article
 * with its rayon, its first reference and that day's stored quantity. It fills the grid's data
 * source, adding a grey read-only heading row before each rayon. Enregistrer then walks the grid
 * rows inside one transaction and inserts or updates one row per article for the chosen date,
 * writing only the column for the mode held in invendus. Printing, Excel export and keyboard
 * shortcuts all work on the same grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Outils;
using BraleZo.Utilisateur;
using BraleZo.BD;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;


namespace BraleZo.GestionCommerciale.stocks.stock
{
    public class Form_suivi_production_invendu_saisie : Form
    {
        /// <summary>
        /// True when the last Charger ran in INVENDUS mode (combo index 0). Enregistrer reads it to
        /// pick the quantity and user columns, so a save follows the mode that was loaded.
        /// </summary>
        private bool invendus;
        private IContainer components;
        private UltraDataSource ultraDataSource1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        protected internal ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ComboBox comboBox1;
        private TextBox recherche_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        public Form_suivi_production_invendu_saisie()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Replaces the designer's fixed date with today and selects index 0, so the form opens in
        /// INVENDUS mode.
        /// </summary>
        private void Raz()
        {
            try
            {
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today;
                comboBox1.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Rebuilds the grid from the database for the chosen date and mode. Any exception is
        /// reported through ClassErreur and leaves the grid filled only as far as it got.
        /// </summary>
        private void Charger()
        {
            try
            {

                ultraDataSource1.Rows.Clear();
                // Disabling the date and mode controls keeps the loaded rows, the invendus flag
                // and the date that Enregistrer reads consistent with one another.
                periode_panel.Enabled = false;
                ultraGroupBox5.Enabled = false;
                if (comboBox1.SelectedIndex == 0)
                {
                    invendus = true;
                    Text = "SAISIE DES INVENDUS";
                }
                else
                {
                    invendus = false;
                    Text = "SAISIE DE LA PRODUCTION";
                }

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The left join keeps articles that have no tracking row for that date; their
                // quantities come back as DBNull, so the qte cell stays empty. The inner join on
                // rayon drops articles that have no rayon. Sorting by rayon label keeps each
                // rayon's articles together, which the heading logic below relies on.
                bd.Cmd.CommandText = "select art_id,art_libelle ,ray_id, ray_libelle,spi_qte_produite,spi_qte_invendue " +
                    " from article join rayon on art_rayon=ray_id " +
                    " left join suivi_production_invendu on art_id=spi_art and spi_date=@date " +
                    "order by ray_libelle , art_libelle , art_id ";
                DataTable dt1 = new DataTable();
                bd.AjouterParam("@date", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt1);

                DataTable dt2 = new DataTable();
                // Loads the references of all articles that have a rayon in one query, so each
                // article is matched in memory rather than with one query per article.
                bd.Cmd.CommandText = "select * from ref_article where ra_art in (select art_id from article where art_rayon is not null)";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt2);

                // Id of the rayon whose heading was added last; a heading row is inserted whenever
                // the id changes. Example: rows (rayon 3, art 10), (3, 11), (5, 20) give heading
                // 3, 10, 11, heading 5, 20. Because it starts at 0, a first rayon whose id is 0
                // gets no heading.
                Int32 num_ray = 0;
                foreach (DataRow row in dt1.Rows)
                {

                    if (row["ray_id"].ToString().Trim().Length > 0)
                    {
                        Int32 num = System.Convert.ToInt32(row["ray_id"]);
                        if (num != num_ray)
                        {
                            // A heading row holds only the rayon label, in art_libelle. Its empty
                            // art_id is how the later loops recognise it.
                            UltraDataRow ultraDataRow = ultraDataSource1.Rows.Add();
                            ultraDataRow["art_libelle"] = row["ray_libelle"];
                            num_ray = num;
                        }
                    }

                    UltraDataRow ultraDataRow1 = ultraDataSource1.Rows.Add();
                    ultraDataRow1["art_id"] = row["art_id"];
                    ultraDataRow1["art_libelle"] = row["art_libelle"];
                    // An article with no ref_article row leaves the Reference cell empty. When an
                    // article has several references, only the first one found is shown.
                    DataRow[] refs = dt2.Select("ra_art=" + row["art_id"].ToString());
                    if (refs.Length > 0)
                        ultraDataRow1["Reference"] = refs[0]["ra_ref"];
                    // Only one of the two stored quantities is shown, chosen by the mode.
                    if (invendus)
                    {
                        ultraDataRow1["qte"] = row["spi_qte_invendue"];
                    }
                    else
                    {
                        ultraDataRow1["qte"] = row["spi_qte_produite"];
                    }


                }

                // Rows with no art_id are rayon headings. They are greyed and made read-only so
                // nobody can type into them, and Enregistrer skips them.
                foreach (UltraGridRow ultraGridRow in ultraGrid.Rows)
                {
                    if (ultraGridRow.Cells["art_id"].Text.Trim().Length == 0)
                    {
                        ultraGridRow.Appearance.BackColor = Color.Gray;
                        ultraGridRow.Activation = Activation.NoEdit;
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Returns true after the commit and false after any reported error. One connection and one
        /// transaction cover all rows, so a database error on any article rolls back every row
        /// written in this save.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Pushes the cell being edited into the data source so its value is included in
                // the save.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // Upsert per (article, date). If no row exists, it inserts one that fills only
                // this mode's quantity and user; otherwise it updates just those two columns and
                // leaves the other mode's quantity as it was. Entering invendus and then
                // production for the same day therefore ends with one row holding both.
                if (invendus)
                {
                    bd.Cmd.CommandText = " if not exists (select spi_art from suivi_production_invendu where spi_art=@spi_art and spi_date=@spi_date)  insert into suivi_production_invendu(spi_art,spi_date,spi_util_inv,spi_qte_invendue) values " +
                    " (@spi_art,@spi_date,@util,@qte) " +
                    " else update suivi_production_invendu  " +
                    "   set spi_util_inv=@util,spi_qte_invendue=@qte where spi_art=@spi_art and spi_date=@spi_date";
                }
                else
                {
                    bd.Cmd.CommandText = " if not exists (select spi_art from suivi_production_invendu where spi_art=@spi_art and spi_date=@spi_date)  insert into suivi_production_invendu(spi_art,spi_date,spi_util_prod,spi_qte_produite) values " +
                    " (@spi_art,@spi_date,@util,@qte) " +
                    " else update suivi_production_invendu  " +
                    "   set spi_util_prod=@util,spi_qte_produite=@qte where spi_art=@spi_art and spi_date=@spi_date";

                }
                // The date and user are the same for every row. The date comes from the editor,
                // which Charger locked.
                bd.AjouterParam("@spi_date", deb_ultraDateTimeEditor2.DateTime.Date);
                bd.AjouterParam("@util", BraleZo.Utilisateur.Class_user._id);

                foreach (UltraGridRow ultraGridRow in ultraGrid.Rows)
                {
                    // Skips rayon heading rows.
                    if (ultraGridRow.Cells["art_id"].Text.Trim().Length > 0)
                    {
                        // An empty qte cell is saved as 0 rather than skipped, so clearing a cell
                        // overwrites a stored quantity with zero. The text is parsed as Int16,
                        // matching the short type of the qte data column; non-numeric text throws
                        // and is handled by the general catch.
                        int qte = 0;
                        if (ultraGridRow.Cells["qte"].Text.Trim().Length > 0)
                            qte = System.Convert.ToInt16(ultraGridRow.Cells["qte"].Text);

                        bd.AjouterParam("@spi_art", System.Convert.ToInt32(ultraGridRow.Cells["art_id"].Text));
                        bd.AjouterParam("@qte", qte);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                // The commit happens only after every row has run.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is still null if the failure came from opening the connection.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;

            }
            finally
            {
                // Runs on every path. Closing a connection that is already closed raises no error,
                // so the close in the catch does not conflict with this one.
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Prints the grid as shown. It is titled with the form Text that Charger set for the
        /// current mode, and the header carries the company name and today's date.
        /// </summary>
        private void Imprimer()
        {
            try
            {

                ultraGridPrintDocument1.Grid = ultraGrid;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                const int Margin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Margin;

                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Nothing is printed if the dialog is cancelled.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // Proposes a file name built from the title. Slashes are replaced because they
                // cannot appear in a Windows file name.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as their values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Filtrer()
        {
        }

        /// <summary>
        /// Opens the column visibility dialog on this grid as a modal window.
        /// </summary>
        private void Colonnes()
        {
            try
            {

                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes fac = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                fac.ShowDialog();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Form_suivi_production_invendu_saisie_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts fire from any control, including
        /// the grid. Ctrl+S ignores the value that Enregistrer returns.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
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
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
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

        /// <summary>
        /// Turns Enter into Tab, so date entry moves focus the same way the grid does.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selecting the whole date lets typing replace it. Exceptions here are ignored.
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
        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Editable cells open for typing at once; only qte is editable, and not in heading rows.
        /// Read-only cells send Tab, so keyboard focus skips ID, Reference, label and heading rows
        /// until it reaches a qte cell.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                else
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The grid stays empty until this button is pressed. Enregistrer run before any load
        /// writes nothing, because the grid has no rows.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Enter moves to the next cell; together with AfterCellActivate, that is the next
        /// article's qte. Data entry becomes a type-and-Enter sequence.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Recherche_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-built layout. The data source defines art_id as int and qte as short. The grid
        /// shows ID, Reference, LIBELLE and Qté in that order, with only Qté editable and
        /// right-aligned, and prints fitted to one page wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Reference");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("qte");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_suivi_production_invendu_saisie));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reference");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.recherche_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 121);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.ultraLabel1);
            this.periode_panel.Controls.Add(this.comboBox1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 38);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 72);
            this.periode_panel.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(31, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "Choix :";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "INVENDUS",
            "PRODUCTION"});
            this.comboBox1.Location = new System.Drawing.Point(103, 35);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(195, 28);
            this.comboBox1.TabIndex = 4;
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(37, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(60, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Date :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Controls.Add(this.recherche_textBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 146);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1000, 304);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "ID";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 67;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "LIBELLE";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 474;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance5;
            ultraGridColumn3.Header.Caption = "Qté";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 241;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalForward;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.SquareGlass;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 3);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(988, 293);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // recherche_textBox1
            // 
            this.recherche_textBox1.Location = new System.Drawing.Point(124, 6);
            this.recherche_textBox1.Name = "recherche_textBox1";
            this.recherche_textBox1.Size = new System.Drawing.Size(195, 26);
            this.recherche_textBox1.TabIndex = 51;
            this.recherche_textBox1.TextChanged += new System.EventHandler(this.Recherche_textBox1_TextChanged);
            // 
            // ultraLabel2
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(21, 9);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(108, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Rechercher :";
            // 
            // Form_suivi_production_invendu_saisie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_suivi_production_invendu_saisie";
            this.Text = "SAISIE PRODUCTION INVENDUS";
            this.Load += new System.EventHandler(this.Form_suivi_production_invendu_saisie_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
