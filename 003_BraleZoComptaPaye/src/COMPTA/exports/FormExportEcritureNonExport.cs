/*
 * Lists accounting entries for a chosen end date, lets the user print them or save them to Excel
 * or a fixed-width text file, and sets ec_export to 'O' in the database for the grid rows. On
 * load, Raz sets the date to today. The OK button runs Charger, which refills the dataset bound to
 * the grid. Enregistrer asks for confirmation, then updates each row that passes the grid filter
 * inside one transaction. Both export routines call Enregistrer after writing. Errors go to
 * ClassErreur with the current company name and Program.maj instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.COMPTA.exports
{
    public class FormExportEcritureNonExport : Form
    {
        public FormExportEcritureNonExport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the fixed date set by the designer with today and gives the editor focus, so
        /// the user can type a date at once.
        /// </summary>
        private void Raz()
        {
            try
            {
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                ActiveControl = fin_ultraDateTimeEditor1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Charger()
        {
            try
            {
                // The time part is dropped and one day added: a day D picked at 14:30 gives D+1 at
                // 00:00, which is the value passed to the adapter query.
                DateTime jPLUSUN = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // ClearBeforeFill is set to true in the designer, so each call replaces the rows
                // of the previous load instead of adding to them.
                ecriture_comptable2TableAdapter.FillByExportnullDate(compta_paye_DataSet.ecriture_comptable2, jPLUSUN);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Returns true only when the user answers Yes and every update commits. It returns false
        /// if the user declines or if any exception is caught.
        /// </summary>
        public bool Enregistrer()
        {
            // A new ClassBD is built on every call from the connection settings in Class_var, so
            // nothing is shared between saves.
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (MessageBox.Show("Marquer les écritures comme exportées pour ne plus les traiter a nouveau ?", "VAMLIDATION ECRITURES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // The transaction is opened and attached before any command runs. The
                    // DbException handler can then roll back all updates made so far.
                    BD.Cmd.Connection.Open();
                    BD.Trans = BD.Cmd.Connection.BeginTransaction();
                    BD.Cmd.Transaction = BD.Trans;

                    ClassBD.ChargerUtilCour(BD, Class_user._id);

                    BD.Cmd.CommandText = "update ecriture_comptable set ec_export='O' where  ec_id=@ec_id ";

                    // The parameter is added once with a placeholder value. The loop only swaps
                    // its value, so the same command is reused for every row.
                    BD.AjouterParam("@ec_id", DBNull.Value);

                    // The grid allows row filtering, so rows hidden by a filter are skipped.
                    // Narrowing the filter narrows which entries get marked.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                        if (!row.IsFilteredOut)
                        {
                            // ec_id is a hidden grid column, but its cell value can still be read
                            // here.
                            BD.Cmd.Parameters["@ec_id"].Value = Convert.ToInt64(row.Cells["ec_id"].Value);
                            BD.Cmd.ExecuteNonQuery();
                        }

                    BD.Trans.Commit();
                    BD.Cmd.Connection.Close();

                    MessageBox.Show("Enregistrement effectué avec succès!");
                    return true;

                }
                else return false;
            }
            catch (System.Data.Common.DbException obEx)
            {
                // The transaction may be null if opening the connection failed before
                // BeginTransaction ran.
                if (BD.Trans != null) BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
                ClassErreur.Erreur(obEx.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, including after the explicit Close calls above.
                BD.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Does nothing when the grid has no rows.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int m = 40;

                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side texts two lines below the centred
                    // title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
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
                // Slashes are not allowed in file names, so a short date such as 31/03 becomes
                // 31_03 in the default name.
                saveFileDialog1.FileName = "Export Ecritures comptables du " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
                // Runs whether or not the save dialog was confirmed, so the confirmation prompt
                // follows every Excel action.
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void colonnes()
        {
        }
        /// <summary>
        /// Writes a "!" line, then one line per grid row, including rows hidden by the filter. Each
        /// line holds the journal code padded to 3, the date as ddMMyyyy, a two-letter type (FC for
        /// VE, FF for AC, OD otherwise) and the account padded to 17. Example: journal VE, account
        /// 411000 gives "VE " + eight date digits + "FC" + "411000" followed by 11 spaces.
        /// </summary>
        private void ExportTRA()
        {


            System.IO.StreamWriter DX = null;
            try
            {
                saveFileDialog1.FileName = "Export Ecritures comptables du " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    DX = System.IO.File.CreateText(saveFileDialog1.FileName);
                    string c = "!";
                    DX.WriteLine(c);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    {
                        string texte = "";
                        texte += formatSt(row.Cells["ec_journal"].Text, 3);
                        // The cell text is parsed with the current culture before being
                        // reformatted.
                        texte += Convert.ToDateTime(row.Cells["ec_date_ecr"].Text).ToString("ddMMyyyy");
                        if (row.Cells["ec_journal"].Text.ToUpper() == "VE") texte += "FC";
                        else if (row.Cells["ec_journal"].Text.ToUpper() == "AC") texte += "FF"; else texte += "OD";
                        // Every account starting with 401 is written as the single account
                        // 40100000.
                        if (row.Cells["ec_poste"].Text.StartsWith("401")) texte += formatSt("40100000", 17);
                        else
                            texte += formatSt(row.Cells["ec_poste"].Text, 17);
                            
                            DX.WriteLine(texte);
                    }
                    MessageBox.Show("Export réussi !");
                    Enregistrer();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
            finally
            {
                // Flushes and closes the writer whenever it was created, even after an error
                // partway through the rows.
                if (DX != null)
                {
                    DX.Flush();
                    DX.Close();
                }
            }
        }
        /// <summary>
        /// Right-pads with spaces up to longueur: ("VE", 3) gives "VE ". Longer strings come back
        /// unchanged. A null string fails on Length, is reported, and "" is returned.
        /// </summary>
        private string formatSt(string st,int longueur)
        {
            try
            {
                string d = st;
                while (d.Length < longueur)
                    d = d + " ";
                return d;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return "";
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before the focused control. Ctrl+P prints,
        /// Ctrl+X exports to Excel, and Ctrl+Enter and Ctrl+N do nothing.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Enter: break;
                        case Keys.P: Imprimer(); break;
                        case Keys.X: Excel(); break;
                        case Keys.N: break;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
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
        /// <summary>
        /// Turns Enter into Tab so focus moves to the next control.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Selects the whole text so typing replaces it. Any failure, such as a sender of another
        /// type, is ignored.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();

            }
            catch { };
        }
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        private void FormExportEcritureNonExport_Load(object sender, EventArgs e)
        {
            Raz();
        }
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        private void ExportTRAtoolStripButton1_Click(object sender, EventArgs e)
        {
            ExportTRA();
        }

        /// <summary>
        /// Holds the binding source, Excel exporter and print document, which Dispose releases
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private System.Windows.Forms.BindingSource ecriturecomptable2BindingSource;
        private DIVERS.compta_paye_DataSetTableAdapters.ecriture_comptable2TableAdapter ecriture_comptable2TableAdapter;
        private System.Windows.Forms.ToolStripButton ExportTRAtoolStripButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The toolbar sits on top, the date box below it, and the grid fills
        /// the rest, bound through the binding source to the ecriture_comptable2 table. Of the 27
        /// grid columns, several are hidden, including ec_id, and the TRA export button starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportEcritureNonExport));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ecriture_comptable2", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_deb_cred");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_piece");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_num_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_export");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jc_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jc_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ExportTRAtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ecriturecomptable2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new DIVERS.compta_paye_DataSet();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ecriture_comptable2TableAdapter = new DIVERS.compta_paye_DataSetTableAdapters.ecriture_comptable2TableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecriturecomptable2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.ExportTRAtoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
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
            // ExportTRAtoolStripButton1
            // 
            this.ExportTRAtoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ExportTRAtoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ExportTRAtoolStripButton1.Image")));
            this.ExportTRAtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportTRAtoolStripButton1.Name = "ExportTRAtoolStripButton1";
            this.ExportTRAtoolStripButton1.Size = new System.Drawing.Size(168, 22);
            this.ExportTRAtoolStripButton1.Text = "Export fichier texte TRA";
            this.ExportTRAtoolStripButton1.Visible = false;
            this.ExportTRAtoolStripButton1.Click += new System.EventHandler(this.ExportTRAtoolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassLeft50;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(884, 88);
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
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(21, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(248, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Export des ecritures jusqu'au :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(884, 403);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ecriturecomptable2BindingSource;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "POSTE";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 150;
            ultraGridColumn2.Header.Caption = "DATE ECRITURE";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.Caption = "JOURNAL";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 51;
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "LIBELLE";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 292;
            ultraGridColumn6.Header.Caption = "REFERENCE";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.Caption = "MONTANT";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 97;
            ultraGridColumn8.Header.Caption = "D/C";
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 41;
            ultraGridColumn9.Header.Caption = "LETTRAGE";
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn9.Width = 66;
            ultraGridColumn10.Header.Caption = "DATE LETTRAGE";
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn10.Width = 104;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Caption = "DATE VALIDATION";
            ultraGridColumn16.Header.VisiblePosition = 17;
            ultraGridColumn16.Width = 104;
            ultraGridColumn17.Header.Caption = "DATE PIECE";
            ultraGridColumn17.Header.VisiblePosition = 18;
            ultraGridColumn17.Width = 99;
            ultraGridColumn18.Header.Caption = "N° ECRITURE";
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn19.Header.VisiblePosition = 20;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "INTITULE POSTE";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 23;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "INTITULE JOURNAL";
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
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
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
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
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance9.BackColor = System.Drawing.Color.Orange;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassTop50;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(872, 387);
            this.ultraGrid.TabIndex = 49;
            // 
            // ecriturecomptable2BindingSource
            // 
            this.ecriturecomptable2BindingSource.DataMember = "ecriture_comptable2";
            this.ecriturecomptable2BindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // ecriture_comptable2TableAdapter
            // 
            this.ecriture_comptable2TableAdapter.ClearBeforeFill = true;
            // 
            // FormExportEcritureNonExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 516);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormExportEcritureNonExport";
            this.Text = "EXPORTATION DES ECRITURES NON EXPORTEES";
            this.Load += new System.EventHandler(this.FormExportEcritureNonExport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecriturecomptable2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            this.ecriturecomptable2BindingSource.Sort = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
