/*
 * Lists, for each day of a chosen period, the net debit total of one account from
 * ecriture_comptable beside the net total of ecriture_client for the same date, and keeps only the
 * days where the two differ. On load, Raz sets both period editors to today. The OK button runs
 * Charger, which queries the database through ClassBD and refills the UltraDataSource that the
 * grid is bound to. Imprimer and Excel then work on whatever rows the grid currently shows, and
 * are reached from the toolbar buttons or from Ctrl+P and Ctrl+X. Exceptions in these paths go to
 * ClassErreur.Erreur, along with the current company name, instead of propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye
{
    public class FormDiffCliCentrJour : Form
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox periode_ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private UltraCalcManager ultraCalcManager1;
        /// <summary>
        /// Holds the Date, Compta, Client and Diff columns shown in the grid. Charger clears it and
        /// refills it on each OK click.
        /// </summary>
        private UltraDataSource ultraDataSource1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private TextBox compte_textBox1;

        public FormDiffCliCentrJour()
        {
            InitializeComponent();

            // les couleurs de l'utilisateur
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
       
        //	-----------------  Fonctions  -------------------------

        private void Raz()
        {
            // initialisation avant affichage de l'écran

            try
            {
                // Fixed headers are switched on here, at run time, rather than in the designer
                // layout.
                ultraGrid.DisplayLayout.UseFixedHeaders = true;

                // date début / fin
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

                // Focus starts on the start date, so Enter can then walk through the end date to
                // the OK button.
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Charger()
        {
            // charger les soldes

            try
            {
                // effacer le datasource
                ultraDataSource1.Rows.Clear();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Only the date part is kept, so a time stored in the editor cannot exclude
                // entries from the first day.
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);

                DateTime fin;
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                // The end bound is exclusive. An end date of 10/04 becomes @fin = 11/04, so "<
                // @fin" still includes entries on 10/04 that carry a time.
                fin = fin.AddDays(1);
                bd.AjouterParam("@fin", fin);

                bd.AjouterParam("@cpt", compte_textBox1.Text);
                // Rows with ec_deb_cred 'D' add their amount and all other rows subtract it. Each
                // date of the account's entries with no ec_exo_cpt forms one group. The correlated
                // subquery sums ecriture_client over the same date with no account filter. A date
                // that has only client entries produces no row.
                bd.Cmd.CommandText = "select ec_date_ecr, sum(case when ec_deb_cred='D' then ec_montant else - ec_montant end) as debit_compta, " +
                                                "(select sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end) " +
                                                 "from ecriture_client as b where b.ec_date_ecr = a.ec_date_ecr) as client " +
                                                 " from ecriture_comptable as a where ec_exo_cpt is null and ec_poste =@cpt and ec_date_ecr>=@deb and ec_date_ecr<@fin " +
                                                 " group by ec_date_ecr order by ec_date_ecr";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // One row per date, sorted ascending. Either sum can be DBNull.
                bd.DataAdapter.Fill(dt);

                foreach (DataRow dr in dt.Rows)
                {
                    // A DBNull sum converts to an empty string, so the amount stays 0 instead of
                    // making Convert.ToDecimal throw.
                    decimal cpt_m = 0;
                    if(dr["debit_compta"].ToString().Trim().Length > 0) cpt_m = Convert.ToDecimal(dr["debit_compta"]);
                    decimal clien = 0;
                    if (dr["client"].ToString().Trim().Length > 0) clien = Convert.ToDecimal(dr["client"]);
                    // Example: Compta 150.00 and Client 120.00 gives a row with Diff 30.00. Equal
                    // totals give no row, so an empty grid means every day matched.
                    if (clien != cpt_m)
                    {
                        UltraDataRow rw = ultraDataSource1.Rows.Add();
                        rw["Date"] = dr["ec_date_ecr"];
                        // The raw query values are copied, so a null sum shows as an empty cell,
                        // while Diff counts it as 0.
                        rw["Compta"] = dr["debit_compta"];
                        rw["Client"] = dr["client"];
                        rw["Diff"] = cpt_m - clien;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Imprimer()
        {
            // imprimer

            try
            {
                // The grid is assigned on each print so the document follows the current layout
                // and filters. The margin of 40 is in hundredths of an inch.
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the date and the company text below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the user confirms the dialog, so cancelling leaves
                // nothing sent to the printer.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            // exporter vers excel

            try
            {
                SaveFileDialog dlg = new SaveFileDialog();

                // The form title is the suggested file name, after Class_var.NormaliserNomFichier
                // is applied to it.
                dlg.FileName = Class_var.NormaliserNomFichier(Text + ".xlsx");

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // With ExportFormulas off, cells are written as plain values.
                    UltraGridExcelExporter ultraGridExcelExporter1 = new UltraGridExcelExporter
                    {
                        ExportFormulas = false
                    };

                    ultraGridExcelExporter1.Export(ultraGrid, dlg.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        
        private void Colonnes()
        {
        }

        //	 ------------------   Evènements  --------------------------


        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads, after the designer has set its fixed default dates,
            // so today's date replaces them.
            Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // remplacer . par , pour le clavier du pavé numérique
            if (e.KeyChar == '.') e.KeyChar = ',';

        }

        /// <summary>
        /// KeyPreview is enabled in InitializeComponent, so the form sees Ctrl+P and Ctrl+X before
        /// the focused child control does.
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
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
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
                if (e.KeyCode == Keys.Return)
                {
                    // Enter acts like Tab, following the tab order start date (3), end date (4),
                    // then the OK button (5).
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Wired to both date editors, so it reads the editor from sender. Selecting all lets
        /// typing replace the whole date, and any failure is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // sélectionner la date

            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor) sender).SelectAll();
            }
            catch (Exception)
            {
                // ignorer l'erreur
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the non-visual parts created with it: the calc manager, the data
            // source, the print document and the exporter.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDiffCliCentrJour));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Compta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diff");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Compta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Client");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diff");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.periode_ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.compte_textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).BeginInit();
            this.periode_ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1040, 25);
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
            // periode_ultraGroupBox5
            // 
            this.periode_ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderLinkStyled;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.periode_ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.periode_ultraGroupBox5.Controls.Add(this.compte_textBox1);
            this.periode_ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.periode_ultraGroupBox5.Controls.Add(this.periode_panel);
            this.periode_ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.periode_ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.periode_ultraGroupBox5.HeaderAppearance = appearance2;
            this.periode_ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.periode_ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftTop;
            this.periode_ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.periode_ultraGroupBox5.Name = "periode_ultraGroupBox5";
            this.periode_ultraGroupBox5.Size = new System.Drawing.Size(1040, 88);
            this.periode_ultraGroupBox5.TabIndex = 62;
            this.periode_ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.periode_ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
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
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1040, 337);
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 158;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 146;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 179;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 170;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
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
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VertticalBump;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1028, 321);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn2.DataType = typeof(decimal);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // compte_textBox1
            // 
            this.compte_textBox1.Location = new System.Drawing.Point(765, 47);
            this.compte_textBox1.Name = "compte_textBox1";
            this.compte_textBox1.Size = new System.Drawing.Size(115, 27);
            this.compte_textBox1.TabIndex = 6;
            this.compte_textBox1.Text = "41010000";
            // 
            // FormDiffCliCentrJour
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1040, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.periode_ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormDiffCliCentrJour";
            this.Text = "Soldes compta et client j / J";
            this.Load += new System.EventHandler(this.Form_model_grille_dates_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periode_ultraGroupBox5)).EndInit();
            this.periode_ultraGroupBox5.ResumeLayout(false);
            this.periode_ultraGroupBox5.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
