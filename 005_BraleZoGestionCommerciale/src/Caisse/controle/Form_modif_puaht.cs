/*
 * Lists, for one cash session, the active articles that were bought on that session's closing day,
 * through a delivery note or a purchase invoice, and whose j_article row for that day has a
 * jart_puaht different from their art_puaht. Loading the form runs Raz. Raz reads the session's
 * closing date, runs the query and fills the grid with prices and price-to-cost coefficients. It
 * then prints the grid without a dialog and disposes the form. Imprimer and Excel both work from
 * the grid rows and the title set by Raz, and can also be started from the toolbar or with Ctrl+P
 * and Ctrl+X.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    /// <summary>
    /// Holds only the session id; everything shown is rebuilt from the database when the form
    /// loads.
    /// </summary>
    public class Form_modif_puaht : Form
    {
        //************************************* initialisation *********************
        //*********************************************************** Variables
        private int _caisse;
        //*********************************************************** Fin de variables

        //*****************************************************************************
        public Form_modif_puaht(int caisse)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            //*********************************************************initialisation
            _caisse = caisse;   //initialisation de la caissière
            //*********************************************************Fin  de   initialisation
        }
        //************************************************************************
        /// <summary>
        /// affichage des articles concernés par la caisse
        /// </summary>
        private void Raz()
        {
            // Any failure is caught here and reported through ClassErreur. This includes a session
            // id with no caisse row, where Rows[0] throws, and a cais_fin that cannot be converted
            // to a date.
            try
            {
                //ici je vais rechercher la date de la caisse au lieu des bons et factures pour optimiser la recherche
                ClassBD cl = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cl.Cmd.CommandText = "select * from caisse where cais_id=@caisse";
                cl.AjouterParam("@caisse", _caisse);
                DataTable dt_cl = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(dt_cl);
                // Only the date part of cais_fin is kept, and datfin is one day later, giving a
                // half-open window: a close at 14:30 on the 3rd yields from the 3rd 00:00 up to
                // but excluding the 4th 00:00.
                DateTime dat = Convert.ToDateTime(dt_cl.Rows[0]["cais_fin"].ToString()).Date;
                DateTime datfin = dat.AddDays(1);

                // @deb and @fin each appear three times in the next query: for the j_article date
                // and for the entry dates of delivery notes and purchase invoices.
                cl.AjouterParam("@deb", dat);
                cl.AjouterParam("@fin", datfin);
                // The title carries the date and is reused as the print header and as the default
                // Excel file name.
                this.Text = "Modification des prix d'achats du  " + dat.ToShortDateString();

                // An article qualifies only if all of these hold: art_actif and art_code_gestion
                // are 'O', art_type is not 'C', a j_article row dated in the window differs on
                // purchase price, and the article appears on a delivery note or purchase invoice
                // entered in the window. DISTINCT runs over all selected columns, so an article
                // with two different jart_puaht values in the window appears twice.
                cl.Cmd.CommandText = " select distinct art_id,art_libelle,art_capacite,art_unite,art_puvttc,art_pruht,art_puaht,jart_puaht,tva_taux " +
                 " from article join j_article on art_actif='O' and art_code_gestion='O' and jart_id=art_id and jart_puaht<>art_puaht and art_type<>'C' " +
                 " and j_date>=@deb and j_date<@fin " +
                 " join tva on art_tva=tva_id " +
                 " where (art_id in (select eb_art from elem_bon where eb_bon in " +
                                    "(select bl_id from bon_livraison where bl_date_saisie>=@deb and bl_date_saisie<@fin)) " +
                 " or art_id in (select ea_art from elem_achat where ea_fac in  " +
                  "(select fa_id from facture_achat where fa_date_saisie>=@deb and fa_date_saisie<@fin)) ) " +
                " order by art_libelle asc , art_id asc ";

                DataTable dt = new DataTable();
                cl.DataAdapter.SelectCommand = cl.Cmd;
                cl.DataAdapter.Fill(dt);

                // Rows are added one by one through the grid's first band rather than by binding
                // dt.
                foreach (DataRow row in dt.Rows)
                {
                    //création d'une nouvelle ligne
                    Infragistics.Win.UltraWinGrid.UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ligne.Cells["Id"].Value = row["art_id"];
                    string art = row["art_libelle"].ToString();
                    // Capacity and unit are appended to the label only when capacity is non-blank
                    // and non-zero.
                    if (row["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(row["art_capacite"]) != 0)
                    {
                        art = art + " " + row["art_capacite"].ToString() + " " + row["art_unite"].ToString();
                    }
                    ligne.Cells["Article"].Value = art;
                    decimal puvttc = Convert.ToDecimal(row["art_puvttc"]);
                    decimal puaht = Convert.ToDecimal(row["art_puaht"]);
                    decimal pruht = Convert.ToDecimal(row["art_pruht"]);
                    decimal jart_puaht = Convert.ToDecimal(row["jart_puaht"]);
                    // The tax-exclusive selling price comes from the TTC price and the VAT rate in
                    // percent, rounded to 2 places with halves away from zero: 12.00 at 20 gives
                    // 12.00 / 1.20 = 10.00.
                    decimal puht = Math.Round(puvttc / (1 + Convert.ToDecimal(row["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                    ligne.Cells["PUVTTC"].Value = puvttc;
                    ligne.Cells["PUAHT"].Value = Math.Round(puaht, 2, MidpointRounding.AwayFromZero);
                    ligne.Cells["Pruht"].Value = Math.Round(pruht, 2, MidpointRounding.AwayFromZero);
                    ligne.Cells["jpuaht"].Value = Math.Round(jart_puaht, 2, MidpointRounding.AwayFromZero);
                    // Each coefficient is puht divided by a cost, computed only when that cost is
                    // non-zero so no division by zero occurs; a zero cost leaves the cell empty.
                    // With puht 10.00 and pruht 4.00 the coefficient is 2.50.
                    if (pruht != 0)
                    {
                        decimal c = Math.Round(puht / pruht, 2, MidpointRounding.AwayFromZero);
                        ligne.Cells["coef pruht"].Value = c;
                    }
                    // Same ratio against the current purchase price art_puaht.
                    if (puaht != 0)
                    {
                        decimal c = Math.Round(puht / puaht, 2, MidpointRounding.AwayFromZero);
                        ligne.Cells["coef puaht"].Value = c;
                    }
                    // Same ratio against jart_puaht, the value shown under the caption anc. PUAHT.
                    if (jart_puaht != 0)
                    {
                        decimal c = Math.Round(puht / jart_puaht, 2, MidpointRounding.AwayFromZero);
                        ligne.Cells["coef jpuaht"].Value = c;
                    }



                }
                // With no matching article nothing is printed, but the form is still disposed
                // below.
                if (ultraGrid.Rows.Count > 0)
                {//la premiere ligne est active
                    ultraGrid.ActiveRow = ultraGrid.Rows[0];
                    //on imprime les lignes
                    Imprimer(false);
                }
                // Reached whether or not rows were printed, so the form disposes itself once
                // loading finishes; an exception before this point skips it.
                this.Dispose();
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.version); }
        }

        //********************************************************************* imprime
        private void Imprimer(bool demande)
        {
            //impression des lignes
            try
            {
                // On an empty grid neither the dialog nor a page is produced.
                if (ultraGrid.Rows.Count != 0)
                {
                    //déclaration des marges 
                    int marge = 40;
                    // Margins of 40, in hundredths of an inch as for PageSettings, are set on all
                    // four sides.
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks place the print date and the company text below
                    // the centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // With demande true the printer dialog decides and cancelling prints nothing;
                    // with false, as called from Raz, printing goes straight to the document's
                    // current printer settings.
                    if (demande)
                    {
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                            ultraGridPrintDocument1.Print();
                    }
                    else
                    {
                        ultraGridPrintDocument1.Print();

                    }
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.version); }
        }

        /// <summary>
        /// sauver feuille excel
        /// </summary>
        private void Excel()
        {
            try
            {
                // ToShortDateString can put slashes into the title's date, and slashes are not
                // allowed in file names, so they become underscores.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values only, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.version); }
        }
        /// <summary>
        /// Receives keys before the focused control because KeyPreview is set in the designer.
        /// Ctrl+P prints with the printer dialog, Ctrl+X exports, and every other key is ignored.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    { Imprimer(true); }
                    else if (e.KeyCode == Keys.X)
                    { Excel(); }
                }
            }
            catch (Exception ex)
            { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.version); }
        }
        /// <summary>
        /// Same action as Ctrl+P, including the printer dialog.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);
        }
        /// <summary>
        /// Same action as Ctrl+X.
        /// </summary>
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Shows nine columns in this visible order: Id, Article, PUVTTC, jpuaht (captioned anc.
        /// PUAHT), coef jpuaht, PUAHT, coef puaht, PRUHT, coef pruht. The three coef columns are
        /// not defined in ultraDataSource1.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private PrintDialog printDialog1;
        /// <summary>
        /// Data source bound to the grid, defining the six value columns; its rows come from Raz
        /// adding rows through the grid.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// This is where Raz is called, so the query, the printing and the disposal all run as the
        /// form opens.
        /// </summary>
        private void Form_modif_puaht_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The components container owns the Excel exporter, the print document and the data
        /// source, so disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_modif_puaht));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUAHT");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRUHT");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jpuaht");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coef pruht", 0);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coef jpuaht", 1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridBand1_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coef puaht", 2);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Article");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUAHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRUHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("jpuaht");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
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
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 533);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance5;
            ultraGridBand1_Column1.Header.VisiblePosition = 0;
            ultraGridBand1_Column1.Width = 80;
            ultraGridBand1_Column2.Header.VisiblePosition = 1;
            ultraGridBand1_Column2.Width = 300;
            appearance6.TextHAlignAsString = "Right";
            ultraGridBand1_Column3.CellAppearance = appearance6;
            ultraGridBand1_Column3.Header.VisiblePosition = 2;
            ultraGridBand1_Column3.Width = 80;
            appearance7.TextHAlignAsString = "Right";
            ultraGridBand1_Column4.CellAppearance = appearance7;
            ultraGridBand1_Column4.Header.VisiblePosition = 5;
            ultraGridBand1_Column4.Width = 80;
            appearance8.TextHAlignAsString = "Right";
            ultraGridBand1_Column5.CellAppearance = appearance8;
            ultraGridBand1_Column5.Header.VisiblePosition = 7;
            ultraGridBand1_Column5.Width = 80;
            appearance9.TextHAlignAsString = "Right";
            ultraGridBand1_Column6.CellAppearance = appearance9;
            ultraGridBand1_Column6.Header.Caption = "anc. PUAHT";
            ultraGridBand1_Column6.Header.VisiblePosition = 3;
            ultraGridBand1_Column6.Width = 80;
            appearance10.TextHAlignAsString = "Right";
            ultraGridBand1_Column7.CellAppearance = appearance10;
            ultraGridBand1_Column7.Header.Caption = "Coef/pruht";
            ultraGridBand1_Column7.Header.VisiblePosition = 8;
            ultraGridBand1_Column7.Width = 80;
            appearance11.TextHAlignAsString = "Right";
            ultraGridBand1_Column8.CellAppearance = appearance11;
            ultraGridBand1_Column8.Header.Caption = "Coef/anc. puaht";
            ultraGridBand1_Column8.Header.VisiblePosition = 4;
            ultraGridBand1_Column8.Width = 80;
            appearance12.TextHAlignAsString = "Right";
            ultraGridBand1_Column9.CellAppearance = appearance12;
            ultraGridBand1_Column9.Header.Caption = "Coef/puaht";
            ultraGridBand1_Column9.Header.VisiblePosition = 6;
            ultraGridBand1_Column9.Width = 80;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridBand1_Column1,
            ultraGridBand1_Column2,
            ultraGridBand1_Column3,
            ultraGridBand1_Column4,
            ultraGridBand1_Column5,
            ultraGridBand1_Column6,
            ultraGridBand1_Column7,
            ultraGridBand1_Column8,
            ultraGridBand1_Column9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.TextHAlignAsString = "Left";
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance15;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance3;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance2.BackColor = System.Drawing.Color.Orange;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 517);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn8,
            ultraDataColumn10});
            // 
            // Form_modif_puaht
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 558);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_modif_puaht";
            this.Text = "MODIFICATIONS DES PRIX D\'ACHAT";
            this.Load += new System.EventHandler(this.Form_modif_puaht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
